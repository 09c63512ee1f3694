// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a SearchLookUpEdit: a lookup whose rows are also described by a grid View, and that can add new values.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEdit
{
    private bool _showAddNewButton;
    private EditorButton? _addNewButton;

    public RepositoryItemSearchLookUpEdit()
    {
        ButtonClick += (sender, e) =>
        {
            if (e.Button == _addNewButton)
                RaiseAddNewValue(sender, sender as BaseEdit);
        };
    }

    public event AddNewValueEventHandler? AddNewValue;

    /// <summary>The grid view describing the popup columns.</summary>
    public GridView View { get; } = new();

    public GridLookUpViewType PopupViewType { get; set; }

    /// <summary>Shows a Plus button that raises AddNewValue.</summary>
    public bool ShowAddNewButton
    {
        get => _showAddNewButton;
        set
        {
            _showAddNewButton = value;
            if (value && _addNewButton == null)
            {
                _addNewButton = new EditorButton(ButtonPredefines.Plus);
                Buttons.Add(_addNewButton);
            }
            else if (!value && _addNewButton != null)
            {
                Buttons.Remove(_addNewButton);
                _addNewButton = null;
            }
        }
    }

    /// <summary>Raises AddNewValue; a value the handler gives becomes the value of the editor.</summary>
    public void RaiseAddNewValue(object sender, BaseEdit? editor)
    {
        var e = new AddNewValueEventArgs();
        AddNewValue?.Invoke(sender, e);
        if (!e.Cancel && e.NewValue != null && editor != null)
            editor.EditValue = e.NewValue;
    }

    public override BaseEdit CreateEditor() => new SearchLookUpEdit(this);
}
