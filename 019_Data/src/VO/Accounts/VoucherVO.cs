using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.School;
using Data.VO.Settings;
using Data.VO.Store;

namespace Data.VO.Accounts;

public class VoucherVO : EntityBase
{
    public enum VoucherKinds
    {
        Entry,
        Receipt,
        Payment,
        OpeningBalance,
        YearClosingVoucher,
        Debit,
        Credit,
        Auto,
        Null,
        Unlimited,
        CustomerVoucher,
        POSPayments,
        BasicEntry,
        Output,
        Input,
        ChequeVoucher,
        Cash,
        Cheque,
        ConversionVoucher,
        ChequeCollection,
        Voucher = Entry,
        Journal = Entry,
        EntryVoucher = Entry,
        ReceiptVoucher = Receipt,
        RecieptVoucher = Receipt,
        ReceiveVoucher = Receipt,
        Receive = Receipt,
        Receipts = Receipt,
        receipt = Receipt,
        CashReceiptVoucher = Receipt,
        قبض = Receipt,
        PaymentVoucher = Payment,
        Payments = Payment,
        payment = Payment,
        صرف = Payment,
        OpeningVoucher = OpeningBalance,
        Closing = YearClosingVoucher
    }

    public enum VoucherTypes
    {
        Cash,
        Cheque,
        Credit,
        Debit,
        Deffered,
        None,
        CreditCard,
        Lease,
        Banks,
        CreditCards = CreditCard
    }

    public virtual int Number { get; set; }
    public virtual int Code { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual VoucherKinds VoucherKind { get; set; }
    public virtual VoucherTypes VoucherType { get; set; }
    public virtual string VoucherTypeDescription { get; set; }
    public virtual VoucherChequeVO Cheque { get; set; }
    public virtual decimal LocalTotal { get; set; }
    public virtual VoucherPropertiesVO VoucherProperty { get; set; }
    public virtual DateTime VoucherDate { get; set; }
    public virtual DateTime CreatedDate { get; set; } = DateTime.Now;
    public virtual BranchVO Branch { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual decimal CurrencyEquivalent { get; set; } = 1;
    public virtual FinancialYearVO FinancialYear { get; set; }
    public virtual AccountVO OppositeAccount { get; set; }
    public virtual AccountVO DiscountAccount { get; set; }
    public virtual CustomerSupplierVO Beneficiary { get; set; }
    public virtual string BeneficiaryName { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual LeaseVO Lease { get; set; }
    public virtual InstallmentVO Installment { get; set; }
    public virtual EnrollmentManagementVO EnrollmentManagement { get; set; }
    public virtual ScheduleRecurringVO ScheduleRecurring { get; set; }
    public virtual string Document { get; set; }
    public virtual string Note { get; set; }
    public virtual string DeletedReason { get; set; }
    public virtual bool IsPost { get; set; }
    public virtual bool IsLocked { get; set; }
    public virtual bool IsOnHold { get; set; }
    public virtual bool IsDeleted { get; set; }
    public virtual bool IsPayFromInvoice { get; set; }
    public virtual bool IsCascadeSave { get; set; }
    public virtual UserVO UserHolding { get; set; }
    public virtual UserVO UserEdited { get; set; }
    public virtual IList<VoucherItemVO> VoucherItems { get; set; } = new List<VoucherItemVO>();
    public virtual IList<VoucherChequeVO> VoucherCheques { get; set; } = new List<VoucherChequeVO>();
    public virtual IList<FollowupVO> VoucherFollowups { get; set; } = new List<FollowupVO>();
    public virtual IList<InvoiceVoucherVO> InvoiceVouchers { get; set; } = new List<InvoiceVoucherVO>();
    public virtual IList<FileVO> Files { get; set; } = new List<FileVO>();

    /// <summary>Number of vouchers a dashboard row stands for, filled by its query.</summary>
    [NotMapped]
    public virtual int TotalRecords { get; set; }

    public virtual string VoucherKindDescription => VoucherKind.ToString();

    /// <summary>What the voucher was made from, shown in the status bar.</summary>
    public virtual string GenerationTypeDesciption =>
        Lease != null ? "Lease"
        : EnrollmentManagement != null ? "Enrollment"
        : Installment != null ? "Installment"
        : InvoiceVouchers != null && InvoiceVouchers.Count > 0 ? "Invoice"
        : ScheduleRecurring != null ? "Recurring"
        : "Manual";
}
