// Stand-in for DevExpress (not the vendor's code), written for this project: a layout control meant for binding to data;
// the project only lays controls out with it, so it is the LayoutControl as it is.
namespace DevExpress.XtraDataLayout;

using DevExpress.XtraLayout;

public class DataLayoutControl : LayoutControl
{
}
