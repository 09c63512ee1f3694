/*
 * Checks and saves vacation redemptions, the balance days paid out instead of taken, and serves
 * the screens that browse them. The balance, the once-off amount and the allowance batch all come
 * from VacationOrderFDM's shared statics. Persist checks employee, vacation and days, refuses any
 * redemption larger than the balance, numbers and saves it, and only for a new one may make the
 * allowance.
 */
using Data;
using Data.DAO.HR.Vacation;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Vacation;

namespace FDM.HR.Vacation;

/// <summary>Vacation redemptions: balance days paid out instead of taken, optionally as a once-off allowance.</summary>
public class VacationRedemptionFDM : FDMBase
{
    /// <summary>
    /// Handed to VacationOrderFDM.Balance, so balances here use the same days earned, taken and
    /// redeemed as orders.
    /// </summary>
    private readonly VacationDAO _dao = new();

    public async Task<VacationRedemptionVO> getNewVacation()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<VacationRedemptionVO>();
        // Only number, code and order date are set; employee, vacation and days come from the
        // screen.
        return new VacationRedemptionVO { Number = number, Code = code, OrderDate = DateTime.Today };
    }

    public Task<VacationRedemptionVO> GetBy(Guid id) => _dao.GetBy<VacationRedemptionVO>(id);

    /// <summary>Null when there is none (the screens say so).</summary>
    public Task<VacationRedemptionVO> GetFirstVacationRedemption() => _dao.GetFirstAsync<VacationRedemptionVO>();

    public Task<VacationRedemptionVO> GetLastVacationRedemption() => _dao.GetLastAsync<VacationRedemptionVO>();

    /// <summary>
    /// Next and previous move by redemption number.
    /// </summary>
    public Task<VacationRedemptionVO> GetNextVacationRedemption(VacationRedemptionVO redemption) =>
        _dao.GetNextAsync<VacationRedemptionVO>(redemption.Number);

    public Task<VacationRedemptionVO> GetPreviousVacationRedemption(VacationRedemptionVO redemption) =>
        _dao.GetPreviousAsync<VacationRedemptionVO>(redemption.Number);

    /// <summary>
    /// No order or redemption is excluded, so this is the employee's whole current balance of that
    /// vacation type.
    /// </summary>
    public Task<decimal> getBalanceOfVacation(Guid employeeId, Guid vacationId) =>
        VacationOrderFDM.Balance(_dao, employeeId, vacationId, Guid.Empty, Guid.Empty);

    public Task<decimal> AmountCalaculate(OnceOffCalculationSettingVO rule, EmployeeVO employee) => VacationOrderFDM.AmountOf(rule, employee);

    /// <summary>
    /// Checks and saves the redemption: days above zero and within the balance; a new one asked to
    /// makes its once-off allowance.
    /// </summary>
    public async Task<string> Persist(VacationRedemptionVO redemption)
    {
        // Employee and vacation are checked first because the balance below reads their Ids.
        if (redemption.Employee == null)
            throw new Business.BEException("Employee", Business.BEException.MessageNumber.FieldIsRequired);
        if (redemption.Vacation == null)
            throw new Business.BEException("Vacation", Business.BEException.MessageNumber.FieldIsRequired);
        if (redemption.VacationDays <= 0)
            throw new Business.BEException("Vacation Days", Business.BEException.MessageNumber.MustBeGreaterThanZero);
        // The redemption's own Id is excluded from days redeemed, so an edit does not count its
        // earlier days against itself.
        redemption.Balance = await VacationOrderFDM.Balance(_dao, redemption.Employee.Id, redemption.Vacation.Id, Guid.Empty, redemption.Id);
        redemption.Remaining = redemption.Balance - redemption.VacationDays;
        // Unlike orders, every vacation kind is held to the balance and no setting lifts it: a
        // balance of 3 with 5 days fails.
        if (redemption.Remaining < 0)
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? $"رصيد الإجازة {redemption.Balance} لا يكفي لـ {redemption.VacationDays} يوم"
                : $"The vacation balance {redemption.Balance} is not enough for {redemption.VacationDays} days");
        bool isNew = redemption.Id == Guid.Empty;
        // A zero or already held number is replaced together with the code, as for orders.
        if (redemption.Number == 0 || await _dao.IsNumberExist<VacationRedemptionVO>(redemption.Id, redemption.Number))
            (redemption.Number, redemption.Code) = await _dao.GetNextNumberAndCode<VacationRedemptionVO>();
        if (string.IsNullOrEmpty(redemption.Code))
            redemption.Code = redemption.Number.ToString();
        string message = await _dao.PersistAsync(redemption);
        // The element is the redemption's own, then the rule's, then the vacation type's; the
        // allowance is dated on OrderDate.
        if (isNew && redemption.CreateSalaryOnceOffAllowance && redemption.OnceOffAmount != 0)
            await VacationOrderFDM.CreateAllowance(redemption.Employee,
                redemption.OnceOffElement ?? redemption.OnceOffCalculation?.Element ?? redemption.Vacation.OnceOffElement,
                redemption.OnceOffCalculation, redemption.OnceOffAmount, redemption.OrderDate, $"{redemption.Vacation.Name} {redemption.Code}");
        return message;
    }

    /// <summary>
    /// No checks are made here before the DAO deletes it.
    /// </summary>
    public Task<string> Delete(VacationRedemptionVO redemption) => _dao.DeleteAsync(redemption);
}
