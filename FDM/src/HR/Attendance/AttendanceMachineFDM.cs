/*
 * Forwards attendance-machine work to the data and business layers and adds no logic of its own.
 * Machines are listed, saved and deleted through one AttendanceMachineDAO. Turning punches into
 * time sheets and saving time-sheet lines go to a new AttendanceMachineBE or TimeSheetEmployeeBE
 * on each call. A screen would normally generate the lines first and then pass them to Persist.
 */
using Business.HR.Attendance;
using Data.DAO.HR.Attendance;
using Data.VO.HR.Attendance;

namespace FDM.HR.Attendance;

/// <summary>The attendance machines and the time sheets made from their punches.</summary>
public class AttendanceMachineFDM : FDMBase
{
    /// <summary>The machine lists take every stored machine.</summary>
    public class Search
    {
    }

    private readonly AttendanceMachineDAO _dao = new();

    public Task<IList<AttendanceMachineVO>> GetAttendanceMachines(Search search) => _dao.GetMachines();

    /// <summary>
    /// Fills the given timeSheetEmployees list from the punches of the machine between fromDate and
    /// toDate. Nothing is stored until the lines go through Persist.
    /// </summary>
    public Task GenerateTimesheetFromMachine(IList<TimeSheetEmployeeVO> timeSheetEmployees, ICollection<AttendanceMachineVO> punches,
        AttendanceMachineVO machine, DateTime fromDate, DateTime toDate) =>
        new AttendanceMachineBE().GenerateTimesheetFromMachine(timeSheetEmployees, punches, machine, fromDate, toDate);

    public Task<string> Persist(IList<TimeSheetEmployeeVO> items) => new TimeSheetEmployeeBE().Persist(items);

    public Task<string> Delete(AttendanceMachineVO machine) => _dao.DeleteAsync(machine);

    public Task<string> Persist(AttendanceMachineVO machine) => _dao.PersistAsync(machine);
}
