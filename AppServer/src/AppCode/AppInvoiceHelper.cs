/*
 * Turns a scanned QR code into an invoice line and maintains the invoice grid's lines for special
 * offers, rounding and new sales prices. ParseQRCodeDataAsync picks one of two modes and looks up
 * items, units, stores and attributes through the InvoiceFDM. In digits mode, the item code and
 * fields sit at fixed positions or after text anchors, and the two extraction helpers read them
 * out. In pipe mode, fields are split on '|' and placed by SequenceOrder. Every grid method treats
 * the view's DataSource as an IList<InvoiceItemVO> and edits its rows in place.
 */
using AppServer.BaseForm;

using Data.VO;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Store;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

using ExcelDataReader;

using FDM.Store;

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AppServer.AppCode;
public partial class AppInvoiceHelper
{
    #region QR code parsing

    /// <summary>
    /// Any single '|' anywhere in the code selects pipe mode; null or empty text counts as not
    /// piped.
    /// </summary>
    private static bool IsPipeSeparatedQr(string code)
    {
        return !string.IsNullOrEmpty(code) && code.Contains("|");
    }

    /// <summary>
    /// Returns the item code, or empty when the setting is missing, QRDigitsCount is not positive,
    /// or the text is too short. A numeric QRStartReadingFrom is a 1-based position; any other
    /// non-empty value is a text anchor, and reading starts just after its first occurrence.
    /// </summary>
    private static string ExtractItemCodeFromQrBySettings(string code, Data.VO.Settings.ItemSettingVO itemSetting)
    {
        if (string.IsNullOrEmpty(code) || itemSetting == null || itemSetting.QRDigitsCount <= 0) return string.Empty;

        // Priority 1 : numérique (QR_N)
        // StartReadingFrom interprété comme indice 1-based (position 1 = premier caractère)
        if (!string.IsNullOrWhiteSpace(itemSetting.QRStartReadingFrom) &&
            int.TryParse(itemSetting.QRStartReadingFrom, out var startPos))
        {
            // Converts the 1-based position to a string index: "4" with count 5 on "ABC12345Q10"
            // reads index 3 to 7, giving "12345"; "0" gives -1 and the code is rejected.
            var startIndex = startPos - 1;

            if (startIndex < 0 || startIndex >= code.Length) return string.Empty;
            // Unlike ExtractQrFieldValue, this path never truncates, so it only returns a code
            // that has the full QRDigitsCount characters.
            if (code.Length < startIndex + itemSetting.QRDigitsCount) return string.Empty;

            return code.Substring(startIndex, itemSetting.QRDigitsCount);
        }

        // Priority de 2 : text содержимое
        // StartReadingFrom sert d'ancre texte — on lit juste après cette ancre

        var startIndex2 = 0;

        // Reached only when the start value is empty, whitespace or not an integer; with no start
        // value at all, reading begins at index 0.
        if (!string.IsNullOrEmpty(itemSetting.QRStartReadingFrom))
        {
            int anchorPos = code.IndexOf(itemSetting.QRStartReadingFrom, StringComparison.Ordinal);
            if (anchorPos < 0) return string.Empty;
            // Example: code "X7ITEM01Q5", anchor "X7" found at 0, so reading starts at 2 and a
            // count of 6 yields "ITEM01".
            startIndex2 = anchorPos + itemSetting.QRStartReadingFrom.Length;
        }

        if (startIndex2 < 0 || startIndex2 >= code.Length) return string.Empty;
        if (code.Length < startIndex2 + itemSetting.QRDigitsCount) return string.Empty;

        return code.Substring(startIndex2, itemSetting.QRDigitsCount);
    }

