using Business.Commons;
using Data;
using Data.DAO.Settings;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Settings;
using Data.VO.Store;

namespace Business.Store;

/// <summary>The invoice members the other pieces of InvoiceBE and their callers use: new, price, tax, totals, save.</summary>
public partial class InvoiceBE
{
    private readonly InvoiceDAO _dao = new();
    private readonly ItemDAO daoItem = new();
    private InvoiceSettingsVO invoiceSetting;

    /// <summary>
    /// A new invoice of the property, with its defaults (branch, currency, cost center, customer,
    /// book number), today's date, the next code of the property and one blank line.
    /// </summary>
    public async Task<InvoiceVO> GetNewInvoice(InvoicePropertiesVO invoiceProperty)
    {
        if (invoiceProperty == null)
            throw new BEException("Invoice property", BEException.MessageNumber.FieldIsRequired);
        var invoice = new InvoiceVO
        {
            InvoiceProperty = invoiceProperty,
            Kind = invoiceProperty.InvoiceKind,
            Branch = invoiceProperty.Branch,
            Currency = invoiceProperty.Currency,
            CurrencyEquivalent = invoiceProperty.Currency?.Price > 0 ? invoiceProperty.Currency.Price : 1,
            CostCenter = invoiceProperty.CostCenter,
            CustomerSupplier = invoiceProperty.DefaultCustomer,
            BookNumber = invoiceProperty.BookNumber,
            InvoiceDate = DateTime.Now,
            InvoiceTime = DateTime.Now,
        };
        invoice.Code = await _dao.GetNextInvoiceCode(invoiceProperty);
        invoice.InvoiceItems.Add(new InvoiceItemVO { Invoice = invoice });
        return invoice;
    }

    /// <summary>
    /// Checks the invoice, works out its totals, gives a new one its code and saves it; with
    /// isPost the invoice is saved as posted. Returns the save message.
    /// </summary>
    public async Task<string> Persist(InvoiceVO invoice, bool isPost)
    {
        await Prepare(invoice);
        invoice.IsPost = isPost;
        return await _dao.PersistAsync(invoice);
    }

    /// <summary>Saves the invoice as posted (merging it into a stored copy) and returns it with its id.</summary>
    public async Task<InvoiceVO> InvoiceItemPost(InvoiceVO invoice)
    {
        await Prepare(invoice);
        invoice.IsPost = true;
        await _dao.MergeAsync(invoice);
        return invoice;
    }

    /// <summary>
    /// With the item setting NoSaleZeroBalance, refuses a sale line whose quantity (in the main
    /// unit, with the other lines of the same item and store) is more than the store's balance.
    /// </summary>
    public async Task noSaleZeroBalanceValidation(InvoiceVO invoice, InvoiceItemVO invoiceItem, InvoiceItemMovementDAO daoInvoiceItemMovement)
    {
        if (invoice == null || invoiceItem?.Item == null || invoiceItem.Store == null || !IsSale(invoice.Kind))
            return;
        if (invoiceItem.Item.ItemClass != null && !invoiceItem.Item.ItemClass.StockEffect)
            return;
        var itemSetting = await new ItemSettingDAO().GetItemSetting();
        if (itemSetting == null || !itemSetting.NoSaleZeroBalance)
            return;

        decimal balance = await daoInvoiceItemMovement.GetItemBalanceBy(invoiceItem.Item, invoiceItem.Store);
        decimal quantity = invoice.InvoiceItems
            .Where(o => o != invoiceItem && o.Item?.Id == invoiceItem.Item.Id && o.Store?.Id == invoiceItem.Store.Id)
            .Sum(o => MainQuantity(o)) + MainQuantity(invoiceItem);
        if (quantity > balance)
            throw new BEException($"{invoiceItem.Item.Name} : {HelperBalance(balance)}", BEException.MessageNumber.TheAmountMustBeGreaterThan);
    }

