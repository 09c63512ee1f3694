/*
 * Supplies the rows for the post list and the recycle bin. Vouchers, invoices, orders and
 * maintenance jobs are each filtered by a shared TransactionFilter and turned into TransactionVO
 * rows that one list can show side by side, and SetDeleted moves a row into or out of the bin.
 * Each Get...Transactions method applies only the filter fields its entity supports and ignores
 * the others. Invoice and order numbers come from text codes, so their number range is checked in
 * memory after loading. Any one-row settings type is also read here, with defaults when none is
 * stored.
 */
using Data.VO.Accounts;
using Data.VO.Maintenance;
using Data.VO.Settings;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Settings;

/// <summary>
/// The one-row settings of the program, and the voucher, invoice, order and maintenance rows of
/// the post list and the recycle bin.
/// </summary>
public class SettingsDAO : RepositoryBase
{
    /// <summary>The stored settings of the type, or new defaults when none are stored yet.</summary>
    public async Task<T> GetSetting<T>() where T : EntityBase, new()
    {
        // Works for any entity type with a parameterless constructor; the new instance is not
        // saved.
        return await Session.Query<T>().FirstOrDefaultAsync() ?? new T();
    }

    /// <summary>What the lists filter on; null or empty means no filter.</summary>
    public class TransactionFilter
    {
        /// <summary>
        /// From and To are inclusive bounds on each entity's own date.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        /// <summary>
        /// Selects either live rows (false) or recycle-bin rows (true); one call never returns
        /// both.
        /// </summary>
        public bool Deleted { get; set; }
        /// <summary>
        /// Null means posted and unposted alike.
        /// </summary>
        public bool? IsPosted { get; set; }
        /// <summary>
        /// 0 means no bound on that side, here and in ToNumber.
        /// </summary>
        public int FromNumber { get; set; }
        public int ToNumber { get; set; }
        public VoucherVO.VoucherKinds? VoucherKind { get; set; }
        public InvoiceVO.Kinds? InvoiceKind { get; set; }
        public Guid? VoucherPropertyId { get; set; }
        public Guid? InvoicePropertyId { get; set; }
        public Guid? BranchId { get; set; }
        public Guid? CurrencyId { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Starts empty, which means all users, so callers can read Count without a null check.
        /// </summary>
        public IList<Guid> UserIds { get; set; } = [];

        /// <summary>
        /// Checks a number against the range in memory. With FromNumber 10 and ToNumber 0, 12
        /// passes and 8 fails; with both at 0, every number passes.
        /// </summary>
        public bool InNumbers(int number) => (FromNumber == 0 || number >= FromNumber) && (ToNumber == 0 || number <= ToNumber);
    }

    public async Task<IList<TransactionVO>> GetVoucherTransactions(TransactionFilter filter)
    {
        var query = Session.Query<VoucherVO>()
            .Where(o => o.VoucherDate >= filter.From && o.VoucherDate <= filter.To && o.IsDeleted == filter.Deleted);
        if (filter.IsPosted != null)
            query = query.Where(o => o.IsPost == filter.IsPosted.Value);
        // Vouchers have an integer Number, so their range runs in the query instead of through
        // InNumbers.
        if (filter.FromNumber != 0)
            query = query.Where(o => o.Number >= filter.FromNumber);
        if (filter.ToNumber != 0)
            query = query.Where(o => o.Number <= filter.ToNumber);
        if (filter.VoucherKind != null)
            query = query.Where(o => o.VoucherKind == filter.VoucherKind.Value);
        if (filter.VoucherPropertyId != null)
            query = query.Where(o => o.VoucherProperty.Id == filter.VoucherPropertyId.Value);
        if (filter.BranchId != null)
            query = query.Where(o => o.Branch.Id == filter.BranchId.Value);
        if (filter.CurrencyId != null)
            query = query.Where(o => o.Currency.Id == filter.CurrencyId.Value);
        if (!string.IsNullOrEmpty(filter.Note))
            query = query.Where(o => o.Note.Contains(filter.Note));
        // Matches on the UserEdited link.
        if (filter.UserIds.Count > 0)
            query = query.Where(o => filter.UserIds.Contains(o.UserEdited.Id));
        // Fetch loads each voucher's property in the same query, so reading its names below needs
        // no further round trips.
        var rows = await query.OrderBy(o => o.VoucherDate).Fetch(o => o.VoucherProperty).ToListAsync();
        // MovementType maps by name: the voucher kind's name is parsed as a MovementTypes member,
        // falling back to Voucher when no member has that name.
        return rows.Select(o => new TransactionVO
        {
            Id = o.Id,
            Number = o.Number,
            ItemType = TransactionVO.ItemTypes.Voucher,
            MovementType = Enum.TryParse(o.VoucherKind.ToString(), out MovementTypes movement) ? movement : MovementTypes.Voucher,
            IsPost = o.IsPost,
            ItemDate = o.VoucherDate,
            LocalTotal = o.LocalTotal,
            PropertyLocalName = o.VoucherProperty?.LocalName,
            PropertyEnglishName = o.VoucherProperty?.EnglishName,
        }).ToList();
    }

