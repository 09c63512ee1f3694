using Data;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;

namespace FDM.Commons;

/// <summary>The rows a pick-list (popup) of one entity type offers.</summary>
public class ServerSelectFDM : FDMBase
{
    /// <summary>
    /// The stored rows of T, narrowed by the search kind where it names a sub-kind: the
    /// customers or suppliers, or the templates of one kind (Template_Note, ...).
    /// </summary>
    public async Task<object> SelectServer<T>(SearchKinds kind) where T : AppBaseEntity, new()
    {
        IEnumerable<AppBaseEntity> rows = await new CommonDAO().GetRows<T>();
        string name = kind.ToString();
        if (typeof(T) == typeof(CustomerSupplierVO) && kind is SearchKinds.Customer or SearchKinds.Supplier)
        {
            var wanted = kind == SearchKinds.Customer ? CustomerSupplierVO.Kinds.Customer : CustomerSupplierVO.Kinds.Supplier;
            rows = rows.Cast<CustomerSupplierVO>().Where(o => o.Kind == wanted);
        }
        else if (typeof(T) == typeof(TemplateVO) && name.StartsWith("Template_"))
        {
            string templateKind = name.Substring("Template_".Length).Replace("And", "");
            rows = rows.Cast<TemplateVO>().Where(o => string.Equals(o.Kind.ToString(), templateKind, StringComparison.OrdinalIgnoreCase));
        }
        return rows.Cast<T>().OrderBy(o => o.Name).ToList();
    }
}
