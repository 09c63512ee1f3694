using Data;
using Data.DAO.HR;
using Data.DAO.HR.HRCommon;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using FDM.HR.Salaray;

namespace FDM.HR.HRCommon;

/// <summary>The once-off rules: a fixed amount or an equation over salary elements, for a range of minutes or a status.</summary>
public class OnceOffCalculationSettingFDM : FDMBase
{
    private readonly OnceOffCalculationSettingDAO _dao = new();

    public async Task<OnceOffCalculationSettingVO> GetNewOnceOffCalculationSetting()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<OnceOffCalculationSettingVO>();
        return new OnceOffCalculationSettingVO { Number = number, Code = code };
    }

    public Task<OnceOffCalculationSettingVO> GetOnceOffCalculationSetting(Guid id) => _dao.GetBy<OnceOffCalculationSettingVO>(id);

    public Task<IList<OnceOffCalculationSettingVO>> GetOnceOffCalculationSettings(string text) => _dao.GetListBy(text);

    /// <summary>Evaluates the rule's equation with the elements' own amounts and writes the result to the rule's Amount.</summary>
    public async Task calcMathEquation(OnceOffCalculationSettingVO rule)
    {
        var elements = await new HRDictionaryDAO().GetAll<HRDictionaryVO>();
        rule.Amount = Math.Round(SalaryFormula.Evaluate(rule.MathEquation, name =>
            elements.Where(o => name.Equals(o.EnglishName, StringComparison.OrdinalIgnoreCase) || name.Equals(o.LocalName, StringComparison.OrdinalIgnoreCase) || name == o.Code)
                .Select(o => o.Amount).FirstOrDefault()), AppBaseEntity.Fraction);
    }

    /// <summary>Checks and saves the rule: a name, a minute range in order, a free code, and a valid equation.</summary>
    public async Task<string> Persist(OnceOffCalculationSettingVO rule)
    {
        if (string.IsNullOrWhiteSpace(rule.LocalName) && string.IsNullOrWhiteSpace(rule.EnglishName))
            throw new Business.BEException("Name", Business.BEException.MessageNumber.NameIsEmpty);
        if (rule.ToMinute < rule.FromMinute)
            throw new Business.BEException("To Minute", Business.BEException.MessageNumber.MustBeGreaterThanZero);
        if (rule.Type == OnceOffCalculationSettingVO.Types.Formula && !rule.IsFixedAmount)
            await calcMathEquation(rule);
        if (rule.Number == 0)
            (rule.Number, rule.Code) = await _dao.GetNextNumberAndCode<OnceOffCalculationSettingVO>();
        if (string.IsNullOrEmpty(rule.Code))
            rule.Code = rule.Number.ToString();
        if (await _dao.IsCodeExist<OnceOffCalculationSettingVO>(rule.Id, rule.Code))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(rule);
    }

    /// <summary>Deletes the rule unless once-off lines or service ends use it.</summary>
    public async Task<string> Delete(OnceOffCalculationSettingVO rule)
    {
        if (rule == null || rule.Id == Guid.Empty)
            return "";
        if (await _dao.IsUsed(rule.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف قاعدة مستخدمة"
                : $"{rule.Name} is in use and can't be deleted");
        return await _dao.DeleteAsync(rule);
    }
}
