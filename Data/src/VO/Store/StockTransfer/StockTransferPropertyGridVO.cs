/*
 * Settings for one transfer grid column; SequenceOrder is a byte, so positions run 0 to 255.
 */
namespace Data.VO.Store.StockTransfer;

public class StockTransferPropertyGridVO : EntityBase
{
    public virtual string FieldId { get; set; }
    public virtual int FieldWidth { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual byte SequenceOrder { get; set; }
}
