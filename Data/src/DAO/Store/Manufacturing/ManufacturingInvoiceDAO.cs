using Data.VO.Store.Manufacturing;
using NHibernate.Linq;

namespace Data.DAO.Store.Manufacturing;

public class ManufacturingInvoiceDAO : RepositoryBase
{
    /// <summary>The id of the manufacturing invoice made with the purchase invoice, empty when there is none.</summary>
    public async Task<Guid> GetManufacturingInvoiceByPurchaseId(Guid purchaseInvoiceId) =>
        await Session.Query<ManufacturingInvoiceVO>().Where(o => o.PurchaseInvoice.Id == purchaseInvoiceId)
            .Select(o => o.Id).FirstOrDefaultAsync();

    /// <summary>The ids of the purchase invoices and of the sale invoices of every manufacturing invoice.</summary>
    public async Task<(ISet<Guid> Purchases, ISet<Guid> Sales)> GetInvoiceIds()
    {
        var pairs = await Session.Query<ManufacturingInvoiceVO>()
            .Select(o => new { Purchase = (Guid?)o.PurchaseInvoice.Id, Sale = (Guid?)o.SaleInvoice.Id }).ToListAsync();
        return (pairs.Where(o => o.Purchase != null).Select(o => o.Purchase.Value).ToHashSet(),
            pairs.Where(o => o.Sale != null).Select(o => o.Sale.Value).ToHashSet());
    }

    /// <summary>The property's manufacturing invoices (of undeleted invoices) in the order of their purchase invoice codes.</summary>
    public async Task<IList<ManufacturingInvoiceVO>> GetByProperty(Guid propertyId) =>
        (await Session.Query<ManufacturingInvoiceVO>()
            .Where(o => o.ManufacturingProperty.Id == propertyId && !o.PurchaseInvoice.IsDeleted).Fetch(o => o.PurchaseInvoice).ToListAsync())
        .OrderBy(o => long.TryParse(o.PurchaseInvoice.Code, out long n) ? n : long.MaxValue).ThenBy(o => o.PurchaseInvoice.Code).ToList();
}
