// Stand-in for DevExpress (not the vendor's code), written for this project: how filtering keeps parent and child nodes.

namespace DevExpress.XtraTreeList;

public enum FilterMode
{
    Default,
    Standard,
    Smart,
    Extended,
    SmartExtended,
    ParentBranch,
    EntireBranch,
    Matches
}
