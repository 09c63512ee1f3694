// Stand-in for DevExpress (not the vendor's code), written for this project: the image drawn before a group caption.

namespace DevExpress.XtraEditors;

using System.Drawing;

public class GroupCaptionImageOptions
{
    public event EventHandler? Changed;

    private Image? _image;

    public Image? Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
}
