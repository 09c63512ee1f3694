// Stand-in for DevExpress (not the vendor's code), written for this project: where a tile image sits against its text.

namespace DevExpress.XtraEditors;

public enum TileControlImageToTextAlignment
{
    Default,
    None,
    Left,
    Top,
    Right,
    Bottom
}
