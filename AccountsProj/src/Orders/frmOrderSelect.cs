/*
 * Lets the user pick one or more orders, or single lines of them, and hands the result back
 * through AppHelper.Orders. OrderSelectShow stores the order type, kind, request type, an optional
 * preset list and an optional fixed branch, then opens the form. Load builds the order grid and
 * fills it. Filter values from the date, code, customer, representative, cost center and branch
 * editors collect in the shared _search object, and filter changes reload the grid through
 * gvOrder_RefreshData. Focusing an order loads its lines into the lower grid, and btnSelect_Click
 * gathers the ticked lines or orders, rejects mixes of accounts or customers, and closes.
 */
using AccountsProj.Accounts;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Data.VO.Store.OrderVO;

namespace AccountsProj.Orders
{
    public partial class frmOrderSelect : AppFormBase
    {
        /// <summary>
        /// List bound to the upper grid; each refresh replaces it with either the preset list or
        /// the query result.
        /// </summary>
        IList<OrderVO> _orders = new List<OrderVO>();
        OrderFDM _fdm = new OrderFDM();
        /// <summary>
        /// Filter state kept across refreshes. The select handlers fill the entity filters.
        /// gvOrder_FocusedRowChanged also reuses this object, overwriting ItemIds to fetch one
        /// order's lines.
        /// </summary>
        OrderFDM.Search _search = new OrderFDM.Search();
        /// <summary>
        /// Lines ticked so far, gathered across focus changes by getFocusedOrderItems without
        /// duplicate Ids; it is cleared only when a selection is rejected in btnSelect_Click.
        /// </summary>
        IList<OrderItemVO> _orderItems = new List<OrderItemVO>();
        OrderVO.OrderTypes _orderType;
        OrderPropertiesVO.RequestTypes _requestType;
        Kinds _kind;
        /// <summary>
        /// When OrderSelectShow passes a list, every refresh shows that list and runs no query, so
        /// the filter editors have no effect.
        /// </summary>
        IList<OrderVO> _defualtOrders;
        /// <summary>
        /// Stays false until Load finishes, so the date handler does not reload while Load is still
        /// setting dtFrom and building the grid.
        /// </summary>
        bool _isInitialized;

