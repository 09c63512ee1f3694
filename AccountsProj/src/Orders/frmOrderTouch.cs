/*
 * Touch-screen order entry form: it loads or creates an order, fills the header controls from it,
 * binds its items to the gvOrder grid, builds tile views for groups and items, and turns on-screen
 * keypad presses into edits of the focused grid cell. The load handler runs the steps one after
 * another. OrderProperty comes first because every later step reads _order and its OrderProperty.
 * The methods share state through fields: _order, _orderProperty, _floorPlan and _invoice feed the
 * header and grid. _itemCode, _isDecimalPointPending and _isFirstCellFocused carry keypad input
 * from one button press to the next.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.VO.Settings;
using Data.VO.Store;
using FDM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Threading.Tasks;
using System.Drawing.Printing;
using AppServer.BaseForm;
using Data.VO.Accounts;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;

namespace AccountsProj.Orders
{
    public partial class frmOrderTouch : AppServer.BaseForm.AppFormBase
    {
        string msg = "";
        #region Declaration

        /// <summary>
        /// Data access object; every read of orders, stores, cost centers and invoice settings goes
        /// through it.
        /// </summary>
        FDM.Store.OrderFDM _fdm = new FDM.Store.OrderFDM();

        private OrderVO _order;
        private StoreVO _mainStore;
        private IList<StoreVO> _groups;
        private IList<ItemVO> _items;

        private TaxVO _taxDefualt;

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit storeLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit CostCenterLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TaxLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit colorLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();

        /// <summary>
        /// When set, headerBeginEdit copies the floor plan's level name, name and cost center into
        /// the order header.
        /// </summary>
        FloorPlanVO _floorPlan;

        InvoiceSettingsVO _invoiceSettings;

        /// <summary>
        /// When set and the order has no items, beginEdit_OrderDataSource converts this invoice's
        /// items into order items.
        /// </summary>
        InvoiceVO _invoice;

        InvoiceVO.Categories _category;
        bool _isTaxable = true;
        AppServer.DisplayScreen.ConfigDisplayScreen configDisplayScreen = AppServer.DisplayScreen.ConfigDisplayScreen.GetConfigDisplayScreen();
        AppServer.DisplayScreen.Vfd vfd = new AppServer.DisplayScreen.Vfd();
        /// <summary>
        /// Input used to create a new order; OrderProperty later replaces it with the loaded
        /// order's own OrderProperty, so later code reads the same object as _order.
        /// </summary>
        public OrderPropertiesVO _orderProperty { get; set; }

        /// <summary>
        /// A non-empty id with no _order makes OrderProperty load that saved order instead of
        /// creating one.
        /// </summary>
        Guid _orderId = Guid.Empty;
        DevExpress.XtraGrid.Views.Tile.TileViewItemElement PhotoElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
        /// <summary>
        /// Static, so one list is shared by every instance of the form.
        /// </summary>
        public static System.Collections.ArrayList orderObjectList = new System.Collections.ArrayList();

        private bool _isSaving;
        /// <summary>
        /// Accumulates keypad text for the Code column across presses; it is cleared only by "C" in
        /// a non-numeric column or shortened by "Back".
        /// </summary>
        private string _itemCode;
        /// <summary>
        /// When true, the next keypad press replaces the cell's text with "0" instead of extending
        /// it; each press that reaches the value check resets it.
        /// </summary>
        private bool _isFirstCellFocused;
        /// <summary>
        /// Set by "." so the following digit can collapse the ".0" placeholder that "." appended.
        /// </summary>
        private bool _isDecimalPointPending;
        private ItemAttributeVO secondaryUnit;
        private decimal _itemPrice;
        private bool isStillCalculating;
        private decimal totalDiscount;
        private FloorPlanVO.Statuses statusBeforSaving;
        private decimal _itemQuantity = 1;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        #endregion

        public frmOrderTouch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions from any awaited step are caught here and shown. Because the handler is async
        /// void, an exception that escaped it could not be observed by the caller.
        /// </summary>
        private async void frmPointOfSaleTouch_Load(object sender, EventArgs e)
        {
            try
            {
                // The keypad is wired before any await, so presses made during loading already
                // reach the handler.
                ucTouchScreen1.OnUserControlButtonClicked += UcTouchScreen1_OnUserControlButtonClicked;
             

                // Must run first: loadFormProperty and controlLayout read _order.OrderProperty,
                // which is only set here.
                await OrderProperty();

                await loadAsync();
                await beginEditAsync();


                await loadFormProperty();
                controlLayout();



            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Invoice settings are fetched after the grid is configured, so nothing in setGridProperty
        /// can rely on _invoiceSettings.
        /// </summary>
        private async Task loadFormProperty()
        {
            if (_order.OrderProperty.IsFullScreen)
            {
                WindowState = FormWindowState.Maximized;
            };

            setGridProperty();

            _invoiceSettings = await _fdm.GetInvoiceSettings();


        }
        /// <summary>
        /// Maps keypad buttons onto the focused gvOrder cell. The button caption picks the action,
        /// and the new text is written through EditingValue after ShowEditor opens the editor.
        /// </summary>
        private void UcTouchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            string addText = "";
            string focusedColumn = "";
            //get focsed clmn
            if (gvOrder.FocusedColumn != null)
            {
                focusedColumn = gvOrder.FocusedColumn.Name;
                // Lookup-style and computed columns are left alone, so the keypad never writes
                // into Name, Unit, ItemColor, ItemSize or Total.
                if (focusedColumn == "Name" || focusedColumn == "Unit" || focusedColumn == "ItemColor"
                    || focusedColumn == "ItemSize" || focusedColumn == "Total"
                    )// any cell that lookup editor
                {
                    return;
                }
            }

            if (gvOrder.FocusedValue != null)
            {
                decimal focusedNumber;
                // A cell holding zero starts from "0", so a cell showing 0 and a press of "7"
                // gives "07" rather than appending to a formatted value.
                if ((decimal.TryParse(gvOrder.FocusedValue.ToString(), out focusedNumber) && focusedNumber == 0) || _isFirstCellFocused == true)
                {
                    addText = "0";
                }
                else
                {

                    addText = gvOrder.FocusedValue.ToString();
                }

                _isFirstCellFocused = false; // first time cell focused with value 
            }
           
            
            // Enter is forwarded as a synthetic Enter key to the grid's own key logic before any
            // text editing, so the cell text is not changed on this path.
            if (button.Text == "Enter")
            {
                KeyEventArgs  key= new KeyEventArgs( Keys.Enter);

                gvOrderEnterKeyEvent(key);
                return;
            }

            // Back trims the cell text, for example "125" becomes "12". With one character left it
            // trims _itemCode if that has text, otherwise the cell resets to "0".
            if (button.Text == "Back")
            {
                if (addText.ToString().Length > 1)
                {
                    addText = addText.Substring(0, addText.Length - 1);
                }
                else
                {
                    if (_itemCode?.Length > 0)
                    {
                        _itemCode = _itemCode.Substring(0, _itemCode.Length - 1);
                    }
                    else
                    {
                        addText = "0";
                    }
                }
            }
            else if (button.Text == "C")
            {
                // In numeric columns "C" resets to "0". Elsewhere it also empties the accumulated
                // item code.
                if (focusedColumn == "ItemPrice" || focusedColumn == "Quantity")
                {
                    addText = "0";
                }
                else
                {
                    _itemCode = addText = "";
                }

            }
            else if (button.Text == ".")
            {
                // "12" becomes "12.0" and is shown at once. The pending flag lets the next digit
                // turn it into "12.5" instead of "12.05".
                addText += ".0";
                _isDecimalPointPending = true;
            }
            else
            {
                // Only the trailing ".0" just added by "." is collapsed, so a zero typed after the
                // point is kept and the digit is appended after it.
                if (_isDecimalPointPending && addText.EndsWith(".0") && addText.IndexOf(".0") >= 1)
                {
                    addText = addText.Substring(0, addText.Length - 1);
                }
                _isDecimalPointPending = false;
                addText += button.Text;
            }
            gvOrder.ShowEditor();

            // The Code column shows _itemCode plus the new text and stores the result back in
            // _itemCode, so the code builds up across presses. Other columns get only addText.
            if (focusedColumn == "Code")
            {
                gvOrder.EditingValue = _itemCode=_itemCode+ addText;
            }
            else
            {
                gvOrder.EditingValue = addText;

            }

           

        }
        private async Task beginEdit()
        {
            await beginEdit_OrderDataSource();
        }

        /// <summary>
        /// Binds the order's items to the grid. Only items with a non-null Item count as real lines
        /// when deciding whether to import from _invoice.
        /// </summary>
        private async Task beginEdit_OrderDataSource()
        {
            int cntTotalItems = 0;
            if (_order != null)
            {
                cntTotalItems = _order.OrderItems.Count(o => o.Item != null);
            }
            if (cntTotalItems == 0 && _invoice != null)//invoice is from sales return
            {
                // Passed by ref, so the helper may replace _order. The header is then refreshed
                // from the result.
                OrderHelper.ConvertInvoiceItems_To_OrderItems(ref _order, _invoice);
                await headerBeginEdit();



                //set customer account from customer model
                await setCreditCustomerAccount();


            }


            // The category is applied on every call, whether or not invoice items were imported,
            // before the grid is bound.
            _order.Category = _category;
            gcOrder.DataSource = _order.OrderItems;
        }
        /// <summary>
        /// Restores saved layouts for the body, keypad and header. Each has its own key: the form's
        /// Name, or Name plus "_" plus the control's Name.
        /// </summary>
        private void controlLayout()
        {

            AppHelper.RestoreLayoutFromXml(layoutControlBody, this.Name);
            AppHelper.RestoreLayoutFromXml(layoutControl_Keypad, this.Name + "_" + layoutControl_Keypad.Name);
            AppHelper.RestoreLayoutFromXml(layoutControlHeader, this.Name + "_" + layoutControlHeader.Name);
            

            // A locked layout hides all five splitters and turns off user customization. The
            // unlocked branch only shows the splitters again and leaves the customization flags as
            // they are.
            if (_order.OrderProperty.IsLayoutLocked)
            {
                splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                splitterItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                splitterItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                splitterItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                splitterItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl_Keypad.AllowCustomization = false;
                layoutControlBody.AllowCustomization = false;
                layoutControlGroup1.AllowCustomizeChildren = false;
                layoutControlGroupHeader.AllowCustomizeChildren = false;
                layoutControlHeader.AllowCustomization = false;
            }
            else
            {
                splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitterItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitterItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitterItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitterItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
               
            }
            
        }
        private async Task loadGroups()
        {
            gcGroup.DataSource = _groups;
            createGroupGrid();
        }
        
        /// <summary>
        /// Sets up _order along three paths. With no order and a saved id, it loads that order.
        /// With no order, an unsaved order (empty Id) or an order without properties, it requests a
        /// new order built from _orderProperty. Otherwise it keeps the existing order.
        /// </summary>
        private async Task OrderProperty()
        {

            if (_order == null && _orderId != Guid.Empty)
            {
                _order = await _fdm.GetOrderById(_orderId);
            }
            else if (_order == null || _order.Id == Guid.Empty || _order.OrderProperty == null)
            {
                _order = await _fdm.GetNewOrder(_orderProperty);
            }

            // The branch always comes from the order's properties, so a loaded order is reset to
            // its property's branch.
            _order.Branch = _order.OrderProperty.Branch;

            // A new order's title shows the current user. A saved order's title shows the user who
            // last edited it.
            if (_order.Id == Guid.Empty)
            {
                this.Text = _order.OrderProperty.Name + " // " + AppHelper.CurrentUser.Name;
            }
            else
            {

                this.Text = _order.OrderProperty.Name + " // " + _order.UserEdited.Name;


            }

            // The store set on the order properties wins. Only when it is null is the main store
            // fetched.
            if (_order.OrderProperty.Store != null)
            {
                _mainStore = _order.OrderProperty.Store;
            }
            else
            {
                _mainStore = await _fdm.GetmainStore();
            }




            _orderProperty = _order.OrderProperty;
        }
        /// <summary>
        /// Fills header controls from _order and completes header fields. It loads the order first
        /// if none exists, so it can be called on its own.
        /// </summary>
        private async Task headerBeginEdit()
        {
            if (_order == null)
            {
                await OrderProperty();
            }

            tbCode.Text = _order.Code;
            dtOrderDate.DateTime = _order.OrderDate;


            // A linked customer is shown as "Code : Name". Without one, the free-text client name
            // is shown.
            stbCustomer.Text = _order.CustomerSupplier != null ? _order.CustomerSupplier.Code + " : " + _order.CustomerSupplier.Name : _order.ClientName;
            // The order's own phone takes priority. The customer's cell phone is used only when
            // the order phone is null or empty.
            if (string.IsNullOrEmpty(_order.ClientPhone))
            {
                tbClientPhone.Text = _order.CustomerSupplier?.CellPhone;
            }
            else
            {
                tbClientPhone.Text = _order.ClientPhone;
            }

            btnOrderType.Text = _order.OrderTypeDescrption;
            


            // Relies on OrderProperty having run, since _orderProperty is set there.
            _order.Currency = _orderProperty.Currency;

            _order.AccountClient = _order.OrderProperty?.AccountClient;

            btnRepresentative.Text = _order.Representative?.Name;



            if (_floorPlan != null)
            {
                _order.Document = _floorPlan.FloorLevel?.Name;

                // A floor plan with its own cost center supplies it directly. Otherwise the cost
                // center is looked up by floor plan id, but only when the properties mark it
                // InvoicePropertiesVO.Compulsory.مطلوب.
                if (_floorPlan.CostCenterId != Guid.Empty)
                {
                    _order.CostCenter = await _fdm.GetCostCenterBy(_floorPlan.CostCenterId);
                }
                else if (_order.OrderProperty.CostCenterCompulsory == InvoicePropertiesVO.Compulsory.مطلوب && _floorPlan.CostCenterId == Guid.Empty)
                {
                    _order.CostCenter = await _fdm.GetCostCenterByFloorPlan(_floorPlan.Id);

                }



                _order.BookNumber = _floorPlan.Name;
            }
        }

        /// <summary>
        /// Builds the group tile template: a centered name element plus the shared PhotoElement.
        /// There is no guard against an existing template, so each call adds the elements again.
        /// </summary>
        private void createGroupGrid()
        {
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement groupElementName = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();

            tileViewGroup.TileTemplate.Add(groupElementName);
            tileViewGroup.TileTemplate.Add(PhotoElement);

            groupElementName.Column = tileViewGroup.Columns["Name"];
            groupElementName.MaxWidth = 100;
            groupElementName.Appearance.Normal.FontStyleDelta = FontStyle.Regular;
            groupElementName.Appearance.Normal.ForeColor = Color.Black;
            groupElementName.Appearance.Normal.FontSizeDelta = 5;
            
            groupElementName.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            groupElementName.Appearance.Normal.TextOptions.VAlignment = VertAlignment.Center;
          
            groupElementName.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            groupElementName.Appearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            groupElementName.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

            groupElementName.TextLocation = new Point(0, 0);
            groupElementName.ImageToTextIndent = 0;
            groupElementName.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;

            PhotoElement.Column = tileViewGroup.Columns["Photo"];
            PhotoElement.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            PhotoElement.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            PhotoElement.ImageLocation = new Point(0, 0);


            //create size and padding for tiles
            tileViewGroup.OptionsTiles.RowCount = 550;
           
            tileViewGroup.OptionsTiles.Padding = new Padding(0);
            tileViewGroup.OptionsTiles.ItemPadding = new Padding(0);
            tileViewGroup.OptionsTiles.IndentBetweenItems = 4;

            // Only the width is checked. When it is zero, both dimensions default to 225 by 182,
            // and the defaults are written back into the order properties.
            if (_order.OrderProperty.GroupTileWidth == 0)
            {
                _order.OrderProperty.GroupTileWidth = 225;
                _order.OrderProperty.GroupTileHeight = 182;
            }

            // Image size and tile size are set together, so the photo is squeezed to fill the
            // whole tile.
            PhotoElement.ImageSize = tileViewGroup.OptionsTiles.ItemSize = new Size(Convert.ToInt32(_order.OrderProperty.GroupTileWidth), Convert.ToInt32(_order.OrderProperty.GroupTileHeight));

            tileViewGroup.Appearance.ItemNormal.ForeColor = Color.White;
            tileViewGroup.Appearance.ItemNormal.BorderColor = Color.Transparent;


            //create orientation
            tileViewGroup.OptionsTiles.Orientation = Orientation.Vertical;
            tileViewGroup.OptionsTiles.HorizontalContentAlignment = HorzAlignment.Center;
            tileViewGroup.OptionsTiles.VerticalContentAlignment = VertAlignment.Top;


        }
        /// <summary>
        /// Builds the item tile template once; later calls return at the count check. PhotoElement
        /// is replaced first, so the item view gets its own photo element instead of the one added
        /// to the group template.
        /// </summary>
        private void createItemGrid()
        {
            PhotoElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement itemSmallGroup = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement itemElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            if (tileViewItem.TileTemplate.Count > 0)
            {
                return;
            }

            tileViewItem.TileTemplate.Add(itemElement);

            tileViewItem.TileTemplate.Add(PhotoElement);

            itemSmallGroup.Text = "Name";
            itemSmallGroup.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            itemSmallGroup.Appearance.Normal.FontSizeDelta = 1;

            itemElement.Column = tileViewItem.Columns["Name"];
            // The name element is placed relative to itemSmallGroup, with a 3-pixel indent.
            itemElement.AnchorElement = itemSmallGroup;
            itemElement.AnchorIndent = 3;


            itemElement.MaxWidth = 150;
            itemElement.Appearance.Normal.FontStyleDelta = FontStyle.Regular;
            itemElement.Appearance.Normal.ForeColor = Color.Black;
            itemElement.Appearance.Normal.FontSizeDelta = 2;

            itemElement.TextLocation = new Point(-2, 3);
            itemElement.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;

            PhotoElement.Column = tileViewItem.Columns["Photo"];
            PhotoElement.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            PhotoElement.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            PhotoElement.ImageLocation = new Point(0, 0);



            tileViewItem.OptionsTiles.RowCount = 550;
           
            //create size and padding for tiles
            tileViewItem.OptionsTiles.Padding = new Padding(0);
            tileViewItem.OptionsTiles.ItemPadding = new Padding(0);
            tileViewItem.OptionsTiles.IndentBetweenItems = 3;
            // If either dimension is zero, both are set to 150.3009. Convert.ToInt32 rounds that
            // to a 150 by 150 tile.
            if (_order.OrderProperty.ItemTileWidth == 0 || _order.OrderProperty.ItemTileHeight==0)
            {
                _order.OrderProperty.ItemTileWidth = _order.OrderProperty.ItemTileHeight = 150.3009m;
            }
            PhotoElement.ImageSize = tileViewItem.OptionsTiles.ItemSize = new Size(Convert.ToInt32(_order.OrderProperty.ItemTileWidth), Convert.ToInt32(_order.OrderProperty.ItemTileHeight));

            tileViewItem.Appearance.ItemNormal.ForeColor = Color.White;
            tileViewItem.Appearance.ItemNormal.BorderColor = Color.Transparent;


            //create orientation
            tileViewItem.OptionsTiles.Orientation = Orientation.Vertical;
            tileViewItem.OptionsTiles.HorizontalContentAlignment = HorzAlignment.Center;
            tileViewItem.OptionsTiles.VerticalContentAlignment = VertAlignment.Top;


        }
        /// <summary>
        /// Overwrites the designer captions of buttons and layout items with fixed Arabic literals,
        /// not with text taken from resources.
        /// </summary>
        private void translateControlsToArabic()
        {
            btnSave.Text = "حفظ";
            btnPrint.Text = "أخر طباعة";
            btnDiscount.Text = "خصم";
            btnPriceSelection.Text = "السعر";
            btnQuantity.Text = "الكمية";
            btnRowDown.Text = "أسفل";
            btnRowUp.Text = "أعلى";
            btnVoidSelectedItem.Text = "تجاهل";
            layoutControlItemCustomer.Text = "الزبون";
            layoutControlItemClientPhone.Text = "الهاتف";
            layoutControlItemDiscount.Text = "خصم";
            layoutControlItemOrderNet.Text = "الصافي";
            layoutControlItemOrderTotal.Text = "الاجمالي";
            layoutControlItemTaxTotal.Text = "إجمالي الصريبه";
            layoutControlItemCode.Text = "كود";
            layoutControlItem12.Text = "التاريخ";
        }
    }
}
