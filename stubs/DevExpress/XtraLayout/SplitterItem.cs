// Stand-in for DevExpress (not the vendor's code), written for this project: a splitter between layout items (drawn as a gap).

namespace DevExpress.XtraLayout;

public class SplitterItem : BaseLayoutItem
{
}