    /// <summary>
    /// Reads one field by its definition, with the same position-or-anchor rule as the item code.
    /// It differs in two ways: a numeric start below 1 is clamped to index 0, and a field that runs
    /// past the end is cut short instead of rejected.
    /// </summary>
    private static string ExtractQrFieldValue(string qrCode, ItemQRVO definition)
    {
        if (string.IsNullOrEmpty(qrCode) || definition == null || definition.DigitsCount <= 0) return string.Empty;

        var startIndex = 0;

        if (!string.IsNullOrWhiteSpace(definition.StartReadingFrom))
        {
            if (int.TryParse(definition.StartReadingFrom, out int startPos))
            {
                startIndex = Math.Max(0, startPos - 1);
            }
            else
            {
                var delimiterPos = qrCode.IndexOf(definition.StartReadingFrom, StringComparison.Ordinal);
                if (delimiterPos < 0) return string.Empty;
                startIndex = delimiterPos + definition.StartReadingFrom.Length;
            }
        }

        if (startIndex < 0 || startIndex >= qrCode.Length) return string.Empty;

        // Example: qrCode "LOT|42", StartReadingFrom "LOT|", DigitsCount 5 gives start 4 and
        // length Min(5, 2) = 2, returning "42".
        var length = Math.Min(definition.DigitsCount, qrCode.Length - startIndex);
        if (length <= 0) return string.Empty;

        return qrCode.Substring(startIndex, length);
    }

