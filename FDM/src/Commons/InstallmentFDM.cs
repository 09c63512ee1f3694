/*
 * Builds and saves the installments of an invoice, a lease or a maintenance contract. Both
 * GetNewInstallment overloads lead to NewInstallment, one with the owner's stored installments and
 * the other with the list on screen. Attach sets the installment type, the owner link and the
 * client from the owner's type. Persist attaches again, then needs a saved owner through
 * AssociatedEntity before storing.
 */
using Business;
using Data;
using Data.DAO.Commons;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;

namespace FDM.Commons;

/// <summary>The installments an invoice, a lease or a maintenance contract is paid in.</summary>
public class InstallmentFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
    }

    private readonly InstallmentDAO _dao = new();

    public Task<IList<InstallmentVO>> GetInstallmentListBy(Search search) => _dao.GetBy(search.From, search.To);

    public Task<InstallmentVO> GetInstallmentById(Guid id) => _dao.GetBy<InstallmentVO>(id);

    /// <summary>The next installment of the record, after those it has stored.</summary>
    public async Task<InstallmentVO> GetNewInstallment(AppBaseEntity owner)
    {
        // A null or unsaved owner has nothing stored, so numbering starts fresh.
        var stored = owner == null || owner.Id == Guid.Empty ? new List<InstallmentVO>() : await _dao.GetByOwner(owner.Id);
        return NewInstallment(stored, owner);
    }

    /// <summary>The next installment of the list on screen: numbered after it, a month after its last date.</summary>
    public Task<InstallmentVO> GetNewInstallment(IList<InstallmentVO> installments, AppBaseEntity owner) =>
        Task.FromResult(NewInstallment(installments ?? new List<InstallmentVO>(), owner));

    private static InstallmentVO NewInstallment(IList<InstallmentVO> installments, AppBaseEntity owner)
    {
        // Taken as last by date, not by number, so the new date follows the latest-dated
        // installment.
        var last = installments.OrderBy(o => o.Date).LastOrDefault();
        // Number is the highest plus one, while ItemSequence is the count plus one: numbers 1, 2
        // and 5 give number 6 and sequence 4.
        int number = installments.Count == 0 ? 1 : installments.Max(o => o.Number) + 1;
        // The date is today when there are no installments, else one month after the latest;
        // AddMonths clamps the day, so 31 January gives the end of February.
        var installment = new InstallmentVO
        {
            Number = number,
            Code = number.ToString(),
            ItemSequence = installments.Count + 1,
            Date = last == null ? DateTime.Today : last.Date.AddMonths(1),
            Status = SearchParameterVO.CashedUp.NotCashedUp,
        };
        // A null owner, or one of another type, leaves the links unset.
        Attach(installment, owner);
        return installment;
    }

    /// <summary>Links the installment to its record and the record's client.</summary>
    private static void Attach(InstallmentVO installment, AppBaseEntity owner)
    {
        // ??= keeps a client already chosen; no case matches a null owner.
        switch (owner)
        {
            case InvoiceVO invoice:
                installment.InstallmentType = InstallmentVO.InstallmentTypes.Invoice;
                installment.Invoice = invoice;
                installment.Client ??= invoice.CustomerSupplier;
                break;
            case LeaseVO lease:
                installment.InstallmentType = InstallmentVO.InstallmentTypes.Lease;
                installment.Lease = lease;
                installment.Client ??= lease.Tenant;
                break;
            case MaintenanceContractVO contract:
                installment.InstallmentType = InstallmentVO.InstallmentTypes.Subscription;
                installment.MaintenanceContract = contract;
                installment.Client ??= contract.Customer;
                break;
        }
    }

    public async Task<string> Persist(InstallmentVO installment, AppBaseEntity owner)
    {
        // A zero or negative amount is refused before anything else.
        if (installment.Amount <= 0)
            throw new BEException("Amount", BEException.MessageNumber.MustBeGreaterThanZero);
        // With no owner given, the links already on the installment must do.
        if (owner != null)
            Attach(installment, owner);
        // The installment must reach a saved record through AssociatedEntity, or OwnerIdError is
        // thrown.
        if (installment.AssociatedEntity == null || installment.AssociatedEntity.Id == Guid.Empty)
            throw new BEException("", AppStatus.OwnerIdError);
        // The code falls back to the number's text; the number is not filled here, so number 0
        // gives code "0".
        if (string.IsNullOrEmpty(installment.Code))
            installment.Code = installment.Number.ToString();
        return await _dao.PersistAsync(installment);
    }
}
