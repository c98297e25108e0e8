using DevExpress.XtraBars;
using System;
using System.Windows.Forms;

namespace RenveDor
{
    /// <summary>
    /// Sets a new password, typed twice. OK stores it in GlobalRenveDor.Password and saves;
    /// Escape or closing the window changes nothing and returns Cancel.
    /// </summary>
    public partial class FormSetPassword : DevExpress.XtraEditors.XtraForm
    {
        public FormSetPassword()
        {
            InitializeComponent();
        }

        #region Event

        private void FormSetPassword_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.textEditPassword.MaskBox;
        }

        private void barButtonItemOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dxErrorProviderPassword.ClearErrors();

            var password = this.textEditPassword.EditValue as string;
            var confirm = this.textEditConfirm.EditValue as string;

            if (string.IsNullOrEmpty(password))
            {
                this.dxErrorProviderPassword.SetError(this.textEditPassword, "필수입력입니다.");
                return;
            }

            if (password != confirm)
            {
                this.dxErrorProviderPassword.SetError(this.textEditConfirm, "비밀번호가 일치하지 않습니다.");
                return;
            }

            GlobalRenveDor.Password = password;
            GlobalRenveDor.Save();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.dxErrorProviderPassword.ClearErrors();
        }

        private void FormSetPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form from either box.
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        #endregion Event
    }
}
