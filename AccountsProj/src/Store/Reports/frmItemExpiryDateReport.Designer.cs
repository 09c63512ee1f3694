namespace AccountsProj.Store.Reports;

using PivotGridControl = DevExpress.XtraPivotGrid.PivotGridControl;
using PivotGridField = DevExpress.XtraPivotGrid.PivotGridField;
using XtraScrollableControl = DevExpress.XtraEditors.XtraScrollableControl;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using AppServer.BaseForm;
using WinControls.DevExpressControls;
using WinControls;
using AppServer.Commons;
using Data.VO.Store;
using AppServer.AppCode;
using AppServer.XtraGrid;
using FDM.Store;
using System.ComponentModel;
using System.Threading.Tasks;
using Data.CommonMethods;
using FDM;

public partial class frmItemExpiryDateReport : AppFormBase
{
    private IContainer components;

    private DevExpress.XtraNavBar.NavBarControl navBarControl;

    private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;

    private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;

    private WinTextBox tbNote;

    private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;

    private WinToolStripReportIndex tsAttendanceEmployeeReport;

    private DevDateEdit dtToDate;

    private DevDateEdit dtFrom;
    private WinButtonEdit stbItem;

    private IList<ItemExpiryDateInVO> _itemExpiryDateInList = new List<ItemExpiryDateInVO>();

    private InvoiceFDM _fdm = new InvoiceFDM();

    private InvoiceFDM.Search _search = new InvoiceFDM.Search();

    string msg = "";

    public frmItemExpiryDateReport()
    {
        InitializeComponent();
    }

    private void frmItemExpiryDateReport_Load(object sender, EventArgs e)
    {
        this.layOutControls();
        this.createGrid();
        this.beginEdit();
    }

    void beginEdit()
    {
        dtFrom.DateTime = DateTime.Now.AddMonths(-1);
    }

    private async Task refreshGrid()
    {
        _search.From = dtFrom.DateTime;
        _search.To = dtToDate.DateTime;
        _search.Note = this.tbNote.Text;
        if (string.IsNullOrEmpty(stbItem.Text))
            _search.Item = null;

        _itemExpiryDateInList = await _fdm.GetItemExpiryDateInList(_search);

        this.pivotGridControl1.DataSource = this._itemExpiryDateInList;
    }

    private void layOutControls()
    {
        this.navBarControl.ActiveGroup = this.navBarGroup1;
        if (AppHelper.RightToLeft)
        {
            foreach (Control control2 in this.navBarGroupControlContainer1.Controls)
            {
                control2.Left = AppHelper.ControlLeftShift;
            }
        }
    }

    private void createGrid()
    {
        var fieldItemCode = new PivotGridField("InvoiceItem.Item.Code", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.ItemCode,
            Width=75,
        };
        pivotGridControl1.Fields.Add(fieldItemCode);

        var fieldItemName = new PivotGridField("InvoiceItem.Item.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.ItemName,
            Width = 100,
        };
        pivotGridControl1.Fields.Add(fieldItemName);

        var fieldGroupCode = new PivotGridField("InvoiceItem.Item.ItemGroup.Code", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.GroupCode,
            Width = 100,
        };
        pivotGridControl1.Fields.Add(fieldGroupCode);

        var fieldGroupName = new PivotGridField("InvoiceItem.Item.ItemGroup.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.GroupName,
            Width = 100,
        };
        pivotGridControl1.Fields.Add(fieldGroupName);

        var fieldStore = new PivotGridField("InvoiceItem.Store.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.Store,
            Width = 50
        };
        pivotGridControl1.Fields.Add(fieldStore);

        var fieldExpiryDateName = new PivotGridField("ExpiryDate", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.ExpiryDate,
            Width = 100
        };
        fieldExpiryDateName.AddDateFormat();
        pivotGridControl1.Fields.Add(fieldExpiryDateName);

        var fieldQuantityIn = new PivotGridField("QuantityIn", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.QuantityInput,
            Width=100
        };
        fieldQuantityIn.pivotGridFieldNumberFormat();
        pivotGridControl1.Fields.Add(fieldQuantityIn);

        var fieldQuantityOut = new PivotGridField("QuantitySold", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.QuantityOutput,
            Width = 100
        };
        fieldQuantityOut.pivotGridFieldNumberFormat();
        pivotGridControl1.Fields.Add(fieldQuantityOut);

        var fieldQuantityLeft = new PivotGridField("QuantityLeft", DevExpress.XtraPivotGrid.PivotArea.RowArea)
        {
            Caption = HelperName.QuantityLeft,
            Width = 100
        };
        fieldQuantityLeft.pivotGridFieldNumberFormat();
        pivotGridControl1.Fields.Add(fieldQuantityLeft);

        GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);

