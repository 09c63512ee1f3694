/*
 * Lists the maintenance contract properties in a grid and lets the user pick an invoice property
 * for each row from a lookup. The load handler first fetches the invoice properties and builds the
 * columns and the lookup, then fetches the contracts and binds them. The cell handler turns the
 * picked Id into the matching invoice property object on the row. Save walks the bound list and
 * persists each row in turn.
 */
using Data.VO.Maintenance;
using Data.VO.Store;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Maintenance;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Settings.Contract
{
    /// <summary>
    /// The accounts of the contracts: each contract property posts its invoices through an invoice property, whose
    /// accounts the contract's invoices take. The page lists the contract properties and saves the invoice property
    /// chosen for each.
    /// </summary>
    public class ucContractSetting : UserControl
    {
        private readonly MaintenanceContractPropertyFDM _fdm = new MaintenanceContractPropertyFDM();
        private readonly GridControl gcContracts = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvContracts = new GridView();
        private readonly Button btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom };
        /// <summary>
        /// The list starts empty, so Save before loading has finished persists nothing.
        /// </summary>
        private IList<MaintenanceContractPropertyVO> _list = new List<MaintenanceContractPropertyVO>();

        public ucContractSetting()
        {
            gcContracts.MainView = gvContracts;
            gvContracts.GridControl = gcContracts;
            Controls.Add(gcContracts);
            Controls.Add(btnSave);
            btnSave.Click += btnSave_Click;
            Load += ucContractSetting_Load;
        }

        private async void ucContractSetting_Load(object sender, EventArgs e)
        {
            try
            {
                var invoiceProperties = await new InvoiceFDM().GetBy(string.Empty);
                // The lookup shows each invoice property's Name and writes its Id into the cell.
                var lookUp = new RepositoryItemLookUpEdit { DataSource = invoiceProperties, DisplayMember = "Name", ValueMember = "Id" };
                gvContracts.Columns.Add(new GridColumn { FieldName = nameof(MaintenanceContractPropertyVO.Code), Caption = "Code", VisibleIndex = 0 });
                gvContracts.Columns.Add(new GridColumn { FieldName = "Name", Caption = "Contract", VisibleIndex = 1 });
                // The column is bound to the nested path InvoiceProperty.Id, so the grid reads the
                // row's current invoice property and the lookup writes the picked Id there.
                gvContracts.Columns.Add(new GridColumn { FieldName = "InvoiceProperty.Id", Caption = "Invoice Property", VisibleIndex = 2, ColumnEdit = lookUp });
                gvContracts.CellValueChanged += (s, ev) =>
                {
                    // The whole InvoiceProperty reference is replaced with the loaded object that
                    // has the picked Id, so the row carries that full object. No match leaves it
                    // null.
                    if (ev.Column.FieldName == "InvoiceProperty.Id" && gvContracts.GetRow(ev.RowHandle) is MaintenanceContractPropertyVO property)
                        property.InvoiceProperty = invoiceProperties.FirstOrDefault(o => Equals(o.Id, ev.Value));
                };
                // Contracts are bound only after the columns and the lookup exist.
                _list = await _fdm.GetMaintenanceContractsBy(new MaintenanceContractPropertyFDM.Search());
                gcContracts.DataSource = _list;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the message of the last persisted row is shown, and an empty list shows an
                // empty message. An exception stops the loop, but the earlier rows are already
                // persisted.
                string message = "";
                foreach (var property in _list)
                    message = await _fdm.Persist(property);
                MessageBox.Show(message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
