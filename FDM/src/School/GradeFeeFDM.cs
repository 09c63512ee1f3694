/*
 * Builds, looks up, checks and saves grade fees for the school screens, passing reads straight to
 * GradeFeeDAO and CostCenterDAO. A new fee takes the next number after the last stored one, uses
 * that number as its code, and starts with one line of quantity 1 that points back at the fee.
 * Persist fills a missing number and code the same way before it checks the code, so a fee from
 * GetNewGradeFee and one left blank both end with a matching number and code.
 */
using Business;
using Data.DAO.Accounts;
using Data.DAO.School;
using Data.VO.Accounts;
using Data.VO.School;
using Data.VO.Store;

namespace FDM.School;

public class GradeFeeFDM : FDMBase
{
    public class Search
    {
        public GradeFeeVO.Kinds Kind { get; set; }
    }

    private readonly GradeFeeDAO _dao = new();

    public Task<IList<GradeFeeVO>> GetGradeFeeBy(string text, GradeFeeVO.Kinds kind) => _dao.GetGradeFeeBy(text, kind);

    /// <summary>
    /// Example: when GetLastNumber gives 41, the fee gets Number 42 and Code "42". The line's
    /// GradeFee back-reference is set here, so the starting line belongs to the fee before any
    /// save.
    /// </summary>
    public async Task<GradeFeeVO> GetNewGradeFee(GradeFeeVO.Kinds kind)
    {
        int number = await _dao.GetLastNumber<GradeFeeVO>() + 1;
        var gradeFee = new GradeFeeVO { Number = number, Code = number.ToString(), Kind = kind };
        gradeFee.GradeFeeItems.Add(new GradeFeeItemVO { GradeFee = gradeFee, Quantity = 1 });
        return gradeFee;
    }

    public Task<GradeFeeVO> getGradeFeeIdBy(Guid id) => _dao.GetBy<GradeFeeVO>(id);

    public Task<ItemVO> GetItemByCode(string code) => GetItemByCodeSelect(code, ItemVO.Filters.All);

    public Task<IList<CostCenterVO>> GetCostCenterAll(CostCenterVO.ObjectKinds kind) => new CostCenterDAO().GetBy("", kind);

    /// <summary>
    /// Saves the fee with its lines that hold an item; a student or employee fee needs its grade,
    /// and a grade has one fee of a kind.
    /// </summary>
    public async Task<string> Persist(GradeFeeVO gradeFee)
    {
        // A Prices fee may stand without a grade. Both grade checks run before the number or code
        // is filled, so a refused fee comes back unchanged.
        if (gradeFee.Kind != GradeFeeVO.Kinds.Prices && gradeFee.Grade == null)
            throw new BEException("Grade", BEException.MessageNumber.FieldIsRequired);
        if (gradeFee.Grade != null && await _dao.IsGradeUsed(gradeFee))
            throw new BEException(gradeFee.Grade.Name, BEException.MessageNumber.NameIsExist);
        // Number 0 marks an unnumbered fee. The code is filled from the number only after the
        // number is set, so the code check below sees the final code.
        if (gradeFee.Number == 0)
            gradeFee.Number = await _dao.GetLastNumber<GradeFeeVO>() + 1;
        if (string.IsNullOrEmpty(gradeFee.Code))
            gradeFee.Code = gradeFee.Number.ToString();
        if (await _dao.IsCodeUsed(gradeFee))
            throw new BEException(gradeFee.Code, BEException.MessageNumber.CodeExist);
        // Lines with no item are dropped before the save, so the blank starting line of a new fee
        // is not stored. The list is replaced by a new one, and each kept line is pointed back at
        // this fee.
        gradeFee.GradeFeeItems = gradeFee.GradeFeeItems.Where(o => o.Item != null).ToList();
        foreach (var item in gradeFee.GradeFeeItems)
            item.GradeFee = gradeFee;
        return await _dao.PersistAsync(gradeFee);
    }

    public async Task<string> Delete(GradeFeeVO gradeFee)
    {
        // A null fee or an unsaved one (empty Id) returns an empty message without calling the
        // DAO.
        if (gradeFee == null || gradeFee.Id == Guid.Empty)
            return "";
        return await _dao.DeleteAsync(gradeFee);
    }
}
