namespace AccountsProj.Store;

partial class frmStockTransfer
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockTransfer));
        this.gHeader = new WinControls.WinGrouper();
        this.cbCurrency = new WinControls.WinLookUpEdit();
        this.cbStoreTo = new WinControls.WinLookUpEdit();
        this.cbStoreFrom = new WinControls.WinLookUpEdit();
        this.stbFromRequest = new WinControls.WinButtonEdit();
        this.stbBranch = new WinControls.WinButtonEdit();
        this.dtStockTransferDate = new WinControls.DevExpressControls.DevDateEdit();
        this.cbIsWithVoucher = new WinControls.WinCheckBox();
        this.tbNote = new WinControls.WinTextBox(this.components);
        this.tbDocument = new WinControls.WinTextBox(this.components);
        this.tbCurrencyEquivalent = new WinControls.WinTextBox(this.components);
        this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
        this.tbBookNumber = new WinControls.WinTextBox(this.components);
        this.tbStockTransferCode = new WinControls.WinTextBox(this.components);
        this.tsStockTransfer = new WinControls.WinToolStripItm(this.components);
        this.gAccounts = new WinControls.WinGrouper();
        this.stbAccountCredit = new WinControls.WinButtonEdit();
        this.stbAccountDebit = new WinControls.WinButtonEdit();
        this.ssStockTransfer = new System.Windows.Forms.StatusStrip();
        this.slCreatedDate = new System.Windows.Forms.ToolStripStatusLabel();
        this.slItemsNumber = new System.Windows.Forms.ToolStripStatusLabel();
        this.slPost = new System.Windows.Forms.ToolStripStatusLabel();
        this.slUser = new System.Windows.Forms.ToolStripStatusLabel();
        this.slVoucherNumber = new System.Windows.Forms.ToolStripStatusLabel();
        this.gFooterInfo = new WinControls.WinGrouper();
        this.tbStockTransferTotal = new WinControls.WinTextBox(this.components);
        this.dgStockTransfer = new DevExpress.XtraGrid.GridControl();
        this.gvStockTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStoreTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStoreFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbFromRequest.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStockTransferDate.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStockTransferDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbDocument.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCurrencyEquivalent.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbStockTransferCode.Properties)).BeginInit();
        this.gAccounts.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stbAccountCredit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbAccountDebit.Properties)).BeginInit();
        this.ssStockTransfer.SuspendLayout();
        this.gFooterInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tbStockTransferTotal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgStockTransfer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvStockTransfer)).BeginInit();
        this.SuspendLayout();
        // 
        // gHeader
        // 
        this.gHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.gHeader.BackgroundColor = System.Drawing.Color.White;
        this.gHeader.BackgroundGradientColor = System.Drawing.Color.White;
        this.gHeader.BackgroundGradientMode = WinControls.WinGrouper.GroupBoxGradientMode.Vertical;
        this.gHeader.BorderColor = System.Drawing.Color.Black;
        this.gHeader.BorderThickness = 1F;
        this.gHeader.Controls.Add(this.cbCurrency);
        this.gHeader.Controls.Add(this.cbStoreTo);
        this.gHeader.Controls.Add(this.cbStoreFrom);
        this.gHeader.Controls.Add(this.stbFromRequest);
        this.gHeader.Controls.Add(this.stbBranch);
        this.gHeader.Controls.Add(this.dtStockTransferDate);
        this.gHeader.Controls.Add(this.cbIsWithVoucher);
        this.gHeader.Controls.Add(this.tbNote);
        this.gHeader.Controls.Add(this.tbDocument);
        this.gHeader.Controls.Add(this.tbCurrencyEquivalent);
        this.gHeader.Controls.Add(this.tbSpecialNumber);
        this.gHeader.Controls.Add(this.tbBookNumber);
        this.gHeader.Controls.Add(this.tbStockTransferCode);
        this.gHeader.CustomGroupBoxColor = System.Drawing.Color.White;
        this.gHeader.GroupImage = null;
        this.gHeader.GroupTitle = "Header";
        this.gHeader.Location = new System.Drawing.Point(0, 41);
        this.gHeader.Name = "gHeader";
        this.gHeader.Padding = new System.Windows.Forms.Padding(20);
        this.gHeader.PaintGroupBox = false;
        this.gHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.gHeader.RoundCorners = 10;
        this.gHeader.ShadowColor = System.Drawing.Color.DarkGray;
        this.gHeader.ShadowControl = false;
        this.gHeader.ShadowThickness = 3;
        this.gHeader.Size = new System.Drawing.Size(1152, 142);
        this.gHeader.TabIndex = 6;
        // 
        // cbCurrency
        // 
        this.cbCurrency.EnableTextEntry = false;
        this.cbCurrency.IsFinancialYear = false;
        this.cbCurrency.IsTaxPeriod = false;
        this.cbCurrency.Label = "Currency";
        this.cbCurrency.LabelArabic = "العملة";
        this.cbCurrency.Location = new System.Drawing.Point(695, 24);
        this.cbCurrency.Name = "cbCurrency";
        this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
        this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        this.cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
        this.cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbCurrency.SelectItemTrigger = false;
        this.cbCurrency.ShowUnselectedItem = false;
        this.cbCurrency.Size = new System.Drawing.Size(147, 20);
        this.cbCurrency.TabIndex = 318;
        this.cbCurrency.EditValueChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
        // 
        // cbStoreTo
        // 
        this.cbStoreTo.EnableTextEntry = false;
        this.cbStoreTo.IsFinancialYear = false;
        this.cbStoreTo.IsTaxPeriod = false;
        this.cbStoreTo.Label = "To Store";
        this.cbStoreTo.LabelArabic = "الى مستودع";
        this.cbStoreTo.Location = new System.Drawing.Point(390, 101);
        this.cbStoreTo.Name = "cbStoreTo";
        this.cbStoreTo.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
        this.cbStoreTo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        this.cbStoreTo.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.cbStoreTo.Properties.Appearance.Options.UseBorderColor = true;
        this.cbStoreTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.cbStoreTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbStoreTo.SelectItemTrigger = false;
        this.cbStoreTo.ShowUnselectedItem = false;
        this.cbStoreTo.Size = new System.Drawing.Size(147, 20);
        this.cbStoreTo.TabIndex = 317;
        this.cbStoreTo.EditValueChanged += new System.EventHandler(this.cbStoreTo_SelectedValueChanged);
        // 
        // cbStoreFrom
        // 
        this.cbStoreFrom.EnableTextEntry = false;
        this.cbStoreFrom.IsFinancialYear = false;
        this.cbStoreFrom.IsTaxPeriod = false;
        this.cbStoreFrom.Label = "From Store";
        this.cbStoreFrom.LabelArabic = "من مستودع";
        this.cbStoreFrom.Location = new System.Drawing.Point(81, 101);
        this.cbStoreFrom.Name = "cbStoreFrom";
        this.cbStoreFrom.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
        this.cbStoreFrom.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        this.cbStoreFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.cbStoreFrom.Properties.Appearance.Options.UseBorderColor = true;
        this.cbStoreFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.cbStoreFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbStoreFrom.SelectItemTrigger = false;
        this.cbStoreFrom.ShowUnselectedItem = false;
        this.cbStoreFrom.Size = new System.Drawing.Size(147, 20);
        this.cbStoreFrom.TabIndex = 316;
        this.cbStoreFrom.EditValueChanged += new System.EventHandler(this.cbStoreFrom_SelectedValueChanged);
        // 
        // stbFromRequest
        // 
        this.stbFromRequest.Label = "From Request";
        this.stbFromRequest.LabelArabic = "طلب إحتياج";
        this.stbFromRequest.Location = new System.Drawing.Point(695, 101);
        this.stbFromRequest.Name = "stbFromRequest";
        this.stbFromRequest.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbFromRequest.Properties.Appearance.Options.UseBorderColor = true;
        this.stbFromRequest.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbFromRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.stbFromRequest.Size = new System.Drawing.Size(147, 20);
        this.stbFromRequest.TabIndex = 302;
        this.stbFromRequest.SelectClick += new System.EventHandler(this.stbFromRequest_SelectClick);
        // 
        // stbBranch
        // 
        this.stbBranch.Label = "Branch";
        this.stbBranch.LabelArabic = "الفرع";
        this.stbBranch.Location = new System.Drawing.Point(81, 75);
        this.stbBranch.Name = "stbBranch";
        this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
        this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.stbBranch.Size = new System.Drawing.Size(147, 20);
        this.stbBranch.TabIndex = 301;
        this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
        this.stbBranch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.stbBranch_ButtonClick);
        // 
        // dtStockTransferDate
        // 
        this.dtStockTransferDate.DateTypes = WinControls.DevExpressControls.DateTypes.Normal;
        this.dtStockTransferDate.EditValue = new System.DateTime(2025, 8, 23, 14, 48, 35, 165);
        this.dtStockTransferDate.Label = "Date";
        this.dtStockTransferDate.LabelArabic = "تاريخ";
        this.dtStockTransferDate.Location = new System.Drawing.Point(695, 75);
        this.dtStockTransferDate.Name = "dtStockTransferDate";
        this.dtStockTransferDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.dtStockTransferDate.Properties.Appearance.Options.UseBorderColor = true;
        this.dtStockTransferDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.dtStockTransferDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtStockTransferDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtStockTransferDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        this.dtStockTransferDate.Properties.MaskSettings.Set("mask", "d");
        this.dtStockTransferDate.Properties.UseMaskAsDisplayFormat = true;
        this.dtStockTransferDate.Size = new System.Drawing.Size(147, 20);
        this.dtStockTransferDate.TabIndex = 285;
        // 
        // cbIsWithVoucher
        // 
        this.cbIsWithVoucher.AutoSize = true;
        this.cbIsWithVoucher.FromValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.cbIsWithVoucher.IsLabelTop = false;
        this.cbIsWithVoucher.Label = "Entry Voucher";
        this.cbIsWithVoucher.LabelArabic = "سند قيد";
        this.cbIsWithVoucher.Location = new System.Drawing.Point(695, 123);
        this.cbIsWithVoucher.Name = "cbIsWithVoucher";
        this.cbIsWithVoucher.Size = new System.Drawing.Size(15, 14);
        this.cbIsWithVoucher.TabIndex = 179;
        this.cbIsWithVoucher.ToggleOption = default(Data.VO.Commons.CommonVO.ToggleOption);
        this.cbIsWithVoucher.ToValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.cbIsWithVoucher.UseVisualStyleBackColor = true;
        // 
        // tbNote
        // 
        this.tbNote.DecmailRound = 2;
        this.tbNote.DelayedTextChangedTimeout = 0;
        this.tbNote.IsDecmailRound = false;
        this.tbNote.Label = "Note";
        this.tbNote.LabelArabic = "البيان";
        this.tbNote.Location = new System.Drawing.Point(390, 75);
        this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbNote.Name = "tbNote";
        this.tbNote.Size = new System.Drawing.Size(147, 20);
        this.tbNote.TabIndex = 7;
        // 
        // tbDocument
        // 
        this.tbDocument.DecmailRound = 2;
        this.tbDocument.DelayedTextChangedTimeout = 0;
        this.tbDocument.IsDecmailRound = false;
        this.tbDocument.Label = "Document";
        this.tbDocument.LabelArabic = "المستند";
        this.tbDocument.Location = new System.Drawing.Point(390, 49);
        this.tbDocument.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbDocument.Name = "tbDocument";
        this.tbDocument.Size = new System.Drawing.Size(147, 20);
        this.tbDocument.TabIndex = 4;
        // 
        // tbCurrencyEquivalent
        // 
        this.tbCurrencyEquivalent.DecmailRound = 3;
        this.tbCurrencyEquivalent.DelayedTextChangedTimeout = 0;
        this.tbCurrencyEquivalent.IsDecmailRound = false;
        this.tbCurrencyEquivalent.Label = "Equivalent";
        this.tbCurrencyEquivalent.LabelArabic = "التعادل";
        this.tbCurrencyEquivalent.Location = new System.Drawing.Point(695, 49);
        this.tbCurrencyEquivalent.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbCurrencyEquivalent.Name = "tbCurrencyEquivalent";
        this.tbCurrencyEquivalent.Size = new System.Drawing.Size(147, 20);
        this.tbCurrencyEquivalent.TabIndex = 5;
        // 
        // tbSpecialNumber
        // 
        this.tbSpecialNumber.DecmailRound = 2;
        this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
        this.tbSpecialNumber.IsDecmailRound = false;
        this.tbSpecialNumber.Label = "SpecialNumber";
        this.tbSpecialNumber.LabelArabic = "رقم خاص";
        this.tbSpecialNumber.Location = new System.Drawing.Point(81, 49);
        this.tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbSpecialNumber.Name = "tbSpecialNumber";
        this.tbSpecialNumber.Size = new System.Drawing.Size(147, 20);
        this.tbSpecialNumber.TabIndex = 6;
        // 
        // tbBookNumber
        // 
        this.tbBookNumber.DecmailRound = 2;
        this.tbBookNumber.DelayedTextChangedTimeout = 0;
        this.tbBookNumber.IsDecmailRound = false;
        this.tbBookNumber.Label = "BookNumber";
        this.tbBookNumber.LabelArabic = "الدفتر";
        this.tbBookNumber.Location = new System.Drawing.Point(390, 24);
        this.tbBookNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbBookNumber.Name = "tbBookNumber";
        this.tbBookNumber.Size = new System.Drawing.Size(147, 20);
        this.tbBookNumber.TabIndex = 1;
        // 
        // tbStockTransferCode
        // 
        this.tbStockTransferCode.DecmailRound = 2;
        this.tbStockTransferCode.DelayedTextChangedTimeout = 0;
        this.tbStockTransferCode.IsDecmailRound = false;
        this.tbStockTransferCode.Label = "Code";
        this.tbStockTransferCode.LabelArabic = "كود";
        this.tbStockTransferCode.Location = new System.Drawing.Point(81, 24);
        this.tbStockTransferCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbStockTransferCode.Name = "tbStockTransferCode";
        this.tbStockTransferCode.Size = new System.Drawing.Size(147, 20);
        this.tbStockTransferCode.TabIndex = 3;
        // 
        // tsStockTransfer
        // 
        this.tsStockTransfer.Location = new System.Drawing.Point(0, 0);
        this.tsStockTransfer.Name = "tsStockTransfer";
        this.tsStockTransfer.Size = new System.Drawing.Size(1152, 38);
        this.tsStockTransfer.TabIndex = 4;
        this.tsStockTransfer.tb_KeyDown = null;
        this.tsStockTransfer.Text = "winToolStripItm1";
        this.tsStockTransfer.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsStockTransfer_ItemClicked);
        // 
        // gAccounts
        // 
        this.gAccounts.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.gAccounts.BackgroundColor = System.Drawing.Color.White;
        this.gAccounts.BackgroundGradientColor = System.Drawing.Color.White;
        this.gAccounts.BackgroundGradientMode = WinControls.WinGrouper.GroupBoxGradientMode.Vertical;
        this.gAccounts.BorderColor = System.Drawing.Color.Black;
        this.gAccounts.BorderThickness = 1F;
        this.gAccounts.Controls.Add(this.stbAccountCredit);
        this.gAccounts.Controls.Add(this.stbAccountDebit);
        this.gAccounts.CustomGroupBoxColor = System.Drawing.Color.White;
        this.gAccounts.GroupImage = null;
        this.gAccounts.GroupTitle = "";
        this.gAccounts.Location = new System.Drawing.Point(2, 533);
        this.gAccounts.Name = "gAccounts";
        this.gAccounts.Padding = new System.Windows.Forms.Padding(20);
        this.gAccounts.PaintGroupBox = false;
        this.gAccounts.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.gAccounts.RoundCorners = 10;
        this.gAccounts.ShadowColor = System.Drawing.Color.DarkGray;
        this.gAccounts.ShadowControl = false;
        this.gAccounts.ShadowThickness = 3;
        this.gAccounts.Size = new System.Drawing.Size(450, 68);
        this.gAccounts.TabIndex = 9;
        // 
        // stbAccountCredit
        // 
        this.stbAccountCredit.Label = "Credit";
        this.stbAccountCredit.LabelArabic = "دائن";
        this.stbAccountCredit.Location = new System.Drawing.Point(81, 41);
        this.stbAccountCredit.Name = "stbAccountCredit";
        this.stbAccountCredit.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbAccountCredit.Properties.Appearance.Options.UseBorderColor = true;
        this.stbAccountCredit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbAccountCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.stbAccountCredit.Size = new System.Drawing.Size(147, 20);
        this.stbAccountCredit.TabIndex = 6;
        this.stbAccountCredit.SelectClick += new System.EventHandler(this.stbAccountCredit_SelectClick);
        // 
        // stbAccountDebit
        // 
        this.stbAccountDebit.Label = "Debit";
        this.stbAccountDebit.LabelArabic = "مدين";
        this.stbAccountDebit.Location = new System.Drawing.Point(81, 16);
        this.stbAccountDebit.Name = "stbAccountDebit";
        this.stbAccountDebit.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbAccountDebit.Properties.Appearance.Options.UseBorderColor = true;
        this.stbAccountDebit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbAccountDebit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.stbAccountDebit.Size = new System.Drawing.Size(147, 20);
        this.stbAccountDebit.TabIndex = 5;
        this.stbAccountDebit.SelectClick += new System.EventHandler(this.stbAccountDebit_SelectClick);
        // 
        // ssStockTransfer
        // 
        this.ssStockTransfer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.slCreatedDate,
        this.slItemsNumber,
        this.slPost,
        this.slUser,
        this.slVoucherNumber});
        this.ssStockTransfer.Location = new System.Drawing.Point(0, 603);
        this.ssStockTransfer.Name = "ssStockTransfer";
        this.ssStockTransfer.Size = new System.Drawing.Size(1152, 22);
        this.ssStockTransfer.TabIndex = 10;
        this.ssStockTransfer.Text = "statusStrip1";
        this.ssStockTransfer.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ssStockTransfer_ItemClicked);
        // 
        // slCreatedDate
        // 
        this.slCreatedDate.Name = "slCreatedDate";
        this.slCreatedDate.Size = new System.Drawing.Size(0, 17);
        // 
        // slItemsNumber
        // 
        this.slItemsNumber.Name = "slItemsNumber";
        this.slItemsNumber.Size = new System.Drawing.Size(0, 17);
        // 
        // slPost
        // 
        this.slPost.Name = "slPost";
        this.slPost.Size = new System.Drawing.Size(0, 17);
        // 
        // slUser
        // 
        this.slUser.Name = "slUser";
        this.slUser.Size = new System.Drawing.Size(0, 17);
        // 
        // slVoucherNumber
        // 
        this.slVoucherNumber.Name = "slVoucherNumber";
        this.slVoucherNumber.Size = new System.Drawing.Size(0, 17);
        // 
        // gFooterInfo
        // 
        this.gFooterInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.gFooterInfo.BackgroundColor = System.Drawing.Color.White;
        this.gFooterInfo.BackgroundGradientColor = System.Drawing.Color.White;
        this.gFooterInfo.BackgroundGradientMode = WinControls.WinGrouper.GroupBoxGradientMode.Vertical;
        this.gFooterInfo.BorderColor = System.Drawing.Color.Black;
        this.gFooterInfo.BorderThickness = 1F;
        this.gFooterInfo.Controls.Add(this.tbStockTransferTotal);
        this.gFooterInfo.CustomGroupBoxColor = System.Drawing.Color.White;
        this.gFooterInfo.GroupImage = null;
        this.gFooterInfo.GroupTitle = "";
        this.gFooterInfo.Location = new System.Drawing.Point(851, 533);
        this.gFooterInfo.Name = "gFooterInfo";
        this.gFooterInfo.Padding = new System.Windows.Forms.Padding(20);
        this.gFooterInfo.PaintGroupBox = false;
        this.gFooterInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.gFooterInfo.RoundCorners = 10;
        this.gFooterInfo.ShadowColor = System.Drawing.Color.DarkGray;
        this.gFooterInfo.ShadowControl = false;
        this.gFooterInfo.ShadowThickness = 3;
        this.gFooterInfo.Size = new System.Drawing.Size(294, 68);
        this.gFooterInfo.TabIndex = 9;
        // 
        // tbStockTransferTotal
        // 
        this.tbStockTransferTotal.DecmailRound = 2;
        this.tbStockTransferTotal.DelayedTextChangedTimeout = 0;
        this.tbStockTransferTotal.IsDecmailRound = false;
        this.tbStockTransferTotal.Label = "Total";
        this.tbStockTransferTotal.LabelArabic = "الاجمالي";
        this.tbStockTransferTotal.Location = new System.Drawing.Point(87, 17);
        this.tbStockTransferTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbStockTransferTotal.Name = "tbStockTransferTotal";
        this.tbStockTransferTotal.Properties.ReadOnly = true;
        this.tbStockTransferTotal.Size = new System.Drawing.Size(129, 20);
        this.tbStockTransferTotal.TabIndex = 4;
        // 
        // dgStockTransfer
        // 
        this.dgStockTransfer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dgStockTransfer.Location = new System.Drawing.Point(2, 185);
        this.dgStockTransfer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
        this.dgStockTransfer.MainView = this.gvStockTransfer;
        this.dgStockTransfer.Name = "dgStockTransfer";
        this.dgStockTransfer.Size = new System.Drawing.Size(1150, 355);
        this.dgStockTransfer.TabIndex = 0;
        this.dgStockTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvStockTransfer});
        this.dgStockTransfer.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.dgStockTransfer_ProcessGridKey);
        this.dgStockTransfer.DoubleClick += new System.EventHandler(this.dgStockTransfer_DoubleClick);
        this.dgStockTransfer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgStockTransfer_KeyDown);
        // 
        // gvStockTransfer
        // 
        this.gvStockTransfer.GridControl = this.dgStockTransfer;
        this.gvStockTransfer.Name = "gvStockTransfer";
        this.gvStockTransfer.OptionsDetail.AllowZoomDetail = false;
        this.gvStockTransfer.OptionsDetail.EnableMasterViewMode = false;
        this.gvStockTransfer.OptionsDetail.ShowDetailTabs = false;
        this.gvStockTransfer.OptionsDetail.SmartDetailExpand = false;
        this.gvStockTransfer.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewStockTransfer_CustomDrawCell);
        this.gvStockTransfer.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewStockTransfer_RowStyle);
        this.gvStockTransfer.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewInvoice_CustomRowCellEditForEditing);
        this.gvStockTransfer.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewStockTransfer_ShowingEditor);
        this.gvStockTransfer.ShownEditor += new System.EventHandler(this.gridViewStockTransfer_ShownEditor);
        this.gvStockTransfer.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewStockTransfer_CellValueChanged);
        this.gvStockTransfer.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewStockTransfer_CustomColumnDisplayText);
        this.gvStockTransfer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvStockTransfer_MouseDown);
        // 
        // frmStockTransfer
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1152, 625);
        this.Controls.Add(this.dgStockTransfer);
        this.Controls.Add(this.ssStockTransfer);
        this.Controls.Add(this.gFooterInfo);
        this.Controls.Add(this.gAccounts);
        this.Controls.Add(this.gHeader);
        this.Controls.Add(this.tsStockTransfer);
        this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmStockTransfer.IconOptions.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "frmStockTransfer";
        this.Text = "Item Transfer";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoice_FormClosing);
        this.Load += new System.EventHandler(this.frmStockTransfer_Load);
        this.Shown += new System.EventHandler(this.frmStockTransfer_Shown);
        this.gHeader.ResumeLayout(false);
        this.gHeader.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStoreTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStoreFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbFromRequest.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStockTransferDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStockTransferDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbDocument.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCurrencyEquivalent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbStockTransferCode.Properties)).EndInit();
        this.gAccounts.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.stbAccountCredit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbAccountDebit.Properties)).EndInit();
        this.ssStockTransfer.ResumeLayout(false);
        this.ssStockTransfer.PerformLayout();
        this.gFooterInfo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tbStockTransferTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgStockTransfer)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvStockTransfer)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private WinControls.WinGrouper gHeader;
    private WinControls.WinTextBox tbNote;
    private WinControls.WinTextBox tbDocument;
    private WinControls.WinTextBox tbCurrencyEquivalent;
    private WinControls.WinTextBox tbSpecialNumber;
    private WinControls.WinTextBox tbBookNumber;
    private WinControls.WinTextBox tbStockTransferCode;
    private WinControls.WinToolStripItm tsStockTransfer;
    private WinControls.WinGrouper gAccounts;
    private System.Windows.Forms.StatusStrip ssStockTransfer;
    private WinControls.WinGrouper gFooterInfo;
    private WinControls.WinTextBox tbStockTransferTotal;
    private DevExpress.XtraGrid.GridControl dgStockTransfer;
    private DevExpress.XtraGrid.Views.Grid.GridView gvStockTransfer;
    private System.Windows.Forms.ToolStripStatusLabel slCreatedDate;
    private System.Windows.Forms.ToolStripStatusLabel slItemsNumber;
    private System.Windows.Forms.ToolStripStatusLabel slPost;
    private System.Windows.Forms.ToolStripStatusLabel slUser;
    private System.Windows.Forms.ToolStripStatusLabel slVoucherNumber;
    private WinControls.WinCheckBox cbIsWithVoucher;
    private WinControls.DevExpressControls.DevDateEdit dtStockTransferDate;
    private WinControls.WinButtonEdit stbBranch;
    private WinControls.WinButtonEdit stbFromRequest;
    private WinControls.WinButtonEdit stbAccountCredit;
    private WinControls.WinButtonEdit stbAccountDebit;
    private WinControls.WinLookUpEdit cbCurrency;
    private WinControls.WinLookUpEdit cbStoreTo;
    private WinControls.WinLookUpEdit cbStoreFrom;
}
