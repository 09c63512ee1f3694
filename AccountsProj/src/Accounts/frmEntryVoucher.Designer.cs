namespace AccountsProj.Accounts
{
    partial class frmEntryVoucher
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntryVoucher));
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
            this.ssEntryVoucher = new System.Windows.Forms.StatusStrip();
            this.slVoucherNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.slPost = new System.Windows.Forms.ToolStripStatusLabel();
            this.slUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.slCreatedDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.slItemsNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbDocument = new WinControls.WinTextBox(this.components);
            this.tbCurrencyEquivalent = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tsEntryVoucher = new WinControls.WinToolStripItm(this.components);
            this.gcVoucher = new DevExpress.XtraGrid.GridControl();
            this.gvVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControlEntryVoucher = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGid = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.dtVoucherDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbFollowUp = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.ssEntryVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).BeginInit();
            this.tabControlEntryVoucher.SuspendLayout();
            this.tabPageGid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFollowUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ssEntryVoucher
            // 
            this.ssEntryVoucher.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slVoucherNumber,
            this.slPost,
            this.slUser,
            this.slCreatedDate,
            this.slItemsNumber});
            this.ssEntryVoucher.Location = new System.Drawing.Point(0, 711);
            this.ssEntryVoucher.Name = "ssEntryVoucher";
            this.ssEntryVoucher.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ssEntryVoucher.Size = new System.Drawing.Size(1050, 22);
            this.ssEntryVoucher.TabIndex = 3;
            this.ssEntryVoucher.Text = "statusStrip1";
            this.ssEntryVoucher.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ssEntryVoucher_ItemClicked);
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
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(99, 81);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(778, 21);
            this.tbNote.TabIndex = 7;
            // 
            // tbDocument
            // 
            this.tbDocument.DecmailRound = 2;
            this.tbDocument.DelayedTextChangedTimeout = 0;
            this.tbDocument.IsDecmailRound = false;
            this.tbDocument.Label = "Document";
            this.tbDocument.LabelArabic = "المستند";
            this.tbDocument.Location = new System.Drawing.Point(99, 56);
            this.tbDocument.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Size = new System.Drawing.Size(171, 21);
            this.tbDocument.TabIndex = 4;
            // 
            // tbCurrencyEquivalent
            // 
            this.tbCurrencyEquivalent.DecmailRound = 3;
            this.tbCurrencyEquivalent.DelayedTextChangedTimeout = 0;
            this.tbCurrencyEquivalent.IsDecmailRound = false;
            this.tbCurrencyEquivalent.Label = "Equivalent";
            this.tbCurrencyEquivalent.LabelArabic = "التعادل";
            this.tbCurrencyEquivalent.Location = new System.Drawing.Point(705, 31);
            this.tbCurrencyEquivalent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCurrencyEquivalent.Name = "tbCurrencyEquivalent";
            this.tbCurrencyEquivalent.Size = new System.Drawing.Size(172, 21);
            this.tbCurrencyEquivalent.TabIndex = 5;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "SpecialNumber";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(404, 31);
            this.tbSpecialNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(171, 21);
            this.tbSpecialNumber.TabIndex = 6;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(404, 6);
            this.tbBookNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Size = new System.Drawing.Size(171, 21);
            this.tbBookNumber.TabIndex = 1;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(99, 6);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(171, 21);
            this.tbCode.TabIndex = 3;
            // 
            // tsEntryVoucher
            // 
            this.tsEntryVoucher.Location = new System.Drawing.Point(0, 0);
            this.tsEntryVoucher.Name = "tsEntryVoucher";
            this.tsEntryVoucher.Size = new System.Drawing.Size(1050, 38);
            this.tsEntryVoucher.TabIndex = 0;
            this.tsEntryVoucher.tb_KeyDown = null;
            this.tsEntryVoucher.Text = "winToolStripItm1";
            this.tsEntryVoucher.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsEntryVoucher_ItemClicked);
            // 
            // gcVoucher
            // 
            this.gcVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVoucher.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVoucher.Location = new System.Drawing.Point(0, 0);
            this.gcVoucher.MainView = this.gvVoucher;
            this.gcVoucher.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVoucher.Name = "gcVoucher";
            this.gcVoucher.Size = new System.Drawing.Size(1048, 525);
            this.gcVoucher.TabIndex = 0;
            this.gcVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVoucher});
            this.gcVoucher.MouseHover += new System.EventHandler(this.gcVoucher_MouseHover);
            this.gcVoucher.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gcVoucher_MouseMove);
            this.gcVoucher.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gcVoucher_ProcessGridKey);
            // 
            // gvVoucher
            // 
            this.gvVoucher.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.gvVoucher.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvVoucher.Appearance.OddRow.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gvVoucher.Appearance.OddRow.Options.UseBackColor = true;
            this.gvVoucher.DetailHeight = 404;
            this.gvVoucher.GridControl = this.gcVoucher;
            this.gvVoucher.Name = "gvVoucher";
            this.gvVoucher.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvVoucher.OptionsView.EnableAppearanceEvenRow = true;
            this.gvVoucher.OptionsView.EnableAppearanceOddRow = true;
            this.gvVoucher.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvVoucher_CustomDrawCell);
            this.gvVoucher.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvVoucher_RowStyle);
            this.gvVoucher.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvVoucher_FocusedColumnChanged);
            this.gvVoucher.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvVoucher_CellValueChanged);
            this.gvVoucher.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvVoucher_CustomColumnDisplayText);
            this.gvVoucher.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvVoucher_MouseDown);
            // 
            // tabControlEntryVoucher
            // 
            this.tabControlEntryVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlEntryVoucher.Location = new System.Drawing.Point(0, 155);
            this.tabControlEntryVoucher.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControlEntryVoucher.Name = "tabControlEntryVoucher";
            this.tabControlEntryVoucher.SelectedTabPage = this.tabPageGid;
            this.tabControlEntryVoucher.Size = new System.Drawing.Size(1050, 553);
            this.tabControlEntryVoucher.TabIndex = 0;
            this.tabControlEntryVoucher.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGid,
            this.tabPageLinks});
            this.tabControlEntryVoucher.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlEntryVoucher_SelectedPageChanged);
            // 
            // tabPageGid
            // 
            this.tabPageGid.Controls.Add(this.gcVoucher);
            this.tabPageGid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageGid.ImageOptions.Image")));
            this.tabPageGid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageGid.Name = "tabPageGid";
            this.tabPageGid.Size = new System.Drawing.Size(1048, 525);
            this.tabPageGid.Text = "Entry Voucher";
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(1048, 518);
            this.tabPageLinks.Text = "Attachments";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.cbCurrency);
            this.panelControl1.Controls.Add(this.dtVoucherDate);
            this.panelControl1.Controls.Add(this.stbFollowUp);
            this.panelControl1.Controls.Add(this.stbBranch);
            this.panelControl1.Controls.Add(this.tbDocument);
            this.panelControl1.Controls.Add(this.tbCode);
            this.panelControl1.Controls.Add(this.tbNote);
            this.panelControl1.Controls.Add(this.tbBookNumber);
            this.panelControl1.Controls.Add(this.tbCurrencyEquivalent);
            this.panelControl1.Controls.Add(this.tbSpecialNumber);
            this.panelControl1.Location = new System.Drawing.Point(1, 47);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1049, 109);
            this.panelControl1.TabIndex = 4;
            // 
            // cbCurrency
            // 
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(705, 6);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(172, 20);
            this.cbCurrency.TabIndex = 182;
            this.cbCurrency.EditValueChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
            // 
            // dtVoucherDate
            // 
            this.dtVoucherDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtVoucherDate.EditValue = new System.DateTime(2024, 9, 7, 11, 8, 7, 947);
            this.dtVoucherDate.Label = "Date";
            this.dtVoucherDate.LabelArabic = "تاريخ";
            this.dtVoucherDate.Location = new System.Drawing.Point(99, 31);
            this.dtVoucherDate.Name = "dtVoucherDate";
            this.dtVoucherDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVoucherDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVoucherDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtVoucherDate.Properties.MaskSettings.Set("mask", "d");
            this.dtVoucherDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtVoucherDate.Size = new System.Drawing.Size(171, 20);
            this.dtVoucherDate.TabIndex = 180;
            // 
            // stbFollowUp
            // 
            this.stbFollowUp.Label = "FollowUp";
            this.stbFollowUp.LabelArabic = "متابعة";
            this.stbFollowUp.Location = new System.Drawing.Point(404, 56);
            this.stbFollowUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbFollowUp.Name = "stbFollowUp";
            this.stbFollowUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbFollowUp.Size = new System.Drawing.Size(172, 20);
            this.stbFollowUp.TabIndex = 169;
            this.stbFollowUp.SelectClick += new System.EventHandler(this.stbFollowUp_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(705, 56);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Size = new System.Drawing.Size(172, 20);
            this.stbBranch.TabIndex = 168;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // frmEntryVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 733);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tabControlEntryVoucher);
            this.Controls.Add(this.ssEntryVoucher);
            this.Controls.Add(this.tsEntryVoucher);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmEntryVoucher";
            this.Text = "Entry Voucher";
            this.Activated += new System.EventHandler(this.frmEntryVoucher_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEntryVoucher_FormClosed);
            this.Load += new System.EventHandler(this.frmEntryVoucher_Load);
            this.VisibleChanged += new System.EventHandler(this.frmEntryVoucher_VisibleChanged);
            this.ssEntryVoucher.ResumeLayout(false);
            this.ssEntryVoucher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).EndInit();
            this.tabControlEntryVoucher.ResumeLayout(false);
            this.tabPageGid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFollowUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WinControls.WinToolStripItm tsEntryVoucher;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbDocument;
        private WinControls.WinTextBox tbCurrencyEquivalent;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbBookNumber;
        private WinControls.WinTextBox tbCode;
        private System.Windows.Forms.StatusStrip ssEntryVoucher;
        private System.Windows.Forms.ToolStripStatusLabel slVoucherNumber;
        private System.Windows.Forms.ToolStripStatusLabel slPost;
        private System.Windows.Forms.ToolStripStatusLabel slUser;
        private System.Windows.Forms.ToolStripStatusLabel slCreatedDate;
        private System.Windows.Forms.ToolStripStatusLabel slItemsNumber;
        private DevExpress.XtraGrid.GridControl gcVoucher;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVoucher;
        private DevExpress.XtraTab.XtraTabControl tabControlEntryVoucher;
        private DevExpress.XtraTab.XtraTabPage tabPageGid;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbFollowUp;
        private WinControls.DevExpressControls.DevDateEdit dtVoucherDate;
        private WinControls.WinLookUpEdit cbCurrency;
    }
}
