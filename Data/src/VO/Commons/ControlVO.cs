/*
 * Groups the layout details of all controls on one form, found by FormID and PropertyId, for a
 * voucher, order or invoice property.
 */
namespace Data.VO.Commons;

public class ControlVO : EntityBase
{
    /// <summary>
    /// Has no caption attributes, unlike the other enums here, so any display uses the member
    /// names.
    /// </summary>
    public enum PropertyKinds
    {
        Voucher,
        Order,
        InvoiceProperty,
    }

    public virtual string FormID { get; set; }
    public virtual string PropertyId { get; set; }
    public virtual IList<ControlDetailsVO> ControlDetails { get; set; } = new List<ControlDetailsVO>();
    public virtual PropertyKinds PropertyKind { get; set; }
}
