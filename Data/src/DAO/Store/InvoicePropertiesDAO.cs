using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class InvoicePropertiesDAO : RepositoryBase
{
    /// <summary>The default property of the invoice kind (point of sale or not), else the first one.</summary>
    public async Task<InvoicePropertiesVO> GetInvoicePropertyDefault(InvoiceVO.Kinds kind, bool isPointOfSale) =>
        await Session.Query<InvoicePropertiesVO>().Where(o => o.InvoiceKind == kind && o.IsPointOfSale == isPointOfSale)
            .OrderByDescending(o => o.IsDefault).ThenBy(o => o.IdNumber).FirstOrDefaultAsync();

    /// <summary>The default touch-screen point-of-sale property, else the first one.</summary>
    public async Task<InvoicePropertiesVO> GetDefaultPOSTouchProperty() =>
        await Session.Query<InvoicePropertiesVO>().Where(o => o.IsPointOfSale && o.IsTouchScreen)
            .OrderByDescending(o => o.IsDefault).ThenBy(o => o.IdNumber).FirstOrDefaultAsync();

    public Task<int> GetLastIdNumber() => GetMaxNumber<InvoicePropertiesVO>("IdNumber");

    public Task<InvoicePropertiesVO> GetBy(Guid id) => GetBy<InvoicePropertiesVO>(id);

    /// <summary>The properties whose code or names contain the text (all when it is empty), in their number order.</summary>
    public async Task<IList<InvoicePropertiesVO>> GetBy(string text) =>
        Filter(await GetAll<InvoicePropertiesVO>(), text);

    /// <summary>The properties the user may use (all for an administrator) whose code or names contain the text.</summary>
    public static async Task<IList<InvoicePropertiesVO>> GetBy(string text, UserVO user) =>
        Filter(await new UserDAO().GetPropertiesFor<InvoicePropertiesVO>(user), text);

    private static IList<InvoicePropertiesVO> Filter(IEnumerable<InvoicePropertiesVO> properties, string text) =>
        properties.Where(o => string.IsNullOrEmpty(text) || (o.Code ?? "").Contains(text) || (o.LocalName ?? "").Contains(text) || (o.EnglishName ?? "").Contains(text))
            .OrderBy(o => o.IdNumber).ToList();
}
