// Stand-in for DevExpress (not the vendor's code), written for this project: an item of a diagram, placed relative to its container.
namespace DevExpress.XtraDiagram;

using System.Drawing;
using DevExpress.Diagram.Core;
using DevExpress.Utils;

public class DiagramItem
{
    public PointFloat Position { get; set; }

    public SizeF Size { get; set; } = new(100, 60);

    public AppearanceObject Appearance { get; } = new();

    /// <summary>Any object the code keeps with the item (an action to run on double-click, for example).</summary>
    public object? DataContext { get; set; }

    public string Content { get; set; } = "";

    public bool CanMove { get; set; } = true;

    public bool CanSelect { get; set; } = true;

    public bool CanEdit { get; set; } = true;

    public DiagramContainer? ParentItem { get; internal set; }

    /// <summary>The item's rectangle on the diagram, its containers' positions added.</summary>
    public RectangleF Bounds
    {
        get
        {
            var origin = ParentItem?.Bounds.Location ?? PointF.Empty;
            return new RectangleF(origin.X + Position.X, origin.Y + Position.Y, Size.Width, Size.Height);
        }
    }
}
