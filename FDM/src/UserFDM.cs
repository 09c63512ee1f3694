/*
 * Manages users and their rights for the user screens through UserDAO, MenuDAO and CommonDAO. New
 * and cloned users get the next user number as both number and code. A clone copies the source's
 * settings and its right rows, with each row re-pointed at the new user. The rights screens list
 * every menu, form tab and real estate, using the user's stored row where one exists and a default
 * row otherwise. Persist points all those rows back at the user before saving them with it.
 */
using Business;
using Data;
using Data.DAO;
using Data.DAO.Commons;
using Data.DAO.UserAccess;
using Data.VO.Accounts;
using Data.VO.HR.HRCommon;
using Data.VO.Maintenance;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using Data.VO.UserAccess;

namespace FDM;

/// <summary>The users, their rights (menus, form tabs, real estates) and the properties they may use.</summary>
public class UserFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
    }

    private readonly UserDAO _dao = new();

    public async Task<UserVO> GetNewUser()
    {
        var number = await _dao.GetNextUserNumber();
        // The code repeats the number, and a new user starts as a Normal user type.
        return new UserVO { Number = number, Code = number.ToString(), UserType = UserVO.UserTypes.Normal };
    }

    public Task<UserVO> GetUserById(Guid id) => _dao.GetBy<UserVO>(id);

    public Task<IList<UserVO>> GetUsersBy(Search search) => _dao.GetUsersBy(search?.Code);

    /// <summary>A new user with the rights and settings of the stored one (no name or password).</summary>
    public async Task<UserVO> GetCloneUser(Guid id)
    {
        var source = await _dao.GetBy<UserVO>(id);
        var user = await GetNewUser();
        // Name and password are not copied and the clone keeps its own new number and code.
        // Persist therefore refuses the clone until a user name and password are filled in.
        user.UserType = source.UserType;
        user.CashUpType = source.CashUpType;
        user.MaxDiscount = source.MaxDiscount;
        user.Branch = source.Branch;
        user.Representative = source.Representative;
        user.CashSale = source.CashSale;
        user.CashShortage = source.CashShortage;
        user.AccountPaymentCashBox = source.AccountPaymentCashBox;
        user.AccountReceiptCashBox = source.AccountReceiptCashBox;
        user.FilesPath = source.FilesPath;
        user.ScannerPath = source.ScannerPath;
        user.TemplateFilePath = source.TemplateFilePath;
        user.TemplateDirectPath = source.TemplateDirectPath;
        user.PrintDesignLock = source.PrintDesignLock;
        user.ReportDesignLock = source.ReportDesignLock;
        user.QuantityLock = source.QuantityLock;
        user.ItemPriceLock = source.ItemPriceLock;
        user.IsTouchUIMode = source.IsTouchUIMode;
        user.UnlockCustomerLimit = source.UnlockCustomerLimit;
        // Menu, tab and real-estate rows are all new objects pointing at the new user, so saving
        // the clone adds rows of its own rather than moving the source's. The menus, tabs and real
        // estates they refer to are shared.
        foreach (var menu in source.UserMenu)
            user.UserMenu.Add(Rights(user, menu));
        foreach (var tab in source.UserFormTabs)
            user.UserFormTabs.Add(new UserFormTabVO { User = user, FormTabItem = tab.FormTabItem, IsShow = tab.IsShow });
        foreach (var realEstate in source.UserRealEsates)
            user.UserRealEsates.Add(new UserRealEsateVO { User = user, RealEstate = realEstate.RealEstate, IsShow = realEstate.IsShow });
        return user;
    }

    /// <summary>Checks and saves the user with its rights; the item group tree is not part of the user.</summary>
    public async Task<string> Persist(UserVO user, IList<StoreVO> itemGroups = null)
    {
        // All checks run before anything is changed. A name that is empty or only white space and
        // an empty password are refused. The name and code checks receive the user's Id along with
        // the value.
        if (string.IsNullOrWhiteSpace(user.UserName))
            throw new BEException("User Name", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrEmpty(user.Password))
            throw new BEException("Password", BEException.MessageNumber.FieldIsRequired);
        if (await _dao.IsUserNameExist(user.Id, user.UserName))
            throw new BEException(user.UserName, BEException.MessageNumber.NameIsExist);
        if (!string.IsNullOrEmpty(user.Code) && await _dao.IsCodeExist<UserVO>(user.Id, user.Code))
            throw new BEException(user.Code, BEException.MessageNumber.CodeExist);
        // Number 0 marks an unnumbered user, which gets the next user number here.
        if (user.Number == 0)
            user.Number = await _dao.GetNextUserNumber();
        // Every child row is pointed back at this user, so rows built for an unsaved user or
        // copied for a clone are saved under it.
        foreach (var menu in user.UserMenu)
            menu.User = user;
        foreach (var tab in user.UserFormTabs)
            tab.User = user;
        foreach (var realEstate in user.UserRealEsates)
            realEstate.User = user;
        foreach (var followup in user.FollowupUsers)
            followup.OwnerUser = user;
        return await _dao.PersistAsync(user);
    }

    public async Task<string> Delete(UserVO user)
    {
        // The user held in AppBaseEntity.Instance.UserCurrentStatic cannot be deleted. When no
        // current user is held, the ?. yields null and the check passes.
        if (user.Id == AppBaseEntity.Instance.UserCurrentStatic?.Id)
            throw new BEException(user.UserName, BEException.MessageNumber.UserHasNoPermission);
        return await _dao.DeleteAsync(user);
    }

    /// <summary>
    /// The user's rights on every menu entry; entries it has no rights on yet get a row with the rights of its user type
    /// (frmUserTypeAuthentication). An unsaved user's rows are all its type's, rebuilt as its type is chosen.
    /// </summary>
    public async Task<IList<UserMenuVO>> GetMenuUser(UserVO user)
    {
        // An unsaved user's own rows are ignored, so its list is rebuilt from the type's rows each
        // time. Rows without a menu are dropped, and when a menu has several rows the first one
        // wins.
        var rows = (user.Id == Guid.Empty ? [] : user.UserMenu).Where(o => o.Menu != null).GroupBy(o => o.Menu.Id).ToDictionary(g => g.Key, g => g.First());
        // A type with no stored menu set gives no type rows. Every menu the user has no row for
        // then gets a bare row with only User and Menu set.
        var typeRows = ((await new MenuDAO().GetUserTypeMenu(user.UserType))?.UserMenus ?? []).Where(o => o.Menu != null)
            .GroupBy(o => o.Menu.Id).ToDictionary(g => g.Key, g => g.First());
        // Example: a saved user with its own row for menu A, a type row for menu B and nothing for
        // menu C gets its own row for A, a copy of the type's rights for B, and a bare row for C.
        // The result follows the order of GetMenus.
        return (await _dao.GetMenus())
            .Select(menu => rows.TryGetValue(menu.Id, out var row) ? row
                : typeRows.TryGetValue(menu.Id, out var typeRow) ? Rights(user, typeRow) : new UserMenuVO { User = user, Menu = menu })
            .ToList();
    }

    /// <summary>A row of the user with the rights of another user's or a type's row.</summary>
    private static UserMenuVO Rights(UserVO user, UserMenuVO menu) => new()
    {
        User = user, Menu = menu.Menu, IsShow = menu.IsShow, AllowView = menu.AllowView, AllowAdd = menu.AllowAdd,
        AllowEdit = menu.AllowEdit, AllowDelete = menu.AllowDelete, AllowPrint = menu.AllowPrint,
        AllowSearch = menu.AllowSearch, AllowTranslation = menu.AllowTranslation, AllowAll = menu.AllowAll,
    };

    /// <summary>Every hideable tab of the forms with whether the user sees it (shown unless hidden).</summary>
    public async Task<IList<UserFormTabVO>> FormTabsLoad(UserVO user)
    {
        // A tab with no row for the user is shown, so a new row with IsShow true is offered. When
        // a tab has several rows, the first one is kept.
        var rows = user.UserFormTabs.Where(o => o.FormTabItem != null).GroupBy(o => o.FormTabItem.Id).ToDictionary(g => g.Key, g => g.First());
        return (await _dao.GetFormTabItems())
            .Select(tab => rows.TryGetValue(tab.Id, out var row) ? row : new UserFormTabVO { User = user, FormTabItem = tab, IsShow = true })
            .ToList();
    }

    /// <summary>Every real estate with whether the user sees it.</summary>
    public async Task<IList<UserRealEsateVO>> GetUserRealEsates(UserVO user)
    {
        // A real estate with no row gets a new row with IsShow left at its default. When a real
        // estate has several rows, the first one is kept.
        var rows = user.UserRealEsates.Where(o => o.RealEstate != null).GroupBy(o => o.RealEstate.Id).ToDictionary(g => g.Key, g => g.First());
        return (await _dao.GetRealEstates())
            .Select(realEstate => rows.TryGetValue(realEstate.Id, out var row) ? row : new UserRealEsateVO { User = user, RealEstate = realEstate })
            .ToList();
    }

    /// <summary>The stores of the kind whose code starts with the searched code.</summary>
    public Task<IList<StoreVO>> GetGroupsForUser(Search search, StoreVO.Kinds kind, UserVO user) =>
        new CommonDAO().GetStores(kind, search?.Code);

    public Task<IList<EmployeeRequestPropertyVO>> GetEmployeeRequestProperty(UserVO user) =>
        _dao.GetAll<EmployeeRequestPropertyVO>();

    public Task<EmployeeRequestPropertyVO> GetEmployeeRequestPropertyBy(Guid id) => _dao.GetBy<EmployeeRequestPropertyVO>(id);

    public Task<IList<MaintenanceContractPropertyVO>> GetMaintenanceContractProperty(UserVO user) =>
        _dao.GetPropertiesFor<MaintenanceContractPropertyVO>(user);

    public Task<MaintenanceContractPropertyVO> GetMaintenanceContractPropertyBy(Guid id) => _dao.GetBy<MaintenanceContractPropertyVO>(id);

    public Task<IList<MaintenanceJobPropertyVO>> GetMaintenanceJobProperty(UserVO user) =>
        _dao.GetPropertiesFor<MaintenanceJobPropertyVO>(user);

    public Task<MaintenanceJobPropertyVO> GetMaintenanceJobPropertyBy(Guid id) => _dao.GetBy<MaintenanceJobPropertyVO>(id);

    public Task<IList<MaintenanceRequestPropertyVO>> GetMaintenanceRequestProperty(UserVO user) =>
        _dao.GetPropertiesFor<MaintenanceRequestPropertyVO>(user);

    public Task<MaintenanceRequestPropertyVO> GetMaintenanceRequestPropertyBy(Guid id) => _dao.GetBy<MaintenanceRequestPropertyVO>(id);

    public Task<IList<StockTransferPropertyVO>> GetStockTransferProperty(UserVO user) =>
        _dao.GetPropertiesFor<StockTransferPropertyVO>(user);

    public Task<StockTransferPropertyVO> GetStockTransferPropertyById(Guid id) => _dao.GetBy<StockTransferPropertyVO>(id);

    /// <summary>The voucher properties the user may use whose code or name holds the text.</summary>
    public async Task<IList<VoucherPropertiesVO>> GetVoucherPropertyBy(string text, UserVO user)
    {
        // string.Contains is an ordinal, case-sensitive match, and a null code or name counts as
        // empty. An empty text keeps every property, and the result is ordered by number.
        return (await _dao.GetPropertiesFor<VoucherPropertiesVO>(user))
            .Where(o => string.IsNullOrEmpty(text) || (o.Code ?? "").Contains(text) || (o.Name ?? "").Contains(text))
            .OrderBy(o => o.Number)
            .ToList();
    }
}
