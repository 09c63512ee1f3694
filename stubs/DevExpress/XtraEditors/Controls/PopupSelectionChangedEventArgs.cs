// Stand-in for DevExpress (not the vendor's code), written for this project: the item picked in a popup list.

namespace DevExpress.XtraEditors.Controls;

public class PopupSelectionChangedEventArgs : EventArgs
{
    public PopupSelectionChangedEventArgs(object? item, int index)
    {
        Item = item;
        Index = index;
    }

    public object? Item { get; }

    public int Index { get; }
}
