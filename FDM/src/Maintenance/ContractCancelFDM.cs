/*
 * Searches, browses and saves cancellations of maintenance contracts, and keeps each contract's
 * status in step with them. Persist saves the cancellation and then sets its contract's Status to
 * Cancelled and its CanceledDate. Delete removes a cancellation and sets the contract's status
 * back. Numbers are the last number plus one, and a number already in use is refused rather than
 * replaced.
 */
using Business;
using Data.DAO.Maintenance;
using Data.VO.Maintenance;

namespace FDM.Maintenance;

public class ContractCancelFDM : FDMBase
{
    /// <summary>
    /// Empty strings and zero numbers mean no filter; the date window always applies.
    /// </summary>
    public class Search
    {
        public string Code { get; set; } = "";
        public string FromCode { get; set; } = "";
        public int FromNumber { get; set; }
        public int ToNumber { get; set; }
        public string SpecialNumber { get; set; } = "";
        /// <summary>
        /// Both dates default to today, so the default search covers only today's cancellations.
        /// </summary>
        public DateTime DateFrom { get; set; } = DateTime.Today;
        public DateTime DateTo { get; set; } = DateTime.Today;
        public MaintenanceContractVO MaintenanceContract { get; set; }
    }

    private readonly MaintenanceDAO _dao = new();

    public Task<IList<ContractCancelVO>> GetContractsCancelBy(Search search)
    {
        // Nulls become empty strings before the filter is built, since the expression tests for
        // "".
        string code = search.Code ?? "", fromCode = search.FromCode ?? "", special = search.SpecialNumber ?? "";
        // The end is made exclusive at the next midnight, so cancellations at any time on the last
        // day are kept.
        DateTime from = search.DateFrom.Date, to = search.DateTo.Date.AddDays(1);
        int fromNumber = search.FromNumber, toNumber = search.ToNumber;
        Guid contractId = search.MaintenanceContract?.Id ?? Guid.Empty;
        // Code is looked for in both code and note, FromCode must match a code exactly, the number
        // bounds apply only when not zero, and results come ordered by number.
        return _dao.GetListBy<ContractCancelVO, int>(o =>
            (code == "" || o.Code.Contains(code) || o.Note.Contains(code))
            && (fromCode == "" || o.Code == fromCode)
            && (special == "" || o.SpecialNumber.Contains(special))
            && (fromNumber == 0 || o.Number >= fromNumber) && (toNumber == 0 || o.Number <= toNumber)
            && o.CanceledDate >= from && o.CanceledDate < to
            && (contractId == Guid.Empty || o.MaintenanceContract.Id == contractId), o => o.Number);
    }

    public Task<ContractCancelVO> GetContractCancelById(Guid id) => _dao.GetBy<ContractCancelVO>(id);

    public Task<ContractCancelVO> GetGetContractCancelFirst() => _dao.GetFirst<ContractCancelVO>();

    public Task<ContractCancelVO> GetGetContractCancelLast() => _dao.GetLast<ContractCancelVO>();

    /// <summary>
    /// At the last or first record the current one is returned.
    /// </summary>
    public async Task<ContractCancelVO> GetNextContractCancel(ContractCancelVO cancel) =>
        await _dao.GetNext<ContractCancelVO>(cancel.Number) ?? cancel;

    public async Task<ContractCancelVO> GetPreviousContractCancel(ContractCancelVO cancel) =>
        await _dao.GetPrevious<ContractCancelVO>(cancel.Number) ?? cancel;

    public async Task<ContractCancelVO> GetNew(ContractCancelVO current)
    {
        // Last number plus one, so 14 follows 13, and the code is its text.
        int number = await _dao.GetLastNumber<ContractCancelVO>() + 1;
        return new ContractCancelVO { Number = number, Code = number.ToString(), CanceledDate = DateTime.Today, EventDate = DateTime.Today };
    }

    /// <summary>Saves the cancellation and marks its contract cancelled on that date.</summary>
    public async Task<string> Persist(ContractCancelVO cancel)
    {
        if (cancel.MaintenanceContract == null)
            throw new BEException("Maintenance Contract", BEException.MessageNumber.FieldIsRequired);
        // Zero means unnumbered and takes the last number plus one.
        if (cancel.Number == 0)
            cancel.Number = await _dao.GetLastNumber<ContractCancelVO>() + 1;
        if (string.IsNullOrEmpty(cancel.Code))
            cancel.Code = cancel.Number.ToString();
        // Unlike the vacation classes, a number in use is refused, not replaced.
        if (await _dao.IsNumberUsed(cancel))
            throw new BEException(cancel.Code, BEException.MessageNumber.CodeExist);
        // The contract changes only after the cancellation is saved, through two separate updates
        // for status and date.
        string message = await _dao.PersistAsync(cancel);
        await _dao.UpdateAsync(cancel.MaintenanceContract, nameof(MaintenanceContractVO.Status), MaintenanceContractVO.Statuses.Cancelled);
        await _dao.UpdateAsync(cancel.MaintenanceContract, nameof(MaintenanceContractVO.CanceledDate), cancel.CanceledDate);
        return message;
    }

    /// <summary>Deletes the cancellation and opens its contract again.</summary>
    public async Task<string> Delete(ContractCancelVO cancel)
    {
        // A null or unsaved cancellation gives an empty message instead of an error.
        if (cancel == null || cancel.Id == Guid.Empty)
            return "";
        // Taken before the delete so the contract can still be updated after it.
        var contract = cancel.MaintenanceContract;
        string message = await _dao.DeleteAsync(cancel);
        // A cancellation without a contract is deleted with no status change.
        if (contract != null)
            await _dao.UpdateAsync(contract, nameof(MaintenanceContractVO.Status), MaintenanceContractVO.Statuses.مفتوح);
        return message;
    }

    /// <summary>
    /// Loads the record and goes through Delete, so the contract's status is set back here too.
    /// </summary>
    public async Task<string> DeleteById(Guid id) => await Delete(await _dao.GetBy<ContractCancelVO>(id));
}
