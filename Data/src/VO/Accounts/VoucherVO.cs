/*
 * Holds one voucher: its numbering, kind and type, date, branch, currency rate, accounts,
 * beneficiary, state flags, item lines, cheques, follow-ups, invoice links and files. CommonNote
 * reads Note, and if Note is null or empty it falls back to the note of Cheque, or null when there
 * is no cheque. GenerationTypeDesciption checks its sources in a fixed order and returns the first
 * that is set: Lease, then EnrollmentManagement, then Installment, then a non-empty
 * InvoiceVouchers, then ScheduleRecurring, else "Manual". A voucher with both a lease and an
 * installment therefore shows "Lease". These labels are fixed English text, not resource captions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Resources;
using Data.VO.School;
using Data.VO.Settings;
using Data.VO.Store;

namespace Data.VO.Accounts;

public class VoucherVO : EntityBase
{
    /// <summary>
    /// The real members run by position from Entry 0 through Null 6 to ChequeCollection 17, so
    /// reordering them changes every number after the change.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum VoucherKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Entry))]
        Entry,
        [DescriptionResourceKey(nameof(EnumCaptions.Receipt))]
        Receipt,
        [DescriptionResourceKey(nameof(EnumCaptions.Payment))]
        Payment,
        [DescriptionResourceKey(nameof(EnumCaptions.OpeningBalance))]
        OpeningBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.YearClosingVoucher))]
        YearClosingVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.Auto))]
        Auto,
        /// <summary>
        /// Null is 6, and its caption is the None key.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        Null,
        [DescriptionResourceKey(nameof(EnumCaptions.Unlimited))]
        Unlimited,
        [DescriptionResourceKey(nameof(EnumCaptions.CustomerVoucher))]
        CustomerVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.POSPayments))]
        POSPayments,
        [DescriptionResourceKey(nameof(EnumCaptions.BasicEntry))]
        BasicEntry,
        [DescriptionResourceKey(nameof(EnumCaptions.Output))]
        Output,
        [DescriptionResourceKey(nameof(EnumCaptions.Input))]
        Input,
        [DescriptionResourceKey(nameof(EnumCaptions.ChequeVoucher))]
        ChequeVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.Cash))]
        Cash,
        [DescriptionResourceKey(nameof(EnumCaptions.Cheque))]
        Cheque,
        [DescriptionResourceKey(nameof(EnumCaptions.ConversionVoucher))]
        ConversionVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.ChequeCollection))]
        ChequeCollection,
        /// <summary>
        /// From here on every member is set equal to an earlier one, so each adds a name without
        /// adding a value. Voucher, Journal and EntryVoucher are all 0, every Receipt alias is 1,
        /// and OpeningVoucher is 3. Parsing any of these names gives the shared value, and
        /// AliasCaption points each one at the caption of the member it copies.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Entry))]
        Voucher = Entry,
        [AliasCaption(nameof(EnumCaptions.Entry))]
        Journal = Entry,
        [AliasCaption(nameof(EnumCaptions.Entry))]
        EntryVoucher = Entry,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        ReceiptVoucher = Receipt,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        RecieptVoucher = Receipt,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        ReceiveVoucher = Receipt,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        Receive = Receipt,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        Receipts = Receipt,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        receipt = Receipt,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        CashReceiptVoucher = Receipt,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        قبض = Receipt,
        [AliasCaption(nameof(EnumCaptions.Payment))]
        PaymentVoucher = Payment,
        [AliasCaption(nameof(EnumCaptions.Payment))]
        Payments = Payment,
        [AliasCaption(nameof(EnumCaptions.Payment))]
        payment = Payment,
        [AliasCaption(nameof(EnumCaptions.Payment))]
        صرف = Payment,
        /// <summary>
        /// Debit equals Payment (2) and Credit equals Receipt (1). These are not the values of
        /// Debit and Credit in VoucherTypes, which are 3 and 2.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Payment))]
        Debit = Payment,
        [AliasCaption(nameof(EnumCaptions.Receipt))]
        Credit = Receipt,
        [AliasCaption(nameof(EnumCaptions.OpeningBalance))]
        OpeningVoucher = OpeningBalance,
        [AliasCaption(nameof(EnumCaptions.YearClosingVoucher))]
        Closing = YearClosingVoucher
    }

    /// <summary>
    /// Numbered by position from Cash 0 to Banks 8; CreditCards adds only a second name for
    /// CreditCard, which is 6.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum VoucherTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Cash))]
        Cash,
        [DescriptionResourceKey(nameof(EnumCaptions.Cheque))]
        Cheque,
        [DescriptionResourceKey(nameof(EnumCaptions.Credit))]
        Credit,
        [DescriptionResourceKey(nameof(EnumCaptions.Debit))]
        Debit,
        /// <summary>
        /// The member keeps the spelling Deffered, while its caption key is Deferred.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.Deferred))]
        Deffered,
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.CreditCard))]
        CreditCard,
        [DescriptionResourceKey(nameof(EnumCaptions.Lease))]
        Lease,
        [DescriptionResourceKey(nameof(EnumCaptions.Banks))]
        Banks,
        [AliasCaption(nameof(EnumCaptions.CreditCard))]
        CreditCards = CreditCard
    }

    public virtual int Number { get; set; }
    public virtual int Code { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual VoucherKinds VoucherKind { get; set; }
    public virtual VoucherTypes VoucherType { get; set; }
    public virtual string VoucherTypeDescription { get; set; }
    /// <summary>
    /// This single cheque is the one CommonNote falls back to; VoucherCheques holds the full list.
    /// </summary>
    public virtual VoucherChequeVO Cheque { get; set; }
    /// <summary>The voucher's note, else its cheque's.</summary>
    public virtual string CommonNote => string.IsNullOrEmpty(Note) ? Cheque?.Note : Note;
    public virtual decimal LocalTotal { get; set; }
    public virtual VoucherPropertiesVO VoucherProperty { get; set; }
    public virtual DateTime VoucherDate { get; set; }
    /// <summary>
    /// Set to the local time at which the object is constructed, unless it is later assigned.
    /// </summary>
    public virtual DateTime CreatedDate { get; set; } = DateTime.Now;
    public virtual BranchVO Branch { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    /// <summary>
    /// Starts at 1, so a new voucher begins at parity; nothing here stops it being set to zero or a
    /// negative number.
    /// </summary>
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
    /// <summary>
    /// These state flags are independent booleans, and nothing in this class rules out any
    /// combination of them.
    /// </summary>
    public virtual bool IsPost { get; set; }
    public virtual bool IsLocked { get; set; }
    public virtual bool IsOnHold { get; set; }
    public virtual bool IsDeleted { get; set; }
    public virtual bool IsPayFromInvoice { get; set; }
    public virtual bool IsCascadeSave { get; set; }
    public virtual UserVO UserHolding { get; set; }
    public virtual UserVO UserEdited { get; set; }
    /// <summary>
    /// Every collection starts as an empty list, so a new voucher can take items, cheques,
    /// follow-ups, invoice links and files without a null check.
    /// </summary>
    public virtual IList<VoucherItemVO> VoucherItems { get; set; } = new List<VoucherItemVO>();
    public virtual IList<VoucherChequeVO> VoucherCheques { get; set; } = new List<VoucherChequeVO>();
    public virtual IList<FollowupVO> VoucherFollowups { get; set; } = new List<FollowupVO>();
    public virtual IList<InvoiceVoucherVO> InvoiceVouchers { get; set; } = new List<InvoiceVoucherVO>();
    public virtual IList<FileVO> Files { get; set; } = new List<FileVO>();

    /// <summary>Number of vouchers a dashboard row stands for, filled by its query.</summary>
    [NotMapped]
    public virtual int TotalRecords { get; set; }

    /// <summary>
    /// Enum.ToString does not define which name it returns when several share a value, so an Entry
    /// voucher may show "Voucher", "Journal" or "EntryVoucher".
    /// </summary>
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
