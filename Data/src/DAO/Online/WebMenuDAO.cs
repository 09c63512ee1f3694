using Data.VO.Online;
using NHibernate.Linq;

namespace Data.DAO.Online;

/// <summary>The entries of the web portal's navigation menu.</summary>
public class WebMenuDAO : RepositoryBase
{
    /// <summary>
    /// The menu entries by number; withAccessOnly keeps those open to some access type
    /// (PageAccessType not None).
    /// </summary>
    public async Task<IList<WebMenuVO>> LoadNavMenu(bool withAccessOnly)
    {
        var query = Session.Query<WebMenuVO>();
        if (withAccessOnly)
            query = query.Where(o => o.PageAccessType != WebMenuVO.PageAccessTypes.None);
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The entries of the routes, with the entries they hang under.</summary>
    public async Task<IList<WebMenuVO>> LoadNavMenu(IEnumerable<WebMenuVO.PageRoutes> routes)
    {
        var allowed = new HashSet<WebMenuVO.PageRoutes>(routes ?? []);
        var all = await LoadNavMenu(false);
        var kept = new HashSet<WebMenuVO>(all.Where(o => o.PageRoute.HasValue && allowed.Contains(o.PageRoute.Value)));
        foreach (var entry in kept.ToList())
        {
            var parent = entry.Parent;
            while (parent != null && kept.Add(parent))
                parent = parent.Parent;
        }
        return all.Where(kept.Contains).ToList();
    }

    public async Task<bool> IsPageIdExist(WebMenuVO webMenu)
    {
        return await Session.Query<WebMenuVO>().AnyAsync(o => o.PageId == webMenu.PageId && o.Id != webMenu.Id);
    }

    public async Task<WebMenuVO> GetWebMenuBy(string pageId)
    {
        return await Session.Query<WebMenuVO>().FirstOrDefaultAsync(o => o.PageId == pageId);
    }

    /// <summary>
    /// True when another entry has the local or English name; join and condition are HQL that
    /// narrow the entries (aliased entity), e.g. to the same parent.
    /// </summary>
    public async Task<bool> IsNameExist(WebMenuVO webMenu, string condition, string join)
    {
        var count = await Session.CreateQuery($"select count(*) from {EntityName(typeof(WebMenuVO))} entity {join} "
                + "where entity.Id <> :id and ((entity.LocalName = :local and entity.LocalName <> '') "
                + "or (entity.EnglishName = :english and entity.EnglishName <> '')) " + condition)
            .SetParameter("id", webMenu.Id)
            .SetParameter("local", webMenu.LocalName ?? "")
            .SetParameter("english", webMenu.EnglishName ?? "")
            .UniqueResultAsync<long>();
        return count > 0;
    }

    /// <summary>True when another entry opens the same route in the same mode.</summary>
    public async Task<bool> IsWebMenuExist(WebMenuVO webMenu)
    {
        if (webMenu.PageRoute == null)
            return false;
        return await Session.Query<WebMenuVO>().AnyAsync(o => o.Id != webMenu.Id && o.PageRoute == webMenu.PageRoute
            && (o.PageMode == webMenu.PageMode || (o.PageMode == null && webMenu.PageMode == null)));
    }

    /// <summary>Id, Code, LocalName, EnglishName, ProjectModule, PageRoute and PageAccessType of the route's entry, or null.</summary>
    public object GetMenuBy(WebMenuVO.PageRoutes? pageRoute, string pageMode)
    {
        return Session.Query<WebMenuVO>()
            .Where(o => o.PageRoute == pageRoute && (pageMode == null || o.PageMode == pageMode))
            .Select(o => new object[] { o.Id, o.Code, o.LocalName, o.EnglishName, o.ProjectModule, o.PageRoute, o.PageAccessType })
            .FirstOrDefault();
    }

    /// <summary>
    /// Id, IsShow, AllowAdd, AllowEdit, AllowDelete, AllowPrint and AllowTranslation of the
    /// signed-in online user's rights on the route's entry, or null.
    /// </summary>
    public async Task<object> GetOnlineUserWebMenuBy(WebMenuVO.PageRoutes? pageRoute, string pageMode)
    {
        var user = OnlineUserSessionManager.CurrentOnlineUser;
        if (user == null)
            return null;
        return await Session.Query<OnlineUserWebMenuVO>()
            .Where(o => o.OnlineUser.Id == user.Id && o.WebMenu.PageRoute == pageRoute
                && (pageMode == null || o.WebMenu.PageMode == pageMode))
            .Select(o => new object[] { o.Id, o.IsShow, o.AllowAdd, o.AllowEdit, o.AllowDelete, o.AllowPrint, o.AllowTranslation })
            .FirstOrDefaultAsync();
    }
}
