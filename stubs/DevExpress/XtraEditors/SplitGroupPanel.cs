// Stand-in for DevExpress (not the vendor's code), written for this project: one side of a SplitContainerControl.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;

public class SplitGroupPanel : Panel, ISupportInitialize
{
    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout(true);
}
