using Data.DAO.RealEstate;
using Data.VO.Accounts;
using Data.VO.School;
using NHibernate.Linq;

namespace Data.DAO.School;

public class GradeFeeDAO : NumberedRepository
{
    /// <summary>The fee lines of the grade's student fees.</summary>
    public async Task<IList<GradeFeeItemVO>> GetGradeFeeItems(CustomerSupplierVO grade) =>
        await Session.Query<GradeFeeItemVO>()
            .Where(o => o.GradeFee.Grade.Id == grade.Id && o.GradeFee.Kind == GradeFeeVO.Kinds.Student && o.Item != null)
            .ToListAsync();

    /// <summary>The price plan lines for a customer: those set for it, its grade or the grade above.</summary>
    public async Task<IList<GradeFeeItemVO>> getPricePlaneForCustomer(Guid customerId)
    {
        var ids = new List<Guid> { customerId };
        var customer = await Session.GetAsync<CustomerSupplierVO>(customerId);
        for (var parent = customer?.Parent; parent != null && ids.Count < 3; parent = parent.Parent)
            ids.Add(parent.Id);
        return await Session.Query<GradeFeeItemVO>()
            .Where(o => ids.Contains(o.GradeFee.Grade.Id) && o.Item != null)
            .ToListAsync();
    }

    /// <summary>The fees of the kind whose code or grade name holds the text.</summary>
    public async Task<IList<GradeFeeVO>> GetGradeFeeBy(string text, GradeFeeVO.Kinds kind)
    {
        var query = Session.Query<GradeFeeVO>().Where(o => o.Kind == kind);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.Grade.LocalName.Contains(text) || o.Grade.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>True when another fee of the kind is set for the same grade.</summary>
    public Task<bool> IsGradeUsed(GradeFeeVO gradeFee) =>
        Session.Query<GradeFeeVO>().AnyAsync(o => o.Id != gradeFee.Id && o.Kind == gradeFee.Kind && o.Grade.Id == gradeFee.Grade.Id);
}
