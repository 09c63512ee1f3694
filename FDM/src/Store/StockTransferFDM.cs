using System.Data;
using System.Drawing;
using Business;
using Data;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.DAO.Store;
using Data.DAO.Store.StockTransfer;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using FDM.Accounts;
using FDM.HR;

namespace FDM.Store;

public class StockTransferFDM : FDMBase
{
    private readonly StockTransferDAO _dao = new();
    private readonly StockTransferPropertyDAO _propertyDAO = new();
    private readonly StoreDAO _storeDAO = new();

    private static UserVO CurrentUser => AppBaseEntity.Instance.UserCurrentStatic;

    #region Stock transfers

    public Task<StockTransferVO> GetById(Guid id) => _dao.GetById(id);

    public Task<StockTransferVO> GetByCode(string code, Guid propertyId) => _dao.GetByCode(code?.Trim(), propertyId);

    public Task<StockTransferVO> GetFirst(StockTransferVO transfer) => _dao.GetFirst(transfer.StockTransferProperty.Id);

    public Task<StockTransferVO> GetLast(StockTransferVO transfer) => _dao.GetLast(transfer.StockTransferProperty.Id);

    /// <summary>The next transfer of the same property, or the transfer itself at the end.</summary>
    public async Task<StockTransferVO> GetNext(StockTransferVO transfer) =>
        await _dao.GetNext(transfer.StockTransferProperty.Id, transfer.Code) ?? transfer;

    /// <summary>The previous transfer of the same property, or the transfer itself at the start.</summary>
    public async Task<StockTransferVO> GetPrevious(StockTransferVO transfer) =>
        await _dao.GetPrevious(transfer.StockTransferProperty.Id, transfer.Code) ?? transfer;

