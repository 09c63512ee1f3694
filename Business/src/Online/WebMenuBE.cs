/*
 * Defines the application's navigation menu as a fixed three-level tree of WebMenuVO items
 * (top-level module, group, page), stores it through WebMenuDAO, and filters it per signed-in
 * online user. BuildWebMenu produces the tree in parent-before-child order. CreateWebMenuList
 * seeds an empty store from it, and UpdateWebMenuList adds only the PageIds not yet stored; both
 * go through Persist and Validation. LoadNavMenu picks the visible items from the session user's
 * own menu entries or from the DAO, then narrows them by user kind and by the current web project
 * before sorting by Number. The remaining methods map page routes to project modules through
 * PageProjectAttribute and read single menu rows positionally.
 */
using Business.Commons;
using Data;
using Data.VO.Online;

using static Data.VO.Online.WebMenuVO;

using Data.VO.Commons;
using Data.VO.HR.Salary;
using Data.VO.RealEstate;
using Data.CommonMethods;
using Data.DAO.Commons;
using Data.DAO.Online;
using System.Collections;
using Data.Search.Settings;
using System.Reflection;
using Humanizer;

namespace Business.Online
{
    public class WebMenuBE
    {
        /// <summary>
        /// Each WebMenuBE instance owns one DAO, and every read, existence check and persist in
        /// this class goes through it.
        /// </summary>
        WebMenuDAO _dao = new WebMenuDAO();

