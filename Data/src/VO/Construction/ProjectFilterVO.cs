namespace Data.VO.Construction;

/// <summary>Filter of the project selection list.</summary>
public class ProjectFilterVO
{
    /// <summary>Only projects, not their folders.</summary>
    public virtual bool IsOnlyProject { get; set; }
}
