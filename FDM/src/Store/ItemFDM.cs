/*
 * Backs the item screens, passing most calls to ItemBE and ItemDAO and a few look-ups to other
 * DAOs. Its own logic is the store list with an optional leading "All" row and the raw-material
 * import. The import reads a DataTable row by row and caches items by code. For each row it either
 * updates the made item's existing line for the raw item or adds a new one, and saves each line on
 * its own. A failing row is recorded in the messages and the loop goes on.
 */
using System.Data;
using System.Drawing;
using Business;
using Business.Store;
using Data;
using Data.CommonMethods;
using Data.DAO;
using Data.DAO.Accounts;
using Data.DAO.Store;
using Data.DAO.Store.Manufacturing;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using FDM.Accounts;

namespace FDM.Store;

/// <summary>The item card, item list, price change, import and raw material screens.</summary>
public class ItemFDM : FDMBase
{
    private readonly ItemBE _be = new();
    private readonly ItemDAO _dao = new();

    #region Item

    public Task<ItemVO> GetNewItem(Guid groupId) => _be.GetNewItem(groupId);

    public Task<ItemVO> GetItemById(Guid id) => _be.GetItemById(id);

    public Task<ItemVO> GetItemByCode(string code, ItemVO.Filters filter = ItemVO.Filters.None) => _dao.GetItemByCode(code, filter);

    public Task<ItemVO> GetFirstItem() => _dao.GetBySequence(null);

    public Task<ItemVO> GetLastItem() => _dao.GetBySequence(null, true);

    /// <summary>The item of the sequence number (the card's previous and next).</summary>
    public Task<ItemVO> GetItemByNumber(int sequence) => _dao.GetBySequence(sequence);

    public Task<IList<ItemVO>> GetItemsBy(List<Guid> ids) => _be.GetItemsBy(ids);

    public Task<IList<ItemVO>> GetFavoriteItems() => _dao.GetFavoriteItems();

    public Task<IList<ItemVO>> GetItemListBy(IList<Guid> ids, string unitBarCode, string groupName) =>
        _be.GetItemListBy(ids, unitBarCode, groupName);

    public Task<string> Persist(ItemVO item) => _be.Persist(item);

    public Task<string> DeleteById(Guid id) => _be.DeleteById(id);

    public Task CalacPriceIncludedTax(ItemVO item, bool isSalePriceIncludeTaxFocused) => _be.CalacPriceIncludedTax(item, isSalePriceIncludeTaxFocused);

    public void SalePriceFormulaCalculate(ref ItemVO item) => _be.SalePriceFormulaCalculate(ref item);

    /// <summary>The amount without its tax from an amount that includes it.</summary>
    public decimal GetOrginalAmount(decimal percentageTax, decimal amountIncludeTax) =>
        Math.Round(amountIncludeTax * 100m / (100m + percentageTax), AppBaseEntity.Fraction);

    public Task<TaxVO> GetDefaultTax(TaxVO.TaxKinds kind) => new TaxDAO().GetDefaultTax(kind);

    public Task<IList<ItemUnitVO>> GetItemUnitsByItem(ItemVO item) => new ItemUnitDAO().GetBy(item.Id);

    public Task<string> GetNextBarCode(ItemUnitVO itemUnit, IList<ItemUnitVO> units) => _be.GetNextBarCode(itemUnit, units);

    public Task<bool> HasUnitTransactions_ForItem(ItemUnitVO itemUnit) => new ItemAttributeBE().HasUnitTransactions_ForItem(itemUnit);

    /// <summary>The tabs of the form hidden from the user.</summary>
    public async Task<IList<Data.VO.UserAccess.UserFormTabVO>> GetUserFormTab(string formName, Guid userId) =>
        (await new UserDAO().GetUserFormTabs(userId, formName)).Where(o => !o.IsShow).ToList();

    /// <summary>The stored record of the type (a grid row refreshed after its card was saved).</summary>
    public async Task<T> getOneRecordById<T>(Guid id, string typeName) where T : AppBaseEntity =>
        (T)await _dao.GetById(typeof(T), id);

