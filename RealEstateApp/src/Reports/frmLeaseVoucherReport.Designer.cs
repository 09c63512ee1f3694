using AppServer;
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data.CommonMethods;
using WinControls;
namespace RealEstateApp.Reports
{
    partial class frmLeaseVoucherReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsLeaseVoucherReport = new WinControls.WinToolStripReportIndex( this.components );
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.cbDateSearch = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbUnitType = new WinControls.WinButtonEdit();
            this.stbRealEstateUnit = new WinControls.WinButtonEdit();
            this.stbRealEstate = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.tvRealEstateIndex = new System.Windows.Forms.TreeView();
            this.tbNote = new WinControls.WinTextBox( this.components );
            this.tbToCode = new WinControls.WinTextBox( this.components );
            this.tbFromCode = new WinControls.WinTextBox( this.components );
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDateSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRealEstateUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRealEstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsLeaseVoucherReport
            // 
            this.tsLeaseVoucherReport.Location = new System.Drawing.Point( 0, 0 );
            this.tsLeaseVoucherReport.Name = "tsLeaseVoucherReport";
            this.tsLeaseVoucherReport.Size = new System.Drawing.Size( 1500, 38 );
            this.tsLeaseVoucherReport.TabIndex = 9;
            this.tsLeaseVoucherReport.Text = "winToolStripReportIndex1";
            this.tsLeaseVoucherReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler( this.tsLeaseVoucherReport_ItemClicked );
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point( 264, 38 );
            this.pivotGridControl1.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.RowHeaderWidth = 117;
            this.pivotGridControl1.OptionsView.RowTreeOffset = 24;
            this.pivotGridControl1.OptionsView.RowTreeWidth = 117;
            this.pivotGridControl1.Size = new System.Drawing.Size( 1236, 784 );
            this.pivotGridControl1.TabIndex = 11;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add( this.navBarGroupControlContainer1 );
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange( new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1} );
            this.navBarControl.Location = new System.Drawing.Point( 0, 38 );
            this.navBarControl.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 264;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size( 264, 784 );
            this.navBarControl.TabIndex = 12;
            this.navBarControl.Text = "Options";
            this.navBarControl.SizeChanged += new System.EventHandler( this.navBarControl_SizeChanged );
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 667;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add( this.cbKind );
            this.navBarGroupControlContainer1.Controls.Add( this.cbStatus );
            this.navBarGroupControlContainer1.Controls.Add( this.cbDateSearch );
            this.navBarGroupControlContainer1.Controls.Add( this.stbBranch );
            this.navBarGroupControlContainer1.Controls.Add( this.stbCostCenter );
            this.navBarGroupControlContainer1.Controls.Add( this.stbUnitType );
            this.navBarGroupControlContainer1.Controls.Add( this.stbRealEstateUnit );
            this.navBarGroupControlContainer1.Controls.Add( this.stbRealEstate );
            this.navBarGroupControlContainer1.Controls.Add( this.dtToDate );
            this.navBarGroupControlContainer1.Controls.Add( this.dtFrom );
            this.navBarGroupControlContainer1.Controls.Add( this.tvRealEstateIndex );
            this.navBarGroupControlContainer1.Controls.Add( this.tbNote );
            this.navBarGroupControlContainer1.Controls.Add( this.tbToCode );
            this.navBarGroupControlContainer1.Controls.Add( this.tbFromCode );
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size( 264, 667 );
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbKind
            // 
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point( 91, 126 );
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.Blank;
            this.cbKind.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.cbKind.ShowUnselectedItem = true;
            this.cbKind.Size = new System.Drawing.Size( 140, 20 );
            this.cbKind.TabIndex = 2252;
            // 
            // cbStatus
            // 
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point( 91, 96 );
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.Blank;
            this.cbStatus.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.cbStatus.ShowUnselectedItem = true;
            this.cbStatus.Size = new System.Drawing.Size( 140, 20 );
            this.cbStatus.TabIndex = 2251;
            // 
            // cbDateSearch
            // 
            this.cbDateSearch.IsFinancialYear = false;
            this.cbDateSearch.IsTaxPeriod = false;
            this.cbDateSearch.Label = "Filter By";
            this.cbDateSearch.LabelArabic = "بحث في";
            this.cbDateSearch.Location = new System.Drawing.Point( 91, 8 );
            this.cbDateSearch.Name = "cbDateSearch";
            this.cbDateSearch.NullType = WinControls.WinLookUpEdit.NullTypes.Blank;
            this.cbDateSearch.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.cbDateSearch.ShowUnselectedItem = false;
            this.cbDateSearch.Size = new System.Drawing.Size( 140, 20 );
            this.cbDateSearch.TabIndex = 2250;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point( 91, 329 );
            this.stbBranch.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)} );
            this.stbBranch.Size = new System.Drawing.Size( 140, 20 );
            this.stbBranch.TabIndex = 2236;
            this.stbBranch.SelectClick += new System.EventHandler( this.stbBranch_SelectClick );
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point( 91, 300 );
            this.stbCostCenter.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)} );
            this.stbCostCenter.Size = new System.Drawing.Size( 140, 20 );
            this.stbCostCenter.TabIndex = 2234;
            this.stbCostCenter.SelectClick += new System.EventHandler( this.stbCostCenter_SelectClick );
            // 
            // stbUnitType
            // 
            this.stbUnitType.Label = "Unit Type";
            this.stbUnitType.LabelArabic = "نوع الوحدة";
            this.stbUnitType.Location = new System.Drawing.Point( 91, 271 );
            this.stbUnitType.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.stbUnitType.Name = "stbUnitType";
            this.stbUnitType.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)} );
            this.stbUnitType.Size = new System.Drawing.Size( 140, 20 );
            this.stbUnitType.TabIndex = 2232;
            this.stbUnitType.SelectClick += new System.EventHandler( this.stbUnitType_SelectClick );
            // 
            // stbRealEstateUnit
            // 
            this.stbRealEstateUnit.Label = "Unit";
            this.stbRealEstateUnit.LabelArabic = "الوحدة السكنية";
            this.stbRealEstateUnit.Location = new System.Drawing.Point( 91, 242 );
            this.stbRealEstateUnit.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.stbRealEstateUnit.Name = "stbRealEstateUnit";
            this.stbRealEstateUnit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)} );
            this.stbRealEstateUnit.Size = new System.Drawing.Size( 140, 20 );
            this.stbRealEstateUnit.TabIndex = 2231;
            this.stbRealEstateUnit.SelectClick += new System.EventHandler( this.stbRealEstateUnit_SelectClick );
            // 
            // stbRealEstate
            // 
            this.stbRealEstate.Label = "Building";
            this.stbRealEstate.LabelArabic = "العقار-البناية";
            this.stbRealEstate.Location = new System.Drawing.Point( 91, 213 );
            this.stbRealEstate.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.stbRealEstate.Name = "stbRealEstate";
            this.stbRealEstate.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)} );
            this.stbRealEstate.Size = new System.Drawing.Size( 140, 20 );
            this.stbRealEstate.TabIndex = 2230;
            this.stbRealEstate.SelectClick += new System.EventHandler( this.stbRealEstate_SelectClick );
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.FullDateWithTime;
            this.dtToDate.EditValue = new System.DateTime(2024, 9, 4, 15, 14, 47, 956);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point( 91, 67 );
            this.dtToDate.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.dtToDate.Properties.MaskSettings.Set( "mask", "d" );
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size( 140, 20 );
            this.dtToDate.TabIndex = 2211;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.FullDateWithTime;
            this.dtFrom.EditValue = new System.DateTime(2024, 9, 4, 15, 14, 47, 966);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point( 91, 38 );
            this.dtFrom.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.dtFrom.Properties.MaskSettings.Set( "mask", "d" );
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size( 140, 20 );
            this.dtFrom.TabIndex = 2209;
            // 
            // tvRealEstateIndex
            // 
            this.tvRealEstateIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tvRealEstateIndex.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.tvRealEstateIndex.Location = new System.Drawing.Point( 4, 387 );
            this.tvRealEstateIndex.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.tvRealEstateIndex.Name = "tvRealEstateIndex";
            this.tvRealEstateIndex.Size = new System.Drawing.Size( 259, 301 );
            this.tvRealEstateIndex.TabIndex = 2190;
            this.tvRealEstateIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler( this.tvRealEstateIndex_AfterSelect );
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point( 91, 358 );
            this.tbNote.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size( 140, 23 );
            this.tbNote.TabIndex = 2170;
            // 
            // tbToCode
            // 
            this.tbToCode.DecmailRound = 2;
            this.tbToCode.DelayedTextChangedTimeout = 0;
            this.tbToCode.IsDecmailRound = false;
            this.tbToCode.Label = "To Code";
            this.tbToCode.LabelArabic = "الى رقم";
            this.tbToCode.Location = new System.Drawing.Point( 91, 185 );
            this.tbToCode.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Size = new System.Drawing.Size( 140, 23 );
            this.tbToCode.TabIndex = 1826;
            // 
            // tbFromCode
            // 
            this.tbFromCode.DecmailRound = 2;
            this.tbFromCode.DelayedTextChangedTimeout = 0;
            this.tbFromCode.IsDecmailRound = false;
            this.tbFromCode.Label = "From Code";
            this.tbFromCode.LabelArabic = "من رقم";
            this.tbFromCode.Location = new System.Drawing.Point( 91, 156 );
            this.tbFromCode.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Size = new System.Drawing.Size( 140, 23 );
            this.tbFromCode.TabIndex = 1827;
            // 
            // frmLeaseVoucherReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1500, 822 );
            this.Controls.Add( this.pivotGridControl1 );
            this.Controls.Add( this.navBarControl );
            this.Controls.Add( this.tsLeaseVoucherReport );
            this.Margin = new System.Windows.Forms.Padding( 5, 3, 5, 3 );
            this.Name = "frmLeaseVoucherReport";
            this.Text = "Lease Vouchers Report";
            this.Load += new System.EventHandler( this.frmLeaseVoucherReport_Load );
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout( false );
            this.navBarGroupControlContainer1.ResumeLayout( false );
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDateSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRealEstateUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRealEstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        private WinToolStripReportIndex tsLeaseVoucherReport;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinTextBox tbNote;
        private WinTextBox tbToCode;
        private WinTextBox tbFromCode;
        private System.Windows.Forms.TreeView tvRealEstateIndex;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinButtonEdit stbRealEstate;
        private WinButtonEdit stbRealEstateUnit;
        private WinButtonEdit stbUnitType;
        private WinButtonEdit stbCostCenter;
        private WinButtonEdit stbBranch;
        private WinLookUpEdit cbKind;
        private WinLookUpEdit cbStatus;
        private WinLookUpEdit cbDateSearch;
    }
}
