// Stand-in for DevExpress (not the vendor's code), written for this project: one line of a SuperToolTip.

namespace DevExpress.Utils;

public class ToolTipItem
{
    public string Text { get; set; } = "";

    public ToolTipItemImageOptions ImageOptions { get; } = new();

    /// <summary>Pixels the text is indented by.</summary>
    public int LeftIndent { get; set; }
}
