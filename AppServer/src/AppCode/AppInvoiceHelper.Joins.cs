using DevExpress.XtraGrid.Views.Grid;
using Data.VO.Accounts;
using Data.VO.Store;
using FDM.Store;

namespace AppServer.AppCode;

// Names some pieces of this class call for methods other pieces hold under another name and argument order.
public partial class AppInvoiceHelper
{
    /// <summary>
    /// The invoice's gift lines of a special offer (the order helper has its own method of this name).
    /// </summary>
    private static Task AddSpecialItemsRecurring(GridView gridViewInvoice, IList<ItemSpecialOfferVO> itemSpecialOffers, int RowHandle, StoreVO mainStore, bool isQuantityCollect, TaxVO taxDefualt, bool isTaxable, int parentRow) =>
        CreateItemSpecialOffers(itemSpecialOffers, gridViewInvoice, parentRow, RowHandle, mainStore, taxDefualt, isTaxable, isQuantityCollect);

    /// <summary>
    /// The price of a newly inserted row for its unit.
    /// </summary>
    private static Task setItemPrice(ItemAttributeVO secondaryUnit, InvoiceVO invoice, int RowHandle, ItemVO itemcurrent, decimal itemPrice, decimal itemQuantity, GridView gridViewInvoice, InvoiceFDM fdm) =>
        CalculatePriceAccordingQuantity(gridViewInvoice, RowHandle, fdm, invoice, itemPrice, itemcurrent, secondaryUnit, itemQuantity);
}
