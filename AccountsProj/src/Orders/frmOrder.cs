/*
 * Edits one order at a time. The order is loaded by id, fetched by navigation or created from an
 * OrderPropertiesVO through OrderFDM, and its OrderItems list is bound straight to the gvOrder
 * grid, so grid edits change the order's own lines. OnLoad runs controlsLayout to resolve the
 * order, build the cost-center checkboxes and create the grid columns, then adds the toolbar
 * buttons, then calls BeginEdit to fill the header, add a blank entry row and recompute the footer
 * totals. Selection dialogs and helpers exchange values through static AppHelper members such as
 * Code, Obj and Orders. OrderShow must set the id, property and import options before the form
 * loads, and endEdit copies the editors back into _order before each save.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using Data.VO.HR.HRCommon;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Reports;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Orders
{
    public partial class frmOrder : AppFormBase
    {

        //define a property to use it when open 
        static OrderPropertiesVO _orderProperty;
        /// <summary>
        /// Cost centers shown as header checkboxes. It is filled once by createProjectCentrList,
        /// and a non-empty list makes later calls to that method return at once.
        /// </summary>
        IList<CostCenterVO> _costCenters = new List<CostCenterVO>();
        CostCenterVO _costCenterChecked = null;
        /// <summary>
        /// Store handed to every item insert and worksheet fill. OrderPropertyIniti takes it from
        /// the order property, or asks OrderFDM for the main store when the property has none.
        /// </summary>
        StoreVO _mainStore;
        /// <summary>
        /// Starts as true and is not reassigned in this class. It is passed to grid creation, item
        /// insertion and the tax lookup handler.
        /// </summary>
        private bool _isTaxable = true; // الطلبية خاضعة للضريبة
        /// <summary>
        /// The order being edited. When it is null, BeginEdit first resolves or creates one through
        /// OrderPropertyIniti.
        /// </summary>
        public OrderVO _order;
        OrderFDM _fdm = new OrderFDM();
        /// <summary>
        /// Default quantity for a newly inserted item line. importRequests overwrites it with each
        /// source line's QuantityLeft, and the value stays after the import finishes.
        /// </summary>
        decimal _itemQuantity = 1;
        /// <summary>
        /// Branch supplied by OrderShow. It is used for a new order only when the order property
        /// has no branch of its own.
        /// </summary>
        BranchVO _branch;
        /// <summary>
        /// Unit passed to AppOrderHelper on each insert. importRequests sets it to the unit of the
        /// request line being copied.
        /// </summary>
        ItemAttributeVO secondaryUnit=null;
        TaxVO _taxDefualt;
        InvoiceSettingsVO _invoiceSettings;
        /// <summary>
        /// Set by OrderShow. It makes BeginEdit import the requests held in AppHelper.Orders, and
        /// it makes a successful save close the form.
        /// </summary>
        bool _importRequest;
        /// <summary>
        /// Attachments control. loadLinks places it on the Attachments tab once, and on save its
        /// file list becomes the new order's Files.
        /// </summary>
        ucLinks _links = new ucLinks();
        /// <summary>
        /// Id of the order to open. Guid.Empty means no stored order is requested, so
        /// OrderPropertyIniti creates a new one.
        /// </summary>
        Guid _orderId = Guid.Empty;
        /// <summary>
        /// Passed by ref to OrderHelper.OrderFooterDiscount. While it is true, tbDiscount_Leave
        /// returns without starting another footer discount run.
        /// </summary>
        private bool isStillCalculating;
        /// <summary>
        /// Footer discount amount. headerBeginEdit seeds it from the order, OrderFooterDiscount
        /// updates it by ref, and endEdit stores it in DiscountedMoney.
        /// </summary>
        private decimal totalDiscount;
        /// <summary>
        /// Repository editor for the color column. OrderHelper.CreateOrderGrid configures it, and
        /// createGrid then attaches this form's EditValueChanged handler to it.
        /// </summary>
        RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Text of the last result message from save, delete or the request currency check.
        /// ImportItemsFromExcel shows whatever value it holds at that moment.
        /// </summary>
        string msg = "";
        RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit taxLookUp = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();
        private RepresentativeVO _representative;
        /// <summary>
        /// Worksheet rows passed to OrderShow. SetOrderWorksheet takes the supplier from the first
        /// row and hands the full list to AppOrderHelper.
        /// </summary>
        IList<OrderWorksheetVO> _orderWorksheetList;

        /// <summary>
        /// Casts the grid's current DataSource. It reaches the order's own list only while the grid
        /// is bound to _order.OrderItems, and any caller indexes it by row handle as a list
        /// position.
        /// </summary>
        IList<OrderItemVO> gridOrderItems => (IList<OrderItemVO>)gvOrder.DataSource;

        #region Constractors
        /// <summary>
        /// Only builds the designer controls. All data loading waits until OnLoad.
        /// </summary>
        public frmOrder()
        {
          
                InitializeComponent();
           
        }
        #endregion

        #region Functions

        /// <summary>
        /// Refreshes the whole form from _order and must run after every change of _order. Header
        /// editors are filled before the grid is bound, so checkExistingCostCenter and
        /// headerBeginEdit read the order's properties first. The blank entry row is added after
        /// any request import, the footer is computed after the links load, and the worksheet fill
        /// comes last so its lines land in the prepared grid.
        /// </summary>
        async Task BeginEdit()
        {
            try
            {

                // A null _order means nothing has been loaded yet, so one is loaded by _orderId or
                // created from _orderProperty before anything reads it.
                if (_order == null) await OrderPropertyIniti(); //if _order == null => new invoice 
                _invoiceSettings = await _fdm.GetInvoiceSettings();
                await headerBeginEdit();
                checkExistingCostCenter();

                // The grid edits the same list object the order holds, so endEdit's later
                // reassignment of OrderItems from the DataSource gives back this list.
                gcOrder.DataSource = _order.OrderItems;

                if (_importRequest)
                {
                    importRequests();
                }
                // Appends the trailing empty row where the user types a code to add a new line.
                gridViewInvoiceAddNewRow();
                setStatusBar();
                gvOrder.RefreshData();
                await loadLinks();
                FooterCalculation();
                // Passed by ref because the helper works on the form's own view field.
                AppOrderHelper.MoveHiddenInvoiceItemsToBottom(ref gvOrder);
                // Locks the From Request box when any line already came from a request.
                requestControlsDisEnabled();
                ucOrderCondition.ConditionRefreshData(_order.Conditions);
                await SetOrderWorksheet();

            }
            catch (Exception ex)
            {
                // Any failure during loading is shown to the user and not rethrown, so the form
                // stays open with whatever was filled before the error.
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task SetOrderWorksheet()
        {
            // Without worksheet rows there is nothing to fill.
            if (_orderWorksheetList == null || _orderWorksheetList.Count == 0) return;
            // The first worksheet row decides the order's customer or supplier, which the box
            // shows in the form "code : name".
            _order.CustomerSupplier = _orderWorksheetList[0].Supplier;
            if (_order.CustomerSupplier != null) stbClient.Text = _order.CustomerSupplier.Code + " : " + _order.CustomerSupplier.Name; ;
            // Row handle 0 and item price 0 are passed, so AppOrderHelper decides where the lines
            // go and which prices they get.
            await AppOrderHelper.SetOrderWorksheet(_orderWorksheetList, gvOrder, _order, 0, 0, _itemQuantity, this.secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm, this);
            FooterCalculation();
        }

        /// <summary>
        /// Disables the request picker for orders already built from a request and shows the parent
        /// order code of the first line that has a RequestItemSource.
        /// </summary>
        private void requestControlsDisEnabled()
        {
            if (_order != null)
            {
                if (_order.OrderItems.Any(o => o.RequestItemSource != null))
                {
                    stbFromRequest.Enabled = false;
                    OrderItemVO requestItem = _order.OrderItems.First(o => o.RequestItemSource != null);
                    stbFromRequest.Text = requestItem.RequestItemSource.OrderParent.Code;
                }
            }
        }

        /// <summary>
        /// Moves the header frame to its next page, from the header fields to the cost-center
        /// checkboxes, using a fade with a frame interval of 1.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            navigationFrame1.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            navigationFrame1.TransitionAnimationProperties.FrameInterval = 1;
            navigationFrame1.SelectNextPage();

        }

        /// <summary>
        /// Flips cell merging on the order grid each time the check changes.
        /// </summary>
        private void cbCellMerge_CheckedChanged(object sender, EventArgs e)
        {
            if (gvOrder.OptionsView.AllowCellMerge == true)
            {
                gvOrder.OptionsView.AllowCellMerge = false;
            }
            else
            {
                gvOrder.OptionsView.AllowCellMerge = true;
            }
        }

        /// <summary>
        /// A non-main currency puts its Price into the equivalent box and lets the user edit it.
        /// The main currency fixes the equivalent at "1" and disables the box.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbCurrencyEquivalent.Enabled = false;
            CurrencyVO currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
            if (currency.Type != CurrencyVO.Types.Main)
            {
                tbCurrencyEquivalent.Text = Convert.ToString(currency.Price);
                tbCurrencyEquivalent.Enabled = true;
            }
            else if (currency.Type == CurrencyVO.Types.Main)
            {
                tbCurrencyEquivalent.Text = "1";
                tbCurrencyEquivalent.Enabled = false;
            }
        }

        /// <summary>
        /// Acts only on a check made by the user. Programmatic checks from checkExistingCostCenter
        /// come while the box is not focused, and unchecking does nothing. The insert goes to the
        /// row just after the filled lines; with 3 lines that have an item, the new line is
        /// inserted at row 3. The checked cost center is held in _costCenterChecked only for the
        /// duration of that insert.
        /// </summary>
        private async void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as CheckBox).Focused || !(sender as CheckBox).Checked) { return; }
            _costCenterChecked = (CostCenterVO)(sender as CheckBox).Tag;
            await itemInsert(_order.OrderItems.Count(o => o.Item != null));
            _costCenterChecked = null;
        }

        /// <summary>
        /// Syncs the header checkboxes with the order. For a new order every box is cleared. For an
        /// existing order, FromItems checks a box when any line's cost center code equals the box
        /// text, and FromPropoerty checks it when the order's own cost-center list has that code.
        /// Matching works on the code because each checkbox's Text is its cost center Code. Any
        /// other read kind leaves the boxes as they are.
        /// </summary>
        void checkExistingCostCenter()
        {
            if (_order.Id == Guid.Empty)
            {
                foreach (var item in panelProjectCenter.Controls)
                {
                    (item as CheckBox).Checked = false;

                }
            }
            else
            {
                if (_order.OrderProperty.CostCenterReadKind == OrderVO.CostCenterReadKinds.FromItems)
                {
                    foreach (var item in panelProjectCenter.Controls)
                    {
                        (item as CheckBox).Checked = _order.OrderItems.Any(o => o.CostCenter != null && o.CostCenter.Code == (item as CheckBox).Text);
                    }
                }
                else if (_order.OrderProperty.CostCenterReadKind == OrderVO.CostCenterReadKinds.FromPropoerty)
                {
                    foreach (Control item in panelProjectCenter.Controls)
                    {
                        (item as CheckBox).Checked = _order.OrderCostCenters.Any(o => o.CostCenter.Code == (item as CheckBox).Text);

                    }
                }

            }

        }

        /// <summary>
        /// Delegates to OrderHelper, which works on the form's view through the ref argument.
        /// </summary>
        private void ColorLookUp_EditValueChanged(object sender, EventArgs e)
        {
            OrderHelper.ColorLookUp_EditValueChanged(ref gvOrder, colorLookUp);
        }

        /// <summary>
        /// Runs once from OnLoad. The order and its property must be resolved first, because the
        /// checkbox list and the grid columns read OrderProperty.
        /// </summary>
        async Task controlsLayout()
        {
            try
            {
                await OrderPropertyIniti();
                createProjectCentrList();
                await createGrid();

                //Layout design 
                if (!_order.OrderProperty.IgnoreLayoutDesign && _order.OrderProperty.HeaderWidth > 1)
                {
                    // Adds the height the header frame gives up to the tab control before resizing
                    // the frame. For example, a frame of 141 with a HeaderHeight of 100 makes the
                    // tabs 41 taller, and the tabs are then moved up to sit under the frame.
                    xtraTabControl1.Height += navigationFrame1.Height - _order.OrderProperty.HeaderHeight;
                    navigationFrame1.Width = _order.OrderProperty.HeaderWidth;
                    navigationFrame1.Height = _order.OrderProperty.HeaderHeight;
                    xtraTabControl1.Top = navigationFrame1.Bottom;
                    // A header narrower than 20 pixels hides the page-switch button.
                    if (navigationFrame1.Width < 20)
                    {
                        btnNext.Visible = false;
                    }
                }

                new AutoHeightHelper(this.gvOrder);
                // Request orders have no From Request picker.
                if (_order.Kind == OrderVO.Kinds.Request) { stbFromRequest.Visible = false; }
            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// OrderHelper builds the columns and fills the four repository editors first, and this
        /// form then attaches its own change handlers to them. createGrid is reached only through
        /// controlsLayout, which only OnLoad calls, so each handler is attached once.
        /// </summary>
        async Task createGrid()
        {
            await OrderHelper.CreateOrderGrid(gvOrder, _isTaxable, unitLookUp, taxLookUp, storeLookUp, colorLookUp, _orderProperty, _taxDefualt);
            unitLookUp.EditValueChanged += unitLookUp_EditValueChanged;
            colorLookUp.EditValueChanged += ColorLookUp_EditValueChanged;
            storeLookUp.EditValueChanged += storeLookUp_EditValueChanged;
            taxLookUp.EditValueChanged += TaxLookUp_EditValueChanged;
            GridHelper.RowMovingByMouse(this.gvOrder, this.components);
            // Row copying through the grid helper only takes rows that carry an item.
            if (gvOrder.GridControl != null)
                GridHelper.CopyRows<OrderItemVO>(gvOrder, x => x.Item != null);
        }

        /// <summary>
        /// Builds one checkbox per header cost center on the second header page. It does nothing
        /// when the list is already built or the property hides cost centers in the header.
        /// </summary>
        async void createProjectCentrList()
        {

            if (_costCenters.Count > 0 || !_order.OrderProperty.ShowCostCenterInHeader)
            {
                return;
            }

            //his done to show selected cost centers
            List<Guid> selectedCostCenterIdList = _order.OrderProperty.OrderPropertyCostCenterList?.Select(o => o.CostCenter.Id).ToList();
            // The property's own cost-center ids, or null when it has none, are passed so the
            // service can return the selection for the header.
            _costCenters = await _fdm.GetCostCenterForOrderHeader(CostCenterVO.ObjectKinds.None, selectedCostCenterIdList);

            // Entries with an empty id are dropped, and the rest are sorted by Number before they
            // are laid out.
            _costCenters = _costCenters.Where(o => o.Id != Guid.Empty).OrderBy(o => o.Number).ToList();
            int l = 0;
            int t = 20;
            int Counter = 0;
            foreach (var costCenter in _costCenters)
            {
                CheckBox newCheckBox = new CheckBox();
                newCheckBox.Name = costCenter.Name;
                newCheckBox.AutoSize = true;
                newCheckBox.Tag = costCenter;
                newCheckBox.Text = costCenter.Code;
                // The left position grows by 60 before each box is placed, and the layout wraps
                // after 16 boxes. The first box sits at (60, 20) and the 16th at (960, 20). For
                // the 17th, left reaches 1020, the wrap resets it to 60 and moves top to 70.
                l += 60;
                if (Counter == 16)
                {
                    t += 50;
                    l = 60;
                    Counter = 0;
                }

                newCheckBox.Left = l; newCheckBox.Top = t;
                newCheckBox.TextAlign = ContentAlignment.MiddleLeft;
                newCheckBox.CheckAlign = ContentAlignment.BottomCenter;
                newCheckBox.ImageAlign = ContentAlignment.MiddleCenter;


                newCheckBox.CheckedChanged += CheckBox_CheckedChanged;
                panelProjectCenter.Controls.Add(newCheckBox);
                Counter++;
            }
            // Runs after the boxes exist so the order's stored cost centers show as checked.
            checkExistingCostCenter();

            // Opens the header on the cost-center page whenever checkboxes were built.
            navigationFrame1.SelectedPage = navigationPage2;
            btnNext.ForeColor = Color.GreenYellow;
            btnNext.ForeColor = Color.Black;
        }

        /// <summary>
        /// Copies every header editor and the grid list back into _order. It returns false when any
        /// conversion fails, for example non-numeric equivalent or net total text, or an empty
        /// status that cannot be cast. The save step proceeds only when it returns true.
        /// </summary>
        bool endEdit()
        {
            try
            {
                _order.Code = tbCode.Text;
                _order.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                _order.CurrencyEquivalent = Convert.ToDecimal(tbCurrencyEquivalent.Text);
                _order.Status = (OrderVO.Statuses)cbStatuses.EditValue;
                _order.BookNumber = tbBookNumber.Text;
                _order.ClientName = stbClient.Text;
                // An empty client box clears both the linked customer or supplier and the
                // free-text client name.
                if(stbClient.IsEmpty)
                {
                    _order.CustomerSupplier = null;
                    _order.ClientName = null;
                }
                _order.Document = tbDocument.Text;
                _order.OrderDate = dtInvoiceDate.DateTime;
                _order.DueDate = dtDueDate.DateTime;
                _order.Note = tbNote.Text;
                _order.SpecialNumber = tbSpecialNumber.Text;
                _order.DiscountedMoney = totalDiscount;
                _order.OrderTotalNet = Convert.ToDecimal(tbTotalNet.Text);
                // Each emptied box removes the linked entity. The entities themselves are set only
                // by the selection handlers, so typing in these boxes does not set them.
                if (stbShippingAddress.Text.Equals(string.Empty)) _order.ShippingAddress = null;
                if (string.IsNullOrEmpty(stbRepresentative.Text)) _order.Representative = null;
                if (string.IsNullOrEmpty(stbCostCenter.Text)) _order.CostCenter = null;
                if (string.IsNullOrEmpty(stbBranch.Text)) _order.Branch = null;

                // The list still holds the trailing blank entry row.
                _order.OrderItems = (IList<OrderItemVO>)gvOrder.DataSource;

                // The order's cost-center list is rebuilt on every save from the checked header
                // boxes, each linked back to this order.
                _order.OrderCostCenters = new List<OrderCostCenterVO>();
                foreach (Control c in panelProjectCenter.Controls)
                {
                    if ((c as CheckBox).Checked)
                    {
                        OrderCostCenterVO orderCostCenterVO = new OrderCostCenterVO();
                        orderCostCenterVO.CostCenter = (CostCenterVO)(c as CheckBox).Tag;
                        orderCostCenterVO.OrderParent = _order;
                        _order.OrderCostCenters.Add(orderCostCenterVO);
                    }
                }
                _order.Conditions = ucOrderCondition.Conditions;

                return true;
            }
            catch (Exception ex)
            {

                AppServer.AppCode.AppHelper.ShowException(this, ex);
                return false;
            }
        }

        /// <summary>
        /// Shows the order's gross, net and tax totals. The discount box is replaced by the sum of
        /// line DiscountedMoney, so lines discounted by 5 and 2.5 show 7.5, and that figure is
        /// parsed back into the order's DiscountedMoney. The last step hands the order and grid to
        /// AppOrderHelper.PricePercentageCalculate.
        /// </summary>
        private void FooterCalculation()
        {
            tbTotalGross.Text = AppServer.AppCode.AppHelper.ConvertToString(_order.TotalGross);
            tbDiscount.Text = tbDiscount.Text.Replace("%", "");
            tbTotalNet.Text = AppServer.AppCode.AppHelper.ConvertToString(_order.OrderTotalNet);
            tbDiscount.Text = AppHelper.ConvertToString(_order.OrderItems.Sum(o => o.DiscountedMoney));
            tbInvoiceTaxTotal.Text = AppServer.AppCode.AppHelper.ConvertToString(_order.TaxAmountTotal);

            _order.DiscountedMoney = Convert.ToDecimal(tbDiscount.Text);
            AppOrderHelper.PricePercentageCalculate(ref _order, ref gvOrder, _fdm);
        }

        /// <summary>
        /// Enter searches by the toolbar's tbSearch text. When no order matches, _orderId is reset,
        /// so BeginEdit creates a new order. BeginEdit also runs after a failed search.
        /// </summary>
        private async void FrmOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    _order = await _fdm.GetOrderBy(this.tsOrder.Items["tbSearch"].Text, _orderProperty);
                    if (_order == null)
                        _orderId = System.Guid.Empty;

                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex?.InnerException);
                }
                await BeginEdit();
            }
        }

        /// <summary>
        /// base.OnLoad raises Load first. Layout then resolves the order and builds the grid, the
        /// toolbar gets its extra buttons, and only then does BeginEdit fill the form.
        /// </summary>
        protected async override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                await controlsLayout();
                tsOrderItems();
                await BeginEdit();
            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }

        private async void frmOrder_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inserts the blank row at the end, with a sequence one past the current count; 4 rows
        /// give a new row at index 4 with ItemSequence 5.
        /// </summary>
        private void gridViewInvoiceAddNewRow()
        {
            int rowindex = gridOrderItems.Count();
            gridOrderItems.Insert(rowindex, new OrderItemVO() { ItemSequence = rowindex + 1 });
            gvOrder.RefreshData();
            gvOrder.UpdateCurrentRow();
        }

        /// <summary>
        /// Every cell edit goes through AppOrderHelper with the form's current settings, and the
        /// footer is recomputed afterwards.
        /// </summary>
        private async void gvOrder_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                await AppOrderHelper.CellValueChanged(e, gvOrder, this._order,
                                _invoiceSettings, _mainStore, _taxDefualt,
                                _isTaxable, _fdm, secondaryUnit, _itemQuantity, this);
                FooterCalculation();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Zero or null quantities, prices and totals are shown blank. Those columns are matched by
        /// Name, while the integer rule below matches by FieldName.
        /// </summary>
        private void gvOrder_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Name == "Quantity" || e.Column.Name == "ItemPrice" || e.Column.Name == "Total")
            {
                if (e.Value is null || e.Value.ToString().Equals("0"))
                    e.DisplayText = "";
            }
            if (e.Column.FieldName == "Quantity")
            {
                OrderItemVO item = gvOrder.GetRow(e.ListSourceRowIndex) as OrderItemVO;

                // Items whose quantity is set as integer display a truncated value, so 3.0 shows
                // "3" and 2.7 shows "2".
                if (item.Item != null && item.Item.QuantityIsInteger == CommonVO.ToggleOption.Main)
                {
                    e.DisplayText = ((int)item.Quantity).ToString();
                }
            }

        }
        /// <summary>
        /// While a zero quantity or price cell is being edited, an editor value of "0" is cleared
        /// so the user types into an empty box. Any exception during this check is ignored, so
        /// drawing continues.
        /// </summary>
        private void gvOrder_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
               
                if ((e.Column.Name == "Quantity" && gridOrderItems[gvOrder.FocusedRowHandle].Quantity == 0 && gvOrder.EditingValue != null && gvOrder.EditingValue.ToString().Equals("0")) ||
                (e.Column.Name == "ItemPrice" && gridOrderItems[gvOrder.FocusedRowHandle].ItemPrice == 0 && gvOrder.EditingValue != null && gvOrder.EditingValue.ToString().Equals("0")))
                {
                    gvOrder.EditingValue = "";
                }
            }
            catch (Exception)
            {
            }



        }

        private void gvOrder_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {

        }
        /// <summary>
        /// Grid shortcuts are handled only when a column has focus. Enter moves on from quantity
        /// and price, inserts an item from the code or name typed, opens sizes, or opens notes when
        /// the note is empty. The Ctrl combinations open the order property, insert, delete,
        /// import, export, copy or move lines.
        /// </summary>
        private async void gcOrder_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (gvOrder.FocusedColumn != null)
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        if (gvOrder.FocusedColumn.Name.Equals("Quantity") || gvOrder.FocusedColumn.Name.Equals("ItemPrice"))
                        {
                            AppOrderHelper.movetoNextColumn(ref gvOrder);
                            e.Handled = true;
                        }
                        else if (gvOrder.FocusedColumn.Name == "Code" || gvOrder.FocusedColumn.Name == "Name")
                        {
                            // Insert Item.
                            if (gvOrder.EditingValue != null)
                                AppHelper.Code = gvOrder.EditingValue.ToString();
                            else
                                AppHelper.Code = "";
                            // The typed text travels to the insert through AppHelper.Code, and the
                            // item goes into the focused row.
                            await itemInsert(gvOrder.FocusedRowHandle);
                        }
                        else if (gvOrder.FocusedColumn.Name == "ItemSize")
                        {
                            AppOrderHelper.InsertSize(ref gvOrder);
                        }
                        else if (gvOrder.FocusedColumn.Name == "Note")
                        {

                            //if item note empty will open item notes 
                            if (string.IsNullOrEmpty(gvOrder.EditingValue?.ToString()))
                            {
                                AppOrderHelper.AddNote(ref gvOrder);
                            }
                        }
                        break;
                    /*Start Ctrl combinations*/
                    // Open the order property.
                    case Keys.Control | Keys.O:
                        // Only admin users may open the order property dialog.
                        if (AppHelper.CurrentUser.UserType == UserVO.UserTypes.Admin)
                            this.ShowFormDialog<frmOrderProperty>(_order.OrderProperty.Id);
                        break;
                    //Inserting new row in order
                    case Keys.Control | Keys.Insert:
                       AppOrderHelper.OrderItemInsert(ref _order, ref gvOrder);
                        break;
                    //Deleting row from order
                    case Keys.Control | Keys.Delete:
                       AppOrderHelper.OrderItemDelete(ref _order, ref gvOrder);
                        break;
                    // Import Items from Excel.
                    case Keys.Control | Keys.I:
                        await ImportItemsFromExcel();
                        break;
                    // Export Items to Excel.
                    case Keys.Control | Keys.E:
                        ExportItemsToExcel();
                        break;
                    // Copy the record.
                    case Keys.Control | Keys.D:
                        copyRow();
                        break;
                    // Move record up.
                    case Keys.Control | Keys.Up:

                        MoveOrderRecordUp(e);
                        break;
                    // Move record down.
                    case Keys.Shift | Keys.Down:

                        MoveOrderRecordDown(e);
                        break;
                }

            }
        }

        /// <summary>
        /// Copies the focused column's value from the row above into the focused row, so row 0 is
        /// skipped. Code and Name copy both the item and its unit. Each call then appends another
        /// blank row at the end of the list.
        /// </summary>
        private void copyRow()
        {
            if (gvOrder.FocusedRowHandle <= 0) return;

            switch (gvOrder.FocusedColumn.Name)
            {
                case "ItemPrice":
                    gridOrderItems[gvOrder.FocusedRowHandle].ItemPrice = gridOrderItems[gvOrder.FocusedRowHandle - 1].ItemPrice;
                    break;
                case "ItemColor":
                    gridOrderItems[gvOrder.FocusedRowHandle].ItemColor = gridOrderItems[gvOrder.FocusedRowHandle - 1].ItemColor;
                    break;
                case "Name":
                case "Code":
                    gridOrderItems[gvOrder.FocusedRowHandle].Item = gridOrderItems[gvOrder.FocusedRowHandle - 1].Item;
                    gridOrderItems[gvOrder.FocusedRowHandle].Unit = gridOrderItems[gvOrder.FocusedRowHandle - 1].Unit;
                    break;
                case "ItemSize":
                    gridOrderItems[gvOrder.FocusedRowHandle].ItemSize = gridOrderItems[gvOrder.FocusedRowHandle - 1].ItemSize;
                    break;
                case "Quantity":
                    gridOrderItems[gvOrder.FocusedRowHandle].Quantity = gridOrderItems[gvOrder.FocusedRowHandle - 1].Quantity;
                    break;
                case "Store":
                    gridOrderItems[gvOrder.FocusedRowHandle].Store = gridOrderItems[gvOrder.FocusedRowHandle - 1].Store;
                    break;
                case "Discount":
                    gridOrderItems[gvOrder.FocusedRowHandle].Discount = gridOrderItems[gvOrder.FocusedRowHandle - 1].Discount;
                    break;
                case "Note":
                    gridOrderItems[gvOrder.FocusedRowHandle].Note = gridOrderItems[gvOrder.FocusedRowHandle - 1].Note;
                    break;
            }
            gvOrder.RefreshData();
            gvOrder.CloseEditor();
            gridOrderItems.Insert(gridOrderItems.Count, new OrderItemVO());
        }

        /// <summary>
        /// Swaps list entries by row handle, so it relies on handles matching list positions. The
        /// first row cannot move up.
        /// </summary>
        private void MoveOrderRecordUp(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up && e.Control) // Move Up
                {
                    if (gvOrder.FocusedRowHandle == 0) return;
                    OrderItemVO row1 = gvOrder.GetRow(gvOrder.FocusedRowHandle) as OrderItemVO;
                    OrderItemVO row2 = gvOrder.GetRow(gvOrder.FocusedRowHandle - 1) as OrderItemVO;
                    gridOrderItems[gvOrder.FocusedRowHandle] = row2;
                    gridOrderItems[gvOrder.FocusedRowHandle - 1] = row1;
                }
                else if (e.KeyCode == Keys.Down && e.Control) // Move Down
                {
                    if (gvOrder.FocusedRowHandle == gvOrder.RowCount - 1) return;
                    OrderItemVO row1 = gvOrder.GetRow(gvOrder.FocusedRowHandle) as OrderItemVO;
                    OrderItemVO row2 = gvOrder.GetRow(gvOrder.FocusedRowHandle + 1) as OrderItemVO;
                    gridOrderItems[gvOrder.FocusedRowHandle] = row2;
                    gridOrderItems[gvOrder.FocusedRowHandle + 1] = row1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MoveOrderRecordDown(KeyEventArgs e)
        {
        }

        /// <summary>
        /// Reads Code, ItemPrice and Quantity columns from the chosen sheet and inserts each row at
        /// the focused row through AppOrderHelper. When no table is returned, nothing changes.
        /// </summary>
        private async Task ImportItemsFromExcel()
        {
            AppServer.ExcelSheet.ExcelHelper excelOpenFile = new AppServer.ExcelSheet.ExcelHelper();
            DataTable dataTable = new DataTable();
            dataTable = excelOpenFile.OpenExcelFile(true);
            if (dataTable == null) return;
            foreach (DataRow datarow in dataTable.Rows)
            {
                AppHelper.Code = Convert.ToString(datarow["Code"]);
                decimal itemPrice = Convert.ToDecimal(datarow["ItemPrice"]);
                decimal quantity = Convert.ToDecimal(datarow["Quantity"]);
                await AppOrderHelper.InsertItem(gvOrder, _order, gvOrder.FocusedRowHandle, itemPrice, quantity, secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm, this);
            }
            FooterCalculation();
            AppServer.AppCode.AppHelper.ShowMessage(this, msg);
        }

        private void gvOrder_RowStyle(object sender, RowStyleEventArgs e)
        {
            // if it's a filter row or a new item row, do nothing
            if (e.RowHandle < 0) return;
            // Deleted lines stay in the list and are drawn pink to red with strikeout text.
            if (((OrderItemVO)gvOrder.GetRow(e.RowHandle)).RowStatus == InvoiceItemVO.RowStatuses.Deleted)
            {
                e.Appearance.BackColor = Color.Pink;
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Fills the header editors from _order. The lookup sources are loaded only on the first
        /// call. A new order takes currency, book number, document and branch from its property,
        /// and its branch falls back to the one given to OrderShow. An existing order shows its own
        /// stored values.
        /// </summary>
        async Task headerBeginEdit()
        {
            if (cbStatuses.Properties.DataSource == null)
            {
                cbStatuses.DataSourceEnum(typeof(OrderVO.Statuses));
            }

            //verify currencies are loaded.
            if (cbCurrency.Properties.DataSource == null)
            {
                cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
            }


            stbBranch.Clear();

            gvOrder.Focus();
            if (_order.Id == System.Guid.Empty)
            {
                cbCurrency.EditValue = _order.OrderProperty.Currency.Id;
                cbStatuses.EditValue = _order.Status;
                tbCurrencyEquivalent.Text = _order.OrderProperty.Currency.Price.ToString();
                _order.Currency = _order.OrderProperty.Currency;
                cbCurrency.EditValue = _order.Currency.Id;
                tbBookNumber.Text = _order.OrderProperty.BookNumber;
           
                _order.Branch = _order.OrderProperty.Branch;
                if (_order.Branch == null)
                {
                    _order.Branch = _branch;
                }
                tbDocument.Text = _order.OrderProperty.Document;
                _order.Representative = _representative;
                this.Text = _order.OrderProperty.OrderKind.ToString() + " / " + _order.OrderProperty.Name + " - New";
            }
            else
            {
                cbCurrency.EditValue = _order.Currency.Id;
                cbStatuses.EditValue = _order.Status;
                tbBookNumber.Text = _order.BookNumber;
                tbCurrencyEquivalent.Text = _order.CurrencyEquivalent.ToString();

                tbDocument.Text = _order.Document;
                this.Text = _order.OrderProperty.OrderKind.ToString() + " / " + _order.OrderProperty.Name + " - " + _order.Code;

            }
            // Billed, canceled and closed orders cannot have their status changed from this form.
            if (_order.Status == OrderVO.Statuses.Billed || _order.Status == OrderVO.Statuses.Canceled || _order.Status == OrderVO.Statuses.Closed)
            {
                cbStatuses.ReadOnly = true;
            }
            else
            {
                cbStatuses.ReadOnly = false;
            }
            tbCode.Text = _order.Code;
            tbNote.Text = _order.Note;
            tbSpecialNumber.Text = _order.SpecialNumber;
            dtInvoiceDate.DateTime = _order.OrderDate;
            dtDueDate.DateTime = _order.DueDate;
            stbShippingAddress.Text = _order.ShippingAddress?.Name;
            tbTotalGross.Text = AppHelper.ConvertToString(_order.TotalGross);
            totalDiscount = _order.DiscountedMoney;
            tbDiscount.Text = AppHelper.ConvertToString(_order.DiscountedMoney);
            tbTotalNet.Text = AppHelper.ConvertToString(_order.OrderTotalNet);
            cbIsDiscountInclusiveTax.Checked = _order.OrderProperty.IsDiscountInclusiveTax ;


            if (_order.Branch != null) stbBranch.Text = _order.Branch.Name;
            stbCostCenter.Text = _order.CostCenter?.Name;

            // The main currency keeps the equivalent box disabled.
            if (_order.Currency.Type == CurrencyVO.Types.Main)
                tbCurrencyEquivalent.Enabled = false;
          
            stbAccountClient.Text = _order.AccountClient != null ? _order.AccountClient.Code.ToString() + " : " + _order.AccountClient.Name : "";
            // A stored free-text client name takes priority over the linked customer or supplier,
            // which is shown as "code : name".
            stbClient.Text = string.IsNullOrEmpty(_order.ClientName)? _order.CustomerSupplier != null? _order.CustomerSupplier.Code + " : " + _order.CustomerSupplier.Name :"": _order.ClientName;
            stbBranch.Text = _order.Branch == null ? "" : _order.Branch.Code + " : " + _order.Branch.Name;
            stbRepresentative.Text = _order.Representative == null ? "" : _order.Representative.Code + " : " + _order.Representative.Name;
            stbFollowUp.Clear();
            // The box shows the status of the last follow-up in the list.
            if (_order.OrderFollowups.Count > 0)
            {
                stbFollowUp.Text = _order.OrderFollowups[_order.OrderFollowups.Count - 1].Status.ToString();
            }
            // Printing and read-only state are set on the toolbar from the property's
            // print-after-save option and whether the order is saved.
            this.tsOrder.EnablePrinting(_order.OrderProperty.PrintAfterSaveOnly, _order.Id);

            this.tsOrder.setReadOnly(_order, _order.OrderProperty.PrintAfterSaveOnly);
        }

        /// <summary>
        /// Copies lines from the orders left in AppHelper.Orders into this order. All source orders
        /// must share the first order's currency type, or the user is told and nothing is imported.
        /// </summary>
        async void importRequests()
        {
            if (AppHelper.Orders == null || AppHelper.Orders.Count == 0) return;
            if (AppHelper.Orders.Any(o => o.Currency.Type != AppHelper.Orders[0].Currency.Type))
            {
                msg = "All the selected orders must have the same type of currency";
                if (AppHelper.RightToLeft)
                {
                    msg = "كل الطلبيات يجب ان تكون من نفس نوع العملة";
                }
                AppHelper.ShowMessage(this, msg);
                return;
            }
            _order.Currency = AppHelper.Orders[0].Currency;
            cbCurrency.EditValue = _order.Currency.Id;
            stbFromRequest.Text = AppHelper.Orders[0].Code;
            _order.Note = "Order Code : " + AppHelper.Orders[0].Code;
            tbNote.Text = _order.Note;
            int index = gvOrder.FocusedRowHandle;
            // A source line is skipped when it is already linked to a grid line, has no
            // QuantityLeft, or is not active. Each line that is kept is inserted at the next index
            // with its remaining quantity and unit, then gets the source's price, store, color,
            // size, cost center, note, discount and a link back to the source line.
            foreach (var order in AppHelper.Orders)
            {
                order.OrderItems = order.OrderItems.Where(o => o.Id != Guid.Empty).ToList();
                foreach (OrderItemVO orderItem in order.OrderItems)
                {
                    if (!gridOrderItems.Any(o => o.RequestItemSource != null && o.RequestItemSource.Id == orderItem.Id) && orderItem.QuantityLeft > 0 && orderItem.RowStatus == InvoiceItemVO.RowStatuses.Active)
                    {

                        gvOrder.EditingValue = null;
                        // A proxy item is replaced by the loaded entity before its code is read.
                        if (orderItem.Item.IsProxy()) orderItem.Item = orderItem.Item.Unproxy();
                        AppHelper.Code = orderItem.Item.CodeDisplay;
                        this.secondaryUnit = orderItem.Unit;
                        // itemInsert passes secondaryUnit and _itemQuantity on to
                        // AppOrderHelper.InsertItem, so both are set before the call.
                        _itemQuantity = orderItem.QuantityLeft;
                  
                        await itemInsert(index);
                        gridOrderItems[index].ItemPrice = orderItem.ItemPrice;
                        (gridOrderItems[index].Store) = orderItem?.Store;
                        (gridOrderItems[index].ItemColor) = orderItem?.ItemColor;
                        (gridOrderItems[index].ItemSize) = orderItem?.ItemSize;
                        (gridOrderItems[index].CostCenter) = orderItem?.CostCenter;
                        (gridOrderItems[index].Note) = Convert.ToString(orderItem.Note);
                        (gridOrderItems[index].RequestItemSource) = orderItem;
                        (gridOrderItems[index].Discount) = orderItem.Discount;
                        (gridOrderItems[index].DiscountedMoney) = orderItem.DiscountedMoney;

                        index++;
                    }
                }

            }
            _order.DiscountedMoney = _order.OrderItems.Sum(o => o.DiscountedMoney);
            FooterCalculation();
            // After an import, the item code, name and unit columns are locked.
            gvOrder.Columns["Item.CodeDisplay"].OptionsColumn.AllowEdit = false;
            gvOrder.Columns["Item.Name"].OptionsColumn.AllowEdit = false;
            gvOrder.Columns["Unit.Id"].OptionsColumn.AllowEdit = false;

            // A new order's due date starts today, and the first source order's client credit days
            // are added; 30 credit days give a date 30 days ahead.
            if (_order.Id == System.Guid.Empty)
            {

                dtDueDate.DateTime = DateTime.Now;
            }
            if (AppHelper.Orders[0].CustomerSupplier != null)
            {
                dtDueDate.DateTime = dtDueDate.DateTime.AddDays(AppHelper.Orders[0].CustomerSupplier.CreditDays);
            }
            this._order.AccountClient = AppHelper.Orders[0].AccountClient;
            stbAccountClient.Text = _order.AccountClient != null ? _order.AccountClient.Code.ToString() + " : " + _order.AccountClient.Name : "";

            this._order.ShippingAddress = AppHelper.Orders[0].ShippingAddress;
            stbShippingAddress.Text = _order.ShippingAddress?.Name;

            this._order.CustomerSupplier = AppHelper.Orders[0].CustomerSupplier;
            stbClient.Text = _order.CustomerSupplier?.Name;
            // Clearing the shared list makes a later call return at once.
            AppHelper.Orders = null;

        }

        /// <summary>
        /// Inserts at the given row with price 0 and the current default quantity and unit, then
        /// recomputes the footer.
        /// </summary>
        private async Task itemInsert(int RowHandle)
        {
            await AppOrderHelper.InsertItem(gvOrder, _order, RowHandle, 0, _itemQuantity, secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm, this);
            FooterCalculation();
        }

        /// <summary>
        /// The first call adds the attachments control to its tab. Each call then points it at the
        /// current order id and refreshes it.
        /// </summary>
        async Task loadLinks()
        {

            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }
            _links.OwnerId = _order.Id;
            await _links.refresgLinksGrid();


        }

        /// <summary>
        /// Drops the current order and starts a fresh one from the same property.
        /// </summary>
        async Task newOrder()
        {
            _orderId = Guid.Empty;
            _order = await _fdm.GetNewOrder(_orderProperty);
            await BeginEdit();
        }

        /// <summary>
        /// Resolves _order. With no order and a known id, the stored order is loaded and its
        /// property adopted. With no order, an unsaved order or a missing property, a new order is
        /// created from _orderProperty. An unsaved order therefore gets a fresh replacement on each
        /// call.
        /// </summary>
        async Task OrderPropertyIniti()
        {
            if (_order == null && _orderId != Guid.Empty)
            {
                _order = await _fdm.GetOrderById(_orderId);
                _orderProperty = _order.OrderProperty;
                this.Tag = _orderProperty.Id;
            }
            else if (_order == null || _order.Id == Guid.Empty || _order.OrderProperty == null)
            {
                _order = await _fdm.GetNewOrder(_orderProperty);
                _orderProperty = _order.OrderProperty;
            }
            if (_order.Id == Guid.Empty)
            {
                // Only new orders take the property's default client account.
                _order.AccountClient = _order.OrderProperty.AccountClient;
            }


            this.Text = _order.OrderProperty.OrderKind.ToString() + " / " + _order.OrderProperty.Name;

            // The form name comes from the property's order type and kind.
            this.Name = HelperName.GetOrderName(_order.OrderProperty.OrderType, _order.OrderProperty.OrderKind);
            if (_order.OrderProperty.Store != null)
            {
                _mainStore = _order.OrderProperty.Store;
            }
            else
            {
                _mainStore = await _fdm.GetmainStore();
            }

        }


        void setGridProperty()
        {
            AppOrderHelper.SetOrderGridProperty(_order, ref gvOrder);
        }

        /// <summary>
        /// New orders leave the status bar as it is. Saved orders show creation date, the count of
        /// lines that have an item, and the last editor, in English or Arabic by the form's
        /// RightToLeft.
        /// </summary>
        void setStatusBar()
        {
            if (_order == null || _order.Id == Guid.Empty)
            {
                return;
            }

            if (this.RightToLeft == RightToLeft.No)
            {
                slCreatedDate.Text = "| Created Date : " + _order.CreatedDate.ToShortDateString();
                slItemsNumber.Text = "| Order Rows : " + _order.OrderItems.Where(o => o.Item != null).ToList().Count;
                slUser.Text = "| User Edited : " + _order.UserEdited?.Name;
                return;
            }
            else if (this.RightToLeft == RightToLeft.Yes)
            {
                slCreatedDate.Text = "|انشاء الطلبية : " + _order.CreatedDate.ToShortDateString();
                slItemsNumber.Text = "|عدد الاسطر : " + _order.OrderItems.Where(o => o.Item != null).ToList().Count;
                slUser.Text = "|اخر تعديل : " + _order.UserEdited?.Name;
                return;
            }

        }

        /// <summary>
        /// The current text goes to the account search through AppHelper.Code, and the chosen
        /// account comes back in AppHelper.Obj.
        /// </summary>
        private void stbAccountClient_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountClient.Text;
            new frmServerSelect(SearchKinds.Account).ShowDialog();
            _order.AccountClient = (AppHelper.Obj as AccountVO);
            if (_order.AccountClient == null) return;
            stbAccountClient.Text = _order.AccountClient.Code.ToString() + " : " + _order.AccountClient.Name;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbBranch.Text;
            new frmServerSelect(SearchKinds.BranchV2).ShowDialog();
            _order.Branch = (AppHelper.Obj as BranchVO);
            if (_order.Branch == null) return;
            stbBranch.Text = _order.Branch.Code + " : " + _order.Branch.Name;
        
        }

        /// <summary>
        /// Purchase orders search suppliers, and other orders search customers and suppliers. A
        /// client without its own account uses its parent's account. The shown due date is moved
        /// forward by the client's CreditDays, so 30 gives a date 30 days after the one shown.
        /// </summary>
        private void stbClient_SelectClick(object sender, EventArgs e)
        {
            SearchKinds searchKind = SearchKinds.CustomerSupplier;
            if(_order.OrderType == OrderVO.OrderTypes.Purchase)
            {
                searchKind = SearchKinds.InvoiceSupplier;
            }
            (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(searchKind);

            CustomerSupplierVO c = AppHelper.Obj as CustomerSupplierVO;
            if (c != null)
            {
               _order.CustomerSupplier = c;
                stbClient.Text = _order.CustomerSupplier.Code + " : " + _order.CustomerSupplier.Name;
                AccountVO acc = _order.CustomerSupplier.Account;
                if (acc == null) { acc = _order.CustomerSupplier.Parent.Account; }
                _order.AccountClient = acc;
                stbAccountClient.Text = _order.AccountClient.Code.ToString() + " : " + _order.AccountClient.Name;
                dtDueDate.DateTime = dtDueDate.DateTime.AddDays(_order.CustomerSupplier.CreditDays);


            }
        }

        /// <summary>
        /// The selection dialog leaves the chosen requests in AppHelper.Orders, which
        /// importRequests then consumes.
        /// </summary>
        private void stbFromRequest_SelectClick(object sender, EventArgs e)
        {
            new frmOrderSelect().OrderSelectShow(_order.OrderType, OrderVO.Kinds.Request, OrderPropertiesVO.RequestTypes.Internal, null, _order.Branch);
            importRequests();
        }

        /// <summary>
        /// The follow-up dialog returns its list through AppHelper.VoucherFollowupList, and the box
        /// shows the last entry's status.
        /// </summary>
        private void stbFromUser_SelectClick(object sender, EventArgs e)
        {
            this.ShowFormDialog<Accounts.frmVoucherFollowup>(_order);
            _order.OrderFollowups = AppHelper.VoucherFollowupList;
            if (_order.OrderFollowups.Count > 0)
            {
                stbFollowUp.Text = _order.OrderFollowups[_order.OrderFollowups.Count - 1].Status.ToString();
            }
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            try
            {
                // An empty client box clears the customer before the representative list is
                // opened, so the dialog gets null.
                if(string.IsNullOrEmpty(stbClient.Text))
                {
                    _order.CustomerSupplier = null;
                }
                AccountsProj.Common.frmAccountingShow frm = new AccountsProj.Common.frmAccountingShow(AccountsProj.Common.frmAccountingShow.Kinds.Representative, _order.CustomerSupplier);
                AppHelper.Code = stbRepresentative.Text;
                frm.ShowDialog();
                RepresentativeVO representative =AppHelper.Obj as RepresentativeVO;
                if (representative == null) return;
                _order.Representative = representative;
                stbRepresentative.Text = _order.Representative != null ? _order.Representative.Code + " : " + _order.Representative.Name : "";
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        private void stbShippingAddress_SelectClick(object sender, EventArgs e)
        {
            // A shipping address can only be chosen for an order whose customer has a contact
            // list.
            if (_order == null || _order.CustomerSupplier == null || _order.CustomerSupplier.ContactList == null) return;
            Common.frmContactSelect frm = new Common.frmContactSelect();
            frm.CustomerSupplier = _order.CustomerSupplier;
            frm.ShowDialog();
            _order.ShippingAddress = frm.Contact;
            if (_order.ShippingAddress == null) return;
            stbShippingAddress.Text = _order.ShippingAddress.Name;
        }

        private void storeLookUp_EditValueChanged(object sender, EventArgs e)

        {
            OrderHelper.StoreLookUp_EditValueChanged(ref gvOrder, storeLookUp);
        }

        private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
        {
            OrderHelper.TaxLookUp_EditValueChanged(taxLookUp, ref gvOrder, _isTaxable);
        }

        /// <summary>
        /// Enter applies the typed discount the same way leaving the box does.
        /// </summary>
        private void tbDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbDiscount_Leave(null, null);
            }
        }

        private void tbDiscount_Leave(object sender, EventArgs e)
        {
            // Does nothing for an empty box, an empty grid, a box without focus, or while a
            // discount run is in progress.
            if (tbDiscount.Text == string.Empty || gvOrder.RowCount == 0 || !tbDiscount.ContainsFocus)
                return;
            if (isStillCalculating)
                return;
            // The order total is summed from lines that carry an item before the footer discount
            // is spread over the grid.
            _order.OrderTotal = _order.OrderItems.Where(o => o.Item != null).ToList().Sum(s => s.Total);
            OrderHelper.OrderFooterDiscount(cbIsDiscountInclusiveTax.Checked, _fdm, ref gvOrder, 
                ref totalDiscount, ref isStillCalculating, tbDiscount.Text, _order.TotalGross, _order.OrderTotal,true);

        }

        private void tbDiscount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds New at toolbar position 2, appends Convert To Invoice, and adds the auditing,
        /// import, export and diagram buttons. Their names are the ones tsOrder_ItemClicked matches
        /// on.
        /// </summary>
        private void tsOrderItems()
        {
            ToolStripButton toolStripButtonNew = new ToolStripButton();
            toolStripButtonNew.Text = "New";
            if (this.RightToLeft == RightToLeft.Yes)
            {
                toolStripButtonNew.Text = "جديد";
                tabPageOrder.Text = "الطلبية";
                tabPageLinks.Text = "ملفات";
            }


            toolStripButtonNew.Name = "btnNew";
            toolStripButtonNew.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonNew.Image = Properties.Resources.NewRecord;
            this.tsOrder.Items.Insert(2, toolStripButtonNew);

            toolStripButtonNew = new ToolStripButton();
            toolStripButtonNew.Text = "Convert To Invoice";
            if (AppHelper.RightToLeft)
            {
                toolStripButtonNew.Text = "تحويل إلى فاتورة";
            }
            toolStripButtonNew.Name = "btnConvertToInvoice";
            toolStripButtonNew.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonNew.Image = AppServer.Properties.Resources.Action_Refresh; ;
            this.tsOrder.Items.Add(toolStripButtonNew);
            tsOrder.AddToolStripAuditing();
            tsOrder.AddToolStripImport();
            tsOrder.AddToolStripExport();
            tsOrder.AddToolStripDiagram();
        }

        /// <summary>
        /// Dispatches toolbar clicks by item name. Each navigation and new-order branch replaces
        /// _order and then runs BeginEdit, so the form always shows the order just fetched.
        /// </summary>
        async void tsOrder_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    try
                    {
                        // Nothing is saved when endEdit fails. A new order also takes the
                        // attachment files before it is persisted.
                        if (endEdit())
                        {
                            bool isNew = false;
                            if (_order.Id == System.Guid.Empty) 
                            { 
                                isNew = true; 

                                _order.Files = _links._fileList;
                                 
                            }
                            
                            msg = await _fdm.Persist(_order).TaskMonitor(this);
                           await OrderHelper.OptionsAfterSaving(this, _order).TaskMonitor(this);
                            AppHelper.ShowMessage(this, msg);

                            // A form opened to import requests closes after one save.
                            if (_importRequest)
                            {
                                this.Close();
                                break;
                            }
                            // After saving a new order, the form starts another new order from the
                            // same property unless the property closes the form after saving. A
                            // saved existing order stays on screen.
                            if (isNew && !_order.OrderProperty.CloseAfterSaving)
                            {

                                _orderProperty = _order.OrderProperty;
                                _order = null;
                                await OrderPropertyIniti().TaskMonitor(this);
                                await BeginEdit().TaskMonitor(this);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnNew":
                    await newOrder();
                    break;
                case "btnDelete":
                    // Deletion moves the order to the recycle bin, prepares a fresh order, and
                    // then closes the form.
                    if (_order == null) { return; }
                    try
                    {
                        await WinControlExtention.ShowDeleteConfirm(_order);
                        msg = await _fdm.RemoveToRecycle(_order);
                        AppHelper.ShowMessage(this, msg);
                        await newOrder();
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    
                    // Only assigns the base form's print action; the order is printed when that
                    // action runs.
                    PrintAction = async () =>
                    {
                        
                        await orderPrint();
                    };
                    
                    break;
                case "btnPrintDefault":
                    // The default print binds only rows that have an item, then the grid is bound
                    // to the order's items again.
                    this.gcOrder.DataSource = gridOrderItems.Where(o => o.Item != null).ToList();
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>>()
                    {
                        new Tuple<string, string> (this.Text, this.Text),
                        new Tuple<string, string> (AppHelper.RightToLeft ? tbCode.LabelArabic : tbCode.Label, _order.Code.ToString()),
                        new Tuple<string, string> (AppHelper.RightToLeft ? tbSpecialNumber.LabelArabic : tbSpecialNumber.Label, _order.SpecialNumber),
                        new Tuple<string, string> (AppHelper.RightToLeft ? dtInvoiceDate.LabelArabic : dtInvoiceDate.Label, _order.OrderDate.ToShortDateString()),
                        new Tuple<string, string> (AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label, _order.Currency.Name),

                        new Tuple<string, string> (AppHelper.RightToLeft ? tbNote.LabelArabic : tbNote.Label, _order.Note),
                    };
                    AppHelper.ShowPrintDefault(this.gcOrder);
                    this.gcOrder.DataSource = _order.OrderItems;
                    break;
                case "btnNext":
                    if (_order == null || _order.OrderProperty == null) return;
                    // When there is no next or previous order, the current one stays loaded.
                    _order = await _fdm.GetNextOrder(_order).TaskMonitor(this);
                    if (_order == null)
                        return;
                    await BeginEdit();
                    break;
                case "btnFirst":
                    _order = await _fdm.GetFirstOrder(_orderProperty).TaskMonitor(this);
                    await BeginEdit();
                    break;
                case "btnPrevious":
                    if (_order == null || _order.OrderProperty == null) return;
                    _order = await _fdm.GetPreviousOrder(_order).TaskMonitor(this);
                    if (_order == null)
                        return;
                    await BeginEdit();
                    break;
                case "btnLast":
                    _order = await _fdm.GetLastOrder(_orderProperty).TaskMonitor(this);
                    await BeginEdit();
                    break;
                case "btnSearch":
                    _order = await _fdm.GetLastOrder(_orderProperty).TaskMonitor(this);
                    await BeginEdit();
                    break;
                case "btnAuditing": this.ShowFormDialog<AppServer.Revision.frmRevision>(_order); break;
                case "btnConvertToInvoice":
                    try
                    {
                        OrderHelper.ConvertOrderToInvoice(ref _order);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnImport":
                    try
                    {
                        frmImportFromExcel frm = new frmImportFromExcel();
                        frm.ShowImportForm(frmImportFromExcel.ImportKinds.OrderItemsInImportFromExcel, null,_order);
                        if (frm.List != null)
                        {
                            IList<OrderItemVO> list = (IList<OrderItemVO>)frm.List;
                            // Imported lines are placed right after the lines that carry an item,
                            // so with 3 such lines and the blank row the first import lands at
                            // index 3, ahead of the blank row.
                            int index = ((IList<OrderItemVO>)gcOrder.DataSource).Where(x => x.Item != null).Count();
                            foreach (var item in list)
                            {
                                ((IList<OrderItemVO>)gcOrder.DataSource).Insert(index++, item);
                            }
                            FooterCalculation();
                            gvOrder.RefreshData();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnExport":
                    ExportItemsToExcel();
                    break;
                case "btnTrace":
                    new AppServer.Diagram.frmDiagram().ShowDiagram(_order);
                    break;
                default:
                    break;
            }

        }



        /// <summary>
        /// Syncs the editors into _order, then writes the order lines to Excel in the folder the
        /// user picks.
        /// </summary>
        private void ExportItemsToExcel()
        {
            try
            {
                using (var fbd = new FolderBrowserDialog())
                {

                    fbd.Description = "Please select a folder.";
                    fbd.ShowNewFolderButton = true;
                    DialogResult result = fbd.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        this.endEdit();
                        string path = fbd.SelectedPath;

                        AppHelper.ShowMessage(_fdm.ExportOrderItemsToExcel(path, _order));


                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        async Task orderPrint()
        {
            await new PointOfSale.POSHelper().OrderPrint(_order,false,this);
        }

        private async void unitLookUp_EditValueChanged(object sender, EventArgs e)
        {
            await OrderHelper.UnitLookUp_EditValueChanged(unitLookUp, gvOrder, _fdm);
        }
        /// <summary>
        /// Every command key publishes the current order id to AppHelper.Id before normal key
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (_order != null)
                AppHelper.Id = _order.Id;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Entry point for opening an order. It records the id, representative, branch, worksheet
        /// rows and import flag, and it sets the form id and layout option only when a property is
        /// given.
        /// </summary>
        public void OrderShow(Guid orderId = default(Guid), OrderPropertiesVO orderProperty = null, bool isDialog = false,
            bool importRequest = false, RepresentativeVO representative = null, BranchVO branch = null, IList<OrderWorksheetVO> orderWorksheetList = null)
        {
            _orderId = orderId;
            _representative = representative;
            if (orderProperty != null)
            {
                _orderProperty = orderProperty;
                this.FormID = HelperName.GetOrderName(_orderProperty.OrderType, _orderProperty.OrderKind);
                this.IgnoreLayoutDesign = _orderProperty.IgnoreLayoutDesign;
            }
            _importRequest = importRequest;
            _branch = branch;
            _orderWorksheetList = orderWorksheetList;
            this.OpenForm(this, isDialog, true, false, false, Convert.ToString(orderProperty?.Id));
        }

        /// <summary>
        /// The branch box text is passed along when a grid editor opens.
        /// </summary>
        private async void gvOrder_ShownEditor(object sender, EventArgs e)
        {
            await AppOrderHelper.ShownEditor(gvOrder, _fdm, _order, stbBranch.Text);
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            AppOrderHelper.CostCenterForOrderHeader(ref _order, ref gvOrder, ref stbCostCenter);
        }

		/// <summary>
		/// Reacts only to a status the user picks. Closing or cancelling a saved order locks the
		/// status box, opens the cancellation form, and reloads the order.
		/// </summary>
		private async void cbStatuses_EditValueChanged(object sender, EventArgs e)
		{
            if (!cbStatuses.ContainsFocus)
            {
                return;
            }
            OrderVO.Statuses status = (OrderVO.Statuses)cbStatuses.EditValue;
			if (_order.Id != Guid.Empty)
			{
				if (status == OrderVO.Statuses.Closed || status == OrderVO.Statuses.Canceled)
				{
					cbStatuses.ReadOnly = true;
					new frmOrderCanceled().Show(_order);
					await BeginEdit();
				}
			}
		}
        #endregion
	}
}
