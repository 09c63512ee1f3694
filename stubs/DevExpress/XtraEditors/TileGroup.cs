// Stand-in for DevExpress (not the vendor's code), written for this project: a group of tiles.

namespace DevExpress.XtraEditors;

using System.Collections.ObjectModel;

public class TileGroup
{
    public string Name { get; set; } = "";

    public string Text { get; set; } = "";

    public ObservableCollection<TileItem> Items { get; } = new();
}
