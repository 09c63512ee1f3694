// Stand-in for DevExpress (not the vendor's code), written for this project: a small form listing columns (or fields) with check boxes that show or hide them.

namespace DevExpress.XtraGrid;

using System.Windows.Forms;

internal static class ColumnChooser
{
    public static Form Create(Form? owner, List<(string Caption, bool Visible, Action<bool> SetVisible)> columns)
    {
        var form = new Form
        {
            Text = "Customization",
            Width = 260,
            Height = 360,
            FormBorderStyle = FormBorderStyle.SizableToolWindow,
            StartPosition = FormStartPosition.CenterParent,
            ShowInTaskbar = false,
            RightToLeft = owner?.RightToLeft ?? RightToLeft.No,
        };
        var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        for (var i = 0; i < columns.Count; i++)
            list.Items.Add(columns[i].Caption, columns[i].Visible);
        list.ItemCheck += (_, e) => columns[e.Index].SetVisible(e.NewValue == CheckState.Checked);
        form.Controls.Add(list);
        return form;
    }
}
