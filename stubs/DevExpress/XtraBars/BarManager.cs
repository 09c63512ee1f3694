// Stand-in for DevExpress (not the vendor's code), written for this project: owns the bar items and menus of a form.
namespace DevExpress.XtraBars;

using System.ComponentModel;
using System.Windows.Forms;

public class BarManager : Component, ISupportInitialize
{
    public BarManager()
    {
        DockControls = new BarDockControls(this);
    }

    public BarManager(IContainer container) : this()
    {
        container.Add(this);
    }

    /// <summary>The form or user control the menus are shown over.</summary>
    public Control? Form { get; set; }

    public BarItems Items { get; } = new();

    public BarDockControls DockControls { get; }

    public int MaxItemId { get; set; }

    public BarManagerOptionsLayout OptionsLayout { get; } = new();

    public PopupShowMode PopupShowMode { get; set; }

    public bool ShowCloseButton { get; set; }

    /// <summary>True between the Designer's BeginInit and EndInit.</summary>
    public bool IsLoading { get; private set; }

    public void BeginInit() => IsLoading = true;

    public void EndInit() => IsLoading = false;
}
