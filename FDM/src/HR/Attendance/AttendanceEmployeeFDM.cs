/*
 * Builds employee attendance schedules from a calendar or a weekday pattern and saves them,
 * optionally as one schedule per employee. It also compares them with time sheets in a per-day
 * summary and a per-shift report. OnceOffCalculate turns the summary's differences into once-off
 * deduction and allowance batches. It marks which rows have been handled through two links. Time
 * sheet logs point at their batch. Absences, which have no time sheet, carry a dated note that
 * AbsenceOnceOffId searches for later. For that reason, AbsenceNote must stay the same when it is
 * written and when it is looked up.
 */
using Data;
using Data.DAO.HR.Attendance;
using Data.DAO.HR.HRCommon;
using Data.DAO.HR.Salary;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using FDM.HR.Salaray;

namespace FDM.HR.Attendance;

/// <summary>
/// The employees' attendance schedules (days and work times per employee group) and the reports
/// that set them against the time sheets, with the once-off deductions and allowances made from
/// the difference.
/// </summary>
public class AttendanceEmployeeFDM : FDMBase
{
    /// <summary>
    /// Report filter. An empty EmployeeIds means all employees and a null Branch means all
    /// branches; From and To are whole days, both inclusive.
    /// </summary>
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddDays(-7);
        public DateTime To { get; set; } = DateTime.Today;
        public IList<Guid> EmployeeIds { get; set; } = new List<Guid>();
        public BranchVO Branch { get; set; }
        public string Note { get; set; }
        /// <summary>Also list the weekends, holidays and vacations of the schedules.</summary>
        public bool ShowDetails { get; set; }
        /// <summary>
        /// When set, the shift report measures each time sheet's hours against this shift's length.
        /// </summary>
        public ShiftVO shift { get; set; }
        public CommonVO.ToggleOption ShowAbsentDays { get; set; } = CommonVO.ToggleOption.Yes;
    }

    private readonly AttendanceYearDAO _dao = new();
    private readonly TimeSheetEmployeeDAO _timeSheetDAO = new();

    public async Task<AttendanceEmployeeYearVO> GetNewAttendanceEmployeeYear()
    {
        // Number and code are fetched together so the new schedule starts with a matching pair.
        var (number, code) = await _dao.GetNextNumberAndCode<AttendanceEmployeeYearVO>();
        return new AttendanceEmployeeYearVO { Number = number, Code = code };
    }

    public Task<AttendanceEmployeeYearVO> GetAttendanceEmployeeYear(Guid id) => _dao.GetBy<AttendanceEmployeeYearVO>(id);

    public Task<IList<AttendanceEmployeeYearVO>> GetAttendanceEmployeeYears(string text) => _dao.GetEmployeeYears(text);

    public Task<IList<EmployeeVO>> GetEmployeeByDepartment(Guid departmentId) => _dao.GetEmployeesByDepartment(departmentId);

    /// <summary>Copies the days and times of the schedule's attendance calendar into the schedule.</summary>
    public Task CreateAttendanceEmployeeDay(AttendanceEmployeeYearVO schedule)
    {
        // The schedule's days are replaced wholesale, so days or times edited earlier are lost.
        var days = new List<AttendanceEmployeeDayVO>();
        foreach (var day in schedule.AttendanceYear.AttendanceDays.OrderBy(o => o.AttendanceDate))
        {
            var employeeDay = new AttendanceEmployeeDayVO
            {
                AttendanceDay = day,
                AttendanceEmployeeDate = day.AttendanceDate.Date,
                Kind = day.AttendanceTimes.Count > 0 ? AttendanceEmployeeDayVO.Kinds.WorkDay : AttendanceEmployeeDayVO.Kinds.Weekend,
            };
            foreach (var time in day.AttendanceTimes)
                employeeDay.AttendanceEmployeeTimes.Add(new AttendanceEmployeeTimeVO { AttendanceEmployeeDay = employeeDay, LogIn = time.LogIn, LogOut = time.LogOut });
            days.Add(employeeDay);
        }
        schedule.AttendanceEmployeeDays = days;
        return Task.CompletedTask;
    }

    /// <summary>Adds the employees the schedule does not hold yet.</summary>
    public void addEmployeeTOAttendance(ref AttendanceEmployeeYearVO schedule, IList<EmployeeVO> employees)
    {
        // A member with no employee never matches, so it does not block adding an employee.
        foreach (var employee in employees.Where(o => o != null))
            if (schedule.AttendanceEmployees.All(o => o.Employee?.Id != employee.Id))
                schedule.AttendanceEmployees.Add(new AttendanceEmployeeVO { Employee = employee });
    }

    public void SetEmployeeAttendanceDays(ref AttendanceEmployeeYearVO schedule, IList<AttendanceDayVO> pattern, DateTime from, DateTime to) =>
        ApplyPattern(schedule, pattern, from, to, false);

    /// <summary>
    /// Gives each schedule day in [from, to] the times of the pattern day of its weekday (a work day
    /// when it has times, else a weekend); with addMissing, dates the schedule lacks are added.
    /// </summary>
    internal static void ApplyPattern(AttendanceEmployeeYearVO schedule, IList<AttendanceDayVO> pattern, DateTime from, DateTime to, bool addMissing)
    {
        // Both ends are inclusive whole days. From 1 March to 7 March visits seven dates.
        for (var date = from.Date; date <= to.Date; date = date.AddDays(1))
        {
            var day = schedule.AttendanceEmployeeDays.FirstOrDefault(o => o.AttendanceEmployeeDate.Date == date);
            if (day == null)
            {
                // Without addMissing, dates outside the schedule's calendar are skipped, so the
                // pattern cannot extend the schedule.
                if (!addMissing)
                    continue;
                day = new AttendanceEmployeeDayVO { AttendanceEmployeeDate = date };
                schedule.AttendanceEmployeeDays.Add(day);
            }
            var model = pattern.FirstOrDefault(o => o.DayOfWeek == date.DayOfWeek);
            // Times are cleared even when the pattern has no day for this weekday, so that date
            // ends with no times.
            day.AttendanceEmployeeTimes.Clear();
            if (model != null)
                foreach (var time in model.AttendanceTimes)
                    day.AttendanceEmployeeTimes.Add(new AttendanceEmployeeTimeVO
                    {
                        AttendanceEmployeeDay = day,
                        LogIn = date + time.LogIn.TimeOfDay,
                        LogOut = date + time.LogOut.TimeOfDay,
                    });
            // Only work days and weekends are reclassified; other kinds keep their kind even when
            // their times change.
            if (day.Kind is AttendanceEmployeeDayVO.Kinds.WorkDay or AttendanceEmployeeDayVO.Kinds.Weekend)
                day.Kind = day.AttendanceEmployeeTimes.Count > 0 ? AttendanceEmployeeDayVO.Kinds.WorkDay : AttendanceEmployeeDayVO.Kinds.Weekend;
        }
    }

    /// <summary>
    /// Saves the schedule (it needs employees); with multi, each employee gets a schedule of his own
    /// with a copy of the days.
    /// </summary>
    public async Task<string> Persist(AttendanceEmployeeYearVO schedule, bool multi)
    {
        if (schedule.AttendanceEmployees.Count == 0)
            throw new Business.BEException("Employees", Business.BEException.MessageNumber.Required);
        // A single employee is saved as one schedule even when multi is asked.
        if (!multi || schedule.AttendanceEmployees.Count == 1)
        {
            await Number(schedule);
            return await _dao.PersistAsync(schedule);
        }
        var schedules = new List<AttendanceEmployeeYearVO>();
        foreach (var member in schedule.AttendanceEmployees)
        {
            // A saved schedule is reused for its first employee, so it keeps its id; every other
            // employee gets a new schedule named after him.
            var copy = schedule.Id != Guid.Empty && schedules.Count == 0 ? schedule : new AttendanceEmployeeYearVO
            {
                AttendanceYear = schedule.AttendanceYear,
                Department = schedule.Department,
                LocalName = member.Employee?.LocalName,
                EnglishName = member.Employee?.EnglishName,
            };
            if (copy != schedule)
            {
                copy.AttendanceEmployees.Add(new AttendanceEmployeeVO { Employee = member.Employee });
                // Days and times are copied into new objects so each schedule owns its own rows
                // and they are saved apart.
                foreach (var day in schedule.AttendanceEmployeeDays)
                {
                    var dayCopy = new AttendanceEmployeeDayVO { AttendanceDay = day.AttendanceDay, AttendanceEmployeeDate = day.AttendanceEmployeeDate, Kind = day.Kind, Note = day.Note };
                    foreach (var time in day.AttendanceEmployeeTimes)
                        dayCopy.AttendanceEmployeeTimes.Add(new AttendanceEmployeeTimeVO { AttendanceEmployeeDay = dayCopy, LogIn = time.LogIn, LogOut = time.LogOut, LogType = time.LogType, Note = time.Note });
                    copy.AttendanceEmployeeDays.Add(dayCopy);
                }
            }
            schedules.Add(copy);
        }
        // After the copies exist, the saved schedule keeps only its first employee; the others now
        // live in their own schedules.
        if (schedule.Id != Guid.Empty)
            foreach (var member in schedule.AttendanceEmployees.Skip(1).ToList())
                schedule.AttendanceEmployees.Remove(member);
        foreach (var item in schedules)
        {
            if (item != schedule)
                item.Number = 0;
            await Number(item);
            await _dao.PersistAsync(item);
        }
        return AppBaseEntity.RightToLeft ? $"تم حفظ {schedules.Count} دوام" : $"{schedules.Count} employee schedules have been saved";
    }

    private async Task Number(AttendanceEmployeeYearVO schedule)
    {
        // A number already used by another schedule is replaced by the next free one. When the
        // number is replaced, the code is replaced with it.
        if (schedule.Number == 0 || await _dao.IsNumberExist<AttendanceEmployeeYearVO>(schedule.Id, schedule.Number))
            (schedule.Number, schedule.Code) = await _dao.GetNextNumberAndCode<AttendanceEmployeeYearVO>();
        if (string.IsNullOrEmpty(schedule.Code))
            schedule.Code = schedule.Number.ToString();
    }

    public Task<string> Delete(AttendanceEmployeeYearVO schedule) => _dao.DeleteAsync(schedule);

    /// <summary>
    /// One row per employee and day: the scheduled times against the time sheet's logs. Work days
    /// without a time sheet are absences (listed unless ShowAbsentDays is No); time sheets on days
    /// without a schedule are listed with no scheduled hours.
    /// </summary>
    public async Task<IList<AttendanceEmployeeSummaryVO>> GetAttendanceEmployeeTimSummaryeBy(Search search)
    {
        var timeSheets = await _timeSheetDAO.GetListBy(search.From, search.To, search.EmployeeIds, search.Branch?.Id ?? Guid.Empty, search.Note);
        // Schedules are loaded by the same employees and dates; the employee, branch and date
        // filters below apply again per member and day.
        var schedules = await _dao.GetEmployeeYearsBy(search.EmployeeIds, search.From, search.To);
        var rows = new List<AttendanceEmployeeSummaryVO>();
        // Holds the time sheets matched to a scheduled day so the rest can be listed afterwards.
        var used = new HashSet<TimeSheetEmployeeVO>();
        foreach (var schedule in schedules)
            foreach (var member in schedule.AttendanceEmployees.Where(o => o.Employee != null))
            {
                var employee = member.Employee;
                if (search.EmployeeIds.Count > 0 && !search.EmployeeIds.Contains(employee.Id))
                    continue;
                if (search.Branch != null && employee.Branch?.Id != search.Branch.Id)
                    continue;
                foreach (var day in schedule.AttendanceEmployeeDays
                    .Where(o => o.AttendanceEmployeeDate.Date >= search.From.Date && o.AttendanceEmployeeDate.Date <= search.To.Date)
                    .OrderBy(o => o.AttendanceEmployeeDate))
                {
                    // Only the first time sheet of the employee on that date is matched; any other
                    // one on that date is listed as an unscheduled row later.
                    var timeSheet = timeSheets.FirstOrDefault(o => o.Employee?.Id == employee.Id && o.AttendanceDate.Date == day.AttendanceEmployeeDate.Date);
                    bool workDay = day.Kind == AttendanceEmployeeDayVO.Kinds.WorkDay;
                    // Non-work days with no time sheet appear only with ShowDetails; a time sheet
                    // always keeps the day.
                    if (!workDay && timeSheet == null && !search.ShowDetails)
                        continue;
                    if (workDay && timeSheet == null && search.ShowAbsentDays == CommonVO.ToggleOption.No)
                        continue;
                    var times = day.AttendanceEmployeeTimes.OrderBy(o => o.LogIn).ToList();
                    var row = new AttendanceEmployeeSummaryVO
                    {
                        Employee = employee,
                        AttendanceYearId = schedule.Id,
                        AttendanceEmployeeTimeId = times.FirstOrDefault()?.Id ?? Guid.Empty,
                        AttendanceLogInDate = day.AttendanceEmployeeDate.Date,
                        Kind = day.Kind,
                        AttendanceLogIn = times.FirstOrDefault()?.LogIn.TimeOfDay,
                        AttendanceLogOut = times.LastOrDefault()?.LogOut.TimeOfDay,
                        AttendanceHoursNumber = workDay ? times.Sum(o => Hours(o.LogIn.TimeOfDay, o.LogOut.TimeOfDay)) : 0,
                        DeductionIsCalculated = timeSheet == null && await AbsenceOnceOffId(employee.Id, day.AttendanceEmployeeDate) != Guid.Empty,
                    };
                    if (timeSheet != null)
                    {
                        used.Add(timeSheet);
                        // FillActual sets the row's id to the time sheet and replaces the
                        // deduction flag with the one read from the logs.
                        FillActual(row, timeSheet);
                    }
                    rows.Add(row);
                }
            }
        foreach (var timeSheet in timeSheets.Where(o => !used.Contains(o) && o.Employee != null))
        {
            // A time sheet on a day with no schedule is shown as a weekend with no scheduled times
            // and no schedule id.
            var row = new AttendanceEmployeeSummaryVO { Employee = timeSheet.Employee, AttendanceLogInDate = timeSheet.AttendanceDate.Date, Kind = AttendanceEmployeeDayVO.Kinds.Weekend };
            FillActual(row, timeSheet);
            rows.Add(row);
        }
        // Every row has an employee here, since both loops skip members and time sheets without
        // one.
        return rows.OrderBy(o => o.AttendanceLogInDate).ThenBy(o => o.Employee.Number).ToList();
    }

    private static void FillActual(AttendanceEmployeeSummaryVO row, TimeSheetEmployeeVO timeSheet)
    {
        // A log missing its log-in sorts by its log-out, so the logs are in the order they
        // happened.
        var logs = timeSheet.TimeSheetEmployeeLogs.OrderBy(o => o.TimeLogIn ?? o.TimeLogOut).ToList();
        row.Id = timeSheet.Id;
        row.LogsCount = logs.Count;
        // Breaks count the gaps between logs: three logs give two breaks.
        row.Breaks = Math.Max(0, logs.Count - 1);
        row.ActualLogIn = logs.FirstOrDefault(o => o.TimeLogIn.HasValue)?.TimeLogIn;
        row.ActualLogOut = logs.LastOrDefault(o => o.TimeLogOut.HasValue)?.TimeLogOut;
        row.ActualHoursNumber = timeSheet.Hours;
        if (row.ActualLogIn.HasValue && row.ActualLogOut.HasValue)
            row.TotalBreakHours = Math.Max(0, Hours(row.ActualLogIn.Value, row.ActualLogOut.Value) - row.ActualHoursNumber);
        row.Status = logs.Count == 0 ? AttendanceEmployeeSummaryVO.Statuses.NotStarted
            : logs.Any(o => !o.TimeLogOut.HasValue) ? AttendanceEmployeeSummaryVO.Statuses.Started
            : AttendanceEmployeeSummaryVO.Statuses.Completed;
        // A log linked to a deduction batch marks deductions done, and any other kind marks
        // allowances done; both can be true.
        row.DeductionIsCalculated = logs.Any(o => o.SalaryOnceOff != null && IsDeduction(o.SalaryOnceOff.Kind));
        row.AllowanceIsCalculated = logs.Any(o => o.SalaryOnceOff != null && !IsDeduction(o.SalaryOnceOff.Kind));
    }

    private static decimal Hours(TimeSpan from, TimeSpan to)
    {
        var span = to - from;
        // A negative span means the interval crosses midnight. 22:00 to 06:00 gives −16 + 24 = 8
        // hours.
        if (span < TimeSpan.Zero)
            span += TimeSpan.FromDays(1);
        return Math.Round((decimal)span.TotalHours, 2);
    }

    private static bool IsDeduction(SalaryOnceOffVO.Kinds kind) => kind is SalaryOnceOffVO.Kinds.Deduction;

    /// <summary>
    /// The time sheets of the days from From to To with their logs as shift rows, and the hours
    /// short of the shift (of the search, else of the scheduled length).
    /// </summary>
    public async Task<IList<AttendanceShiftEmployeeVO>> GetAttendanceShiftEmployeeBy(Search search)
    {
        var timeSheets = await _timeSheetDAO.GetListBy(search.From, search.To, search.EmployeeIds, search.Branch?.Id ?? Guid.Empty, search.Note);
        var rows = new List<AttendanceShiftEmployeeVO>();
        foreach (var timeSheet in timeSheets)
        {
            // Each time sheet is one row whether or not it has logs; the shift times are the same
            // on every row.
            var row = new AttendanceShiftEmployeeVO { Id = timeSheet.Id, Employee = timeSheet.Employee, Date = timeSheet.AttendanceDate, ShiftFromTime = search.shift?.FromTime, ShiftToTime = search.shift?.ToTime };
            foreach (var log in timeSheet.TimeSheetEmployeeLogs.OrderBy(o => o.TimeLogIn ?? o.TimeLogOut))
                row.ShiftList.Add(new AttendanceShiftEmployeeVO.ShiftLog { ShiftLogIn = log.TimeLogIn, ShiftLogOut = log.TimeLogOut });
            if (search.shift != null)
            {
                // The shift length wraps past midnight like Hours. For a 08:00–16:00 shift with
                // 6.5 hours worked, 1.5 hours are lost; working more than the shift gives 0.
                var lost = (search.shift.ToTime.TimeOfDay - search.shift.FromTime.TimeOfDay);
                if (lost < TimeSpan.Zero)
                    lost += TimeSpan.FromDays(1);
                lost -= TimeSpan.FromHours((double)timeSheet.Hours);
                row.Losthours = lost > TimeSpan.Zero ? lost : TimeSpan.Zero;
            }
            rows.Add(row);
        }
        // ShowAbsentDays = No drops the time sheets that have no logs.
        if (search.ShowAbsentDays == CommonVO.ToggleOption.No)
            rows = rows.Where(o => o.ShiftList.Count > 0).ToList();
        return rows;
    }

    /// <summary>
    /// Makes the once-off deductions (hours short, absences) and allowances (overtime) of the rows
    /// not calculated yet, by the once-off rule of the minutes, effective at the date: one batch of
    /// each kind. The time sheets are marked with their batch.
    /// </summary>
    public async Task<string> OnceOffCalculate(IList<AttendanceEmployeeSummaryVO> rows, DateTime date)
    {
        var rules = new OnceOffCalculationSettingDAO();
        var salaryDAO = new SalaryOnceOffDAO();
        var onceOffFDM = new SalaryOnceOffFDM();
        // One deduction batch and one allowance batch are prepared up front; only the ones that
        // get items are saved.
        var deductions = await onceOffFDM.GetNewSalaryOnceOff(SalaryOnceOffVO.Kinds.Deduction);
        var allowances = await onceOffFDM.GetNewSalaryOnceOff(SalaryOnceOffVO.Kinds.Allowance);
        var marked = new List<(AttendanceEmployeeSummaryVO Row, SalaryOnceOffVO Batch)>();
        foreach (var row in rows.Where(o => o.Employee != null))
        {
            // A negative difference is time short and becomes a deduction, and a positive one is
            // overtime and becomes an allowance. For example, −1.25 hours gives −75 minutes, a
            // deduction.
            decimal minutes = Math.Round(row.HoursDiff * 60);
            bool deduction = minutes < 0;
            // A zero difference, or a kind already done for the row, is skipped, so running the
            // calculation again does not pay twice.
            if (minutes == 0 || (deduction ? row.DeductionIsCalculated : row.AllowanceIsCalculated))
                continue;
            // The rule is looked up by the size of the difference. Rows with no rule, or a rule
            // with no element, are skipped.
            var rule = await rules.GetRuleFor(Math.Abs(minutes));
            if (rule?.Element == null)
                continue;
            var elementItems = await salaryDAO.GetActiveSalaryElementItems(row.Employee.Id);
            decimal amount = Math.Round(SalaryOnceOffFDM.AmountOf(rule, rule.Element, elementItems), AppBaseEntity.Fraction);
            if (amount == 0)
                continue;
            var batch = deduction ? deductions : allowances;
            var day = row.AttendanceLogInDate ?? date;
            batch.SalaryOnceOffItems.Add(new SalaryOnceOffItemVO
            {
                SalaryOnceOff = batch,
                Employee = row.Employee,
                Element = rule.Element,
                OnceOffCalculation = rule,
                Amount = amount,
                Note = row.Id == Guid.Empty ? AbsenceNote(day) : $"{day:yyyy-MM-dd} {Math.Abs(minutes)} min",
            });
            marked.Add((row, batch));
        }
        int count = 0;
        foreach (var batch in new[] { deductions, allowances }.Where(o => o.SalaryOnceOffItems.Count > 0))
        {
            // Both batches take the given date as their once-off and effective date.
            batch.OnceOffDate = batch.EffectiveDate = date;
            // Batches are saved before the logs are linked to them below.
            await onceOffFDM.Persist(batch);
            count += batch.SalaryOnceOffItems.Count;
        }
        var changed = new List<TimeSheetEmployeeVO>();
        foreach (var (row, batch) in marked)
        {
            if (batch == deductions)
                row.DeductionIsCalculated = true;
            else
                row.AllowanceIsCalculated = true;
            // Absence rows have no time sheet to mark; their note is what records them as done.
            if (row.Id == Guid.Empty)
                continue;
            var timeSheet = await _timeSheetDAO.GetBy<TimeSheetEmployeeVO>(row.Id);
            // Only logs with no batch yet take this one, so a log already paid keeps its earlier
            // batch.
            foreach (var log in timeSheet.TimeSheetEmployeeLogs.Where(o => o.SalaryOnceOff == null))
                log.SalaryOnceOff = batch;
            changed.Add(timeSheet);
        }
        if (changed.Count > 0)
            await _timeSheetDAO.PersistList(changed);
        return AppBaseEntity.RightToLeft ? $"تم احتساب {count} بند" : $"{count} once-off items have been calculated";
    }

    /// <summary>The once-off batch the time sheet's logs were paid in; Guid.Empty when none.</summary>
    public async Task<Guid> GetOnceOffIdByTimeSheetEmployeeId(Guid timeSheetId)
    {
        var timeSheet = await _timeSheetDAO.GetBy<TimeSheetEmployeeVO>(timeSheetId);
        // The batch of the first linked log is returned, even when other logs point to other
        // batches.
        return timeSheet?.TimeSheetEmployeeLogs.FirstOrDefault(o => o.SalaryOnceOff != null)?.SalaryOnceOff.Id ?? Guid.Empty;
    }

    /// <summary>The once-off batch of the absence deduction of the scheduled time's day; Guid.Empty when none.</summary>
    public async Task<Guid> GetOnceOffIdByAttendanceEmployeeId(Guid attendanceEmployeeTimeId)
    {
        var time = await _dao.GetBy<AttendanceEmployeeTimeVO>(attendanceEmployeeTimeId);
        if (time?.AttendanceEmployeeDay == null)
            return Guid.Empty;
        var date = time.AttendanceEmployeeDay.AttendanceEmployeeDate.Date;
        // Every schedule that covers the date is searched; only the one holding this day counts,
        // and the first member with an absence item gives the answer.
        foreach (var schedule in await _dao.GetEmployeeYearsBy(null, date, date))
            if (schedule.AttendanceEmployeeDays.Contains(time.AttendanceEmployeeDay))
                foreach (var member in schedule.AttendanceEmployees.Where(o => o.Employee != null))
                {
                    var id = await AbsenceOnceOffId(member.Employee.Id, date);
                    if (id != Guid.Empty)
                        return id;
                }
        return Guid.Empty;
    }

    private static string AbsenceNote(DateTime date) => $"Absence {date:yyyy-MM-dd}";

    private async Task<Guid> AbsenceOnceOffId(Guid employeeId, DateTime date)
    {
        // Searches all dates for the employee's once-off items that carry this date's absence
        // note, and returns the batch of the first one.
        var items = await new SalaryOnceOffDAO().GetItemsBy(DateTime.MinValue, DateTime.MaxValue, true, 0, 0, null, employeeId, Guid.Empty, AbsenceNote(date.Date));
        return items.FirstOrDefault()?.SalaryOnceOff?.Id ?? Guid.Empty;
    }
}
