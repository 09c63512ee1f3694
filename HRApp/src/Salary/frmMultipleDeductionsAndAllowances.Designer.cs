using DevExpress.XtraEditors;

namespace HRApp.Salary
{
    partial class frmMultipleDeductionsAndAllowances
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsMultipleDeductionsAndAllowances = new WinControls.WinToolStripItm(this.components);
            this.gHeader = new WinControls.WinGrouper();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtOnceOffDate = new WinControls.DevExpressControls.DevDateEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tabPageGid = new DevExpress.XtraTab.XtraTabPage();
            this.gcSalaryOnceOff = new DevExpress.XtraGrid.GridControl();
            this.gvSalaryOnceOff = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlEntryVoucher = new DevExpress.XtraTab.XtraTabControl();
            this.gHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOnceOffDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOnceOffDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.tabPageGid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryOnceOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryOnceOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).BeginInit();
            this.tabControlEntryVoucher.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMultipleDeductionsAndAllowances
            // 
            this.tsMultipleDeductionsAndAllowances.Location = new System.Drawing.Point(0, 0);
            this.tsMultipleDeductionsAndAllowances.Name = "tsMultipleDeductionsAndAllowances";
            this.tsMultipleDeductionsAndAllowances.Size = new System.Drawing.Size(892, 38);
            this.tsMultipleDeductionsAndAllowances.TabIndex = 0;
            this.tsMultipleDeductionsAndAllowances.tb_KeyDown = null;
            this.tsMultipleDeductionsAndAllowances.Text = "winToolStripItm1";
            this.tsMultipleDeductionsAndAllowances.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMultipleDeductionsAndAllowances_ItemClicked);
            // 
            // gHeader
            // 
            this.gHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gHeader.BackgroundColor = System.Drawing.Color.White;
            this.gHeader.BackgroundGradientColor = System.Drawing.Color.White;
            this.gHeader.BackgroundGradientMode = WinControls.WinGrouper.GroupBoxGradientMode.Vertical;
            this.gHeader.BorderColor = System.Drawing.Color.Black;
            this.gHeader.BorderThickness = 1F;
            this.gHeader.Controls.Add(this.stbBranch);
            this.gHeader.Controls.Add(this.stbEmployee);
            this.gHeader.Controls.Add(this.dtOnceOffDate);
            this.gHeader.Controls.Add(this.progressBarControl1);
            this.gHeader.Controls.Add(this.tbNote);
            this.gHeader.Controls.Add(this.tbNumber);
            this.gHeader.Controls.Add(this.tbCode);
            this.gHeader.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gHeader.GroupImage = null;
            this.gHeader.GroupTitle = "Header";
            this.gHeader.Location = new System.Drawing.Point(12, 41);
            this.gHeader.Name = "gHeader";
            this.gHeader.Padding = new System.Windows.Forms.Padding(20);
            this.gHeader.PaintGroupBox = false;
            this.gHeader.RoundCorners = 10;
            this.gHeader.ShadowColor = System.Drawing.Color.DarkGray;
            this.gHeader.ShadowControl = false;
            this.gHeader.ShadowThickness = 3;
            this.gHeader.Size = new System.Drawing.Size(868, 128);
            this.gHeader.TabIndex = 6;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(368, 52);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbBranch.Size = new System.Drawing.Size(147, 20);
            this.stbBranch.TabIndex = 191;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(107, 78);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbEmployee.Size = new System.Drawing.Size(147, 20);
            this.stbEmployee.TabIndex = 190;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtOnceOffDate
            // 
            this.dtOnceOffDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtOnceOffDate.EditValue = new System.DateTime(2024, 6, 22, 10, 33, 34, 286);
            this.dtOnceOffDate.Label = "Date";
            this.dtOnceOffDate.LabelArabic = "تاريخ";
            this.dtOnceOffDate.Location = new System.Drawing.Point(107, 52);
            this.dtOnceOffDate.Name = "dtOnceOffDate";
            this.dtOnceOffDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOnceOffDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOnceOffDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtOnceOffDate.Properties.MaskSettings.Set("mask", "d");
            this.dtOnceOffDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtOnceOffDate.Size = new System.Drawing.Size(147, 20);
            this.dtOnceOffDate.TabIndex = 171;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(368, 78);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.progressBarControl1.ShowProgressInTaskBar = true;
            this.progressBarControl1.Size = new System.Drawing.Size(147, 18);
            this.progressBarControl1.TabIndex = 163;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(107, 105);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(666, 20);
            this.tbNote.TabIndex = 7;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(368, 26);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(147, 20);
            this.tbNumber.TabIndex = 1;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Multi Entry Code";
            this.tbCode.LabelArabic = "كود متعدد";
            this.tbCode.Location = new System.Drawing.Point(107, 26);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(147, 20);
            this.tbCode.TabIndex = 3;
            // 
            // tabPageGid
            // 
            this.tabPageGid.Controls.Add(this.gcSalaryOnceOff);
            this.tabPageGid.Name = "tabPageGid";
            this.tabPageGid.Size = new System.Drawing.Size(866, 358);
            this.tabPageGid.Text = "Salary Elements";
            // 
            // gcSalaryOnceOff
            // 
            this.gcSalaryOnceOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalaryOnceOff.Location = new System.Drawing.Point(0, 0);
            this.gcSalaryOnceOff.MainView = this.gvSalaryOnceOff;
            this.gcSalaryOnceOff.Name = "gcSalaryOnceOff";
            this.gcSalaryOnceOff.Size = new System.Drawing.Size(866, 358);
            this.gcSalaryOnceOff.TabIndex = 0;
            this.gcSalaryOnceOff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalaryOnceOff});
            // 
            // gvSalaryOnceOff
            // 
            this.gvSalaryOnceOff.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.gvSalaryOnceOff.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvSalaryOnceOff.Appearance.OddRow.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gvSalaryOnceOff.Appearance.OddRow.Options.UseBackColor = true;
            this.gvSalaryOnceOff.GridControl = this.gcSalaryOnceOff;
            this.gvSalaryOnceOff.Name = "gvSalaryOnceOff";
            this.gvSalaryOnceOff.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSalaryOnceOff.OptionsView.EnableAppearanceOddRow = true;
            this.gvSalaryOnceOff.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvSalaryOnceOff_CustomColumnDisplayText);
            this.gvSalaryOnceOff.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSalaryOnceOff_CellValueChanged);
            this.gvSalaryOnceOff.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvSalaryOnceOff_ShowingEditor);
            this.gvSalaryOnceOff.ShownEditor += new System.EventHandler(this.gvSalaryOnceOff_ShownEditor);
            this.gvSalaryOnceOff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSalaryOnceOff_KeyDown);
            this.gvSalaryOnceOff.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvSalaryOnceOff_CustomRowCellEditForEditing);
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(866, 358);
            this.tabPageLinks.Text = "Attachments";
            // 
            // tabControlEntryVoucher
            // 
            this.tabControlEntryVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlEntryVoucher.Location = new System.Drawing.Point(12, 175);
            this.tabControlEntryVoucher.Name = "tabControlEntryVoucher";
            this.tabControlEntryVoucher.SelectedTabPage = this.tabPageGid;
            this.tabControlEntryVoucher.Size = new System.Drawing.Size(868, 383);
            this.tabControlEntryVoucher.TabIndex = 5;
            this.tabControlEntryVoucher.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGid,
            this.tabPageLinks});
            // 
            // frmMultipleDeductionsAndAllowances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 581);
            this.Controls.Add(this.gHeader);
            this.Controls.Add(this.tabControlEntryVoucher);
            this.Controls.Add(this.tsMultipleDeductionsAndAllowances);
            this.Name = "frmMultipleDeductionsAndAllowances";
            this.Text = "Multiple Deductions And Allowances";
            this.Load += new System.EventHandler(this.frmMultipleDeductionsAndAllowances_Load);
            this.gHeader.ResumeLayout(false);
            this.gHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOnceOffDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOnceOffDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.tabPageGid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryOnceOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryOnceOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).EndInit();
            this.tabControlEntryVoucher.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsMultipleDeductionsAndAllowances;
        private WinControls.WinGrouper gHeader;
        private WinControls.DevExpressControls.DevDateEdit dtOnceOffDate;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraTab.XtraTabPage tabPageGid;
        private DevExpress.XtraGrid.GridControl gcSalaryOnceOff;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalaryOnceOff;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private DevExpress.XtraTab.XtraTabControl tabControlEntryVoucher;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbBranch;
    }
}
