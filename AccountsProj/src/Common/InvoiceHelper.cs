/*
 * Static helpers that build DevExpress grid column sets for invoice, raw-material and
 * invoice-selection screens, and recompute invoice footer totals. Each create method adds
 * GridColumn objects in display order, binding FieldName to a property path where dots reach into
 * nested objects, then hands the view to GridHelper.ReportSetting or restores a stored layout. The
 * footer methods take the grid's data-source list as the invoice's items, sum line values into
 * invoice totals and write the results as text into the caller's boxes. The edit handlers and
 * CustomerInsert expect the grid's DataSource to be a List of the matching VO type, because they
 * index it with the focused row handle. CustomerInsert passes values to and from a dialog through
 * the static AppHelper.Code and AppHelper.Obj.
 */
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using WinControls;



namespace AccountsProj.Common
{

    public partial class InvoiceHelper
    {
        /// <summary>
        /// Opens the customer picker for the cell being edited and, when the focused invoice line
        /// carries a subscription, sets the chosen customer as its subscriber.
        /// </summary>
        public static void CustomerInsert(ref GridView gridViewInvoice)
        {
            // The text typed so far in the cell is put in AppHelper.Code before the dialog opens;
            // the pick is read back from AppHelper.Obj after it closes.
            AppHelper.Code = Convert.ToString(gridViewInvoice.EditingValue);
            // ShowDialog blocks until the picker closes, so AppHelper.Obj is read only after the
            // user has chosen or cancelled.
            new frmAccountingShow(frmAccountingShow.Kinds.Customer).ShowDialog();
            // Lines without a subscription are left unchanged. The focused row handle is used
            // directly as the index into the List<InvoiceItemVO> data source.
            if ((gridViewInvoice.DataSource as List<InvoiceItemVO>)[gridViewInvoice.FocusedRowHandle].InvoiceItemSubscription == null)
            {
                return;
            }
            (gridViewInvoice.DataSource as List<InvoiceItemVO>)[gridViewInvoice.FocusedRowHandle].InvoiceItemSubscription.Subscriber = AppHelper.Obj as CustomerSupplierVO;
            // Commits the changed row so the grid shows the new subscriber.
            gridViewInvoice.UpdateCurrentRow();
        }

        /// <summary>
        /// Builds a read-only, cell-merging report of raw materials grouped under their parent
        /// items. It adds fourteen columns in a fixed order and then applies the shared report
        /// settings.
        /// </summary>
        public static void createItemRawReportGrid(ref GridView gvItemRawReport)
        {
            // Running visible index. Each column takes the current value and advances it, so
            // columns appear 1 to 14 in the order they are added.
            byte colBase = 1;
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();

            // Turns on merging for the view. Equal adjacent cells then merge only in columns whose
            // AllowMerge is True.
            gvItemRawReport.OptionsView.AllowCellMerge = true;

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "ItemParent.ItemGroup.Name";
            gridColumn.FieldName = "ItemParent.ItemGroup.Name";
            gridColumn.Caption = HelperName.MainGroupItem;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "ItemParent.Code";
            gridColumn.FieldName = "ItemParent.CodeDisplay";
            gridColumn.Caption = HelperName.Main + " " + HelperName.ItemCode;
            // The parent item's code and name are not merged, so they repeat on every raw-material
            // row.
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "ItemParent.Name";
            gridColumn.FieldName = "ItemParent.Name";
            gridColumn.Caption = HelperName.Main + " " + HelperName.ItemName;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Code";
            gridColumn.FieldName = "Item.CodeDisplay";
            gridColumn.Caption = HelperName.Raw + " " + HelperName.ItemCode;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Name";
            gridColumn.FieldName = "Item.Name";
            gridColumn.Caption = HelperName.Raw + " " + HelperName.ItemName;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Quantity";
            gridColumn.FieldName = "Quantity";
            gridColumn.Caption = HelperName.Raw + " " + HelperName.Quantity;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Unit";
            gridColumn.FieldName = "Unit.Name";
            gridColumn.Caption = HelperName.Raw + " " + HelperName.UnitName;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "ItemPrice";
            gridColumn.FieldName = "ItemPrice";
            gridColumn.Caption = HelperName.PriceName;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Total";
            gridColumn.FieldName = "Total";
            gridColumn.Caption = HelperName.Total;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            // Total is the only column with sums. It gets a footer sum for the whole report and a
            // sum in each group row.
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvItemRawReport);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvItemRawReport);


