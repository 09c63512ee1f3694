using Data;
using Data.DAO.UserAccess;
using Data.VO.UserAccess;

namespace FDM.UserAccess;

/// <summary>The menu rights each user type starts with.</summary>
public class UserTypeMenuFDM : FDMBase
{
    private readonly MenuDAO _dao = new();

    /// <summary>The stored rights of the type (with a row for each entry added since), or null.</summary>
    public async Task<UserTypeMenuVO> GetBy(UserVO.UserTypes userType)
    {
        var typeMenu = await _dao.GetUserTypeMenu(userType);
        if (typeMenu == null)
            return null;
        var listed = new HashSet<Guid>(typeMenu.UserMenus.Where(o => o.Menu != null).Select(o => o.Menu.Id));
        foreach (var menu in (await _dao.GetMenus()).Where(o => !listed.Contains(o.Id)))
            typeMenu.UserMenus.Add(new UserMenuVO { Menu = menu });
        return typeMenu;
    }

    /// <summary>New rights with a row (nothing allowed) for every menu entry.</summary>
    public async Task<UserTypeMenuVO> GetNew()
    {
        var typeMenu = new UserTypeMenuVO();
        foreach (var menu in await _dao.GetMenus())
            typeMenu.UserMenus.Add(new UserMenuVO { Menu = menu });
        return typeMenu;
    }

    public async Task<string> Persist(UserTypeMenuVO userTypeMenu)
    {
        // One row of rights per type: saving a new one for a stored type replaces the stored rows.
        var stored = await _dao.GetUserTypeMenu(userTypeMenu.UserType);
        if (stored != null && stored.Id != userTypeMenu.Id)
        {
            userTypeMenu.Id = stored.Id;
            return await _dao.MergeAsync(userTypeMenu);
        }
        return await _dao.PersistAsync(userTypeMenu);
    }
}
