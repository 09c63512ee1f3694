/*
 * Validates a batch of employee time sheets, links each log to its sheet, numbers the sheets that
 * are new or unnumbered, and saves the whole batch in one DAO call. It returns a count message in
 * the language that AppBaseEntity.RightToLeft selects.
 */
using Data;
using Data.DAO.HR.Attendance;
using Data.VO.HR.Attendance;

namespace Business.HR.Attendance;

public class TimeSheetEmployeeBE
{
    /// <summary>
    /// Checks the time sheets, links each log to its time sheet, gives the new ones the next numbers
    /// (the code is the number) and saves them all in one transaction.
    /// </summary>
    public async Task<string> Persist(IList<TimeSheetEmployeeVO> timeSheetEmployees)
    {
        var dao = new TimeSheetEmployeeDAO();
        foreach (var timeSheet in timeSheetEmployees)
        {
            // Validation throws on the first bad sheet, before any numbering or saving, so one
            // invalid sheet stops the whole batch.
            Validation(timeSheet);
            foreach (var log in timeSheet.TimeSheetEmployeeLogs)
                log.TimeSheetEmployee = timeSheet;
        }

        int number = 0;
        foreach (var timeSheet in timeSheetEmployees.Where(o => o.Id == Guid.Empty || o.Number == 0))
        {
            // Only the first sheet that needs a number asks the DAO; later ones count up locally,
            // e.g. a next number of 41 gives 41, 42, 43. Sheets that are stored and already
            // numbered keep their numbers.
            number = number == 0 ? await dao.GetNextUniqueNumber(timeSheet) : number + 1;
            timeSheet.Number = number;
            timeSheet.Code = number.ToString();
        }

        if (timeSheetEmployees.Count == 0)
            return AppBaseEntity.RightToLeft ? "لا توجد سجلات حضور للحفظ" : "There are no time sheets to save";
        await dao.PersistList(timeSheetEmployees);
        return AppBaseEntity.RightToLeft
            ? $"تم حفظ {timeSheetEmployees.Count} سجل حضور"
            : $"{timeSheetEmployees.Count} time sheets have been saved";
    }

    private static void Validation(TimeSheetEmployeeVO timeSheet)
    {
        if (timeSheet.Employee == null)
            throw new BEException("Employee", BEException.MessageNumber.FieldIsRequired);
        if (timeSheet.AttendanceDate == default)
            throw new BEException($"{timeSheet.Employee.Name} Attendance Date", BEException.MessageNumber.FieldIsRequired);
        // A log missing either time is not checked, and equal in and out times pass; only an out
        // time earlier than the in time fails.
        foreach (var log in timeSheet.TimeSheetEmployeeLogs)
            if (log.TimeLogIn.HasValue && log.TimeLogOut.HasValue && log.TimeLogOut < log.TimeLogIn)
                throw new BEException($"{timeSheet.Employee.Name} {timeSheet.AttendanceDate:d} {log.TimeLogOut:hh\\:mm}",
                    BEException.MessageNumber.DateLessThan);
    }
}
