/*
 * Builds the application's ribbon at run time from stored menu records and adds dropdowns of
 * per-property buttons to some groups. LoadMenuItems clears the ribbon's pages and takes the
 * current user's menu entries. Page entries without a parent become ribbon pages, Group entries
 * become groups under the page whose Id they point to, and Menu entries become buttons under their
 * group. Certain group FormID values then call a loader that fetches the property records for the
 * current user and adds one container holding a button per record. Each button carries the
 * record's Guid in Tag, and the matching click handler casts it back, reloads the record through
 * the shared static _fdmUser or a DAO, and opens a form for it. A loader can only run after its
 * group has been added to a page, because it finds the group again through the page index and
 * group name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MaintenanceApp.MaintenanceRequest;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using FDM;
using FDM.UserAccess;
using Data.DAO.Accounts;
using Data.DAO.Accounts.Cashup;
using Data.DAO.Commons;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using Data.VO.Commons;
using Data.VO.HR.HRCommon;
using Data.VO.Maintenance;
using Data.VO.Store;
using Data.VO.UserAccess;
using AccountsProj.Accounts;
using AccountsProj.Accounts.Reports;
using AccountsProj.Common;
using AccountsProj.PointOfSale;
using AccountsProj.Orders;
using AccountsProj.Store;

using AppServer.AppCode;
using AppServer.Commons.CommForms;
using MaintenanceApp.MaintenanceContract;
using MaintenanceApp.MaintenanceJob;
using Business.Store;
using Data.VO.Store.StockTransfer;
using System.IO;
using Data;



namespace AppMain.Commons;

public class MenuHelper
{
    /// <summary>
    /// One UserFDM shared by the loaders and the click handlers; it is static because the handlers
    /// are static and are only reached through the event.
    /// </summary>
    static readonly FDM.UserFDM _fdmUser = new();

    /// <summary>
    /// Load the Employee Request Properties report menu.
    /// </summary>
    public static async Task LoadEmployeeRequestPropertiesReportMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl, string resourceDirectory)
    {
        //Load the Employee Request Properties Menu
        IList<EmployeeRequestPropertyVO> employeeRequestPropertiesList = await _fdmUser.GetEmployeeRequestProperty(AppHelper.CurrentUser);

        // The container becomes a single dropdown entry in the group. It is created and added even
        // when the list is empty, so the group then shows an "Employee Requests" entry with no
        // buttons.
        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();

        // One button per returned record: Caption from Name, Name from EnglishName, Id from
        // Number, and Tag from the record's Guid Id, which the click handler casts back to Guid.
        foreach (EmployeeRequestPropertyVO employeeRequestPropertyVO in employeeRequestPropertiesList)
        {
            //Define the Employee Request Property
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = employeeRequestPropertyVO.Name,
                Name = employeeRequestPropertyVO.EnglishName,
                Id = employeeRequestPropertyVO.Number,
                Tag = employeeRequestPropertyVO.Id,
            };

            // Records without icon bytes keep the button's default glyph; otherwise both the small
            // and large glyphs are decoded from the record's byte array.
            if (employeeRequestPropertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(employeeRequestPropertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }


            // The report variant wires the handler that opens the request list form, while
            // LoadEmployeeRequestPropertiesMenu wires the one that opens a single request form.
            item.ItemClick += employeeRequestPropertyReport_ItemClick;

            // The button is registered with the ribbon's item collection and then linked into the
            // container; the container only holds a link to an item the ribbon owns.
            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        // The caption follows AppHelper.RightToLeft: the Arabic text when it is set, the English
        // text otherwise.
        barItemContainer.Caption = AppHelper.RightToLeft ? "طلبات الموظفين" : "Employee Requests";
        // resourceDirectory ends with a directory separator (LoadMenuItems builds it that way), so
        // plain concatenation gives the file path. A missing file makes Image.FromFile throw, and
        // the method ends before the container is added.
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "contract.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "contract.png");
        // The group is found again through its page's index and its Name, so ribbonPageGroup must
        // already belong to a page of ribbonControl and carry a Name that is unique on that page.
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Click handler for report buttons. It reads the Guid from Tag, reloads that property record
    /// and opens the employee request list form for it. Any exception is shown through
    /// AppHelper.ShowException and does not leave the event.
    /// </summary>
    private static async void employeeRequestPropertyReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            //Get the EmployeeRequestPropertyVO. 
            Guid id = (Guid)e.Item.Tag;
            // The record is fetched again at click time by its Guid, so the form gets the stored
            // version rather than the one read when the menu was built.
            EmployeeRequestPropertyVO employeeRequestPropertyVO = await _fdmUser.GetEmployeeRequestPropertyBy(id);
            HRApp.Common.frmEmployeeRequestList employeeRequestList = new();
            employeeRequestList.ShowForm(employeeRequestPropertyVO);

        }
        catch (Exception ex)
        {
            await AppHelper.ShowException(ex);
        }
    }

    /// <summary>
    /// Load the Employee Request Properties menu.
    /// </summary>
    public static async Task LoadEmployeeRequestPropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl, string resourceDirectory)
    {
        //Load the Employee Request Properties Menu
        IList<EmployeeRequestPropertyVO> employeeRequestPropertiesList = await _fdmUser.GetEmployeeRequestProperty(AppHelper.CurrentUser);

        // Same layout as the report loader. LoadMenuItems calls both for
        // EmployeeRequest_PageGroup, so that group gets two containers with the same caption and
        // icon: this one opens single requests and the other opens lists.
        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();

        foreach (EmployeeRequestPropertyVO employeeRequestPropertyVO in employeeRequestPropertiesList)
        {
            //Define the Employee Request Property
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = employeeRequestPropertyVO.Name,
                Name = employeeRequestPropertyVO.EnglishName,
                Id = employeeRequestPropertyVO.Number,
                Tag = employeeRequestPropertyVO.Id,
            };

            if (employeeRequestPropertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(employeeRequestPropertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }


            // This handler opens frmEmployeeRequest for the clicked property, where the report
            // menu's handler opens frmEmployeeRequestList.
            item.ItemClick += employeeRequestProperty_ItemClick;

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        barItemContainer.Caption = AppHelper.RightToLeft ? "طلبات الموظفين" : "Employee Requests";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "contract.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "contract.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Reads the property Guid from Tag, reloads the record and shows the single employee request
    /// form. Errors go to AppHelper.ShowException.
    /// </summary>
    private static async void employeeRequestProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            //Get the EmployeeRequestPropertyVO. 
            Guid id = (Guid)e.Item.Tag;
            EmployeeRequestPropertyVO employeeRequestPropertyVO = await _fdmUser.GetEmployeeRequestPropertyBy(id);
            HRApp.Common.frmEmployeeRequest employeeRequest = new();
            employeeRequest.ShowForm(employeeRequestPropertyVO);

        }
        catch (Exception ex)
        {
            await AppHelper.ShowException(ex);
        }
    }

    /// <summary>
    /// Load the Maintenance Contract Properties menu.
    /// </summary>
    public static async Task LoadMaintenanceContractPropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl, string resourceDirectory)
    {
        //Load the Maintenance Contract Properies Menu
        IList<MaintenanceContractPropertyVO> maintenanceContractPropertiesVOList = await _fdmUser.GetMaintenanceContractProperty(AppHelper.CurrentUser);

        // Container for the maintenance contract properties the current user gets back from
        // GetMaintenanceContractProperty. It is added even if the list is empty.
        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();

        foreach (MaintenanceContractPropertyVO maintenanceContractPropertyVO in maintenanceContractPropertiesVOList)
        {
            //Define the Maintenance Contract Property
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = maintenanceContractPropertyVO.Name,
                Name = maintenanceContractPropertyVO.EnglishName,
                Id = maintenanceContractPropertyVO.Number,
                Tag = maintenanceContractPropertyVO.Id,
            };

            if (maintenanceContractPropertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(maintenanceContractPropertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }


            // Each contract button is wired to the same handler, which tells the buttons apart
            // only by the Guid in Tag.
            item.ItemClick += maintenanceContractProperty_ItemClick;
            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        // The English caption here is lower case, unlike the other containers.
        barItemContainer.Caption = AppHelper.RightToLeft ? "عقد" : "contracts";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "contract.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "contract.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Click handler for contract property buttons: Tag Guid, then reload the property, then open
    /// the contract form, with errors shown through AppHelper.ShowException.
    /// </summary>
    private static async void maintenanceContractProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

        try
        {
            //Get the MaintenanceContractPropertyVO. 
            Guid id = (Guid)e.Item.Tag;
            MaintenanceContractPropertyVO maintenanceContractPropertyVO =
                await _fdmUser.GetMaintenanceContractPropertyBy(id);

            // Guid.Empty is passed as the first argument and default as the last, so the form gets
            // the property but no existing record id.
            await new frmMaintenanceContract().ShowForm(Guid.Empty, maintenanceContractPropertyVO, default);
        }
        catch (Exception ex)
        {
            await AppHelper.ShowException(ex);
        }
    }


    /// <summary>
    /// Load the Point of Sale properties menu. The menu is defined as less properties available in the system.
    /// for each property a menu will be defined with the ItemClick event. 
    /// </summary>
    /// <param name="ribbonPageGroup"></param>
    /// <param name="ribbonControl"></param>
    /// <param name="resourceDirectory"></param>
    public static async Task LoadPointOfSalePropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl,
        string resourceDirectory)
    {
        // The container is created before the fetch, and it is added to the group even when no
        // cash-up property is returned.
        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();
        // The DAO is queried with an empty string as first argument, the current user, and true.
        IList<CashUpPropertyVO> list = await CashUpPropertyDAO.GetBy(string.Empty, AppHelper.CurrentUser, true);
        foreach (CashUpPropertyVO propertyVO in list)
        {
            // Unlike the other loaders, no Name is set on these buttons. Id comes from IdNumber
            // and Tag holds the property Guid.
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = propertyVO.Name,
                Id = propertyVO.IdNumber,
                Tag = propertyVO.Id
            };
            // Wiring the handler before the icon is loaded makes no difference, since nothing
            // fires until the button is clicked.
            item.ItemClick += cashUpProperty_ItemClick;
            if (propertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(propertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        barItemContainer.Caption = AppHelper.RightToLeft ? "إغلاق اليومية" : "Cash Up";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "ReceiveCash.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "ReceiveCash.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// The property Guid from Tag is handed straight to CashUpHelper.OpenCashUp, with default as
    /// the second argument. No record is reloaded here.
    /// </summary>
    private static async void cashUpProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            await CashUpHelper.OpenCashUp((Guid)e.Item.Tag, default);
        }
        catch (Exception ex)
        {
            await AppHelper.ShowException(ex);
        }
    }


    /// <summary>
    /// Load the Voucher posses using the Voucher AccessLog to get the list of posses.
    /// For each posses a menu will be dynamically added with the ItemClick event being execute       
    /// </summary>
    /// <param name="ribbonPageGroup"></param>
    /// <param name="ribbonControl"></param>
    /// <param name="resourceDirectory"></param>
    public static async Task LoadVoucherPropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl,
        string resourceDirectory)
    {
        // Properties of kind POSPayments are dropped before the buttons are built, so they never
        // get a voucher button. Every other kind returned for the current user gets one.
        List<VoucherPropertiesVO> list = (await _fdmUser.GetVoucherPropertyBy("", AppHelper.CurrentUser))
            .Where(o => o.VoucherKind != VoucherVO.VoucherKinds.POSPayments)
            .ToList();

        BarLinkContainerItem barItemContainer = new();
        foreach (VoucherPropertiesVO propertyVO in list)
        {
            // Name holds the kind's text, so several buttons can share a Name when more than one
            // property has the same VoucherKind.
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = propertyVO.Name,
                Name = propertyVO.VoucherKind.ToString(),
                Id = propertyVO.Number,
                Tag = propertyVO.Id,
            };

            if (propertyVO.ImageIco != null)
            {
                MemoryStream ms = new(propertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }


            // All voucher buttons share one handler, which picks the form from the reloaded
            // record's VoucherKind.
            item.ItemClick += voucherProperty_ItemClick;

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        // The voucher and invoice containers both use property.png as their icon.
        barItemContainer.Caption = AppHelper.RightToLeft ? "السندات" : "Vouchers";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "property.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "property.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Reloads the property through a new VoucherPropertiesDAO and dispatches on VoucherKind. Entry
    /// opens frmEntryVoucher, Receipts and Payments open frmVoucher with that kind, and any other
    /// kind opens nothing.
    /// </summary>
    private static async void voucherProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        //Get the VoucherPropertiesVO. 
        Guid id = (Guid)e.Item.Tag;
        VoucherPropertiesVO voucherPropertiesVO = await new VoucherPropertiesDAO().GetBy(id);

        // For example, a property with kind Entry opens the entry voucher dialog with Guid.Empty
        // as the record id and false for its three flags.
        if (voucherPropertiesVO.VoucherKind == VoucherVO.VoucherKinds.Entry)
        {
            new frmEntryVoucher().VoucherShowDialog(Guid.Empty, voucherPropertiesVO, false, false, false);
        }
        else if (voucherPropertiesVO.VoucherKind == VoucherVO.VoucherKinds.Receipts)
        {
            // The Receipts and Payments calls are the same except for the kind passed as the first
            // argument; all the other optional arguments are null, false or zero.
            new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Receipts, Guid.Empty,
                voucherPropertiesVO, false,
                false, null, null, false, null, null, null, null, null, false, false, null, null,
                decimal.Zero, null, null);
        }
        else if (voucherPropertiesVO.VoucherKind == VoucherVO.VoucherKinds.Payments)
        {
            new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Payments, Guid.Empty,
                voucherPropertiesVO,
                false,
                false, null, null, false, null, null, null, null, null, false, false, null, null,
                decimal.Zero, null, null);
        }
    }


    /// <summary>
    /// Load the Invoice posses using the Invoice AccessLog to get the list of posses.
    /// For each posses a menu will be dynamically added with the ItemClick event being execute
    /// </summary>
    /// <param name="ribbonPageGroup"></param>
    /// <param name="ribbonControl"></param>
    /// <param name="resourceDirectory"></param>
    public static async Task LoadInvoicePropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl,
        string resourceDirectory)
    {
        BarLinkContainerItem barItemContainer = new();
        // Unlike the voucher loader, the invoice list is not filtered by kind, so every property
        // returned for the current user gets a button.
        IList<InvoicePropertiesVO> list = await InvoicePropertiesDAO.GetBy(string.Empty, AppHelper.CurrentUser);
        foreach (InvoicePropertiesVO propertyVO in list)
        {
            // Id comes from IdNumber, and Name holds the InvoiceKind text, shared by properties of
            // the same kind.
            DevExpress.XtraBars.BarButtonItem item = new()
            {
                Caption = propertyVO.Name,
                Name = propertyVO.InvoiceKind.ToString(),
                Id = propertyVO.IdNumber,
                Tag = propertyVO.Id,
            };

            if (propertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(propertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }

            // The handler name is used as it stands; every invoice button is routed to it.
            item.ItemClick += invoicePropert_ItemClick;
            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        barItemContainer.Caption = AppHelper.RightToLeft ? "الفواتير" : "Invoices";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "property.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "property.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// this methode calls when the user click one of generated menu items from the invoice properties
    /// </summary>
    private static async void invoicePropert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The whole dispatch is inside try, so a failed lookup or form error is reported and does
        // not leave the event handler.
        try
        {
            //Get the InvoicePropertiesVO. 
            InvoicePropertiesVO voucherPropertiesVO = await new InvoicePropertiesDAO().GetBy((Guid)e.Item.Tag);
            // A point-of-sale property that is not touch screen opens the standard POS form.
            // The return keeps the invoice form from opening too.
            if (voucherPropertiesVO.InvoiceKind == InvoiceVO.Kinds.Point_of_sale && voucherPropertiesVO.IsPointOfSale &&
                !voucherPropertiesVO.IsTouchScreen)
            {
                new frmPointOfSale().ShowForm(voucherPropertiesVO, Guid.Empty, false, null);
                return;
            }

            // Worked cases: Point_of_sale with IsTouchScreen true opens the touch form whatever
            // IsPointOfSale is. Point_of_sale with IsPointOfSale false and IsTouchScreen false
            // matches neither branch and falls through to frmInvoice.
            if (voucherPropertiesVO.InvoiceKind == InvoiceVO.Kinds.Point_of_sale && voucherPropertiesVO.IsTouchScreen)
            {
                new frmPointOfSaleTouch().ShowForm(voucherPropertiesVO, Guid.Empty, false, null);
                return;
            }

            // Every other kind opens the general invoice form with the property's own kind and
            // Guid.Empty as the invoice id.
            new frmInvoice().InvoiceShow(voucherPropertiesVO.InvoiceKind, voucherPropertiesVO, Guid.Empty);
        }
        catch (Exception ex)
        {
            // Errors are shown with the dashboard form as owner, through the ShowException
            // overload that takes a form.
            AppHelper.ShowException(AppHelper.GetDashBoardForm(), ex);
        }

    }

    /// <summary>
    /// Load the Order properties menu. The menu is defined as less properties available in the system.
    /// for each property a menu will be defined with the  ItemClick event. 
    /// </summary>
    /// <param name="ribbonPageGroup"></param>
    /// <param name="ribbonControl"></param>
    /// <param name="resourceDirectory"></param>
    public static async Task LoadOrderPropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl,
        string resourceDirectory)
    {
        BarLinkContainerItem barItemContainer = new();
        // Properties are read through OrderPropertiesBE, while the click handler reloads them
        // through OrderPropertiesDAO.GetById.
        IList<OrderPropertiesVO> orderProperties = await OrderPropertiesBE.GetProbertyBy("", AppHelper.CurrentUser);

        // A null result ends the method before the container is added, so no Orders entry appears.
        // An empty list still adds an empty Orders container.
        if (orderProperties == null)
        {
            return;
        }

        foreach (OrderPropertiesVO propertyVO in orderProperties)
        {
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = propertyVO.Name,
                Name = propertyVO.OrderKind.ToString(),
                Id = propertyVO.IdNumber,
                Tag = propertyVO.Id
            };
            // Name holds the OrderKind text; Id and Tag follow the same scheme as the invoice
            // buttons.
            item.ItemClick += orderProperty_ItemClick;
            if (propertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(propertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        barItemContainer.Caption = AppHelper.RightToLeft ? "الطلبيات" : "Orders";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "Orders.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "Orders.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Touch-screen order properties open frmOrderTouch, and the call is awaited. All others open
    /// frmOrder with Guid.Empty as the order id. Errors are shown with the dashboard as owner.
    /// </summary>
    private static async void orderProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            //Get the OrderPropertiesVO. 
            Guid id = (Guid)e.Item.Tag;
            OrderPropertiesVO orderPropertiesVO = await new OrderPropertiesDAO().GetById(id);

            if (orderPropertiesVO.IsTouchScreen)
            {
                await new frmOrderTouch().OrderShow(orderPropertiesVO, true);
                return;
            }

            new frmOrder().OrderShow(Guid.Empty, orderPropertiesVO);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(AppHelper.GetDashBoardForm(), ex);
        }
    }

    /// <summary>
    /// Loads the menu items.
    /// </summary>
    /// <param name="ribbonControl">The ribbon control.</param>
    public static async Task LoadMenuItems(RibbonControl ribbonControl, RibbonPageGroup personliseGroup)
    {
        // For example, a base directory of C:\App\ gives C:\App\images\ on Windows; the trailing
        // separator lets the loaders append file names directly.
        string resourceDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images") + Path.DirectorySeparatorChar;

        // The fallback group is looked up by name before the pages are cleared. The group object
        // is kept and later re-attached to the settings page.
        personliseGroup ??= ribbonControl.GetGroupByName("ribbonPageGroup1");
        // Every page is removed so the ribbon is rebuilt from scratch on each call.
        ribbonControl.Pages.Clear();

        FDM.UserAccess.UserMenuFDM _fdm = new FDM.UserAccess.UserMenuFDM();
        IList<MenuVO> menuList;

        // If the user already carries menu entries, only those with IsShow set are used. For
        // example, three entries with one hidden give two menus. Otherwise the menu is fetched for
        // the user.
        if (AppHelper.CurrentUser.UserMenu.Count > 0)
        {
            menuList = AppHelper.CurrentUser.UserMenu.Where(x => x.IsShow)
                .Select(o => o.Menu)
                .ToList();
        }
        else
        {
            menuList = await _fdm.GetMenu(AppHelper.CurrentUser);
        }
 
        // Only an administrator with no menu at all gets the default menu built, stored and read
        // back. Any other user with an empty list ends up with no pages.
        if (menuList.Count is 0 && AppHelper.CurrentUser.UserType == UserVO.UserTypes.Administrator)
        {
            AppMain.Admin.RibbonMenu ribbonMenu = new AppMain.Admin.RibbonMenu();
            menuList = ribbonMenu.createMenu();
            
            await _fdm.Persist(menuList);
            // Read back, so that the entries carry their stored Ids: the tree below is matched by Id.
            menuList = await _fdm.GetMenu(AppHelper.CurrentUser);
        }

        // Top-level pages are Page entries with no parent. Null entries are skipped here and in
        // the group and menu queries below.
        var pageMenus = menuList.Where(o => o != null 
                                            && o.MenuType == MenuVO.MenuTypes.Page
                                            && o.Parent == null).ToList();

        foreach (MenuVO menuPage in pageMenus)
        {
            // The page Name comes from FormID; LoadMenuItems later looks up the page named
            // SettingsGroup_Page by this name.
            RibbonPage currentPage = new RibbonPage()
            {
                Text = menuPage.Name,
                Name = menuPage.FormID
            };

            // The page is added to the ribbon before its groups are built, because the loaders
            // reach a group through its page's PageIndex.
            ribbonControl.Pages.Add(currentPage);

            // Groups are matched to this page by parent Id. A Group entry whose parent is not a
            // top-level page is never shown.
            var groups = menuList.Where(o => o != null
                                             && o.MenuType == MenuVO.MenuTypes.Group 
                                             && o.Parent != null
                                             && o.Parent.Id == menuPage.Id).ToList();
            
            foreach (MenuVO group in groups)
            {
                RibbonPageGroup currentGroup = new RibbonPageGroup()
                {
                    Text = group.Name,
                    Name = group.FormID
                };

                // The group is attached before the loaders in the switch below run; they find it
                // through the page and its Name.
                currentPage.Groups.Add(currentGroup);

                //Get the menu that is specific to the group.
                var menus = menuList.Where(o => o != null
                                                && o.MenuType == MenuVO.MenuTypes.Menu 
                                                && o.Parent != null
                                                && o.Parent.Id == group.Id).ToList();

                foreach (MenuVO menu in menus)
                {
                    // Tag holds the menu's PropertyID Guid, which is Guid.Empty for entries that
                    // are not tied to a property.
                    DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
                    {
                        Caption = menu.Name,
                        Name = menu.FormID,
                        Tag = menu.PropertyID
                    };

                    //The menu.PropertyID is a Guid.
                    if (menu.PropertyID != Guid.Empty)
                    {
                        //The menu.PropertyFormID will look as follows:
                        //FormID_Guid, e.g AccountsForm_8141916B-B655-46ea-B30B-68F4BD6372DF
                        item.Name = menu.PropertyFormID;
                    }

                    // The image is read from Photo, else from the file ImagePath names. The empty
                    // catch leaves the button without an icon, so a bad picture never stops the
                    // menu from loading.
                    if (menu.ImagePath != null || menu.Photo != null)
                    {
                        try
                        {
                            // Photo bytes take precedence over ImagePath. Backslashes in ImagePath
                            // are turned into the platform separator so stored Windows-style paths
                            // still resolve.
                            Image im = menu.Photo != null ? Image.FromStream(new System.IO.MemoryStream(menu.Photo)) : Image.FromFile(menu.ImagePath.Replace('\\', Path.DirectorySeparatorChar));
                            item.Glyph = im;
                            item.LargeGlyph = im;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Each button is registered with the ribbon and linked into its group. These
                    // static buttons get no ItemClick handler here.
                    ribbonControl.Items.AddRange([item]);
                    currentGroup.ItemLinks.Add(item);
                }
                
                // The group's FormID picks which property loader runs. Groups with any other
                // FormID keep only their Menu buttons. A loader's container is linked after the
                // group's static buttons.
                switch (group.FormID)
                {
                    case "Vouchers_PageGroup":
                        await LoadVoucherPropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "Invoices_PageGroup":
                        await LoadInvoicePropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "Order_PageGroup":
                        await LoadOrderPropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "PointofSale_PageGroup":
                        await LoadPointOfSalePropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "MaintenanceContract_PageGroup":
                        await LoadMaintenanceContractPropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "EmployeeRequest_PageGroup":
                        await LoadEmployeeRequestPropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        // The EmployeeRequest group gets both containers, first the one for single
                        // requests and then the one for request lists.
                        await LoadEmployeeRequestPropertiesReportMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "MaintenanceRequests_PageGroup":
                        // This loader returns void, so the call starts it and the loop carries on.
                        // The loader catches and shows its own errors.
                        LoadMaintenanceRequestPropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "MaintenanceJobProperties_PageGroup":
                        await LoadMaintenanceJopPropertiesMenu(currentGroup, ribbonControl, resourceDirectory);
                        break;
                    case "SettingsGroup_PageGroup":
                        // LoadClassification is synchronous and takes its first two arguments by
                        // ref; it does not reassign them.
                        LoadClassification(ref currentGroup, ref ribbonControl, resourceDirectory);
                        break;
                    
                    case "StockTransfer_PageGroup":
                        await LoadStockTransferProperties(currentGroup, ribbonControl, resourceDirectory);
                        break;

                }
            }
        }

        // The personalisation group is moved onto SettingsGroup_Page only when that page was built
        // from the menu data and a group is present.
        if (ribbonControl.Pages.GetPageByName("SettingsGroup_Page") != null && personliseGroup != null)
        {
            ribbonControl.Pages.GetPageByName("SettingsGroup_Page")?
                .Groups.Add(personliseGroup);
        }


        // Turns on the ribbon's search box.
        ribbonControl.ShowSearchItem = true;
        // The ribbon keeps only strings and Guids from the menu records, so clearing the list
        // after building removes nothing from the ribbon.
        menuList.Clear();
    }

    /// <summary>
    /// Loads the stock transfer properties menu.
    /// </summary>
    /// <param name="ribbonPageGroup">ribbon</param>
    private static async Task LoadStockTransferProperties(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl, string resourceDirectory)
    {
        //Load the following Menus 
        IList<StockTransferPropertyVO> projectsVOList = await _fdmUser.GetStockTransferProperty(AppHelper.CurrentUser);

        // Built the same way as the other property containers, and added even when the list is
        // empty.
        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();
        foreach (StockTransferPropertyVO stockTransferPropertyVO in projectsVOList)
        {
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = stockTransferPropertyVO.Name,
                Name = stockTransferPropertyVO.EnglishName,
                Id = stockTransferPropertyVO.IdNumber,
                Tag = stockTransferPropertyVO.Id
            };
            if (stockTransferPropertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(stockTransferPropertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }

            // One handler serves every stock transfer button; it tells them apart by the Guid in
            // Tag.
            item.ItemClick += StockTransferProperty_ItemClick;

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        // The caption follows AppHelper.RightToLeft, and the icon is PDC.png, which the
        // maintenance job container also uses.
        barItemContainer.Caption = AppHelper.RightToLeft ? "مناقلة المواد" : "Stock Transfers";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "PDC.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "PDC.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Reloads the stock transfer property by the Guid in Tag and opens the stock transfer form
    /// with Guid.Empty as the transfer id.
    /// </summary>
    private static async void StockTransferProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        //Get the StockTransferPropertyVO. 
        Guid id = (Guid)e.Item.Tag;
        StockTransferPropertyVO stockTransferPropertyVO =
            await _fdmUser.GetStockTransferPropertyById(id);

        new frmStockTransfer().StockTransferShow(stockTransferPropertyVO, Guid.Empty);
    }

    /// <summary>
    /// Loads the classification.
    /// </summary>
    /// <param name="ribbonPageGroup">The ribbon page group.</param>
    /// <param name="ribbonControl">The ribbon control.</param>
    /// <param name="resourceDirectory">The resource directory.</param>
    private static void LoadClassification(ref RibbonPageGroup ribbonPageGroup, ref RibbonControl ribbonControl, string resourceDirectory)
    {
        #region Define containe that hold friquencly used menus

        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();
        #endregion

        // One button for each value of ClassificationTypes, in the order Enum.GetValues returns
        // them.
        foreach (ClassificationVO.ClassificationTypes genralTable in Enum.GetValues(typeof(ClassificationVO.ClassificationTypes)))
        {
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
            // The caption comes from the value's description resource, and Name is set to that
            // same caption text.
            item.Caption = DataHelper.GetDescriptionResource(genralTable);
            item.Name = item.Caption;
            // Tag holds the enum value itself, not a Guid; Classification_ItemClick casts it back
            // to ClassificationTypes.
            item.Tag = genralTable;
            item.ItemClick += Classification_ItemClick;

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        // The container caption follows AppHelper.RightToLeft like the other loaders.
        barItemContainer.Caption = AppHelper.RightToLeft ? "التصنيفات" : "Classifications";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "property.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "property.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Opens the classification list form for the clicked type. The cast from Tag only works
    /// because LoadClassification stores the enum value there.
    /// </summary>
    private static void Classification_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        //Get the classification type. 
        ClassificationVO.ClassificationTypes id = (ClassificationVO.ClassificationTypes)e.Item.Tag;
        new frmClassificationList().ClassificationListShow(id);
    }

    /// <summary>
    /// Loads the balance sheet menu.
    /// </summary>
    /// <param name="ribbonPageGroup">The ribbon page group.</param>
    /// <param name="ribbonControl">The ribbon control.</param>
    /// <param name="resourceDirectory">The resource directory.</param>
    private static void LoadBalanceSheetMenu(ref RibbonPageGroup ribbonPageGroup, ref RibbonControl ribbonControl, string resourceDirectory)
    {
        #region Define containe that hold frequently used menus

        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();
        #endregion

        // The types come from AppHelper.GetBalanceSheetTypes. Each string becomes one button, and
        // its array position becomes the button Id.
        string[] balanceSheetType = AppHelper.GetBalanceSheetTypes();

        for (int i = 0; i < balanceSheetType.Length; i++)
        {
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
            item.Caption = balanceSheetType[i];
            item.Name = balanceSheetType[i];
            // Id is the array index, for example 0, 1, 2 for three types. BalanceSheet_ItemClick
            // passes this Id on, not the text in Tag.
            item.Id = i;
            item.Tag = balanceSheetType[i];
            item.ItemClick += BalanceSheet_ItemClick;

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        // The container takes the first type's text as its caption, so the array needs at least
        // one entry.
        barItemContainer.Caption = balanceSheetType[0];
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "balanceSheet.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "balanceSheet.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    private static void BalanceSheet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The clicked button's Id, its position in the balance sheet type array, is passed to the
        // form. For example, the third entry passes 2.
        new frmBalanceSheet().BalanceShetShow(e.Item.Id);
    }

    /// <summary>
    /// Loads the maintenance jop properties menu.
    /// </summary>
    /// <param name="ribbonPageGroup">The ribbon page group.</param>
    /// <param name="ribbonControl">The ribbon control.</param>
    /// <param name="resourceDirectory">The resource directory.</param>
    private static async Task LoadMaintenanceJopPropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl, string resourceDirectory)
    {
        //Load the Maintenance Job Properties Menu
        IList<MaintenanceJobPropertyVO> maintenanceJobPropertiesList = await _fdmUser.GetMaintenanceJobProperty(AppHelper.CurrentUser);

        // Container for the maintenance job properties returned for the current user. It is added
        // even when the list is empty.
        BarLinkContainerItem barItemContainer = new BarLinkContainerItem();

        foreach (MaintenanceJobPropertyVO maintenanceJobPropertyVO in maintenanceJobPropertiesList)
        {
            //Define the Maintenance Job Property
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = maintenanceJobPropertyVO.Name,
                Name = maintenanceJobPropertyVO.EnglishName,
                Id = maintenanceJobPropertyVO.Number,
                Tag = maintenanceJobPropertyVO.Id,
            };

            if (maintenanceJobPropertyVO.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(maintenanceJobPropertyVO.ImageIco);
                item.Glyph = Image.FromStream(ms);
                item.LargeGlyph = Image.FromStream(ms);
            }


            // Every job property button shares this handler, which reloads the property by the
            // Guid in Tag.
            item.ItemClick += maintenanceJobProperty_ItemClick;

            ribbonControl.Items.AddRange([item]);
            barItemContainer.AddItem(item);
        }

        // The caption follows AppHelper.RightToLeft, and the icon is PDC.png.
        barItemContainer.Caption = AppHelper.RightToLeft ? "مهام الصيانة" : "Maintenance Jobs";
        barItemContainer.Glyph = Image.FromFile(resourceDirectory + "PDC.png");
        barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "PDC.png");
        ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
    }

    /// <summary>
    /// Reloads the job property by its Guid and opens the maintenance job form with Guid.Empty,
    /// default and false as the other arguments.
    /// </summary>
    private static async void maintenanceJobProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        //Get the MaintenanceJobPropertyVO. 
        Guid id = (Guid)e.Item.Tag;
        MaintenanceJobPropertyVO propertiesVO =
            await _fdmUser.GetMaintenanceJobPropertyBy(id);

        await new frmMaintenanceJob().ShowForm(Guid.Empty, propertiesVO, default, false);
    }

    /// <summary>
    /// Loads the maintenance request properties menu.
    /// </summary>
    /// <param name="ribbonPageGroup">The ribbon page group.</param>
    /// <param name="ribbonControl">The ribbon control.</param>
    /// <param name="resourceDirectory">The resource directory.</param>
    private static async void LoadMaintenanceRequestPropertiesMenu(RibbonPageGroup ribbonPageGroup, RibbonControl ribbonControl, string resourceDirectory)
    {
        // The fetch, the icon files and the group lookup are all inside try, so an error is shown
        // through AppHelper.ShowException and does not reach the caller, which does not await this
        // method.
        try
        {
            //Load the Maintenance Request Properties Menu
            IList<MaintenanceRequestPropertyVO> maintenanceRequestPropertiesList = await _fdmUser.GetMaintenanceRequestProperty(AppHelper.CurrentUser);

            BarLinkContainerItem barItemContainer = new BarLinkContainerItem();

            foreach (MaintenanceRequestPropertyVO maintenanceRequestPropertyVO in maintenanceRequestPropertiesList)
            {
                //Define the Maintenance Request Property
                DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem()
                {
                    Caption = maintenanceRequestPropertyVO.Name,
                    Name = maintenanceRequestPropertyVO.EnglishName,
                    Id = maintenanceRequestPropertyVO.Number,
                    Tag = maintenanceRequestPropertyVO.Id,
                };

                if (maintenanceRequestPropertyVO.ImageIco != null)
                {
                    MemoryStream ms = new MemoryStream(maintenanceRequestPropertyVO.ImageIco);
                    item.Glyph = Image.FromStream(ms);
                    item.LargeGlyph = Image.FromStream(ms);
                }


                // Every maintenance request button is routed to
                // maintenanceRequestProperty_ItemClick.
                item.ItemClick += maintenanceRequestProperty_ItemClick;

                ribbonControl.Items.AddRange([item]);
                barItemContainer.AddItem(item);
            }

            // The caption follows AppHelper.RightToLeft, and the icon is read from
            // MaintenanceRequestList.png in resourceDirectory.
            barItemContainer.Caption = AppHelper.RightToLeft ? "طلبات الصيانة" : "Maintenance Requests";
            barItemContainer.Glyph = Image.FromFile(resourceDirectory + "MaintenanceRequestList.png");
            barItemContainer.LargeGlyph = Image.FromFile(resourceDirectory + "MaintenanceRequestList.png");
            ribbonControl.Pages[ribbonPageGroup.Page.PageIndex].Groups[ribbonPageGroup.Name].ItemLinks.Add(barItemContainer);
        }
        catch (Exception ex)
        {
            await AppHelper.ShowException(ex);
        }
    }

    /// <summary>
    /// Reloads the request property from the Guid in Tag and opens the maintenance request form
    /// with Guid.Empty and default. Errors go to AppHelper.ShowException.
    /// </summary>
    private static async void maintenanceRequestProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            //Get the MaintenanceRequestPropertyVO. 
            Guid id = (Guid)e.Item.Tag;
            MaintenanceRequestPropertyVO maintenanceRequestPropertyVO =
                await _fdmUser.GetMaintenanceRequestPropertyBy(id);

            await new frmMaintenanceRequest().ShowForm(Guid.Empty, maintenanceRequestPropertyVO, default);
        }
        catch (Exception ex)
        {
            await AppHelper.ShowException(ex);
        }
    }

    #region Archive

    /// <summary>
    /// Closes all open voucher forms.
    /// </summary>
    private static void closeAllVoucherForm()
    {
        // Only the dashboard form's direct child controls are checked. A control that is a Form
        // named frmVoucher is closed, and every other control is left alone.
        foreach (Control control in AppHelper.GetDashBoardForm().Controls)
        {
            var x = control as Form;
            if (x != null && x.Name == "frmVoucher")
            {
                x.Close();
            }
        }
    }

    #endregion
}
