// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a RatingControl.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemRatingControl : RepositoryItemTrackBar
{
    public RepositoryItemRatingControl()
    {
        Maximum = 5;
    }
}
