// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a SearchControl.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemSearchControl : RepositoryItemButtonEdit
{
    public bool ShowMRUButton { get; set; }

    public bool ShowClearButton { get; set; } = true;

    public bool ShowSearchButton { get; set; } = true;
}
