// Stand-in for DevExpress (not the vendor's code), written for this project: range settings of a track-bar editor.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemTrackBar : RepositoryItem
{
    private int _minimum, _maximum = 10;

    public int Minimum { get => _minimum; set => Set(ref _minimum, value); }

    public int Maximum { get => _maximum; set => Set(ref _maximum, value); }

    public int SmallChange { get; set; } = 1;

    public int LargeChange { get; set; } = 5;
}
