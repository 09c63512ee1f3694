/*
 * Reads menu entries for the access setup: the full list ordered by Number, checks for a duplicate
 * form ID or for child entries, and the menu record of a user type.
 */
using Data.VO.UserAccess;
using NHibernate.Linq;

namespace Data.DAO.UserAccess;

public class MenuDAO : RepositoryBase
{
    /// <summary>The menu entries, parents before their children (by number).</summary>
    public async Task<IList<MenuVO>> GetMenus()
    {
        return await Session.Query<MenuVO>().OrderBy(o => o.Number).ToListAsync();
    }

    public async Task<bool> IsFormIDExist(Guid id, string formID)
    {
        // The entry's own Id is excluded, so an entry being edited does not clash with its own
        // form ID.
        return await Session.Query<MenuVO>().AnyAsync(o => o.FormID == formID && o.Id != id);
    }

    public async Task<bool> HasChildren(Guid id)
    {
        return await Session.Query<MenuVO>().AnyAsync(o => o.Parent.Id == id);
    }

    public async Task<UserTypeMenuVO> GetUserTypeMenu(UserVO.UserTypes userType)
    {
        // Returns null when no menu record exists for the user type.
        return await Session.Query<UserTypeMenuVO>().FirstOrDefaultAsync(o => o.UserType == userType);
    }
}
