/*
 * Shows restaurant tables as buttons on tab pages, one page per floor, and keeps their data in the
 * shared _floorPlans list that FloorPlanHelper.CreateTables returns at load. A left click makes a
 * button the current selection in _simpleButton and copies its on-screen position and size into
 * its list entry. A right click sets _floorPlan and opens a radial menu that can open an order,
 * convert an order to an invoice, move an order to another table, or open a form linked to the
 * table. Admins also get a side panel to add copies of the selected table, delete it and save the
 * whole list. Each status change is written through _fdm and then copied to every matching button
 * by check_TableStatus, which the optional refresh timer also calls.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Controls;
using AppServer.Orders;
using Data;
using Data.DAO.Store;
using Data.DAO.Store.StockTransfer;
using Data.DAO.Accounts;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.Utils.Svg;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Data.VO.Store.FloorPlanVO;
using static Data.VO.Store.InvoiceVO;
using DevExpress.XtraTab;
using System.Threading;
using System.Threading.Tasks;
using Data.VO.Commons;
using static Data.VO.Commons.TemplateVO;
using Data.VO.Accounts;

namespace AccountsProj.Orders
{

    /// <summary>
    /// Keeps two separate selections. _simpleButton drives the admin Add and Delete buttons, and
    /// _floorPlan drives the menu and double-click actions. Different events set them, so at a
    /// given moment they can point to different tables.
    /// </summary>
    public class frmFloorPlan : AppFormBase
    {
        /// <summary>
        /// The table button last clicked or right-clicked. Add clones it and Delete removes it, and
        /// both do nothing while it is null.
        /// </summary>
        private SimpleButton _simpleButton;
        /// <summary>
        /// Set by ShowForm and passed unchanged to frmOrderTouch in OrderShow, together with
        /// _category.
        /// </summary>
        private InvoiceVO _invoice;
        private InvoiceVO.Categories _category;
        /// <summary>
        /// When true, OrderShow closes this form once the order form has returned.
        /// </summary>
        private bool _closeAfterOrderSaving;
        /// <summary>
        /// The periodic status refresh. Load creates it only for a positive RefreshInterval;
        /// otherwise it stays null, which FormClosing checks.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// A one-shot delay timer. Each Order or Invoice menu click creates a new one, and its
        /// first Tick disposes it.
        /// </summary>
        private System.Windows.Forms.Timer timer_radialMenu;
        /// <summary>
        /// The single data access object used by every lookup and write here, and also passed to
        /// FloorPlanHelper and OrderHelper.
        /// </summary>
        private FloorPlanFDM _fdm = new FloorPlanFDM();
        /// <summary>
        /// Every loaded table. Add appends to it, Delete removes from it, Save sends all of it, and
        /// Shift To hands it to the table picker.
        /// </summary>
        private IList<FloorPlanVO> _floorPlans = new List<FloorPlanVO>();
        /// <summary>
        /// The table the menu and double-click actions work on. It starts as an empty object and is
        /// set to null after Customize.
        /// </summary>
        private FloorPlanVO _floorPlan = new FloorPlanVO();
        /// <summary>
        /// Tables created by Add are registered here through Moving so they can be dragged.
        /// </summary>
        private DraggableControlManager _draggableControlManager = new DraggableControlManager();

        public frmFloorPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. The tables must exist before createTabelEvents runs,
        /// because that method wires only the controls already on the tab pages.
        /// </summary>
        private async void frmTable_Load(object sender, EventArgs e)
        {
            try
            {
                // Builds the tab pages and their buttons, and returns the plan objects that the
                // buttons' Tags refer to.
                _floorPlans = await FloorPlanHelper.CreateTables(tabControlTables, _fdm);
                createTabelEvents();
                // Non-admins lose the edit panel, and the tables fill the form; Customize remains
                // only in customization mode.
                if (AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin)
                {
                    panelAdminControl.Visible = false;
                    tabControlTables.Dock = DockStyle.Fill;
                    btnCustomize.Visibility = BarItemVisibility.OnlyInCustomizing;
                }
                else
                {
                    btnAdd.Visible = true;
                }

                // Read after the tables are built, so a failure here is reported while the tables
                // stay on screen.
                CustomerSupplierSettingVO setting = await _fdm.GetCustomerSupplierSetting();
                if (setting.RefreshInterval > 0)
                {
                    timer = new System.Windows.Forms.Timer();
                    // RefreshInterval is in seconds. For example, 15 becomes 15000 ms. Values
                    // above about 2,147,483 seconds overflow Convert.ToInt32.
                    timer.Interval = Convert.ToInt32(TimeSpan.FromSeconds((double)setting.RefreshInterval).TotalMilliseconds);
                    timer.Tick += Timer_Tick;
                    timer.Enabled = true;
                    timer.Start();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Sends the whole list in one call with the flag false; the single-table call in
        /// CurrentControl_Click passes true. The catch here means the task given to the overlay in
        /// btnSave_Click never faults.
        /// </summary>
        private async Task Persist()
        {
            try
            {
                string message = await _fdm.Persist(_floorPlans, false);
                AppHelper.ShowMessage(this, message);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Colors this button green and the reception button gray, and makes this panel button the
        /// current selection through selectButton.
        /// </summary>
        private void btnPartition_Click(object sender, EventArgs e)
        {
            btnPartition.Tag = FloorPlanVO.Kinds.Reception;
            selectButton(sender);
            btnPartition.Appearance.BackColor = Color.Green;
            btnReception.Appearance.BackColor = Color.Gray;
        }

        /// <summary>
        /// Mirrors btnPartition_Click with the colors swapped. Here the selection is made after the
        /// colors change.
        /// </summary>
        private void btnReception_Click(object sender, EventArgs e)
        {
            btnReception.Tag = FloorPlanVO.Kinds.Reception;
            btnPartition.Appearance.BackColor = Color.Gray;
            btnReception.Appearance.BackColor = Color.LightGreen;
            selectButton(sender);
        }

        /// <summary>
        /// Adds a copy of the selected table to the current tab. The new plan has an empty Id, so
        /// it is stored on its first click in CurrentControl_Click or by Save.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (_simpleButton != null)
                {
                    // The clone then gets its own name, location, Tag and handlers, so nothing of
                    // the source's plan object is shared.
                    Control newControl = ControlFactory.CloneCtrl(_simpleButton);
                    _draggableControlManager.Moving(newControl);
                    FloorPlanVO floorPlan = new FloorPlanVO();
                    // The name counts all loaded tables, so with 12 tables the new one is named
                    // "New table 13". Deleted tables can make this name repeat.
                    floorPlan.LocalName = $"New table {_floorPlans.Count + 1}";
                    newControl.Name = newControl.Text = floorPlan.LocalName;
                    // The copy is placed 140 pixels to the right of the selected table, on the
                    // same row.
                    newControl.Location = new Point(_simpleButton.Location.X + 140, _simpleButton.Location.Y);
                    // Floor level and kind are taken from the source table's plan, so the copy
                    // belongs to the same floor.
                    floorPlan.FloorLevel = ((FloorPlanVO)_simpleButton.Tag).FloorLevel;
                    floorPlan.Kind = ((FloorPlanVO)_simpleButton.Tag).Kind;
                    newControl.Tag = floorPlan;
                    // The stored position is taken from the new button, so the saved point matches
                    // where it is displayed.
                    SetControlPositionFromAbsolute(newControl, floorPlan);
                    // Added to the list at once, so Save includes the table even if it is never
                    // clicked.
                    _floorPlans.Add(floorPlan);
                    newControl.Click += CurrentControl_Click;
                    newControl.MouseDown += CurrentControl_MouseDown;
                    newControl.Visible = true;
                    tabControlTables.SelectedTabPage.Controls.Add(newControl);
                    tabControlTables.SelectedTabPage.Refresh();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Reads the scroll offset of the selected tab page, so the control passed in is expected
        /// to sit on that page.
        /// </summary>
        private void SetControlPositionFromAbsolute(Control control, FloorPlanVO floorPlan)
        {
            // AutoScrollPosition is zero or negative, so its absolute value converts the on-screen
            // location into a position on the scrolled page. For example, a button at X 40 on a
            // page scrolled by 300 is stored as X 340.
            Point scrollPosition = tabControlTables.SelectedTabPage.AutoScrollPosition;
            floorPlan.PointX = control.Location.X + Math.Abs(scrollPosition.X);
            floorPlan.PointY = control.Location.Y + Math.Abs(scrollPosition.Y);
        }

        /// <summary>
        /// Deletes the selected table from the store, then from the page and the list.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (_simpleButton == null)
                {
                    return;
                }
                // The delete is sent to the store before the button is removed, so a failed delete
                // leaves the button on screen.
                string message = await _fdm.Delete(_simpleButton.Tag as FloorPlanVO);
                AppHelper.ShowMessage(this, message);
                tabControlTables.SelectedTabPage.Controls.Remove(_simpleButton);
                // Removes the entry by reference to the plan object held in the button's Tag.
                _floorPlans.Remove(_simpleButton.Tag as FloorPlanVO);
                // Clearing the selection makes a second Delete click return early.
                _simpleButton = null;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// A sender that is not a SimpleButton leaves the current selection unchanged.
        /// </summary>
        public void selectButton(object sender)
        {
            if (sender is SimpleButton button)
            {
                _simpleButton = button;
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Runs Persist under a wait overlay on this form. Errors are shown inside Persist
            // itself.
            await AppServer.Commons.TaskExtensions.TaskOverlay(Persist(), this, null, default(DevExpress.XtraSplashScreen.WaitAnimationType), 150);
        }

        /// <summary>
        /// Sets the same 16 by 16 icon on every tab and wires mouse handlers to every control on
        /// each page. The handlers check for SimpleButton themselves, so other controls there have
        /// no effect.
        /// </summary>
        private void createTabelEvents()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFloorPlan));
            for (int i = 0; i < tabControlTables.TabPages.Count; i++)
            {
                // Every floor tab gets the same icon, taken from the first tab's resource key.
                tabControlTables.TabPages[i].ImageOptions.SvgImage = (SvgImage)resources.GetObject("tabPageFloor1.ImageOptions.SvgImage");
                tabControlTables.TabPages[i].ImageOptions.SvgImageSize = new Size(16, 16);
                foreach (Control control in tabControlTables.TabPages[i].Controls)
                {
                    // Handlers are wired only to controls present at load; tables added later get
                    // Click and MouseDown in btnAdd_Click.
                    control.MouseDown += CurrentControl_MouseDown;
                    control.Click += CurrentControl_Click;
                    control.DoubleClick += CurrentControl_DoubleClick;
                }
            }
        }

        /// <summary>
        /// Clicking the button that is already selected does nothing. After dragging a table, its
        /// entry is updated only when it is clicked again after another table has been selected.
        /// </summary>
        private async void CurrentControl_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = sender as SimpleButton;
            if (simpleButton != null && _simpleButton != simpleButton)
            {
                // An empty Id means the table was added on screen and never stored; it is
                // persisted here on first click so the lookup by Id below can match it.
                if (((FloorPlanVO)simpleButton.Tag).Id == Guid.Empty)
                {
                    try
                    {
                        // _floorPlan is set here only for tables that have not been stored yet.
                        _floorPlan = (FloorPlanVO)simpleButton.Tag;
                        await _fdm.Persist(_floorPlan, true);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                }

                if (simpleButton.Tag is FloorPlanVO floorPlanVO)
                {
                    // SingleOrDefault throws if two entries share the same Id; that exception is
                    // not caught here because this call sits outside the try block.
                    FloorPlanVO floorPlan = _floorPlans.SingleOrDefault(o => o.Id == floorPlanVO.Id);
                    if (floorPlan != null)
                    {
                        // Position and size are copied back into the list entry so that Save
                        // writes the layout as it was last dragged.
                        SetControlPositionFromAbsolute(simpleButton, floorPlan);
                        floorPlan.Width = simpleButton.Width;
                        floorPlan.Height = simpleButton.Height;
                    }
                }
                // The clicked button becomes the selection whether or not the lookup above found
                // an entry.
                _simpleButton = simpleButton;
            }
        }

        /// <summary>
        /// Ignores every button but the right one. For a sender that is not a table button, the
        /// menu still opens and uses the _floorPlan left from before.
        /// </summary>
        private async void CurrentControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (sender is SimpleButton simpleButton)
            {
                // Menu actions run later, so the table is remembered here for them to use.
                _floorPlan = (FloorPlanVO)simpleButton.Tag;
                // Indices 3 and 2 follow the LinksPersistInfo order in InitializeComponent:
                // Customize, Order, Invoice, Shift To, Property. Reordering those links silently
                // makes these lines hide the wrong items.
                BarItemLink shiftToLink = radialMenu1.ItemLinks[3];
                BarItemLink invoiceLink = radialMenu1.ItemLinks[2];
                // The menu is shown only after this server round trip completes, so a slow lookup
                // delays the popup.
                Guid orderId = await _fdm.GetOrderId_ForTable(_floorPlan.Id);
                // Invoice and Shift To only make sense for a table that already has an order, so
                // they are shown only when the lookup returns a non-empty id.
                bool hasOrder = orderId != Guid.Empty;
                invoiceLink.Visible = hasOrder;
                shiftToLink.Visible = hasOrder;
                _simpleButton = simpleButton;
            }
            AppHelper.ShowRadialMenu(e, ref radialMenu1, Control.MousePosition);
        }

        /// <summary>
        /// Opens the customization dialog for the right-clicked table.
        /// </summary>
        private void btnCustomize_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_floorPlan != null)
            {
                radialMenu1.Collapse(false);
                showCustomization();
                // _floorPlan is cleared after the dialog, so a later Customize click does nothing
                // until another table is right-clicked or double-clicked.
                _floorPlan = null;
            }
        }

        private void showCustomization()
        {
            // Passes the current _floorPlan as the dialog argument.
            ShowFormDialog<frmFloorPlanCustomization>(_floorPlan, false);
        }

        /// <summary>
        /// btnProperty's ItemClick is also wired to this handler, so the property item follows the
        /// same delayed path. That path opens the linked form when the table has one.
        /// </summary>
        private void btnOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            startTimerToOpen(true);
        }

        /// <summary>
        /// isOrder is captured by the Tick lambda and chooses between opening an order and
        /// converting it to an invoice.
        /// </summary>
        private void startTimerToOpen(bool isOrder)
        {
            timer_radialMenu = new System.Windows.Forms.Timer();
            // The 500 ms delay lets the radial menu finish its collapse animation before a modal
            // form opens over it.
            timer_radialMenu.Interval = 500;
            timer_radialMenu.Start();
            // The handler is attached after Start, which is harmless because the first Tick cannot
            // fire until this method returns to the message loop.
            timer_radialMenu.Tick += (s, ev) => Timer_radialMenu_Tick(s, ev, isOrder);
            // The second argument collapses with animation, which is why the action is deferred
            // through the timer instead of run here.
            radialMenu1.Collapse(true, true);
        }

        /// <summary>
        /// Checked in this order: a linked form first, then the order, then the invoice conversion.
        /// Errors from any of them are shown by the catch below.
        /// </summary>
        private async void Timer_radialMenu_Tick(object sender, EventArgs e, bool isOrder)
        {
            try
            {
                // The timer is stopped first so a slow await below cannot let a second Tick run
                // the same action again.
                StopTimerAfterCollapseradialMenu();
                // A table linked to another form opens that form instead, for both Order and
                // Invoice, so the isOrder flag is ignored for linked tables.
                if (!string.IsNullOrEmpty(_floorPlan.PropertyFormID) && _floorPlan.PropertyID.HasValue)
                {
                    await OpenForm(_floorPlan.PropertyFormID, _floorPlan.PropertyID.Value);
                    return;
                }
                if (isOrder)
                {
                    await OrderShow();
                    return;
                }
                // Conversion must finish before the status refresh so the button reflects the
                // table after its order is gone.
                await OrderHelper.ConvertOrderToInvoice_FromTable(_floorPlan, _fdm);
                await check_TableStatus(_floorPlan, true);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Disposes the timer and sets the field to null, so a repeat call returns at the null
        /// check.
        /// </summary>
        private void StopTimerAfterCollapseradialMenu()
        {
            if (timer_radialMenu == null)
            {
                return;
            }
            timer_radialMenu.Stop();
            timer_radialMenu.Enabled = false;
            timer_radialMenu.Dispose();
            timer_radialMenu = null;
        }

        /// <summary>
        /// Does the same as the Order menu item, but at once, because no menu animation has to
        /// finish first.
        /// </summary>
        private async void CurrentControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is SimpleButton simpleButton)
                {
                    _floorPlan = (FloorPlanVO)simpleButton.Tag;
                    if (!string.IsNullOrEmpty(_floorPlan.PropertyFormID) && _floorPlan.PropertyID.HasValue)
                    {
                        await OpenForm(_floorPlan.PropertyFormID, _floorPlan.PropertyID.Value);
                    }
                    else
                    {
                        await OrderShow();
                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Opens the form named by propertyFormID with the property stored under propertyID. A name
        /// that no case matches does nothing. Only the entry-voucher case catches its own errors;
        /// the other cases let them reach the caller's catch.
        /// </summary>
        private async Task OpenForm(string propertyFormID, Guid propertyID)
        {
            InvoicePropertiesVO invoiceProperty;
            switch (propertyFormID)
            {
                case "frmEntryVoucher":
                    try
                    {
                        VoucherPropertiesVO voucherProperty = null;
                        // An empty property id selects the default entry-voucher property instead
                        // of a stored one.
                        if (propertyID != Guid.Empty)
                        {
                            // With a non-empty id, the stored voucher property is read and passed
                            // to the dialog.
                            voucherProperty = await new VoucherPropertiesDAO().GetBy(propertyID);
                        }
                        else
                        {
                            voucherProperty = await new VoucherPropertiesDAO().GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry, null);
                        }
                        new AccountsProj.Accounts.frmEntryVoucher().VoucherShowDialog(Guid.Empty, voucherProperty, true, false, false);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "frmStockTransfer":
                    // For a stock transfer, an empty id leaves the property null instead of
                    // loading a default.
                    StockTransferPropertyVO stockTransferProperty = null;
                    if (propertyID != Guid.Empty)
                    {
                        stockTransferProperty = await new StockTransferPropertyDAO().GetBy(propertyID);
                    }
                    new AccountsProj.Store.frmStockTransfer().StockTransferShow(stockTransferProperty, Guid.Empty, true);
                    break;
                case "frmPointOfSaleTouch":
                    invoiceProperty = null;
                    if (propertyID != Guid.Empty)
                    {
                        invoiceProperty = await new InvoicePropertiesDAO().GetBy(propertyID);
                    }
                    else
                    {
                        // An empty id falls back to the default POS touch property.
                        invoiceProperty = await new InvoicePropertiesDAO().GetDefaultPOSTouchProperty();
                    }
                    // When the property blocks multiple windows and a POS touch form is already
                    // open, EnforceSingleFormByFormName is relied on to handle the existing one,
                    // and no new form is created.
                    if (invoiceProperty != null && invoiceProperty.BlockMultiWindows && AppHelper.EnforceSingleFormByFormName("frmPointOfSaleTouch"))
                    {
                        return;
                    }
                    new AccountsProj.PointOfSale.frmPointOfSaleTouch().ShowForm(invoiceProperty, Guid.Empty, true, null);
                    break;
                case "frmPointOfSale":
                    // frmPointOfSale and frmInvoice look the property up by id directly, with no
                    // default for an empty id.
                    invoiceProperty = await new InvoicePropertiesDAO().GetBy(propertyID);
                    new AccountsProj.PointOfSale.frmPointOfSale().ShowForm(invoiceProperty, Guid.Empty, true, null);
                    break;
                case "frmInvoice":
                    invoiceProperty = await new InvoicePropertiesDAO().GetBy(propertyID);
                    // The invoice kind is read from the loaded property, so the property decides
                    // which kind of invoice opens.
                    new AccountsProj.Store.frmInvoice().InvoiceShow(invoiceProperty.InvoiceKind, invoiceProperty, Guid.Empty, true, null, false, false, false, null, null, null, null, null);
                    break;
                case "frmOrder":
                    OrderPropertiesVO orderProperty = await new OrderPropertiesDAO().GetById(propertyID);
                    // The order property's IsTouchScreen flag picks the touch form or the standard
                    // order form.
                    if (orderProperty.IsTouchScreen)
                    {
                        await new frmOrderTouch().OrderShow(orderProperty, true, null, Guid.Empty, null, default(InvoiceVO.Categories));
                        break;
                    }
                    new frmOrder().OrderShow(Guid.Empty, orderProperty, true, false, null, null, null);
                    break;
                case "frmCashUp":
                    // Cash-up opens through its helper with the property id.
                    await AccountsProj.Common.CashUpHelper.OpenCashUp(propertyID, Guid.Empty, true);
                    break;
                case "frmVoucher":
                    AccountsProj.Accounts.frmVoucher voucherForm = new AccountsProj.Accounts.frmVoucher();
                    VoucherPropertiesVO properties = await new VoucherPropertiesDAO().GetBy(propertyID);
                    voucherForm.VoucherShowDialog(default(VoucherVO.VoucherKinds), Guid.Empty, properties, true, false, null, null, false, null, null, null, null, null, false, false, null, null, 0m, null, null, null);
                    break;
            }
        }

        /// <summary>
        /// Opens the touch order form for _floorPlan, then sets the table's stored and shown status
        /// from whether it has an order afterwards.
        /// </summary>
        private async Task OrderShow()
        {
            if (_floorPlan == null)
            {
                return;
            }

            // With no existing order and no order property on the tab, the dine-in default
            // property is loaded. An existing order keeps a null property.
            Guid orderId = await _fdm.GetOrderId_ForTable(_floorPlan.Id);
            OrderPropertiesVO orderProperty = null;
            // An order property placed in the selected tab page's Tag takes precedence over the
            // dine-in default.
            if (tabControlTables.SelectedTabPage.Tag is OrderPropertiesVO tabOrderProperty)
            {
                orderProperty = tabOrderProperty;
            }
            if (orderId == Guid.Empty && orderProperty == null)
            {
                orderProperty = await _fdm.GetOrderProperty(OrderVO.OrderTypes.DineIn, false, true);
            }

            // Passes the invoice and category given to ShowForm, and the order id found above,
            // which is empty when the table has no order.
            await new frmOrderTouch().OrderShow(orderProperty, true, _floorPlan, orderId, _invoice, _category);
            // Close is called before the status refresh below; the remaining awaits still run
            // against this form's controls.
            if (_closeAfterOrderSaving)
            {
                Close();
            }

            // The order id is read again after the order form returns, because the user may have
            // saved or removed the order there.
            if (await _fdm.GetOrderId_ForTable(_floorPlan.Id) != Guid.Empty)
            {
                // Both branches keep the same order: set the local status, write it to the store,
                // then refresh the buttons.
                _floorPlan.Status = Statuses.Occupied;
                await _fdm.UpdateFloorPlanStatus(_floorPlan, Statuses.Occupied);
                await check_TableStatus(_floorPlan, true);
            }
            else
            {
                _floorPlan.Status = Statuses.Available;
                await _fdm.UpdateFloorPlanStatus(_floorPlan, Statuses.Available);
                await check_TableStatus(_floorPlan, true);
            }
        }

        /// <summary>
        /// Starts the same delayed path as Order, but with isOrder false, which leads to the
        /// invoice conversion in Timer_radialMenu_Tick.
        /// </summary>
        private void btnInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                startTimerToOpen(false);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Changes _floorPlan only when the sender is a table button; otherwise the value from the
        /// right click stays.
        /// </summary>
        private void radialMenu1_Collapsing(object sender, RadialMenuCollapsingEventArgs e)
        {
            if (sender is SimpleButton simpleButton)
            {
                _floorPlan = (FloorPlanVO)simpleButton.Tag;
            }
        }

        /// <summary>
        /// Redraws the form while a table is selected.
        /// </summary>
        private void radialMenu1_MouseLeave(object sender, RadialMenuMouseLeaveEventArgs e)
        {
            if (_simpleButton != null)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Redraws the form when the menu closes, if a table is selected.
        /// </summary>
        private void radialMenu1_CloseUp(object sender, EventArgs e)
        {
            if (_simpleButton != null)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Opens the template list for floor plans.
        /// </summary>
        private void btnFloor_Click(object sender, EventArgs e)
        {
            new frmTemplates().FormShow(TemplateVO.Kinds.FloorPlan, true, true);
        }

        /// <summary>
        /// Searches every control on every tab page for buttons whose plan has the given Id. Every
        /// caller here passes true, so each match also receives the new plan object.
        /// </summary>
        private async Task check_TableStatus(FloorPlanVO floorPlan, bool updateWholeFloorPlan = true)
        {
            for (int i = 0; i < tabControlTables.TabPages.Count; i++)
            {
                foreach (Control control in tabControlTables.TabPages[i].Controls)
                {
                    // A table id can match buttons on several tabs; every match is refreshed, and
                    // with updateWholeFloorPlan set, its Tag is replaced by the given object.
                    if (control is SimpleButton simpleButton && simpleButton.Tag is FloorPlanVO tablePlan && tablePlan.Id == floorPlan.Id)
                    {
                        if (updateWholeFloorPlan)
                        {
                            simpleButton.Tag = floorPlan;
                        }
                        // FloorPlanHelper sets the button's status display from the plan now held
                        // in its Tag.
                        await FloorPlanHelper.SetTableStatus(simpleButton, _fdm);
                    }
                }
            }
        }

        /// <summary>
        /// The timer keeps ticking during the awaits below, so a slow tick can overlap the next
        /// one.
        /// </summary>
        private async void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The interval in milliseconds is passed to the lookup, presumably to fetch only
                // plans changed within that window; every returned plan then refreshes its button.
                foreach (FloorPlanVO floorPlan in await _fdm.GetFloorPlans(timer.Interval))
                {
                    await check_TableStatus(floorPlan, true);
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void frmFloorPlan_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the order on the right-clicked table to a table picked in frmTableAvailable.
        /// Nothing changes unless the dialog reports isSaved.
        /// </summary>
        private async void btnShiftTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmTableAvailable tableAvailable = new frmTableAvailable())
            {
                // FormShow is expected to block until the dialog closes, since isSaved and
                // _floorPlan are read right after it.
                tableAvailable.FormShow(_floorPlans, _floorPlan, await _fdm.GetOrderId_ForTable(_floorPlan.Id));
                // The picked table is read from the dialog's public _floorPlan field.
                FloorPlanVO targetFloorPlan = tableAvailable._floorPlan;
                if (tableAvailable.isSaved)
                {
                    // The target is marked Occupied before the source is freed, so a failure in
                    // between leaves both tables occupied and no table shown empty.
                    targetFloorPlan.Status = Statuses.Occupied;
                    await _fdm.UpdateFloorPlanStatus(targetFloorPlan, Statuses.Occupied);
                    await check_TableStatus(targetFloorPlan, true);
                    _floorPlan.Status = Statuses.Available;
                    await _fdm.UpdateFloorPlanStatus(_floorPlan, Statuses.Available);
                    await check_TableStatus(_floorPlan, true);
                }
            }
        }

        /// <summary>
        /// Stores the order options before opening the form, so OrderShow can use them on any later
        /// table action.
        /// </summary>
        public void ShowForm(bool isDialog = true, InvoiceVO invoice = null, InvoiceVO.Categories category = default, bool closeAfterOrderSaving = false)
        {
            _invoice = invoice;
            _category = category;
            _closeAfterOrderSaving = closeAfterOrderSaving;
            base.OpenForm(this, isDialog, false, true, false, null, true, false);
        }

        /// <summary>
        /// Only the refresh timer is stopped here; timer_radialMenu disposes itself on its first
        /// tick.
        /// </summary>
        private void frmFloorPlan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The refresh timer exists only when RefreshInterval was positive at load.
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs as the menu opens, after MouseDown has set _floorPlan. It shows either the Order
        /// item or the table's property item, never both.
        /// </summary>
        private void radialMenu1_Popup(object sender, EventArgs e)
        {
            try
            {
                // This lookup assumes a link named btnOrder exists; if it is missing, orderItem is
                // null and the exception is reported through the catch below.
                BarButtonItem orderItem = (sender as RadialMenu).ItemLinks
                    .OfType<BarButtonItemLink>()
                    .Select(link => link.Item)
                    .FirstOrDefault(item => item.Name == "btnOrder");

                // The property button replaces Order only when the table has a form, an id and a
                // non-empty icon. A linked table with no icon still shows Order, but the action
                // still opens the linked form.
                if (!string.IsNullOrEmpty(_floorPlan.PropertyFormID)
                    && _floorPlan.PropertyID.HasValue
                    && _floorPlan.PropertyImageIco != null
                    && _floorPlan.PropertyImageIco.Length != 0)
                {
                    btnProperty.Caption = _floorPlan.PropertyName;
                    // The table's stored icon bytes become the property item's image.
                    btnProperty.ImageOptions.Image = WinControlExtention.ConvertToImage(_floorPlan.PropertyImageIco);
                    orderItem.Visibility = BarItemVisibility.Never;
                    btnProperty.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    orderItem.Visibility = BarItemVisibility.Always;
                    btnProperty.Visibility = BarItemVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Holds the radial menu and the bar manager, which are disposed with it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the admin panel docked left at 200 pixels wide, the tab control filling the rest
        /// of the form, and the radial menu with five items managed by barManager1. Add, Reception
        /// and Partition start hidden; Load shows Add only to admins.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFloorPlan));
            this.panelAdminControl = new DevExpress.XtraEditors.PanelControl();
            this.btnFloor = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnReception = new DevExpress.XtraEditors.SimpleButton();
            this.btnPartition = new DevExpress.XtraEditors.SimpleButton();
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.btnCustomize = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnShiftTo = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tabControlTables = new DevExpress.XtraTab.XtraTabControl();
            this.btnProperty = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelAdminControl)).BeginInit();
            this.panelAdminControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTables)).BeginInit();
            this.SuspendLayout();
            // 
            // panelAdminControl
            // 
            this.panelAdminControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelAdminControl.Controls.Add(this.btnFloor);
            this.panelAdminControl.Controls.Add(this.btnDelete);
            this.panelAdminControl.Controls.Add(this.btnSave);
            this.panelAdminControl.Controls.Add(this.btnAdd);
            this.panelAdminControl.Controls.Add(this.btnReception);
            this.panelAdminControl.Controls.Add(this.btnPartition);
            this.panelAdminControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdminControl.Location = new System.Drawing.Point(0, 0);
            this.panelAdminControl.Name = "panelAdminControl";
            this.panelAdminControl.Size = new System.Drawing.Size(200, 545);
            this.panelAdminControl.TabIndex = 0;
            // 
            // btnFloor
            // 
            this.btnFloor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFloor.ImageOptions.Image")));
            this.btnFloor.Location = new System.Drawing.Point(152, 3);
            this.btnFloor.Name = "btnFloor";
            this.btnFloor.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFloor.Size = new System.Drawing.Size(41, 30);
            this.btnFloor.TabIndex = 1;
            this.btnFloor.Click += new System.EventHandler(this.btnFloor_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Location = new System.Drawing.Point(105, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDelete.Size = new System.Drawing.Size(41, 30);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSave.Size = new System.Drawing.Size(41, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Location = new System.Drawing.Point(58, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAdd.Size = new System.Drawing.Size(41, 30);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnReception
            // 
            this.btnReception.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReception.ImageOptions.SvgImage")));
            this.btnReception.Location = new System.Drawing.Point(30, 92);
            this.btnReception.Name = "btnReception";
            this.btnReception.Size = new System.Drawing.Size(154, 35);
            this.btnReception.TabIndex = 0;
            this.btnReception.Text = "Reception";
            this.btnReception.Visible = false;
            this.btnReception.Click += new System.EventHandler(this.btnReception_Click);
            // 
            // btnPartition
            // 
            this.btnPartition.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnPartition.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(0, 64, 0);
            this.btnPartition.AppearancePressed.BorderColor = System.Drawing.Color.Red;
            this.btnPartition.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnPartition.AppearancePressed.Options.UseBackColor = true;
            this.btnPartition.AppearancePressed.Options.UseBorderColor = true;
            this.btnPartition.AppearancePressed.Options.UseForeColor = true;
            this.btnPartition.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPartition.ImageOptions.SvgImage")));
            this.btnPartition.Location = new System.Drawing.Point(30, 48);
            this.btnPartition.Name = "btnPartition";
            this.btnPartition.Size = new System.Drawing.Size(154, 23);
            this.btnPartition.TabIndex = 0;
            this.btnPartition.Text = "Partition";
            this.btnPartition.Visible = false;
            this.btnPartition.Click += new System.EventHandler(this.btnPartition_Click);
            // 
            // radialMenu1
            // 
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCustomize),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShiftTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProperty)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.Name = "radialMenu1";
            this.radialMenu1.Collapsing += new DevExpress.XtraBars.Ribbon.RadialMenuCollapsingEventHandler(this.radialMenu1_Collapsing);
            this.radialMenu1.MouseLeave += new DevExpress.XtraBars.Ribbon.RadialMenuMouseLeaveEventHandler(this.radialMenu1_MouseLeave);
            this.radialMenu1.CloseUp += new System.EventHandler(this.radialMenu1_CloseUp);
            this.radialMenu1.Popup += new System.EventHandler(this.radialMenu1_Popup);
            // 
            // btnCustomize
            // 
            this.btnCustomize.Caption = "Customize";
            this.btnCustomize.Id = 0;
            this.btnCustomize.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCustomize.ImageOptions.SvgImage")));
            this.btnCustomize.Name = "btnCustomize";
            this.btnCustomize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomize_ItemClick);
            // 
            // btnOrder
            // 
            this.btnOrder.Caption = "Order";
            this.btnOrder.Id = 1;
            this.btnOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOrder.ImageOptions.SvgImage")));
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrder_ItemClick);
            // 
            // btnInvoice
            // 
            this.btnInvoice.Caption = "Invoice";
            this.btnInvoice.Id = 2;
            this.btnInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInvoice.ImageOptions.SvgImage")));
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoice_ItemClick);
            // 
            // btnShiftTo
            // 
            this.btnShiftTo.Caption = "Shift To";
            this.btnShiftTo.Id = 3;
            this.btnShiftTo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShiftTo.ImageOptions.SvgImage")));
            this.btnShiftTo.Name = "btnShiftTo";
            this.btnShiftTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShiftTo_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCustomize,
            this.btnOrder,
            this.btnInvoice,
            this.btnShiftTo,
            this.btnProperty});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 545);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // tabControlTables
            // 
            this.tabControlTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTables.Location = new System.Drawing.Point(200, 0);
            this.tabControlTables.Name = "tabControlTables";
            this.tabControlTables.Size = new System.Drawing.Size(600, 545);
            this.tabControlTables.TabIndex = 5;
            // 
            // btnProperty
            // 
            this.btnProperty.Caption = "Property Name";
            this.btnProperty.Id = 4;
            this.btnProperty.Name = "btnProperty";
            this.btnProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrder_ItemClick);
            // 
            // frmFloorPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 545);
            this.Controls.Add(this.tabControlTables);
            this.Controls.Add(this.panelAdminControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmFloorPlan";
            this.Text = "Floor Plan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFloorPlan_FormClosing);
            this.Load += new System.EventHandler(this.frmTable_Load);
            this.Resize += new System.EventHandler(this.frmFloorPlan_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelAdminControl)).EndInit();
            this.panelAdminControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTables)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Hidden for users who are not admins, as set in Load.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelAdminControl;
        private DevExpress.XtraEditors.SimpleButton btnReception;
        private DevExpress.XtraEditors.SimpleButton btnPartition;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Its ItemLinks are read by index in CurrentControl_MouseDown, so their order must match
        /// LinksPersistInfo.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnCustomize;
        private DevExpress.XtraBars.BarButtonItem btnOrder;
        private DevExpress.XtraBars.BarButtonItem btnInvoice;
        /// <summary>
        /// One tab page per floor. A page's Tag may hold an OrderPropertiesVO that OrderShow uses.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControlTables;
        private DevExpress.XtraEditors.SimpleButton btnFloor;
        private DevExpress.XtraBars.BarButtonItem btnShiftTo;
        /// <summary>
        /// Shown instead of btnOrder for tables with a linked form and icon; its click runs
        /// btnOrder_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnProperty;
    }
}
