using System.Data;
using Business.HR.Attendance;
using Data;
using Data.CommonMethods;
using Data.DAO.HR.Attendance;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Attendance;

namespace FDM.HR.Attendance;

/// <summary>The employees' daily time sheets: typed by hand, imported from a sheet or made from machine punches.</summary>
public class TimeSheetEmployeeFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddDays(-7);
        public DateTime To { get; set; } = DateTime.Today;
        public IList<Guid> EmployeeIds { get; set; } = new List<Guid>();
        public BranchVO Branch { get; set; }
        public string Note { get; set; }
    }

    private readonly TimeSheetEmployeeDAO _dao = new();

    /// <summary>Fills the new time sheet with the next number and code, for today.</summary>
    public async Task GetNewTimeSheetEmployee(TimeSheetEmployeeVO timeSheet)
    {
        (timeSheet.Number, timeSheet.Code) = await _dao.GetNextNumberAndCode<TimeSheetEmployeeVO>();
        timeSheet.AttendanceDate = DateTime.Today;
        timeSheet.CapturingDate = DateTime.Now;
    }

    public Task<TimeSheetEmployeeVO> GetTimeSheetEmployee(Guid id) => _dao.GetBy<TimeSheetEmployeeVO>(id);

    public Task<IList<TimeSheetEmployeeVO>> GetTimeSheetEmployeeList(Search search) =>
        _dao.GetListBy(search.From, search.To, search.EmployeeIds, search.Branch?.Id ?? Guid.Empty, search.Note);

    public Task<IList<TimeSheetEmployeeLogVO>> GetTimeSheetEmployeeLogList(Search search) =>
        _dao.GetLogsBy(search.From, search.To, search.EmployeeIds, search.Branch?.Id ?? Guid.Empty, search.Note);

    /// <summary>The employee's scheduled work times of the days from from to to.</summary>
    public Task<IList<AttendanceEmployeeTimeVO>> GetWorkingDaysByDates(EmployeeVO employee, DateTime from, DateTime to) =>
        _dao.GetScheduledTimes(employee.Id, from, to);

    public Task<string> Persist(TimeSheetEmployeeVO timeSheet) => new TimeSheetEmployeeBE().Persist([timeSheet]);

    public Task<string> Persist(IList<TimeSheetEmployeeVO> timeSheets) => new TimeSheetEmployeeBE().Persist(timeSheets);

    /// <summary>Deletes the time sheet unless one of its logs was paid in a once-off salary item.</summary>
    public async Task<string> Delete(TimeSheetEmployeeVO timeSheet)
    {
        if (timeSheet == null || timeSheet.Id == Guid.Empty)
            return "";
        if (timeSheet.TimeSheetEmployeeLogs.Any(o => o.SalaryOnceOff != null))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "تم احتساب هذا الدوام في بدلات وحسومات ولا يمكن حذفه"
                : "The time sheet has been calculated in a once-off salary item and can't be deleted");
        return await _dao.DeleteAsync(timeSheet);
    }

    /// <summary>
    /// Imports time sheets from a sheet with one log per row: EmployeeNumber, AttendanceDate,
    /// TimeLogIn, TimeLogOut and, when present, Note. The logs of one employee and day make one
    /// time sheet (added to a stored one of that day). Rows that fail go to unProcessRecords with
    /// their reason, and are saved to the file when one is named.
    /// </summary>
    public async Task ImportTimeSheetEmployees(DataTable table, DataTable unProcessRecords, string unProcessRecordsFileName, ExcelRecordMessages messages)
    {
        var numbers = new List<int>();
        var dates = new List<DateTime>();
        foreach (DataRow row in table.Rows)
        {
            if (int.TryParse(HR.EmployeeFDM.Cell(row, "EmployeeNumber"), out int number))
                numbers.Add(number);
            if (DateTime.TryParse(HR.EmployeeFDM.Cell(row, "AttendanceDate"), out var day))
                dates.Add(day.Date);
        }
        var employees = (await _dao.GetEmployeesByNumbers(numbers.Distinct().ToList())).GroupBy(o => o.Number).ToDictionary(g => g.Key, g => g.First());
        var stored = dates.Count == 0 ? [] : await _dao.GetTimeSheetEmployeesBy(dates.Min(), dates.Max());
        var timeSheets = new List<TimeSheetEmployeeVO>();
        foreach (DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                int number = Convert.ToInt32(HR.EmployeeFDM.Cell(row, "EmployeeNumber") ?? "0");
                if (!employees.TryGetValue(number, out var employee))
                    throw new InvalidOperationException($"Employee {number} is not found");
                var date = Convert.ToDateTime(HR.EmployeeFDM.Cell(row, "AttendanceDate")).Date;
                var timeSheet = timeSheets.FirstOrDefault(o => o.Employee.Id == employee.Id && o.AttendanceDate == date)
                    ?? stored.FirstOrDefault(o => o.Employee?.Id == employee.Id && o.AttendanceDate.Date == date);
                if (timeSheet == null)
                {
                    timeSheet = new TimeSheetEmployeeVO { Employee = employee, AttendanceDate = date, Note = HR.EmployeeFDM.Cell(row, "Note") };
                }
                timeSheet.CapturingDate = DateTime.Now;
                timeSheet.TimeSheetEmployeeLogs.Add(new TimeSheetEmployeeLogVO
                {
                    TimeLogIn = TimeOf(HR.EmployeeFDM.Cell(row, "TimeLogIn")),
                    TimeLogOut = TimeOf(HR.EmployeeFDM.Cell(row, "TimeLogOut")),
                    EntryType = TimeSheetEmployeeLogVO.EntryTypes.Manually,
                    Note = HR.EmployeeFDM.Cell(row, "Note"),
                });
                if (!timeSheets.Contains(timeSheet))
                    timeSheets.Add(timeSheet);
            }
            catch (Exception ex)
            {
                AddFailed(unProcessRecords, row, ex.Message);
            }
        }
        messages.List = timeSheets;
        if (timeSheets.Count > 0)
            await new TimeSheetEmployeeBE().Persist(timeSheets);
        if (unProcessRecords != null && unProcessRecords.Rows.Count > 0 && !string.IsNullOrEmpty(unProcessRecordsFileName))
            WriteCsv(unProcessRecords, unProcessRecordsFileName);
    }

    /// <summary>A time of day typed as a time ("08:30") or a date and time; null when empty.</summary>
    private static TimeSpan? TimeOf(string text)
    {
        if (string.IsNullOrEmpty(text))
            return null;
        if (TimeSpan.TryParse(text, out var time))
            return time;
        return Convert.ToDateTime(text).TimeOfDay;
    }

    private static void AddFailed(DataTable table, DataRow row, string reason)
    {
        if (table == null)
            return;
        if (!table.Columns.Contains("Failure Reason"))
            table.Columns.Add("Failure Reason");
        var failed = table.NewRow();
        foreach (DataColumn column in row.Table.Columns)
            if (table.Columns.Contains(column.ColumnName))
                failed[column.ColumnName] = row[column];
        failed["Failure Reason"] = reason;
        table.Rows.Add(failed);
    }

    /// <summary>Writes the failed rows as comma separated text.</summary>
    private static void WriteCsv(DataTable table, string fileName)
    {
        static string Quote(object value) => "\"" + Convert.ToString(value).Replace("\"", "\"\"") + "\"";
        var lines = new List<string> { string.Join(",", table.Columns.Cast<DataColumn>().Select(o => Quote(o.ColumnName))) };
        lines.AddRange(table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(Quote))));
        File.WriteAllLines(fileName, lines);
    }
}
