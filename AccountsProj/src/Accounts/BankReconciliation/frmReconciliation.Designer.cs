namespace AccountsProj.Accounts.BankReconciliation
{
    partial class frmReconciliation
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WinControls.WinToolStripItm tsReconciliation;
        private WinControls.WinTextBox tbBeginningBalance;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcTeacherCredit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTeacherCredit;
        private DevExpress.XtraGrid.GridControl gcTeacherDebit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTeacherDebit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelFooter;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private WinControls.WinCheckBox cbSelectAll;
        private WinControls.WinTextBox tbDifference;
        private WinControls.WinTextBox tbEndingBalance;
        private WinControls.WinTextBox tbClearedBalance;
        private WinControls.WinTextBox tbCreditSum;
        private WinControls.WinTextBox tbDebitSum;
        private WinControls.WinTextBox tbAccountBalance;
        private WinControls.DevExpressControls.DevDateEdit dtReconciliationDate;
        private WinControls.WinButtonEdit stbAccount;
        private WinControls.WinButtonEdit stbBranch;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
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
            this.tsReconciliation = new WinControls.WinToolStripItm(this.components);
            this.tbBeginningBalance = new WinControls.WinTextBox(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcTeacherCredit = new DevExpress.XtraGrid.GridControl();
            this.gvTeacherCredit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTeacherDebit = new DevExpress.XtraGrid.GridControl();
            this.gvTeacherDebit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelFooter = new DevExpress.XtraEditors.PanelControl();
            this.tbEndingBalance = new WinControls.WinTextBox(this.components);
            this.cbSelectAll = new WinControls.WinCheckBox();
            this.tbCreditSum = new WinControls.WinTextBox(this.components);
            this.tbAccountBalance = new WinControls.WinTextBox(this.components);
            this.tbDebitSum = new WinControls.WinTextBox(this.components);
            this.tbClearedBalance = new WinControls.WinTextBox(this.components);
            this.tbDifference = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbAccount = new WinControls.WinButtonEdit();
            this.dtReconciliationDate = new WinControls.DevExpressControls.DevDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacherCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacherCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacherDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacherDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReconciliationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReconciliationDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsReconciliation
            // 
            this.tsReconciliation.Location = new System.Drawing.Point(0, 0);
            this.tsReconciliation.Name = "tsReconciliation";
            this.tsReconciliation.Size = new System.Drawing.Size(1154, 38);
            this.tsReconciliation.TabIndex = 2;
            this.tsReconciliation.tb_KeyDown = null;
            this.tsReconciliation.Text = "winToolStripItm1";
            this.tsReconciliation.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsReconciliation_ItemClicked);
            // 
            // tbBeginningBalance
            // 
            this.tbBeginningBalance.DecmailRound = 2;
            this.tbBeginningBalance.DelayedTextChangedTimeout = 0;
            this.tbBeginningBalance.IsDecmailRound = false;
            this.tbBeginningBalance.Label = "Beginning Balance";
            this.tbBeginningBalance.LabelArabic = "رصيد البداية";
            this.tbBeginningBalance.Location = new System.Drawing.Point(97, 33);
            this.tbBeginningBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbBeginningBalance.Name = "tbBeginningBalance";
            this.tbBeginningBalance.ReadOnly = true;
            this.tbBeginningBalance.Size = new System.Drawing.Size(182, 21);
            this.tbBeginningBalance.TabIndex = 11;
            this.tbBeginningBalance.TextChanged += new System.EventHandler(this.tbBeginningBalance_TextChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.layoutControl1.Controls.Add(this.gcTeacherCredit);
            this.layoutControl1.Controls.Add(this.gcTeacherDebit);
            this.layoutControl1.Location = new System.Drawing.Point(-7, 118);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1169, 484);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcTeacherCredit
            // 
            this.gcTeacherCredit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTeacherCredit.Location = new System.Drawing.Point(585, 12);
            this.gcTeacherCredit.MainView = this.gvTeacherCredit;
            this.gcTeacherCredit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTeacherCredit.Name = "gcTeacherCredit";
            this.gcTeacherCredit.Size = new System.Drawing.Size(572, 460);
            this.gcTeacherCredit.TabIndex = 5;
            this.gcTeacherCredit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTeacherCredit});
            // 
            // gvTeacherCredit
            // 
            this.gvTeacherCredit.DetailHeight = 404;
            this.gvTeacherCredit.GridControl = this.gcTeacherCredit;
            this.gvTeacherCredit.Name = "gvTeacherCredit";
            this.gvTeacherCredit.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvTeacherCredit.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvTeacherCredit_RowStyle);
            // 
            // gcTeacherDebit
            // 
            this.gcTeacherDebit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTeacherDebit.Location = new System.Drawing.Point(12, 12);
            this.gcTeacherDebit.MainView = this.gvTeacherDebit;
            this.gcTeacherDebit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTeacherDebit.Name = "gcTeacherDebit";
            this.gcTeacherDebit.Size = new System.Drawing.Size(569, 460);
            this.gcTeacherDebit.TabIndex = 4;
            this.gcTeacherDebit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTeacherDebit});
            // 
            // gvTeacherDebit
            // 
            this.gvTeacherDebit.DetailHeight = 404;
            this.gvTeacherDebit.GridControl = this.gcTeacherDebit;
            this.gvTeacherDebit.Name = "gvTeacherDebit";
            this.gvTeacherDebit.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvTeacherDebit.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvTeacherDebit_RowStyle);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1169, 484);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcTeacherDebit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(573, 464);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcTeacherCredit;
            this.layoutControlItem2.Location = new System.Drawing.Point(573, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(576, 464);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // panelFooter
            // 
            this.panelFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFooter.Controls.Add(this.tbEndingBalance);
            this.panelFooter.Controls.Add(this.cbSelectAll);
            this.panelFooter.Controls.Add(this.tbCreditSum);
            this.panelFooter.Controls.Add(this.tbAccountBalance);
            this.panelFooter.Controls.Add(this.tbDebitSum);
            this.panelFooter.Controls.Add(this.tbClearedBalance);
            this.panelFooter.Controls.Add(this.tbDifference);
            this.panelFooter.Location = new System.Drawing.Point(0, 590);
            this.panelFooter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(1154, 102);
            this.panelFooter.TabIndex = 18;
            // 
            // tbEndingBalance
            // 
            this.tbEndingBalance.DecmailRound = 2;
            this.tbEndingBalance.DelayedTextChangedTimeout = 0;
            this.tbEndingBalance.IsDecmailRound = false;
            this.tbEndingBalance.Label = "Ending Balance";
            this.tbEndingBalance.LabelArabic = "رصيد النهاية";
            this.tbEndingBalance.Location = new System.Drawing.Point(107, 9);
            this.tbEndingBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEndingBalance.Name = "tbEndingBalance";
            this.tbEndingBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbEndingBalance.Size = new System.Drawing.Size(182, 21);
            this.tbEndingBalance.TabIndex = 15;
            this.tbEndingBalance.TextChanged += new System.EventHandler(this.tbEndingBalance_TextChanged);
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSelectAll.IsLabelTop = false;
            this.cbSelectAll.Label = "Select All";
            this.cbSelectAll.LabelArabic = "إختيار الكل";
            this.cbSelectAll.Location = new System.Drawing.Point(456, 8);
            this.cbSelectAll.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(15, 14);
            this.cbSelectAll.TabIndex = 0;
            this.cbSelectAll.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // tbCreditSum
            // 
            this.tbCreditSum.DecmailRound = 2;
            this.tbCreditSum.DelayedTextChangedTimeout = 0;
            this.tbCreditSum.IsDecmailRound = false;
            this.tbCreditSum.Label = "Credit Sum";
            this.tbCreditSum.LabelArabic = "مجموع دائن";
            this.tbCreditSum.Location = new System.Drawing.Point(788, 66);
            this.tbCreditSum.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCreditSum.Name = "tbCreditSum";
            this.tbCreditSum.ReadOnly = true;
            this.tbCreditSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbCreditSum.Size = new System.Drawing.Size(182, 21);
            this.tbCreditSum.TabIndex = 11;
            // 
            // tbAccountBalance
            // 
            this.tbAccountBalance.DecmailRound = 2;
            this.tbAccountBalance.DelayedTextChangedTimeout = 0;
            this.tbAccountBalance.IsDecmailRound = false;
            this.tbAccountBalance.Label = "Acc Balance";
            this.tbAccountBalance.LabelArabic = "رصيد الحساب";
            this.tbAccountBalance.Location = new System.Drawing.Point(788, 10);
            this.tbAccountBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbAccountBalance.Name = "tbAccountBalance";
            this.tbAccountBalance.ReadOnly = true;
            this.tbAccountBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbAccountBalance.Size = new System.Drawing.Size(182, 21);
            this.tbAccountBalance.TabIndex = 11;
            // 
            // tbDebitSum
            // 
            this.tbDebitSum.DecmailRound = 2;
            this.tbDebitSum.DelayedTextChangedTimeout = 0;
            this.tbDebitSum.IsDecmailRound = false;
            this.tbDebitSum.Label = "Debit Sum";
            this.tbDebitSum.LabelArabic = "مجموع مدين";
            this.tbDebitSum.Location = new System.Drawing.Point(788, 38);
            this.tbDebitSum.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDebitSum.Name = "tbDebitSum";
            this.tbDebitSum.ReadOnly = true;
            this.tbDebitSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDebitSum.Size = new System.Drawing.Size(182, 21);
            this.tbDebitSum.TabIndex = 11;
            // 
            // tbClearedBalance
            // 
            this.tbClearedBalance.DecmailRound = 2;
            this.tbClearedBalance.DelayedTextChangedTimeout = 0;
            this.tbClearedBalance.IsDecmailRound = false;
            this.tbClearedBalance.Label = "Cleared Balance";
            this.tbClearedBalance.LabelArabic = "مسوى";
            this.tbClearedBalance.Location = new System.Drawing.Point(107, 37);
            this.tbClearedBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbClearedBalance.Name = "tbClearedBalance";
            this.tbClearedBalance.ReadOnly = true;
            this.tbClearedBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbClearedBalance.Size = new System.Drawing.Size(182, 21);
            this.tbClearedBalance.TabIndex = 11;
            // 
            // tbDifference
            // 
            this.tbDifference.DecmailRound = 2;
            this.tbDifference.DelayedTextChangedTimeout = 0;
            this.tbDifference.IsDecmailRound = false;
            this.tbDifference.Label = "Difference";
            this.tbDifference.LabelArabic = "المتبقي";
            this.tbDifference.Location = new System.Drawing.Point(107, 65);
            this.tbDifference.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDifference.Name = "tbDifference";
            this.tbDifference.ReadOnly = true;
            this.tbDifference.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDifference.Size = new System.Drawing.Size(182, 21);
            this.tbDifference.TabIndex = 11;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(97, 7);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(182, 21);
            this.tbCode.TabIndex = 25;
            // 
            // panelHeader
            // 
            this.panelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHeader.Controls.Add(this.stbBranch);
            this.panelHeader.Controls.Add(this.stbAccount);
            this.panelHeader.Controls.Add(this.dtReconciliationDate);
            this.panelHeader.Controls.Add(this.tbCode);
            this.panelHeader.Controls.Add(this.tbBeginningBalance);
            this.panelHeader.Location = new System.Drawing.Point(0, 44);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1154, 85);
            this.panelHeader.TabIndex = 32;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(426, 59);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Size = new System.Drawing.Size(183, 20);
            this.stbBranch.TabIndex = 172;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbAccount
            // 
            this.stbAccount.Label = "Account";
            this.stbAccount.LabelArabic = "الحساب";
            this.stbAccount.Location = new System.Drawing.Point(426, 7);
            this.stbAccount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccount.Size = new System.Drawing.Size(183, 20);
            this.stbAccount.TabIndex = 171;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // dtReconciliationDate
            // 
            this.dtReconciliationDate.DateTypes =((WinControls.DevExpressControls.DateTypes)(WinControls.DevExpressControls.DateTypes.GregorianDateTime));
            this.dtReconciliationDate.EditValue = new System.DateTime(2024, 9, 12, 13, 57, 12, 808);
            this.dtReconciliationDate.Label = "Date";
            this.dtReconciliationDate.LabelArabic = "تاريخ";
            this.dtReconciliationDate.Location = new System.Drawing.Point(426, 33);
            this.dtReconciliationDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtReconciliationDate.Name = "dtReconciliationDate";
            this.dtReconciliationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReconciliationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReconciliationDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtReconciliationDate.Properties.MaskSettings.Set("mask", "d");
            this.dtReconciliationDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtReconciliationDate.Size = new System.Drawing.Size(183, 20);
            this.dtReconciliationDate.TabIndex = 163;
            this.dtReconciliationDate.EditValueChanged += new System.EventHandler(this.dtReconciliationDate_ValueChanged);
            // 
            // frmReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 695);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tsReconciliation);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmReconciliation";
            this.Text = "Reconciliation";
            this.Load += new System.EventHandler(this.frmReconciliation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacherCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacherCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacherDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacherDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            this.panelFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReconciliationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReconciliationDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
