using System.Data.SqlClient;
using Business;
using Business.Store;
using Data;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons.Diagram;
using Data.VO.Store;

namespace FDM;

/// <summary>
/// Base of every FDM class: the calculations and look-ups the order, voucher and invoice screens
/// share, whatever FDM they hold.
/// </summary>
public class FDMBase
{
    private readonly CommonDAO _commonDAO = new();

    /// <summary>
    /// Evaluates a discount typed as a formula over the amount ("n%" is n percent of it); with
    /// round the result is rounded to the currency fraction.
    /// </summary>
    public double FormulaCalculation(string formula, decimal amount, bool round = false)
    {
        return new Calculations().FormulaCalculation(formula, amount, round);
    }

    /// <summary>The amount as a percentage of the base (0 when the base is 0).</summary>
    public decimal ConvertNumberToPercentage(decimal amount, decimal amountBase)
    {
        return new Calculations().ConvertNumberToPercentage(amount, amountBase);
    }

    /// <summary>
    /// Checks the quantity of an order line: it must be above zero, and an item sold in whole
    /// units gets a whole quantity.
    /// </summary>
    public void CheckItemQuantity(ref OrderItemVO orderItem)
    {
        if (orderItem?.Item == null)
            return;
        if (orderItem.Item.QuantityIsInteger == Data.VO.Commons.CommonVO.ToggleOption.Yes)
            orderItem.Quantity = Math.Round(orderItem.Quantity, 0, MidpointRounding.AwayFromZero);
        if (orderItem.Quantity <= 0)
            throw new BEException(orderItem.Item.Name, BEException.MessageNumber.MustBeGreaterThanZero);
    }

    /// <summary>The same check for an invoice line.</summary>
    public void CheckItemQuantity(ref InvoiceItemVO invoiceItem)
    {
        if (invoiceItem?.Item == null)
            return;
        if (invoiceItem.Item.QuantityIsInteger == Data.VO.Commons.CommonVO.ToggleOption.Yes)
            invoiceItem.Quantity = Math.Round(invoiceItem.Quantity, 0, MidpointRounding.AwayFromZero);
        if (invoiceItem.Quantity <= 0)
            throw new BEException(invoiceItem.Item.Name, BEException.MessageNumber.MustBeGreaterThanZero);
    }

    /// <summary>A percentage-priced item costs its percentage of the other lines of the order.</summary>
    public decimal SalePricePercentageCalculate(ItemVO item, OrderVO order)
    {
        decimal total = order.OrderItems
            .Where(o => o.Item != null && !o.Item.IsPricePercentage)
            .Sum(o => o.TotalCost);
        return Math.Round(total * item.PricePercentage / 100m, AppBaseEntity.Fraction);
    }

    /// <summary>The same for an invoice: the percentage of its other lines.</summary>
    public decimal SalePricePercentageCalculate(ItemVO item, InvoiceVO invoice)
    {
        decimal total = invoice.InvoiceItems
            .Where(o => o.Item != null && !o.Item.IsPricePercentage)
            .Sum(o => o.TotalCost);
        return Math.Round(total * item.PricePercentage / 100m, AppBaseEntity.Fraction);
    }

    public Task<ItemVO> GetItemByCodeSelect(string code, ItemVO.Filters filter = ItemVO.Filters.None)
    {
        return new ItemBE().GetItemByCode_Select(code, filter);
    }

    public Task<IList<RevisionVO>> GetRevisions(AppBaseEntity entity) => _commonDAO.GetRevisions(entity.Id);

    public Task<ItemVO> GetItemByUnitBarCode(string barCode)
    {
        return _commonDAO.GetItemByUnitBarCode(barCode);
    }

    /// <summary>The scale-barcode item whose code stands in the barcode at its digit positions.</summary>
    public async Task<ItemVO> GetItemBybarcodeFormat(string barCode)
    {
        foreach (var item in await _commonDAO.GetBarcodeFormatItems())
        {
            int start = Math.Max(item.BarcodeDigitStart, 1) - 1;
            int length = item.BarcodeDigits > 0 ? item.BarcodeDigits : (item.Code ?? "").Length;
            if (length > 0 && start + length <= barCode.Length && barCode.Substring(start, length) == item.Code)
                return item;
        }
        return null;
    }

    public Task<decimal> GetItemPrice(OrderVO order, ItemVO item, ItemAttributeVO secondaryUnit = null)
    {
        return new OrderBE().GetItemPrice(order, item, secondaryUnit);
    }

    /// <summary>The units the item is sold in (its main unit when none is listed).</summary>
    public async Task<IList<ItemAttributeVO>> GetItemUnits(ItemVO item)
    {
        var units = (await _commonDAO.GetItemUnits(item.Id)).Where(o => o.Unit != null).Select(o => o.Unit).ToList();
        if (units.Count == 0 && item.Unit != null)
            units.Add(item.Unit);
        return units;
    }

    /// <summary>The item's unit of conversion rate 1, else its own unit.</summary>
    public async Task<ItemAttributeVO> GetMainUnit(ItemVO item)
    {
        var units = await _commonDAO.GetItemUnits(item.Id);
        return units.FirstOrDefault(o => o.ConversionRate == 1)?.Unit ?? item.Unit ?? units.FirstOrDefault()?.Unit;
    }

