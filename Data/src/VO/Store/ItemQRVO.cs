/*
 * Describes one field read from an item's QR code: where reading starts, how many digits it takes,
 * its order among the fields and whether it is shown.
 */
namespace Data.VO.Store;

public class ItemQRVO : EntityBase
{
    public virtual int DigitsCount { get; set; }
    public virtual string FieldId { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual int SequenceOrder { get; set; }
    public virtual string StartReadingFrom { get; set; }
    public virtual ItemVO ItemParent { get; set; }
}
