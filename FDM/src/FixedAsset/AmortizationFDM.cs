using System.Drawing;
using Business;
using Data;
using Data.DAO.FixedAsset;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using FDM.Accounts;
using FDM.RealEstate;

namespace FDM.FixedAsset;

public class AmortizationFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; } = "";
        public Guid ParentId { get; set; }
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public BranchVO Branch { get; set; }
        public DateTime CalcTo { get; set; } = DateTime.Today;
        public AssetStatuses AssetStatuse { get; set; }
    }

    private readonly FixedAssetDAO _dao = new();

    public Task<IList<AmortizationVO>> GetAll(AmortizationVO.NodeTypes nodeType) => _dao.GetListBy<AmortizationVO, int>(o => o.NodeType == nodeType, o => o.Number);

    /// <summary>The amortizations under the chosen folder (all when none is) whose code or name holds the text.</summary>
    public Task<IList<AmortizationVO>> GetAmortizationListBy(Search search)
    {
        Guid parentId = search.ParentId;
        string text = search.Code ?? "";
        return _dao.GetListBy<AmortizationVO, int>(o => (parentId == Guid.Empty || o.Parent.Id == parentId)
            && (text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text)), o => o.Number);
    }

    public Task<IList<AmortizationVO>> GetByParentId(Guid parentId) => _dao.GetListBy<AmortizationVO, int>(o => o.Parent.Id == parentId, o => o.Number);

    /// <summary>The amortizations (not folders) of the branch starting in the range, of the status, with the amount due up to CalcTo.</summary>
    public async Task<IList<AmortizationVO>> GetAmortizationBy(Search search)
    {
        DateTime from = search.From.Date, to = search.To.Date.AddDays(1);
        Guid branch = search.Branch?.Id ?? Guid.Empty, parentId = search.ParentId;
        var list = await _dao.GetListBy<AmortizationVO, int>(o => o.NodeType == AmortizationVO.NodeTypes.Item
            && o.StartingDate >= from && o.StartingDate < to
            && (branch == Guid.Empty || o.Branch.Id == branch)
            && (parentId == Guid.Empty || o.Parent.Id == parentId), o => o.Number);
        var status = search.AssetStatuse;
        list = list.Where(o => status switch
        {
            AssetStatuses.Active => !o.IsStopped && o.NetAmount > 0,
            AssetStatuses.ODepreciated => !o.IsStopped && o.NetAmount <= 0,
            AssetStatuses.ODisposed => o.IsStopped,
            _ => true,
        }).ToList();
        return GetForDepreciationCalc(list, search.CalcTo);
    }

    public Task<AmortizationVO> GetById(Guid id) => _dao.GetBy<AmortizationVO>(id);

    public Task<AmortizationVO> GetFirstAmortization() => _dao.GetFirst<AmortizationVO>();

    public Task<AmortizationVO> GetLastAmortization() => _dao.GetLast<AmortizationVO>();

    public Task<AmortizationVO> GetAmortizationByNumber(int number) => _dao.GetByNumber<AmortizationVO>(number);

    /// <summary>A new amortization in the folder, taking the folder's branch, accounts and cost centers.</summary>
    public async Task<AmortizationVO> GetNewAmortization(AmortizationVO parent)
    {
        int number = await _dao.GetLastNumber<AmortizationVO>() + 1;
        return new AmortizationVO
        {
            Number = number,
            Code = number.ToString(),
            Parent = parent,
            NodeType = AmortizationVO.NodeTypes.Item,
            Branch = parent?.Branch,
            StartingDate = DateTime.Today,
            FirstDepreciation = DateTime.Today,
            LastDepreciationDate = DateTime.Today,
            DepreciateToDate = DateTime.Today.AddYears(1),
            AccountDebit = parent?.AccountDebit,
            AccountCredit = parent?.AccountCredit,
            CostCenterDebit = parent?.CostCenterDebit,
            CostCenterCredit = parent?.CostCenterCredit,
            IsDepreciate = true,
        };
    }

    /// <summary>
    /// Where the days due start: the last posted amortization's date; before one is posted, the
    /// screen's last depreciation date (FirstDepreciation), else the starting date.
    /// </summary>
    private static DateTime From(AmortizationVO amortization) =>
        amortization.Depreciations.Any(o => o.Voucher != null) ? amortization.LastDepreciationDate
            : amortization.FirstDepreciation != default ? amortization.FirstDepreciation : amortization.StartingDate;

    /// <summary>The amount left (less what was amortized before) spread over the days from the last amortization to the end date.</summary>
    public decimal GetAmortizationDepreciationPerDayValue(AmortizationVO amortization)
    {
        DateTime from = From(amortization);
        int days = (amortization.DepreciateToDate.Date - from.Date).Days;
        return days <= 0 ? 0 : Math.Round((amortization.Amount - amortization.PreviousdepreciatedAmount) / days, 6);
    }

    /// <summary>The amortization from the last one to the depreciation's date (not past the end date), at the amount per day.</summary>
    public DepreciationVO DepreciaionCalculation(DepreciationVO depreciation)
    {
        var amortization = depreciation.Amortization;
        if (amortization.DepreciateToDate != default && depreciation.DepreciationDate > amortization.DepreciateToDate)
            depreciation.DepreciationDate = amortization.DepreciateToDate;
        DateTime from = From(amortization);
        int days = Math.Max(0, (depreciation.DepreciationDate.Date - from.Date).Days);
        depreciation.DepreciationDaysNumber = days;
        depreciation.DepreciationAmount = Amount(amortization, days);
        depreciation.AssetNetAmount = amortization.NetAmount - depreciation.DepreciationAmount;
        depreciation.Number = amortization.Depreciations.Where(o => o.Id != Guid.Empty).Select(o => o.Number).DefaultIfEmpty(0).Max() + 1;
        return depreciation;
    }

    /// <summary>Works out each amortization's amount and days due up to the date (nothing for a stopped one).</summary>
    public IList<AmortizationVO> GetForDepreciationCalc(IList<AmortizationVO> amortizations, DateTime date)
    {
        foreach (var amortization in amortizations)
        {
            DateTime to = amortization.DepreciateToDate != default && amortization.DepreciateToDate < date ? amortization.DepreciateToDate : date;
            DateTime from = From(amortization);
            int days = amortization.IsStopped ? 0 : Math.Max(0, (to.Date - from.Date).Days);
            amortization.CurrentDepreciationDays = days;
            amortization.CurrentDepreciationAmount = Amount(amortization, days);
        }
        return amortizations;
    }

    private static decimal Amount(AmortizationVO amortization, int days) =>
        Math.Round(Math.Max(0, Math.Min(amortization.DepreciationPerDay * days, amortization.NetAmount)), AppBaseEntity.Fraction);

    /// <summary>Posts the amount due of each ticked amortization up to the date, each with its entry voucher.</summary>
    public async Task<string> Persist(IList<AmortizationVO> amortizations, DateTime date)
    {
        int posted = 0;
        foreach (var amortization in GetForDepreciationCalc(amortizations.Where(o => o.IsDepreciate && o.NodeType == AmortizationVO.NodeTypes.Item).ToList(), date))
        {
            if (amortization.CurrentDepreciationAmount <= 0)
                continue;
            var stored = await _dao.GetBy<AmortizationVO>(amortization.Id) ?? amortization;
            var depreciation = DepreciaionCalculation(new DepreciationVO { Amortization = stored, DepreciationDate = date });
            await PostDepreciation(stored, depreciation);
            stored.Depreciations.Add(depreciation);
            await _dao.PersistAsync(stored);
            posted++;
        }
        return AppBaseEntity.RightToLeft ? $"تم ترحيل {posted} إطفاء" : $"{posted} amortizations have been posted";
    }

    /// <summary>
    /// Checks and saves the amortization: a name, a number and code no other has, an end date
    /// after the start; its new amortization rows are posted with their vouchers.
    /// </summary>
    public async Task<string> Persist(AmortizationVO amortization)
    {
        if (string.IsNullOrWhiteSpace(amortization.LocalName) && string.IsNullOrWhiteSpace(amortization.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (amortization.NodeType == AmortizationVO.NodeTypes.Item && amortization.DepreciateToDate < amortization.StartingDate)
            throw new BEException("Depreciate To Date", BEException.MessageNumber.DateLessThan);
        if (amortization.Number == 0)
            amortization.Number = await _dao.GetLastNumber<AmortizationVO>() + 1;
        if (string.IsNullOrEmpty(amortization.Code))
            amortization.Code = amortization.Number.ToString();
        if (await _dao.IsNumberUsed(amortization) || await _dao.IsCodeUsed(amortization))
            throw new BEException(amortization.Code, BEException.MessageNumber.CodeExist);
        if (amortization.AccumulatedDepreciation == 0 && amortization.Depreciations.Count == 0)
            amortization.AccumulatedDepreciation = amortization.PreviousdepreciatedAmount;
        // Until one is posted, the amount per day follows the amount and dates saved (the screen works it out as they are typed).
        if (amortization.Depreciations.Count == 0)
            amortization.DepreciationPerDay = GetAmortizationDepreciationPerDayValue(amortization);
        foreach (var depreciation in amortization.Depreciations.Where(o => o.Id == Guid.Empty && o.Voucher == null && o.DepreciationAmount > 0).OrderBy(o => o.DepreciationDate).ToList())
        {
            depreciation.Amortization = amortization;
            await PostDepreciation(amortization, depreciation);
        }
        amortization.Depreciations = amortization.Depreciations.Where(o => o.Id != Guid.Empty || o.Voucher != null).ToList();
        // The recurring run posts the scheduled tasks to these accounts and stops at a task without them.
        if (amortization.ScheduleRecurring?.RecurringTasks.Any(o => !o.IsDone) == true && (amortization.AccountDebit == null || amortization.AccountCredit == null))
            throw new BEException("Account", BEException.MessageNumber.SelectAccount);
        if (amortization.ScheduleRecurring != null)
            amortization.ScheduleRecurring.Amortization = amortization;
        return await _dao.PersistAsync(amortization);
    }

    private static async Task PostDepreciation(AmortizationVO amortization, DepreciationVO depreciation)
    {
        DateTime from = From(amortization);
        await DepreciationPosting.Post(depreciation, $"Amortization of {amortization.Name} {from:d} - {depreciation.DepreciationDate:d}",
            amortization.Branch, amortization.AccountDebit, amortization.AccountCredit, amortization.CostCenterDebit, amortization.CostCenterCredit);
        amortization.AccumulatedDepreciation += depreciation.DepreciationAmount;
        amortization.LastDepreciationDate = depreciation.DepreciationDate;
        depreciation.AssetNetAmount = amortization.NetAmount;
    }

    public void isLastDepreciation(DepreciationVO depreciation) =>
        DepreciationPosting.CheckIsLast(depreciation, depreciation.Amortization?.Depreciations ?? new List<DepreciationVO>());

    /// <summary>Takes the amortization row back: its voucher goes to the recycle bin and the accumulated amount falls by it.</summary>
    public Task<string> DeleteDepreciation(DepreciationVO depreciation) => DepreciationPosting.Remove(depreciation, depreciation.Amortization,
        depreciation.Amortization?.AccumulatedDepreciation ?? 0, depreciation.Amortization?.StartingDate ?? default);

    /// <summary>Deletes the amortization unless it has amortizations under it or posted rows.</summary>
    public async Task<string> Delete(AmortizationVO amortization)
    {
        if (amortization == null || amortization.Id == Guid.Empty)
            return "";
        if (amortization.Depreciations.Count > 0 || await _dao.Exists<AmortizationVO>(o => o.Parent.Id == amortization.Id))
            throw Refusal.InUse(amortization.Name);
        return await _dao.DeleteAsync(amortization);
    }

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);
}
