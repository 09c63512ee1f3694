// Stand-in for DevExpress (not the vendor's code), written for this project: a layout item showing a caption only.

namespace DevExpress.XtraLayout;

public class SimpleLabelItem : BaseLayoutItem
{
    public System.Drawing.Size TextSize { get; set; }
}
