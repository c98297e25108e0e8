namespace RenveDor
{
    partial class FormInputKeyText
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManagerText;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOk;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.MemoEdit memoEditText;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderText;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemText;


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
            barManagerText = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            barButtonItemOk = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            memoEditText = new DevExpress.XtraEditors.MemoEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemText = new DevExpress.XtraLayout.LayoutControlItem();
            dxErrorProviderText = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)barManagerText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEditText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderText).BeginInit();
            SuspendLayout();
            // 
            // barManagerText
            // 
            barManagerText.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3 });
            barManagerText.DockControls.Add(barDockControlTop);
            barManagerText.DockControls.Add(barDockControlBottom);
            barManagerText.DockControls.Add(barDockControlLeft);
            barManagerText.DockControls.Add(barDockControlRight);
            barManagerText.Form = this;
            barManagerText.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemOk });
            barManagerText.MaxItemId = 1;
            barManagerText.StatusBar = bar3;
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
            barDockControlTop.Manager = barManagerText;
            barDockControlTop.Size = new System.Drawing.Size(360, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 176);
            barDockControlBottom.Manager = barManagerText;
            barDockControlBottom.Size = new System.Drawing.Size(360, 24);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManagerText;
            barDockControlLeft.Size = new System.Drawing.Size(0, 176);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(360, 0);
            barDockControlRight.Manager = barManagerText;
            barDockControlRight.Size = new System.Drawing.Size(0, 176);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(memoEditText);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(360, 176);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // memoEditText
            // 
            memoEditText.Location = new System.Drawing.Point(12, 12);
            memoEditText.MenuManager = barManagerText;
            memoEditText.Name = "memoEditText";
            memoEditText.Size = new System.Drawing.Size(336, 152);
            memoEditText.StyleController = layoutControl1;
            memoEditText.TabIndex = 0;
            memoEditText.EditValueChanged += memoEditText_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemText });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(360, 176);
            Root.TextVisible = false;
            // 
            // layoutControlItemText
            // 
            layoutControlItemText.Control = memoEditText;
            layoutControlItemText.Location = new System.Drawing.Point(0, 0);
            layoutControlItemText.Name = "layoutControlItemText";
            layoutControlItemText.Size = new System.Drawing.Size(340, 156);
            layoutControlItemText.Text = "Text";
            layoutControlItemText.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemText.TextVisible = false;
            // 
            // dxErrorProviderText
            // 
            dxErrorProviderText.ContainerControl = this;
            // 
            // FormInputKeyText
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 200);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormInputKeyText";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Input Text";
            TopMost = true;
            Load += FormInputKeyText_Load;
            KeyDown += FormInputKeyText_KeyDown;
            ((System.ComponentModel.ISupportInitialize)barManagerText).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoEditText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemText).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderText).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
