// Stand-in for DevExpress (not the vendor's code), written for this project: the views a grid control holds.

namespace DevExpress.XtraGrid;

using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

public class ViewRepositoryCollection : Collection<BaseView>
{
    internal event Action<BaseView>? ItemAdded;

    public void AddRange(BaseView[] views)
    {
        foreach (var view in views)
            Add(view);
    }

    protected override void InsertItem(int index, BaseView item)
    {
        base.InsertItem(index, item);
        ItemAdded?.Invoke(item);
    }
}