    /// <summary>
    /// Builds a new InvoiceItemVO seeded with the caller's price, quantity, unit and store, then
    /// overwrites the fields the QR code carries. Returns null for empty input, or when digits mode
    /// finds no item code. The grid is read only to check rowHandle against its row count, except
    /// for the pipe-mode discount.
    /// </summary>
    private static async Task<InvoiceItemVO> ParseQRCodeDataAsync(string code,
        InvoiceFDM fdm,
        GridView gridViewInvoice,
        int rowHandle,
        decimal initialItemPrice,
        decimal initialItemQuantity,
        ItemAttributeVO initialSecondaryUnit,
        StoreVO initialMainStore)
    {
        if (string.IsNullOrEmpty(code)) return null;

        var invoiceItem = new InvoiceItemVO()
        {
            ItemPrice = initialItemPrice,
            Quantity = initialItemQuantity,
            Unit = initialSecondaryUnit,
            Store = initialMainStore
        };

        // The first lookup is by the whole scanned text; digits mode replaces this list with a
        // lookup by the extracted item code.
        var itemQRList = await fdm.GetItemQRListBy(code);
        // A pipe code with no matching definitions is read with the shared definitions.
        if (IsPipeSeparatedQr(code) && (itemQRList == null || itemQRList.Count == 0))
        {
            itemQRList = await fdm.GetItemQRBy(true);
        }

        // Priority 1 : mode digits — code sans séparateur |, le code article est extrait
        // selon les paramètres article.

        if (!IsPipeSeparatedQr(code))
        {
            var itemSetting = await fdm.GetItemSetting();
            // Digits mode: the item code is cut out by the item settings before any field
            // definition is known.
            var itemCode = ExtractItemCodeFromQrBySettings(code, itemSetting);
            if (string.IsNullOrEmpty(itemCode)) return null;

            itemQRList = await fdm.GetItemQRBy(itemCode);
            // Removes every occurrence of the item code, so the field definitions below count
            // positions and anchors in the remaining text, not the original scan.
            code = code.Replace(itemCode, "");

            if (itemQRList != null && itemQRList.Count > 0)
            {
                // The item is only loaded when the code has QR field definitions; otherwise
                // execution falls through to the pipe-mode parsing below with the shortened code.
                invoiceItem.Item = await fdm.GetItemByCode(itemCode);

                var invoiceItemsDigits = (IList<InvoiceItemVO>)gridViewInvoice.DataSource;

                foreach (var itemQR in itemQRList)
                {
                    var currValue = ExtractQrFieldValue(code, itemQR);
                    if (string.IsNullOrEmpty(currValue)) continue;

                    // Each value found is also stripped from the text, so later definitions read a
                    // string that has shrunk; the order of itemQRList therefore matters.
                    code = code.Replace(currValue, "");

                    switch (itemQR.FieldId)
                    {
                        case "SerialNumber":
                            // The serial number goes into the static AppHelper.Code, not onto the
                            // returned item, so it is shared with whatever reads that field next.
                            AppHelper.Code = currValue;
                            break;
                        case "Quantity":
                            if (decimal.TryParse(currValue, out var qty))
                                invoiceItem.Quantity = qty;
                            break;
                        case "Unit":
                            if (invoiceItem.Item is not null)
                                invoiceItem.Unit = await fdm.GetUnitBy(invoiceItem.Item.Code, currValue);
                            break;
                        case "ItemPrice":
                            if (decimal.TryParse(currValue, out var price))
                                invoiceItem.ItemPrice = price;
                            break;
                        case "Discount":
                            // Discount, cost centre, colour, size, note, reference and expiry date
                            // are applied only when rowHandle points at an existing grid row;
                            // quantity, unit, price, store and serial number apply regardless.
                            if (rowHandle >= 0 && rowHandle < invoiceItemsDigits.Count)
                                if (decimal.TryParse(currValue, out var discount))
                                {
                                    invoiceItem.DiscountedMoney = discount;
                                    invoiceItem.Discount = discount.ToString();
                                }
                            break;
                        case "Store":
                            invoiceItem.Store = await fdm.GetStoreBy(currValue);
                            break;
                        case "CostCenter":
                            if (rowHandle >= 0 && rowHandle < invoiceItemsDigits.Count)
                                invoiceItem.CostCenter = await fdm.GetCostCenterBy(Data.VO.Accounts.CostCenterVO.ObjectKinds.Cost, currValue);
                            break;
                        case "ItemColor":
                            if (rowHandle >= 0 && rowHandle < invoiceItemsDigits.Count)
                                invoiceItem.ItemColor = await fdm.GetItemAttributeBy(currValue, ItemAttributeVO.Kinds.Color);
                            break;
                        case "ItemSize":
                            if (rowHandle >= 0 && rowHandle < invoiceItemsDigits.Count)
                                invoiceItem.ItemSize = await fdm.GetItemAttributeBy(currValue, ItemAttributeVO.Kinds.Size);
                            break;
                        case "Note":
                            if (rowHandle >= 0 && rowHandle < invoiceItemsDigits.Count)
                                invoiceItem.Note = currValue;
                            break;
                        case "Reference":
                            if (rowHandle >= 0 && rowHandle < invoiceItemsDigits.Count)
                                invoiceItem.Reference = currValue;
                            break;
                        case "ExpiryDate":
                            if (rowHandle >= 0 && rowHandle < invoiceItemsDigits.Count)
                                if (DateTime.TryParse(currValue, out var expiryDate))
                                {
                                    // If the line already has an outgoing expiry, the scanned date
                                    // overwrites it. Otherwise the item's stock is searched for
                                    // that date: no match records it as an incoming expiry, and a
                                    // match links that record's Id and copies its stored date.
                                    if (invoiceItem.ItemExpiryDateOut != null)
                                    {
                                        invoiceItem.ItemExpiryDateOut.ExpiryDateOut = expiryDate;
                                    }
                                    else if (invoiceItem.Item is not null)
                                    {
                                        var itemExpiryDateIn = await fdm.GetItemExpiryDateBy(expiryDate, invoiceItem.Item.Id);
                                        if (itemExpiryDateIn == null || itemExpiryDateIn.Id == Guid.Empty)
                                        {
                                            invoiceItem.ExpiryDateIn = expiryDate;
                                        }
                                        else
                                        {
                                            invoiceItem.ItemExpiryDateInIds = [itemExpiryDateIn.Id];
                                            invoiceItem.ItemExpiryDateOut ??= new();
                                            invoiceItem.ItemExpiryDateOut.ExpiryDateOut = itemExpiryDateIn.ExpiryDate;
                                        }
                                    }
                                }
                            break;
                    }
                }

                // Returning here skips the pipe-mode parsing entirely.
                return invoiceItem;
            }
        }

        // Priority 2 : mode pipe — champs séparés par |, lus selon SequenceOrder.

        string[] scanQR = code.Split('|');

        // Definitions are ordered by SequenceOrder so the slots are filled in scan order; the list
        // is a new copy, but the objects in it are the looked-up ones.
        itemQRList = [.. itemQRList.OrderBy(o => o.SequenceOrder)];

        if (itemQRList.Count > 0)
        {
            var min = itemQRList.Min(o => o.SequenceOrder);
            // A 1-based numbering is shifted to 0-based so SequenceOrder indexes scanQR directly:
            // orders 1,2,3 become 0,1,2, and "ITEM01|3|9.5" then gives Code "ITEM01", Quantity 3,
            // ItemPrice 9.5 when defined in that order. Any other minimum is used as it stands.
            if (min == 1)
            {
                foreach (var item in itemQRList)
                    item.SequenceOrder -= 1;
            }
        }

        var invoiceItems = (IList<InvoiceItemVO>)gridViewInvoice.DataSource;

        foreach (var itemQR in itemQRList)
        {
            switch (itemQR.FieldId)
            {
                case "Code":
                    // Code, SerialNumber, Note and Reference read their slot outside any try
                    // block, so a slot index past the end of scanQR raises to the caller. The
                    // other fields swallow any exception and keep their previous value.
                    invoiceItem.Item = await fdm.GetItemByCode(scanQR[itemQR.SequenceOrder]);
                    break;
                case "SerialNumber":
                    AppHelper.Code = scanQR[itemQR.SequenceOrder];
                    break;
                case "Quantity":
                    try
                    {
                        if (scanQR[itemQR.SequenceOrder].Length > 0)
                            invoiceItem.Quantity = Convert.ToDecimal(scanQR[itemQR.SequenceOrder]);
                    }
                    catch (Exception) { }
                    break;
                case "Unit":
                    try
                    {
                        if (scanQR[itemQR.SequenceOrder].Length > 0 && invoiceItem.Item is not null)
                            invoiceItem.Unit = await fdm.GetUnitBy(invoiceItem.Item.Code, scanQR[itemQR.SequenceOrder]);
                    }
                    catch (Exception) { }
                    break;
                case "ItemPrice":
                    try
                    {
                        if (scanQR[itemQR.SequenceOrder].Length > 0)
                            invoiceItem.ItemPrice = Convert.ToDecimal(scanQR[itemQR.SequenceOrder]);
                    }
                    catch (Exception) { }
                    break;
                case "Discount":
                    try
                    {
                        // The discount is written onto the existing grid row at rowHandle, not
                        // onto the returned item; an empty slot sets it to 0.
                        invoiceItems[rowHandle].DiscountedMoney = string.IsNullOrEmpty(scanQR[itemQR.SequenceOrder])
                            ? 0 : decimal.Parse(scanQR[itemQR.SequenceOrder]);
                    }
                    catch (Exception) { }
                    break;
                case "Store":
                    try
                    {
                        if (scanQR[itemQR.SequenceOrder].Length > 0)
                            invoiceItem.Store = await fdm.GetStoreBy(scanQR[itemQR.SequenceOrder]);
                    }
                    catch (Exception) { }
                    break;
                case "CostCenter":
                    try
                    {
                        if (scanQR[itemQR.SequenceOrder].Length > 0)
                            invoiceItem.CostCenter = await fdm.GetCostCenterBy(Data.VO.Accounts.CostCenterVO.ObjectKinds.Cost, scanQR[itemQR.SequenceOrder]);
                    }
                    catch (Exception) { }
                    break;
                case "ItemColor":
                    try
                    {
                        if (scanQR[itemQR.SequenceOrder].Length > 0)
                            invoiceItem.ItemColor = await fdm.GetItemAttributeBy(scanQR[itemQR.SequenceOrder], ItemAttributeVO.Kinds.Color);
                    }
                    catch (Exception) { }
                    break;
                case "ItemSize":
                    try
                    {
                        if (scanQR[itemQR.SequenceOrder].Length > 0)
                            invoiceItem.ItemSize = await fdm.GetItemAttributeBy(scanQR[itemQR.SequenceOrder], ItemAttributeVO.Kinds.Size);
                    }
                    catch (Exception) { }
                    break;
                case "Note":
                    invoiceItem.Note = scanQR[itemQR.SequenceOrder];
                    break;
                case "Reference":
                    invoiceItem.Reference = scanQR[itemQR.SequenceOrder];
                    break;
                case "ExpiryDate":
                    try
                    {
                        // Same expiry rule as in digits mode, but the text is parsed with
                        // Convert.ToDateTime and the stock lookup uses the item Id directly.
                        if (invoiceItem.ItemExpiryDateOut != null)
                        {
                            invoiceItem.ItemExpiryDateOut.ExpiryDateOut = Convert.ToDateTime(scanQR[itemQR.SequenceOrder]);
                        }
                        else
                        {
                            var itemExpiryDateIn = await fdm.GetItemExpiryDateBy(Convert.ToDateTime(scanQR[itemQR.SequenceOrder]), invoiceItem.Item.Id);
                            if (itemExpiryDateIn == null || itemExpiryDateIn.Id == Guid.Empty)
                            {
                                invoiceItem.ExpiryDateIn = Convert.ToDateTime(scanQR[itemQR.SequenceOrder]);
                            }
                            else
                            {
                                invoiceItem.ItemExpiryDateInIds = [];
                                invoiceItem.ItemExpiryDateInIds.Add(itemExpiryDateIn.Id);
                                invoiceItem.ItemExpiryDateOut ??= new();
                                invoiceItem.ItemExpiryDateOut.ExpiryDateOut = itemExpiryDateIn.ExpiryDate;
                            }
                        }
                    }
                    catch (Exception) { }
                    break;
            }
        }

        return invoiceItem;
    }