    /// <summary>
    /// A new (posted) transfer of the property (the first property when none is given) with the next
    /// code, its branch, currency, accounts and stores, from the main store when the property names none.
    /// </summary>
    public async Task<StockTransferVO> GetNewStockTransfer(StoreVO mainStore, StockTransferPropertyVO property)
    {
        property ??= (await _propertyDAO.GetProbertyBy("")).FirstOrDefault()
            ?? throw new BEException("Stock Transfer Property", BEException.MessageNumber.FieldIsRequired);
        var currency = property.Currency ?? await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local);
        return new StockTransferVO
        {
            StockTransferProperty = property,
            Code = await _dao.GetNextCode(property.Id),
            TransferDate = DateTime.Now,
            Branch = property.Branch ?? CurrentUser?.Branch,
            Currency = currency,
            CurrencyEquivalent = currency == null || currency.Type == CurrencyVO.Types.Local || currency.Price == 0 ? 1 : currency.Price,
            StoreFrom = property.StoreFrom ?? mainStore,
            StoreTo = property.StoreTo,
            AccountDebit = property.AccountDebit,
            AccountCredit = property.AccountCredit,
            IsWithVoucher = property.IsWithVoucher,
            BookNumber = property.BookNumber,
            IsPost = true,
            TransferItems = new List<StockTransferItemVO>(),
        };
    }

    /// <summary>The price of the item by the property's price policy (0 when the item has none).</summary>
    public Task<decimal> GetItemPrice(StockTransferPropertyVO property, ItemVO item)
    {
        decimal price = property?.PricePolicy switch
        {
            CustomerSupplierVO.PricePolicies.SalePrice => item.SalePrice,
            CustomerSupplierVO.PricePolicies.PurchasePrice or CustomerSupplierVO.PricePolicies.LastEntryPrice
                or CustomerSupplierVO.PricePolicies.LastEntry => item.PurchasePrice,
            CustomerSupplierVO.PricePolicies.WholesalePrice => item.WholesalePrice,
            CustomerSupplierVO.PricePolicies.WholesalePriceHalf => item.WholesalePriceHalf,
            _ => item.CostPrice,
        };
        return Task.FromResult(price);
    }

    /// <summary>A line of an item sold in whole units gets a whole quantity; the quantity must be above zero.</summary>
    public void CheckItemQuantity(ref StockTransferItemVO item)
    {
        if (item?.Item == null)
            return;
        if (item.Item.QuantityIsInteger == CommonVO.ToggleOption.Yes)
            item.Quantity = Math.Round(item.Quantity, 0, MidpointRounding.AwayFromZero);
        if (item.Quantity <= 0)
            throw new BEException(item.Item.Name, BEException.MessageNumber.MustBeGreaterThanZero);
    }

    /// <summary>Gives the lines without stores the stores of the transfer property.</summary>
    public void CheckItemListStoreBy(StockTransferPropertyVO property, IList<StockTransferItemVO> items)
    {
        if (property == null || items == null)
            return;
        foreach (var item in items)
        {
            item.StoreFrom ??= property.StoreFrom;
            item.StoreTo ??= property.StoreTo;
        }
    }

    /// <summary>
    /// Refuses a line whose item may not go below zero when the store it leaves does not hold the
    /// quantity (in the item's main unit).
    /// </summary>
    public async Task checkItemBalanceBy(StockTransferItemVO item)
    {
        if (item?.Item == null || item.StoreFrom == null || !item.Item.NoSaleZeroBalance)
            return;
        decimal quantity = item.Quantity * _dao.GetConversionRate(item.Item.Id, item.Unit?.Id);
        decimal balance = await _dao.GetItemBalance(item.Item.Id, item.StoreFrom.Id, item.StockTransfer?.Id ?? Guid.Empty);
        if (quantity > balance)
            throw new BEException($"{item.Item.Name} ({item.StoreFrom.Name}: {balance:0.##})", BEException.MessageNumber.TheAmountMustBeGreaterThan);
    }

    /// <summary>
    /// Checks and saves the transfer: it needs a property and at least one line with an item (blank
    /// lines are dropped); each line moves a quantity above zero between two different stores (the
    /// header's stores when it names none) and is valued at quantity by price; the code is its own
    /// within the property (a blank code takes the next). A posted transfer may not take an item
    /// that must not go below zero out of a store that lacks it.
    /// </summary>
    public async Task<string> Persist(StockTransferVO transfer)
    {
        if (transfer.StockTransferProperty == null)
            throw new BEException("Stock Transfer Property", BEException.MessageNumber.FieldIsRequired);
        if (transfer.Id != Guid.Empty && transfer.IsOnHold && transfer.UserHolding != null && transfer.UserHolding.Id != CurrentUser?.Id)
            throw new BEException(transfer.UserHolding.Name, BEException.MessageNumber.UserHasNoPermission);
        transfer.TransferItems = transfer.TransferItems.Where(o => o.Item != null).ToList();
        if (transfer.TransferItems.Count == 0)
            throw new BEException("Transfer Items", BEException.MessageNumber.EmptyEntity);
        int sequence = 1;
        foreach (var item in transfer.TransferItems)
        {
            item.StockTransfer = transfer;
            item.ItemSequence = sequence++;
            item.StoreFrom ??= transfer.StoreFrom;
            item.StoreTo ??= transfer.StoreTo;
            if (item.StoreFrom == null || item.StoreTo == null)
                throw new BEException(item.Item.Name, BEException.MessageNumber.StoreRequired);
            if (item.StoreFrom.Id == item.StoreTo.Id)
                throw new BEException($"{item.Item.Name}: {item.StoreFrom.Name}", BEException.MessageNumber.StoreRequired);
            if (item.Quantity <= 0)
                throw new BEException(item.Item.Name, BEException.MessageNumber.MustBeGreaterThanZero);
            item.Total = item.Quantity * item.ItemPrice;
        }
        transfer.Total = transfer.TransferItems.Sum(o => o.Total);
        if (transfer.IsPost)
            await CheckBalances(transfer);
        if (string.IsNullOrWhiteSpace(transfer.Code))
            transfer.Code = await _dao.GetNextCode(transfer.StockTransferProperty.Id);
        if (await _dao.IsCodeExist(transfer))
            throw new BEException(transfer.Code, BEException.MessageNumber.CodeIsExisted);
        transfer.UserEdited = CurrentUser;
        await SetVoucher(transfer);
        await _dao.PersistWithMovements(transfer);
        return AppBaseEntity.RightToLeft ? $"تم حفظ المناقلة {transfer.Code}" : $"Stock transfer {transfer.Code} has been saved";
    }

    /// <summary>
    /// Keeps the transfer's journal voucher in step with it: a transfer made with a voucher and both
    /// accounts gets an entry voucher (of the default entry property) debiting its debit account and
    /// crediting its credit account with its total, posted when the transfer is; a transfer without
    /// one has its old voucher deleted.
    /// </summary>
    private async Task SetVoucher(StockTransferVO transfer)
    {
        var voucherFDM = new VoucherFDM();
        var voucher = transfer.Voucher;
        if (!transfer.IsWithVoucher || transfer.AccountDebit == null || transfer.AccountCredit == null || transfer.Total <= 0)
        {
            if (voucher != null && voucher.Id != Guid.Empty && !voucher.IsDeleted)
                await voucherFDM.RemoveToRecycle(voucher);
            transfer.Voucher = null;
            return;
        }
        if (voucher == null || voucher.IsDeleted)
        {
            var property = await GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry)
                ?? throw new BEException("Voucher Property", BEException.MessageNumber.FieldIsRequired);
            voucher = await voucherFDM.GetNew(VoucherVO.VoucherKinds.Entry, property);
        }
        voucher.VoucherDate = transfer.TransferDate;
        voucher.Branch = transfer.Branch;
        voucher.Currency = transfer.Currency;
        voucher.CurrencyEquivalent = transfer.CurrencyEquivalent;
        voucher.Document = transfer.Document;
        voucher.BookNumber = transfer.BookNumber;
        voucher.Note = AppBaseEntity.RightToLeft ? $"مناقلة مخزنية {transfer.Code}" : $"Stock transfer {transfer.Code}";
        var items = voucher.VoucherItems.Take(2).ToList();
        while (items.Count < 2)
            items.Add(new VoucherItemVO());
        items[0].Account = transfer.AccountDebit;
        items[0].InputDebit = transfer.Total;
        items[0].InputCredit = 0;
        items[1].Account = transfer.AccountCredit;
        items[1].InputDebit = 0;
        items[1].InputCredit = transfer.Total;
        voucher.VoucherItems = items;
        voucher.IsPost = transfer.IsPost;
        await voucherFDM.Persist(voucher);
        transfer.Voucher = voucher;
    }

    /// <summary>Checks the quantities of each item leaving each store against the store's balance.</summary>
    private async Task CheckBalances(StockTransferVO transfer)
    {
        var outgoing = new Dictionary<(Guid Item, Guid Store), decimal>();
        foreach (var item in transfer.TransferItems.Where(o => o.Item.NoSaleZeroBalance))
        {
            var key = (item.Item.Id, item.StoreFrom.Id);
            outgoing.TryGetValue(key, out decimal quantity);
            outgoing[key] = quantity + item.Quantity * _dao.GetConversionRate(item.Item.Id, item.Unit?.Id);
        }
        foreach (var pair in outgoing)
        {
            decimal balance = await _dao.GetItemBalance(pair.Key.Item, pair.Key.Store, transfer.Id);
            if (pair.Value > balance)
            {
                var line = transfer.TransferItems.First(o => o.Item.Id == pair.Key.Item && o.StoreFrom.Id == pair.Key.Store);
                throw new BEException($"{line.Item.Name} ({line.StoreFrom.Name}: {balance:0.##})", BEException.MessageNumber.TheAmountMustBeGreaterThan);
            }
        }
    }

    /// <summary>Deletes a transfer that no other user holds.</summary>
    public async Task<string> Delete(StockTransferVO transfer)
    {
        if (transfer.IsOnHold && transfer.UserHolding != null && transfer.UserHolding.Id != CurrentUser?.Id)
            throw new BEException(transfer.UserHolding.Name, BEException.MessageNumber.UserHasNoPermission);
        var voucher = transfer.Voucher;
        string message = await _dao.DeleteWithMovements(transfer);
        if (voucher != null && voucher.Id != Guid.Empty && !voucher.IsDeleted)
            await new VoucherFDM().RemoveToRecycle(voucher);
        return message;
    }

    /// <summary>Posts the transfer: its lines count in the store balances from now on.</summary>
    public string Post(StockTransferVO transfer)
    {
        _dao.SetPosted(transfer, true);
        return AppBaseEntity.RightToLeft ? $"تم ترحيل المناقلة {transfer.Code}" : $"Stock transfer {transfer.Code} has been posted";
    }

    /// <summary>Unposts the transfer: its lines stop counting in the store balances.</summary>
    public string UnPost(StockTransferVO transfer)
    {
        _dao.SetPosted(transfer, false);
        return AppBaseEntity.RightToLeft ? $"تم فك ترحيل المناقلة {transfer.Code}" : $"Stock transfer {transfer.Code} has been unposted";
    }

    /// <summary>Holds the stored transfer for the current user while he edits it; one held by another user is refused.</summary>
    public async Task<string> SetObjectOnHold(StockTransferVO transfer)
    {
        if (transfer == null || transfer.Id == Guid.Empty || CurrentUser == null)
            return "";
        if (transfer.IsOnHold && transfer.UserHolding != null && transfer.UserHolding.Id != CurrentUser.Id)
            throw new BEException(transfer.UserHolding.Name, BEException.MessageNumber.UserHasNoPermission);
        await _dao.SetHolding(transfer, CurrentUser);
        return AppBaseEntity.RightToLeft ? $"المناقلة {transfer.Code} محجوزة لك" : $"Stock transfer {transfer.Code} is on hold for you";
    }

    /// <summary>Releases the transfer the current user holds.</summary>
    public async Task<string> SetObjectRelease(StockTransferVO transfer)
    {
        if (transfer == null || transfer.Id == Guid.Empty || !transfer.IsOnHold
            || (transfer.UserHolding != null && transfer.UserHolding.Id != CurrentUser?.Id))
            return "";
        await _dao.SetHolding(transfer, null);
        return AppBaseEntity.RightToLeft ? $"تم تحرير المناقلة {transfer.Code}" : $"Stock transfer {transfer.Code} has been released";
    }

    /// <summary>
    /// Makes one new transfer (of the first property) from the sheet's rows: columns ItemCode,
    /// Quantity and, when present, StoreFrom, StoreTo (store codes or names), ItemPrice, Note. A row
    /// whose item or store is not found goes to UnProcessRecords.
    /// </summary>
    public async Task<string> ImportFromExcel(DataTable table, ExcelRecordMessages messages)
    {
        var stores = await Stores();
        var transfer = await GetNewStockTransfer(stores.FirstOrDefault(s => s.IsMain) ?? stores.FirstOrDefault(), null);
        StoreVO FindStore(string text) => text == null ? null
            : stores.FirstOrDefault(s => s.Code == text || s.Name == text) ?? throw new BEException(text, BEException.MessageNumber.StoreRequired);
        foreach (DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                string code = EmployeeFDM.Cell(row, "ItemCode") ?? throw new BEException("ItemCode", BEException.MessageNumber.FieldIsRequired);
                var item = await GetItemByCodeSelect(code) ?? throw new BEException(code, BEException.MessageNumber.InvalidNumber);
                var line = new StockTransferItemVO
                {
                    StockTransfer = transfer,
                    Item = item,
                    Unit = item.Unit,
                    Quantity = Convert.ToDecimal(EmployeeFDM.Cell(row, "Quantity") ?? "0", System.Globalization.CultureInfo.InvariantCulture),
                    ItemPrice = EmployeeFDM.Cell(row, "ItemPrice") is string price
                        ? Convert.ToDecimal(price, System.Globalization.CultureInfo.InvariantCulture) : item.CostPrice,
                    StoreFrom = FindStore(EmployeeFDM.Cell(row, "StoreFrom")) ?? transfer.StoreFrom,
                    StoreTo = FindStore(EmployeeFDM.Cell(row, "StoreTo")) ?? transfer.StoreTo,
                    Note = EmployeeFDM.Cell(row, "Note"),
                };
                if (line.Quantity <= 0)
                    throw new BEException(item.Name, BEException.MessageNumber.MustBeGreaterThanZero);
                if (line.StoreFrom == null || line.StoreTo == null)
                    throw new BEException(item.Name, BEException.MessageNumber.StoreRequired);
                transfer.TransferItems.Add(line);
            }
            catch (Exception ex)
            {
                EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        messages.List = transfer.TransferItems;
        messages.ExcelObj = transfer;
        if (transfer.TransferItems.Count == 0)
            return AppBaseEntity.RightToLeft ? "لم يتم استيراد أي صنف" : "No line has been imported";
        return await Persist(transfer);
    }

    #endregion

    #region Transfer properties

    public Task<StockTransferPropertyVO> GetBy(Guid id) => _propertyDAO.GetBy(id);

    /// <summary>The properties matching the text that the current user may use (all of them for an administrator).</summary>
    public async Task<IList<StockTransferPropertyVO>> GetProbertyBy(string text)
    {
        var properties = await _propertyDAO.GetProbertyBy(text);
        var user = CurrentUser;
        if (user == null || user.UserType >= UserVO.UserTypes.Admin)
            return properties;
        return properties
            .Where(o => o.PropertyUsers != null && o.PropertyUsers.Any(u => u.UserProperty != null && u.UserProperty.Id == user.Id))
            .ToList();
    }

    /// <summary>A new transfer property with the next number as its number and code, in the local currency.</summary>
    public async Task<StockTransferPropertyVO> GetNew()
    {
        int number = await _propertyDAO.getLastNumber();
        return new StockTransferPropertyVO
        {
            IdNumber = number,
            Code = number.ToString(),
            Currency = await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local),
            Branch = CurrentUser?.Branch,
            StoreListFrom = new List<StockTransferStoreVO>(),
            StoreListTo = new List<StockTransferStoreVO>(),
            StockTransferPropertyGrids = new List<StockTransferPropertyGridVO>(),
            PropertyUsers = new List<Data.VO.UserAccess.PropertyUserVO>(),
        };
    }

    /// <summary>Saves the property: it needs a name and a currency, its number and code are its own, its lists point back to it.</summary>
    public async Task<string> Persist(StockTransferPropertyVO property)
    {
        if (string.IsNullOrWhiteSpace(property.LocalName) && string.IsNullOrWhiteSpace(property.EnglishName))
            throw new BEException(property.Code, BEException.MessageNumber.NameIsEmpty);
        if (property.Currency == null)
            throw new BEException("Currency", BEException.MessageNumber.FieldIsRequired);
        if (property.IdNumber <= 0)
            property.IdNumber = await _propertyDAO.getLastNumber();
        if (string.IsNullOrWhiteSpace(property.Code))
            property.Code = property.IdNumber.ToString();
        if (await _propertyDAO.IsCodeExist<StockTransferPropertyVO>(property.Id, property.Code))
            throw new BEException(property.Code, BEException.MessageNumber.CodeIsExisted);
        foreach (var store in (property.StoreListFrom ?? []).Concat(property.StoreListTo ?? []))
            store.StockTransferProperty = property;
        foreach (var user in property.PropertyUsers ?? [])
            user.StockTransferProperty = property;
        return await _propertyDAO.PersistAsync(property);
    }

    /// <summary>Deletes a property no transfer was made with.</summary>
    public async Task<string> Delete(StockTransferPropertyVO property)
    {
        if (await _propertyDAO.IsUsed(property.Id))
            throw new BEException(property.Name, BEException.MessageNumber.ItemHasMovement);
        return await _propertyDAO.DeleteAsync(property);
    }

    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image);

    #endregion

    #region Look-ups

    /// <summary>The currencies: the local one unless left out, the international ones only when asked for.</summary>
    public async Task<IList<CurrencyVO>> GetCurrencies(bool is_include_default_currency = true, bool is_include_Not_Enabled = false) =>
        (await new CurrencyDAO().GetCurrencies())
            .Where(c => (is_include_default_currency || c.Type != CurrencyVO.Types.Local)
                && (is_include_Not_Enabled || c.Type != CurrencyVO.Types.International))
            .ToList();

    /// <summary>The stores (of the branch and of no branch, when a branch is given).</summary>
    private async Task<IList<StoreVO>> Stores(Guid? branchId = null) =>
        (await _storeDAO.GetBy(StoreVO.Kinds.Store)).Where(s => branchId == null || s.Branch == null || s.Branch.Id == branchId).ToList();

    /// <summary>The stores whose code or name contains the text.</summary>
    public async Task<IList<StoreVO>> GetStoreAll(StoreVO.Kinds kind, string text = "")
    {
        text ??= "";
        return (await Stores())
            .Where(s => (s.Code ?? "").Contains(text) || (s.LocalName ?? "").Contains(text) || (s.EnglishName ?? "").Contains(text))
            .ToList();
    }

    public Task<IList<StoreVO>> GetStoreBy(Guid branchId, StoreVO.Kinds kind) => Stores(branchId);

    /// <summary>The main store of the branch, else its first store.</summary>
    public async Task<StoreVO> GetStoreFirstBy(BranchVO branch, StoreVO.Kinds kind)
    {
        var stores = await Stores(branch?.Id);
        return stores.FirstOrDefault(s => s.IsMain) ?? stores.FirstOrDefault();
    }

    /// <summary>The item groups (for a group kind) or the stores, with an "All" row first when asked for.</summary>
    public async Task<IList<StoreVO>> getStoreGroupBy(StoreVO.Kinds kind, bool isCludingAllStoreGroups)
    {
        var list = (StoreDAO.StoredKind(kind) == StoreVO.Kinds.ItemGroup ? await _storeDAO.GetBy(StoreVO.Kinds.ItemGroup) : await Stores()).ToList();
        if (isCludingAllStoreGroups)
            list.Insert(0, new StoreVO { LocalName = "الكل", EnglishName = "All", Code = "" });
        return list;
    }

    public Task<IList<ItemAttributeVO>> GetItemAttribute(ItemAttributeVO.Kinds kind) => new ItemAttributeDAO().GetBy(kind);

    public Task<ItemVO> GetItemByCode(string code) => GetItemByCodeSelect(code);

    /// <summary>The transfers matching the search (dates, codes, branch, currency, users, posting, stores, property).</summary>
    public Task<IList<StockTransferVO>> GetBySearch(InvoiceFDM.Search search) => _dao.GetBySearch(search.From, search.To,
        search.Document, search.BookNumber, search.FromCode, search.ToCode, search.Branch?.Id, search.Currency, search.Note,
        search.UserIds, search.IsPosted, search.Store, search.StoreTo, search.StockTransferProperty?.Id);

    #endregion
}
