// Stand-in for DevExpress (not the vendor's code), written for this project: when EditValueChanged is raised.

namespace DevExpress.XtraEditors.Controls;

public enum EditValueChangedFiringMode
{
    Default,
    Buffered
}
