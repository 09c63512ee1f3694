// Stand-in for DevExpress (not the vendor's code), written for this project: which row was selected or unselected.

namespace DevExpress.Data;

using System.ComponentModel;

public class SelectionChangedEventArgs : EventArgs
{
    public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
    {
        Action = action;
        ControllerRow = controllerRow;
    }

    public CollectionChangeAction Action { get; }

    /// <summary>The row handle; for Refresh it does not matter.</summary>
    public int ControllerRow { get; }
}
