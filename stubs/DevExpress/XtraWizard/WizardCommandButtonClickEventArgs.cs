// Stand-in for DevExpress (not the vendor's code), written for this project: the page a Next click leaves; Handled keeps the wizard on it.
namespace DevExpress.XtraWizard;

public class WizardCommandButtonClickEventArgs : EventArgs
{
    public WizardCommandButtonClickEventArgs(BaseWizardPage page)
    {
        Page = page;
    }

    public BaseWizardPage Page { get; }

    public bool Handled { get; set; }
}
