// Stand-in for DevExpress (not the vendor's code), written for this project: asks for the detail rows of a master row.

namespace DevExpress.XtraGrid.Views.Grid;

using System.Collections;

public class MasterRowGetChildListEventArgs : EventArgs
{
    public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex)
    {
        RowHandle = rowHandle;
        RelationIndex = relationIndex;
    }

    public int RowHandle { get; }

    public int RelationIndex { get; }

    public IList? ChildList { get; set; }
}
