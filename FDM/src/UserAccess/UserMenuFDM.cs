using Business.UserAccess;
using Data;
using Data.DAO.UserAccess;
using Data.VO.UserAccess;

namespace FDM.UserAccess;

/// <summary>The main menu a user gets when no menu rights of its own are set.</summary>
public class UserMenuFDM : FDMBase
{
    private readonly MenuDAO _dao = new();

    /// <summary>
    /// The entries the user's type shows when rights are set for the type, else every stored
    /// entry.
    /// </summary>
    public async Task<IList<MenuVO>> GetMenu(UserVO user)
    {
        var typeMenu = await _dao.GetUserTypeMenu(user.UserType);
        if (typeMenu != null && typeMenu.UserMenus.Count > 0)
            return typeMenu.UserMenus.Where(o => o.IsShow && o.Menu != null).Select(o => o.Menu).OrderBy(o => o.Number).ToList();
        return await _dao.GetMenus();
    }

    /// <summary>Stores the menu the program builds.</summary>
    public Task Persist(IList<MenuVO> menuList) => new MenuBE().MenuUpdate(menuList);
}
