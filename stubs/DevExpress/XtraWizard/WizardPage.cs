// Stand-in for DevExpress (not the vendor's code), written for this project: an interior page, headed by its Text and DescriptionText.
namespace DevExpress.XtraWizard;

public class WizardPage : BaseWizardPage
{
    public string DescriptionText { get; set; } = "";
}
