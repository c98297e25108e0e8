using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using RenveDor.Data;
using System;
using System.Windows.Forms;

namespace RenveDor
{
    public partial class FormKeyBoardKeyItems : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// New key step: the editor starts empty.
        /// </summary>
        public FormKeyBoardKeyItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Editing one key step: the editor starts with the step's key.
        /// </summary>
        public FormKeyBoardKeyItems(InputKeyItem item) : this()
        {
            this.Text = "Edit Key";
            this.keyScanEditKey.SelectedKeyData = item.Key;
        }

        #region Event

        /// <summary>
        /// Raised on OK with one key step made from the scanned key.
        /// </summary>
        public delegate void ApplyEventDelegate(InputKeyItem inputDataKey);
        public event ApplyEventDelegate ApplyEvent;

        private void FormKeyBoardKeyItems_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.keyScanEditKey.MaskBox;
        }

        private void barButtonItemOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dxErrorProviderKey.ClearErrors();

            var keyData = this.keyScanEditKey.SelectedKeyData;

            // Nothing is applied and the dialog stays open.
            if (keyData == Keys.None)
            {
                this.dxErrorProviderKey.SetError(this.keyScanEditKey, "필수입력입니다.");
                return;
            }

            if (ApplyEvent != null)
                ApplyEvent(new InputKeyItem(keyData));

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void keyScanEditKey_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.dxErrorProviderKey.ClearErrors();
        }

        private void FormKeyBoardKeyItems_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees each key before the scan editor. Only Escape is
            // taken here (it closes the form and is not scanned); every other key goes on to the
            // editor untouched.
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        #endregion Event
    }
}
