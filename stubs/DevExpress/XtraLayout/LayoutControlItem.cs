// Stand-in for DevExpress (not the vendor's code), written for this project: a layout item showing a control with an optional caption.

namespace DevExpress.XtraLayout;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

public class LayoutControlItem : BaseLayoutItem
{
    private Control? _control;

    public Control? Control
    {
        get => _control;
        set
        {
            _control = value;
            OnChanged();
        }
    }

    /// <summary>Size of the caption area; empty means the caption text's own size.</summary>
    public Size TextSize { get; set; }

    public Locations TextLocation { get; set; } = Locations.Default;

    public int TextToControlDistance { get; set; } = 5;

    public SizeConstraintsType SizeConstraintsType { get; set; }

    public Size MinSize { get; set; }

    public Size MaxSize { get; set; }

    public LayoutControlItemImageOptions ImageOptions { get; } = new();
}
