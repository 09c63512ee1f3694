// Stand-in for DevExpress (not the vendor's code), written for this project: the names of the shape sets a diagram offers.
namespace DevExpress.Diagram.Core;

using System.Collections.ObjectModel;

public class StencilCollection : ReadOnlyCollection<string>
{
    public StencilCollection(string[] stencils) : base(stencils)
    {
    }
}
