// Stand-in for DevExpress (not the vendor's code), written for this project: an editor whose popup is a checked list; EditValue is the checked values joined by SeparatorChar.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public class CheckedComboBoxEdit : PopupBaseEdit
{
    private CheckedListBox? _list;

    public CheckedComboBoxEdit()
        : this(new RepositoryItemCheckedComboBoxEdit())
    {
    }

    public CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties)
        : base(properties)
    {
        properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        if (properties.Buttons.Count == 0)
            properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        EditValueChanged += (_, _) => SyncItems();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

    /// <summary>Checks every item and updates EditValue.</summary>
    public void CheckAll() => SetAll(CheckState.Checked);

    public void UnCheckAll() => SetAll(CheckState.Unchecked);

    /// <summary>Sets the check state of every item and updates EditValue.</summary>
    private void SetAll(CheckState state)
    {
        foreach (var item in Properties.Items)
            if (item.Enabled)
                item.CheckState = state;
        EditValue = Properties.GetCheckedValuesText();
    }

    /// <summary>The checked list built from Properties.Items.</summary>
    protected override Control? GetPopupContent()
    {
        _list ??= new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, IntegralHeight = false };
        _list.Items.Clear();
        foreach (var item in Properties.Items)
            _list.Items.Add(item, item.CheckState);
        _list.Height = Math.Min(300, Math.Max(1, _list.Items.Count) * _list.ItemHeight + 6);
        _list.Width = Width;
        return _list;
    }

    /// <summary>Copies the checks of the list back to the items and EditValue.</summary>
    protected override void OnPopupClosed(PopupCloseMode closeMode)
    {
        if (_list != null && closeMode != PopupCloseMode.Cancel)
        {
            for (int i = 0; i < _list.Items.Count; i++)
                ((CheckedListBoxItem)_list.Items[i]).CheckState = _list.GetItemCheckState(i);
            EditValue = Properties.GetCheckedValuesText();
        }
        base.OnPopupClosed(closeMode);
    }

    /// <summary>Checks the items whose values are in EditValue.</summary>
    private void SyncItems()
    {
        var keys = Properties.SplitValues(EditValue);
        foreach (var item in Properties.Items)
            item.CheckState = keys.Contains(Convert.ToString(item.KeyValue) ?? "") ? CheckState.Checked : CheckState.Unchecked;
    }
}
