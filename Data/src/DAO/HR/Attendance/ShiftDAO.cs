/*
 * Numbers shifts and searches them by text.
 */
using Data.VO.HR.Attendance;
using NHibernate.Linq;

namespace Data.DAO.HR.Attendance;

public class ShiftDAO : HRRepository
{
    /// <summary>
    /// Returns GetMaxNumber's result as it is, without adding one.
    /// </summary>
    public Task<int> getLastNumber() => GetMaxNumber<ShiftVO>();

    /// <summary>The shifts whose code or names hold the text, by number.</summary>
    public async Task<IList<ShiftVO>> GetListBy(string text)
    {
        var query = Session.Query<ShiftVO>();
        // Null or empty text adds no filter, so every shift comes back in number order.
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }
}
