// Stand-in for DevExpress WinForms (not the real library), written on System.Windows.Forms:
// the editor buttons, image combo items and the repository items (the Properties objects of the
// editors and the in-place editors of the grid and the bars).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Plain holders for editor settings. Setters that call OnChanged, and the button and item
    /// collections that raise Changed on every edit, all lead into a RepositoryItem's internal
    /// Changed event, and EndInit raises that event as well. The item collections hold back Changed
    /// while BeginUpdate calls are open and raise it once when the last EndUpdate closes them.
    /// Setters that do not call OnChanged only store their value. An ImageComboBoxItem shows its
    /// Description, or else its Value's text.
    /// </summary>
    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft,
        OK, Delete, Undo, Redo, Plus, Minus, Clear, Search, Separator
    }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum CheckBoxStyle { Default, CheckBox, Radio, SvgToggle1, SvgCheckBox1, SvgRadio1, SvgRadio2, SvgStar1, SvgHeart1, SvgLock1, SvgFlag1, SvgThumb1, SvgToggle2, Custom }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind) { this.Kind = kind; }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = "";

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public object Tag { get; set; }

        /// <summary>The text the stand-in paints on the button for its kind.</summary>
        public string GetGlyphText()
        {
            if (!string.IsNullOrEmpty(this.Caption))
            {
                return this.Caption;
            }
            switch (this.Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "▾";
                case ButtonPredefines.Up: return "▴";
                case ButtonPredefines.SpinUp: return "+";
                case ButtonPredefines.SpinDown: return "-";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close:
                case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Left:
                case ButtonPredefines.SpinLeft: return "<";
                case ButtonPredefines.Right:
                case ButtonPredefines.SpinRight: return ">";
                case ButtonPredefines.Separator:
                case ButtonPredefines.Glyph: return "";
                default: return "…";
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                this.Add(button);
            }
        }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); this.Changed?.Invoke(this, EventArgs.Empty); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); this.Changed?.Invoke(this, EventArgs.Empty); }

        protected override void ClearItems() { base.ClearItems(); this.Changed?.Invoke(this, EventArgs.Empty); }

        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); this.Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { this.Button = button; }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this(null, null, -1) { }

        public ImageComboBoxItem(object value) : this(null, value, -1) { }

        public ImageComboBoxItem(object value, int imageIndex) : this(null, value, imageIndex) { }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            this.Description = description;
            this.Value = value;
            this.ImageIndex = imageIndex;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.Description))
            {
                return this.Description;
            }
            return this.Value?.ToString() ?? "";
        }
    }

    /// <summary>Items of a combo box; Changed is raised after each change outside BeginUpdate/EndUpdate.</summary>
    public class ComboBoxItemCollection<T> : IList<T>, IList
    {
        private readonly List<T> items = new List<T>();
        private int updateCount;

        internal event EventHandler Changed;

        public int Count => this.items.Count;

        public T this[int index]
        {
            get => this.items[index];
            set { this.items[index] = value; this.OnChanged(); }
        }

        public void BeginUpdate() => this.updateCount++;

        public void EndUpdate()
        {
            if (this.updateCount > 0 && --this.updateCount == 0)
            {
                this.OnChanged();
            }
        }

        public int Add(T item)
        {
            this.items.Add(item);
            this.OnChanged();
            return this.items.Count - 1;
        }

        public void AddRange(T[] items)
        {
            this.items.AddRange(items);
            this.OnChanged();
        }

        public void Insert(int index, T item) { this.items.Insert(index, item); this.OnChanged(); }

        public bool Remove(T item)
        {
            bool removed = this.items.Remove(item);
            this.OnChanged();
            return removed;
        }

        public void RemoveAt(int index) { this.items.RemoveAt(index); this.OnChanged(); }

        public void Clear() { this.items.Clear(); this.OnChanged(); }

        public int IndexOf(T item) => this.items.IndexOf(item);

        public bool Contains(T item) => this.items.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => this.items.CopyTo(array, arrayIndex);

        public IEnumerator<T> GetEnumerator() => this.items.GetEnumerator();

        private void OnChanged()
        {
            if (this.updateCount == 0)
            {
                this.Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        #region non-generic IList
        bool ICollection<T>.IsReadOnly => false;
        void ICollection<T>.Add(T item) => this.Add(item);
        IEnumerator IEnumerable.GetEnumerator() => this.items.GetEnumerator();
        object IList.this[int index] { get => this[index]; set => this[index] = (T)value; }
        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        int IList.Add(object value) => this.Add((T)value);
        bool IList.Contains(object value) => value is T t && this.Contains(t);
        int IList.IndexOf(object value) => value is T t ? this.IndexOf(t) : -1;
        void IList.Insert(int index, object value) => this.Insert(index, (T)value);
        void IList.Remove(object value) { if (value is T t) { this.Remove(t); } }
        void ICollection.CopyTo(Array array, int index) => ((ICollection)this.items).CopyTo(array, index);
        #endregion
    }

    public class ComboBoxItemCollection : ComboBoxItemCollection<object> { }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection<ImageComboBoxItem> { }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public enum TimeEditStyle { SpinButtons, TouchUI }

    /// <summary>Base of the Properties object of every editor; Changed tells the owning editor to
    /// show the new settings.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;

        public string Name { get; set; }

        public object Tag { get; set; }

        public bool ReadOnly
        {
            get => this.readOnly;
            set { this.readOnly = value; this.OnChanged(); }
        }

        private bool readOnly;

        public void BeginInit() { }

        public void EndInit() => this.OnChanged();

        protected void OnChanged() => this.Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>MaskSettings.Set only stores the options; the stand-in editors format by their own rules.</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> options = new Dictionary<string, object>();

        public void Set(string name, object value) => this.options[name] = value;

        public object Get(string name) => this.options.TryGetValue(name, out object value) ? value : null;
    }

    public class ContextImageOptions
    {
        public Image Image { get; set; }

        public Utils.Svg.SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string nullText = "";
        private int maxLength;

        public string NullText
        {
            get => this.nullText;
            set { this.nullText = value ?? ""; this.OnChanged(); }
        }

        public int MaxLength
        {
            get => this.maxLength;
            set { this.maxLength = value; this.OnChanged(); }
        }

        public MaskSettings MaskSettings { get; } = new MaskSettings();

        public bool BeepOnError { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }

        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        public Utils.HorzAlignment ContextImageAlignment { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            this.Buttons.Changed += (s, e) => this.OnChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get => this.textEditStyle;
            set { this.textEditStyle = value; this.OnChanged(); }
        }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public bool ShowIcon { get; set; } = true;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;

        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        public decimal Increment { get; set; } = 1m;
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public TimeSpan MinValue { get; set; } = TimeSpan.MinValue;

        public TimeSpan MaxValue { get; set; } = TimeSpan.MaxValue;

        public TimeEditStyle TimeEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            this.Items.Changed += (s, e) => this.OnChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox()
        {
            this.Items.Changed += (s, e) => this.OnChanged();
        }

        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        public object SmallImages { get; set; }

        public object LargeImages { get; set; }

        /// <summary>The item whose Value equals the value (null when none).</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem item in this.Items)
            {
                if (Equals(item.Value, value))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>The text the editor and the grid show for the value.</summary>
        public string GetDisplayText(object value) => this.GetItem(value)?.ToString() ?? value?.ToString() ?? "";
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }

        public Color SvgColorUnchecked { get; set; }

        public Color SvgColorChecked { get; set; }
    }

    public class CheckEditImageOptions
    {
        public Utils.Svg.SvgImage SvgImageChecked { get; set; }

        public Utils.Svg.SvgImage SvgImageUnchecked { get; set; }

        public Size SvgImageSize { get; set; }

        public Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get => this.caption;
            set { this.caption = value ?? ""; this.OnChanged(); }
        }

        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Mask
{
    public class TimeSpanMaskManager { }

    public enum TimeSpanMaskPart { None, Days, Hours, Minutes, Seconds, Milliseconds }
}
