// Stand-in for DevExpress (not the vendor's code), written for this project: type that typed text is turned into.

namespace DevExpress.XtraEditors.Repository;

public enum EditValueTypeCollection
{
    Default,
    String,
    Double,
    Decimal
}
