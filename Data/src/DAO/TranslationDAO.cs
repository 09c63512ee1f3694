using Data.VO;
using NHibernate.Linq;

namespace Data.DAO;

public class TranslationDAO : RepositoryBase
{
    /// <summary>
    /// The captions stored for the form; a form opened for a property (propertyId, the form's
    /// Tag) gets those stored for that property.
    /// </summary>
    public async Task<IList<TranslationVO>> GetByFormID(string formID, string propertyId)
    {
        var query = Session.Query<TranslationVO>().Where(o => o.FormID == formID);
        query = string.IsNullOrEmpty(propertyId)
            ? query.Where(o => o.PropertyId == null || o.PropertyId == "")
            : query.Where(o => o.PropertyId == propertyId);
        return await query.ToListAsync();
    }
}
