namespace AccountsProj.Accounts.taxs.TaxReports;
partial class frmTaxReturnTotal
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
        gcTaxReturnTotal = new DevExpress.XtraGrid.GridControl();
        gvTaxReturnTotal = new DevExpress.XtraGrid.Views.Grid.GridView();
        tsTaxReturnTotal = new WinControls.WinToolStripReportIndex(components);
        navBarControl = new DevExpress.XtraNavBar.NavBarControl();
        navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
        navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        cbCurrency = new WinControls.WinLookUpEdit();
        stbBranch = new WinControls.WinButtonEdit();
        dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        cbFinancialYear = new WinControls.WinLookUpEdit();
        ((System.ComponentModel.ISupportInitialize)gcTaxReturnTotal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvTaxReturnTotal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
        navBarControl.SuspendLayout();
        navBarGroupControlContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbFinancialYear.Properties).BeginInit();
        SuspendLayout();
        // 
        // gcTaxReturnTotal
        // 
        gcTaxReturnTotal.Dock = System.Windows.Forms.DockStyle.Fill;
        gcTaxReturnTotal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        gcTaxReturnTotal.Location = new System.Drawing.Point(270, 38);
        gcTaxReturnTotal.MainView = gvTaxReturnTotal;
        gcTaxReturnTotal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        gcTaxReturnTotal.Name = "gcTaxReturnTotal";
        gcTaxReturnTotal.Size = new System.Drawing.Size(1125, 590);
        gcTaxReturnTotal.TabIndex = 7;
        gcTaxReturnTotal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTaxReturnTotal });
        // 
        // gvTaxReturnTotal
        // 
        gvTaxReturnTotal.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
        gvTaxReturnTotal.Appearance.FocusedRow.Options.UseBackColor = true;
        gvTaxReturnTotal.DetailHeight = 404;
        gvTaxReturnTotal.GridControl = gcTaxReturnTotal;
        gvTaxReturnTotal.Name = "gvTaxReturnTotal";
        gvTaxReturnTotal.OptionsEditForm.PopupEditFormWidth = 933;
        gvTaxReturnTotal.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        // 
        // tsTaxReturnTotal
        // 
        tsTaxReturnTotal.Location = new System.Drawing.Point(0, 0);
        tsTaxReturnTotal.Name = "tsTaxReturnTotal";
        tsTaxReturnTotal.Size = new System.Drawing.Size(1395, 38);
        tsTaxReturnTotal.TabIndex = 6;
        tsTaxReturnTotal.Text = "winToolStripReportIndex1";
        tsTaxReturnTotal.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsTaxReturnTotal_ItemClicked);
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
        navBarControl.OptionsNavPane.ExpandedWidth = 270;
        navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
        navBarControl.Size = new System.Drawing.Size(270, 590);
        navBarControl.TabIndex = 8;
        navBarControl.Text = "navBarControl1";
        navBarControl.Resize += new System.EventHandler(navBarControl_Resize);
        // 
        // navBarGroup1
        // 
        navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
        navBarGroup1.Appearance.Options.UseBackColor = true;
        navBarGroup1.Caption = "Options";
        navBarGroup1.ControlContainer = navBarGroupControlContainer1;
        navBarGroup1.Expanded = true;
        navBarGroup1.GroupClientHeight = 473;
        navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        navBarGroup1.Name = "navBarGroup1";
        // 
        // navBarGroupControlContainer1
        // 
        navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
        navBarGroupControlContainer1.Controls.Add(cbCurrency);
        navBarGroupControlContainer1.Controls.Add(stbBranch);
        navBarGroupControlContainer1.Controls.Add(dtToDate);
        navBarGroupControlContainer1.Controls.Add(dtFrom);
        navBarGroupControlContainer1.Controls.Add(cbFinancialYear);
        navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
        navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 473);
        navBarGroupControlContainer1.TabIndex = 0;
        // 
        // cbCurrency
        // 
        cbCurrency.IsFinancialYear = false;
        cbCurrency.IsTaxPeriod = false;
        cbCurrency.Label = "Currency";
        cbCurrency.LabelArabic = "العملة";
        cbCurrency.Location = new System.Drawing.Point(92, 76);
        cbCurrency.Name = "cbCurrency";
        cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbCurrency.ShowUnselectedItem = false;
        cbCurrency.Size = new System.Drawing.Size(139, 20);
        cbCurrency.TabIndex = 448;
        // 
        // stbBranch
        // 
        stbBranch.Label = "Branch";
        stbBranch.LabelArabic = "الفرع";
        stbBranch.Location = new System.Drawing.Point(92, 112);
        stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        stbBranch.Name = "stbBranch";
        stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
        stbBranch.Size = new System.Drawing.Size(139, 20);
        stbBranch.TabIndex = 442;
        stbBranch.SelectClick += new System.EventHandler(stbBranch_SelectClick);
        // 
        // dtToDate
        // 
        dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        dtToDate.EditValue = new System.DateTime(2024, 8, 29, 12, 6, 49, 553);
        dtToDate.Label = "To Date";
        dtToDate.LabelArabic = "الى تاريخ";
        dtToDate.Location = new System.Drawing.Point(92, 42);
        dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        dtToDate.Name = "dtToDate";
        dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtToDate.Properties.MaskSettings.Set("mask", "d");
        dtToDate.Properties.UseMaskAsDisplayFormat = true;
        dtToDate.Size = new System.Drawing.Size(139, 20);
        dtToDate.TabIndex = 436;
        // 
        // dtFrom
        // 
        dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        dtFrom.EditValue = new System.DateTime(2024, 8, 29, 12, 6, 49, 568);
        dtFrom.Label = "From Date";
        dtFrom.LabelArabic = "من تاريخ";
        dtFrom.Location = new System.Drawing.Point(92, 7);
        dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        dtFrom.Name = "dtFrom";
        dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtFrom.Properties.MaskSettings.Set("mask", "d");
        dtFrom.Properties.UseMaskAsDisplayFormat = true;
        dtFrom.Size = new System.Drawing.Size(139, 20);
        dtFrom.TabIndex = 434;
        // 
        // cbFinancialYear
        // 
        cbFinancialYear.IsFinancialYear = false;
        cbFinancialYear.IsTaxPeriod = true;
        cbFinancialYear.Label = "Tax Period";
        cbFinancialYear.LabelArabic = "الفترة الضريبية";
        cbFinancialYear.Location = new System.Drawing.Point(92, 147);
        cbFinancialYear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        cbFinancialYear.Name = "cbFinancialYear";
        cbFinancialYear.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        cbFinancialYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbFinancialYear.ShowUnselectedItem = true;
        cbFinancialYear.Size = new System.Drawing.Size(139, 20);
        cbFinancialYear.TabIndex = 428;
        cbFinancialYear.EditValueChanged += new System.EventHandler(cbFinancialYear_EditValueChanged);
        // 
        // frmTaxReturnTotal
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1395, 628);
        Controls.Add(gcTaxReturnTotal);
        Controls.Add(navBarControl);
        Controls.Add(tsTaxReturnTotal);
        Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        Name = "frmTaxReturnTotal";
        Text = "Tax Return Total";
        Load += new System.EventHandler(frmTaxReturnTotal_Load);
        ((System.ComponentModel.ISupportInitialize)gcTaxReturnTotal).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvTaxReturnTotal).EndInit();
        ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
        navBarControl.ResumeLayout(false);
        navBarGroupControlContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbFinancialYear.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private DevExpress.XtraGrid.GridControl gcTaxReturnTotal;
    private DevExpress.XtraGrid.Views.Grid.GridView gvTaxReturnTotal;
    private WinControls.WinToolStripReportIndex tsTaxReturnTotal;
    private DevExpress.XtraNavBar.NavBarControl navBarControl;
    private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
    private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
    private WinControls.WinLookUpEdit cbFinancialYear;
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.DevExpressControls.DevDateEdit dtToDate;
    private WinControls.WinButtonEdit stbBranch;
    private WinControls.WinLookUpEdit cbCurrency;
}