        this.pivotGridControl1.RestorePivotGridControlLayoutFromXml(this.Name);
    }

    private void navBarControl_SizeChanged(object sender, EventArgs e)
    {
        ExtensionMethods.navBarControl_SizeChanged(ref this.navBarControl, ref this.pivotGridControl1, this.tsAttendanceEmployeeReport, base.Height, base.Width);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        this.pivotGridControl1.SavePivotGridControlLayoutToXml(this.Name);
        base.OnFormClosing(e);
    }

    private async void tsAttendanceEmployeeReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnPrint":
                currentObj = _itemExpiryDateInList;
                break;
            case "btnPrintDefault":
                AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                break;
            case "btnRefresh":
               await this.refreshGrid();
                break;
            case "btnShowCustomization":
                AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, this.Name);
                break;
        }
    }


    private void stbItem_SelectClick(object sender, EventArgs e)
    {
        _search.Item = (sender as WinButtonEdit).ShowEntitySelect<ItemVO>(Data.VO.Commons.SearchKinds.Item);
    }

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
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
        this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
        this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        this.stbItem = new WinControls.WinButtonEdit();
        this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        this.tbNote = new WinControls.WinTextBox(this.components);
        this.tsAttendanceEmployeeReport = new WinControls.WinToolStripReportIndex(this.components);
        this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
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
        this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
        this.navBarControl.Groups.Add(this.navBarGroup1);
        this.navBarControl.Location = new System.Drawing.Point(0, 38);
        this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.navBarControl.Name = "navBarControl";
        this.navBarControl.OptionsNavPane.ExpandedWidth = 264;
        this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
        this.navBarControl.Size = new System.Drawing.Size(264, 752);
        this.navBarControl.TabIndex = 20;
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
        this.navBarGroup1.GroupClientHeight = 622;
        this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        this.navBarGroup1.Name = "navBarGroup1";
        // 
        // navBarGroupControlContainer1
        // 
        this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
        this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
        this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
        this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
        this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
        this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
        this.navBarGroupControlContainer1.Size = new System.Drawing.Size(264, 635);
        this.navBarGroupControlContainer1.TabIndex = 0;
        // 
        // stbItem
        // 
            this.stbItem.Label = "Item";
            this.stbItem.LabelArabic = "المادة";
            this.stbItem.Location = new System.Drawing.Point(91, 98);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbItem.Size = new System.Drawing.Size(139, 20);
            this.stbItem.TabIndex = 2225;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.GeorgianDate;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 19, 11, 4, 1, 290);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(91, 68);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 2219;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.GeorgianDate;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 19, 11, 4, 1, 309);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(91, 38);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 2217;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(91, 133);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(139, 23);
            this.tbNote.TabIndex = 2170;
            // 
            // tsAttendanceEmployeeReport
            // 
            this.tsAttendanceEmployeeReport.Location = new System.Drawing.Point(0, 0);
            this.tsAttendanceEmployeeReport.Name = "tsAttendanceEmployeeReport";
            this.tsAttendanceEmployeeReport.Size = new System.Drawing.Size(1464, 38);
            this.tsAttendanceEmployeeReport.TabIndex = 18;
            this.tsAttendanceEmployeeReport.Text = "winToolStripReportIndex1";
            this.tsAttendanceEmployeeReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAttendanceEmployeeReport_ItemClicked);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(264, 38);
            this.pivotGridControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.RowHeaderWidth = 117;
            this.pivotGridControl1.OptionsView.RowTreeOffset = 24;
            this.pivotGridControl1.OptionsView.RowTreeWidth = 117;
            this.pivotGridControl1.Size = new System.Drawing.Size(1200, 752);
            this.pivotGridControl1.TabIndex = 21;
            // 
            // frmItemExpiryDateReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1464, 790);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsAttendanceEmployeeReport);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmItemExpiryDateReport";
            this.Text = "Item Expiry Date Report";
            this.Load += new System.EventHandler(this.frmItemExpiryDateReport_Load);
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
    #endregion
}