        public frmOrderSelect()
        {
            InitializeComponent();
            btnCustomization.ImageOptions.Image = AppServer.Properties.Resources.Customization;
        }
        private void frmOrderSelect_Load(object sender, EventArgs e)
        {
            try
            {
                AppHelper.Invoices = null;
                // The default search window starts one year before now.
                dtFrom.DateTime = DateTime.Now.AddYears(-1);
                createOrderGrid();
                OrderHelper.CreateOrderItemSelectGrid(ref gvOrderItem, true);
                // gvOrder_RefreshData is async void, so Load goes on to the next lines before a
                // queried list arrives.
                gvOrder_RefreshData(true);
                // The output list starts empty, so tbCode_KeyDown can clear it, and a caller sees
                // an empty list if nothing was chosen.
                AppHelper.Orders = new List<OrderVO>();
                // Opens the editor in the auto-filter row's Code cell, which exists because
                // createOrderGrid turns on ShowAutoFilterRow.
                gvOrder.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gvOrder.FocusedColumn = gvOrder.Columns["Code"];
                gvOrder.ShowEditor();
                _isInitialized = true;
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Callers do not await this method, so the grid is filled whenever the query completes.
        /// </summary>
        private async void gvOrder_RefreshData(bool setTextBoxCodeFocus = false)
        {
            if (_defualtOrders != null)
                _orders = _defualtOrders;
            else
            {
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                _search.Code = tbCode.Text;

                // Each entity filter is set by its select handler, but cleared here only when its
                // editor text is empty, so deleting the text drops that filter on the next
                // refresh.
                if (string.IsNullOrEmpty(stbCustomer.Text))
                    _search.CustomerSupplier = null;
                if (string.IsNullOrEmpty(stbBranch.Text))
                    _search.Branch = null;
                if (string.IsNullOrEmpty(stbRepresentative.Text))
                    _search.RepresentativeId = Guid.Empty;
                if (string.IsNullOrEmpty(stbCostCenter.Text))
                    _search.CostCenter = null;
                // On failure the error is shown and the method returns before rebinding, so the
                // grid keeps its previous list.
                try { _orders = await _fdm.GetOrdersBy(_orderType, _kind, _search, _requestType); }
                catch (Exception ex) { AppHelper.ShowException(this, ex); return; }
            }
            gcOrder.DataSource = _orders;
            gvOrder.BestFitColumns();
            gvOrder.RefreshData();
            if (setTextBoxCodeFocus)
                tbCode.Focus();
        }
        private void createOrderGrid()
        {
            // Columns are added only while the view holds two or fewer, so a second call does not
            // add them again.
            if (gvOrder.Columns.Count <= 2)
            {
                // The check box column is the only editable one; it drives IsSelected, which
                // btnSelect_Click and getFocusedOrderItems read.
                GridColumn col = new GridColumn();
                col.VisibleIndex = 1;
                col.Name = "IsSelected";
                col.FieldName = "IsSelected";
                RepositoryItemCheckEdit c = new RepositoryItemCheckEdit();
                col.ColumnEdit = c;
                gvOrder.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 1;
                col.Name = "Code";
                col.FieldName = "Code";
                col.OptionsColumn.AllowEdit = false;
                gvOrder.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 2;
                col.Name = "SpecialNumber";
                col.FieldName = "SpecialNumber";
                col.OptionsColumn.AllowEdit = false;
                gvOrder.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 2;
                col.Name = "OrderDate";
                col.FieldName = "OrderDate";
                col.OptionsColumn.AllowEdit = false;
                gvOrder.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 3;
                col.Name = "CustomerSupplier";
                col.FieldName = "CustomerSupplier.Name";
                col.OptionsColumn.AllowEdit = false;
                gvOrder.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 5;
                col.Name = "Status";
                col.FieldName = "Status";
                col.OptionsColumn.AllowEdit = false;
                gvOrder.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 5;
                col.Name = "Note";
                col.FieldName = "Note";
                col.OptionsColumn.AllowEdit = false;
                gvOrder.Columns.Add(col);

                // This column is hidden but still available to the grid customization form and to
                // saved layouts.
                col = new GridColumn();
                col.VisibleIndex = 5;
                col.Name = "OrderProperty.Name";
                col.FieldName = "OrderProperty.Name";
                col.Caption = HelperName.Property;
                col.OptionsColumn.AllowEdit = false;
                col.Visible = false;
                gvOrder.Columns.Add(col);

                if (!AppHelper.RightToLeft)
                {
                    gvOrder.Columns["Code"].Caption = "Code";
                    gvOrder.Columns["OrderDate"].Caption = "Order Date";
                    gvOrder.Columns["Status"].Caption = "Status";
                    gvOrder.Columns["CustomerSupplier.Name"].Caption = "Name";
                    gvOrder.Columns["SpecialNumber"].Caption = "Special Number";
                }
                else
                {
                    gvOrder.Columns["Code"].Caption = "كود";
                    gvOrder.Columns["OrderDate"].Caption = "التاريخ";
                    gvOrder.Columns["Status"].Caption = "الحالة";
                    gvOrder.Columns["CustomerSupplier.Name"].Caption = "على حساب";
                    gvOrder.Columns["SpecialNumber"].Caption = "رقم خاص";
                }
            }

            gvOrder.OptionsView.ShowAutoFilterRow = true;
            gvOrder.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            // The layout is restored after the columns exist so saved widths, order and visibility
            // can apply to them. It is keyed by the form Name and saved again in
            // frmOrderSelect_FormClosing.
            AppHelper.RestoreLayoutFromXml(gvOrder, Name);
        }
        /// <summary>
        /// If any lines are collected, only those lines' orders are fetched, limited to those line
        /// Ids; otherwise each ticked order is fetched whole. Example: order A ticked with two of
        /// its lines ticked, and order B ticked with none, gives two line Ids and orderIds [A, A],
        /// and B is left out.
        /// </summary>
        private async void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                getFocusedOrderItems();
                OrderVO order;
                AppHelper.Orders = new List<OrderVO>();
                IList<Guid> orderIds = new List<Guid>();
                string msg;
                if (_orderItems.Count > 0)
                {
                    // orderIds holds one entry per line, so an order Id repeats once for each of
                    // its chosen lines.
                    orderIds = _orderItems.Select(o => o.OrderParent.Id).ToList();
                    IList<Guid> orderItemIds = _orderItems.Select(o => o.Id).ToList();
                    AppHelper.Orders = await _fdm.GetOrdersForSelectById(orderIds, orderItemIds);
                }
                else
                    foreach (OrderVO t in gvOrder.DataSource as IList<OrderVO>)
                        if (t.IsSelected)
                        {
                            orderIds.Add(t.Id);
                            order = await _fdm.GetOrderById(t.Id);
                            AppHelper.Orders.Add(order);
                        }
                // The thrown message reaches the catch below and is shown; the form stays open.
                if (AppHelper.Orders == null || AppHelper.Orders.Count == 0)
                {
                    string ms = "Please select an order to proceed.";
                    if (AppHelper.RightToLeft)
                        ms = "يرجى اختيار طلب للمتابعة.";
                    throw new Exception(ms);
                }

                msg = "Sorry, all the selected order must be from one source " + AppHelper.Orders[0].CustomerSupplier?.Name;
                if (AppHelper.RightToLeft)
                    msg = "كل اوامر يجب ان تكون من نفس المصدر " + AppHelper.Orders[0].CustomerSupplier?.Name;

                // Every order must share the first order's AccountClient Id. A mismatch clears all
                // ticks, the collected lines and the output, and keeps the form open.
                if (AppHelper.Orders.Any(o => o.AccountClient.Id != AppHelper.Orders[0].AccountClient.Id))
                {
                    gvOrderUncheckAll();
                    _orderItems.Clear();
                    AppHelper.Orders.Clear();
                    AppHelper.ShowMessage(msg);
                    return;
                }
                // When any order has a customer, all ticks and collected lines are cleared even if
                // the ids match; only a mismatch also empties the output and stops the close.
                if (AppHelper.Orders.Any(o => o.CustomerSupplier != null))
                {
                    gvOrderUncheckAll();
                    _orderItems.Clear();
                    if (AppHelper.Orders.Any(o => o.CustomerSupplier.Id != AppHelper.Orders[0].CustomerSupplier.Id) == true)
                    {
                        AppHelper.Orders.Clear();
                        AppHelper.ShowMessage(msg);
                        return;
                    }
                }
                // AppHelper.Orders stays filled after Close for the code that opened the form.
                Close();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }

        private void gvOrderUncheckAll()
        {
            // Walks the bound list by index and clears IsSelected on each row.
            int count = (gvOrder.DataSource as IList<OrderVO>).Count;
            for (int i = 0; i < count; i++)
                (gvOrder.DataSource as IList<OrderVO>)[i].IsSelected = false;
            gvOrder.RefreshData();
        }
        private void gvOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                getFocusedItem();
        }
        /// <summary>
        /// Enter or a double-click on a data row ticks that row and runs the same path as the
        /// select button. Lines collected earlier still take precedence over the ticked orders.
        /// </summary>
        void getFocusedItem()
        {
            // Negative handles, such as the auto-filter row, are ignored.
            if (gvOrder.FocusedRowHandle < 0)
                return;
            gcOrder.Focus();
            IList<OrderVO> s = gcOrder.DataSource as IList<OrderVO>;
            // The focused handle is mapped to its index in the data source because sorting and
            // filtering change the on-screen order.
            s[gvOrder.GetFocusedDataSourceRowIndex()].IsSelected = true;
            btnSelect_Click(null, null);
        }
        private void gvOrder_DoubleClick(object sender, EventArgs e) { getFocusedItem(); }
        /// <summary>
        /// Entry point for callers. The parameters are stored before OpenForm so that Load and
        /// later refreshes query with them.
        /// </summary>
        public void OrderSelectShow(OrderVO.OrderTypes OrderType, Kinds orderKind, OrderPropertiesVO.RequestTypes requestType = OrderPropertiesVO.RequestTypes.All,
            IList<OrderVO> orders = null, BranchVO branch = null)
        {
            _orderType = OrderType;
            _kind = orderKind;
            _requestType = requestType;
            _defualtOrders = orders;
            if (branch != null)
            {
                _search.Branch = branch;
                // Setting the text fires stbBranch_TextChanged, which reloads only when the text
                // is empty. The branch editor is disabled so this filter cannot be changed.
                stbBranch.Text = _search.Branch?.Name;
                stbBranch.Enabled = false;
            }
            OpenForm(this, true, false, false, false, null, true, true);
        }
        /// <summary>
        /// Ticked lines of the previous order are collected first, before the lower grid switches
        /// to the new order.
        /// </summary>
        private async void gvOrder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (e.FocusedRowHandle < 0)
                    return;
                getFocusedOrderItems();
                OrderVO Order = (OrderVO)gvOrder.GetRow(gvOrder.FocusedRowHandle);
                // Lines are fetched once per order and cached on the OrderVO, so returning to an
                // order reuses the earlier list and its ticks.
                if (Order.OrderItems == null)
                {
                    // ItemIds is reused to carry the order Id for this lookup, replacing what the
                    // previous focus change left there.
                    _search.ItemIds.Clear();
                    _search.ItemIds.Add(Order.Id);
                    Order.OrderItems = await _fdm.GetOrderItems(_search);
                }
                gcOrderItem.DataSource = Order.OrderItems;
                gvOrderItem.RefreshData();
                gvOrderItem.BestFitColumns();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Stops the check box editor from opening on a line with no quantity left, and clears any
        /// tick on it.
        /// </summary>
        private void gvOrderItem_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvOrderItem.FocusedColumn.Name == "IsSelected")
            {
                var orderItem = gvOrderItem.GetRow(gvOrderItem.FocusedRowHandle) as OrderItemVO;
                if (orderItem != null && orderItem.QuantityLeft <= 0)
                {
                    orderItem.IsSelected = false;
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// A line counts as complete by quantity or by net total, depending on its order's
        /// CompleteType. Example: with CompleteType Quantity and QuantityLeft 0 the line is
        /// complete whatever its TotalNetLeft; any other type checks TotalNetLeft instead.
        /// </summary>
        private void gvOrderItem_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (!(gvOrderItem.DataSource is IList<OrderItemVO> orderItems))
                return;

            var orderItem = gvOrderItem.GetRow(e.RowHandle) as OrderItemVO;
            if (orderItem == null)
                return;

            bool isComplete = orderItem.OrderParent.OrderProperty.CompleteType == OrderPropertiesVO.CompleteTypes.Quantity
                ? orderItem.QuantityLeft <= 0
                : orderItem.TotalNetLeft <= 0;

            // Besides the strikeout colours, painting a completed line also clears its tick, so it
            // cannot stay selected once it is drawn.
            if (isComplete)
            {
                e.Appearance.BackColor = Color.Pink;
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.BorderColor = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                e.HighPriority = true;

                // Uncheck if selected
                orderItem.IsSelected = false;
            }
        }
        /// <summary>
        /// Only lines shown in the lower grid, that is the focused order's lines, are read, and
        /// only if their parent order is ticked. CloseEditor commits a pending check box edit
        /// first.
        /// </summary>
        void getFocusedOrderItems()
        {
            gvOrderItem.CloseEditor();
            foreach (var order in gvOrder.DataSource as IList<OrderVO>)
                if (order.IsSelected)
                    foreach (OrderItemVO orderItem in (gvOrderItem.DataSource as IList<OrderItemVO>)
                        .Where(o => o.OrderParent.Id == order.Id && o.IsSelected).ToList())
                        if (!_orderItems.Any(o => o.Id == orderItem.Id))
                            _orderItems.Add(orderItem);
        }

        /// <summary>
        /// Both date editors use this handler.
        /// </summary>
        private void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            if (_isInitialized == false)
                return;
            gvOrder_RefreshData(setTextBoxCodeFocus: false);
        }

