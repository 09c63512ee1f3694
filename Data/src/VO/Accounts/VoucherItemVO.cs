/*
 * Holds one line of a voucher: the account it posts to, with an optional customer or supplier,
 * cost center, project and debit or credit teacher. Its amounts are kept twice, as entered and in
 * local currency, beside a typed discount and the cheques tied to the line.
 */
using Data.VO.Construction;

namespace Data.VO.Accounts;

public class VoucherItemVO : EntityBase
{
    public virtual AccountVO Account { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual ProjectVO Project { get; set; }
    public virtual decimal InputDebit { get; set; }
    public virtual decimal InputCredit { get; set; }
    /// <summary>
    /// Nothing here derives the local pair from the input pair, so whoever sets one must set the
    /// other to match.
    /// </summary>
    public virtual decimal LocalDebit { get; set; }
    public virtual decimal LocalCredit { get; set; }
    public virtual string Reference { get; set; }
    public virtual string Note { get; set; }

    /// <summary>Discount as typed: an amount or a formula such as "10%".</summary>
    public virtual string Discount { get; set; }

    /// <summary>
    /// Holds the discount as a number; this class never computes it from the Discount text.
    /// </summary>
    public virtual decimal DiscountedMoney { get; set; }
    public virtual TeacherVO TeacherDebit { get; set; }
    public virtual TeacherVO TeacherCredit { get; set; }
    public virtual IList<VoucherChequeVO> VoucherCheques { get; set; } = new List<VoucherChequeVO>();
}
