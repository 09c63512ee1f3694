// Stand-in for DevExpress (not the vendor's code), written for this project: a page of a WizardControl.
namespace DevExpress.XtraWizard;

using System.Windows.Forms;

public class BaseWizardPage : Panel
{
}
