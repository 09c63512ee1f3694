/*
 * Serves the school enrollment screens: enrollments for a date range, the invoice property to bill
 * with, the customers below a parent, the attribute values bought into a store for an item, and
 * the stores of a branch.
 */
using Data.DAO.RealEstate;
using Data.VO.Accounts;
using Data.VO.School;
using Data.VO.Settings;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.School;

public class EnrollmentManagementDAO : NumberedRepository
{
    /// <summary>The enrollments whose invoice is dated in the range, and those without an invoice, newest first.</summary>
    public async Task<IList<EnrollmentManagementVO>> GetEnrollmentsBy(DateTime from, DateTime to)
    {
        // Widens the window to whole days. The start is the midnight of from, and the end is the
        // midnight after to, used exclusively. An invoice late on the last day therefore counts
        // even when to carries an earlier time.
        DateTime start = from.Date, end = to.Date.AddDays(1);
        var invoiced = await Session.Query<EnrollmentManagementVO>()
            .Where(o => o.Invoice.InvoiceDate >= start && o.Invoice.InvoiceDate < end).ToListAsync();
        // Enrollments without an invoice are always included, whatever the range; the two lists
        // cannot overlap because the first needs an invoice.
        var other = await Session.Query<EnrollmentManagementVO>().Where(o => o.Invoice == null).ToListAsync();
        // The two lists are joined and sorted in memory, highest number first.
        return invoiced.Concat(other).OrderByDescending(o => o.Number).ToList();
    }

    /// <summary>The sales invoice property of the school settings, else the default sales property.</summary>
    public async Task<InvoicePropertiesVO> GetSchoolInvoiceProperty()
    {
        // The school setting wins only when it actually has a sales property.
        var setting = await Session.Query<SchoolSettingVO>().Where(o => o.InvoiceSaleProperty != null).FirstOrDefaultAsync();
        if (setting != null)
            return setting.InvoiceSaleProperty;
        // Sorting IsDefault descending puts a flagged default first. Any sales property is
        // returned if none is flagged, and the result is null when no sales property exists.
        return await Session.Query<InvoicePropertiesVO>()
            .Where(o => o.InvoiceKind == InvoiceVO.Kinds.Sales)
            .OrderByDescending(o => o.IsDefault)
            .FirstOrDefaultAsync();
    }

    /// <summary>The ids of every customer below the given one in the customer tree.</summary>
    public async Task<List<Guid>> GetAllChildrenIds(Guid id)
    {
        // Loads every parent link once and walks them in memory instead of querying per level.
        var rows = await Session.Query<CustomerSupplierVO>().Where(o => o.Parent != null)
            .Select(o => new { o.Id, ParentId = o.Parent.Id }).ToListAsync();
        // A lookup returns an empty sequence for a parent with no children, so leaves need no
        // special case.
        var byParent = rows.ToLookup(o => o.ParentId, o => o.Id);
        var result = new List<Guid>();
        // Walks breadth-first from the given id; for example, links A→B and B→C give [B, C]. Ids
        // already in the result are skipped, so a loop in the links ends the walk instead of
        // repeating it.
        var pending = new Queue<Guid>([id]);
        while (pending.Count > 0)
            foreach (var child in byParent[pending.Dequeue()])
                if (!result.Contains(child))
                {
                    result.Add(child);
                    pending.Enqueue(child);
                }
        return result;
    }

    /// <summary>The colours of the item purchased into the store.</summary>
    public IList<ItemAttributeVO> GetPurchasedAttributes(ItemAttributeVO.Kinds kind, Guid itemId, StoreVO store)
    {
        var query = Session.Query<InvoiceItemVO>()
            .Where(o => o.Item.Id == itemId && o.ItemColor != null && o.Invoice.Kind == InvoiceVO.Kinds.Purchases);
        if (store != null)
            query = query.Where(o => o.Store.Id == store.Id);
        // The item, colour, kind and store filters run in the database. The attribute-kind filter
        // and the de-duplication by Id run after loading, keeping one entry per attribute.
        return query.Select(o => o.ItemColor).ToList()
            .Where(o => o.Kind == kind).GroupBy(o => o.Id).Select(g => g.First()).ToList();
    }

    /// <summary>
    /// Stores must match both the branch and the kind.
    /// </summary>
    public async Task<IList<StoreVO>> GetStoresBy(Guid branchId, StoreVO.Kinds kind) =>
        await Session.Query<StoreVO>().Where(o => o.Branch.Id == branchId && o.Kind == kind).ToListAsync();
}
