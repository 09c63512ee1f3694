// Stand-in for DevExpress (not the vendor's code), written for this project: an element of a tile template: a column value, text or image, placed in the tile.

namespace DevExpress.XtraGrid.Views.Tile;

using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

public class TileViewItemElement
{
    public GridColumn? Column { get; set; }

    public string Text { get; set; } = "";

    public int Width { get; set; }

    public int MaxWidth { get; set; }

    public bool StretchVertical { get; set; }

    public Point TextLocation { get; set; }

    public TileItemContentAlignment TextAlignment { get; set; }

    public TileViewItemElement? AnchorElement { get; set; }

    public int AnchorIndent { get; set; }

    public Image? Image { get; set; }

    public Size ImageSize { get; set; }

    public Point ImageLocation { get; set; }

    public TileItemContentAlignment ImageAlignment { get; set; }

    public TileItemImageScaleMode ImageScaleMode { get; set; }

    public int ImageToTextIndent { get; set; }

    public TileItemElementAppearances Appearance { get; private set; } = new();

    internal TileViewItemElement Clone()
    {
        var copy = (TileViewItemElement)MemberwiseClone();
        copy.Appearance = new TileItemElementAppearances();
        Copy(Appearance.Normal, copy.Appearance.Normal);
        Copy(Appearance.Hovered, copy.Appearance.Hovered);
        Copy(Appearance.Selected, copy.Appearance.Selected);
        Copy(Appearance.Pressed, copy.Appearance.Pressed);
        return copy;
    }

    private static void Copy(DevExpress.Utils.AppearanceObject from, DevExpress.Utils.AppearanceObject to)
    {
        if (from.Options.UseBackColor)
            to.BackColor = from.BackColor;
        if (from.Options.UseForeColor)
            to.ForeColor = from.ForeColor;
        if (from.Options.UseFont)
            to.Font = from.Font;
    }
}
