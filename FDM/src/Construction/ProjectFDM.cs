using System.Drawing;
using Business;
using Business.Construction;
using Data.DAO.Construction;
using Data.VO.Commons;
using Data.VO.Construction;
using FDM.Accounts;
using FDM.RealEstate;

namespace FDM.Construction;

public class ProjectFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; } = "";
        public Guid ParentId { get; set; }
    }

    private readonly ProjectDAO _dao = new();

    /// <summary>The projects (or folders) whose code or name holds the text, as light rows for the look-ups.</summary>
    public async Task<IList<ProjectVO>> GetProjects(ProjectVO.NodeTypes nodeType, string text) =>
        await ProjectBE.GetProjects(await _dao.GetProjectRows(nodeType, text));

    /// <summary>The projects under the chosen folder (all when none is) whose code, name or plot holds the text.</summary>
    public Task<IList<ProjectVO>> GetBy(Search search)
    {
        string text = search.Code ?? "";
        Guid parentId = search.ParentId;
        return _dao.GetListBy<ProjectVO, int>(o => (parentId == Guid.Empty || o.Parent.Id == parentId)
            && (text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text) || o.PlotNumber.Contains(text)), o => o.Number);
    }

    public Task<ProjectVO> GetProjectById(Guid id) => _dao.GetBy<ProjectVO>(id);

    public Task<ProjectVO> GetFirst() => _dao.GetFirst<ProjectVO>();

    public Task<ProjectVO> GetLast() => _dao.GetLast<ProjectVO>();

    public Task<ProjectVO> GetByNumber(int number) => _dao.GetByNumber<ProjectVO>(number);

    /// <summary>A new project in the folder, starting today, taking the folder's accounts and customer.</summary>
    public async Task<ProjectVO> GetNewProject(ProjectVO parent)
    {
        int number = await _dao.GetLastNumber<ProjectVO>() + 1;
        return new ProjectVO
        {
            Number = number,
            Code = number.ToString(),
            Parent = parent,
            NodeType = ProjectVO.NodeTypes.Project,
            Contact = new ContactVO(),
            Customer = parent?.Customer,
            StartDate = DateTime.Today,
            ExpectedEndDate = DateTime.Today,
            ProjectRevenue = parent?.ProjectRevenue,
            ProjectExpenses = parent?.ProjectExpenses,
            ProjectAdvance = parent?.ProjectAdvance,
            ProjectRetention = parent?.ProjectRetention,
            CostCenterMandatory = parent?.CostCenterMandatory ?? default,
        };
    }

    /// <summary>Checks and saves the project: a name, a number and code no other project has, and an end after the start.</summary>
    public async Task<string> Persist(ProjectVO project)
    {
        if (string.IsNullOrWhiteSpace(project.LocalName) && string.IsNullOrWhiteSpace(project.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (project.NodeType == ProjectVO.NodeTypes.Project && project.ExpectedEndDate.Date < project.StartDate.Date)
            throw new BEException("Expected End Date", BEException.MessageNumber.DateLessThan);
        if (project.Number == 0)
            project.Number = await _dao.GetLastNumber<ProjectVO>() + 1;
        if (string.IsNullOrEmpty(project.Code))
            project.Code = project.Number.ToString();
        if (await _dao.IsNumberUsed(project) || await _dao.IsCodeUsed(project))
            throw new BEException(project.Code, BEException.MessageNumber.CodeExist);
        if (project.Parent != null && project.Parent.Id == project.Id && project.Id != Guid.Empty)
            project.Parent = null;
        return await _dao.PersistAsync(project);
    }

    /// <summary>Deletes the project unless projects are under it or invoice or voucher lines name it.</summary>
    public async Task<string> Delete(ProjectVO project)
    {
        if (project == null || project.Id == Guid.Empty)
            return "";
        if (await _dao.IsUsed(project.Id))
            throw Refusal.InUse(project.Name);
        return await _dao.DeleteAsync(await _dao.GetBy<ProjectVO>(project.Id) ?? project);
    }

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);
}
