// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a ZoomTrackBarControl.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
{
}
