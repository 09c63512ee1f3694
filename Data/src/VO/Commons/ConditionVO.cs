/*
 * Stores a note and a category for a condition, tagged with an AccountVO.NodeTypes value.
 */
using Data.VO.Accounts;

namespace Data.VO.Commons;

public class ConditionVO : EntityBase
{
    public virtual string Note { get; set; }
    public virtual string Category { get; set; }
    public virtual AccountVO.NodeTypes NodeType { get; set; }
}
