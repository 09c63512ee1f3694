/*
 * Looks up classifications within one classification type: the next code, whether a code is taken,
 * a text search, and whether a row has children.
 */
using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class ClassificationDAO : RepositoryBase
{
    /// <summary>The next numeric code among the classifications of the type.</summary>
    public Task<string> GetNextCode(ClassificationVO.ClassificationTypes type) =>
        GetNextCode<ClassificationVO>("Code", "e.ClassificationType = :p", type);

    /// <summary>
    /// Codes need only be unique within a type. The row's own Id is left out, so saving an edited
    /// row with its unchanged code does not count as a clash.
    /// </summary>
    public async Task<bool> IsCodeExist(ClassificationVO classification)
    {
        return await Session.Query<ClassificationVO>().AnyAsync(o => o.ClassificationType == classification.ClassificationType
            && o.Code == classification.Code && o.Id != classification.Id);
    }

    /// <summary>The classifications of the type whose code or names contain the text, by code.</summary>
    public async Task<IList<ClassificationVO>> GetClassificationsBy(ClassificationVO.ClassificationTypes type, string text)
    {
        // A null text becomes an empty string, and Contains of that matches every row of the type.
        text ??= "";
        return await Session.Query<ClassificationVO>()
            .Where(o => o.ClassificationType == type
                && (o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text)))
            .OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>
    /// True when any classification names this id as its Parent.
    /// </summary>
    public async Task<bool> HasChildren(Guid id)
    {
        return await Session.Query<ClassificationVO>().AnyAsync(o => o.Parent.Id == id);
    }
}
