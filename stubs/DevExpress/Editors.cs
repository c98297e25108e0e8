// Stand-in for DevExpress WinForms (not the real library), written on System.Windows.Forms:
// the data editors. Each editor keeps an EditValue and changes it through one path: EditValueChanging
// (cancelable) first, then the editor's own changed event, then EditValueChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of every editor: EditValue and the events around its changes.</summary>
    public class BaseEdit : Control
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private int changing;

        public BaseEdit()
        {
            this.properties = this.CreateRepositoryItem();
            this.properties.Changed += (s, e) => this.OnPropertiesChanged();
        }

        public event ChangingEventHandler EditValueChanging;

        public event EventHandler EditValueChanged;

        public RepositoryItem Properties => this.properties;

        /// <summary>Only stored (the bar manager that would give the editor its context menu).</summary>
        public object MenuManager { get; set; }

        /// <summary>Only stored.</summary>
        public object StyleController { get; set; }

        public object EditValue
        {
            get => this.editValue;
            set => this.SetEditValue(value);
        }

        /// <summary>The width at the right that the error icon leaves free (the editor's buttons).</summary>
        internal virtual int ErrorIconOffset => 0;

        /// <summary>True while EditValueChanging handlers run.</summary>
        protected bool IsChanging => this.changing > 0;

        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>Commits what was typed and not yet taken as the value; false when it was not accepted.</summary>
        public virtual bool DoValidate() => true;

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        /// <summary>Turns a value given from code into the type the editor keeps.</summary>
        protected virtual object ConvertEditValue(object value) => value;

        /// <summary>Shows the current EditValue.</summary>
        protected virtual void UpdateDisplay() { }

        protected virtual void OnPropertiesChanged() => this.UpdateDisplay();

        /// <summary>Raises the editor's own changed event (CheckedChanged, ValueChanged ...).</summary>
        protected virtual void OnEditValueChangedCore() { }

        /// <summary>The one path of every change; false when a handler cancelled it.</summary>
        protected bool SetEditValue(object value)
        {
            value = this.ConvertEditValue(value);
            if (Equals(this.editValue, value))
            {
                this.UpdateDisplay();
                return true;
            }

            var e = new ChangingEventArgs(this.editValue, value);
            this.changing++;
            try
            {
                this.OnEditValueChanging(e);
            }
            finally
            {
                this.changing--;
            }

            if (e.Cancel)
            {
                this.UpdateDisplay();
                return false;
            }

            this.editValue = this.ConvertEditValue(e.NewValue);
            this.UpdateDisplay();
            this.OnEditValueChangedCore();
            this.OnEditValueChanged(EventArgs.Empty);
            return true;
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e) => this.EditValueChanging?.Invoke(this, e);

        protected virtual void OnEditValueChanged(EventArgs e) => this.EditValueChanged?.Invoke(this, e);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.properties.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A text box (MaskBox) inside a border; what is typed becomes the EditValue (a string) at once.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly Label nullTextLabel = new Label();
        private List<EditorButton> shownButtons = new List<EditorButton>();
        private bool settingText;

        public TextEdit()
        {
            this.BackColor = SystemColors.Window;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);

            this.MaskBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MaskBox.TextChanged += this.MaskBox_TextChanged;
            this.MaskBox.GotFocus += (s, e) => this.UpdateNullText();
            this.MaskBox.LostFocus += (s, e) =>
            {
                this.DoValidate();
                this.UpdateNullText();
            };
            this.MaskBox.KeyDown += (s, e) => this.OnMaskBoxKeyDown(e);
            this.MaskBox.KeyPress += (s, e) => this.OnKeyPress(e);
            this.MaskBox.KeyUp += (s, e) => this.OnKeyUp(e);
            this.MaskBox.PreviewKeyDown += (s, e) => this.OnPreviewKeyDown(e);
            this.MaskBox.MouseDown += (s, e) => this.OnMaskBoxMouseDown(e);

            this.nullTextLabel.ForeColor = SystemColors.GrayText;
            this.nullTextLabel.BackColor = SystemColors.Window;
            this.nullTextLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.nullTextLabel.AutoEllipsis = true;
            this.nullTextLabel.Visible = false;
            this.nullTextLabel.MouseDown += (s, e) =>
            {
                this.MaskBox.Focus();
                this.OnMaskBoxMouseDown(e);
            };

            this.Controls.Add(this.nullTextLabel);
            this.Controls.Add(this.MaskBox);
            this.OnPropertiesChanged();
        }

        /// <summary>The inner text box the user types into (tests type by setting its Text).</summary>
        public TextBox MaskBox { get; } = new TextBox();

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>The text of the box.</summary>
        public override string Text
        {
            get => this.MaskBox.Text;
            set => this.MaskBox.Text = value;
        }

        internal override int ErrorIconOffset => Math.Max(0, this.Width - this.MaskBox.Right - 3);

        /// <summary>Whether typing sets the EditValue at once (else DoValidate commits the text).</summary>
        protected virtual bool CommitsWhileTyping => true;

        /// <summary>Whether the box takes no typing (the value is picked).</summary>
        protected virtual bool IsTextReadOnly => this.Properties.ReadOnly;

        /// <summary>The buttons shown at the right of the box.</summary>
        protected virtual IList<EditorButton> DisplayButtons => new EditorButton[0];

        public override bool DoValidate()
        {
            if (this.IsChanging || this.MaskBox.Text == this.GetDisplayText(this.EditValue))
            {
                return true;
            }

            if (this.TryParseText(this.MaskBox.Text, out object value))
            {
                return this.SetEditValue(value);
            }

            this.UpdateDisplay();
            return false;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        protected virtual string GetDisplayText(object value) => value?.ToString() ?? "";

        protected virtual bool TryParseText(string text, out object value)
        {
            value = text;
            return true;
        }

        protected override void UpdateDisplay()
        {
            string text = this.GetDisplayText(this.EditValue);
            if (this.MaskBox.Text != text)
            {
                this.settingText = true;
                try
                {
                    this.MaskBox.Text = text;
                    this.MaskBox.SelectionStart = text.Length;
                }
                finally
                {
                    this.settingText = false;
                }
            }
            this.UpdateNullText();
        }

        protected override void OnPropertiesChanged()
        {
            this.MaskBox.MaxLength = this.Properties.MaxLength > 0 ? this.Properties.MaxLength : 32767;
            this.MaskBox.ReadOnly = this.IsTextReadOnly;
            this.MaskBox.BackColor = SystemColors.Window;
            this.nullTextLabel.Text = this.Properties.NullText;
            this.CreateButtons();
            base.OnPropertiesChanged();
        }

        protected virtual void OnMaskBoxKeyDown(KeyEventArgs e)
        {
            this.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && !this.MaskBox.Multiline)
            {
                this.DoValidate();
            }
        }

        protected virtual void OnMaskBoxMouseDown(MouseEventArgs e) => this.OnMouseDown(e);

        /// <summary>A click on one of the buttons at the right of the box.</summary>
        protected virtual void OnDisplayButtonClick(EditorButton button) { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.MaskBox.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.BackColor = this.Enabled ? SystemColors.Window : SystemColors.Control;
            this.nullTextLabel.BackColor = this.BackColor;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            const int inset = 3;
            int right = this.ClientSize.Width - 1;
            foreach (Control control in this.Controls)
            {
                // The EditorButton's own Visible: a control's Visible reads false until the form shows.
                if (control is EditorButtonControl button && button.EditorButton.Visible)
                {
                    int width = Math.Max(18, Math.Min(20, this.ClientSize.Height - 2));
                    right -= width;
                    button.SetBounds(right, 1, width, this.ClientSize.Height - 2);
                }
            }

            int boxWidth = Math.Max(0, right - inset - 1);
            if (this.MaskBox.Multiline)
            {
                this.MaskBox.SetBounds(inset, inset, boxWidth, Math.Max(0, this.ClientSize.Height - 2 * inset));
            }
            else
            {
                int height = this.MaskBox.PreferredHeight;
                this.MaskBox.SetBounds(inset, Math.Max(1, (this.ClientSize.Height - height) / 2), boxWidth, height);
            }
            // As tall as the editor: Mono draws no text in a label too short for a whole line.
            this.nullTextLabel.TextAlign = this.MaskBox.Multiline ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
            this.nullTextLabel.SetBounds(inset, 1, boxWidth, Math.Max(0, this.ClientSize.Height - 2));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        private void MaskBox_TextChanged(object sender, EventArgs e)
        {
            if (!this.settingText)
            {
                if (this.CommitsWhileTyping && this.TryParseText(this.MaskBox.Text, out object value) && !this.SetEditValue(value))
                {
                    this.MaskBox.SelectionStart = this.MaskBox.Text.Length;
                }
                this.UpdateNullText();
            }
            this.OnTextChanged(e);
        }

        private void UpdateNullText()
        {
            bool show = !this.MaskBox.Focused && this.MaskBox.Text.Length == 0 && !string.IsNullOrEmpty(this.Properties.NullText);
            this.nullTextLabel.Visible = show;
        }

        private void CreateButtons()
        {
            IList<EditorButton> buttons = this.DisplayButtons;
            if (buttons.Count == this.shownButtons.Count && new List<EditorButton>(buttons).TrueForAll(this.shownButtons.Contains))
            {
                return;
            }
            this.shownButtons = new List<EditorButton>(buttons);

            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (this.Controls[i] is EditorButtonControl old)
                {
                    this.Controls.RemoveAt(i);
                    old.Dispose();
                }
            }

            // Added in reverse, so the first button of the list is the leftmost one.
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                EditorButton editorButton = buttons[i];
                var button = new EditorButtonControl(editorButton);
                button.Click += (s, e) => this.OnDisplayButtonClick(editorButton);
                this.Controls.Add(button);
            }
            this.PerformLayout();
        }
    }

    /// <summary>The button drawn for an EditorButton (Tag and EditorButton hold it). It paints its
    /// own glyph: Mono draws no text on a button too small for a whole padded line.</summary>
    public class EditorButtonControl : Button
    {
        public EditorButtonControl(EditorButton editorButton)
        {
            this.EditorButton = editorButton;
            this.Tag = editorButton;
            this.Name = "button" + editorButton.Kind;
            this.Text = editorButton.GetGlyphText();
            this.TabStop = false;
            this.Visible = editorButton.Visible;
            this.Enabled = editorButton.Enabled;
            this.Font = new Font(FontFamily.GenericSansSerif, 7f);
        }

        public EditorButton EditorButton { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.Control, this.ClientRectangle);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(this.Enabled ? SystemColors.ControlText : SystemColors.GrayText))
            {
                e.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, format);
            }
        }
    }

    /// <summary>A TextEdit with Properties.Buttons at the right; a click on one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        /// <summary>
        /// Every TextEditStyle other than Standard only makes the box read-only in this stub. In
        /// DevExpress, HideTextEditor hides the text region and leaves only the buttons.
        /// </summary>
        protected override bool IsTextReadOnly => base.IsTextReadOnly || this.Properties.TextEditStyle != TextEditStyles.Standard;

        protected override IList<EditorButton> DisplayButtons => this.Properties.Buttons;

        /// <summary>Does what a click on the button does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (this.Enabled && button != null && button.Enabled)
            {
                this.OnDisplayButtonClick(button);
            }
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        protected override void OnDisplayButtonClick(EditorButton button) => this.OnButtonClick(new ButtonPressedEventArgs(button));

        protected virtual void OnButtonClick(ButtonPressedEventArgs e) => this.ButtonClick?.Invoke(this, e);
    }

    /// <summary>A multi-line TextEdit; Enter and Tab are typed into the text.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            this.MaskBox.Multiline = true;
            this.MaskBox.AcceptsReturn = true;
            this.MaskBox.AcceptsTab = true;
            this.MaskBox.WordWrap = true;
            this.MaskBox.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override Size DefaultSize => new Size(100, 96);

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
    }

    /// <summary>A check box showing Properties.Caption; Checked is the EditValue (bool).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox();

        public CheckEdit()
        {
            this.checkBox.AutoCheck = false;
            this.checkBox.Dock = DockStyle.Fill;
            this.checkBox.Click += (s, e) => this.Toggle();
            this.checkBox.KeyDown += (s, e) => this.OnKeyDown(e);
            this.checkBox.KeyUp += (s, e) => this.OnKeyUp(e);
            this.checkBox.KeyPress += (s, e) => this.OnKeyPress(e);
            this.Controls.Add(this.checkBox);
            this.EditValue = false;
            this.OnPropertiesChanged();
        }

        public event EventHandler CheckedChanged;

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get => this.EditValue is bool value && value;
            set => this.EditValue = value;
        }

        /// <summary>Does what a click on the box does.</summary>
        public void Toggle()
        {
            if (this.Enabled && !this.Properties.ReadOnly)
            {
                this.Checked = !this.Checked;
            }
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        /// <summary>
        /// This stub turns every value into a bool, so null becomes false and a CheckEdit can never
        /// hold a third state. DevExpress CheckEdit keeps the objects set as ValueChecked,
        /// ValueUnchecked and ValueGrayed, and with AllowGrayed it can show the grayed state.
        /// </summary>
        protected override object ConvertEditValue(object value) => value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture);

        protected override void UpdateDisplay() => this.checkBox.Checked = this.Checked;

        protected override void OnPropertiesChanged()
        {
            this.checkBox.Text = this.Properties.Caption;
            base.OnPropertiesChanged();
        }

        protected override void OnEditValueChangedCore() => this.CheckedChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.checkBox.Focus();
        }
    }

    /// <summary>Shared part of SpinEdit and TimeSpanEdit: spin buttons and the Up/Down keys step the value.</summary>
    public abstract class BaseSpinEdit : ButtonEdit
    {
        private static readonly EditorButton[] SpinButtons =
        {
            new EditorButton(ButtonPredefines.SpinUp), new EditorButton(ButtonPredefines.SpinDown)
        };

        protected override IList<EditorButton> DisplayButtons => SpinButtons;

        protected override void OnDisplayButtonClick(EditorButton button)
        {
            this.Spin(button.Kind == ButtonPredefines.SpinUp ? 1 : -1);
        }

        protected override void OnMaskBoxKeyDown(KeyEventArgs e)
        {
            base.OnMaskBoxKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                this.Spin(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
        }

        protected abstract void Spin(int direction);
    }

    /// <summary>A number editor: decimal Value, spin buttons ±1, typed text committed by DoValidate.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            this.EditValue = 0m;
        }

        public event EventHandler ValueChanged;

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get => (decimal)(this.EditValue ?? 0m);
            set => this.EditValue = value;
        }

        protected override bool CommitsWhileTyping => false;

        protected override bool IsTextReadOnly => this.Properties.ReadOnly;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        protected override object ConvertEditValue(object value)
        {
            decimal number = value == null ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            if (!this.Properties.IsFloatValue)
            {
                number = decimal.Round(number);
            }
            if (this.Properties.MinValue != 0m || this.Properties.MaxValue != 0m)
            {
                number = Math.Min(Math.Max(number, this.Properties.MinValue), this.Properties.MaxValue);
            }
            return number;
        }

        protected override string GetDisplayText(object value)
        {
            decimal number = (decimal)(value ?? 0m);
            return this.Properties.IsFloatValue ? number.ToString(CultureInfo.CurrentCulture) : number.ToString("0", CultureInfo.CurrentCulture);
        }

        protected override bool TryParseText(string text, out object value)
        {
            bool parsed = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal number);
            value = number;
            return parsed;
        }

        protected override void OnEditValueChangedCore() => this.ValueChanged?.Invoke(this, EventArgs.Empty);

        protected override void Spin(int direction)
        {
            if (this.Properties.ReadOnly)
            {
                return;
            }
            this.DoValidate();
            this.Value += direction * this.Properties.Increment;
        }
    }

    /// <summary>A time span editor showing hh:mm:ss.ff; spin buttons ±1 second, typed text committed by DoValidate.</summary>
    public class TimeSpanEdit : BaseSpinEdit
    {
        public TimeSpanEdit()
        {
            this.EditValue = System.TimeSpan.Zero;
        }

        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;

        public TimeSpan TimeSpan
        {
            get => this.EditValue is TimeSpan value ? value : TimeSpan.Zero;
            set => this.EditValue = value;
        }

        protected override bool CommitsWhileTyping => false;

        protected override bool IsTextReadOnly => this.Properties.ReadOnly;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeSpanEdit();

        protected override object ConvertEditValue(object value)
        {
            TimeSpan span = value is TimeSpan given ? given : TimeSpan.Zero;
            if (span < this.Properties.MinValue)
            {
                span = this.Properties.MinValue;
            }
            if (span > this.Properties.MaxValue)
            {
                span = this.Properties.MaxValue;
            }
            return span;
        }

        protected override string GetDisplayText(object value)
        {
            TimeSpan span = value is TimeSpan given ? given : TimeSpan.Zero;
            string sign = span < TimeSpan.Zero ? "-" : "";
            span = span.Duration();
            return sign + ((long)span.TotalHours).ToString("00", CultureInfo.InvariantCulture) + span.ToString(@"\:mm\:ss\.ff", CultureInfo.InvariantCulture);
        }

        protected override bool TryParseText(string text, out object value)
        {
            bool parsed = TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out TimeSpan span);
            value = span;
            return parsed;
        }

        protected override void Spin(int direction)
        {
            if (this.Properties.ReadOnly)
            {
                return;
            }
            this.DoValidate();
            this.TimeSpan += TimeSpan.FromSeconds(direction);
        }
    }

    /// <summary>Shared part of the two combo editors: the list that the Combo button opens.</summary>
    public abstract class PopupListEdit : ButtonEdit
    {
        private ContextMenuStrip popup;

        /// <summary>Opens the list under the editor.</summary>
        public void ShowPopup()
        {
            if (!this.Enabled || this.Properties.ReadOnly)
            {
                return;
            }

            if (this.popup == null)
            {
                this.popup = new ContextMenuStrip();
            }
            this.popup.Items.Clear();
            IList items = this.PopupItems;
            int selected = this.PopupSelectedIndex;
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                // Each entry shows only the item's text, including ImageComboBoxItem entries.
                // DevExpress image combo boxes also draw each item's image from the assigned image
                // list.
                var menuItem = new ToolStripMenuItem(Convert.ToString(items[i], CultureInfo.CurrentCulture))
                {
                    Checked = i == selected
                };
                menuItem.Click += (s, e) => this.OnPopupItemPicked(index);
                this.popup.Items.Add(menuItem);
            }
            this.popup.MinimumSize = new Size(this.Width, 0);
            this.popup.Show(this, new Point(0, this.Height));
        }

        public void ClosePopup() => this.popup?.Close();

        protected abstract IList PopupItems { get; }

        protected abstract int PopupSelectedIndex { get; }

        protected abstract void OnPopupItemPicked(int index);

        protected override void OnDisplayButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                this.ShowPopup();
            }
            base.OnDisplayButtonClick(button);
        }

        protected override void OnMaskBoxMouseDown(MouseEventArgs e)
        {
            base.OnMaskBoxMouseDown(e);
            if (this.MaskBox.ReadOnly && e.Button == MouseButtons.Left)
            {
                this.ShowPopup();
            }
        }

        protected override void OnMaskBoxKeyDown(KeyEventArgs e)
        {
            base.OnMaskBoxKeyDown(e);
            if (e.Handled)
            {
                return;
            }

            if (e.KeyCode == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down))
            {
                this.ShowPopup();
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !this.Properties.ReadOnly)
            {
                int index = this.PopupSelectedIndex + (e.KeyCode == Keys.Up ? -1 : 1);
                if (index >= 0 && index < this.PopupItems.Count)
                {
                    this.OnPopupItemPicked(index);
                }
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.popup?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A combo box of Properties.Items; the EditValue is the picked item (or the typed text).</summary>
    public class ComboBoxEdit : PopupListEdit
    {
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        /// <summary>The index of the item whose text is the one shown, -1 when none.</summary>
        public int SelectedIndex
        {
            get
            {
                string text = this.GetDisplayText(this.EditValue);
                for (int i = 0; i < this.Properties.Items.Count; i++)
                {
                    if (Convert.ToString(this.Properties.Items[i], CultureInfo.CurrentCulture) == text)
                    {
                        return i;
                    }
                }
                return -1;
            }
            set => this.EditValue = value >= 0 && value < this.Properties.Items.Count ? this.Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get => this.SelectedIndex >= 0 ? this.Properties.Items[this.SelectedIndex] : null;
            set => this.EditValue = value;
        }

        protected override IList PopupItems => this.Properties.Items;

        protected override int PopupSelectedIndex => this.SelectedIndex;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        protected override string GetDisplayText(object value) => Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";

        protected override void OnPopupItemPicked(int index) => this.SelectedIndex = index;
    }

    /// <summary>A combo box of ImageComboBoxItem; the EditValue is the selected item's Value.</summary>
    public class ImageComboBoxEdit : PopupListEdit
    {
        private int selectedIndex = -1;

        public event EventHandler SelectedValueChanged;

        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        public int SelectedIndex
        {
            get => this.selectedIndex >= 0 && this.selectedIndex < this.Properties.Items.Count ? this.selectedIndex : -1;
            set
            {
                if (value < 0 || value >= this.Properties.Items.Count)
                {
                    if (this.SetEditValue(null))
                    {
                        this.selectedIndex = -1;
                    }
                }
                else if (this.SetEditValue(this.Properties.Items[value].Value))
                {
                    this.selectedIndex = value;
                    this.UpdateDisplay();
                }
            }
        }

        public object SelectedItem
        {
            get => this.SelectedIndex >= 0 ? this.Properties.Items[this.SelectedIndex] : null;
            set => this.SelectedIndex = value is ImageComboBoxItem item ? this.Properties.Items.IndexOf(item) : -1;
        }

        protected override bool IsTextReadOnly => true;

        protected override bool CommitsWhileTyping => false;

        protected override IList PopupItems => this.Properties.Items;

        protected override int PopupSelectedIndex => this.SelectedIndex;

        public override bool DoValidate() => true;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();

        protected override string GetDisplayText(object value)
        {
            ImageComboBoxItem item = this.SelectedItem as ImageComboBoxItem;
            return item != null ? item.ToString() : this.Properties.GetDisplayText(value);
        }

        protected override void UpdateDisplay()
        {
            // Keeps the index on the item of the value (the first one with that value).
            if (this.SelectedIndex < 0 || !Equals(this.Properties.Items[this.SelectedIndex].Value, this.EditValue))
            {
                this.selectedIndex = -1;
                for (int i = 0; i < this.Properties.Items.Count; i++)
                {
                    if (Equals(this.Properties.Items[i].Value, this.EditValue))
                    {
                        this.selectedIndex = i;
                        break;
                    }
                }
            }
            base.UpdateDisplay();
        }

        protected override void OnEditValueChangedCore() => this.SelectedValueChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnPopupItemPicked(int index) => this.SelectedIndex = index;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
}
