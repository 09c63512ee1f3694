namespace AccountsProj.Orders
{
    partial class frmOrder
    {
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrder));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsOrder = new WinControls.WinToolStripItm(this.components);
            this.gcOrder = new DevExpress.XtraGrid.GridControl();
            this.gvOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbInvoiceTaxTotal = new WinControls.TempWinTextBox(this.components);
            this.tbTotalNet = new WinControls.TempWinTextBox(this.components);
            this.tbDiscount = new WinControls.TempWinTextBox(this.components);
            this.tbTotalGross = new WinControls.TempWinTextBox(this.components);
            this.ssInvoice = new System.Windows.Forms.StatusStrip();
            this.slCreatedDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.slItemsNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.slPost = new System.Windows.Forms.ToolStripStatusLabel();
            this.slUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.slVoucherNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.cbStatuses = new WinControls.WinLookUpEdit();
            this.dtDueDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtInvoiceDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbFromRequest = new WinControls.WinButtonEdit();
            this.stbShippingAddress = new WinControls.WinButtonEdit();
            this.stbFollowUp = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbClient = new WinControls.WinButtonEdit();
            this.tbCode = new WinControls.TempWinTextBox(this.components);
            this.tbBookNumber = new WinControls.TempWinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.TempWinTextBox(this.components);
            this.tbCurrencyEquivalent = new WinControls.TempWinTextBox(this.components);
            this.tbDocument = new WinControls.TempWinTextBox(this.components);
            this.tbNote = new WinControls.TempWinTextBox(this.components);
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panelProjectCenter = new System.Windows.Forms.Panel();
            this.btnNext = new WinControls.WinButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageOrder = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.tbConditions = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrderCondition = new AppServer.Commons.Controls.ucCondition();
            this.gAccounts = new DevExpress.XtraEditors.PanelControl();
            this.cbIsDiscountInclusiveTax = new WinControls.WinCheckBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.stbAccountClient = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceTaxTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalGross.Properties)).BeginInit();
            this.ssInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFromRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFollowUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrencyEquivalent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            this.navigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageOrder.SuspendLayout();
            this.tbConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gAccounts)).BeginInit();
            this.gAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountClient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsOrder
            // 
            this.tsOrder.Location = new System.Drawing.Point(0, 0);
            this.tsOrder.Name = "tsOrder";
            this.tsOrder.Size = new System.Drawing.Size(894, 38);
            this.tsOrder.TabIndex = 5;
            this.tsOrder.tb_KeyDown = null;
            this.tsOrder.Text = "winToolStripItm1";
            this.tsOrder.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOrder_ItemClicked);
            // 
            // gcOrder
            // 
            this.gcOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrder.Location = new System.Drawing.Point(0, 0);
            this.gcOrder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcOrder.MainView = this.gvOrder;
            this.gcOrder.Name = "gcOrder";
            this.gcOrder.Size = new System.Drawing.Size(879, 319);
            this.gcOrder.TabIndex = 0;
            this.gcOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrder});
            this.gcOrder.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gcOrder_ProcessGridKey);
            // 
            // gvOrder
            // 
            this.gvOrder.GridControl = this.gcOrder;
            this.gvOrder.Name = "gvOrder";
            this.gvOrder.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvOrder_CustomDrawCell);
            this.gvOrder.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvOrder_RowStyle);
            this.gvOrder.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvOrder_CustomRowCellEditForEditing);
            this.gvOrder.ShownEditor += new System.EventHandler(this.gvOrder_ShownEditor);
            this.gvOrder.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOrder_CellValueChanged);
            this.gvOrder.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvOrder_CustomColumnDisplayText);
            // 
            // tbInvoiceTaxTotal
            // 
            this.tbInvoiceTaxTotal.DecmailRound = 2;
            this.tbInvoiceTaxTotal.DelayedTextChangedTimeout = 0;
            this.tbInvoiceTaxTotal.IsDecmailRound = false;
            this.tbInvoiceTaxTotal.Label = "Tax Total";
            this.tbInvoiceTaxTotal.LabelArabic = "إجمالي الضريبة";
            this.tbInvoiceTaxTotal.Location = new System.Drawing.Point(195, 45);
            this.tbInvoiceTaxTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbInvoiceTaxTotal.Name = "tbInvoiceTaxTotal";
            this.tbInvoiceTaxTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbInvoiceTaxTotal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbInvoiceTaxTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbInvoiceTaxTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbInvoiceTaxTotal.Properties.ReadOnly = true;
            this.tbInvoiceTaxTotal.Size = new System.Drawing.Size(129, 20);
            this.tbInvoiceTaxTotal.TabIndex = 9;
            // 
            // tbTotalNet
            // 
            this.tbTotalNet.DecmailRound = 2;
            this.tbTotalNet.DelayedTextChangedTimeout = 0;
            this.tbTotalNet.IsDecmailRound = false;
            this.tbTotalNet.Label = "Total net";
            this.tbTotalNet.LabelArabic = "الصافي";
            this.tbTotalNet.Location = new System.Drawing.Point(195, 68);
            this.tbTotalNet.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbTotalNet.Name = "tbTotalNet";
            this.tbTotalNet.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTotalNet.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTotalNet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTotalNet.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTotalNet.Properties.ReadOnly = true;
            this.tbTotalNet.Size = new System.Drawing.Size(129, 20);
            this.tbTotalNet.TabIndex = 4;
            // 
            // tbDiscount
            // 
            this.tbDiscount.DecmailRound = 2;
            this.tbDiscount.DelayedTextChangedTimeout = 0;
            this.tbDiscount.IsDecmailRound = false;
            this.tbDiscount.Label = "Discount";
            this.tbDiscount.LabelArabic = "الخصم";
            this.tbDiscount.Location = new System.Drawing.Point(195, 23);
            this.tbDiscount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDiscount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDiscount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbDiscount.Size = new System.Drawing.Size(129, 20);
            this.tbDiscount.TabIndex = 4;
            this.tbDiscount.TextChanged += new System.EventHandler(this.tbDiscount_TextChanged);
            this.tbDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDiscount_KeyDown);
            this.tbDiscount.Leave += new System.EventHandler(this.tbDiscount_Leave);
            // 
            // tbTotalGross
            // 
            this.tbTotalGross.DecmailRound = 2;
            this.tbTotalGross.DelayedTextChangedTimeout = 0;
            this.tbTotalGross.IsDecmailRound = false;
            this.tbTotalGross.Label = "Total Gross";
            this.tbTotalGross.LabelArabic = "اجمالي المبلغ";
            this.tbTotalGross.Location = new System.Drawing.Point(195, 3);
            this.tbTotalGross.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbTotalGross.Name = "tbTotalGross";
            this.tbTotalGross.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTotalGross.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTotalGross.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTotalGross.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTotalGross.Properties.ReadOnly = true;
            this.tbTotalGross.Size = new System.Drawing.Size(129, 20);
            this.tbTotalGross.TabIndex = 4;
            // 
            // ssInvoice
            // 
            this.ssInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slCreatedDate,
            this.slItemsNumber,
            this.slPost,
            this.slUser,
            this.slVoucherNumber});
            this.ssInvoice.Location = new System.Drawing.Point(0, 623);
            this.ssInvoice.Name = "ssInvoice";
            this.ssInvoice.Size = new System.Drawing.Size(894, 22);
            this.ssInvoice.TabIndex = 11;
            this.ssInvoice.Text = "statusStrip1";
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
            // navigationFrame1
            // 
            this.navigationFrame1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navigationFrame1.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            this.navigationFrame1.Appearance.Options.UseBackColor = true;
            this.navigationFrame1.Controls.Add(this.navigationPage1);
            this.navigationFrame1.Controls.Add(this.navigationPage2);
            this.navigationFrame1.Location = new System.Drawing.Point(0, 42);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2});
            this.navigationFrame1.SelectedPage = this.navigationPage1;
            this.navigationFrame1.Size = new System.Drawing.Size(888, 141);
            this.navigationFrame1.TabIndex = 12;
            this.navigationFrame1.Text = "navigationFrame1";
            this.navigationFrame1.TransitionType = DevExpress.Utils.Animation.Transitions.Dissolve;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "navigationPage1";
            this.navigationPage1.Controls.Add(this.cbCurrency);
            this.navigationPage1.Controls.Add(this.cbStatuses);
            this.navigationPage1.Controls.Add(this.dtDueDate);
            this.navigationPage1.Controls.Add(this.dtInvoiceDate);
            this.navigationPage1.Controls.Add(this.stbRepresentative);
            this.navigationPage1.Controls.Add(this.stbCostCenter);
            this.navigationPage1.Controls.Add(this.stbFromRequest);
            this.navigationPage1.Controls.Add(this.stbShippingAddress);
            this.navigationPage1.Controls.Add(this.stbFollowUp);
            this.navigationPage1.Controls.Add(this.stbBranch);
            this.navigationPage1.Controls.Add(this.stbClient);
            this.navigationPage1.Controls.Add(this.tbCode);
            this.navigationPage1.Controls.Add(this.tbBookNumber);
            this.navigationPage1.Controls.Add(this.tbSpecialNumber);
            this.navigationPage1.Controls.Add(this.tbCurrencyEquivalent);
            this.navigationPage1.Controls.Add(this.tbDocument);
            this.navigationPage1.Controls.Add(this.tbNote);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(888, 141);
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(582, 7);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.SelectItemTrigger = false;
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(147, 20);
            this.cbCurrency.TabIndex = 409;
            this.cbCurrency.EditValueChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
            // 
            // cbStatuses
            // 
            this.cbStatuses.EnableTextEntry = false;
            this.cbStatuses.IsFinancialYear = false;
            this.cbStatuses.IsTaxPeriod = false;
            this.cbStatuses.Label = "Status";
            this.cbStatuses.LabelArabic = "الحالة";
            this.cbStatuses.Location = new System.Drawing.Point(88, 54);
            this.cbStatuses.Name = "cbStatuses";
            this.cbStatuses.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStatuses.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStatuses.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbStatuses.Properties.Appearance.Options.UseBorderColor = true;
            this.cbStatuses.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbStatuses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatuses.SelectItemTrigger = true;
            this.cbStatuses.ShowUnselectedItem = false;
            this.cbStatuses.Size = new System.Drawing.Size(147, 20);
            this.cbStatuses.TabIndex = 408;
            this.cbStatuses.EditValueChanged += new System.EventHandler(this.cbStatuses_EditValueChanged);
            // 
            // dtDueDate
            // 
            this.dtDueDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtDueDate.EditValue = new System.DateTime(2025, 8, 23, 13, 51, 29, 186);
            this.dtDueDate.Label = "DueDate";
            this.dtDueDate.LabelArabic = "تاريخ الاستحقاق";
            this.dtDueDate.Location = new System.Drawing.Point(582, 75);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtDueDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtDueDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtDueDate.Properties.MaskSettings.Set("mask", "d");
            this.dtDueDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtDueDate.Size = new System.Drawing.Size(147, 20);
            this.dtDueDate.TabIndex = 407;
            // 
            // dtInvoiceDate
            // 
            this.dtInvoiceDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtInvoiceDate.EditValue = new System.DateTime(2025, 8, 23, 13, 51, 29, 237);
            this.dtInvoiceDate.Label = "Date";
            this.dtInvoiceDate.LabelArabic = "تاريخ";
            this.dtInvoiceDate.Location = new System.Drawing.Point(582, 54);
            this.dtInvoiceDate.Name = "dtInvoiceDate";
            this.dtInvoiceDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtInvoiceDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtInvoiceDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtInvoiceDate.Properties.MaskSettings.Set("mask", "d");
            this.dtInvoiceDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtInvoiceDate.Size = new System.Drawing.Size(147, 20);
            this.dtInvoiceDate.TabIndex = 406;
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(582, 119);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbRepresentative.Properties.Appearance.Options.UseBorderColor = true;
            this.stbRepresentative.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbRepresentative.Size = new System.Drawing.Size(147, 20);
            this.stbRepresentative.TabIndex = 388;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(329, 119);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbCostCenter.Size = new System.Drawing.Size(147, 20);
            this.stbCostCenter.TabIndex = 386;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbFromRequest
            // 
            this.stbFromRequest.Label = "From Request";
            this.stbFromRequest.LabelArabic = "طلب إحتياج";
            this.stbFromRequest.Location = new System.Drawing.Point(582, 97);
            this.stbFromRequest.Name = "stbFromRequest";
            this.stbFromRequest.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbFromRequest.Properties.Appearance.Options.UseBorderColor = true;
            this.stbFromRequest.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbFromRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbFromRequest.Size = new System.Drawing.Size(147, 20);
            this.stbFromRequest.TabIndex = 384;
            this.stbFromRequest.SelectClick += new System.EventHandler(this.stbFromRequest_SelectClick);
            // 
            // stbShippingAddress
            // 
            this.stbShippingAddress.Label = "Shipp Address";
            this.stbShippingAddress.LabelArabic = "عنوان الشحن";
            this.stbShippingAddress.Location = new System.Drawing.Point(329, 97);
            this.stbShippingAddress.Name = "stbShippingAddress";
            this.stbShippingAddress.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbShippingAddress.Properties.Appearance.Options.UseBorderColor = true;
            this.stbShippingAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbShippingAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbShippingAddress.Size = new System.Drawing.Size(147, 20);
            this.stbShippingAddress.TabIndex = 382;
            this.stbShippingAddress.SelectClick += new System.EventHandler(this.stbShippingAddress_SelectClick);
            // 
            // stbFollowUp
            // 
            this.stbFollowUp.Label = "Follow Up";
            this.stbFollowUp.LabelArabic = "متابعة";
            this.stbFollowUp.Location = new System.Drawing.Point(329, 75);
            this.stbFollowUp.Name = "stbFollowUp";
            this.stbFollowUp.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbFollowUp.Properties.Appearance.Options.UseBorderColor = true;
            this.stbFollowUp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbFollowUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbFollowUp.Size = new System.Drawing.Size(147, 20);
            this.stbFollowUp.TabIndex = 380;
            this.stbFollowUp.SelectClick += new System.EventHandler(this.stbFromUser_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(329, 54);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Size = new System.Drawing.Size(147, 20);
            this.stbBranch.TabIndex = 357;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbClient
            // 
            this.stbClient.Label = "Client";
            this.stbClient.LabelArabic = "الزبون";
            this.stbClient.Location = new System.Drawing.Point(88, 75);
            this.stbClient.Name = "stbClient";
            this.stbClient.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbClient.Properties.Appearance.Options.UseBorderColor = true;
            this.stbClient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbClient.Size = new System.Drawing.Size(147, 20);
            this.stbClient.TabIndex = 333;
            this.stbClient.SelectClick += new System.EventHandler(this.stbClient_SelectClick);
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(88, 7);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(147, 20);
            this.tbCode.TabIndex = 145;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(88, 97);
            this.tbBookNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBookNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBookNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBookNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBookNumber.Size = new System.Drawing.Size(147, 20);
            this.tbBookNumber.TabIndex = 144;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "SpecialNumber";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(88, 31);
            this.tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSpecialNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSpecialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSpecialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSpecialNumber.Size = new System.Drawing.Size(147, 20);
            this.tbSpecialNumber.TabIndex = 148;
            // 
            // tbCurrencyEquivalent
            // 
            this.tbCurrencyEquivalent.DecmailRound = 3;
            this.tbCurrencyEquivalent.DelayedTextChangedTimeout = 0;
            this.tbCurrencyEquivalent.IsDecmailRound = false;
            this.tbCurrencyEquivalent.Label = "Equivalent";
            this.tbCurrencyEquivalent.LabelArabic = "التعادل";
            this.tbCurrencyEquivalent.Location = new System.Drawing.Point(582, 31);
            this.tbCurrencyEquivalent.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCurrencyEquivalent.Name = "tbCurrencyEquivalent";
            this.tbCurrencyEquivalent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCurrencyEquivalent.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCurrencyEquivalent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCurrencyEquivalent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCurrencyEquivalent.Size = new System.Drawing.Size(147, 20);
            this.tbCurrencyEquivalent.TabIndex = 147;
            // 
            // tbDocument
            // 
            this.tbDocument.DecmailRound = 2;
            this.tbDocument.DelayedTextChangedTimeout = 0;
            this.tbDocument.IsDecmailRound = false;
            this.tbDocument.Label = "Document";
            this.tbDocument.LabelArabic = "المستند";
            this.tbDocument.Location = new System.Drawing.Point(329, 7);
            this.tbDocument.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDocument.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDocument.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDocument.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbDocument.Size = new System.Drawing.Size(147, 20);
            this.tbDocument.TabIndex = 146;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(329, 31);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNote.Size = new System.Drawing.Size(147, 20);
            this.tbNote.TabIndex = 149;
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "navigationPage2";
            this.navigationPage2.Controls.Add(this.panelProjectCenter);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(888, 141);
            // 
            // panelProjectCenter
            // 
            this.panelProjectCenter.AutoScroll = true;
            this.panelProjectCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProjectCenter.Location = new System.Drawing.Point(0, 0);
            this.panelProjectCenter.Name = "panelProjectCenter";
            this.panelProjectCenter.Size = new System.Drawing.Size(888, 141);
            this.panelProjectCenter.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnNext.BackColorLight = System.Drawing.Color.White;
            this.btnNext.BtnShape = WinControls.emunType.BtnShape.Ellipse;
            this.btnNext.BtnStyle = WinControls.emunType.XPStyle.Silver;
            this.btnNext.Location = new System.Drawing.Point(5, 27);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 27);
            this.btnNext.TabIndex = 13;
            this.btnNext.Text = ">>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 185);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageOrder;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(885, 351);
            this.xtraTabControl1.TabIndex = 15;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageOrder,
            this.tabPageLinks,
            this.tbConditions});
            // 
            // tabPageOrder
            // 
            this.tabPageOrder.Controls.Add(this.gcOrder);
            this.tabPageOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageOrder.ImageOptions.Image")));
            this.tabPageOrder.Name = "tabPageOrder";
            this.tabPageOrder.Size = new System.Drawing.Size(879, 319);
            this.tabPageOrder.Text = "Order";
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(879, 319);
            this.tabPageLinks.Text = "Attachments";
            // 
            // tbConditions
            // 
            this.tbConditions.Controls.Add(this.ucOrderCondition);
            this.tbConditions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tbConditions.ImageOptions.SvgImage")));
            this.tbConditions.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tbConditions.Name = "tbConditions";
            this.tbConditions.Size = new System.Drawing.Size(879, 319);
            this.tbConditions.Text = "Conditions";
            // 
            // ucOrderCondition
            // 
            this.ucOrderCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderCondition.Location = new System.Drawing.Point(0, 0);
            this.ucOrderCondition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrderCondition.Name = "ucOrderCondition";
            this.ucOrderCondition.Size = new System.Drawing.Size(879, 319);
            this.ucOrderCondition.TabIndex = 0;
            // 
            // gAccounts
            // 
            this.gAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gAccounts.Controls.Add(this.cbIsDiscountInclusiveTax);
            this.gAccounts.Controls.Add(this.tbInvoiceTaxTotal);
            this.gAccounts.Controls.Add(this.tbTotalNet);
            this.gAccounts.Controls.Add(this.tbDiscount);
            this.gAccounts.Controls.Add(this.tbTotalGross);
            this.gAccounts.Location = new System.Drawing.Point(465, 535);
            this.gAccounts.Name = "gAccounts";
            this.gAccounts.Size = new System.Drawing.Size(424, 89);
            this.gAccounts.TabIndex = 23;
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
            this.cbIsDiscountInclusiveTax.Label = "Inclusive Tax";
            this.cbIsDiscountInclusiveTax.LabelArabic = "شامل الضريبه";
            this.cbIsDiscountInclusiveTax.Location = new System.Drawing.Point(78, 34);
            this.cbIsDiscountInclusiveTax.Name = "cbIsDiscountInclusiveTax";
            this.cbIsDiscountInclusiveTax.Size = new System.Drawing.Size(15, 14);
            this.cbIsDiscountInclusiveTax.TabIndex = 316;
            this.cbIsDiscountInclusiveTax.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
            this.cbIsDiscountInclusiveTax.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsDiscountInclusiveTax.UseVisualStyleBackColor = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl1.Controls.Add(this.stbAccountClient);
            this.panelControl1.Location = new System.Drawing.Point(4, 535);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(366, 89);
            this.panelControl1.TabIndex = 24;
            // 
            // stbAccountClient
            // 
            this.stbAccountClient.Label = "Account Client";
            this.stbAccountClient.LabelArabic = "حساب الزبون";
            this.stbAccountClient.Location = new System.Drawing.Point(84, 5);
            this.stbAccountClient.Name = "stbAccountClient";
            this.stbAccountClient.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountClient.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountClient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccountClient.Size = new System.Drawing.Size(147, 20);
            this.stbAccountClient.TabIndex = 12;
            this.stbAccountClient.SelectClick += new System.EventHandler(this.stbAccountClient_SelectClick);
            // 
            // frmOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 645);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.navigationFrame1);
            this.Controls.Add(this.ssInvoice);
            this.Controls.Add(this.tsOrder);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gAccounts);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmOrder";
            this.Text = "Order";
            this.Load += new System.EventHandler(this.frmOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceTaxTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalGross.Properties)).EndInit();
            this.ssInvoice.ResumeLayout(false);
            this.ssInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFromRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFollowUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrencyEquivalent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageOrder.ResumeLayout(false);
            this.tbConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gAccounts)).EndInit();
            this.gAccounts.ResumeLayout(false);
            this.gAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountClient.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsOrder;
        private DevExpress.XtraGrid.GridControl gcOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrder;
        private WinControls.TempWinTextBox tbTotalNet;
        private WinControls.TempWinTextBox tbDiscount;
        private WinControls.TempWinTextBox tbTotalGross;
        private System.Windows.Forms.StatusStrip ssInvoice;
        private System.Windows.Forms.ToolStripStatusLabel slCreatedDate;
        private System.Windows.Forms.ToolStripStatusLabel slItemsNumber;
        private System.Windows.Forms.ToolStripStatusLabel slPost;
        private System.Windows.Forms.ToolStripStatusLabel slUser;
        private System.Windows.Forms.ToolStripStatusLabel slVoucherNumber;
        public DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        public DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private WinControls.TempWinTextBox tbCode;
        private WinControls.TempWinTextBox tbBookNumber;
        private WinControls.TempWinTextBox tbSpecialNumber;
        private WinControls.TempWinTextBox tbCurrencyEquivalent;
        private WinControls.TempWinTextBox tbDocument;
        private WinControls.TempWinTextBox tbNote;
        private WinControls.WinButton btnNext;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageOrder;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinControls.TempWinTextBox tbInvoiceTaxTotal;
        private System.Windows.Forms.Panel panelProjectCenter;
        private DevExpress.XtraTab.XtraTabPage tbConditions;
        private AppServer.Commons.Controls.ucCondition ucOrderCondition;
        private DevExpress.XtraEditors.PanelControl gAccounts;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private WinControls.WinCheckBox cbIsDiscountInclusiveTax;
        private WinControls.WinButtonEdit stbClient;
        private WinControls.WinButtonEdit stbAccountClient;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbFollowUp;
        private WinControls.WinButtonEdit stbShippingAddress;
        private WinControls.WinButtonEdit stbFromRequest;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.WinLookUpEdit cbCurrency;
        private WinControls.WinLookUpEdit cbStatuses;
        private WinControls.DevExpressControls.DevDateEdit dtDueDate;
        private WinControls.DevExpressControls.DevDateEdit dtInvoiceDate;
    }
}
