using Data.VO.Store;

namespace AccountsProj.Store;

public partial class frmInvoice
{
    /// <summary>Shows the invoice's lines in the grid and its payments in theirs.</summary>
    private async Task beginEdit_BindInvoiceGridDataSource()
    {
        _invoice.InvoiceItems ??= new List<InvoiceItemVO>();
        dgInvoice.DataSource = _invoice.InvoiceItems;
        gridViewInvoice.RefreshData();
        await gvPaymentsRefresh();
    }
}
