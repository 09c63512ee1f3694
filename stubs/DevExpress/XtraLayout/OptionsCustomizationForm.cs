// Stand-in for DevExpress (not the vendor's code), written for this project: options of a layout control's customization form.

namespace DevExpress.XtraLayout;

using System.Drawing;

public class OptionsCustomizationForm
{
    public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
}
