/*
 * Event handlers and form launchers for invoice grids. The lookup handlers match the value picked
 * in a lookup editor against that editor's own list and store the matching object on the focused
 * row of an item grid. gridViewInvoice_CellValueChanged first applies the column rules to a row
 * that has an item, then keeps that row's item details, prices, taxes and hanger numbers in step
 * with the edited column. The two row-style handlers colour rows by invoice state. InvoiceEdit
 * chooses an edit form from the invoice's properties, and gvInvoicesRefreshData rebinds a grid to
 * a maintenance contract's invoices.
 */
using AccountsProj.Accounts;
using AccountsProj.PointOfSale;
using AccountsProj.Store;
using AccountsProj.Store.Manufacturing;
using AppServer.AppCode;
using Data.DAO.Store.Manufacturing;
using Data.VO.Accounts;
using Data.VO.Maintenance;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Maintenance;
using FDM.Store;
using System;
using System.Linq;
namespace AccountsProj.Common
{
    public partial class InvoiceHelper
    {
        /// <summary>
        /// Parses the lookup's EditValue as a Guid and stores the matching ItemAttributeVO from the
        /// lookup's data source as ItemSize on the grid's focused row, so the focused row must be
        /// the row being edited. If EditValue is null, ToString throws before any row is changed.
        /// </summary>
        private static void sizeLookUp_EditValueChanged(object sender, EventArgs e, ref GridView gvItemRow)
        {
            var currSizeLookUp = sender as LookUpEdit;
            if (currSizeLookUp != null)
            {
                var sizeId = new Guid(((sender as LookUpEdit)?.EditValue).ToString());

                // Single throws unless exactly one entry in the lookup's list has this Id, so the
                // list must hold each Id once and must contain the chosen value.
                var itemSize = ((System.Collections.Generic.IList<ItemAttributeVO>)currSizeLookUp.Properties.DataSource).Single(o => o.Id == new Guid(((sender as LookUpEdit)?.EditValue).ToString()));
                ((System.Collections.Generic.IList<ItemRawVO>)gvItemRow.DataSource)[gvItemRow.FocusedRowHandle].ItemSize = itemSize;
            }
        }


        /// <summary>
        /// Same steps as the size handler, but the matching ItemAttributeVO is stored as ItemColor
        /// on the focused row.
        /// </summary>
        private static void ColorLookUp_EditValueChanged(object sender, EventArgs e, ref GridView gvItemRow)
        {
            var currColorLookUp = sender as LookUpEdit;
            if (currColorLookUp != null)
            {
                var colorId = new Guid(((sender as LookUpEdit)?.EditValue).ToString());

                var itemColor = ((System.Collections.Generic.IList<ItemAttributeVO>)currColorLookUp.Properties.DataSource).Single(o => o.Id == new Guid(((sender as LookUpEdit)?.EditValue).ToString()));
                ((System.Collections.Generic.IList<ItemRawVO>)gvItemRow.DataSource)[gvItemRow.FocusedRowHandle].ItemColor = itemColor;
            }
        }


        /// <summary>
        /// Same steps as the size handler, but the matching ItemAttributeVO is stored as Unit on
        /// the focused row.
        /// </summary>
        private static void unitLookUp_EditValueChanged(object sender, EventArgs e, ref GridView gvItemRow)
        {
            var currUnitLookUp = sender as LookUpEdit;
            if (currUnitLookUp != null)
            {
                var unitId = new Guid(((sender as LookUpEdit)?.EditValue).ToString());

                var unit = ((System.Collections.Generic.IList<ItemAttributeVO>)currUnitLookUp.Properties.DataSource).Single(o => o.Id == new Guid(((sender as LookUpEdit)?.EditValue).ToString()));
                ((System.Collections.Generic.IList<ItemRawVO>)gvItemRow.DataSource)[gvItemRow.FocusedRowHandle].Unit = unit;
            }
        }

        /// <summary>
        /// The lookup's data source here is a list of ManufacturingStageVO rather than item
        /// attributes. The matching stage is stored as Stage on the focused row.
        /// </summary>
        private static void unitLookUpStage_EditValueChanged(object sender, EventArgs e, ref GridView gvItemRow)
        {
            var currStageLookUp = sender as LookUpEdit;
            if (currStageLookUp != null)
            {
                var unitId = new Guid(((sender as LookUpEdit)?.EditValue).ToString());

                var stage = ((System.Collections.Generic.IList<ManufacturingStageVO>)currStageLookUp.Properties.DataSource).Single(o => o.Id == new Guid(((sender as LookUpEdit)?.EditValue).ToString()));
                ((System.Collections.Generic.IList<ItemRawVO>)gvItemRow.DataSource)[gvItemRow.FocusedRowHandle].Stage = stage;
            }
        }

