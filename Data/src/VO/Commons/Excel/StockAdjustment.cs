using Data.VO.Store;

namespace Data.VO.Commons.Excel;

/// <summary>A stock count read from an Excel file: its lines and the date, store and branch it was exported with.</summary>
public class StockAdjustment
{
    public IList<InvoiceItemMovementVO> InvoiceItemMovementList { get; set; } = new List<InvoiceItemMovementVO>();
    public DateTime ToDate { get; set; }
    public string StoreCode { get; set; }
    public string BranchCode { get; set; }
}
