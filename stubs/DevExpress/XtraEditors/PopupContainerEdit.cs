// Stand-in for DevExpress (not the vendor's code), written for this project: an editor whose popup is Properties.PopupControl.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Shows Properties.PopupControl as the popup, marking this editor as its owner, and adds a Combo
/// button when the item has no buttons.
/// </summary>
public class PopupContainerEdit : PopupBaseEdit
{
    public PopupContainerEdit()
        : this(new RepositoryItemPopupContainerEdit())
    {
    }

    public PopupContainerEdit(RepositoryItemPopupContainerEdit properties)
        : base(properties)
    {
        if (properties.Buttons.Count == 0)
            properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

    protected override Control? GetPopupContent()
    {
        var popup = Properties.PopupControl;
        if (popup != null)
        {
            popup.OwnerEdit = this;
            popup.Visible = true;
        }
        return popup;
    }
}
