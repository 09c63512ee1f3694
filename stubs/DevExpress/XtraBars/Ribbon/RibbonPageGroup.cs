// Stand-in for DevExpress (not the vendor's code), written for this project: a captioned group of items on a ribbon page.
namespace DevExpress.XtraBars.Ribbon;

using System.ComponentModel;

public class RibbonPageGroup : Component
{
    private string _text = "";

    public RibbonPageGroup()
    {
        ItemLinks.Changed += (_, _) => OnChanged();
    }

    internal event EventHandler? Changed;

    public string Name { get; set; } = "";

    public string Text { get => _text; set { _text = value ?? ""; OnChanged(); } }

    public BarItemLinkCollection ItemLinks { get; } = new();

    public RibbonPage? Page { get; internal set; }

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