    #endregion


    #region Special items methods 

    /// <summary>
    /// Applies the current item's special offer to the grid. FreeOfCharge adds gift rows through
    /// AddSpecialItemsRecurring, Discount and Alternative hand off to their helpers, and hidden
    /// offer rows are moved to the bottom at the end. RowHandle is treated as 1-based, since the
    /// row read is RowHandle - 1.
    /// </summary>
    public static async Task AddSpecialItems(ItemVO itemcurrent,
        GridView gridViewInvoice,
        IList<ItemSpecialOfferVO> itemSpecialOffers,
        int RowHandle,
        StoreVO mainStore,
        bool isQuantityCollect,
        Data.VO.Accounts.TaxVO taxDefualt,
        bool isTaxable,
        bool showSpecialOfferNotification)
    {
        var qty = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle - 1].Quantity;

        var parentRow = RowHandle;
        // ItemGiftParentRow 0 means not yet grouped: the first call stamps the row's own handle.
        // Later calls reuse the stored value so that gift rows stay tied to the same parent.
        if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle - 1].ItemGiftParentRow == 0)
        {
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle - 1].ItemGiftParentRow = parentRow;
        }
        else
        {
            parentRow = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle - 1].ItemGiftParentRow;
        }

        if (itemcurrent.SpecialOfferKind == ItemVO.SpecialOfferKinds.FreeOfCharge)
        {
            ConfigSpesialItems(ref gridViewInvoice, itemcurrent.ItemSpecialOffers, itemcurrent, RowHandle);

            if (itemcurrent.SpecialQuantityKind == ItemVO.SpecialQuantityKinds.All)
            {
                // With kind All, gifts are added only when the quantity equals SpecialQuantity
                // exactly; any other quantity removes the gifts already added for this parent.
                if (itemcurrent.SpecialQuantity == qty)
                    await AddSpecialItemsRecurring(gridViewInvoice,
                        itemcurrent.ItemSpecialOffers,
                        RowHandle,
                        mainStore,
                        isQuantityCollect,
                        taxDefualt,
                        isTaxable,
                        parentRow);
                else if (qty != itemcurrent.SpecialQuantity)
                    DeductItemSpecialOffers(ref gridViewInvoice, itemcurrent, parentRow);
            }
            else if (itemcurrent.SpecialQuantityKind == ItemVO.SpecialQuantityKinds.Repeat)
            {
                // Integer count of complete offer quantities: quantity 7 with SpecialQuantity 3
                // gives 2 gift rounds.
                var countQty = (int)(qty / itemcurrent.SpecialQuantity);

                // Existing gifts for this parent and offer are removed first, so re-entering a
                // quantity rebuilds the gifts instead of adding to them.
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.itemSpecialOfferParent != null
                    && o.ItemGiftParentRow == parentRow
                    && o.itemSpecialOfferParent.Id.Equals(itemcurrent.Id)).ToList().Count > 0)
                {
                    DeductItemSpecialOffers(ref gridViewInvoice, itemcurrent, parentRow);
                }

                while (countQty > 0)
                {
                    await AddSpecialItemsRecurring(gridViewInvoice,
                        itemcurrent.ItemSpecialOffers,
                        RowHandle,
                        mainStore,
                        isQuantityCollect,
                        taxDefualt,
                        isTaxable,
                        parentRow);

                    countQty--;
                }
            }
        }
        else if (itemcurrent.SpecialOfferKind == ItemVO.SpecialOfferKinds.Discount)
            AddSpecialItemDiscount(itemcurrent, ref gridViewInvoice, qty, ref RowHandle);
        else if (itemcurrent.SpecialOfferKind == ItemVO.SpecialOfferKinds.Alternative)
            await AddSpecialItemAlternative(itemSpecialOffers, gridViewInvoice, RowHandle, mainStore, taxDefualt, isTaxable);


        if (showSpecialOfferNotification)
            AppHelper.ShowMessage(Form.ActiveForm, $" Special Offer \n{itemcurrent.SpecialOfferKindDescription}");

        // Runs after every offer kind, so rows flagged HideSpecialOfferInInvoice end up below the
        // visible lines.
        MoveHiddenInvoiceItemsToBottom(ref gridViewInvoice);
    }

    /// <summary>
    /// The RowHandle parameter is compared with ItemGiftParentRow, so callers pass the parent row,
    /// not the gift row.
    /// </summary>
    private static void DeductItemSpecialOffers(ref GridView gridViewInvoice, ItemVO itemcurrent, int RowHandle)
    {
        // Matching rows are gathered into a separate list before removal, so the data source is
        // not enumerated while it changes.
        var del = new List<InvoiceItemVO>();
        del.AddList(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)
            .Where(o => o.Item is not null
                && o.ItemGiftParentRow == RowHandle
                && o.itemSpecialOfferParent is not null
                && o.itemSpecialOfferParent.Id == itemcurrent.Id).ToList());

        foreach (var item in del)
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Remove(item);
        gridViewInvoice.RefreshData();
    }

    /// <summary>
    /// Does nothing without a grid, a data source or any hidden row.
    /// </summary>
    public static void MoveHiddenInvoiceItemsToBottom(ref GridView gridViewInvoice)
    {
        if (gridViewInvoice == null || gridViewInvoice.DataSource == null) return;
        if (!((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Any(o => o.HideSpecialOfferInInvoice)) return;

        IList<InvoiceItemVO> del = new List<InvoiceItemVO>();
        // Hidden rows are collected from the end backwards and removed, then appended again, so
        // they come back in reverse of their former order.
        for (var i = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Count - 1; i > 0; i--)
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[i].HideSpecialOfferInInvoice)
            {
                var item = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[i];
                // Guards against one row instance listed twice in the data source being moved
                // twice.
                if (!del.Contains(item))
                {
                    del.Add(item);
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Remove(item);
                }
            }

        // Inserting at Count appends to the end of the list.
        for (var i = 0; i < del.Count; i++)
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Insert(((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Count, del[i]);

        gridViewInvoice.RefreshData();
    }

    /// <summary>
    /// Reapplies offer configuration to every line of a saved invoice, passing -1 as the row handle
    /// and true for the final flag. Nothing happens when ignoreConfig is set, the invoice is
    /// missing or unsaved (empty Id), or it has no lines.
    /// </summary>
    public static void ConvertOrderToInvoice_View(ref GridView gridViewInvoice, InvoiceVO invoice, bool ignoreConfig)
    {
        if (ignoreConfig || invoice == null || invoice.Id == Guid.Empty || invoice.InvoiceItems.Count == 0) return;

        for (var i = 0; i < invoice.InvoiceItems.Count; i++)
        {
            // Lines without an item have no offers to configure and are skipped.
            if (invoice.InvoiceItems[i].Item != null)
                ConfigSpesialItems(ref gridViewInvoice, invoice.InvoiceItems[i].Item.ItemSpecialOffers, invoice.InvoiceItems[i].Item, -1, true);
        }
    }

    #endregion


    #region Market Logic

    //Quantity Round
    public static void QuantityRound(ref GridView gridViewInvoice, int rowHandle, InvoiceVO invoice)
    {
        // decimal.Round uses banker's rounding, so 2.345 with a QuantityFraction of 2 becomes 2.34
        // and 2.355 becomes 2.36.
        if (invoice.InvoiceProperty.QuantityRound)
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].Quantity
                = decimal.Round(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].Quantity, invoice.InvoiceProperty.QuantityFraction);
    }

    //Item Price Round
    public static void ItemPriceRound(ref GridView gridViewInvoice, int rowHandle, InvoiceVO invoice)
    {
        // A positive ItemPriceFraction sets the decimals. Otherwise the invoice currency's
        // Fraction does, so a price of 12.3456 with fraction 0 and a currency of 2 decimals
        // becomes 12.35.
        if (invoice.InvoiceProperty.ItemPriceRound)
        {
            if (invoice.InvoiceProperty.ItemPriceFraction > 0)
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].ItemPrice
                    = decimal.Round(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].ItemPrice, invoice.InvoiceProperty.ItemPriceFraction);
            else
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].ItemPrice
                    = decimal.Round(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].ItemPrice, invoice.Currency.Fraction);
        }

        // Called even when price rounding is off, so every price change also recomputes the new
        // sales price.
        CalcNewSalesPrice(ref gridViewInvoice, rowHandle, invoice);
    }

    //Calculating new sales price
    public static void CalcNewSalesPrice(ref GridView gridViewInvoice, int rowHandle, InvoiceVO invoice)
    {
        // The result is stored in the row's NewSalesPrice; the row is left unchanged when the
        // option is Off, the markup is empty, or the markup does not parse.
        if (invoice.InvoiceProperty.UpdateSalesPrice == CommonVO.ToggleOption.Off) return;

        var invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle];
        var markup = invoiceItem.Markup;
        // Markup is text: a value containing '%' is a percentage, any other number is a fixed
        // amount added to the price.
        if (string.IsNullOrEmpty(markup)) return;

        var itemPrice = invoiceItem.ItemPrice;

        // The base is the line's price, or its cost when the markup is set to be calculated on
        // cost.
        if (invoice.InvoiceProperty.MarkupCalcOf == InvoicePropertiesVO.MarkupCalcsOf.Cost)
            itemPrice = invoiceItem.ItemCost;

        var isPercent = markup.Contains('%');

        if (isPercent)
            markup = markup.Replace("%", "");

        // decimal.TryParse follows the current culture, so the decimal separator in the markup
        // must match it.
        if (!decimal.TryParse(markup, out var markupRate))
            return;

        // With tax-inclusive prices, the tax on the base is added as well. For example, base 100
        // with PercentageTax 10 and markup "20%" gives (100 + 10) * 1.2 = 132, and markup "5"
        // gives 100 + 5 + 10 = 115.
        if (invoice.InvoiceProperty.TaxKind == RealEstateTemplateVO.TaxKinds.PricesInclusiveTaxes)
        {
            var percentageTax = invoiceItem.PercentageTax;
            var taxAmount = itemPrice * (percentageTax / 100);

            if (isPercent)
            {
                itemPrice = (itemPrice + taxAmount) * (1 + (markupRate / 100));
            }
            else
            {
                itemPrice += markupRate + taxAmount;
            }
        }
        else
        {
            // Without inclusive tax: base 100 with "20%" gives 120, and "5" gives 105.
            if (isPercent)
            {
                itemPrice *= (1 + markupRate / 100);
            }
            else
            {
                itemPrice += markupRate;
            }
        }

        invoiceItem.NewSalesPrice = itemPrice;

        checkNewSalesPrice(invoiceItem, gridViewInvoice);

    }

    /// <summary>
    /// Only warns: a NewSalesPrice below CurrentSalesPrice is left in place and nothing is thrown
    /// to the caller.
    /// </summary>
    public static void checkNewSalesPrice(InvoiceItemVO invoiceItem, GridView gridView)
    {
        var currPrice = invoiceItem.CurrentSalesPrice;

        if (invoiceItem.NewSalesPrice < currPrice)
        {
            // The exception is created and caught here only so it can be handed to ShowException
            // for display.
            try
            {
                throw new Exception("New sales price cannot be less than the current sales price");
            }
            catch (Exception ex)
            {
                // The warning is shown on the AppFormBase that holds the grid, or on the active
                // form when the grid is not hosted by one.
                if (gridView.GridControl.FindForm() is AppFormBase fm)
                    AppHelper.ShowException(fm, ex);
                else
                    AppHelper.ShowException(AppHelper.GetActiveForm(), ex);
            }
        }
    }

    #endregion

}
