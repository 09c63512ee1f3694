// Stand-in for DevExpress (not the vendor's code), written for this project: a SplitContainer whose sides are SplitGroupPanels (each fills its side).

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;

public class SplitContainerControl : SplitContainer, ISupportInitialize
{
    public SplitContainerControl()
    {
        Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
        Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
        base.Panel1.Controls.Add(Panel1);
        base.Panel2.Controls.Add(Panel2);
    }

    public new SplitGroupPanel Panel1 { get; }

    public new SplitGroupPanel Panel2 { get; }

    public new void BeginInit() => SuspendLayout();

    public new void EndInit() => ResumeLayout(true);

    /// <summary>Distance of the splitter from the left (or top) edge.</summary>
    public int SplitterPosition
    {
        get => SplitterDistance;
        set
        {
            if (value > 0)
                SplitterDistance = value;
        }
    }

    /// <summary>True when the sides stand side by side.</summary>
    public bool Horizontal
    {
        get => Orientation == Orientation.Vertical;
        set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
    }
}
