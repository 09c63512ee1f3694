using AppServer.BaseForm;
using Data.VO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using FDM;
using WinControls;
using Data;

namespace AccountsProj.Orders
{
    public partial class frmOrderProperty : AppFormBase
    {      


private void InitializeComponent()
{
    components = new System.ComponentModel.Container();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderProperty));
    tsOrderProperty = new WinControls.WinToolStripItm(components);
    tabOrderProperty = new DevExpress.XtraTab.XtraTabControl();
    tabGeneral = new DevExpress.XtraTab.XtraTabPage();
    cbCostCenterMain = new WinControls.WinCheckedComboBoxEdit();
    cbNotAllowedExceedingQuantity = new WinControls.WinLookUpEdit();
    cbCostCenterCompulsory = new WinControls.WinLookUpEdit();
    cbCostCenterReadKind = new WinControls.WinLookUpEdit();
    cbRequestType = new WinControls.WinLookUpEdit();
    cbPricePolicy = new WinControls.WinLookUpEdit();
    cbStoreFrom = new WinControls.WinLookUpEdit();
    cbCurrency = new WinControls.WinLookUpEdit();
    cbType = new WinControls.WinLookUpEdit();
    cbKind = new WinControls.WinLookUpEdit();
    stbUserFollowup = new WinControls.WinButtonEdit();
    stbInvoiceProperty = new WinControls.WinButtonEdit();
    stbUser = new WinControls.WinButtonEdit();
    stbBranch = new WinControls.WinButtonEdit();
    stbCostCenter = new WinControls.WinButtonEdit();
    cbAutoFollowup = new WinControls.WinCheckBox();
    luCompleteType = new WinControls.WinLookUpEdit();
    cbShowCostCenterInHeader = new WinControls.WinCheckBox();
    pictureEdit = new DevExpress.XtraEditors.PictureEdit();
    tbNote = new WinControls.WinTextBox(components);
    tbEnglishName = new WinControls.WinTextBox(components);
    tbLocalName = new WinControls.WinTextBox(components);
    tbBookNumber = new WinControls.WinTextBox(components);
    tbFormWidth = new WinControls.WinTextBox(components);
    tbCode = new WinControls.WinTextBox(components);
    tbSpecialNumber = new WinControls.WinTextBox(components);
    tbFormHeight = new WinControls.WinTextBox(components);
    tabAccounts = new DevExpress.XtraTab.XtraTabPage();
    stbAccountClient = new WinControls.WinButtonEdit();
    tabGrid = new DevExpress.XtraTab.XtraTabPage();
    gcGridFields = new DevExpress.XtraGrid.GridControl();
    gvGridFields = new DevExpress.XtraGrid.Views.Grid.GridView();
    btnDown = new WinControls.WinButton();
    btnUp = new WinControls.WinButton();
    tabOption2 = new DevExpress.XtraTab.XtraTabPage();
    cbIsRepresentativeMandatory = new WinControls.WinCheckBox();
    cbIsApprovalMandatory = new WinControls.WinCheckBox();
    cbIsBranchMandatory = new WinControls.WinCheckBox();
    cbIsProfitCalculationAmount = new WinControls.WinCheckBox();
    tbItemPriceFraction = new WinControls.WinTextBox(components);
    cbIsDiscountInclusiveTax = new WinControls.WinCheckBox();
    tbApprovalAmount = new WinControls.WinTextBox(components);
    tbQuantityFraction = new WinControls.WinTextBox(components);
    cbItemPriceRound = new WinControls.WinCheckBox();
    cbQuantityRound = new WinControls.WinCheckBox();
    cbPrintAfterSaveOnly = new WinControls.WinCheckBox();
    cbCloseAfterSaving = new WinControls.WinCheckBox();
    cbPrintAfterSave = new WinControls.WinCheckBox();
    TabTouch = new DevExpress.XtraTab.XtraTabPage();
    cbRemoveRowKind = new WinControls.WinLookUpEdit();
    cbIsTouchScreen = new WinControls.WinCheckBox();
    tbItemTileWidth = new WinControls.WinTextBox(components);
    tbItemTileHeight = new WinControls.WinTextBox(components);
    tbGroupTileWidth = new WinControls.WinTextBox(components);
    tbGroupTileHeight = new WinControls.WinTextBox(components);
    cbIsFullScreen = new WinControls.WinCheckBox();
    cbIsPlayingSound = new WinControls.WinCheckBox();
    cbIsLayoutLocked = new WinControls.WinCheckBox();
    tabUsers = new DevExpress.XtraTab.XtraTabPage();
    btnUserDelete = new DevExpress.XtraEditors.SimpleButton();
    btnUserAdd = new DevExpress.XtraEditors.SimpleButton();
    gcUsers = new DevExpress.XtraGrid.GridControl();
    gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
    tabItemGroup = new DevExpress.XtraTab.XtraTabPage();
    tvGroup = new DevExpress.XtraTreeList.TreeList();
    TabControls = new DevExpress.XtraTab.XtraTabPage();
    tabDefaultValues = new DevExpress.XtraTab.XtraTabPage();
    gcOrderDefaultValue = new DevExpress.XtraGrid.GridControl();
    gvOrderDefaultValue = new DevExpress.XtraGrid.Views.Grid.GridView();
    cbRepPasswordRequest = new WinControls.WinCheckBox();
    ((System.ComponentModel.ISupportInitialize)this.tabOrderProperty).BeginInit();
    this.tabOrderProperty.SuspendLayout();
    this.tabGeneral.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.CheckedComboBoxEdit)cbCostCenterMain).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbNotAllowedExceedingQuantity).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbCostCenterCompulsory).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbCostCenterReadKind).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbRequestType).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbPricePolicy).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbStoreFrom).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbCurrency).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbType).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbKind).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbUserFollowup).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbInvoiceProperty).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbUser).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbBranch).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbCostCenter).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)luCompleteType).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.pictureEdit.Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbNote).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbEnglishName).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbLocalName).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbBookNumber).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbFormWidth).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbCode).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbSpecialNumber).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbFormHeight).Properties).BeginInit();
    this.tabAccounts.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbAccountClient).Properties).BeginInit();
    this.tabGrid.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.gcGridFields).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.gvGridFields).BeginInit();
    this.tabOption2.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbItemPriceFraction).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbApprovalAmount).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbQuantityFraction).Properties).BeginInit();
    this.TabTouch.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbRemoveRowKind).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbItemTileWidth).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbItemTileHeight).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbGroupTileWidth).Properties).BeginInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbGroupTileHeight).Properties).BeginInit();
    this.tabUsers.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.gcUsers).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.gvUsers).BeginInit();
    this.tabItemGroup.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.tvGroup).BeginInit();
    this.tabDefaultValues.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.gcOrderDefaultValue).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.gvOrderDefaultValue).BeginInit();
    this.SuspendLayout();
    // 
    // tsOrderProperty
    // 
    this.tsOrderProperty.Location = new System.Drawing.Point(0, 0);
    this.tsOrderProperty.Name = "tsOrderProperty";
    this.tsOrderProperty.Size = new System.Drawing.Size(748, 38);
    this.tsOrderProperty.TabIndex = 0;
    this.tsOrderProperty.tb_KeyDown = null;
    this.tsOrderProperty.Text = "winToolStripItm1";
    this.tsOrderProperty.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOrderProperty_ItemClicked);
    // 
    // tabOrderProperty
    // 
    this.tabOrderProperty.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tabOrderProperty.Location = new System.Drawing.Point(0, 38);
    this.tabOrderProperty.Name = "tabOrderProperty";
    this.tabOrderProperty.SelectedTabPage = this.tabGeneral;
    this.tabOrderProperty.Size = new System.Drawing.Size(748, 405);
    this.tabOrderProperty.TabIndex = 394;
    this.tabOrderProperty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabAccounts,
            this.tabGrid,
            this.tabOption2,
            this.TabTouch,
            this.tabUsers,
            this.tabItemGroup,
            this.TabControls,
            this.tabDefaultValues});
    this.tabOrderProperty.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabOrderProperty_SelectedPageChanged);
    // 
    // tabGeneral
    // 
    this.tabGeneral.Controls.Add(this.cbCostCenterMain);
    this.tabGeneral.Controls.Add(this.cbNotAllowedExceedingQuantity);
    this.tabGeneral.Controls.Add(this.cbCostCenterCompulsory);
    this.tabGeneral.Controls.Add(this.cbCostCenterReadKind);
    this.tabGeneral.Controls.Add(this.cbRequestType);
    this.tabGeneral.Controls.Add(this.cbPricePolicy);
    this.tabGeneral.Controls.Add(this.cbStoreFrom);
    this.tabGeneral.Controls.Add(this.cbCurrency);
    this.tabGeneral.Controls.Add(this.cbType);
    this.tabGeneral.Controls.Add(this.cbKind);
    this.tabGeneral.Controls.Add(this.stbUserFollowup);
    this.tabGeneral.Controls.Add(this.stbInvoiceProperty);
    this.tabGeneral.Controls.Add(this.stbUser);
    this.tabGeneral.Controls.Add(this.stbBranch);
    this.tabGeneral.Controls.Add(this.stbCostCenter);
    this.tabGeneral.Controls.Add(this.cbAutoFollowup);
    this.tabGeneral.Controls.Add(this.luCompleteType);
    this.tabGeneral.Controls.Add(this.cbShowCostCenterInHeader);
    this.tabGeneral.Controls.Add(this.pictureEdit);
    this.tabGeneral.Controls.Add(this.tbNote);
    this.tabGeneral.Controls.Add(this.tbEnglishName);
    this.tabGeneral.Controls.Add(this.tbLocalName);
    this.tabGeneral.Controls.Add(this.tbBookNumber);
    this.tabGeneral.Controls.Add(this.tbFormWidth);
    this.tabGeneral.Controls.Add(this.tbCode);
    this.tabGeneral.Controls.Add(this.tbSpecialNumber);
    this.tabGeneral.Controls.Add(this.tbFormHeight);
    this.tabGeneral.Name = "tabGeneral";
    this.tabGeneral.Size = new System.Drawing.Size(746, 377);
    this.tabGeneral.Text = "General";
    // 
    // cbCostCenterMain
    // 
    this.cbCostCenterMain.Label = "Cost Center Main";
    this.cbCostCenterMain.LabelArabic = "مركز التكلفة";
    this.cbCostCenterMain.Location = new System.Drawing.Point(387, 221);
    this.cbCostCenterMain.Name = "cbCostCenterMain";
    this.cbCostCenterMain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbCostCenterMain.Size = new System.Drawing.Size(165, 20);
    this.cbCostCenterMain.TabIndex = 2517;
    // 
    // cbNotAllowedExceedingQuantity
    // 
    this.cbNotAllowedExceedingQuantity.EnableTextEntry = false;
    this.cbNotAllowedExceedingQuantity.IsFinancialYear = false;
    this.cbNotAllowedExceedingQuantity.IsTaxPeriod = false;
    this.cbNotAllowedExceedingQuantity.Label = "Quantity exceeded";
    this.cbNotAllowedExceedingQuantity.LabelArabic = "تجاوز الكمية";
    this.cbNotAllowedExceedingQuantity.Location = new System.Drawing.Point(106, 300);
    this.cbNotAllowedExceedingQuantity.Name = "cbNotAllowedExceedingQuantity";
    this.cbNotAllowedExceedingQuantity.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbNotAllowedExceedingQuantity.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbNotAllowedExceedingQuantity.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbNotAllowedExceedingQuantity.Properties.Appearance.Options.UseBorderColor = true;
    this.cbNotAllowedExceedingQuantity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbNotAllowedExceedingQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbNotAllowedExceedingQuantity.SelectItemTrigger = false;
    this.cbNotAllowedExceedingQuantity.ShowUnselectedItem = false;
    this.cbNotAllowedExceedingQuantity.Size = new System.Drawing.Size(167, 20);
    this.cbNotAllowedExceedingQuantity.TabIndex = 2491;
    // 
    // cbCostCenterCompulsory
    // 
    this.cbCostCenterCompulsory.EnableTextEntry = false;
    this.cbCostCenterCompulsory.IsFinancialYear = false;
    this.cbCostCenterCompulsory.IsTaxPeriod = false;
    this.cbCostCenterCompulsory.Label = "CC Compulsory";
    this.cbCostCenterCompulsory.LabelArabic = "مركز الكلفة إلزامي";
    this.cbCostCenterCompulsory.Location = new System.Drawing.Point(387, 167);
    this.cbCostCenterCompulsory.Name = "cbCostCenterCompulsory";
    this.cbCostCenterCompulsory.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbCostCenterCompulsory.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbCostCenterCompulsory.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbCostCenterCompulsory.Properties.Appearance.Options.UseBorderColor = true;
    this.cbCostCenterCompulsory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbCostCenterCompulsory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbCostCenterCompulsory.SelectItemTrigger = false;
    this.cbCostCenterCompulsory.ShowUnselectedItem = false;
    this.cbCostCenterCompulsory.Size = new System.Drawing.Size(165, 20);
    this.cbCostCenterCompulsory.TabIndex = 2466;
    // 
    // cbCostCenterReadKind
    // 
    this.cbCostCenterReadKind.EnableTextEntry = false;
    this.cbCostCenterReadKind.IsFinancialYear = false;
    this.cbCostCenterReadKind.IsTaxPeriod = false;
    this.cbCostCenterReadKind.Label = "Read From";
    this.cbCostCenterReadKind.LabelArabic = "قرأه من";
    this.cbCostCenterReadKind.Location = new System.Drawing.Point(387, 247);
    this.cbCostCenterReadKind.Name = "cbCostCenterReadKind";
    this.cbCostCenterReadKind.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbCostCenterReadKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbCostCenterReadKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbCostCenterReadKind.Properties.Appearance.Options.UseBorderColor = true;
    this.cbCostCenterReadKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbCostCenterReadKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbCostCenterReadKind.SelectItemTrigger = false;
    this.cbCostCenterReadKind.ShowUnselectedItem = false;
    this.cbCostCenterReadKind.Size = new System.Drawing.Size(165, 20);
    this.cbCostCenterReadKind.TabIndex = 670;
    // 
    // cbRequestType
    // 
    this.cbRequestType.EnableTextEntry = false;
    this.cbRequestType.IsFinancialYear = false;
    this.cbRequestType.IsTaxPeriod = false;
    this.cbRequestType.Label = "Request Type";
    this.cbRequestType.LabelArabic = "نوع الطلب";
    this.cbRequestType.Location = new System.Drawing.Point(106, 247);
    this.cbRequestType.Name = "cbRequestType";
    this.cbRequestType.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbRequestType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbRequestType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbRequestType.Properties.Appearance.Options.UseBorderColor = true;
    this.cbRequestType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbRequestType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbRequestType.SelectItemTrigger = false;
    this.cbRequestType.ShowUnselectedItem = false;
    this.cbRequestType.Size = new System.Drawing.Size(165, 20);
    this.cbRequestType.TabIndex = 669;
    this.cbRequestType.EditValueChanged += new System.EventHandler(this.cbRequestType_SelectedIndexChanged);
    // 
    // cbPricePolicy
    // 
    this.cbPricePolicy.EnableTextEntry = false;
    this.cbPricePolicy.IsFinancialYear = false;
    this.cbPricePolicy.IsTaxPeriod = false;
    this.cbPricePolicy.Label = "Sale Policy";
    this.cbPricePolicy.LabelArabic = "سياسة المبيع";
    this.cbPricePolicy.Location = new System.Drawing.Point(106, 221);
    this.cbPricePolicy.Name = "cbPricePolicy";
    this.cbPricePolicy.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbPricePolicy.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbPricePolicy.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbPricePolicy.Properties.Appearance.Options.UseBorderColor = true;
    this.cbPricePolicy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbPricePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbPricePolicy.SelectItemTrigger = false;
    this.cbPricePolicy.ShowUnselectedItem = false;
    this.cbPricePolicy.Size = new System.Drawing.Size(165, 20);
    this.cbPricePolicy.TabIndex = 668;
    // 
    // cbStoreFrom
    // 
    this.cbStoreFrom.EnableTextEntry = false;
    this.cbStoreFrom.IsFinancialYear = false;
    this.cbStoreFrom.IsTaxPeriod = false;
    this.cbStoreFrom.Label = "Store";
    this.cbStoreFrom.LabelArabic = "مستودع";
    this.cbStoreFrom.Location = new System.Drawing.Point(106, 194);
    this.cbStoreFrom.Name = "cbStoreFrom";
    this.cbStoreFrom.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbStoreFrom.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbStoreFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbStoreFrom.Properties.Appearance.Options.UseBorderColor = true;
    this.cbStoreFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbStoreFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbStoreFrom.SelectItemTrigger = false;
    this.cbStoreFrom.ShowUnselectedItem = false;
    this.cbStoreFrom.Size = new System.Drawing.Size(165, 20);
    this.cbStoreFrom.TabIndex = 667;
    // 
    // cbCurrency
    // 
    this.cbCurrency.EnableTextEntry = false;
    this.cbCurrency.IsFinancialYear = false;
    this.cbCurrency.IsTaxPeriod = false;
    this.cbCurrency.Label = "Currency";
    this.cbCurrency.LabelArabic = "العملة";
    this.cbCurrency.Location = new System.Drawing.Point(387, 89);
    this.cbCurrency.Name = "cbCurrency";
    this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
    this.cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbCurrency.SelectItemTrigger = false;
    this.cbCurrency.ShowUnselectedItem = false;
    this.cbCurrency.Size = new System.Drawing.Size(165, 20);
    this.cbCurrency.TabIndex = 666;
    // 
    // cbType
    // 
    this.cbType.EnableTextEntry = false;
    this.cbType.IsFinancialYear = false;
    this.cbType.IsTaxPeriod = false;
    this.cbType.Label = "Type";
    this.cbType.LabelArabic = "النوع";
    this.cbType.Location = new System.Drawing.Point(387, 63);
    this.cbType.Name = "cbType";
    this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbType.Properties.Appearance.Options.UseBorderColor = true;
    this.cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbType.SelectItemTrigger = false;
    this.cbType.ShowUnselectedItem = false;
    this.cbType.Size = new System.Drawing.Size(165, 20);
    this.cbType.TabIndex = 665;
    // 
    // cbKind
    // 
    this.cbKind.EnableTextEntry = false;
    this.cbKind.IsFinancialYear = false;
    this.cbKind.IsTaxPeriod = false;
    this.cbKind.Label = "Kind";
    this.cbKind.LabelArabic = "الصنف";
    this.cbKind.Location = new System.Drawing.Point(106, 63);
    this.cbKind.Name = "cbKind";
    this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbKind.Properties.Appearance.Options.UseBorderColor = true;
    this.cbKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbKind.SelectItemTrigger = false;
    this.cbKind.ShowUnselectedItem = false;
    this.cbKind.Size = new System.Drawing.Size(165, 20);
    this.cbKind.TabIndex = 664;
    // 
    // stbUserFollowup
    // 
    this.stbUserFollowup.Label = "To User";
    this.stbUserFollowup.LabelArabic = "ترسل الى";
    this.stbUserFollowup.Location = new System.Drawing.Point(387, 326);
    this.stbUserFollowup.Name = "stbUserFollowup";
    this.stbUserFollowup.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.stbUserFollowup.Properties.Appearance.Options.UseBorderColor = true;
    this.stbUserFollowup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.stbUserFollowup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
    this.stbUserFollowup.Size = new System.Drawing.Size(165, 20);
    this.stbUserFollowup.TabIndex = 640;
    // 
    // stbInvoiceProperty
    // 
    this.stbInvoiceProperty.Label = "Invoice";
    this.stbInvoiceProperty.LabelArabic = "فاتورة";
    this.stbInvoiceProperty.Location = new System.Drawing.Point(387, 274);
    this.stbInvoiceProperty.Name = "stbInvoiceProperty";
    this.stbInvoiceProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.stbInvoiceProperty.Properties.Appearance.Options.UseBorderColor = true;
    this.stbInvoiceProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.stbInvoiceProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
    this.stbInvoiceProperty.Size = new System.Drawing.Size(165, 20);
    this.stbInvoiceProperty.TabIndex = 615;
    this.stbInvoiceProperty.SelectClick += new System.EventHandler(this.stbInvoiceProperty_SelectClick);
    // 
    // stbUser
    // 
    this.stbUser.Label = "User";
    this.stbUser.LabelArabic = "المستخدم";
    this.stbUser.Location = new System.Drawing.Point(387, 141);
    this.stbUser.Name = "stbUser";
    this.stbUser.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.stbUser.Properties.Appearance.Options.UseBorderColor = true;
    this.stbUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.stbUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
    this.stbUser.Size = new System.Drawing.Size(165, 20);
    this.stbUser.TabIndex = 589;
    this.stbUser.SelectClick += new System.EventHandler(this.stbUser_SelectClick);
    // 
    // stbBranch
    // 
    this.stbBranch.Label = "Branch";
    this.stbBranch.LabelArabic = "الفرع";
    this.stbBranch.Location = new System.Drawing.Point(106, 115);
    this.stbBranch.Name = "stbBranch";
    this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
    this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
    this.stbBranch.Size = new System.Drawing.Size(165, 20);
    this.stbBranch.TabIndex = 562;
    this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
    // 
    // stbCostCenter
    // 
    this.stbCostCenter.Label = "Cost C Compulsory";
    this.stbCostCenter.LabelArabic = "مركز الكلفة";
    this.stbCostCenter.Location = new System.Drawing.Point(387, 115);
    this.stbCostCenter.Name = "stbCostCenter";
    this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
    this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
    this.stbCostCenter.Size = new System.Drawing.Size(165, 20);
    this.stbCostCenter.TabIndex = 534;
    this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
    // 
    // cbAutoFollowup
    // 
    this.cbAutoFollowup.AutoSize = true;
    this.cbAutoFollowup.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbAutoFollowup.IsLabelTop = false;
    this.cbAutoFollowup.Label = "Auto Followup";
    this.cbAutoFollowup.LabelArabic = "متابعة فوري";
    this.cbAutoFollowup.Location = new System.Drawing.Point(81, 274);
    this.cbAutoFollowup.Name = "cbAutoFollowup";
    this.cbAutoFollowup.Size = new System.Drawing.Size(15, 14);
    this.cbAutoFollowup.TabIndex = 502;
    this.cbAutoFollowup.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbAutoFollowup.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbAutoFollowup.UseVisualStyleBackColor = true;
    // 
    // luCompleteType
    // 
    this.luCompleteType.EnableTextEntry = false;
    this.luCompleteType.IsFinancialYear = false;
    this.luCompleteType.IsTaxPeriod = false;
    this.luCompleteType.Label = "Complete Type";
    this.luCompleteType.LabelArabic = "نوع الاغلاق";
    this.luCompleteType.Location = new System.Drawing.Point(387, 300);
    this.luCompleteType.Name = "luCompleteType";
    this.luCompleteType.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.luCompleteType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.luCompleteType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.luCompleteType.Properties.Appearance.Options.UseBorderColor = true;
    this.luCompleteType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.luCompleteType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.luCompleteType.SelectItemTrigger = false;
    this.luCompleteType.ShowUnselectedItem = false;
    this.luCompleteType.Size = new System.Drawing.Size(165, 20);
    this.luCompleteType.TabIndex = 476;
    // 
    // cbShowCostCenterInHeader
    // 
    this.cbShowCostCenterInHeader.AutoSize = true;
    this.cbShowCostCenterInHeader.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbShowCostCenterInHeader.IsLabelTop = false;
    this.cbShowCostCenterInHeader.Label = "Cost Center In Header";
    this.cbShowCostCenterInHeader.LabelArabic = "مركز التكلفة في رأس الصفحة";
    this.cbShowCostCenterInHeader.Location = new System.Drawing.Point(505, 197);
    this.cbShowCostCenterInHeader.Name = "cbShowCostCenterInHeader";
    this.cbShowCostCenterInHeader.Size = new System.Drawing.Size(15, 14);
    this.cbShowCostCenterInHeader.TabIndex = 342;
    this.cbShowCostCenterInHeader.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbShowCostCenterInHeader.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbShowCostCenterInHeader.UseVisualStyleBackColor = true;
    this.cbShowCostCenterInHeader.CheckedChanged += new System.EventHandler(this.cbShowCostCenterInHeader_CheckedChanged);
    // 
    // pictureEdit
    // 
    this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
    this.pictureEdit.Location = new System.Drawing.Point(687, 3);
    this.pictureEdit.Name = "pictureEdit";
    this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
    this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
    this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
    this.pictureEdit.Size = new System.Drawing.Size(56, 47);
    this.pictureEdit.TabIndex = 327;
    this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
    this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
    // 
    // tbNote
    // 
    this.tbNote.DecmailRound = 2;
    this.tbNote.DelayedTextChangedTimeout = 0;
    this.tbNote.IsDecmailRound = false;
    this.tbNote.Label = "Note";
    this.tbNote.LabelArabic = "البيان";
    this.tbNote.Location = new System.Drawing.Point(106, 352);
    this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbNote.Name = "tbNote";
    this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
    this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbNote.Size = new System.Drawing.Size(446, 20);
    this.tbNote.TabIndex = 13;
    // 
    // tbEnglishName
    // 
    this.tbEnglishName.DecmailRound = 2;
    this.tbEnglishName.DelayedTextChangedTimeout = 0;
    this.tbEnglishName.IsDecmailRound = false;
    this.tbEnglishName.Label = "English Name";
    this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
    this.tbEnglishName.Location = new System.Drawing.Point(387, 37);
    this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbEnglishName.Name = "tbEnglishName";
    this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
    this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
    this.tbEnglishName.TabIndex = 4;
    // 
    // tbLocalName
    // 
    this.tbLocalName.DecmailRound = 2;
    this.tbLocalName.DelayedTextChangedTimeout = 0;
    this.tbLocalName.IsDecmailRound = false;
    this.tbLocalName.Label = "Local Name";
    this.tbLocalName.LabelArabic = "الاسم";
    this.tbLocalName.Location = new System.Drawing.Point(106, 37);
    this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbLocalName.Name = "tbLocalName";
    this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
    this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbLocalName.Size = new System.Drawing.Size(165, 20);
    this.tbLocalName.TabIndex = 2;
    // 
    // tbBookNumber
    // 
    this.tbBookNumber.DecmailRound = 2;
    this.tbBookNumber.DelayedTextChangedTimeout = 0;
    this.tbBookNumber.IsDecmailRound = false;
    this.tbBookNumber.Label = "BookNumber";
    this.tbBookNumber.LabelArabic = "الدفتر";
    this.tbBookNumber.Location = new System.Drawing.Point(106, 89);
    this.tbBookNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbBookNumber.Name = "tbBookNumber";
    this.tbBookNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbBookNumber.Properties.Appearance.Options.UseBorderColor = true;
    this.tbBookNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbBookNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbBookNumber.Size = new System.Drawing.Size(165, 20);
    this.tbBookNumber.TabIndex = 6;
    // 
    // tbFormWidth
    // 
    this.tbFormWidth.DecmailRound = 2;
    this.tbFormWidth.DelayedTextChangedTimeout = 0;
    this.tbFormWidth.IsDecmailRound = false;
    this.tbFormWidth.Label = "Form Width";
    this.tbFormWidth.LabelArabic = "عرض النافذه";
    this.tbFormWidth.Location = new System.Drawing.Point(106, 141);
    this.tbFormWidth.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbFormWidth.Name = "tbFormWidth";
    this.tbFormWidth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbFormWidth.Properties.Appearance.Options.UseBorderColor = true;
    this.tbFormWidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbFormWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbFormWidth.Size = new System.Drawing.Size(165, 20);
    this.tbFormWidth.TabIndex = 10;
    // 
    // tbCode
    // 
    this.tbCode.DecmailRound = 2;
    this.tbCode.DelayedTextChangedTimeout = 0;
    this.tbCode.IsDecmailRound = false;
    this.tbCode.Label = "Code";
    this.tbCode.LabelArabic = "الكود";
    this.tbCode.Location = new System.Drawing.Point(106, 11);
    this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbCode.Name = "tbCode";
    this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
    this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbCode.Size = new System.Drawing.Size(165, 20);
    this.tbCode.TabIndex = 0;
    // 
    // tbSpecialNumber
    // 
    this.tbSpecialNumber.DecmailRound = 2;
    this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
    this.tbSpecialNumber.IsDecmailRound = false;
    this.tbSpecialNumber.Label = "No Start from";
    this.tbSpecialNumber.LabelArabic = "رقم البداية";
    this.tbSpecialNumber.Location = new System.Drawing.Point(387, 11);
    this.tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbSpecialNumber.Name = "tbSpecialNumber";
    this.tbSpecialNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbSpecialNumber.Properties.Appearance.Options.UseBorderColor = true;
    this.tbSpecialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbSpecialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbSpecialNumber.Size = new System.Drawing.Size(165, 20);
    this.tbSpecialNumber.TabIndex = 1;
    // 
    // tbFormHeight
    // 
    this.tbFormHeight.DecmailRound = 2;
    this.tbFormHeight.DelayedTextChangedTimeout = 0;
    this.tbFormHeight.IsDecmailRound = false;
    this.tbFormHeight.Label = "Form Height";
    this.tbFormHeight.LabelArabic = "ارتفاع النافذه";
    this.tbFormHeight.Location = new System.Drawing.Point(106, 167);
    this.tbFormHeight.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbFormHeight.Name = "tbFormHeight";
    this.tbFormHeight.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbFormHeight.Properties.Appearance.Options.UseBorderColor = true;
    this.tbFormHeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbFormHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbFormHeight.Size = new System.Drawing.Size(165, 20);
    this.tbFormHeight.TabIndex = 11;
    // 
    // tabAccounts
    // 
    this.tabAccounts.Controls.Add(this.stbAccountClient);
    this.tabAccounts.Name = "tabAccounts";
    this.tabAccounts.Size = new System.Drawing.Size(746, 377);
    this.tabAccounts.Text = "Accounts";
    // 
    // stbAccountClient
    // 
    this.stbAccountClient.Label = "Account Client";
    this.stbAccountClient.LabelArabic = "حساب الزبون";
    this.stbAccountClient.Location = new System.Drawing.Point(87, 13);
    this.stbAccountClient.Name = "stbAccountClient";
    this.stbAccountClient.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.stbAccountClient.Properties.Appearance.Options.UseBorderColor = true;
    this.stbAccountClient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.stbAccountClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
    this.stbAccountClient.Size = new System.Drawing.Size(165, 20);
    this.stbAccountClient.TabIndex = 3;
    this.stbAccountClient.SelectClick += new System.EventHandler(this.stbAccountClient_SelectClick);
    // 
    // tabGrid
    // 
    this.tabGrid.Controls.Add(this.gcGridFields);
    this.tabGrid.Controls.Add(this.btnDown);
    this.tabGrid.Controls.Add(this.btnUp);
    this.tabGrid.Name = "tabGrid";
    this.tabGrid.Size = new System.Drawing.Size(746, 377);
    this.tabGrid.Text = "Grid";
    // 
    // gcGridFields
    // 
    this.gcGridFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
    this.gcGridFields.Location = new System.Drawing.Point(0, 0);
    this.gcGridFields.MainView = this.gvGridFields;
    this.gcGridFields.Name = "gcGridFields";
    this.gcGridFields.Size = new System.Drawing.Size(695, 360);
    this.gcGridFields.TabIndex = 363;
    this.gcGridFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridFields});
    // 
    // gvGridFields
    // 
    this.gvGridFields.DetailHeight = 303;
    this.gvGridFields.GridControl = this.gcGridFields;
    this.gvGridFields.Name = "gvGridFields";
    this.gvGridFields.OptionsEditForm.PopupEditFormWidth = 686;
    this.gvGridFields.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGridFields_KeyDown);
    this.gvGridFields.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvGridFields_MouseUp);
    // 
    // btnDown
    // 
    this.btnDown.AdjustImageLocation = new System.Drawing.Point(0, 0);
    this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.btnDown.BackColorLight = System.Drawing.Color.White;
    this.btnDown.BtnShape = WinControls.emunType.BtnShape.Styleable;
    this.btnDown.BtnStyle = WinControls.emunType.XPStyle.Default;
    this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
    this.btnDown.Location = new System.Drawing.Point(701, 75);
    this.btnDown.Name = "btnDown";
    this.btnDown.Size = new System.Drawing.Size(30, 42);
    this.btnDown.TabIndex = 15;
    this.btnDown.Text = "Down";
    this.btnDown.UseVisualStyleBackColor = true;
    this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
    // 
    // btnUp
    // 
    this.btnUp.AdjustImageLocation = new System.Drawing.Point(0, 0);
    this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.btnUp.BackColorLight = System.Drawing.Color.White;
    this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
    this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.btnUp.BtnShape = WinControls.emunType.BtnShape.Styleable;
    this.btnUp.BtnStyle = WinControls.emunType.XPStyle.Default;
    this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
    this.btnUp.Location = new System.Drawing.Point(701, 29);
    this.btnUp.Name = "btnUp";
    this.btnUp.Size = new System.Drawing.Size(30, 40);
    this.btnUp.TabIndex = 362;
    this.btnUp.Text = "Up";
    this.btnUp.UseVisualStyleBackColor = true;
    this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
    // 
    // tabOption2
    // 
    this.tabOption2.Controls.Add(this.cbIsRepresentativeMandatory);
    this.tabOption2.Controls.Add(this.cbIsApprovalMandatory);
    this.tabOption2.Controls.Add(this.cbIsBranchMandatory);
    this.tabOption2.Controls.Add(this.cbIsProfitCalculationAmount);
    this.tabOption2.Controls.Add(this.tbItemPriceFraction);
    this.tabOption2.Controls.Add(this.cbIsDiscountInclusiveTax);
    this.tabOption2.Controls.Add(this.tbApprovalAmount);
    this.tabOption2.Controls.Add(this.tbQuantityFraction);
    this.tabOption2.Controls.Add(this.cbItemPriceRound);
    this.tabOption2.Controls.Add(this.cbQuantityRound);
    this.tabOption2.Controls.Add(this.cbPrintAfterSaveOnly);
    this.tabOption2.Controls.Add(this.cbCloseAfterSaving);
    this.tabOption2.Controls.Add(this.cbPrintAfterSave);
    this.tabOption2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabOption2.ImageOptions.Image")));
    this.tabOption2.Name = "tabOption2";
    this.tabOption2.Size = new System.Drawing.Size(746, 377);
    this.tabOption2.Text = "Option2";
    // 
    // cbIsRepresentativeMandatory
    // 
    this.cbIsRepresentativeMandatory.AutoSize = true;
    this.cbIsRepresentativeMandatory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsRepresentativeMandatory.IsLabelTop = false;
    this.cbIsRepresentativeMandatory.Label = "Mandatory Representative";
    this.cbIsRepresentativeMandatory.LabelArabic = "مندوب إلزامي";
    this.cbIsRepresentativeMandatory.Location = new System.Drawing.Point(435, 111);
    this.cbIsRepresentativeMandatory.Name = "cbIsRepresentativeMandatory";
    this.cbIsRepresentativeMandatory.Size = new System.Drawing.Size(15, 14);
    this.cbIsRepresentativeMandatory.TabIndex = 358;
    this.cbIsRepresentativeMandatory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsRepresentativeMandatory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsRepresentativeMandatory.UseVisualStyleBackColor = true;
    // 
    // cbIsApprovalMandatory
    // 
    this.cbIsApprovalMandatory.AutoSize = true;
    this.cbIsApprovalMandatory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsApprovalMandatory.IsLabelTop = false;
    this.cbIsApprovalMandatory.Label = "Mandatory Approval";
    this.cbIsApprovalMandatory.LabelArabic = "موافقة إلزامية";
    this.cbIsApprovalMandatory.Location = new System.Drawing.Point(435, 131);
    this.cbIsApprovalMandatory.Name = "cbIsApprovalMandatory";
    this.cbIsApprovalMandatory.Size = new System.Drawing.Size(15, 14);
    this.cbIsApprovalMandatory.TabIndex = 358;
    this.cbIsApprovalMandatory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsApprovalMandatory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsApprovalMandatory.UseVisualStyleBackColor = true;
    // 
    // cbIsBranchMandatory
    // 
    this.cbIsBranchMandatory.AutoSize = true;
    this.cbIsBranchMandatory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsBranchMandatory.IsLabelTop = false;
    this.cbIsBranchMandatory.Label = "Mandatory Branch";
    this.cbIsBranchMandatory.LabelArabic = "فرع إلزامي";
    this.cbIsBranchMandatory.Location = new System.Drawing.Point(155, 131);
    this.cbIsBranchMandatory.Name = "cbIsBranchMandatory";
    this.cbIsBranchMandatory.Size = new System.Drawing.Size(15, 14);
    this.cbIsBranchMandatory.TabIndex = 358;
    this.cbIsBranchMandatory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsBranchMandatory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsBranchMandatory.UseVisualStyleBackColor = true;
    // 
    // cbIsProfitCalculationAmount
    // 
    this.cbIsProfitCalculationAmount.AutoSize = true;
    this.cbIsProfitCalculationAmount.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsProfitCalculationAmount.IsLabelTop = false;
    this.cbIsProfitCalculationAmount.Label = "Amount Profit Calc";
    this.cbIsProfitCalculationAmount.LabelArabic = "إعتماد مبلغ لخانة الربح";
    this.cbIsProfitCalculationAmount.Location = new System.Drawing.Point(155, 111);
    this.cbIsProfitCalculationAmount.Name = "cbIsProfitCalculationAmount";
    this.cbIsProfitCalculationAmount.Size = new System.Drawing.Size(15, 14);
    this.cbIsProfitCalculationAmount.TabIndex = 348;
    this.cbIsProfitCalculationAmount.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsProfitCalculationAmount.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsProfitCalculationAmount.UseVisualStyleBackColor = true;
    // 
    // tbItemPriceFraction
    // 
    this.tbItemPriceFraction.DecmailRound = 2;
    this.tbItemPriceFraction.DelayedTextChangedTimeout = 0;
    this.tbItemPriceFraction.IsDecmailRound = false;
    this.tbItemPriceFraction.Label = "Price Fraction";
    this.tbItemPriceFraction.LabelArabic = "أجزاء اسعر الماده";
    this.tbItemPriceFraction.Location = new System.Drawing.Point(435, 84);
    this.tbItemPriceFraction.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbItemPriceFraction.Name = "tbItemPriceFraction";
    this.tbItemPriceFraction.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbItemPriceFraction.Properties.Appearance.Options.UseBorderColor = true;
    this.tbItemPriceFraction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbItemPriceFraction.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbItemPriceFraction.Size = new System.Drawing.Size(160, 20);
    this.tbItemPriceFraction.TabIndex = 339;
    // 
    // cbIsDiscountInclusiveTax
    // 
    this.cbIsDiscountInclusiveTax.AutoSize = true;
    this.cbIsDiscountInclusiveTax.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsDiscountInclusiveTax.IsLabelTop = false;
    this.cbIsDiscountInclusiveTax.Label = "Discount Inclusive Tax";
    this.cbIsDiscountInclusiveTax.LabelArabic = "خصم شامل الضريبه";
    this.cbIsDiscountInclusiveTax.Location = new System.Drawing.Point(435, 44);
    this.cbIsDiscountInclusiveTax.Name = "cbIsDiscountInclusiveTax";
    this.cbIsDiscountInclusiveTax.Size = new System.Drawing.Size(15, 14);
    this.cbIsDiscountInclusiveTax.TabIndex = 331;
    this.cbIsDiscountInclusiveTax.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsDiscountInclusiveTax.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsDiscountInclusiveTax.UseVisualStyleBackColor = true;
    // 
    // tbApprovalAmount
    // 
    this.tbApprovalAmount.DecmailRound = 2;
    this.tbApprovalAmount.DelayedTextChangedTimeout = 0;
    this.tbApprovalAmount.IsDecmailRound = false;
    this.tbApprovalAmount.Label = "Approval Amount";
    this.tbApprovalAmount.LabelArabic = "مبلغ الموافقة";
    this.tbApprovalAmount.Location = new System.Drawing.Point(435, 151);
    this.tbApprovalAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbApprovalAmount.Name = "tbApprovalAmount";
    this.tbApprovalAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbApprovalAmount.Properties.Appearance.Options.UseBorderColor = true;
    this.tbApprovalAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbApprovalAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbApprovalAmount.Size = new System.Drawing.Size(160, 20);
    this.tbApprovalAmount.TabIndex = 324;
    // 
    // tbQuantityFraction
    // 
    this.tbQuantityFraction.DecmailRound = 2;
    this.tbQuantityFraction.DelayedTextChangedTimeout = 0;
    this.tbQuantityFraction.IsDecmailRound = false;
    this.tbQuantityFraction.Label = "Quantity Fraction";
    this.tbQuantityFraction.LabelArabic = "أجزاء الكمية";
    this.tbQuantityFraction.Location = new System.Drawing.Point(155, 84);
    this.tbQuantityFraction.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbQuantityFraction.Name = "tbQuantityFraction";
    this.tbQuantityFraction.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbQuantityFraction.Properties.Appearance.Options.UseBorderColor = true;
    this.tbQuantityFraction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbQuantityFraction.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbQuantityFraction.Size = new System.Drawing.Size(160, 20);
    this.tbQuantityFraction.TabIndex = 324;
    // 
    // cbItemPriceRound
    // 
    this.cbItemPriceRound.AutoSize = true;
    this.cbItemPriceRound.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbItemPriceRound.IsLabelTop = false;
    this.cbItemPriceRound.Label = "Item Price Round";
    this.cbItemPriceRound.LabelArabic = "تقريب سعر المادة";
    this.cbItemPriceRound.Location = new System.Drawing.Point(435, 64);
    this.cbItemPriceRound.Name = "cbItemPriceRound";
    this.cbItemPriceRound.Size = new System.Drawing.Size(15, 14);
    this.cbItemPriceRound.TabIndex = 320;
    this.cbItemPriceRound.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbItemPriceRound.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbItemPriceRound.UseVisualStyleBackColor = true;
    // 
    // cbQuantityRound
    // 
    this.cbQuantityRound.AutoSize = true;
    this.cbQuantityRound.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbQuantityRound.IsLabelTop = false;
    this.cbQuantityRound.Label = "Quantity Round";
    this.cbQuantityRound.LabelArabic = "تقريب الكمية";
    this.cbQuantityRound.Location = new System.Drawing.Point(155, 64);
    this.cbQuantityRound.Name = "cbQuantityRound";
    this.cbQuantityRound.Size = new System.Drawing.Size(15, 14);
    this.cbQuantityRound.TabIndex = 321;
    this.cbQuantityRound.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbQuantityRound.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbQuantityRound.UseVisualStyleBackColor = true;
    // 
    // cbPrintAfterSaveOnly
    // 
    this.cbPrintAfterSaveOnly.AutoSize = true;
    this.cbPrintAfterSaveOnly.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbPrintAfterSaveOnly.IsLabelTop = false;
    this.cbPrintAfterSaveOnly.Label = "Print After Save Only";
    this.cbPrintAfterSaveOnly.LabelArabic = "طباعة بعد الحفظ فقط";
    this.cbPrintAfterSaveOnly.Location = new System.Drawing.Point(435, 24);
    this.cbPrintAfterSaveOnly.Name = "cbPrintAfterSaveOnly";
    this.cbPrintAfterSaveOnly.Size = new System.Drawing.Size(15, 14);
    this.cbPrintAfterSaveOnly.TabIndex = 315;
    this.cbPrintAfterSaveOnly.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbPrintAfterSaveOnly.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbPrintAfterSaveOnly.UseVisualStyleBackColor = true;
    // 
    // cbCloseAfterSaving
    // 
    this.cbCloseAfterSaving.AutoSize = true;
    this.cbCloseAfterSaving.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbCloseAfterSaving.IsLabelTop = false;
    this.cbCloseAfterSaving.Label = "Close After Saving";
    this.cbCloseAfterSaving.LabelArabic = "إغلاق بعد الحفظ";
    this.cbCloseAfterSaving.Location = new System.Drawing.Point(155, 44);
    this.cbCloseAfterSaving.Name = "cbCloseAfterSaving";
    this.cbCloseAfterSaving.Size = new System.Drawing.Size(15, 14);
    this.cbCloseAfterSaving.TabIndex = 316;
    this.cbCloseAfterSaving.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbCloseAfterSaving.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbCloseAfterSaving.UseVisualStyleBackColor = true;
    // 
    // cbPrintAfterSave
    // 
    this.cbPrintAfterSave.AutoSize = true;
    this.cbPrintAfterSave.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbPrintAfterSave.IsLabelTop = false;
    this.cbPrintAfterSave.Label = "Print after save";
    this.cbPrintAfterSave.LabelArabic = "طباعة بعد الحفظ";
    this.cbPrintAfterSave.Location = new System.Drawing.Point(155, 24);
    this.cbPrintAfterSave.Name = "cbPrintAfterSave";
    this.cbPrintAfterSave.Size = new System.Drawing.Size(15, 14);
    this.cbPrintAfterSave.TabIndex = 316;
    this.cbPrintAfterSave.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbPrintAfterSave.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbPrintAfterSave.UseVisualStyleBackColor = true;
    // 
    // TabTouch
    // 
    this.TabTouch.Controls.Add(this.cbRepPasswordRequest);
    this.TabTouch.Controls.Add(this.cbRemoveRowKind);
    this.TabTouch.Controls.Add(this.cbIsTouchScreen);
    this.TabTouch.Controls.Add(this.tbItemTileWidth);
    this.TabTouch.Controls.Add(this.tbItemTileHeight);
    this.TabTouch.Controls.Add(this.tbGroupTileWidth);
    this.TabTouch.Controls.Add(this.tbGroupTileHeight);
    this.TabTouch.Controls.Add(this.cbIsFullScreen);
    this.TabTouch.Controls.Add(this.cbIsPlayingSound);
    this.TabTouch.Controls.Add(this.cbIsLayoutLocked);
    this.TabTouch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabTouch.ImageOptions.Image")));
    this.TabTouch.Name = "TabTouch";
    this.TabTouch.Size = new System.Drawing.Size(746, 377);
    this.TabTouch.Text = "Touch Options";
    // 
    // cbRemoveRowKind
    // 
    this.cbRemoveRowKind.EnableTextEntry = false;
    this.cbRemoveRowKind.IsFinancialYear = false;
    this.cbRemoveRowKind.IsTaxPeriod = false;
    this.cbRemoveRowKind.Label = "Avoid button";
    this.cbRemoveRowKind.LabelArabic = "زر التجاهل";
    this.cbRemoveRowKind.Location = new System.Drawing.Point(122, 153);
    this.cbRemoveRowKind.Name = "cbRemoveRowKind";
    this.cbRemoveRowKind.NullType = WinControls.WinLookUpEdit.NullTypes.NA;
    this.cbRemoveRowKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
    this.cbRemoveRowKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.cbRemoveRowKind.Properties.Appearance.Options.UseBorderColor = true;
    this.cbRemoveRowKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.cbRemoveRowKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cbRemoveRowKind.SelectItemTrigger = false;
    this.cbRemoveRowKind.ShowUnselectedItem = false;
    this.cbRemoveRowKind.Size = new System.Drawing.Size(165, 20);
    this.cbRemoveRowKind.TabIndex = 509;
    // 
    // cbIsTouchScreen
    // 
    this.cbIsTouchScreen.AutoSize = true;
    this.cbIsTouchScreen.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsTouchScreen.IsLabelTop = false;
    this.cbIsTouchScreen.Label = "Touch Screen";
    this.cbIsTouchScreen.LabelArabic = "شاشة لمس";
    this.cbIsTouchScreen.Location = new System.Drawing.Point(122, 13);
    this.cbIsTouchScreen.Name = "cbIsTouchScreen";
    this.cbIsTouchScreen.Size = new System.Drawing.Size(15, 14);
    this.cbIsTouchScreen.TabIndex = 490;
    this.cbIsTouchScreen.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsTouchScreen.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsTouchScreen.UseVisualStyleBackColor = true;
    // 
    // tbItemTileWidth
    // 
    this.tbItemTileWidth.DecmailRound = 2;
    this.tbItemTileWidth.DelayedTextChangedTimeout = 0;
    this.tbItemTileWidth.IsDecmailRound = false;
    this.tbItemTileWidth.Label = "Item Width";
    this.tbItemTileWidth.LabelArabic = "عرض المادة";
    this.tbItemTileWidth.Location = new System.Drawing.Point(401, 99);
    this.tbItemTileWidth.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbItemTileWidth.Name = "tbItemTileWidth";
    this.tbItemTileWidth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbItemTileWidth.Properties.Appearance.Options.UseBorderColor = true;
    this.tbItemTileWidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbItemTileWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbItemTileWidth.Size = new System.Drawing.Size(165, 20);
    this.tbItemTileWidth.TabIndex = 479;
    // 
    // tbItemTileHeight
    // 
    this.tbItemTileHeight.DecmailRound = 2;
    this.tbItemTileHeight.DelayedTextChangedTimeout = 0;
    this.tbItemTileHeight.IsDecmailRound = false;
    this.tbItemTileHeight.Label = "Item Height";
    this.tbItemTileHeight.LabelArabic = "إرتفاع المادة";
    this.tbItemTileHeight.Location = new System.Drawing.Point(122, 99);
    this.tbItemTileHeight.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbItemTileHeight.Name = "tbItemTileHeight";
    this.tbItemTileHeight.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbItemTileHeight.Properties.Appearance.Options.UseBorderColor = true;
    this.tbItemTileHeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbItemTileHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbItemTileHeight.Size = new System.Drawing.Size(165, 20);
    this.tbItemTileHeight.TabIndex = 480;
    // 
    // tbGroupTileWidth
    // 
    this.tbGroupTileWidth.DecmailRound = 2;
    this.tbGroupTileWidth.DelayedTextChangedTimeout = 0;
    this.tbGroupTileWidth.IsDecmailRound = false;
    this.tbGroupTileWidth.Label = "Group Width";
    this.tbGroupTileWidth.LabelArabic = "عرض المجموعة";
    this.tbGroupTileWidth.Location = new System.Drawing.Point(401, 126);
    this.tbGroupTileWidth.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbGroupTileWidth.Name = "tbGroupTileWidth";
    this.tbGroupTileWidth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbGroupTileWidth.Properties.Appearance.Options.UseBorderColor = true;
    this.tbGroupTileWidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbGroupTileWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbGroupTileWidth.Size = new System.Drawing.Size(165, 20);
    this.tbGroupTileWidth.TabIndex = 481;
    // 
    // tbGroupTileHeight
    // 
    this.tbGroupTileHeight.DecmailRound = 2;
    this.tbGroupTileHeight.DelayedTextChangedTimeout = 0;
    this.tbGroupTileHeight.IsDecmailRound = false;
    this.tbGroupTileHeight.Label = "Group Height";
    this.tbGroupTileHeight.LabelArabic = "إرتفاع المجموعة";
    this.tbGroupTileHeight.Location = new System.Drawing.Point(122, 126);
    this.tbGroupTileHeight.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.RegEx;
    this.tbGroupTileHeight.Name = "tbGroupTileHeight";
    this.tbGroupTileHeight.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    this.tbGroupTileHeight.Properties.Appearance.Options.UseBorderColor = true;
    this.tbGroupTileHeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.tbGroupTileHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.tbGroupTileHeight.Size = new System.Drawing.Size(165, 20);
    this.tbGroupTileHeight.TabIndex = 483;
    // 
    // cbIsFullScreen
    // 
    this.cbIsFullScreen.AutoSize = true;
    this.cbIsFullScreen.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsFullScreen.IsLabelTop = false;
    this.cbIsFullScreen.Label = "Full Screen";
    this.cbIsFullScreen.LabelArabic = "ملء الشاشة";
    this.cbIsFullScreen.Location = new System.Drawing.Point(122, 33);
    this.cbIsFullScreen.Name = "cbIsFullScreen";
    this.cbIsFullScreen.Size = new System.Drawing.Size(15, 14);
    this.cbIsFullScreen.TabIndex = 473;
    this.cbIsFullScreen.Tag = "CloseFavoriteFormAfterSelecting";
    this.cbIsFullScreen.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsFullScreen.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsFullScreen.UseVisualStyleBackColor = true;
    // 
    // cbIsPlayingSound
    // 
    this.cbIsPlayingSound.AutoSize = true;
    this.cbIsPlayingSound.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsPlayingSound.IsLabelTop = false;
    this.cbIsPlayingSound.Label = "Sound On Inserting";
    this.cbIsPlayingSound.LabelArabic = "صوت إضافة";
    this.cbIsPlayingSound.Location = new System.Drawing.Point(122, 55);
    this.cbIsPlayingSound.Name = "cbIsPlayingSound";
    this.cbIsPlayingSound.Size = new System.Drawing.Size(15, 14);
    this.cbIsPlayingSound.TabIndex = 474;
    this.cbIsPlayingSound.Tag = "CloseFavoriteFormAfterSelecting";
    this.cbIsPlayingSound.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsPlayingSound.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsPlayingSound.UseVisualStyleBackColor = true;
    // 
    // cbIsLayoutLocked
    // 
    this.cbIsLayoutLocked.AutoSize = true;
    this.cbIsLayoutLocked.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsLayoutLocked.IsLabelTop = false;
    this.cbIsLayoutLocked.Label = "Lock Layout";
    this.cbIsLayoutLocked.LabelArabic = "قفل التصميم";
    this.cbIsLayoutLocked.Location = new System.Drawing.Point(122, 79);
    this.cbIsLayoutLocked.Name = "cbIsLayoutLocked";
    this.cbIsLayoutLocked.Size = new System.Drawing.Size(15, 14);
    this.cbIsLayoutLocked.TabIndex = 475;
    this.cbIsLayoutLocked.Tag = "CloseFavoriteFormAfterSelecting";
    this.cbIsLayoutLocked.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbIsLayoutLocked.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbIsLayoutLocked.UseVisualStyleBackColor = true;
    // 
    // tabUsers
    // 
    this.tabUsers.Controls.Add(this.btnUserDelete);
    this.tabUsers.Controls.Add(this.btnUserAdd);
    this.tabUsers.Controls.Add(this.gcUsers);
    this.tabUsers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabUsers.ImageOptions.Image")));
    this.tabUsers.Name = "tabUsers";
    this.tabUsers.Size = new System.Drawing.Size(746, 377);
    this.tabUsers.Text = "Users";
    // 
    // btnUserDelete
    // 
    this.btnUserDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserDelete.ImageOptions.Image")));
    this.btnUserDelete.Location = new System.Drawing.Point(35, 2);
    this.btnUserDelete.Name = "btnUserDelete";
    this.btnUserDelete.Size = new System.Drawing.Size(27, 23);
    this.btnUserDelete.TabIndex = 8;
    this.btnUserDelete.Click += new System.EventHandler(this.btnUserDelete_Click);
    // 
    // btnUserAdd
    // 
    this.btnUserAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserAdd.ImageOptions.Image")));
    this.btnUserAdd.Location = new System.Drawing.Point(4, 2);
    this.btnUserAdd.Name = "btnUserAdd";
    this.btnUserAdd.Size = new System.Drawing.Size(27, 23);
    this.btnUserAdd.TabIndex = 7;
    this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
    // 
    // gcUsers
    // 
    this.gcUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.gcUsers.Location = new System.Drawing.Point(-1, 26);
    this.gcUsers.MainView = this.gvUsers;
    this.gcUsers.Name = "gcUsers";
    this.gcUsers.Size = new System.Drawing.Size(649, 291);
    this.gcUsers.TabIndex = 6;
    this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
    // 
    // gvUsers
    // 
    this.gvUsers.GridControl = this.gcUsers;
    this.gvUsers.Name = "gvUsers";
    // 
    // tabItemGroup
    // 
    this.tabItemGroup.Controls.Add(this.tvGroup);
    this.tabItemGroup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabItemGroup.ImageOptions.SvgImage")));
    this.tabItemGroup.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
    this.tabItemGroup.Name = "tabItemGroup";
    this.tabItemGroup.Size = new System.Drawing.Size(746, 377);
    this.tabItemGroup.Text = "Item Groups";
    // 
    // tvGroup
    // 
    this.tvGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.tvGroup.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
    this.tvGroup.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
    this.tvGroup.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.tvGroup.Appearance.FocusedRow.Options.UseBackColor = true;
    this.tvGroup.Appearance.FocusedRow.Options.UseBorderColor = true;
    this.tvGroup.Appearance.FocusedRow.Options.UseFont = true;
    this.tvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tvGroup.Location = new System.Drawing.Point(0, 0);
    this.tvGroup.Name = "tvGroup";
    this.tvGroup.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
    this.tvGroup.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
    this.tvGroup.Size = new System.Drawing.Size(746, 377);
    this.tvGroup.TabIndex = 1415;
    // 
    // TabControls
    // 
    this.TabControls.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabControls.ImageOptions.Image")));
    this.TabControls.Name = "TabControls";
    this.TabControls.Size = new System.Drawing.Size(746, 377);
    this.TabControls.Text = "Controls";
    // 
    // tabDefaultValues
    // 
    this.tabDefaultValues.Controls.Add(this.gcOrderDefaultValue);
    this.tabDefaultValues.Name = "tabDefaultValues";
    this.tabDefaultValues.Size = new System.Drawing.Size(746, 377);
    this.tabDefaultValues.Text = "Default Values";
    // 
    // gcOrderDefaultValue
    // 
    this.gcOrderDefaultValue.Dock = System.Windows.Forms.DockStyle.Fill;
    this.gcOrderDefaultValue.Location = new System.Drawing.Point(0, 0);
    this.gcOrderDefaultValue.MainView = this.gvOrderDefaultValue;
    this.gcOrderDefaultValue.Name = "gcOrderDefaultValue";
    this.gcOrderDefaultValue.Size = new System.Drawing.Size(746, 377);
    this.gcOrderDefaultValue.TabIndex = 0;
    this.gcOrderDefaultValue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderDefaultValue});
    // 
    // gvOrderDefaultValue
    // 
    this.gvOrderDefaultValue.GridControl = this.gcOrderDefaultValue;
    this.gvOrderDefaultValue.Name = "gvOrderDefaultValue";
    this.gvOrderDefaultValue.ShownEditor += new System.EventHandler(this.gvOrderDefaultValue_ShownEditor);
    this.gvOrderDefaultValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvOrderDefaultValue_KeyDown);
    // 
    // cbRepPasswordRequest
    // 
    this.cbRepPasswordRequest.AutoSize = true;
    this.cbRepPasswordRequest.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbRepPasswordRequest.IsLabelTop = false;
    this.cbRepPasswordRequest.Label = "Rep Password Request";
    this.cbRepPasswordRequest.LabelArabic = "طلب كلمة مرور المندوب";
    this.cbRepPasswordRequest.Location = new System.Drawing.Point(401, 13);
    this.cbRepPasswordRequest.Name = "cbRepPasswordRequest";
    this.cbRepPasswordRequest.Size = new System.Drawing.Size(15, 14);
    this.cbRepPasswordRequest.TabIndex = 519;
    this.cbRepPasswordRequest.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CharY;
    this.cbRepPasswordRequest.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.cbRepPasswordRequest.UseVisualStyleBackColor = true;
    // 
    // frmOrderProperty
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(748, 443);
    this.Controls.Add(this.tabOrderProperty);
    this.Controls.Add(this.tsOrderProperty);
    this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.Name = "frmOrderProperty";
    this.Text = "Order Property";
    this.Load += new System.EventHandler(this.frmOrderProperty_Load);
    ((System.ComponentModel.ISupportInitialize)(this.tabOrderProperty)).EndInit();
    this.tabOrderProperty.ResumeLayout(false);
    this.tabGeneral.ResumeLayout(false);
    this.tabGeneral.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.CheckedComboBoxEdit)cbCostCenterMain).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbNotAllowedExceedingQuantity).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbCostCenterCompulsory).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbCostCenterReadKind).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbRequestType).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbPricePolicy).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbStoreFrom).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbCurrency).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbType).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbKind).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbUserFollowup).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbInvoiceProperty).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbUser).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbBranch).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbCostCenter).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)luCompleteType).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.pictureEdit.Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbNote).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbEnglishName).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbLocalName).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbBookNumber).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbFormWidth).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbCode).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbSpecialNumber).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbFormHeight).Properties).EndInit();
    this.tabAccounts.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)stbAccountClient).Properties).EndInit();
    this.tabGrid.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)this.gcGridFields).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.gvGridFields).EndInit();
    this.tabOption2.ResumeLayout(false);
    this.tabOption2.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbItemPriceFraction).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbApprovalAmount).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbQuantityFraction).Properties).EndInit();
    this.TabTouch.ResumeLayout(false);
    this.TabTouch.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.LookUpEdit)cbRemoveRowKind).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbItemTileWidth).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbItemTileHeight).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbGroupTileWidth).Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.TextEdit)tbGroupTileHeight).Properties).EndInit();
    this.tabUsers.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)this.gcUsers).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.gvUsers).EndInit();
    this.tabItemGroup.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)this.tvGroup).EndInit();
    this.tabDefaultValues.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)this.gcOrderDefaultValue).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.gvOrderDefaultValue).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

}
    }
}
