namespace HRApp.Common;

partial class frmEmployeeServiceEndList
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
        components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeServiceEndList));
        tsServiceEndList = new WinControls.WinToolStripIndex(components);
        navBarControl = new DevExpress.XtraNavBar.NavBarControl();
        navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
        navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        stbEmployee = new WinControls.WinButtonEdit();
        dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        tbNote = new WinControls.WinTextBox(components);
        tbToNumber = new WinControls.WinTextBox(components);
        tbFromNumber = new WinControls.WinTextBox(components);
        gcServiceEndList = new DevExpress.XtraGrid.GridControl();
        gvServiceEndList = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
        navBarControl.SuspendLayout();
        navBarGroupControlContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gcServiceEndList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvServiceEndList).BeginInit();
        SuspendLayout();
        // 
        // tsServiceEndList
        // 
        tsServiceEndList.Location = new System.Drawing.Point(0, 0);
        tsServiceEndList.Name = "tsServiceEndList";
        tsServiceEndList.Size = new System.Drawing.Size(1200, 38);
        tsServiceEndList.TabIndex = 11;
        tsServiceEndList.Text = "winToolStripIndex1";
        tsServiceEndList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsServiceEndList_ItemClicked);
        // 
        // navBarControl
        // 
        navBarControl.ActiveGroup = navBarGroup1;
        navBarControl.Controls.Add(navBarGroupControlContainer1);
        navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
        navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
        navBarControl.Location = new System.Drawing.Point(0, 38);
        navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        navBarControl.Name = "navBarControl";
        navBarControl.OptionsNavPane.ExpandedWidth = 260;
        navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
        navBarControl.Size = new System.Drawing.Size(260, 627);
        navBarControl.TabIndex = 12;
        navBarControl.Text = "navBarControl1";
        // 
        // navBarGroup1
        // 
        navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
        navBarGroup1.Appearance.Options.UseBackColor = true;
        navBarGroup1.Caption = "Options";
        navBarGroup1.ControlContainer = navBarGroupControlContainer1;
        navBarGroup1.Expanded = true;
        navBarGroup1.GroupClientHeight = 486;
        navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        navBarGroup1.Name = "navBarGroup1";
        // 
        // navBarGroupControlContainer1
        // 
        navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
        navBarGroupControlContainer1.Controls.Add(stbEmployee);
        navBarGroupControlContainer1.Controls.Add(dtToDate);
        navBarGroupControlContainer1.Controls.Add(dtFrom);
        navBarGroupControlContainer1.Controls.Add(tbNote);
        navBarGroupControlContainer1.Controls.Add(tbToNumber);
        navBarGroupControlContainer1.Controls.Add(tbFromNumber);
        navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
        navBarGroupControlContainer1.Size = new System.Drawing.Size(260, 510);
        navBarGroupControlContainer1.TabIndex = 0;
        // 
        // stbEmployee
        // 
        stbEmployee.Label = "Employee";
        stbEmployee.LabelArabic = "الموظف";
        stbEmployee.Location = new System.Drawing.Point(91, 159);
        stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        stbEmployee.Name = "stbEmployee";
        stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        stbEmployee.Size = new System.Drawing.Size(139, 20);
        stbEmployee.TabIndex = 2188;
        stbEmployee.SelectClick += new System.EventHandler(stbEmployee_SelectClick);
        // 
        // dtToDate
        // 
        dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
        dtToDate.EditValue = new System.DateTime(2024, 8, 19, 11, 57, 52, 888);
        dtToDate.Label = "To Date";
        dtToDate.LabelArabic = "الى تاريخ";
        dtToDate.Location = new System.Drawing.Point(92, 55);
        dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        dtToDate.Name = "dtToDate";
        dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dtToDate.Properties.MaskSettings.Set("mask", "d");
        dtToDate.Properties.UseMaskAsDisplayFormat = true;
        dtToDate.Size = new System.Drawing.Size(138, 20);
        dtToDate.TabIndex = 2180;
        // 
        // dtFrom
        // 
        dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
        dtFrom.EditValue = new System.DateTime(2024, 8, 19, 11, 57, 52, 893);
        dtFrom.Label = "From Date";
        dtFrom.LabelArabic = "من تاريخ";
        dtFrom.Location = new System.Drawing.Point(91, 21);
        dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        dtFrom.Name = "dtFrom";
        dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dtFrom.Properties.MaskSettings.Set("mask", "d");
        dtFrom.Properties.UseMaskAsDisplayFormat = true;
        dtFrom.Size = new System.Drawing.Size(141, 20);
        dtFrom.TabIndex = 2178;
        // 
        // tbNote
        // 
        tbNote.DecmailRound = 2;
        tbNote.DelayedTextChangedTimeout = 0;
        tbNote.IsDecmailRound = false;
        tbNote.Label = "Note";
        tbNote.LabelArabic = "البيان";
        tbNote.Location = new System.Drawing.Point(92, 194);
        tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        tbNote.Name = "tbNote";
        tbNote.Size = new System.Drawing.Size(139, 23);
        tbNote.TabIndex = 2170;
        // 
        // tbToNumber
        // 
        tbToNumber.DecmailRound = 2;
        tbToNumber.DelayedTextChangedTimeout = 0;
        tbToNumber.IsDecmailRound = false;
        tbToNumber.Label = "To No";
        tbToNumber.LabelArabic = "الى رقم";
        tbToNumber.Location = new System.Drawing.Point(91, 125);
        tbToNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        tbToNumber.Name = "tbToNumber";
        tbToNumber.Size = new System.Drawing.Size(139, 23);
        tbToNumber.TabIndex = 1826;
        // 
        // tbFromNumber
        // 
        tbFromNumber.DecmailRound = 2;
        tbFromNumber.DelayedTextChangedTimeout = 0;
        tbFromNumber.IsDecmailRound = false;
        tbFromNumber.Label = "From No";
        tbFromNumber.LabelArabic = "من رقم";
        tbFromNumber.Location = new System.Drawing.Point(91, 90);
        tbFromNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        tbFromNumber.Name = "tbFromNumber";
        tbFromNumber.Size = new System.Drawing.Size(139, 23);
        tbFromNumber.TabIndex = 1827;
        // 
        // gcServiceEndList
        // 
        gcServiceEndList.Dock = System.Windows.Forms.DockStyle.Fill;
        gcServiceEndList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        gcServiceEndList.Location = new System.Drawing.Point(260, 38);
        gcServiceEndList.MainView = gvServiceEndList;
        gcServiceEndList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        gcServiceEndList.Name = "gcServiceEndList";
        gcServiceEndList.Size = new System.Drawing.Size(940, 627);
        gcServiceEndList.TabIndex = 13;
        gcServiceEndList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvServiceEndList });
        // 
        // gvServiceEndList
        // 
        gvServiceEndList.DetailHeight = 404;
        gvServiceEndList.GridControl = gcServiceEndList;
        gvServiceEndList.Name = "gvServiceEndList";
        gvServiceEndList.OptionsEditForm.PopupEditFormWidth = 933;
        // 
        // frmEmployeeServiceEndList
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1200, 665);
        Controls.Add(gcServiceEndList);
        Controls.Add(navBarControl);
        Controls.Add(tsServiceEndList);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Margin = new System.Windows.Forms.Padding(2);
        Name = "frmEmployeeServiceEndList";
        Text = "Employee End of Service List";
        Load += new System.EventHandler(frmEmployeeServiceEndList_Load);
        ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
        navBarControl.ResumeLayout(false);
        navBarGroupControlContainer1.ResumeLayout(false);
        navBarGroupControlContainer1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gcServiceEndList).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvServiceEndList).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private WinControls.WinToolStripIndex tsServiceEndList;
    private DevExpress.XtraNavBar.NavBarControl navBarControl;
    private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
    private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
    private WinControls.WinTextBox tbNote;
    private WinControls.WinTextBox tbToNumber;
    private WinControls.WinTextBox tbFromNumber;
    private DevExpress.XtraGrid.GridControl gcServiceEndList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvServiceEndList;
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.DevExpressControls.DevDateEdit dtToDate;
    private WinControls.WinButtonEdit stbEmployee;
}
