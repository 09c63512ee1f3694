// Stand-in for DevExpress (not the vendor's code), written for this project: a picture on a diagram.
namespace DevExpress.XtraDiagram;

using System.Drawing;

public class DiagramImage : DiagramItem
{
    public Image? Image { get; set; }
}
