// Stand-in for DevExpress (not the vendor's code), written for this project: the kind of check box nodes show.

namespace DevExpress.XtraTreeList;

public enum DefaultNodeCheckBoxStyle
{
    Default,
    Check,
    Radio
}
