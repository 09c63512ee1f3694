/*
 * Collects filter choices from the side panel, fetches order worksheet rows through the order data
 * manager, and shows them in a banded grid whose sales-period column captions are rewritten from
 * the returned data. Load builds the grid, fills the lookups, adds the Reorder button and then
 * aligns the controls. The picker handlers store their selections in the shared _search object,
 * and dgSearch fills in the rest from the controls just before each query. The last result list
 * feeds printing and the Reorder flow, which opens an order form for the filtered rows with a
 * positive reorder quantity. The grid layout is saved under the form's Name when the form closes.
 */
using AccountsProj.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppServer;
using AppServer.AppCode;
using AppServer.Commons;
using WinControls;
using System.Runtime.CompilerServices;
using Data.VO.Commons;
using Data.VO.Store.Reports;
using AppCode = AppServer.AppCode;
 
namespace AccountsProj.Orders
{
    public partial class frmOrderWorksheet : AppServer.BaseForm.AppFormBase
    {
        public frmOrderWorksheet()
        {
            InitializeComponent();
        }
        

        #region Properties
        SearchParameterVO.DateRanges _dateRange = default;

        #endregion

        #region Field
        /// <summary>
        /// Rows from the most recent search. The same list is bound as the grid's data source, and
        /// print and reorder filter it through the banded view's active filter.
        /// </summary>
        IList<OrderWorksheetVO> _orderWorksheet = new List<OrderWorksheetVO> { };
        FDM.Store.OrderFDM _fdm = new FDM.Store.OrderFDM();
        /// <summary>
        /// Search criteria shared by the handlers. A picker selection stays here until its text box
        /// is blank at search time, or, for the supplier, until supplier visibility switches to
        /// VisibleWithoutSupplier.
        /// </summary>
        FDM.Store.OrderFDM.Search _search = new FDM.Store.OrderFDM.Search();
        string msg = "";
        /// <summary>
        /// The grid view all later code works against: captions, row styling, filtering,
        /// customization and layout saving use this view, not the designer's gvWorksheet.
        /// </summary>
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView { };
        #endregion

        #region Method
        private async void frmOrderWorksheet_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first so the view and its RowStyle handler exist before any search can bind
                // rows or look up caption columns.
                createOrderGrid();

                await InitializeSearch();

                InitializeToolStrip();

