/*
 * Reacts to edits in the DevExpress invoice, stock-transfer, enrollment-fee and payment grids by
 * changing the rows in each view's DataSource, cast to an IList of value objects, and then
 * refreshing the view. When a row's unit changes, its price is rescaled by the units' conversion
 * rates or fetched again from the FDM, and special item discounts are reapplied. Sale rows link to
 * purchase rows through PurchaseItemRow, which is matched against ItemSequence + 1 when the other
 * row is unsaved and against PurchaseItemRow when it is saved. AppHelper.Code and AppHelper.Obj
 * carry the input and the result of the modal selection dialog.
 */
using AppServer.BaseForm;
using Data;
using Data.VO.School;
using Data.VO.Store;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.VO.Accounts;
using Data.VO.Settings;


namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {
        #region Events

        /// <summary>
        /// Reprices the focused row after its unit changes. The DataSource must be an IList of
        /// InvoiceItemVO, and FocusedRowHandle must be a valid index into it.
        /// </summary>
        public static async Task SetItemPriceForSecondUnit(GridView gridViewInvoice, InvoiceFDM fdm, ItemAttributeVO previousUnit, ItemAttributeVO secondaryUnit)
        {
            decimal autoUnitSelect;
            var invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];

            try
            {
                // Any exception from unproxying the Units collection makes the method reload the
                // units from the FDM and put them on the item before they are searched.
                Data.CommonMethods.TypeExtenions.UnproxyList(invoiceItem.Item.Units);
            }
            catch (Exception)
            {
                invoiceItem.Item.Units = await fdm.GetItemUnitsByItem(invoiceItem.Item);
            }

            // First throws InvalidOperationException if the row's current unit is not among the
            // item's units.
            var itemUnitVO = invoiceItem.Item.Units.First(o => o.Unit.Id == invoiceItem.Unit.Id);
            // A conversion rate of 1 means the base unit, so the price comes from the FDM whatever
            // the previous unit was.
            if (itemUnitVO.ConversionRate == 1)
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemPrice = await fdm.GetItemPrice(invoiceItem.Invoice, invoiceItem.Item, secondaryUnit, false);
                getDiscountPerChaningUnit(ref gridViewInvoice);
                gridViewInvoice.RefreshData();
                return;
            }
            // Rows tied to an invoice always get their price from the FDM, so only rows without an
            // invoice are rescaled locally.
            if (invoiceItem.Invoice != null)
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemPrice = await fdm.GetItemPrice(invoiceItem.Invoice, invoiceItem.Item, secondaryUnit, false);
            }
            else
            {
                // Example: a price of 12 in a previous unit with rate 12, switched to a unit with
                // rate 6, gives 12 / 12 * 6 = 6. With no previous unit the divisor stays 1, so the
                // price is just multiplied by the new rate.
                autoUnitSelect = 1;
                if (previousUnit != null)
                {
                    // A previous unit whose conversion rate is 0 makes the division on the next
                    // line throw DivideByZeroException.
                    autoUnitSelect = invoiceItem.Item.Units.First(o => o.Unit.Id == previousUnit.Id).ConversionRate;
                }

                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemPrice = (invoiceItem.ItemPrice / autoUnitSelect) * itemUnitVO.ConversionRate;
            }

            // Discounts are recalculated before RefreshData so that one refresh shows both the new
            // price and the discount rows.
            getDiscountPerChaningUnit(ref gridViewInvoice);
            gridViewInvoice.RefreshData();
        }

        /// <summary>
        /// Passes the focused row's item and quantity to AddSpecialItemDiscount, starting at the
        /// row after the focused one.
        /// </summary>
        private static void getDiscountPerChaningUnit(ref GridView gridViewInvoice)
        {
            var invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];
            // Example: a focused handle of 3 gives mainRow 4. It is passed by ref, but any change
            // made to it is not read here.
            int mainRow = gridViewInvoice.FocusedRowHandle + 1;

            AddSpecialItemDiscount(invoiceItem.Item, ref gridViewInvoice, invoiceItem.Quantity, ref mainRow);
        }

        /// <summary>
        /// The stock-transfer version runs synchronously and never calls the FDM. For the base unit
        /// the price is the item's cost price, and for other units it is rescaled locally.
        /// </summary>
        public static void SetItemPriceForSecondUnit_StockTransfer(ref GridView gvStockTransfer, StockTransferFDM fdm, ItemAttributeVO previousUnit)
        {
            var stockTransferItem = ((IList<Data.VO.Store.StockTransfer.StockTransferItemVO>)gvStockTransfer.DataSource)[gvStockTransfer.FocusedRowHandle];
            var autoUnitSelect = stockTransferItem.Item.Units.First(o => o.Unit.Id == stockTransferItem.Unit.Id);
            // A rate of 1 resets the price to CostPrice and ignores the previous unit.
            if (autoUnitSelect.ConversionRate == 1)
            {
                ((IList<Data.VO.Store.StockTransfer.StockTransferItemVO>)gvStockTransfer.DataSource)[gvStockTransfer.FocusedRowHandle].ItemPrice = stockTransferItem.Item.CostPrice;
                gvStockTransfer.RefreshData();
                return;
            }
            // Example: a price of 5 under a previous unit with rate 1, moved to a unit with rate
            // 24, gives 5 / 1 * 24 = 120.
            decimal previousAutoUnitSelect = 1;
            if (previousUnit != null)
            {
                previousAutoUnitSelect = stockTransferItem.Item.Units.First(o => o.Unit.Id == previousUnit.Id).ConversionRate;
            }

            autoUnitSelect = stockTransferItem.Item.Units.First(o => o.Unit.Id == stockTransferItem.Unit.Id);
            ((IList<Data.VO.Store.StockTransfer.StockTransferItemVO>)gvStockTransfer.DataSource)[gvStockTransfer.FocusedRowHandle].ItemPrice = (stockTransferItem.ItemPrice / previousAutoUnitSelect) * autoUnitSelect.ConversionRate;
            gvStockTransfer.RefreshData();

        }

        /// <summary>
        /// Sets the store on every row that has an item, leaving rows with a null Item untouched. A
        /// null store or DataSource returns early with no refresh.
        /// </summary>
        public static void ApplayStoreOnInvoiceItem(ref GridView gridViewInvoice, StoreVO store)
        {
            if (store == null || gridViewInvoice.DataSource == null) return;
            foreach (var item in (IList<InvoiceItemVO>)gridViewInvoice.DataSource)
            {
                if (item.Item != null)
                {
                    item.Store = store;
                }
            }
            gridViewInvoice.RefreshData();
        }

        /// <summary>
        /// Passes the editor's current text to the selection dialog through AppHelper.Code, or an
        /// empty string if nothing is being edited, and reads the chosen size from AppHelper.Obj
        /// after the modal dialog closes.
        /// </summary>
        public static void InsertSize(ref GridView gridViewInvoice)
        {
            if (gridViewInvoice.EditingValue != null)
            {
                AppHelper.Code = gridViewInvoice.EditingValue.ToString();
            }
            else
            {
                AppHelper.Code = "";
            }

            var frm = new frmServerSelect(Data.VO.Commons.SearchKinds.Size);
            frm.ShowDialog();
            // If Obj is not an ItemAttributeVO, size is null and the row's ItemSize is cleared.
            var size = AppHelper.Obj as ItemAttributeVO;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemSize = size;
            // UpdateCurrentRow commits the focused row's change to the data source.
            gridViewInvoice.UpdateCurrentRow();
        }

        /// <summary>
        /// Runs only for an unsaved enrollment (Id is Guid.Empty) whose Student, Student.Parent and
        /// Student.Parent.Parent are all set, and loads the grade fee items for that Parent.Parent.
        /// </summary>
        public static async Task getGradeFee(GridView gvEnrollmentFee, EnrollmentManagementVO enrollment, ItemAttributeVO secondaryUnit, TaxVO taxDefualt, bool isTaxable, InvoiceSettingsVO invoiceSettings, InvoiceFDM FDMInvoice, StoreVO mainStore)
        {
            if (enrollment.Id == Guid.Empty && enrollment.Student != null && enrollment.Student.Parent != null && enrollment.Student.Parent.Parent != null)
            {
                var gradeFeeItems = await new Data.DAO.School.GradeFeeDAO().GetGradeFeeItems(enrollment.Student.Parent.Parent);
                bool isItemSettingChanged = false;

                var invoice = enrollment.Invoice;
                // The invoice gets the grid rows without the grade-fee rows added earlier, so
                // running the method again does not count old grade-fee rows twice. The filter
                // builds a new list and leaves the grid's DataSource as it was.
                invoice.InvoiceItems = (IList<InvoiceItemVO>)gvEnrollmentFee.DataSource;
                invoice.InvoiceItems = invoice.InvoiceItems.Where(o => o.Item == null || o.RowRefKind != InvoiceItemVO.RowRefKinds.FromGradeFee).ToList();

                gridViewInvoiceAddNewRow(ref gvEnrollmentFee);
                // The first insert position is the number of grid rows that have an item, counted
                // after the new row is added. Each fee item then takes the next index.
                var index = ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource).Where(o => o.Item != null).Count();
                foreach (var gradeFeeItem in gradeFeeItems)
                {
                    // The isItemSettingChanged flag is handed from one InsertItem call to the next
                    // through Item2 of the returned tuple.
                    isItemSettingChanged = (await InsertItem(gvEnrollmentFee, invoice, isItemSettingChanged, index++, gradeFeeItem.ItemPrice, gradeFeeItem.Quantity, secondaryUnit, mainStore, taxDefualt, isTaxable, invoiceSettings, FDMInvoice, itemParam: gradeFeeItem.Item, rowRefKind: InvoiceItemVO.RowRefKinds.FromGradeFee)).Item2;
                }
            }
        }

        /// <summary>
        /// Adds six columns in this order, with VisibleIndex counting up from 1. Dotted field names
        /// bind nested properties of InvoiceItem. Only AmountPaid, Note and Reference are not set
        /// read-only.
        /// </summary>
        public static void createPaymentDetailsGrid(ref GridView gvPaymentDetails, System.ComponentModel.IContainer components)
        {
            byte index = 1;
            gvPaymentDetails.RowHeight = 25;

            var colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemName.VisibleIndex = index++;
            colItemName.Name = colItemName.FieldName = "InvoiceItem.Item.Name";
            colItemName.OptionsColumn.AllowEdit = false;
            colItemName.Caption = Data.CommonMethods.HelperName.ItemName;
            gvPaymentDetails.Columns.Add(colItemName);

            var colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal.VisibleIndex = index++;
            colTotal.Name = colTotal.FieldName = "InvoiceItem.Total";
            colTotal.OptionsColumn.AllowEdit = false;
            colTotal.AddDisplayFormat_HideZeroShowNegative();
            colTotal.Caption = Data.CommonMethods.HelperName.Total;
            gvPaymentDetails.Columns.Add(colTotal);

            var colAmountPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmountPaid.VisibleIndex = index++;
            colAmountPaid.Name = colAmountPaid.FieldName = "AmountPaid";
            colAmountPaid.Caption = Data.CommonMethods.HelperName.AmountPaidCaption;
            colAmountPaid.AddDisplayFormat_HideZeroShowNegative();
            gvPaymentDetails.Columns.Add(colAmountPaid);

            var colAmountLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmountLeft.VisibleIndex = index++;
            colAmountLeft.Name = colAmountLeft.FieldName = "AmountLeft";
            colAmountLeft.OptionsColumn.AllowEdit = false;
            colAmountLeft.Caption = Data.CommonMethods.HelperName.AmountLeftLabel;
            colAmountLeft.AddDisplayFormat_HideZeroShowNegative();
            gvPaymentDetails.Columns.Add(colAmountLeft);

            var colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            colNote.VisibleIndex = index++;
            colNote.Name = colNote.FieldName = "Note";
            gvPaymentDetails.Columns.Add(colNote);


            var colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colReference.VisibleIndex = index++;
            colReference.Name = colReference.FieldName = "Reference";
            gvPaymentDetails.Columns.Add(colReference);

            // Enables drag-and-drop row moving on the view, using the form's components container.
            AppServer.XtraGrid.GridHelper.RowMovingByMouse(gvPaymentDetails, components);
        }

        /// <summary>
        /// Updates the quantity of each sale row linked to the purchase row, using the same
        /// matching as getSaleInvoiceItems_By_PurchaseParent. ToList copies the matches before any
        /// of them are changed.
        /// </summary>
        public static void SetItemQuantityForSaleInvoice(ref GridView gvSaleInvoice, InvoiceFDM fdm, InvoiceItemVO purchaseInvoiceItem)
        {
            if (purchaseInvoiceItem.Id == Guid.Empty)
            {
                foreach (var saleInvoiceItem in ((IList<InvoiceItemVO>)gvSaleInvoice.DataSource)
                                               .Where(o => o.Item != null && o.PurchaseItemRow == (purchaseInvoiceItem.ItemSequence + 1)).ToList())
                {
                    setInvoiceItem_Quantity(saleInvoiceItem, purchaseInvoiceItem);
                }
            }
            else
            {
                foreach (var saleInvoiceItem in ((IList<InvoiceItemVO>)gvSaleInvoice.DataSource)
                                               .Where(o => o.Item != null && o.PurchaseItemRow == purchaseInvoiceItem.PurchaseItemRow).ToList())
                {
                    setInvoiceItem_Quantity(saleInvoiceItem, purchaseInvoiceItem);
                }
            }
            gvSaleInvoice.RefreshData();
        }

        private static void setInvoiceItem_Quantity(InvoiceItemVO invoiceItem, InvoiceItemVO purchaseInvoiceItem)
        {
            // A base-unit purchase sets the quantity to 1. Otherwise the quantity is multiplied,
            // for example 2 * 12 = 24, so calling it again on the same row multiplies it again.
            if (purchaseInvoiceItem.Unit.ConversionRate == 1)
            {
                invoiceItem.Quantity = purchaseInvoiceItem.Unit.ConversionRate;
            }
            else
            {
                invoiceItem.Quantity = invoiceItem.Quantity * purchaseInvoiceItem.Unit.ConversionRate;
            }
        }

        /// <summary>
        /// Sets the ref argument and returns the same list, so callers can use either one.
        /// </summary>
        private static IList<InvoiceItemVO> getSaleInvoiceItems_By_PurchaseParent(ref IList<InvoiceItemVO> saleInvoiceItems, GridView gvSaleInvoice, InvoiceItemVO purchaseInvoiceItem)
        {
            if (purchaseInvoiceItem.Id == Guid.Empty)
            {
                saleInvoiceItems =
                    ((IList<InvoiceItemVO>)gvSaleInvoice.DataSource)
                    .Where(o => o.Item != null && o.PurchaseItemRow == (purchaseInvoiceItem.ItemSequence + 1)).ToList();
            }
            else
            {
                saleInvoiceItems =
                    ((IList<InvoiceItemVO>)gvSaleInvoice.DataSource)
                    .Where(o => o.Item != null && o.PurchaseItemRow == purchaseInvoiceItem.PurchaseItemRow).ToList();
            }
            return saleInvoiceItems;
        }

        /// <summary>
        /// Does the opposite lookup: an unsaved sale row finds the purchase row whose ItemSequence
        /// is PurchaseItemRow - 1, and a saved one finds the row whose ItemSequence equals it. The
        /// result is null when no row matches.
        /// </summary>
        public static void getPurchaseInvoiceItem_By_SaleInvoice(InvoiceItemVO saleInvoiceItem, GridView gvPurchaseInvoice, ref InvoiceItemVO purchaseInvoiceItem)
        {
            if (saleInvoiceItem.Id == Guid.Empty)
            {
                purchaseInvoiceItem = ((IList<InvoiceItemVO>)gvPurchaseInvoice.DataSource)
                          .FirstOrDefault(o => o.Item != null && o.ItemSequence == saleInvoiceItem.PurchaseItemRow - 1);
            }
            else
            {
                purchaseInvoiceItem = ((IList<InvoiceItemVO>)gvPurchaseInvoice.DataSource)
                                      .FirstOrDefault(o => o.Item != null && o.ItemSequence == saleInvoiceItem.PurchaseItemRow);
            }
        }

        /// <summary>
        /// Rows whose item uses percentage pricing get their price from the FDM when
        /// PricePercentage is above 0, and a zero or negative percentage keeps the current price.
        /// Any such row sets isItemChanged, even when its price does not change, which triggers a
        /// single refresh at the end.
        /// </summary>
        public static void SalePricePercentageCalculate(ref InvoiceVO invoice, ref GridView gridViewInvoice, InvoiceFDM fdm)
        {
            bool isItemChanged = false;
            var items = (gridViewInvoice.DataSource) as IList<InvoiceItemVO>;
            if (items != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (item.Item != null && item.Item.IsPricePercentage)
                    {
                        if (item.Item.PricePercentage > 0)
                        {
                            items[i].ItemPrice = fdm.SalePricePercentageCalculate(item.Item, invoice);
                        }
                        else
                        {
                            items[i].ItemPrice = items[i].ItemPrice;
                        }

                        isItemChanged = true;
                    }
                }

                if (isItemChanged)
                {
                    gridViewInvoice.RefreshData();
                }
            }
        }
        #endregion
    }
}
