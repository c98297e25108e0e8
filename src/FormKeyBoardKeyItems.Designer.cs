namespace RenveDor
{
    partial class FormKeyBoardKeyItems
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManagerKey;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOk;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Module.InputKeyScanEdit keyScanEditKey;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderKey;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey;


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
            barManagerKey = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            barButtonItemOk = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            keyScanEditKey = new Module.InputKeyScanEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemKey = new DevExpress.XtraLayout.LayoutControlItem();
            dxErrorProviderKey = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)barManagerKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)keyScanEditKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderKey).BeginInit();
            SuspendLayout();
            // 
            // barManagerKey
            // 
            barManagerKey.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3 });
            barManagerKey.DockControls.Add(barDockControlTop);
            barManagerKey.DockControls.Add(barDockControlBottom);
            barManagerKey.DockControls.Add(barDockControlLeft);
            barManagerKey.DockControls.Add(barDockControlRight);
            barManagerKey.Form = this;
            barManagerKey.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemOk });
            barManagerKey.MaxItemId = 1;
            barManagerKey.StatusBar = bar3;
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
            barDockControlTop.Manager = barManagerKey;
            barDockControlTop.Size = new System.Drawing.Size(300, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 44);
            barDockControlBottom.Manager = barManagerKey;
            barDockControlBottom.Size = new System.Drawing.Size(300, 24);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManagerKey;
            barDockControlLeft.Size = new System.Drawing.Size(0, 44);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(300, 0);
            barDockControlRight.Manager = barManagerKey;
            barDockControlRight.Size = new System.Drawing.Size(0, 44);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(keyScanEditKey);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(300, 44);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // keyScanEditKey
            // 
            keyScanEditKey.Location = new System.Drawing.Point(40, 12);
            keyScanEditKey.MenuManager = barManagerKey;
            keyScanEditKey.Name = "keyScanEditKey";
            keyScanEditKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            keyScanEditKey.Properties.NullText = "Press a key";
            keyScanEditKey.Size = new System.Drawing.Size(248, 20);
            keyScanEditKey.StyleController = layoutControl1;
            keyScanEditKey.TabIndex = 0;
            keyScanEditKey.EditValueChanging += keyScanEditKey_EditValueChanging;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemKey });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(300, 44);
            Root.TextVisible = false;
            // 
            // layoutControlItemKey
            // 
            layoutControlItemKey.Control = keyScanEditKey;
            layoutControlItemKey.Location = new System.Drawing.Point(0, 0);
            layoutControlItemKey.Name = "layoutControlItemKey";
            layoutControlItemKey.Size = new System.Drawing.Size(280, 24);
            layoutControlItemKey.Text = "Key";
            layoutControlItemKey.TextSize = new System.Drawing.Size(24, 14);
            // 
            // dxErrorProviderKey
            // 
            dxErrorProviderKey.ContainerControl = this;
            // 
            // FormKeyBoardKeyItems
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(300, 68);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormKeyBoardKeyItems";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Input Key";
            TopMost = true;
            Load += FormKeyBoardKeyItems_Load;
            KeyDown += FormKeyBoardKeyItems_KeyDown;
            ((System.ComponentModel.ISupportInitialize)barManagerKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)keyScanEditKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderKey).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