    /// <summary>Sets the line's tax (none when the invoice is not taxable) and its tax amount.</summary>
    public InvoiceItemVO insertTax(InvoiceItemVO itemCurrent, TaxVO tax, bool isTaxable)
    {
        itemCurrent.Tax = isTaxable ? tax : null;
        itemCurrent.PercentageTax = itemCurrent.Tax?.PercentageTax ?? 0;
        ComputeLine(itemCurrent);
        return itemCurrent;
    }

    /// <summary>
    /// Sets the tax of the line at rowHandle from its item: none for a tax-free item, else the
    /// item's sale (or, on purchases, purchase) tax, else the default tax.
    /// </summary>
    public InvoiceItemVO InsertTaxForItem(IList<InvoiceItemVO> invoiceItems, ItemVO itemcurrent, int rowHandle, TaxVO taxDefault, bool isTaxable)
    {
        var row = invoiceItems[rowHandle];
        var item = itemcurrent ?? row.Item;
        bool taxFree = item != null && item.TaxKind is ItemVO.TaxKinds.Exempted or ItemVO.TaxKinds.NoTax
            or ItemVO.TaxKinds.TaxFree or ItemVO.TaxKinds.WithOutTax or ItemVO.TaxKinds.totaly_exception;
        var kind = row.Invoice?.Kind ?? InvoiceVO.Kinds.Sales;
        TaxVO tax = taxFree ? null : (IsPurchase(kind) ? item?.PurchaseTax : item?.SaleTax) ?? taxDefault;
        return insertTax(row, tax, isTaxable && !taxFree);
    }

    /// <summary>
    /// The name of the signed PDF of the invoice (code, date, kind, type, payment status, user).
    /// When the user has a files folder, the file is recorded as an attachment of the invoice.
    /// </summary>
    public async Task<string> getFileNameForAttachment(InvoiceVO invoice)
    {
        var user = AppBaseEntity.Instance.UserCurrentStatic;
        string fileName = $"{invoice.Code}_{invoice.InvoiceDate.Day}{invoice.InvoiceDate.Month}{invoice.InvoiceDate.Year}_{invoice.Kind}_{invoice.Type}_{invoice.PaymentStatus}_{user?.Name}.pdf";
        if (!string.IsNullOrEmpty(user?.FilesPath) && invoice.Id != Guid.Empty)
        {
            await new FileBE().Persist(new FileVO
            {
                OwnerId = invoice.Id,
                OwnerType = nameof(InvoiceVO),
                FileName = fileName,
                Path = Path.Combine(user.FilesPath, fileName),
                ContentType = "application/pdf",
                UploadDate = DateTime.Now,
            });
        }
        return fileName;
    }

    /// <summary>The retail price of the item on the invoice (not the wholesale price).</summary>
    public Task<decimal> GetItemPrice(InvoiceVO invoice, ItemVO item, ItemAttributeVO secondaryUnit) =>
        GetItemPrice(invoice, item, secondaryUnit, false);

    /// <summary>
    /// The price of the customer's card: its special price of the item (and unit), or when it
    /// has none what its SpecialPriceNotDefinedPolicy says; other card policies go to the
    /// document price policies.
    /// </summary>
    private async Task<decimal> GetitemPriceFromCustomerCard(InvoiceVO.Kinds kind, CustomerSupplierVO customerSupplier, ItemVO item, ItemAttributeVO secondaryUnit)
    {
        if (customerSupplier.PricePolicy != CustomerSupplierVO.PricePolicies.SpecialPrice)
            return await GetitemPriceFromInvoiceProperty(customerSupplier.PricePolicy, kind, item, secondaryUnit);

        var prices = customerSupplier.CustomerSupplierItemPrices.Where(o => o.Item?.Id == item.Id).ToList();
        var special = prices.FirstOrDefault(o => secondaryUnit != null && o.Unit?.Id == secondaryUnit.Id)
            ?? prices.FirstOrDefault(o => o.Unit == null) ?? (secondaryUnit == null ? prices.FirstOrDefault() : null);
        if (special != null)
            return IsPurchase(kind) ? special.PurchasePrice : special.SalePrice;

        switch (customerSupplier.SpecialPriceNotDefinedPolicy)
        {
            case CustomerSupplierVO.SpecialPriceNotDefinedPolicies.LastSalePrice:
                return await GetitemPriceFromInvoiceProperty(CustomerSupplierVO.PricePolicies.LastEntryPrice, kind, item, secondaryUnit);
            case CustomerSupplierVO.SpecialPriceNotDefinedPolicies.NotAllowed:
                throw new BEException($"{customerSupplier.Name} - {item.Name}", BEException.MessageNumber.UserHasNoPermission);
            default:
                return GetitemPriceFromItemCard(kind, item, secondaryUnit, null);
        }
    }

