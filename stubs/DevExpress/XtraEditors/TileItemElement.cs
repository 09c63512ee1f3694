// Stand-in for DevExpress (not the vendor's code), written for this project: a text and image shown on a tile.

namespace DevExpress.XtraEditors;

using DevExpress.Utils;

public class TileItemElement
{
    public string Text { get; set; } = "";

    public TileItemContentAlignment TextAlignment { get; set; }

    public TileItemAppearances Appearance { get; } = new();

    public TileItemImageOptions ImageOptions { get; } = new();

    public DefaultBoolean AnimateTransition { get; set; }
}