            // Total is not merged, so equal totals on adjacent rows still show separately and each
            // line keeps its own amount.
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "PricePolicy";
            gridColumn.FieldName = "PricePolicy";
            gridColumn.Caption = HelperName.PricePolicy;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Stage";
            gridColumn.FieldName = "Stage.Name";
            gridColumn.Caption = HelperName.Stage;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Store";
            gridColumn.FieldName = "Store.Name";
            gridColumn.Caption = HelperName.Store;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "ItemColor";
            gridColumn.FieldName = "ItemColor.Name";
            gridColumn.Caption = HelperName.ItemColorName;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "ItemSize";
            gridColumn.FieldName = "ItemSize.Name";
            gridColumn.Caption = HelperName.ItemSizeName;
            gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvItemRawReport.Columns.Add(gridColumn);

            // Applies the shared report settings once all columns exist.
            GridHelper.ReportSetting(gvItemRawReport, false, false);
        }

        /// <summary>
        /// Builds the column set of a grid used when picking what a return refers to. The columns
        /// depend on the invoice's kind, and the method runs only once per view.
        /// </summary>
        public static void createInvoiceReturn(ref GridView gvInvoiceReturn, InvoiceVO invoice)
        {
            // A null invoice adds nothing. A view that already has columns is left as it is, so
            // repeat calls do not duplicate columns.
            if (invoice is null || gvInvoiceReturn.Columns.Count > 0)
            {
                return;
            }

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();

            int visibleIndex = 1;

            // For sales and purchase invoices, each row is an item line: item code, name,
            // quantity, price and total, then the owning invoice's fields reached through the
            // "Invoice." path.
            if (invoice.Kind == InvoiceVO.Kinds.Sales || invoice.Kind == InvoiceVO.Kinds.Purchase)
            {
                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Code";
                gridColumn.FieldName = "Item.CodeDisplay";
                gridColumn.Caption = HelperName.ItemCode;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Name";
                gridColumn.FieldName = "Item.Name";
                gridColumn.Caption = HelperName.ItemName;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Quantity";
                gridColumn.FieldName = "Quantity";
                gridColumn.Caption = HelperName.Quantity;
                gridColumn.AddDisplayFormat_HideZeroShowNegative();
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "ItemPrice";
                gridColumn.FieldName = "ItemPrice";
                gridColumn.Caption = HelperName.PriceName;
                gridColumn.AddDisplayFormat_HideZeroShowNegative();
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Total";
                gridColumn.FieldName = "Total";
                gridColumn.Caption = HelperName.Total;
                gridColumn.AddDisplayFormat_HideZeroShowNegative();
                gvInvoiceReturn.Columns.Add(gridColumn);

                // The invoice-header columns are read-only. The item columns above keep the grid's
                // default editability.
                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Invoice.CustomerName";
                gridColumn.FieldName = "Invoice.CustomerSupplier.Name";
                gridColumn.Caption = HelperName.Client;
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Invoice.Code";
                gridColumn.FieldName = "Invoice.Code";
                gridColumn.Caption = HelperName.InvoiceCode;
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Invoice.SpecialNumber";
                gridColumn.FieldName = "Invoice.SpecialNumber";
                gridColumn.Caption = HelperName.SpecialNumber;
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Invoice.InvoiceDate";
                gridColumn.FieldName = "Invoice.InvoiceDate";
                gridColumn.Caption = HelperName.Date;
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Invoice.InvoiceTotal";
                gridColumn.FieldName = "Invoice.InvoiceTotal";
                gridColumn.Caption = HelperName.Total;
                gridColumn.AddDisplayFormat_HideZeroShowNegative();
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);
            }
            else if (invoice.Kind == InvoiceVO.Kinds.Return_Sales || invoice.Kind == InvoiceVO.Kinds.Return_Purchase)
            {
                // For return kinds, each row is a whole invoice, so the paths bind to the
                // invoice's own Code, SpecialNumber, date, customer and total. Any other kind gets
                // no columns but still gets the filter row and report settings below.
                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "Code";
                gridColumn.FieldName = "Code";
                gridColumn.Caption = HelperName.InvoiceCode;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "SpecialNumber";
                gridColumn.FieldName = "SpecialNumber";
                gridColumn.Caption = HelperName.SpecialNumber;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "InvoiceDate";
                gridColumn.FieldName = "InvoiceDate";
                gridColumn.Caption = HelperName.Date;
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "CustomerName";
                gridColumn.FieldName = "CustomerSupplier.Name";
                gridColumn.Caption = HelperName.Client;
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);

                gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.VisibleIndex = visibleIndex++;
                gridColumn.Name = "InvoiceTotal";
                gridColumn.FieldName = "InvoiceTotal";
                gridColumn.Caption = HelperName.Total;
                gridColumn.AddDisplayFormat_HideZeroShowNegative();
                gridColumn.OptionsColumn.AllowEdit = false;
                gvInvoiceReturn.Columns.Add(gridColumn);
            }

            // Shows the auto-filter row on both layouts.
            gvInvoiceReturn.OptionsView.ShowAutoFilterRow = true;
            GridHelper.ReportSetting(gvInvoiceReturn, true, false);
        }

        /// <summary>
        /// Builds the column set of an invoice selection grid. isMultiSelect controls whether the
        /// per-row checkbox shows, and frmName keys the stored layout applied at the end.
        /// </summary>
        public static void createInvoiceSelect(ref GridView gvInvoiceSelect, bool isMultiSelect, String frmName = "")
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();

            // IsSelected is edited through a checkbox and is added even when hidden.
            gridColumn.VisibleIndex = 1;
            gridColumn.Name = "IsSelected";
            gridColumn.FieldName = "IsSelected";
            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            gridColumn.ColumnEdit = repositoryItemCheckEdit;
            gridColumn.Caption = HelperName.Select;
            // When isMultiSelect is false, the checkbox column exists but is hidden.
            gridColumn.Visible = isMultiSelect;
            gvInvoiceSelect.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 2;
            gridColumn.Name = "CustomerName";
            gridColumn.FieldName = "CustomerSupplier.Name";
            gridColumn.Caption = HelperName.Client;
            gridColumn.OptionsColumn.AllowEdit = false;
            gvInvoiceSelect.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // Several columns share VisibleIndex 2 and then 3, 5 and 6 follow, so their final
            // order is up to the grid and any restored layout.
            gridColumn.VisibleIndex = 2;
            gridColumn.Name = "Code";
            gridColumn.FieldName = "Code";
            gridColumn.Caption = HelperName.Code;
            gridColumn.OptionsColumn.AllowEdit = false;
            gvInvoiceSelect.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 2;
            gridColumn.Name = "SpecialNumber";
            gridColumn.FieldName = "SpecialNumber";
            gridColumn.Caption = HelperName.SpecialNumber;
            gridColumn.OptionsColumn.AllowEdit = false;
            gvInvoiceSelect.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 3;
            gridColumn.Name = "InvoiceDate";
            gridColumn.FieldName = "InvoiceDate";
            gridColumn.Caption = HelperName.Date;
            gridColumn.OptionsColumn.AllowEdit = false;
            gvInvoiceSelect.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 5;
            gridColumn.Name = "InvoiceTotal";
            gridColumn.FieldName = "InvoiceTotal";
            gridColumn.Caption = HelperName.Total;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.OptionsColumn.AllowEdit = false;
            gvInvoiceSelect.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 6;
            gridColumn.Name = "InvoiceProperty.Name";
            gridColumn.FieldName = "InvoiceProperty.Name";
            gridColumn.Caption = HelperName.Property;
            gridColumn.OptionsColumn.AllowEdit = false;
            // The invoice property column is added hidden; it appears only if the user or a
            // restored layout shows it.
            gridColumn.Visible = false;
            gvInvoiceSelect.Columns.Add(gridColumn);

            gvInvoiceSelect.OptionsView.ShowAutoFilterRow = true;
            // Runs last, so the stored layout is applied to the full column set.
            AppHelper.RestoreLayoutFromXml(gvInvoiceSelect, frmName);
        }

        /// <summary>
        /// Works out the contracting VAT from retention plus advance, stores it on the invoice and
        /// returns it as display text.
        /// </summary>
        internal static string ContractingVatAmount_Calculation(ref InvoiceVO invoice, string contractingVatPercentage)
        {
            // A null or empty percentage counts as zero, giving a VAT amount of 0.
            if (string.IsNullOrEmpty(contractingVatPercentage))
            {
                contractingVatPercentage = "0";
            }
            // Example: retention 1000, advance 500 and "15" give 1500 × 0.15 = 225. A percentage
            // that Convert.ToDecimal cannot parse throws here, before the invoice is changed.
            invoice.ContractingVatAmount = (invoice.ContractingRetention + invoice.ContractingAdvance) * (Convert.ToDecimal(contractingVatPercentage) / 100);
            // The returned text comes from the same converter that formats the footer boxes.
            return AppHelper.ConvertToString(invoice.ContractingVatAmount);
        }

        /// <summary>
        /// Recomputes the invoice total and discount, then writes the footer text boxes for the
        /// regular invoice screen.
        /// </summary>
        /// <summary>
        /// The value of a price formula such as "[CostPrice]*1.2": each bracketed name is the item's
        /// property of that name (0 when it has none), then the arithmetic is worked out.
        /// </summary>
        public static decimal CalculateItemPriceFormula(ItemVO item, string formula) => AppHelper.EvaluateItemFormula(item, formula);

        /// <summary>
        /// Recomputes the invoice's totals from the invoice grid and writes discount, gross, net,
        /// tax and contracting amount into the five text boxes.
        /// </summary>
        public static void FooterCalculation(ref InvoiceVO invoice, GridView gridViewInvoice,
            ref WinTextBox tbInvoiceDiscount, ref WinTextBox tbInvoiceTotalGross, ref WinTextBox tbInvoiceTotalNet, ref WinTextBox tbInvoiceTaxTotal, ref WinTextBox tbContractingAmount)
        {
            // Nothing is changed or written when there is no invoice or the grid has no data
            // source yet.
            if (invoice is null || gridViewInvoice.DataSource == null)
            {
                return;
            }

            // The grid's list replaces the invoice items first (a refused save leaves the invoice a
            // filtered copy), so the totals and the discount are summed from the rows shown.
            invoice.InvoiceItems = (IList<InvoiceItemVO>)gridViewInvoice.DataSource;
            invoice.InvoiceTotal = invoice.InvoiceItems.Sum(o => o.Total);
            invoice.DiscountedMoney = (gridViewInvoice.DataSource as List<InvoiceItemVO>).Sum(o => o.DiscountedMoney);
            // The gross, tax and net totals follow the lines as the invoice's save works them out.
            invoice.TotalGross = invoice.InvoiceItems.Sum(o => o.TotalGross);
            invoice.InvoiceTaxTotal = invoice.InvoiceItems.Sum(o => o.TaxAmount);
            // Net is the summed line totals minus the invoice's Discount property, not the summed
            // DiscountedMoney. Example: lines of 100 and 50 with Discount 20 give InvoiceTotal 150
            // and net 130.
            invoice.InvoiceTotalNet = invoice.InvoiceTotal - invoice.Discount;

            tbInvoiceDiscount.Text = AppHelper.ConvertToString(invoice.DiscountedMoney);
            tbInvoiceTotalGross.Text = AppHelper.ConvertToString(invoice.TotalGross);
            tbInvoiceTotalNet.Text = AppHelper.ConvertToString(invoice.InvoiceTotalNet);
            tbInvoiceTaxTotal.Text = AppHelper.ConvertToString(invoice.InvoiceTaxTotal);
            // ContractingAmount is shown as it stands; this method does not recompute it.
            tbContractingAmount.Text = AppHelper.ConvertToString(invoice.ContractingAmount);
        }

        /// <summary>
        /// Footer refresh for the touch point-of-sale screen. It recomputes only the items, the
        /// total and the discounted money, and shows the other figures as the invoice currently
        /// holds them.
        /// </summary>
        public static void FooterCalculationPOSTouch(ref InvoiceVO invoice, GridView gvInvoice,
            ref DevExpress.XtraEditors.TextEdit tbDiscount, ref DevExpress.XtraEditors.TextEdit tbInvoiceTotalGross, ref WinMemoEdit tbTotal, ref DevExpress.XtraEditors.TextEdit tbInvoiceTotalNet,
            ref DevExpress.XtraEditors.TextEdit tbInvoiceTaxTotal, ref WinMemoEdit tbLastChange)
        {
            if (invoice is null)
            {
                return;
            }


            // Only a null invoice stops the method. A data source that is not a
            // List<InvoiceItemVO> leaves InvoiceItems null, and the Sum on the next line then
            // throws.
            invoice.InvoiceItems = gvInvoice.DataSource as List<InvoiceItemVO>;
            invoice.InvoiceTotal = invoice.InvoiceItems.Sum(o => o.Total);
            // DiscountedMoney is the sum of the lines' DiscountedMoney, as on the regular screen.
            invoice.DiscountedMoney = (gvInvoice.DataSource as List<InvoiceItemVO>).Sum(o => o.DiscountedMoney);


            tbDiscount.Text = AppHelper.ConvertToString(invoice.DiscountedMoney);
            // TotalGross, InvoiceTotalNet, InvoiceTaxTotal and CustomerCashChange are not
            // recomputed here; they show whatever values the invoice already has.
            tbInvoiceTotalGross.Text = AppHelper.ConvertToString(invoice.TotalGross);
            // The chained assignment writes the same net text into both the memo total and the net
            // box.
            tbTotal.Text = tbInvoiceTotalNet.Text = AppHelper.ConvertToString(invoice.InvoiceTotalNet);
            tbInvoiceTaxTotal.Text = AppHelper.ConvertToString(invoice.InvoiceTaxTotal);
            // Shows the customer's change as already held on the invoice.
            tbLastChange.Text = AppHelper.ConvertToString(invoice.CustomerCashChange);
        }

        /// <summary>
        /// Builds the raw-material picking grid: read-only item columns, a selection checkbox,
        /// read-only quantity, a unit lookup wired to the focused row, and a store column. The
        /// method contains no await, so its whole body runs synchronously before the returned task
        /// completes.
        /// </summary>
        internal async static System.Threading.Tasks.Task createItemRowGrid(GridView gvItemRaw, RepositoryItemLookUpEdit unitLookUp, ItemFDM fdm)
        {
            // Cell merging is turned off here, unlike the raw-material report grid.
            gvItemRaw.OptionsView.AllowCellMerge = false;

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            byte colBase = 1;


            // The three item columns cannot be edited, and their auto-filter cells match any text
            // the value contains, not just its start.
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Item.LookUpCodeName";
            gridColumn.FieldName = "Item.LookUpCodeName";
            gridColumn.Caption = HelperName.RawMaterial;
            gridColumn.OptionsColumn.AllowEdit = false;
            gridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gvItemRaw.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Item.Code";
            gridColumn.FieldName = "Item.Code";
            gridColumn.Caption = HelperName.ItemCode;
            gridColumn.OptionsColumn.AllowEdit = false;
            gridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gvItemRaw.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Item.Name";
            gridColumn.FieldName = "Item.Name";
            gridColumn.Caption = HelperName.ItemName;
            gridColumn.OptionsColumn.AllowEdit = false;
            gridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gvItemRaw.Columns.Add(gridColumn);

            // The checkbox column is left editable, so rows can be ticked while the item columns
            // stay read-only.
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "IsSelected";
            gridColumn.FieldName = "IsSelected";
            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            gridColumn.ColumnEdit = repositoryItemCheckEdit;
            gridColumn.Caption = HelperName.Select;
            gvItemRaw.Columns.Add(gridColumn);

            // Quantity is shown with zeros hidden and cannot be edited in this grid.
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Quantity";
            gridColumn.FieldName = "Quantity";
            gridColumn.Caption = HelperName.Qty;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.OptionsColumn.AllowEdit = false;
            gvItemRaw.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Unit";
            gridColumn.FieldName = "Unit.Name";
            gridColumn.Caption = HelperName.UnitName;
            // Works on the caller's repository item itself, not a copy, so every grid using that
            // item gets this setup.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitLookupEdit = unitLookUp;
            unitLookupEdit.DisplayMember = "Name";
            unitLookupEdit.ValueMember = "Unit";
            unitLookupEdit.SortColumnIndex = 3;

            // Starts the lookup with an empty list and no columns; the unit choices have to be
            // supplied to this repository item before the popup shows anything.
            unitLookupEdit.DataSource = new List<UnitVO>();
            unitLookupEdit.Columns.Clear();
            unitLookupEdit.BestFitMode = BestFitMode.BestFitResizePopup;
            unitLookupEdit.NullText = "";
            unitLookupEdit.PopupSizeable = true;
            unitLookupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Writes the chosen unit into the focused row's ItemPriceVO. The handler is added on
            // every call, so a repository item passed in twice runs it twice.
            unitLookupEdit.EditValueChanged += (object sender, EventArgs e) =>
            {
                LookUpEdit webRequestStatusLookUpEdit = sender as LookUpEdit;
                if (webRequestStatusLookUpEdit != null)
                {
                    // EditValue is unboxed as the UnitVO.Units enum, matching the ValueMember
                    // "Unit" set above.
                    UnitVO.Units item = (UnitVO.Units)webRequestStatusLookUpEdit.EditValue;

                    (gvItemRaw.DataSource as List<ItemRawVO>)[gvItemRaw.FocusedRowHandle].ItemPriceVO.Unit = item;
                    // Refreshes the grid so the row shows the new unit straight away.
                    gvItemRaw.RefreshData();
                }
            };

            unitLookUp = unitLookupEdit;
            gridColumn.ColumnEdit = unitLookupEdit;
            gvItemRaw.Columns.Add(gridColumn);

            // The store column shows Store.Name with the grid's default editor, since no
            // ColumnEdit is assigned to it.
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = colBase++;
            gridColumn.Name = "Store";
            gridColumn.FieldName = "Store.Name";
            gridColumn.Caption = HelperName.Store;

            LookUpEdit storeLookUp = new LookUpEdit();
            storeLookUp.Name = "storeLookUp";
            storeLookUp.Properties.DisplayMember = "Name";
            storeLookUp.Properties.ValueMember = "Id";
            storeLookUp.Properties.NullValuePrompt = HelperName.Click_and_Type_Here;
            storeLookUp.Properties.NullValuePromptShowForEmptyValue = true;

            storeLookUp.Properties.PopupSizeable = true;
            storeLookUp.Properties.ShowFooter = false;
            storeLookUp.Properties.ShowHeader = false;
            storeLookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            gvItemRaw.Columns.Add(gridColumn);

            StoreVO storeVO = new StoreVO()
            {
                Name = HelperName.All,
                Id = Guid.Empty,
                Code = "All"
            };

            // Applies the shared report settings once all columns exist.
            GridHelper.ReportSetting(gvItemRaw, false, false);
        }



        /// <summary>
        /// Writes a price policy picked in a lookup into the focused row of the given view. The
        /// extra ref parameter means it must be wrapped in a lambda to subscribe to an event.
        /// </summary>
        static void winRepositoryItemLookUpEdit_EditValueChanged(object sender, EventArgs e, ref GridView viewStage)
        {
            LookUpEdit priceListTypeLookUpEdit = sender as LookUpEdit;
            if (priceListTypeLookUpEdit != null)
            {
                // EditValue is unboxed as the ItemRawVO.PricePolicies enum; editors of other
                // senders are ignored by the null check above.
                ItemRawVO.PricePolicies item = (ItemRawVO.PricePolicies)priceListTypeLookUpEdit.EditValue;
                (viewStage.DataSource as List<ItemRawVO>)[viewStage.FocusedRowHandle].PricePolicy = item;
                // Refreshes the view so the new policy shows on the row.
                viewStage.RefreshData();
            }
        }


        /// <summary>
        /// Sets the focused row's store to the StoreVO picked in a store lookup, found by Id in the
        /// lookup's own data-source list.
        /// </summary>
        static void storeLookUp_EditValueChanged(object sender, EventArgs e, ref GridView gvItemRow)
        {
            LookUpEdit storeLookUp = sender as LookUpEdit;
            if (storeLookUp != null)
            {
                // EditValue goes through ToString and Guid.Parse, so a value that is not a Guid
                // string throws FormatException.
                Guid storeId = Guid.Parse((sender as LookUpEdit).EditValue.ToString());
                // Single requires exactly one store with that Id in the lookup's list; none or
                // duplicates throw. Unlike the other handlers, the grid is not refreshed
                // afterwards.
                StoreVO store = (storeLookUp.Properties.DataSource as List<StoreVO>).Single(o => o.Id == Guid.Parse((sender as LookUpEdit).EditValue.ToString()));
                (gvItemRow.DataSource as List<ItemRawVO>)[gvItemRow.FocusedRowHandle].Store = store;
            }
        }
    }
}
