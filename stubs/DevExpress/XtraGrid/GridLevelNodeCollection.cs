// Stand-in for DevExpress (not the vendor's code), written for this project: child levels of a grid level.

namespace DevExpress.XtraGrid;

using System.Collections.ObjectModel;

public class GridLevelNodeCollection : Collection<GridLevelNode>
{
    public void AddRange(GridLevelNode[] nodes)
    {
        foreach (var node in nodes)
            Add(node);
    }

    public GridLevelNode Add(string relationName, Views.Base.BaseView template)
    {
        var node = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
        Add(node);
        return node;
    }
}
