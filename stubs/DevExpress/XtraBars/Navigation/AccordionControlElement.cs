// Stand-in for DevExpress (not the vendor's code), written for this project: a group or item of an AccordionControl.
namespace DevExpress.XtraBars.Navigation;

using System.ComponentModel;

public class AccordionControlElement : Component
{
    private string _text = "";
    private bool _visible = true;
    private bool _expanded;

    public AccordionControlElement()
    {
        Elements.Changed += (_, _) => OnChanged();
        ImageOptions.Changed += (_, _) => OnChanged();
    }

    public AccordionControlElement(ElementStyle style) : this()
    {
        Style = style;
    }

    internal event EventHandler? Changed;

    public event EventHandler? Click;

    public string Name { get; set; } = "";

    public string Text { get => _text; set { _text = value ?? ""; OnChanged(); } }

    /// <summary>
    /// Style is only stored: a Group and an Item are drawn alike and either may hold children,
    /// while DevExpress treats the two styles differently.
    /// </summary>
    public ElementStyle Style { get; set; } = ElementStyle.Group;

    public bool Visible { get => _visible; set { _visible = value; OnChanged(); } }

    public bool Expanded { get => _expanded; set { _expanded = value; OnChanged(); } }

    public AccordionControlElementCollection Elements { get; } = new();

    public NavImageOptions ImageOptions { get; } = new();

    public HeaderElementInfoCollection HeaderTemplate { get; } = new();

    public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