        /// <summary>
        /// Returns the static menu tree as a flat list, not yet stored. Children point to their
        /// parent by object reference through Parent, and every parent is added before its
        /// children. CreateWebMenuList and UpdateWebMenuList rely on that order, so a parent is
        /// persisted before any child that refers to it. New entries must keep it.
        /// </summary>
        public IList<WebMenuVO> BuildWebMenu()
        {
            var webMenuList = new List< WebMenuVO>();

            #region Parent Menu
            ProjectModules? projectType= WebMenuVO.GetCurrentWebProject();

            WebMenuVO webMenu = new WebMenuVO();
            webMenu.PageId = "Home";
            webMenu.PageRoute = PageRoutes.Home;
            webMenu.PageAccessType = PageAccessTypes.All;
            webMenu.LocalizationKey = "HomePage";
            webMenu.IconCssClass = "icon home-icon";
            webMenuList.Add(webMenu);


            // A top-level entry has no Parent and a null PageRoute. It acts only as a group, which
            // GetAllowedWebMenuListForUserKind keeps for every user kind.
            webMenu = new WebMenuVO();
            webMenu.PageId = "Accounting";
            webMenu.ProjectModule = ProjectModules.Accounting;
            webMenu.PageRoute = null;
            webMenu.PageAccessType = PageAccessTypes.None;
            webMenu.LocalizationKey = "Accounting";
            webMenu.IconCssClass = "fa-solid fa-circle-dollar-to-slot";
            webMenuList.Add(webMenu);

            // Assigning the same webMenu instance that was just added makes this a second-level
            // entry. UpdateWebMenuList later swaps this in-memory parent for the stored row with
            // the same PageId.
            var subMenu= new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "Accounting_GroupVouchers";
            subMenu.ProjectModule = ProjectModules.Accounting;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "Vouchers";
            subMenu.IconCssClass = "fa-solid fa-file-invoice";
            webMenuList.Add(subMenu);

            // Third level: its Parent is the group above, and it carries the actual PageRoute that
            // user-kind filtering checks.
            var subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "Accounting_ChequeList";
            subChildMenu.ProjectModule = ProjectModules.Accounting;
            subChildMenu.PageRoute = PageRoutes.Cheque;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "Cheque";
            subChildMenu.IconCssClass = "fa-solid fa-money-check-dollar";
            webMenuList.Add(subChildMenu);

            webMenu = new WebMenuVO();
            webMenu.PageId = "RealEstate";
            webMenu.ProjectModule = ProjectModules.RealEstate;
            webMenu.PageRoute = null;
            webMenu.PageAccessType = PageAccessTypes.Both;
            webMenu.LocalizationKey = "RealEstate";
            webMenu.IconCssClass = "fa-solid fa-building";
            webMenuList.Add(webMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "RealEstate_RealEstateList";
            subMenu.ProjectModule = ProjectModules.RealEstate;
            subMenu.PageRoute = PageRoutes.RealEstate;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "RealEstate";
            subMenu.IconCssClass = "fa-solid fa-building-columns";
            webMenuList.Add(subMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "RealEstate_Unit";
            subMenu.ProjectModule = ProjectModules.RealEstate;
            subMenu.PageRoute = PageRoutes.Unit;
            subMenu.PageAccessType = PageAccessTypes.Both;
            subMenu.LocalizationKey = "RealEstateUnit";
            subMenu.IconCssClass = "fa-solid fa-door-open";
            webMenuList.Add(subMenu);

            // A group with no route that sits under RealEstate. Groups like this are kept even
            // when every page under them is filtered out for the user.
            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "RealEstate_GroupGeneral";
            subMenu.ProjectModule = ProjectModules.RealEstate;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.Both;
            subMenu.LocalizationKey = "General";
            subMenu.IconCssClass = "fa-solid fa-layer-group";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "RealEstate_RealEstateTemplateList";
            subChildMenu.ProjectModule = ProjectModules.RealEstate;
            subChildMenu.PageRoute = PageRoutes.RealEstateTemplate;
            // PageMode tells apart menu entries that share one PageRoute. Validation keeps it only
            // when the route's PageProjectAttribute declares a ModeType that accepts this value,
            // and clears it otherwise.
            subChildMenu.PageMode = RealEstateTemplateVO.Kinds.RealEstateUnitType.ToString();
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "PropertyType";
            subChildMenu.IconCssClass = "fa-solid fa-file-lines";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "General_ClassificationList_LeaseUnit";
            subChildMenu.ProjectModule = ProjectModules.RealEstate;
            subChildMenu.PageRoute = PageRoutes.Classification;
            subChildMenu.PageMode = ClassificationVO.ClassificationTypes.LeaseUnit.ToString();
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "UnitsClassification";
            subChildMenu.IconCssClass = "fa-solid fa-tags";
            webMenuList.Add(subChildMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "RealEstate_GroupLeases";
            subMenu.ProjectModule = ProjectModules.RealEstate;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.Both;
            subMenu.LocalizationKey = "Leases";
            subMenu.IconCssClass = "fa-solid fa-file-contract";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "RealEstate_LeaseList";
            subChildMenu.ProjectModule = ProjectModules.RealEstate;
            subChildMenu.PageRoute = PageRoutes.Lease;
            // The Lease route appears twice, here with ViewMode.Edit and under Reports with
            // ViewMode.Report. GetMenuBy therefore needs the pageMode to pick one of the two.
            subChildMenu.PageMode = CommonVO.ViewMode.Edit.ToString();
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "Lease";
            subChildMenu.IconCssClass = "fa-solid fa-handshake";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "RealEstate_LeaseRequestList";
            subChildMenu.ProjectModule = ProjectModules.RealEstate;
            subChildMenu.PageRoute = PageRoutes.LeaseRequest;
            subChildMenu.PageAccessType = PageAccessTypes.Both;
            subChildMenu.LocalizationKey = "LeaseRequest";
            subChildMenu.IconCssClass = "fa-solid fa-file-circle-plus";
            webMenuList.Add(subChildMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "RealEstate_GroupReports";
            subMenu.ProjectModule = ProjectModules.RealEstate;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "Reports";
            subMenu.IconCssClass = "fa-solid fa-chart-line";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "RealEstate_LeaseReport";
            subChildMenu.ProjectModule = ProjectModules.RealEstate;
            subChildMenu.PageRoute = PageRoutes.Lease;
            // The same PageRoutes.Lease as RealEstate_LeaseList, told apart only by the Report
            // page mode.
            subChildMenu.PageMode = CommonVO.ViewMode.Report.ToString();
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "LeaseReport";
            subChildMenu.IconCssClass = "fa-solid fa-handshake";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "RealEstate_LeasePaymentsReport";
            subChildMenu.ProjectModule = ProjectModules.RealEstate;
            subChildMenu.PageRoute = PageRoutes.LeasePaymentsReport;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "LeasePaymentsReport";
            subChildMenu.IconCssClass = "fa-solid fa-file-invoice-dollar";
            webMenuList.Add(subChildMenu);

            webMenu = new WebMenuVO();
            webMenu.PageId = "Maintenance";
            webMenu.ProjectModule = ProjectModules.Maintenance;
            webMenu.PageRoute = null;
            webMenu.PageAccessType = PageAccessTypes.None;
            webMenu.LocalizationKey = "Maintenance";
            webMenu.IconCssClass = "fa-solid fa-wrench";
            webMenuList.Add(webMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "Maintenance_GroupMaintenanceInfo";
            subMenu.ProjectModule = ProjectModules.Maintenance;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "MaintenanceInfo";
            subMenu.IconCssClass = "fa-solid fa-info-circle";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "Maintenance_MaintenanceRequestList";
            subChildMenu.ProjectModule = ProjectModules.Maintenance;
            subChildMenu.PageRoute = PageRoutes.MaintenanceRequest;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "MaintenanceRequest";
            subChildMenu.IconCssClass = "fa-solid fa-screwdriver-wrench";
            webMenuList.Add(subChildMenu);

            webMenu = new WebMenuVO();
            webMenu.PageId = "HR";
            webMenu.ProjectModule = ProjectModules.HRPayroll;
            webMenu.PageRoute = null;
            webMenu.PageAccessType = PageAccessTypes.None;
            webMenu.LocalizationKey = "HR";
            webMenu.IconCssClass = "fa-solid fa-users";
            webMenuList.Add(webMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "HR_GroupHRPayroll";
            subMenu.ProjectModule = ProjectModules.HRPayroll;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "HRAndPayroll";
            subMenu.IconCssClass = "fa-solid fa-user-gear";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_EmployeeList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.Employee;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "Employee";
            subChildMenu.IconCssClass = "fa-solid fa-user-tie";
            webMenuList.Add(subChildMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "HR_GroupSalary";
            subMenu.ProjectModule = ProjectModules.HRPayroll;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "Salary";
            subMenu.IconCssClass = "fa-solid fa-money-bill-wave";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_SalaryDetailReport";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.SalarDetailReport;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "SalaryDetailReport";
            subChildMenu.IconCssClass = "fa-solid fa-receipt";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_SalaryCalculationList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.SalaryCalculation;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "SalaryCalculation";
            subChildMenu.IconCssClass = "fa-solid fa-calculator";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_SalaryElementList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.SalaryElement;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "SalaryElements";
            subChildMenu.IconCssClass = "fa-solid fa-list";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_SalaryOnceOff_AllowanceList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.SalaryOnceOff;
            // SalaryOnceOff is listed twice, once as Allowance and once as Deduction. A tenant or
            // landlord never sees either, because SalaryOnceOff is in none of their route arrays.
            subChildMenu.PageMode = SalaryOnceOffVO.Kinds.Allowance.ToString();
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "OnceOffAllowance";
            subChildMenu.IconCssClass = "fa-solid fa-hand-holding-dollar";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_SalaryOnceOff_DeductionList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.SalaryOnceOff;
            subChildMenu.PageMode = SalaryOnceOffVO.Kinds.Deduction.ToString();
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "OnceOffDeduction";
            subChildMenu.IconCssClass = "fa-solid fa-hand-holding-hand";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_SalaryMonthlyReport";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.SalaryMonthlyReport;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "SalaryMonthlyReport";
            subChildMenu.IconCssClass = "fa-solid fa-calendar-days";
            webMenuList.Add(subChildMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "HR_GroupVacation";
            subMenu.ProjectModule = ProjectModules.HRPayroll;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "Vacation";
            subMenu.IconCssClass = "fa-solid fa-umbrella-beach";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_VacationBalanceList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.VacationBalance;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "VacationBalanceReport";
            subChildMenu.IconCssClass = "fa-solid fa-scale-balanced";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_VacationRequestList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.VacationRequest;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "VacationRequest";
            subChildMenu.IconCssClass = "fa-solid fa-file-circle-plus";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_VacationList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.Vacation;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "Vacation";
            subChildMenu.IconCssClass = "fa-solid fa-list";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_VacationCalculationList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.VacationCalculation;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "VacationCalculation";
            subChildMenu.IconCssClass = "fa-solid fa-calculator";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_VacationOrderList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.VacationOrder;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "VacationOrder";
            subChildMenu.IconCssClass = "fa-solid fa-list-check";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_EndOfServiceList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.EndOfService;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "EndOfService";
            subChildMenu.IconCssClass = "fa-solid fa-user-xmark";
            webMenuList.Add(subChildMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "HR_GroupTimeSheet";
            subMenu.ProjectModule = ProjectModules.HRPayroll;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "TimeSheet";
            subMenu.IconCssClass = "fa-solid fa-business-time";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_AttendanceEmployeeSummary";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.AttendanceEmployeeSummary;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "AttendanceEmployeeSummary";
            subChildMenu.IconCssClass = "fa-solid fa-chart-simple";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_AttendanceShiftEmployeeList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.AttendanceEmployeeShift;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "AttendanceShiftEmployee";
            subChildMenu.IconCssClass = "fa-solid fa-clock";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_AttendanceEmployeeReport";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.AttendanceEmployeeReport;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "AttendanceEmployeeReport";
            subChildMenu.IconCssClass = "fa-solid fa-file-lines";
            webMenuList.Add(subChildMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "HR_TimeSheetEmployeeList";
            subChildMenu.ProjectModule = ProjectModules.HRPayroll;
            subChildMenu.PageRoute = PageRoutes.TimeSheetEmployee;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "TimeSheetEmployee";
            subChildMenu.IconCssClass = "fa-solid fa-table-list";
            webMenuList.Add(subChildMenu);

            // Unlike the other top-level entries, Settings has a PageRoute and leaves
            // PageAccessType at its default. This means it is filtered by route like a page,
            // rather than always kept as a group.
            webMenu = new WebMenuVO();
            webMenu.PageId = "Settings";
            webMenu.ProjectModule = ProjectModules.Settings;
            webMenu.PageRoute = PageRoutes.Settings;
            webMenu.LocalizationKey = "Settings";
            webMenu.IconCssClass = "fa-solid fa-gear";
            webMenuList.Add(webMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "Settings_MenuList";
            subMenu.ProjectModule = ProjectModules.Settings;
            subMenu.PageRoute = PageRoutes.Menu;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "Menu";
            subMenu.IconCssClass = "fa-solid fa-bars";
            webMenuList.Add(subMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "Settings_UserList";
            subMenu.ProjectModule = ProjectModules.Settings;
            subMenu.PageRoute = PageRoutes.User;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "Users";
            subMenu.IconCssClass = "fa-solid fa-users-rectangle";
            webMenuList.Add(subMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "Settings_OnlineUserList";
            subMenu.ProjectModule = ProjectModules.Settings;
            subMenu.PageRoute = PageRoutes.OnlineUser;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "OnlineUsers";
            subMenu.IconCssClass = "fa-solid fa-users";
            webMenuList.Add(subMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "Settings_GroupGeneral";
            subMenu.ProjectModule = ProjectModules.Settings;
            subMenu.PageRoute = null;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "General";
            subMenu.IconCssClass = "fa-solid fa-sliders";
            webMenuList.Add(subMenu);

            subChildMenu = new WebMenuVO();
            subChildMenu.Parent = subMenu;
            subChildMenu.PageId = "Settings_CompanySetting";
            subChildMenu.ProjectModule = ProjectModules.Settings;
            subChildMenu.PageRoute = PageRoutes.CompanySetting;
            subChildMenu.PageAccessType = PageAccessTypes.None;
            subChildMenu.LocalizationKey = "CompanySetting";
            subChildMenu.IconCssClass = "fa-solid fa-building-user";
            webMenuList.Add(subChildMenu);

            webMenu = new WebMenuVO();
            webMenu.PageId = "General";
            webMenu.ProjectModule = ProjectModules.General;
            webMenu.PageRoute = null;
            webMenu.PageAccessType = PageAccessTypes.None;
            webMenu.LocalizationKey = "General";
            webMenu.IconCssClass = "fa-solid fa-layer-group";
            webMenuList.Add(webMenu);

            subMenu = new WebMenuVO();
            subMenu.Parent = webMenu;
            subMenu.PageId = "General_DocumentList";
            subMenu.ProjectModule = ProjectModules.General;
            subMenu.PageRoute = PageRoutes.Document;
            subMenu.PageAccessType = PageAccessTypes.None;
            subMenu.LocalizationKey = "Document";
            subMenu.IconCssClass = "fa-solid fa-file-text";
            webMenuList.Add(subMenu);

            #endregion


            return webMenuList;
        }


        /// <summary>
        /// When a session user with a kind exists, the menu starts from that user's own entries
        /// marked IsShow. It falls back to the DAO when there are none. Without a session user, the
        /// DAO result for true is used. The user-kind filter and the project-module filter apply on
        /// every path, and the result is sorted by Number.
        /// </summary>
        public async Task<IList<WebMenuVO>> LoadNavMenu()
        {
            IList<WebMenuVO> webMenuList = new List<WebMenuVO>();

            #region Build Online User Web Menu

            if (OnlineUserSessionManager.IskeyExist && OnlineUserSessionManager.CurrentOnlineUser?.UserKind!=null)
            {
                var onlineUserWebMenuList = OnlineUserSessionManager.CurrentOnlineUser.OnlineUserWebMenuList;
                // Only entries the user has marked shown are kept, and each is reduced to its
                // WebMenuVO. An empty result here triggers the DAO fallbacks below.
                webMenuList = onlineUserWebMenuList.Where(x => x.IsShow).Select(x => x.WebMenu).ToList();

                // An administrator with no personal entries gets the full stored menu from
                // LoadNavMenu(false).
                if (webMenuList.Count == 0 && OnlineUserSessionManager.CurrentOnlineUser?.UserKind== OnlineUserVO.OnlineUserKind.Administrator)
                {
                    webMenuList = await _dao.LoadNavMenu(false);
                }
                else if (webMenuList.Count == 0)
                {
                    // For any other kind, the DAO receives the routes that kind may open. The
                    // sequence is lazy, so a kind with no entry in _userKindRoutes throws
                    // KeyNotFoundException only when the DAO enumerates it.
                    var allowedRoutes = GetPageRoutesByUserKind( OnlineUserSessionManager.CurrentOnlineUser?.UserKind);
                    webMenuList = await _dao.LoadNavMenu(allowedRoutes);
                }

                // This applies even to entries taken from the user's own list, so a shown entry
                // whose route the kind may not open is still removed.
                webMenuList = GetAllowedWebMenuListForUserKind(webMenuList, OnlineUserSessionManager.CurrentOnlineUser?.UserKind);
            }

            else
            {
                // With no signed-in user, the kind passed on is null. IsUserKindAllowed then
                // receives the enum's default value for every routed entry.
                webMenuList = await _dao.LoadNavMenu(true);
                webMenuList = GetAllowedWebMenuListForUserKind(webMenuList, null);
            }

            // This runs after user-kind filtering. Items of another web project are dropped,
            // whichever path filled the list.
            webMenuList = CheckingMenuByProjectModule(webMenuList);

            #endregion        

            // Sorting happens last, because both the user's entry order and the DAO order are
            // replaced by the menu Number.
            return webMenuList.OrderBy(x => x.Number).ToList();
        }


        /// <summary>
        /// Keeps every route-less group and every routed item whose route the kind may open. A null
        /// kind is checked as the enum's default value through GetValueOrDefault.
        /// </summary>
        public IList<WebMenuVO> GetAllowedWebMenuListForUserKind(IList<WebMenuVO> webMenuList, OnlineUserVO.OnlineUserKind? userKind)
        {
            // Null or empty input yields a new empty list, so callers always get a list they can
            // add to.
            if (webMenuList == null || webMenuList.Count==0)
            {
                return new List<WebMenuVO>();
            }
            var allowedList = new List<WebMenuVO>();
            foreach (var webMenu in webMenuList)
            { 
                // Menu groups without a page route are always visible
                if (!webMenu.PageRoute.HasValue)
                {
                    allowedList.Add(webMenu);
                    continue;
                }

                // Example: for a Tenant, the Lease entry is kept because Lease is in the Tenant
                // array. The Employee entry is dropped, because PageRoutes.Employee is not in that
                // array.
                if (IsUserKindAllowed(webMenu.PageRoute.Value,userKind.GetValueOrDefault()))
                {
                    allowedList.Add(webMenu);
                }
            }
            return allowedList;
        }

        /// <summary>
        /// The pages each kind of online user may open: an administrator every page, a tenant and a
        /// landlord their leases, payments and maintenance requests (a landlord also the properties
        /// and units), an employee the self-service pages of HR.
        /// </summary>
        static readonly Dictionary<OnlineUserVO.OnlineUserKind, PageRoutes[]> _userKindRoutes = new()
        {
            [OnlineUserVO.OnlineUserKind.Tenant] = new[] { PageRoutes.Home, PageRoutes.Document, PageRoutes.Lease, PageRoutes.LeaseRequest, PageRoutes.LeasePaymentsReport, PageRoutes.MaintenanceRequest },
            [OnlineUserVO.OnlineUserKind.Landlord] = new[] { PageRoutes.Home, PageRoutes.Document, PageRoutes.RealEstate, PageRoutes.Unit, PageRoutes.Lease, PageRoutes.LeasePaymentsReport, PageRoutes.MaintenanceRequest },
            [OnlineUserVO.OnlineUserKind.Employee] = new[] { PageRoutes.Home, PageRoutes.Document, PageRoutes.SalarDetailReport, PageRoutes.VacationBalance, PageRoutes.VacationRequest, PageRoutes.AttendanceEmployeeReport, PageRoutes.TimeSheetEmployee },
        };

        /// <summary>
        /// An administrator passes every route without a dictionary lookup. For any other kind, the
        /// route must be in that kind's array. A kind missing from the dictionary makes the indexer
        /// throw KeyNotFoundException.
        /// </summary>
        public bool IsUserKindAllowed(PageRoutes route, OnlineUserVO.OnlineUserKind userKind) =>
            userKind == OnlineUserVO.OnlineUserKind.Administrator || _userKindRoutes[userKind].Contains(route);

        /// <summary>
        /// Tests every PageRoutes value through IsUserKindAllowed and returns the matches, so an
        /// administrator gets all routes. The result is evaluated lazily on each enumeration.
        /// </summary>
        public IEnumerable<PageRoutes> GetPageRoutesByUserKind(OnlineUserVO.OnlineUserKind? userKind) =>
            Enum.GetValues(typeof(PageRoutes)).Cast<PageRoutes>().Where(route => IsUserKindAllowed(route, userKind.GetValueOrDefault()));

        /// <summary>
        /// Applies the same rule as GetAllowedWebMenuListForUserKind to a single item: null is
        /// rejected, route-less groups are accepted, and routed items are checked by kind.
        /// </summary>
        public bool IsWebMenuAllowedForUserKind(WebMenuVO webMenu, OnlineUserVO.OnlineUserKind? userKind)
        {
            if (webMenu == null)
            {
                return false;
            }
            if (!webMenu.PageRoute.HasValue)
            {
                return true;
            }
            return IsUserKindAllowed(webMenu.PageRoute.Value, userKind.GetValueOrDefault());
        }

        /// <summary>
        /// When GetCurrentWebProject returns None, the list passes through unchanged. Otherwise,
        /// only items whose module number is above Settings are limited to the current project.
        /// </summary>
        IList<WebMenuVO> CheckingMenuByProjectModule(IList<WebMenuVO> webMenuList)
        {
            var projectModule= GetCurrentWebProject();

            if(projectModule== ProjectModules.None)
                return webMenuList;

            webMenuList = webMenuList.Where(x => {
                // The comparison uses the enum's numeric values. Items with no module, or with a
                // module numbered at or below Settings, stay visible in every project. Items with
                // a higher-numbered module stay only when they equal the current project module.
                if (x.ProjectModule.HasValue && ((int)x.ProjectModule.Value > (int)ProjectModules.Settings))
                    return x.ProjectModule== projectModule;
                return true;
            }).ToList();

            return webMenuList;
        }

        /// <summary>
        /// Seeds an empty store. Items are persisted in BuildWebMenu order, and all are numbered
        /// from their position. The first failure stops the loop and propagates, leaving the
        /// earlier items already persisted.
        /// </summary>
        async Task<IList<WebMenuVO>> CreateWebMenuList()
        {
            IList<WebMenuVO> webMenuList = BuildWebMenu();

            for (int i = 0; i < webMenuList.Count; i++)
            {
                try
                {
                    WebMenuVO webMenu = webMenuList[i];
                    // Numbers are position-based: the fourth item, Accounting_ChequeList, gets
                    // Number 4 and Code "4". Reordering BuildWebMenu therefore changes the numbers
                    // given on a fresh seed.
                    webMenu.Number = i + 1;
                    webMenu.Code = Convert.ToString(webMenu.Number);

                    // The PageId is checked against the store before persisting, and an existing
                    // PageId aborts the whole seeding with CodeExist.
                    bool IsExist = !string.IsNullOrEmpty(webMenu.PageId) && await _dao.IsPageIdExist(webMenu);
                    if (IsExist)
                    {
                        throw new BEException(nameof(webMenu.PageId), BEException.MessageNumber.CodeExist);
                    }
                    // Persist runs Validation, which may also throw on a duplicate name, number,
                    // code, page or invalid PageMode.
                    await Persist(webMenu);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            // The store is read back through GetWebMenuList, so the caller receives the persisted
            // rows rather than the in-memory objects.
            return await GetWebMenuList(new WebMenuSH());
        }

        /// <summary>
        /// Adds only the static entries whose PageId is not already stored, and returns a count
        /// message in English or, for a right-to-left UI, in Arabic. Entries that already exist are
        /// never modified.
        /// </summary>
        public async Task<string> UpdateWebMenuList()
        {
            IList<WebMenuVO> webMenuList = BuildWebMenu();
            // The existing items are loaded once before the loop, so PageIds added during this run
            // are not in ExistMenuList.
            IList<WebMenuVO> ExistMenuList = await _dao.LoadNavMenu(false);

            int Count = 0;

            for (int i = 0; i < webMenuList.Count; i++)
            {
                try
                {
                    WebMenuVO webMenu = webMenuList[i];

                    // Every static entry must have a PageId, because PageId is the only key used
                    // to match it to a stored row.
                    if (string.IsNullOrEmpty(webMenu.PageId))
                    {
                        throw new BEException(nameof(webMenu.PageId), BEException.MessageNumber.FieldIsRequired);
                    }

                    // A PageId already in the store is skipped, whatever its other properties.
                    // Changed icons or routes in BuildWebMenu are therefore not applied by this
                    // method.
                    if (ExistMenuList.Any(x => x.PageId == webMenu.PageId))
                    {
                        continue;
                    }

                    // Unlike CreateWebMenuList, numbers here come from the DAO's next unique
                    // number, so new entries are numbered after the existing ones rather than by
                    // list position.
                    webMenu.Number = await _dao.GetNextUniqueNumber<WebMenuVO>(webMenu);
                    webMenu.Code = Convert.ToString(webMenu.Number);

                    if (webMenu.Parent != null)
                    {
                        if (string.IsNullOrEmpty(webMenu.Parent.PageId))
                        {
                            throw new BEException("Parent PageId", BEException.MessageNumber.FieldIsNull);
                        }
                        // The in-memory Parent is replaced by the stored row with the same PageId.
                        // Because parents precede children, a parent added earlier in this loop is
                        // already stored when its child reaches this line. A parent that cannot be
                        // found aborts the update.
                        webMenu.Parent = await _dao.GetWebMenuBy(webMenu.Parent.PageId);
                        if (webMenu.Parent == null)
                        {
                            throw new BEException(nameof(webMenu.PageId), BEException.MessageNumber.FieldIsRequired);
                        }
                    }

                    await Persist(webMenu);    
                    Count++;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            // Example: if three static entries were missing from the store, Count is 3 and the
            // returned text is "Added 3 new menu items."
            if (Count > 0)
            {
                var msg = $"Added {Count} new menu items.";
                // The right-to-left flag selects the Arabic form of the same message.
                if (AppBaseEntity.RightToLeft)
                {
                    msg = $"تمت إضافة {Count} عنصر قائمة جديد.";
                }
                return msg;             
            }

            {
                var msg = "No new menu items to add. All menu items are up to date.";

                if (AppBaseEntity.RightToLeft)
                {
                    msg = "لا توجد عناصر قائمة جديدة للإضافة. جميع عناصر القائمة محدثة.";
                }

                return msg;
            }

        }

        /// <summary>
        /// Every store write in this class passes through here, so Validation rules apply to both
        /// seeding and updates. The DAO's returned string is passed to the caller.
        /// </summary>
        public async Task<string> Persist(WebMenuVO webMenu)
        {
            await Validation(webMenu);

            return await _dao.PersistAsync(webMenu);
        }

        /// <summary>
        /// Throws BEException on the first rule broken. As a side effect, it sets PageMode to null
        /// whenever the item's route does not declare a mode type.
        /// </summary>
        async Task Validation(WebMenuVO webMenu)
        {
            // LocalName is required. BuildWebMenu sets only LocalizationKey, so a static entry
            // passes this check only if the item supplies LocalName some other way.
            if (string.IsNullOrEmpty(webMenu.LocalName))
            {
                throw new BEException(nameof(webMenu.LocalName), BEException.MessageNumber.FieldIsRequired);
            }

            string condition = string.Empty;
            string leftJoinprojectType = string.Empty;
            // The two query fragments limit the name-uniqueness check to siblings: items with the
            // same parent Id or, for a top-level item, other items with no parent. The same name
            // may therefore appear under different parents, as with "General".
            if (webMenu.Parent != null)
            {
                condition = $" AND parent.Id = '{webMenu.Parent.Id}'";
                leftJoinprojectType = $"LEFT JOIN entity.Parent as parent";
            }
            else
            {
                condition = $" AND parent IS NULL";
                leftJoinprojectType = $"LEFT JOIN entity.Parent as parent";
            }

            // A name clash among siblings is reported with the item's display name.
            if (await _dao.IsNameExist(webMenu, condition, leftJoinprojectType))
            {
                throw new BEException(webMenu.NameDisplay, BEException.MessageNumber.NameIsExist);
            }

            // The number and code checks pass the item's own Id along with the value. Both Number
            // and Code must be set before Persist is called.
            if (await _dao.IsNumberExist<WebMenuVO>(webMenu.Id, webMenu.Number))
            {
                throw new BEException(nameof(webMenu.Number), BEException.MessageNumber.NumerExist);
            }

            if (await _dao.IsCodeExist<WebMenuVO>(webMenu.Id, webMenu.Code))
            {
                throw new BEException(nameof(webMenu.Number), BEException.MessageNumber.CodeExist);
            }

            // A page mode is only meaningful for a routed item whose PageProjectAttribute names a
            // ModeType. In every other case, any PageMode is cleared before saving.
            if (webMenu.PageRoute.HasValue)
            {
                var attribute = WebMenuVO.GetPageProject(webMenu.PageRoute.Value);
                if (attribute != null && attribute.ModeType != null)
                {
                    // When the route declares a mode type, PageMode must pass IsValidPageMode for
                    // that type. For example, SalaryOnceOff entries carry Kinds.Allowance or
                    // Kinds.Deduction as text.
                    if (!TypeExtenions.IsValidPageMode(attribute.ModeType, webMenu.PageMode))
                    {
                        throw new BEException("Menu Parameter", BEException.MessageNumber.FieldIsRequired);
                    }
                }
                else
                {
                    // The route has no attribute or no ModeType, so a PageMode set on it is
                    // dropped rather than stored.
                    webMenu.PageMode = null;
                }
            }
            else
            {
                webMenu.PageMode = null;
            }

            // The last check asks the DAO whether a matching menu entry already exists. A match is
            // reported as CodeExist against PageRoute.
            if (await _dao.IsWebMenuExist(webMenu))
            {
                throw new BEException(nameof(webMenu.PageRoute), BEException.MessageNumber.CodeExist);
            }
        }

        /// <summary>
        /// Returns the stored menu. When the store is empty, it seeds it first through
        /// CreateWebMenuList, so the first call can write the whole static tree.
        /// </summary>
        public async Task<IList<WebMenuVO>> GetWebMenuList(WebMenuSH search)
        {
            IList<WebMenuVO> webMenuList = await _dao.LoadNavMenu(false);
            if (webMenuList.Count == 0)
            {
                webMenuList = await CreateWebMenuList();                
            }
            return webMenuList;
        }
        /// <summary>
        /// Returns an unsaved item that already has the DAO's next unique number and code, ready to
        /// be filled in and passed to Persist.
        /// </summary>
        public async Task<WebMenuVO?> GetNewWebMenu()
        {
            var webMenu= new WebMenuVO();        
            webMenu.Number = await _dao.GetNextUniqueNumber<WebMenuVO>(webMenu);

            webMenu.Code = await _dao.GetNextUniqueCode<WebMenuVO>(webMenu);

            return webMenu;
        }

        /// <summary>
        /// A null module means no restriction, so every PageRoutes value is returned. Otherwise,
        /// the call moves to the overload that filters by attribute.
        /// </summary>
        public IList<PageRoutes> GetPageRouteListBy( ProjectModules? projectModule)
        {
            if (!projectModule.HasValue)
            {
                return Enum.GetValues(typeof(PageRoutes)).Cast<PageRoutes>().ToList(); ;
            }
            else
            {
                return GetPageRouteListBy(projectModule.Value);
            }
        }
        /// <summary>
        /// Reads each PageRoutes field through reflection and keeps those whose
        /// PageProjectAttribute.ProjectRoute equals the given module. Routes without the attribute
        /// never match.
        /// </summary>
        public IList<PageRoutes> GetPageRouteListBy(ProjectModules value)
        {
            IList<PageRoutes> pageRouteList = new List<PageRoutes>();
            foreach (PageRoutes nav in Enum.GetValues(typeof(PageRoutes)))
            {
                // The enum value's name is used to find its field, because attributes are declared
                // on the field and not on the value.
                FieldInfo field = typeof(PageRoutes).GetField(nav.ToString());

                var attribute = field?.GetCustomAttribute<PageProjectAttribute>();

                if (attribute?.ProjectRoute == value)
                {
                    pageRouteList.Add(nav);
                }
            }
            return pageRouteList;
        }

        /// <summary>
        /// Resolves a route to its module through the same attribute lookup. A null route, or a
        /// route without PageProjectAttribute, gives null.
        /// </summary>
        public ProjectModules? GetProjectModuleBy(PageRoutes? pageRoute)
        {
            if (!pageRoute.HasValue)
            {
                return null;
            }

            FieldInfo field = typeof(PageRoutes).GetField(pageRoute.Value.ToString());

            var attribute = field?.GetCustomAttribute<PageProjectAttribute>();

            if (attribute == null)
            {
                return null;
            }
            return attribute.ProjectRoute;

        }

        /// <summary>
        /// Gives the online user a permission entry for every stored menu item not yet linked,
        /// shown and fully allowed by default. Entries the user already has keep their settings.
        /// This may seed the menu store through GetWebMenuList when it is empty.
        /// </summary>
        public async Task GetOnlineUserWebMenuList(OnlineUserVO onlineUser)
        {
            if (onlineUser == null)
            {
                return;
            }
            foreach (var webMenu in await GetWebMenuList(new WebMenuSH()))
            {
                // Items are matched by WebMenu Id, so calling this again adds only items stored
                // since the previous call.
                if (webMenu != null && !onlineUser.OnlineUserWebMenuList.Any(x => x.WebMenu != null && x.WebMenu.Id == webMenu.Id))
                {
                    // New links default to IsShow and AllowAll true, so a menu item added later
                    // becomes visible to existing users once this runs for them.
                    OnlineUserWebMenuVO onlineUserWebMenu = new OnlineUserWebMenuVO()
                    {
                        OnlineUser = onlineUser,
                        WebMenu = webMenu,
                        IsShow = true,
                        AllowAll=true
                    };
                    onlineUser.OnlineUserWebMenuList.Add(onlineUserWebMenu);
                }
            }
            // Sort the items by menu number
            onlineUser.OnlineUserWebMenuList = onlineUser.OnlineUserWebMenuList.OrderBy(x => x.WebMenu.Number).ToList();
        }

        /// <summary>
        /// Looks up one menu row by route and, optionally, page mode. The mode is needed where a
        /// route is shared, as with Lease in Edit and Report modes. Returns null for a null route
        /// or when the DAO finds no row.
        /// </summary>
        public WebMenuVO GetMenuBy(PageRoutes? pageRoute ,string pageMode=null)
        {
            if (!pageRoute.HasValue)
            {
                return null;
            }

            // The DAO returns one row as an object array, which is read by position. The order
            // below must match the column order the DAO selects.
            var model = _dao.GetMenuBy(pageRoute,pageMode) as Object[];
            if (model != null)
            {
                #region Read Columns
                var index = 0;
                var webMenu = new WebMenuVO();
                // Columns are read in this order: Id, Code, LocalName, EnglishName, ProjectModule,
                // PageRoute, PageAccessType. Fields not read, such as Parent and Number, stay at
                // their defaults.
                webMenu.Id = (Guid)model[index++];
                webMenu.Code =Convert.ToString(model[index++]);
                webMenu.LocalName = Convert.ToString(model[index++]);
                webMenu.EnglishName= Convert.ToString(model[index++]);
                webMenu.ProjectModule = (ProjectModules?)model[index++];
                webMenu.PageRoute = (PageRoutes?)model[index++];
                // A null access type in the row becomes the enum's default value.
                webMenu.PageAccessType = ((PageAccessTypes?)model[index++]).GetValueOrDefault();

                #endregion
                return webMenu;
            }
            return null;
        }

        /// <summary>
        /// Seeds the menu only when the store is empty and reports how many items were built. It
        /// never merges into an existing menu; use UpdateWebMenuList for that.
        /// </summary>
        public async Task<string> CreateWebMenu()
        {
            IList<WebMenuVO> ExistMenuList = await _dao.LoadNavMenu(false);
            if (ExistMenuList.Count == 0)
            {
                ExistMenuList = await CreateWebMenuList();
                return $"Built {ExistMenuList.Count} web menu items. A fresh navigation canvas has been painted.";
            }

            // A non-empty store is rejected outright, and the existing item count is included in
            // the message.
            throw new InvalidOperationException($"Web menu already exists ({ExistMenuList.Count} items). Creation request rejected.");
        }

        /// <summary>
        /// Reads the online-user permission row for a route and mode by position: Id, then IsShow,
        /// AllowAdd, AllowEdit, AllowDelete, AllowPrint and AllowTranslation. Returns null for a
        /// null route or no row.
        /// </summary>
        public async Task<OnlineUserWebMenuVO?> GetOnlineUserWebMenuBy(PageRoutes? pageRoute, string? pageMode)
        {
            if (!pageRoute.HasValue)
            {
                return null;
            }

            var model = await _dao.GetOnlineUserWebMenuBy(pageRoute, pageMode) as Object[];
            if (model != null)
            {
                #region Read Columns
                var index = 0;
                var onlineUserWebMenu = new OnlineUserWebMenuVO();
                onlineUserWebMenu.Id = (Guid)model[index++];
                // Convert.ToBoolean turns a null column value into false, so a missing flag reads
                // as not allowed.
                onlineUserWebMenu.IsShow = Convert.ToBoolean(model[index++]);
                onlineUserWebMenu.AllowAdd = Convert.ToBoolean(model[index++]);
                onlineUserWebMenu.AllowEdit= Convert.ToBoolean(model[index++]);
                onlineUserWebMenu.AllowDelete = Convert.ToBoolean(model[index++]);
                onlineUserWebMenu.AllowPrint = Convert.ToBoolean(model[index++]);
                onlineUserWebMenu.AllowTranslation = Convert.ToBoolean(model[index++]);

                #endregion
                return onlineUserWebMenu;
            }
            return null;
        }
        /// <summary>
        /// Returns the option list for a page-mode enum type, supporting only SalaryOnceOffVO.Kinds
        /// and CommonVO.ViewMode. Any other type, including null, throws ArgumentException.
        /// </summary>
        public IEnumerable GetPageModeEnumListBy(Type modeType)
        {            
            if (modeType == typeof(SalaryOnceOffVO.Kinds))
            {
                return CommonMethod.GetEnumClassList<SalaryOnceOffVO.Kinds>();
            }
            if (modeType == typeof(CommonVO.ViewMode))
            {
                return CommonMethod.GetEnumClassList<CommonVO.ViewMode>();
            }
            // Invalid mode type provided
            throw new ArgumentException("Unsupported mode type: " + (modeType?.FullName ?? "null"), nameof(modeType));
        }

        /// <summary>
        /// Returns the option list for a page-mode type backed by stored records.
        /// InvoicePropertiesVO is the only supported type and is loaded through
        /// InvoicePropertiesDAO.GetBy; every other type throws ArgumentException.
        /// </summary>
        public async Task<IEnumerable?> GetPageModePropertyListBy(Type modeType)
        {
            if (modeType == typeof(Data.VO.Store.InvoicePropertiesVO))
            {
                return await new Data.DAO.Store.InvoicePropertiesDAO().GetBy(string.Empty);
            }
            // Invalid mode type provided
            throw new ArgumentException("Unsupported mode type: " + (modeType?.FullName ?? "null"), nameof(modeType));
        }
    }
}
