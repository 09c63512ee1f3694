/*
 * Business rules for stock items: it builds new item drafts with generated codes, units and
 * per-store balances, validates and saves items, and turns opening quantities into posted
 * opening-balance invoices. It also manages QR field layouts, price-change documents and Excel
 * imports of items, units and prices, and it maps DAO result rows into ItemVO lists. Saving an
 * item runs in a fixed order: Persist normalises the special-price dates, itemValidation checks
 * and tidies the item, the group root is resolved, the item is merged, and ItemOpeningBalance then
 * posts invoices and merges the balances. Several readers map object[] rows by position, so their
 * field order must match the DAO queries.
 */
using Business.Commons;
using Business.Tools;
using Data.CommonMethods;
using Data.DAO;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.DAO.Settings;
using Data.DAO.Store;
using Data.DAO.Store.Manufacturing;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using static Data.VO.Store.ItemPriceChangeVO;
using static Data.VO.Store.ItemVO;
using static Data.VO.Store.ItemVO.Filters;
using static Data.VO.Store.StoreVO;

namespace Business.Store
{
    /// <summary>
    /// Stateless apart from the shared ItemDAO, so one instance can serve many calls; most other
    /// DAOs and BEs are created inside each method that uses them.
    /// </summary>
    public class ItemBE
    {
        /// <summary>
        /// Shared by most item reads and writes in this class; a few methods create their own
        /// ItemDAO instead, with the same effect.
        /// </summary>
        ItemDAO _dao = new ItemDAO();
        #region Item

        /// <summary>
        /// Builds an unsaved item draft inside the given group, ready for the item form: it has a
        /// code and number, a balance row for each main store, one base unit and the default class
        /// and zero-balance setting.
        /// </summary>
        public async Task<ItemVO> GetNewItem(Guid groupId)
        {
            ItemAttributeDAO daoItemAttribute = new ItemAttributeDAO();
            ItemSettingVO itemSetting = await new ItemSettingDAO().GetItemSetting();
            StoreDAO daoStore = new StoreDAO();
            var item = new ItemVO
            {
                ItemGroup = await daoStore.GetBy(groupId)
            };

            // The first item in a group gets the group code with "0001" appended, and the same
            // string serves as both Number and Code; for example, group code "12" gives "120001".
            // Otherwise getLastItemCode works both values out from the group's last item.
            if (await _dao.isFirstItemInGroup(item.ItemGroup.Id))
                item.Number = item.Code = item.ItemGroup.Code + "0001";
            else
            {
                await getLastItemCode(item);
            }
            // createItemBalance reads item.ItemBalances to skip stores that are already covered,
            // so it relies on a new ItemVO exposing a usable balances list at this point.
            item.ItemBalances = await createItemBalance(item);
            item.Units = new List<ItemUnitVO>();
            // The first Unit attribute becomes the base unit. Its ConversionRate of 1 marks it as
            // the unit that itemValidation requires exactly once, and its barcode starts out equal
            // to the item code.
            ItemAttributeVO itemUnit = await daoItemAttribute.getFirstUnit(ItemAttributeVO.Kinds.Unit);
            ItemUnitVO unit = new ItemUnitVO();
            unit.Unit = itemUnit;
            unit.Item = item;
            unit.ConversionRate = 1;
            unit.BarCode = item.Code;
            item.Units.Add(unit);
            // The same DAO lookup is reused with the ItemClass kind to pick a default item class,
            // because itemValidation rejects an item whose class is null.
            item.ItemClass = await daoItemAttribute.getFirstUnit(ItemAttributeVO.Kinds.ItemClass);
            item.NoSaleZeroBalance = itemSetting.NoSaleZeroBalance;
            // Empty lists are set here because itemValidation filters LinkedBarcodeList without a
            // null check.
            item.LinkedBarcodeList = new List<LinkedBarcodeVO>();
            item.ItemAddOnList = new List<AddOnsVO>();
            return item;
        }

        /// <summary>
        /// Derives Number and Code separately from the group's last item, then reapplies
        /// StringLib.GetLastDigit until IsCodeExist reports no clash. Code is checked against the
        /// code column and Number against the "Number" column. Each loop ends only when
        /// GetLastDigit gives a value the DAO does not yet know.
        /// </summary>
        private async Task getLastItemCode(ItemVO item)
        {
            item.Number = await _dao.GetLastNumberByGroup(item.ItemGroup.Id);
            item.Number = StringLib.GetLastDigit(item.Number);
            item.Code = await _dao.GetLastItemNumberByGroup(item.ItemGroup);
            item.Code = StringLib.GetLastDigit(item.Code);
            while (await _dao.IsCodeExist(item.GetType(), item.Id, item.Code))
            {
                item.Code = StringLib.GetLastDigit(item.Code);
            }
            while (await _dao.IsCodeExist(item.GetType(), item.Id, item.Number, "Number"))
            {
                item.Number = StringLib.GetLastDigit(item.Number);
            }
        }

        #endregion

        #region ItemQR

        /// <summary>
        /// Returns the stored QR field layout. When none is stored, it returns the built-in default
        /// list of fields instead.
        /// </summary>
        public async Task<IList<ItemQRVO>> GetItemQR()
        {
            IList<ItemQRVO> itemQRVOList = new List<ItemQRVO>();
            itemQRVOList = await _dao.GetItemQR();
            getDefaultItemQRVOList(itemQRVOList);
            return itemQRVOList;
        }

        /// <summary>
        /// Same as GetItemQR but limited to the layout stored for one item code, again falling back
        /// to the default fields when nothing is stored.
        /// </summary>
        public async Task<IList<ItemQRVO>> GetItemQRList(string itemCode)
        {
            IList<ItemQRVO> itemQRVOList = new List<ItemQRVO>();
            itemQRVOList = await _dao.GetItemQRListBy(itemCode);
            getDefaultItemQRVOList(itemQRVOList);
            return itemQRVOList;
        }

