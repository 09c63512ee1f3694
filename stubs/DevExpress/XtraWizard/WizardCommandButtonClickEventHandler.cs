// Stand-in for DevExpress (not the vendor's code), written for this project: handler of the wizard's Next and Back clicks.
namespace DevExpress.XtraWizard;

public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
