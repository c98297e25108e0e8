// Stand-in for DevExpress WinForms (not the real library), written on System.Windows.Forms:
// the layout control of DevExpress.XtraLayout. It places each item's control at the item's
// Location and Size (inside its group), with the item's Text as a Label on the left; a group with
// borders draws its caption in a header and can be collapsed (Expanded). Items that touch the
// right edge stretch with the control; the tallest item of a group takes the height left over.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>The space kept free around an item's content.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            this.Left = left;
            this.Right = right;
            this.Top = top;
            this.Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Places the items of Root; the layout is made in EndInit, on handle creation and on every layout pass.</summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        internal const int HeaderHeight = 20;
        private const int Border = 6;
        private const int Indent = 5;
        private const int ItemPadding = 2;
        private const int TextToControl = 5;

        private readonly List<LayoutControlGroup> frames = new List<LayoutControlGroup>();
        private readonly List<Rectangle> separators = new List<Rectangle>();
        private LayoutControlGroup root;
        private bool initializing;
        private bool arranging;

        public LayoutControl()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// This stub has no customization form, so these options have no effect; DevExpress opens
        /// one to change the layout at run time.
        /// </summary>
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get => this.root;
            set
            {
                this.root = value;
                this.ArrangeItems();
            }
        }

        public void BeginInit() => this.initializing = true;

        public void EndInit()
        {
            this.initializing = false;
            this.ArrangeItems();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.ArrangeItems();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.ArrangeItems();
        }

        /// <summary>Places every item again (after a resize, a new Root or a change of Expanded).</summary>
        internal void ArrangeItems()
        {
            if (this.initializing || this.arranging || this.root == null)
            {
                return;
            }

            this.arranging = true;
            this.SuspendLayout();
            try
            {
                this.frames.Clear();
                this.separators.Clear();
                this.ArrangeGroup(this.root, this.ClientRectangle, true);
            }
            finally
            {
                this.ResumeLayout(false);
                this.arranging = false;
            }

            this.Invalidate();
        }

        private void ArrangeGroup(LayoutControlGroup group, Rectangle bounds, bool visible)
        {
            group.Owner = this;
            Rectangle content = bounds;
            if (group.GroupBordersVisible)
            {
                int header = group.TextVisible ? HeaderHeight : Border;
                content = new Rectangle(bounds.X + Border, bounds.Y + header, bounds.Width - 2 * Border, bounds.Height - header - Border);
                group.HeaderBounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, header);
                group.FrameBounds = bounds;
                if (visible)
                {
                    this.frames.Add(group);
                }

                this.ArrangeExpandButton(group, visible);
            }
            else if (group.EnableIndentsWithoutBorders == DefaultBoolean.True)
            {
                content.Inflate(-Indent, -Indent);
            }

            var items = group.Items;
            if (items.Count == 0)
            {
                return;
            }

            bool showItems = visible && group.Expanded;
            int designWidth = items.Max(i => i.Location.X + i.Size.Width);
            int designHeight = items.Max(i => i.Location.Y + i.Size.Height);

            // Collapsed groups give up their height; the tallest plain item takes what is left over.
            var shrinks = items.OfType<LayoutControlGroup>().Where(g => !g.Expanded && g.GroupBordersVisible)
                .Select(g => (bottom: g.Location.Y + g.Size.Height, amount: Math.Max(0, g.Size.Height - HeaderHeight))).ToList();
            var elastic = items.Where(i => i is LayoutControlItem || i is EmptySpaceItem).OrderByDescending(i => i.Size.Height).FirstOrDefault();
            int grow = 0;
            int Map(int y) => y - shrinks.Where(s => s.bottom <= y).Sum(s => s.amount)
                + (elastic != null && y >= elastic.Location.Y + elastic.Size.Height ? grow : 0);
            if (elastic != null)
            {
                grow = Math.Max(content.Height - Map(designHeight), Math.Min(0, 20 - elastic.Size.Height));
            }

            // The texts of a group share one width: the widest of TextSize and the measured texts.
            int textWidth = items.OfType<LayoutControlItem>().Where(i => i.TextVisible)
                .Select(i => Math.Max(i.TextSize.Width, TextRenderer.MeasureText(i.Text, this.Font).Width)).DefaultIfEmpty(0).Max();
            int dx = content.Width - designWidth;
            foreach (var item in items)
            {
                item.Parent = group;
                int right = item.Location.X + item.Size.Width;
                int width = Math.Max(0, item.Size.Width + (right == designWidth ? dx : 0));
                int top = Map(item.Location.Y);
                int height = Math.Max(0, Map(item.Location.Y + item.Size.Height) - top);
                var r = new Rectangle(content.X + item.Location.X, content.Y + top, width, height);
                switch (item)
                {
                    case LayoutControlGroup child:
                        this.ArrangeGroup(child, r, showItems);
                        break;
                    case LayoutControlItem controlItem:
                        this.ArrangeControlItem(controlItem, r, showItems, textWidth);
                        break;
                    case SimpleSeparator separator:
                        if (showItems)
                        {
                            this.separators.Add(Deflate(r, separator.Spacing));
                        }

                        break;
                }
            }
        }

        private void ArrangeControlItem(LayoutControlItem item, Rectangle r, bool visible, int textWidth)
        {
            item.Owner = this;
            var inner = Deflate(r, item.Spacing);
            inner.Inflate(-ItemPadding, -ItemPadding);
            int controlLeft = inner.X;
            if (item.TextVisible)
            {
                if (item.Label == null)
                {
                    item.Label = new Label { AutoSize = false, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, Text = item.Text };
                    this.Controls.Add(item.Label);
                }

                item.Label.Bounds = new Rectangle(inner.X, inner.Y, textWidth, inner.Height);
                item.Label.Visible = visible;
                controlLeft += textWidth + TextToControl;
            }
            else if (item.Label != null)
            {
                item.Label.Visible = false;
            }

            var control = item.Control;
            if (control != null)
            {
                if (control.Parent != this)
                {
                    this.Controls.Add(control);
                }

                control.Bounds = new Rectangle(controlLeft, inner.Y, Math.Max(0, inner.Right - controlLeft), Math.Max(0, inner.Height));
                control.Visible = visible;
            }
        }

        private void ArrangeExpandButton(LayoutControlGroup group, bool visible)
        {
            if (!group.ExpandButtonVisible)
            {
                return;
            }

            if (group.ExpandButton == null)
            {
                group.ExpandButton = new ExpandButton(group) { TabStop = false };
                group.ExpandButton.Click += (s, e) => group.Expanded = !group.Expanded;
                this.Controls.Add(group.ExpandButton);
            }

            group.ExpandButton.Bounds = new Rectangle(group.FrameBounds.Right - Border - 16, group.FrameBounds.Y + 2, 16, HeaderHeight - 4);
            group.ExpandButton.Invalidate();
            group.ExpandButton.Visible = visible;
            group.ExpandButton.BringToFront();
        }

        private static Rectangle Deflate(Rectangle r, Utils.Padding spacing) =>
            new Rectangle(r.X + spacing.Left, r.Y + spacing.Top,
                Math.Max(0, r.Width - spacing.Left - spacing.Right), Math.Max(0, r.Height - spacing.Top - spacing.Bottom));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                foreach (var group in this.frames)
                {
                    var frame = group.FrameBounds;
                    using (var brush = new SolidBrush(SystemColors.ControlLight))
                    {
                        e.Graphics.FillRectangle(brush, group.HeaderBounds);
                    }

                    e.Graphics.DrawRectangle(pen, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);
                    if (group.TextVisible)
                    {
                        var textBounds = new Rectangle(frame.X + Border, frame.Y, frame.Width - 2 * Border, HeaderHeight);
                        TextRenderer.DrawText(e.Graphics, group.Text, this.Font, textBounds, this.ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    }
                }

                foreach (var r in this.separators)
                {
                    if (r.Width >= r.Height)
                    {
                        e.Graphics.DrawLine(pen, r.X, r.Y + r.Height / 2, r.Right - 1, r.Y + r.Height / 2);
                    }
                    else
                    {
                        e.Graphics.DrawLine(pen, r.X + r.Width / 2, r.Y, r.X + r.Width / 2, r.Bottom - 1);
                    }
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var group = this.frames.LastOrDefault(g => g.ExpandOnDoubleClick && g.HeaderBounds.Contains(e.Location));
            if (group != null)
            {
                group.Expanded = !group.Expanded;
            }
        }
    }

    /// <summary>The header button of a collapsible group: a box with a minus (expanded) or a plus (collapsed).</summary>
    internal class ExpandButton : Button
    {
        private readonly LayoutControlGroup group;

        public ExpandButton(LayoutControlGroup group)
        {
            this.group = group;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.ControlLight);
            int size = Math.Min(this.Width, this.Height) - 6;
            var box = new Rectangle((this.Width - size) / 2, (this.Height - size) / 2, size, size);
            using (var pen = new Pen(SystemColors.ControlText))
            {
                e.Graphics.DrawRectangle(pen, box);
                int middleY = box.Y + size / 2;
                int middleX = box.X + size / 2;
                e.Graphics.DrawLine(pen, box.X + 2, middleY, box.Right - 2, middleY);
                if (!this.group.Expanded)
                {
                    e.Graphics.DrawLine(pen, middleX, box.Y + 2, middleX, box.Bottom - 2);
                }
            }
        }
    }

    public class LayoutItemImageOptions
    {
        public Image Image { get; set; }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }
    }

    /// <summary>The base of the layout items: a place (Location, Size, inside its group) and a caption.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = "";

        public string Name { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public string Text
        {
            get => this.text;
            set
            {
                this.text = value ?? "";
                if (this.Label != null)
                {
                    this.Label.Text = this.text;
                }

                this.Owner?.Invalidate();
            }
        }

        public string CustomizationFormText { get; set; }

        public bool TextVisible { get; set; } = true;

        public Size TextSize { get; set; }

        public Utils.Padding Spacing { get; set; }

        public bool AllowHotTrack { get; set; } = true;

        /// <summary>
        /// The image is never drawn in this stub; DevExpress shows it beside the item's text.
        /// </summary>
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();

        /// <summary>The group that holds this item; set when the layout is made.</summary>
        public LayoutControlGroup Parent { get; internal set; }

        internal LayoutControl Owner { get; set; }

        /// <summary>The label that shows Text (stand-in only); null while the item has none.</summary>
        public Label Label { get; internal set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            this.TextVisible = false;
        }
    }

    /// <summary>A line across the middle of its place.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator()
        {
            this.TextVisible = false;
        }
    }

    /// <summary>A group of items; with borders it shows its Text in a header and can be collapsed.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool expanded = true;

        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();

        public bool GroupBordersVisible { get; set; } = true;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        public bool ExpandButtonVisible { get; set; }

        public bool ExpandOnDoubleClick { get; set; }

        /// <summary>False hides the group's items and shrinks it to its header.</summary>
        public bool Expanded
        {
            get => this.expanded;
            set
            {
                if (this.expanded == value)
                {
                    return;
                }

                this.expanded = value;
                this.Owner?.ArrangeItems();
            }
        }

        /// <summary>The button in the header that toggles Expanded (stand-in only); null while ExpandButtonVisible is off.</summary>
        public Button ExpandButton { get; internal set; }

        internal Rectangle HeaderBounds { get; set; }

        internal Rectangle FrameBounds { get; set; }
    }
}
