// Stand-in for DevExpress (not the vendor's code), written for this project: how a button image sits beside its text.

namespace DevExpress.XtraEditors;

public enum ImageAlignToText
{
    None,
    LeftTop,
    LeftCenter,
    LeftBottom,
    RightTop,
    RightCenter,
    RightBottom,
    TopLeft,
    TopCenter,
    TopRight,
    BottomLeft,
    BottomCenter,
    BottomRight
}
