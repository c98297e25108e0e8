using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace RenveDor
{
    partial class FormChooseShortKey
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChooseShortKey));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlItems = new DevExpress.XtraEditors.PanelControl();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageComboBoxIsText = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgImageCollectionIsText = new DevExpress.Utils.SvgImageCollection(this.components);
            this.colCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxUnlimited = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgImageCollectionRepeat = new DevExpress.Utils.SvgImageCollection(this.components);
            this.colHoldWindow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHoldWindow = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgImageCollectionHoldWindow = new DevExpress.Utils.SvgImageCollection(this.components);
            this.colIsLock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxIsLock = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgImageCollectionIsLock = new DevExpress.Utils.SvgImageCollection(this.components);
            this.barManagerItems = new DevExpress.XtraBars.BarManager(this.components);
            this.barItems = new DevExpress.XtraBars.Bar();
            this.barButtonItemNewItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowHotKey = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemTopMost = new DevExpress.XtraBars.BarCheckItem();
            this.standaloneBarDockControlItems = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barButtonItemRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExecute = new DevExpress.XtraBars.BarButtonItem();
            this.barItemsBottom = new DevExpress.XtraBars.Bar();
            this.barButtonItemItemFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemItemUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemItemDown = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemItemLast = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControlItemsBottom = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.spinEditRepeat = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditUnlimited = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHoldWindow = new DevExpress.XtraEditors.CheckEdit();
            this.timeSpanEditAfterEnterKey = new DevExpress.XtraEditors.TimeSpanEdit();
            this.timeSpanEditAfterTabKey = new DevExpress.XtraEditors.TimeSpanEdit();
            this.timeSpanEditBetweenChars = new DevExpress.XtraEditors.TimeSpanEdit();
            this.timeSpanEditBetweenItems = new DevExpress.XtraEditors.TimeSpanEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRepeatNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHoldWindow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUnlimited = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDelayTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTimeBetweenItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollectionItemType = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenuItem = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dxErrorProviderItem = new DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlItems)).BeginInit();
            this.panelControlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxIsText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionIsText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHoldWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionHoldWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxIsLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionIsLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRepeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnlimited.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoldWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditAfterEnterKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditAfterTabKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditBetweenChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditBetweenItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoldWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeBetweenItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControlItems);
            this.layoutControl1.Controls.Add(this.spinEditRepeat);
            this.layoutControl1.Controls.Add(this.checkEditUnlimited);
            this.layoutControl1.Controls.Add(this.checkEditHoldWindow);
            this.layoutControl1.Controls.Add(this.timeSpanEditAfterEnterKey);
            this.layoutControl1.Controls.Add(this.timeSpanEditAfterTabKey);
            this.layoutControl1.Controls.Add(this.timeSpanEditBetweenChars);
            this.layoutControl1.Controls.Add(this.timeSpanEditBetweenItems);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(828, 554, 650, 400);
            this.layoutControl1.Root = this.Root;
            // 
            // panelControlItems
            // 
            this.panelControlItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlItems.Controls.Add(this.gridControlItems);
            this.panelControlItems.Controls.Add(this.standaloneBarDockControlItemsBottom);
            this.panelControlItems.Controls.Add(this.standaloneBarDockControlItems);
            resources.ApplyResources(this.panelControlItems, "panelControlItems");
            this.panelControlItems.Name = "panelControlItems";
            // 
            // gridControlItems
            // 
            resources.ApplyResources(this.gridControlItems, "gridControlItems");
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.MenuManager = this.barManagerItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxUnlimited,
            this.repositoryItemImageComboBoxIsText,
            this.repositoryItemImageComboBoxIsLock,
            this.repositoryItemImageComboBoxHoldWindow});
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            this.gridControlItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControlItems_MouseDoubleClick);
            this.gridControlItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControlItems_MouseDown);
            // 
            // gridViewItems
            // 
            this.gridViewItems.Appearance.Preview.ForeColor = System.Drawing.Color.Yellow;
            this.gridViewItems.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewItems.Appearance.Preview.Options.UseTextOptions = true;
            this.gridViewItems.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridViewItems.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewItems.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsLock,
            this.colCaption,
            this.colUnlimited,
            this.colHoldWindow});
            this.gridViewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewItems.OptionsDetail.ShowDetailTabs = false;
            this.gridViewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewItems.OptionsView.ShowColumnHeaders = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            this.gridViewItems.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItems.OptionsView.ShowIndicator = false;
            this.gridViewItems.OptionsView.ShowPreview = true;
            this.gridViewItems.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItems.PreviewFieldName = "ShortKey";
            this.gridViewItems.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewItems_FocusedRowObjectChanged);
            this.gridViewItems.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewItems_MouseUp);
            // 
            // repositoryItemImageComboBoxIsText
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxIsText, "repositoryItemImageComboBoxIsText");
            this.repositoryItemImageComboBoxIsText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxIsText.Buttons"))))});
            this.repositoryItemImageComboBoxIsText.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxIsText.Items"), resources.GetObject("repositoryItemImageComboBoxIsText.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxIsText.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxIsText.Items3"), resources.GetObject("repositoryItemImageComboBoxIsText.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxIsText.Items5"))))});
            this.repositoryItemImageComboBoxIsText.Name = "repositoryItemImageComboBoxIsText";
            this.repositoryItemImageComboBoxIsText.SmallImages = this.svgImageCollectionIsText;
            this.svgImageCollectionIsText.Add("textbox", "image://svgimages/dashboards/textbox.svg");
            this.svgImageCollectionIsText.Add("electronics_keyboard", "image://svgimages/icon builder/electronics_keyboard.svg");
            // 
            // colCaption
            // 
            resources.ApplyResources(this.colCaption, "colCaption");
            this.colCaption.FieldName = "Caption";
            this.colCaption.MinWidth = 18;
            this.colCaption.Name = "colCaption";
            this.colCaption.OptionsColumn.AllowEdit = false;
            this.colCaption.OptionsColumn.AllowMove = false;
            this.colCaption.OptionsColumn.ReadOnly = true;
            // 
            // colUnlimited
            // 
            resources.ApplyResources(this.colUnlimited, "colUnlimited");
            this.colUnlimited.ColumnEdit = this.repositoryItemImageComboBoxUnlimited;
            this.colUnlimited.FieldName = "Repeat";
            this.colUnlimited.MinWidth = 19;
            this.colUnlimited.Name = "colUnlimited";
            this.colUnlimited.OptionsColumn.AllowEdit = false;
            this.colUnlimited.OptionsColumn.AllowFocus = false;
            this.colUnlimited.OptionsColumn.AllowIncrementalSearch = false;
            this.colUnlimited.OptionsColumn.AllowMove = false;
            this.colUnlimited.OptionsColumn.AllowSize = false;
            this.colUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUnlimited.OptionsColumn.FixedWidth = true;
            this.colUnlimited.OptionsColumn.ReadOnly = true;
            this.colUnlimited.OptionsColumn.ShowCaption = false;
            this.colUnlimited.OptionsColumn.TabStop = false;
            this.colUnlimited.UnboundExpression = "Iif(Repeat == 0, 0, -1)";
            this.colUnlimited.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // repositoryItemImageComboBoxUnlimited
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxUnlimited, "repositoryItemImageComboBoxUnlimited");
            this.repositoryItemImageComboBoxUnlimited.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxUnlimited.Buttons"))))});
            this.repositoryItemImageComboBoxUnlimited.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxUnlimited.Items"), resources.GetObject("repositoryItemImageComboBoxUnlimited.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxUnlimited.Items2"))))});
            this.repositoryItemImageComboBoxUnlimited.Name = "repositoryItemImageComboBoxUnlimited";
            this.repositoryItemImageComboBoxUnlimited.SmallImages = this.svgImageCollectionRepeat;
            this.svgImageCollectionRepeat.Add("unlimited", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionRepeat.unlimited"))));
            // 
            // colHoldWindow
            // 
            resources.ApplyResources(this.colHoldWindow, "colHoldWindow");
            this.colHoldWindow.ColumnEdit = this.repositoryItemImageComboBoxHoldWindow;
            this.colHoldWindow.FieldName = "HoldWindow";
            this.colHoldWindow.MinWidth = 19;
            this.colHoldWindow.Name = "colHoldWindow";
            this.colHoldWindow.OptionsColumn.AllowEdit = false;
            this.colHoldWindow.OptionsColumn.AllowFocus = false;
            this.colHoldWindow.OptionsColumn.AllowIncrementalSearch = false;
            this.colHoldWindow.OptionsColumn.AllowMove = false;
            this.colHoldWindow.OptionsColumn.AllowSize = false;
            this.colHoldWindow.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHoldWindow.OptionsColumn.FixedWidth = true;
            this.colHoldWindow.OptionsColumn.ReadOnly = true;
            this.colHoldWindow.OptionsColumn.ShowCaption = false;
            this.colHoldWindow.OptionsColumn.TabStop = false;
            // 
            // repositoryItemImageComboBoxHoldWindow
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxHoldWindow, "repositoryItemImageComboBoxHoldWindow");
            this.repositoryItemImageComboBoxHoldWindow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxHoldWindow.Buttons"))))});
            this.repositoryItemImageComboBoxHoldWindow.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxHoldWindow.Items"), resources.GetObject("repositoryItemImageComboBoxHoldWindow.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxHoldWindow.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxHoldWindow.Items3"), resources.GetObject("repositoryItemImageComboBoxHoldWindow.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxHoldWindow.Items5"))))});
            this.repositoryItemImageComboBoxHoldWindow.Name = "repositoryItemImageComboBoxHoldWindow";
            this.repositoryItemImageComboBoxHoldWindow.SmallImages = this.svgImageCollectionHoldWindow;
            this.svgImageCollectionHoldWindow.Add("window_lock", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionHoldWindow.window_lock"))));
            // 
            // colIsLock
            // 
            resources.ApplyResources(this.colIsLock, "colIsLock");
            this.colIsLock.ColumnEdit = this.repositoryItemImageComboBoxIsLock;
            this.colIsLock.FieldName = "IsLockView";
            this.colIsLock.MinWidth = 19;
            this.colIsLock.Name = "colIsLock";
            this.colIsLock.OptionsColumn.AllowEdit = false;
            this.colIsLock.OptionsColumn.AllowFocus = false;
            this.colIsLock.OptionsColumn.AllowIncrementalSearch = false;
            this.colIsLock.OptionsColumn.AllowMove = false;
            this.colIsLock.OptionsColumn.AllowSize = false;
            this.colIsLock.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsLock.OptionsColumn.FixedWidth = true;
            this.colIsLock.OptionsColumn.ReadOnly = true;
            this.colIsLock.OptionsColumn.ShowCaption = false;
            this.colIsLock.OptionsColumn.TabStop = false;
            // 
            // repositoryItemImageComboBoxIsLock
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxIsLock, "repositoryItemImageComboBoxIsLock");
            this.repositoryItemImageComboBoxIsLock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxIsLock.Buttons"))))});
            this.repositoryItemImageComboBoxIsLock.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxIsLock.Items"), resources.GetObject("repositoryItemImageComboBoxIsLock.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxIsLock.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxIsLock.Items3"), resources.GetObject("repositoryItemImageComboBoxIsLock.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxIsLock.Items5"))))});
            this.repositoryItemImageComboBoxIsLock.Name = "repositoryItemImageComboBoxIsLock";
            this.repositoryItemImageComboBoxIsLock.SmallImages = this.svgImageCollectionIsLock;
            this.svgImageCollectionIsLock.Add("private", "image://svgimages/scheduling/private.svg");
            // 
            // barManagerItems
            // 
            this.barManagerItems.AllowCustomization = false;
            this.barManagerItems.AllowQuickCustomization = false;
            this.barManagerItems.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barItems,
            this.barStatus,
            this.barItemsBottom});
            this.barManagerItems.DockControls.Add(this.barDockControlTop);
            this.barManagerItems.DockControls.Add(this.barDockControlBottom);
            this.barManagerItems.DockControls.Add(this.barDockControlLeft);
            this.barManagerItems.DockControls.Add(this.barDockControlRight);
            this.barManagerItems.DockControls.Add(this.standaloneBarDockControlItems);
            this.barManagerItems.DockControls.Add(this.standaloneBarDockControlItemsBottom);
            this.barManagerItems.Form = this;
            this.barManagerItems.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemItemUp,
            this.barButtonItemItemDown,
            this.barButtonItemEditItem,
            this.barButtonItemNewItem,
            this.barButtonItemDeleteItem,
            this.barButtonItemItemFirst,
            this.barButtonItemItemLast,
            this.barButtonItemExecute,
            this.barButtonItemShowHotKey,
            this.barCheckItemTopMost,
            this.barButtonItemRecord});
            this.barManagerItems.MainMenu = this.barItems;
            this.barManagerItems.MaxItemId = 15;
            // 
            // barItems
            // 
            this.barItems.BarName = "Main menu";
            this.barItems.DockCol = 0;
            this.barItems.DockRow = 0;
            this.barItems.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barItems.FloatLocation = new System.Drawing.Point(460, 421);
            this.barItems.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowHotKey),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTopMost)});
            this.barItems.OptionsBar.DrawBorder = false;
            this.barItems.OptionsBar.DrawDragBorder = false;
            this.barItems.OptionsBar.MultiLine = true;
            this.barItems.OptionsBar.UseWholeRow = true;
            this.barItems.StandaloneBarDockControl = this.standaloneBarDockControlItems;
            resources.ApplyResources(this.barItems, "barItems");
            // 
            // barButtonItemNewItem
            // 
            resources.ApplyResources(this.barButtonItemNewItem, "barButtonItemNewItem");
            this.barButtonItemNewItem.Id = 3;
            this.barButtonItemNewItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNewItem.ImageOptions.SvgImage")));
            this.barButtonItemNewItem.Name = "barButtonItemNewItem";
            this.barButtonItemNewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewItem_ItemClick);
            // 
            // barButtonItemEditItem
            // 
            resources.ApplyResources(this.barButtonItemEditItem, "barButtonItemEditItem");
            this.barButtonItemEditItem.Id = 2;
            this.barButtonItemEditItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditItem.ImageOptions.SvgImage")));
            this.barButtonItemEditItem.Name = "barButtonItemEditItem";
            this.barButtonItemEditItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditItem_ItemClick);
            // 
            // barButtonItemDeleteItem
            // 
            resources.ApplyResources(this.barButtonItemDeleteItem, "barButtonItemDeleteItem");
            this.barButtonItemDeleteItem.Id = 4;
            this.barButtonItemDeleteItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteItem.ImageOptions.SvgImage")));
            this.barButtonItemDeleteItem.Name = "barButtonItemDeleteItem";
            this.barButtonItemDeleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteItem_ItemClick);
            // 
            // barButtonItemShowHotKey
            // 
            this.barButtonItemShowHotKey.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemShowHotKey.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemShowHotKey, "barButtonItemShowHotKey");
            this.barButtonItemShowHotKey.Down = true;
            this.barButtonItemShowHotKey.Id = 11;
            this.barButtonItemShowHotKey.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowHotKey.ImageOptions.Image")));
            this.barButtonItemShowHotKey.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowHotKey.ImageOptions.LargeImage")));
            this.barButtonItemShowHotKey.Name = "barButtonItemShowHotKey";
            this.barButtonItemShowHotKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowHotKey_ItemClick);
            // 
            // barCheckItemTopMost
            // 
            this.barCheckItemTopMost.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barCheckItemTopMost, "barCheckItemTopMost");
            this.barCheckItemTopMost.Id = 13;
            this.barCheckItemTopMost.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemTopMost.ImageOptions.SvgImage")));
            this.barCheckItemTopMost.Name = "barCheckItemTopMost";
            this.barCheckItemTopMost.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemTopMost_CheckedChanged);
            // 
            // standaloneBarDockControlItems
            // 
            this.standaloneBarDockControlItems.CausesValidation = false;
            resources.ApplyResources(this.standaloneBarDockControlItems, "standaloneBarDockControlItems");
            this.standaloneBarDockControlItems.Manager = this.barManagerItems;
            this.standaloneBarDockControlItems.Name = "standaloneBarDockControlItems";
            // 
            // barStatus
            // 
            this.barStatus.BarName = "status";
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.FloatLocation = new System.Drawing.Point(450, 583);
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecute)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DisableClose = true;
            this.barStatus.OptionsBar.DisableCustomization = true;
            this.barStatus.OptionsBar.DrawBorder = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barStatus, "barStatus");
            // 
            // barButtonItemRecord
            // 
            resources.ApplyResources(this.barButtonItemRecord, "barButtonItemRecord");
            this.barButtonItemRecord.Id = 14;
            this.barButtonItemRecord.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRecord.ImageOptions.SvgImage")));
            this.barButtonItemRecord.Name = "barButtonItemRecord";
            this.barButtonItemRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecord_ItemClick);
            // 
            // barButtonItemExecute
            // 
            this.barButtonItemExecute.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barButtonItemExecute, "barButtonItemExecute");
            this.barButtonItemExecute.Id = 9;
            this.barButtonItemExecute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExecute.ImageOptions.SvgImage")));
            this.barButtonItemExecute.Name = "barButtonItemExecute";
            this.barButtonItemExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecute_ItemClick);
            // 
            // barItemsBottom
            // 
            this.barItemsBottom.BarName = "Custom 3";
            this.barItemsBottom.DockCol = 0;
            this.barItemsBottom.DockRow = 0;
            this.barItemsBottom.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barItemsBottom.FloatLocation = new System.Drawing.Point(464, 324);
            this.barItemsBottom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemLast)});
            this.barItemsBottom.OptionsBar.AllowQuickCustomization = false;
            this.barItemsBottom.OptionsBar.DisableClose = true;
            this.barItemsBottom.OptionsBar.DisableCustomization = true;
            this.barItemsBottom.OptionsBar.DrawBorder = false;
            this.barItemsBottom.OptionsBar.DrawDragBorder = false;
            this.barItemsBottom.OptionsBar.UseWholeRow = true;
            this.barItemsBottom.StandaloneBarDockControl = this.standaloneBarDockControlItemsBottom;
            resources.ApplyResources(this.barItemsBottom, "barItemsBottom");
            // 
            // barButtonItemItemFirst
            // 
            resources.ApplyResources(this.barButtonItemItemFirst, "barButtonItemItemFirst");
            this.barButtonItemItemFirst.Id = 6;
            this.barButtonItemItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemItemFirst.ImageOptions.SvgImage")));
            this.barButtonItemItemFirst.Name = "barButtonItemItemFirst";
            this.barButtonItemItemFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemItemFirst_ItemClick);
            // 
            // barButtonItemItemUp
            // 
            resources.ApplyResources(this.barButtonItemItemUp, "barButtonItemItemUp");
            this.barButtonItemItemUp.Id = 0;
            this.barButtonItemItemUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemItemUp.ImageOptions.SvgImage")));
            this.barButtonItemItemUp.Name = "barButtonItemItemUp";
            this.barButtonItemItemUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemItemUp_ItemClick);
            // 
            // barButtonItemItemDown
            // 
            resources.ApplyResources(this.barButtonItemItemDown, "barButtonItemItemDown");
            this.barButtonItemItemDown.Id = 1;
            this.barButtonItemItemDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemItemDown.ImageOptions.SvgImage")));
            this.barButtonItemItemDown.Name = "barButtonItemItemDown";
            this.barButtonItemItemDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemItemDown_ItemClick);
            // 
            // barButtonItemItemLast
            // 
            resources.ApplyResources(this.barButtonItemItemLast, "barButtonItemItemLast");
            this.barButtonItemItemLast.Id = 7;
            this.barButtonItemItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemItemLast.ImageOptions.SvgImage")));
            this.barButtonItemItemLast.Name = "barButtonItemItemLast";
            this.barButtonItemItemLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemItemLast_ItemClick);
            // 
            // standaloneBarDockControlItemsBottom
            // 
            this.standaloneBarDockControlItemsBottom.CausesValidation = false;
            resources.ApplyResources(this.standaloneBarDockControlItemsBottom, "standaloneBarDockControlItemsBottom");
            this.standaloneBarDockControlItemsBottom.Manager = this.barManagerItems;
            this.standaloneBarDockControlItemsBottom.Name = "standaloneBarDockControlItemsBottom";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerItems;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerItems;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerItems;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerItems;
            // 
            // spinEditRepeat
            // 
            resources.ApplyResources(this.spinEditRepeat, "spinEditRepeat");
            this.spinEditRepeat.Name = "spinEditRepeat";
            this.spinEditRepeat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditRepeat.Properties.Buttons"))))});
            this.spinEditRepeat.Properties.IsFloatValue = false;
            this.spinEditRepeat.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditRepeat.Properties.MaxLength = 10;
            this.spinEditRepeat.StyleController = this.layoutControl1;
            this.spinEditRepeat.ValueChanged += new System.EventHandler(this.spinEditRepeat_ValueChanged);
            this.spinEditRepeat.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditRepeat_EditValueChanging);
            // 
            // checkEditUnlimited
            // 
            resources.ApplyResources(this.checkEditUnlimited, "checkEditUnlimited");
            this.checkEditUnlimited.Name = "checkEditUnlimited";
            this.checkEditUnlimited.Properties.Caption = resources.GetString("checkEditUnlimited.Properties.Caption");
            this.checkEditUnlimited.Properties.CheckBoxOptions.Style = ((DevExpress.XtraEditors.Controls.CheckBoxStyle)(3));
            this.checkEditUnlimited.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.DimGray;
            this.checkEditUnlimited.Properties.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("checkEditUnlimited.Properties.ImageOptions.SvgImageChecked")));
            this.checkEditUnlimited.Properties.ImageOptions.SvgImageColorizationMode = ((DevExpress.Utils.SvgImageColorizationMode)(2));
            this.checkEditUnlimited.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.checkEditUnlimited.Properties.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("checkEditUnlimited.Properties.ImageOptions.SvgImageUnchecked")));
            this.checkEditUnlimited.StyleController = this.layoutControl1;
            this.checkEditUnlimited.CheckedChanged += new System.EventHandler(this.checkEditUnlimited_CheckedChanged);
            // 
            // checkEditHoldWindow
            // 
            resources.ApplyResources(this.checkEditHoldWindow, "checkEditHoldWindow");
            this.checkEditHoldWindow.Name = "checkEditHoldWindow";
            this.checkEditHoldWindow.Properties.Caption = resources.GetString("checkEditHoldWindow.Properties.Caption");
            this.checkEditHoldWindow.Properties.CheckBoxOptions.Style = ((DevExpress.XtraEditors.Controls.CheckBoxStyle)(3));
            this.checkEditHoldWindow.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.DimGray;
            this.checkEditHoldWindow.Properties.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("checkEditHoldWindow.Properties.ImageOptions.SvgImageChecked")));
            this.checkEditHoldWindow.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.checkEditHoldWindow.Properties.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("checkEditHoldWindow.Properties.ImageOptions.SvgImageUnchecked")));
            this.checkEditHoldWindow.StyleController = this.layoutControl1;
            this.checkEditHoldWindow.CheckedChanged += new System.EventHandler(this.checkEditHoldWindow_CheckedChanged);
            // 
            // timeSpanEditAfterEnterKey
            // 
            resources.ApplyResources(this.timeSpanEditAfterEnterKey, "timeSpanEditAfterEnterKey");
            this.timeSpanEditAfterEnterKey.MenuManager = this.barManagerItems;
            this.timeSpanEditAfterEnterKey.Name = "timeSpanEditAfterEnterKey";
            this.timeSpanEditAfterEnterKey.Properties.BeepOnError = ((bool)(resources.GetObject("timeSpanEditAfterEnterKey.Properties.BeepOnError")));
            this.timeSpanEditAfterEnterKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeSpanEditAfterEnterKey.Properties.Buttons"))))});
            this.timeSpanEditAfterEnterKey.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.TimeSpanMaskManager));
            this.timeSpanEditAfterEnterKey.Properties.MaskSettings.Set("mask", "hh:mm:ss.ff");
            this.timeSpanEditAfterEnterKey.Properties.MaskSettings.Set("defaultPart", ((DevExpress.Data.Mask.TimeSpanMaskPart)(4)));
            this.timeSpanEditAfterEnterKey.Properties.MinValue = System.TimeSpan.Parse("00:00:00");
            this.timeSpanEditAfterEnterKey.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.timeSpanEditAfterEnterKey.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeSpanEditAfterEnterKey.Properties.UseMaskAsDisplayFormat")));
            this.timeSpanEditAfterEnterKey.StyleController = this.layoutControl1;
            this.timeSpanEditAfterEnterKey.EditValueChanged += new System.EventHandler(this.timeBetweenEditEnterKey_EditValueChanged);
            // 
            // timeSpanEditAfterTabKey
            // 
            resources.ApplyResources(this.timeSpanEditAfterTabKey, "timeSpanEditAfterTabKey");
            this.timeSpanEditAfterTabKey.MenuManager = this.barManagerItems;
            this.timeSpanEditAfterTabKey.Name = "timeSpanEditAfterTabKey";
            this.timeSpanEditAfterTabKey.Properties.BeepOnError = ((bool)(resources.GetObject("timeSpanEditAfterTabKey.Properties.BeepOnError")));
            this.timeSpanEditAfterTabKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeSpanEditAfterTabKey.Properties.Buttons"))))});
            this.timeSpanEditAfterTabKey.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.TimeSpanMaskManager));
            this.timeSpanEditAfterTabKey.Properties.MaskSettings.Set("mask", "hh:mm:ss.ff");
            this.timeSpanEditAfterTabKey.Properties.MinValue = System.TimeSpan.Parse("00:00:00");
            this.timeSpanEditAfterTabKey.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.timeSpanEditAfterTabKey.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeSpanEditAfterTabKey.Properties.UseMaskAsDisplayFormat")));
            this.timeSpanEditAfterTabKey.StyleController = this.layoutControl1;
            this.timeSpanEditAfterTabKey.EditValueChanged += new System.EventHandler(this.timeBetweenEditTabKey_EditValueChanged);
            // 
            // timeSpanEditBetweenChars
            // 
            resources.ApplyResources(this.timeSpanEditBetweenChars, "timeSpanEditBetweenChars");
            this.timeSpanEditBetweenChars.MenuManager = this.barManagerItems;
            this.timeSpanEditBetweenChars.Name = "timeSpanEditBetweenChars";
            this.timeSpanEditBetweenChars.Properties.BeepOnError = ((bool)(resources.GetObject("timeSpanEditBetweenChars.Properties.BeepOnError")));
            this.timeSpanEditBetweenChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeSpanEditBetweenChars.Properties.Buttons"))))});
            this.timeSpanEditBetweenChars.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.TimeSpanMaskManager));
            this.timeSpanEditBetweenChars.Properties.MaskSettings.Set("mask", "hh:mm:ss.ff");
            this.timeSpanEditBetweenChars.Properties.MinValue = System.TimeSpan.Parse("00:00:00");
            this.timeSpanEditBetweenChars.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.timeSpanEditBetweenChars.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeSpanEditBetweenChars.Properties.UseMaskAsDisplayFormat")));
            this.timeSpanEditBetweenChars.StyleController = this.layoutControl1;
            this.timeSpanEditBetweenChars.EditValueChanged += new System.EventHandler(this.timeBetweenEditChars_EditValueChanged);
            // 
            // timeSpanEditBetweenItems
            // 
            resources.ApplyResources(this.timeSpanEditBetweenItems, "timeSpanEditBetweenItems");
            this.timeSpanEditBetweenItems.Name = "timeSpanEditBetweenItems";
            this.timeSpanEditBetweenItems.Properties.BeepOnError = ((bool)(resources.GetObject("timeSpanEditBetweenItems.Properties.BeepOnError")));
            this.timeSpanEditBetweenItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeSpanEditBetweenItems.Properties.Buttons"))))});
            this.timeSpanEditBetweenItems.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.TimeSpanMaskManager));
            this.timeSpanEditBetweenItems.Properties.MaskSettings.Set("mask", "hh:mm:ss.ff");
            this.timeSpanEditBetweenItems.Properties.MinValue = System.TimeSpan.Parse("00:00:00");
            this.timeSpanEditBetweenItems.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.timeSpanEditBetweenItems.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeSpanEditBetweenItems.Properties.UseMaskAsDisplayFormat")));
            this.timeSpanEditBetweenItems.StyleController = this.layoutControl1;
            this.timeSpanEditBetweenItems.EditValueChanged += new System.EventHandler(this.spinEditTimeBetween_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1,
            this.layoutControlItem1,
            this.layoutControlItemRepeatNumber,
            this.layoutControlItemHoldWindow,
            this.layoutControlItemUnlimited,
            this.layoutControlGroupDelayTime});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(290, 449);
            this.Root.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 273);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(280, 8);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControlItems;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(280, 273);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemRepeatNumber
            // 
            this.layoutControlItemRepeatNumber.Control = this.spinEditRepeat;
            this.layoutControlItemRepeatNumber.Location = new System.Drawing.Point(0, 281);
            this.layoutControlItemRepeatNumber.Name = "layoutControlItemRepeatNumber";
            this.layoutControlItemRepeatNumber.Size = new System.Drawing.Size(196, 22);
            resources.ApplyResources(this.layoutControlItemRepeatNumber, "layoutControlItemRepeatNumber");
            this.layoutControlItemRepeatNumber.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemHoldWindow
            // 
            this.layoutControlItemHoldWindow.Control = this.checkEditHoldWindow;
            this.layoutControlItemHoldWindow.Location = new System.Drawing.Point(0, 417);
            this.layoutControlItemHoldWindow.Name = "layoutControlItemHoldWindow";
            this.layoutControlItemHoldWindow.Size = new System.Drawing.Size(280, 22);
            resources.ApplyResources(this.layoutControlItemHoldWindow, "layoutControlItemHoldWindow");
            this.layoutControlItemHoldWindow.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHoldWindow.TextVisible = false;
            // 
            // layoutControlItemUnlimited
            // 
            this.layoutControlItemUnlimited.Control = this.checkEditUnlimited;
            this.layoutControlItemUnlimited.Location = new System.Drawing.Point(196, 281);
            this.layoutControlItemUnlimited.Name = "layoutControlItemUnlimited";
            this.layoutControlItemUnlimited.Size = new System.Drawing.Size(84, 22);
            this.layoutControlItemUnlimited.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            resources.ApplyResources(this.layoutControlItemUnlimited, "layoutControlItemUnlimited");
            this.layoutControlItemUnlimited.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUnlimited.TextVisible = false;
            // 
            // layoutControlGroupDelayTime
            // 
            this.layoutControlGroupDelayTime.ExpandButtonVisible = true;
            this.layoutControlGroupDelayTime.ExpandOnDoubleClick = true;
            this.layoutControlGroupDelayTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTimeBetweenItems,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroupDelayTime.Location = new System.Drawing.Point(0, 303);
            this.layoutControlGroupDelayTime.Name = "layoutControlGroupDelayTime";
            this.layoutControlGroupDelayTime.Size = new System.Drawing.Size(280, 114);
            resources.ApplyResources(this.layoutControlGroupDelayTime, "layoutControlGroupDelayTime");
            // 
            // layoutControlItemTimeBetweenItems
            // 
            this.layoutControlItemTimeBetweenItems.Control = this.timeSpanEditBetweenItems;
            resources.ApplyResources(this.layoutControlItemTimeBetweenItems, "layoutControlItemTimeBetweenItems");
            this.layoutControlItemTimeBetweenItems.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTimeBetweenItems.Name = "layoutControlItemTimeBetweenItems";
            this.layoutControlItemTimeBetweenItems.Size = new System.Drawing.Size(268, 22);
            this.layoutControlItemTimeBetweenItems.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.timeSpanEditBetweenChars;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(268, 22);
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.timeSpanEditAfterTabKey;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(268, 22);
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.timeSpanEditAfterEnterKey;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(268, 22);
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextSize = new System.Drawing.Size(96, 13);
            // 
            // imageCollectionItemType
            // 
            this.imageCollectionItemType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionItemType.ImageStream")));
            this.imageCollectionItemType.Images.SetKeyName(0, "Lock16x16.png");
            this.imageCollectionItemType.Images.SetKeyName(1, "textbox_16x16.png");
            this.imageCollectionItemType.Images.SetKeyName(2, "record_16x16.png");
            // 
            // popupMenuItem
            // 
            this.popupMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemFirst, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemItemLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteItem)});
            this.popupMenuItem.Manager = this.barManagerItems;
            this.popupMenuItem.Name = "popupMenuItem";
            // 
            // dxErrorProvider
            // 
            this.dxErrorProviderItem.ContainerControl = this;
            // 
            // FormChooseShortKey
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FormChooseShortKey.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChooseShortKey";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChooseShortKey_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlItems)).EndInit();
            this.panelControlItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxIsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionIsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHoldWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionHoldWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxIsLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionIsLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRepeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnlimited.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoldWindow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditAfterEnterKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditAfterTabKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditBetweenChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanEditBetweenItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoldWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeBetweenItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinEditRepeat;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit checkEditUnlimited;
        private DevExpress.XtraEditors.CheckEdit checkEditHoldWindow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHoldWindow;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.Utils.ImageCollection imageCollectionItemType;
        private DXErrorProvider dxErrorProviderItem;
        private DevExpress.XtraEditors.PanelControl panelControlItems;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarManager barManagerItems;
        private DevExpress.XtraBars.Bar barItems;
        private DevExpress.XtraBars.BarButtonItem barButtonItemItemUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemItemDown;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemItemFirst;
        private DevExpress.XtraBars.BarButtonItem barButtonItemItemLast;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRepeatNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnlimited;
        private DevExpress.XtraBars.PopupMenu popupMenuItem;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn colCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colUnlimited;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxUnlimited;

        private DevExpress.Utils.SvgImageCollection svgImageCollectionRepeat;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLock;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionIsText;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionIsLock;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxIsText;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionHoldWindow;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxIsLock;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldWindow;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHoldWindow;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecute;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTimeBetweenItems;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDelayTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TimeSpanEdit timeSpanEditAfterEnterKey;
        private DevExpress.XtraEditors.TimeSpanEdit timeSpanEditAfterTabKey;
        private DevExpress.XtraEditors.TimeSpanEdit timeSpanEditBetweenChars;
        private DevExpress.XtraEditors.TimeSpanEdit timeSpanEditBetweenItems;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlItemsBottom;
        private DevExpress.XtraBars.Bar barItemsBottom;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowHotKey;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTopMost;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecord;
    }
}