        /// <summary>
        /// A cancelled pick stores null and skips the reload, and the shown list stays until the
        /// next refresh.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            _search.CustomerSupplier = (sender as WinControls.WinButtonEdit)
                .ShowEntitySelect<CustomerSupplierVO>(Data.VO.Commons.SearchKinds.CustomerSupplierByAccount);
            if (_search.CustomerSupplier != null)
                gvOrder_RefreshData(setTextBoxCodeFocus: false);
        }
        /// <summary>
        /// On Enter, a Received order with this exact code becomes the only output and the form
        /// closes, skipping the account and customer checks. If none is found, the grid reloads
        /// using the typed text as a filter.
        /// </summary>
        private async void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    var orderSearch = await _fdm.getOrderByCode(tbCode.Text, _orderType, _kind, Statuses.Received);
                    if (orderSearch == null)
                        gvOrder_RefreshData(setTextBoxCodeFocus: false);
                    else
                    {
                        AppHelper.Orders.Clear();
                        AppHelper.Orders.Add(orderSearch);
                        Close();
                    }
                }
                catch (Exception ex) { AppHelper.ShowException(this, ex); }
            }
        }

        /// <summary>
        /// A follow-up saved in the dialog, shown by a non-empty Id, is summarised into the Note
        /// shown for the focused row. This method changes only the in-memory row.
        /// </summary>
        private void btnFollowUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvOrder.FocusedRowHandle < 0)
                    throw new Exception("Please select an Order");
                OrderVO Order = (OrderVO)gvOrder.GetRow(gvOrder.FocusedRowHandle);
                using (frmVoucherFollowupItem frm = new frmVoucherFollowupItem())
                {
                    frm.FollowupShowDialog(Guid.Empty, true, AppHelper.CurrentUser, Order, false);
                    if (frm._followup != null && frm._followup.Id != Guid.Empty)
                    {
                        Order.Note =
                            $"{frm._followup.ToUser.Name} / {frm._followup.StatusDescription} / {frm._followup.Note}";
                        gvOrder.BestFitColumns();
                    }
                }
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            // Guid.Empty means no representative was picked, so no reload happens.
            _search.RepresentativeId = (sender as WinControls.WinButtonEdit).ShowEntitySelectGetID<RepresentativeVO>(Data.VO.Commons.SearchKinds.representative);
            if (_search.RepresentativeId != Guid.Empty)
                gvOrder_RefreshData(setTextBoxCodeFocus: false);
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            _search.CostCenter = (sender as WinControls.WinButtonEdit).ShowEntitySelect<CostCenterVO>(Data.VO.Commons.SearchKinds.CostCenters);
            if (_search.CostCenter != null)
                gvOrder_RefreshData(setTextBoxCodeFocus: false);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _search.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect<BranchVO>(Data.VO.Commons.SearchKinds.Branch);
            if (_search.Branch != null)
                gvOrder_RefreshData(setTextBoxCodeFocus: false);
        }

        private void gvOrder_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

        }

        private void frmOrderSelect_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Emptying the branch text reloads, and since the branch filter is nulled when its text is
        /// empty, the branch filter is dropped.
        /// </summary>
        private void stbBranch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(stbBranch.Text))
                gvOrder_RefreshData(setTextBoxCodeFocus: false);
        }

        private void btnCustomization_Click(object sender, EventArgs e)
        {
            AppHelper.ShowCustomizationGridForm(gvOrder, Name);
        }

        private void frmOrderSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout under the form Name for createOrderGrid to restore next time.
            AppHelper.SaveLayoutToXml(gvOrder, Name);
        }
    }
}
