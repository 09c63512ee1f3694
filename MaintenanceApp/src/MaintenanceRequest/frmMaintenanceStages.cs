/*
 * Lists maintenance stages in a read-only DevExpress grid and routes toolbar clicks to add, edit,
 * delete, refresh, print and layout-customization actions. On Load the columns are built, the list
 * is fetched through MaintenanceStageFDM with a fixed search object, and a customization button is
 * appended to the toolbar. Add and edit open frmMaintenanceStage and reload the grid after
 * ShowForm returns, while delete calls the FDM directly. The grid layout is restored from XML on
 * load and saved on closing, both keyed by the form's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Properties;
using AppServer.XtraGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Data.CommonMethods;
using Data.VO.Maintenance;
using FDM.Maintenance;
using WinControls;

namespace MaintenanceApp.MaintenanceRequest;

public class frmMaintenanceStages : AppFormBase
{
    private MaintenanceStageFDM _fdm = new MaintenanceStageFDM();
    /// <summary>
    /// Created once with its defaults and never changed in this form, so every refresh sends the
    /// same criteria.
    /// </summary>
    private MaintenanceStageFDM.Search _search = new MaintenanceStageFDM.Search();

    /// <summary>
    /// Holds the last fetched list; it is both the grid's DataSource and the source the print
    /// action filters.
    /// </summary>
    private IList<MaintenanceStageVO> _mMaintenanceStages;

    private IContainer components;
    private GridControl gcMaintenanceStages;
    private GridView gvMaintenanceStages;
    private WinToolStripIndex tsMaintenanceStages;


    #region Events

    public frmMaintenanceStages()
    {
        InitializeComponent();

    }
    /// <summary>
    /// Order matters: columns are built before data is bound, and the extra toolbar button is added
    /// last. refreshGrid catches its own errors, so a failed fetch still lets the button be added.
    /// </summary>
    public async Task frmMaintenanceStageList_Load_Task()
    {
        this.createGrid();
        await this.refreshGrid();
        this.tsItems();
        await Task.CompletedTask;
    }
    private async void frmMaintenanceJobProperties_Load(object sender, EventArgs e)
    {
        try
        {
            await this.frmMaintenanceStageList_Load_Task();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    private void tsItems()
    {
        // Its Name must match the "btnShowCustomization" case in the toolbar click handler. The
        // text switches to Arabic when AppHelper.RightToLeft is true.
        var oItem = new ToolStripButton();
        oItem.Text = "Customization";
        if (AppHelper.RightToLeft)
            oItem.Text = "التخصيص";
        oItem.Name = "btnShowCustomization";
        oItem.TextImageRelation = TextImageRelation.ImageAboveText;
        oItem.ImageTransparentColor = Color.Magenta;
        oItem.Image = Resources.Customization;
        // Inserting at Items.Count appends the button after all existing toolbar items.
        this.tsMaintenanceStages.Items.Insert(this.tsMaintenanceStages.Items.Count, oItem);
    }
    private void createGrid()
    {
        int iIndex = 0;
        GridColumn oCol = new GridColumn();
        oCol.VisibleIndex = iIndex++;
        oCol.Name = "Code";
        oCol.FieldName = "Code";
        oCol.Caption = HelperName.Code;
        // Width is 2% of the grid control's width at load time, e.g. an 800-pixel grid gives
        // Convert.ToInt32(16.0) = 16.
        oCol.Width = Convert.ToInt32(this.gcMaintenanceStages.Width * 0.02);
        this.gvMaintenanceStages.Columns.Add(oCol);
        oCol = new GridColumn();
        oCol.VisibleIndex = iIndex++;
        oCol.Name = "Name";
        oCol.FieldName = "Name";
        oCol.Caption = HelperName.Name;
        this.gvMaintenanceStages.Columns.Add(oCol);
        this.gvMaintenanceStages.OptionsBehavior.Editable = false;
        this.gvMaintenanceStages.OptionsView.ShowAutoFilterRow = true;
        this.gvMaintenanceStages.OptionsView.ShowGroupPanel = false;
        // Runs after both columns are added and uses the same key that OnFormClosing saves under.
        AppHelper.RestoreLayoutFromXml(this.gvMaintenanceStages, this.Name);
    }
    private string GetFormName()
    {
        return this.Name;
    }
    #endregion

    #region هامةProject
    private async Task maintenanceStageAdd()
    {
        var frm = new frmMaintenanceStage();
        frm.ShowForm(Guid.Empty);
        await this.refreshGrid();
    }
    private async Task maintenanceStageEdit()
    {
        // A negative row handle means no data row is focused, so edit does nothing in that case.
        if (this.gvMaintenanceStages.FocusedRowHandle < 0)
            return;

        var frm = new frmMaintenanceStage();
        // The focused row is cast to MaintenanceStageVO, and only its Id is passed to the edit
        // form.
        frm.ShowForm(((MaintenanceStageVO)this.gvMaintenanceStages.GetRow(this.gvMaintenanceStages.FocusedRowHandle)).Id);
        await this.refreshGrid();
    }
    private async Task maintenanceStageDelete()
    {
        try
        {
            // Same guard as edit: without a focused data row nothing is sent to the FDM.
            if (this.gvMaintenanceStages.FocusedRowHandle < 0)
                return;

            var msg = await _fdm.DeleteBy((MaintenanceStageVO)this.gvMaintenanceStages.GetRow(this.gvMaintenanceStages.FocusedRowHandle));
            // The grid is reloaded before the FDM's message is shown, so the list already reflects
            // the delete result when the user reads it.
            await this.refreshGrid();
            AppHelper.ShowMessage(this, msg);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    private async Task refreshGrid()
    {
        try
        {
            // If the fetch throws, the assignments below are skipped and the previous list stays
            // bound while the exception is shown.
            _mMaintenanceStages = await _fdm.GetMaintenanceStagesBy(_search);
            this.gcMaintenanceStages.DataSource = _mMaintenanceStages;
            this.gvMaintenanceStages.RefreshData();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    #endregion

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);
        AppHelper.SaveLayoutToXml(gvMaintenanceStages, this.Name);
    }
    private async void tsMaintenanceStageList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Dispatch is by the clicked item's Name; names not listed here are ignored.
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                this.Close();
                break;
            case "btnAdd":
                await this.maintenanceStageAdd();
                break;
            case "btnEdit":
                await this.maintenanceStageEdit();
                break;

            case "btnDelete":
                await this.maintenanceStageDelete();
                break;
            case "btnPrint":
                // Stores the rows that currently pass the grid's filter in the shared static
                // AppFormBase.currentObj; this case does not print anything itself.
                AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<MaintenanceStageVO>(this.gvMaintenanceStages, this._mMaintenanceStages);
                break;
            case "btnRefresh":
                await this.refreshGrid();
                break;
            case "btnPrintDefault":
                AppHelper.ShowPrintDefault(gcMaintenanceStages);
                break;
            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(this.gvMaintenanceStages, GetFormName());
                break;
        }
    }
    private void gvMaintenanceStages_RowStyle(object sender, RowStyleEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        this.gcMaintenanceStages = new GridControl();
        this.gvMaintenanceStages = new GridView();
        this.tsMaintenanceStages = new WinToolStripIndex(this.components);
        ((ISupportInitialize)this.gcMaintenanceStages).BeginInit();
        ((ISupportInitialize)this.gvMaintenanceStages).BeginInit();
        this.SuspendLayout();
        // 
        // gcMaintenanceStages
        // 
        this.gcMaintenanceStages.Dock = DockStyle.Fill;
        this.gcMaintenanceStages.Location = new Point(0, 38);
        this.gcMaintenanceStages.MainView = this.gvMaintenanceStages;
        this.gcMaintenanceStages.Name = "gcMaintenanceStages";
        this.gcMaintenanceStages.Size = new Size(800, 412);
        this.gcMaintenanceStages.TabIndex = 18;
        this.gcMaintenanceStages.ViewCollection.AddRange(new BaseView[] { this.gvMaintenanceStages });
        // 
        // gvMaintenanceStages
        // 
        this.gvMaintenanceStages.GridControl = this.gcMaintenanceStages;
        this.gvMaintenanceStages.Name = "gvMaintenanceStages";
        this.gvMaintenanceStages.RowStyle += new RowStyleEventHandler(this.gvMaintenanceStages_RowStyle);
        // 
        // tsMaintenanceStages
        // 
        this.tsMaintenanceStages.Location = new Point(0, 0);
        this.tsMaintenanceStages.Name = "tsMaintenanceStages";
        this.tsMaintenanceStages.Size = new Size(800, 38);
        this.tsMaintenanceStages.TabIndex = 17;
        this.tsMaintenanceStages.Text = "winToolStripIndex1";
        this.tsMaintenanceStages.ItemClicked += new ToolStripItemClickedEventHandler(this.tsMaintenanceStageList_ItemClicked);
        // 
        // frmMaintenanceStages
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(800, 450);
        this.Controls.Add(this.gcMaintenanceStages);
        this.Controls.Add(this.tsMaintenanceStages);
        this.Name = "frmMaintenanceStages";
        this.Text = "Maintenance Stages";
        this.Load += new EventHandler(this.frmMaintenanceJobProperties_Load);
        ((ISupportInitialize)this.gcMaintenanceStages).EndInit();
        ((ISupportInitialize)this.gvMaintenanceStages).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
