// Stand-in for DevExpress (not the vendor's code), written for this project: handler of ButtonClick/ButtonPressed.

namespace DevExpress.XtraEditors.Controls;

public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
