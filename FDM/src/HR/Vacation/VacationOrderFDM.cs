/*
 * Works out, checks and saves vacation orders, and reports how vacation balances move.
 * VacationCalculataion lists every date of the order, skipping the employee's days off for
 * work-day types, and sets the balance as days earned less days taken and redeemed. Persist runs
 * it and refuses an annual order left below zero unless the salary setting ignores that. It then
 * numbers and saves the order, and for a new one may make a once-off allowance. Balance, AmountOf
 * and CreateAllowance are internal statics that the redemption and request classes reuse. The
 * balance report merges calculations, orders and redemptions, and the summary totals them per
 * employee and vacation type.
 */
using Data;
using Data.DAO.HR;
using Data.DAO.HR.Vacation;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using Data.VO.HR.Vacation;
using FDM.HR.Salaray;

namespace FDM.HR.Vacation;

/// <summary>Vacation orders: the days an employee takes, counted against the balance of the vacation type.</summary>
public class VacationOrderFDM : FDMBase
{
    /// <summary>
    /// Filter for the order list and both balance reports; a null Branch or Vacation is sent on as
    /// Guid.Empty.
    /// </summary>
    public class Search
    {
        /// <summary>
        /// The default window runs from one month before today through tomorrow, so orders of today
        /// fall inside it.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today.AddMonths(-1);
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public IList<Guid> EmployeeIds { get; set; } = new List<Guid>();
        public BranchVO Branch { get; set; }
        public VacationVO Vacation { get; set; }
        public string Note { get; set; }
        public IList<Guid> UserIds { get; set; } = new List<Guid>();
        /// <summary>
        /// Chooses which date of an order the From/To window is matched against; the order list
        /// passes it on, while the balance report always uses OrderDate.
        /// </summary>
        public VacationOrderVO.VacationDateTypes DateTypes { get; set; } = VacationOrderVO.VacationDateTypes.OrderDate;
    }

    /// <summary>
    /// One DAO per instance, used by every method here and handed to the static Balance.
    /// </summary>
    private readonly VacationDAO _dao = new();

    public async Task<VacationOrderVO> GetNewVacationOrder()
    {
        // Only reads the next number and code; Persist takes a fresh pair again if another order
        // has taken this number by the time it saves.
        var (number, code) = await _dao.GetNextNumberAndCode<VacationOrderVO>();
        // Order, from and to dates all start at today, so a fresh order covers one day.
        return new VacationOrderVO { Number = number, Code = code, OrderDate = DateTime.Today, FromDate = DateTime.Today, ToDate = DateTime.Today };
    }

    public Task<VacationOrderVO> GetById(Guid id) => _dao.GetBy<VacationOrderVO>(id);

    /// <summary>
    /// The browsing methods pass a missing record through Found, so they never return null.
    /// </summary>
    public VacationOrderVO GetFirstVacationOrder() => Found(_dao.GetFirst<VacationOrderVO>());

    public VacationOrderVO GetLastVacationOrder() => Found(_dao.GetLast<VacationOrderVO>());

    /// <summary>
    /// Next and previous move by order number, not by Id.
    /// </summary>
    public VacationOrderVO GetNextVacationOrder(int number) => Found(_dao.GetNext<VacationOrderVO>(number));

    public VacationOrderVO GetPreviousVacationOrder(int number) => Found(_dao.GetPrevious<VacationOrderVO>(number));

    /// <summary>
    /// The date window applies to the date chosen by DateTypes, and the employee list and note are
    /// passed as given.
    /// </summary>
    public Task<IList<VacationOrderVO>> GetVacationOrderListBy(Search search) =>
        _dao.GetOrdersBy(search.From, search.To, search.DateTypes, search.FromCode, search.ToCode, search.EmployeeIds,
            search.Branch?.Id ?? Guid.Empty, search.Vacation?.Id ?? Guid.Empty, search.Note);

    /// <summary>
    /// Reads the employee's salary element items through a new EmployeeDAO.
    /// </summary>
    public Task<IList<SalaryElementItemVO>> GetSalaryElementByEmployee(Guid employeeId) => new EmployeeDAO().GetSalaryElementItemsByEmployee(employeeId);

    /// <summary>Fills the order's list of the employee's other orders.</summary>
    public async Task getLastVacationOrders(VacationOrderVO order)
    {
        // A null employee gives an empty list without a query; otherwise the order's own Id goes
        // to the DAO with the employee.
        order.LastVacationOrders = order.Employee == null ? [] : await _dao.GetOrdersOfEmployee(order.Employee.Id, order.Id);
    }

