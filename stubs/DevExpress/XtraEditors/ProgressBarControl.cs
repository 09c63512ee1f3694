// Stand-in for DevExpress (not the vendor's code), written for this project: a ProgressBar whose EditValue is its position.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

public class ProgressBarControl : ProgressBar
{
    public ProgressBarControl()
    {
        Properties.PropertiesChanged += (_, _) => ApplyProperties();
    }

    public event EventHandler? EditValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemProgressBar Properties { get; } = new();

    /// <summary>
    /// Only stored in this stub; DevExpress also shows the progress on the taskbar button when it
    /// is true.
    /// </summary>
    public bool ShowProgressInTaskBar { get; set; }

    public int Position
    {
        get => Value;
        set
        {
            int clamped = Math.Max(Minimum, Math.Min(Maximum, value));
            if (clamped == Value)
                return;
            Value = clamped;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object EditValue
    {
        get => Position;
        set => Position = value is null || value is DBNull ? Minimum : Convert.ToInt32(value);
    }

    public void Increment() => Position += Properties.Step;

    private void ApplyProperties()
    {
        Minimum = Properties.Minimum;
        Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
        Step = Properties.Step;
    }
}
