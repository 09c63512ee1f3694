// Stand-in for DevExpress (not the vendor's code), written for this project: handler of TabPane.SelectedPageChanged.
namespace DevExpress.XtraBars.Navigation;

public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
