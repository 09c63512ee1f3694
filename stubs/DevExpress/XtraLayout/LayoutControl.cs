// Stand-in for DevExpress (not the vendor's code), written for this project: a panel that places its controls where its layout items say, scaled to its size, with item captions as labels.

namespace DevExpress.XtraLayout;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
{
    private LayoutControlGroup? _root;
    private readonly Dictionary<LayoutControlItem, Label> _captions = new();
    private int _initCount;

    public LayoutControlGroup? Root
    {
        get => _root;
        set
        {
            if (_root != null)
                _root.RootOwner = null;
            _root = value;
            if (value != null)
                value.RootOwner = this;
            ArrangeItems();
        }
    }

    public bool AllowCustomization { get; set; } = true;

    /// <summary>The appearance of the item captions (and of the editors using this control as their style controller).</summary>
    public AppearanceObject Appearance { get; } = new();

    public OptionsCustomizationForm OptionsCustomizationForm { get; } = new();

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0)
            ArrangeItems();
    }

    public void BeginUpdate() => BeginInit();

    public void EndUpdate() => EndInit();

    protected override void OnLayout(LayoutEventArgs levent)
    {
        base.OnLayout(levent);
        ArrangeItems();
    }

    /// <summary>Places every item's control in the item's rectangle, scaled from the root's designed size to the client size.</summary>
    internal void ArrangeItems()
    {
        if (_initCount > 0 || _root == null || IsDisposed)
            return;
        // Each item keeps its designed rectangle, scaled by the ratio of client size to the root's
        // designed size. For example, a root 400 wide in a 600-wide control widens every item and
        // gap by 1.5. DevExpress instead resizes items by their size constraints.
        var designed = _root.Size;
        var sx = designed.Width > 0 ? (double)ClientSize.Width / designed.Width : 1;
        var sy = designed.Height > 0 ? (double)ClientSize.Height / designed.Height : 1;
        Arrange(_root, Point.Empty, true, sx, sy);
    }

    private void Arrange(LayoutControlGroup group, Point origin, bool visible, double sx, double sy)
    {
        var items = group.Items.ToList();
        // The margin between the group edge and its items, taken from the designed sizes.
        var right = items.Count == 0 ? 0 : items.Max(i => i.Location.X + i.Size.Width);
        var bottom = items.Count == 0 ? 0 : items.Max(i => i.Location.Y + i.Size.Height);
        var indent = Math.Max(0, (group.Size.Width - right) / 2);
        var top = Math.Max(0, group.Size.Height - bottom - indent);
        var offset = new Point(origin.X + indent, origin.Y + top);
        foreach (var item in items)
        {
            var shown = visible && item.Visible;
            var rect = new Rectangle(
                (int)Math.Round((offset.X + item.Location.X) * sx),
                (int)Math.Round((offset.Y + item.Location.Y) * sy),
                (int)Math.Round(item.Size.Width * sx),
                (int)Math.Round(item.Size.Height * sy));
            switch (item)
            {
                case LayoutControlGroup child:
                    Arrange(child, new Point(offset.X + item.Location.X, offset.Y + item.Location.Y), shown, sx, sy);
                    break;
                case LayoutControlItem controlItem:
                    Place(controlItem, rect, shown);
                    break;
            }
        }
    }

    private void Place(LayoutControlItem item, Rectangle rect, bool shown)
    {
        var control = item.Control;
        var caption = CaptionOf(item, shown && item.TextVisible && item.Text.Length > 0);
        var inner = rect;
        if (caption != null)
        {
            var textSize = item.TextSize.Width > 0 ? item.TextSize : TextRenderer.MeasureText(item.Text, caption.Font);
            // Only Top puts the caption above the control; every other TextLocation, Right and
            // Bottom included, puts it on the left, while DevExpress places those captions on the
            // right or below.
            if (item.TextLocation == Locations.Top)
            {
                caption.Bounds = new Rectangle(rect.X, rect.Y, rect.Width, textSize.Height + 2);
                inner = new Rectangle(rect.X, rect.Y + caption.Height + 2, rect.Width, Math.Max(1, rect.Height - caption.Height - 2));
            }
            else
            {
                caption.Bounds = new Rectangle(rect.X, rect.Y, textSize.Width + 2, Math.Min(rect.Height, Math.Max(textSize.Height + 4, 20)));
                var shift = caption.Width + item.TextToControlDistance;
                inner = new Rectangle(rect.X + shift, rect.Y, Math.Max(1, rect.Width - shift), rect.Height);
            }
        }
        if (control == null)
            return;
        if (control.Parent != this)
            Controls.Add(control);
        control.Visible = shown;
        if (shown)
            control.Bounds = inner;
    }

    private Label? CaptionOf(LayoutControlItem item, bool show)
    {
        if (!_captions.TryGetValue(item, out var label))
        {
            if (!show)
                return null;
            label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            _captions[item] = label;
            Controls.Add(label);
        }
        label.Text = item.Text;
        label.Visible = show;
        var look = item.AppearanceItemCaption.Options.UseFont || item.AppearanceItemCaption.Options.UseForeColor ? item.AppearanceItemCaption : Appearance;
        if (look.Options.UseFont)
            label.Font = look.Font;
        if (look.Options.UseForeColor)
            label.ForeColor = look.ForeColor;
        return show ? label : null;
    }

    /// <summary>
    /// This is always true here; in DevExpress it tells whether the DevExpress printing library is
    /// available.
    /// </summary>
    public bool IsPrintingAvailable => true;

    /// <summary>Prints an image of the control.</summary>
    public void Print()
    {
        using var document = CreatePrintDocument();
        document.Print();
    }

    public void ShowPrintPreview()
    {
        using var document = CreatePrintDocument();
        using var dialog = new PrintPreviewDialog { Document = document };
        dialog.ShowDialog(FindForm());
    }

    private System.Drawing.Printing.PrintDocument CreatePrintDocument()
    {
        var image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
        DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
        var document = new System.Drawing.Printing.PrintDocument();
        document.PrintPage += (_, e) =>
        {
            var bounds = e.MarginBounds;
            var scale = Math.Min(1f, Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height));
            e.Graphics!.DrawImage(image, bounds.Left, bounds.Top, image.Width * scale, image.Height * scale);
        };
        document.Disposed += (_, _) => image.Dispose();
        return document;
    }

    private IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup group)
    {
        foreach (var item in group.Items)
        {
            yield return item;
            if (item is LayoutControlGroup child)
                foreach (var inner in AllItems(child))
                    yield return inner;
        }
    }

    /// <summary>Writes the items' places, sizes and visibility to an XML file.</summary>
    public void SaveLayoutToXml(string xmlFile)
    {
        if (_root == null)
            return;
        // The XML is a simple format of its own, one Item element per named item, which DevExpress
        // layout files do not follow, so neither can be loaded into the other.
        var root = new System.Xml.Linq.XElement("Layout", AllItems(_root).Where(i => i.Name.Length > 0).Select(i => new System.Xml.Linq.XElement("Item",
            new System.Xml.Linq.XAttribute("Name", i.Name),
            new System.Xml.Linq.XAttribute("X", i.Location.X),
            new System.Xml.Linq.XAttribute("Y", i.Location.Y),
            new System.Xml.Linq.XAttribute("Width", i.Size.Width),
            new System.Xml.Linq.XAttribute("Height", i.Size.Height),
            new System.Xml.Linq.XAttribute("Visibility", i.Visibility))));
        var folder = Path.GetDirectoryName(xmlFile);
        if (!string.IsNullOrEmpty(folder))
            Directory.CreateDirectory(folder);
        root.Save(xmlFile);
    }

    public void RestoreLayoutFromXml(string xmlFile)
    {
        if (_root == null || !File.Exists(xmlFile))
            return;
        var items = AllItems(_root).Where(i => i.Name.Length > 0).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
        BeginInit();
        foreach (var e in System.Xml.Linq.XDocument.Load(xmlFile).Root?.Elements("Item") ?? Enumerable.Empty<System.Xml.Linq.XElement>())
        {
            if (!items.TryGetValue((string?)e.Attribute("Name") ?? "", out var item))
                continue;
            item.Location = new Point((int?)e.Attribute("X") ?? item.Location.X, (int?)e.Attribute("Y") ?? item.Location.Y);
            item.Size = new Size((int?)e.Attribute("Width") ?? item.Size.Width, (int?)e.Attribute("Height") ?? item.Size.Height);
            if (Enum.TryParse<Utils.LayoutVisibility>((string?)e.Attribute("Visibility"), out var visibility))
                item.Visibility = visibility;
        }
        EndInit();
    }
}
