// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a ProgressBarControl.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemProgressBar : RepositoryItem
{
    private int _minimum, _maximum = 100, _step = 10;

    public int Minimum { get => _minimum; set => Set(ref _minimum, value); }

    public int Maximum { get => _maximum; set => Set(ref _maximum, value); }

    public int Step { get => _step; set => Set(ref _step, value); }

    /// <summary>
    /// Stored only: the native bar draws no text, unlike DevExpress, which shows it when true.
    /// </summary>
    public bool ShowTitle { get; set; }

    public bool PercentView { get; set; } = true;

    public DevExpress.Utils.Drawing.TextOrientation TextOrientation { get; set; }

    public override string GetDisplayText(object? value)
    {
        if (value is null)
            return "";
        double position = Convert.ToDouble(value);
        return PercentView && Maximum > Minimum ? $"{(position - Minimum) * 100 / (Maximum - Minimum):0}%" : position.ToString();
    }
}
