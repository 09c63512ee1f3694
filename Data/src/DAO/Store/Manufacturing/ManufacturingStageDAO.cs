using Data.VO.Store.Manufacturing;
using NHibernate.Linq;

namespace Data.DAO.Store.Manufacturing;

public class ManufacturingStageDAO : RepositoryBase
{
    /// <summary>The stages whose code or name contains the text, in number order.</summary>
    public async Task<IList<ManufacturingStageVO>> GetStagesBy(string text)
    {
        text ??= "";
        return await Session.Query<ManufacturingStageVO>()
            .Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text))
            .OrderBy(o => o.Number).ToListAsync();
    }

    public async Task<int> GetNextNumber() => await GetMaxNumber<ManufacturingStageVO>() + 1;

    /// <summary>True when an item's raw material line is made at the stage.</summary>
    public async Task<bool> IsUsed(Guid stageId) =>
        await Session.Query<ItemRawVO>().AnyAsync(o => o.Stage.Id == stageId);
}
