// Stand-in for DevExpress (not the vendor's code), written for this project: the editors a grid control holds for its columns' ColumnEdit.

namespace DevExpress.XtraGrid;

using System.Collections.ObjectModel;
using DevExpress.XtraEditors.Repository;

public class GridRepositoryItems : Collection<RepositoryItem>
{
    public void AddRange(RepositoryItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }
}
