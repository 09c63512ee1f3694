using System.Collections;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace WinControls.XtraGrid;

/// <summary>
/// Lookup editor for grid cells that lists the described members of an enum.
/// </summary>
public class WinRepositoryItemLookUpEdit : RepositoryItemLookUpEdit
{
    /// <summary>Cells hold the enum value and show its description.</summary>
    public void DataSourceEnum(Type enumType)
    {
        ValueMember = "ValueMember";
        DisplayMember = "DisplayMember";
        if (Columns.Count == 0)
            Columns.Add(new LookUpColumnInfo("DisplayMember", "Name"));
        ShowHeader = false;
        DataSource = EnumHelper.ToBindingList(enumType, false);
    }
}
