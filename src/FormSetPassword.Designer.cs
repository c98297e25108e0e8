namespace RenveDor
{
    partial class FormSetPassword
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManagerPassword;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOk;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.TextEdit textEditConfirm;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderPassword;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConfirm;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManagerPassword = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            barButtonItemOk = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            textEditPassword = new DevExpress.XtraEditors.TextEdit();
            textEditConfirm = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemConfirm = new DevExpress.XtraLayout.LayoutControlItem();
            dxErrorProviderPassword = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)barManagerPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditConfirm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemConfirm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderPassword).BeginInit();
            SuspendLayout();
            // 
            // barManagerPassword
            // 
            barManagerPassword.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3 });
            barManagerPassword.DockControls.Add(barDockControlTop);
            barManagerPassword.DockControls.Add(barDockControlBottom);
            barManagerPassword.DockControls.Add(barDockControlLeft);
            barManagerPassword.DockControls.Add(barDockControlRight);
            barManagerPassword.Form = this;
            barManagerPassword.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemOk });
            barManagerPassword.MaxItemId = 1;
            barManagerPassword.StatusBar = bar3;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOk) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // barButtonItemOk
            // 
            barButtonItemOk.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemOk.Caption = "OK";
            barButtonItemOk.Id = 0;
            barButtonItemOk.Name = "barButtonItemOk";
            barButtonItemOk.ItemClick += barButtonItemOk_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManagerPassword;
            barDockControlTop.Size = new System.Drawing.Size(300, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 68);
            barDockControlBottom.Manager = barManagerPassword;
            barDockControlBottom.Size = new System.Drawing.Size(300, 24);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManagerPassword;
            barDockControlLeft.Size = new System.Drawing.Size(0, 68);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(300, 0);
            barDockControlRight.Manager = barManagerPassword;
            barDockControlRight.Size = new System.Drawing.Size(0, 68);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(textEditPassword);
            layoutControl1.Controls.Add(textEditConfirm);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(300, 68);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // textEditPassword
            // 
            textEditPassword.Location = new System.Drawing.Point(70, 12);
            textEditPassword.MaskBox.UseSystemPasswordChar = true;
            textEditPassword.MenuManager = barManagerPassword;
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Size = new System.Drawing.Size(218, 20);
            textEditPassword.StyleController = layoutControl1;
            textEditPassword.TabIndex = 0;
            textEditPassword.EditValueChanged += textEdit_EditValueChanged;
            // 
            // textEditConfirm
            // 
            textEditConfirm.Location = new System.Drawing.Point(70, 36);
            textEditConfirm.MaskBox.UseSystemPasswordChar = true;
            textEditConfirm.MenuManager = barManagerPassword;
            textEditConfirm.Name = "textEditConfirm";
            textEditConfirm.Size = new System.Drawing.Size(218, 20);
            textEditConfirm.StyleController = layoutControl1;
            textEditConfirm.TabIndex = 1;
            textEditConfirm.EditValueChanged += textEdit_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemPassword, layoutControlItemConfirm });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(300, 68);
            Root.TextVisible = false;
            // 
            // layoutControlItemPassword
            // 
            layoutControlItemPassword.Control = textEditPassword;
            layoutControlItemPassword.Location = new System.Drawing.Point(0, 0);
            layoutControlItemPassword.Name = "layoutControlItemPassword";
            layoutControlItemPassword.Size = new System.Drawing.Size(280, 24);
            layoutControlItemPassword.Text = "Password";
            layoutControlItemPassword.TextSize = new System.Drawing.Size(54, 14);
            // 
            // layoutControlItemConfirm
            // 
            layoutControlItemConfirm.Control = textEditConfirm;
            layoutControlItemConfirm.Location = new System.Drawing.Point(0, 24);
            layoutControlItemConfirm.Name = "layoutControlItemConfirm";
            layoutControlItemConfirm.Size = new System.Drawing.Size(280, 24);
            layoutControlItemConfirm.Text = "Confirm";
            layoutControlItemConfirm.TextSize = new System.Drawing.Size(54, 14);
            // 
            // dxErrorProviderPassword
            // 
            dxErrorProviderPassword.ContainerControl = this;
            // 
            // FormSetPassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(300, 92);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSetPassword";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Set Password";
            TopMost = true;
            Load += FormSetPassword_Load;
            KeyDown += FormSetPassword_KeyDown;
            ((System.ComponentModel.ISupportInitialize)barManagerPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEditPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditConfirm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemConfirm).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderPassword).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
