// Stand-in for DevExpress (not the vendor's code), written for this project: handler of ParseEditValue/FormatEditValue.

namespace DevExpress.XtraEditors.Controls;

public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
