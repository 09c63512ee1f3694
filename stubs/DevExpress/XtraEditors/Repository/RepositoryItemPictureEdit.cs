// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a PictureEdit.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

public class RepositoryItemPictureEdit : RepositoryItem
{
    private PictureSizeMode _sizeMode;

    public PictureSizeMode SizeMode { get => _sizeMode; set => Set(ref _sizeMode, value); }

    /// <summary>
    /// Stored only; this stub's PictureEdit has no camera, zoom or scroll features, unlike
    /// DevExpress.
    /// </summary>
    public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

    public DefaultBoolean AllowZoom { get; set; }

    public DefaultBoolean ShowZoomSubMenu { get; set; }

    public bool ShowScrollBars { get; set; }

    public DefaultBoolean AllowScrollOnMouseWheel { get; set; }

    public string NullText { get; set; } = "";

    public PictureEditCaption Caption { get; } = new();

    public System.Drawing.ContentAlignment PictureAlignment { get; set; } = System.Drawing.ContentAlignment.MiddleCenter;

    public ZoomingOperationMode ZoomingOperationMode { get; set; }

    public override string GetDisplayText(object? value) => value is null ? NullText : "";

    public override BaseEdit CreateEditor() => new PictureEdit(this);
}
