// Stand-in for DevExpress (not the vendor's code), written for this project: the side image of a wizard.
namespace DevExpress.XtraWizard;

using System.Drawing;

public class WizardImageOptions
{
    public Image? Image { get; set; }

    public int ImageWidth { get; set; }
}
