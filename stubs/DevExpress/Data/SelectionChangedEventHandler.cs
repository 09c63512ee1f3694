// Stand-in for DevExpress (not the vendor's code), written for this project: handler of SelectionChanged.

namespace DevExpress.Data;

public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