    /// <summary>
    /// The conversion is left to ImageBytes.From.
    /// </summary>
    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);

    #endregion

    #region Look-ups

    public Task<IList<ItemAttributeVO>> GetAttributeBy(ItemAttributeVO.Kinds kind) => new ItemAttributeDAO().GetBy(kind);

    public Task<IList<ItemAttributeVO>> GetItemAttribute(ItemAttributeVO.Kinds kind) => new ItemAttributeDAO().GetBy(kind);

    /// <summary>
    /// Unlike its neighbours, this look-up is synchronous.
    /// </summary>
    public IList<ItemAttributeVO> GetUnitAll() => new ItemAttributeDAO().GetUnits();

    /// <summary>The tree of the kind (stores or item groups) whose code or name contains the text.</summary>
    public Task<IList<StoreVO>> GetAllKindBy(StoreVO.Kinds kind, string text) => new StoreDAO().GetMainBy(text, kind);

    public Task<IList<StoreVO>> GetStoreAll(StoreVO.Kinds kind, string text) => new StoreDAO().GetMainBy(text, kind);

    /// <summary>The stores or groups of the kind; withAll puts an "All" row (of no id) first.</summary>
    public async Task<IList<StoreVO>> getStoreGroupBy(StoreVO.Kinds kind, bool withAll = false)
    {
        // ToList builds a new list, so the "All" row is inserted into that copy and not into the
        // list the DAO returned.
        var list = (await new StoreDAO().GetBy(kind)).ToList();
        // The "All" row has an empty Id and an empty Code, which tell it apart from the stored
        // rows.
        if (withAll)
            list.Insert(0, new StoreVO { LocalName = "الكل", EnglishName = "All", Code = "" });
        return list;
    }

    /// <summary>
    /// With no stored item setting, a new default ItemSettingVO is returned instead of null.
    /// </summary>
    public async Task<ItemSettingVO> GetItemSetting() => (await _dao.GetAll<ItemSettingVO>()).FirstOrDefault() ?? new ItemSettingVO();

    public Task<string> Persist(ItemSettingVO itemSetting) => _dao.PersistAsync(itemSetting);

    /// <summary>The decimal places of the manufacturing screens (the default format when none is stored).</summary>
    public Task<ManufacturingSettingVO> GetManufacturingSetting() => new Data.DAO.Settings.SettingsDAO().GetSetting<ManufacturingSettingVO>();

    public Task<IList<ItemQRVO>> GetItemQR() => _be.GetItemQR();

    public Task<IList<ItemQRVO>> GetItemQRList(string itemCode) => _be.GetItemQRList(itemCode);

    public Task<string> Persist(IList<ItemQRVO> itemQRs) => _be.Persist(itemQRs);

    #endregion

    #region Item price change

    public Task<ItemPriceChangeVO> GetNewItemPriceChangeVO() => _be.GetNewItemPriceChangeVO();

    public Task<ItemPriceChangeVO> GetItemPriceChangeVOByID(Guid id) => _be.GetItemPriceChangeVOByID(id);

    public Task<string> Persist(ItemPriceChangeVO itemPriceChange) => _be.Persist(itemPriceChange);

    public Task<string> DeleteItemPriceChange(ItemPriceChangeVO itemPriceChange) => _be.DeleteItemPriceChange(itemPriceChange);

    public Task<string> DeleteItemPriceChangeDetail(ItemPriceChangeDetailVO detail) => _be.DeleteItemPriceChangeDetail(detail);

    #endregion

    #region Imports

    public Task<string> ItemsImport(DataTable dataTable) => _be.AsyncItemsImport(dataTable);

    public Task<string> ImportItemPrices_FromExcel(DataTable dataTable, ExcelRecordMessages messages) => _be.ImportItemPrices_FromExcel(dataTable, messages);

    public Task<string> ImportItemUnit_FromExcel(DataTable dataTable, ExcelRecordMessages messages) => _be.ImportItemUnit_FromExcel(dataTable, messages);

    public Task<string> ImportUnitsPrice_FromExcel(DataTable dataTable, ExcelRecordMessages messages) => _be.ImportUnitsPrice_FromExcel(dataTable, messages);

    /// <summary>
    /// Reads the raw materials of made items from the sheet (columns ItemCode - the made item -,
    /// RawItemCode, Quantity and, when present, Unit, ItemPrice, Store): each row adds the raw item
    /// to its made item, or sets the line the made item already has for it. A row of an unknown
    /// item or store, or of a quantity not above zero, goes to UnProcessRecords.
    /// </summary>
    public async Task<string> ImportRawItems_FromExcel(DataTable dataTable, ExcelRecordMessages messages)
    {
        // Stores are read once before the loop and matched by code or name for every row.
        var stores = await new StoreDAO().GetBy(StoreVO.Kinds.Store);
        // The items dictionary caches each looked-up code. A made item used on many rows is read
        // once, and its ItemRaws list is shared across those rows.
        var items = new Dictionary<string, ItemVO>();
        async Task<ItemVO> ItemOf(DataRow row, string column)
        {
            // A missing cell raises FieldIsRequired for the column, and an unknown code raises
            // InvalidNumber; either one fails the row in the catch below. A failed lookup is not
            // cached, so the same code is tried again on a later row.
            string code = FDM.HR.EmployeeFDM.Cell(row, column) ?? throw new BEException(column, BEException.MessageNumber.FieldIsRequired);
            if (!items.TryGetValue(code, out var item))
                items[code] = item = await _dao.GetItemByCode(code) ?? throw new BEException(code, BEException.MessageNumber.InvalidNumber);
            return item;
        }
        int imported = 0;
        foreach (DataRow row in dataTable.Rows)
        {
            // CurrentRow is advanced before the try, so it counts every row, including the ones
            // that fail.
            messages.CurrentRow++;
            try
            {
                var parent = await ItemOf(row, "ItemCode");
                var raw = await ItemOf(row, "RawItemCode");
                // An item cannot be a raw material of itself.
                if (raw.Id == parent.Id)
                    throw new BEException("RawItemCode", BEException.MessageNumber.InvalidNumber);
                // A missing or unreadable quantity counts as 0 and is refused, like a negative
                // one.
                decimal quantity = InvoiceFDM.Number(row, "Quantity") ?? 0;
                if (quantity <= 0)
                    throw new BEException("Quantity", BEException.MessageNumber.MustBeGreaterThanZero);
                string unitName = FDM.HR.EmployeeFDM.Cell(row, "Unit");
                string storeCode = FDM.HR.EmployeeFDM.Cell(row, "Store");
                // The made item's stored lines are read for every row. A new line is numbered one
                // past them: 3 stored lines give RowSequance 4.
                var lines = await _dao.GetItemRaws(parent.Id, null, null, null, null);
                var line = lines.FirstOrDefault(o => o.Item?.Id == raw.Id)
                    ?? new ItemRawVO { ItemParent = parent, Item = raw, RowSequance = lines.Count + 1 };
                line.Quantity = quantity;
                // The unit is the raw item's unit whose name or code equals the Unit cell. With no
                // cell or no match, the line keeps its current unit, or else takes the raw item's
                // unit.
                line.Unit = raw.Units?.Select(o => o.Unit).FirstOrDefault(o => o != null && unitName != null && (o.Name == unitName || o.Code.ToString() == unitName))
                    ?? line.Unit ?? raw.Unit;
                // A price cell wins. Without one, a new line takes the raw item's cost price and
                // an existing line keeps its price. Total is quantity times price, so 2.5 at 4
                // gives 10.
                line.ItemPrice = InvoiceFDM.Number(row, "ItemPrice") ?? (line.Id == Guid.Empty ? raw.CostPrice : line.ItemPrice);
                line.Total = line.Quantity * line.ItemPrice;
                // A Store cell that matches no store by code or name fails the row with
                // StoreRequired. With no Store cell, the line's store is left as it was.
                if (storeCode != null)
                    line.Store = stores.FirstOrDefault(o => o.Code == storeCode || o.Name == storeCode)
                        ?? throw new BEException(storeCode, BEException.MessageNumber.StoreRequired);
                // Only a new line (empty Id) is added to the made item's ItemRaws; every line is
                // then saved on its own.
                if (line.Id == Guid.Empty)
                    parent.ItemRaws.Add(line);
                await _dao.PersistAsync(line);
                imported++;
            }
            catch (Exception ex)
            {
                // The exception message is recorded against the row and the loop goes on. The row
                // counts in the total but not in imported.
                FDM.HR.EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        // The summary reports imported rows out of all rows, in the language chosen by
        // AppBaseEntity.RightToLeft.
        return AppBaseEntity.RightToLeft
            ? $"{imported} من {dataTable.Rows.Count} سطر مواد خام"
            : $"{imported} of {dataTable.Rows.Count} raw material lines";
    }

    #endregion

    #region Raw materials

    public Task<IList<ManufacturingStageVO>> GetManufacturingStageAll() => new ManufacturingStageDAO().GetStagesBy("");

    public Task<IList<ManufacturingStageVO>> getItemRawStageBy() => new ManufacturingStageDAO().GetStagesBy("");

    /// <summary>The raw material lines of the report's made item, raw item, groups, stage and store.</summary>
    public Task<IList<ItemRawVO>> GetItemRawsBySearch(InvoiceFDM.Search search)
    {
        // A copy of the searched group ids is made, so the single ItemGroup can be added without
        // changing the search. Null ids start an empty list.
        var groupIds = search.GroupIds?.ToList() ?? new List<Guid>();
        if (search.ItemGroup != null)
            groupIds.Add(search.ItemGroup.Value);
        return _dao.GetItemRaws(search.Item?.Id, search.ItemRaw?.Id, groupIds, search.StageId, search.Store);
    }

    /// <summary>
    /// Delete is synchronous and returns the DAO's message.
    /// </summary>
    public string Delete(ItemRawVO itemRaw) => _dao.DeleteItemRaw(itemRaw);

    #endregion
}
