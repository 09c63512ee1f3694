// Stand-in for DevExpress (not the vendor's code), written for this project: handler of GetStateImage.

namespace DevExpress.XtraTreeList;

public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
