using Data.VO.Accounts;
using Data.VO.Accounts.Representative;

namespace Data.VO.Store;

/// <summary>
/// A row of the invoice payment summary: an invoice or one of its payments. Filled by a query,
/// never saved.
/// </summary>
public class InvoiceVoucherReportVO
{
    public virtual Guid InvoiceId { get; set; }
    public virtual string InvoiceCode { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual string Document { get; set; }
    public virtual InvoiceVO.Kinds Kind { get; set; }
    public virtual DateTime InvoiceDate { get; set; }
    public virtual DateTime? DueDate { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual string CustomerName { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual decimal InvoiceTaxTotal { get; set; }
    public virtual decimal InvoiceTotalNet { get; set; }
    public virtual decimal ReturnTotalNet { get; set; }
    public virtual decimal AmountPaid { get; set; }
    public virtual decimal BalanceByDate { get; set; }
    public virtual string PaymentStatusDescrption { get; set; }
    public virtual MovementTypes MovementType { get; set; }
    public virtual VoucherVO Voucher { get; set; }

    public virtual string MovementTypeDescrption => MovementType.ToString();

    /// <summary>What is still due on the invoice after its payments and returns.</summary>
    public virtual decimal RemainingBalance => InvoiceTotalNet - AmountPaid - ReturnTotalNet;
}
