// Stand-in for DevExpress (not the vendor's code), written for this project: text drawn over a picture ({Member} is filled from the row).

namespace DevExpress.XtraEditors.Controls;

using DevExpress.Utils;

public class PictureEditCaption
{
    public AppearanceObject Appearance { get; } = new();

    public string Text { get; set; } = "";
}
