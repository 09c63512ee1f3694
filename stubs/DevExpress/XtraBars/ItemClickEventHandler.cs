// Stand-in for DevExpress (not the vendor's code), written for this project: the handler of events with ItemClickEventArgs.
namespace DevExpress.XtraBars;

public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
