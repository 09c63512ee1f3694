/*
 * Models one scheduled payment of an invoice, a maintenance subscription or a lease, with its
 * amount, date, sequence, number and cash status. InstallmentType decides which of Invoice,
 * MaintenanceContract or Lease AssociatedEntity returns, so the type and the filled reference must
 * agree, or AssociatedEntity gives the wrong or a null document.
 */
using Data.VO.Accounts;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;

namespace Data.VO.Commons;

public class InstallmentVO : EntityBase
{
    public enum InstallmentTypes
    {
        Invoice,
        Subscription,
        Lease,
    }

    public virtual decimal Amount { get; set; }
    public virtual string Code { get; set; }
    public virtual DateTime Date { get; set; }
    public virtual int ItemSequence { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    /// <summary>
    /// Gives the enum member name, such as NotCashedUp, not a localized caption.
    /// </summary>
    public virtual string StatusDescription => Status.ToString();
    public virtual VoucherVO Voucher { get; set; }
    /// <summary>The document the installment belongs to, chosen by InstallmentType.</summary>
    public virtual AppBaseEntity AssociatedEntity => InstallmentType switch
    {
        InstallmentTypes.Invoice => Invoice,
        InstallmentTypes.Subscription => MaintenanceContract,
        InstallmentTypes.Lease => Lease,
        _ => null
    };
    public virtual CustomerSupplierVO Client { get; set; }
    public virtual InstallmentTypes InstallmentType { get; set; }
    public virtual string InstallmentTypeDescription => InstallmentType.ToString();
    public virtual InvoiceVO Invoice { get; set; }
    public virtual LeaseVO Lease { get; set; }
    public virtual MaintenanceContractVO MaintenanceContract { get; set; }
    /// <summary>
    /// Shares the CashedUp enum declared on SearchParameterVO.
    /// </summary>
    public virtual SearchParameterVO.CashedUp Status { get; set; }
}
