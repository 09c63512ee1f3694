/*
 * Static helpers that work on a DevExpress GridView whose DataSource is an IList<InvoiceItemVO>,
 * treating row indexes as positions in that list. They mark, hide and colour special-offer rows,
 * check stock balance before a sale, set units after a JSON import, apply taxes, add a bus fee row
 * to an enrollment invoice, copy a cell from the row above and compute special-quantity discounts.
 * Where stock runs out, they offer alternative items through a selection dialog, passing item
 * codes in through AppHelper.Code and reading the picked items back from AppHelper.ObjectList.
 * Most helpers append a blank InvoiceItemVO after filling a row, so the grid always has an empty
 * row ready for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.VO.Store;
using FDM.Store;
using Data.VO.Settings;
using Data.CommonMethods;
using Data.DAO;
using Data;
using Business.Store;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Data.VO;
using AppServer.BaseForm;
using Data.VO.Commons;
using DevExpress.XtraGrid;
using FDM.Accounts;
using Data.VO.Accounts;
using Data.VO.School;
using Business;
using Data.DAO.Store;
using Data.DAO.School;

namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {
        /// <summary>
        /// For each offer, marks a row as in the invoice and appends a blank row that shares that
        /// row's Invoice. It then subscribes a filter handler and a style handler that capture
        /// itemSpecialOffers and itemcurrent. Each call adds another such pair of handlers to the
        /// grid.
        /// </summary>
        public static void ConfigSpesialItems(ref GridView gridViewInvoice, IList<ItemSpecialOfferVO> itemSpecialOffers, ItemVO itemcurrent, int RowHandle, bool ignoreRowHandle = false)
        {
            for (int i = 0; i < itemSpecialOffers.Count; i++)
            {
                if (ignoreRowHandle)
                {
                    // With ignoreRowHandle, the row is found by matching the special item's Id
                    // against each row's Item. A negative index from IndexOf means there is no row
                    // to mark, so the offer is skipped.
                    RowHandle = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).IndexOf(((IList<InvoiceItemVO>)gridViewInvoice.DataSource).FirstOrDefault(O => O.Item != null && O.Item.Id == itemSpecialOffers[i].ItemSpecial.Id));
                    if (RowHandle < 0)
                    {
                        continue;
                    }
                }
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].isInInvoice = true;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Add(new InvoiceItemVO { Invoice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Invoice });
                // Without ignoreRowHandle, consecutive offers mark consecutive rows; for example,
                // a start of 3 with two offers marks rows 3 and 4 and appends two blank rows.
                RowHandle++;
            }

            // Hides a row only when it was added under a special-offer parent and its parent and
            // item pair matches one of the offers, and itemcurrent asks for offers to be hidden.
            // Rows without a parent or an item keep the grid's normal filtering.
            gridViewInvoice.CustomRowFilter += (sender, e) =>
            {
                GridView view = sender as GridView;
                // e.ListSourceRow is already a list index, so the row is read without mapping a
                // handle.
                if (((IList<InvoiceItemVO>)view.DataSource)[e.ListSourceRow].itemSpecialOfferParent == null ||
                    ((IList<InvoiceItemVO>)view.DataSource)[e.ListSourceRow].Item == null)
                    return;
                if (itemSpecialOffers.FirstOrDefault(o => (((IList<InvoiceItemVO>)view.DataSource)[e.ListSourceRow].itemSpecialOfferParent.Id).Equals(o.ItemParent.Id)
                    && (o.ItemSpecial.Id).Equals(((IList<InvoiceItemVO>)view.DataSource)[e.ListSourceRow].Item.Id) && itemcurrent.HideSpecialOfferInInvoice) != null)
                {
                    e.Visible = false;
                    // Handled stops the grid from applying its own filter result over this
                    // decision; the hide flag is also copied onto the row itself.
                    e.Handled = true;
                    ((IList<InvoiceItemVO>)view.DataSource)[e.ListSourceRow].HideSpecialOfferInInvoice = itemcurrent.HideSpecialOfferInInvoice;
                }
            }; gridViewInvoice.RowStyle += (sender, e) =>
            {
                // Negative handles are not data rows and have no list entry to read.
                if (e.RowHandle < 0)
                {
                    return;
                }
                // Visible handles shift once rows are filtered or sorted, so each lookup maps the
                // handle through GetDataSourceRowIndex.
                GridView view = sender as GridView;

                if (((IList<InvoiceItemVO>)view.DataSource)[view.GetDataSourceRowIndex(e.RowHandle)].Item == null)
                    return;
                // Highlights a row only when it was marked isInInvoice, its item is a special item
                // of one of the offers, that offer's parent does not hide offers, and itemcurrent
                // enables colouring.
                if (itemSpecialOffers.FirstOrDefault(o =>
                   ((IList<InvoiceItemVO>)view.DataSource)[view.GetDataSourceRowIndex(e.RowHandle)].isInInvoice
                   && (o.ItemSpecial.Id).Equals(((IList<InvoiceItemVO>)view.DataSource)[view.GetDataSourceRowIndex(e.RowHandle)].Item.Id)
                   && o.ItemParent.HideSpecialOfferInInvoice == false
                   && itemcurrent.ColorSpecialOffer
                   ) != null)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightGreen;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    // HighPriority lets this appearance take precedence over the focused and
                    // selected row styling.
                    e.HighPriority = true;
                }
            };
        }

        /// <summary>
        /// Returns false only when the item forbids sales at zero balance and the balance
        /// notification call throws; the error is then shown on the dashboard form. Rows without an
        /// item or a store, and items without that flag, pass.
        /// </summary>
        public static async Task<bool> checkItemBalance(InvoiceItemVO invoiceItem)
       {
            // في حال فاتورة رصيد افتتاحي يتم التجاوز عن التأكد من وجود الرصيد الكافي
            if(invoiceItem.Invoice != null && invoiceItem.Invoice.Type == InvoiceVO.InvoiceTypes.OpenningBalance)
                return true;
            
            ItemBE itemBE = new ItemBE();
            if (invoiceItem.Item == null || invoiceItem.Store == null) return true;
            if (invoiceItem.Item.NoSaleZeroBalance == true)//check if item balance doesn't reach from zero to negative
            {
                try
                {
                    // Any exception thrown by this call is treated as insufficient balance for the
                    // row's invoice kind.
                    await itemBE.GetItemBalanceNotification(invoiceItem , invoiceItem.Invoice.Kind);
                }
                catch (Exception error)
                {
                    AppHelper.ShowException(AppHelper.GetDashBoardForm(), error);
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// After a JSON import, sets each grid row's Unit to the first entry of its item's Units,
        /// unproxied. It relies on grid row i matching invoice.InvoiceItems[i]. Rows without an
        /// item or without a Units list keep their unit.
        /// </summary>
        public static void PopluateInvoiceItemUnits_AfterJsonImport(ref GridView gridViewInvoice, InvoiceVO invoice, bool isImportedFromJson)
        {
            if (isImportedFromJson == true)
            {
                for (int i = 0; i < invoice.InvoiceItems.Count; i++)
                {
                    if (invoice.InvoiceItems[i].Item == null) continue;

                    if (invoice.InvoiceItems[i].Item.Units != null)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[i].Unit = invoice.InvoiceItems[i].Item.Units[0].Unit.Unproxy();
                    }
                }
            }
        }


        /// <summary>
        /// Reads the current balance of the row's item in the row's store from the movement
        /// records.
        /// </summary>
        public static async Task<decimal> GetItemBalanceBy(InvoiceItemVO invoiceItem)
        {
            return await new InvoiceItemMovementDAO().GetItemBalanceBy(invoiceItem.Item, invoiceItem.Store);
        }

        /// <summary>
        /// Applies the tax through InvoiceBE to the row at RowHandle, then calls UpdateCurrentRow
        /// so the grid picks up the current row's values.
        /// </summary>
        public static void insertTax(TaxVO tax, int RowHandle, bool isTaxable, ref GridView gridViewInvoice)
        {
            InvoiceItemVO itemCurrent = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
            InvoiceBE invoiceBE = new InvoiceBE();
            itemCurrent = invoiceBE.insertTax(itemCurrent, tax, isTaxable);
            gridViewInvoice.UpdateCurrentRow();
        }



        /// <summary>
        /// Replaces the bus fee line of an enrollment invoice. It returns early when there is no
        /// invoice or bus, or when no fee is defined for the bus and subscription. The new line is
        /// inserted with the fee's item, price and quantity and is tagged with the BusFeeVO row
        /// kind, so a later call can find and drop it.
        /// </summary>
        public static async Task addBusFee(EnrollmentManagementVO.BusSubscriptions busSubscription, GridControl gcEnrollmentFee, GridView gvEnrollmentFee, EnrollmentManagementVO enrollment, ItemAttributeVO secondaryUnit, TaxVO taxDefualt, bool isTaxable, InvoiceSettingsVO invoiceSettings, InvoiceFDM invoiceFDM, StoreVO mainStore)
        {
            if (enrollment.Invoice == null || enrollment.Bus == null) return;

            BusFeeVO busFee = await new BusDAO().GetBusFeeBy(enrollment.Bus.Id, busSubscription);

            if (busFee == null) return;
            bool isFocus = false;
            InvoiceVO invoice = enrollment.Invoice;
            // invoice.InvoiceItems is a filtered copy of the grid rows that keeps every row
            // without an item and drops earlier bus fee rows. InsertItem receives this copy.
            invoice.InvoiceItems = ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource);
            invoice.InvoiceItems = invoice.InvoiceItems.Where(o => o.Item == null || o.RowRefKind != InvoiceItemVO.RowRefKinds.BusFeeVO).ToList();
            gridViewInvoiceAddNewRow(ref gvEnrollmentFee);
            // numberOfItems counts only rows that have an item, so blank rows do not shift the
            // insert position.
            int numberOfItems = ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource).Where(o => o.Item != null).Count();
            isFocus = (await InsertItem(gvEnrollmentFee, invoice, isFocus, numberOfItems, busFee.ItemPrice, busFee.Quantity, secondaryUnit, mainStore, taxDefualt, isTaxable, invoiceSettings, invoiceFDM, false, false, busFee.Item, InvoiceItemVO.RowRefKinds.BusFeeVO)).Item2;

        }

        public static InvoiceItemVO InsertTaxForItem(IList<InvoiceItemVO> invoiceItems, ItemVO itemcurrent, int rowHandle, TaxVO taxDefault, bool isTaxable)
        {
            return new InvoiceBE().InsertTaxForItem(invoiceItems, itemcurrent, rowHandle, taxDefault, isTaxable);
        }


        /// <summary>
        /// Copies the focused column's value from the row above into the focused row. The first
        /// row, which has no row above, and negative handles do nothing.
        /// </summary>
        public static void InvoiceItemCopyRow(ref GridView gridViewInvoice)
        {
            if (gridViewInvoice.FocusedRowHandle <= 0) return;
            switch (gridViewInvoice.FocusedColumn.Name)
            {
                case nameof(InvoiceItemVO.ItemPrice):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemPrice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].ItemPrice;
                    break;
                case nameof(InvoiceItemVO.ItemColor):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemColor = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].ItemColor;
                    break;
                // Choosing the name or code column copies the whole item together with its unit,
                // store and tax, so the row stays consistent with the copied item.
                case nameof(InvoiceItemVO.Name):
                case nameof(InvoiceItemVO.Code):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Item;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Unit = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Unit;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Store = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Store;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Tax = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Tax;
                    break;
                case nameof(InvoiceItemVO.ItemSize):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemSize = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].ItemSize;
                    break;
                case nameof(InvoiceItemVO.Quantity):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Quantity = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Quantity;
                    break;
                case nameof(InvoiceItemVO.Store):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Store = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Store;
                    break;
                case nameof(InvoiceItemVO.Discount):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Discount = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Discount;
                    break;
                case nameof(InvoiceItemVO.Note):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Note = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Note;
                    break;
                case nameof(InvoiceItemVO.Reference):
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Reference = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle - 1].Reference;
                    break;
            }
            // After the copy, the grid is refreshed, the open editor is closed and a blank row is
            // appended at the end of the list.
            gridViewInvoice.RefreshData();
            gridViewInvoice.CloseEditor();
            (gridViewInvoice.DataSource as IList<InvoiceItemVO>).Insert((gridViewInvoice.DataSource as IList<InvoiceItemVO>).Count, new InvoiceItemVO());

        }

        /// <summary>
        /// Works on the row before RowHandle, the item just entered. When that item still has a
        /// positive balance nothing happens. Otherwise the user picks alternatives from the offer's
        /// special items. Each picked item is written into the row and, if its balance check
        /// passes, the method moves to the next row. If the check fails, the next alternative
        /// overwrites the same row.
        /// </summary>
        private static async Task AddSpecialItemAlternative(IList<ItemSpecialOfferVO> itemSpecialOffers, GridView gridViewInvoice, int RowHandle, StoreVO mainStore, TaxVO taxDefualt, bool isTaxable)
        {
            RowHandle--;
            if(await GetItemBalanceBy(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle]) > 0)
                return;
            frmServerSelect frm = new frmServerSelect(SearchKinds.SearchSpecialOffersItemsOnInvoices);
            frmServerSelect.MultiSelect = true;
            AppHelper.Code = "";
            foreach (ItemSpecialOfferVO specialItemCurrent in itemSpecialOffers)
            {
                // The dialog receives the special items as comma-separated codes with a trailing
                // comma; for example, codes A1 and B2 give "A1,B2,".
                AppHelper.Code += specialItemCurrent.ItemSpecial.Code + ",";
            }
            frm.ShowDialog();

            // After the dialog closes, AppHelper.ObjectList holds the selected items.
            IList<ItemVO> items = AppHelper.ObjectList.Cast<ItemVO>().ToList();

            InvoiceBE invoiceBE = new InvoiceBE();
            foreach (ItemVO itemAlternative in items)
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item = itemAlternative;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Quantity = 1;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount = itemAlternative.Discount;
                InvoiceItemVO invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
                // The price is taken against the Invoice of the first grid row, with a null third
                // argument.
                decimal val1 = await invoiceBE.GetItemPrice(((IList<InvoiceItemVO>)gridViewInvoice.DataSource).First().Invoice, itemAlternative, null);
                invoiceItem.ItemPrice = val1;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Store = mainStore;
                InvoiceItemVO invoiceItem2 = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
                ItemAttributeVO val2 = await daoItemUnit.GetMainUnit(itemAlternative);
                invoiceItem2.Unit = val2;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle] = InsertTaxForItem(((IList<InvoiceItemVO>)gridViewInvoice.DataSource), itemAlternative, RowHandle, taxDefualt, isTaxable);
                if (await checkItemBalance(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle]))
                {
                    // The next alternative goes into the next row, and a blank row sharing that
                    // row's Invoice is appended.
                    RowHandle++;

                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Add(new InvoiceItemVO { Invoice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Invoice });

                    gridViewInvoice.RefreshData();
                }
            }
        }

        /// <summary>
        /// Sets the discount on the row before RowHandle, and the caller sees RowHandle decremented
        /// through ref. The Equal kind always applies the item's discount. The Fixed kind applies
        /// it only when the entered quantity equals SpecialQuantity exactly.
        /// </summary>
        private static void AddSpecialItemDiscount(ItemVO itemcurrent, ref GridView gridViewInvoice, decimal itemcurrentQuantity, ref int RowHandle)
        {
            RowHandle = (RowHandle - 1);
            Calculations calculations = new Calculations();
            switch (itemcurrent.SpecialQuantityKind)
            {
                case ItemVO.SpecialQuantityKinds.Equal:
                    {
                        double result = Math.Truncate((double)itemcurrentQuantity / Convert.ToDouble(itemcurrent.SpecialQuantity));
                        string percent = "";
                        string discount = "0";
                        // A percentage is split into its number and a "%" sign that is appended
                        // again afterwards; for example, "10%" gives discount "10" and percent
                        // "%", so the row gets "10%".
                        if (!string.IsNullOrEmpty(itemcurrent.Discount) && itemcurrent.Discount.Contains("%"))
                        {
                            discount = itemcurrent.Discount.Replace("%", "");
                            percent = "%";
                        }
                        else if (!string.IsNullOrEmpty(itemcurrent.Discount))
                        {
                            discount = itemcurrent.Discount;
                        }
                        // result is replaced by the parsed discount value, and a zero value clears
                        // the row's discount to an empty string.
                        result = Convert.ToDouble(discount);
                        if (result == 0)
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount = "";
                        }
                        else
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount = result.ToString() + percent;
                        }

                        break;
                    }
                case ItemVO.SpecialQuantityKinds.Fixed:
                    {
                        if (itemcurrent.SpecialQuantity == itemcurrentQuantity)
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount = itemcurrent.Discount;
                        }
                        break;
                    }
            }

            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount = Convert.ToString(calculations.FormulaCalculation(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount, ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].TotalGross, false));
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].DiscountedMoney = Convert.ToDecimal(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount);
        }
    }
}
