namespace RenveDor.Data
{
    partial class FormRecordKeyItem
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlKeys;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionInputType;

        private DevExpress.XtraBars.BarManager barManagerItem;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit textEditCaption;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Module.InputKeyScanEdit keyScanEditShortKey;
        private DevExpress.XtraBars.Bar barItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDown;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShortKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCaption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.CheckEdit checkEditViewLock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemViewLock;
        private DevExpress.XtraEditors.CheckEdit checkEditStartHangulMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartHangulMode;
        private DevExpress.XtraEditors.CheckEdit checkEditStartCapsLock;
        private DevExpress.XtraEditors.CheckEdit checkEditStartNumLock;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKeyAtStartup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartNumLock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartCapsLock;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditAppendText;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAppendKeyText;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAppendKeboardIn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemModify;
        private DevExpress.XtraBars.BarSubItem barSubItemNew;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecordKeyItem));
            imageListBoxControlKeys = new DevExpress.XtraEditors.ImageListBoxControl();
            svgImageCollectionInputType = new DevExpress.Utils.SvgImageCollection(components);
            barManagerItem = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            barItem = new DevExpress.XtraBars.Bar();
            barButtonItemUp = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDown = new DevExpress.XtraBars.BarButtonItem();
            barSubItemNew = new DevExpress.XtraBars.BarSubItem();
            barButtonItemAppendKeyText = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAppendKeboardIn = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemModify = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControlItem = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            repositoryItemMemoExEditAppendText = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            textEditCaption = new DevExpress.XtraEditors.TextEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            keyScanEditShortKey = new Module.InputKeyScanEdit();
            checkEditViewLock = new DevExpress.XtraEditors.CheckEdit();
            checkEditStartHangulMode = new DevExpress.XtraEditors.CheckEdit();
            checkEditStartCapsLock = new DevExpress.XtraEditors.CheckEdit();
            checkEditStartNumLock = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemShortKey = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemCaption = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItemViewLock = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupKeyAtStartup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemStartNumLock = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemStartCapsLock = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemStartHangulMode = new DevExpress.XtraLayout.LayoutControlItem();
            dxErrorProviderItem = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)imageListBoxControlKeys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollectionInputType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManagerItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoExEditAppendText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCaption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)keyScanEditShortKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditViewLock.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStartHangulMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStartCapsLock.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStartNumLock.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemShortKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCaption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemViewLock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupKeyAtStartup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartNumLock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartCapsLock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartHangulMode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderItem).BeginInit();
            SuspendLayout();
            // 
            // imageListBoxControlKeys
            // 
            resources.ApplyResources(imageListBoxControlKeys, "imageListBoxControlKeys");
            imageListBoxControlKeys.ImageIndexMember = "ImageIndex";
            imageListBoxControlKeys.ImageList = svgImageCollectionInputType;
            imageListBoxControlKeys.ItemAutoHeight = true;
            imageListBoxControlKeys.Name = "imageListBoxControlKeys";
            imageListBoxControlKeys.MouseDoubleClick += imageListBoxControlKeys_MouseDoubleClick;
            // 
            // svgImageCollectionInputType
            // 
            svgImageCollectionInputType.Add("textthatcontains", "image://svgimages/spreadsheet/textthatcontains.svg");
            svgImageCollectionInputType.Add("electronics_keyboard", "image://svgimages/icon builder/electronics_keyboard.svg");
            // 
            // barManagerItem
            // 
            barManagerItem.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3, barItem });
            barManagerItem.DockControls.Add(barDockControlTop);
            barManagerItem.DockControls.Add(barDockControlBottom);
            barManagerItem.DockControls.Add(barDockControlLeft);
            barManagerItem.DockControls.Add(barDockControlRight);
            barManagerItem.DockControls.Add(standaloneBarDockControlItem);
            barManagerItem.Form = this;
            barManagerItem.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemSave, barButtonItemUp, barButtonItemDown, barButtonItemDelete, barButtonItemAppendKeyText, barButtonItemAppendKeboardIn, barButtonItemModify, barSubItemNew });
            barManagerItem.MaxItemId = 15;
            barManagerItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoExEditAppendText });
            barManagerItem.StatusBar = bar3;
            // 
            // bar3
            // 
            resources.ApplyResources(bar3, "bar3");
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSave) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(barButtonItemSave, "barButtonItemSave");
            barButtonItemSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemSave.Id = 0;
            barButtonItemSave.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemSave.ImageOptions.Image");
            barButtonItemSave.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemSave.ImageOptions.LargeImage");
            barButtonItemSave.Name = "barButtonItemSave";
            barButtonItemSave.ItemClick += barButtonItemSave_ItemClick;
            // 
            // barItem
            // 
            resources.ApplyResources(barItem, "barItem");
            barItem.BarName = "Custom 3";
            barItem.DockCol = 0;
            barItem.DockRow = 0;
            barItem.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barItem.FloatLocation = new System.Drawing.Point(484, 487);
            barItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemUp), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDown), new DevExpress.XtraBars.LinkPersistInfo(barSubItemNew), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemModify), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDelete, true) });
            barItem.OptionsBar.DrawBorder = false;
            barItem.OptionsBar.UseWholeRow = true;
            barItem.StandaloneBarDockControl = standaloneBarDockControlItem;
            // 
            // barButtonItemUp
            // 
            resources.ApplyResources(barButtonItemUp, "barButtonItemUp");
            barButtonItemUp.Enabled = false;
            barButtonItemUp.Id = 1;
            barButtonItemUp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemUp.ImageOptions.Image");
            barButtonItemUp.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemUp.ImageOptions.LargeImage");
            barButtonItemUp.Name = "barButtonItemUp";
            barButtonItemUp.ItemClick += barButtonItemUp_ItemClick;
            // 
            // barButtonItemDown
            // 
            resources.ApplyResources(barButtonItemDown, "barButtonItemDown");
            barButtonItemDown.Enabled = false;
            barButtonItemDown.Id = 2;
            barButtonItemDown.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemDown.ImageOptions.Image");
            barButtonItemDown.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemDown.ImageOptions.LargeImage");
            barButtonItemDown.Name = "barButtonItemDown";
            barButtonItemDown.ItemClick += barButtonItemDown_ItemClick;
            // 
            // barSubItemNew
            // 
            resources.ApplyResources(barSubItemNew, "barSubItemNew");
            barSubItemNew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barSubItemNew.Id = 14;
            barSubItemNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItemNew.ImageOptions.SvgImage");
            barSubItemNew.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAppendKeyText), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAppendKeboardIn) });
            barSubItemNew.Name = "barSubItemNew";
            barSubItemNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barButtonItemAppendKeyText
            // 
            resources.ApplyResources(barButtonItemAppendKeyText, "barButtonItemAppendKeyText");
            barButtonItemAppendKeyText.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemAppendKeyText.Id = 11;
            barButtonItemAppendKeyText.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAppendKeyText.ImageOptions.SvgImage");
            barButtonItemAppendKeyText.Name = "barButtonItemAppendKeyText";
            barButtonItemAppendKeyText.ItemClick += barButtonItemAppendKeyText_ItemClick;
            // 
            // barButtonItemAppendKeboardIn
            // 
            resources.ApplyResources(barButtonItemAppendKeboardIn, "barButtonItemAppendKeboardIn");
            barButtonItemAppendKeboardIn.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemAppendKeboardIn.Id = 12;
            barButtonItemAppendKeboardIn.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAppendKeboardIn.ImageOptions.SvgImage");
            barButtonItemAppendKeboardIn.Name = "barButtonItemAppendKeboardIn";
            barButtonItemAppendKeboardIn.ItemClick += barButtonItemAppendKeyIn_ItemClick;
            // 
            // barButtonItemModify
            // 
            resources.ApplyResources(barButtonItemModify, "barButtonItemModify");
            barButtonItemModify.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemModify.Enabled = false;
            barButtonItemModify.Id = 13;
            barButtonItemModify.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemModify.ImageOptions.SvgImage");
            barButtonItemModify.Name = "barButtonItemModify";
            barButtonItemModify.ItemClick += barButtonItemModify_ItemClick;
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemDelete.Enabled = false;
            barButtonItemDelete.Id = 3;
            barButtonItemDelete.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemDelete.ImageOptions.Image");
            barButtonItemDelete.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemDelete.ImageOptions.LargeImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ItemClick += barButtonItemDelete_ItemClick;
            // 
            // standaloneBarDockControlItem
            // 
            resources.ApplyResources(standaloneBarDockControlItem, "standaloneBarDockControlItem");
            standaloneBarDockControlItem.CausesValidation = false;
            standaloneBarDockControlItem.Manager = barManagerItem;
            standaloneBarDockControlItem.Name = "standaloneBarDockControlItem";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Manager = barManagerItem;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Manager = barManagerItem;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Manager = barManagerItem;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Manager = barManagerItem;
            // 
            // repositoryItemMemoExEditAppendText
            // 
            resources.ApplyResources(repositoryItemMemoExEditAppendText, "repositoryItemMemoExEditAppendText");
            repositoryItemMemoExEditAppendText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemMemoExEditAppendText.Buttons"))) });
            repositoryItemMemoExEditAppendText.ContextImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("repositoryItemMemoExEditAppendText.ContextImageOptions.SvgImage");
            repositoryItemMemoExEditAppendText.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            repositoryItemMemoExEditAppendText.Name = "repositoryItemMemoExEditAppendText";
            repositoryItemMemoExEditAppendText.ShowIcon = false;
            // 
            // textEditCaption
            // 
            resources.ApplyResources(textEditCaption, "textEditCaption");
            textEditCaption.MenuManager = barManagerItem;
            textEditCaption.Name = "textEditCaption";
            textEditCaption.StyleController = layoutControl1;
            textEditCaption.EditValueChanged += textEditCaption_EditValueChanged;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(keyScanEditShortKey);
            layoutControl1.Controls.Add(textEditCaption);
            layoutControl1.Controls.Add(checkEditViewLock);
            layoutControl1.Controls.Add(checkEditStartHangulMode);
            layoutControl1.Controls.Add(checkEditStartCapsLock);
            layoutControl1.Controls.Add(checkEditStartNumLock);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(690, 53, 650, 400);
            layoutControl1.Root = Root;
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(imageListBoxControlKeys);
            panelControl1.Controls.Add(standaloneBarDockControlItem);
            panelControl1.Name = "panelControl1";
            // 
            // keyScanEditShortKey
            // 
            resources.ApplyResources(keyScanEditShortKey, "keyScanEditShortKey");
            keyScanEditShortKey.MenuManager = barManagerItem;
            keyScanEditShortKey.Name = "keyScanEditShortKey";
            keyScanEditShortKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("keyScanEditShortKey.Properties.Buttons"))) });
            keyScanEditShortKey.Properties.NullText = resources.GetString("keyScanEditShortKey.Properties.NullText");
            keyScanEditShortKey.StyleController = layoutControl1;
            keyScanEditShortKey.EditValueChanging += keyScanEditShortKey_EditValueChanging;
            // 
            // checkEditViewLock
            // 
            resources.ApplyResources(checkEditViewLock, "checkEditViewLock");
            checkEditViewLock.MenuManager = barManagerItem;
            checkEditViewLock.Name = "checkEditViewLock";
            checkEditViewLock.Properties.Caption = resources.GetString("checkEditViewLock.Properties.Caption");
            checkEditViewLock.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEditViewLock.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.DimGray;
            checkEditViewLock.Properties.ImageOptions.SvgImageChecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("checkEditViewLock.Properties.ImageOptions.SvgImageChecked");
            checkEditViewLock.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            checkEditViewLock.Properties.ImageOptions.SvgImageUnchecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("checkEditViewLock.Properties.ImageOptions.SvgImageUnchecked");
            checkEditViewLock.StyleController = layoutControl1;
            checkEditViewLock.EditValueChanging += checkEditViewLock_EditValueChanging;
            // 
            // checkEditStartHangulMode
            // 
            resources.ApplyResources(checkEditStartHangulMode, "checkEditStartHangulMode");
            checkEditStartHangulMode.MenuManager = barManagerItem;
            checkEditStartHangulMode.Name = "checkEditStartHangulMode";
            checkEditStartHangulMode.Properties.Caption = resources.GetString("checkEditStartHangulMode.Properties.Caption");
            checkEditStartHangulMode.StyleController = layoutControl1;
            // 
            // checkEditStartCapsLock
            // 
            resources.ApplyResources(checkEditStartCapsLock, "checkEditStartCapsLock");
            checkEditStartCapsLock.MenuManager = barManagerItem;
            checkEditStartCapsLock.Name = "checkEditStartCapsLock";
            checkEditStartCapsLock.Properties.Caption = resources.GetString("checkEditStartCapsLock.Properties.Caption");
            checkEditStartCapsLock.StyleController = layoutControl1;
            // 
            // checkEditStartNumLock
            // 
            resources.ApplyResources(checkEditStartNumLock, "checkEditStartNumLock");
            checkEditStartNumLock.MenuManager = barManagerItem;
            checkEditStartNumLock.Name = "checkEditStartNumLock";
            checkEditStartNumLock.Properties.Caption = resources.GetString("checkEditStartNumLock.Properties.Caption");
            checkEditStartNumLock.StyleController = layoutControl1;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(Root, "Root");
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemShortKey, layoutControlItemCaption, layoutControlItem3, simpleSeparator1, layoutControlItemViewLock, layoutControlGroupKeyAtStartup });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(290, 447);
            Root.TextVisible = false;
            // 
            // layoutControlItemShortKey
            // 
            layoutControlItemShortKey.Control = keyScanEditShortKey;
            resources.ApplyResources(layoutControlItemShortKey, "layoutControlItemShortKey");
            layoutControlItemShortKey.Location = new System.Drawing.Point(0, 22);
            layoutControlItemShortKey.Name = "layoutControlItemShortKey";
            layoutControlItemShortKey.Size = new System.Drawing.Size(280, 22);
            layoutControlItemShortKey.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItemCaption
            // 
            layoutControlItemCaption.Control = textEditCaption;
            resources.ApplyResources(layoutControlItemCaption, "layoutControlItemCaption");
            layoutControlItemCaption.Location = new System.Drawing.Point(0, 0);
            layoutControlItemCaption.Name = "layoutControlItemCaption";
            layoutControlItemCaption.Size = new System.Drawing.Size(280, 22);
            layoutControlItemCaption.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = panelControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 113);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(280, 322);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new System.Drawing.Point(0, 435);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(280, 2);
            // 
            // layoutControlItemViewLock
            // 
            layoutControlItemViewLock.Control = checkEditViewLock;
            layoutControlItemViewLock.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(layoutControlItemViewLock, "layoutControlItemViewLock");
            layoutControlItemViewLock.Location = new System.Drawing.Point(0, 91);
            layoutControlItemViewLock.Name = "layoutControlItemViewLock";
            layoutControlItemViewLock.Size = new System.Drawing.Size(280, 22);
            layoutControlItemViewLock.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemViewLock.TextVisible = false;
            // 
            // layoutControlGroupKeyAtStartup
            // 
            layoutControlGroupKeyAtStartup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemStartNumLock, layoutControlItemStartCapsLock, layoutControlItemStartHangulMode });
            layoutControlGroupKeyAtStartup.Location = new System.Drawing.Point(0, 44);
            layoutControlGroupKeyAtStartup.Name = "layoutControlGroupKeyAtStartup";
            layoutControlGroupKeyAtStartup.Size = new System.Drawing.Size(280, 47);
            resources.ApplyResources(layoutControlGroupKeyAtStartup, "layoutControlGroupKeyAtStartup");
            // 
            // layoutControlItemStartNumLock
            // 
            layoutControlItemStartNumLock.Control = checkEditStartNumLock;
            layoutControlItemStartNumLock.Location = new System.Drawing.Point(90, 0);
            layoutControlItemStartNumLock.Name = "layoutControlItemStartNumLock";
            layoutControlItemStartNumLock.Size = new System.Drawing.Size(90, 21);
            resources.ApplyResources(layoutControlItemStartNumLock, "layoutControlItemStartNumLock");
            layoutControlItemStartNumLock.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemStartNumLock.TextVisible = false;
            // 
            // layoutControlItemStartCapsLock
            // 
            layoutControlItemStartCapsLock.Control = checkEditStartCapsLock;
            layoutControlItemStartCapsLock.Location = new System.Drawing.Point(0, 0);
            layoutControlItemStartCapsLock.Name = "layoutControlItemStartCapsLock";
            layoutControlItemStartCapsLock.Size = new System.Drawing.Size(90, 21);
            resources.ApplyResources(layoutControlItemStartCapsLock, "layoutControlItemStartCapsLock");
            layoutControlItemStartCapsLock.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemStartCapsLock.TextVisible = false;
            // 
            // layoutControlItemStartHangulMode
            // 
            layoutControlItemStartHangulMode.Control = checkEditStartHangulMode;
            layoutControlItemStartHangulMode.Location = new System.Drawing.Point(180, 0);
            layoutControlItemStartHangulMode.Name = "layoutControlItemStartHangulMode";
            layoutControlItemStartHangulMode.Size = new System.Drawing.Size(88, 21);
            resources.ApplyResources(layoutControlItemStartHangulMode, "layoutControlItemStartHangulMode");
            layoutControlItemStartHangulMode.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemStartHangulMode.TextVisible = false;
            // 
            // dxErrorProviderItem
            // 
            dxErrorProviderItem.ContainerControl = this;
            // 
            // FormRecordKeyItem
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FormRecordKeyItem.IconOptions.SvgImage");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormRecordKeyItem";
            TopMost = true;
            Load += FormNewKeyInItem_Load;
            KeyDown += FormRecordItem_KeyDown;
            ((System.ComponentModel.ISupportInitialize)imageListBoxControlKeys).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollectionInputType).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManagerItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoExEditAppendText).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCaption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)keyScanEditShortKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditViewLock.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStartHangulMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStartCapsLock.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStartNumLock.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemShortKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCaption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemViewLock).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupKeyAtStartup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartNumLock).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartCapsLock).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartHangulMode).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProviderItem).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
