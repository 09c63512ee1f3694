// Stand-in for DevExpress (not the vendor's code), written for this project: how rows are edited.

namespace DevExpress.XtraGrid.Views.Grid;

public enum GridEditingMode
{
    Default,
    Inplace,
    EditForm,
    EditFormInplace
}
