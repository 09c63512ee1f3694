namespace CRM
{
    partial class frmTaskEvent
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskEvent));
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
            this.tsTaskEvent = new WinControls.WinToolStripItm(this.components);
            this.tabControlTaskEvent = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.dtCreatedDate = new WinControls.DevExpressControls.DevDateEdit();
            this.gNextTaskEvent = new DevExpress.XtraEditors.GroupControl();
            this.stbNextEventRep = new WinControls.WinButtonEdit();
            this.cbNextEventType = new WinControls.WinLookUpEdit();
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.cbEventType = new WinControls.WinLookUpEdit();
            this.tbSubject = new WinControls.WinMemoEdit();
            this.tbOutcome = new WinControls.WinMemoEdit();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.tbNote = new WinControls.WinMemoEdit();
            this.dtDueDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbRepInvolved = new DevExpress.XtraTab.XtraTabPage();
            this.btnRemoveRepInvolved = new WinControls.WinSimpleButton();
            this.btnAddRepInvolved = new WinControls.WinSimpleButton();
            this.gcRepInvolved = new DevExpress.XtraGrid.GridControl();
            this.gvRepInvolved = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabCall = new DevExpress.XtraTab.XtraTabPage();
            this.cbCallResultKind = new WinControls.WinLookUpEdit();
            this.tbDurationSeconds = new WinControls.WinTextBox(this.components);
            this.tbPhoneNumber = new WinControls.WinTextBox(this.components);
            this.tabMeeting = new DevExpress.XtraTab.XtraTabPage();
            this.tbGeoLongitude = new WinControls.WinTextBox(this.components);
            this.tbGeoLatitude = new WinControls.WinTextBox(this.components);
            this.dtCheckOutTime = new WinControls.DevExpressControls.DevDateEdit();
            this.dtCheckInTime = new WinControls.DevExpressControls.DevDateEdit();
            this.tbOnlineMeetingLink = new WinControls.WinTextBox(this.components);
            this.cbMeetingModeKind = new WinControls.WinLookUpEdit();
            this.tbLocation = new WinControls.WinTextBox(this.components);
            this.tabEmail = new DevExpress.XtraTab.XtraTabPage();
            this.dtEmailSentDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbEmailStatusKind = new WinControls.WinLookUpEdit();
            this.gEmail = new DevExpress.XtraEditors.GroupControl();
            this.tbEmailBody = new WinControls.WinMemoEdit();
            this.tbEmailSubject = new WinControls.WinTextBox(this.components);
            this.tbEmailBcc = new WinControls.WinTextBox(this.components);
            this.tbEmailCc = new WinControls.WinTextBox(this.components);
            this.tbEmailTo = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTaskEvent)).BeginInit();
            this.tabControlTaskEvent.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNextTaskEvent)).BeginInit();
            this.gNextTaskEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbNextEventRep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNextEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutcome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            this.tbRepInvolved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepInvolved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepInvolved)).BeginInit();
            this.tabCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCallResultKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDurationSeconds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhoneNumber.Properties)).BeginInit();
            this.tabMeeting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGeoLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGeoLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckOutTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckOutTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckInTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckInTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlineMeetingLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMeetingModeKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).BeginInit();
            this.tabEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmailSentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmailSentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmailStatusKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gEmail)).BeginInit();
            this.gEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailBcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailCc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTaskEvent
            // 
            this.tsTaskEvent.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsTaskEvent.Location = new System.Drawing.Point(0, 0);
            this.tsTaskEvent.Name = "tsTaskEvent";
            this.tsTaskEvent.Size = new System.Drawing.Size(708, 42);
            this.tsTaskEvent.TabIndex = 0;
            this.tsTaskEvent.tb_KeyDown = null;
            this.tsTaskEvent.Text = "winToolStripItm1";
            this.tsTaskEvent.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTaskEvent_ItemClicked);
            // 
            // tabControlTaskEvent
            // 
            this.tabControlTaskEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTaskEvent.Location = new System.Drawing.Point(0, 42);
            this.tabControlTaskEvent.Name = "tabControlTaskEvent";
            this.tabControlTaskEvent.SelectedTabPage = this.tabGeneral;
            this.tabControlTaskEvent.Size = new System.Drawing.Size(708, 451);
            this.tabControlTaskEvent.TabIndex = 68;
            this.tabControlTaskEvent.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tbRepInvolved,
            this.tabCall,
            this.tabMeeting,
            this.tabEmail});
            // 
            // tabGeneral
            // 
            this.tabGeneral.Appearance.PageClient.BackColor = System.Drawing.Color.Tomato;
            this.tabGeneral.Appearance.PageClient.Options.UseBackColor = true;
            this.tabGeneral.Controls.Add(this.dtCreatedDate);
            this.tabGeneral.Controls.Add(this.gNextTaskEvent);
            this.tabGeneral.Controls.Add(this.cbStatus);
            this.tabGeneral.Controls.Add(this.cbEventType);
            this.tabGeneral.Controls.Add(this.tbSubject);
            this.tabGeneral.Controls.Add(this.tbOutcome);
            this.tabGeneral.Controls.Add(this.stbRepresentative);
            this.tabGeneral.Controls.Add(this.tbNote);
            this.tabGeneral.Controls.Add(this.dtDueDate);
            this.tabGeneral.Controls.Add(this.tbEnglishName);
            this.tabGeneral.Controls.Add(this.tbNumber);
            this.tabGeneral.Controls.Add(this.tbLocalName);
            this.tabGeneral.Controls.Add(this.tbCode);
            this.tabGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGeneral.ImageOptions.Image")));
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(706, 423);
            this.tabGeneral.Text = "General";
            // 
            // dtCreatedDate
            // 
            this.dtCreatedDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtCreatedDate.EditValue = new System.DateTime(2025, 9, 25, 9, 24, 55, 169);
            this.dtCreatedDate.Enabled = false;
            this.dtCreatedDate.Label = "Created Date";
            this.dtCreatedDate.LabelArabic = "تاريخ الإنشاء";
            this.dtCreatedDate.Location = new System.Drawing.Point(90, 67);
            this.dtCreatedDate.Name = "dtCreatedDate";
            this.dtCreatedDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtCreatedDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtCreatedDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtCreatedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCreatedDate.Properties.MaskSettings.Set("mask", "d");
            this.dtCreatedDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtCreatedDate.Size = new System.Drawing.Size(156, 20);
            this.dtCreatedDate.TabIndex = 93;
            // 
            // gNextTaskEvent
            // 
            this.gNextTaskEvent.Controls.Add(this.stbNextEventRep);
            this.gNextTaskEvent.Controls.Add(this.cbNextEventType);
            this.gNextTaskEvent.Location = new System.Drawing.Point(0, 351);
            this.gNextTaskEvent.Name = "gNextTaskEvent";
            this.gNextTaskEvent.Size = new System.Drawing.Size(706, 77);
            this.gNextTaskEvent.TabIndex = 81;
            this.gNextTaskEvent.Text = "Next Campaign Event";
            // 
            // stbNextEventRep
            // 
            this.stbNextEventRep.Label = "Next Event Rep";
            this.stbNextEventRep.LabelArabic = "مندوب";
            this.stbNextEventRep.Location = new System.Drawing.Point(90, 36);
            this.stbNextEventRep.Name = "stbNextEventRep";
            this.stbNextEventRep.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbNextEventRep.Properties.Appearance.Options.UseBorderColor = true;
            this.stbNextEventRep.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbNextEventRep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbNextEventRep.Size = new System.Drawing.Size(156, 20);
            this.stbNextEventRep.TabIndex = 74;
            this.stbNextEventRep.SelectClick += new System.EventHandler(this.stbNextEventRep_SelectClick);
            // 
            // cbNextEventType
            // 
            this.cbNextEventType.EnableTextEntry = false;
            this.cbNextEventType.IsFinancialYear = false;
            this.cbNextEventType.IsTaxPeriod = false;
            this.cbNextEventType.Label = "Event Type";
            this.cbNextEventType.LabelArabic = "نوع الحدث";
            this.cbNextEventType.Location = new System.Drawing.Point(394, 36);
            this.cbNextEventType.Name = "cbNextEventType";
            this.cbNextEventType.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbNextEventType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbNextEventType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbNextEventType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbNextEventType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbNextEventType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNextEventType.SelectItemTrigger = false;
            this.cbNextEventType.ShowUnselectedItem = false;
            this.cbNextEventType.Size = new System.Drawing.Size(156, 20);
            this.cbNextEventType.TabIndex = 70;
            // 
            // cbStatus
            // 
            this.cbStatus.EnableTextEntry = false;
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(394, 93);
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
            this.cbStatus.Size = new System.Drawing.Size(156, 20);
            this.cbStatus.TabIndex = 70;
            // 
            // cbEventType
            // 
            this.cbEventType.EnableTextEntry = false;
            this.cbEventType.IsFinancialYear = false;
            this.cbEventType.IsTaxPeriod = false;
            this.cbEventType.Label = "Event Type";
            this.cbEventType.LabelArabic = "نوع الحدث";
            this.cbEventType.Location = new System.Drawing.Point(90, 119);
            this.cbEventType.Name = "cbEventType";
            this.cbEventType.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbEventType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbEventType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbEventType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbEventType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbEventType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEventType.SelectItemTrigger = false;
            this.cbEventType.ShowUnselectedItem = false;
            this.cbEventType.Size = new System.Drawing.Size(156, 20);
            this.cbEventType.TabIndex = 69;
            this.cbEventType.EditValueChanged += new System.EventHandler(this.cbEventType_EditValueChanged);
            // 
            // tbSubject
            // 
            this.tbSubject.Label = "Subject";
            this.tbSubject.LabelArabic = "الموضوع";
            this.tbSubject.Location = new System.Drawing.Point(90, 151);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSubject.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSubject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSubject.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbSubject.Size = new System.Drawing.Size(460, 40);
            this.tbSubject.TabIndex = 68;
            // 
            // tbOutcome
            // 
            this.tbOutcome.Label = "Outcome";
            this.tbOutcome.LabelArabic = "النتيجة";
            this.tbOutcome.Location = new System.Drawing.Point(90, 263);
            this.tbOutcome.Name = "tbOutcome";
            this.tbOutcome.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbOutcome.Properties.Appearance.Options.UseBorderColor = true;
            this.tbOutcome.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbOutcome.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbOutcome.Size = new System.Drawing.Size(459, 82);
            this.tbOutcome.TabIndex = 67;
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(90, 93);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbRepresentative.Properties.Appearance.Options.UseBorderColor = true;
            this.stbRepresentative.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbRepresentative.Size = new System.Drawing.Size(156, 20);
            this.stbRepresentative.TabIndex = 66;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(90, 197);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(460, 60);
            this.tbNote.TabIndex = 63;
            // 
            // dtDueDate
            // 
            this.dtDueDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtDueDate.EditValue = new System.DateTime(2025, 9, 25, 9, 24, 55, 220);
            this.dtDueDate.Label = "Due Date";
            this.dtDueDate.LabelArabic = "تاريخ الاستحقاق";
            this.dtDueDate.Location = new System.Drawing.Point(394, 67);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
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
            this.dtDueDate.Size = new System.Drawing.Size(156, 20);
            this.dtDueDate.TabIndex = 62;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(394, 41);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEnglishName.Size = new System.Drawing.Size(156, 20);
            this.tbEnglishName.TabIndex = 61;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(394, 15);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(156, 20);
            this.tbNumber.TabIndex = 59;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(90, 41);
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocalName.Size = new System.Drawing.Size(156, 20);
            this.tbLocalName.TabIndex = 60;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(90, 15);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(156, 20);
            this.tbCode.TabIndex = 58;
            // 
            // tbRepInvolved
            // 
            this.tbRepInvolved.Controls.Add(this.btnRemoveRepInvolved);
            this.tbRepInvolved.Controls.Add(this.btnAddRepInvolved);
            this.tbRepInvolved.Controls.Add(this.gcRepInvolved);
            this.tbRepInvolved.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tbRepInvolved.ImageOptions.Image")));
            this.tbRepInvolved.Name = "tbRepInvolved";
            this.tbRepInvolved.Size = new System.Drawing.Size(706, 427);
            this.tbRepInvolved.Text = "Representative Involved";
            // 
            // btnRemoveRepInvolved
            // 
            this.btnRemoveRepInvolved.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRepInvolved.ImageOptions.Image")));
            this.btnRemoveRepInvolved.Location = new System.Drawing.Point(45, 15);
            this.btnRemoveRepInvolved.Name = "btnRemoveRepInvolved";
            this.btnRemoveRepInvolved.Size = new System.Drawing.Size(25, 23);
            this.btnRemoveRepInvolved.TabIndex = 4;
            this.btnRemoveRepInvolved.TextArabic = null;
            this.btnRemoveRepInvolved.Click += new System.EventHandler(this.btnRemoveRepInvolved_Click);
            // 
            // btnAddRepInvolved
            // 
            this.btnAddRepInvolved.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRepInvolved.ImageOptions.Image")));
            this.btnAddRepInvolved.Location = new System.Drawing.Point(17, 15);
            this.btnAddRepInvolved.Name = "btnAddRepInvolved";
            this.btnAddRepInvolved.Size = new System.Drawing.Size(22, 23);
            this.btnAddRepInvolved.TabIndex = 3;
            this.btnAddRepInvolved.TextArabic = null;
            this.btnAddRepInvolved.Click += new System.EventHandler(this.btnAddRepInvolved_Click);
            // 
            // gcRepInvolved
            // 
            this.gcRepInvolved.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcRepInvolved.Location = new System.Drawing.Point(3, 50);
            this.gcRepInvolved.MainView = this.gvRepInvolved;
            this.gcRepInvolved.Name = "gcRepInvolved";
            this.gcRepInvolved.Size = new System.Drawing.Size(700, 359);
            this.gcRepInvolved.TabIndex = 0;
            this.gcRepInvolved.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRepInvolved});
            // 
            // gvRepInvolved
            // 
            this.gvRepInvolved.GridControl = this.gcRepInvolved;
            this.gvRepInvolved.Name = "gvRepInvolved";
            // 
            // tabCall
            // 
            this.tabCall.Controls.Add(this.cbCallResultKind);
            this.tabCall.Controls.Add(this.tbDurationSeconds);
            this.tabCall.Controls.Add(this.tbPhoneNumber);
            this.tabCall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabCall.ImageOptions.Image")));
            this.tabCall.Name = "tabCall";
            this.tabCall.PageVisible = false;
            this.tabCall.Size = new System.Drawing.Size(706, 427);
            this.tabCall.Text = "Call";
            // 
            // cbCallResultKind
            // 
            this.cbCallResultKind.EnableTextEntry = false;
            this.cbCallResultKind.IsFinancialYear = false;
            this.cbCallResultKind.IsTaxPeriod = false;
            this.cbCallResultKind.Label = "Result Kind";
            this.cbCallResultKind.LabelArabic = "نتيجة الاتصال";
            this.cbCallResultKind.Location = new System.Drawing.Point(90, 41);
            this.cbCallResultKind.Name = "cbCallResultKind";
            this.cbCallResultKind.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbCallResultKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCallResultKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCallResultKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCallResultKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCallResultKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCallResultKind.SelectItemTrigger = false;
            this.cbCallResultKind.ShowUnselectedItem = true;
            this.cbCallResultKind.Size = new System.Drawing.Size(156, 20);
            this.cbCallResultKind.TabIndex = 4;
            // 
            // tbDurationSeconds
            // 
            this.tbDurationSeconds.DecmailRound = 0;
            this.tbDurationSeconds.DelayedTextChangedTimeout = 0;
            this.tbDurationSeconds.IsDecmailRound = false;
            this.tbDurationSeconds.Label = "Duration Seconds";
            this.tbDurationSeconds.LabelArabic = "المدة بالثواني";
            this.tbDurationSeconds.Location = new System.Drawing.Point(394, 15);
            this.tbDurationSeconds.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbDurationSeconds.Name = "tbDurationSeconds";
            this.tbDurationSeconds.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDurationSeconds.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDurationSeconds.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDurationSeconds.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbDurationSeconds.Size = new System.Drawing.Size(156, 20);
            this.tbDurationSeconds.TabIndex = 1;
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.DecmailRound = 0;
            this.tbPhoneNumber.DelayedTextChangedTimeout = 0;
            this.tbPhoneNumber.IsDecmailRound = false;
            this.tbPhoneNumber.Label = "Phone Number";
            this.tbPhoneNumber.LabelArabic = "رقم الهاتف";
            this.tbPhoneNumber.Location = new System.Drawing.Point(90, 15);
            this.tbPhoneNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPhoneNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPhoneNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPhoneNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPhoneNumber.Size = new System.Drawing.Size(156, 20);
            this.tbPhoneNumber.TabIndex = 0;
            // 
            // tabMeeting
            // 
            this.tabMeeting.Controls.Add(this.tbGeoLongitude);
            this.tabMeeting.Controls.Add(this.tbGeoLatitude);
            this.tabMeeting.Controls.Add(this.dtCheckOutTime);
            this.tabMeeting.Controls.Add(this.dtCheckInTime);
            this.tabMeeting.Controls.Add(this.tbOnlineMeetingLink);
            this.tabMeeting.Controls.Add(this.cbMeetingModeKind);
            this.tabMeeting.Controls.Add(this.tbLocation);
            this.tabMeeting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabMeeting.ImageOptions.Image")));
            this.tabMeeting.Name = "tabMeeting";
            this.tabMeeting.PageVisible = false;
            this.tabMeeting.Size = new System.Drawing.Size(706, 427);
            this.tabMeeting.Text = "Meeting / Visit";
            // 
            // tbGeoLongitude
            // 
            this.tbGeoLongitude.DecmailRound = 0;
            this.tbGeoLongitude.DelayedTextChangedTimeout = 0;
            this.tbGeoLongitude.IsDecmailRound = false;
            this.tbGeoLongitude.Label = "Geo Longitude";
            this.tbGeoLongitude.LabelArabic = "خط الطول الجغرافي";
            this.tbGeoLongitude.Location = new System.Drawing.Point(394, 119);
            this.tbGeoLongitude.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbGeoLongitude.Name = "tbGeoLongitude";
            this.tbGeoLongitude.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbGeoLongitude.Properties.Appearance.Options.UseBorderColor = true;
            this.tbGeoLongitude.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbGeoLongitude.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbGeoLongitude.Size = new System.Drawing.Size(156, 20);
            this.tbGeoLongitude.TabIndex = 21;
            // 
            // tbGeoLatitude
            // 
            this.tbGeoLatitude.DecmailRound = 0;
            this.tbGeoLatitude.DelayedTextChangedTimeout = 0;
            this.tbGeoLatitude.IsDecmailRound = false;
            this.tbGeoLatitude.Label = "Geo Latitude";
            this.tbGeoLatitude.LabelArabic = "خط العرض الجغرافي";
            this.tbGeoLatitude.Location = new System.Drawing.Point(90, 119);
            this.tbGeoLatitude.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbGeoLatitude.Name = "tbGeoLatitude";
            this.tbGeoLatitude.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbGeoLatitude.Properties.Appearance.Options.UseBorderColor = true;
            this.tbGeoLatitude.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbGeoLatitude.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbGeoLatitude.Size = new System.Drawing.Size(156, 20);
            this.tbGeoLatitude.TabIndex = 19;
            // 
            // dtCheckOutTime
            // 
            this.dtCheckOutTime.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtCheckOutTime.EditValue = new System.DateTime(2025, 9, 25, 9, 24, 55, 287);
            this.dtCheckOutTime.Label = "Check OutTime";
            this.dtCheckOutTime.LabelArabic = "وقت المغادرة";
            this.dtCheckOutTime.Location = new System.Drawing.Point(394, 93);
            this.dtCheckOutTime.Name = "dtCheckOutTime";
            this.dtCheckOutTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtCheckOutTime.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtCheckOutTime.Properties.Appearance.Options.UseBorderColor = true;
            this.dtCheckOutTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtCheckOutTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCheckOutTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCheckOutTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCheckOutTime.Properties.MaskSettings.Set("mask", "G");
            this.dtCheckOutTime.Properties.UseMaskAsDisplayFormat = true;
            this.dtCheckOutTime.Size = new System.Drawing.Size(156, 20);
            this.dtCheckOutTime.TabIndex = 13;
            // 
            // dtCheckInTime
            // 
            this.dtCheckInTime.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtCheckInTime.EditValue = new System.DateTime(2025, 9, 25, 9, 24, 55, 298);
            this.dtCheckInTime.Label = "CheckIn Time";
            this.dtCheckInTime.LabelArabic = "وقت الوصول";
            this.dtCheckInTime.Location = new System.Drawing.Point(90, 93);
            this.dtCheckInTime.Name = "dtCheckInTime";
            this.dtCheckInTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtCheckInTime.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtCheckInTime.Properties.Appearance.Options.UseBorderColor = true;
            this.dtCheckInTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtCheckInTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCheckInTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCheckInTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCheckInTime.Properties.MaskSettings.Set("mask", "G");
            this.dtCheckInTime.Properties.UseMaskAsDisplayFormat = true;
            this.dtCheckInTime.Size = new System.Drawing.Size(156, 20);
            this.dtCheckInTime.TabIndex = 11;
            // 
            // tbOnlineMeetingLink
            // 
            this.tbOnlineMeetingLink.DecmailRound = 0;
            this.tbOnlineMeetingLink.DelayedTextChangedTimeout = 0;
            this.tbOnlineMeetingLink.IsDecmailRound = false;
            this.tbOnlineMeetingLink.Label = "O.M Link";
            this.tbOnlineMeetingLink.LabelArabic = "رابط الاجتماع";
            this.tbOnlineMeetingLink.Location = new System.Drawing.Point(90, 41);
            this.tbOnlineMeetingLink.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbOnlineMeetingLink.Name = "tbOnlineMeetingLink";
            this.tbOnlineMeetingLink.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbOnlineMeetingLink.Properties.Appearance.Options.UseBorderColor = true;
            this.tbOnlineMeetingLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbOnlineMeetingLink.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbOnlineMeetingLink.Size = new System.Drawing.Size(460, 20);
            this.tbOnlineMeetingLink.TabIndex = 4;
            // 
            // cbMeetingModeKind
            // 
            this.cbMeetingModeKind.EnableTextEntry = false;
            this.cbMeetingModeKind.IsFinancialYear = false;
            this.cbMeetingModeKind.IsTaxPeriod = false;
            this.cbMeetingModeKind.Label = "M. Mode Kind";
            this.cbMeetingModeKind.LabelArabic = "نوع وضع الاجتماع";
            this.cbMeetingModeKind.Location = new System.Drawing.Point(90, 67);
            this.cbMeetingModeKind.Name = "cbMeetingModeKind";
            this.cbMeetingModeKind.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbMeetingModeKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbMeetingModeKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbMeetingModeKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMeetingModeKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMeetingModeKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMeetingModeKind.SelectItemTrigger = false;
            this.cbMeetingModeKind.ShowUnselectedItem = true;
            this.cbMeetingModeKind.Size = new System.Drawing.Size(156, 20);
            this.cbMeetingModeKind.TabIndex = 3;
            // 
            // tbLocation
            // 
            this.tbLocation.DecmailRound = 0;
            this.tbLocation.DelayedTextChangedTimeout = 0;
            this.tbLocation.IsDecmailRound = false;
            this.tbLocation.Label = "Location";
            this.tbLocation.LabelArabic = "رقم الهاتف";
            this.tbLocation.Location = new System.Drawing.Point(90, 15);
            this.tbLocation.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocation.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocation.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocation.Size = new System.Drawing.Size(460, 20);
            this.tbLocation.TabIndex = 1;
            // 
            // tabEmail
            // 
            this.tabEmail.Controls.Add(this.dtEmailSentDate);
            this.tabEmail.Controls.Add(this.cbEmailStatusKind);
            this.tabEmail.Controls.Add(this.gEmail);
            this.tabEmail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabEmail.ImageOptions.Image")));
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.PageVisible = false;
            this.tabEmail.Size = new System.Drawing.Size(706, 427);
            this.tabEmail.Text = "Email";
            // 
            // dtEmailSentDate
            // 
            this.dtEmailSentDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtEmailSentDate.EditValue = new System.DateTime(2025, 9, 25, 9, 24, 55, 315);
            this.dtEmailSentDate.Label = "Sent Date";
            this.dtEmailSentDate.LabelArabic = "تاريخ الإرسال";
            this.dtEmailSentDate.Location = new System.Drawing.Point(394, 15);
            this.dtEmailSentDate.Name = "dtEmailSentDate";
            this.dtEmailSentDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtEmailSentDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtEmailSentDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtEmailSentDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtEmailSentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEmailSentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEmailSentDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtEmailSentDate.Properties.MaskSettings.Set("mask", "d");
            this.dtEmailSentDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtEmailSentDate.Size = new System.Drawing.Size(156, 20);
            this.dtEmailSentDate.TabIndex = 2;
            // 
            // cbEmailStatusKind
            // 
            this.cbEmailStatusKind.EnableTextEntry = false;
            this.cbEmailStatusKind.IsFinancialYear = false;
            this.cbEmailStatusKind.IsTaxPeriod = false;
            this.cbEmailStatusKind.Label = "Status Kind";
            this.cbEmailStatusKind.LabelArabic = null;
            this.cbEmailStatusKind.Location = new System.Drawing.Point(90, 15);
            this.cbEmailStatusKind.Name = "cbEmailStatusKind";
            this.cbEmailStatusKind.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbEmailStatusKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbEmailStatusKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbEmailStatusKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbEmailStatusKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbEmailStatusKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEmailStatusKind.SelectItemTrigger = false;
            this.cbEmailStatusKind.ShowUnselectedItem = true;
            this.cbEmailStatusKind.Size = new System.Drawing.Size(156, 20);
            this.cbEmailStatusKind.TabIndex = 1;
            // 
            // gEmail
            // 
            this.gEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gEmail.Controls.Add(this.tbEmailBody);
            this.gEmail.Controls.Add(this.tbEmailSubject);
            this.gEmail.Controls.Add(this.tbEmailBcc);
            this.gEmail.Controls.Add(this.tbEmailCc);
            this.gEmail.Controls.Add(this.tbEmailTo);
            this.gEmail.Location = new System.Drawing.Point(11, 53);
            this.gEmail.Name = "gEmail";
            this.gEmail.Size = new System.Drawing.Size(684, 348);
            this.gEmail.TabIndex = 0;
            this.gEmail.Text = "Email";
            // 
            // tbEmailBody
            // 
            this.tbEmailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmailBody.Label = "Body";
            this.tbEmailBody.LabelArabic = "النص";
            this.tbEmailBody.Location = new System.Drawing.Point(86, 142);
            this.tbEmailBody.Name = "tbEmailBody";
            this.tbEmailBody.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmailBody.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmailBody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmailBody.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbEmailBody.Size = new System.Drawing.Size(526, 191);
            this.tbEmailBody.TabIndex = 8;
            // 
            // tbEmailSubject
            // 
            this.tbEmailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmailSubject.DecmailRound = 0;
            this.tbEmailSubject.DelayedTextChangedTimeout = 0;
            this.tbEmailSubject.IsDecmailRound = false;
            this.tbEmailSubject.Label = "Subject";
            this.tbEmailSubject.LabelArabic = "الموضوع";
            this.tbEmailSubject.Location = new System.Drawing.Point(86, 116);
            this.tbEmailSubject.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbEmailSubject.Name = "tbEmailSubject";
            this.tbEmailSubject.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmailSubject.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmailSubject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmailSubject.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEmailSubject.Size = new System.Drawing.Size(526, 20);
            this.tbEmailSubject.TabIndex = 4;
            // 
            // tbEmailBcc
            // 
            this.tbEmailBcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmailBcc.DecmailRound = 0;
            this.tbEmailBcc.DelayedTextChangedTimeout = 0;
            this.tbEmailBcc.IsDecmailRound = false;
            this.tbEmailBcc.Label = "Bcc";
            this.tbEmailBcc.LabelArabic = "Bcc";
            this.tbEmailBcc.Location = new System.Drawing.Point(86, 90);
            this.tbEmailBcc.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbEmailBcc.Name = "tbEmailBcc";
            this.tbEmailBcc.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmailBcc.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmailBcc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmailBcc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEmailBcc.Size = new System.Drawing.Size(526, 20);
            this.tbEmailBcc.TabIndex = 3;
            // 
            // tbEmailCc
            // 
            this.tbEmailCc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmailCc.DecmailRound = 0;
            this.tbEmailCc.DelayedTextChangedTimeout = 0;
            this.tbEmailCc.IsDecmailRound = false;
            this.tbEmailCc.Label = "Cc";
            this.tbEmailCc.LabelArabic = "Cc";
            this.tbEmailCc.Location = new System.Drawing.Point(86, 64);
            this.tbEmailCc.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbEmailCc.Name = "tbEmailCc";
            this.tbEmailCc.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmailCc.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmailCc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmailCc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEmailCc.Size = new System.Drawing.Size(526, 20);
            this.tbEmailCc.TabIndex = 2;
            // 
            // tbEmailTo
            // 
            this.tbEmailTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmailTo.DecmailRound = 0;
            this.tbEmailTo.DelayedTextChangedTimeout = 0;
            this.tbEmailTo.IsDecmailRound = false;
            this.tbEmailTo.Label = "To";
            this.tbEmailTo.LabelArabic = "إلى";
            this.tbEmailTo.Location = new System.Drawing.Point(86, 38);
            this.tbEmailTo.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbEmailTo.Name = "tbEmailTo";
            this.tbEmailTo.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmailTo.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmailTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmailTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEmailTo.Size = new System.Drawing.Size(526, 20);
            this.tbEmailTo.TabIndex = 0;
            // 
            // frmTaskEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 493);
            this.Controls.Add(this.tabControlTaskEvent);
            this.Controls.Add(this.tsTaskEvent);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTaskEvent";
            this.Text = "Task Event";
            this.Load += new System.EventHandler(this.frmTaskEvent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTaskEvent)).EndInit();
            this.tabControlTaskEvent.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNextTaskEvent)).EndInit();
            this.gNextTaskEvent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbNextEventRep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNextEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutcome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            this.tbRepInvolved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRepInvolved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepInvolved)).EndInit();
            this.tabCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCallResultKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDurationSeconds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhoneNumber.Properties)).EndInit();
            this.tabMeeting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbGeoLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGeoLatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckOutTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckOutTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckInTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCheckInTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlineMeetingLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMeetingModeKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).EndInit();
            this.tabEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtEmailSentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmailSentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmailStatusKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gEmail)).EndInit();
            this.gEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailBcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailCc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tsTaskEvent;
        private DevExpress.XtraTab.XtraTabControl tabControlTaskEvent;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private WinControls.WinLookUpEdit cbStatus;
        private WinControls.WinLookUpEdit cbEventType;
        private WinControls.WinMemoEdit tbSubject;
        private WinControls.WinMemoEdit tbOutcome;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.WinButtonEdit stbTaskType;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.DevExpressControls.DevDateEdit dtDueDate;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraTab.XtraTabPage tbRepInvolved;
        private DevExpress.XtraTab.XtraTabPage tabCall;
        private DevExpress.XtraTab.XtraTabPage tabMeeting;
        private DevExpress.XtraTab.XtraTabPage tabEmail;
        private DevExpress.XtraEditors.GroupControl gNextTaskEvent;
        private WinControls.WinLookUpEdit cbNextEventType;
        private WinControls.WinButtonEdit stbNextEventRep;
        private WinControls.WinTextBox tbPhoneNumber;
        private WinControls.WinTextBox tbDurationSeconds;
        private WinControls.WinLookUpEdit cbCallResultKind;
        private WinControls.WinTextBox tbLocation;
        private WinControls.WinLookUpEdit cbMeetingModeKind;
        private WinControls.WinTextBox tbOnlineMeetingLink;
        private WinControls.DevExpressControls.DevDateEdit dtCheckOutTime;
        private WinControls.DevExpressControls.DevDateEdit dtCheckInTime;
        private WinControls.WinTextBox tbGeoLongitude;
        private WinControls.WinTextBox tbGeoLatitude;
        private DevExpress.XtraEditors.GroupControl gEmail;
        private WinControls.WinTextBox tbEmailTo;
        private WinControls.WinTextBox tbEmailSubject;
        private WinControls.WinTextBox tbEmailBcc;
        private WinControls.WinTextBox tbEmailCc;
        private WinControls.WinMemoEdit tbEmailBody;
        private WinControls.DevExpressControls.DevDateEdit dtEmailSentDate;
        private WinControls.WinLookUpEdit cbEmailStatusKind;
        private DevExpress.XtraGrid.GridControl gcRepInvolved;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepInvolved;
        private WinControls.WinSimpleButton btnRemoveRepInvolved;
        private WinControls.WinSimpleButton btnAddRepInvolved;
        private WinControls.DevExpressControls.DevDateEdit dtCreatedDate;
    }
}
