namespace HRApp.Salary
{
    partial class frmSalaryElement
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
            this.tabControlEntryVoucher = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGid = new DevExpress.XtraTab.XtraTabPage();
            this.gcSalaryElement = new DevExpress.XtraGrid.GridControl();
            this.gvSalaryElement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.gHeader = new WinControls.WinGrouper();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtElementDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tsSalaryElement = new WinControls.WinToolStripItm(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).BeginInit();
            this.tabControlEntryVoucher.SuspendLayout();
            this.tabPageGid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryElement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElement)).BeginInit();
            this.gHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtElementDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtElementDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlEntryVoucher
            // 
            this.tabControlEntryVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlEntryVoucher.Location = new System.Drawing.Point(0, 195);
            this.tabControlEntryVoucher.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControlEntryVoucher.Name = "tabControlEntryVoucher";
            this.tabControlEntryVoucher.SelectedTabPage = this.tabPageGid;
            this.tabControlEntryVoucher.Size = new System.Drawing.Size(1001, 346);
            this.tabControlEntryVoucher.TabIndex = 2;
            this.tabControlEntryVoucher.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGid,
            this.tabPageLinks});
            // 
            // tabPageGid
            // 
            this.tabPageGid.Controls.Add(this.gcSalaryElement);
            this.tabPageGid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageGid.Name = "tabPageGid";
            this.tabPageGid.Size = new System.Drawing.Size(999, 321);
            this.tabPageGid.Text = "Salary Elements";
            // 
            // gcSalaryElement
            // 
            this.gcSalaryElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalaryElement.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSalaryElement.Location = new System.Drawing.Point(0, 0);
            this.gcSalaryElement.MainView = this.gvSalaryElement;
            this.gcSalaryElement.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSalaryElement.Name = "gcSalaryElement";
            this.gcSalaryElement.Size = new System.Drawing.Size(999, 321);
            this.gcSalaryElement.TabIndex = 0;
            this.gcSalaryElement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalaryElement});
            // 
            // gvSalaryElement
            // 
            this.gvSalaryElement.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.gvSalaryElement.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvSalaryElement.Appearance.OddRow.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gvSalaryElement.Appearance.OddRow.Options.UseBackColor = true;
            this.gvSalaryElement.DetailHeight = 404;
            this.gvSalaryElement.GridControl = this.gcSalaryElement;
            this.gvSalaryElement.Name = "gvSalaryElement";
            this.gvSalaryElement.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvSalaryElement.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSalaryElement.OptionsView.EnableAppearanceOddRow = true;
            this.gvSalaryElement.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSalaryElement_CellValueChanged);
            this.gvSalaryElement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSalaryElement_KeyDown);
            this.gvSalaryElement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvSalaryElement_MouseDown);
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(992, 334);
            this.tabPageLinks.Text = "Attachments";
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
            this.gHeader.Controls.Add(this.stbBranch);
            this.gHeader.Controls.Add(this.stbEmployee);
            this.gHeader.Controls.Add(this.dtElementDate);
            this.gHeader.Controls.Add(this.tbNote);
            this.gHeader.Controls.Add(this.tbNumber);
            this.gHeader.Controls.Add(this.tbCode);
            this.gHeader.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gHeader.GroupImage = null;
            this.gHeader.GroupTitle = "Header";
            this.gHeader.Location = new System.Drawing.Point(0, 44);
            this.gHeader.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gHeader.Name = "gHeader";
            this.gHeader.Padding = new System.Windows.Forms.Padding(23);
            this.gHeader.PaintGroupBox = false;
            this.gHeader.RoundCorners = 10;
            this.gHeader.ShadowColor = System.Drawing.Color.DarkGray;
            this.gHeader.ShadowControl = false;
            this.gHeader.ShadowThickness = 3;
            this.gHeader.Size = new System.Drawing.Size(1001, 148);
            this.gHeader.TabIndex = 4;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(429, 60);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Properties.ReadOnly = true;
            this.stbBranch.Size = new System.Drawing.Size(171, 20);
            this.stbBranch.TabIndex = 178;
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(125, 87);
            this.stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbEmployee.Size = new System.Drawing.Size(172, 20);
            this.stbEmployee.TabIndex = 171;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtElementDate
            // 
            this.dtElementDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtElementDate.EditValue = new System.DateTime(2024, 10, 4, 10, 38, 50, 973);
            this.dtElementDate.Label = "Date";
            this.dtElementDate.LabelArabic = "تاريخ";
            this.dtElementDate.Location = new System.Drawing.Point(125, 60);
            this.dtElementDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtElementDate.Name = "dtElementDate";
            this.dtElementDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtElementDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtElementDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtElementDate.Properties.MaskSettings.Set("mask", "d");
            this.dtElementDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtElementDate.Size = new System.Drawing.Size(172, 20);
            this.dtElementDate.TabIndex = 163;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(125, 114);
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
            this.tbNumber.Location = new System.Drawing.Point(429, 30);
            this.tbNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(171, 23);
            this.tbNumber.TabIndex = 1;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(125, 30);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(171, 23);
            this.tbCode.TabIndex = 3;
            // 
            // tsSalaryElement
            // 
            this.tsSalaryElement.Location = new System.Drawing.Point(0, 0);
            this.tsSalaryElement.Name = "tsSalaryElement";
            this.tsSalaryElement.Size = new System.Drawing.Size(1001, 38);
            this.tsSalaryElement.TabIndex = 3;
            this.tsSalaryElement.tb_KeyDown = null;
            this.tsSalaryElement.Text = "winToolStripItm1";
            this.tsSalaryElement.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSalaryElement_ItemClicked);
            // 
            // frmSalaryElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 539);
            this.Controls.Add(this.tabControlEntryVoucher);
            this.Controls.Add(this.gHeader);
            this.Controls.Add(this.tsSalaryElement);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmSalaryElement";
            this.Text = "Salary Element";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalaryElement_FormClosing);
            this.Load += new System.EventHandler(this.frmSalaryElement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEntryVoucher)).EndInit();
            this.tabControlEntryVoucher.ResumeLayout(false);
            this.tabPageGid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryElement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElement)).EndInit();
            this.gHeader.ResumeLayout(false);
            this.gHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtElementDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtElementDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControlEntryVoucher;
        private DevExpress.XtraTab.XtraTabPage tabPageGid;
        private DevExpress.XtraGrid.GridControl gcSalaryElement;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalaryElement;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinControls.WinGrouper gHeader;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinToolStripItm tsSalaryElement;
        private WinControls.DevExpressControls.DevDateEdit dtElementDate;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbBranch;
    }
}
