// Stand-in for DevExpress (not the vendor's code), written for this project: behaviour options of a diagram.
namespace DevExpress.XtraDiagram;

using DevExpress.Diagram.Core;

public class DiagramOptionsBehavior
{
    public StencilCollection SelectedStencils { get; set; } = new(Array.Empty<string>());
}
