/*
 * Handles key presses on the point-of-sale grid. Enter on a name or code cell, or Enter with
 * search text while lines are bound, takes the typed value as an item code and inserts an item.
 * Enter on a size, quantity or price cell either inserts a size or moves to the next column.
 * Ctrl+O from a grid opens the invoice property dialog, and Ctrl+P prints. Branches are tested in
 * order, so the first match wins.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AccountsProj.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data.VO;
using Data.VO.Store;
using Business;
using AppServer;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
namespace AccountsProj.PointOfSale
{
    public partial class frmPointOfSale : AppFormBase
    {
        private async void frm_OnMainControlKeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter && gvInvoice.DataSource != null && gvInvoice.FocusedColumn != null &&
                (gvInvoice.FocusedColumn.Name == "Name" || gvInvoice.FocusedColumn.Name == "Code")) || (e.KeyCode == Keys.Enter && gvInvoice.DataSource != null && !string.IsNullOrEmpty(searchControl.Text)))
            {
                // The value being edited wins over the search box text; if neither is set,
                // AppHelper.Code keeps its previous value.
                if (gvInvoice.EditingValue != null)
                    AppHelper.Code = gvInvoice.EditingValue?.ToString();
                else if (!string.IsNullOrEmpty(searchControl.Text))
                    AppHelper.Code = searchControl.Text;
                // Counts only lines that already hold an item. For example, three filled rows plus
                // one blank row gives 3.
                var s = (from o in (IList<InvoiceItemVO>)gvInvoice.DataSource where o.Item != null select o).ToList().Count;
                await itemInsert(s);
                // The filter is cleared only after the awaited insert finishes, so the grid shows
                // all lines again.
                searchControl.ClearFilter();
                e.Handled = true;

            }
            else if (e.Control && e.KeyCode == Keys.O && sender is GridView)
            {
                e.Handled = true;
                // Opens the dialog for the property Id of the current invoice.
                ShowFormDialog<Store.frmInvoiceProperty>(_invoice.InvoiceProperty.Id);
            }
            else if (e.KeyCode == Keys.Enter && gvInvoice.FocusedColumn != null)
            {
                // An Enter on a size cell is consumed here. Because the first branch is checked
                // first, Enter with search text reaches this point only while no lines are shown.
                if (gvInvoice.FocusedColumn.Name == "ItemSize")
                {
                    insertSize();
                    e.Handled = true;
                }
                else if (gvInvoice.FocusedColumn.Name.Equals("Quantity") || gvInvoice.FocusedColumn.Name.Equals("ItemPrice"))
                {
                    AppInvoiceHelper.movetoNextColumn(ref gvInvoice);
                    e.Handled = true;
                }
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                // The flag is set before PointOfSalePrint runs so that the call can read it. This
                // branch does not mark the key as handled.
                showPrintDialogAnyway = true;
                PointOfSalePrint();
            }
        }
        /// <summary>The message of the last save or hold.</summary>
        private string msg;
    }
}
