/*
 * Reads voucher properties: one by id, the next number, the default property of a voucher kind for
 * a branch, a text search, the types linked to one property, and whether any voucher still uses
 * it. Every query runs on the inherited Session and is awaited at once, so no state is kept
 * between calls.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class VoucherPropertiesDAO : RepositoryBase
{
    public Task<VoucherPropertiesVO> GetBy(Guid id) => GetBy<VoucherPropertiesVO>(id);

    /// <summary>
    /// Adds one to the largest number GetMaxNumber returns.
    /// </summary>
    public async Task<int> getLastNumber() => await GetMaxNumber<VoucherPropertiesVO>() + 1;

    /// <summary>The first property of the voucher kind, preferring one of the branch when a branch is given.</summary>
    public async Task<VoucherPropertiesVO> GetVoucherPropertyDefault(VoucherVO.VoucherKinds kind, BranchVO branch = null)
    {
        // Loads every property of the kind in number order, so each fallback below picks the
        // lowest-numbered match.
        var list = await Session.Query<VoucherPropertiesVO>().Where(p => p.VoucherKind == kind)
            .OrderBy(p => p.Number).ToListAsync();
        // The three fallbacks apply in turn. Take a kind with #1 (branch A), #2 (no branch) and #3
        // (branch B): branch B gives #3, branch C gives #2, and no branch gives #2. When no
        // property lacks a branch, the lowest number wins, and the result is null when the kind
        // has no property.
        return (branch == null ? null : list.FirstOrDefault(p => p.Branch?.Id == branch.Id))
            ?? list.FirstOrDefault(p => p.Branch == null) ?? list.FirstOrDefault();
    }

    public async Task<IList<VoucherPropertyTypeVO>> getVoucherPropertyType(Guid voucherPropertyId) =>
        await Session.Query<VoucherPropertyTypeVO>().Where(t => t.VoucherProperty.Id == voucherPropertyId).ToListAsync();

    /// <summary>Properties whose code or a name contains the text.</summary>
    public async Task<IList<VoucherPropertiesVO>> GetVoucherProperties(string text)
    {
        // Null becomes empty text, so Contains always gets a string; unlike the other searches,
        // this text filter is never skipped.
        text ??= "";
        return await Session.Query<VoucherPropertiesVO>()
            .Where(p => p.Code.Contains(text) || p.LocalName.Contains(text) || p.EnglishName.Contains(text))
            .OrderBy(p => p.Number).ToListAsync();
    }

    /// <summary>
    /// True as soon as any voucher points at the property.
    /// </summary>
    public async Task<bool> HasVouchers(Guid voucherPropertyId) =>
        await Session.Query<VoucherVO>().AnyAsync(v => v.VoucherProperty.Id == voucherPropertyId);
}
