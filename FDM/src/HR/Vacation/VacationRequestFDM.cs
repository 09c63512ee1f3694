/*
 * Checks and saves vacation requests, the days an employee asks for, and serves the screens that
 * browse and filter them. Persist fills in the day count from the dates when none is given, reads
 * the balance through VacationOrderFDM.Balance, and refuses an annual request above it unless the
 * salary setting ignores request balances. It then numbers and saves the request. Unlike orders,
 * requests keep no list of dates and skip no days off.
 */
using Data;
using Data.DAO.HR.Vacation;
using Data.VO.HR;
using Data.VO.HR.Vacation;

namespace FDM.HR.Vacation;

/// <summary>Vacation requests: the days an employee asks for, against the balance of the vacation type.</summary>
public class VacationRequestFDM : FDMBase
{
    /// <summary>
    /// Filter for the request list; it holds at most one employee, and a null Employee or Vacation
    /// is sent as Guid.Empty.
    /// </summary>
    public class Search
    {
        /// <summary>
        /// The default window runs from one month before today through tomorrow.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today.AddMonths(-1);
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public EmployeeVO Employee { get; set; }
        public VacationVO Vacation { get; set; }
        public string Note { get; set; }
    }

    private readonly VacationDAO _dao = new();

    public async Task<VacationRequestVO> GetNew()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<VacationRequestVO>();
        // All three dates start at today, so a fresh request covers one day.
        return new VacationRequestVO { Number = number, Code = code, RequestDate = DateTime.Today, FromDate = DateTime.Today, ToDate = DateTime.Today };
    }

    public Task<VacationRequestVO> GetVacationRequestBy(Guid id) => _dao.GetBy<VacationRequestVO>(id);

    public Task<VacationRequestVO> GetVacationRequestFirst() => _dao.GetFirstAsync<VacationRequestVO>();

    public Task<VacationRequestVO> GetVacationRequestLast() => _dao.GetLastAsync<VacationRequestVO>();

    /// <summary>The next request; the same one when it is the last.</summary>
    public async Task<VacationRequestVO> GetNextVacationRequest(VacationRequestVO request) =>
        await _dao.GetNextAsync<VacationRequestVO>(request.Number) ?? request;

    /// <summary>The previous request; the same one when it is the first.</summary>
    public async Task<VacationRequestVO> GetPreviousVacationRequest(VacationRequestVO request) =>
        await _dao.GetPreviousAsync<VacationRequestVO>(request.Number) ?? request;

    /// <summary>
    /// The note and the code range are passed as given; zero codes are left for the DAO to read.
    /// </summary>
    public Task<IList<VacationRequestVO>> GetVacationRequesteBy(Search search) =>
        _dao.GetRequestsBy(search.From, search.To, search.FromCode, search.ToCode, search.Employee?.Id ?? Guid.Empty,
            search.Vacation?.Id ?? Guid.Empty, search.Note);

    public async Task getLastVacationOrders(VacationRequestVO request)
    {
        // Guid.Empty excludes no order, so every order of the employee is listed; a null employee
        // gives an empty list.
        request.LastVacationOrders = request.Employee == null ? [] : await _dao.GetOrdersOfEmployee(request.Employee.Id, Guid.Empty);
    }

    /// <summary>The employee's balance of the request's vacation type.</summary>
    public async Task<decimal> GetVacationBalance(VacationRequestVO request) =>
        request.Employee == null || request.Vacation == null ? 0
            : await VacationOrderFDM.Balance(_dao, request.Employee.Id, request.Vacation.Id, Guid.Empty, Guid.Empty);

    /// <summary>
    /// Checks and saves the request: an employee, a vacation type, dates in order; an annual
    /// vacation may not ask for more than the balance (less the days the salary setting allows).
    /// </summary>
    public async Task<string> Persist(VacationRequestVO request)
    {
        // Employee and vacation are checked first because the balance below reads their Ids.
        if (request.Employee == null)
            throw new Business.BEException("Employee", Business.BEException.MessageNumber.FieldIsRequired);
        if (request.Vacation == null)
            throw new Business.BEException("Vacation", Business.BEException.MessageNumber.FieldIsRequired);
        // Only the date parts are compared, so a request within one day passes.
        if (request.ToDate.Date < request.FromDate.Date)
            throw new Business.BEException("To Date", Business.BEException.MessageNumber.DateLessThan);
        // A calendar count with both ends included: the 1st to the 3rd gives 3. A positive count
        // already on the request is kept even if it differs from the dates.
        if (request.RequestDays <= 0)
            request.RequestDays = (request.ToDate.Date - request.FromDate.Date).Days + 1;
        // Stored on the request so the screen can show it with the result.
        request.Balance = await GetVacationBalance(request);
        // A null setting leaves the balance rule in force.
        var setting = await _dao.GetSalaryCalcSetting();
        // Only annual types are limited, and IgnoreVacationRequestBalance is a switch of its own,
        // apart from the order one. Example: a balance of 4 and 6 days asked gives -2 and is
        // refused.
        if (request.Vacation.VacationKind == VacationVO.VacationKinds.Annual
            && request.Balance - request.RequestDays < 0 && setting?.IgnoreVacationRequestBalance != true)
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? $"رصيد الإجازة {request.Balance} لا يكفي لـ {request.RequestDays} يوم"
                : $"The vacation balance {request.Balance} is not enough for {request.RequestDays} days");
        // A zero or already held number is replaced together with the code.
        if (request.Number == 0 || await _dao.IsNumberExist<VacationRequestVO>(request.Id, request.Number))
            (request.Number, request.Code) = await _dao.GetNextNumberAndCode<VacationRequestVO>();
        if (string.IsNullOrEmpty(request.Code))
            request.Code = request.Number.ToString();
        return await _dao.PersistAsync(request);
    }

    /// <summary>
    /// No checks are made here before the DAO deletes it.
    /// </summary>
    public Task<string> Delete(VacationRequestVO request) => _dao.DeleteAsync(request);
}
