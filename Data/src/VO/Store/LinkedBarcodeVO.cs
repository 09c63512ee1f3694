/*
 * Ties an extra barcode to an item and to one of its units.
 */
namespace Data.VO.Store;

public class LinkedBarcodeVO : EntityBase
{
    public virtual string BarCode { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual ItemUnitVO ItemUnit { get; set; }
}
