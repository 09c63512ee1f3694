using DevExpress.XtraGrid.Views.Grid;
using Data.VO.Accounts;
using Data.VO.Store;

namespace AppServer.AppCode;

public partial class AppInvoiceHelper
{
    /// <summary>
    /// The invoice's gift lines of a special offer, in the argument order of the order helper's method of this name.
    /// </summary>
    private static Task AddSpecialItemsRecurring(GridView gridViewInvoice, IList<ItemSpecialOfferVO> itemSpecialOffers, int RowHandle, StoreVO mainStore, bool isQuantityCollect, TaxVO taxDefualt, bool isTaxable, int parentRow) =>
        CreateItemSpecialOffers(itemSpecialOffers, gridViewInvoice, parentRow, RowHandle, mainStore, taxDefualt, isTaxable, isQuantityCollect);
}
