/*
 * Shows a filterable grid of orders, with filter controls in a left navigation pane and actions on
 * a toolbar. On load it builds the grid columns, adds toolbar buttons and aligns the pane, fills
 * the filter lists, then runs a first search. dgSearch copies the filter controls into the shared
 * _search object, fetches orders through _fdm and binds them to the grid. The select-button
 * handlers write the picked customer, cost center, branch or property into that same _search
 * object, so they shape the next search. Toolbar clicks are dispatched by button name to add,
 * edit, delete, print, refresh, customization or cancellation actions.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Properties;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Data.VO.Commons.SearchParameterVO;
using static Data.VO.Store.OrderVO;
using DevExpress.XtraEditors.Controls;

namespace AccountsProj.Orders
{
    public partial class frmOrderIndex : AppFormBase
    {
        /// <summary>
        /// Holds the rows from the last search; the grid is bound to it, delete checks its count,
        /// and print filters it.
        /// </summary>
        IList<OrderVO> _orders = new List<OrderVO>();
        OrderFDM _fdm = new OrderFDM();
        /// <summary>
        /// Kept across searches. The select handlers set CostCenter, Branch, OrderProperty and
        /// CustomerSupplier here, and dgSearch only clears them when the matching box is empty, so
        /// a picked value persists until its box is emptied.
        /// </summary>
        OrderFDM.Search _search = new OrderFDM.Search();
        string msg = "";


        public frmOrderIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: dgSearch reads lookups that InitializeSearch fills, such as cbCurrency,
        /// whose EditValue it unboxes to Guid.
        /// </summary>
        private async void frmOrderIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createOrderGrid();
                layOutControls();
                await InitializeSearch();
                await dgSearch();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void layOutControls()
        {
            ToolStripButton btnShowCustomization = new ToolStripButton();
            btnShowCustomization.Text = "Customization";
            // Under right-to-left layout the button gets its Arabic caption.
            if (this.RightToLeft == RightToLeft.Yes)
                btnShowCustomization.Text = "التخصيص";
            btnShowCustomization.ToolTipText = btnShowCustomization.Text + " F11";
            btnShowCustomization.Name = "btnShowCustomization";
            btnShowCustomization.TextImageRelation = TextImageRelation.ImageAboveText;
            btnShowCustomization.ImageTransparentColor = Color.Magenta;
            btnShowCustomization.Image = Resources.Customization;
            tsOrderIndex.Items.Insert(tsOrderIndex.Items.Count, btnShowCustomization);

            tsOrderIndex.addButtonBy("btnOrderCanceled", "Order Canceled", "الطلب الملغي", Resources.Keys_icon16);

            // Aligns the pane's controls from the form height, toolbar height and cbUsers width.
            ExtensionMethods.AlignControlsInNavGroup(ref gcOrderIndex, ref navBarGroupControlContainer1, this.Height, tsOrderIndex.Height, cbUsers.Width);


        }

        /// <summary>
        /// Cases match on item Name, so the toolbar's button names and the names added in
        /// layOutControls must stay in step with these strings.
        /// </summary>
        private async void tsOrderIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    new frmOrder().OrderShow(Guid.Empty);
                    break;

                case "btnEdit":
                    await beginEdit();
                    break;

                case "btnDelete":
                    // With no loaded rows there is nothing to delete, so the handler returns
                    // before any call.
                    if (_orders.Count == 0) return;
                    try
                    {
                        // After the message is shown, the list is searched again so deleted rows
                        // leave the grid.
                        msg = await OrderHelper.OrderDelete(gvOrderIndex, _fdm);
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter, not all of
                    // _orders.
                    currentObj = gvOrderIndex.GetFilteredDataSource<OrderVO>(_orders);
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcOrderIndex);
                    break;

                case "btnRefresh":
                    await dgSearch();
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvOrderIndex, this.Name);
                    break;

                case "btnOrderCanceled":

                    await OpenOrderCanceled();
                    break;
            }


        }

        /// <summary>
        /// Returns when no data row is focused. An empty Guid means no cancellation exists yet, so
        /// a new one is opened for the order; otherwise the existing cancellation opens. The
        /// focused row is then reloaded from the database to show any change.
        /// </summary>
        private async Task OpenOrderCanceled()
        {
            try
            {
                if (gvOrderIndex.FocusedRowHandle < 0)
                    return;
               
                OrderVO order = (OrderVO)gvOrderIndex.GetRow(gvOrderIndex.FocusedRowHandle);

                Guid OrderCanceledId = await _fdm.GetOrderCanceledByOrder(order);

                if (OrderCanceledId == Guid.Empty)
                    new frmOrderCanceled().Show(order:order);
                else
                    new frmOrderCanceled().Show(id: OrderCanceledId);

                await gcOrderIndex.UpdateCurrentRowDataFromDatabase<OrderVO>();



            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Reloads just the focused row after editing, so saved changes appear without a full
        /// search.
        /// </summary>
        private async Task beginEdit()
        {
            await OrderHelper.OrderEdit(gvOrderIndex);
            await gcOrderIndex.UpdateCurrentRowDataFromDatabase<OrderVO>();
        }

        private void createOrderGrid()
        {
            OrderHelper.CreateOrderIndexGrid(ref gvOrderIndex, this.Name);
        }



        /// <summary>
        /// Saves the grid layout under the form name, the same key createOrderGrid passes when
        /// building the grid.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {

            base.OnFormClosing(e);

            AppHelper.SaveLayoutToXml(gvOrderIndex, this.Name);
        }

        private async Task InitializeSearch()
        {
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // Subtracting the current hour leaves the minutes past midnight, e.g. 14:25 becomes
            // 00:25.
            dtFromTime.DateTime = DateTime.Now.AddHours(-DateTime.Now.Hour);
            // Adding the current hour doubles it, e.g. 14:25 becomes 04:25 on the next day.
            dtToTime.DateTime = DateTime.Now.AddHours(DateTime.Now.Hour);
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
            cbOrderType.DataSourceEnum(typeof(OrderTypes));
            cbKind.DataSourceEnum(typeof(Kinds));


            cbOrderStatus.DataSourceEnum(typeof(OrderVO.Statuses));

            await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(_fdm, "OrderUserFilter");

            cbDateRange.DataSourceEnum(typeof(DateRanges));
        }



        private async Task dgSearch()
        {
            try
            {


                // From is cut to midnight; To keeps dtToDate's time part plus one hour, e.g. 11:34
                // on the 5th becomes 12:34 on the 5th.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                _search.To = dtToDate.DateTime.AddHours(1);
                _search.DueDate = cbDueDate.Checked;
                _search.UseTime = cbUseTime.Checked;
                _search.FromTime = dtFromTime.DateTime;
                _search.ToTime = dtToTime.DateTime;
                _search.Document = tbDocument.Text;
                _search.BookNumber = tbBookNumber.Text;
                // An empty code box means 0; text that is not a whole number makes Convert.ToInt32
                // throw, which the catch shows, and no search runs.
                _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? Convert.ToInt32(tbFromCode.Text) : 0;
                _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? Convert.ToInt32(tbToCode.Text) : 0;
                _search.ClientName = stbCustomer.Text;
                // These only clear; when text is present the object chosen by the select handler
                // stays in _search.
                if (stbCostCenter.Text.Equals(""))
                    _search.CostCenter = null;
                if (stbBranch.Text.Equals(""))
                    _search.Branch = null;


                // Unboxing cast, so EditValue must hold a Guid from the currency list.
                _search.Currency = (Guid)cbCurrency.EditValue;
                _search.OrderType = (cbOrderType.EditValue == null) ? null : (OrderTypes?)cbOrderType.EditValue;
                _search.Kind = (cbKind.EditValue == null) ? null : (Kinds?)cbKind.EditValue;
                _search.Note = tbNote.Text;
                // Rebuilt on each search from the checked items, whose Tag holds the user's Guid.
                _search.UserIds.Clear();
                for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                {
                    if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                        _search.UserIds.Add((Guid)((CheckedListBoxItem)cbUsers.Properties.Items[i]).Tag);
                }

                if (string.IsNullOrEmpty(stbProperty.Text))
                    _search.OrderProperty = null;


                // No selection clears the list; otherwise it takes the checked status values.
                if (cbOrderStatus.EditValue == null)
                    _search.StatusList.Clear();
                else
                    _search.StatusList = cbOrderStatus.GetEnumList<Data.VO.Store.OrderVO.Statuses>();


                // The result replaces _orders before binding, so delete and print work on the rows
                // shown.
                _orders = await _fdm.GetOrderListBy(_search).TaskOverlay(this, null, default(DevExpress.XtraSplashScreen.WaitAnimationType), 150);

                gcOrderIndex.DataSource = _orders;

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void gvOrderIndex_DoubleClick(object sender, EventArgs e)
        {
            await beginEdit();
        }

        /// <summary>
        /// Keeps the pane at the left and fills the rest with the grid, less 2% of the form width;
        /// e.g. width 1124 and pane 231 give 1124 - 231 - 22 = 871.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {

            navBarControl.Left = 0;
            gcOrderIndex.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * .02);
            gcOrderIndex.Left = navBarControl.Right;
            gcOrderIndex.Height = this.Height - tsOrderIndex.Height;

        }

        /// <summary>
        /// The dialog's choice is read from AppHelper.Obj after it closes; when nothing fits the
        /// type, CustomerSupplier becomes null and the box text becomes null.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            new AccountsProj.Common.frmAccountingShow(AccountsProj.Common.frmAccountingShow.Kinds.Customer).ShowDialog();
            _search.CustomerSupplier = AppHelper.Obj as CustomerSupplierVO;
            stbCustomer.Text = _search.CustomerSupplier?.Name;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.CostCenter).ShowDialog();
            _search.CostCenter = AppHelper.Obj as CostCenterVO;
            stbCostCenter.Text = _search.CostCenter?.Name;
        }




        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.Branchs).ShowDialog();
            _search.Branch = (AppHelper.Obj as BranchVO);
            stbBranch.Text = _search.Branch?.Name;
        }

        /// <summary>
        /// When nothing is picked, OrderProperty is set to null but the box keeps its old text.
        /// </summary>
        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.InvoiceProperties).ShowDialog();
            _search.OrderProperty = AppHelper.Obj as OrderPropertiesVO;
            if (_search.OrderProperty == null) return;
            stbProperty.Text = _search.OrderProperty.Name;
        }








        private void gvOrderIndex_RowStyle(object sender, RowStyleEventArgs e)
        {
            OrderHelper.OrderIndex_RowStyle(e, ref gvOrderIndex);
        }


        /// <summary>
        /// Last grouping chosen in cbDateRange.
        /// </summary>
        DateRanges _dateRange;
        /// <summary>
        /// Groups the grid by OrderDate at level 0, per month or per day, and expands every group.
        /// A null value is ignored; other range values leave the grouping as it is but still
        /// refresh the data.
        /// </summary>
        private void cbDateRange_EditValueChanged(object sender, EventArgs e)
        {
            if (cbDateRange.EditValue == null) return;
            _dateRange = (DateRanges)cbDateRange.EditValue;
            switch (_dateRange)
            {
                case DateRanges.ByMonth:
                    gvOrderIndex.Columns["OrderDate"].GroupInterval = ColumnGroupInterval.DateMonth;
                    gvOrderIndex.Columns["OrderDate"].GroupIndex = 0;
                    gvOrderIndex.ExpandAllGroups();
                    break;

                case DateRanges.ByDay:
                    gvOrderIndex.Columns["OrderDate"].GroupInterval = ColumnGroupInterval.Date;
                    gvOrderIndex.Columns["OrderDate"].GroupIndex = 0;
                    gvOrderIndex.ExpandAllGroups();

                    break;
            }
            gvOrderIndex.RefreshData();

        }

    }
}
