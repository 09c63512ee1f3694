using Data.VO.Accounts;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class CustomerSupplierDAO : RepositoryBase
{
    /// <summary>The customers or suppliers of the kind whose code is one of the codes (only the active ones when asked).</summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerSuppliersBy(List<string> codes, bool activeOnly, CustomerSupplierVO.Kinds kind)
    {
        var query = Session.Query<CustomerSupplierVO>().Where(c => c.Kind == kind && codes.Contains(c.Code));
        if (activeOnly)
            query = query.Where(c => c.IsActive);
        return await query.OrderBy(c => c.Number).ToListAsync();
    }

    /// <summary>
    /// The customers or suppliers of the kind and node type whose code or a name contains the
    /// text; with an item id, only those that have a special price for the item.
    /// </summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerSuppliersBy(string text, CustomerSupplierVO.Kinds kind,
        CustomerSupplierVO.NodeTypes nodeType, Guid itemId)
    {
        text ??= "";
        var query = Session.Query<CustomerSupplierVO>().Where(c => c.Kind == kind && c.NodeType == nodeType
            && (c.Code.Contains(text) || c.LocalName.Contains(text) || c.EnglishName.Contains(text) || c.CellPhone.Contains(text)));
        if (itemId != Guid.Empty)
        {
            var ids = Session.Query<CustomerSupplierItemPricesVO>().Where(p => p.Item.Id == itemId).Select(p => p.CustomerSupplier.Id);
            query = query.Where(c => ids.Contains(c.Id));
        }
        return await query.OrderBy(c => c.Number).ToListAsync();
    }
}
