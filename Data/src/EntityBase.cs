using Data.VO.Commons;

namespace Data;

/// <summary>
/// Base of every VO. Company and SearchParameter are not stored: the print dialog sets them
/// so that reports can show the company header and the search filter.
/// </summary>
public class EntityBase : AppBaseEntity
{
    public virtual BranchVO Company { get; set; }

    public virtual SearchParameterVO SearchParameter { get; set; }
}
