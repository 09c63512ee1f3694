using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Settings;

public class InvoiceSettingsDAO : RepositoryBase
{
    /// <summary>The stored invoice settings, or new defaults when none are stored yet.</summary>
    public async Task<InvoiceSettingsVO> GetInvoiceSettings()
    {
        return await Session.Query<InvoiceSettingsVO>().FirstOrDefaultAsync() ?? new InvoiceSettingsVO();
    }
}
