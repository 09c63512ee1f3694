/*
 * Dispatches key presses in the order grid by the focused column. Enter on Code or Name inserts an
 * item from the cell's text or from a code picked earlier. ItemSize goes to
 * AppOrderHelper.InsertSize, and Note, or Enter on Reference, goes to getNoteFromTemplate.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using AppServer.BaseForm;
using AppServer.AppCode;

namespace AccountsProj.Orders
{
    public partial class frmOrderTouch : AppFormBase
    {
        async private void gvOrder_KeyDown(object? sender, KeyEventArgs e)
        {
            // Only Enter triggers an insert here, and only in the Code or Name column; the other
            // branches are checked only when this one is not taken.
            if (e.KeyCode == Keys.Enter && (gvOrder.FocusedColumn.Name == "Code" || gvOrder.FocusedColumn.Name == "Name"))
            {
                if (gvOrder.EditingValue != null)
                {
                    // Text still in the cell editor takes precedence over a code chosen earlier
                    // into _itemCode.
                    AppHelper.Code = gvOrder.EditingValue.ToString();
                }
                else if (!string.IsNullOrEmpty(_itemCode))
                {
                    AppHelper.Code = _itemCode;
                }
                else
                {
                    // Both sources are empty, so _itemCode is already empty and skipping the
                    // clearing below loses nothing.
                    return;
                }
                // The code reaches itemInsert through AppHelper.Code, not as an argument. Awaiting
                // means _itemCode is cleared only after the insert has run.
                await itemInsert(gvOrder.FocusedRowHandle);
            }
            else if (gvOrder.FocusedColumn.Name == "ItemSize")
            {
                // Any key, not only Enter, reaches this branch. Setting e.Handled stops the grid
                // from also processing the key.
                AppOrderHelper.InsertSize(ref gvOrder);
                e.Handled = true;
            }
            else if (gvOrder.FocusedColumn.Name == "Note" || (e.KeyCode == Keys.Enter && gvOrder.FocusedColumn.Name == "Reference"))
            {
                getNoteFromTemplate();
                e.Handled = true;
            }
            // Cleared after every branch, so a chosen code serves one key press only.
            _itemCode = null;
        }
    }
}
