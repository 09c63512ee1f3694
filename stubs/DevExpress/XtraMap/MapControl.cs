// Stand-in for DevExpress (not the vendor's code), written for this project: a plain map panel. It draws a longitude/latitude
// grid round its centre at its zoom level and the places its layers hold; a click asks the geocode layers for the address
// of the clicked point, and a search box (shown when a layer has a search provider) runs a search.
namespace DevExpress.XtraMap;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

public class MapControl : Panel, ISupportInitialize
{
    private readonly TextBox _search = new() { Dock = DockStyle.Top, Visible = false };
    private GeoPoint _center = new();
    private double _zoomLevel = 1;
    private bool _loading;

    public MapControl()
    {
        Layers = new LayerCollection(this);
        DoubleBuffered = true;
        BackColor = Color.AliceBlue;
        Controls.Add(_search);
        _search.KeyDown += (_, e) =>
        {
            if (e.KeyCode != Keys.Enter)
                return;
            foreach (var provider in Providers<BingSearchDataProvider>())
                provider.Search(_search.Text);
        };
    }

    public LayerCollection Layers { get; }

    public GeoPoint CenterPoint { get => _center; set { _center = value ?? new GeoPoint(); Invalidate(); } }

    public double ZoomLevel { get => _zoomLevel; set { _zoomLevel = Math.Max(1, Math.Min(20, value)); Invalidate(); } }

    public void Zoom(double zoomLevel) => ZoomLevel = zoomLevel;

    /// <summary>Centres the map on the items and zooms so that all of them fit, with the given margin in degrees.</summary>
    public void ZoomToFit(IEnumerable<MapItem> items, double padding)
    {
        var points = items.Select(i => i.Location).ToList();
        if (points.Count == 0)
            return;
        // Here the padding is added in degrees to each side of the items' box; DevExpress takes
        // this second argument as a padding factor, a fraction of the map's size, not degrees.
        double minLat = points.Min(p => p.Latitude) - padding, maxLat = points.Max(p => p.Latitude) + padding;
        double minLon = points.Min(p => p.Longitude) - padding, maxLon = points.Max(p => p.Longitude) + padding;
        CenterPoint = new GeoPoint((minLat + maxLat) / 2, (minLon + maxLon) / 2);
        double span = Math.Max(Math.Max(maxLat - minLat, maxLon - minLon), 1e-6);
        ZoomLevel = Math.Log(360 * Math.Max(1, Width) / (256.0 * span), 2);
    }

    /// <summary>A preview of the map's text: its centre, zoom and the places on its layers.</summary>
    public void ShowRibbonPrintPreview()
    {
        // This stub builds a text-only preview from the centre, the zoom and each layer item's
        // tooltip text, unlike DevExpress, which previews the drawn map itself.
        var printing = new PrintingSystem { Title = Name };
        var lines = new List<string> { $"Center: {CenterPoint}", $"Zoom: {ZoomLevel:0.##}", "" };
        lines.AddRange(Layers.Select(l => l.DataProviderBase).Where(p => p != null).SelectMany(p => p!.Items).Select(i => $"{i.ToolTipPattern} ({i.Location})"));
        printing.Lines = lines;
        printing.ShowPreviewDialog();
    }

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        OnLayersChanged();
    }

    /// <summary>The geographic point under a point of the control (Web Mercator, 256-pixel world at zoom 0).</summary>
    public GeoPoint ScreenPointToCoordPoint(Point point)
    {
        double scale = 256 * Math.Pow(2, _zoomLevel);
        double cx = (_center.Longitude + 180) / 360 * scale;
        double sin = Math.Sin(_center.Latitude * Math.PI / 180);
        double cy = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * scale;
        double x = cx + point.X - Width / 2.0, y = cy + point.Y - Height / 2.0;
        double lon = x / scale * 360 - 180;
        double lat = 180 / Math.PI * Math.Atan(Math.Sinh(Math.PI * (1 - 2 * y / scale)));
        return new GeoPoint(lat, lon);
    }

    public Point CoordPointToScreenPoint(GeoPoint geo)
    {
        double scale = 256 * Math.Pow(2, _zoomLevel);
        double Project(double lat) { double s = Math.Sin(lat * Math.PI / 180); return (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * scale; }
        double x = (geo.Longitude - _center.Longitude) / 360 * scale;
        double y = Project(geo.Latitude) - Project(_center.Latitude);
        return new Point((int)(Width / 2.0 + x), (int)(Height / 2.0 + y));
    }

    internal void OnLayersChanged()
    {
        if (_loading)
            return;
        foreach (var layer in Layers.Where(l => l.DataProviderBase != null))
            layer.DataProviderBase!.Map = this;
        _search.Visible = Providers<BingSearchDataProvider>().Any();
        Invalidate();
    }

    internal void ClearSearchText() => _search.Text = "";

    protected override void OnMouseClick(MouseEventArgs e)
    {
        base.OnMouseClick(e);
        if (e.Button != MouseButtons.Left)
            return;
        var point = ScreenPointToCoordPoint(e.Location);
        foreach (var provider in Providers<BingGeocodeDataProvider>())
            provider.RequestLocationInformation(point);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var g = e.Graphics;
        using var gridPen = new Pen(Color.LightSteelBlue);
        double step = 360 / Math.Pow(2, Math.Floor(_zoomLevel));
        for (double lon = Math.Floor((_center.Longitude - 180) / step) * step; lon <= _center.Longitude + 180; lon += step)
        {
            int x = CoordPointToScreenPoint(new GeoPoint(_center.Latitude, lon)).X;
            if (x >= 0 && x <= Width)
                g.DrawLine(gridPen, x, 0, x, Height);
        }
        for (double lat = Math.Max(-85, Math.Floor((_center.Latitude - 85) / step) * step); lat <= 85; lat += step)
        {
            int y = CoordPointToScreenPoint(new GeoPoint(lat, _center.Longitude)).Y;
            if (y >= 0 && y <= Height)
                g.DrawLine(gridPen, 0, y, Width, y);
        }
        foreach (var item in Layers.Select(l => l.DataProviderBase).Where(p => p != null).SelectMany(p => p!.Items))
        {
            var p = CoordPointToScreenPoint(item.Location);
            g.FillEllipse(Brushes.Red, p.X - 5, p.Y - 5, 10, 10);
            TextRenderer.DrawText(g, item.ToolTipPattern, Font, new Point(p.X + 7, p.Y - 7), ForeColor);
        }
        TextRenderer.DrawText(g, $"{_center}  zoom {_zoomLevel:0.#}", Font, new Point(4, Height - 20), ForeColor);
    }

    private IEnumerable<T> Providers<T>() where T : MapDataProviderBase => Layers.Select(l => l.DataProviderBase).OfType<T>();
}
