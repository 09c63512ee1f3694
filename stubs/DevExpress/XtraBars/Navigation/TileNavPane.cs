// Stand-in for DevExpress (not the vendor's code), written for this project: a bar of navigation buttons, drawn as a ToolStrip;
// buttons aligned right sit at the right end.
namespace DevExpress.XtraBars.Navigation;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

public class TileNavPane : ToolStrip, ISupportInitialize
{
    private bool _loading;

    public TileNavPane()
    {
        GripStyle = ToolStripGripStyle.Hidden;
        Dock = DockStyle.Top;
        ImageScalingSize = new Size(24, 24);
        Buttons.Changed += (_, _) => Rebuild();
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
    }

    public NavButtonCollection Buttons { get; } = new();

    /// <summary>
    /// The default category is only stored; this stub shows no tiles or drop-downs for categories,
    /// unlike DevExpress.
    /// </summary>
    public TileNavCategory DefaultCategory { get; } = new();

    public AppearanceObject Appearance { get; } = new();

    public AppearanceObject AppearanceHovered { get; } = new();

    /// <summary>
    /// AppearanceSelected is never read here, so no button is drawn as selected, unlike DevExpress,
    /// which paints the selected element with it.
    /// </summary>
    public AppearanceObject AppearanceSelected { get; } = new();

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        Appearance.ApplyTo(this);
        Rebuild();
    }

    private void Rebuild()
    {
        if (_loading)
            return;
        SuspendLayout();
        Items.Clear();
        foreach (var element in Buttons.Where(b => b.Visible))
        {
            var button = new ToolStripButton(element.Caption, element.ImageOptions.Image)
            {
                Name = element.Name,
                Enabled = element.Enabled,
                Alignment = element.Alignment == NavButtonAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left,
                TextImageRelation = TextImageRelation.ImageBeforeText,
            };
            if (element.Appearance.Options.UseFont && element.Appearance.Font != null)
                button.Font = element.Appearance.Font;
            else if (element is NavButton { IsMain: true })
                button.Font = new Font(Font, FontStyle.Bold);
            if (element.Appearance.Options.UseBackColor)
                button.BackColor = element.Appearance.BackColor;
            button.MouseEnter += (_, _) => ApplyHover(button, element, true);
            button.MouseLeave += (_, _) => ApplyHover(button, element, false);
            button.Click += (_, _) => element.PerformClick();
            Items.Add(button);
        }
        ResumeLayout();
    }

    private void ApplyHover(ToolStripButton button, NavElement element, bool hovered)
    {
        var appearance = hovered ? (element.AppearanceHovered.Options.UseBackColor ? element.AppearanceHovered : AppearanceHovered) : element.Appearance;
        button.BackColor = appearance.Options.UseBackColor ? appearance.BackColor : Color.Empty;
    }
}
