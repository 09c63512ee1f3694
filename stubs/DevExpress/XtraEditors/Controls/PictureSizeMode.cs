// Stand-in for DevExpress (not the vendor's code), written for this project: how a picture editor fits its image.

namespace DevExpress.XtraEditors.Controls;

public enum PictureSizeMode
{
    Clip,
    Stretch,
    Zoom,
    StretchHorizontal,
    StretchVertical,
    Squeeze
}
