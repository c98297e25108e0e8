using System;
using System.Windows.Forms;

namespace RenveDor
{
    /// <summary>
    /// Counts down before typing starts, so the user can take the hands off the keyboard.
    /// ShowDialog returns OK when the countdown runs out, Cancel on Escape or when closed.
    /// </summary>
    public partial class FormWaitTyping : DevExpress.XtraEditors.XtraForm
    {
        private const int CountSeconds = 3;

        private int count = CountSeconds;

        public FormWaitTyping()
        {
            InitializeComponent();

            this.labelCount.Text = this.count.ToString();
        }

        #region Event

        private void FormWaitTyping_Load(object sender, EventArgs e)
        {
            this.timerCount.Start();
        }

        private void timerCount_Tick(object sender, EventArgs e)
        {
            this.count--;

            if (this.count > 0)
            {
                this.labelCount.Text = this.count.ToString();
                return;
            }

            this.timerCount.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FormWaitTyping_KeyDown(object sender, KeyEventArgs e)
        {
            // 취소
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void FormWaitTyping_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.timerCount.Stop();
        }

        #endregion Event
    }
}
