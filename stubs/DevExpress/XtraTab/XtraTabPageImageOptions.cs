// Stand-in for DevExpress (not the vendor's code), written for this project: the image of a tab page header.

namespace DevExpress.XtraTab;

using System.Drawing;
using DevExpress.Utils.Svg;

public class XtraTabPageImageOptions
{
    public Image? Image { get; set; }

    public SvgImage? SvgImage { get; set; }

    public Size SvgImageSize { get; set; }

    internal event EventHandler? Changed;

    private int _imageIndex = -1;

    public int ImageIndex { get => _imageIndex; set { _imageIndex = value; Changed?.Invoke(this, EventArgs.Empty); } }
}
