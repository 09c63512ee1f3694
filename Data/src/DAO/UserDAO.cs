using Data.VO.RealEstate;
using Data.VO.UserAccess;
using NHibernate.Linq;

namespace Data.DAO;

public class UserDAO : RepositoryBase
{
    /// <summary>True for the user types that may use every property and form.</summary>
    public static bool IsAdmin(UserVO user) =>
        user != null && user.UserType is UserVO.UserTypes.Admin
            or UserVO.UserTypes.SuperAdmin or UserVO.UserTypes.Developer;

    /// <summary>The first stored administrator, or null.</summary>
    public UserVO GetUserAdmin()
    {
        return Session.Query<UserVO>()
            .Where(o => o.UserType == UserVO.UserTypes.Administrator)
            .OrderBy(o => o.Number)
            .FirstOrDefault();
    }

    public async Task<UserVO> GetUserBy(string userName, string password)
    {
        var users = await Session.Query<UserVO>().Where(o => o.UserName == userName).ToListAsync();
        return users.FirstOrDefault(o => (o.Password ?? "") == (password ?? ""));
    }

    /// <summary>The users whose code, user name or name holds the text (all when empty).</summary>
    public async Task<IList<UserVO>> GetUsersBy(string text)
    {
        var query = Session.Query<UserVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.UserName.Contains(text)
                || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    public async Task<bool> IsUserNameExist(Guid id, string userName)
    {
        return await Session.Query<UserVO>().AnyAsync(o => o.UserName == userName && o.Id != id);
    }

    public async Task<short> GetNextUserNumber()
    {
        return (short)(await GetMaxNumber<UserVO>() + 1);
    }

    /// <summary>The users whose follow-ups the user also sees.</summary>
    public async Task<IList<UserVO>> getSeenUser(UserVO user)
    {
        return await Session.Query<FollowupUserVO>()
            .Where(o => o.OwnerUser.Id == user.Id)
            .Select(o => o.SeenUser)
            .ToListAsync();
    }

    /// <summary>The user's settings for the tabs and buttons of one form.</summary>
    public async Task<IList<UserFormTabVO>> GetUserFormTabs(Guid userId, string formId)
    {
        return await Session.Query<UserFormTabVO>()
            .Where(o => o.User.Id == userId && o.FormTabItem.FormId == formId)
            .Fetch(o => o.FormTabItem)
            .ToListAsync();
    }

    public async Task<IList<MenuVO>> GetMenus()
    {
        return await Session.Query<MenuVO>().OrderBy(o => o.Number).ToListAsync();
    }

    public async Task<IList<FormTabItemVO>> GetFormTabItems()
    {
        return await Session.Query<FormTabItemVO>().OrderBy(o => o.FormId).ThenBy(o => o.TabId).ToListAsync();
    }

    public async Task<IList<RealEstateVO>> GetRealEstates()
    {
        return await Session.Query<RealEstateVO>().ToListAsync();
    }

    /// <summary>
    /// The properties of type T (each with a PropertyUsers list) the user may use: all of them
    /// for an administrator, else those with no users listed or with this user among them.
    /// </summary>
    public async Task<IList<T>> GetPropertiesFor<T>(UserVO user) where T : EntityBase
    {
        if (IsAdmin(user))
            return await GetAll<T>();
        return await Session.CreateQuery($"select distinct p from {EntityName(typeof(T))} p left join p.PropertyUsers u "
                + "where u.Id is null or u.UserProperty.Id = :user")
            .SetParameter("user", user.Id)
            .ListAsync<T>();
    }
}
