// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CloseUp.

namespace DevExpress.XtraEditors.Controls;

public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
