using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using System.Drawing;
using System.Windows.Forms;
using WinControls.DevExpressControls;

namespace AccountsProj.PointOfSale.LoyaltyPoints
{
    partial class frmLoyaltyPointReport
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
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.navBarControl = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.stbItem = new WinControls.WinButtonEdit();
            this.dtToDate = new DevDateEdit();
            this.dtFrom = new DevDateEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tsLoyaltyPointReport = new WinControls.WinToolStripReportIndex(this.components);
            this.pivotGridControl1 = new PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = DockStyle.Left;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new Point(0, 38);
            this.navBarControl.Margin = new Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 264;
            this.navBarControl.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new Size(264, 752);
            this.navBarControl.TabIndex = 20;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 622;
            this.navBarGroup1.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Margin = new Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new Size(264, 635);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbItem
            // 
            this.stbItem.Label = "Item";
            this.stbItem.LabelArabic = "المادة";
            this.stbItem.Location = new Point(91, 98);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default),
            new EditorButton(ButtonPredefines.Delete)});
            this.stbItem.Size = new Size(140, 20);
            this.stbItem.TabIndex = 2225;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 19, 10, 51, 52, 396);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new Point(91, 68);
            this.dtToDate.Margin = new Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new Size(140, 20);
            this.dtToDate.TabIndex = 2219;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 19, 10, 51, 52, 418);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new Point(91, 38);
            this.dtFrom.Margin = new Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new Size(140, 20);
            this.dtFrom.TabIndex = 2217;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new Point(91, 129);
            this.tbNote.Margin = new Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new Size(140, 23);
            this.tbNote.TabIndex = 2170;
            // 
            // tsLoyaltyPointReport
            // 
            this.tsLoyaltyPointReport.Location = new Point(0, 0);
            this.tsLoyaltyPointReport.Name = "tsLoyaltyPointReport";
            this.tsLoyaltyPointReport.Size = new Size(1464, 38);
            this.tsLoyaltyPointReport.TabIndex = 18;
            this.tsLoyaltyPointReport.Text = "winToolStripReportIndex1";
            this.tsLoyaltyPointReport.ItemClicked += new ToolStripItemClickedEventHandler(this.tsAttendanceEmployeeReport_ItemClicked);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.pivotGridControl1.Location = new Point(264, 38);
            this.pivotGridControl1.Margin = new Padding(4, 3, 4, 3);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.RowHeaderWidth = 117;
            this.pivotGridControl1.OptionsView.RowTreeOffset = 24;
            this.pivotGridControl1.OptionsView.RowTreeWidth = 117;
            this.pivotGridControl1.Size = new Size(1200, 752);
            this.pivotGridControl1.TabIndex = 21;
            this.pivotGridControl1.CustomSummary += new PivotGridCustomSummaryEventHandler(this.PivotGridControl1_CustomSummary);
            // 
            // frmLoyaltyPointReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1464, 790);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsLoyaltyPointReport);
            this.Margin = new Padding(5, 3, 5, 3);
            this.Name = "frmLoyaltyPointReport";
            this.Text = "Loyalty Point Report";
            this.Load += new System.EventHandler(this.frmLoyaltyPointReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinToolStripReportIndex tsLoyaltyPointReport;
        private PivotGridControl pivotGridControl1;
        private DevDateEdit dtToDate;
        private DevDateEdit dtFrom;
        private WinControls.WinButtonEdit winButtonEdit1;
        private WinControls.WinButtonEdit stbItem;
    }
}
