using Data.VO.CRM.Appointment;
using NHibernate.Linq;

namespace Data.DAO.CRM;

public class AppointmentDAO : RepositoryBase
{
    /// <summary>
    /// The appointments on the days from..to whose subject, note or customer name holds the text
    /// (all of the range when it is empty), by date.
    /// </summary>
    public async Task<IList<AppointmentVO>> GetBy(DateTime from, DateTime to, string text)
    {
        DateTime start = from.Date, end = to.Date.AddDays(1);
        var query = Session.Query<AppointmentVO>().Where(o => o.AppointmentDate >= start && o.AppointmentDate < end);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Subject.Contains(text) || o.Note.Contains(text)
                || o.Customer.LocalName.Contains(text) || o.Customer.EnglishName.Contains(text));
        return await query.OrderBy(o => o.AppointmentDate).ThenBy(o => o.Number).ToListAsync();
    }
}
