// Stand-in for DevExpress WinForms (not the real library), written on System.Windows.Forms:
// the bar manager, bars, bar items and popup menu of DevExpress.XtraBars. Each bar is shown as a
// ToolStrip inside its dock control (a standalone bar inside its StandaloneBarDockControl, a bottom
// bar or the status bar inside the form's bottom BarDockControl); items show their Caption only,
// images stay blank.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top, Left, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Top = 2, Left = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, Glyph = 8, KeyTip = 16, DropDownKeyTip = 32 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            this.Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>The manager of a form's bars; builds the ToolStrips in EndInit (or when the form's handle is created).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private bool built;

        public BarManager() { }

        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public List<BarItem> Items { get; } = new List<BarItem>();

        public List<object> RepositoryItems { get; } = new List<object>();

        public Control Form
        {
            get => this.form;
            set
            {
                this.form = value;
                if (value != null)
                {
                    value.HandleCreated += (s, e) => this.Build();
                }
            }
        }

        public int MaxItemId { get; set; }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public bool AllowCustomization { get; set; } = true;

        public bool AllowQuickCustomization { get; set; } = true;

        public void BeginInit() { }

        public void EndInit() => this.Build();

        /// <summary>Creates one ToolStrip per bar in the dock control that holds it; done once.</summary>
        private void Build()
        {
            if (this.built)
            {
                return;
            }

            this.built = true;
            foreach (var item in this.Items)
            {
                item.Manager = this;
            }

            foreach (var bar in this.Bars)
            {
                bar.Manager = this;
                var host = this.HostFor(bar);
                host.Manager = this;
                host.AddBar(bar.CreateToolStrip());
            }

            foreach (var dock in this.DockControls)
            {
                dock.FitSize();
            }
        }

        private BarDockControl HostFor(Bar bar)
        {
            if (bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl != null)
            {
                return bar.StandaloneBarDockControl;
            }

            // The designer adds the form's four dock controls in the order top, bottom, left, right.
            var want = bar == this.StatusBar || bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            var docks = this.DockControls.Where(d => !(d is StandaloneBarDockControl)).ToList();
            var host = docks.FirstOrDefault(d => d.Dock == want);
            int index = want == DockStyle.Top ? 0 : 1;
            if (host == null && docks.Count > index && docks[index].Dock == DockStyle.None)
            {
                host = docks[index];
                host.Dock = want;
            }

            if (host == null)
            {
                host = new BarDockControl { Dock = want, Manager = this };
                this.DockControls.Add(host);
            }

            if (host.Parent == null && this.form != null)
            {
                this.form.Controls.Add(host);
            }

            return host;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;

        public bool DisableClose { get; set; }

        public bool DisableCustomization { get; set; }

        public bool DrawBorder { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar: its links become the items of one ToolStrip.</summary>
    public class Bar
    {
        private string text = "";

        public string BarName { get; set; }

        public string Text
        {
            get => this.text;
            set
            {
                this.text = value ?? "";
                if (this.ToolStrip != null)
                {
                    this.ToolStrip.Text = this.text;
                }
            }
        }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

        public Point FloatLocation { get; set; }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarOptions OptionsBar { get; } = new BarOptions();

        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        public BarManager Manager { get; internal set; }

        /// <summary>The ToolStrip that shows this bar (stand-in only); null until the manager is built.</summary>
        public ToolStrip ToolStrip { get; private set; }

        internal ToolStrip CreateToolStrip()
        {
            this.ToolStrip = new ToolStrip
            {
                Text = this.text,
                GripStyle = ToolStripGripStyle.Hidden,
                Stretch = true,
                TabStop = false,
            };
            BarItem.AddLinks(this.ToolStrip.Items, this.LinksPersistInfo, false);
            return this.ToolStrip;
        }
    }

    /// <summary>One link of a bar, sub item or popup menu to an item; BeginGroup puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
            : this(item, beginGroup)
        {
            this.Visible = visible;
            this.PaintStyle = paintStyle;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; }

        public bool Visible { get; } = true;

        public BarItemPaintStyle PaintStyle { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }

        public Image LargeImage { get; set; }

        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>The base of the bar items: every link of the item is a ToolStripItem that follows Caption, Enabled and the check state.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;

        public string Caption
        {
            get => this.caption;
            set
            {
                this.caption = value ?? "";
                foreach (var link in this.links)
                {
                    link.Text = this.caption;
                }
            }
        }

        public bool Enabled
        {
            get => this.enabled;
            set
            {
                this.enabled = value;
                foreach (var link in this.links)
                {
                    link.Enabled = value;
                }
            }
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public BarItemLinkAlignment Alignment { get; set; }

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public BarItemPaintStyle PaintStyle { get; set; }

        public BarManager Manager { get; internal set; }

        /// <summary>The ToolStripItems that show this item in bars and menus (stand-in only).</summary>
        public IReadOnlyList<ToolStripItem> ToolStripItems => this.links;

        public event ItemClickEventHandler ItemClick;

        /// <summary>What a user's click does: nothing when disabled, else the item's own reaction, then ItemClick.</summary>
        public void PerformClick()
        {
            if (this.enabled)
            {
                this.OnClick();
            }
        }

        protected virtual void OnClick() => this.RaiseItemClick();

        protected void RaiseItemClick() => this.ItemClick?.Invoke(this.Sender, new ItemClickEventArgs(this));

        protected object Sender => (object)this.Manager ?? this;

        /// <summary>True when the links show as checked.</summary>
        protected virtual bool IsChecked => false;

        protected void UpdateChecked()
        {
            foreach (var link in this.links)
            {
                SetChecked(link, this.IsChecked);
            }
        }

        private static void SetChecked(ToolStripItem link, bool value)
        {
            if (link is ToolStripButton button)
            {
                button.Checked = value;
            }
            else if (link is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = value;
            }
        }

        internal virtual ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += (s, e) => this.PerformClick();
            return this.AddLink(link);
        }

        protected ToolStripItem AddLink(ToolStripItem link)
        {
            link.Text = this.caption;
            link.DisplayStyle = ToolStripItemDisplayStyle.Text;
            link.Enabled = this.enabled;
            SetChecked(link, this.IsChecked);
            this.links.Add(link);
            return link;
        }

        /// <summary>Fills a ToolStrip's items with the links; right-aligned ones go right in their order, BeginGroup adds a separator.</summary>
        internal static void AddLinks(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> infos, bool inMenu)
        {
            var right = new List<ToolStripItem>();
            foreach (var info in infos.Where(i => i.Item != null && i.Visible))
            {
                var link = info.Item.CreateLink(inMenu);
                bool isRight = !inMenu && info.Item.Alignment == BarItemLinkAlignment.Right;
                var separator = info.BeginGroup ? new ToolStripSeparator() : null;
                if (isRight)
                {
                    link.Alignment = ToolStripItemAlignment.Right;
                    if (separator != null)
                    {
                        separator.Alignment = ToolStripItemAlignment.Right;
                        right.Add(separator);
                    }

                    right.Add(link);
                }
                else
                {
                    if (separator != null && target.Count > 0)
                    {
                        target.Add(separator);
                    }

                    target.Add(link);
                }
            }

            // A ToolStrip lays right-aligned items from the right edge inwards.
            for (int i = right.Count - 1; i >= 0; i--)
            {
                target.Add(right[i]);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>The pressed state of a button with ButtonStyle Check.</summary>
        public bool Down
        {
            get => this.down;
            set
            {
                this.down = value;
                this.UpdateChecked();
            }
        }

        protected override bool IsChecked => this.ButtonStyle == BarButtonStyle.Check && this.down;

        protected override void OnClick()
        {
            if (this.ButtonStyle == BarButtonStyle.Check)
            {
                this.Down = !this.Down;
            }

            base.OnClick();
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get => this.isChecked;
            set
            {
                if (this.isChecked == value)
                {
                    return;
                }

                this.isChecked = value;
                this.UpdateChecked();
                this.CheckedChanged?.Invoke(this.Sender, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override bool IsChecked => this.isChecked;

        protected override void OnClick()
        {
            this.Checked = !this.Checked;
            base.OnClick();
        }
    }

    /// <summary>A drop-down button whose entries are its links; a click opens them.</summary>
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem CreateLink(bool inMenu)
        {
            var link = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            AddLinks(link.DropDownItems, this.LinksPersistInfo, true);
            link.Click += (s, e) =>
            {
                if (this.Enabled)
                {
                    this.RaiseItemClick();
                }
            };
            return this.AddLink(link);
        }

        protected override void OnClick()
        {
            var link = this.ToolStripItems.OfType<ToolStripDropDownItem>().FirstOrDefault(l => l.Owner != null && l.Owner.Visible);
            link?.ShowDropDown();
            base.OnClick();
        }
    }

    /// <summary>A context menu of links, shown by ShowPopup.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }

        public PopupMenu(IContainer container) { container?.Add(this); }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        /// <summary>The menu shown by ShowPopup (stand-in only); null before the first ShowPopup.</summary>
        public ContextMenuStrip ContextMenuStrip { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Shows the links at a screen point; an entry clicks its item.</summary>
        public void ShowPopup(Point point)
        {
            if (this.ContextMenuStrip == null)
            {
                this.ContextMenuStrip = new ContextMenuStrip();
                if (this.Manager?.Form != null)
                {
                    this.ContextMenuStrip.Font = this.Manager.Form.Font;
                }

                BarItem.AddLinks(this.ContextMenuStrip.Items, this.LinksPersistInfo, true);
            }

            this.ContextMenuStrip.Show(point);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ContextMenuStrip?.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>Holds the ToolStrips of the bars docked in it and sizes itself to them.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }

        internal void AddBar(ToolStrip toolStrip)
        {
            toolStrip.Dock = this.Dock == DockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            toolStrip.Font = this.Font;
            toolStrip.SizeChanged += (s, e) => this.FitSize();
            this.Controls.Add(toolStrip);
            this.FitSize();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            // Mono's ToolStrip does not always place its right-aligned items again once its size settles.
            foreach (var toolStrip in this.Controls.OfType<ToolStrip>())
            {
                toolStrip.PerformLayout();
            }
        }

        internal void FitSize()
        {
            // An empty dock control is hidden: Mono keeps a control at least one pixel in size.
            this.Visible = this.Controls.OfType<ToolStrip>().Any();
            int height = this.Controls.OfType<ToolStrip>().Sum(t => t.Height);
            if (this.Dock == DockStyle.Left || this.Dock == DockStyle.Right)
            {
                this.Width = this.Controls.OfType<ToolStrip>().Sum(t => t.Width);
            }
            else
            {
                this.Height = height;
            }
        }
    }

    public class StandaloneBarDockControl : BarDockControl { }
}
