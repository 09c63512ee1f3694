/*
 * Describes one grid column setting of an invoice property: field id, width, shown and read-only
 * flags, and a byte order from 0 to 255.
 */
namespace Data.VO.Store;

public class InvoicePropertyGridVO : EntityBase
{
    public virtual string FieldId { get; set; }
    public virtual int FieldWidth { get; set; }
    public virtual bool IsReadOnly { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual byte SequenceOrder { get; set; }
}
