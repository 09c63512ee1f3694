using Business;
using Data;
using Data.DAO.UserAccess;
using Data.VO.UserAccess;

namespace FDM.UserAccess;

/// <summary>The entries of the main menu, as the menu editor keeps them.</summary>
public class MenuFDM : FDMBase
{
    private readonly MenuDAO _dao = new();

    public Task<IList<MenuVO>> GetMenu(UserVO user) => _dao.GetMenus();

    /// <summary>The stored entry, or a new form entry numbered after the last one.</summary>
    public async Task<MenuVO> GetMenu(Guid id)
    {
        if (id != Guid.Empty)
            return await _dao.GetBy<MenuVO>(id);
        return new MenuVO { MenuType = MenuVO.MenuTypes.Form, Number = await _dao.GetNextUniqueNumber(new MenuVO()) };
    }

    public async Task<string> Persist(MenuVO menu)
    {
        if (string.IsNullOrWhiteSpace(menu.LocalName) && string.IsNullOrWhiteSpace(menu.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        if (string.IsNullOrWhiteSpace(menu.FormID))
            throw new BEException("FormID", BEException.MessageNumber.FieldIsRequired);
        if (await _dao.IsFormIDExist(menu.Id, menu.FormID))
            throw new BEException(menu.FormID, BEException.MessageNumber.CodeExist);
        if (menu.Parent != null && menu.Parent.Id == menu.Id)
            menu.Parent = null;
        return await _dao.PersistAsync(menu);
    }

    /// <summary>Deletes an entry that has no entries under it.</summary>
    public async Task<string> Delete(MenuVO menu)
    {
        if (await _dao.HasChildren(menu.Id))
            throw new BEException(menu.Name, BEException.MessageNumber.ItemHasMovement);
        return await _dao.DeleteAsync(menu);
    }
}
