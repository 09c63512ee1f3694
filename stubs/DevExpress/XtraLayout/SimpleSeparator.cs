// Stand-in for DevExpress (not the vendor's code), written for this project: a line separating layout items.

namespace DevExpress.XtraLayout;

public class SimpleSeparator : BaseLayoutItem
{
}