        /// <summary>
        /// Fills the given list in place, and only when it is empty, so a stored layout is never
        /// mixed with the defaults. It adds sixteen fields numbered 1 to 16 in the order written.
        /// ExpiryDate and the four subscription and count fields start hidden, and all others start
        /// shown. The list the DAO returns must accept Add.
        /// </summary>
        private void getDefaultItemQRVOList(IList<ItemQRVO> itemQRVOList)
        {
            if (itemQRVOList.Count == 0)
            {
                int index = 1;
                // Each entry pairs a local-language label with an English name and the FieldId key
                // used to match the field; SequenceOrder comes from the running index.
                var itemQRVO = new ItemQRVO();
                itemQRVO = new ItemQRVO
                {
                    LocalName = "الرقم التسلسلي",
                    EnglishName = "SerialNumber",
                    FieldId = "SerialNumber",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "الكمية",
                    EnglishName = "Quantity",
                    FieldId = "Quantity",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "الوحده",
                    EnglishName = "Unit",
                    FieldId = "Unit",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "السعر",
                    EnglishName = "Item Price",
                    FieldId = "ItemPrice",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "الخصم",
                    EnglishName = "Discount",
                    FieldId = "Discount",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "المخزن",
                    EnglishName = "Store",
                    FieldId = "Store",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "مركز الكلفة",
                    EnglishName = "Cost Center",
                    FieldId = "CostCenter",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "اللون",
                    EnglishName = "Color",
                    FieldId = "ItemColor",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "الحجم",
                    EnglishName = "Size",
                    FieldId = "ItemSize",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "تاريخ الصلاحية",
                    EnglishName = "ExpiryDate",
                    FieldId = "ExpiryDate",
                    IsShow = false,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "البيان",
                    EnglishName = "Note",
                    FieldId = "Note",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "المرجعية",
                    EnglishName = "Reference",
                    FieldId = "Reference",
                    IsShow = true,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "من تاريخ",
                    EnglishName = "From Date",
                    FieldId = "SubscriptionFromDate",
                    IsShow = false,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "إلى تاريخ",
                    EnglishName = "To Date",
                    FieldId = "SubscriptionToDate",
                    IsShow = false,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "المشترك",
                    EnglishName = "subscriber",
                    FieldId = "Subscriber",
                    IsShow = false,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
                itemQRVO = new ItemQRVO
                {
                    LocalName = "العدد",
                    EnglishName = "Count",
                    FieldId = "Count",
                    IsShow = false,
                    SequenceOrder = index++
                };
                itemQRVOList.Add(itemQRVO);
            }
        }
        /// <summary>
        /// Asks the unit DAO for a barcode based on how many units the item already has, then
        /// reapplies StringLib.GetLastDigit until no stored unit uses it. The result is written to
        /// itemUnit.BarCode and also returned.
        /// </summary>
        public async Task<string> GetNextBarCode(ItemUnitVO itemUnit, IList<ItemUnitVO> units)
        {
            ItemUnitDAO daoItemUnit = new ItemUnitDAO();
            itemUnit.BarCode = await daoItemUnit.GetNextBarCode(itemUnit, units.Count);
            while (await daoItemUnit.isCodeExist(itemUnit))
            {
                itemUnit.BarCode = StringLib.GetLastDigit(itemUnit.BarCode);
            }
            return itemUnit.BarCode;
        }

        /// <summary>
        /// Renumbers SequenceOrder from 1 in list order before saving, so the stored order follows
        /// the caller's list and ignores any old numbers; for example, three rows numbered 4, 1, 9
        /// are saved as 1, 2, 3.
        /// </summary>
        public async Task<string> Persist(IList<ItemQRVO> itemQAList)
        {
            int index = 1;
            foreach (ItemQRVO item in itemQAList)
            {
                item.SequenceOrder = index++;
            }
            return await _dao.PersistList(itemQAList);
        }

        /// <summary>
        /// Wrapper kept so the draft and read paths share GetBalances.
        /// </summary>
        private async Task<IList<ItemBalanceVO>> createItemBalance(ItemVO item)
        {
            return await GetBalances(item);
        }

        /// <summary>
        /// Returns new balance rows only for main-group store nodes that item.ItemBalances does not
        /// already cover. Stores that already have a row are skipped, so the result can be appended
        /// to the existing list without duplicates; with no uncovered store, it is empty.
        /// item.ItemBalances must not be null, because Count is called on it.
        /// </summary>
        public virtual async Task<IList<ItemBalanceVO>> GetBalances(ItemVO item)
        {
            var storeList = await new StoreBE().GetStoreBy("", StoreVO.Kinds.MainGroup, StoreVO.NodeTypes.Node);
            IList<ItemBalanceVO> itemBalanceList = new List<ItemBalanceVO>();
            ItemBalanceDAO daoItemBalance = new ItemBalanceDAO();
            foreach (StoreVO store in storeList)
            {
                // A balance with a null Store never counts as covering a store, so such a row does
                // not stop a fresh row from being added for that store.
                if (item.ItemBalances.Count(
                    o => o.Store != null && o.Store.Id == store.Id) <= 0)
                {
                    ItemBalanceVO itemBalance = await daoItemBalance.GetItemBalanceByStoreSelect(store, item);
                    itemBalanceList.Add(itemBalance);
                }
            }
            return itemBalanceList;
        }


        /// <summary>
        /// Saves an item and its opening balances, and returns the message from the last storage
        /// step. The steps must run in this order: the dates are normalised before validation
        /// compares them, validation fixes the sequence, units and lists before the merge, and
        /// opening balances need the merged item.
        /// </summary>
        public async Task<string> Persist(ItemVO item)
        {
            string msg = "";
            // The special-price range is widened to whole days: the from-date becomes midnight,
            // and the to-date becomes 23:59:59 of its own day. For example, a to-date at 14:30
            // becomes 23:59:59 that day, so a one-day range passes the from-before-to check in
            // itemValidation.
            item.SpecialFromDate = item.SpecialFromDate == null ? null : item.SpecialFromDate.Value.Date;
            item.SpecialToDate = item.SpecialToDate == null ? null : item.SpecialToDate.Value.Date.AddDays(1).AddSeconds(-1);

            ItemUnitDAO daoItemUnit = new ItemUnitDAO();
            #region Validation
            // itemValidation may throw BEException, in which case nothing is saved; it also
            // returns the item with its lists filtered and defaults filled in.
            item = await itemValidation(item);
            #endregion
            // Whether the item is new is noted before MergeAsync, which may assign an Id to the
            // item.
            bool isNew = false;
            if (item.Id == Guid.Empty)
            {
                isNew = true;
            }
            // Stores the topmost ancestor of the item's group on the item before it is merged.
            item = await itemGroupRootSave(item);
            msg = await _dao.MergeAsync(item);
            msg = await ItemOpeningBalance(item, msg, isNew);
            return msg;
        }
        #endregion

        #region Item price change 
        /// <summary>
        /// Drops detail rows that have no item, validates the document, and saves it in one DAO
        /// call. The filtering comes first, so rows without an item neither count toward the "at
        /// least one item" rule nor get a sequence number.
        /// </summary>
        public async Task<string> Persist(ItemPriceChangeVO itemPriceChange)
        {
            ItemPriceChangeDAO daoItemPriceChange = new ItemPriceChangeDAO();
            itemPriceChange.ItemPriceChangeDetails = itemPriceChange.ItemPriceChangeDetails.Where(item => item.Item != null).ToList();
            ItemPriceChangeValidation(ref itemPriceChange);
            return await daoItemPriceChange.PersistAsync(itemPriceChange);
        }

        /// <summary>
        /// Header checks: at least one detail, a local name, a code, a Number of at least 1, and an
        /// effect date no earlier than the current time. It then runs the per-row checks, which
        /// also number the rows. The first failed rule throws a BEException.
        /// </summary>
        public void ItemPriceChangeValidation(ref ItemPriceChangeVO itemPriceChange)
        {
            #region field validation

            if (itemPriceChange.ItemPriceChangeDetails.Count < 1)
                throw new BEException("items ", BEException.MessageNumber.FieldIsNull);

            if (string.IsNullOrEmpty(itemPriceChange.LocalName))
                throw new BEException("Name ", BEException.MessageNumber.FieldIsNull);

            if (string.IsNullOrEmpty(itemPriceChange.Code))
                throw new BEException("Code ", BEException.MessageNumber.FieldIsNull);

            if (itemPriceChange.Number < 1)
                throw new BEException("Number " + itemPriceChange.Number,
                    BEException.MessageNumber.MustBeGreaterThanZero);


            // Compared with DateTime.Now when saving, so a document whose effect moment has
            // already passed cannot be saved. GetNewItemPriceChangeVO rounds its default up to the
            // next minute to leave room for this check.
            if (itemPriceChange.EffectDate < DateTime.Now)
                throw new BEException("Date is " + itemPriceChange.EffectDate,
                    BEException.MessageNumber.DateLessThan);


            ItemPriceChangeDetailsValidation(ref itemPriceChange);
            #endregion
        }

        /// <summary>
        /// Walks the details in order with a 1-based row index used in error texts. It rejects a
        /// row whose new sale price equals its old one, and a row whose item appears more than
        /// once. For example, the same item on rows 2 and 5 fails already at row 2. Rows that pass
        /// get ItemSequence set to their position.
        /// </summary>
        public void ItemPriceChangeDetailsValidation(ref ItemPriceChangeVO itemPriceChange)
        {
            int index = 1;
            foreach (ItemPriceChangeDetailVO itemPrChDetail in itemPriceChange.ItemPriceChangeDetails)
            {
                if (itemPrChDetail.Item == null)
                    throw new BEException("Row : " + index + " - Item", BEException.MessageNumber.FieldIsNull);

                if (itemPrChDetail.OldSalePrice == itemPrChDetail.NewSalePrice)
                    throw new BEException("Row : " + index + " - New Price = " + itemPrChDetail.NewSalePrice, BEException.MessageNumber.NewPriceIsEqualTheCurrentPrice);

                // Counts every row with the same item Id, including the current one, so any count
                // above 1 means the item is repeated.
                if (itemPriceChange.ItemPriceChangeDetails.Count(x => x.Item != null && x.Item.Id == itemPrChDetail.Item.Id) > 1)
                    throw new BEException("Row : " + index.ToString() + " \nCode = " + itemPrChDetail.Item.Code, BEException.MessageNumber.CodeExist);

                itemPrChDetail.ItemSequence = index;
                index++;
            }
        }
        #endregion
        /// <summary>
        /// Sets ItemGroupRoot from the group's parent chain; item.ItemGroup must not be null.
        /// </summary>
        private async Task<ItemVO> itemGroupRootSave(ItemVO item)
        {
            item.ItemGroupRoot = await GetItemGroupRoot(item.ItemGroup);
            return item;
        }
        #region ItemOpeningBalance
        /// <summary>
        /// Follows Parent links up to the first group whose Parent is null and returns that group.
        /// A group that has no parent is its own root. It relies on the parent chain being loaded
        /// on the given object.
        /// </summary>
        public async Task<StoreVO> GetItemGroupRoot(StoreVO storeVO)
        {
            if (storeVO.Parent == null)
                return storeVO;
            return await GetItemGroupRoot(storeVO.Parent);
        }
        /// <summary>
        /// Turns each balance's opening quantity into a line on the opening-balance invoice for its
        /// purchase date, posts that invoice, and links the balance to it. It then keeps only the
        /// balances that carry data and merges them. It returns the merge message, or the incoming
        /// msg when no balance is left.
        /// </summary>
        private async Task<string> ItemOpeningBalance(ItemVO item, string msg, bool isNew)
        {
            // If the merge left the Id empty, the item takes the id recorded by
            // NHListener.AuditableListener.entityId, so the invoice lines and balances refer to
            // the saved item.
            if (item.Id == Guid.Empty)
                item.Id = NHListener.AuditableListener.entityId;
            InvoiceBE beInvoice = new InvoiceBE();
            foreach (ItemBalanceVO itemBalance in item.ItemBalances)
            {
                // Parsed as FirstBalance > 0 || (Invoice != null && !(Min > 0) && !(Max > 0))
                // because && binds tighter than ||. A posted balance cleared to no opening
                // quantity and no min or max has its line set to 0; an unposted one with no
                // opening quantity gets no line, nor does one with only a min or max set.
                if (itemBalance.FirstBalance > 0
                    || itemBalance.Invoice != null
                    && !(itemBalance.QuantityMinimum > 0)
                    && !(itemBalance.QuantityMaximum > 0)
                    )
                {

                    // Looked up once for each qualifying balance, so balances with the same
                    // purchase date share one opening-balance invoice, and different dates use
                    // different invoices.
                    var invoiceOpeningBalance = await getInvoiceByDate(itemBalance.PurchaseDate);
                    // A balance with no invoice gets a new line on the base unit, the single unit
                    // with ConversionRate 1 that itemValidation guarantees. The unit price is
                    // TotalPrice divided by FirstBalance; for example, 10 units totalling 250 give
                    // 25 each. A quantity of 0 gives a price of 0 rather than a division by zero.
                    if (itemBalance.Invoice == null)
                    {
                        InvoiceItemVO invoiceItem = new InvoiceItemVO
                        {
                            Quantity = itemBalance.FirstBalance,
                            ItemPrice = itemBalance.FirstBalance > 0 ? itemBalance.TotalPrice / itemBalance.FirstBalance : 0,
                            Item = item,
                            Store = itemBalance.Store,
                            Unit = item.Units.Single(o => o.ConversionRate == 1).Unit,
                            MainUnit = item.Units.Single(o => o.ConversionRate == 1).Unit,
                            ItemBalance = itemBalance,
                            Invoice = invoiceOpeningBalance
                        };
                        invoiceOpeningBalance.InvoiceItems.Add(invoiceItem);
                    }
                    else
                    {
                        // For a balance that is already posted, its existing line is found through
                        // the balance Id and its quantity and unit price are refreshed. If no line
                        // matches, the invoice is reposted unchanged.
                        InvoiceItemVO invoiceItem = invoiceOpeningBalance.InvoiceItems.FirstOrDefault(o => o.ItemBalance.Id == itemBalance.Id);
                        if (invoiceItem != null)
                        {

                            invoiceItem.Quantity = itemBalance.FirstBalance;
                            invoiceItem.ItemPrice = itemBalance.FirstBalance > 0 ? itemBalance.TotalPrice / itemBalance.FirstBalance : 0;

                        }

                    }

                    // Posting returns the invoice object that is then marked as posted and
                    // attached to the balance, so the later merge stores the balance with that
                    // invoice.
                    invoiceOpeningBalance = await beInvoice.InvoiceItemPost(invoiceOpeningBalance);
                    invoiceOpeningBalance.IsPost = true;
                    itemBalance.Invoice = invoiceOpeningBalance;
                }

            }
            // Runs after the posting loop, so balances cleared to a zero-quantity invoice line
            // above are dropped from the merge here unless they carry a non-zero FirstBalance or a
            // min or max quantity.
            item.ItemBalances = item.ItemBalances.Where(o => o.FirstBalance != 0
            || o.QuantityMinimum > 0
            || o.QuantityMaximum > 0).ToList();

            // With no balances left after filtering, nothing is merged and the message from
            // MergeAsync is returned.
            if (item.ItemBalances.Count > 0)
                return await _dao.MergeList(item.ItemBalances);
            return msg;
        }

        /// <summary>
        /// Finds the opening-balance invoice for a date, or prepares a new one. If no default
        /// ItemOpeningBalance invoice property exists, one is created and read back, so the lookup
        /// always has a property to search by.
        /// </summary>
        private async Task<InvoiceVO> getInvoiceByDate(DateTime invoiceDate)
        {
            InvoiceDAO dao = new InvoiceDAO();
            InvoicePropertiesDAO daoInvoiceProperty = new InvoicePropertiesDAO();
            InvoicePropertiesVO invoiceProperty = new InvoicePropertiesVO();
            InvoiceBE beInvoice = new InvoiceBE();
            invoiceProperty = await daoInvoiceProperty.GetInvoicePropertyDefault(InvoiceVO.Kinds.ItemOpeningBalance, false);
            if (invoiceProperty == null)
            {
                InvoicePropertiesBE be = new InvoicePropertiesBE();
                await be.CreateItemOpeningBalanceProperty();
                invoiceProperty = await daoInvoiceProperty.GetInvoicePropertyDefault(InvoiceVO.Kinds.ItemOpeningBalance, false);

            }
            // Matches on both date and invoice property; if none exists, a fresh invoice is built
            // from the property. It is stamped with the date and the ItemOpeningBalance type, and
            // its lines are cleared so it starts with none.
            var invoice = await dao.GetInvoiceBy(invoiceDate, invoiceProperty);
            if (invoice == null)
            {
                invoice = await beInvoice.GetNewInvoice(invoiceProperty);
                invoice.InvoiceDate = invoiceDate;
                invoice.Type = InvoiceVO.InvoiceTypes.ItemOpeningBalance;
                invoice.InvoiceItems.Clear();

            }
            return invoice;
        }

        #endregion
        #region ItemValidation
        /// <summary>
        /// Checks an item before saving and tidies it as it goes. The first failed rule throws a
        /// BEException, so later rules never run and the item is left partly adjusted. Along the
        /// way it fills ItemSequence, pushes price edits onto the base unit, drops incomplete raw
        /// material, linked barcode and add-on rows, clears empty stages and links QR rows to the
        /// item. It returns the same item object.
        /// </summary>
        private async Task<ItemVO> itemValidation(ItemVO item)
        {
            ItemUnitDAO daoItemUnit = new ItemUnitDAO();
            ItemSettingVO itemSetting = await new ItemSettingDAO().GetItemSetting();

            // With barcode formatting on, the item code must have exactly BarcodeDigits
            // characters; for example, with 13 digits set, a code of "12345" is rejected.
            if (item.EnableBarcodeFormat && item.Code.Length != item.BarcodeDigits)
                throw new BEException(item.Code, BEException.MessageNumber.BarCodeLength);

            if (item.SpecialQuantityKind == SpecialQuantityKinds.Quantity && item.SpecialQuantity == 0)
            {
                throw new BEException(item.Code, BEException.MessageNumber.MustBeGreaterThanZero);
            }
            // Items with serial numbers need all six accounts (cost, purchase, purchase return,
            // sale, sale return and stock) before they can be saved.
            if (item.IsSerialNumberActive)
            {
                if (item.CostAccount == null || item.PurchaseAccount == null || item.PurchaseReturnAccount == null
                    || item.SaleAccount == null || item.SaleReturnAccount == null || item.StockAccount == null)
                {
                    throw new BEException(item.Code, 61);
                }
            }
            if (item.UseColor && item.Color == null)
            {
                throw new BEException(item.Code, 46);
            }
            if (item.UseSize && item.Size == null)
            {
                throw new BEException(item.Code, 47);
            }
            if (string.IsNullOrEmpty(item.LocalName) || string.IsNullOrEmpty(item.EnglishName))
                throw new BEException(item.Code, 2);


            // The duplicate-name check runs only when the item setting forbids duplicate names;
            // otherwise two items may share a name.
            if (itemSetting.NoDuplicateItemName)
            {
                if (await _dao.IsNameExist(item))
                {
                    throw new BEException(item.NameDisplay ?? "", BEException.MessageNumber.NameIsExist);
                }
            }

            // The item code may not already be used as a unit barcode; the item's own Id is
            // passed, presumably to leave the item's own units out of this check.
            if (await daoItemUnit.IsBarCodeExist(item.Code, Guid.Empty, item.Id))
                throw new BEException(item.Name, 1);

            if (await _dao.CheckNumber(item.Id, item.Number))
                throw new BEException(item.Name, BEException.MessageNumber.NumerExist);

            if (item.ItemClass == null)
                throw new BEException(item.Name, 35);

            if (item.ItemGroup == null)
                throw new BEException(item.Name, 36);

            if (item.PerpetualItemAccount)
            {
                if (item.CostAccount == null || item.StockAccount == null)
                    throw new BEException(item.Name, 10);
            }

            // An item without a sequence takes the value returned by GetLastItemSequence; an item
            // that already has one keeps it.
            if (item.ItemSequence == 0)
                item.ItemSequence = await _dao.GetLastItemSequence();

            // These two checks together require exactly one unit with ConversionRate 1.
            // ItemOpeningBalance relies on this when it calls Single to find the base unit.
            if (item.Units.Where(o => o.ConversionRate == 1).ToList().Count > 1)
                throw new BEException(item.Name, 11);
            if (item.Units.Where(o => o.ConversionRate == 1).ToList().Count < 1)
                throw new BEException(item.Name, 12);

            if (item.Units.Count(o => o.ConversionRate == 1) > 0)
            {
                #region Cheack SalePrice change

                // When the item-level sale or purchase price differs from the value it was loaded
                // with, the new value is copied to the base unit, keeping the two in step; for
                // example, a sale price edited from 20 to 25 sets the base unit's SalePrice to 25.
                if (item.PreviousSalePrice != item.SalePrice)
                    item.Units.First(o => o.ConversionRate == 1).SalePrice = item.SalePrice;

                #endregion
                #region Cheack Price change
                if (item.PreviousPurchasePrice != item.PurchasePrice)
                    item.Units.First(o => o.ConversionRate == 1).PurchasePrice = item.PurchasePrice;
                #endregion
            }

            // Collects every barcode accepted so far. It is filled by the units first and reused
            // for the linked barcodes below, so a linked barcode may not repeat a unit barcode.
            HashSet<string> seenBarCodeList = new HashSet<string>();
            foreach (ItemUnitVO unit in item.Units)
            {
                // A barcode repeated among this item's own units fails here first, before the
                // stored-data lookup; every unit's BarCode must be non-null, because Equals is
                // called on it.
                if (item.Units.Count(o => o.BarCode.Equals(unit.BarCode)) > 1)
                    throw new BEException(" Unit " + unit.Name + ", BarCode :" + unit.BarCode,
                        1);
                bool isCodeExist = !seenBarCodeList.Add(unit.BarCode);

                if (!isCodeExist)
                {
                    // Only barcodes not seen yet are checked in storage. The unit's and the item's
                    // Ids are passed along with the barcode.
                    isCodeExist = await daoItemUnit.IsBarCodeExist(unit.BarCode, unit.Id, item.Id);
                }
                if (isCodeExist)
                    throw new BEException(" Unit " + unit.Name + ", BarCode :" + unit.BarCode,
                        1);
                // Rejects a unit whose conversion rate is zero or negative.
                if (unit.ConversionRate <= 0)
                    throw new BEException(unit.BarCode + " : " + unit.Name,
                        13);
            }
            // When the setting requires it, a sale price below the cost price is rejected; for
            // example, cost 50 with sale 45 fails, while a sale price equal to cost passes.
            if (itemSetting.EnforceSalePriceMoreCost)
            {
                if (item.SalePrice != item.CostPrice && item.SalePrice < item.CostPrice)
                {
                    throw new BEException("Sale Price " + item.SalePrice,
                       BEException.MessageNumber.TheAmountMustBeGreaterThan);
                }
            }
            // Raw material rows without an item are dropped. A stage whose Id is Guid.Empty is
            // replaced with null, so the saved row does not point at a stage that was never
            // stored.
            if (item.ItemRaws != null)
            {
                item.ItemRaws = item.ItemRaws.Where(o => o.Item != null).ToList();
                foreach (var raw in item.ItemRaws)
                {
                    if (raw.Stage != null && raw.Stage.Id == Guid.Empty)
                        raw.Stage = null;
                }
            }
            // For nullable dates this comparison is false when either side is null, so it only
            // applies when both are set; the next check then requires the two to be set or cleared
            // together.
            if (item.SpecialFromDate >= item.SpecialToDate)
            {
                throw new BEException("Special FromDate",
                   BEException.MessageNumber.DateLessThan);
            }
            if (item.SpecialFromDate == null && item.SpecialToDate != null ||
                item.SpecialFromDate != null && item.SpecialToDate == null)
            {
                throw new BEException("Special FromDate or ToDate",
                 BEException.MessageNumber.FieldIsNull);
            }

            // Markup must be a decimal number, optionally with a trailing percent sign; for
            // example, "10.5" and "15.9%" pass, while "abc" and "1%0" fail.
            if (!string.IsNullOrEmpty(item.Markup))
            {
                bool isParseable = decimal.TryParse(item.Markup.TrimEnd('%'), out var result);

                if (!isParseable || item.Markup.Contains('%') && !item.Markup.EndsWith("%"))
                    throw new BEException(item.Markup + " - ex: 10.5 , 15.9%"
                           , BEException.MessageNumber.InvalidFormat);
            }

            // Linked barcode rows missing an item, a unit or a barcode are dropped silently rather
            // than rejected; the row numbers in later errors count only the rows that remain.
            item.LinkedBarcodeList = item.LinkedBarcodeList.Where(x => x.Item != null && x.ItemUnit != null && !string.IsNullOrEmpty(x.BarCode)).ToList();

            int index = 0;
            foreach (var linkedBarcode in item.LinkedBarcodeList)
            {
                index++;
                if (string.IsNullOrEmpty(linkedBarcode.BarCode))
                    throw new BEException("Row " + index + " \nLinked BarCode",
                  BEException.MessageNumber.FieldIsNull);
                // A linked barcode clashes if it equals the item code, repeats a unit or earlier
                // linked barcode, or already exists in storage for another record.
                bool isCodeExist = item.Code.Equals(linkedBarcode.BarCode) || !seenBarCodeList.Add(linkedBarcode.BarCode);

                if (!isCodeExist)
                    isCodeExist = await daoItemUnit.IsBarCodeExist(linkedBarcode.BarCode, linkedBarcode.Id);

                if (isCodeExist)
                    throw new BEException($"Row {index} \n" +
                        $"Linked Barcode {linkedBarcode.ItemUnit.Unit.Name}, BarCode" +
                        $" :{linkedBarcode.BarCode}",
                        BEException.MessageNumber.CodeExist);
            }
            // QR rows get their parent set to this item so they are saved under it; a missing list
            // becomes an empty one.
            if (item.ItemQRList != null)
            {
                foreach (var itemQR in item.ItemQRList)
                {
                    itemQR.ItemParent = item;
                }
            }
            else
            {
                item.ItemQRList = new List<ItemQRVO>();
            }
            // Consignment items must have a supplier.
            if (item.IsConsignment && item.Supplier == null)
            {
                throw new BEException("Supplier", BEException.MessageNumber.FieldIsRequired);
            }
            // Add-on rows without an item are dropped; a null list stays null because of the
            // null-conditional operator.
            item.ItemAddOnList = item.ItemAddOnList?.Where(x => x.Item != null).ToList();
            return item;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Refuses to delete an item that has any stock movement. Otherwise it loads the item,
        /// deletes it with its balance collection set to null, and then deletes the detached
        /// balances in one list call, each with its Item reference cleared. It returns the message
        /// from the balance delete.
        /// </summary>
        public async Task<string> DeleteById(Guid itemId)
        {
            if (await _dao.ItemHasMovement(itemId))
                throw new BEException("", BEException.MessageNumber.ItemHasMovement);

            var item = new ItemVO();
            ItemBalanceDAO daoItemBalance = new ItemBalanceDAO();
            item = await _dao.GetBy(itemId);
            var itemBalances = item.ItemBalances;
            item.ItemBalances = null;
            await _dao.DeleteAsync(item);

            foreach (ItemBalanceVO itb in itemBalances)
            {
                itb.Item = null;
            }
            return await daoItemBalance.DeleteListAsync(itemBalances);

        }
        #endregion 
        #region ItemUnitPersist
        /// <summary>
        /// Saves the units as a list. Any exception is caught and its message is returned as the
        /// result string, so callers get that text rather than an exception.
        /// </summary>
        public async Task<string> ItemUnitPersist(IList<ItemUnitVO> itemUnits)
        {
            try
            {
                return await _dao.PersistList(itemUnits);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
        #region ItemBalanceNotification
        /// <summary>
        /// Returns a stock warning for an invoice line, or an empty string. The store is required.
        /// The zero-balance sale check is awaited first, so any exception it raises ends the call
        /// before any message is built. The current quantity comes from stock movements, and the
        /// minimum from the store's balance row.
        /// </summary>
        public async Task<string> GetItemBalanceNotification(InvoiceItemVO invoiceItem,
            InvoiceVO.Kinds invoiceKind)
        {
            string msg = "";
            if (invoiceItem.Store == null)
            {
                throw new BEException("", 21);
            }

            InvoiceItemMovementDAO daoInvoiceItemMovement = new InvoiceItemMovementDAO();
            await new InvoiceBE().noSaleZeroBalanceValidation(invoiceItem.Invoice, invoiceItem, daoInvoiceItemMovement);
            ItemBalanceVO itemStoreBalance = null;
            decimal itemBalance = await daoInvoiceItemMovement.GetItemBalanceBy(invoiceItem.Item,
        invoiceItem.Store);
            // If reading the store balance throws, the item's balances are reloaded instead and
            // itemStoreBalance stays null, so neither warning below is produced.
            try
            {
                itemStoreBalance = await new ItemBalanceDAO().GetItemBalanceByStore(invoiceItem.Store, invoiceItem.Item, true);
            }
            catch (Exception)
            {
                invoiceItem.Item.ItemBalances = await new ItemBalanceDAO().GetItemBalancesByItemId(invoiceItem.Item.Id);
            }

            // For sales and POS, the warning is raised when the balance is at or below the store
            // minimum; for example, a minimum of 5 with a balance of 5 gives a warning, while a
            // balance of 6 does not.
            if (invoiceKind == InvoiceVO.Kinds.Sales
                || invoiceKind == InvoiceVO.Kinds.POS)
            {
                if (itemStoreBalance is not null)
                {
                    if (itemBalance <= itemStoreBalance?.QuantityMinimum)
                        msg = "The Quantity of the " + invoiceItem.Item.Name
                            + " is less than :" + itemBalance;
                }
            }
            // For purchases, a message is built whenever a store balance row exists, stating the
            // current balance.
            if (invoiceKind == InvoiceVO.Kinds.Purchases)
            {
                if (itemStoreBalance is not null)
                    msg = "The Quantity of the " + invoiceItem.Item.Name
                            + " is more than :" + itemBalance;
            }

            return msg;

        }
        #endregion
        #region ItemsImport
        /// <summary>
        /// Imports items from a table, one item per row. Groups, units, item classes and the
        /// suppliers named in the table are loaded once up front. Rows whose Code already exists
        /// are skipped. Each new item is saved by the full Persist path, so earlier rows stay saved
        /// if a later row throws. It returns "Done" when every row has been handled.
        /// </summary>
        public async Task<string> AsyncItemsImport(DataTable dataTable)
        {
            StoreDAO daoItemGroup = new StoreDAO();
            ItemAttributeDAO daoUnit = new ItemAttributeDAO();
            ItemBalanceDAO daoItemBalance = new ItemBalanceDAO();

            List<ItemVO> itemList = new List<ItemVO>();
            IList<StoreVO> groupList = new List<StoreVO>();
            groupList = await daoItemGroup.GetBy(StoreVO.Kinds.ItemGroup);
            IList<ItemAttributeVO> UnitList = new List<ItemAttributeVO>();
            UnitList = await
               daoUnit.GetBy(ItemAttributeVO.Kinds.Unit);

            IList<ItemAttributeVO> itemClassList = await
             daoUnit.GetBy(ItemAttributeVO.Kinds.ItemClass);

            var suppliers = await getSuppliersByCode(dataTable, "SupplierCode");

            foreach (DataRow dr in dataTable.Rows)
            {
                ItemVO item = new ItemVO();
                item.Number = Convert.ToString(dr["Number"]);
                item.Code = Convert.ToString(dr["Code"]);
                // The new item's Id is passed with the code, so this only asks whether any stored
                // item already uses the code.
                var isCodeExist = await _dao.checkCode(item.Id, item.Code);
                if (!isCodeExist)
                {

                    item.LocalName = Convert.ToString(dr["LocalName"]);
                    item.EnglishName = Convert.ToString(dr["EnglishName"]);
                    item.CostPrice = Convert.ToDecimal(dr["CostPrice"]);
                    item.SalePrice = Convert.ToDecimal(dr["SalePrice"]);
                    item.Note = Convert.ToString(dr["Note"]);
                    if (dr["SupplierCode"] != DBNull.Value)
                    {
                        // A supplier code not found among the loaded suppliers leaves Supplier
                        // null without an error; an empty cell leaves Supplier unset.
                        item.Supplier = suppliers.FirstOrDefault(o => o.Code == Convert.ToString(dr["SupplierCode"]));
                    }
                    // NoSaleZeroBalance is set only when the cell text is exactly "True"; any
                    // other value leaves the ItemVO default.
                    if (Convert.ToString(dr["NoSaleZeroBalance"]).Equals("True"))
                        item.NoSaleZeroBalance = true;
                    // Any TaxKind text other than "Taxable", including an empty cell, imports as
                    // Exempted.
                    if (Convert.ToString(dr["TaxKind"]) == "Taxable")
                    {
                        item.TaxKind = TaxKinds.Taxable;
                    }
                    else
                    {
                        item.TaxKind = TaxKinds.Exempted;
                    }
                    // An unknown group code throws a BEException naming the item code. Unknown
                    // class or unit numbers instead make First below throw
                    // InvalidOperationException.
                    if (!groupList.Any(o => o.Code == Convert.ToString(dr["GroupCode"])
                        && o.Kind == StoreVO.Kinds.ItemGroup))
                    {
                        throw new BEException(item.Code, BEException.MessageNumber.GroupNotExist);
                    }

                    item.ItemGroup = groupList.First(o => o.Code == Convert.ToString(dr["GroupCode"])
                        && o.Kind == StoreVO.Kinds.ItemGroup);

                    item.ItemClass = itemClassList.First(o => o.Code == Convert.ToInt16(dr["ClassNumber"])
                         && o.Kind == ItemAttributeVO.Kinds.ItemClass);

                    ItemUnitVO unit = new ItemUnitVO();
                    unit.Unit = UnitList.First(o => o.Code
                    == Convert.ToInt32(dr["UnitNumber"]) && o.Kind == ItemAttributeVO.Kinds.Unit);
                    unit.BarCode = Convert.ToString(dr["UnitBarCode"]);
                    unit.ConversionRate = 1;
                    unit.Item = item;
                    item.Units = new List<ItemUnitVO>();
                    item.Units.Add(unit);
                    // GetBalances gives one row per main store, and only the first row receives
                    // the opening quantity, total price and purchase date from the table. This
                    // throws if no store is returned.
                    item.ItemBalances = await GetBalances(item);
                    item.ItemBalances[0].FirstBalance = Convert.ToDecimal(dr["FirstBalance"]);
                    item.ItemBalances[0].TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                    item.ItemBalances[0].PurchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);
                    await Persist(item);
                }

            }
            return "Done";
        }

        /// <summary>
        /// Collects the distinct values of the supplier column, with empty cells becoming "", and
        /// fetches the matching suppliers in one call.
        /// </summary>
        private async Task<IList<CustomerSupplierVO>> getSuppliersByCode(DataTable dataTable, string columnName = "SupplierCode")
        {
            List<string> ids = new List<string>();

            foreach (var group in dataTable.AsEnumerable().GroupBy(r => new { Col1 = r[columnName] }))
            {
                ids.Add(Convert.ToString(group.Key.Col1));
            }

            CustomerSupplierDAO dao = new CustomerSupplierDAO();
            return await dao.GetCustomerSuppliersBy(ids, true, CustomerSupplierVO.Kinds.Supplier);
        }
        #endregion

        /// <summary>
        /// Loads a stored item and appends balance rows for any main stores it does not have yet,
        /// so the form shows every store.
        /// </summary>
        public async Task<ItemVO> GetItemById(Guid ItemId)
        {
            var item = new ItemVO();
            item = await _dao.GetBy(ItemId);
            var itemBalances = item.ItemBalances;
            item.ItemBalances.AddListBE(await createItemBalance(item));
            return item;
        }
        #region ImportItemUnit_FromExcel

        /// <summary>
        /// Adds extra units to existing items from a table. Rows whose barcode already exists are
        /// skipped without error. An unknown item code or a conversion rate of exactly 1 throws,
        /// since each item already has its base unit. Each accepted unit is merged straight away.
        /// It returns the number of merged rows as text; skipped rows are not counted.
        /// </summary>
        public async Task<string> ImportItemUnit_FromExcel(DataTable dataTable, ExcelRecordMessages excelRecordMessages)
        {
            ItemAttributeDAO daoUnit = new ItemAttributeDAO();
            ItemUnitDAO daoItemUnit = new ItemUnitDAO();
            List<ItemUnitVO> ItemUnitList = new List<ItemUnitVO>();
            IList<ItemAttributeVO> UnitList = new List<ItemAttributeVO>();
            UnitList = await
                daoUnit.GetBy(ItemAttributeVO.Kinds.Unit);
            IList<ItemVO> itemList = await getItemsByCode(dataTable, "ItemCode");
            int counter = 0;
            var itemCode = string.Empty;
            foreach (DataRow dr in dataTable.Rows)
            {
                // The row counter moves on before any check, so when a row throws, CurrentRow
                // already points at that row.
                excelRecordMessages.CurrentRow++;
                ItemUnitVO itemUnit = new ItemUnitVO();
                itemUnit.BarCode = Convert.ToString(dr["BarCode"]);
                if (await daoItemUnit.isCodeExist(itemUnit))
                    continue;
                // Finds the unit attribute whose numeric code matches UnitNumber; if none matches,
                // First throws.
                itemUnit.Unit = UnitList.First(o => o.Code.Equals(Convert.ToInt32(dr["UnitNumber"]))
                    && o.Kind == ItemAttributeVO.Kinds.Unit);
                itemCode = Convert.ToString(dr["ItemCode"]);
                if (!itemList.Any(o => o.Code.Equals(itemCode)))
                    throw new Exception("Item Code " + itemCode + " not exist");

                itemUnit.Item = itemList.First(o => o.Code.Equals(Convert.ToString(dr["ItemCode"])));
                itemUnit.ConversionRate = Convert.ToDecimal(dr["ConversionRate"]);
                if (itemUnit.ConversionRate == 1)
                    throw new Exception(itemUnit.Item.Code + ": Conversion Rate must be greater than one 1");

                itemUnit.SalePrice = Convert.ToDecimal(dr["SalePrice"]);
                itemUnit.PurchasePrice = Convert.ToDecimal(dr["PurchasePrice"]);
                await daoItemUnit.MergeAsync(itemUnit);
                counter++;
            }
            return $"{counter}";
        }

        /// <summary>
        /// Collects the distinct values of the given column and fetches those items in one call.
        /// cluseWhere is passed through unchanged to the DAO.
        /// </summary>
        public async Task<IList<ItemVO>> getItemsByCode(DataTable dataTable, string columnName = "ItemCode", string cluseWhere = "")
        {
            List<string> ids = new List<string>();

            foreach (var group in dataTable.AsEnumerable().GroupBy(r => new { Col1 = r[columnName] }))
            {
                ids.Add(Convert.ToString(group.Key.Col1));
            }

            ItemDAO dao = new ItemDAO();
            return await dao.GetItemsBy(ids, cluseWhere);
        }

        #endregion
        /// <summary>
        /// Fetches items in chunks of 2000 ids and joins the results in chunk order. For example,
        /// 4500 ids are read as 2000, 2000 and 500. An empty list makes no DAO call and returns an
        /// empty list.
        /// </summary>
        public async Task<IList<ItemVO>> GetItemsBy(List<Guid> itemIds)
        {
            IList<ItemVO> items = new List<ItemVO>();
            List<Guid> chunkOfItems = new List<Guid>();
            var count = 0;
            int maxCount = 2000;
            int calcCount;
            while (count < itemIds.Count)
            {
                // skip the items that are already in the list
                calcCount = count;
                var tempCount = maxCount;
                // calculate in the case where the count exceeds the available items
                // in this case take the remaining items, otherwise take the maximum items
                if ((count + maxCount) > itemIds.Count)
                    tempCount = itemIds.Count - (count);

                chunkOfItems = itemIds.Skip(calcCount).Take(tempCount).ToList();
                items.AddListBE(await _dao.GetItemsBy(chunkOfItems));
                count += maxCount;
            }
            return items;
        }
        #region ImportUnitsPrice_FromExcel

        /// <summary>
        /// Updates unit prices from a table keyed by BarCode. Every barcode must match a loaded
        /// unit, or the whole import throws before anything is saved. Empty price cells leave that
        /// price unchanged. All changes are merged once at the end. It returns the row count
        /// followed directly by the merge message.
        /// </summary>
        public async Task<string> ImportUnitsPrice_FromExcel(DataTable dataTable, ExcelRecordMessages excelRecordMessages)
        {
            StringBuilder msg = new StringBuilder();
            int counter = 0;
            List<string> ids = new List<string>();

            foreach (var group in dataTable.AsEnumerable().GroupBy(r => new { Col1 = r["BarCode"] }))
            {
                ids.Add(Convert.ToString(group.Key.Col1));
            }
            ItemUnitDAO daoItemUnit = new ItemUnitDAO();
            IList<ItemUnitVO> ItemUnitList = await daoItemUnit.GetItemUnitsBy(ids);

            foreach (DataRow dr in dataTable.Rows)
            {
                excelRecordMessages.CurrentRow++;
                var barCode = Convert.ToString(dr["BarCode"]);
                if (!ItemUnitList.Any(o => o.BarCode.Equals(barCode)))
                    throw new Exception("BarCode " + barCode + " not exist");

                // PurchasePrice is optional as a column; SalePrice is read without a column check,
                // so the table must include it.
                if (dataTable.Columns.Contains("PurchasePrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["PurchasePrice"])))
                    ItemUnitList.First(o => o.BarCode.Equals(barCode)).PurchasePrice = Convert.ToDecimal(dr["PurchasePrice"]);

                if (!String.IsNullOrEmpty(Convert.ToString(dr["SalePrice"])))
                    ItemUnitList.First(o => o.BarCode.Equals(barCode)).SalePrice = Convert.ToDecimal(dr["SalePrice"]);

                counter++;
            }
            msg.Append(counter);
            msg.Append(await _dao.MergeList(ItemUnitList));
            return msg.ToString();
        }
        #endregion
        #region ImportItemPrices_FromExcel
        /// <summary>
        /// Works out SalePrice from SalePriceFormula, where bracketed names refer to ItemVO
        /// properties. Each known name is replaced by that property's value as a decimal, and any
        /// remaining bracketed name becomes "0". The resulting text and the current SalePrice are
        /// then passed to EvaluateExpression. For example, "[CostPrice]*1.2" with a CostPrice of 50
        /// becomes "50*1.2", and "[Unknown]+5" becomes "0+5". An empty formula leaves SalePrice
        /// unchanged.
        /// </summary>
        public void SalePriceFormulaCalculate(ref ItemVO item)
        {
            if (string.IsNullOrEmpty(item.SalePriceFormula))
                return;
            IList<string> subStrings = item.SalePriceFormula.GetSubStrings("[", "]");
            Dictionary<string, decimal> keys = new Dictionary<string, decimal>();
            foreach (var str in subStrings)
            {
                // Each distinct name is read once. A property whose value cannot be converted to
                // decimal makes Convert.ToDecimal throw.
                if (!keys.ContainsKey(str))
                {
                    PropertyInfo propertyInfo = item.GetType().GetProperty(str);
                    if (propertyInfo != null)
                    {
                        var value = Convert.ToDecimal(propertyInfo.GetValue(item));
                        keys.Add(str, value);
                    }
                }
            }
            var result = item.SalePriceFormula;
            foreach (KeyValuePair<string, decimal> entry in keys)
            {
                result = result.Replace(Convert.ToString(("[" + entry.Key + "]")),
                    Convert.ToString(entry.Value));
            }
            string pattern = @"\[[^\]]+\]";
            result = Regex.Replace(result, pattern, "0");
            item.SalePrice = Convert.ToDecimal(ExtensionMethods.EvaluateExpression(item.SalePrice, result));
        }
        #endregion
        #region Item Price Change

        /// <summary>
        /// Maps the DAO's positional rows into price-change headers: Id, Code, Number, the two
        /// names, EffectDate, an optional ChangedDate, Status and ItemsCount. The column order must
        /// match the query.
        /// </summary>
        public async Task<IList<ItemPriceChangeVO>> GetItemPriceChangesByEffectDate(
                                DateTime fromDate, DateTime toDate, ItemVO itemVO)
        {
            ItemPriceChangeDAO daoItemPriceChange = new ItemPriceChangeDAO();
            IList rowList = await daoItemPriceChange.GetItemPriceChangesByEffectDate(fromDate, toDate, itemVO);
            var itemPriseChangeList = new List<ItemPriceChangeVO>();
            int index;
            foreach (object[] row in rowList)
            {
                index = 0;
                ItemPriceChangeVO itemPriceChangeVO = new ItemPriceChangeVO();
                itemPriceChangeVO.Id = (Guid)row[index++];
                itemPriceChangeVO.Code = row[index++].ToString();
                itemPriceChangeVO.Number = Convert.ToInt32(row[index++]);
                itemPriceChangeVO.EnglishName = row[index++].ToString();
                itemPriceChangeVO.LocalName = row[index++].ToString();
                itemPriceChangeVO.EffectDate = Convert.ToDateTime(row[index++]);
                // The index moves on inside the null test, so the ChangedDate column is skipped
                // whether or not it holds a value, and row[index - 1] reads the column just
                // tested.
                if (row[index++] != null)
                    itemPriceChangeVO.ChangedDate = Convert.ToDateTime(row[index - 1]);
                itemPriceChangeVO.Status = (Statuses)row[index++];
                itemPriceChangeVO.ItemsCount = Convert.ToInt32(row[index++]);
                itemPriseChangeList.Add(itemPriceChangeVO);
            }
            return itemPriseChangeList;
        }

        /// <summary>
        /// Maps detail rows by position: Id, the old and new sale prices, ItemSequence, then the
        /// item's code and two names. The item is a partial ItemVO holding only those three fields.
        /// </summary>
        public async Task<IList<ItemPriceChangeDetailVO>> GetItemsPriceChangeDetailByEffectDate(Guid id)
        {
            ItemPriceChangeDAO daoItemPriceChange = new ItemPriceChangeDAO();
            IList rowList = await daoItemPriceChange.GetItemsPriceChangeDetailByEffectDate(id);
            var itemChangeDetailVOList = new List<ItemPriceChangeDetailVO>();
            int index = 0;
            foreach (object[] row in rowList)
            {
                index = 0;
                ItemPriceChangeDetailVO itemChangeDetail = new ItemPriceChangeDetailVO();
                itemChangeDetail.Id = (Guid)row[index++];
                itemChangeDetail.OldSalePrice = Convert.ToDecimal(row[index++]);
                itemChangeDetail.NewSalePrice = Convert.ToDecimal(row[index++]);
                itemChangeDetail.ItemSequence = Convert.ToInt32(row[index++]);
                itemChangeDetail.Item = new ItemVO();
                itemChangeDetail.Item.Code = Convert.ToString(row[index++]);
                itemChangeDetail.Item.EnglishName = Convert.ToString(row[index++]);
                itemChangeDetail.Item.LocalName = Convert.ToString(row[index++]);
                itemChangeDetailVOList.Add(itemChangeDetail);

            }
            return itemChangeDetailVOList;
        }

        public async Task<ItemPriceChangeVO> GetItemPriceChangeVOByID(Guid itemPriceChangeId)
        {

            ItemPriceChangeDAO daoItemPriceChange = new ItemPriceChangeDAO();

            return await daoItemPriceChange.GetItemPriceChangeByID(itemPriceChangeId);

        }

        /// <summary>
        /// Builds an unsaved, open price-change document. Its Number is a random non-negative
        /// integer and its effect moment is set to the next whole minute. Its code is derived from
        /// the last stored code, or from a new GUID string when none exists, and GetLastDigit is
        /// reapplied until the code is unused.
        /// </summary>
        public async Task<ItemPriceChangeVO> GetNewItemPriceChangeVO()
        {
            ItemPriceChangeDAO dao = new ItemPriceChangeDAO();
            ItemPriceChangeVO itemPriceChange = new ItemPriceChangeVO
            {
                Number = new Random().Next(),
                Status = Statuses.Open,
                EffectDate = DateTime.Now,
                ItemPriceChangeDetails = new List<ItemPriceChangeDetailVO>(),
            };
            // Moves on to the next whole minute (milliseconds are left as they are), so a new
            // change defaults to a moment not yet past when it is saved.
            itemPriceChange.EffectDate = itemPriceChange.EffectDate.AddSeconds(60 - itemPriceChange.EffectDate.Second);
            // Zero here, since the detail list has just been created empty.
            itemPriceChange.ItemsCount = itemPriceChange.ItemPriceChangeDetails.Count;
            itemPriceChange.Code = await dao.GetLastItemPriceChangeCode();
            if (string.IsNullOrEmpty(itemPriceChange.Code))
            {
                itemPriceChange.Code = Guid.NewGuid().ToString();
            }
            itemPriceChange.Code = StringLib.GetLastDigit(itemPriceChange.Code);
            while (await dao.isCodeExist(itemPriceChange))
            {
                itemPriceChange.Code = StringLib.GetLastDigit(itemPriceChange.Code);
            }

            return itemPriceChange;
        }

        /// <summary>
        /// Loads the document by Id and deletes it, returning the DAO's message.
        /// </summary>
        public async Task<string> DeleteItemPriceChangeById(Guid itemPriceChangeID)
        {
            ItemPriceChangeDAO dao = new ItemPriceChangeDAO();
            ItemPriceChangeVO priceChangeVO = await dao.GetItemPriceChangeByID(itemPriceChangeID);
            return await dao.DeleteAsync(priceChangeVO);
        }


        public async Task<string> DeleteItemPriceChangeDetail(ItemPriceChangeDetailVO itemPriceChangeDetail)
        {
            ItemPriceChangeDAO dao = new ItemPriceChangeDAO();
            return await dao.DeleteAsync(itemPriceChangeDetail);
        }

        public async Task<string> DeleteItemPriceChange(ItemPriceChangeVO itemPriceChange)
        {
            ItemPriceChangeDAO dao = new ItemPriceChangeDAO();
            return await dao.DeleteAsync(itemPriceChange);
        }

        /// <summary>
        /// Delegates to the DAO and returns its message.
        /// </summary>
        public async Task<string> CalculateAveragePrice()
        {
            return await _dao.CalculateAveragePrice();
        }

        /// <summary>
        /// Updates item prices from a table keyed by Code. Each price column is optional and used
        /// only when its cell is not empty. Each row's item is merged at once, and the import stops
        /// at the first unknown code. When a code appears twice, the same item object is updated
        /// twice and the later row's values are saved last. It returns a count message.
        /// </summary>
        public async Task<string> ImportItemPrices_FromExcel(DataTable dataTable, ExcelRecordMessages excelRecordMessages)
        {
            StringBuilder msg = new StringBuilder();

            List<string> codes = new List<string>();

            foreach (var group in dataTable.AsEnumerable().GroupBy(r => new { Col1 = r["Code"] }))
            {
                codes.Add(Convert.ToString(group.Key.Col1));
            }
            ItemDAO daoItem = new ItemDAO();
            IList<ItemVO> items = await daoItem.GetItemsBy(codes);
            ItemVO item = null;
            int counter = 0;
            foreach (DataRow dr in dataTable.Rows)
            {
                excelRecordMessages.CurrentRow++;
                var code = Convert.ToString(dr["Code"]);
                if (!items.Any(o => o.Code.Equals(code)))
                    throw new Exception("Code " + code + " not exist");

                item = items.First(o => o.Code.Equals(code));

                if (dataTable.Columns.Contains("SalePrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["SalePrice"])))
                    item.SalePrice = Convert.ToDecimal(dr["SalePrice"]);

                if (dataTable.Columns.Contains("CostPrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["CostPrice"])))
                    item.CostPrice = Convert.ToDecimal(dr["CostPrice"]);

                if (dataTable.Columns.Contains("PurchasePrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["PurchasePrice"])))
                    item.PurchasePrice = Convert.ToDecimal(dr["PurchasePrice"]);

                if (dataTable.Columns.Contains("SpecialPrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["SpecialPrice"])))
                    item.SpecialPrice = Convert.ToDecimal(dr["SpecialPrice"]);

                if (dataTable.Columns.Contains("WholesalePrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["WholesalePrice"])))
                    item.WholesalePrice = Convert.ToDecimal(dr["WholesalePrice"]);

                if (dataTable.Columns.Contains("WholesalePriceHalf") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["WholesalePriceHalf"])))
                    item.WholesalePriceHalf = Convert.ToDecimal(dr["WholesalePriceHalf"]);

                if (dataTable.Columns.Contains("ExportPrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["ExportPrice"])))
                    item.ExportPrice = Convert.ToDecimal(dr["ExportPrice"]);

                if (dataTable.Columns.Contains("CommissionPrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["CommissionPrice"])))
                    item.CommissionPrice = Convert.ToDecimal(dr["CommissionPrice"]);

                if (dataTable.Columns.Contains("ManufacturingPrice") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["ManufacturingPrice"])))
                    item.ManufacturingPrice = Convert.ToDecimal(dr["ManufacturingPrice"]);

                // IsPricePercentage is read as a boolean, so the cell must be text
                // Convert.ToBoolean accepts, such as "True" or "False".
                if (dataTable.Columns.Contains("IsPricePercentage") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["IsPricePercentage"])))
                    item.IsPricePercentage = Convert.ToBoolean(dr["IsPricePercentage"]);

                if (dataTable.Columns.Contains("PricePercentage") &&
                    !String.IsNullOrEmpty(Convert.ToString(dr["PricePercentage"])))
                    item.PricePercentage = Convert.ToDecimal(dr["PricePercentage"]);

                await _dao.MergeAsync(item);
                counter++;
            }
            return $"{counter} item prices have been changed";
        }
        #endregion
        #region Active Items
        /// <summary>
        /// Lists items for the given group ids, or by unit barcode, mapping the DAO's positional
        /// rows. When a real group id is given and the user has a restricted list of group ids, at
        /// least one requested id must be in that list; an empty list means no restriction.
        /// </summary>
        public async Task<IList<ItemVO>> GetItemListBy(IList<Guid> ids, string unitBarCode, string groupName)
        {
            if (ids?.Count > 0 && ids[0] != Guid.Empty)
            {
                var userItemGroupIdList = await new ItemDAO().GetUserItemGroupIdList();
                if (userItemGroupIdList.Count > 0 &&
                    !userItemGroupIdList.Any(x => ids.Contains(x)))
                    throw new BEException(groupName,
                                 BEException.MessageNumber.UserHasNoPermission);
            }
            IList rowData = await new ItemDAO().GetItemListBy(ids, unitBarCode);

            IList<ItemVO> itemList = new List<ItemVO>();
            int index = 0;
            for (int i = 0; i < rowData.Count; i++)
            {
                index = 0;
                object[] raw = (Object[])rowData[i];
                ItemVO item = new ItemVO();
                item.Id = (Guid)raw[index++];
                item.Code = Convert.ToString(raw[index++]);
                item.Number = Convert.ToString(raw[index++]);
                item.LocalName = Convert.ToString(raw[index++]);
                item.EnglishName = Convert.ToString(raw[index++]);
                item.ItemClass = new ItemAttributeVO();
                item.ItemClass.LocalName = Convert.ToString(raw[index++]);
                item.ItemClass.EnglishName = Convert.ToString(raw[index++]);
                item.TotalBalance = Convert.ToDecimal(raw[index++]);
                item.PurchasePrice = Convert.ToDecimal(raw[index++]);
                item.SalePrice = Convert.ToDecimal(raw[index++]);
                item.CostPrice = Convert.ToDecimal(raw[index++]);
                item.LastEntryPrice = Convert.ToDecimal(raw[index++]);
                item.AveragePrice = Convert.ToDecimal(raw[index++]);
                item.SpecialPrice = Convert.ToDecimal(raw[index++]);
                item.WholesalePrice = Convert.ToDecimal(raw[index++]);
                item.WholesalePriceHalf = Convert.ToDecimal(raw[index++]);
                item.CommissionPrice = Convert.ToDecimal(raw[index++]);
                item.SalePricePolicy = (SalePricePolicies)raw[index++];
                item.EnableBarcodeFormat = Convert.ToBoolean(raw[index++]);
                item.SaleTax = new TaxVO();
                item.SaleTax.PercentageTax = Convert.ToDecimal(raw[index++]);
                // The tax-inclusive price is worked out from SaleTax and SalePrice as soon as they
                // are read. Because the row's Id is set, no default taxes are fetched here; for
                // example, a price of 100 with 15 percent tax gives 115.
                item.UnitsCount = Convert.ToInt32(raw[index++]);
                await CalacPriceIncludedTax(item, false);
                item.ItemGroup = new StoreVO();
                item.ItemGroup.Code = Convert.ToString(raw[index++]);
                item.ItemGroup.LocalName = Convert.ToString(raw[index++]);
                item.ItemGroup.EnglishName = Convert.ToString(raw[index++]);
                // The group fields come after UnitsCount in the row, so the column order must
                // match the query exactly.
                item.ItemGroup.Type = (StoreVO.NodeTypes)raw[index++];
                itemList.Add(item);
            }
            return itemList;
        }

        #endregion
        #region CalcIncludedPrice
        /// <summary>
        /// Set the SalePriceIncludeTax from SalePrice & Tax in ItemVO
        /// </summary>
        /// <param name="item"></param>
        /// <param name="isSalePriceIncludeTaxFocused">Is control SalePriceIncludeTax with Focused</param>
        public async Task CalacPriceIncludedTax(ItemVO item, bool isSalePriceIncludeTaxFocused)
        {
            // For an unsaved item with no sale tax, the default sales tax is assigned, and no
            // inclusive price is worked out in that call. Otherwise, when a tax exists, the sale
            // price is positive and the caller is not editing the inclusive price,
            // SalePriceIncludeTax is set to SalePrice plus PercentageTax percent of it; for
            // example, 200 at 5 percent gives 210. Unsaved items without a purchase tax also get
            // the default purchase tax.
            if (item == null)
                throw new Exception("the model is null");
            if (item.SaleTax == null && item.Id == Guid.Empty) // case insert
                item.SaleTax = await new TaxDAO().GetDefaultTax(TaxVO.TaxKinds.SalesTax);
            else if (item.SaleTax != null && item.SalePrice > 0
                && !isSalePriceIncludeTaxFocused) // case update 
                item.SalePriceIncludeTax = (item.SaleTax.PercentageTax * item.SalePrice / 100) + item.SalePrice;
            else if (item.SalePrice > 0 && !isSalePriceIncludeTaxFocused &&
                item.SaleTax != null) // case change tax
            {
                if (item.Id == Guid.Empty)
                    item.SaleTax = await new TaxDAO().GetDefaultTax(TaxVO.TaxKinds.SalesTax);
                item.SalePriceIncludeTax = (item.SaleTax.PercentageTax * item.SalePrice / 100) + item.SalePrice;
            }
            if (item.PurchaseTax == null && item.Id == Guid.Empty) // case insert
                item.PurchaseTax = await new TaxDAO().GetDefaultTax(TaxVO.TaxKinds.PurchaseTax);

        }
        #endregion
        /// <summary>
        /// Reads every item's stock balance per store from movements over a wide date range. It
        /// sums MainQuantityBalance per item across stores and writes each total to the item card
        /// in one DAO call per item. For example, 30 units in one store and 12 in another store 42.
        /// It returns how many items were updated.
        /// </summary>
        public async Task<string> ItemCardBalanceRecalculation()
        {
            InvoiceItemMovementDAO dao = new InvoiceItemMovementDAO();

            IList<InvoiceItemMovementVO> itemList = await dao.GetItemBalanceByStore(new DateTime(1973, 01, 01),
                DateTime.Now.AddYears(10)
                , new List<Guid>(), default, new List<Guid>(), default, null, null, new List<string>() { "CostPrice", "CostPrice", "CostPrice" });
            int count = 0;
            var itemIdsGroup = itemList.GroupBy(i => i.Item.Id)
                                         .Select(g => new
                                         {
                                             ItemId = g.Key,
                                             TotalMainQuantityBalance = g.Sum(i => i.MainQuantityBalance)
                                         }).ToList();
            foreach (var itemPrice in itemIdsGroup)
            {
                await _dao.ItemCardBalanceRecalculation(itemPrice.ItemId, itemPrice.TotalMainQuantityBalance);
                count++;

            }


            return $"{count} records have been updated successfully.";
        }

        #region

        /// <summary>
        /// Delegates to the DAO lookup by code, applying the optional filter.
        /// </summary>
        public async Task<ItemVO> GetItemByCode_Select(string code,
                    ItemVO.Filters filter = ItemVO.Filters.None)
        {
            ItemVO item = await new ItemDAO().GetItemByCode(code, filter);
            return item;
        }
        /// <summary>
        /// Lists items for the item selection views by mapping the DAO's positional rows: the
        /// identity and names, eleven price fields, the group Id and code, and then optional and
        /// summary fields. All filters are passed through unchanged to the DAO.
        /// </summary>
        public async Task<IList<ItemVO>> GetBy(Guid groupId,
                             string code,
                             Boolean getAll = false,
                             ItemVO.Filters filter = ItemVO.Filters.None,
                             IList<InvoiceItemGroupVO> invoiceItemGroups = null,
                             IList<OrderItemGroupVO> orderItemGroups = null,
                             ServiceOptions? serviceOption = null)
        {
            IList rowData = await _dao.GetBy(groupId, code, getAll, filter, invoiceItemGroups, orderItemGroups,serviceOption);
            IList<ItemVO> itemList = new List<ItemVO>();
            int index = 0;
            foreach (object[] raw in rowData)
            {
                index = 0;
                ItemVO item = new ItemVO();
                item.Id = (Guid)raw[index++];
                item.Code = Convert.ToString(raw[index++]);
                item.LocalName = Convert.ToString(raw[index++]);
                item.EnglishName = Convert.ToString(raw[index++]);
                item.CostPrice = Convert.ToDecimal(raw[index++]);
                item.AveragePrice = Convert.ToDecimal(raw[index++]);
                item.LastEntryPrice = Convert.ToDecimal(raw[index++]);
                item.SalePrice = Convert.ToDecimal(raw[index++]);
                item.SpecialPrice = Convert.ToDecimal(raw[index++]);
                item.PurchasePrice = Convert.ToDecimal(raw[index++]);
                item.WholesalePrice = Convert.ToDecimal(raw[index++]);
                item.WholesalePriceHalf = Convert.ToDecimal(raw[index++]);
                item.ExportPrice = Convert.ToDecimal(raw[index++]);
                item.CommissionPrice = Convert.ToDecimal(raw[index++]);
                item.ManufacturingPrice = Convert.ToDecimal(raw[index++]);
                item.ItemGroup = new StoreVO();
                item.ItemGroup.Id = (Guid)raw[index++];
                item.ItemGroup.Code = Convert.ToString(raw[index++]);
                // ServiceOption and Photo can be null. The index moves on either way, so later
                // columns keep their positions.
                if (raw[index] != null)
                    item.ItemGroup.ServiceOption = (StoreVO.ServiceOptions?)raw[index++];
                else
                    index++;
                if (raw[index] != null)
                    item.Photo = (byte[])raw[index++];
                else
                    index++;
                // The final three columns are the group's colour, the total balance and the tax
                // kind, read in that order.
                item.ItemGroupArgbColor = Convert.ToInt32(raw[index++]);
                item.TotalBalance = Convert.ToDecimal(raw[index++]);
                item.TaxKind = (TaxKinds)raw[index++];

                itemList.Add(item);
            }

            return itemList;
        }
        
        #endregion




    }
}