    /// <summary>
    /// Invoice kinds become MovementTypes by a numeric cast, so the two enums must keep matching
    /// underlying values.
    /// </summary>
    public async Task<IList<TransactionVO>> GetInvoiceTransactions(TransactionFilter filter)
    {
        var query = Session.Query<InvoiceVO>()
            .Where(o => o.InvoiceDate >= filter.From && o.InvoiceDate <= filter.To && o.IsDeleted == filter.Deleted);
        if (filter.IsPosted != null)
            query = query.Where(o => o.IsPost == filter.IsPosted.Value);
        // Invoices get no number filter in the query, because their numbers are codes checked
        // after loading.
        if (filter.InvoiceKind != null)
            query = query.Where(o => o.Kind == filter.InvoiceKind.Value);
        if (filter.InvoicePropertyId != null)
            query = query.Where(o => o.InvoiceProperty.Id == filter.InvoicePropertyId.Value);
        if (filter.BranchId != null)
            query = query.Where(o => o.Branch.Id == filter.BranchId.Value);
        if (filter.CurrencyId != null)
            query = query.Where(o => o.Currency.Id == filter.CurrencyId.Value);
        if (!string.IsNullOrEmpty(filter.Note))
            query = query.Where(o => o.Note.Contains(filter.Note));
        if (filter.UserIds.Count > 0)
            query = query.Where(o => filter.UserIds.Contains(o.UserEdited.Id));
        // Fetch loads the invoice property with the invoice, since the POS, touch-screen and name
        // fields below read it.
        var rows = await query.OrderBy(o => o.InvoiceDate).Fetch(o => o.InvoiceProperty).ToListAsync();
        // Number is the code parsed as an integer, or 0 when the code is not numeric. InNumbers
        // then drops rows outside the range. With FromNumber 10, an invoice coded A12 becomes 0
        // and is left out; with no bounds it stays.
        return rows.Select(o => new TransactionVO
        {
            Id = o.Id,
            Number = int.TryParse(o.Code, out int number) ? number : 0,
            ItemType = TransactionVO.ItemTypes.Invoice,
            MovementType = (MovementTypes)(int)o.Kind,
            IsPost = o.IsPost,
            IsPointOfSale = o.InvoiceProperty?.IsPointOfSale ?? false,
            IsTouchScreen = o.InvoiceProperty?.IsTouchScreen ?? false,
            ItemDate = o.InvoiceDate,
            LocalTotal = o.InvoiceTotalNet,
            PropertyLocalName = o.InvoiceProperty?.LocalName,
            PropertyEnglishName = o.InvoiceProperty?.EnglishName,
        }).Where(o => filter.InNumbers(o.Number)).ToList();
    }

    public async Task<IList<TransactionVO>> GetOrderTransactions(TransactionFilter filter)
    {
        // Orders take only the date, deleted, branch, currency, note and user filters; posted
        // state, kinds and properties are not filtered.
        var query = Session.Query<OrderVO>()
            .Where(o => o.OrderDate >= filter.From && o.OrderDate <= filter.To && o.IsDeleted == filter.Deleted);
        if (filter.BranchId != null)
            query = query.Where(o => o.Branch.Id == filter.BranchId.Value);
        if (filter.CurrencyId != null)
            query = query.Where(o => o.Currency.Id == filter.CurrencyId.Value);
        if (!string.IsNullOrEmpty(filter.Note))
            query = query.Where(o => o.Note.Contains(filter.Note));
        if (filter.UserIds.Count > 0)
            query = query.Where(o => filter.UserIds.Contains(o.UserEdited.Id));
        var rows = await query.OrderBy(o => o.OrderDate).Fetch(o => o.OrderProperty).ToListAsync();
        // A Purchase kind gives PurchaseOrder and every other kind gives SaleOrder. The number
        // comes from the code, as with invoices.
        return rows.Select(o => new TransactionVO
        {
            Id = o.Id,
            Number = int.TryParse(o.Code, out int number) ? number : 0,
            ItemType = TransactionVO.ItemTypes.Order,
            MovementType = o.Kind == OrderVO.Kinds.Purchase ? MovementTypes.PurchaseOrder : MovementTypes.SaleOrder,
            ItemDate = o.OrderDate,
            LocalTotal = o.OrderTotalNet,
            PropertyLocalName = o.OrderProperty?.LocalName,
            PropertyEnglishName = o.OrderProperty?.EnglishName,
        }).Where(o => filter.InNumbers(o.Number)).ToList();
    }

    public async Task<IList<TransactionVO>> GetMaintenanceTransactions(TransactionFilter filter)
    {
        // Maintenance jobs are windowed by received date and take only the deleted flag and the
        // number range.
        var query = Session.Query<MaintenanceJobVO>()
            .Where(o => o.ReceivedDate >= filter.From && o.ReceivedDate <= filter.To && o.IsDeleted == filter.Deleted);
        if (filter.FromNumber != 0)
            query = query.Where(o => o.Number >= filter.FromNumber);
        if (filter.ToNumber != 0)
            query = query.Where(o => o.Number <= filter.ToNumber);
        // Projecting three columns keeps the query from loading whole jobs, so these rows carry no
        // total or property names.
        var rows = await query.OrderBy(o => o.ReceivedDate)
            .Select(o => new { o.Id, o.Number, o.ReceivedDate })
            .ToListAsync();
        return rows.Select(o => new TransactionVO
        {
            Id = o.Id,
            Number = o.Number,
            ItemType = TransactionVO.ItemTypes.Maintenance,
            MovementType = MovementTypes.ExcuteOrder,
            ItemDate = o.ReceivedDate,
        }).ToList();
    }

    /// <summary>Sets IsDeleted of a stored row of the type (restores it from the recycle bin with false).</summary>
    public async Task SetDeleted<T>(Guid id, bool deleted) where T : EntityBase
    {
        // As an HQL bulk update on the entity T names, it changes the database row directly, and
        // entities already loaded in a session keep their old IsDeleted value. An id that matches
        // nothing updates no rows.
        await InTransaction(session => session.CreateQuery($"update {EntityName(typeof(T))} set IsDeleted = :deleted where Id = :id")
            .SetParameter("deleted", deleted)
            .SetParameter("id", id)
            .ExecuteUpdateAsync());
    }
}
