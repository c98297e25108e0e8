using DevExpress.XtraBars;
using System;
using System.Windows.Forms;

namespace RenveDor
{
    /// <summary>
    /// Asks for the program's password. ShowDialog returns OK only after the right password;
    /// Escape or closing the window returns Cancel.
    /// </summary>
    public partial class FormInputPassword : DevExpress.XtraEditors.XtraForm
    {
        public FormInputPassword()
        {
            InitializeComponent();

            this.textEditPassword.MaskBox.KeyDown += textEditPassword_KeyDown;
        }

        #region Event

        private void FormInputPassword_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.textEditPassword.MaskBox;
        }

        private void barButtonItemOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dxErrorProviderPassword.ClearErrors();

            var password = this.textEditPassword.EditValue as string ?? string.Empty;

            // A wrong password leaves the dialog open for another try.
            if (password != (GlobalRenveDor.Password ?? string.Empty))
            {
                this.dxErrorProviderPassword.SetError(this.textEditPassword, "비밀번호가 일치하지 않습니다.");
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void textEditPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the box is the same as the OK button.
            if (e.KeyData == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.barButtonItemOk.PerformClick();
            }
        }

        private void textEditPassword_EditValueChanged(object sender, EventArgs e)
        {
            this.dxErrorProviderPassword.ClearErrors();
        }

        private void FormInputPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form while the box has focus. Closing
            // without OK gives DialogResult.Cancel.
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        #endregion Event
    }
}
