// Stand-in for DevExpress (not the vendor's code), written for this project: the first page, showing its Text and IntroductionText.
namespace DevExpress.XtraWizard;

public class WelcomeWizardPage : BaseWizardPage
{
    public string IntroductionText { get; set; } = "";
}
