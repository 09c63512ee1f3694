// Stand-in for DevExpress (not the vendor's code), written for this project: lets the user move rows of a grid by dragging them with the mouse (the rows of the DataGridView inside the target are reordered in its bound list).

namespace DevExpress.Utils.DragDrop;

using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;

public class DragDropBehavior : Behavior
{
    private DataGridView? _grid;
    private int _dragRow = -1;

    /// <summary>The target is a control, or a view whose GridControl property is one; its DataGridView gets row dragging.</summary>
    protected override void OnAttach(object target)
    {
        var control = target as Control ?? target.GetType().GetProperty("GridControl")?.GetValue(target) as Control;
        _grid = control as DataGridView ?? FindGrid(control);
        if (_grid == null)
            return;
        _grid.AllowDrop = true;
        _grid.MouseDown += Grid_MouseDown;
        _grid.MouseMove += Grid_MouseMove;
        _grid.DragOver += Grid_DragOver;
        _grid.DragDrop += Grid_DragDrop;
    }

    protected override void OnDetach(object target)
    {
        if (_grid == null)
            return;
        _grid.MouseDown -= Grid_MouseDown;
        _grid.MouseMove -= Grid_MouseMove;
        _grid.DragOver -= Grid_DragOver;
        _grid.DragDrop -= Grid_DragDrop;
        _grid = null;
    }

    private static DataGridView? FindGrid(Control? control)
    {
        if (control == null)
            return null;
        foreach (Control child in control.Controls)
        {
            var found = child as DataGridView ?? FindGrid(child);
            if (found != null)
                return found;
        }
        return null;
    }

    private void Grid_MouseDown(object? sender, MouseEventArgs e) => _dragRow = _grid!.HitTest(e.X, e.Y).RowIndex;

    private void Grid_MouseMove(object? sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left && _dragRow >= 0)
            _grid!.DoDragDrop(_dragRow, DragDropEffects.Move);
    }

    private void Grid_DragOver(object? sender, DragEventArgs e) =>
        e.Effect = e.Data.GetDataPresent(typeof(int)) ? DragDropEffects.Move : DragDropEffects.None;

    private void Grid_DragDrop(object? sender, DragEventArgs e)
    {
        var grid = _grid!;
        Point point = grid.PointToClient(new Point(e.X, e.Y));
        int to = grid.HitTest(point.X, point.Y).RowIndex, from = _dragRow;
        _dragRow = -1;
        var list = grid.DataSource is BindingSource source ? source.List : grid.DataSource as IList;
        if (list == null || from < 0 || to < 0 || from == to || from >= list.Count || to >= list.Count)
            return;
        var item = list[from];
        list.RemoveAt(from);
        list.Insert(to, item);
        (grid.DataSource as BindingSource)?.ResetBindings(false);
        grid.Refresh();
    }
}
