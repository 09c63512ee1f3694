// Stand-in for DevExpress (not the vendor's code), written for this project: a row of buttons, one WinForms Button per visible panel button.
namespace DevExpress.XtraBars.Docking2010;

using System.Windows.Forms;

public class WindowsUIButtonPanel : FlowLayoutPanel
{
    public WindowsUIButtonPanel()
    {
        Buttons.Changed += (_, _) => Rebuild();
    }

    public WindowsUIButtonCollection Buttons { get; } = new();

    private void Rebuild()
    {
        SuspendLayout();
        Controls.Clear();
        foreach (var button in Buttons.Where(b => b.Visible))
            Controls.Add(new Button { Text = button.Caption, AutoSize = true });
        ResumeLayout();
    }
}
