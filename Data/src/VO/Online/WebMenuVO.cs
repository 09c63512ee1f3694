/*
 * Models the portal's navigation menu as a tree of entries, each with a route, access type, owning
 * project module and display name, and works out which project this installation serves.
 * GetCurrentWebProject reads the "WebProject" app setting, ignoring case, and falls back to None
 * when the setting is missing or unparsable, so it never returns null despite its nullable type.
 * GetPageProject finds a route's enum field by name through reflection and reads its
 * PageProjectAttribute.
 */
using System.Configuration;
using System.Reflection;

namespace Data.VO.Online;

/// <summary>An entry of the web portal's navigation menu.</summary>
public class WebMenuVO : EntityBase
{
    /// <summary>The web project a module belongs to; the modules after Settings are separate projects.</summary>
    public enum ProjectModules
    {
        /// <summary>
        /// None is 0, so it is also the value of an unset non-nullable ProjectModules. Values run
        /// by position, so the setting text "6" parses to Maintenance.
        /// </summary>
        None,
        General,
        Settings,
        Accounting,
        RealEstate,
        HRPayroll,
        Maintenance
    }

    public enum PageAccessTypes
    {
        None,
        All,
        Both
    }

    /// <summary>
    /// Each route names its project module in a PageProject attribute, which GetPageProject reads
    /// back. MaintenanceRequest is the only Maintenance route and Cheque the only Accounting one. A
    /// route added without the attribute makes GetPageProject return null.
    /// </summary>
    public enum PageRoutes
    {
        [PageProject(ProjectModules.General)] Home,
        [PageProject(ProjectModules.General)] Document,
        [PageProject(ProjectModules.Settings)] Settings,
        [PageProject(ProjectModules.Settings)] Menu,
        [PageProject(ProjectModules.Settings)] User,
        [PageProject(ProjectModules.Settings)] OnlineUser,
        [PageProject(ProjectModules.Settings)] CompanySetting,
        [PageProject(ProjectModules.Settings)] Classification,
        [PageProject(ProjectModules.Accounting)] Cheque,
        [PageProject(ProjectModules.RealEstate)] RealEstate,
        [PageProject(ProjectModules.RealEstate)] Unit,
        [PageProject(ProjectModules.RealEstate)] RealEstateTemplate,
        [PageProject(ProjectModules.RealEstate)] Lease,
        [PageProject(ProjectModules.RealEstate)] LeaseRequest,
        [PageProject(ProjectModules.RealEstate)] LeasePaymentsReport,
        [PageProject(ProjectModules.Maintenance)] MaintenanceRequest,
        [PageProject(ProjectModules.HRPayroll)] Employee,
        [PageProject(ProjectModules.HRPayroll)] SalaryOnceOff,
        [PageProject(ProjectModules.HRPayroll)] SalarDetailReport,
        [PageProject(ProjectModules.HRPayroll)] SalaryCalculation,
        [PageProject(ProjectModules.HRPayroll)] SalaryElement,
        [PageProject(ProjectModules.HRPayroll)] SalaryMonthlyReport,
        [PageProject(ProjectModules.HRPayroll)] VacationBalance,
        [PageProject(ProjectModules.HRPayroll)] VacationRequest,
        [PageProject(ProjectModules.HRPayroll)] Vacation,
        [PageProject(ProjectModules.HRPayroll)] VacationCalculation,
        [PageProject(ProjectModules.HRPayroll)] VacationOrder,
        [PageProject(ProjectModules.HRPayroll)] EndOfService,
        [PageProject(ProjectModules.HRPayroll)] AttendanceEmployeeSummary,
        [PageProject(ProjectModules.HRPayroll)] AttendanceEmployeeShift,
        [PageProject(ProjectModules.HRPayroll)] AttendanceEmployeeReport,
        [PageProject(ProjectModules.HRPayroll)] TimeSheetEmployee
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    /// <summary>
    /// A reference back to this same type, so entries nest under other entries.
    /// </summary>
    public virtual WebMenuVO Parent { get; set; }
    public virtual string PageId { get; set; }
    public virtual PageRoutes? PageRoute { get; set; }
    public virtual string PageMode { get; set; }
    public virtual PageAccessTypes PageAccessType { get; set; }
    public virtual ProjectModules? ProjectModule { get; set; }
    public virtual string LocalizationKey { get; set; }
    public virtual string IconCssClass { get; set; }

    /// <summary>
    /// Falls back to LocalizationKey when Name is null or empty, so an entry with no Name and the
    /// key MenuHome shows MenuHome.
    /// </summary>
    public virtual string NameDisplay => string.IsNullOrEmpty(Name) ? LocalizationKey : Name;

    /// <summary>The web project this installation serves, from the "WebProject" app setting; None (every module) when unset.</summary>
    public static ProjectModules? GetCurrentWebProject() =>
        Enum.TryParse(ConfigurationManager.AppSettings["WebProject"], true, out ProjectModules module) ? module : ProjectModules.None;

    /// <summary>The module and mode type declared on a route, or null when it declares none.</summary>
    public static PageProjectAttribute GetPageProject(PageRoutes route) =>
        typeof(PageRoutes).GetField(route.ToString())?.GetCustomAttribute<PageProjectAttribute>();
}
