// Stand-in for DevExpress (not the vendor's code), written for this project: the elements of a tile template.

namespace DevExpress.XtraGrid.Views.Tile;

using System.Collections.ObjectModel;

public class TileViewItemElementCollection : Collection<TileViewItemElement>
{
    internal event EventHandler? Changed;

    protected override void InsertItem(int index, TileViewItemElement item)
    {
        base.InsertItem(index, item);
        Changed?.Invoke(this, EventArgs.Empty);
    }
}
