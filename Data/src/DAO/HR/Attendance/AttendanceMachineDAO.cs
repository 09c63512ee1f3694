using Data.VO.HR.Attendance;
using NHibernate.Linq;

namespace Data.DAO.HR.Attendance;

/// <summary>The attendance machines (address, port, machine number) the punches are read from.</summary>
public class AttendanceMachineDAO : HRRepository
{
    /// <summary>The id of the stored machine at the address and port; Guid.Empty when there is none.</summary>
    public async Task<Guid> GetIdBy(string ipAddress, int port) =>
        (await Session.Query<AttendanceMachineVO>().Where(o => o.IpAddress == ipAddress && o.Port == port).FirstOrDefaultAsync())?.Id ?? Guid.Empty;

    public async Task<IList<AttendanceMachineVO>> GetMachines() =>
        await Session.Query<AttendanceMachineVO>().OrderBy(o => o.MachineNumber).ThenBy(o => o.Code).ToListAsync();
}
