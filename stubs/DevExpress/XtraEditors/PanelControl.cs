// Stand-in for DevExpress (not the vendor's code), written for this project: a Panel with an Appearance and DevExpress border styles.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

/// <summary>
/// Maps each DevExpress border style onto a WinForms panel border: NoBorder to none, Style3D to 3D,
/// and every other style to a single line.
/// </summary>
public class PanelControl : Panel, ISupportInitialize
{
    private BorderStyles _borderStyle = BorderStyles.Default;

    public PanelControl()
    {
        base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
    }

    public AppearanceObject Appearance { get; } = new();

    public new BorderStyles BorderStyle
    {
        get => _borderStyle;
        set
        {
            _borderStyle = value;
            base.BorderStyle = value switch
            {
                BorderStyles.NoBorder => System.Windows.Forms.BorderStyle.None,
                BorderStyles.Style3D => System.Windows.Forms.BorderStyle.Fixed3D,
                _ => System.Windows.Forms.BorderStyle.FixedSingle
            };
        }
    }

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout(true);
}