    /// <summary>The day after the end of the employee's last order; today when he has none.</summary>
    public async Task<DateTime> GetLastVacationOrderToDate(Guid employeeId)
    {
        // Guid.Empty excludes no order, and the order with the latest ToDate wins, not the latest
        // order date. Example: orders ending on the 5th and the 20th give the 21st.
        var last = (await _dao.GetOrdersOfEmployee(employeeId, Guid.Empty)).OrderByDescending(o => o.ToDate).FirstOrDefault();
        // The time of day is dropped before adding the day.
        return last == null ? DateTime.Today : last.ToDate.Date.AddDays(1);
    }

    public Task<bool> IsLastVacationOrder(VacationOrderVO order) => _dao.IsLastOrder(order);

    /// <summary>The once-off amount of the rule for the employee.</summary>
    public async Task<decimal> AmountCalaculate(OnceOffCalculationSettingVO rule, EmployeeVO employee) =>
        await AmountOf(rule, employee);

    /// <summary>
    /// Shared with VacationRedemptionFDM: reads the employee's salary element items and lets
    /// SalaryOnceOffFDM.AmountOf work out the amount from the rule and its element.
    /// </summary>
    internal static async Task<decimal> AmountOf(OnceOffCalculationSettingVO rule, EmployeeVO employee)
    {
        var items = await new EmployeeDAO().GetSalaryElementItemsByEmployee(employee.Id);
        // Rounded to AppBaseEntity.Fraction places; with a Fraction of 2, 123.456 becomes 123.46.
        return Math.Round(SalaryOnceOffFDM.AmountOf(rule, rule?.Element, items), AppBaseEntity.Fraction);
    }

    /// <summary>
    /// Counts the order's days (calendar days, or the work days of the employee's schedule), lists
    /// them, and sets the balance before the order and what remains after it.
    /// </summary>
    public async Task VacationCalculataion(VacationOrderVO order)
    {
        // Employee and vacation are checked first because everything below reads their Ids.
        if (order.Employee == null)
            throw new Business.BEException("Employee", Business.BEException.MessageNumber.FieldIsRequired);
        if (order.Vacation == null)
            throw new Business.BEException("Vacation", Business.BEException.MessageNumber.FieldIsRequired);
        // Only the date parts are compared, so an order within one day passes whatever the times
        // are.
        if (order.ToDate.Date < order.FromDate.Date)
            throw new Business.BEException("To Date", Business.BEException.MessageNumber.DateLessThan);
        // For work-day types the employee's days off in the range are gathered as dates;
        // calendar-day types get an empty set, so every day counts. Example: a work-day order over
        // seven days with two days off counts five.
        var daysOff = order.Vacation.CalculationKind == VacationVO.CalculationKinds.WorkingDays
            ? new HashSet<DateTime>((await _dao.GetDaysOff(order.Employee.Id, order.FromDate, order.ToDate)).Select(o => o.Date))
            : [];
        // Clearing first keeps the calculation repeatable: calling it twice does not double the
        // detail lines.
        order.VacationOrderDetails.Clear();
        // Both ends are inclusive, so an order whose FromDate equals its ToDate yields one line.
        for (var date = order.FromDate.Date; date <= order.ToDate.Date; date = date.AddDays(1))
            if (!daysOff.Contains(date))
                order.VacationOrderDetails.Add(new VacationOrderDetailVO { VacationOrder = order, VacationDate = date });
        // The count of listed dates; it is zero when every day in the range is a day off, which
        // Persist refuses.
        order.VacationDays = order.VacationOrderDetails.Count;
        // The order's own Id is excluded from days taken, so recalculating a saved order does not
        // count it against itself; no redemption is excluded.
        order.Balance = await Balance(_dao, order.Employee.Id, order.Vacation.Id, order.Id, Guid.Empty);
        // May go negative; only Persist acts on it. Example: a balance of 10 and 12 days leave -2.
        order.Remaining = order.Balance - order.VacationDays;
    }

    /// <summary>Days earned less days taken and redeemed (but the excluded order and redemption).</summary>
    internal static async Task<decimal> Balance(VacationDAO dao, Guid employeeId, Guid vacationId, Guid excludedOrderId, Guid excludedRedemptionId) =>
        await dao.GetDaysDue(employeeId, vacationId) - await dao.GetDaysTaken(employeeId, vacationId, excludedOrderId)
        - await dao.GetDaysRedeemed(employeeId, vacationId, excludedRedemptionId);

