/*
 * Lists the maintenance modules of one type in a read-only grid where the user can add, edit,
 * delete, refresh and print them. ShowIndex stores the type and opens the form. Load builds the
 * columns once and fetches the modules through the FDM object. Every action that changes data
 * fetches the whole list again through refreshGrid. The async void handlers catch every exception
 * and show it, so a failed call never escapes the UI event.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Maintenance;
using DevExpress.XtraGrid.Columns;
using FDM.Maintenance;
using System.Windows.Forms;
using WinControls;

namespace MaintenanceApp.MaintenanceModules;

/// <summary>The modules of one type (kinds, elements, parts, models, defectives): a list to add, open and delete them.</summary>
public partial class frmMaintenanceModuleIndex : AppFormBase
{
    private readonly MaintenancekindFDM _fdm = new();
    private MaintenanceModuleVO.ModuleTypes _moduleType;
    /// <summary>
    /// Holds the last fetched list, which is also the source that printing filters.
    /// </summary>
    private IList<MaintenanceModuleVO> _modules;

    public frmMaintenanceModuleIndex()
    {
        InitializeComponent();
    }

    public void ShowIndex(MaintenanceModuleVO.ModuleTypes moduleType)
    {
        // Stored first because every refreshGrid call reads it to pick which modules to fetch.
        _moduleType = moduleType;
        Text = moduleType.GetDescriptionResource();
        OpenReportForm(this);
    }

    private async void frmMaintenanceModuleIndex_Load(object sender, EventArgs e)
    {
        try
        {
            createGrid();
            await refreshGrid();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void createGrid()
    {
        int i = 0;
        // VisibleIndex comes from i++, so the columns show in this order, 0 to 4; "Parent.Name"
        // binds to a nested property.
        foreach (var (field, caption) in new[] { ("Code", HelperName.Code), ("Name", HelperName.Name), ("Parent.Name", HelperName.Parent),
            ("NodeType", HelperName.Type), ("Note", HelperName.Note) })
            gvModules.Columns.Add(new GridColumn { Name = field, FieldName = field, Caption = caption, VisibleIndex = i++ });
        gvModules.OptionsBehavior.Editable = false;
        gvModules.OptionsView.ShowAutoFilterRow = true;
    }

    private async Task refreshGrid()
    {
        _modules = await _fdm.GetModules(_moduleType);
        gcModules.DataSource = _modules;
        gvModules.RefreshData();
    }

    /// <summary>
    /// A negative handle means no data row is focused, as on an empty grid or the auto-filter row,
    /// so the result is null.
    /// </summary>
    private MaintenanceModuleVO focusedModule() =>
        gvModules.FocusedRowHandle < 0 ? null : gvModules.GetRow(gvModules.FocusedRowHandle) as MaintenanceModuleVO;

    /// <summary>A new module goes under the focused module, or beside it when the focused one is a detail.</summary>
    private async Task addModule()
    {
        var focused = focusedModule();
        // Focused detail: the new module gets the detail's Parent. Focused non-detail: it becomes
        // the parent itself. Nothing focused: null parent.
        var parent = focused == null ? null : focused.NodeType == AccountVO.NodeTypes.Detail ? focused.Parent : focused;
        // Guid.Empty asks for a new item, while editModule passes the existing Id.
        new frmMaintenanceModuleItem().ShowItem(_moduleType, parent, Guid.Empty);
        await refreshGrid();
    }

    private async Task editModule()
    {
        var focused = focusedModule();
        if (focused == null)
            return;
        new frmMaintenanceModuleItem().ShowItem(_moduleType, focused.Parent, focused.Id);
        await refreshGrid();
    }

    private async Task deleteModule()
    {
        var focused = focusedModule();
        if (focused == null)
            return;
        // The returned message is shown only after the refresh, so the grid already reflects the
        // result.
        string msg = await _fdm.Delete(focused);
        await refreshGrid();
        AppHelper.ShowMessage(this, msg);
    }

    private async void tsModules_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        try
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    await addModule();
                    break;
                case "btnEdit":
                    await editModule();
                    break;
                case "btnDelete":
                    await deleteModule();
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnPrint":
                    // Only rows passing the grid's current filter are handed to currentObj.
                    currentObj = gvModules.GetFilteredDataSource<MaintenanceModuleVO>(_modules);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcModules);
                    break;
            }
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async void gvModules_DoubleClick(object sender, EventArgs e)
    {
        try
        {
            // A double-click edits the focused module, the same as the Edit button.
            await editModule();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
}
