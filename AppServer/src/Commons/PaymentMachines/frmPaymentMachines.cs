/*
 * Shows the configured payment machines in a read-only grid with toolbar actions to add, edit,
 * delete, refresh and print. On load, columns are built first and the list is then bound from
 * PaymentMachinesConfig. Every add, edit or delete is followed by refreshGrid, which reloads the
 * whole list. The grid layout is restored after the columns exist and is saved on closing, both
 * keyed by the form's Name.
 */
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data.CommonMethods;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace AppServer.Commons.PaymentMachines
{
    public partial class frmPaymentMachines : BaseForm.AppFormBase
    {
        /// <summary>
        /// The list currently bound to the grid, replaced on each refresh; print filters this list.
        /// </summary>
        IList<PaymentMachine> paymentMachines = new List<PaymentMachine>();
        public frmPaymentMachines()
        {
            InitializeComponent();
        }
        /// <summary>
        /// createGrid must run before refreshGrid, so the columns and the restored layout exist
        /// before data is bound.
        /// </summary>
        private void frmPaymentMachines_Load(object sender, EventArgs e)
        {

            createGrid();
            refreshGrid();
        }
        private void createGrid()
        {
            // VisibleIndex starts at 1 and rises by one per column, so the sixteen columns show in
            // the order added: Id at 1 through TerminalType at 16.
            int index = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Id";
            // FieldName binds the column to the PaymentMachine property of that name, while
            // Caption only sets the header text.
            col.FieldName = "Id";
            col.Caption = HelperName.TerminalId;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Name";
            col.FieldName = "Name";
            col.Caption = HelperName.Name;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "IsDefault";
            col.FieldName = "IsDefault";
            col.Caption = HelperName.IsDefault;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "TerminalId";
            col.FieldName = "TerminalId";
            col.Caption = HelperName.TerminalId;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "server";
            col.FieldName = "server";
            col.Caption = HelperName.Server;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "PortName";
            col.FieldName = "PortName";
            col.Caption = HelperName.Port;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "BaudRate";
            col.FieldName = "BaudRate";
            col.Caption = HelperName.BaudRate;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Timeout";
            col.FieldName = "Timeout";
            col.Caption = HelperName.Timeout;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "TxnTimeout";
            col.FieldName = "TxnTimeout";
            col.Caption = HelperName.TransactionTimeout;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "UploadTimeout";
            col.FieldName = "UploadTimeout";
            col.Caption = HelperName.UploadTimeout;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "TracePath";
            col.FieldName = "TracePath";
            col.Caption = HelperName.TracePath;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "FlgTrace";
            col.FieldName = "FlgTrace";
            col.Caption = HelperName.FlgTrace;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "FlgWaitRes";
            col.FieldName = "FlgWaitRes";
            col.Caption = HelperName.FlgWaitRes;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Delay";
            col.FieldName = "Delay";
            col.Caption = HelperName.Delay;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "DelayTimeout";
            col.FieldName = "DelayTimeout";
            col.Caption = HelperName.DelayTimeout;
            gvPaymentMachines.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "TerminalType";
            col.FieldName = "TerminalType";
            col.Caption = HelperName.TerminalType;
            gvPaymentMachines.Columns.Add(col);

            // Rows cannot be edited in place; changes go through frmPaymentMachine instead.
            gvPaymentMachines.OptionsBehavior.Editable = false;
            gvPaymentMachines.OptionsView.ShowAutoFilterRow = true;
            gvPaymentMachines.OptionsView.ShowGroupPanel = false;
            // Runs after all columns are added so the saved layout can map onto them; it uses the
            // same key as SaveLayoutToXml on closing.
            AppHelper.RestoreLayoutFromXml(gvPaymentMachines, this.Name);
        }
        private void refreshGrid()
        {
            // Reloads the full list and rebinds it, so the grid shows the stored state after each
            // change.
            paymentMachines = PaymentMachinesConfig.GetPaymentMachines();
            gcPaymentMachines.DataSource = paymentMachines;

        }
        private void tsPaymentMachines_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnAdd":
                    // Passing null opens the editor for a new machine; the grid is reloaded after
                    // the call returns, whether or not anything was saved.
                    frmPaymentMachine frm = new frmPaymentMachine();
                    frm.ShowPaymentMachine(null);
                    refreshGrid();
                    break;
                case "btnEdit":
                    beginEdit();
                    break;

                case "btnDelete":
                    // A negative handle means no data row is focused, for example on an empty grid
                    // or on the auto-filter row.
                    if (gvPaymentMachines.FocusedRowHandle < 0)
                        return;

                    var pymnt = gvPaymentMachines.GetRow(gvPaymentMachines.FocusedRowHandle) as PaymentMachine;
                    // Deletes with no confirmation step, shows a message only when the delete
                    // reports success, and refreshes the grid either way.
                    if (PaymentMachinesConfig.DeletePaymentMachine(pymnt))
                    {
                        AppHelper.ShowMessage(this, "Payment Machine Deleted successfuly");
                    }
                    refreshGrid();

                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
                case "btnPrint":
                    // Stores in currentObj only the rows that pass the grid's current filters.
                    currentObj = (gvPaymentMachines.GetFilteredDataSource(paymentMachines));
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Opens the editor on the focused machine, then reloads the list so any saved change
        /// appears.
        /// </summary>
        private void beginEdit()
        {
            if (gvPaymentMachines.FocusedRowHandle < 0)
                return;
            var pymnt = gvPaymentMachines.GetRow(gvPaymentMachines.FocusedRowHandle) as PaymentMachine;
            frmPaymentMachine frm = new frmPaymentMachine();
            frm.ShowPaymentMachine(pymnt);
            refreshGrid();

        }
        private void frmPaymentMachines_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout under the same key that createGrid restores from.
            AppHelper.SaveLayoutToXml(gvPaymentMachines, this.Name);
        }
    }
}
