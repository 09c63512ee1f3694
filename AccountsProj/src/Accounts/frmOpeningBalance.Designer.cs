namespace AccountsProj.Accounts
{
    partial class frmOpeningBalance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpeningBalance));
            this.tvOpeningBalance = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tsOpeningBalance = new WinControls.WinToolStripItm(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbBranch = new WinControls.WinLookUpEdit();
            this.cbfinancialYears = new WinControls.WinLookUpEdit();
            this.dtVoucherDate = new WinControls.DevExpressControls.DevDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tvOpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbfinancialYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tvOpeningBalance
            // 
            this.tvOpeningBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvOpeningBalance.Location = new System.Drawing.Point(0, 143);
            this.tvOpeningBalance.Name = "tvOpeningBalance";
            this.tvOpeningBalance.Size = new System.Drawing.Size(850, 387);
            this.tvOpeningBalance.StateImageList = this.imageCollection1;
            this.tvOpeningBalance.TabIndex = 1;
            this.tvOpeningBalance.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tvOpeningBalance_GetStateImage);
            this.tvOpeningBalance.GetCustomSummaryValue += new DevExpress.XtraTreeList.GetCustomSummaryValueEventHandler(this.tvOpeningBalance_GetCustomSummaryValue);
            this.tvOpeningBalance.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tvOpeningBalance_NodeCellStyle);
            this.tvOpeningBalance.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.tvOpeningBalance_BeforeFocusNode);
            this.tvOpeningBalance.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tvOpeningBalance_FocusedNodeChanged);
            this.tvOpeningBalance.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tvOpeningBalance_CustomDrawNodeCell);
            this.tvOpeningBalance.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tvOpeningBalance_CellValueChanged);
            this.tvOpeningBalance.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tvOpeningBalance_ShowingEditor);
            this.tvOpeningBalance.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.tvOpeningBalance_EditorKeyDown);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "open_16x16.png");
            this.imageCollection1.InsertGalleryImage("pivot_16x16.png", "images/grid/pivot_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/grid/pivot_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "pivot_16x16.png");
            // 
            // tsOpeningBalance
            // 
            this.tsOpeningBalance.Location = new System.Drawing.Point(0, 0);
            this.tsOpeningBalance.Name = "tsOpeningBalance";
            this.tsOpeningBalance.ShowNavigation = false;
            this.tsOpeningBalance.Size = new System.Drawing.Size(850, 38);
            this.tsOpeningBalance.TabIndex = 2;
            this.tsOpeningBalance.tb_KeyDown = null;
            this.tsOpeningBalance.Text = "winToolStripItm1";
            this.tsOpeningBalance.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOpeningBalance_ItemClicked);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(130, 55);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(468, 36);
            this.tbNote.TabIndex = 1;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "SpecialNumber";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(439, 29);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(160, 21);
            this.tbSpecialNumber.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbBranch);
            this.panel1.Controls.Add(this.cbfinancialYears);
            this.panel1.Controls.Add(this.dtVoucherDate);
            this.panel1.Controls.Add(this.tbSpecialNumber);
            this.panel1.Controls.Add(this.tbNote);
            this.panel1.Location = new System.Drawing.Point(1, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(837, 96);
            this.panel1.TabIndex = 0;
            // 
            // cbBranch
            // 
            this.cbBranch.EnableTextEntry = false;
            this.cbBranch.IsFinancialYear = false;
            this.cbBranch.IsTaxPeriod = false;
            this.cbBranch.Label = "Branch";
            this.cbBranch.LabelArabic = "الفرع";
            this.cbBranch.Location = new System.Drawing.Point(439, 3);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.NullType = WinControls.WinLookUpEdit.NullTypes.WithNullItem;
            this.cbBranch.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBranch.ShowUnselectedItem = true;
            this.cbBranch.Size = new System.Drawing.Size(160, 20);
            this.cbBranch.TabIndex = 406;
            this.cbBranch.EditValueChanged += new System.EventHandler(this.cbBranch_EditValueChanged);
            // 
            // cbfinancialYears
            // 
            this.cbfinancialYears.EnableTextEntry = false;
            this.cbfinancialYears.IsFinancialYear = false;
            this.cbfinancialYears.IsTaxPeriod = false;
            this.cbfinancialYears.Label = "Financial Year";
            this.cbfinancialYears.LabelArabic = "السنة المالية";
            this.cbfinancialYears.Location = new System.Drawing.Point(130, 3);
            this.cbfinancialYears.Name = "cbfinancialYears";
            this.cbfinancialYears.NullType = WinControls.WinLookUpEdit.NullTypes.Never;
            this.cbfinancialYears.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbfinancialYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbfinancialYears.ShowUnselectedItem = false;
            this.cbfinancialYears.Size = new System.Drawing.Size(160, 20);
            this.cbfinancialYears.TabIndex = 16;
            this.cbfinancialYears.EditValueChanged += new System.EventHandler(this.cbfinancialYears_SelectedValueChanged);
            // 
            // dtVoucherDate
            // 
            this.dtVoucherDate.DateTypes = WinControls.DevExpressControls.DateTypes.Hijri;
            this.dtVoucherDate.EditValue = new System.DateTime(2025, 2, 1, 16, 15, 57, 625);
            this.dtVoucherDate.Label = "Date";
            this.dtVoucherDate.LabelArabic = "تاريخ";
            this.dtVoucherDate.Location = new System.Drawing.Point(130, 29);
            this.dtVoucherDate.Name = "dtVoucherDate";
            this.dtVoucherDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVoucherDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVoucherDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtVoucherDate.Properties.MaskSettings.Set("mask", "d");
            this.dtVoucherDate.Properties.ReadOnly = true;
            this.dtVoucherDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtVoucherDate.Size = new System.Drawing.Size(160, 20);
            this.dtVoucherDate.TabIndex = 11;
            // 
            // frmOpeningBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 531);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsOpeningBalance);
            this.Controls.Add(this.tvOpeningBalance);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmOpeningBalance";
            this.Text = "Opening Balance";
            this.Load += new System.EventHandler(this.frmOpeningBalance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tvOpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbfinancialYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVoucherDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraTreeList.TreeList tvOpeningBalance;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private WinControls.WinToolStripItm tsOpeningBalance;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbSpecialNumber;
        private System.Windows.Forms.Panel panel1;
        private WinControls.DevExpressControls.DevDateEdit dtVoucherDate;
        private WinControls.WinLookUpEdit cbfinancialYears;
        private WinControls.WinLookUpEdit cbBranch;
    }
}
