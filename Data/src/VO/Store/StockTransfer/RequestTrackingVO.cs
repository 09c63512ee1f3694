namespace Data.VO.Store.StockTransfer;

/// <summary>
/// A row of the request tracking report: a request line, the order line that answered it and the
/// stock transfer line that moved it. Filled by a query, never saved.
/// </summary>
public class RequestTrackingVO
{
    public virtual OrderItemVO RequestItemSource { get; set; }
    public virtual OrderItemVO OrderItem { get; set; }
    public virtual StockTransferItemVO StockTransferItem { get; set; }
}
