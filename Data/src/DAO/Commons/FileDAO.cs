using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class FileDAO : RepositoryBase
{
    /// <summary>The files attached to the record, oldest first.</summary>
    public async Task<IList<FileVO>> GetFiles(Guid ownerId)
    {
        return await Session.Query<FileVO>()
            .Where(o => o.OwnerId == ownerId)
            .OrderBy(o => o.UploadDate)
            .ToListAsync();
    }
}
