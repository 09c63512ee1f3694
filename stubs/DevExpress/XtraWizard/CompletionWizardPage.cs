// Stand-in for DevExpress (not the vendor's code), written for this project: the last page of a wizard.
namespace DevExpress.XtraWizard;

public class CompletionWizardPage : BaseWizardPage
{
}
