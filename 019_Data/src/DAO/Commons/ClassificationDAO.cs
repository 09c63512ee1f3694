using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class ClassificationDAO : RepositoryBase
{
    /// <summary>The next numeric code among the classifications of the type.</summary>
    public Task<string> GetNextCode(ClassificationVO.ClassificationTypes type) =>
        GetNextCode<ClassificationVO>("Code", "e.ClassificationType = :p", type);

    public async Task<bool> IsCodeExist(ClassificationVO classification)
    {
        return await Session.Query<ClassificationVO>().AnyAsync(o => o.ClassificationType == classification.ClassificationType
            && o.Code == classification.Code && o.Id != classification.Id);
    }

    public async Task<bool> HasChildren(Guid id)
    {
        return await Session.Query<ClassificationVO>().AnyAsync(o => o.Parent.Id == id);
    }
}
