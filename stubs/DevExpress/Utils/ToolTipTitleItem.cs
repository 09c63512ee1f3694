// Stand-in for DevExpress (not the vendor's code), written for this project: the title line of a SuperToolTip.

namespace DevExpress.Utils;

public class ToolTipTitleItem : ToolTipItem
{
}
