// Stand-in for DevExpress (not the vendor's code), written for this project: size of a tile.

namespace DevExpress.XtraEditors;

public enum TileItemSize
{
    Default,
    Small,
    Medium,
    Wide,
    Large
}
