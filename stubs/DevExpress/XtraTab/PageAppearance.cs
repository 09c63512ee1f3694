// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of a tab page (header and client area).

namespace DevExpress.XtraTab;

using DevExpress.Utils;

public class PageAppearance
{
    public AppearanceObject Header { get; } = new();

    public AppearanceObject HeaderActive { get; } = new();

    public AppearanceObject PageClient { get; } = new();
}
