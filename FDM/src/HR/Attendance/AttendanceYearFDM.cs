using Data;
using Data.DAO.HR.Attendance;
using Data.VO.HR;
using Data.VO.HR.Attendance;

namespace FDM.HR.Attendance;

/// <summary>Attendance calendars: one day per date of a year, each with its work times, set by a weekly pattern.</summary>
public class AttendanceYearFDM : FDMBase
{
    private readonly AttendanceYearDAO _dao = new();

    /// <summary>A new calendar of this year with the next number and code, and its days.</summary>
    public async Task<AttendanceYearVO> GetNewAttendanceYear()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<AttendanceYearVO>();
        var year = new AttendanceYearVO { Number = number, Code = code, Year = DateTime.Today.Year };
        GetAttendanceYearDays(ref year);
        return year;
    }

    public Task<AttendanceYearVO> GetAttendanceYear(Guid id) => _dao.GetBy<AttendanceYearVO>(id);

    public Task<IList<AttendanceYearVO>> GetAttendanceYears(string text) => _dao.GetYears(text);

    /// <summary>Makes the calendar's days anew: one per date of its year, without times.</summary>
    public void GetAttendanceYearDays(ref AttendanceYearVO year)
    {
        int value = (int)year.Year;
        var days = new List<AttendanceDayVO>();
        for (var date = new DateTime(value, 1, 1); date.Year == value; date = date.AddDays(1))
            days.Add(new AttendanceDayVO { AttendanceDate = date });
        year.AttendanceDays = days;
    }

    /// <summary>The weekly pattern the option screen edits: one day per weekday of the coming week, without times.</summary>
    public void GetAttendanceDaysForOptions(ref IList<AttendanceDayVO> days)
    {
        days ??= new List<AttendanceDayVO>();
        days.Clear();
        for (int i = 0; i < 7; i++)
            days.Add(new AttendanceDayVO { AttendanceDate = DateTime.Today.AddDays(i) });
    }

    /// <summary>Gives each calendar day in [from, to] the times of the pattern day of its weekday.</summary>
    public void SetAttendanceDays(ref AttendanceYearVO year, IList<AttendanceDayVO> pattern, DateTime from, DateTime to)
    {
        foreach (var day in year.AttendanceDays.Where(o => o.AttendanceDate.Date >= from.Date && o.AttendanceDate.Date <= to.Date))
        {
            var model = pattern.FirstOrDefault(o => o.DayOfWeek == day.DayOfWeek);
            day.AttendanceTimes.Clear();
            if (model == null)
                continue;
            foreach (var time in model.AttendanceTimes)
                day.AttendanceTimes.Add(new AttendanceTimeVO
                {
                    AttendanceDay = day,
                    LogIn = day.AttendanceDate.Date + time.LogIn.TimeOfDay,
                    LogOut = day.AttendanceDate.Date + time.LogOut.TimeOfDay,
                });
        }
    }

    /// <summary>
    /// Makes one employee schedule for the employees from the pattern over [from, to]: a work day
    /// where the pattern day has times, a weekend otherwise.
    /// </summary>
    public async Task<string> SetEmployeeListAttendanceDays(IList<EmployeeVO> employees, IList<AttendanceDayVO> pattern, DateTime from, DateTime to)
    {
        if (employees == null || employees.Count == 0)
            throw new Business.BEException("Employees", Business.BEException.MessageNumber.Required);
        var (number, code) = await _dao.GetNextNumberAndCode<AttendanceEmployeeYearVO>();
        var schedule = new AttendanceEmployeeYearVO { Number = number, Code = code };
        foreach (var employee in employees.Where(o => o != null))
            schedule.AttendanceEmployees.Add(new AttendanceEmployeeVO { Employee = employee });
        AttendanceEmployeeFDM.ApplyPattern(schedule, pattern, from, to, true);
        return await _dao.PersistAsync(schedule);
    }

    /// <summary>Checks and saves the calendar: a year and a code no other calendar has.</summary>
    public async Task<string> Persist(AttendanceYearVO year)
    {
        if (year.Year < 1900)
            throw new Business.BEException("Year", Business.BEException.MessageNumber.FieldIsRequired);
        if (year.Number == 0)
            (year.Number, year.Code) = await _dao.GetNextNumberAndCode<AttendanceYearVO>();
        if (string.IsNullOrEmpty(year.Code))
            year.Code = year.Number.ToString();
        if (await _dao.IsCodeExist<AttendanceYearVO>(year.Id, year.Code))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(year);
    }

    /// <summary>Deletes the calendar unless employee schedules were made from it.</summary>
    public async Task<string> Delete(AttendanceYearVO year)
    {
        if (year == null || year.Id == Guid.Empty)
            return "";
        if (await _dao.IsYearUsed(year.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف تقويم دوام مستخدم في دوام الموظفين"
                : "Employee schedules use this attendance calendar; it can't be deleted");
        return await _dao.DeleteAsync(year);
    }
}
