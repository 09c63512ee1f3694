// Stand-in for DevExpress (not the vendor's code), written for this project: where a button draws its image.

namespace DevExpress.XtraEditors;

public enum ImageLocation
{
    Default,
    TopLeft,
    TopCenter,
    TopRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    BottomLeft,
    BottomCenter,
    BottomRight
}
