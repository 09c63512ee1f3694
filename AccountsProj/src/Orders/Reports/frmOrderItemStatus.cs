/*
 * Shows either order items or voided sale invoice items in a grid, filtered by the controls in the
 * left navigation panel. ReportShowDialog sets _reportMode before handing the form to
 * OpenReportForm, and the load, search, print, layout and double-click paths all branch on that
 * mode. The Refresh button copies the filter controls into the single shared _search object, runs
 * one of two queries, and keeps the result in _listOrderItem or _listInvoiceItem. Print and
 * double-click then read those lists and the focused grid row. The item and branch pickers write
 * straight into _search, so their choices last across searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using FDM.Store;

namespace AccountsProj.Orders.Reports
{
    public partial class frmOrderItemStatus : AppFormBase
    {
        /// <summary>
        /// Results of the last order-mode search; the btnPrint path filters this list through the
        /// grid's current filter.
        /// </summary>
        IList<OrderItemVO> _listOrderItem = new List<OrderItemVO>();
        /// <summary>
        /// Results of the last SaleInvoiceItem-mode search, used the same way as _listOrderItem.
        /// </summary>
        IList<InvoiceItemVO> _listInvoiceItem = new List<InvoiceItemVO>();
        private OrderFDM _fdm = new OrderFDM();
        /// <summary>
        /// One instance reused for every search, so ItemIds and Branch set by the picker handlers
        /// stay until replaced, while dgSearch overwrites the other filters each time.
        /// </summary>
        private OrderFDM.Search _search = new OrderFDM.Search();
        /// <summary>
        /// Selects the invoice or the order path and forms part of the layout key Name + "_" +
        /// mode, so each mode keeps its own saved grid layout.
        /// </summary>
        private OrderItemVO.ReportModes _reportMode;
        /// <summary>
        /// Set only in OrderItem mode and passed to CreateOrderItemGrid to shape the order item
        /// columns.
        /// </summary>
        private bool _isOrder;

        public frmOrderItemStatus()
        {
            InitializeComponent();
        }
        private async void frmOrderItemStatus_Load(object sender, EventArgs e)
        {
            try
            {
                // The filter sources and, for invoice mode, the form title are set before the grid
                // columns are built and the saved layout is restored onto them.
                await beginEdit();
                createGrid();
                createSelectedItemGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private async Task beginEdit()
        {
            dtFrom.DateTime = DateTime.Now.AddDays(-7);
            // Subtracting the current hour keeps the minutes: at 14:19, From Time becomes 00:19
            // and To Time becomes 04:19 the next day, and only the time part is shown because of
            // the "t" mask.
            dtFromTime.DateTime = DateTime.Now.AddHours(-DateTime.Now.Hour);
            dtToTime.DateTime = DateTime.Now.AddHours(DateTime.Now.Hour);
            cbStore.DataSourceIList(await _fdm.GetStoreAll(StoreVO.Kinds.All));
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Item, true));
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.Item);
            cbItemClass.DataSourceIList(await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.Classification));
            // Invoice mode fills Kind and Type from enums and loads invoice properties; every
            // other mode uses the order bindings, which dgSearch reads back through the matching
            // order helpers.
            if (_reportMode == OrderItemVO.ReportModes.SaleInvoiceItem)
            {
                Text = "Voided Invoice Items";
                cbKinds.DataSourceEnum(typeof(InvoiceVO.Kinds));
                cbOrderType.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));
                cbOrderProperties.DataSourceIList(await _fdm.GetInvoicePropertiesBy());
            }
            else
            {
                cbKinds.BindOrderKinds();
                cbOrderType.BindOrderTypes();
                await cbOrderProperties.BindOrderProperty(_fdm);
            }
            // Runs after all sources are bound, using the form and toolbar heights to lay out the
            // panel against the result grid.
            ExtensionMethods.AlignControlsInNavGroup(ref gcOrderItemStatus, ref navBarGroupControlContainer1, Height, tsOrderItemStatus.Height);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The layout is saved under the same key that createGrid restores from and that the
            // customization form uses.
            AppHelper.SaveLayoutToXml(gvOrderItemStatus, Name + "_" + _reportMode.ToString());
        }
        private void createGrid()
        {
            // The two modes build different column sets, which is why the restore key includes the
            // mode.
            if (_reportMode == OrderItemVO.ReportModes.SaleInvoiceItem)
            {
                AppInvoiceHelper.CreateInvoiceItemGrid(ref gvOrderItemStatus, false);
                AppHelper.RestoreLayoutFromXml(gvOrderItemStatus, Name + "_" + _reportMode.ToString());
            }
            else
            {
                AppOrderHelper.CreateOrderItemGrid(ref gvOrderItemStatus, _isOrder);
                AppHelper.RestoreLayoutFromXml(gvOrderItemStatus, Name + "_" + _reportMode.ToString());
            }
        }
        void createSelectedItemGrid()
        {
            {
                // Two columns are added with no data source; they bind by field name to the
                // objects that stbItem_SelectClick puts into the grid.
                var withBlock = new DevExpress.XtraGrid.Columns.GridColumn();
                withBlock.VisibleIndex = 0;
                withBlock.Name = "Code";
                withBlock.FieldName = "Code";
                gvSelectedItems.Columns.Add(withBlock);
            }
            {
                var withBlock = new DevExpress.XtraGrid.Columns.GridColumn();
                withBlock.VisibleIndex = 1;
                withBlock.Name = "Name";
                withBlock.FieldName = "Name";
                gvSelectedItems.Columns.Add(withBlock);
            }
            // The captions follow AppHelper.RightToLeft, not the current culture.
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
            gvSelectedItems.OptionsBehavior.Editable = false;
        }
        private async void tsOrderItemStatus_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnPrintDefault":
                    // The mode name is given to ReportMode before printing so the print uses the
                    // report for this mode.
                    ReportMode = _reportMode.ToString();
                    AppHelper.ShowPrintDefault(gcOrderItemStatus);
                    break;
                case "btnPrint":
                    ReportMode = _reportMode.ToString();
                    // This branch prints nothing itself; it only stores the grid's filtered rows
                    // from the list for the current mode in currentObj.
                    if (_reportMode == OrderItemVO.ReportModes.SaleInvoiceItem)
                        currentObj = gvOrderItemStatus.GetFilteredDataSource(_listInvoiceItem);
                    else
                    {
                        currentObj = gvOrderItemStatus.GetFilteredDataSource(_listOrderItem);
                    }
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvOrderItemStatus, Name + "_" + _reportMode.ToString());
                    break;
            }
        }
        async Task dgSearch()
        {
            // Branch is cleared only when the box text is empty; otherwise the branch picked in
            // stbBranch_SelectClick stays in _search.
            if (stbBranch.Text.Equals(""))
            {
                _search.Branch = null;
            }

            try
            {
                // From is cut to midnight while To keeps its time: a From of 19 Aug 14:19 becomes
                // 19 Aug 00:00.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                _search.To = dtToDate.DateTime;
                _search.UseTime = cbUseTime.Checked;
                // Both times are always copied; UseTime tells the query whether to apply them.
                _search.FromTime = dtFromTime.DateTime;
                _search.ToTime = dtToTime.DateTime;
                // A non-null EditValue must hold a Guid, otherwise the cast throws and the catch
                // below reports the error.
                if (cbStore.EditValue == null)
                    _search.Store = null;
                else
                    _search.Store = (Guid?)cbStore.EditValue;
                if (cbItemClass.EditValue == null)
                    _search.ItemClass = null;
                else
                    _search.ItemClass = (Guid?)cbItemClass.EditValue;
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);


                // The invoice path replaces PropertyIdList with a new list, while the order path
                // empties the existing list and refills it.
                if (_reportMode == OrderItemVO.ReportModes.SaleInvoiceItem)
                {
                    _search.InvoiceKindList = cbKinds.GetEnumList<InvoiceVO.Kinds>();
                    _search.InvoiceTypeList = cbOrderType.GetEnumList<InvoiceVO.InvoiceTypes>();
                    _search.PropertyIdList = cbOrderProperties.GetIdList<InvoicePropertiesVO>().ToList();
                    _listInvoiceItem = await _fdm.GetInvocieItemVoidListBy(_search).TaskMonitor();
                    gcOrderItemStatus.DataSource = _listInvoiceItem;
                }
                else
                {
                    _search.OrderKinds = ExtensionMethods.GetOrderKinds(ref cbKinds);
                    _search.OrderTypes = ExtensionMethods.GetOrderTypes(ref cbOrderType);
                    _search.PropertyIdList.Clear();
                    // Only checked items add their Tag, which must be a Guid; an empty list adds
                    // nothing and leaves PropertyIdList empty.
                    for (int i = 0, loopTo = cbOrderProperties.Properties.Items.Count - 1; i <= loopTo; i++)
                    {
                        if (cbOrderProperties.Properties.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                            _search.PropertyIdList.Add((Guid)((ListBoxItem)cbOrderProperties.Properties.Items[i]).Tag);
                    }

                    _listOrderItem = await _fdm.GetOrderItemStatusBy(_search).TaskMonitor();
                    gcOrderItemStatus.DataSource = _listOrderItem;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Passes the current form size so the helper can resize the panel and result grid
        /// together.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcOrderItemStatus, tsOrderItemStatus, this.Height, this.Width);
        }
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbItem.Text;
            frmServerSelect frmServerSelect = new frmServerSelect(SearchKinds.ItemOnly);
            frmServerSelect.MultiSelect = true;
            frmServerSelect.ShowDialog();
            // Cancelling or choosing nothing returns here, so the earlier ItemIds and
            // selected-items grid are kept.
            if (AppHelper.ObjectList.Count == 0)
                return;
            // AppHelper.ObjectList is shared state filled by the select dialog, so it must be read
            // right after ShowDialog returns.
            _search.ItemIds = AppHelper.ObjectList.Select(o => o as ItemVO).ToList().Select(o => o.Id).ToList();
            gcSelectedItems.DataSource = AppHelper.ObjectList;
        }
        public void ReportShowDialog(OrderItemVO.ReportModes reportMode)
        {
            // The chained assignment gives _search and the form the same mode; only OrderItem mode
            // sets _isOrder and this title.
            _search.ReportMode = _reportMode = reportMode;
            if (_reportMode == OrderItemVO.ReportModes.OrderItem)
            {
                _isOrder = true;
                Text = "Order Item Report";
            }
            OpenReportForm(this);
        }

        private async void gcOrderItemStatus_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to open.
            if (gvOrderItemStatus.FocusedRowHandle < 0)
                return;
            try
            {
                if (_reportMode == OrderItemVO.ReportModes.SaleInvoiceItem)
                {
                    // The grid row carries only the invoice reference, so the full invoice is
                    // loaded by its Id before the editor opens.
                    var currentObj = (InvoiceItemVO)gvOrderItemStatus.GetRow(gvOrderItemStatus.FocusedRowHandle);
                    var invoice = await _fdm.GetInvoiceBy(currentObj.Invoice.Id);
                    InvoiceHelper.InvoiceEdit(invoice, false);
                }
                else
                {
                    var currentObj = (OrderItemVO)gvOrderItemStatus.GetRow(gvOrderItemStatus.FocusedRowHandle);
                    // The order's property decides whether it opens in the touch-screen form or
                    // the standard order form.
                    if (currentObj.OrderParent.OrderProperty.IsTouchScreen)
                        await new frmOrderTouch().OrderShow(currentObj.OrderParent.OrderProperty, true, null, currentObj.OrderParent.Id);
                    else
                        new frmOrder().OrderShow(currentObj.OrderParent.Id, currentObj.OrderParent.OrderProperty, false);
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            {
                var withBlock = stbBranch;
                AppBaseEntity branch = withBlock.ShowEntitySelect(SearchKinds.Branch);
                if (branch is not null)
                {

                    // Only a BranchVO is taken; any other non-null entity is ignored and the
                    // previous branch stays in _search.
                    if (branch is BranchVO)
                    {
                        _search.Branch = (BranchVO)branch;
                        stbBranch.Text = _search.Branch.Name;
                    }
                }
            }
        }
        enum FormType
        {
            Order,
            Invoice
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns tsOrderItemStatus, which was created with it, so
            // disposing it releases the toolbar before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
