using Data.VO.Commons;
using Data.VO.UserAccess;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class ReportDAO : RepositoryBase
{
    /// <summary>The report a menu entry opens (the entry's id), or null.</summary>
    public async Task<ReportVO> GetReportByMenuFormId(Guid menuId)
    {
        var menu = await GetBy<MenuVO>(menuId);
        if (menu == null)
            return null;
        return menu.Report ?? (menu.ReportId == Guid.Empty ? null : await GetBy<ReportVO>(menu.ReportId));
    }

    /// <summary>The print layouts of the form (of the mode and the property when given), by number.</summary>
    public async Task<IList<ReportVO>> GetReportsBy(string formID, string mode, Guid? propertyId)
    {
        var query = Session.Query<ReportVO>().Where(o => o.FormID == formID);
        if (!string.IsNullOrEmpty(mode))
            query = query.Where(o => o.Mode == mode);
        if (propertyId != null)
            query = query.Where(o => o.PropertyId == propertyId.Value);
        return await query.OrderBy(o => o.Number).ToListAsync();
    }
}
