// Stand-in for DevExpress (not the vendor's code), written for this project: a command of a ribbon, menu or bar.
namespace DevExpress.XtraBars;

using System.ComponentModel;
using System.Drawing;

public class BarItem : Component
{
    private string _caption = "";
    private BarItemVisibility _visibility = BarItemVisibility.Always;
    private bool _enabled = true;

    /// <summary>Raised when something shown by the item changes, so the containers showing it rebuild.</summary>
    internal event EventHandler? Changed;

    public event ItemClickEventHandler? ItemClick;

    public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }

    public string Name { get; set; } = "";

    public int Id { get; set; }

    public object? Tag { get; set; }

    public bool Enabled { get => _enabled; set { _enabled = value; OnChanged(); } }

    public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; OnChanged(); } }

    public BarItemImageOptions ImageOptions { get; }

    public Image? Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }

    public Image? LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }

    public BarItem()
    {
        ImageOptions = new BarItemImageOptions();
        ImageOptions.Changed += (_, _) => OnChanged();
    }

    /// <summary>Shown at run time unless hidden, or kept only for customizing.</summary>
    internal bool IsShownAtRuntime => _visibility is BarItemVisibility.Always or BarItemVisibility.OnlyInRuntime;

    /// <summary>Raises ItemClick as a click on the given link does.</summary>
    public void PerformClick(BarItemLink? link = null)
    {
        if (_enabled)
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
    }

    protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
