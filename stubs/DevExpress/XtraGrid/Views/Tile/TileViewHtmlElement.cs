// Stand-in for DevExpress (not the vendor's code), written for this project: an element of a tile's HTML template, found by id; hidden elements are left out of the tile text.

namespace DevExpress.XtraGrid.Views.Tile;

using System.Text.RegularExpressions;

public class TileViewHtmlElement
{
    private readonly string _template;
    private readonly List<TileViewHtmlElement> _found = new();

    internal TileViewHtmlElement(string template, string id = "")
    {
        _template = template;
        Id = id;
    }

    public string Id { get; }

    public bool Hidden { get; set; }

    /// <summary>The element with this id attribute, or null when the template has none.</summary>
    public TileViewHtmlElement? FindElementById(string id)
    {
        if (!Regex.IsMatch(_template, "\\bid\\s*=\\s*[\"']" + Regex.Escape(id) + "[\"']", RegexOptions.IgnoreCase))
            return null;
        var element = new TileViewHtmlElement(_template, id);
        _found.Add(element);
        return element;
    }

    /// <summary>The template without the elements that were hidden.</summary>
    internal string WithoutHidden(string template)
    {
        foreach (var element in _found.Where(e => e.Hidden))
        {
            var open = Regex.Match(template, "<(\\w+)[^>]*\\bid\\s*=\\s*[\"']" + Regex.Escape(element.Id) + "[\"'][^>]*>", RegexOptions.IgnoreCase);
            if (!open.Success)
                continue;
            var tag = open.Groups[1].Value;
            var depth = 1;
            var pos = open.Index + open.Length;
            var tags = new Regex("<(/?)" + tag + "\\b[^>]*>", RegexOptions.IgnoreCase);
            while (depth > 0)
            {
                var m = tags.Match(template, pos);
                if (!m.Success)
                {
                    pos = template.Length;
                    break;
                }
                depth += m.Groups[1].Value == "/" ? -1 : 1;
                pos = m.Index + m.Length;
            }
            template = template.Remove(open.Index, pos - open.Index);
        }
        return template;
    }
}
