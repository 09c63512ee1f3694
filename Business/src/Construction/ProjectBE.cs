using System.Collections;
using Data.VO.Construction;

namespace Business.Construction;

public static class ProjectBE
{
    /// <summary>
    /// Projects from a result set whose rows are projects or column arrays
    /// Id, LocalName, EnglishName, Code.
    /// </summary>
    public static Task<IList<ProjectVO>> GetProjects(IList rows)
    {
        IList<ProjectVO> list = new List<ProjectVO>();
        foreach (var row in rows)
        {
            if (row is ProjectVO project)
            {
                list.Add(project);
                continue;
            }
            var dr = (object[])row;
            list.Add(new ProjectVO
            {
                Id = (Guid)dr[0],
                LocalName = Convert.ToString(dr[1]),
                EnglishName = Convert.ToString(dr[2]),
                Code = Convert.ToString(dr[3]),
            });
        }
        return Task.FromResult(list);
    }
}
