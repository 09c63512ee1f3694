// Stand-in for DevExpress (not the vendor's code), written for this project: what zooms a picture editor.

namespace DevExpress.XtraEditors.Repository;

public enum ZoomingOperationMode
{
    Default,
    MouseWheel,
    ControlMouseWheel
}
