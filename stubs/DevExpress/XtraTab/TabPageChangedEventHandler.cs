// Stand-in for DevExpress (not the vendor's code), written for this project: handler of SelectedPageChanged.

namespace DevExpress.XtraTab;

public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
