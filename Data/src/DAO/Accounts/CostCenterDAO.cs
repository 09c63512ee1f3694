using Data.VO.Accounts;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class CostCenterDAO : RepositoryBase
{
    /// <summary>True for the object kinds that stand for every cost center in a look-up.</summary>
    private static bool IsAnyKind(CostCenterVO.ObjectKinds kind) =>
        kind is CostCenterVO.ObjectKinds.Item or CostCenterVO.ObjectKinds.None or CostCenterVO.ObjectKinds.General or CostCenterVO.ObjectKinds.AccountsReport
        or CostCenterVO.ObjectKinds.Employee;

    private IQueryable<CostCenterVO> OfKind(CostCenterVO.ObjectKinds kind) =>
        IsAnyKind(kind) ? Session.Query<CostCenterVO>() : Session.Query<CostCenterVO>().Where(c => c.ObjectKind == kind);

    public async Task<int> getLastNumber() => await GetMaxNumber<CostCenterVO>() + 1;

    /// <summary>Cost centers of the kind whose code or a name contains the text, in number order.</summary>
    public async Task<IList<CostCenterVO>> GetBy(string text, CostCenterVO.ObjectKinds kind)
    {
        text ??= "";
        return await OfKind(kind).Where(c => c.Code.Contains(text) || c.LocalName.Contains(text) || c.EnglishName.Contains(text))
            .OrderBy(c => c.Number).ToListAsync();
    }

    public async Task<CostCenterVO> GetByNumber(int number, CostCenterVO.ObjectKinds kind) =>
        await OfKind(kind).Where(c => c.Number == number).FirstOrDefaultAsync();

    public async Task<CostCenterVO> GetFirst(CostCenterVO.ObjectKinds kind) =>
        await OfKind(kind).OrderBy(c => c.Number).FirstOrDefaultAsync();

    public async Task<CostCenterVO> GetLast(CostCenterVO.ObjectKinds kind) =>
        await OfKind(kind).OrderByDescending(c => c.Number).FirstOrDefaultAsync();

    public async Task<bool> HasChildren(Guid id) =>
        await Session.Query<CostCenterVO>().AnyAsync(c => c.Parent.Id == id);

    public async Task<bool> HasMovements(Guid id) =>
        await Session.Query<TeacherVO>().AnyAsync(t => t.CostCenter.Id == id)
        || await Session.Query<VoucherItemVO>().AnyAsync(i => i.CostCenter.Id == id);

    /// <summary>True for the node types that hold other cost centers.</summary>
    public static bool IsGroup(CostCenterVO.NodeTypes type) =>
        type is CostCenterVO.NodeTypes.Parent or CostCenterVO.NodeTypes.Main or CostCenterVO.NodeTypes.Category;

    /// <summary>The cost centers of the kind matching the text, of the group or detail kind of the node type when given.</summary>
    public async Task<IList<CostCenterVO>> GetCostCenters(string text, CostCenterVO.NodeTypes? nodeType, CostCenterVO.ObjectKinds kind) =>
        (await GetBy(text, kind)).Where(c => nodeType == null || IsGroup(c.Type) == IsGroup(nodeType.Value)).ToList();
}
