using NHibernate.Linq;

namespace Data.DAO.Accounts;

/// <summary>The audit trail: what the users did to the records.</summary>
public class UserTrackerDAO : RepositoryBase
{
    /// <summary>
    /// The entries whose code, name or comments contain the text, of the users that are set
    /// (all when none), newest first: the whole trail of the record when an entity id is given,
    /// else those of the days from from to to.
    /// </summary>
    public async Task<IList<UserTrackerVO>> GetBy(string text, Guid entityId, DateTime from, DateTime to, IList<Guid> userIds)
    {
        var query = Session.Query<UserTrackerVO>();
        if (entityId != Guid.Empty)
            query = query.Where(o => o.EntityId == entityId);
        else
        {
            var end = to.Date.AddDays(1);
            query = query.Where(o => o.EventDate >= from.Date && o.EventDate < end);
        }
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text) || o.Comments.Contains(text));
        if (userIds != null && userIds.Count > 0)
            query = query.Where(o => userIds.Contains(o.UserEdited.Id));
        return await query.OrderByDescending(o => o.EventDate).ToListAsync();
    }

    /// <summary>The newest entry of each of the records the user touched last, newest first.</summary>
    public async Task<IList<UserTrackerVO>> GetLastBy(Guid userId, int count)
    {
        var entries = await Session.Query<UserTrackerVO>().Where(o => o.UserEdited.Id == userId)
            .OrderByDescending(o => o.EventDate).Take(count * 10).ToListAsync();
        return entries.GroupBy(o => o.EntityId).Select(g => g.First()).Take(count).ToList();
    }
}
