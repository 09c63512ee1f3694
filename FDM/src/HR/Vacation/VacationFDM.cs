using Data;
using Data.DAO.HR.Vacation;
using Data.VO.HR.Vacation;

namespace FDM.HR.Vacation;

/// <summary>The vacation types: days earned per years of service, how they are counted and paid.</summary>
public class VacationFDM : FDMBase
{
    private readonly VacationDAO _dao = new();

    /// <summary>A new annual vacation of 30 calendar days a year with the next number and code.</summary>
    public async Task<VacationVO> getNewVacation()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<VacationVO>();
        return new VacationVO { Number = number, Code = code, VacationDays = 30, ForYears = 1 };
    }

    public Task<VacationVO> GetBy(Guid id) => _dao.GetBy<VacationVO>(id);

    public Task<IList<VacationVO>> GetBy() => _dao.GetVacations();

    /// <summary>Checks and saves the vacation type: a name, days and years above zero, a free code.</summary>
    public async Task<string> Persist(VacationVO vacation)
    {
        if (string.IsNullOrWhiteSpace(vacation.LocalName) && string.IsNullOrWhiteSpace(vacation.EnglishName))
            throw new Business.BEException("Name", Business.BEException.MessageNumber.NameIsEmpty);
        if (vacation.ForYears <= 0)
            throw new Business.BEException("For Years", Business.BEException.MessageNumber.MustBeGreaterThanZero);
        if (vacation.VacationDays < 0)
            throw new Business.BEException("Vacation Days", Business.BEException.MessageNumber.MustBeGreaterThanZero);
        if (vacation.Number == 0)
            (vacation.Number, vacation.Code) = await _dao.GetNextNumberAndCode<VacationVO>();
        if (string.IsNullOrEmpty(vacation.Code))
            vacation.Code = vacation.Number.ToString();
        if (await _dao.IsCodeExist<VacationVO>(vacation.Id, vacation.Code))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(vacation);
    }

    /// <summary>Deletes the vacation type unless calculations, requests, orders or redemptions use it.</summary>
    public async Task<string> Delete(VacationVO vacation)
    {
        if (vacation == null || vacation.Id == Guid.Empty)
            return "";
        if (await _dao.IsVacationUsed(vacation.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف نوع إجازة مستخدم"
                : $"{vacation.Name} is in use and can't be deleted");
        return await _dao.DeleteAsync(vacation);
    }
}
