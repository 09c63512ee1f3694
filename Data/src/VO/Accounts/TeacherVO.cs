using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.Store;

namespace Data.VO.Accounts;

/// <summary>One posted ledger line (voucher, invoice or cheque movement) of an account.</summary>
public class TeacherVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual AccountVO Account { get; set; }
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual CustomerSupplierVO Supplier { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual ProjectVO Project { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual VoucherVO Voucher { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual MovementTypes MovementType { get; set; }
    public virtual int MovementNumber { get; set; }
    public virtual string MovementCode { get; set; }

    /// <summary>Name of the voucher or invoice property the movement was made with.</summary>
    public virtual string MovementProperty { get; set; }

    public virtual DateTime MovementDate { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual string Document { get; set; }
    public virtual string Reference { get; set; }
    public virtual string ChequeNumbers { get; set; }
    public virtual string Note { get; set; }
    public virtual decimal LocalDebit { get; set; }
    public virtual decimal LocalCredit { get; set; }
    public virtual decimal MainDebit { get; set; }
    public virtual decimal MainCredit { get; set; }

    /// <summary>Running balance of the ledger up to this line, worked out by the ledger query.</summary>
    [NotMapped]
    public virtual decimal Balance { get; set; }

    /// <summary>The ledger's totals, set on every line for the printed report.</summary>
    [NotMapped]
    public virtual Totals TeacherTotal { get; set; } = new();

    public virtual string MovementTypeDescrption => MovementType.ToString();
    public virtual string TeacherTypeDescription => LocalDebit != 0 ? "Debit" : LocalCredit != 0 ? "Credit" : "";
    public virtual string BalanceTypeDescrption => Balance > 0 ? "Debit" : Balance < 0 ? "Credit" : "";

    public class Totals
    {
        public decimal TotalDebit { get; set; }
        public decimal TotalCredit { get; set; }
        public decimal TotalBalance { get; set; }
    }
}
