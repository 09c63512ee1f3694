/*
 * Shows voucher property records in a grid and runs the tool strip's add, edit, delete, print,
 * refresh and customization actions. On load it builds the columns, restores the saved layout,
 * loads records matching the search box, and then asks the data layer to create default vouchers.
 * Actions that change records reload the grid through refreshGrid, which also updates the status
 * strip count.
 */
using AppServer.XtraGrid;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using DevExpress.XtraGrid.Columns;
using AppServer.AppCode;
using Data.VO.Accounts;
using FDM.Accounts;
using WinControls;
using Data.CommonMethods;

namespace AccountsProj.Accounts;

public partial class frmVoucherPropertyIndex : AppFormBase
{
    /// <summary>
    /// Holds the records from the last refreshGrid call; print filters this list through the grid's
    /// current filter.
    /// </summary>
    IList<VoucherPropertiesVO> _list = new List<VoucherPropertiesVO>();
    VoucherPropertiesFDM _fdm = new VoucherPropertiesFDM();
    /// <summary>
    /// Reused on every refresh, with only Code set from the search box.
    /// </summary>
    VoucherPropertiesFDM.Search _search = new VoucherPropertiesFDM.Search();
    string msg = "";
    public frmVoucherPropertyIndex()
    {
        InitializeComponent();
    }

    private async void frmVoucherPropertyIndex_Load(object sender, EventArgs e)
    {
        try
        {
            tsVoucherPropertyIndex.AddCustomization();
            createGrid();
            await refreshGrid();
            // Runs after refreshGrid so that the count check sees the loaded records.
            await createDefualtVouchers();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void createGrid()
    {
        // Visible indexes run 1, 2, 3 for Code, Name and VoucherKindDescription.
        byte colIndex = 1;
        GridColumn col = new GridColumn { VisibleIndex = colIndex++, Name = "Code", FieldName = "Code", Caption = HelperName.Code };
        gvVoucherPropertyIndex.Columns.Add(col);
        col = new GridColumn { VisibleIndex = colIndex++, Name = "Name", FieldName = "Name", Caption = HelperName.Name };
        gvVoucherPropertyIndex.Columns.Add(col);
        col = new GridColumn { VisibleIndex = colIndex++, Name = "VoucherKindDescription", FieldName = "VoucherKindDescription", Caption = HelperName.InvoiceKind };
        gvVoucherPropertyIndex.Columns.Add(col);

        GridHelper.ReportSetting(gvVoucherPropertyIndex, true, false);
        // Runs after the columns are added and is keyed by the form's Name, the same key used when
        // saving on close.
        AppHelper.RestoreLayoutFromXml(gvVoucherPropertyIndex, Name);


    }

    async Task createDefualtVouchers()
    {
        // The count is that of the search result loaded on startup.
        if (_list.Count < 3)
        {
            await _fdm.CreateDefualtVouchers();
        }
    }

    private async void tsVoucherPropertyIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {

        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;

            case "btnAdd":
                // The grid is reloaded after the dialog call so that a new record shows.
                ShowFormDialog<frmVoucherPropertyItem>();
                await refreshGrid();
                break;

            case "btnEdit":
                itemEdit();
                break;

            case "btnDelete":
                try
                {
                    // An empty grid raises an exception that the catch below shows, so no row is
                    // read from an empty view.
                    if (gvVoucherPropertyIndex.RowCount == 0)
                        throw new Exception("There is no data in the grid");

                    var itemId = ((VoucherPropertiesVO)gvVoucherPropertyIndex.GetRow(gvVoucherPropertyIndex.FocusedRowHandle)).Id;

                    // The record is fetched again by the focused row's Id, and the message
                    // returned by Delete is shown.
                    var item = await _fdm.GetById(itemId);

                    msg = await _fdm.Delete(item);

                    AppHelper.ShowMessage(this, msg);
                    await refreshGrid();
                }
                catch (Exception ex) { AppHelper.ShowException(this, ex); }

                break;

            case "btnPrint":
                // Stores only the rows that pass the grid's current filter in currentObj.
                currentObj = gvVoucherPropertyIndex.GetFilteredDataSource<VoucherPropertiesVO>(_list);
                break;

            case "btnRefresh":
                await refreshGrid();
                break;

            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(gvVoucherPropertyIndex, this.Name);
                break;
        }
    }

    /// <summary>
    /// Because this is async void, callers cannot await it, so exceptions are caught and shown
    /// here.
    /// </summary>
    async void itemEdit()
    {
        try
        {
            if (gvVoucherPropertyIndex.RowCount == 0)
                throw new Exception("There is no data in the grid");

            var id = ((VoucherPropertiesVO)gvVoucherPropertyIndex.GetRow(gvVoucherPropertyIndex.FocusedRowHandle)).Id;
            ShowFormDialog<frmVoucherPropertyItem>(id, false);
            await refreshGrid();
        }
        catch (Exception ex) { AppHelper.ShowException(this, ex); }
    }

    async Task refreshGrid()
    {
        _search.Code = tsVoucherPropertyIndex.Items["tbSearch"].Text;
        _list = await _fdm.GetBy(_search);

        gcVoucherPropertyIndex.DataSource = _list;

        // For example, three loaded records show "Item Total = 3".
        ssVoucherPropertyIndex.Text = "Item Total = " + _list.Count;
    }

    private void gvVoucherPropertyIndex_DoubleClick(object sender, EventArgs e)
    {
        itemEdit();
    }

    private void frmVoucherPropertyIndex_FormClosing(object sender, FormClosingEventArgs e)
    {
        AppHelper.SaveLayoutToXml(gvVoucherPropertyIndex, Name);
    }
}
