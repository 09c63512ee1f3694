// Stand-in for DevExpress (not the vendor's code), written for this project: a list of SVG images reachable by index or name.

namespace DevExpress.Utils;

using System.Collections.ObjectModel;
using DevExpress.Utils.Svg;

public class SvgImageCollection : Collection<SvgImage>
{
    private readonly List<string> _names = new();

    public SvgImage? this[string name]
    {
        get
        {
            int i = _names.IndexOf(name);
            return i >= 0 ? this[i] : null;
        }
    }

    /// <summary>Adds the SVG file under a name.</summary>
    public void Add(string name, string fileName)
    {
        Add(SvgImage.FromFile(fileName));
        _names[Count - 1] = name;
    }

    protected override void InsertItem(int index, SvgImage item)
    {
        base.InsertItem(index, item);
        _names.Insert(index, "");
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        _names.RemoveAt(index);
    }

    protected override void ClearItems()
    {
        base.ClearItems();
        _names.Clear();
    }
}
