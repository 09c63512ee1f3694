/*
 * Gives chosen columns of a ListView a pop-up. A click on a marked header raises HeaderDropdown,
 * and if a handler sets the Control of the event arguments, that control is hosted in a
 * ToolStripDropDown under the clicked column. Any drop-down that is still open is closed first.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WinControls;

/// <summary>
/// List view whose columns can carry a drop-down: clicking such a header raises HeaderDropdown,
/// and the control the handler supplies is shown under the header.
/// </summary>
public class WinListView : ListView
{
    public class HeaderDropdownArgs : EventArgs
    {
        public HeaderDropdownArgs(int column)
        {
            Column = column;
        }

        public int Column { get; }

        /// <summary>What the drop-down shows; null shows nothing.</summary>
        public Control Control { get; set; }
    }

    /// <summary>
    /// Holds the indices of the marked columns as passed to SetHeaderDropdown. Marking a column
    /// twice, or unmarking one that was never marked, has no effect.
    /// </summary>
    private readonly HashSet<int> _dropdownColumns = new();
    private ToolStripDropDown _dropDown;

    public WinListView(IContainer container)
    {
        container.Add(this);
    }

    public event EventHandler<HeaderDropdownArgs> HeaderDropdown;

    public void SetHeaderDropdown(int column, bool dropdown)
    {
        if (dropdown)
            _dropdownColumns.Add(column);
        else
            _dropdownColumns.Remove(column);
    }

    protected override void OnColumnClick(ColumnClickEventArgs e)
    {
        base.OnColumnClick(e);
        if (!_dropdownColumns.Contains(e.Column))
            return;
        var args = new HeaderDropdownArgs(e.Column);
        HeaderDropdown?.Invoke(this, args);
        if (args.Control != null)
            ShowDropDown(e.Column, args.Control);
    }

    private void ShowDropDown(int column, Control content)
    {
        _dropDown?.Close();
        _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        // Resizes the caller's own control to between 100 and 300 pixels high before hosting it,
        // so a height of 40 becomes 100 and a height of 500 becomes 300.
        content.Height = Math.Min(Math.Max(content.Height, 100), 300);
        _dropDown.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
        int left = 0;
        // The x offset is the sum of the widths of the columns before the clicked one in Columns.
        // For example, with widths 80 and 120, column 2 opens at x = 200.
        for (int i = 0; i < column && i < Columns.Count; i++)
            left += Columns[i].Width;
        _dropDown.Show(this, left, 24);
    }
}
