// Stand-in for DevExpress (not the vendor's code), written for this project: the image of a tile element.

namespace DevExpress.XtraEditors;

using System.Drawing;

public class TileItemImageOptions
{
    public Image? Image { get; set; }

    public TileItemContentAlignment ImageAlignment { get; set; }

    public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }

    public TileItemImageScaleMode ImageScaleMode { get; set; }
}
