/*
 * Static helpers for maintenance job stage screens that work on DevExpress GridViews. They fill
 * stage-item rows from an item lookup, set default tax, and split each row's TotalNet between
 * customer and insurance. They also build the read-only invoice and voucher lists. Each stage-item
 * method casts the view's DataSource to IList<MaintenanceStageItemVO> and uses the row handle as
 * an index into that list, so the view must be bound to such a list. Item entry shares state
 * through the static AppHelper.Code and AppHelper.ObjectList, and the search dialog fills
 * ObjectList.
 */
using Data.CommonMethods;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Maintenance;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Store;
using DevExpress.Utils;
using AppServer.BaseForm;
using AppServer.XtraGrid;

namespace AppServer.AppCode
{
    /// <summary>
    /// Holds only static methods; every grid they touch is owned and passed in by the caller.
    /// </summary>
    public class AppJobStageHelper
    {
        #region Methods
        /// <summary>
        /// Sets the tax only when isTaxable is true and the row's item has a TaxKind other than
        /// NoTax; otherwise it clears Tax and sets PercentageTax to zero. Because &amp;&amp;
        /// short-circuits, the row's Item is only read when isTaxable is true.
        /// </summary>
        public static void insertTax(TaxVO tax, int RowHandle, bool isTaxable, ref GridView gridViewInvoice)
        {
            if (isTaxable && ((IList<MaintenanceStageItemVO>)gridViewInvoice.DataSource)[RowHandle].Item.TaxKind != ItemVO.TaxKinds.NoTax)
            {
                ((IList<MaintenanceStageItemVO>)gridViewInvoice.DataSource)[RowHandle].Tax = tax;
                ((IList<MaintenanceStageItemVO>)gridViewInvoice.DataSource)[RowHandle].PercentageTax = tax.PercentageTax;
                // UpdateCurrentRow acts on the view's focused row, so both branches post whatever
                // edit is pending there.
                gridViewInvoice.UpdateCurrentRow();
            }
            else
            {
                ((IList<MaintenanceStageItemVO>)gridViewInvoice.DataSource)[RowHandle].Tax = null;
                ((IList<MaintenanceStageItemVO>)gridViewInvoice.DataSource)[RowHandle].PercentageTax = decimal.Zero;
                gridViewInvoice.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Resolves one or more items from the typed value and writes each into a stage row with
        /// the default tax, main store, quantity 1 and sale price. It then focuses the last filled
        /// row's Quantity cell. Lookups are tried in order: code, unit barcode, barcode format,
        /// then a multi-select search dialog.
        /// </summary>
        public static async Task itemInsert(int rowHandle, MaintenanceJobStageVO maintenanceJobStage, GridView gvStageItem, ItemAttributeVO secondaryUnit, StoreVO mainStore, TaxVO taxDefualt, MaintenanceJobFDM fdm)
        {
            ItemVO item = null;
            IList<ItemVO> itemList = new List<ItemVO>();
            // A null EditingValue leaves AppHelper.Code unchanged, so the lookups then run on
            // whatever code was stored earlier.
            if (gvStageItem.EditingValue != null)
            {
                AppHelper.Code = (gvStageItem.EditingValue).ToString();
            }
            // An empty code skips only the code lookup; the unit-barcode lookup below still runs
            // with it, and only the barcode-format lookup checks for null or empty.
            if (AppHelper.Code != "")
            {
                item = await fdm.GetItemByCode(AppHelper.Code, ItemVO.Filters.AllItem);
            }
            if (item == null)
            {
                item = await fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (item == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    item = await fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }
                if (item == null)
                {
                    // The dialog opens only when all three lookups fail. MultiSelect is static and
                    // is set before ShowDialog, and the picked items come back through
                    // AppHelper.ObjectList.
                    frmServerSelect frmSearch = new frmServerSelect(SearchKinds.ItemSearch, new Guid(), ItemVO.Filters.AllItem);
                    frmServerSelect.MultiSelect = true;
                    frmSearch.ShowDialog();
                    // When ObjectList is null, itemList stays empty and the loop does not run, so
                    // focus moves to rowHandle - 1.
                    if (AppHelper.ObjectList != null)
                        itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                }
            }
            // On the dialog path item is still null here, so only the dialog's picks are written;
            // a direct match yields a list of exactly one item.
            if (item != null)
            {
                itemList.Add(item);
            }
            // Each item fills the row at rowHandle, then a blank row is appended at the end of the
            // list and rowHandle moves to that appended row. Later items therefore always land in
            // fresh rows.
            int lastFilledRow = rowHandle - 1;
            // Item is set before insertTax because insertTax reads Item.TaxKind. Store, quantity
            // and price are set before the payment split so the split reads the row as just
            // filled.
            foreach (ItemVO item1 in itemList)
            {
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].Item = item1;
                // Passing true makes the tax depend only on the item's TaxKind.
                insertTax(taxDefualt, rowHandle, true, ref gvStageItem);
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].Store = mainStore;
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].Quantity = decimal.One;
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].ItemPrice = item1.SalePrice;
                PaymentKindAmountCalculation(ref gvStageItem, rowHandle, fdm);
                lastFilledRow = rowHandle;
                gridViewInvoiceAddNewRow(ref gvStageItem);
                // For example, with 3 rows and rowHandle 2: row 2 is filled, a blank row makes the
                // count 4, and rowHandle becomes 3.
                rowHandle = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource).Count - 1;
            }

            // After the loop, lastFilledRow is the last filled row. Focus goes back to that
            // row, with the Quantity editor open.
            gvStageItem.FocusedRowHandle = lastFilledRow;
            gvStageItem.FocusedColumn = gvStageItem.Columns["Quantity"];
            gvStageItem.ShowEditor();
        }
        /// <summary>
        /// Adds four columns bound to nested Invoice fields, so every bound row must expose an
        /// Invoice object. The code column gets a count footer and the net total gets a sum footer.
        /// </summary>
        public static void createMaintenanceJobInvoiceGrid(ref GridView gvMaintenanceJobInvoice)
        {
            // Visible indexes start at 1, so the four columns get indexes 1 to 4 in the order they
            // are added.
            byte Index = 1;

            gvMaintenanceJobInvoice.RowHeight = 25;

            #region منشا التكلفة
            GridColumn colInvoiceCode = new GridColumn();
            colInvoiceCode.VisibleIndex = Index++;
            colInvoiceCode.Name = "Invoice.Code";
            colInvoiceCode.FieldName = "Invoice.Code";
            colInvoiceCode.Caption = HelperName.InvoiceCode;
            colInvoiceCode.OptionsColumn.AllowEdit = false;
            colInvoiceCode.AddFooterSummary(SummaryItemType.Count, ref gvMaintenanceJobInvoice);
            gvMaintenanceJobInvoice.Columns.Add(colInvoiceCode);

            GridColumn colInvoiceTotalNet = new GridColumn();
            colInvoiceTotalNet.VisibleIndex = Index++;
            colInvoiceTotalNet.Name = "Invoice.InvoiceTotalNet";
            colInvoiceTotalNet.FieldName = "Invoice.InvoiceTotalNet";
            colInvoiceTotalNet.Caption = HelperName.TotalNetCaption;
            colInvoiceTotalNet.OptionsColumn.AllowEdit = false;
            // Sets the display format through an extension method that is also used on the voucher
            // total column.
            colInvoiceTotalNet.AddDisplayFormat_HideZeroShowNegative();
            colInvoiceTotalNet.AddFooterSummary(SummaryItemType.Sum, ref gvMaintenanceJobInvoice);
            gvMaintenanceJobInvoice.Columns.Add(colInvoiceTotalNet);

            GridColumn colInvoiceDate = new GridColumn();
            colInvoiceDate.VisibleIndex = Index++;
            colInvoiceDate.Name = "Name";
            colInvoiceDate.FieldName = "Invoice.InvoiceDate";
            colInvoiceDate.OptionsColumn.AllowEdit = false;
            colInvoiceDate.Caption = HelperName.InvoiceDate;
            gvMaintenanceJobInvoice.Columns.Add(colInvoiceDate);

            GridColumn InvoiceNote = new GridColumn();
            InvoiceNote.VisibleIndex = Index++;
            InvoiceNote.Name = "Invoice.Note";
            InvoiceNote.FieldName = "Invoice.Note";
            InvoiceNote.Caption = HelperName.Note;
            // The Note column is the only column here added without AllowEdit = false.
            gvMaintenanceJobInvoice.Columns.Add(InvoiceNote);
            #endregion

            gvMaintenanceJobInvoice.OptionsView.EnableAppearanceEvenRow = true;
            gvMaintenanceJobInvoice.OptionsView.EnableAppearanceOddRow = true;
            // Click makes an editor open on the first click in a cell.
            gvMaintenanceJobInvoice.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            
            // Runs after all columns are added, so it sees the full column set.
            GridHelper.SetColumnsReadOnly(gvMaintenanceJobInvoice);
        }
        /// <summary>
        /// Builds the same four-column layout as the invoice grid, bound to nested Voucher fields,
        /// with a count footer on the code and a sum footer on LocalTotal.
        /// </summary>
        public static void createMaintenanceJobVoucherGrid(ref GridView gvMaintenanceJobVouchers)
        {
            byte Index = 1;

            gvMaintenanceJobVouchers.RowHeight = 25;

            #region منشا التكلفة
            GridColumn colVouchersCode = new GridColumn();
            colVouchersCode.VisibleIndex = Index++;
            colVouchersCode.Name = "Voucher.Code";
            colVouchersCode.FieldName = "Voucher.Code";
            colVouchersCode.Caption = HelperName.Code;
            colVouchersCode.OptionsColumn.AllowEdit = false;
            colVouchersCode.AddFooterSummary(SummaryItemType.Count, ref gvMaintenanceJobVouchers);
            gvMaintenanceJobVouchers.Columns.Add(colVouchersCode);

            GridColumn colVouchersTotalNet = new GridColumn();
            colVouchersTotalNet.VisibleIndex = Index++;
            colVouchersTotalNet.Name = "Voucher.LocalTotal";
            colVouchersTotalNet.FieldName = "Voucher.LocalTotal";
            colVouchersTotalNet.Caption = HelperName.Total;
            colVouchersTotalNet.OptionsColumn.AllowEdit = false;
            colVouchersTotalNet.AddDisplayFormat_HideZeroShowNegative();
            colVouchersTotalNet.AddFooterSummary(SummaryItemType.Sum, ref gvMaintenanceJobVouchers);            
            gvMaintenanceJobVouchers.Columns.Add(colVouchersTotalNet);

            GridColumn colVouchersDate = new GridColumn();
            colVouchersDate.VisibleIndex = Index++;
            colVouchersDate.Name = "VoucherDate";
            colVouchersDate.FieldName = "Voucher.VoucherDate";
            colVouchersDate.OptionsColumn.AllowEdit = false;
            colVouchersDate.Caption = HelperName.Date;
            gvMaintenanceJobVouchers.Columns.Add(colVouchersDate);

            GridColumn InvoicesNote = new GridColumn();
            InvoicesNote.VisibleIndex = Index++;
            InvoicesNote.Name = "Voucher.Note";
            InvoicesNote.FieldName = "Voucher.Note";
            InvoicesNote.Caption = HelperName.Note;
            gvMaintenanceJobVouchers.Columns.Add(InvoicesNote);
            #endregion

            gvMaintenanceJobVouchers.OptionsView.EnableAppearanceEvenRow = true;
            gvMaintenanceJobVouchers.OptionsView.EnableAppearanceOddRow = true;
            gvMaintenanceJobVouchers.OptionsBehavior.EditorShowMode = EditorShowMode.Click;

            // Runs after all columns are added, so it sees the full column set.
            GridHelper.SetColumnsReadOnly(gvMaintenanceJobVouchers);
        }
        /// <summary>
        /// Appends a blank stage item straight to the bound list; RefreshData makes the view
        /// re-read the list so the new row appears.
        /// </summary>
        private static void gridViewInvoiceAddNewRow(ref GridView gvStageItem)
        {
            ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource).Add(new MaintenanceStageItemVO());
            gvStageItem.RefreshData();
        }
        /// <summary>
        /// Dispatches on the column's Name, not its FieldName. The three text inputs hold formulas
        /// that fdm.FormulaCalculation evaluates against a base total. The result text replaces the
        /// formula, and its decimal value goes into the matching amount.
        /// </summary>
        public static void gvStageItem_CellValueChanged(CellValueChangedEventArgs e, ref GridView gvStageItem, MaintenanceJobFDM fdm)
        {
            string colName = e.Column.Name;
            switch (colName)
            {
                case "Discount":
                    // The discount formula is evaluated against TotalGross, even though the local
                    // is named totalNet.
                    string discountAmount = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].Discount;
                    decimal totalNet = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].TotalGross;
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].Discount = fdm.FormulaCalculation(discountAmount, totalNet).ToString();
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].DiscountedMoney = Convert.ToDecimal(((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].Discount);
                    break;
                // The customer formula uses TotalNet as its base, and the split is redone so
                // insurance is recomputed.
                case "CustomerAmountInput":
                    {
                        string customerAmountInput = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].CustomerAmountInput;
                        decimal totalNetTemp = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].TotalNet;
                        ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].CustomerAmountInput = fdm.FormulaCalculation(customerAmountInput, totalNetTemp).ToString();
                        ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].CustomerAmount = Convert.ToDecimal(((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].CustomerAmountInput);
                        PaymentKindAmountCalculation(ref gvStageItem, e.RowHandle, fdm);
                    }
                    break;
                // Mirrors the customer case for the insurance input and then redoes the split.
                case "InsuranceAmountInput":
                    {
                        string InsuranceAmountInput2 = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].InsuranceAmountInput;
                        decimal totalNetTemp = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].TotalNet;
                        ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].InsuranceAmountInput = fdm.FormulaCalculation(InsuranceAmountInput2, totalNetTemp).ToString();
                        ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].InsuranceAmount = Convert.ToDecimal(((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].InsuranceAmountInput);
                        PaymentKindAmountCalculation(ref gvStageItem, e.RowHandle, fdm);
                    }
                    break;
                // The typed tax amount becomes a percentage of TotalNetExcludingTax. A null or
                // unparsable value gives 0 because TryParse sets its out value to 0 on failure.
                // This case does not redo the payment split.
                case "TaxAmount":

                    decimal total = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].TotalNetExcludingTax;
                    decimal taxAmount = 0;
                    decimal.TryParse(gvStageItem.EditingValue?.ToString(), out taxAmount);
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].PercentageTax = fdm.ConvertNumberToPercentage(taxAmount, total);
                    break;


                // Works back from a typed gross total to price and tax. For example, 230 with
                // PercentageTax 15 and Quantity 2 gives a price of 230 / 1.15 / 2 = 100 and a
                // TaxAmount of 30. A total of zero or less changes nothing, and any exception,
                // such as a Quantity of 0 dividing by zero, is swallowed, leaving the row as it
                // was.
                case "TotalNet":
                    try
                    {
                        decimal totalNet1 = Convert.ToDecimal(gvStageItem.EditingValue);
                        decimal itemPrice1 = 0;
                        // Divides by 100 so that, for example, a PercentageTax of 15 becomes a
                        // factor of 0.15.
                        decimal taxAmount1 = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].PercentageTax / 100;

                        if (totalNet1 > 0)
                        {
                            itemPrice1 = totalNet1 / (1 + taxAmount1) / ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].Quantity;
                            ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].ItemPrice = itemPrice1;
                            ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[e.RowHandle].TaxAmount = totalNet1 - (totalNet1 / (1 + taxAmount1));
                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;
                // A change of payment kind re-splits the row under the new kind.
                case "PaymentKind":
                    PaymentKindAmountCalculation(ref gvStageItem, e.RowHandle, fdm);
                    break;
                // A price change re-splits the row. Under Mixed the focused column is then
                // ItemPrice, so neither input-column branch matches and both amounts are cleared.
                case "ItemPrice":
                    PaymentKindAmountCalculation(ref gvStageItem, e.RowHandle, fdm);
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Splits the row's TotalNet by PaymentKind. Customer or Insurance gets the whole amount,
        /// and the other side's text is emptied and its amount set to zero. A kind other than the
        /// three handled here changes no amounts. Each amount is written both as display text via
        /// AppHelper.ConvertToString and as a decimal.
        /// </summary>
        public static void PaymentKindAmountCalculation(ref GridView gvStageItem, int rowHandle, MaintenanceJobFDM fdm)
        {
            if (((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].PaymentKind == MaintenanceStageItemVO.PaymentKinds.Customer)
            {
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmountInput = AppHelper.ConvertToString(((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet);
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmount = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet;
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmountInput = "";
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmount = decimal.Zero;
            }
            else if (((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].PaymentKind == MaintenanceStageItemVO.PaymentKinds.Insurance)
            {
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmountInput = AppHelper.ConvertToString(((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet);
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmount = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet;
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmountInput = "";
                ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmount = decimal.Zero;

            }
            else if (((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].PaymentKind == MaintenanceStageItemVO.PaymentKinds.Mixed)
            {
                // In mixed payment, the focused input column decides which side is derived as the
                // remainder. For example, a TotalNet of 500 with the customer entering 200 sets
                // insurance to 300. If neither side has a positive amount in its focused column,
                // both input texts and their amounts are cleared.
                if (((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmount > decimal.Zero && gvStageItem.FocusedColumn.Name.Equals("CustomerAmountInput"))
                {
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmountInput = AppHelper.ConvertToString(((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet - ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmount);
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmount = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet - ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmount;

                }
                else if (((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmount > decimal.Zero && gvStageItem.FocusedColumn.Name.Equals("InsuranceAmountInput"))
                {
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmountInput = AppHelper.ConvertToString(((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet - ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmount);
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmount = ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].TotalNet - ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmount;
                }
                else
                {
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmountInput = "";
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].CustomerAmount = decimal.Zero;
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmountInput = "";
                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[rowHandle].InsuranceAmount = decimal.Zero;
                }
            }
            // Runs for every payment kind, so the view always shows the values just written.
            gvStageItem.RefreshData();
        }

        #endregion
    }



}
