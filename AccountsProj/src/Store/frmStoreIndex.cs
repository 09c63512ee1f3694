/*
 * Shows one kind of stores in a grid and drives add, edit and delete from the toolbar. Every
 * change goes through a dialog or the FDM and is followed by a full reload from StoreDAO, so the
 * grid always reflects the saved state. The kind in the static _Kind must be set before the form
 * loads, because the title and the reload both read it. Column layout is restored on load and
 * saved on closing, both under the form's Name.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.DAO.Store;
using Data.VO.Store;
using FDM.Store;
using System.Windows.Forms;

namespace AccountsProj.Store;

/// <summary>The list of one tree of stores: the stores and warehouses, or the item groups.</summary>
public partial class frmStoreIndex : AppFormBase
{
    /// <summary>The kind the menu asked for; frmStoreItem reads it for a new entry.</summary>
    public static StoreVO.Kinds _Kind = StoreVO.Kinds.Store;

    /// <summary>
    /// The rows now in the grid. It is replaced on every refresh, and Print filters this list.
    /// </summary>
    private IList<StoreVO> _list = new List<StoreVO>();
    /// <summary>
    /// Used only for deletes; additions and edits are saved by the frmStoreItem dialog.
    /// </summary>
    private readonly StoreFDM _fdm = new StoreFDM();

    public frmStoreIndex()
    {
        InitializeComponent();
    }

    private async void frmStoreIndex_Load(object sender, EventArgs e)
    {
        // Steps run in order: the columns must exist before the saved layout is restored, and
        // before data is bound.
        Text = _Kind.ToString();
        tsStore.AddCustomization();
        createGrid();
        await refreshGrid();
    }

    private void createGrid()
    {
        // Columns get visible positions 1 to 4 in the order of the array below.
        byte visibleIndex = 1;
        foreach (var (field, caption) in new[]
                 {
                     (nameof(StoreVO.Code), HelperName.Code),
                     (nameof(StoreVO.LocalName), HelperName.LocalName),
                     (nameof(StoreVO.EnglishName), HelperName.EnglishName),
                     (nameof(StoreVO.Type), HelperName.Type),
                 })
        {
            gvStore.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = visibleIndex++,
                Name = field,
                FieldName = field,
                Caption = caption,
            });
        }

        // Runs after the columns are added, so the saved layout can match them by name.
        gvStore.ReportSetting(true);
        AppHelper.RestoreLayoutFromXml(gvStore, this.Name);
    }

    private async void tsStore_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            // focusedStore() is null on an empty grid, so the dialog then receives no parent. The
            // grid reloads once the modal dialog closes.
            case "btnAdd":
                // The focused entry becomes the parent of the new one when it is a node.
                ShowFormDialog<frmStoreItem>(focusedStore(), true);
                await refreshGrid();
                break;
            case "btnEdit":
                await beginEdit();
                break;
            case "btnDelete":
                try
                {
                    // When the grid is empty, the thrown exception is caught below and shown. The
                    // reload runs before the result message, so the deleted row is already gone
                    // when the message appears.
                    var store = focusedStore() ?? throw new Exception("There is no data in the grid");
                    string msg = await _fdm.Delete(store);
                    await refreshGrid();
                    this.ShowMessage(msg);
                }
                catch (Exception ex)
                {
                    this.ShowException(ex);
                }
                break;
            case "btnPrint":
                // Takes the rows as the grid's current filter leaves them, not the whole _list.
                currentObj = gvStore.GetFilteredDataSource(_list);
                break;
            case "btnRefresh":
                await refreshGrid();
                break;
            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(gvStore, this.Name);
                break;
        }
    }

    /// <summary>
    /// Null when the grid has no rows, or when the focused row is not a StoreVO.
    /// </summary>
    private StoreVO focusedStore() =>
        gvStore.RowCount == 0 ? null : gvStore.GetRow(gvStore.FocusedRowHandle) as StoreVO;

    /// <summary>
    /// Shared by the Edit button and a double-click. The grid reloads after the dialog closes,
    /// whether or not anything changed.
    /// </summary>
    private async Task beginEdit()
    {
        try
        {
            var store = focusedStore() ?? throw new Exception("There is no data in the grid");
            ShowFormDialog<frmStoreItem>(store, false);
            await refreshGrid();
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private async Task refreshGrid()
    {
        try
        {
            // A missing search box gives "", which keeps every row.
            string search = tsStore.Items["tbSearch"]?.Text ?? "";
            // The filter is a case-sensitive substring match on Code or Name. For example, "A1"
            // keeps code "A10" but not "a10". A null Code or Name counts as "".
            _list = (await new StoreDAO().GetBy(_Kind))
                .Where(o => search == "" || (o.Code ?? "").Contains(search) || (o.Name ?? "").Contains(search))
                .ToList();
            gcStore.DataSource = _list;
            // Counts the rows left after filtering, not all the stores of the kind.
            ssStoreIndex.Text = "Item Total = " + _list.Count;
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private async void gvStore_DoubleClick(object sender, EventArgs e)
    {
        await beginEdit();
    }

    private void frmStoreIndex_FormClosing(object sender, FormClosingEventArgs e)
    {
        AppHelper.SaveLayoutToXml(gvStore, this.Name);
    }
}
