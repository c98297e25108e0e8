using DevExpress.XtraEditors.Controls;
using RenveDor.Data;
using System.Windows.Forms;

namespace RenveDor.Module
{
    /// <summary>
    /// A button editor that takes the key combination pressed while it has focus, instead of
    /// text. Tab and Enter are taken as keys too, so they neither move the focus nor get typed.
    /// Its button clears the key. The key is kept in EditValue (null while empty, so NullText
    /// shows) and shown as "Ctrl+Shift+F5"; every change raises EditValueChanging.
    /// </summary>
    public class InputKeyScanEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public InputKeyScanEdit()
        {
            this.MaskBox.PreviewKeyDown += MaskBox_PreviewKeyDown;
            this.MaskBox.KeyDown += MaskBox_KeyDown;
            this.MaskBox.KeyPress += MaskBox_KeyPress;
            this.ButtonClick += InputKeyScanEdit_ButtonClick;
        }

        /// <summary>
        /// The scanned key with its modifiers, Keys.None while empty. Setting it goes through
        /// EditValue, so a cancelled EditValueChanging keeps the old key.
        /// </summary>
        public Keys SelectedKeyData
        {
            get
            {
                if (this.EditValue is Keys keyData)
                    return keyData;

                return Keys.None;
            }
            set
            {
                this.EditValue = value;
            }
        }

        #region Event

        private void MaskBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab and Enter would otherwise be taken by the form (focus move, default button)
            // before the box sees them.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                e.IsInputKey = true;
        }

        private void MaskBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing pressed here is typed or handled any further.
            e.SuppressKeyPress = true;
            e.Handled = true;

            // A modifier alone is not a key: Ctrl, Shift, Alt and Win wait for the key they go with.
            switch (e.KeyCode)
            {
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.Menu:
                case Keys.LMenu:
                case Keys.RMenu:
                case Keys.LWin:
                case Keys.RWin:
                    return;
            }

            this.SelectedKeyData = e.KeyData;
        }

        private void MaskBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void InputKeyScanEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.SelectedKeyData = Keys.None;
        }

        #endregion Event

        #region Method

        /// <summary>
        /// The text box never takes typing; the key is only set by pressing it.
        /// </summary>
        protected override bool IsTextReadOnly => true;

        protected override bool CommitsWhileTyping => false;

        /// <summary>
        /// Keys.None is kept as null, so the box is empty and NullText shows.
        /// </summary>
        protected override object ConvertEditValue(object value)
        {
            if (value is Keys keyData && keyData == Keys.None)
                return null;

            return value;
        }

        protected override string GetDisplayText(object value)
        {
            if (value is Keys keyData)
                return InputKeyItem.ToKeyString(keyData);

            return string.Empty;
        }

        /// <summary>
        /// Text is never turned into a key: the box goes back to showing the current key.
        /// </summary>
        protected override bool TryParseText(string text, out object value)
        {
            value = this.EditValue;
            return false;
        }

        #endregion Method
    }
}
