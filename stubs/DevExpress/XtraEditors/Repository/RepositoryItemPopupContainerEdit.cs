// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a PopupContainerEdit.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
{
    public PopupContainerControl? PopupControl { get; set; }

    public bool CloseOnOuterMouseClick { get; set; } = true;

    public bool ShowPopupCloseButton { get; set; } = true;

    public override BaseEdit CreateEditor() => new PopupContainerEdit(this);
}
