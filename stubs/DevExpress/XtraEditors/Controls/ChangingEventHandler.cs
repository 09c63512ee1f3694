// Stand-in for DevExpress (not the vendor's code), written for this project: handler of EditValueChanging.

namespace DevExpress.XtraEditors.Controls;

public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
