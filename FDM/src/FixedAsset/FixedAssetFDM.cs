/*
 * Keeps the fixed-asset tree of groups and item assets, works out depreciation and posts it, and
 * imports assets from a sheet. Depreciation is simple daily interest on the asset's amount or net
 * amount, counted from the last depreciation date (or the purchase date) and capped at the net
 * amount. GetForDepreciationCalc fills CurrentDepreciationAmount for display and reports. The two
 * Persist paths post through PostDepreciation, which raises the accumulated depreciation and moves
 * LastDepreciationDate forward. The next calculation therefore starts where the last posting
 * ended, and the steps have to run in that order.
 */
using System.Data;
using System.Drawing;
using Business;
using Data;
using Data.CommonMethods;
using Data.DAO.FixedAsset;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using FDM.Accounts;
using FDM.HR;
using FDM.RealEstate;

namespace FDM.FixedAsset;

public class FixedAssetFDM : FDMBase
{
    /// <summary>
    /// Filter for the search, report and calculation screens; an empty Guid or null Branch means
    /// that filter is not applied.
    /// </summary>
    public class Search
    {
        public string Code { get; set; } = "";
        public Guid ParentId { get; set; }
        public List<Guid> Ids { get; set; } = new();
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public BranchVO Branch { get; set; }
        public DateTime CalcTo { get; set; } = DateTime.Today;
        /// <summary>
        /// Read by GetByForReport; a value other than Active, ODepreciated or ODisposed keeps every
        /// asset.
        /// </summary>
        public AssetStatuses AssetStatuse { get; set; }
    }

    private readonly FixedAssetDAO _dao = new();

    /// <summary>The index down to the node type: the groups (Group), or the groups with their assets (Item, the calc screen's whole tree).</summary>
    public Task<IList<FixedAssetVO>> GetAll(FixedAssetVO.NodeTypes nodeType) => _dao.GetListBy<FixedAssetVO, int>(o => o.NodeType <= nodeType, o => o.Number);

