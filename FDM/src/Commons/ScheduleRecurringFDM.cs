using Business;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;

namespace FDM.Commons;

/// <summary>The schedules that repeat a voucher (or a depreciation) and the dated tasks they make.</summary>
public class ScheduleRecurringFDM : FDMBase
{
    private readonly RecurringTaskDAO _dao = new();

    /// <summary>
    /// The tasks of the schedule: OccurrenceNumber dates from StartDate, every Every days of the
    /// chosen weekdays (weekly), months (monthly, on a day or the month's last day) or years; the
    /// cheque number counts up from the schedule's. A date the schedule already has a task for
    /// gives that task, so that merging the result into the schedule's list adds no twin; no
    /// occurrences (a schedule just opened) give no tasks.
    /// </summary>
    public Task<IList<RecurringTaskVO>> CreateTaskRecurring(ScheduleRecurringVO schedule)
    {
        int every = Math.Max((int)schedule.Every, 1);
        long.TryParse(schedule.ChequeNumber, out long cheque);
        var existing = schedule.RecurringTasks ?? new List<RecurringTaskVO>();
        var tasks = new List<RecurringTaskVO>();
        foreach (var date in Dates(schedule, every).Take(Math.Max((int)schedule.OccurrenceNumber, 0)))
            tasks.Add(existing.FirstOrDefault(o => o.TaskDate.Date == date) ?? new RecurringTaskVO
            {
                ScheduleRecurring = schedule,
                TaskNumber = tasks.Count + 1,
                TaskDate = date,
                Amount = schedule.Amount,
                ChequeNumber = cheque == 0 ? 0 : (int)(cheque + tasks.Count),
            });
        return Task.FromResult<IList<RecurringTaskVO>>(tasks);
    }

    private static IEnumerable<DateTime> Dates(ScheduleRecurringVO schedule, int every)
    {
        var start = schedule.StartDate.Date;
        switch (schedule.Kind)
        {
            case ScheduleRecurringVO.Kinds.OneTime:
                yield return start;
                break;
            case ScheduleRecurringVO.Kinds.Weekly:
                var days = new[] { schedule.Sunday, schedule.Monday, schedule.Tuesday, schedule.Wednesday, schedule.Thursday, schedule.Friday, schedule.Saturday };
                if (!days.Any(o => o))
                    days[(int)start.DayOfWeek] = true;
                var weekStart = start.AddDays(-(int)start.DayOfWeek);
                for (int week = 0; ; week += every)
                    for (int day = 0; day < 7; day++)
                    {
                        var date = weekStart.AddDays(week * 7 + day);
                        if (days[day] && date >= start)
                            yield return date;
                    }
            case ScheduleRecurringVO.Kinds.Monthly:
                for (int month = 0; ; month += every)
                {
                    var first = new DateTime(start.Year, start.Month, 1).AddMonths(month);
                    int last = DateTime.DaysInMonth(first.Year, first.Month);
                    int day = schedule.MonthlyStartType == ScheduleRecurringVO.MonthlyStartTypes.LastDayOfMonth
                        ? last : Math.Min(schedule.MonthlyOnDay > 0 ? schedule.MonthlyOnDay : start.Day, last);
                    var date = first.AddDays(day - 1);
                    if (date >= start)
                        yield return date;
                }
            case ScheduleRecurringVO.Kinds.Yarly:
                var on = schedule.YearlyOnDate == default ? start : schedule.YearlyOnDate.Date;
                for (int year = 0; ; year += every)
                {
                    int y = start.Year + year;
                    var date = new DateTime(y, on.Month, Math.Min(on.Day, DateTime.DaysInMonth(y, on.Month)));
                    if (date >= start)
                        yield return date;
                }
        }
    }

    /// <summary>Saves the voucher's schedule with its tasks and links the voucher to it.</summary>
    public async Task<string> Persist(VoucherVO voucher)
    {
        if (voucher.Id == Guid.Empty)
            throw new BEException("Voucher", BEException.MessageNumber.EmptyEntity);
        var schedule = voucher.ScheduleRecurring ?? throw new BEException("Schedule", BEException.MessageNumber.FieldIsNull);
        schedule.EntryVoucher = voucher;
        schedule.RecurringTasks ??= new List<RecurringTaskVO>();
        foreach (var task in schedule.RecurringTasks)
            task.ScheduleRecurring = schedule;
        string message = await _dao.PersistAsync(schedule);
        await _dao.UpdateAsync(voucher, nameof(VoucherVO.ScheduleRecurring), schedule);
        return message;
    }

    /// <summary>Deletes a task that has not run yet.</summary>
    public async Task<string> Delete(RecurringTaskVO task)
    {
        if (task.IsDone)
            throw new BEException(task.TaskDate.ToShortDateString(), BEException.MessageNumber.ItemHasMovement);
        task.ScheduleRecurring?.RecurringTasks.Remove(task);
        return task.Id == Guid.Empty ? string.Empty : await _dao.DeleteAsync(task);
    }
}
