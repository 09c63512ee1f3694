using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class BranchDAO : RepositoryBase
{
    /// <summary>The branches (not the company record), by number.</summary>
    public async Task<IList<BranchVO>> GetSubBranch()
    {
        return await Session.Query<BranchVO>()
            .Where(o => o.Type != BranchVO.Types.Company)
            .OrderBy(o => o.Number)
            .ToListAsync();
    }

    /// <summary>The branches whose code or names hold the text (all when empty).</summary>
    public async Task<IList<BranchVO>> GetBy(string text)
    {
        var query = Session.Query<BranchVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The company record (the branch of type Company), or null.</summary>
    public async Task<BranchVO> GetCompany()
    {
        return await Session.Query<BranchVO>().FirstOrDefaultAsync(o => o.Type == BranchVO.Types.Company);
    }

    public async Task<bool> IsCompanyExist(Guid id)
    {
        return await Session.Query<BranchVO>().AnyAsync(o => o.Type == BranchVO.Types.Company && o.Id != id);
    }
}
