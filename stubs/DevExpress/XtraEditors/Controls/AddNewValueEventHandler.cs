// Stand-in for DevExpress (not the vendor's code), written for this project: handler of AddNewValue.

namespace DevExpress.XtraEditors.Controls;

public delegate void AddNewValueEventHandler(object sender, AddNewValueEventArgs e);
