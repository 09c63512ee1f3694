using Data.DAO.HR.Attendance;
using Data.VO.HR;
using Data.VO.HR.Attendance;

namespace Business.HR.Attendance;

/// <summary>Turns the punches read from an attendance machine into employee time sheets.</summary>
public class AttendanceMachineBE
{
    /// <summary>Punches closer than this to the one before are repeats of it.</summary>
    private static readonly TimeSpan RepeatWindow = TimeSpan.FromMinutes(1);

    /// <summary>The id of the stored machine at the address and port; Guid.Empty when there is none.</summary>
    public async Task<Guid> GetIdBy(string ipAddress, int port)
    {
        return await new AttendanceMachineDAO().GetIdBy(ipAddress, port);
    }

    /// <summary>
    /// Adds to timeSheetEmployees one time sheet per employee and day of the punches between
    /// fromDate and toDate. The punch's IndRegID is the employee's number (or code). A day that
    /// already has a time sheet gets the new punches added to it; with the machine's
    /// DeleteExistingData its machine-made rows are replaced instead (rows typed by hand or paid
    /// in a once-off salary stay).
    /// </summary>
    public async Task GenerateTimesheetFromMachine(IList<TimeSheetEmployeeVO> timeSheetEmployees, ICollection<AttendanceMachineVO> logData,
        AttendanceMachineVO attendanceMachine, DateTime fromDate, DateTime toDate)
    {
        var dao = new TimeSheetEmployeeDAO();
        var employees = await dao.GetAll<EmployeeVO>();
        var byNumber = employees.GroupBy(o => o.Number).ToDictionary(g => g.Key, g => g.First());
        var byCode = employees.Where(o => !string.IsNullOrEmpty(o.Code)).GroupBy(o => o.Code).ToDictionary(g => g.Key, g => g.First());
        // The stored time sheets of every employee in the period (no employee, branch or note filter).
        var existing = await dao.GetListBy(fromDate.Date, toDate.Date, new List<Guid>(), Guid.Empty, null);

        // A to-date without a time of day takes in that whole day.
        DateTime upTo = toDate.TimeOfDay == TimeSpan.Zero ? toDate.AddDays(1).AddTicks(-1) : toDate;
        var days = logData
            .Where(o => o.DateTimeRecord >= fromDate && o.DateTimeRecord <= upTo)
            .GroupBy(o => new { o.IndRegID, o.DateTimeRecord.Date });
        foreach (var day in days.OrderBy(o => o.Key.Date).ThenBy(o => o.Key.IndRegID))
        {
            if (!byNumber.TryGetValue(day.Key.IndRegID, out var employee)
                && !byCode.TryGetValue(day.Key.IndRegID.ToString(), out employee))
                continue;

            var timeSheet = timeSheetEmployees.FirstOrDefault(o => o.Employee?.Id == employee.Id && o.AttendanceDate.Date == day.Key.Date)
                ?? existing.FirstOrDefault(o => o.Employee?.Id == employee.Id && o.AttendanceDate.Date == day.Key.Date);
            if (timeSheet == null)
            {
                timeSheet = new TimeSheetEmployeeVO
                {
                    Employee = employee,
                    AttendanceDate = day.Key.Date,
                    Note = attendanceMachine.Name,
                };
            }
            else if (attendanceMachine.DeleteExistingData)
            {
                foreach (var log in timeSheet.TimeSheetEmployeeLogs
                    .Where(o => o.EntryType == TimeSheetEmployeeLogVO.EntryTypes.New && o.SalaryOnceOff == null).ToList())
                    timeSheet.TimeSheetEmployeeLogs.Remove(log);
            }
            timeSheet.CapturingDate = DateTime.Now;

            foreach (var log in PairPunches(day))
            {
                // A punch pair already there is not added again; a machine row still open gets its out time.
                var known = timeSheet.TimeSheetEmployeeLogs.FirstOrDefault(o => Same(o.TimeLogIn, log.TimeLogIn)
                    && (Same(o.TimeLogOut, log.TimeLogOut) || !o.TimeLogOut.HasValue && o.EntryType == TimeSheetEmployeeLogVO.EntryTypes.New));
                if (known == null)
                    timeSheet.TimeSheetEmployeeLogs.Add(log);
                else
                    known.TimeLogOut ??= log.TimeLogOut;
            }
            // Sorted in place: a stored time sheet keeps its mapped collection.
            var sorted = timeSheet.TimeSheetEmployeeLogs.OrderBy(o => o.TimeLogIn ?? o.TimeLogOut).ToList();
            timeSheet.TimeSheetEmployeeLogs.Clear();
            timeSheet.TimeSheetEmployeeLogs.AddListBE(sorted);

            if (!timeSheetEmployees.Contains(timeSheet))
                timeSheetEmployees.Add(timeSheet);
        }
    }

    /// <summary>
    /// The in/out rows of one employee's day. Repeated punches are dropped. When the punches
    /// carry in and out modes (0, 3, 4 in; 1, 2, 5 out) they are paired by mode; when they all
    /// have the same mode they alternate in, out, in, ...
    /// </summary>
    private static IList<TimeSheetEmployeeLogVO> PairPunches(IEnumerable<AttendanceMachineVO> punches)
    {
        var ordered = new List<AttendanceMachineVO>();
        foreach (var punch in punches.OrderBy(o => o.DateTimeRecord))
            if (ordered.Count == 0 || punch.DateTimeRecord - ordered[ordered.Count - 1].DateTimeRecord >= RepeatWindow
                || IsIn(punch) != IsIn(ordered[ordered.Count - 1]))
                ordered.Add(punch);

        bool byMode = ordered.Select(o => IsIn(o)).Distinct().Count() > 1;
        var logs = new List<TimeSheetEmployeeLogVO>();
        TimeSheetEmployeeLogVO open = null;
        for (int i = 0; i < ordered.Count; i++)
        {
            TimeSpan time = ordered[i].DateTimeRecord.TimeOfDay;
            bool isIn = byMode ? IsIn(ordered[i]) : i % 2 == 0;
            if (isIn)
            {
                // A new in-punch while one is open leaves the open row without an out time.
                open = new TimeSheetEmployeeLogVO { TimeLogIn = time, EntryType = TimeSheetEmployeeLogVO.EntryTypes.New };
                logs.Add(open);
            }
            else if (open != null)
            {
                open.TimeLogOut = time;
                open = null;
            }
            else
            {
                logs.Add(new TimeSheetEmployeeLogVO { TimeLogOut = time, EntryType = TimeSheetEmployeeLogVO.EntryTypes.New });
            }
        }
        return logs;
    }

    private static bool IsIn(AttendanceMachineVO punch) => punch.dwInOutMode is 0 or 3 or 4;

    private static bool Same(TimeSpan? a, TimeSpan? b) =>
        a.HasValue == b.HasValue && (!a.HasValue || (a.Value - b.Value).Duration() < RepeatWindow);
}
