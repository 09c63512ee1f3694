namespace HRApp.Salary;

partial class frmSalaryElementIndex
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
        this.tsSalaryElementIndex = new WinControls.WinToolStripIndex(this.components);
        this.gcSalaryElementIndex = new DevExpress.XtraGrid.GridControl();
        this.gvSalaryElementIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
        this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
        this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        this.stbBranch = new WinControls.WinButtonEdit();
        this.stbEmployee = new WinControls.WinButtonEdit();
        this.cbEmployeeStatus = new WinControls.WinLookUpEdit();
        this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        this.cbStatus = new WinControls.WinLookUpEdit();
        this.tbNote = new WinControls.WinTextBox(this.components);
        this.tbToCode = new WinControls.WinTextBox(this.components);
        this.tbFromCode = new WinControls.WinTextBox(this.components);
        this.lUsers = new System.Windows.Forms.Label();
        this.cbUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        this.cbElementKind = new WinControls.WinLookUpEdit();
        ((System.ComponentModel.ISupportInitialize)(this.gcSalaryElementIndex)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementIndex)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
        this.navBarControl.SuspendLayout();
        this.navBarGroupControlContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbEmployeeStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbElementKind.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // tsSalaryElementIndex
        // 
        this.tsSalaryElementIndex.Location = new System.Drawing.Point(0, 0);
        this.tsSalaryElementIndex.Name = "tsSalaryElementIndex";
        this.tsSalaryElementIndex.Size = new System.Drawing.Size(1311, 38);
        this.tsSalaryElementIndex.TabIndex = 3;
        this.tsSalaryElementIndex.Text = "winToolStripIndex1";
        this.tsSalaryElementIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOrderIndex_ItemClicked);
        // 
        // gcSalaryElementIndex
        // 
        this.gcSalaryElementIndex.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcSalaryElementIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.gcSalaryElementIndex.Location = new System.Drawing.Point(270, 38);
        this.gcSalaryElementIndex.MainView = this.gvSalaryElementIndex;
        this.gcSalaryElementIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.gcSalaryElementIndex.Name = "gcSalaryElementIndex";
        this.gcSalaryElementIndex.Size = new System.Drawing.Size(1041, 620);
        this.gcSalaryElementIndex.TabIndex = 2;
        this.gcSalaryElementIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvSalaryElementIndex});
        // 
        // gvSalaryElementIndex
        // 
        this.gvSalaryElementIndex.DetailHeight = 404;
        this.gvSalaryElementIndex.GridControl = this.gcSalaryElementIndex;
        this.gvSalaryElementIndex.Name = "gvSalaryElementIndex";
        this.gvSalaryElementIndex.OptionsEditForm.PopupEditFormWidth = 933;
        this.gvSalaryElementIndex.DoubleClick += new System.EventHandler(this.gvOrderIndex_DoubleClick);
        // 
        // navBarControl
        // 
        this.navBarControl.ActiveGroup = this.navBarGroup1;
        this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
        this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
        this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
        this.navBarGroup1});
        this.navBarControl.Location = new System.Drawing.Point(0, 38);
        this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.navBarControl.Name = "navBarControl";
        this.navBarControl.OptionsNavPane.ExpandedWidth = 270;
        this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
        this.navBarControl.Size = new System.Drawing.Size(270, 620);
        this.navBarControl.TabIndex = 8;
        this.navBarControl.Text = "navBarControl1";
        this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
        // 
        // navBarGroup1
        // 
        this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
        this.navBarGroup1.Appearance.Options.UseBackColor = true;
        this.navBarGroup1.Caption = "Options";
        this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
        this.navBarGroup1.Expanded = true;
        this.navBarGroup1.GroupClientHeight = 511;
        this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        this.navBarGroup1.Name = "navBarGroup1";
        // 
        // navBarGroupControlContainer1
        // 
        this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
        this.navBarGroupControlContainer1.Controls.Add(this.cbElementKind);
        this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
        this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
        this.navBarGroupControlContainer1.Controls.Add(this.cbEmployeeStatus);
        this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
        this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
        this.navBarGroupControlContainer1.Controls.Add(this.cbStatus);
        this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
        this.navBarGroupControlContainer1.Controls.Add(this.tbToCode);
        this.navBarGroupControlContainer1.Controls.Add(this.tbFromCode);
        this.navBarGroupControlContainer1.Controls.Add(this.lUsers);
        this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
        this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
        this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 535);
        this.navBarGroupControlContainer1.TabIndex = 0;
        // 
        // stbBranch
        // 
        this.stbBranch.Label = "Branch";
        this.stbBranch.LabelArabic = "الفرع";
        this.stbBranch.Location = new System.Drawing.Point(91, 231);
        this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.stbBranch.Name = "stbBranch";
        this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
        this.stbBranch.Size = new System.Drawing.Size(139, 20);
        this.stbBranch.TabIndex = 2219;
        this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
        this.stbBranch.TextChanged += new System.EventHandler(this.stbBranch_TextChanged);
        // 
        // stbEmployee
        // 
        this.stbEmployee.Label = "Employee";
        this.stbEmployee.LabelArabic = "الموظف";
        this.stbEmployee.Location = new System.Drawing.Point(91, 196);
        this.stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.stbEmployee.Name = "stbEmployee";
        this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
        this.stbEmployee.Size = new System.Drawing.Size(139, 20);
        this.stbEmployee.TabIndex = 2218;
        this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
        this.stbEmployee.TextChanged += new System.EventHandler(this.stbEmployee_TextChanged);
        // 
        // cbEmployeeStatus
        // 
        this.cbEmployeeStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cbEmployeeStatus.IsFinancialYear = false;
        this.cbEmployeeStatus.IsTaxPeriod = false;
        this.cbEmployeeStatus.Label = "Effect Kind";
        this.cbEmployeeStatus.LabelArabic = "التأثير";
        this.cbEmployeeStatus.Location = new System.Drawing.Point(91, 369);
        this.cbEmployeeStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cbEmployeeStatus.Name = "cbEmployeeStatus";
        this.cbEmployeeStatus.NullType = default(WinControls.WinLookUpEdit.NullTypes);
        this.cbEmployeeStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbEmployeeStatus.ShowUnselectedItem = false;
        this.cbEmployeeStatus.Size = new System.Drawing.Size(139, 20);
        this.cbEmployeeStatus.TabIndex = 2205;
        this.cbEmployeeStatus.EditValueChanged += new System.EventHandler(this.cbEmployeeStatus_EditValueChanged);
        // 
        // dtToDate
        // 
        this.dtToDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
        this.dtToDate.EditValue = new System.DateTime(2024, 9, 3, 16, 27, 37, 876);
        this.dtToDate.Label = "To Date";
        this.dtToDate.LabelArabic = "الى تاريخ";
        this.dtToDate.Location = new System.Drawing.Point(91, 57);
        this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.dtToDate.Name = "dtToDate";
        this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtToDate.Properties.MaskSettings.Set("mask", "d");
        this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
        this.dtToDate.Size = new System.Drawing.Size(139, 20);
        this.dtToDate.TabIndex = 2193;
        this.dtToDate.EditValueChanged += new System.EventHandler(this.dtToDate_EditValueChanged);
        // 
        // dtFrom
        // 
        this.dtFrom.DateTypes = default(WinControls.DevExpressControls.DateTypes);
        this.dtFrom.EditValue = new System.DateTime(2024, 9, 3, 16, 27, 37, 881);
        this.dtFrom.Label = "From Date";
        this.dtFrom.LabelArabic = "من تاريخ";
        this.dtFrom.Location = new System.Drawing.Point(91, 22);
        this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.dtFrom.Name = "dtFrom";
        this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtFrom.Properties.MaskSettings.Set("mask", "d");
        this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
        this.dtFrom.Size = new System.Drawing.Size(139, 20);
        this.dtFrom.TabIndex = 2191;
        this.dtFrom.EditValueChanged += new System.EventHandler(this.dtFrom_EditValueChanged);
        // 
        // cbStatus
        // 
        this.cbStatus.IsFinancialYear = false;
        this.cbStatus.IsTaxPeriod = false;
        this.cbStatus.Label = "Status";
        this.cbStatus.LabelArabic = "الحالة";
        this.cbStatus.Location = new System.Drawing.Point(91, 335);
        this.cbStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cbStatus.Name = "cbStatus";
        this.cbStatus.NullType = default(WinControls.WinLookUpEdit.NullTypes);
        this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbStatus.ShowUnselectedItem = false;
        this.cbStatus.Size = new System.Drawing.Size(139, 20);
        this.cbStatus.TabIndex = 2179;
        this.cbStatus.EditValueChanged += new System.EventHandler(this.cbStatus_EditValueChanged);
        // 
        // tbNote
        // 
        this.tbNote.DecmailRound = 2;
        this.tbNote.DelayedTextChangedTimeout = 0;
        this.tbNote.IsDecmailRound = false;
        this.tbNote.Label = "Note";
        this.tbNote.LabelArabic = "البيان";
        this.tbNote.Location = new System.Drawing.Point(91, 265);
        this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbNote.Name = "tbNote";
        this.tbNote.Size = new System.Drawing.Size(139, 23);
        this.tbNote.TabIndex = 2170;
        this.tbNote.TextChanged += new System.EventHandler(this.tbNote_TextChanged);
        // 
        // tbToCode
        // 
        this.tbToCode.DecmailRound = 2;
        this.tbToCode.DelayedTextChangedTimeout = 0;
        this.tbToCode.IsDecmailRound = false;
        this.tbToCode.Label = "To Code";
        this.tbToCode.LabelArabic = "الى رقم";
        this.tbToCode.Location = new System.Drawing.Point(91, 162);
        this.tbToCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbToCode.Name = "tbToCode";
        this.tbToCode.Size = new System.Drawing.Size(139, 23);
        this.tbToCode.TabIndex = 1826;
        this.tbToCode.TextChanged += new System.EventHandler(this.tbToCode_TextChanged);
        // 
        // tbFromCode
        // 
        this.tbFromCode.DecmailRound = 2;
        this.tbFromCode.DelayedTextChangedTimeout = 0;
        this.tbFromCode.IsDecmailRound = false;
        this.tbFromCode.Label = "From Code";
        this.tbFromCode.LabelArabic = "من رقم";
        this.tbFromCode.Location = new System.Drawing.Point(91, 127);
        this.tbFromCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbFromCode.Name = "tbFromCode";
        this.tbFromCode.Size = new System.Drawing.Size(139, 23);
        this.tbFromCode.TabIndex = 1827;
        this.tbFromCode.TextChanged += new System.EventHandler(this.tbFromCode_TextChanged);
        // 
        // lUsers
        // 
        this.lUsers.AutoSize = true;
        this.lUsers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lUsers.Location = new System.Drawing.Point(4, 302);
        this.lUsers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lUsers.Name = "lUsers";
        this.lUsers.Size = new System.Drawing.Size(41, 16);
        this.lUsers.TabIndex = 902;
        this.lUsers.Text = "Users";
        // 
        // cbUsers
        // 
        this.cbUsers.EditValue = "";
        this.cbUsers.Location = new System.Drawing.Point(91, 300);
        this.cbUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cbUsers.Name = "cbUsers";
        this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbUsers.Size = new System.Drawing.Size(139, 20);
        this.cbUsers.TabIndex = 568;
        this.cbUsers.EditValueChanged += new System.EventHandler(this.cbUsers_EditValueChanged);
        // 
        // cbElementKind
        // 
        this.cbElementKind.IsFinancialYear = false;
        this.cbElementKind.IsTaxPeriod = false;
        this.cbElementKind.Label = "Kind";
        this.cbElementKind.LabelArabic = "صنف";
        this.cbElementKind.Location = new System.Drawing.Point(91, 91);
        this.cbElementKind.Name = "cbElementKind";
        this.cbElementKind.NullType = default(WinControls.WinLookUpEdit.NullTypes);
        this.cbElementKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbElementKind.ShowUnselectedItem = true;
        this.cbElementKind.Size = new System.Drawing.Size(139, 20);
        this.cbElementKind.TabIndex = 2230;
        this.cbElementKind.EditValueChanged += new System.EventHandler(this.cbElementKind_SelectedIndexChanged);
        // 
        // frmSalaryElementIndex
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1311, 658);
        this.Controls.Add(this.gcSalaryElementIndex);
        this.Controls.Add(this.navBarControl);
        this.Controls.Add(this.tsSalaryElementIndex);
        this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.Name = "frmSalaryElementIndex";
        this.Text = "Salary Elements List";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalaryElementIndex_FormClosing);
        this.Load += new System.EventHandler(this.frmOrderIndex_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gcSalaryElementIndex)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementIndex)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
        this.navBarControl.ResumeLayout(false);
        this.navBarGroupControlContainer1.ResumeLayout(false);
        this.navBarGroupControlContainer1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbEmployeeStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbElementKind.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private WinControls.WinToolStripIndex tsSalaryElementIndex;
    private DevExpress.XtraGrid.GridControl gcSalaryElementIndex;
    private DevExpress.XtraGrid.Views.Grid.GridView gvSalaryElementIndex;
    private DevExpress.XtraNavBar.NavBarControl navBarControl;
    private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
    private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
    private WinControls.WinTextBox tbNote;
    private WinControls.WinTextBox tbToCode;
    private WinControls.WinTextBox tbFromCode;
    private System.Windows.Forms.Label lUsers;
    private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsers;
    private WinControls.WinLookUpEdit cbStatus;
    private WinControls.DevExpressControls.DevDateEdit dtToDate;
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.WinLookUpEdit cbEmployeeStatus;
    private WinControls.WinButtonEdit stbEmployee;
    private WinControls.WinButtonEdit stbBranch;
    private WinControls.WinLookUpEdit cbElementKind;
}