        /// <summary>
        /// Keeps prices, taxes, item details and hanger numbers consistent on one invoice row after
        /// a cell edit, once the column rules (GridViewInvoice_CellValueChanged) have run on a row
        /// with an item. Any later exception is caught and dropped, so a failed step leaves the row
        /// partly updated without a message.
        /// </summary>
        public static async System.Threading.Tasks.Task gridViewInvoice_CellValueChanged(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e, InvoiceVO invoice, GridView gridViewInvoice, InvoiceFDM fdm,
            InvoiceSettingsVO _invoiceSettings, TaxVO _taxDefualt, bool _isTaxable, StoreVO _mainStore, ItemVO itemSubscription, ManufacturingInvoiceVO manufacturingInvoice = null)
        {
            // The column rules run only for a non-negative row handle whose row has an item. If
            // DataSource is not an IList of InvoiceItemVO, the ?. access yields null and the rules
            // are skipped.
            if (e.RowHandle >= 0 && (gridViewInvoice.DataSource as System.Collections.Generic.IList<InvoiceItemVO>)?[e.RowHandle].Item != null)
                await GridViewInvoice_CellValueChanged(e, gridViewInvoice, fdm, invoice, _invoiceSettings, _mainStore, _taxDefualt, _isTaxable, manufacturingInvoice, itemSubscription);
            // Waits about 100 ms on a thread-pool thread before the per-column steps below read
            // the row.
            await System.Threading.Tasks.Task.Run(() => System.Threading.Thread.Sleep(100));
            try
            {
                var invoiceItems = gridViewInvoice.DataSource as System.Collections.Generic.IList<InvoiceItemVO>;
                // A negative e.RowHandle makes this indexer throw. The catch at the end swallows
                // that, so nothing below runs for such a row.
                if (invoiceItems != null && invoiceItems[e.RowHandle].Item != null)
                {
                    // Choosing an item copies that item's ItemDetail onto the row and sets
                    // ItemDetailKind from the item's kind.
                    if (e.Column.FieldName == nameof(InvoiceItemVO.Item))
                    {
                        var item = invoiceItems[e.RowHandle].Item;

                        invoiceItems[e.RowHandle].ItemDetail = item.ItemDetail;
                        invoiceItems[e.RowHandle].ItemDetailKind = invoiceItems[e.RowHandle].Item.ItemKind;
                    }
                    if (e.Column.FieldName == "ItemDetailKind")
                    {
                        var item = invoiceItems[e.RowHandle].Item;
                        invoiceItems[e.RowHandle].ItemDetailKind = item.ItemKind;
                    }
                    if (e.Column.FieldName == nameof(InvoiceItemVO.ItemDetail))
                    {
                        var item = invoiceItems[e.RowHandle].ItemDetail;
                        // A detail whose kind differs from the row's ItemDetailKind marks the row
                        // NotValid. The message depends on the edited value: if e.Value as an int
                        // is larger than the detail's kind, the row gets the reserved message,
                        // otherwise the wrong-invoice-kind message. The return skips the summary
                        // refresh and the IsChanged flag.
                        if (item.ItemKind != invoiceItems[e.RowHandle].ItemDetailKind)
                        {
                            invoiceItems[e.RowHandle].RowStatus = InvoiceItemVO.RowStatuses.NotValid;
                            if (e.Value.ObjToInt() > item.ItemKind.ObjToInt())
                            {
                                AppHelper.ShowErrorMessage("This item is already reserved");
                            }
                            else
                            {
                                AppHelper.ShowErrorMessage("You can't use this item for this kind of invoice");
                            }
                            return;
                        }
                        // After a matching detail is accepted, the row takes its notes and its
                        // Item from the detail, so Item follows whichever detail was picked.
                        invoiceItems[e.RowHandle].NotesHanger = invoiceItems[e.RowHandle].ItemDetail.NotesHanger;
                        invoiceItems[e.RowHandle].NotesItem = invoiceItems[e.RowHandle].ItemDetail.NotesItem;
                        invoiceItems[e.RowHandle].Item = invoiceItems[e.RowHandle].ItemDetail.Item;

                        // Only serial invoices copy the detail's hanger number into SerialNumber.
                        if (invoice != null && invoice.InvoiceProperty.IsSerialInvoice)
                        {
                            invoiceItems[e.RowHandle].SerialNumber = invoiceItems[e.RowHandle].ItemDetail.HanagerNumber;
                        }
                    }
                    if (e.Column.FieldName == nameof(InvoiceItemVO.PriceAfterTax))
                    {
                        if (invoiceItems[e.RowHandle].PriceAfterTax != null && invoiceItems[e.RowHandle].PriceAfterTax > 0)
                        {
                            // Works back from the after-tax price using the row's tax, or the
                            // default tax when the row has none. Example: PriceAfterTax 115 at
                            // Rate 15 gives 115 / 1.15 = 100, so TaxValue = 15.
                            invoiceItems[e.RowHandle].PriceBeforeTax = (invoiceItems[e.RowHandle].PriceAfterTax / (1 + ((invoiceItems[e.RowHandle].Tax ?? _taxDefualt).Rate / 100)));

                            invoiceItems[e.RowHandle].TaxValue = invoiceItems[e.RowHandle].PriceAfterTax - invoiceItems[e.RowHandle].PriceBeforeTax;
                        }
                        else
                        {
                            // A null or non-positive after-tax price clears only TaxValue.
                            // PriceBeforeTax keeps its old value.
                            invoiceItems[e.RowHandle].TaxValue = null;
                        }
                    }
                    if (e.Column.FieldName == nameof(InvoiceItemVO.PriceBeforeTax))
                    {
                        // Forward calculation runs only when the row has no tax or its tax is not
                        // included in the price. If Tax.InPrice is true, editing the before-tax
                        // price changes nothing else. Example: 100 at Rate 15 gives PriceAfterTax
                        // 115 and TaxValue 15.
                        if (invoiceItems[e.RowHandle].Tax == null || (bool)!(invoiceItems[e.RowHandle].Tax?.InPrice))
                        {
                            if (invoiceItems[e.RowHandle].PriceBeforeTax != null && invoiceItems[e.RowHandle].PriceBeforeTax > 0)
                            {
                                invoiceItems[e.RowHandle].PriceAfterTax = invoiceItems[e.RowHandle].PriceBeforeTax * (1 + ((invoiceItems[e.RowHandle].Tax ?? _taxDefualt).Rate / 100));


                                invoiceItems[e.RowHandle].TaxValue = invoiceItems[e.RowHandle].PriceAfterTax - invoiceItems[e.RowHandle].PriceBeforeTax;
                            }
                            else
                            {
                                invoiceItems[e.RowHandle].TaxValue = null;
                            }
                        }
                    }

                    // A start number is accepted only when the settings enable hanger products and
                    // the row's item is a Hanger product type. The fdm call returns lower and
                    // upper bounds. A null result, a missing bound, or a number outside the bounds
                    // clears the value and refocuses the cell. These reads and writes use
                    // FocusedRowHandle, so they assume the focused row is the edited row.
                    if (e.Column.FieldName == nameof(InvoiceItemVO.HangerNumberStart))
                    {
                        if (_invoiceSettings.IsProductTypeHanger == true && invoiceItems[e.RowHandle].Item != null && invoiceItems[e.RowHandle].Item.ProductType == (byte)ItemVO.ProductTypes.Hanger)
                        {
                            var resultMinMax = await fdm.InvoiceItemGetMinMaxHanger(invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberStart);
                            if (resultMinMax == null || resultMinMax.Key == null ||
                                resultMinMax.Value == null ||
                                invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberStart < resultMinMax.Key || invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberStart > resultMinMax.Value)
                            {
                                AppHelper.ShowMessage("Number out of range");
                                invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberStart = null;
                                AppHelper.FocusRow(e.RowHandle, e.Column, gridViewInvoice);
                            }
                            // ItemDetail is cleared after any start-number edit on a hanger item,
                            // whether or not the number passed the range check.
                            invoiceItems[e.RowHandle].ItemDetail = null;
                        }
                        else
                        {
                            AppHelper.ShowMessage("Hanger does not allow");
                            invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberStart = null;
                            AppHelper.FocusRow(e.RowHandle, e.Column, gridViewInvoice);
                        }
                    }

                    // Same range check for the end number. Unlike the start number, ItemDetail is
                    // kept, and the not-allowed branch clears the value without refocusing.
                    if (e.Column.FieldName == nameof(InvoiceItemVO.HangerNumberEnd))
                    {
                        if (_invoiceSettings.IsProductTypeHanger == true && invoiceItems[e.RowHandle].Item != null && invoiceItems[e.RowHandle].Item.ProductType == (byte)ItemVO.ProductTypes.Hanger)
                        {
                            var resultMinMax = await fdm.InvoiceItemGetMinMaxHanger(invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberEnd);
                            if (resultMinMax == null || resultMinMax.Key == null ||
                                resultMinMax.Value == null ||
                                invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberEnd < resultMinMax.Key || invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberEnd > resultMinMax.Value)
                            {
                                AppHelper.ShowMessage("Number out of range");
                                invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberEnd = null;
                                AppHelper.FocusRow(e.RowHandle, e.Column, gridViewInvoice);
                            }
                        }
                        else
                        {
                            AppHelper.ShowMessage("Hanger does not allow");
                            invoiceItems[gridViewInvoice.FocusedRowHandle].HangerNumberEnd = null;
                        }
                    }
                    // Runs after every column edit on a row with an item, except the kind-mismatch
                    // return. It refreshes the grid totals and flags the row as changed.
                    gridViewInvoice.UpdateSummary();
                    invoiceItems[e.RowHandle].IsChanged = true;
                }

                // Runs even when the row has no item. The subscription item passed on is
                // itemSubscription if given; otherwise the main store's last subscription item
                // when the store applies on subscription; otherwise null. If invoiceItems is null,
                // the exception is caught silently.
                if (e.Column.FieldName == "ItemKindEnum")
                {
                    invoiceItems[e.RowHandle].ResetTaxSetting(_invoiceSettings, itemSubscription ?? (_mainStore.Store.IsApplyOnSubscription ? _mainStore.StoreSubscriptions?.LastOrDefault()?.Item : null), _isTaxable, _taxDefualt);
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Styling order: a deleted invoice styles every row; otherwise a saved but unposted
        /// invoice (non-empty Id) styles every row. Only a posted or unsaved invoice gets per-row
        /// colours. HighPriority is set so these appearances win over other styles.
        /// </summary>
        public static void Invoice_RowStyle(RowStyleEventArgs e, ref GridView gridViewInvoice,ref InvoiceVO _invoice)
        {
            if (e.RowHandle < 0 || _invoice == null)
                return;
            var invoiceItems = (System.Collections.Generic.IList<InvoiceItemVO>)gridViewInvoice.DataSource;
            if (_invoice.IsDeleted)
            {
                e.Appearance.BackColor = System.Drawing.Color.Pink;
                e.Appearance.BackColor2 = System.Drawing.Color.Red;
                e.Appearance.BorderColor = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                e.HighPriority = true;
            }
            else if (_invoice.Id != System.Guid.Empty && !_invoice.IsPost)
            {
                e.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
                e.Appearance.BackColor2 = System.Drawing.Color.CornflowerBlue;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                e.HighPriority = true;
            }
            else
            {
                // A NotValid row is shown in red. Otherwise, a row with an item whose Id appears
                // in the invoice's ReturnInvoiceItems is shown in light pink.
                if (invoiceItems[e.RowHandle].RowStatus == InvoiceItemVO.RowStatuses.NotValid)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = System.Drawing.Color.MediumVioletRed;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    e.HighPriority = true;
                }
                else if (invoiceItems[e.RowHandle].Item != null && _invoice.ReturnInvoiceItems != null && _invoice.ReturnInvoiceItems.Count > 0 && _invoice.ReturnInvoiceItems.Any(o => o.Id == invoiceItems[e.RowHandle].Id))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightPink;
                    e.Appearance.BackColor2 = System.Drawing.Color.MediumVioletRed;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Colours rows of an invoice list: deleted invoices in bold pink and red, unposted ones in
        /// italic blue. HighPriority is not set here. Any exception, such as a row that is not an
        /// InvoiceVO, is swallowed and the row keeps its default look.
        /// </summary>
        public static void GridViewInvoices_RowStyle(RowStyleEventArgs e, ref GridView gridViewInvoices)
        {
            try
            {
                if(e.RowHandle < 0 ) { return; }
                var invoice = (InvoiceVO)gridViewInvoices.GetRow(e.RowHandle);

                if (invoice.IsDeleted)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Pink;
                    e.Appearance.BackColor2 = System.Drawing.Color.Red;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
                else if (!invoice.IsPost)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
                    e.Appearance.BackColor2 = System.Drawing.Color.CornflowerBlue;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                }
            }
            catch (Exception ex)
            {

            }
        }        
        /// <summary>
        /// Opens the invoice on the focused row of a list grid. A negative focused handle, meaning
        /// no data row is focused, does nothing.
        /// </summary>
        public static async System.Threading.Tasks.Task InvoiceEdit(GridView gridViewInvoices, bool isDialog = false, MaintenanceContractVO maintenanceContract = null,
            Data.VO.RealEstate.LeaseVO lease = null, bool isManufacturingInvoiceList = false)
        {
            if (gridViewInvoices.FocusedRowHandle < 0)
            {
                return;
            }
            else
            {
                var invoice = (gridViewInvoices.GetRow(gridViewInvoices.FocusedRowHandle) as InvoiceVO);
                if (isManufacturingInvoiceList)
                {
                    // Manufacturing lists are awaited through the manufacturing lookup. Other
                    // lists call the synchronous overload with the contract and lease passed on.
                    await ManufacturingInvoiceEdit(invoice, isDialog);
                }
                else
                {
                    InvoiceEdit(invoice, isDialog, maintenanceContract, lease);
                }
            }
        }
        /// <summary>
        /// Finds the manufacturing invoice linked to a purchase invoice by its Id. Guid.Empty means
        /// no link was found and is reported as a deleted invoice.
        /// </summary>
        private static async System.Threading.Tasks.Task ManufacturingInvoiceEdit(InvoiceVO purchaseInvoice, bool isDialog)
        {
            var manufacturingInvoice = new ManufacturingInvoiceDAO().GetManufacturingInvoiceByPurchaseId(purchaseInvoice.Id);

            var manufacturingInvoiceID = await manufacturingInvoice;
            if (manufacturingInvoiceID == Guid.Empty)
            {
                AppHelper.ShowMessage("the invoice has been deleted");
                return;
            }

            AccountsProj.Store.Manufacturing.frmManufacturingInvoice frmInvoice = new AccountsProj.Store.Manufacturing.frmManufacturingInvoice();

            // The manufacturing form is opened with a null first argument and the found Id.
            frmInvoice.ManufacturingInvoiceShow(null, manufacturingInvoiceID);
        }


        /// <summary>
        /// Routes by invoice property: point-of-sale invoices open the touch-screen or standard
        /// point-of-sale form depending on IsTouchScreen, passing true as the third argument. Every
        /// other invoice opens the general invoice form with its kind, properties and the optional
        /// contract and lease.
        /// </summary>
        public static void InvoiceEdit(InvoiceVO invoice, bool isDialog = false, MaintenanceContractVO maintenanceContract = null,
            Data.VO.RealEstate.LeaseVO lease = null)
        {
            if (invoice.InvoiceProperty.IsPointOfSale && !invoice.InvoiceProperty.IsTouchScreen)
            {
                frmPointOfSale frm = new AccountsProj.PointOfSale.frmPointOfSale();
                frm.ShowForm(null, invoice.Id, true);
            }
            else if (invoice.InvoiceProperty.IsPointOfSale && invoice.InvoiceProperty.IsTouchScreen)
            {
                frmPointOfSaleTouch frm = new frmPointOfSaleTouch();
                frm.ShowForm(null, invoice.Id, true);
            }
            else
            {
                frmInvoice frmInvoice = new AccountsProj.Store.frmInvoice();

                frmInvoice.InvoiceShow(invoice.Kind, invoice.InvoiceProperty, invoice.Id, isDialog, maintenanceContract: maintenanceContract, lease: lease);
            }
        }

        /// <summary>
        /// Rebinds the grid to the contract's maintenance invoices, skipping contract entries
        /// without one. A null ContractInvoices leaves the grid's data unchanged. A null
        /// maintenanceContract throws.
        /// </summary>
        public static void gvInvoicesRefreshData(ref GridView gvInvoices, MaintenanceContractVO maintenanceContract)
        {
            if (maintenanceContract.ContractInvoices != null)
            {
                gvInvoices.GridControl.DataSource = maintenanceContract.ContractInvoices
              .Where(o => o.MaintenanceInvoice != null)
              .ToList().Select(o => o.MaintenanceInvoice)
              .ToList();

                gvInvoices.RefreshData();
            }
        }

    }
}
