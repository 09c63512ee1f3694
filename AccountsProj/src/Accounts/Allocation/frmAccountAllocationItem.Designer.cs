namespace AccountsProj.Accounts.Allocation
{
    partial class frmAccountAllocationItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountAllocationItem));
            this.gHeader = new WinControls.WinGrouper();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbAccountAllocation = new WinControls.WinButtonEdit();
            this.dtVoucherDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tsAccountAllocation = new WinControls.WinToolStripItm(this.components);
            this.tabControlEntryVoucher = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGid = new DevExpress.XtraTab.XtraTabPage();
            this.gcAccountAllocation = new DevExpress.XtraGrid.GridControl();
            this.gvAccountAllocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.ssAccountAllocation = new System.Windows.Forms.StatusStrip();
            this.slVoucherNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.slPost = new System.Windows.Forms.ToolStripStatusLabel();
            this.slUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.slCreatedDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.slItemsNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.gHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountAllocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).BeginInit();
            this.tabControlEntryVoucher.SuspendLayout();
            this.tabPageGid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountAllocation)).BeginInit();
            this.ssAccountAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gHeader
            // 
            this.gHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gHeader.BackgroundColor = System.Drawing.Color.White;
            this.gHeader.BackgroundGradientColor = System.Drawing.Color.White;
            this.gHeader.BackgroundGradientMode = WinControls.WinGrouper.GroupBoxGradientMode.None;
            this.gHeader.BorderColor = System.Drawing.Color.Black;
            this.gHeader.BorderThickness = 1F;
            this.gHeader.Controls.Add(this.cbKind);
            this.gHeader.Controls.Add(this.stbBranch);
            this.gHeader.Controls.Add(this.stbAccountAllocation);
            this.gHeader.Controls.Add(this.dtVoucherDate);
            this.gHeader.Controls.Add(this.tbNote);
            this.gHeader.Controls.Add(this.tbNumber);
            this.gHeader.Controls.Add(this.tbCode);
            this.gHeader.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gHeader.GroupImage = null;
            this.gHeader.GroupTitle = "Header";
            this.gHeader.Location = new System.Drawing.Point(5, 42);
            this.gHeader.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gHeader.Name = "gHeader";
            this.gHeader.Padding = new System.Windows.Forms.Padding(23, 23, 23, 23);
            this.gHeader.PaintGroupBox = false;
            this.gHeader.RoundCorners = 10;
            this.gHeader.ShadowColor = System.Drawing.Color.DarkGray;
            this.gHeader.ShadowControl = false;
            this.gHeader.ShadowThickness = 3;
            this.gHeader.Size = new System.Drawing.Size(1071, 148);
            this.gHeader.TabIndex = 3;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(106, 63);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(172, 20);
            this.stbBranch.TabIndex = 196;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbAccountAllocation
            // 
            this.stbAccountAllocation.Label = "Account Allocater";
            this.stbAccountAllocation.LabelArabic = "الحساب الموزع";
            this.stbAccountAllocation.Location = new System.Drawing.Point(106, 33);
            this.stbAccountAllocation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbAccountAllocation.Name = "stbAccountAllocation";
            this.stbAccountAllocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountAllocation.Size = new System.Drawing.Size(172, 20);
            this.stbAccountAllocation.TabIndex = 194;
            this.stbAccountAllocation.SelectClick += new System.EventHandler(this.stAccountAllocation_SelectClick);
            // 
            // dtVoucherDate
            // 
            this.dtVoucherDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtVoucherDate.EditValue = new System.DateTime(2024, 8, 27, 11, 24, 59, 286);
            this.dtVoucherDate.Label = "Date";
            this.dtVoucherDate.LabelArabic = "تاريخ";
            this.dtVoucherDate.Location = new System.Drawing.Point(420, 63);
            this.dtVoucherDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtVoucherDate.Name = "dtVoucherDate";
            this.dtVoucherDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVoucherDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVoucherDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtVoucherDate.Properties.MaskSettings.Set("mask", "d");
            this.dtVoucherDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtVoucherDate.Size = new System.Drawing.Size(172, 20);
            this.dtVoucherDate.TabIndex = 184;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(106, 121);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(776, 23);
            this.tbNote.TabIndex = 7;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(420, 93);
            this.tbNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(171, 23);
            this.tbNumber.TabIndex = 4;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(420, 33);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(171, 23);
            this.tbCode.TabIndex = 3;
            // 
            // tsAccountAllocation
            // 
            this.tsAccountAllocation.Location = new System.Drawing.Point(0, 0);
            this.tsAccountAllocation.Name = "tsAccountAllocation";
            this.tsAccountAllocation.Size = new System.Drawing.Size(1076, 38);
            this.tsAccountAllocation.TabIndex = 2;
            this.tsAccountAllocation.tb_KeyDown = null;
            this.tsAccountAllocation.Text = "winToolStripItm1";
            this.tsAccountAllocation.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAccountAllocation_ItemClicked);
            // 
            // tabControlEntryVoucher
            // 
            this.tabControlEntryVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlEntryVoucher.Location = new System.Drawing.Point(5, 193);
            this.tabControlEntryVoucher.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControlEntryVoucher.Name = "tabControlEntryVoucher";
            this.tabControlEntryVoucher.SelectedTabPage = this.tabPageGid;
            this.tabControlEntryVoucher.Size = new System.Drawing.Size(1071, 412);
            this.tabControlEntryVoucher.TabIndex = 4;
            this.tabControlEntryVoucher.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGid,
            this.tabPageLinks});
            // 
            // tabPageGid
            // 
            this.tabPageGid.Controls.Add(this.gcAccountAllocation);
            this.tabPageGid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageGid.ImageOptions.Image")));
            this.tabPageGid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageGid.Name = "tabPageGid";
            this.tabPageGid.Size = new System.Drawing.Size(1069, 384);
            this.tabPageGid.Text = "Entry Voucher";
            // 
            // gcAccountAllocation
            // 
            this.gcAccountAllocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccountAllocation.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcAccountAllocation.Location = new System.Drawing.Point(0, 0);
            this.gcAccountAllocation.MainView = this.gvAccountAllocation;
            this.gcAccountAllocation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcAccountAllocation.Name = "gcAccountAllocation";
            this.gcAccountAllocation.Size = new System.Drawing.Size(1069, 384);
            this.gcAccountAllocation.TabIndex = 0;
            this.gcAccountAllocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccountAllocation});
            // 
            // gvAccountAllocation
            // 
            this.gvAccountAllocation.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.gvAccountAllocation.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAccountAllocation.Appearance.OddRow.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gvAccountAllocation.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAccountAllocation.DetailHeight = 404;
            this.gvAccountAllocation.GridControl = this.gcAccountAllocation;
            this.gvAccountAllocation.Name = "gvAccountAllocation";
            this.gvAccountAllocation.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvAccountAllocation.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAccountAllocation.OptionsView.EnableAppearanceOddRow = true;
            this.gvAccountAllocation.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvAccountAllocation_RowStyle);
            this.gvAccountAllocation.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvAccountAllocation_CustomSummaryCalculate);
            this.gvAccountAllocation.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvAccountAllocation_ShowingEditor);
            this.gvAccountAllocation.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvAccountAllocation_CellValueChanged);
            this.gvAccountAllocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAccountAllocation_KeyDown);
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(1069, 384);
            this.tabPageLinks.Text = "Attachments";
            // 
            // ssAccountAllocation
            // 
            this.ssAccountAllocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slVoucherNumber,
            this.slPost,
            this.slUser,
            this.slCreatedDate,
            this.slItemsNumber});
            this.ssAccountAllocation.Location = new System.Drawing.Point(0, 611);
            this.ssAccountAllocation.Name = "ssAccountAllocation";
            this.ssAccountAllocation.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ssAccountAllocation.Size = new System.Drawing.Size(1076, 22);
            this.ssAccountAllocation.TabIndex = 5;
            this.ssAccountAllocation.Text = "statusStrip1";
            this.ssAccountAllocation.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ssAccountAllocation_ItemClicked);
            // 
            // slVoucherNumber
            // 
            this.slVoucherNumber.Name = "slVoucherNumber";
            this.slVoucherNumber.Size = new System.Drawing.Size(0, 17);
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
            // cbKind
            // 
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(106, 94);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = false;
            this.cbKind.Size = new System.Drawing.Size(172, 20);
            this.cbKind.TabIndex = 204;
            this.cbKind.EditValueChanged += new System.EventHandler(this.cbKind_SelectedValueChanged);
            // 
            // frmAccountAllocationItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 633);
            this.Controls.Add(this.ssAccountAllocation);
            this.Controls.Add(this.tabControlEntryVoucher);
            this.Controls.Add(this.gHeader);
            this.Controls.Add(this.tsAccountAllocation);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmAccountAllocationItem";
            this.Text = "Account Allocation";
            this.Load += new System.EventHandler(this.frmAccountAllocationItem_Load);
            this.gHeader.ResumeLayout(false);
            this.gHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountAllocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).EndInit();
            this.tabControlEntryVoucher.ResumeLayout(false);
            this.tabPageGid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountAllocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountAllocation)).EndInit();
            this.ssAccountAllocation.ResumeLayout(false);
            this.ssAccountAllocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinGrouper gHeader;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinToolStripItm tsAccountAllocation;
        private DevExpress.XtraTab.XtraTabControl tabControlEntryVoucher;
        private DevExpress.XtraTab.XtraTabPage tabPageGid;
        private DevExpress.XtraGrid.GridControl gcAccountAllocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountAllocation;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinControls.WinTextBox tbNumber;
        private System.Windows.Forms.StatusStrip ssAccountAllocation;
        private System.Windows.Forms.ToolStripStatusLabel slVoucherNumber;
        private System.Windows.Forms.ToolStripStatusLabel slPost;
        private System.Windows.Forms.ToolStripStatusLabel slUser;
        private System.Windows.Forms.ToolStripStatusLabel slCreatedDate;
        private System.Windows.Forms.ToolStripStatusLabel slItemsNumber;
        private WinControls.DevExpressControls.DevDateEdit dtVoucherDate;
        private WinControls.WinButtonEdit stbAccountAllocation;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbKind;
    }
}