                AppCode.ExtensionMethods.AlignControlsInNavGroup(ref gcWorksheet, ref navBarGroupControlContainer1, Height, tsOrderIndex.Height);

            }
            catch (Exception ex)
            {

                AppCode.AppHelper.ShowException(this, ex);
            }
        }

        private void InitializeToolStrip()
        {
            // Image.FromFile throws if the file is missing from the images folder under the
            // application base directory; the exception reaches Load's catch and is shown to the
            // user.
            tsOrderIndex.addButtonBy("btnReorder", "Reorder", "أعد الطلب", Image.FromFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "store4.png")));
        }

        private async System.Threading.Tasks.Task InitializeSearch()
        {
            // dgSearch unboxes this lookup's EditValue as a Guid, so a search needs a currency
            // selected; an empty value throws and is reported by dgSearch's catch.
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
            cbDateRange.DataSourceEnum(typeof(SearchParameterVO.DateRanges));
            cbPeriod.DataSourceEnum(typeof(SearchParameterVO.Periods));
            cbStore.DataSourceIList(await _fdm.getStoreGroupBy(Data.VO.Store.StoreVO.Kinds.None, true));
            cbSupplierVisibility.DataSourceEnum(typeof(OrderWorksheetVO.ItemSupplierVisibility));
            // Gives the visibility lookup a starting value, because dgSearch casts its EditValue
            // straight to the enum.
            cbSupplierVisibility.EditValue = OrderWorksheetVO.ItemSupplierVisibility.VisibleWithSupplier;
        }

        private void createOrderGrid()
        {
            // The same form Name is the key under which the customization dialog and OnFormClosed
            // save this view's layout.
            OrderHelper.CreateOrderWorksheetGrid(ref gcWorksheet, ref bandedGridView, Name);
            bandedGridView.RowStyle += bandedGridView_RowStyle;
        }

        /// <summary>
        /// Keeps the nav bar at the left edge and sizes the grid into the space that remains.
        /// Example: a form 1040 wide with a 231-wide nav bar gives the grid 1040 - 231 - 21 = 788,
        /// where 21 is 2% of 1040 rounded by Convert.ToInt16.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.Left = 0;
            gcWorksheet.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.02);
            gcWorksheet.Left = navBarControl.Right;
            gcWorksheet.Height = Height - tsOrderIndex.Height;
        }

        /// <summary>
        /// This is async void, so the refresh button and period handler start it without waiting
        /// for it to finish. Every failure, including an invalid cast of a lookup value, is caught
        /// and shown here.
        /// </summary>
        private async void dgSearch()
        {
            try
            {
            // The lower bound is always 50 years before now, so only the To date limits the range.
            // The upper bound is the picked date plus one hour; a date picked at 00:00 gives
            // 01:00.
            _search.From = DateTime.Now.AddYears(-50);
            _search.To = dtToDate.DateTime.AddHours(1);

            // The supplier box text is always sent as ClientName. The branch, classification and
            // supplier objects are cleared only when their box is empty, so a selection set by a
            // picker survives edits to the text.
            _search.ClientName = stbSupplier.Text;
            if (stbBranch.Text.Equals(""))
                _search.Branch = null;
            if (stbClassification.Text.Equals(""))
                _search.Classification = null;
            if (String.IsNullOrEmpty(stbSupplier.Text))
                _search.CustomerSupplier = null;
            _search.Currency = (Guid)cbCurrency.EditValue;
            // A null store value or Guid.Empty both become a null filter. Any other Guid filters
            // on that store.
            _search.Store = cbStore.EditValue is null || cbStore.EditValue is Guid && ((Guid)cbStore.EditValue) == Guid.Empty ? null : (Guid?)cbStore.EditValue;
            _search.ItemSupplierVisibility = (OrderWorksheetVO.ItemSupplierVisibility)cbSupplierVisibility.EditValue;


            // Chained assignment: the awaited list is both kept in _orderWorksheet and bound to
            // the grid.
            gcWorksheet.DataSource =
            _orderWorksheet = await _fdm.GetOrderWorksheetBy(_search).TaskMonitor();

            // Captions change only when rows come back; an empty result leaves the captions from
            // the previous search.
            if (_orderWorksheet.Count > 0)
            {
                // For each of the seven daily columns that exist, the caption becomes the long
                // date of the first row whose date has Year > 9, which passes over
                // default(DateTime) values (year 1). If no row qualifies, the caption falls back
                // to "Date n".
                if (bandedGridView.Columns.Any(o => o.FieldName.Equals("SalesQuantity1")))
                {
                    if (_orderWorksheet.Any(o => o.SalesDate1.Year > 9))
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity1")).Caption = _orderWorksheet.First(o => o.SalesDate1.Year > 9).SalesDate1.ToLongDateString();
                    else
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity1")).Caption = "Date 1";
                }
                if (bandedGridView.Columns.Any(o => o.FieldName.Equals("SalesQuantity2")))
                {
                    if (_orderWorksheet.Any(o => o.SalesDate2.Year > 9))
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity2")).Caption = _orderWorksheet.First(o => o.SalesDate2.Year > 9).SalesDate2.ToLongDateString();
                    else
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity2")).Caption = "Date 2";
                }
                if (bandedGridView.Columns.Any(o => o.FieldName.Equals("SalesQuantity3")))
                {
                    if (_orderWorksheet.Any(o => o.SalesDate3.Year > 9))
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity3")).Caption = _orderWorksheet.First(o => o.SalesDate3.Year > 9).SalesDate3.ToLongDateString();
                    else
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity3")).Caption = "Date 3";
                }
                if (bandedGridView.Columns.Any(o => o.FieldName.Equals("SalesQuantity4")))
                {
                    if (_orderWorksheet.Any(o => o.SalesDate4.Year > 9))
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity4")).Caption = _orderWorksheet.First(o => o.SalesDate4.Year > 9).SalesDate4.ToLongDateString();
                    else
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity4")).Caption = "Date 4";
                }
                if (bandedGridView.Columns.Any(o => o.FieldName.Equals("SalesQuantity5")))
                {
                    if (_orderWorksheet.Any(o => o.SalesDate5.Year > 9))
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity5")).Caption = _orderWorksheet.First(o => o.SalesDate5.Year > 9).SalesDate5.ToLongDateString();
                    else
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity5")).Caption = "Date 5";
                }
                if (bandedGridView.Columns.Any(o => o.FieldName.Equals("SalesQuantity6")))
                {
                    if (_orderWorksheet.Any(o => o.SalesDate6.Year > 9))
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity6")).Caption = _orderWorksheet.First(o => o.SalesDate6.Year > 9).SalesDate6.ToLongDateString();
                    else
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity6")).Caption = "Date 6";
                }
                if (bandedGridView.Columns.Any(o => o.FieldName.Equals("SalesQuantity7")))
                {
                    if (_orderWorksheet.Any(o => o.SalesDate7.Year > 9))
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity7")).Caption = _orderWorksheet.First(o => o.SalesDate7.Year > 9).SalesDate7.ToLongDateString();
                    else
                        bandedGridView.Columns.First(o => o.FieldName.Equals("SalesQuantity7")).Caption = "Date 7";
                }


                //weeks
                if (bandedGridView.Columns["SalesWeekQuantity1"] != null && _orderWorksheet.Any(o => o.SalesWeek1 > 0))
                {
                    // Week captions show the first positive week number found. Unlike the daily
                    // columns there is no fallback, so a week with no positive value keeps its
                    // earlier caption.
                    bandedGridView.Columns["SalesWeekQuantity1"].Caption = _orderWorksheet.First(o => o.SalesWeek1 > 0).SalesWeek1.ToString();
                }
                if (bandedGridView.Columns["SalesWeekQuantity2"] != null && _orderWorksheet.Any(o => o.SalesWeek2 > 0))
                {
                    bandedGridView.Columns["SalesWeekQuantity2"].Caption = _orderWorksheet.First(o => o.SalesWeek2 > 0).SalesWeek2.ToString();
                }
                if (bandedGridView.Columns["SalesWeekQuantity3"] != null && _orderWorksheet.Any(o => o.SalesWeek3 > 0))
                {
                    bandedGridView.Columns["SalesWeekQuantity3"].Caption = _orderWorksheet.First(o => o.SalesWeek3 > 0).SalesWeek3.ToString();
                }
                if (bandedGridView.Columns["SalesWeekQuantity4"] != null && _orderWorksheet.Any(o => o.SalesWeek4 > 0))
                {
                    bandedGridView.Columns["SalesWeekQuantity4"].Caption = _orderWorksheet.First(o => o.SalesWeek4 > 0).SalesWeek4.ToString();
                }
                if (bandedGridView.Columns["SalesWeekQuantity5"] != null && _orderWorksheet.Any(o => o.SalesWeek5 > 0))
                {
                    bandedGridView.Columns["SalesWeekQuantity5"].Caption = _orderWorksheet.First(o => o.SalesWeek5 > 0).SalesWeek5.ToString();
                }
                if (bandedGridView.Columns["SalesWeekQuantity6"] != null && _orderWorksheet.Any(o => o.SalesWeek6 > 0))
                {
                    bandedGridView.Columns["SalesWeekQuantity6"].Caption = _orderWorksheet.First(o => o.SalesWeek6 > 0).SalesWeek6.ToString();
                }
                if (bandedGridView.Columns["SalesWeekQuantity7"] != null && _orderWorksheet.Any(o => o.SalesWeek7 > 0))
                {
                    bandedGridView.Columns["SalesWeekQuantity7"].Caption = _orderWorksheet.First(o => o.SalesWeek7 > 0).SalesWeek7.ToString();
                }
            }
            }
            catch (Exception ex)
            {
                AppCode.AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Dispatches on the toolbar item's Name, including buttons the toolbar control supplies
        /// itself; unknown names do nothing.
        /// </summary>
        private async void tsOrderIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnPrint":
                    // Stores only the rows that pass the view's current filter in the inherited
                    // currentObj.
                    currentObj = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource(bandedGridView, _orderWorksheet);
                    break;
                case "btnPrintDefault":
                    AppCode.AppHelper.ShowPrintDefault(gcWorksheet);
                    break;
                case "btnRefresh":
                    dgSearch();
                    break;
                case "btnShowCustomization":
                    AppCode.AppHelper.ShowCustomizationGridForm(bandedGridView, Name);
                    break;
                case "btnReorder":
                    await ReorderItemListHandler();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts an order from the rows the user can see that need reordering. It does nothing if
        /// the grid is unbound or no filtered row has ReorderQuantity &gt; 0.
        /// </summary>
        private async System.Threading.Tasks.Task ReorderItemListHandler()
        {
            try
            {


                if (gcWorksheet.DataSource is not null)
                {
                    IList<OrderWorksheetVO> data;

                    data = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource(bandedGridView, _orderWorksheet).Where(x => x.ReorderQuantity > 0).ToList();

                    if (data.Count == 0)
                    {
                        return;
                    }

                    // All rows must share one supplier. A null supplier counts as its own value,
                    // so rows for supplier A mixed with rows that have no supplier give a count of
                    // 2 and are refused.
                    if (data.Select(o => o.Supplier?.Id).Distinct().Count() > 1)
                    {
                        AppCode.AppHelper.ShowMessage("You should have one Supplier");
                        return;
                    }

                    Data.VO.Store.OrderPropertiesVO _props1 = await _fdm.GetDefualtOrderPurchesProberty();
                    frmOrder form1 = new frmOrder();
                    // The rows are passed to a new frmOrder built with the default purchase order
                    // properties.
                    form1.OrderShow(default, _props1, false, false, orderWorksheetList: data);
                }
            }
            catch (Exception ex)
            {
                AppCode.AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// Only these four periods start a search; any other value, or choosing the same period
        /// again, does nothing.
        /// </summary>
        private void cbPeriod_EditValueChanged(object sender, EventArgs e)
        {
            switch ((SearchParameterVO.Periods)cbPeriod.EditValue)
            {
                case SearchParameterVO.Periods.Yesterday:
                    dgSearch();
                    break;
                case SearchParameterVO.Periods.LastWork:
                    dgSearch();
                    break;
                case SearchParameterVO.Periods.LastWeek:
                    dgSearch();
                    break;
                case SearchParameterVO.Periods.LastMonth:
                    dgSearch();
                    break;
                default:
                    break;
            }
        }

        private void stbSupplier_SelectClick(object sender, EventArgs e)
        {
            frmAccountingShow frm = new frmAccountingShow(frmAccountingShow.Kinds.Supplier);
            frm.ShowDialog();

            // The dialog's selection is read from the shared AppHelper.Obj. Anything other than a
            // CustomerSupplierVO leaves the current supplier unchanged.
            if (AppCode.AppHelper.Obj is Data.VO.Accounts.CustomerSupplierVO)
            {
                _search.CustomerSupplier = AppCode.AppHelper.Obj as Data.VO.Accounts.CustomerSupplierVO;
                stbSupplier.Text = _search.CustomerSupplier?.Name;
            }
        }

        private void stbClassification_SelectClick(object sender, EventArgs e)
        {
            // Only a non-null ClassificationVO result replaces the current classification and its
            // text.
            var result = stbClassification.ShowEntitySelect(Data.VO.Commons.SearchKinds.Classification);
            if (result is not null)
            {
                if (result is Data.VO.Commons.ClassificationVO)
                {
                    _search.Classification = (Data.VO.Commons.ClassificationVO)result;
                    stbClassification.Text = _search.Classification.Name;
                }
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // Unlike the other pickers, the returned value is assigned with no type or null check,
            // and the box text is not set here.
            _search.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Commons.BranchVO>(Data.VO.Commons.SearchKinds.Branch);
        }

        private void bandedGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Negative row handles belong to non-data rows such as group rows, which have no
                // OrderWorksheetVO behind them.
                if (e.RowHandle < 0)
                    return;

                if (((OrderWorksheetVO)bandedGridView.GetRow(e.RowHandle)).ReorderQuantity > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightPink;
                    // HighPriority keeps the pink background over the view's other row
                    // appearances.
                    e.HighPriority = true;
                }
            }
            catch (Exception ex)
            {
                AppCode.AppHelper.ShowException(this, ex);
            }
        }

        private void frmOrderWorksheet_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Saved after the base close handling, under the same Name key used when the grid is
            // built and customized.
            AppCode.AppHelper.SaveLayoutToXml(bandedGridView, Name);
        }
        private void cbSupplierVisibility_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing VisibleWithoutSupplier drops the chosen supplier and its text, so the next
            // search has no supplier filter. Other values leave the supplier alone.
            if ((OrderWorksheetVO.ItemSupplierVisibility)cbSupplierVisibility.EditValue == OrderWorksheetVO.ItemSupplierVisibility.VisibleWithoutSupplier)
            {
                _search.CustomerSupplier = null;
                stbSupplier.Text = string.Empty;
            }
        }
        #endregion
    }
}
