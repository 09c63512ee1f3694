// Stand-in for DevExpress (not the vendor's code), written for this project: handler of GetSelectImage.

namespace DevExpress.XtraTreeList;

public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
