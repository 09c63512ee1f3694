using Data.VO.Store;

namespace AccountsProj.Store;

public partial class frmInvoice
{
    /// <summary>Shows the invoice's lines in the grid and its payments in theirs.</summary>
    private async Task beginEdit_BindInvoiceGridDataSource()
    {
        // The grid edits a List of the lines (the screens cast its source to one), not the data layer's collection.
        _invoice.InvoiceItems = _invoice.InvoiceItems?.ToList() ?? new List<InvoiceItemVO>();
        dgInvoice.DataSource = _invoice.InvoiceItems;
        gridViewInvoice.RefreshData();
        await gvPaymentsRefresh();
    }
}
