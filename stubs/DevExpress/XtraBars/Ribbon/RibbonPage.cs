// Stand-in for DevExpress (not the vendor's code), written for this project: one page (tab) of a ribbon.
namespace DevExpress.XtraBars.Ribbon;

using System.ComponentModel;

public class RibbonPage : Component
{
    private string _text = "";

    public RibbonPage()
    {
        Groups = new RibbonPageGroupCollection(this);
        Groups.Changed += (_, _) => OnChanged();
    }

    internal event EventHandler? Changed;

    public string Name { get; set; } = "";

    public string Text { get => _text; set { _text = value ?? ""; OnChanged(); } }

    public RibbonPageGroupCollection Groups { get; }

    public RibbonControl? Ribbon { get; internal set; }

    /// <summary>The page's position in its ribbon, -1 when it is in none.</summary>
    public int PageIndex => Ribbon?.Pages.IndexOf(this) ?? -1;

    internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
