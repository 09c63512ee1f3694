using Data;
using Data.DAO.HR.Vacation;
using Data.VO.HR;
using Data.VO.HR.Vacation;

namespace FDM.HR.Vacation;

/// <summary>Returns from vacation: the day the employee came back, set against the end of his vacation order.</summary>
public class ReturnVacationFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddMonths(-1);
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public EmployeeVO Employee { get; set; }
        public VacationVO Vacation { get; set; }
    }

    /// <summary>The HResult of the refusal of a return later than the expected date.</summary>
    private const int LateReturnHResult = unchecked((int)0xA0010001);

    private readonly VacationDAO _dao = new();

    public async Task<ReturnVacationVO> GetNew(ReturnVacationVO returnVacation)
    {
        var (number, code) = await _dao.GetNextNumberAndCode<ReturnVacationVO>();
        return new ReturnVacationVO { Number = number, Code = code, ReturnDate = DateTime.Today };
    }

    public Task<ReturnVacationVO> GetReturnVacationBy(Guid id) => _dao.GetBy<ReturnVacationVO>(id);

    public Task<IList<ReturnVacationVO>> GetReturnVacationBy(Search search) =>
        _dao.GetReturnsBy(search.From, search.To, search.FromCode, search.ToCode, search.Employee?.Id ?? Guid.Empty, search.Vacation?.Id ?? Guid.Empty);

    public Task<ReturnVacationVO> GetReturnVacationFirst() => _dao.GetFirstAsync<ReturnVacationVO>();

    public Task<ReturnVacationVO> GetReturnVacationLast() => _dao.GetLastAsync<ReturnVacationVO>();

    public async Task<ReturnVacationVO> GetNextReturnVacation(ReturnVacationVO returnVacation) =>
        await _dao.GetNextAsync<ReturnVacationVO>(returnVacation?.Number ?? 0) ?? returnVacation;

    public async Task<ReturnVacationVO> GetPreviousReturnVacation(ReturnVacationVO returnVacation) =>
        await _dao.GetPreviousAsync<ReturnVacationVO>(returnVacation?.Number ?? int.MaxValue) ?? returnVacation;

    /// <summary>The HResult Persist throws with when the return is later than the expected date.</summary>
    public int IsReturnDateGreaterThanExpectedDate() => LateReturnHResult;

    /// <summary>
    /// Saves the return and writes its date and note on the vacation order. A return later than the
    /// day after the order's end is refused (with the HResult above) unless the salary setting
    /// ignores delays.
    /// </summary>
    public Task<string> Persist(ReturnVacationVO returnVacation) => Save(returnVacation, null);

    /// <summary>Saves the return together with the vacation order made for the extra days.</summary>
    public Task<string> Persist(ReturnVacationVO returnVacation, VacationOrderVO extraOrder) => Save(returnVacation, extraOrder);

    private async Task<string> Save(ReturnVacationVO returnVacation, VacationOrderVO extraOrder)
    {
        var order = returnVacation.VacationOrder ?? throw new Business.BEException("Vacation Order", Business.BEException.MessageNumber.FieldIsRequired);
        returnVacation.Employee ??= order.Employee;
        returnVacation.ExpectedDate = order.ToDate.Date.AddDays(1);
        if (extraOrder != null)
        {
            extraOrder.Employee ??= returnVacation.Employee;
            await new VacationOrderFDM().Persist(extraOrder);
        }
        else if (returnVacation.ReturnDate.Date > returnVacation.ExpectedDate.Value)
        {
            var setting = await _dao.GetSalaryCalcSetting();
            if (setting == null || !setting.IgnoreVacationReturnDelay)
                throw new System.Runtime.InteropServices.ExternalException(AppBaseEntity.RightToLeft
                    ? $"تاريخ العودة بعد التاريخ المتوقع {returnVacation.ExpectedDate:d}"
                    : $"The return date is later than the expected date {returnVacation.ExpectedDate:d}", LateReturnHResult);
        }
        if (returnVacation.Number == 0 || await _dao.IsNumberExist<ReturnVacationVO>(returnVacation.Id, returnVacation.Number))
            (returnVacation.Number, returnVacation.Code) = await _dao.GetNextNumberAndCode<ReturnVacationVO>();
        if (string.IsNullOrEmpty(returnVacation.Code))
            returnVacation.Code = returnVacation.Number.ToString();
        order.ReturnDate = returnVacation.ReturnDate;
        order.ReturnNote = returnVacation.Note;
        await _dao.PersistAsync(order);
        return await _dao.PersistAsync(returnVacation);
    }

    public Task<string> Delete(ReturnVacationVO returnVacation) => _dao.DeleteAsync(returnVacation);
}
