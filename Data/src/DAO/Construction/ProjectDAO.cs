using System.Collections;
using Data.DAO.RealEstate;
using Data.VO.Accounts;
using Data.VO.Construction;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Construction;

public class ProjectDAO : NumberedRepository
{
    /// <summary>Rows of Id, LocalName, EnglishName, Code of the projects of the node type whose code or name holds the text.</summary>
    public async Task<IList> GetProjectRows(ProjectVO.NodeTypes nodeType, string text) =>
        await Session.CreateQuery($"select e.Id, e.LocalName, e.EnglishName, e.Code from {EntityName(typeof(ProjectVO))} e where e.NodeType = :type"
                + " and (:text = '' or e.Code like :like or e.LocalName like :like or e.EnglishName like :like) order by e.Number")
            .SetParameter("type", nodeType)
            .SetParameter("text", text ?? "")
            .SetParameter("like", $"%{text}%")
            .ListAsync();

    /// <summary>True when a project is under it, or an invoice or voucher line names it.</summary>
    public async Task<bool> IsUsed(Guid projectId) =>
        await Session.Query<ProjectVO>().AnyAsync(o => o.Parent.Id == projectId)
        || await Session.Query<InvoiceItemVO>().AnyAsync(o => o.Project.Id == projectId)
        || await Session.Query<VoucherItemVO>().AnyAsync(o => o.Project.Id == projectId);
}
