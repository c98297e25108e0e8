using DevExpress.XtraBars;
using RenveDor.Data;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace RenveDor
{
    public partial class FormInputKeyText : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// New text: the box starts empty.
        /// </summary>
        public FormInputKeyText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Editing one text step: the box starts with the step's text.
        /// </summary>
        public FormInputKeyText(InputKeyItem item) : this()
        {
            this.Text = "Edit Text";
            this.memoEditText.EditValue = item.Text;
        }

        #region Event

        /// <summary>
        /// Raised on OK with the steps made from the text, in order.
        /// </summary>
        public delegate void ApplyEventDelegate(List<InputKeyItem> inputDataKeys);
        public event ApplyEventDelegate ApplyEvent;

        private void FormInputKeyText_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.memoEditText.MaskBox;
        }

        private void barButtonItemOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dxErrorProviderText.ClearErrors();

            var text = this.memoEditText.EditValue as string;

            // Nothing is applied and the dialog stays open.
            if (string.IsNullOrEmpty(text))
            {
                this.dxErrorProviderText.SetError(this.memoEditText, "필수입력입니다.");
                return;
            }

            if (ApplyEvent != null)
                ApplyEvent(splitText(text));

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void memoEditText_EditValueChanged(object sender, EventArgs e)
        {
            this.dxErrorProviderText.ClearErrors();
        }

        private void FormInputKeyText_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the text box has focus.
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        #endregion Event

        #region Method

        /// <summary>
        /// Each run of text becomes a text step, each line break (\r\n, \n or \r) an Enter key
        /// step and each tab a Tab key step. For example "Hello\tworld\r\nsecond line" gives
        /// Hello, Tab, world, Enter, second line.
        /// </summary>
        private static List<InputKeyItem> splitText(string text)
        {
            var inputDataKeys = new List<InputKeyItem>();
            var run = new StringBuilder();

            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];

                if (c != '\r' && c != '\n' && c != '\t')
                {
                    run.Append(c);
                    continue;
                }

                if (run.Length > 0)
                {
                    inputDataKeys.Add(new InputKeyItem(run.ToString()));
                    run.Clear();
                }

                if (c == '\t')
                {
                    inputDataKeys.Add(new InputKeyItem(Keys.Tab));
                    continue;
                }

                // \r\n is one line break.
                if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    i++;

                inputDataKeys.Add(new InputKeyItem(Keys.Enter));
            }

            if (run.Length > 0)
                inputDataKeys.Add(new InputKeyItem(run.ToString()));

            return inputDataKeys;
        }

        #endregion Method
    }
}
