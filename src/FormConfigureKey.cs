/*
 * Lets the user pick an enabled screen and edit its split-window width and height, toggle a debug
 * flag and set a password. The constructor fills the screen combo with clones of each enabled
 * screen. Choosing a screen copies its values into the width and height combos under the isUpdate
 * guard, and edits in those combos write back to the selected clone. Save applies every clone to
 * SpliteScreen and saves it, then stores the debug flag unless the error provider holds errors. On
 * closing, the clones and the debug check are compared with the stored values, the user is offered
 * a save, and the close is cancelled if that save fails.
 */
using DevExpress.XtraBars;
using RenveDor.Data;
using RenveDor.WindowResize;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace RenveDor
{
    public class FormConfigureKey : DevExpress.XtraEditors.XtraForm
    {
        private ListDictionary spliteScreens = new ListDictionary();
        /// <summary>
        /// True only while setSpliteScreen writes into the width and height combos, so their
        /// EditValueChanged handlers return early instead of writing the shown value back into the
        /// selected clone.
        /// </summary>
        private bool isUpdate = false;

        public FormConfigureKey()
        {
            InitializeComponent();
            // Runs before the combo items are built from SpliteScreen.ScreenListDictionary below.
            SpliteScreen.Load();

            // Paired with EndUpdate in the finally block, so the item list leaves update mode even
            // if adding an item throws.
            imageComboBoxEditScreen.Properties.Items.BeginUpdate();

            try
            {
                foreach (SelectScreen screen in SpliteScreen.ScreenListDictionary)
                {
                    // Disabled screens never enter the combo, so neither Save nor the closing
                    // check looks at them.
                    if (!screen.Enable)
                    {
                        continue;
                    }

                    // Each item holds a Clone() of the screen, so the width and height handlers
                    // edit the copy rather than the entry in ScreenListDictionary. Apply() in Save
                    // then pushes the copies back. Image index 0 marks the primary screen and -1
                    // shows no image.
                    imageComboBoxEditScreen.Properties.Items.Add(
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                                screen.Clone(), 
                                screen.Primary ? 0 : -1
                            )
                        );
                }

            }
            finally
            {
                // FormConfigureKey_Load calls setSpliteScreen again, so the combos show this first
                // screen whether or not the selection change runs its handler here.
                imageComboBoxEditScreen.SelectedIndex = 0;
                imageComboBoxEditScreen.Properties.Items.EndUpdate();
            }

        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Also copies the stored debug flag into the check item, which FormClosing later compares
        /// against GlobalRenveDor.DebugEnable to detect a change.
        /// </summary>
        private void FormConfigureKey_Load(object sender, EventArgs e)
        {
            setSpliteScreen();
            barCheckItemDebug.Checked = GlobalRenveDor.DebugEnable;
        }

        private void imageComboBoxEditScreen_SelectedValueChanged(object sender, EventArgs e)
        {
            setSpliteScreen();
        }

        /// <summary>
        /// Shows the selected clone's width and height and enables both combos. With no selected
        /// item it shows 0 and disables them. isUpdate stays true around these writes so the
        /// combos' change handlers ignore them.
        /// </summary>
        private void setSpliteScreen()
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item =
                imageComboBoxEditScreen.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;

            isUpdate = true;

            if(item != null)
            {
                SelectScreen screen = item.Value as SelectScreen;

                comboBoxEditSplitWindowWidth.EditValue = screen.SpliteWindowWidth;
                comboBoxEditSplitWindowHeight.EditValue = screen.SpliteWindowHeight;

                comboBoxEditSplitWindowWidth.Enabled = true;
                comboBoxEditSplitWindowHeight.Enabled = true;
            }
            else
            {
                comboBoxEditSplitWindowWidth.EditValue = 0;
                comboBoxEditSplitWindowHeight.EditValue = 0;

                comboBoxEditSplitWindowWidth.Enabled = false;
                comboBoxEditSplitWindowHeight.Enabled = false;
            }
            isUpdate = false;
        }

        /// <summary>
        /// Writes the chosen width into the selected clone only, and the stored screen changes just
        /// when Save applies it. Convert.ToInt32 turns the combo's item value into an int, so the
        /// string "4" becomes 4.
        /// </summary>
        private void comboBoxEditSplitWindowWidth_EditValueChanged(object sender, EventArgs e)
        {
            if (isUpdate)
            {
                return;
            }

            DevExpress.XtraEditors.Controls.ImageComboBoxItem item =
                imageComboBoxEditScreen.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;

            if (item != null)
            {
                SelectScreen screen = item.Value as SelectScreen;

                screen.SpliteWindowWidth = Convert.ToInt32( comboBoxEditSplitWindowWidth.EditValue );
            }
        }

        /// <summary>
        /// Works the same way as the width handler, for SpliteWindowHeight.
        /// </summary>
        private void comboBoxEditSplitWindowHeight_EditValueChanged(object sender, EventArgs e)
        {
            if (isUpdate)
            {
                return;
            }

            DevExpress.XtraEditors.Controls.ImageComboBoxItem item =
                imageComboBoxEditScreen.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;

            if (item != null)
            {
                SelectScreen screen = item.Value as SelectScreen;

                screen.SpliteWindowHeight = Convert.ToInt32(comboBoxEditSplitWindowHeight.EditValue);
            }
        }

        /// <summary>
        /// The form closes only when Save returns true, and that Close still runs FormClosing.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Save())
            {
                Close();
            }
        }

        /// <summary>
        /// Stops at the first clone that SpliteScreen.IsModify reports as changed. If the user
        /// answers No, the form closes and every unsaved clone edit is lost.
        /// </summary>
        private void FormConfigureKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool changeSpliteData = false;

            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in imageComboBoxEditScreen.Properties.Items)
            {
                SelectScreen screen = item.Value as SelectScreen;

                if (SpliteScreen.IsModify(screen))
                {
                    changeSpliteData = true;
                    break;
                }

            }

            if (
                (GlobalRenveDor.DebugEnable != barCheckItemDebug.Checked) ||
                changeSpliteData
                 )
            {
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter closes
                // without saving.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                                "변경된 항목이 있습니다. 저장 하시겠습니까?",
                                Application.ProductName,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A failed save cancels the close, so the user's edits stay on screen.
                    if (!Save())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when no exception occurs and dxErrorProvider has no errors after the
        /// screens are saved. Errors are cleared first, so HasErrors reflects only this attempt.
        /// Any exception is logged and reported as false.
        /// </summary>
        private bool Save()
        {
            try
            {
                dxErrorProvider.ClearErrors();
               
                foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in imageComboBoxEditScreen.Properties.Items)
                {
                    SelectScreen screen = item.Value as SelectScreen;

                    SpliteScreen.Apply(screen);

                }
                SpliteScreen.Save();

                // Any error here skips the debug flag and GlobalRenveDor.Save, even though the
                // screen settings were already saved above.
                if (dxErrorProvider.HasErrors)
                {
                    return false;
                }

                GlobalRenveDor.DebugEnable = barCheckItemDebug.Checked;
                GlobalRenveDor.Save();

                return true;
            }
            catch (Exception ex)
            {
                GlobalRenveDor.writeLog(ex);
                return false;
            }
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so Escape reaches the form even while
        /// a combo has focus. Close still goes through the FormClosing save prompt.
        /// </summary>
        private void FormConfigureKey_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// When a password already exists, FormInputPassword must return OK before FormSetPassword
        /// opens. With no password set, FormSetPassword opens directly.
        /// </summary>
        private void barButtonItemSetPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalRenveDor.Password))
            {
                using (FormInputPassword dlg = new FormInputPassword())
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            using (FormSetPassword dlg = new FormSetPassword())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// The components container owns the bar manager, the SVG image collection and the error
        /// provider created with it, so they are disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private BarManager barManagerConfigure;
        private Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemSave;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private BarButtonItem barButtonItemSetPassword;
        private BarCheckItem barCheckItemDebug;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSplitWindowHeight;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSplitWindowWidth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSplitWindow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSplitWindowWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSplitWindowHeight;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditScreen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionScreen;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfigureKey));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.imageComboBoxEditScreen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.barManagerConfigure = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemDebug = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemSetPassword = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.svgImageCollectionScreen = new DevExpress.Utils.SvgImageCollection(this.components);
            this.comboBoxEditSplitWindowHeight = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSplitWindowWidth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupSplitWindow = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSplitWindowWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSplitWindowHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerConfigure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSplitWindowHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSplitWindowWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSplitWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplitWindowWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplitWindowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditScreen);
            this.layoutControlMain.Controls.Add(this.comboBoxEditSplitWindowHeight);
            this.layoutControlMain.Controls.Add(this.comboBoxEditSplitWindowWidth);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(917, 230, 650, 797);
            this.layoutControlMain.Root = this.Root;
            // 
            // imageComboBoxEditScreen
            // 
            resources.ApplyResources(this.imageComboBoxEditScreen, "imageComboBoxEditScreen");
            this.imageComboBoxEditScreen.MenuManager = this.barManagerConfigure;
            this.imageComboBoxEditScreen.Name = "imageComboBoxEditScreen";
            this.imageComboBoxEditScreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditScreen.Properties.Buttons"))))});
            this.imageComboBoxEditScreen.Properties.SmallImages = this.svgImageCollectionScreen;
            this.imageComboBoxEditScreen.StyleController = this.layoutControlMain;
            this.imageComboBoxEditScreen.SelectedValueChanged += new System.EventHandler(this.imageComboBoxEditScreen_SelectedValueChanged);
            // 
            // barManagerConfigure
            // 
            this.barManagerConfigure.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerConfigure.DockControls.Add(this.barDockControlTop);
            this.barManagerConfigure.DockControls.Add(this.barDockControlBottom);
            this.barManagerConfigure.DockControls.Add(this.barDockControlLeft);
            this.barManagerConfigure.DockControls.Add(this.barDockControlRight);
            this.barManagerConfigure.Form = this;
            this.barManagerConfigure.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSave,
            this.barButtonItemSetPassword,
            this.barCheckItemDebug});
            this.barManagerConfigure.MaxItemId = 13;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.FloatLocation = new System.Drawing.Point(456, 219);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDebug),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSetPassword, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 3;
            this.barButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.Image")));
            this.barButtonItemSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barCheckItemDebug
            // 
            resources.ApplyResources(this.barCheckItemDebug, "barCheckItemDebug");
            this.barCheckItemDebug.Id = 12;
            this.barCheckItemDebug.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItemDebug.ImageOptions.Image")));
            this.barCheckItemDebug.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItemDebug.ImageOptions.LargeImage")));
            this.barCheckItemDebug.Name = "barCheckItemDebug";
            // 
            // barButtonItemSetPassword
            // 
            resources.ApplyResources(this.barButtonItemSetPassword, "barButtonItemSetPassword");
            this.barButtonItemSetPassword.Id = 10;
            this.barButtonItemSetPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSetPassword.ImageOptions.SvgImage")));
            this.barButtonItemSetPassword.Name = "barButtonItemSetPassword";
            this.barButtonItemSetPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetPassword_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerConfigure;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerConfigure;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerConfigure;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerConfigure;
            // 
            // svgImageCollectionScreen
            // 
            this.svgImageCollectionScreen.Add("prioritized", "image://svgimages/outlook inspired/prioritized.svg");
            // 
            // comboBoxEditSplitWindowHeight
            // 
            resources.ApplyResources(this.comboBoxEditSplitWindowHeight, "comboBoxEditSplitWindowHeight");
            this.comboBoxEditSplitWindowHeight.MenuManager = this.barManagerConfigure;
            this.comboBoxEditSplitWindowHeight.Name = "comboBoxEditSplitWindowHeight";
            this.comboBoxEditSplitWindowHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSplitWindowHeight.Properties.Buttons"))))});
            this.comboBoxEditSplitWindowHeight.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items1"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items2"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items3"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items4"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items5"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items6"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items7"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items8"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items9"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items10"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items11"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items12"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items13"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items14"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items15"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items16"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items17"),
            resources.GetString("comboBoxEditSplitWindowHeight.Properties.Items18")});
            this.comboBoxEditSplitWindowHeight.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSplitWindowHeight.StyleController = this.layoutControlMain;
            this.comboBoxEditSplitWindowHeight.EditValueChanged += new System.EventHandler(this.comboBoxEditSplitWindowHeight_EditValueChanged);
            // 
            // comboBoxEditSplitWindowWidth
            // 
            resources.ApplyResources(this.comboBoxEditSplitWindowWidth, "comboBoxEditSplitWindowWidth");
            this.comboBoxEditSplitWindowWidth.MenuManager = this.barManagerConfigure;
            this.comboBoxEditSplitWindowWidth.Name = "comboBoxEditSplitWindowWidth";
            this.comboBoxEditSplitWindowWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSplitWindowWidth.Properties.Buttons"))))});
            this.comboBoxEditSplitWindowWidth.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items1"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items2"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items3"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items4"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items5"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items6"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items7"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items8"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items9"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items10"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items11"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items12"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items13"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items14"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items15"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items16"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items17"),
            resources.GetString("comboBoxEditSplitWindowWidth.Properties.Items18")});
            this.comboBoxEditSplitWindowWidth.Properties.MaxLength = 2;
            this.comboBoxEditSplitWindowWidth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSplitWindowWidth.StyleController = this.layoutControlMain;
            this.comboBoxEditSplitWindowWidth.EditValueChanged += new System.EventHandler(this.comboBoxEditSplitWindowWidth_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupSplitWindow});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(402, 105);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 71);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(392, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupSplitWindow
            // 
            this.layoutControlGroupSplitWindow.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSplitWindowWidth,
            this.layoutControlItemSplitWindowHeight,
            this.layoutControlItem1});
            this.layoutControlGroupSplitWindow.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSplitWindow.Name = "layoutControlGroupSplitWindow";
            this.layoutControlGroupSplitWindow.Size = new System.Drawing.Size(392, 71);
            resources.ApplyResources(this.layoutControlGroupSplitWindow, "layoutControlGroupSplitWindow");
            // 
            // layoutControlItemSplitWindowWidth
            // 
            this.layoutControlItemSplitWindowWidth.Control = this.comboBoxEditSplitWindowWidth;
            this.layoutControlItemSplitWindowWidth.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItemSplitWindowWidth.Name = "layoutControlItemSplitWindowWidth";
            this.layoutControlItemSplitWindowWidth.Size = new System.Drawing.Size(190, 22);
            resources.ApplyResources(this.layoutControlItemSplitWindowWidth, "layoutControlItemSplitWindowWidth");
            this.layoutControlItemSplitWindowWidth.TextSize = new System.Drawing.Size(53, 14);
            // 
            // layoutControlItemSplitWindowHeight
            // 
            this.layoutControlItemSplitWindowHeight.Control = this.comboBoxEditSplitWindowHeight;
            this.layoutControlItemSplitWindowHeight.Location = new System.Drawing.Point(190, 22);
            this.layoutControlItemSplitWindowHeight.Name = "layoutControlItemSplitWindowHeight";
            this.layoutControlItemSplitWindowHeight.Size = new System.Drawing.Size(190, 22);
            resources.ApplyResources(this.layoutControlItemSplitWindowHeight, "layoutControlItemSplitWindowHeight");
            this.layoutControlItemSplitWindowHeight.TextSize = new System.Drawing.Size(53, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.imageComboBoxEditScreen;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 22);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(53, 14);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // FormConfigureKey
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FormConfigureKey.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfigureKey";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfigureKey_FormClosing);
            this.Load += new System.EventHandler(this.FormConfigureKey_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConfigureKey_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerConfigure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSplitWindowHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSplitWindowWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSplitWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplitWindowWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplitWindowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