    /// <summary>
    /// Calculates and saves the order. An annual vacation may not go below the balance (less the
    /// days the salary setting allows); a new order asked to may make its once-off allowance.
    /// </summary>
    public async Task<string> Persist(VacationOrderVO order)
    {
        // Recalculating here means the days, balance and remaining that are saved come from the
        // dates, whatever the screen sent, and the employee, vacation and date checks run too.
        await VacationCalculataion(order);
        // A range made only of days off counts zero and is refused here.
        if (order.VacationDays <= 0)
            throw new Business.BEException("Vacation Days", Business.BEException.MessageNumber.MustBeGreaterThanZero);
        // A null setting leaves the balance rule in force.
        var setting = await _dao.GetSalaryCalcSetting();
        // Only annual vacations are held to the balance; other kinds save with a negative
        // Remaining. IgnoreVacationOrderBalance set to true lets an annual order go below zero as
        // well.
        if (order.Vacation.VacationKind == VacationVO.VacationKinds.Annual && order.Remaining < 0 && setting?.IgnoreVacationOrderBalance != true)
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? $"رصيد الإجازة {order.Balance} لا يكفي لـ {order.VacationDays} يوم"
                : $"The vacation balance {order.Balance} is not enough for {order.VacationDays} days");
        // Recorded before saving, so the allowance step below uses the state the order arrived in.
        bool isNew = order.Id == Guid.Empty;
        // A zero number, or one another order already holds, is replaced together with the code,
        // so a typed code is overwritten in that case.
        if (order.Number == 0 || await _dao.IsNumberExist<VacationOrderVO>(order.Id, order.Number))
            (order.Number, order.Code) = await _dao.GetNextNumberAndCode<VacationOrderVO>();
        // An empty code falls back to the number's text; number 57 gives code "57".
        if (string.IsNullOrEmpty(order.Code))
            order.Code = order.Number.ToString();
        string message = await _dao.PersistAsync(order);
        // Only a new order makes an allowance, so saving an edit does not make a second one. The
        // element is the rule's, or else the vacation type's once-off element; the note joins the
        // vacation name and the order code.
        if (isNew && order.CreateSalaryOnceOffAllowance && order.OnceOffAmount != 0)
            await CreateAllowance(order.Employee, order.OnceOffCalculation?.Element ?? order.Vacation.OnceOffElement, order.OnceOffCalculation,
                order.OnceOffAmount, order.FromDate, $"{order.Vacation.Name} {order.Code}");
        return message;
    }

    /// <summary>Makes a once-off allowance batch of one line for the employee.</summary>
    internal static async Task CreateAllowance(EmployeeVO employee, HRDictionaryVO element, OnceOffCalculationSettingVO rule, decimal amount, DateTime date, string note)
    {
        // Without an element no allowance is made; in Persist the order has already been saved by
        // this point.
        if (element == null)
            throw new Business.BEException("Once Off Element", Business.BEException.MessageNumber.FieldIsRequired);
        var onceOffFDM = new SalaryOnceOffFDM();
        // The batch starts from SalaryOnceOffFDM's own new allowance, so its number and defaults
        // come from there.
        var onceOff = await onceOffFDM.GetNewSalaryOnceOff(SalaryOnceOffVO.Kinds.Allowance);
        // Both dates take the given date: the order's FromDate or the redemption's OrderDate.
        onceOff.OnceOffDate = onceOff.EffectiveDate = date;
        onceOff.Note = note;
        // The batch is booked to the employee's branch.
        onceOff.Branch = employee.Branch;
        onceOff.SalaryOnceOffItems.Add(new SalaryOnceOffItemVO
        {
            SalaryOnceOff = onceOff,
            Employee = employee,
            Element = element,
            OnceOffCalculation = rule,
            Amount = amount,
            Note = note,
        });
        // Saved through SalaryOnceOffFDM.Persist, so that class's checks apply, and any error
        // there reaches the caller after its own record is saved.
        await onceOffFDM.Persist(onceOff);
    }

    /// <summary>Deletes the order unless the employee has returned from it.</summary>
    public async Task<string> Delete(VacationOrderVO order)
    {
        // A null or unsaved order gives an empty message instead of an error.
        if (order == null || order.Id == Guid.Empty)
            return "";
        if (await _dao.HasReturn(order.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "تم تسجيل العودة من هذه الإجازة ولا يمكن حذفها"
                : "A return from this vacation is recorded; the order can't be deleted");
        return await _dao.DeleteAsync(order);
    }

    /// <summary>The movements of the balances: days earned by calculations, taken by orders and paid by redemptions.</summary>
    public async Task<IList<VacationBalanceReportVO>> GetVacationBalanceBy(Search search)
    {
        // Rows of three kinds are gathered here and sorted together at the end.
        var rows = new List<VacationBalanceReportVO>();
        Guid branchId = search.Branch?.Id ?? Guid.Empty, vacationId = search.Vacation?.Id ?? Guid.Empty;
        // Calculation lines give days due and carry the calculation's Id, code and number; the
        // note filter is not passed to this query.
        foreach (var line in await _dao.GetCalculationDetailsBy(search.From, search.To, search.FromCode, search.ToCode, search.EmployeeIds, branchId, vacationId))
            rows.Add(new VacationBalanceReportVO
            {
                Id = line.VacationEmployee.Id, Code = line.VacationEmployee.Code, Number = line.VacationEmployee.Number,
                Employee = line.Employee, Vacation = line.VacationEmployee.Vacation, MovmenetKind = VacationBalanceReportVO.MovmenetKinds.Calculation,
                MovementDate = line.VacationEmployee.CalculationDate, FromDate = line.CalculateFrom, ToDate = line.CalculateTo, VacationDaysDue = line.VacationDays,
            });
        // Orders are always matched by OrderDate here, whatever search.DateTypes says, and give
        // days collected.
        foreach (var order in await _dao.GetOrdersBy(search.From, search.To, VacationOrderVO.VacationDateTypes.OrderDate, search.FromCode, search.ToCode,
            search.EmployeeIds, branchId, vacationId, search.Note))
            rows.Add(new VacationBalanceReportVO
            {
                Id = order.Id, Code = order.Code, Number = order.Number, Employee = order.Employee, Vacation = order.Vacation,
                MovmenetKind = VacationBalanceReportVO.MovmenetKinds.Order, MovementDate = order.OrderDate, FromDate = order.FromDate,
                ToDate = order.ToDate, VacationDaysCollected = order.VacationDays, Note = order.Note,
            });
        // Redemptions are matched by dates, employees, branch and vacation only, without the code
        // range or note; they count as days collected, with no FromDate or ToDate.
        foreach (var redemption in await _dao.GetRedemptionsBy(search.From, search.To, search.EmployeeIds, branchId, vacationId))
            rows.Add(new VacationBalanceReportVO
            {
                Id = redemption.Id, Code = redemption.Code, Number = redemption.Number, Employee = redemption.Employee, Vacation = redemption.Vacation,
                MovmenetKind = VacationBalanceReportVO.MovmenetKinds.Vacation, MovementDate = redemption.OrderDate,
                VacationDaysCollected = redemption.VacationDays, Note = redemption.Note,
            });
        // Rows without an employee are dropped, since the sort and the summary grouping read
        // Employee; rows are ordered by employee number, then movement date.
        return rows.Where(o => o.Employee != null).OrderBy(o => o.Employee.Number).ThenBy(o => o.MovementDate).ToList();
    }

    /// <summary>One row per employee and vacation type: the days earned and taken in the period.</summary>
    public async Task<IList<VacationBalanceReportVO>> GetVacationSummaryBalanceBy(Search search) =>
        (await GetVacationBalanceBy(search))
            .GroupBy(o => (o.Employee.Id, VacationId: o.Vacation?.Id ?? Guid.Empty))
            .Select(g => new VacationBalanceReportVO
            {
                Employee = g.First().Employee,
                Vacation = g.First().Vacation,
                MovmenetKind = VacationBalanceReportVO.MovmenetKinds.Period,
                MovementDate = search.To,
                FromDate = search.From,
                ToDate = search.To,
                VacationDaysDue = g.Sum(o => o.VacationDaysDue),
                VacationDaysCollected = g.Sum(o => o.VacationDaysCollected),
            })
            .ToList();

    /// <summary>The screens read an empty Id as "no such record".</summary>
    private static VacationOrderVO Found(VacationOrderVO order) => order ?? new VacationOrderVO();
}
