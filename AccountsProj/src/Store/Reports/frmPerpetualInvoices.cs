/*
 * Lists stock-affecting sale invoices for a date range in a three-level master-detail grid:
 * invoices, then their items, then the source records behind each item. On load, the lookups are
 * filled and every grid's columns are built before the first search, because dgSearch reads the
 * filter controls and binds the result. The filter lives in the shared _search object, which the
 * branch and item pickers also write to, so a picked branch or item list carries into later
 * searches and into item loading. Items are fetched only when an invoice row is clicked, and the
 * invoice view's layout is restored on load and saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using AppServer.AppCode;
using AppServer.XtraGrid;
using AppServer.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using FDM;
using AppServer.BaseForm;

namespace AccountsProj.Store.Reports
{
    public partial class frmPerpetualInvoices : AppFormBase
    {

        /// <summary>
        /// Result of the last search and the data source of gcPerpetualInvoices; btnPrint filters
        /// this same list, so it must be replaced together with the grid binding.
        /// </summary>
        private IList<Data.VO.Store.InvoiceVO> _invoices = new List<Data.VO.Store.InvoiceVO>();
        private FDM.Store.InvoiceFDM _fdm = new FDM.Store.InvoiceFDM();
        /// <summary>
        /// Criteria shared by dgSearch, both pickers and the row-click item loader; Branch and
        /// ItemIds are set by the pickers and kept between searches.
        /// </summary>
        FDM.Store.InvoiceFDM.Search _search = new FDM.Store.InvoiceFDM.Search();

        public frmPerpetualInvoices()
        {
            InitializeComponent();
        }

        private async void frmPerpetualInvoices_Load(object sender, EventArgs e)
        {
            // Any failure while loading lookups or running the first search is shown to the user
            // instead of escaping the async void handler.
            try
            {
                // beginEdit must finish first: dgSearch parses cbCurrency, cbStore and cbItemClass
                // values and reads the group tree, which are only populated here.
                await beginEdit();
                createInvoiceGrid();
                createInvoiceItemGrid();
                createSelectedItemGrid();
                createInvoiceItemSourceGrid();

                // The first search runs after the column setup so the bound invoices appear with
                // captions, formats and summaries already applied.
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task beginEdit()
        {
            // Only the start of the range is reset here, to one month before now; the end date
            // keeps the value the editor already holds.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

            // The store and group combos draw from the same call, told apart by the StoreVO kind.
            cbStore.DataSourceIList<Data.VO.Store.StoreVO>(await _fdm.getStoreGroupBy(Data.VO.Store.StoreVO.Kinds.Store , true));
            cbGroup.DataSourceIList<Data.VO.Store.StoreVO>(await _fdm.getStoreGroupBy(Data.VO.Store.StoreVO.Kinds.Group , true));
            // The group tree is built from group-kind stores; dgSearch later combines its checked
            // nodes with cbGroup into _search.GroupIds.
            await tvGroup.CreateStoreTreeList(Data.VO.Store.StoreVO.Kinds.Group, false, true);

            cbItemClass.DataSourceIList<Data.VO.Store.ItemAttributeVO>(await _fdm.GetItemAttribute(Data.VO.Store.ItemAttributeVO.Kinds.ItemClass));

            cbCurrency.DataSourceIList<Data.VO.Accounts.CurrencyVO>(await _fdm.GetCurrencies(true, false));

            // Sizes the grid and the options container from the form height minus the tool strip,
            // so the grid fills the space under the tool strip.
            ExtensionMethods.AlignControlsInNavGroup(ref gcPerpetualInvoices, ref navBarGroupControlContainer1, Height, tsPerpetualInvoices.Height, 0);
        }

        private async void tsPerpetualInvoices_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Buttons are told apart by their Name, so renaming a tool strip item silently
            // disconnects its action.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnRefresh":
                    // Refresh reruns the whole search with the current filter values; errors are
                    // shown rather than thrown from the async void handler.
                    try
                    {
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcPerpetualInvoices);
                    break;
                case "btnPrint":
                    // Stores the rows currently passing the view's filter, taken from _invoices,
                    // in the shared static currentObj; nothing is printed directly here.
                    AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<Data.VO.Store.InvoiceVO>(gvPerpetualInvoices, _invoices);
                    break;
            }
        }

        private async Task dgSearch()
        {
            // The branch is cleared only when the box is empty; otherwise the BranchVO picked in
            // stbBranch_SelectClick stays in _search.
            if (stbBranch.Text.Equals(""))
                _search.Branch = null;


                // The start is cut to midnight, so a From value of 14:30 on a day covers that
                // whole day from 00:00.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The end is the To date plus two hours, so a To value at 00:00 on a day gives an
                // end of 02:00 that same day.
                _search.To = dtToDate.DateTime.AddHours(2);
                // Unlike store and item class, currency has no null branch, so cbCurrency must
                // hold a value whose text parses as a Guid.
                _search.Currency = new Guid(cbCurrency.EditValue.ToString());
                // A null store (the unselected entry) leaves the store filter empty; otherwise the
                // selected value is parsed as a Guid.
                _search.Store = cbStore.EditValue == null ? null : new Guid(cbStore.EditValue.ToString());
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);
                _search.ItemClass = cbItemClass.EditValue == null ? null : new Guid(cbItemClass.EditValue.ToString());
                // The kind and the stock-effect flag are fixed, so only sale invoices with stock
                // effect are ever requested.
                _search.Kind = Data.VO.Store.InvoiceVO.Kinds.Sale;
                _search.IsStockEffect = true;

                // ItemIds is not set here; it keeps whatever the item picker last chose and is
                // also reused when loading items per invoice.
                _invoices = await _fdm.GetInvoicesBySearch(_search);
            

                // Binding the new list drops the old invoice objects, so items loaded on earlier
                // row clicks are not carried over.
                gcPerpetualInvoices.DataSource = _invoices;

                // 2 levels deeps
                gcPerpetualInvoices.LevelTree.Nodes.Add("InvoiceItemsList", gvInvoiceItem).Nodes.Add("InvoiceItemSourcesList", gvInvoiceItemSource);
        }

        /// <summary>
        /// The columns Code and Name match the ItemVO objects that stbItem_SelectClick binds to
        /// gcSelectedItems.
        /// </summary>
        private void createSelectedItemGrid()
        {
            GridColumn gcCode = new GridColumn() {  VisibleIndex = 0, Name = "Code", FieldName = "Code" };
            gvSelectedItems.Columns.Add(gcCode);
            GridColumn gcName = new GridColumn() { VisibleIndex = 1, Name = "Name", FieldName = "Name" };
            gvSelectedItems.Columns.Add(gcName);

            // Captions follow the app's right-to-left setting, English when it is off and Arabic
            // when it is on.
            if (!AppHelper.RightToLeft)
            {
                gvSelectedItems.Columns["Code"].Caption = "Code";
                gvSelectedItems.Columns["Name"].Caption = "Account";
            }
            else
            {
                gvSelectedItems.Columns["Code"].Caption = "كود";
                gvSelectedItems.Columns["Name"].Caption = "حساب";
            }


            // The list is read-only; the selection changes only through the item picker.
            gvSelectedItems.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Columns are added before the saved layout is restored at the end, so the restored layout
        /// can apply to them.
        /// </summary>
        private void createInvoiceGrid()
        {
            var gcCode = new GridColumn { VisibleIndex = 1, Name = "Code", FieldName = "Code" };
            // Code carries Count summaries, giving the invoice count in the footer and per group;
            // the money columns below carry Sum summaries.
            gcCode.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvPerpetualInvoices);
            gcCode.AddGroupSummary(DevExpress.Data.SummaryItemType.Count, ref gvPerpetualInvoices);
            gvPerpetualInvoices.Columns.Add(gcCode);
            var gcBookNumber = new GridColumn { VisibleIndex = 2, Name = "BookNumber", FieldName = "BookNumber" };
            gvPerpetualInvoices.Columns.Add(gcBookNumber);
            var gcInvoiceDate = new GridColumn { VisibleIndex = 3, Name = "InvoiceDate", FieldName = "InvoiceDate" };
            gvPerpetualInvoices.Columns.Add(gcInvoiceDate);
            var gcInvoiceTotal = new GridColumn { VisibleIndex = 5, Name = "InvoiceTotal", FieldName = "InvoiceTotal" };
            gcInvoiceTotal.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gcInvoiceTotal.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gvPerpetualInvoices.Columns.Add(gcInvoiceTotal);
            // This column is named Discount but bound to DiscountedMoney, and Columns[...] looks
            // up by field name, so later lookups use DiscountedMoney.
            var gcDiscount = new GridColumn { VisibleIndex = 6, Name = "Discount", FieldName = "DiscountedMoney" };
            gcDiscount.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gcDiscount.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gvPerpetualInvoices.Columns.Add(gcDiscount);
            var gcInvoiceTotalNet = new GridColumn { VisibleIndex = 7, Name = "InvoiceTotalNet", FieldName = "InvoiceTotalNet" };
            gcInvoiceTotalNet.OptionsColumn.AllowEdit = false;
            gcInvoiceTotalNet.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gcInvoiceTotalNet.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gvPerpetualInvoices.Columns.Add(gcInvoiceTotalNet);
            var gcInvoiceProfit = new GridColumn { VisibleIndex = 8, Name = "InvoiceProfit", FieldName = "InvoiceProfit" };
            gcInvoiceProfit.OptionsColumn.AllowEdit = false;
            gcInvoiceProfit.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gcInvoiceProfit.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvPerpetualInvoices);
            gvPerpetualInvoices.Columns.Add(gcInvoiceProfit);
            var gcKind = new GridColumn { VisibleIndex = 9, Name = "KindDescrption", FieldName = "KindDescrption" };
            gvPerpetualInvoices.Columns.Add(gcKind);
            var gcType = new GridColumn { VisibleIndex = 10, Name = "TypeDescrption", FieldName = "TypeDescrption" };
            gvPerpetualInvoices.Columns.Add(gcType);
            var gcIsPost = new GridColumn { VisibleIndex = 11, Name = "IsPost", FieldName = "IsPost" };
            gvPerpetualInvoices.Columns.Add(gcIsPost);

            if (!AppHelper.RightToLeft)
            {
                gvPerpetualInvoices.Columns["Code"].Caption = "Code";
                gvPerpetualInvoices.Columns["BookNumber"].Caption = "BookNumber";
                gvPerpetualInvoices.Columns["InvoiceDate"].Caption = "Invoice Date";
                gvPerpetualInvoices.Columns["InvoiceTotal"].Caption = "Invoice Total";
                gvPerpetualInvoices.Columns["DiscountedMoney"].Caption = "Discount";
                gvPerpetualInvoices.Columns["InvoiceTotalNet"].Caption = "Total Net";
                gvPerpetualInvoices.Columns["KindDescrption"].Caption = "Kind";
                gvPerpetualInvoices.Columns["TypeDescrption"].Caption = "Type";
                gvPerpetualInvoices.Columns["IsPost"].Caption = "Is post";
                gvPerpetualInvoices.Columns["InvoiceProfit"].Caption = "Profit";
            }
            else
            {
                gvPerpetualInvoices.Columns["Code"].Caption = "كود";
                gvPerpetualInvoices.Columns["BookNumber"].Caption = "دفتر";
                gvPerpetualInvoices.Columns["InvoiceDate"].Caption = "تاريخ الفاتورة";
                gvPerpetualInvoices.Columns["InvoiceTotal"].Caption = "الاجمالي";
                gvPerpetualInvoices.Columns["DiscountedMoney"].Caption = "الخصم";
                gvPerpetualInvoices.Columns["InvoiceTotalNet"].Caption = "الصافي";
                gvPerpetualInvoices.Columns["KindDescrption"].Caption = "نوع الفاتورة";
                gvPerpetualInvoices.Columns["TypeDescrption"].Caption = "نوع";
                gvPerpetualInvoices.Columns["IsPost"].Caption = "مرحل";
                gvPerpetualInvoices.Columns["InvoiceProfit"].Caption = "ربح الفاتورة";
            }

            // Money columns share the app-wide numeric format string used by the item grids too.
            gvPerpetualInvoices.Columns["InvoiceTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvPerpetualInvoices.Columns["InvoiceTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvPerpetualInvoices.Columns["DiscountedMoney"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvPerpetualInvoices.Columns["DiscountedMoney"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvPerpetualInvoices.Columns["InvoiceTotalNet"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvPerpetualInvoices.Columns["InvoiceTotalNet"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvPerpetualInvoices.Columns["InvoiceProfit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvPerpetualInvoices.Columns["InvoiceProfit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // The layout is restored last, under the form's Name, from the file that
            // frmPerpetualInvoices_FormClosing writes.
            GridHelper.ReportSetting(gvPerpetualInvoices, false, false);
            AppHelper.RestoreLayoutFromXml(gvPerpetualInvoices, Name);
        }

        /// <summary>
        /// Rows are InvoiceItemVO objects; dotted field names such as Item.Code are resolved
        /// through nested properties, and the same dotted strings are the keys in the lookups
        /// below.
        /// </summary>
        private void createInvoiceItemGrid()
        {
            var gcCode = new GridColumn { VisibleIndex = 1, Name = "Code", FieldName = "Item.Code" };
            gvInvoiceItem.Columns.Add(gcCode);
            var gcName = new GridColumn { VisibleIndex = 2, Name = "Name", FieldName = "Item.Name" };
            gvInvoiceItem.Columns.Add(gcName);
            var gcQuantity = new GridColumn { VisibleIndex = 3, Name = "Quantity", FieldName = "Quantity" };
            gvInvoiceItem.Columns.Add(gcQuantity);
            var gcPrice = new GridColumn { VisibleIndex = 4, Name = "ItemPrice", FieldName = "ItemPrice" };
            gvInvoiceItem.Columns.Add(gcPrice);
            var gcUnit = new GridColumn { VisibleIndex = 5, Name = "Unit", FieldName = "Unit.Name" };
            gvInvoiceItem.Columns.Add(gcUnit);
            // Discount has visible index 9 and Total 7, so Total shows before Discount even though
            // it is added after it.
            var gcDiscount = new GridColumn { VisibleIndex = 9, Name = "Discount", FieldName = "Discount" };
            gvInvoiceItem.Columns.Add(gcDiscount);
            var gcTotal = new GridColumn { VisibleIndex = 7, Name = "Total", FieldName = "Total" };
            gvInvoiceItem.Columns.Add(gcTotal);
            var gcStore = new GridColumn { VisibleIndex = 10, Name = "Store", FieldName = "Store.Name" };
            gvInvoiceItem.Columns.Add(gcStore);
            var gcNote = new GridColumn { VisibleIndex = 14, Name = "Note", FieldName = "Note" };
            gvInvoiceItem.Columns.Add(gcNote);

            if (!AppHelper.RightToLeft)
            {
                gvInvoiceItem.Columns["Item.Code"].Caption = "Code";
                gvInvoiceItem.Columns["Item.Name"].Caption = "Description";
                gvInvoiceItem.Columns["Quantity"].Caption = "Quantity";
                gvInvoiceItem.Columns["ItemPrice"].Caption = "Price";
                gvInvoiceItem.Columns["Unit.Name"].Caption = "Unit";
                gvInvoiceItem.Columns["Discount"].Caption = "Discount";
                gvInvoiceItem.Columns["Total"].Caption = "Total";
                gvInvoiceItem.Columns["Store.Name"].Caption = "Store";
                gvInvoiceItem.Columns["Note"].Caption = "Note";
            }
            else
            {
                gvInvoiceItem.Columns["Item.Code"].Caption = "كود";
                gvInvoiceItem.Columns["Item.Name"].Caption = "اسم الماده";
                gvInvoiceItem.Columns["Quantity"].Caption = "الكمية";
                gvInvoiceItem.Columns["ItemPrice"].Caption = "السعر";
                gvInvoiceItem.Columns["Unit.Name"].Caption = "الوحده";
                gvInvoiceItem.Columns["Discount"].Caption = "الخصم";
                gvInvoiceItem.Columns["Total"].Caption = "الاجمالي";
                gvInvoiceItem.Columns["Store.Name"].Caption = "المخزن";
                gvInvoiceItem.Columns["Note"].Caption = "البيان";
            }

            gvInvoiceItem.Columns["ItemPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItem.Columns["ItemPrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoiceItem.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItem.Columns["Discount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoiceItem.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItem.Columns["Total"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // Quantity gets a numeric type but no format string, so it uses the default numeric
            // display.
            gvInvoiceItem.Columns["Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            
            // Alternating colours set this level apart from the source level, which uses
            // LightGreen for even rows.
            gvInvoiceItem.Appearance.OddRow.BackColor = System.Drawing.Color.MintCream;
            gvInvoiceItem.Appearance.EvenRow.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        /// <summary>
        /// Rows are InvoiceItemSourceVO objects; everything except QuantitySold is read through
        /// their InvoiceItemSource property, the item record they point to.
        /// </summary>
        private void createInvoiceItemSourceGrid()
        {
            // The code of the invoice holding the source item appears here; double-clicking a row
            // opens that invoice.
            var gcOrderNumber = new GridColumn { VisibleIndex = 1, Name = "InvoiceCode", FieldName = "InvoiceItemSource.Invoice.Code" };
            gvInvoiceItemSource.Columns.Add(gcOrderNumber);

            var gcCode = new GridColumn { VisibleIndex = 1, Name = "Code", FieldName = "InvoiceItemSource.Item.Code" };
            gvInvoiceItemSource.Columns.Add(gcCode);
            var gcName = new GridColumn { VisibleIndex = 2, Name = "Name", FieldName = "InvoiceItemSource.Item.Name" };
            gvInvoiceItemSource.Columns.Add(gcName);
            var gcQuantity = new GridColumn { VisibleIndex = 3, Name = "QuantitySold", FieldName = "QuantitySold" };
            gvInvoiceItemSource.Columns.Add(gcQuantity);
            var gcPrice = new GridColumn { VisibleIndex = 4, Name = "ItemPrice", FieldName = "InvoiceItemSource.ItemPrice" };
            gvInvoiceItemSource.Columns.Add(gcPrice);
            var gcUnit = new GridColumn { VisibleIndex = 5, Name = "Unit", FieldName = "InvoiceItemSource.Unit.Name" };
            gvInvoiceItemSource.Columns.Add(gcUnit);
            var gcDiscount = new GridColumn { VisibleIndex = 9, Name = "Discount", FieldName = "InvoiceItemSource.Discount" };
            gvInvoiceItemSource.Columns.Add(gcDiscount);
            var gcTotal = new GridColumn { VisibleIndex = 7, Name = "Total", FieldName = "InvoiceItemSource.Total" };
            gvInvoiceItemSource.Columns.Add(gcTotal);
            var gcStore = new GridColumn { VisibleIndex = 10, Name = "Store", FieldName = "InvoiceItemSource.Store.Name" };
            gvInvoiceItemSource.Columns.Add(gcStore);
            var gcNote = new GridColumn { VisibleIndex = 14, Name = "Note", FieldName = "InvoiceItemSource.Note" };
            gvInvoiceItemSource.Columns.Add(gcNote);

            if (!AppHelper.RightToLeft)
            {
                gvInvoiceItemSource.Columns["InvoiceItemSource.Invoice.Code"].Caption = "Invoice Code";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Item.Code"].Caption = "Item Code";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Item.Name"].Caption = "Description";
                gvInvoiceItemSource.Columns["QuantitySold"].Caption = "Quantity";
                gvInvoiceItemSource.Columns["InvoiceItemSource.ItemPrice"].Caption = "Price";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Unit.Name"].Caption = "Unit";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Discount"].Caption = "Discount";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Total"].Caption = "Total";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Store.Name"].Caption = "Store";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Note"].Caption = "Note";
            }
            else
            {
                gvInvoiceItemSource.Columns["InvoiceItemSource.Invoice.Code"].Caption = "كود الفاتورة";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Item.Code"].Caption = " المادة كود";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Item.Name"].Caption = "اسم الماده";
                gvInvoiceItemSource.Columns["QuantitySold"].Caption = "الكمية";
                gvInvoiceItemSource.Columns["InvoiceItemSource.ItemPrice"].Caption = "السعر";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Unit.Name"].Caption = "الوحده";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Discount"].Caption = "الخصم";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Total"].Caption = "الاجمالي";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Store.Name"].Caption = "المخزن";
                gvInvoiceItemSource.Columns["InvoiceItemSource.Note"].Caption = "البيان";
            }

            gvInvoiceItemSource.Columns["InvoiceItemSource.ItemPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItemSource.Columns["InvoiceItemSource.ItemPrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoiceItemSource.Columns["InvoiceItemSource.Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItemSource.Columns["InvoiceItemSource.Discount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoiceItemSource.Columns["InvoiceItemSource.Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItemSource.Columns["InvoiceItemSource.Total"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoiceItemSource.Columns["QuantitySold"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;


            gvInvoiceItemSource.Appearance.OddRow.BackColor = System.Drawing.Color.MintCream;
            gvInvoiceItemSource.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGreen;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The picker dialog returns its choice through the static AppHelper.Obj, and null
            // means nothing was chosen, so the current branch is kept.
            new frmServerSelect(Data.VO.Commons.SearchKinds.Branch).ShowDialog();
            if (AppHelper.Obj == null) return;

            _search.Branch = AppHelper.Obj as Data.VO.Commons.BranchVO;
            // Showing the name matters: dgSearch keeps _search.Branch only while this text is not
            // empty.
            stbBranch.Text = _search.Branch.Name;
        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // The typed text is passed to the picker through the static AppHelper.Code before it
            // opens.
            AppHelper.Code = stbItem.Text;
            var frm = new frmServerSelect(Data.VO.Commons.SearchKinds.Item);
            // MultiSelect is a static flag, so it is set before ShowDialog and stays set for later
            // uses of the picker.
            frmServerSelect.MultiSelect = true;
            frm.ShowDialog();
            // An empty result keeps the previous ItemIds and the list shown in gcSelectedItems.
            if (AppHelper.ObjectList.Count == 0) return;

            // Every returned object is treated as an ItemVO and reduced to its Id; these ids
            // filter both dgSearch and the per-invoice item load.
            _search.ItemIds = AppHelper.ObjectList.Select(o=>o as Data.VO.Store.ItemVO).ToList().Select(o=>o.Id).ToList();
            // The raw picker list is shown so the user sees which items are filtering the report.
            gcSelectedItems.DataSource = AppHelper.ObjectList;
        }

        private void ShowMasterDetailRows()
        {
            for (int i = 0; i < gvPerpetualInvoices.RowCount; i++) gvPerpetualInvoices.SetMasterRowExpanded(i, true);
        }

        private void gvGeneralInventory_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {

        }

        /// <summary>
        /// Expands every relation of one row and then, inside each opened detail view, every data
        /// row in turn, so the whole subtree below the row ends up open.
        /// </summary>
        public void RecursExpand(GridView masterView, int masterRowHandle)
        {
            // Updates are held until the whole subtree is expanded, and the finally releases the
            // lock even if an expansion throws.
            masterView.BeginUpdate();
            try
            {
                // Relations are walked from last to first; each one is expanded before its detail
                // view is fetched, since the view exists only once it is open.
                for (int i = masterView.GetRelationCount(masterRowHandle) - 1; i >= 0; i--)
                {
                    masterView.ExpandMasterRow(masterRowHandle, i);
                    GridView detailView = masterView.GetDetailView(masterRowHandle, i) as GridView;
                    if (detailView == null) continue;
                    for (int j = 0; j < detailView.DataRowCount; j++)
                        RecursExpand(detailView, j);
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }

        private void gvInvoiceItem_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicking an item row expands the whole subtree of the focused invoice row in the
            // master view, not just the clicked item.
            RecursExpand(gvPerpetualInvoices , gvPerpetualInvoices.FocusedRowHandle);
        }

        private async void gvPerpetualInvoices_RowClick(object sender, RowClickEventArgs e)
        {
            var invoice = gvPerpetualInvoices.GetRow(e.RowHandle) as Data.VO.Store.InvoiceVO;
            // Items are loaded only once per invoice object: a non-null InvoiceItemsList means
            // this row was already filled, so later clicks only keep the row as it is.
            if (invoice == null || invoice.InvoiceItemsList != null ) return;

            Data.EntityBase obj = invoice;
            // The fetch is limited to the picked item ids, so with an item selection only those
            // items appear under the invoice.
            IList<Data.VO.Store.InvoiceItemVO> invoiceItems = await _fdm.getInvoiceItemsBy(invoice.Id, _search.ItemIds);

            // Sorted by price items
            invoiceItems = invoiceItems.OrderBy(o => o.ItemPrice).ToList();

            ((Data.VO.Store.InvoiceVO)obj).InvoiceItemsList = invoiceItems.ToList();

            // The view is refreshed after assigning the list so the detail relation sees the new
            // child list before the row is expanded.
            gvPerpetualInvoices.RefreshData();

            // The row handle from the click is used after the await; the row is expanded to show
            // the items just loaded.
            gvPerpetualInvoices.SetMasterRowExpanded(e.RowHandle, true);
        }

        private void gvPerpetualInvoices_DoubleClick(object sender, EventArgs e)
        {
            // The invoice is read from the focused row of the view, so sorting and grouping do
            // not change which invoice opens.
            var v = (sender as GridView).GetFocusedRow() as Data.VO.Store.InvoiceVO;
            if (v == null) return;
            // The invoice kind and id are passed straight to InvoiceShow, which opens it
            // read-only, judging by the false flag.
            new AccountsProj.Store.frmInvoice().InvoiceShow(v.Kind, null, v.Id, false, null);
        }

        private void gvInvoiceItem_DoubleClick(object sender, EventArgs e)
        {

            // The invoice id is handed over through the static AppHelper.Id, which must be set
            // before ShowFormChild opens frmInvoice.
            AppHelper.Id = ((Data.VO.Store.InvoiceItemVO)(sender as GridView).GetFocusedRow()).Invoice.Id;

            ShowFormChild<AccountsProj.Store.frmInvoice>(null);
        }

        private void gvInvoiceItemSource_DoubleClick(object sender, EventArgs e)
        {
            // The focused row handle is used as the index into the detail view's bound list of
            // InvoiceItemSourceVO, and the id of the invoice behind that source row goes to
            // AppHelper.Id.
            AppHelper.Id = ((IList<Data.VO.Store.InvoiceItemSourceVO>)(sender as GridView).DataSource)[(sender as GridView).FocusedRowHandle].InvoiceItemSource.Invoice.Id;

            ShowFormChild<AccountsProj.Store.frmInvoice>(null);
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the grid beside the nav bar as it collapses or expands, with a right margin of
            // 2% of the form width.
            navBarControl.Left = 0;
            // For a width of 908 and a nav bar of 231: 908 × 0.02 = 18.16 rounds to 18, so the
            // grid is 908 − 231 − 18 = 659 wide.
            gcPerpetualInvoices.Width = Width - navBarControl.Width - Convert.ToInt16(this.Width * .02);
            gcPerpetualInvoices.Left = navBarControl.Right;

            // Twice the tool strip height is taken off; with a 38-high strip and a form height of
            // 550 the grid is 550 − 76 = 474 high.
            gcPerpetualInvoices.Height = Height - tsPerpetualInvoices.Height * 2;
        }

        private void frmPerpetualInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the invoice view layout under the form's Name, the key createInvoiceGrid reads
            // it back with on the next load.
            AppHelper.SaveLayoutToXml(gvPerpetualInvoices, Name);
        }
    }
}