    /// <summary>
    /// The price the item card gives by its sale price policy (purchases take the purchase
    /// price), for the secondary unit when there is one. The special price counts only within
    /// its dates (the invoice date, else today).
    /// </summary>
    private decimal GetitemPriceFromItemCard(InvoiceVO.Kinds kind, ItemVO item, ItemAttributeVO secondaryUnit, InvoiceVO invoice)
    {
        decimal price = 0;
        if (IsPurchase(kind))
            getItemPurchasePrice(item, secondaryUnit, ref price);
        else
        {
            DateTime date = invoice?.InvoiceDate is { } invoiceDate && invoiceDate != default ? invoiceDate : DateTime.Now;
            switch (item.SalePricePolicy)
            {
                case ItemVO.SalePricePolicies.Special when item.SpecialPrice > 0
                    && (item.SpecialFromDate == null || item.SpecialFromDate <= date)
                    && (item.SpecialToDate == null || item.SpecialToDate >= date):
                    price = item.SpecialPrice;
                    break;
                case ItemVO.SalePricePolicies.Cost:
                    price = item.CostPrice;
                    break;
                case ItemVO.SalePricePolicies.Average:
                    price = item.AveragePrice;
                    break;
                case ItemVO.SalePricePolicies.LastEntryPrice:
                    price = item.LastEntryPrice;
                    break;
                case ItemVO.SalePricePolicies.Purchase:
                    price = item.PurchasePrice;
                    break;
                default:
                    price = 0;
                    getItemSalePrice(item, secondaryUnit, ref price);
                    return price;
            }
            return getItemUnitPrice(kind, item, secondaryUnit, price);
        }
        return price;
    }

    /// <summary>The sale price of the unit when it has one, else the item's times the unit's conversion rate.</summary>
    private static void getItemSalePrice(ItemVO item, ItemAttributeVO secondaryUnit, ref decimal price)
    {
        var itemUnit = UnitOf(item, secondaryUnit);
        price = itemUnit?.SalePrice > 0 ? itemUnit.SalePrice : item.SalePrice * (itemUnit?.ConversionRate ?? 1);
    }

    /// <summary>The purchase price of the unit when it has one, else the item's times the unit's conversion rate.</summary>
    private static void getItemPurchasePrice(ItemVO item, ItemAttributeVO secondaryUnit, ref decimal price)
    {
        var itemUnit = UnitOf(item, secondaryUnit);
        price = itemUnit?.PurchasePrice > 0 ? itemUnit.PurchasePrice : item.PurchasePrice * (itemUnit?.ConversionRate ?? 1);
    }

    private static ItemUnitVO UnitOf(ItemVO item, ItemAttributeVO unit) =>
        unit == null || item.Units == null ? null : item.Units.FirstOrDefault(o => o.Unit != null && o.Unit.Id == unit.Id);