    public Task<OrderPropertiesVO> GetOrderProperty(OrderVO.Kinds kind, OrderVO.OrderTypes orderType)
    {
        return _commonDAO.GetOrderProperty(kind, orderType);
    }

    public Task<OrderVO> getOrderByCode(string code, OrderPropertiesVO orderProperty)
    {
        return _commonDAO.GetOrderByCode(code, orderProperty.Id);
    }

    /// <summary>The first voucher property of the kind; a database that has none of it gets the default properties first.</summary>
    public async Task<VoucherPropertiesVO> GetVoucherPropertyDefault(VoucherVO.VoucherKinds kind)
    {
        var property = await _commonDAO.GetVoucherPropertyDefault(kind);
        if (property != null)
            return property;
        await new Accounts.VoucherPropertiesFDM().CreateDefualtVouchers();
        return await _commonDAO.GetVoucherPropertyDefault(kind);
    }

    /// <summary>The account of the customer or supplier, as stored.</summary>
    public async Task<AccountVO> GetCustomerSupplierAccount(CustomerSupplierVO customerSupplier)
    {
        if (customerSupplier == null)
            return null;
        return customerSupplier.Account
            ?? (await _commonDAO.GetBy<CustomerSupplierVO>(customerSupplier.Id))?.Account;
    }

    /// <summary>Moves the order to the recycle bin (it stays stored, marked deleted).</summary>
    public async Task<string> RemoveToRecycle(OrderVO order)
    {
        await _commonDAO.UpdateAsync(order, nameof(OrderVO.IsDeleted), true);
        return AppBaseEntity.RightToLeft
            ? $"تم نقل الطلب {order.Code} إلى سلة المحذوفات"
            : $"Order {order.Code} has been moved to the recycle bin";
    }

    /// <summary>
    /// The rows of the kind's entity whose code or names contain the text (every row when it is
    /// empty), for the screens' pickers.
    /// </summary>
    public async Task<IList<T>> Search<T>(Data.VO.Commons.SearchKinds kind, string text) where T : AppBaseEntity
    {
        var rows = await _commonDAO.GetRows<T>();
        if (string.IsNullOrEmpty(text))
            return rows;
        var code = typeof(T).GetProperty("Code");
        return rows.Where(o => (o.LocalName ?? "").Contains(text) || (o.EnglishName ?? "").Contains(text)
            || (code != null && Convert.ToString(code.GetValue(o)).Contains(text))).ToList();
    }

    /// <summary>
    /// The trace of a record: the record, and below it the stored records it refers to and the
    /// records of its lists; double-clicking a box opens its record.
    /// </summary>
    public Task<MindMapNodeVO> GetTrace<T>(T entity) where T : AppBaseEntity
    {
        var root = TraceNode(entity);
        var seen = new HashSet<Guid> { entity.Id };
        foreach (var property in entity.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0
            && p.DeclaringType != typeof(AppBaseEntity) && p.DeclaringType != typeof(EntityBase)))
        {
            object value;
            try
            {
                value = property.GetValue(entity);
            }
            catch (Exception)
            {
                continue;
            }
            var linked = value switch
            {
                EntityBase reference => [reference],
                System.Collections.IEnumerable list when value is not string => list.OfType<EntityBase>(),
                _ => Enumerable.Empty<EntityBase>()
            };
            foreach (var record in linked.Where(o => o.Id != Guid.Empty && seen.Add(o.Id)))
            {
                var child = TraceNode(record);
                child.ParentList.Add(root);
                root.Children.Add(child);
                root.ChildrenTexts[record.Id] = property.Name;
            }
        }
        return Task.FromResult(root);
    }

    private static MindMapNodeVO TraceNode(AppBaseEntity entity)
    {
        string kind = entity.GetType().Name.Replace("VO", "");
        var code = entity.GetType().GetProperty("Code")?.GetValue(entity);
        return new MindMapNodeVO
        {
            Node = new DiagramVO
            {
                Id = entity.Id,
                Text = $"{kind} {code} {entity.Name}".Trim(),
                Value = entity,
            }
        };
    }

    /// <summary>Backs up the SQL Server database of the connection into the folder as a .bak file.</summary>
    public string SQLDatabaseBackUp(Connection connection, string folder, string dataBaseName)
    {
        string file = Path.Combine(folder, $"{dataBaseName}_{DateTime.Now:yyyyMMdd_HHmmss}.bak");
        using var sql = new SqlConnection(connection.ConnectionString);
        sql.Open();
        using var command = sql.CreateCommand();
        command.CommandText = $"BACKUP DATABASE [{dataBaseName.Replace("]", "]]")}] TO DISK = @file";
        command.Parameters.AddWithValue("@file", file);
        command.CommandTimeout = 0;
        command.ExecuteNonQuery();
        return AppBaseEntity.RightToLeft ? $"تم حفظ النسخة الاحتياطية في {file}" : $"The backup has been saved to {file}";
    }

    /// <summary>
    /// The record, its lines read, out of the shared session: a screen adds to the record it shows a blank line for entry
    /// (a salary element's, a once-off batch's), which the session would otherwise meet on any screen's next save.
    /// </summary>
    protected static T OutOfSession<T>(T record, Func<T, object> lines) where T : class
    {
        if (record != null)
        {
            NHibernate.NHibernateUtil.Initialize(lines(record));
            Data.DAO.RepositoryBase.Evict(record);
        }
        return record;
    }
}
