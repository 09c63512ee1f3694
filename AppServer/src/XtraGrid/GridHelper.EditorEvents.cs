/*
 * Event handlers for grid column editors: search lookups that write the picked entity onto the
 * focused row, and key handlers that move or remove rows of a list-bound view. SetFocusedRowEntity
 * finds the row and property by reflection along the column's field path.
 * AddSearchLookUpEdit_EditValueChanged instead leaves the assignment to an action the caller
 * supplies. The key handlers act only when the view's DataSource is an IList of the entity type;
 * they change that list in place and then refresh the view.
 */
using System.Reflection;
using System.Windows.Forms;
using Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AppServer.XtraGrid;

public static partial class GridHelper
{
    // The lookup columns bind to "<Entity>.Id"; a pick puts the picked entity itself on the focused row,
    // so the row holds the new reference instead of the old entity with its id changed.
    private static void SetFocusedRowEntity(object sender, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
    {
        // The repository item's Tag must hold its GridView; without it, or without a column that
        // uses this editor, nothing is written.
        var gridView = repositoryItemSearchLookUpEdit.Tag as GridView;
        GridColumn column = gridView?.Columns.FirstOrDefault(c => c.ColumnEdit == repositoryItemSearchLookUpEdit);
        object row = gridView?.GetFocusedRow();
        if (column == null || row == null || !column.FieldName.EndsWith(".Id"))
            return;
        object selected = (sender as LookUpEdit)?.GetSelectedDataRow();
        // Example: field Project.Id gives path [Project], so the loop is skipped and the row's
        // Project property is set. Line.CostCenter.Id gives [Line, CostCenter], so the loop steps
        // to row.Line and CostCenter is set on it. A null step ends the walk and nothing is
        // written.
        string[] path = column.FieldName.Substring(0, column.FieldName.Length - ".Id".Length).Split('.');
        for (int i = 0; i < path.Length - 1 && row != null; i++)
            row = row.GetType().GetProperty(path[i], BindingFlags.Public | BindingFlags.Instance)?.GetValue(row);
        PropertyInfo property = row?.GetType().GetProperty(path[path.Length - 1], BindingFlags.Public | BindingFlags.Instance);
        // A null pick is written as is, which clears the reference; a non-null pick must be
        // assignable to the property's type, and read-only properties are skipped.
        if (property == null || !property.CanWrite || (selected != null && !property.PropertyType.IsInstanceOfType(selected)))
            return;
        property.SetValue(row, selected);
        gridView.RefreshRow(gridView.FocusedRowHandle);
    }

    /// <summary>
    /// These handlers differ only in the editor they are attached to; each forwards to
    /// SetFocusedRowEntity.
    /// </summary>
    static void RepositoryItemSearchLookUpEdit_CostCenter_Voucher_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_Project_Voucher_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_CostCenter_Invoice_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_Project_Invoice_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_CostCenter_SalaryOnceOffItem_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_Project_SalaryOnceOffItem_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_CostCenter_Order_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_Branch_Template_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_OrderProperty_Template_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_MaintenanceStage(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_MaintenanceKind_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_MaintenancePart_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_MaintenanceDefective_EditValueChanged(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_MaintenanceRequestKind(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_MaintenanceRequestPart(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_MaintenanceRequestDefective(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_PricePlan(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    static void RepositoryItemSearchLookUpEdit_AttendanceMachine(object sender, EventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit) => SetFocusedRowEntity(sender, repositoryItemSearchLookUpEdit);

    /// <summary>
    /// Hands the picked entity and the focused row to the column's action.
    /// </summary>
    static void AddSearchLookUpEdit_EditValueChanged<TList, TValue>(object sender, EventArgs e, Action<TList, TValue> editValue, GridView gridView, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        where TList : AppBaseEntity where TValue : AppBaseEntity
    {
        if (gridView.GetFocusedRow() is not TList row)
            return;
        // The action gets null when nothing is selected or the selection is not a TValue; a
        // focused row of another type is ignored.
        editValue(row, (sender as LookUpEdit)?.GetSelectedDataRow() as TValue);
        gridView.RefreshRow(gridView.FocusedRowHandle);
    }

    /// <summary>
    /// Ctrl+Up and Ctrl+Down move the focused row and number the rows again.
    /// </summary>
    static void RowMovingByMouse_KeyDown<T>(object sender, KeyEventArgs e, ref Action<T, int> setSequenceAction) where T : AppBaseEntity
    {
        var gridView = sender as GridView;
        if (gridView?.DataSource is not IList<T> dataSource || !e.Control || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down))
            return;
        // IndexOf gives -1 when no row is focused or the row is not in the list. Example: with
        // three rows, Ctrl+Up on index 0 targets -1 and does nothing, while Ctrl+Down on index 1
        // swaps rows 1 and 2.
        int index = dataSource.IndexOf(gridView.GetFocusedRow() as T);
        int target = e.KeyCode == Keys.Up ? index - 1 : index + 1;
        if (index < 0 || target < 0 || target >= dataSource.Count)
            return;
        (dataSource[index], dataSource[target]) = (dataSource[target], dataSource[index]);
        // Renumbering runs after the swap, through the passed sequence setter. Focus then moves to
        // the target so it stays on the moved row, and marking the key handled keeps the arrow key
        // from also moving focus.
        ReorderSequence(gridView, setSequenceAction);
        gridView.FocusedRowHandle = gridView.GetRowHandle(target);
        e.Handled = true;
    }

    /// <summary>
    /// The Delete key removes the focused row when the remove condition holds for it.
    /// </summary>
    static void AddOrRemoveRowConditionally_KeyDown<T>(object sender, KeyEventArgs e, Func<T, IList<T>, bool> RemoveCondition) where T : AppBaseEntity
    {
        var gridView = sender as GridView;
        if (e.KeyCode != Keys.Delete || RemoveCondition == null || gridView?.DataSource is not IList<T> dataSource)
            return;
        // The condition sees both the row and the whole list, so it can judge the row against the
        // others; when it returns false the key is left unhandled.
        if (gridView.GetFocusedRow() is not T row || !RemoveCondition(row, dataSource))
            return;
        dataSource.Remove(row);
        // RefreshData makes the view pick up the removal, since the list was changed directly.
        gridView.RefreshData();
        e.Handled = true;
    }
}
