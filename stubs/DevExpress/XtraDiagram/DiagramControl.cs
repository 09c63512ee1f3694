// Stand-in for DevExpress (not the vendor's code), written for this project: a plain panel that draws its items (shapes and
// containers as boxes with their text, images, connectors as lines), lets the user select them, and lays them out as a tree.
namespace DevExpress.XtraDiagram;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

public class DiagramControl : Panel, ISupportInitialize
{
    private const float Gap = 40;
    private readonly List<DiagramItem> _selected = new();
    private bool _loading;

    public DiagramControl()
    {
        Items = new DiagramItemCollection(null);
        Items.Changed += (_, _) => UpdateCanvas();
        DoubleBuffered = true;
        AutoScroll = true;
        BackColor = Color.White;
    }

    public event EventHandler? SelectionChanged;

    public DiagramItemCollection Items { get; }

    public DiagramOptionsView OptionsView { get; } = new();

    public DiagramOptionsBehavior OptionsBehavior { get; } = new();

    public IList<DiagramItem> SelectedItems => _selected.AsReadOnly();

    public void SelectItem(DiagramItem item)
    {
        if (_selected.Contains(item))
            return;
        _selected.Add(item);
        Invalidate();
        SelectionChanged?.Invoke(this, EventArgs.Empty);
    }

    public void UnselectItem(DiagramItem item)
    {
        if (!_selected.Remove(item))
            return;
        Invalidate();
        SelectionChanged?.Invoke(this, EventArgs.Empty);
    }

    public void ClearSelection()
    {
        if (_selected.Count == 0)
            return;
        _selected.Clear();
        Invalidate();
        SelectionChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The innermost item under a point of the control, connectors left out.</summary>
    public DiagramItem? CalcHitItem(Point location)
    {
        var point = new PointF(location.X - AutoScrollPosition.X, location.Y - AutoScrollPosition.Y);
        return Hit(Items, point);
    }

    /// <summary>Lays the items out top-down: roots (items no connector ends at) on the first row, each item's children below it.</summary>
    public void ApplyTreeLayout() => Layout(horizontal: false);

    /// <summary>Lays the items out left to right, each item's children in the next column.</summary>
    public void ApplyMindMapTreeLayout() => Layout(horizontal: true);

    /// <summary>Scrolls to the top-left of the drawing and sizes the scroll area to hold all items.</summary>
    public void FitToDrawing()
    {
        // This stub never changes any zoom, unlike the DevExpress FitToDrawing, which sets the
        // zoom so that the whole diagram fits the visible area.
        UpdateCanvas();
        AutoScrollPosition = Point.Empty;
    }

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        UpdateCanvas();
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        var item = CalcHitItem(e.Location);
        if (item == null)
            ClearSelection();
        else if (item.CanSelect)
            SelectItem(item);
        base.OnMouseDown(e);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var g = e.Graphics;
        g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
        if (OptionsView.ShowGrid)
        {
            using var gridPen = new Pen(Color.FromArgb(235, 235, 235));
            var size = AutoScrollMinSize.IsEmpty ? ClientSize : AutoScrollMinSize;
            for (int x = 0; x < size.Width; x += 20)
                g.DrawLine(gridPen, x, 0, x, size.Height);
            for (int y = 0; y < size.Height; y += 20)
                g.DrawLine(gridPen, 0, y, size.Width, y);
        }
        foreach (var connector in Items.OfType<DiagramConnector>())
            DrawConnector(g, connector);
        foreach (var item in Items.Where(i => i is not DiagramConnector))
            DrawItem(g, item);
    }

