// Stand-in for DevExpress (not the vendor's code), written for this project: a TrackBar from 0 to the number of stars; Rating and EditValue are the chosen count.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

public class RatingControl : TrackBar, BaseEdit
{
    public RatingControl()
    {
        Properties.PropertiesChanged += (_, _) => ApplyProperties();
        ApplyProperties();
    }

    public event EventHandler? EditValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemRatingControl Properties { get; } = new();

    RepositoryItem BaseEdit.Properties => Properties;

    public decimal Rating
    {
        get => Value;
        // Rounds to a whole star count in this stub, unlike DevExpress, which can keep half or
        // exact values depending on FillPrecision.
        set => Value = (int)Math.Max(Minimum, Math.Min(Maximum, Math.Round(value)));
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object? EditValue
    {
        get => Rating;
        set => Rating = value is null || value is DBNull ? 0 : Convert.ToDecimal(value);
    }

    protected override void OnValueChanged(EventArgs e)
    {
        base.OnValueChanged(e);
        EditValueChanged?.Invoke(this, EventArgs.Empty);
        Properties.RaiseEditValueChanged(this, EventArgs.Empty);
    }

    private void ApplyProperties()
    {
        Minimum = Properties.Minimum;
        Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
    }
}
