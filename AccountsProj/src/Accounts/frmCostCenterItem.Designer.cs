namespace AccountsProj.Accounts
{
    partial class frmCostCenterItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostCenterItem));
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
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbManager = new WinControls.WinTextBox(this.components);
            this.tbApproximateCost = new WinControls.WinTextBox(this.components);
            this.tsCostCenterItem = new WinControls.WinToolStripItm(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.cbType = new WinControls.WinLookUpEdit();
            this.stbParent = new WinControls.WinButtonEdit();
            this.dtEndDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtStartDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tabLogistics = new DevExpress.XtraTab.XtraTabPage();
            this.dtActualDeliveryDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbSupplier = new WinControls.WinButtonEdit();
            this.tbSiteSupervisor = new WinControls.WinTextBox(this.components);
            this.tbPhoneSiteSupervisor = new WinControls.WinTextBox(this.components);
            this.tbPlot = new WinControls.WinTextBox(this.components);
            this.tbReference = new WinControls.WinTextBox(this.components);
            this.tbAdditionalAmount = new WinControls.WinTextBox(this.components);
            this.tbSize = new WinControls.WinTextBox(this.components);
            this.tbDistrict = new WinControls.WinTextBox(this.components);
            this.tbZone = new WinControls.WinTextBox(this.components);
            this.tbCity = new WinControls.WinTextBox(this.components);
            this.cbProjectMandatory = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            this.tabLogistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbProjectMandatory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(98, 12);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(165, 21);
            this.tbNumber.TabIndex = 10;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(375, 12);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 9;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(375, 39);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 1;
            this.tbEnglishName.Leave += new System.EventHandler(this.tbEnglishName_Leave);
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(98, 39);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 0;
            this.tbLocalName.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(98, 171);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(442, 61);
            this.tbNote.TabIndex = 8;
            // 
            // tbManager
            // 
            this.tbManager.DecmailRound = 2;
            this.tbManager.DelayedTextChangedTimeout = 0;
            this.tbManager.IsDecmailRound = false;
            this.tbManager.Label = "Manager";
            this.tbManager.LabelArabic = "المدير";
            this.tbManager.Location = new System.Drawing.Point(98, 118);
            this.tbManager.Name = "tbManager";
            this.tbManager.Size = new System.Drawing.Size(165, 21);
            this.tbManager.TabIndex = 6;
            // 
            // tbApproximateCost
            // 
            this.tbApproximateCost.DecmailRound = 2;
            this.tbApproximateCost.DelayedTextChangedTimeout = 0;
            this.tbApproximateCost.IsDecmailRound = false;
            this.tbApproximateCost.Label = "Approximate Cost";
            this.tbApproximateCost.LabelArabic = "الكلفة التقديرية";
            this.tbApproximateCost.Location = new System.Drawing.Point(98, 92);
            this.tbApproximateCost.Name = "tbApproximateCost";
            this.tbApproximateCost.Size = new System.Drawing.Size(165, 21);
            this.tbApproximateCost.TabIndex = 4;
            // 
            // tsCostCenterItem
            // 
            this.tsCostCenterItem.Location = new System.Drawing.Point(0, 0);
            this.tsCostCenterItem.Name = "tsCostCenterItem";
            this.tsCostCenterItem.Size = new System.Drawing.Size(660, 38);
            this.tsCostCenterItem.TabIndex = 10;
            this.tsCostCenterItem.tb_KeyDown = null;
            this.tsCostCenterItem.Text = "winToolStripItm1";
            this.tsCostCenterItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCostCenterItem_ItemClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(660, 275);
            this.xtraTabControl1.TabIndex = 27;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabLogistics});
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.cbProjectMandatory);
            this.tabGeneral.Controls.Add(this.cbType);
            this.tabGeneral.Controls.Add(this.stbParent);
            this.tabGeneral.Controls.Add(this.dtEndDate);
            this.tabGeneral.Controls.Add(this.dtStartDate);
            this.tabGeneral.Controls.Add(this.tbNumber);
            this.tabGeneral.Controls.Add(this.tbCode);
            this.tabGeneral.Controls.Add(this.tbEnglishName);
            this.tabGeneral.Controls.Add(this.tbLocalName);
            this.tabGeneral.Controls.Add(this.tbNote);
            this.tabGeneral.Controls.Add(this.tbApproximateCost);
            this.tabGeneral.Controls.Add(this.tbManager);
            this.tabGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGeneral.ImageOptions.Image")));
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(658, 247);
            this.tabGeneral.Text = "General";
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(375, 118);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 49;
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(98, 66);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbParent.Properties.Appearance.Options.UseBorderColor = true;
            this.stbParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 37;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // dtEndDate
            // 
            this.dtEndDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtEndDate.EditValue = new System.DateTime(2025, 2, 10, 8, 30, 36, 21);
            this.dtEndDate.Label = "End Date";
            this.dtEndDate.LabelArabic = "تاريخ الانتهاء";
            this.dtEndDate.Location = new System.Drawing.Point(375, 92);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtEndDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtEndDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtEndDate.Properties.MaskSettings.Set("mask", "d");
            this.dtEndDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtEndDate.Size = new System.Drawing.Size(165, 20);
            this.dtEndDate.TabIndex = 24;
            // 
            // dtStartDate
            // 
            this.dtStartDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtStartDate.EditValue = new System.DateTime(2025, 2, 10, 8, 30, 36, 48);
            this.dtStartDate.Label = "Start Date";
            this.dtStartDate.LabelArabic = "تاريخ البدء";
            this.dtStartDate.Location = new System.Drawing.Point(375, 66);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtStartDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtStartDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtStartDate.Properties.MaskSettings.Set("mask", "d");
            this.dtStartDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtStartDate.Size = new System.Drawing.Size(165, 20);
            this.dtStartDate.TabIndex = 23;
            // 
            // tabLogistics
            // 
            this.tabLogistics.Controls.Add(this.dtActualDeliveryDate);
            this.tabLogistics.Controls.Add(this.stbSupplier);
            this.tabLogistics.Controls.Add(this.tbSiteSupervisor);
            this.tabLogistics.Controls.Add(this.tbPhoneSiteSupervisor);
            this.tabLogistics.Controls.Add(this.tbPlot);
            this.tabLogistics.Controls.Add(this.tbReference);
            this.tabLogistics.Controls.Add(this.tbAdditionalAmount);
            this.tabLogistics.Controls.Add(this.tbSize);
            this.tabLogistics.Controls.Add(this.tbDistrict);
            this.tabLogistics.Controls.Add(this.tbZone);
            this.tabLogistics.Controls.Add(this.tbCity);
            this.tabLogistics.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabLogistics.ImageOptions.Image")));
            this.tabLogistics.Name = "tabLogistics";
            this.tabLogistics.Size = new System.Drawing.Size(658, 231);
            this.tabLogistics.Text = "Logistics";
            // 
            // dtActualDeliveryDate
            // 
            this.dtActualDeliveryDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtActualDeliveryDate.EditValue = new System.DateTime(2025, 2, 10, 8, 30, 36, 100);
            this.dtActualDeliveryDate.Label = "Actual Delivery Date";
            this.dtActualDeliveryDate.LabelArabic = "تاريخ التسليم الفعلي";
            this.dtActualDeliveryDate.Location = new System.Drawing.Point(380, 41);
            this.dtActualDeliveryDate.Name = "dtActualDeliveryDate";
            this.dtActualDeliveryDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtActualDeliveryDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtActualDeliveryDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtActualDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtActualDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtActualDeliveryDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtActualDeliveryDate.Properties.MaskSettings.Set("mask", "d");
            this.dtActualDeliveryDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtActualDeliveryDate.Size = new System.Drawing.Size(165, 20);
            this.dtActualDeliveryDate.TabIndex = 42;
            // 
            // stbSupplier
            // 
            this.stbSupplier.Label = "Supplier";
            this.stbSupplier.LabelArabic = "المورد";
            this.stbSupplier.Location = new System.Drawing.Point(106, 13);
            this.stbSupplier.Name = "stbSupplier";
            this.stbSupplier.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSupplier.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSupplier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbSupplier.Size = new System.Drawing.Size(165, 20);
            this.stbSupplier.TabIndex = 30;
            this.stbSupplier.SelectClick += new System.EventHandler(this.stbSupplier_SelectClick);
            // 
            // tbSiteSupervisor
            // 
            this.tbSiteSupervisor.DecmailRound = 2;
            this.tbSiteSupervisor.DelayedTextChangedTimeout = 0;
            this.tbSiteSupervisor.IsDecmailRound = false;
            this.tbSiteSupervisor.Label = "Site Supervisor";
            this.tbSiteSupervisor.LabelArabic = "مشرف الموقع";
            this.tbSiteSupervisor.Location = new System.Drawing.Point(106, 40);
            this.tbSiteSupervisor.Name = "tbSiteSupervisor";
            this.tbSiteSupervisor.Size = new System.Drawing.Size(165, 21);
            this.tbSiteSupervisor.TabIndex = 17;
            // 
            // tbPhoneSiteSupervisor
            // 
            this.tbPhoneSiteSupervisor.DecmailRound = 2;
            this.tbPhoneSiteSupervisor.DelayedTextChangedTimeout = 0;
            this.tbPhoneSiteSupervisor.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbPhoneSiteSupervisor.IsDecmailRound = false;
            this.tbPhoneSiteSupervisor.Label = "Phone Supervisor";
            this.tbPhoneSiteSupervisor.LabelArabic = "هاتف المشرف";
            this.tbPhoneSiteSupervisor.Location = new System.Drawing.Point(380, 13);
            this.tbPhoneSiteSupervisor.Name = "tbPhoneSiteSupervisor";
            this.tbPhoneSiteSupervisor.ReadOnly = true;
            this.tbPhoneSiteSupervisor.Size = new System.Drawing.Size(165, 21);
            this.tbPhoneSiteSupervisor.TabIndex = 16;
            // 
            // tbPlot
            // 
            this.tbPlot.DecmailRound = 2;
            this.tbPlot.DelayedTextChangedTimeout = 0;
            this.tbPlot.IsDecmailRound = false;
            this.tbPlot.Label = "Plot";
            this.tbPlot.LabelArabic = "الحوض";
            this.tbPlot.Location = new System.Drawing.Point(380, 93);
            this.tbPlot.Name = "tbPlot";
            this.tbPlot.Size = new System.Drawing.Size(165, 21);
            this.tbPlot.TabIndex = 13;
            // 
            // tbReference
            // 
            this.tbReference.DecmailRound = 2;
            this.tbReference.DelayedTextChangedTimeout = 0;
            this.tbReference.IsDecmailRound = false;
            this.tbReference.Label = "Reference";
            this.tbReference.LabelArabic = "المرجعية";
            this.tbReference.Location = new System.Drawing.Point(106, 147);
            this.tbReference.Name = "tbReference";
            this.tbReference.Size = new System.Drawing.Size(165, 21);
            this.tbReference.TabIndex = 13;
            // 
            // tbAdditionalAmount
            // 
            this.tbAdditionalAmount.DecmailRound = 2;
            this.tbAdditionalAmount.DelayedTextChangedTimeout = 0;
            this.tbAdditionalAmount.IsDecmailRound = false;
            this.tbAdditionalAmount.Label = "Additional Amount";
            this.tbAdditionalAmount.LabelArabic = "مبالغ اضافية";
            this.tbAdditionalAmount.Location = new System.Drawing.Point(380, 120);
            this.tbAdditionalAmount.Name = "tbAdditionalAmount";
            this.tbAdditionalAmount.Size = new System.Drawing.Size(165, 21);
            this.tbAdditionalAmount.TabIndex = 13;
            // 
            // tbSize
            // 
            this.tbSize.DecmailRound = 2;
            this.tbSize.DelayedTextChangedTimeout = 0;
            this.tbSize.IsDecmailRound = false;
            this.tbSize.Label = "Size";
            this.tbSize.LabelArabic = "المساحة";
            this.tbSize.Location = new System.Drawing.Point(106, 120);
            this.tbSize.Name = "tbSize";
            this.tbSize.Size = new System.Drawing.Size(165, 21);
            this.tbSize.TabIndex = 13;
            // 
            // tbDistrict
            // 
            this.tbDistrict.DecmailRound = 2;
            this.tbDistrict.DelayedTextChangedTimeout = 0;
            this.tbDistrict.IsDecmailRound = false;
            this.tbDistrict.Label = "District";
            this.tbDistrict.LabelArabic = "اسم الحي";
            this.tbDistrict.Location = new System.Drawing.Point(380, 66);
            this.tbDistrict.Name = "tbDistrict";
            this.tbDistrict.Size = new System.Drawing.Size(165, 21);
            this.tbDistrict.TabIndex = 13;
            // 
            // tbZone
            // 
            this.tbZone.DecmailRound = 2;
            this.tbZone.DelayedTextChangedTimeout = 0;
            this.tbZone.IsDecmailRound = false;
            this.tbZone.Label = "Zone";
            this.tbZone.LabelArabic = "المنطقة";
            this.tbZone.Location = new System.Drawing.Point(106, 93);
            this.tbZone.Name = "tbZone";
            this.tbZone.Size = new System.Drawing.Size(165, 21);
            this.tbZone.TabIndex = 12;
            // 
            // tbCity
            // 
            this.tbCity.DecmailRound = 2;
            this.tbCity.DelayedTextChangedTimeout = 0;
            this.tbCity.IsDecmailRound = false;
            this.tbCity.Label = "City";
            this.tbCity.LabelArabic = "المدينة";
            this.tbCity.Location = new System.Drawing.Point(106, 66);
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(165, 21);
            this.tbCity.TabIndex = 12;
            // 
            // cbProjectMandatory
            // 
            this.cbProjectMandatory.EnableTextEntry = false;
            this.cbProjectMandatory.IsFinancialYear = false;
            this.cbProjectMandatory.IsTaxPeriod = false;
            this.cbProjectMandatory.Label = "Project Mandatory";
            this.cbProjectMandatory.LabelArabic = "مشروع إلزامي";
            this.cbProjectMandatory.Location = new System.Drawing.Point(98, 145);
            this.cbProjectMandatory.Name = "cbProjectMandatory";
            this.cbProjectMandatory.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbProjectMandatory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbProjectMandatory.ShowUnselectedItem = false;
            this.cbProjectMandatory.Size = new System.Drawing.Size(165, 20);
            this.cbProjectMandatory.TabIndex = 61;
            // 
            // frmCostCenterItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 313);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsCostCenterItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCostCenterItem";
            this.Text = "Cost Center Item";
            this.Load += new System.EventHandler(this.frmCostCenterItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            this.tabLogistics.ResumeLayout(false);
            this.tabLogistics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbProjectMandatory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbApproximateCost;
        private WinControls.WinToolStripItm tsCostCenterItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private WinControls.WinTextBox tbManager;
        private WinControls.WinTextBox tbNumber;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabLogistics;
        private WinControls.WinTextBox tbSiteSupervisor;
        private WinControls.WinTextBox tbPhoneSiteSupervisor;
        private WinControls.WinTextBox tbDistrict;
        private WinControls.WinTextBox tbCity;
        private WinControls.WinTextBox tbSize;
        private WinControls.WinTextBox tbZone;
        private WinControls.WinTextBox tbPlot;
        private WinControls.WinTextBox tbReference;
        private WinControls.WinTextBox tbAdditionalAmount;
        private WinControls.DevExpressControls.DevDateEdit dtStartDate;
        private WinControls.DevExpressControls.DevDateEdit dtEndDate;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbSupplier;
        private WinControls.DevExpressControls.DevDateEdit dtActualDeliveryDate;
        private WinControls.WinLookUpEdit cbType;
        private WinControls.WinLookUpEdit cbProjectMandatory;
    }
}