    private void DrawItem(Graphics g, DiagramItem item)
    {
        var bounds = item.Bounds;
        var appearance = item.Appearance;
        if (appearance.Options.UseBackColor && appearance.BackColor.A > 0)
        {
            using var fill = new SolidBrush(appearance.BackColor);
            g.FillRectangle(fill, bounds);
        }
        if (item is DiagramImage { Image: not null } image)
            g.DrawImage(image.Image, bounds);
        var border = appearance.Options.UseBorderColor ? appearance.BorderColor : Color.Gray;
        if (_selected.Contains(item))
            border = SystemColors.Highlight;
        if (border.A > 0)
        {
            using var pen = new Pen(border, _selected.Contains(item) ? 2 : 1);
            g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }
        if (item.Content != "")
        {
            var font = appearance.Options.UseFont && appearance.Font != null ? appearance.Font : Font;
            var color = appearance.Options.UseForeColor ? appearance.ForeColor : ForeColor;
            TextRenderer.DrawText(g, item.Content, font, Rectangle.Round(bounds), color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
        if (item is DiagramContainer container)
            foreach (var child in container.Items)
                DrawItem(g, child);
    }

    private void DrawConnector(Graphics g, DiagramConnector connector)
    {
        if (connector.BeginItem == null || connector.EndItem == null)
            return;
        var from = connector.BeginItem.Bounds;
        var to = connector.EndItem.Bounds;
        var start = new PointF(from.X + from.Width / 2, from.Y + from.Height / 2);
        var end = new PointF(to.X + to.Width / 2, to.Y + to.Height / 2);
        using var pen = new Pen(Color.DimGray) { CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(4, 4) };
        if (connector.Type == DevExpress.Diagram.Core.ConnectorType.Curved)
            g.DrawBezier(pen, start, new PointF((start.X + end.X) / 2, start.Y), new PointF((start.X + end.X) / 2, end.Y), end);
        else
            g.DrawLine(pen, start, end);
        if (connector.Content != "")
            TextRenderer.DrawText(g, connector.Content, Font, Point.Round(new PointF((start.X + end.X) / 2, (start.Y + end.Y) / 2)), ForeColor);
    }

    private static DiagramItem? Hit(IEnumerable<DiagramItem> items, PointF point)
    {
        foreach (var item in items.Where(i => i is not DiagramConnector).Reverse())
        {
            if (!item.Bounds.Contains(point))
                continue;
            if (item is DiagramContainer container)
                return Hit(container.Items, point) ?? item;
            return item;
        }
        return null;
    }

    private void Layout(bool horizontal)
    {
        var nodes = Items.Where(i => i is not DiagramConnector).ToList();
        var connectors = Items.OfType<DiagramConnector>().ToList();
        var children = nodes.ToDictionary(n => n, n => connectors.Where(c => c.BeginItem == n && c.EndItem != null && c.EndItem != n).Select(c => c.EndItem!).Distinct().ToList());
        var placed = new HashSet<DiagramItem>();
        float next = Gap;
        // Places an item after its subtree; returns the middle of the span its subtree takes across the tree.
        float Place(DiagramItem item, float depth)
        {
            placed.Add(item);
            var kids = children.TryGetValue(item, out var list) ? list.Where(k => !placed.Contains(k)).ToList() : new List<DiagramItem>();
            kids.ForEach(k => placed.Add(k));
            float depthStep = (horizontal ? item.Size.Width : item.Size.Height) + Gap * 2;
            var middles = kids.Select(k => Place(k, depth + depthStep)).ToList();
            float span = horizontal ? item.Size.Height : item.Size.Width;
            float start = middles.Count > 0 ? (middles.First() + middles.Last()) / 2 - span / 2 : next;
            if (middles.Count == 0)
                next += span + Gap;
            item.Position = horizontal ? new PointFloat(depth, start) : new PointFloat(start, depth);
            return start + span / 2;
        }
        foreach (var root in nodes.Where(n => !connectors.Any(c => c.EndItem == n && c.BeginItem != n)).Concat(nodes))
        {
            if (!placed.Contains(root))
                Place(root, Gap);
        }
        UpdateCanvas();
    }

    private void UpdateCanvas()
    {
        if (_loading)
            return;
        var items = Items.Where(i => i is not DiagramConnector).Select(i => i.Bounds).ToList();
        AutoScrollMinSize = items.Count == 0 ? Size.Empty : new Size((int)(items.Max(b => b.Right) + Gap), (int)(items.Max(b => b.Bottom) + Gap));
        Invalidate();
    }
}