    /// <summary>Drops blank lines, checks the invoice, works out the totals and gives a new invoice its code.</summary>
    private async Task Prepare(InvoiceVO invoice)
    {
        if (invoice.InvoiceProperty == null)
            throw new BEException("Invoice property", BEException.MessageNumber.FieldIsRequired);
        invoice.InvoiceItems = invoice.InvoiceItems.Where(o => o.Item != null).ToList();
        if (invoice.InvoiceItems.Count == 0)
            throw new BEException(invoice.Code + " Items", BEException.MessageNumber.FieldIsNull);
        if (invoice.InvoiceProperty.IsClientCompulsory && invoice.CustomerSupplier == null)
            throw new BEException("Customer / Supplier", BEException.MessageNumber.FieldIsRequired);

        var movementDao = new InvoiceItemMovementDAO();
        foreach (var line in invoice.InvoiceItems)
        {
            line.Invoice = invoice;
            // A zero quantity is kept (an opening balance may have none); a negative one is refused.
            if (line.Quantity < 0)
                throw new BEException($"{line.Item.Name} Quantity {line.Quantity}", BEException.MessageNumber.MustBeGreaterThanZero);
            // Only items that move stock need a store; services and fees have none.
            if (line.Store == null && (line.Item.ItemClass?.StockEffect ?? true))
                throw new BEException(line.Item.Name, BEException.MessageNumber.StoreRequired);
            await noSaleZeroBalanceValidation(invoice, line, movementDao);
            ComputeLine(line);
        }

        invoice.TotalGross = invoice.InvoiceItems.Sum(o => o.TotalGross);
        invoice.InvoiceTaxTotal = invoice.InvoiceItems.Sum(o => o.TaxAmount);
        invoice.TotalNetExcludingTax = invoice.InvoiceItems.Sum(o => o.TotalNetExcludingTax);
        invoice.DiscountedMoney = invoice.InvoiceItems.Sum(o => o.DiscountedMoney) + invoice.Discount;
        invoice.Total = invoice.TotalGross - invoice.DiscountedMoney;
        invoice.InvoiceTotal = invoice.InvoiceItems.Sum(o => o.TotalNet);
        invoice.InvoiceTotalNet = invoice.InvoiceTotal - invoice.Discount;

        if (string.IsNullOrEmpty(invoice.Code))
            invoice.Code = await _dao.GetNextInvoiceCode(invoice.InvoiceProperty);
    }

    /// <summary>
    /// The line's gross (quantity times price), discount (its formula on the gross), tax
    /// (taken out of the price when the price includes it) and net (its total, which the footers add up).
    /// </summary>
    private void ComputeLine(InvoiceItemVO line)
    {
        line.TotalGross = line.Quantity * line.ItemPrice;
        line.DiscountedMoney = string.IsNullOrWhiteSpace(line.Discount) ? 0 : Math.Max(0, GetDiscount(line.Discount, line.TotalGross, 0));
        decimal afterDiscount = line.TotalGross - line.DiscountedMoney;
        decimal rate = line.PercentageTax / 100m;
        if (line.ItemPriceIncludingTax)
        {
            line.TotalNetExcludingTax = rate == 0 ? afterDiscount : afterDiscount / (1 + rate);
            line.TaxAmount = afterDiscount - line.TotalNetExcludingTax;
            line.TotalNet = afterDiscount;
        }
        else
        {
            line.TotalNetExcludingTax = afterDiscount;
            line.TaxAmount = afterDiscount * rate;
            line.TotalNet = afterDiscount + line.TaxAmount;
        }
        line.Total = line.TotalNet;
    }

    /// <summary>The line's quantity in the item's main unit.</summary>
    private static decimal MainQuantity(InvoiceItemVO line)
    {
        var itemUnit = UnitOf(line.Item, line.Unit);
        return line.Quantity * (itemUnit?.ConversionRate > 0 ? itemUnit.ConversionRate : 1);
    }

    private static string HelperBalance(decimal balance) =>
        (AppBaseEntity.RightToLeft ? "الرصيد " : "balance ") + Math.Round(balance, AppBaseEntity.Fraction);

    private static bool IsSale(InvoiceVO.Kinds kind) => kind is InvoiceVO.Kinds.Sales or InvoiceVO.Kinds.POS;

    private static bool IsPurchase(InvoiceVO.Kinds kind) => kind is InvoiceVO.Kinds.Purchase or InvoiceVO.Kinds.PurchaseReturn
        or InvoiceVO.Kinds.PurchaseRequest or InvoiceVO.Kinds.GoodsReceiptNote;
}
