// Stand-in for DevExpress (not the vendor's code), written for this project: the image of a SimpleButton and where it sits.

namespace DevExpress.XtraEditors;

using System.Drawing;
using DevExpress.Utils.Svg;

public class SimpleButtonImageOptions
{
    private Image? _image;
    private SvgImage? _svgImage;
    private Size _svgImageSize;
    private ImageLocation _location;
    private ImageAlignToText _imageToTextAlignment;

    /// <summary>Raised when a setting changes.</summary>
    public event EventHandler? Changed;

    public Image? Image { get => _image; set { _image = value; OnChanged(); } }

    public SvgImage? SvgImage { get => _svgImage; set { _svgImage = value; OnChanged(); } }

    public Size SvgImageSize { get => _svgImageSize; set { _svgImageSize = value; OnChanged(); } }

    public ImageLocation Location { get => _location; set { _location = value; OnChanged(); } }

    public ImageAlignToText ImageToTextAlignment { get => _imageToTextAlignment; set { _imageToTextAlignment = value; OnChanged(); } }

    public int ImageToTextIndent { get; set; }

    /// <summary>The picture to draw: the image, or the SVG rendered at its size.</summary>
    public Image? GetImage() => _image ?? _svgImage?.Render(_svgImageSize.IsEmpty ? new Size(16, 16) : _svgImageSize);

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
