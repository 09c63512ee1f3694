// Stand-in for DevExpress (not the vendor's code), written for this project: a level of master-detail views (the view used for a relation).

namespace DevExpress.XtraGrid;

using DevExpress.XtraGrid.Views.Base;

public class GridLevelNode
{
    public BaseView? LevelTemplate { get; set; }

    public string RelationName { get; set; } = "";

    public GridLevelNodeCollection Nodes { get; } = new();
}
