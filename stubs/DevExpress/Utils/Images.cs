// Stand-in for DevExpress (not the vendor's code), written for this project: the images of an ImageCollection, reachable by index or key.

namespace DevExpress.Utils;

using System.Collections.ObjectModel;
using System.Drawing;

public class Images : Collection<Image>
{
    private readonly List<string> _keys = new();

    public Image? this[string key]
    {
        get
        {
            int i = _keys.IndexOf(key);
            return i >= 0 && i < Count ? this[i] : null;
        }
    }

    public void SetKeyName(int index, string key)
    {
        while (_keys.Count <= index)
            _keys.Add("");
        _keys[index] = key;
    }

    public int IndexOfKey(string key) => _keys.IndexOf(key);

    protected override void InsertItem(int index, Image item)
    {
        base.InsertItem(index, item);
        if (index <= _keys.Count)
            _keys.Insert(index, "");
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        if (index < _keys.Count)
            _keys.RemoveAt(index);
    }

    protected override void ClearItems()
    {
        base.ClearItems();
        _keys.Clear();
    }
}
