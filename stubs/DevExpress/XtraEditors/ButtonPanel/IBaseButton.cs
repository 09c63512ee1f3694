// Stand-in for DevExpress (not the vendor's code), written for this project: a button of a button panel (WindowsUIButton implements it).

namespace DevExpress.XtraEditors.ButtonPanel;

public interface IBaseButton
{
    string Caption { get; set; }

    bool Visible { get; set; }
}
