// Stand-in for DevExpress (not the vendor's code), written for this project: a button of a WindowsUIButtonPanel.
namespace DevExpress.XtraBars.Docking2010;

using DevExpress.XtraEditors.ButtonPanel;

public class WindowsUIButton : IBaseButton
{
    public string Caption { get; set; } = "";

    public bool Visible { get; set; } = true;
}