    /// <summary>The assets in the selected groups (or under the chosen one) whose code or name holds the text.</summary>
    public Task<IList<FixedAssetVO>> GetBy(Search search)
    {
        // Empty Guids are dropped, so a selection holding only Guid.Empty behaves like no
        // selection and the ParentId filter applies instead.
        var ids = search.Ids?.Where(o => o != Guid.Empty).ToList() ?? new List<Guid>();
        bool anyGroup = ids.Count == 0;
        Guid parentId = search.ParentId;
        string text = search.Code ?? "";
        // The search values are copied into locals so the expressions capture plain values. An
        // empty text makes the first condition true for every row.
        var conditions = new List<System.Linq.Expressions.Expression<Func<FixedAssetVO, bool>>>
        {
            o => text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text),
        };
        // A selected id matches both the group's children and the asset with that id itself, so
        // picking an item directly still lists it.
        if (!anyGroup)
            conditions.Add(o => ids.Contains(o.Parent.Id) || ids.Contains(o.Id));
        else if (parentId != Guid.Empty)
            conditions.Add(o => o.Parent.Id == parentId);
        return _dao.GetListBy(conditions, o => o.Number);
    }

    public Task<IList<FixedAssetVO>> GetFixedAssetSubBy(Guid parentId) => _dao.GetListBy<FixedAssetVO, int>(o => o.Parent.Id == parentId, o => o.Number);

    /// <summary>The assets (not groups) of the branch bought in the range, of the status, with their depreciation due up to CalcTo.</summary>
    public async Task<IList<FixedAssetVO>> GetByForReport(Search search)
    {
        // The upper bound is the day after To and exclusive, so every purchase on the To date
        // counts whatever its time. For example, To = 31 March gives PurchaseDate < 1 April 00:00.
        DateTime from = search.From.Date, to = search.To.Date.AddDays(1);
        Guid branch = search.Branch?.Id ?? Guid.Empty, parentId = search.ParentId;
        var assets = await _dao.GetListBy<FixedAssetVO, int>(o => o.NodeType == FixedAssetVO.NodeTypes.Item
            && o.PurchaseDate >= from && o.PurchaseDate < to
            && (branch == Guid.Empty || o.Branch.Id == branch)
            && (parentId == Guid.Empty || o.Parent.Id == parentId), o => o.Number);
        // The status filter runs in memory on the loaded list. IsSold wins: a sold asset counts
        // only as ODisposed. For example, with NetAmount 0 and not sold the asset is ODepreciated,
        // and with NetAmount 0 and sold it is ODisposed.
        var status = search.AssetStatuse;
        assets = assets.Where(o => status switch
        {
            AssetStatuses.Active => !o.IsSold && o.NetAmount > 0,
            AssetStatuses.ODepreciated => !o.IsSold && o.NetAmount <= 0,
            AssetStatuses.ODisposed => o.IsSold,
            _ => true,
        }).ToList();
        return GetForDepreciationCalc(assets, search.CalcTo);
    }

    public Task<FixedAssetVO> GetById(Guid id) => _dao.GetBy<FixedAssetVO>(id);

    public Task<FixedAssetVO> GetFirstFixedAsset() => _dao.GetFirst<FixedAssetVO>();

    public Task<FixedAssetVO> GetLastFixedAsset() => _dao.GetLast<FixedAssetVO>();

    public Task<FixedAssetVO> GetFixedAssetByNumber(int number) => _dao.GetByNumber<FixedAssetVO>(number);

    /// <summary>A new asset in the group, taking the group's branch and accounts.</summary>
    public async Task<FixedAssetVO> GetNewFixedAsset(FixedAssetVO parent)
    {
        // The number is last + 1 read now and not reserved; Persist checks it again and throws
        // CodeExist if another asset took it meanwhile.
        int number = await _dao.GetLastNumber<FixedAssetVO>() + 1;
        return new FixedAssetVO
        {
            Number = number,
            Code = number.ToString(),
            Parent = parent,
            NodeType = FixedAssetVO.NodeTypes.Item,
            Branch = parent?.Branch,
            PurchaseDate = DateTime.Today,
            LastDepreciationDate = DateTime.Today,
            DepreciationMethod = parent?.DepreciationMethod ?? FixedAssetVO.DepreciationMethods.StraightLine,
            DepreciationAnnualPercentage = parent?.DepreciationAnnualPercentage ?? 0,
            AccountAsset = parent?.AccountAsset,
            AccountDebit = parent?.AccountDebit,
            AccountCredit = parent?.AccountCredit,
            IsDepreciate = true,
        };
    }

    /// <summary>The depreciation from the asset's last depreciation to the depreciation's date, by its method and annual rate.</summary>
    public DepreciationVO DepreciaionCalculation(DepreciationVO depreciation)
    {
        var asset = depreciation.FixedAsset;
        // A LastDepreciationDate never set falls back to the purchase date; a depreciation date
        // before that start gives 0 days, not negative.
        DateTime from = asset.LastDepreciationDate != default ? asset.LastDepreciationDate : asset.PurchaseDate;
        int days = Math.Max(0, (depreciation.DepreciationDate.Date - from.Date).Days);
        depreciation.DepreciationDaysNumber = days;
        depreciation.DepreciationAmount = Amount(asset, days);
        // The net amount shown on the entry is the one after this depreciation. Here the asset
        // itself is not changed; PostDepreciation changes it.
        depreciation.AssetNetAmount = asset.NetAmount - depreciation.DepreciationAmount;
        // Only saved depreciations count toward the next number. Saved numbers 1 and 2 give 3;
        // with none saved the number is 1.
        depreciation.Number = asset.Depreciations.Where(o => o.Id != Guid.Empty).Select(o => o.Number).DefaultIfEmpty(0).Max() + 1;
        return depreciation;
    }

    /// <summary>Works out each asset's depreciation due up to the date (nothing for a sold one).</summary>
    public IList<FixedAssetVO> GetForDepreciationCalc(IList<FixedAssetVO> assets, DateTime date)
    {
        foreach (var asset in assets)
        {
            // Fills CurrentDepreciationAmount in place on the same objects and returns the same
            // list; sold assets get 0.
            DateTime from = asset.LastDepreciationDate != default ? asset.LastDepreciationDate : asset.PurchaseDate;
            asset.CurrentDepreciationAmount = asset.IsSold ? 0 : Amount(asset, Math.Max(0, (date.Date - from.Date).Days));
        }
        return assets;
    }

    private static decimal Amount(FixedAssetVO asset, int days)
    {
        // Declining balance applies the rate to what is left, and straight line applies it to the
        // original amount. For example, straight line with Amount 10,000, 20 % and 73 days gives
        // 10,000 × 20 / 100 × 73 / 365 = 400. Declining balance with NetAmount 6,000, 20 % and 365
        // days gives 1,200.
        decimal basis = asset.DepreciationMethod == FixedAssetVO.DepreciationMethods.DecliningBalance ? asset.NetAmount : asset.Amount;
        decimal amount = basis * asset.DepreciationAnnualPercentage / 100m * days / 365m;
        // The result is capped at NetAmount, so the asset never drops below zero, and a negative
        // result becomes 0. It is then rounded to the application's fraction digits.
        return Math.Round(Math.Max(0, Math.Min(amount, asset.NetAmount)), AppBaseEntity.Fraction);
    }

    /// <summary>Posts the due depreciation of each ticked asset up to the date, each with its entry voucher.</summary>
    public async Task<string> Persist(IList<FixedAssetVO> assets, DateTime date)
    {
        int posted = 0;
        // Only ticked item assets are considered; groups and unticked assets are skipped before
        // the amounts are worked out.
        foreach (var asset in GetForDepreciationCalc(assets.Where(o => o.IsDepreciate && o.NodeType == FixedAssetVO.NodeTypes.Item).ToList(), date))
        {
            if (asset.CurrentDepreciationAmount <= 0)
                continue;
            // The calculation is redone on the stored asset so the posting uses its saved dates
            // and totals; the screen's object is used only when the asset is not stored.
            var stored = await _dao.GetBy<FixedAssetVO>(asset.Id) ?? asset;
            var depreciation = DepreciaionCalculation(new DepreciationVO { FixedAsset = stored, DepreciationDate = date });
            // Posting must come before the depreciation is added and saved, because
            // PostDepreciation moves LastDepreciationDate and the accumulated total that get
            // persisted with it.
            await PostDepreciation(stored, depreciation);
            stored.Depreciations.Add(depreciation);
            await _dao.PersistAsync(stored);
            posted++;
        }
        return AppBaseEntity.RightToLeft ? $"تم ترحيل إهلاك {posted} أصل" : $"The depreciation of {posted} assets has been posted";
    }

    /// <summary>
    /// Checks and saves the asset: a name, a number and code no other asset has; its new
    /// depreciations are posted with their vouchers.
    /// </summary>
    public async Task<string> Persist(FixedAssetVO asset)
    {
        // Either name is enough; only both blank is refused.
        if (string.IsNullOrWhiteSpace(asset.LocalName) && string.IsNullOrWhiteSpace(asset.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (asset.Number == 0)
            asset.Number = await _dao.GetLastNumber<FixedAssetVO>() + 1;
        if (string.IsNullOrEmpty(asset.Code))
            asset.Code = asset.Number.ToString();
        // Number and code are checked after the defaults are filled in, so an auto-given number
        // that is already used is refused here too.
        if (await _dao.IsNumberUsed(asset) || await _dao.IsCodeUsed(asset))
            throw new BEException(asset.Code, BEException.MessageNumber.CodeExist);
        // The previous depreciation seeds the accumulated total only while the asset has no
        // depreciation history and no total, so saving again does not add it twice.
        if (asset.AccumulatedDepreciation == 0 && asset.Depreciations.Count == 0)
            asset.AccumulatedDepreciation = asset.PreviousdepreciatedAmount;
        // Only new, unposted entries with an amount are posted. They go oldest first, so each
        // narration runs from the date the previous one set and LastDepreciationDate ends on the
        // latest.
        foreach (var depreciation in asset.Depreciations.Where(o => o.Id == Guid.Empty && o.Voucher == null && o.DepreciationAmount > 0).OrderBy(o => o.DepreciationDate).ToList())
        {
            depreciation.FixedAsset = asset;
            await PostDepreciation(asset, depreciation);
        }
        // New entries that were not posted, such as ones with a zero amount, are dropped before
        // saving.
        asset.Depreciations = asset.Depreciations.Where(o => o.Id != Guid.Empty || o.Voucher != null).ToList();
        // The recurring run posts the scheduled tasks to these accounts and stops at a task without them.
        if (asset.ScheduleRecurring?.RecurringTasks.Any(o => !o.IsDone) == true && (asset.AccountDebit == null || asset.AccountCredit == null))
            throw new BEException("Account", BEException.MessageNumber.SelectAccount);
        // The back-reference is set so the schedule is saved as belonging to this asset.
        if (asset.ScheduleRecurring != null)
            asset.ScheduleRecurring.FixedAsset = asset;
        return await _dao.PersistAsync(asset);
    }

    private static async Task PostDepreciation(FixedAssetVO asset, DepreciationVO depreciation)
    {
        // The range is read before LastDepreciationDate is moved below, so the narration shows the
        // period this depreciation covers.
        DateTime from = asset.LastDepreciationDate != default ? asset.LastDepreciationDate : asset.PurchaseDate;
        await DepreciationPosting.Post(depreciation, $"Depreciation of {asset.Name} {from:d} - {depreciation.DepreciationDate:d}",
            asset.Branch, asset.AccountDebit, asset.AccountCredit);
        asset.AccumulatedDepreciation += depreciation.DepreciationAmount;
        asset.LastDepreciationDate = depreciation.DepreciationDate;
        // Refreshed from the asset after the accumulated depreciation has grown.
        depreciation.AssetNetAmount = asset.NetAmount;
    }

    public void isLastDepreciation(DepreciationVO depreciation) =>
        DepreciationPosting.CheckIsLast(depreciation, depreciation.FixedAsset?.Depreciations ?? new List<DepreciationVO>());

    /// <summary>Takes the depreciation back: its voucher goes to the recycle bin and the asset's accumulated depreciation falls by it.</summary>
    public Task<string> DeleteDepreciation(DepreciationVO depreciation) => DepreciationPosting.Remove(depreciation, depreciation.FixedAsset,
        depreciation.FixedAsset?.AccumulatedDepreciation ?? 0, depreciation.FixedAsset?.PurchaseDate ?? default);

    /// <summary>Deletes the asset unless it has assets under it or depreciations.</summary>
    public async Task<string> Delete(FixedAssetVO asset)
    {
        // An unsaved or null asset is not touched and gives an empty message.
        if (asset == null || asset.Id == Guid.Empty)
            return "";
        // Any depreciation, even one not yet saved, or any asset whose parent is this one blocks
        // the delete.
        if (asset.Depreciations.Count > 0 || await _dao.Exists<FixedAssetVO>(o => o.Parent.Id == asset.Id))
            throw Refusal.InUse(asset.Name);
        return await _dao.DeleteAsync(asset);
    }

    /// <summary>
    /// Imports assets into the group from a sheet with the columns Code, LocalName, EnglishName,
    /// Amount, PurchaseDate (and, when present, DepreciationAnnualPercentage,
    /// PreviousdepreciatedAmount, Note); rows that fail go to UnProcessRecords with their reason.
    /// </summary>
    public async Task ImportFullOrder(DataTable table, FixedAssetVO parent, ExcelRecordMessages messages)
    {
        int saved = 0;
        foreach (DataRow row in table.Rows)
        {
            // CurrentRow counts every row, including failed ones, so the messages can point to the
            // sheet row.
            messages.CurrentRow++;
            try
            {
                string code = EmployeeFDM.Cell(row, "Code");
                // A code already in the store updates that asset; a new or absent code makes a new
                // asset in the group.
                var asset = (code == null ? null : await _dao.GetByCode<FixedAssetVO>(code)) ?? await GetNewFixedAsset(parent);
                asset.Code = code ?? asset.Code;
                asset.LocalName = EmployeeFDM.Cell(row, "LocalName") ?? asset.LocalName;
                // A missing name falls back on the other name, so a row with only one name still
                // passes Persist's name check.
                asset.EnglishName = EmployeeFDM.Cell(row, "EnglishName") ?? asset.EnglishName ?? asset.LocalName;
                asset.LocalName ??= asset.EnglishName;
                if (EmployeeFDM.Cell(row, "Amount") is string amount)
                    asset.Amount = Convert.ToDecimal(amount, System.Globalization.CultureInfo.InvariantCulture);
                if (EmployeeFDM.Cell(row, "PurchaseDate") is string date)
                    asset.PurchaseDate = asset.LastDepreciationDate = Convert.ToDateTime(date);
                if (EmployeeFDM.Cell(row, "DepreciationAnnualPercentage") is string rate)
                    asset.DepreciationAnnualPercentage = Convert.ToDecimal(rate, System.Globalization.CultureInfo.InvariantCulture);
                if (EmployeeFDM.Cell(row, "PreviousdepreciatedAmount") is string previous)
                    asset.PreviousdepreciatedAmount = Convert.ToDecimal(previous, System.Globalization.CultureInfo.InvariantCulture);
                asset.Note = EmployeeFDM.Cell(row, "Note") ?? asset.Note;
                // Each row is saved on its own, so a failing row does not undo the rows before it.
                await Persist(asset);
                saved++;
            }
            catch (Exception ex)
            {
                // Any failure, whether parsing or a refusal from Persist, records the row with the
                // message and the import continues.
                EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        // List ends as the number of rows saved, not the number of rows read.
        messages.List = saved;
    }

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);
}
