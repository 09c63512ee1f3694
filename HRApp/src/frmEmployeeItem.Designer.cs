namespace HRApp
{
    partial class frmEmployeeItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeItem));
            this.gvSalaryElementItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSalaryCalculationIndex = new DevExpress.XtraGrid.GridControl();
            this.gvSalaryCalculationIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbEmployeeID = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tsEmployeeItem = new WinControls.WinToolStripItm(this.components);
            this.gbInfor = new System.Windows.Forms.GroupBox();
            this.stbDefaultProject = new WinControls.WinButtonEdit();
            this.cbGender = new WinControls.WinLookUpEdit();
            this.cbMaritalStatus = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbNationality = new WinControls.WinButtonEdit();
            this.stbProfession = new WinControls.WinButtonEdit();
            this.stbDepartment = new WinControls.WinButtonEdit();
            this.dtIDExpiry = new WinControls.DevExpressControls.DevDateEdit();
            this.dtJoiningDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtServiceEndDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtDateOfBirth = new WinControls.DevExpressControls.DevDateEdit();
            this.tbWorkingDays_Words = new WinControls.WinTextBox(this.components);
            this.cbClassification = new WinControls.WinLookUpEdit();
            this.tbSurName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbAge = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.stbAccruedSalaryAccount = new WinControls.WinButtonEdit();
            this.stbBank = new WinControls.WinButtonEdit();
            this.tbIBAN = new WinControls.WinTextBox(this.components);
            this.tbBankAccountNumber = new WinControls.WinTextBox(this.components);
            this.groupBoxAddress = new System.Windows.Forms.GroupBox();
            this.tbWorkAdrees = new WinControls.WinTextBox(this.components);
            this.tbWebSite = new WinControls.WinTextBox(this.components);
            this.tbFax = new WinControls.WinTextBox(this.components);
            this.tbEmail = new WinControls.WinTextBox(this.components);
            this.tbLandPhone = new WinControls.WinTextBox(this.components);
            this.tbHomeAdrees = new WinControls.WinTextBox(this.components);
            this.tbPostCode = new WinControls.WinTextBox(this.components);
            this.tbCellPhone = new WinControls.WinTextBox(this.components);
            this.gcSalaryElementIndex = new DevExpress.XtraGrid.GridControl();
            this.gvSalaryElementIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbTotalDeduction = new WinControls.WinTextBox(this.components);
            this.tbSalaryTotal = new WinControls.WinTextBox(this.components);
            this.tbTotalAllowance = new WinControls.WinTextBox(this.components);
            this.tbBasicSalary = new WinControls.WinTextBox(this.components);
            this.btnSalaryElementAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcOnceOff = new DevExpress.XtraGrid.GridControl();
            this.gvOnceOff = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxSkills = new System.Windows.Forms.GroupBox();
            this.gcSkills = new DevExpress.XtraGrid.GridControl();
            this.gvSkills = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteSkills = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSkills = new DevExpress.XtraEditors.SimpleButton();
            this.gcDocument = new DevExpress.XtraGrid.GridControl();
            this.gvDocument = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddDocument = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl_Employee = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageEmployeeDevelopment = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSalaryElement = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageOnceOff = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.tabOnceOffCalc = new DevExpress.XtraTab.XtraTabPage();
            this.gcOnceOffCalculationEmployee = new DevExpress.XtraGrid.GridControl();
            this.gvOnceOffCalculationEmployee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabVactionOrders = new DevExpress.XtraTab.XtraTabPage();
            this.gcVacationOrders = new DevExpress.XtraGrid.GridControl();
            this.gvVacationOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabSalary = new DevExpress.XtraTab.XtraTabPage();
            this.tabOnline = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbEnableOnlineUser = new WinControls.WinCheckBox();
            this.tbOnlineUserName = new WinControls.WinTextBox(this.components);
            this.tbOnlinePassword = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryCalculationIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryCalculationIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmployeeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            this.gbInfor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDefaultProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMaritalStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbNationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProfession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIDExpiry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIDExpiry.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJoiningDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJoiningDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkingDays_Words.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSurName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.groupBoxBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccruedSalaryAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBankAccountNumber.Properties)).BeginInit();
            this.groupBoxAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkAdrees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLandPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHomeAdrees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCellPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryElementIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalDeduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalaryTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalAllowance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBasicSalary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOnceOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnceOff)).BeginInit();
            this.groupBoxSkills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Employee)).BeginInit();
            this.tabControl_Employee.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tabPageEmployeeDevelopment.SuspendLayout();
            this.tabPageSalaryElement.SuspendLayout();
            this.tabPageOnceOff.SuspendLayout();
            this.tabPageDocuments.SuspendLayout();
            this.tabOnceOffCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOnceOffCalculationEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnceOffCalculationEmployee)).BeginInit();
            this.tabVactionOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrders)).BeginInit();
            this.tabSalary.SuspendLayout();
            this.tabOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlineUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlinePassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvSalaryElementItem
            // 
            this.gvSalaryElementItem.GridControl = this.gcSalaryCalculationIndex;
            this.gvSalaryElementItem.Name = "gvSalaryElementItem";
            // 
            // gcSalaryCalculationIndex
            // 
            this.gcSalaryCalculationIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvSalaryElementItem;
            gridLevelNode1.RelationName = "Level1";
            this.gcSalaryCalculationIndex.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcSalaryCalculationIndex.Location = new System.Drawing.Point(0, 0);
            this.gcSalaryCalculationIndex.MainView = this.gvSalaryCalculationIndex;
            this.gcSalaryCalculationIndex.Name = "gcSalaryCalculationIndex";
            this.gcSalaryCalculationIndex.Size = new System.Drawing.Size(982, 455);
            this.gcSalaryCalculationIndex.TabIndex = 9;
            this.gcSalaryCalculationIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalaryCalculationIndex,
            this.gvSalaryElementItem});
            // 
            // gvSalaryCalculationIndex
            // 
            this.gvSalaryCalculationIndex.GridControl = this.gcSalaryCalculationIndex;
            this.gvSalaryCalculationIndex.Name = "gvSalaryCalculationIndex";
            // 
            // tbEmployeeID
            // 
            this.tbEmployeeID.DecmailRound = 2;
            this.tbEmployeeID.DelayedTextChangedTimeout = 0;
            this.tbEmployeeID.IsDecmailRound = false;
            this.tbEmployeeID.Label = "Employee ID";
            this.tbEmployeeID.LabelArabic = "رقم الهوية";
            this.tbEmployeeID.Location = new System.Drawing.Point(92, 62);
            this.tbEmployeeID.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbEmployeeID.Name = "tbEmployeeID";
            this.tbEmployeeID.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmployeeID.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmployeeID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmployeeID.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEmployeeID.Size = new System.Drawing.Size(156, 20);
            this.tbEmployeeID.TabIndex = 4;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(396, 13);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Properties.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(156, 20);
            this.tbNumber.TabIndex = 1;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(92, 13);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(156, 20);
            this.tbCode.TabIndex = 0;
            // 
            // tsEmployeeItem
            // 
            this.tsEmployeeItem.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsEmployeeItem.Location = new System.Drawing.Point(0, 0);
            this.tsEmployeeItem.Name = "tsEmployeeItem";
            this.tsEmployeeItem.Size = new System.Drawing.Size(984, 42);
            this.tsEmployeeItem.TabIndex = 5;
            this.tsEmployeeItem.tb_KeyDown = null;
            this.tsEmployeeItem.Text = "winToolStripItm1";
            this.tsEmployeeItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsEmployeeItem_ItemClicked);
            // 
            // gbInfor
            // 
            this.gbInfor.Controls.Add(this.stbDefaultProject);
            this.gbInfor.Controls.Add(this.cbGender);
            this.gbInfor.Controls.Add(this.cbMaritalStatus);
            this.gbInfor.Controls.Add(this.stbBranch);
            this.gbInfor.Controls.Add(this.stbNationality);
            this.gbInfor.Controls.Add(this.stbProfession);
            this.gbInfor.Controls.Add(this.stbDepartment);
            this.gbInfor.Controls.Add(this.dtIDExpiry);
            this.gbInfor.Controls.Add(this.dtJoiningDate);
            this.gbInfor.Controls.Add(this.dtServiceEndDate);
            this.gbInfor.Controls.Add(this.dtDateOfBirth);
            this.gbInfor.Controls.Add(this.tbWorkingDays_Words);
            this.gbInfor.Controls.Add(this.cbClassification);
            this.gbInfor.Controls.Add(this.tbSurName);
            this.gbInfor.Controls.Add(this.tbEnglishName);
            this.gbInfor.Controls.Add(this.tbAge);
            this.gbInfor.Controls.Add(this.tbNumber);
            this.gbInfor.Controls.Add(this.tbLocalName);
            this.gbInfor.Controls.Add(this.tbCode);
            this.gbInfor.Controls.Add(this.tbEmployeeID);
            this.gbInfor.Location = new System.Drawing.Point(15, 9);
            this.gbInfor.Name = "gbInfor";
            this.gbInfor.Size = new System.Drawing.Size(680, 250);
            this.gbInfor.TabIndex = 305;
            this.gbInfor.TabStop = false;
            this.gbInfor.Text = "Info";
            // 
            // stbDefaultProject
            // 
            this.stbDefaultProject.Label = "Default Project";
            this.stbDefaultProject.LabelArabic = "المشروع الافتراضي";
            this.stbDefaultProject.Location = new System.Drawing.Point(396, 226);
            this.stbDefaultProject.Name = "stbDefaultProject";
            this.stbDefaultProject.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbDefaultProject.Properties.Appearance.Options.UseBorderColor = true;
            this.stbDefaultProject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbDefaultProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbDefaultProject.Size = new System.Drawing.Size(156, 20);
            this.stbDefaultProject.TabIndex = 542;
            this.stbDefaultProject.SelectClick += new System.EventHandler(this.stbDefaultProject_SelectClick);
            // 
            // cbGender
            // 
            this.cbGender.EnableTextEntry = false;
            this.cbGender.IsFinancialYear = false;
            this.cbGender.IsTaxPeriod = false;
            this.cbGender.Label = "Gender";
            this.cbGender.LabelArabic = "جنس";
            this.cbGender.Location = new System.Drawing.Point(92, 156);
            this.cbGender.Name = "cbGender";
            this.cbGender.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbGender.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbGender.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbGender.Properties.Appearance.Options.UseBorderColor = true;
            this.cbGender.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGender.SelectItemTrigger = false;
            this.cbGender.ShowUnselectedItem = false;
            this.cbGender.Size = new System.Drawing.Size(156, 20);
            this.cbGender.TabIndex = 522;
            // 
            // cbMaritalStatus
            // 
            this.cbMaritalStatus.EnableTextEntry = false;
            this.cbMaritalStatus.IsFinancialYear = false;
            this.cbMaritalStatus.IsTaxPeriod = false;
            this.cbMaritalStatus.Label = "Marital Status";
            this.cbMaritalStatus.LabelArabic = "الحالة الاجتماعية";
            this.cbMaritalStatus.Location = new System.Drawing.Point(92, 133);
            this.cbMaritalStatus.Name = "cbMaritalStatus";
            this.cbMaritalStatus.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbMaritalStatus.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbMaritalStatus.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbMaritalStatus.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMaritalStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMaritalStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMaritalStatus.SelectItemTrigger = false;
            this.cbMaritalStatus.ShowUnselectedItem = false;
            this.cbMaritalStatus.Size = new System.Drawing.Size(156, 20);
            this.cbMaritalStatus.TabIndex = 521;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(396, 179);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbBranch.Size = new System.Drawing.Size(156, 20);
            this.stbBranch.TabIndex = 501;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbNationality
            // 
            this.stbNationality.Label = "Nationality";
            this.stbNationality.LabelArabic = "الجنسيه";
            this.stbNationality.Location = new System.Drawing.Point(396, 156);
            this.stbNationality.Name = "stbNationality";
            this.stbNationality.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbNationality.Properties.Appearance.Options.UseBorderColor = true;
            this.stbNationality.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbNationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbNationality.Size = new System.Drawing.Size(156, 20);
            this.stbNationality.TabIndex = 500;
            this.stbNationality.SelectClick += new System.EventHandler(this.stbNationality_SelectClick);
            // 
            // stbProfession
            // 
            this.stbProfession.Label = "Profession";
            this.stbProfession.LabelArabic = "المهنة";
            this.stbProfession.Location = new System.Drawing.Point(396, 133);
            this.stbProfession.Name = "stbProfession";
            this.stbProfession.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProfession.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProfession.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProfession.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbProfession.Size = new System.Drawing.Size(156, 20);
            this.stbProfession.TabIndex = 499;
            this.stbProfession.SelectClick += new System.EventHandler(this.stbProfession_SelectClick);
            // 
            // stbDepartment
            // 
            this.stbDepartment.Label = "Department";
            this.stbDepartment.LabelArabic = "القسم";
            this.stbDepartment.Location = new System.Drawing.Point(396, 86);
            this.stbDepartment.Name = "stbDepartment";
            this.stbDepartment.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbDepartment.Properties.Appearance.Options.UseBorderColor = true;
            this.stbDepartment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbDepartment.Size = new System.Drawing.Size(156, 20);
            this.stbDepartment.TabIndex = 498;
            this.stbDepartment.SelectClick += new System.EventHandler(this.stbDepartment_SelectClick);
            // 
            // dtIDExpiry
            // 
            this.dtIDExpiry.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtIDExpiry.EditValue = new System.DateTime(2025, 12, 17, 16, 36, 22, 403);
            this.dtIDExpiry.Label = "ID Expiry";
            this.dtIDExpiry.LabelArabic = "انتهاء الهوية";
            this.dtIDExpiry.Location = new System.Drawing.Point(92, 86);
            this.dtIDExpiry.Name = "dtIDExpiry";
            this.dtIDExpiry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtIDExpiry.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtIDExpiry.Properties.Appearance.Options.UseBorderColor = true;
            this.dtIDExpiry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtIDExpiry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIDExpiry.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIDExpiry.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtIDExpiry.Properties.MaskSettings.Set("mask", "d");
            this.dtIDExpiry.Properties.UseMaskAsDisplayFormat = true;
            this.dtIDExpiry.Size = new System.Drawing.Size(156, 20);
            this.dtIDExpiry.TabIndex = 474;
            // 
            // dtJoiningDate
            // 
            this.dtJoiningDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtJoiningDate.EditValue = new System.DateTime(2025, 12, 17, 16, 36, 22, 411);
            this.dtJoiningDate.Label = "Joining Date";
            this.dtJoiningDate.LabelArabic = "تاريخ الانضمام";
            this.dtJoiningDate.Location = new System.Drawing.Point(92, 179);
            this.dtJoiningDate.Name = "dtJoiningDate";
            this.dtJoiningDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtJoiningDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtJoiningDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtJoiningDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJoiningDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJoiningDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtJoiningDate.Properties.MaskSettings.Set("mask", "d");
            this.dtJoiningDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtJoiningDate.Size = new System.Drawing.Size(156, 20);
            this.dtJoiningDate.TabIndex = 451;
            // 
            // dtServiceEndDate
            // 
            this.dtServiceEndDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtServiceEndDate.EditValue = new System.DateTime(2025, 12, 17, 16, 36, 22, 418);
            this.dtServiceEndDate.Label = "Service End";
            this.dtServiceEndDate.LabelArabic = "نهاية الخدمه";
            this.dtServiceEndDate.Location = new System.Drawing.Point(92, 203);
            this.dtServiceEndDate.Name = "dtServiceEndDate";
            this.dtServiceEndDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtServiceEndDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtServiceEndDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtServiceEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtServiceEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtServiceEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtServiceEndDate.Properties.MaskSettings.Set("mask", "d");
            this.dtServiceEndDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtServiceEndDate.Size = new System.Drawing.Size(156, 20);
            this.dtServiceEndDate.TabIndex = 450;
            // 
            // dtDateOfBirth
            // 
            this.dtDateOfBirth.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtDateOfBirth.EditValue = new System.DateTime(2025, 12, 17, 16, 36, 22, 425);
            this.dtDateOfBirth.Label = "Date Of Birth";
            this.dtDateOfBirth.LabelArabic = "تاريخ الميلاد";
            this.dtDateOfBirth.Location = new System.Drawing.Point(92, 109);
            this.dtDateOfBirth.Name = "dtDateOfBirth";
            this.dtDateOfBirth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtDateOfBirth.Properties.Appearance.Options.UseBorderColor = true;
            this.dtDateOfBirth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOfBirth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOfBirth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtDateOfBirth.Properties.MaskSettings.Set("mask", "d");
            this.dtDateOfBirth.Properties.UseMaskAsDisplayFormat = true;
            this.dtDateOfBirth.Size = new System.Drawing.Size(156, 20);
            this.dtDateOfBirth.TabIndex = 449;
            // 
            // tbWorkingDays_Words
            // 
            this.tbWorkingDays_Words.DecmailRound = 2;
            this.tbWorkingDays_Words.DelayedTextChangedTimeout = 0;
            this.tbWorkingDays_Words.IsDecmailRound = false;
            this.tbWorkingDays_Words.Label = "Working Days";
            this.tbWorkingDays_Words.LabelArabic = "أيام العمل";
            this.tbWorkingDays_Words.Location = new System.Drawing.Point(92, 226);
            this.tbWorkingDays_Words.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbWorkingDays_Words.Name = "tbWorkingDays_Words";
            this.tbWorkingDays_Words.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbWorkingDays_Words.Properties.Appearance.Options.UseBorderColor = true;
            this.tbWorkingDays_Words.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbWorkingDays_Words.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWorkingDays_Words.Properties.ReadOnly = true;
            this.tbWorkingDays_Words.Size = new System.Drawing.Size(156, 20);
            this.tbWorkingDays_Words.TabIndex = 426;
            // 
            // cbClassification
            // 
            this.cbClassification.EnableTextEntry = false;
            this.cbClassification.IsFinancialYear = false;
            this.cbClassification.IsTaxPeriod = false;
            this.cbClassification.Label = "Classification";
            this.cbClassification.LabelArabic = "التصنيف";
            this.cbClassification.Location = new System.Drawing.Point(396, 203);
            this.cbClassification.Name = "cbClassification";
            this.cbClassification.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbClassification.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbClassification.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbClassification.Properties.Appearance.Options.UseBorderColor = true;
            this.cbClassification.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbClassification.SelectItemTrigger = false;
            this.cbClassification.ShowUnselectedItem = false;
            this.cbClassification.Size = new System.Drawing.Size(156, 20);
            this.cbClassification.TabIndex = 405;
            // 
            // tbSurName
            // 
            this.tbSurName.DecmailRound = 2;
            this.tbSurName.DelayedTextChangedTimeout = 0;
            this.tbSurName.IsDecmailRound = false;
            this.tbSurName.Label = "SurName";
            this.tbSurName.LabelArabic = "العائلة";
            this.tbSurName.Location = new System.Drawing.Point(396, 62);
            this.tbSurName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbSurName.Name = "tbSurName";
            this.tbSurName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSurName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSurName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSurName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSurName.Size = new System.Drawing.Size(156, 20);
            this.tbSurName.TabIndex = 3;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "Eng. Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(396, 37);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEnglishName.Size = new System.Drawing.Size(156, 20);
            this.tbEnglishName.TabIndex = 3;
            // 
            // tbAge
            // 
            this.tbAge.DecmailRound = 2;
            this.tbAge.DelayedTextChangedTimeout = 0;
            this.tbAge.IsDecmailRound = false;
            this.tbAge.Label = "Age";
            this.tbAge.LabelArabic = "العمر";
            this.tbAge.Location = new System.Drawing.Point(396, 109);
            this.tbAge.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbAge.Name = "tbAge";
            this.tbAge.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbAge.Properties.Appearance.Options.UseBorderColor = true;
            this.tbAge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbAge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbAge.Size = new System.Drawing.Size(156, 20);
            this.tbAge.TabIndex = 7;
            this.tbAge.TextChanged += new System.EventHandler(this.tbAge_TextChanged);
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(92, 37);
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocalName.Size = new System.Drawing.Size(156, 20);
            this.tbLocalName.TabIndex = 2;
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(806, 193);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(165, 243);
            this.tbNote.TabIndex = 2171;
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(806, 9);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(165, 171);
            this.pictureEdit.TabIndex = 12;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.stbAccruedSalaryAccount);
            this.groupBoxBank.Controls.Add(this.stbBank);
            this.groupBoxBank.Controls.Add(this.tbIBAN);
            this.groupBoxBank.Controls.Add(this.tbBankAccountNumber);
            this.groupBoxBank.Location = new System.Drawing.Point(15, 387);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(680, 69);
            this.groupBoxBank.TabIndex = 281;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "Bank Info";
            // 
            // stbAccruedSalaryAccount
            // 
            this.stbAccruedSalaryAccount.Label = "acc. Accrued Salary";
            this.stbAccruedSalaryAccount.LabelArabic = "ح/الراتب المستحق";
            this.stbAccruedSalaryAccount.Location = new System.Drawing.Point(396, 39);
            this.stbAccruedSalaryAccount.Name = "stbAccruedSalaryAccount";
            this.stbAccruedSalaryAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccruedSalaryAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccruedSalaryAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccruedSalaryAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbAccruedSalaryAccount.Size = new System.Drawing.Size(156, 20);
            this.stbAccruedSalaryAccount.TabIndex = 24;
            this.stbAccruedSalaryAccount.SelectClick += new System.EventHandler(this.stbAccruedSalaryAccount_SelectClick);
            // 
            // stbBank
            // 
            this.stbBank.Label = "Bank";
            this.stbBank.LabelArabic = "البنك";
            this.stbBank.Location = new System.Drawing.Point(92, 16);
            this.stbBank.Name = "stbBank";
            this.stbBank.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBank.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBank.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbBank.Size = new System.Drawing.Size(156, 20);
            this.stbBank.TabIndex = 16;
            this.stbBank.SelectClick += new System.EventHandler(this.stbBank_SelectClick);
            // 
            // tbIBAN
            // 
            this.tbIBAN.DecmailRound = 2;
            this.tbIBAN.DelayedTextChangedTimeout = 0;
            this.tbIBAN.IsDecmailRound = false;
            this.tbIBAN.Label = "IBAN";
            this.tbIBAN.LabelArabic = "IBAN";
            this.tbIBAN.Location = new System.Drawing.Point(92, 39);
            this.tbIBAN.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbIBAN.Name = "tbIBAN";
            this.tbIBAN.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbIBAN.Properties.Appearance.Options.UseBorderColor = true;
            this.tbIBAN.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbIBAN.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbIBAN.Size = new System.Drawing.Size(156, 20);
            this.tbIBAN.TabIndex = 2;
            // 
            // tbBankAccountNumber
            // 
            this.tbBankAccountNumber.DecmailRound = 2;
            this.tbBankAccountNumber.DelayedTextChangedTimeout = 0;
            this.tbBankAccountNumber.IsDecmailRound = false;
            this.tbBankAccountNumber.Label = "Account Number";
            this.tbBankAccountNumber.LabelArabic = "رقم الحساب";
            this.tbBankAccountNumber.Location = new System.Drawing.Point(396, 16);
            this.tbBankAccountNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbBankAccountNumber.Name = "tbBankAccountNumber";
            this.tbBankAccountNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBankAccountNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBankAccountNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBankAccountNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBankAccountNumber.Size = new System.Drawing.Size(156, 20);
            this.tbBankAccountNumber.TabIndex = 1;
            // 
            // groupBoxAddress
            // 
            this.groupBoxAddress.Controls.Add(this.tbWorkAdrees);
            this.groupBoxAddress.Controls.Add(this.tbWebSite);
            this.groupBoxAddress.Controls.Add(this.tbFax);
            this.groupBoxAddress.Controls.Add(this.tbEmail);
            this.groupBoxAddress.Controls.Add(this.tbLandPhone);
            this.groupBoxAddress.Controls.Add(this.tbHomeAdrees);
            this.groupBoxAddress.Controls.Add(this.tbPostCode);
            this.groupBoxAddress.Controls.Add(this.tbCellPhone);
            this.groupBoxAddress.Location = new System.Drawing.Point(15, 265);
            this.groupBoxAddress.Name = "groupBoxAddress";
            this.groupBoxAddress.Size = new System.Drawing.Size(680, 114);
            this.groupBoxAddress.TabIndex = 281;
            this.groupBoxAddress.TabStop = false;
            this.groupBoxAddress.Text = "Address";
            // 
            // tbWorkAdrees
            // 
            this.tbWorkAdrees.DecmailRound = 2;
            this.tbWorkAdrees.DelayedTextChangedTimeout = 0;
            this.tbWorkAdrees.IsDecmailRound = false;
            this.tbWorkAdrees.Label = "Work Adrees";
            this.tbWorkAdrees.LabelArabic = "عنوان العمل";
            this.tbWorkAdrees.Location = new System.Drawing.Point(92, 88);
            this.tbWorkAdrees.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbWorkAdrees.Name = "tbWorkAdrees";
            this.tbWorkAdrees.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbWorkAdrees.Properties.Appearance.Options.UseBorderColor = true;
            this.tbWorkAdrees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbWorkAdrees.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWorkAdrees.Size = new System.Drawing.Size(156, 20);
            this.tbWorkAdrees.TabIndex = 6;
            // 
            // tbWebSite
            // 
            this.tbWebSite.DecmailRound = 2;
            this.tbWebSite.DelayedTextChangedTimeout = 0;
            this.tbWebSite.IsDecmailRound = false;
            this.tbWebSite.Label = "WebSite";
            this.tbWebSite.LabelArabic = "الموقع الالكتروني";
            this.tbWebSite.Location = new System.Drawing.Point(92, 64);
            this.tbWebSite.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbWebSite.Name = "tbWebSite";
            this.tbWebSite.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbWebSite.Properties.Appearance.Options.UseBorderColor = true;
            this.tbWebSite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbWebSite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWebSite.Size = new System.Drawing.Size(156, 20);
            this.tbWebSite.TabIndex = 4;
            // 
            // tbFax
            // 
            this.tbFax.DecmailRound = 2;
            this.tbFax.DelayedTextChangedTimeout = 0;
            this.tbFax.IsDecmailRound = false;
            this.tbFax.Label = "Fax";
            this.tbFax.LabelArabic = "فاكس";
            this.tbFax.Location = new System.Drawing.Point(92, 40);
            this.tbFax.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbFax.Name = "tbFax";
            this.tbFax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbFax.Properties.Appearance.Options.UseBorderColor = true;
            this.tbFax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbFax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbFax.Size = new System.Drawing.Size(156, 20);
            this.tbFax.TabIndex = 2;
            // 
            // tbEmail
            // 
            this.tbEmail.DecmailRound = 2;
            this.tbEmail.DelayedTextChangedTimeout = 0;
            this.tbEmail.IsDecmailRound = false;
            this.tbEmail.Label = "Email";
            this.tbEmail.LabelArabic = "البريد الالكتروني";
            this.tbEmail.Location = new System.Drawing.Point(396, 40);
            this.tbEmail.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmail.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmail.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEmail.Size = new System.Drawing.Size(156, 20);
            this.tbEmail.TabIndex = 3;
            // 
            // tbLandPhone
            // 
            this.tbLandPhone.DecmailRound = 2;
            this.tbLandPhone.DelayedTextChangedTimeout = 0;
            this.tbLandPhone.IsDecmailRound = false;
            this.tbLandPhone.Label = "Land Phone";
            this.tbLandPhone.LabelArabic = "الهاتف الارضي";
            this.tbLandPhone.Location = new System.Drawing.Point(92, 16);
            this.tbLandPhone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbLandPhone.Name = "tbLandPhone";
            this.tbLandPhone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLandPhone.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLandPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLandPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLandPhone.Size = new System.Drawing.Size(156, 20);
            this.tbLandPhone.TabIndex = 0;
            // 
            // tbHomeAdrees
            // 
            this.tbHomeAdrees.DecmailRound = 2;
            this.tbHomeAdrees.DelayedTextChangedTimeout = 0;
            this.tbHomeAdrees.IsDecmailRound = false;
            this.tbHomeAdrees.Label = "Home Adrees";
            this.tbHomeAdrees.LabelArabic = "عنوان البيت";
            this.tbHomeAdrees.Location = new System.Drawing.Point(396, 64);
            this.tbHomeAdrees.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbHomeAdrees.Name = "tbHomeAdrees";
            this.tbHomeAdrees.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbHomeAdrees.Properties.Appearance.Options.UseBorderColor = true;
            this.tbHomeAdrees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbHomeAdrees.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbHomeAdrees.Size = new System.Drawing.Size(156, 20);
            this.tbHomeAdrees.TabIndex = 5;
            // 
            // tbPostCode
            // 
            this.tbPostCode.DecmailRound = 2;
            this.tbPostCode.DelayedTextChangedTimeout = 0;
            this.tbPostCode.IsDecmailRound = false;
            this.tbPostCode.Label = "Post Code";
            this.tbPostCode.LabelArabic = "الرقم البريدي";
            this.tbPostCode.Location = new System.Drawing.Point(396, 88);
            this.tbPostCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbPostCode.Name = "tbPostCode";
            this.tbPostCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPostCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPostCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPostCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPostCode.Size = new System.Drawing.Size(156, 20);
            this.tbPostCode.TabIndex = 7;
            // 
            // tbCellPhone
            // 
            this.tbCellPhone.DecmailRound = 2;
            this.tbCellPhone.DelayedTextChangedTimeout = 0;
            this.tbCellPhone.IsDecmailRound = false;
            this.tbCellPhone.Label = "Cell Phone";
            this.tbCellPhone.LabelArabic = "المحمول";
            this.tbCellPhone.Location = new System.Drawing.Point(396, 16);
            this.tbCellPhone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbCellPhone.Name = "tbCellPhone";
            this.tbCellPhone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCellPhone.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCellPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCellPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCellPhone.Size = new System.Drawing.Size(156, 20);
            this.tbCellPhone.TabIndex = 1;
            // 
            // gcSalaryElementIndex
            // 
            this.gcSalaryElementIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gcSalaryElementIndex.Location = new System.Drawing.Point(-1, 65);
            this.gcSalaryElementIndex.MainView = this.gvSalaryElementIndex;
            this.gcSalaryElementIndex.Name = "gcSalaryElementIndex";
            this.gcSalaryElementIndex.Size = new System.Drawing.Size(983, 400);
            this.gcSalaryElementIndex.TabIndex = 403;
            this.gcSalaryElementIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalaryElementIndex});
            // 
            // gvSalaryElementIndex
            // 
            this.gvSalaryElementIndex.GridControl = this.gcSalaryElementIndex;
            this.gvSalaryElementIndex.Name = "gvSalaryElementIndex";
            this.gvSalaryElementIndex.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvSalaryElementIndex_CustomDrawGroupRow);
            // 
            // tbTotalDeduction
            // 
            this.tbTotalDeduction.DecmailRound = 2;
            this.tbTotalDeduction.DelayedTextChangedTimeout = 0;
            this.tbTotalDeduction.IsDecmailRound = false;
            this.tbTotalDeduction.Label = "Total Deduction";
            this.tbTotalDeduction.LabelArabic = "إجمالي الحسومات";
            this.tbTotalDeduction.Location = new System.Drawing.Point(548, 38);
            this.tbTotalDeduction.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbTotalDeduction.Name = "tbTotalDeduction";
            this.tbTotalDeduction.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTotalDeduction.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTotalDeduction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTotalDeduction.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTotalDeduction.Properties.ReadOnly = true;
            this.tbTotalDeduction.Size = new System.Drawing.Size(165, 20);
            this.tbTotalDeduction.TabIndex = 398;
            // 
            // tbSalaryTotal
            // 
            this.tbSalaryTotal.DecmailRound = 2;
            this.tbSalaryTotal.DelayedTextChangedTimeout = 0;
            this.tbSalaryTotal.IsDecmailRound = false;
            this.tbSalaryTotal.Label = "Total Salalry";
            this.tbSalaryTotal.LabelArabic = "الراتب الاجمالي";
            this.tbSalaryTotal.Location = new System.Drawing.Point(240, 38);
            this.tbSalaryTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbSalaryTotal.Name = "tbSalaryTotal";
            this.tbSalaryTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSalaryTotal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSalaryTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSalaryTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSalaryTotal.Properties.ReadOnly = true;
            this.tbSalaryTotal.Size = new System.Drawing.Size(165, 20);
            this.tbSalaryTotal.TabIndex = 398;
            // 
            // tbTotalAllowance
            // 
            this.tbTotalAllowance.DecmailRound = 2;
            this.tbTotalAllowance.DelayedTextChangedTimeout = 0;
            this.tbTotalAllowance.IsDecmailRound = false;
            this.tbTotalAllowance.Label = "Total Allowance";
            this.tbTotalAllowance.LabelArabic = "إجمالي الاضافات";
            this.tbTotalAllowance.Location = new System.Drawing.Point(548, 14);
            this.tbTotalAllowance.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbTotalAllowance.Name = "tbTotalAllowance";
            this.tbTotalAllowance.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTotalAllowance.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTotalAllowance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTotalAllowance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTotalAllowance.Properties.ReadOnly = true;
            this.tbTotalAllowance.Size = new System.Drawing.Size(165, 20);
            this.tbTotalAllowance.TabIndex = 398;
            // 
            // tbBasicSalary
            // 
            this.tbBasicSalary.DecmailRound = 2;
            this.tbBasicSalary.DelayedTextChangedTimeout = 0;
            this.tbBasicSalary.IsDecmailRound = false;
            this.tbBasicSalary.Label = "Basic Salalry";
            this.tbBasicSalary.LabelArabic = "الراتب الاساسي";
            this.tbBasicSalary.Location = new System.Drawing.Point(240, 14);
            this.tbBasicSalary.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbBasicSalary.Name = "tbBasicSalary";
            this.tbBasicSalary.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBasicSalary.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBasicSalary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBasicSalary.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBasicSalary.Properties.ReadOnly = true;
            this.tbBasicSalary.Size = new System.Drawing.Size(165, 20);
            this.tbBasicSalary.TabIndex = 398;
            // 
            // btnSalaryElementAdd
            // 
            this.btnSalaryElementAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalaryElementAdd.ImageOptions.Image")));
            this.btnSalaryElementAdd.Location = new System.Drawing.Point(16, 24);
            this.btnSalaryElementAdd.Name = "btnSalaryElementAdd";
            this.btnSalaryElementAdd.Size = new System.Drawing.Size(35, 35);
            this.btnSalaryElementAdd.TabIndex = 2;
            this.btnSalaryElementAdd.Text = "simpleButton1";
            this.btnSalaryElementAdd.Click += new System.EventHandler(this.btnSalaryElementAdd_Click);
            // 
            // gcOnceOff
            // 
            this.gcOnceOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOnceOff.Location = new System.Drawing.Point(0, 0);
            this.gcOnceOff.MainView = this.gvOnceOff;
            this.gcOnceOff.Name = "gcOnceOff";
            this.gcOnceOff.Size = new System.Drawing.Size(982, 455);
            this.gcOnceOff.TabIndex = 0;
            this.gcOnceOff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOnceOff});
            // 
            // gvOnceOff
            // 
            this.gvOnceOff.GridControl = this.gcOnceOff;
            this.gvOnceOff.Name = "gvOnceOff";
            // 
            // groupBoxSkills
            // 
            this.groupBoxSkills.Controls.Add(this.gcSkills);
            this.groupBoxSkills.Controls.Add(this.btnDeleteSkills);
            this.groupBoxSkills.Controls.Add(this.btnAddSkills);
            this.groupBoxSkills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSkills.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSkills.Name = "groupBoxSkills";
            this.groupBoxSkills.Size = new System.Drawing.Size(982, 455);
            this.groupBoxSkills.TabIndex = 0;
            this.groupBoxSkills.TabStop = false;
            this.groupBoxSkills.Text = "Skills";
            // 
            // gcSkills
            // 
            this.gcSkills.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gcSkills.Location = new System.Drawing.Point(-1, 60);
            this.gcSkills.MainView = this.gvSkills;
            this.gcSkills.Name = "gcSkills";
            this.gcSkills.Size = new System.Drawing.Size(983, 395);
            this.gcSkills.TabIndex = 5;
            this.gcSkills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSkills});
            // 
            // gvSkills
            // 
            this.gvSkills.GridControl = this.gcSkills;
            this.gvSkills.Name = "gvSkills";
            // 
            // btnDeleteSkills
            // 
            this.btnDeleteSkills.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkills.ImageOptions.Image")));
            this.btnDeleteSkills.Location = new System.Drawing.Point(52, 19);
            this.btnDeleteSkills.Name = "btnDeleteSkills";
            this.btnDeleteSkills.Size = new System.Drawing.Size(35, 35);
            this.btnDeleteSkills.TabIndex = 3;
            this.btnDeleteSkills.Text = "simpleButton1";
            this.btnDeleteSkills.Click += new System.EventHandler(this.btnDeleteSkills_Click);
            // 
            // btnAddSkills
            // 
            this.btnAddSkills.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkills.ImageOptions.Image")));
            this.btnAddSkills.Location = new System.Drawing.Point(10, 19);
            this.btnAddSkills.Name = "btnAddSkills";
            this.btnAddSkills.Size = new System.Drawing.Size(35, 35);
            this.btnAddSkills.TabIndex = 4;
            this.btnAddSkills.Text = "simpleButton1";
            this.btnAddSkills.Click += new System.EventHandler(this.btnAddSkills_Click);
            // 
            // gcDocument
            // 
            this.gcDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gcDocument.Location = new System.Drawing.Point(-1, 50);
            this.gcDocument.MainView = this.gvDocument;
            this.gcDocument.Name = "gcDocument";
            this.gcDocument.Size = new System.Drawing.Size(983, 415);
            this.gcDocument.TabIndex = 8;
            this.gcDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocument});
            // 
            // gvDocument
            // 
            this.gvDocument.GridControl = this.gcDocument;
            this.gvDocument.Name = "gvDocument";
            this.gvDocument.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvDocument_CalcRowHeight);
            // 
            // btnDeleteDocument
            // 
            this.btnDeleteDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteDocument.ImageOptions.Image")));
            this.btnDeleteDocument.Location = new System.Drawing.Point(87, 10);
            this.btnDeleteDocument.Name = "btnDeleteDocument";
            this.btnDeleteDocument.Size = new System.Drawing.Size(35, 35);
            this.btnDeleteDocument.TabIndex = 6;
            this.btnDeleteDocument.Text = "simpleButton1";
            this.btnDeleteDocument.Click += new System.EventHandler(this.btnDeleteDocument_Click);
            // 
            // btnEditDocument
            // 
            this.btnEditDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditDocument.ImageOptions.Image")));
            this.btnEditDocument.Location = new System.Drawing.Point(48, 10);
            this.btnEditDocument.Name = "btnEditDocument";
            this.btnEditDocument.Size = new System.Drawing.Size(35, 35);
            this.btnEditDocument.TabIndex = 7;
            this.btnEditDocument.Text = "simpleButton1";
            this.btnEditDocument.Click += new System.EventHandler(this.btnEditDocument_Click);
            // 
            // btnAddDocument
            // 
            this.btnAddDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.ImageOptions.Image")));
            this.btnAddDocument.Location = new System.Drawing.Point(9, 10);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(35, 35);
            this.btnAddDocument.TabIndex = 7;
            this.btnAddDocument.Text = "simpleButton1";
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            // 
            // tabControl_Employee
            // 
            this.tabControl_Employee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Employee.Location = new System.Drawing.Point(0, 42);
            this.tabControl_Employee.Name = "tabControl_Employee";
            this.tabControl_Employee.SelectedTabPage = this.tabPageInfo;
            this.tabControl_Employee.Size = new System.Drawing.Size(984, 483);
            this.tabControl_Employee.TabIndex = 9;
            this.tabControl_Employee.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageInfo,
            this.tabPageEmployeeDevelopment,
            this.tabPageSalaryElement,
            this.tabPageOnceOff,
            this.tabPageLinks,
            this.tabPageDocuments,
            this.tabOnceOffCalc,
            this.tabVactionOrders,
            this.tabSalary,
            this.tabOnline});
            this.tabControl_Employee.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_Employee_SelectedPageChanged);
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.tbNote);
            this.tabPageInfo.Controls.Add(this.gbInfor);
            this.tabPageInfo.Controls.Add(this.pictureEdit);
            this.tabPageInfo.Controls.Add(this.groupBoxAddress);
            this.tabPageInfo.Controls.Add(this.groupBoxBank);
            this.tabPageInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageInfo.ImageOptions.Image")));
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Size = new System.Drawing.Size(982, 455);
            this.tabPageInfo.Text = "Info";
            // 
            // tabPageEmployeeDevelopment
            // 
            this.tabPageEmployeeDevelopment.Controls.Add(this.groupBoxSkills);
            this.tabPageEmployeeDevelopment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageEmployeeDevelopment.ImageOptions.Image")));
            this.tabPageEmployeeDevelopment.Name = "tabPageEmployeeDevelopment";
            this.tabPageEmployeeDevelopment.Size = new System.Drawing.Size(982, 455);
            this.tabPageEmployeeDevelopment.Text = "Employee Development";
            // 
            // tabPageSalaryElement
            // 
            this.tabPageSalaryElement.Controls.Add(this.gcSalaryElementIndex);
            this.tabPageSalaryElement.Controls.Add(this.tbTotalDeduction);
            this.tabPageSalaryElement.Controls.Add(this.btnSalaryElementAdd);
            this.tabPageSalaryElement.Controls.Add(this.tbSalaryTotal);
            this.tabPageSalaryElement.Controls.Add(this.tbBasicSalary);
            this.tabPageSalaryElement.Controls.Add(this.tbTotalAllowance);
            this.tabPageSalaryElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageSalaryElement.ImageOptions.Image")));
            this.tabPageSalaryElement.Name = "tabPageSalaryElement";
            this.tabPageSalaryElement.Size = new System.Drawing.Size(982, 455);
            this.tabPageSalaryElement.Text = "Salary Elements";
            // 
            // tabPageOnceOff
            // 
            this.tabPageOnceOff.Controls.Add(this.gcOnceOff);
            this.tabPageOnceOff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageOnceOff.ImageOptions.Image")));
            this.tabPageOnceOff.Name = "tabPageOnceOff";
            this.tabPageOnceOff.Size = new System.Drawing.Size(982, 455);
            this.tabPageOnceOff.Text = "Once Off";
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(982, 455);
            this.tabPageLinks.Text = "Attachments";
            // 
            // tabPageDocuments
            // 
            this.tabPageDocuments.Controls.Add(this.gcDocument);
            this.tabPageDocuments.Controls.Add(this.btnDeleteDocument);
            this.tabPageDocuments.Controls.Add(this.btnAddDocument);
            this.tabPageDocuments.Controls.Add(this.btnEditDocument);
            this.tabPageDocuments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageDocuments.ImageOptions.Image")));
            this.tabPageDocuments.Name = "tabPageDocuments";
            this.tabPageDocuments.Size = new System.Drawing.Size(982, 455);
            this.tabPageDocuments.Text = "Documents";
            // 
            // tabOnceOffCalc
            // 
            this.tabOnceOffCalc.Controls.Add(this.gcOnceOffCalculationEmployee);
            this.tabOnceOffCalc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabOnceOffCalc.ImageOptions.SvgImage")));
            this.tabOnceOffCalc.Name = "tabOnceOffCalc";
            this.tabOnceOffCalc.Size = new System.Drawing.Size(982, 455);
            this.tabOnceOffCalc.Text = "Once Off Calc";
            // 
            // gcOnceOffCalculationEmployee
            // 
            this.gcOnceOffCalculationEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOnceOffCalculationEmployee.Location = new System.Drawing.Point(0, 0);
            this.gcOnceOffCalculationEmployee.MainView = this.gvOnceOffCalculationEmployee;
            this.gcOnceOffCalculationEmployee.Name = "gcOnceOffCalculationEmployee";
            this.gcOnceOffCalculationEmployee.Size = new System.Drawing.Size(982, 455);
            this.gcOnceOffCalculationEmployee.TabIndex = 1;
            this.gcOnceOffCalculationEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOnceOffCalculationEmployee});
            // 
            // gvOnceOffCalculationEmployee
            // 
            this.gvOnceOffCalculationEmployee.GridControl = this.gcOnceOffCalculationEmployee;
            this.gvOnceOffCalculationEmployee.Name = "gvOnceOffCalculationEmployee";
            // 
            // tabVactionOrders
            // 
            this.tabVactionOrders.Controls.Add(this.gcVacationOrders);
            this.tabVactionOrders.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabVactionOrders.ImageOptions.Image")));
            this.tabVactionOrders.Margin = new System.Windows.Forms.Padding(2);
            this.tabVactionOrders.Name = "tabVactionOrders";
            this.tabVactionOrders.Size = new System.Drawing.Size(982, 455);
            this.tabVactionOrders.Text = "Vacation Orders";
            // 
            // gcVacationOrders
            // 
            this.gcVacationOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationOrders.Location = new System.Drawing.Point(0, 0);
            this.gcVacationOrders.MainView = this.gvVacationOrders;
            this.gcVacationOrders.Name = "gcVacationOrders";
            this.gcVacationOrders.Size = new System.Drawing.Size(982, 455);
            this.gcVacationOrders.TabIndex = 2;
            this.gcVacationOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationOrders});
            // 
            // gvVacationOrders
            // 
            this.gvVacationOrders.GridControl = this.gcVacationOrders;
            this.gvVacationOrders.Name = "gvVacationOrders";
            // 
            // tabSalary
            // 
            this.tabSalary.Controls.Add(this.gcSalaryCalculationIndex);
            this.tabSalary.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabSalary.ImageOptions.Image")));
            this.tabSalary.Name = "tabSalary";
            this.tabSalary.Size = new System.Drawing.Size(982, 455);
            this.tabSalary.Text = "Salary";
            // 
            // tabOnline
            // 
            this.tabOnline.Controls.Add(this.groupControl1);
            this.tabOnline.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabOnline.ImageOptions.Image")));
            this.tabOnline.Name = "tabOnline";
            this.tabOnline.Size = new System.Drawing.Size(982, 455);
            this.tabOnline.Text = "Online";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
            this.groupControl1.Controls.Add(this.cbEnableOnlineUser);
            this.groupControl1.Controls.Add(this.tbOnlineUserName);
            this.groupControl1.Controls.Add(this.tbOnlinePassword);
            this.groupControl1.Location = new System.Drawing.Point(11, 29);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(960, 129);
            this.groupControl1.TabIndex = 346;
            this.groupControl1.Text = "Online Employee User";
            // 
            // cbEnableOnlineUser
            // 
            this.cbEnableOnlineUser.AutoSize = true;
            this.cbEnableOnlineUser.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableOnlineUser.IsLabelTop = false;
            this.cbEnableOnlineUser.Label = "Enable Online User";
            this.cbEnableOnlineUser.LabelArabic = null;
            this.cbEnableOnlineUser.Location = new System.Drawing.Point(107, 87);
            this.cbEnableOnlineUser.Name = "cbEnableOnlineUser";
            this.cbEnableOnlineUser.Size = new System.Drawing.Size(15, 14);
            this.cbEnableOnlineUser.TabIndex = 76;
            this.cbEnableOnlineUser.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.FromZEROToggleTOOne;
            this.cbEnableOnlineUser.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableOnlineUser.UseVisualStyleBackColor = true;
            this.cbEnableOnlineUser.CheckedChanged += new System.EventHandler(this.cbEnableOnlineUser_CheckedChanged);
            // 
            // tbOnlineUserName
            // 
            this.tbOnlineUserName.DecmailRound = 2;
            this.tbOnlineUserName.DelayedTextChangedTimeout = 0;
            this.tbOnlineUserName.Enabled = false;
            this.tbOnlineUserName.IsDecmailRound = false;
            this.tbOnlineUserName.Label = "User Name";
            this.tbOnlineUserName.LabelArabic = "اسم المستخدم";
            this.tbOnlineUserName.Location = new System.Drawing.Point(107, 35);
            this.tbOnlineUserName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbOnlineUserName.Name = "tbOnlineUserName";
            this.tbOnlineUserName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbOnlineUserName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbOnlineUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbOnlineUserName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbOnlineUserName.Size = new System.Drawing.Size(165, 20);
            this.tbOnlineUserName.TabIndex = 71;
            // 
            // tbOnlinePassword
            // 
            this.tbOnlinePassword.DecmailRound = 2;
            this.tbOnlinePassword.DelayedTextChangedTimeout = 0;
            this.tbOnlinePassword.Enabled = false;
            this.tbOnlinePassword.IsDecmailRound = false;
            this.tbOnlinePassword.Label = "Password";
            this.tbOnlinePassword.LabelArabic = "الرقم السري";
            this.tbOnlinePassword.Location = new System.Drawing.Point(107, 61);
            this.tbOnlinePassword.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Default;
            this.tbOnlinePassword.Name = "tbOnlinePassword";
            this.tbOnlinePassword.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbOnlinePassword.Properties.Appearance.Options.UseBorderColor = true;
            this.tbOnlinePassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbOnlinePassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbOnlinePassword.Properties.UseSystemPasswordChar = true;
            this.tbOnlinePassword.Size = new System.Drawing.Size(165, 20);
            this.tbOnlinePassword.TabIndex = 72;
            // 
            // frmEmployeeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 525);
            this.Controls.Add(this.tabControl_Employee);
            this.Controls.Add(this.tsEmployeeItem);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmEmployeeItem";
            this.Text = "Employee Item";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmployeeItem_FormClosed);
            this.Load += new System.EventHandler(this.frmEmployeeItem_Load);
            this.Shown += new System.EventHandler(this.frmEmployeeItem_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryCalculationIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryCalculationIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmployeeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            this.gbInfor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbDefaultProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMaritalStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbNationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProfession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIDExpiry.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIDExpiry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJoiningDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJoiningDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkingDays_Words.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSurName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.groupBoxBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbAccruedSalaryAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBankAccountNumber.Properties)).EndInit();
            this.groupBoxAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkAdrees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLandPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHomeAdrees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCellPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryElementIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalDeduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalaryTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalAllowance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBasicSalary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOnceOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnceOff)).EndInit();
            this.groupBoxSkills.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Employee)).EndInit();
            this.tabControl_Employee.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageInfo.PerformLayout();
            this.tabPageEmployeeDevelopment.ResumeLayout(false);
            this.tabPageSalaryElement.ResumeLayout(false);
            this.tabPageOnceOff.ResumeLayout(false);
            this.tabPageDocuments.ResumeLayout(false);
            this.tabOnceOffCalc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOnceOffCalculationEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnceOffCalculationEmployee)).EndInit();
            this.tabVactionOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrders)).EndInit();
            this.tabSalary.ResumeLayout(false);
            this.tabOnline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlineUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlinePassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
