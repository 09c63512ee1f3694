namespace MaintenanceApp.MaintenanceRequest
{
    partial class frmMaintenanceRequest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceRequest));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsMaintenanceRequest = new WinControls.WinToolStripItm(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dtRequestTime = new WinControls.DevExpressControls.DevDateEdit();
            this.stbMaintenanceCompany = new WinControls.WinButtonEdit();
            this.stbInsuranceCompany = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.dtRequestDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbContractCode = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbCustomerPhone = new WinControls.WinTextBox(this.components);
            this.tbCustomerEmail = new WinControls.WinTextBox(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcRequestKinds = new DevExpress.XtraGrid.GridControl();
            this.gvRequestKinds = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dtDueDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbPriority = new WinControls.WinLookUpEdit();
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.stbMaintenanceModel = new WinControls.WinButtonEdit();
            this.stbMaintenanceElement = new WinControls.WinButtonEdit();
            this.stbMaintenanceContract = new WinControls.WinButtonEdit();
            this.stbUnit = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbSerialNumber = new WinControls.WinTextBox(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageKinds = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageItems = new DevExpress.XtraTab.XtraTabPage();
            this.gcRequestItem = new DevExpress.XtraGrid.GridControl();
            this.gvRequestItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stbSender = new WinControls.WinButtonEdit();
            this.stbReceiver = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInsuranceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRequestKinds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequestKinds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceElement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageKinds.SuspendLayout();
            this.tabPageItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRequestItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequestItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbReceiver.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMaintenanceRequest
            // 
            this.tsMaintenanceRequest.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceRequest.Name = "tsMaintenanceRequest";
            this.tsMaintenanceRequest.Size = new System.Drawing.Size(1224, 38);
            this.tsMaintenanceRequest.TabIndex = 14;
            this.tsMaintenanceRequest.tb_KeyDown = null;
            this.tsMaintenanceRequest.Text = "winToolStripItm1";
            this.tsMaintenanceRequest.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceRequest_ItemClicked);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl2.CaptionImageOptions.Image")));
            this.groupControl2.Controls.Add(this.dtRequestTime);
            this.groupControl2.Controls.Add(this.stbMaintenanceCompany);
            this.groupControl2.Controls.Add(this.stbInsuranceCompany);
            this.groupControl2.Controls.Add(this.stbCustomer);
            this.groupControl2.Controls.Add(this.dtRequestDate);
            this.groupControl2.Controls.Add(this.tbNote);
            this.groupControl2.Controls.Add(this.tbContractCode);
            this.groupControl2.Controls.Add(this.tbNumber);
            this.groupControl2.Controls.Add(this.tbCode);
            this.groupControl2.Controls.Add(this.tbCustomerPhone);
            this.groupControl2.Controls.Add(this.tbCustomerEmail);
            this.groupControl2.Location = new System.Drawing.Point(1, 37);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(610, 198);
            this.groupControl2.TabIndex = 361;
            // 
            // dtRequestTime
            // 
            this.dtRequestTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            this.dtRequestTime.EditValue = new System.DateTime(2025, 9, 9, 7, 57, 23, 45);
            this.dtRequestTime.Label = "Request Time";
            this.dtRequestTime.LabelArabic = "وقت الطلب";
            this.dtRequestTime.Location = new System.Drawing.Point(353, 53);
            this.dtRequestTime.Name = "dtRequestTime";
            this.dtRequestTime.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtRequestTime.Properties.Appearance.Options.UseBorderColor = true;
            this.dtRequestTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtRequestTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestTime.Properties.CalendarDateEditing = false;
            this.dtRequestTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtRequestTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dtRequestTime.Properties.DisplayFormat.FormatString = "t";
            this.dtRequestTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtRequestTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtRequestTime.Properties.MaskSettings.Set("mask", "t");
            this.dtRequestTime.Properties.UseMaskAsDisplayFormat = true;
            this.dtRequestTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtRequestTime.Size = new System.Drawing.Size(145, 20);
            this.dtRequestTime.TabIndex = 406;
            // 
            // stbMaintenanceCompany
            // 
            this.stbMaintenanceCompany.Label = "Maintenance  Co.";
            this.stbMaintenanceCompany.LabelArabic = "شركة الصيانة";
            this.stbMaintenanceCompany.Location = new System.Drawing.Point(96, 131);
            this.stbMaintenanceCompany.Name = "stbMaintenanceCompany";
            this.stbMaintenanceCompany.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbMaintenanceCompany.Properties.Appearance.Options.UseBorderColor = true;
            this.stbMaintenanceCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbMaintenanceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbMaintenanceCompany.Size = new System.Drawing.Size(145, 20);
            this.stbMaintenanceCompany.TabIndex = 394;
            this.stbMaintenanceCompany.SelectClick += new System.EventHandler(this.stbMaintenanceCompany_SelectClick);
            // 
            // stbInsuranceCompany
            // 
            this.stbInsuranceCompany.Label = "Insurance  Co.";
            this.stbInsuranceCompany.LabelArabic = "شركة التأمين";
            this.stbInsuranceCompany.Location = new System.Drawing.Point(353, 131);
            this.stbInsuranceCompany.Name = "stbInsuranceCompany";
            this.stbInsuranceCompany.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbInsuranceCompany.Properties.Appearance.Options.UseBorderColor = true;
            this.stbInsuranceCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbInsuranceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbInsuranceCompany.Size = new System.Drawing.Size(145, 20);
            this.stbInsuranceCompany.TabIndex = 381;
            this.stbInsuranceCompany.SelectClick += new System.EventHandler(this.stbInsuranceCompany_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "الزبون";
            this.stbCustomer.Location = new System.Drawing.Point(353, 79);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCustomer.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbCustomer.Size = new System.Drawing.Size(145, 20);
            this.stbCustomer.TabIndex = 380;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // dtRequestDate
            // 
            this.dtRequestDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtRequestDate.EditValue = new System.DateTime(2025, 9, 9, 7, 57, 23, 109);
            this.dtRequestDate.Label = "Request Date";
            this.dtRequestDate.LabelArabic = "تاريخ الطلب";
            this.dtRequestDate.Location = new System.Drawing.Point(96, 53);
            this.dtRequestDate.Name = "dtRequestDate";
            this.dtRequestDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtRequestDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtRequestDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtRequestDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtRequestDate.Properties.MaskSettings.Set("mask", "d");
            this.dtRequestDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtRequestDate.Size = new System.Drawing.Size(145, 20);
            this.dtRequestDate.TabIndex = 305;
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(96, 158);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(402, 37);
            this.tbNote.TabIndex = 15;
            // 
            // tbContractCode
            // 
            this.tbContractCode.DecmailRound = 2;
            this.tbContractCode.DelayedTextChangedTimeout = 0;
            this.tbContractCode.IsDecmailRound = false;
            this.tbContractCode.Label = "Contract Code";
            this.tbContractCode.LabelArabic = "كود العقد";
            this.tbContractCode.Location = new System.Drawing.Point(96, 79);
            this.tbContractCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbContractCode.Name = "tbContractCode";
            this.tbContractCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbContractCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbContractCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbContractCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbContractCode.Size = new System.Drawing.Size(144, 20);
            this.tbContractCode.TabIndex = 11;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(353, 27);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(145, 20);
            this.tbNumber.TabIndex = 14;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(96, 27);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(144, 20);
            this.tbCode.TabIndex = 287;
            // 
            // tbCustomerPhone
            // 
            this.tbCustomerPhone.DecmailRound = 2;
            this.tbCustomerPhone.DelayedTextChangedTimeout = 0;
            this.tbCustomerPhone.IsDecmailRound = false;
            this.tbCustomerPhone.Label = "Customer Phone";
            this.tbCustomerPhone.LabelArabic = "هاتف العميل";
            this.tbCustomerPhone.Location = new System.Drawing.Point(353, 105);
            this.tbCustomerPhone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCustomerPhone.Name = "tbCustomerPhone";
            this.tbCustomerPhone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCustomerPhone.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCustomerPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCustomerPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCustomerPhone.Size = new System.Drawing.Size(145, 20);
            this.tbCustomerPhone.TabIndex = 12;
            // 
            // tbCustomerEmail
            // 
            this.tbCustomerEmail.DecmailRound = 2;
            this.tbCustomerEmail.DelayedTextChangedTimeout = 0;
            this.tbCustomerEmail.IsDecmailRound = false;
            this.tbCustomerEmail.Label = "Customer Email";
            this.tbCustomerEmail.LabelArabic = "إيميل العميل";
            this.tbCustomerEmail.Location = new System.Drawing.Point(96, 105);
            this.tbCustomerEmail.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCustomerEmail.Name = "tbCustomerEmail";
            this.tbCustomerEmail.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCustomerEmail.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCustomerEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCustomerEmail.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCustomerEmail.Size = new System.Drawing.Size(144, 20);
            this.tbCustomerEmail.TabIndex = 12;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.gcRequestKinds);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1221, 315);
            this.groupControl1.TabIndex = 360;
            // 
            // gcRequestKinds
            // 
            this.gcRequestKinds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRequestKinds.Location = new System.Drawing.Point(2, 23);
            this.gcRequestKinds.MainView = this.gvRequestKinds;
            this.gcRequestKinds.Name = "gcRequestKinds";
            this.gcRequestKinds.Size = new System.Drawing.Size(1217, 290);
            this.gcRequestKinds.TabIndex = 304;
            this.gcRequestKinds.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRequestKinds});
            // 
            // gvRequestKinds
            // 
            this.gvRequestKinds.GridControl = this.gcRequestKinds;
            this.gvRequestKinds.Name = "gvRequestKinds";
            this.gvRequestKinds.HiddenEditor += new System.EventHandler(this.gvRequestKinds_HiddenEditor);
            this.gvRequestKinds.ShownEditor += new System.EventHandler(this.gvRequestKinds_ShownEditor);
            this.gvRequestKinds.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvRequestKinds_CellValueChanged);
            this.gvRequestKinds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvRequestKinds_KeyDown);
            this.gvRequestKinds.DoubleClick += new System.EventHandler(this.gvRequestKinds_DoubleClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl3.CaptionImageOptions.Image")));
            this.groupControl3.Controls.Add(this.stbReceiver);
            this.groupControl3.Controls.Add(this.stbSender);
            this.groupControl3.Controls.Add(this.dtDueDate);
            this.groupControl3.Controls.Add(this.cbPriority);
            this.groupControl3.Controls.Add(this.cbStatus);
            this.groupControl3.Controls.Add(this.stbMaintenanceModel);
            this.groupControl3.Controls.Add(this.stbMaintenanceElement);
            this.groupControl3.Controls.Add(this.stbMaintenanceContract);
            this.groupControl3.Controls.Add(this.stbUnit);
            this.groupControl3.Controls.Add(this.stbCostCenter);
            this.groupControl3.Controls.Add(this.tbSpecialNumber);
            this.groupControl3.Controls.Add(this.tbSerialNumber);
            this.groupControl3.Location = new System.Drawing.Point(614, 37);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(610, 198);
            this.groupControl3.TabIndex = 361;
            // 
            // dtDueDate
            // 
            this.dtDueDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtDueDate.EditValue = new System.DateTime(2025, 9, 9, 7, 57, 23, 499);
            this.dtDueDate.Label = "Due Date";
            this.dtDueDate.LabelArabic = "تاريخ الاستحقاق";
            this.dtDueDate.Location = new System.Drawing.Point(367, 146);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtDueDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtDueDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtDueDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtDueDate.Properties.MaskSettings.Set("mask", "d");
            this.dtDueDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtDueDate.Size = new System.Drawing.Size(145, 20);
            this.dtDueDate.TabIndex = 406;
            // 
            // cbPriority
            // 
            this.cbPriority.EnableTextEntry = false;
            this.cbPriority.IsFinancialYear = false;
            this.cbPriority.IsTaxPeriod = false;
            this.cbPriority.Label = "Priority";
            this.cbPriority.LabelArabic = "أولية";
            this.cbPriority.Location = new System.Drawing.Point(367, 91);
            this.cbPriority.Name = "cbPriority";
            this.cbPriority.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbPriority.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbPriority.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbPriority.Properties.Appearance.Options.UseBorderColor = true;
            this.cbPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPriority.SelectItemTrigger = false;
            this.cbPriority.ShowUnselectedItem = false;
            this.cbPriority.Size = new System.Drawing.Size(145, 20);
            this.cbPriority.TabIndex = 396;
            this.cbPriority.EditValueChanged += new System.EventHandler(this.cbStatus_SelectedValueChanged);
            // 
            // cbStatus
            // 
            this.cbStatus.EnableTextEntry = false;
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(101, 91);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbStatus.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStatus.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbStatus.Properties.Appearance.Options.UseBorderColor = true;
            this.cbStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.SelectItemTrigger = false;
            this.cbStatus.ShowUnselectedItem = false;
            this.cbStatus.Size = new System.Drawing.Size(145, 20);
            this.cbStatus.TabIndex = 395;
            this.cbStatus.EditValueChanged += new System.EventHandler(this.cbStatus_SelectedValueChanged);
            // 
            // stbMaintenanceModel
            // 
            this.stbMaintenanceModel.Label = "Maintenance Model";
            this.stbMaintenanceModel.LabelArabic = "الموديل";
            this.stbMaintenanceModel.Location = new System.Drawing.Point(367, 37);
            this.stbMaintenanceModel.Name = "stbMaintenanceModel";
            this.stbMaintenanceModel.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbMaintenanceModel.Properties.Appearance.Options.UseBorderColor = true;
            this.stbMaintenanceModel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbMaintenanceModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbMaintenanceModel.Size = new System.Drawing.Size(145, 20);
            this.stbMaintenanceModel.TabIndex = 385;
            this.stbMaintenanceModel.SelectClick += new System.EventHandler(this.stbMaintenanceModel_SelectClick);
            // 
            // stbMaintenanceElement
            // 
            this.stbMaintenanceElement.Label = "Maintenance Element";
            this.stbMaintenanceElement.LabelArabic = "عنصر الصيانة";
            this.stbMaintenanceElement.Location = new System.Drawing.Point(101, 37);
            this.stbMaintenanceElement.Name = "stbMaintenanceElement";
            this.stbMaintenanceElement.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbMaintenanceElement.Properties.Appearance.Options.UseBorderColor = true;
            this.stbMaintenanceElement.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbMaintenanceElement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbMaintenanceElement.Size = new System.Drawing.Size(145, 20);
            this.stbMaintenanceElement.TabIndex = 383;
            this.stbMaintenanceElement.SelectClick += new System.EventHandler(this.stbMaintenanceElement_SelectClick);
            // 
            // stbMaintenanceContract
            // 
            this.stbMaintenanceContract.Label = "M. Contract";
            this.stbMaintenanceContract.LabelArabic = "عقد الصيانة";
            this.stbMaintenanceContract.Location = new System.Drawing.Point(367, 64);
            this.stbMaintenanceContract.Name = "stbMaintenanceContract";
            this.stbMaintenanceContract.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbMaintenanceContract.Properties.Appearance.Options.UseBorderColor = true;
            this.stbMaintenanceContract.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbMaintenanceContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbMaintenanceContract.Size = new System.Drawing.Size(145, 20);
            this.stbMaintenanceContract.TabIndex = 381;
            this.stbMaintenanceContract.SelectClick += new System.EventHandler(this.stbMaintenanceContract_SelectClick);
            // 
            // stbUnit
            // 
            this.stbUnit.Label = "Unit";
            this.stbUnit.LabelArabic = "الوحدة";
            this.stbUnit.Location = new System.Drawing.Point(101, 64);
            this.stbUnit.Name = "stbUnit";
            this.stbUnit.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbUnit.Properties.Appearance.Options.UseBorderColor = true;
            this.stbUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbUnit.Size = new System.Drawing.Size(145, 20);
            this.stbUnit.TabIndex = 380;
            this.stbUnit.SelectClick += new System.EventHandler(this.stbUnit_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(101, 146);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbCostCenter.Size = new System.Drawing.Size(145, 20);
            this.stbCostCenter.TabIndex = 366;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "SpecialNumber";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(367, 118);
            this.tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSpecialNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSpecialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSpecialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSpecialNumber.Size = new System.Drawing.Size(145, 20);
            this.tbSpecialNumber.TabIndex = 353;
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.DecmailRound = 2;
            this.tbSerialNumber.DelayedTextChangedTimeout = 0;
            this.tbSerialNumber.IsDecmailRound = false;
            this.tbSerialNumber.Label = "Serial No";
            this.tbSerialNumber.LabelArabic = "رقم متسلسل";
            this.tbSerialNumber.Location = new System.Drawing.Point(101, 118);
            this.tbSerialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSerialNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSerialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSerialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSerialNumber.Size = new System.Drawing.Size(145, 20);
            this.tbSerialNumber.TabIndex = 352;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(1, 241);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageKinds;
            this.xtraTabControl1.Size = new System.Drawing.Size(1223, 343);
            this.xtraTabControl1.TabIndex = 406;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageKinds,
            this.tabPageItems});
            // 
            // tabPageKinds
            // 
            this.tabPageKinds.Controls.Add(this.groupControl1);
            this.tabPageKinds.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageKinds.ImageOptions.SvgImage")));
            this.tabPageKinds.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabPageKinds.Name = "tabPageKinds";
            this.tabPageKinds.Size = new System.Drawing.Size(1221, 315);
            this.tabPageKinds.Text = "Kinds";
            // 
            // tabPageItems
            // 
            this.tabPageItems.Controls.Add(this.gcRequestItem);
            this.tabPageItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageItems.ImageOptions.SvgImage")));
            this.tabPageItems.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabPageItems.Name = "tabPageItems";
            this.tabPageItems.Size = new System.Drawing.Size(1221, 315);
            this.tabPageItems.Text = "Items";
            // 
            // gcRequestItem
            // 
            this.gcRequestItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRequestItem.Location = new System.Drawing.Point(0, 0);
            this.gcRequestItem.MainView = this.gvRequestItem;
            this.gcRequestItem.Name = "gcRequestItem";
            this.gcRequestItem.Size = new System.Drawing.Size(1221, 315);
            this.gcRequestItem.TabIndex = 0;
            this.gcRequestItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRequestItem});
            // 
            // gvRequestItem
            // 
            this.gvRequestItem.GridControl = this.gcRequestItem;
            this.gvRequestItem.Name = "gvRequestItem";
            this.gvRequestItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvRequestItem_KeyDown);
            // 
            // stbSender
            // 
            this.stbSender.Label = "Sender";
            this.stbSender.LabelArabic = "المرسِل";
            this.stbSender.Location = new System.Drawing.Point(101, 172);
            this.stbSender.Name = "stbSender";
            this.stbSender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbSender.Size = new System.Drawing.Size(145, 20);
            this.stbSender.TabIndex = 417;
            this.stbSender.SelectClick += new System.EventHandler(this.stbSender_SelectClick);
            // 
            // stbReceiver
            // 
            this.stbReceiver.Label = "Receiver";
            this.stbReceiver.LabelArabic = "المستقبل";
            this.stbReceiver.Location = new System.Drawing.Point(367, 172);
            this.stbReceiver.Name = "stbReceiver";
            this.stbReceiver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbReceiver.Size = new System.Drawing.Size(145, 20);
            this.stbReceiver.TabIndex = 418;
            this.stbReceiver.SelectClick += new System.EventHandler(this.stbReceiver_SelectClick);
            // 
            // frmMaintenanceRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 585);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.tsMaintenanceRequest);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMaintenanceRequest.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmMaintenanceRequest";
            this.Text = "Maintenance Request";
            this.Load += new System.EventHandler(this.frmMaintenanceRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInsuranceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRequestKinds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequestKinds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceElement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageKinds.ResumeLayout(false);
            this.tabPageItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRequestItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequestItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbReceiver.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tsMaintenanceRequest;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private WinControls.WinTextBox tbContractCode;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbCustomerPhone;
        private WinControls.WinTextBox tbCustomerEmail;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gcRequestKinds;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRequestKinds;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbSerialNumber;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageKinds;
        private DevExpress.XtraTab.XtraTabPage tabPageItems;
        private DevExpress.XtraGrid.GridControl gcRequestItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRequestItem;
        private WinControls.DevExpressControls.DevDateEdit dtRequestDate;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbInsuranceCompany;
        private WinControls.WinButtonEdit stbMaintenanceCompany;
        private WinControls.WinButtonEdit stbUnit;
        private WinControls.WinButtonEdit stbMaintenanceContract;
        private WinControls.WinButtonEdit stbMaintenanceModel;
        private WinControls.WinButtonEdit stbMaintenanceElement;
        private WinControls.DevExpressControls.DevDateEdit dtRequestTime;
        private WinControls.WinLookUpEdit cbPriority;
        private WinControls.WinLookUpEdit cbStatus;
        private WinControls.DevExpressControls.DevDateEdit dtDueDate;
        private WinControls.WinButtonEdit stbReceiver;
        private WinControls.WinButtonEdit stbSender;

    }
}
