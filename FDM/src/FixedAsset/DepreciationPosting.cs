using Data;
using Data.DAO.FixedAsset;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using FDM.Accounts;
using FDM.RealEstate;

namespace FDM.FixedAsset;

/// <summary>
/// Posts and takes back depreciations: the entry voucher of a depreciation debits the expense
/// account and credits the accumulated depreciation account; taking the last one back sends its
/// voucher to the recycle bin.
/// </summary>
internal static class DepreciationPosting
{
    /// <summary>Saves the depreciation's entry voucher (default entry property) and links it.</summary>
    public static async Task Post(DepreciationVO depreciation, string note, BranchVO branch, AccountVO debit, AccountVO credit,
        CostCenterVO debitCostCenter = null, CostCenterVO creditCostCenter = null)
    {
        if (debit == null || credit == null)
            throw new Business.BEException("Accounts", Business.BEException.MessageNumber.AccountsRequired);
        var voucherFDM = new VoucherFDM();
        var property = await new FDMBase().GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry);
        var voucher = await voucherFDM.GetNew(VoucherVO.VoucherKinds.Entry, property);
        voucher.VoucherDate = depreciation.DepreciationDate;
        voucher.Branch = branch ?? voucher.Branch;
        voucher.Note = note;
        decimal amount = Math.Round(depreciation.DepreciationAmount, AppBaseEntity.Fraction);
        voucher.VoucherItems.Add(new VoucherItemVO { Account = debit, CostCenter = debitCostCenter, InputDebit = amount, Note = note });
        voucher.VoucherItems.Add(new VoucherItemVO { Account = credit, CostCenter = creditCostCenter, InputCredit = amount, Note = note });
        await voucherFDM.Persist(voucher);
        depreciation.Voucher = voucher;
    }

    /// <summary>Refuses when the depreciation is not the latest of its asset or amortization.</summary>
    public static void CheckIsLast(DepreciationVO depreciation, IEnumerable<DepreciationVO> all)
    {
        if (all.Any(o => o != depreciation && o.Id != depreciation.Id && o.DepreciationDate > depreciation.DepreciationDate))
            throw Refusal.Because("يمكن حذف آخر إهلاك فقط", "Only the last depreciation can be deleted");
    }

    /// <summary>
    /// In one transaction, sends the voucher to the recycle bin, deletes the stored depreciation and takes it off its
    /// owner (asset or amortization): its accumulated amount falls by it and its last depreciation date goes back to the
    /// latest one left (the start when none is).
    /// </summary>
    public static async Task<string> Remove(DepreciationVO depreciation, EntityBase owner, decimal accumulated, DateTime start)
    {
        var dao = new FixedAssetDAO();
        string message = "";
        await dao.InOneTransaction(async () =>
        {
            if (depreciation.Voucher != null && depreciation.Voucher.Id != Guid.Empty && !depreciation.Voucher.IsDeleted)
                await new VoucherFDM().RemoveToRecycle(depreciation.Voucher);
            var last = await dao.GetLastDepreciationDate(depreciation.FixedAsset?.Id, depreciation.Amortization?.Id, depreciation.Id);
            // Left in its owner's list, the deleted depreciation would be saved again with the owner.
            (depreciation.FixedAsset?.Depreciations ?? depreciation.Amortization?.Depreciations)?.Remove(depreciation);
            if (depreciation.Id == Guid.Empty)
                return;
            message = await dao.DeleteAsync(depreciation);
            if (owner == null)
                return;
            await dao.UpdateAsync(owner, nameof(FixedAssetVO.AccumulatedDepreciation), accumulated - depreciation.DepreciationAmount);
            await dao.UpdateAsync(owner, nameof(FixedAssetVO.LastDepreciationDate), last != default ? last : start);
        });
        return message;
    }
}
