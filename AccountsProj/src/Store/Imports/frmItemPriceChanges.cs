/*
 * Lists item price changes by effect date over a period chosen in two date editors, with a toolbar
 * to add, edit, delete, print, refresh and customize columns. refreshGrid is the single path that
 * refetches into _list, rebinds the grid and updates the status count; it runs after load, on each
 * date change and after each add, edit or delete. The grid's columns are built in code, a saved
 * layout keyed by the form's name is restored over them, and the layout is saved back on closing.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Business.Store;
using Data.CommonMethods;
using Data.VO.Store;
using System.Windows.Forms;

namespace AccountsProj.Store.Imports;

/// <summary>The list of the item price changes whose effect date falls in the chosen period.</summary>
public partial class frmItemPriceChanges : AppFormBase
{
    /// <summary>
    /// The last fetched rows; printing filters these, and a failed refresh leaves them unchanged
    /// because the assignment happens only after the fetch succeeds.
    /// </summary>
    private IList<ItemPriceChangeVO> _list = new List<ItemPriceChangeVO>();
    private readonly ItemBE _be = new ItemBE();

    public frmItemPriceChanges()
    {
        InitializeComponent();
    }

    private async void frmItemPriceChanges_Load(object sender, EventArgs e)
    {
        // Changes planned ahead are listed too, so the period runs a year both ways.
        dtFrom.DateTime = DateTime.Today.AddYears(-1);
        dtTo.DateTime = DateTime.Today.AddYears(1);
        tsItemPriceChanges.AddCustomization();
        createGrid();
        await refreshGrid();
    }

    /// <summary>
    /// Columns get visible indexes 1, 2, 3 and so on in the listed order; the saved layout is
    /// restored only after every column exists.
    /// </summary>
    private void createGrid()
    {
        byte visibleIndex = 1;
        foreach (var (field, caption) in new[]
                 {
                     (nameof(ItemPriceChangeVO.Code), HelperName.Code),
                     (nameof(ItemPriceChangeVO.Number), HelperName.Number),
                     (nameof(ItemPriceChangeVO.LocalName), HelperName.LocalName),
                     (nameof(ItemPriceChangeVO.EnglishName), HelperName.EnglishName),
                     (nameof(ItemPriceChangeVO.EffectDate), HelperName.EffectiveDate),
                     (nameof(ItemPriceChangeVO.ChangedDate), "Changed Date"),
                     (nameof(ItemPriceChangeVO.ItemsCount), HelperName.Count),
                     (nameof(ItemPriceChangeVO.StatusesDescrption), HelperName.Status),
                 })
        {
            gvItemPriceChanges.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = visibleIndex++,
                Name = field,
                FieldName = field,
                Caption = caption,
            });
        }

        gvItemPriceChanges.ReportSetting(true);
        AppHelper.RestoreLayoutFromXml(gvItemPriceChanges, this.Name);
    }

    /// <summary>
    /// Dispatches on the clicked item's name, and unlisted names do nothing; Add passes Guid.Empty
    /// to open a new change, then refreshes.
    /// </summary>
    private async void tsItemPriceChanges_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnAdd":
                new frmItemPriceChange().ItemPriceChangeShow(Guid.Empty, true);
                await refreshGrid();
                break;
            case "btnEdit":
                await beginEdit();
                break;
            case "btnDelete":
                try
                {
                    var change = focusedChange() ?? throw new Exception("There is no data in the grid");
                    var fdm = new FDM.Store.ItemFDM();
                    // The change is read again by its id before deleting; the list is refreshed
                    // before the returned message is shown, and any failure, including an empty
                    // grid, is shown instead.
                    string msg = await fdm.DeleteItemPriceChange(await fdm.GetItemPriceChangeVOByID(change.Id));
                    await refreshGrid();
                    this.ShowMessage(msg);
                }
                catch (Exception ex)
                {
                    this.ShowException(ex);
                }
                break;
            case "btnPrint":
                // Keeps only the rows that pass the grid's current filter.
                currentObj = gvItemPriceChanges.GetFilteredDataSource(_list);
                break;
            case "btnRefresh":
                await refreshGrid();
                break;
            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(gvItemPriceChanges, this.Name);
                break;
        }
    }

    /// <summary>
    /// Null when the grid has no rows or the focused row is not an ItemPriceChangeVO; callers turn
    /// that into the "no data" error.
    /// </summary>
    private ItemPriceChangeVO focusedChange() =>
        gvItemPriceChanges.RowCount == 0 ? null : gvItemPriceChanges.GetRow(gvItemPriceChanges.FocusedRowHandle) as ItemPriceChangeVO;

    /// <summary>
    /// Shared by the Edit button and a double-click on the grid, and refreshes after the editor
    /// call returns.
    /// </summary>
    private async Task beginEdit()
    {
        try
        {
            var change = focusedChange() ?? throw new Exception("There is no data in the grid");
            new frmItemPriceChange().ItemPriceChangeShow(change.Id, true);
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
            // Widens the period to whole days: from midnight of the start day to the last tick of
            // the end day, so an end value of day D at 14:30 becomes day D at 23:59:59.9999999.
            _list = await _be.GetItemPriceChangesByEffectDate(dtFrom.DateTime.Date, dtTo.DateTime.Date.AddDays(1).AddTicks(-1), null);
            gcItemPriceChanges.DataSource = _list;
            ssItemPriceChanges.Text = "Item Total = " + _list.Count;
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private async void gvItemPriceChanges_DoubleClick(object sender, EventArgs e)
    {
        await beginEdit();
    }

    /// <summary>
    /// Both date editors share this handler; the handle check skips refreshing while the form's
    /// window does not yet exist.
    /// </summary>
    private async void dtPeriod_EditValueChanged(object sender, EventArgs e)
    {
        if (IsHandleCreated)
            await refreshGrid();
    }

    private void frmItemPriceChanges_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Uses the same form-name key that createGrid restores from.
        AppHelper.SaveLayoutToXml(gvItemPriceChanges, this.Name);
    }
}
