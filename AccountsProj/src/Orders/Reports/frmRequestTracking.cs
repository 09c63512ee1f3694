/*
 * Shows request-tracking rows in a pivot grid and lets the user filter them from the side panel.
 * Load first lays out the panel and builds every pivot field, then defaults the From date, fills
 * the request-type lookup and runs the first query. refreshGrid copies the code, dates and type
 * into the shared _search object. It picks which field group is visible, fetches rows through
 * OrderFDM and binds them. The picker buttons write request id, order id, branch and item ids into
 * the same _search, and the next refresh sends them along. The pivot layout is restored after the
 * fields are created and saved again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using System.Drawing;
using System.Threading.Tasks;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FDM.Store;
using static Data.VO.Store.ItemVO;

namespace AccountsProj.Orders.Reports
{
    public partial class frmRequestTracking : AppFormBase
    {
        /// <summary>
        /// Result of the last successful fetch; bound to the pivot grid and handed to
        /// AppFormBase.currentObj by the Print button. It stays null until the first query
        /// succeeds.
        /// </summary>
        IList<Data.VO.Store.StockTransfer.RequestTrackingVO> _requestTrackings;

        /// <summary>
        /// Data access object that refreshGrid queries for tracking rows.
        /// </summary>
        OrderFDM _fdm = new();
        /// <summary>
        /// Filter state shared by all handlers: refreshGrid sets Code, From, To and RequestType,
        /// while the picker handlers set RequestId, OrderId, Branch and ItemIds. Nothing here
        /// clears those picker values, so each one keeps applying to later refreshes until a picker
        /// replaces it.
        /// </summary>
        OrderFDM.Search _search = new();

        public frmRequestTracking()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: createGrid must add the fields before beginEdit, because refreshGrid
        /// calls showFields, which looks fields up by name. Any exception from these steps,
        /// including awaited ones, is shown here, since an async void handler has no caller to
        /// observe it.
        /// </summary>
        private async void frmRequestTracking_Load(object sender, EventArgs e)
        {
            try
            {
                layOutControls();
                createGrid();
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Sets From to seven days before now and fills the lookup from the RequestTypes enum
        /// before refreshing. refreshGrid casts cbRequestType.EditValue straight to that enum, so a
        /// null value would throw on unboxing, and that exception is shown by refreshGrid's catch.
        /// </summary>
        private async Task beginEdit()
        {
            dtFrom.DateTime = DateTime.Now.AddDays(-7);
            cbRequestType.DataSourceEnum(typeof(OrderPropertiesVO.RequestTypes));
            await refreshGrid();
        }

        /// <summary>
        /// Positions the filter controls in the nav group container, using the form height minus
        /// the tool strip height.
        /// </summary>
        private void layOutControls()
        {
            ExtensionMethods.AlignControlsInNavGroup(ref navBarGroupControlContainer1, this.Height, tsRequestTrackingReport.Height, 0);
        }

        /// <summary>
        /// Adds every field to the row area, bound by property paths into RequestTrackingVO. The
        /// first group reads the request line and its parent order. The second reads OrderItem,
        /// with yellow-green headers and captions prefixed Order. The third reads
        /// StockTransferItem, with captions prefixed Transfer. The binding paths of the last two
        /// groups are the keys showFields uses, so renaming one means changing both places.
        /// </summary>
        private void createGrid()
        {
            var orderCode = new PivotGridField("RequestItemSource.OrderParent.Code", PivotArea.RowArea);
            orderCode.Caption = HelperName.Code;
            pivotGridControl1.Fields.Add(orderCode);

            var orderDate = new PivotGridField("RequestItemSource.OrderParent.OrderDate", PivotArea.RowArea);
            orderDate.Caption = HelperName.RequestDate;
            pivotGridControl1.Fields.Add(orderDate);

            var orderKind = new PivotGridField("RequestItemSource.OrderParent.Kind", PivotArea.RowArea);
            orderKind.Caption = HelperName.Kind;
            pivotGridControl1.Fields.Add(orderKind);

            var orderStatus = new PivotGridField("RequestItemSource.OrderParent.Status", PivotArea.RowArea);
            orderStatus.Caption = HelperName.Status;
            pivotGridControl1.Fields.Add(orderStatus);

            var orderTotal = new PivotGridField("RequestItemSource.OrderParent.OrderTotalNet", PivotArea.RowArea);
            orderTotal.Caption = HelperName.TotalNetLabel;
            orderTotal.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(orderTotal);

            var orderQuantity = new PivotGridField("RequestItemSource.Quantity", PivotArea.RowArea);
            orderQuantity.Caption = HelperName.Quantity;
            orderQuantity.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(orderQuantity);

            var orderItemCode = new PivotGridField("RequestItemSource.Item.Code", PivotArea.RowArea);
            orderItemCode.Caption = HelperName.ItemCode;
            pivotGridControl1.Fields.Add(orderItemCode);

            var orderItemName = new PivotGridField("RequestItemSource.Item.Name", PivotArea.RowArea);
            orderItemName.Caption = HelperName.ItemName;
            pivotGridControl1.Fields.Add(orderItemName);

            var requestItemPrice = new PivotGridField("RequestItemSource.ItemPrice", PivotArea.RowArea);
            requestItemPrice.Caption = HelperName.RequestItemPrice;
            requestItemPrice.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(requestItemPrice);

            var itemTotal = new PivotGridField("RequestItemSource.Total", PivotArea.RowArea);
            itemTotal.Caption = HelperName.Total;
            itemTotal.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(itemTotal);

            var requestClient = new PivotGridField("RequestItemSource.Unit.Name", PivotArea.RowArea);
            requestClient.Caption = HelperName.Client;
            pivotGridControl1.Fields.Add(requestClient);

            var requestStore = new PivotGridField("RequestItemSource.Store.Name", PivotArea.RowArea);
            requestStore.Caption = HelperName.Store;
            pivotGridControl1.Fields.Add(requestStore);

            var itemRequestColor = new PivotGridField("RequestItemSource.ItemColor.Name", PivotArea.RowArea);
            itemRequestColor.Caption = HelperName.ItemColorName;
            pivotGridControl1.Fields.Add(itemRequestColor);

            var itemRequestSize = new PivotGridField("RequestItemSource.ItemSize.Name", PivotArea.RowArea);
            itemRequestSize.Caption = HelperName.ItemSizeName;
            pivotGridControl1.Fields.Add(itemRequestSize);

            var itemCostCenter = new PivotGridField("RequestItemSource.CostCenter.Name", PivotArea.RowArea);
            itemCostCenter.Caption = HelperName.CostCenter;
            pivotGridControl1.Fields.Add(itemCostCenter);

            var itemTax = new PivotGridField("RequestItemSource.Tax.Name", PivotArea.RowArea);
            itemTax.Caption = HelperName.Tax;
            pivotGridControl1.Fields.Add(itemTax);

            var requestNotes = new PivotGridField("RequestItemSource.Note", PivotArea.RowArea);
            requestNotes.Caption = HelperName.Note;
            pivotGridControl1.Fields.Add(requestNotes);

            // Reassigning a local only points it at a new field; the earlier field stays in the
            // collection. Both client fields therefore remain, and they share the same Client
            // caption.
            requestClient = new PivotGridField("RequestItemSource.OrderParent.ClientName", PivotArea.RowArea);
            requestClient.Caption = HelperName.Client;
            pivotGridControl1.Fields.Add(requestClient);

            var requestBranch = new PivotGridField("RequestItemSource.OrderParent.Branch.Name", PivotArea.RowArea);
            requestBranch.Caption = HelperName.Branch;
            pivotGridControl1.Fields.Add(requestBranch);

            // OrderItem group, made visible by showFields only for the Local request type. The
            // order* locals are reused; each assignment adds a separate field.
            orderCode = new PivotGridField("OrderItem.OrderParent.Code", PivotArea.RowArea);
            orderCode.Caption = $"{HelperName.Order} {HelperName.Code}";
            orderCode.Appearance.Header.BackColor = Color.YellowGreen;
            pivotGridControl1.Fields.Add(orderCode);

            orderDate = new PivotGridField("OrderItem.OrderParent.OrderDate", PivotArea.RowArea);
            orderDate.Appearance.Header.BackColor = Color.YellowGreen;
            orderDate.Caption = $"{HelperName.Order} {HelperName.Date}";
            orderDate.AddDateFormat();
            pivotGridControl1.Fields.Add(orderDate);

            orderQuantity = new PivotGridField("OrderItem.Quantity", PivotArea.RowArea);
            orderQuantity.Appearance.Header.BackColor = Color.YellowGreen;
            orderQuantity.Caption = $"{HelperName.Order} {HelperName.Quantity}";
            orderQuantity.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(orderQuantity);

            var quantityDelivered = new PivotGridField("OrderItem.QuantityDelivered", PivotArea.RowArea);
            quantityDelivered.Appearance.Header.BackColor = Color.YellowGreen;
            quantityDelivered.Caption = $"{HelperName.Order} {HelperName.QuantityDelivered}";
            quantityDelivered.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(quantityDelivered);

            var quantityLeft = new PivotGridField("OrderItem.QuantityLeft", PivotArea.RowArea);
            quantityLeft.Appearance.Header.BackColor = Color.YellowGreen;
            quantityLeft.Caption = $"{HelperName.Order} {HelperName.QuantityLeft}";
            quantityLeft.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(quantityLeft);

            var specialNumber = new PivotGridField("OrderItem.OrderParent.SpecialNumber", PivotArea.RowArea);
            specialNumber.Appearance.Header.BackColor = Color.YellowGreen;
            specialNumber.Caption = $"{HelperName.Order} {HelperName.SpecialNumber}";
            pivotGridControl1.Fields.Add(specialNumber);

            orderStatus = new PivotGridField("OrderItem.OrderParent.Status", PivotArea.RowArea);
            orderStatus.Appearance.Header.BackColor = Color.YellowGreen;
            orderStatus.Caption = $"{HelperName.Order} {HelperName.Status}";
            pivotGridControl1.Fields.Add(orderStatus);

            orderTotal = new PivotGridField("OrderItem.OrderParent.OrderTotalNet", PivotArea.RowArea);
            orderTotal.Appearance.Header.BackColor = Color.YellowGreen;
            orderTotal.Caption = $"{HelperName.Order} {HelperName.TotalNetCaption}";
            orderTotal.Appearance.Cell.BackColor = Color.LightGreen;
            orderTotal.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(orderTotal);

            // StockTransferItem group, shown for every request type other than Local. It reuses
            // the order-named locals only as temporaries.
            orderCode = new PivotGridField("StockTransferItem.StockTransfer.Code", PivotArea.RowArea);
            orderCode.Caption = $"{HelperName.Transfer}/ {HelperName.Code}";
            orderCode.Appearance.Header.BackColor = Color.YellowGreen;
            pivotGridControl1.Fields.Add(orderCode);

            orderDate = new PivotGridField("StockTransferItem.StockTransfer.TransferDate", PivotArea.RowArea);
            orderDate.Appearance.Header.BackColor = Color.YellowGreen;
            orderDate.Caption = $"{HelperName.Transfer}/ {HelperName.Date}";
            orderDate.AddDateFormat();
            pivotGridControl1.Fields.Add(orderDate);

            orderQuantity = new PivotGridField("StockTransferItem.Quantity", PivotArea.RowArea);
            orderQuantity.Appearance.Header.BackColor = Color.YellowGreen;
            orderQuantity.Caption = $"{HelperName.Transfer}/ {HelperName.Quantity}";
            orderQuantity.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(orderQuantity);

            specialNumber = new PivotGridField("StockTransferItem.StockTransfer.SpecialNumber", PivotArea.RowArea);
            specialNumber.Appearance.Header.BackColor = Color.YellowGreen;
            specialNumber.Caption = $"{HelperName.Transfer}/ {HelperName.SpecialNumber}";
            pivotGridControl1.Fields.Add(specialNumber);

            orderTotal = new PivotGridField("StockTransferItem.StockTransfer.Total", PivotArea.RowArea);
            orderTotal.Appearance.Header.BackColor = Color.YellowGreen;
            orderTotal.Caption = $"{HelperName.Transfer}/ {HelperName.TotalNetCaption}";
            orderTotal.Appearance.Cell.BackColor = Color.LightGreen;
            orderTotal.AddValueFormat_HideZeroShowNegative();
            pivotGridControl1.Fields.Add(orderTotal);

            // The saved layout is restored only after all fields exist, so it can be applied to
            // them. Both the restore and the save in OnFormClosing are keyed by the form Name.
            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, Name);
            ExtensionMethods.AlignControlsInNavGroup(ref pivotGridControl1, ref navBarGroupControlContainer1, this.Height, tsRequestTrackingReport.Height, 0);
        }

        /// <summary>
        /// Saves the pivot layout under the form Name before the base close logic runs.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, Name);
            base.OnFormClosing(e);
        }
        /// <summary>
        /// Toggles the two field groups as exact opposites. Local shows the eight OrderItem fields
        /// and hides the five StockTransferItem fields; any other type does the reverse. It runs
        /// before the fetch, so if the fetch fails, the visible columns already match the new type
        /// while the old data stays bound.
        /// </summary>
        private void showFields()
        {
            if (_search.RequestType == OrderPropertiesVO.RequestTypes.Local)
            {


                pivotGridControl1.Fields["OrderItem.OrderParent.Code"].Visible = true;
                pivotGridControl1.Fields["OrderItem.OrderParent.OrderDate"].Visible = true;
                pivotGridControl1.Fields["OrderItem.Quantity"].Visible = true;
                pivotGridControl1.Fields["OrderItem.QuantityDelivered"].Visible = true;
                pivotGridControl1.Fields["OrderItem.QuantityLeft"].Visible = true;
                pivotGridControl1.Fields["OrderItem.OrderParent.SpecialNumber"].Visible = true;
                pivotGridControl1.Fields["OrderItem.OrderParent.Status"].Visible = true;
                pivotGridControl1.Fields["OrderItem.OrderParent.OrderTotalNet"].Visible = true;

                pivotGridControl1.Fields["StockTransferItem.StockTransfer.Code"].Visible = false;
                pivotGridControl1.Fields["StockTransferItem.StockTransfer.TransferDate"].Visible = false;
                pivotGridControl1.Fields["StockTransferItem.Quantity"].Visible = false;
                pivotGridControl1.Fields["StockTransferItem.StockTransfer.SpecialNumber"].Visible = false;
                pivotGridControl1.Fields["StockTransferItem.StockTransfer.Total"].Visible = false;
            }
            else
            {
                pivotGridControl1.Fields["OrderItem.OrderParent.Code"].Visible = false;
                pivotGridControl1.Fields["OrderItem.OrderParent.OrderDate"].Visible = false;
                pivotGridControl1.Fields["OrderItem.Quantity"].Visible = false;
                pivotGridControl1.Fields["OrderItem.QuantityDelivered"].Visible = false;
                pivotGridControl1.Fields["OrderItem.QuantityLeft"].Visible = false;
                pivotGridControl1.Fields["OrderItem.OrderParent.SpecialNumber"].Visible = false;
                pivotGridControl1.Fields["OrderItem.OrderParent.Status"].Visible = false;
                pivotGridControl1.Fields["OrderItem.OrderParent.OrderTotalNet"].Visible = false;

                pivotGridControl1.Fields["StockTransferItem.StockTransfer.Code"].Visible = true;
                pivotGridControl1.Fields["StockTransferItem.StockTransfer.TransferDate"].Visible = true;
                pivotGridControl1.Fields["StockTransferItem.Quantity"].Visible = true;
                pivotGridControl1.Fields["StockTransferItem.StockTransfer.SpecialNumber"].Visible = true;
                pivotGridControl1.Fields["StockTransferItem.StockTransfer.Total"].Visible = true;
            }
        }

        private void PivotGridControl1_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; names not listed do nothing. Print only stores
        /// the current result list in the static AppFormBase.currentObj, while PrintDefault and
        /// ShowCustomization pass the pivot grid to AppHelper.
        /// </summary>
        private async void tsRequestTrackingReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnPrint":
                    AppFormBase.currentObj = _requestTrackings;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, this.Name);
                    break;
            }
        }

        /// <summary>
        /// Reads the filter controls into _search, sets field visibility, then awaits the query and
        /// binds the result. On an exception the message is shown, and _requestTrackings and the
        /// DataSource keep their previous values, because the assignments come after the await.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                _search.Code = tbCode.Text;
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                _search.RequestType = (OrderPropertiesVO.RequestTypes)cbRequestType.EditValue;
               
                showFields();
                _requestTrackings = await _fdm.GetRequestTracking(_search);
                pivotGridControl1.DataSource = _requestTrackings;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Opens the order picker for requisition-kind Local requests and reads the choice from
        /// AppHelper.Orders. Only the first entry is used, so a multi-row selection keeps just its
        /// first Id and Name. With no selection, the previous RequestId and text remain.
        /// </summary>
        private void stbRequestId_SelectClick(object sender, EventArgs e)
        {
            var orderSelect = new frmOrderSelect();
            orderSelect.OrderSelectShow(OrderVO.OrderTypes.Request, OrderVO.Kinds.Requsisition, OrderPropertiesVO.RequestTypes.Local,null,null);
            if (AppHelper.Orders != null && AppHelper.Orders.Count > 0)
            {
                _search.RequestId = AppHelper.Orders[0].Id;
                stbRequestId.Text = AppHelper.Orders[0].Name;

            }
        }

        private void stbItemTransferId_SelectClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same flow as the request picker, but for request-for-price orders; the choice sets
        /// OrderId and the box text.
        /// </summary>
        private void stbOrderId_SelectClick(object sender, EventArgs e)
        {
            var orderSelect = new frmOrderSelect();
            orderSelect.OrderSelectShow(OrderVO.OrderTypes.Request, OrderVO.Kinds.RequestForPrice, OrderPropertiesVO.RequestTypes.Local, null, null);

            if (AppHelper.Orders != null && AppHelper.Orders.Count > 0)
            {
                _search.OrderId = AppHelper.Orders[0].Id;
                stbOrderId.Text = AppHelper.Orders[0].Name;

            }
        }

        /// <summary>
        /// After the dialog closes, whatever AppHelper.Obj holds is cast with as. If it is null or
        /// not a BranchVO, Branch becomes null and the null-conditional clears the box, which
        /// removes the branch filter.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            var branchSelect = new frmServerSelect(SearchKinds.Branches);
            branchSelect.ShowDialog();
            _search.Branch = AppHelper.Obj as BranchVO;
            stbBranch.Text = _search.Branch?.Name;
        }

        /// <summary>
        /// Seeds AppHelper.Code with the current box text before opening the multi-select item
        /// picker. An empty AppHelper.ObjectList returns early, leaving the previous ItemIds and
        /// the selected-items grid as they were.
        /// </summary>
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbItem.Text;
            var itemSelect = new frmServerSelect(SearchKinds.Items);
            frmServerSelect.MultiSelect = true;
            itemSelect.ShowDialog();
            if (AppHelper.ObjectList.Count == 0)
            {
                return;
            }
            // Each entry is cast with as before Id is read, so every entry must be an ItemVO; a
            // null from the cast would throw here. For example, three picked items give a list of
            // their three Ids in the order they were picked.
            _search.ItemIds = AppHelper.ObjectList.Select(o => o as ItemVO).ToList().Select(o => o.Id).ToList();
            // The selected-items grid is bound to the picker's own object list, not to a copy of
            // the ids.
            gcSelectedItems.DataSource = AppHelper.ObjectList;
        }
    }
}
