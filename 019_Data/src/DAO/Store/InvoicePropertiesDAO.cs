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
}
