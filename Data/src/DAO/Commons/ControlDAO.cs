using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class ControlDAO : RepositoryBase
{
    /// <summary>
    /// The stored layout of the form's controls; a form opened for a property (propertyId, the
    /// form's Tag) gets the layout stored for that property.
    /// </summary>
    public async Task<IList<ControlDetailsVO>> GetByFormID(string formID, string propertyId)
    {
        var query = Session.Query<ControlDetailsVO>().Where(o => o.ControlParent.FormID == formID);
        query = string.IsNullOrEmpty(propertyId)
            ? query.Where(o => o.ControlParent.PropertyId == null || o.ControlParent.PropertyId == "")
            : query.Where(o => o.ControlParent.PropertyId == propertyId);
        return await query.ToListAsync();
    }
}
