// Stand-in for DevExpress (not the vendor's code), written for this project: the content panel of a FlyoutPanel.

namespace DevExpress.Utils;

using System.Windows.Forms;

public class FlyoutPanelControl : Panel, System.ComponentModel.ISupportInitialize
{
    public FlyoutPanel? FlyoutPanel { get; set; }

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout(true);
}
