// Stand-in for DevExpress (not the vendor's code), written for this project: a button or category of a TileNavPane.
namespace DevExpress.XtraBars.Navigation;

using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

public class NavElement : Component
{
    private string _caption = "";
    private bool _enabled = true;
    private bool _visible = true;

    public NavElement()
    {
        ImageOptions.Changed += (_, _) => OnChanged();
    }

    internal event EventHandler? Changed;

    public event NavElementClickEventHandler? ElementClick;

    public string Name { get; set; } = "";

    public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }

    public bool Enabled { get => _enabled; set { _enabled = value; OnChanged(); } }

    public bool Visible { get => _visible; set { _visible = value; OnChanged(); } }

    public NavButtonAlignment Alignment { get; set; }

    /// <summary>
    /// Changing an appearance raises no Changed, so TileNavPane keeps the old font and colour until
    /// another change rebuilds it, unlike DevExpress, which repaints.
    /// </summary>
    public AppearanceObject Appearance { get; } = new();

    public AppearanceObject AppearanceHovered { get; } = new();

    public AppearanceObject AppearanceSelected { get; } = new();

    public NavImageOptions ImageOptions { get; } = new();

    public Image? Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }

    public void PerformClick()
    {
        if (_enabled)
            ElementClick?.Invoke(this, new NavElementEventArgs(this));
    }

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
