/*
 * Finds representatives, which are coded and numbered per kind and may hang under a parent. GetBy
 * does the text search in the database, and GetRepresentatives builds on it, narrowing in memory
 * by group or detail node type and by customer or supplier. IsUsed reports whether any child,
 * customer link, ledger line or voucher refers to one.
 */
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class RepresentativeDAO : RepositoryBase
{
    /// <summary>
    /// The filter keeps the maximum to one kind, so two kinds can each have a number 5.
    /// </summary>
    public async Task<int> getLastNumber(RepresentativeVO.Kinds kind) =>
        await GetMaxNumber<RepresentativeVO>("Number", "e.Kind = :p", kind) + 1;

    /// <summary>The representatives of the kind whose code or a name contains the text, under the parent when given.</summary>
    public async Task<IList<RepresentativeVO>> GetBy(RepresentativeVO.Kinds kind, string text, Guid parentId)
    {
        text ??= "";
        var query = Session.Query<RepresentativeVO>().Where(r => r.Kind == kind
            && (r.Code.Contains(text) || r.LocalName.Contains(text) || r.EnglishName.Contains(text)));
        // Guid.Empty means no parent filter.
        if (parentId != Guid.Empty)
            query = query.Where(r => r.Parent.Id == parentId);
        return await query.OrderBy(r => r.Number).ToListAsync();
    }

    public async Task<bool> IsCodeExisted(RepresentativeVO representative) =>
        await Session.Query<RepresentativeVO>().AnyAsync(r => r.Kind == representative.Kind && r.Code == representative.Code
            && r.Id != representative.Id);

    /// <summary>
    /// || stops at the first table that answers true, so later queries run only while nothing has
    /// been found.
    /// </summary>
    public async Task<bool> IsUsed(Guid id) =>
        await Session.Query<RepresentativeVO>().AnyAsync(r => r.Parent.Id == id)
        || await Session.Query<CustomerSupplierRepresentativeVO>().AnyAsync(r => r.Representative.Id == id)
        || await Session.Query<TeacherVO>().AnyAsync(t => t.Representative.Id == id)
        || await Session.Query<VoucherVO>().AnyAsync(v => v.Representative.Id == id);

    /// <summary>The representatives of the kind matching the text, of the group or detail kind of the node type, of the customer when given.</summary>
    public async Task<IList<RepresentativeVO>> GetRepresentatives(string text, AccountVO.NodeTypes nodeType, Guid? customerSupplierId, RepresentativeVO.Kinds kind)
    {
        // Both filters after this run in memory over every representative of the kind that matches
        // the text.
        var list = (await GetBy(kind, text, Guid.Empty)).Where(r => AccountDAO.IsGroup(r.NodeType) == AccountDAO.IsGroup(nodeType));
        if (customerSupplierId != null)
        {
            var linked = await Session.Query<CustomerSupplierRepresentativeVO>().Where(r => r.CustomerSupplier.Id == customerSupplierId.Value)
                .Select(r => r.Representative.Id).ToListAsync();
            // A representative is kept when its own customer is this one or a link row ties them.
            list = list.Where(r => r.CustomerSupplier?.Id == customerSupplierId || linked.Contains(r.Id));
        }
        return list.ToList();
    }
}
