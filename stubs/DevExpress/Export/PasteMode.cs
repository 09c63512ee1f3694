// Stand-in for DevExpress (not the vendor's code), written for this project: how pasted clipboard rows are taken by a grid.
namespace DevExpress.Export;

public enum PasteMode
{
    Default,
    None,
    Append,
}
