// Stand-in for DevExpress WinForms (not the real library), written on System.Windows.Forms:
// XtraMessageBox (a real modal XtraForm with one button per answer) and DXErrorProvider
// (a red error mark drawn inside the editor, with the text as a tooltip; it remembers the errors).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// XtraMessageBox's overloads all lead to the six-argument Show, which builds an
    /// XtraMessageBoxForm, centres it on the owner when one is given (otherwise on the screen) and
    /// returns what ShowDialog returns. The form lays out an optional system icon, the message
    /// label and a right-anchored row of buttons. It takes the Enter button from the default-button
    /// choice, clamped to the last button, and the Escape button from Cancel, then No, then a lone
    /// button. DXErrorProvider keeps one ErrorIcon child for each control that has an error, and an
    /// empty text removes it. Each icon moves itself when its control resizes, and disposing it
    /// detaches the handler and the child.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) =>
            Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(string text, string caption) =>
            Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(IWin32Window owner, string text, string caption) =>
            Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) =>
            Show(null, text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (var form = new XtraMessageBoxForm(text, caption, buttons, icon, defaultButton))
            {
                form.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                return form.ShowDialog(owner);
            }
        }
    }

    /// <summary>The window of XtraMessageBox.Show: the text, and one button per answer
    /// (Text "OK", "Cancel", "Yes", "No" ..., each with its DialogResult).</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            this.Text = caption ?? "";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Padding = new Padding(12);

            var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            Icon systemIcon = GetIcon(icon);
            if (systemIcon != null)
            {
                table.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 12) }, 0, 0);
            }

            this.MessageLabel = new Label
            {
                Name = "labelMessage",
                Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine),
                AutoSize = true,
                MaximumSize = new Size(480, 0),
                MinimumSize = new Size(180, 32),
                TextAlign = ContentAlignment.MiddleLeft,
                Margin = new Padding(0, 0, 0, 12)
            };
            table.Controls.Add(this.MessageLabel, 1, 0);

            var buttonPanel = new FlowLayoutPanel
            {
                AutoSize = true,
                FlowDirection = FlowDirection.LeftToRight,
                Anchor = AnchorStyles.Right,
                WrapContents = false,
                Margin = Padding.Empty
            };
            table.Controls.Add(buttonPanel, 0, 1);
            table.SetColumnSpan(buttonPanel, 2);

            var answers = new List<Button>();
            foreach (DialogResult result in GetAnswers(buttons))
            {
                var button = new Button
                {
                    Name = "button" + result,
                    Text = result.ToString(),
                    DialogResult = result,
                    Size = new Size(80, 26),
                    Margin = new Padding(6, 0, 0, 0)
                };
                answers.Add(button);
                buttonPanel.Controls.Add(button);
            }
            this.Buttons = answers.AsReadOnly();

            int defaultIndex = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
            this.DefaultAnswer = answers[Math.Min(defaultIndex, answers.Count - 1)];
            this.AcceptButton = this.DefaultAnswer;
            this.CancelButton = answers.Find(b => b.DialogResult == DialogResult.Cancel)
                ?? answers.Find(b => b.DialogResult == DialogResult.No)
                ?? (answers.Count == 1 ? answers[0] : null);

            this.Controls.Add(table);
        }

        /// <summary>The answer buttons, left to right.</summary>
        public IList<Button> Buttons { get; }

        /// <summary>The button that has the focus when the box opens (Enter answers it).</summary>
        public Button DefaultAnswer { get; }

        public Label MessageLabel { get; }

        /// <summary>Answers as a click on the button with that Text ("OK", "Cancel", "Yes", "No") would.</summary>
        public void ClickButton(string text)
        {
            foreach (Button button in this.Buttons)
            {
                if (button.Text == text)
                {
                    button.PerformClick();
                    return;
                }
            }
            throw new ArgumentException("No button " + text, nameof(text));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.ActiveControl = this.DefaultAnswer;
            this.DefaultAnswer.Focus();
        }

        private static IEnumerable<DialogResult> GetAnswers(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows an error icon inside the control at its right (left of an editor's buttons,
    /// where a layout that fills the form cannot cut it off), with the text as its tooltip, and
    /// remembers the errors. The icon is drawn by the stand-in itself: the WinForms ErrorProvider
    /// puts its icon beside the control, where Mono leaves it behind the neighbours.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ErrorIcon> errors = new Dictionary<Control, ErrorIcon>();
        private readonly ToolTip toolTip = new ToolTip();

        public DXErrorProvider() { }

        public DXErrorProvider(IContainer container) { container?.Add(this); }

        /// <summary>Only stored (the form whose controls get the errors).</summary>
        public ContainerControl ContainerControl { get; set; }

        public bool HasErrors => this.errors.Count > 0;

        public void SetError(Control control, string errorText)
        {
            if (string.IsNullOrEmpty(errorText))
            {
                this.RemoveError(control);
                return;
            }

            if (!this.errors.TryGetValue(control, out ErrorIcon icon))
            {
                icon = new ErrorIcon(control);
                this.errors[control] = icon;
            }
            icon.ErrorText = errorText;
            this.toolTip.SetToolTip(icon, errorText);
        }

        public string GetError(Control control) => control != null && this.errors.TryGetValue(control, out ErrorIcon icon) ? icon.ErrorText : "";

        public void ClearErrors()
        {
            foreach (Control control in new List<Control>(this.errors.Keys))
            {
                this.RemoveError(control);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ClearErrors();
                this.toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void RemoveError(Control control)
        {
            if (control != null && this.errors.TryGetValue(control, out ErrorIcon icon))
            {
                this.errors.Remove(control);
                this.toolTip.SetToolTip(icon, null);
                icon.Dispose();
            }
        }

        /// <summary>The red icon placed on the control.</summary>
        private sealed class ErrorIcon : Control
        {
            private readonly Control owner;

            public ErrorIcon(Control owner)
            {
                this.owner = owner;
                this.Size = new Size(16, 16);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
                this.BackColor = Color.Transparent;
                this.Cursor = Cursors.Default;
                owner.SizeChanged += this.Owner_SizeChanged;
                owner.Controls.Add(this);
                this.Place();
                this.BringToFront();
            }

            public string ErrorText { get; set; }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillEllipse(Brushes.Red, 0, 0, 15, 15);
                using (var pen = new Pen(Color.White, 2f))
                {
                    e.Graphics.DrawLine(pen, 7.5f, 3f, 7.5f, 9f);
                    e.Graphics.DrawLine(pen, 7.5f, 10.5f, 7.5f, 12.5f);
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    this.owner.SizeChanged -= this.Owner_SizeChanged;
                    this.owner.Controls.Remove(this);
                }
                base.Dispose(disposing);
            }

            private void Owner_SizeChanged(object sender, EventArgs e) => this.Place();

            private void Place()
            {
                if (this.owner is BaseEdit edit)
                {
                    this.Location = new Point(this.owner.ClientSize.Width - edit.ErrorIconOffset - 18, Math.Max(0, (this.owner.ClientSize.Height - 16) / 2));
                }
                else
                {
                    this.Location = new Point(this.owner.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 18, 2);
                }
            }
        }
    }
}
