/*
 * Lists the saved database connections in a read-only grid and acts on them from the top
 * navigation buttons. On Load, the columns are built once and the grid is bound to
 * Config.GetConnections. The New, Exist, Delete and Restore handlers rebind to a fresh call after
 * their dialog or save, so the grid shows what is stored. Handlers that work on one connection
 * cast the focused row to Connection and stop when no row is focused. Restore is the exception:
 * with no row focused it falls back to an empty Connection. Most handlers catch exceptions and
 * show the message in a message box.
 */
using DevExpress.Data;
using System;
using System.Threading.Tasks;
using AppMain.SQLMaintenance;
using System.Windows.Forms;
using Business.UserAccess;
using AppServer.AppCode;
using Business.Commons;
using AppServer.BaseForm;
using Data;
using Business;
using AppServer.XtraGrid;
using DevExpress.XtraSplashScreen;
using AppServer.Commons;
using NHibernate.Criterion;
using Business.Settings;



namespace AppMain.Admin
{
    public partial class ucDataBaseMaintenance : UserControl
    {
        public ucDataBaseMaintenance()
        {
            InitializeComponent();
        }

        private void ucDataBaseMaintenance_Load(object sender, EventArgs e)
        {
            createGrid();

            gcDataBaseMaintenance.DataSource = Config.GetConnections();

            gvDataBaseMaintenance.OptionsView.EnableAppearanceEvenRow = true;
            gvDataBaseMaintenance.OptionsView.EnableAppearanceOddRow = true;
            GridHelper.ShowRowNumber(gvDataBaseMaintenance);
        }

        /// <summary>
        /// Each column binds by FieldName to a property of the bound connection objects. Widths are
        /// fractions of the grid's current width. For example, at the designer width of 650, Server
        /// gets 130 and DataBaseName gets Convert.ToInt32(227.5), which rounds to the even value
        /// 228.
        /// </summary>
        private void createGrid()
        {
            // Returning when columns already exist keeps a repeated call from adding a second set
            // of columns.
            if(gvDataBaseMaintenance.Columns.Count > 0)
            {
                return;
            }

            DevExpress.XtraGrid.Columns.GridColumn newColumn;

            // Starting at 1 gives the seven columns VisibleIndex values 1 to 7 in the order they
            // are added.
            byte count = 1;

            newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.VisibleIndex = count++;
            newColumn.Name = "Server";
            newColumn.FieldName = "Server";
            newColumn.Caption = "Server";
            newColumn.Width = Convert.ToInt32(gcDataBaseMaintenance.Width * 0.20);
            gvDataBaseMaintenance.Columns.Add(newColumn);

            newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.VisibleIndex = count++;
            newColumn.Name = "DataBaseName";
            newColumn.FieldName = "DataBaseName";
            newColumn.Caption = "Data Base Name";
            newColumn.Width = Convert.ToInt32(gcDataBaseMaintenance.Width * 0.35);
            gvDataBaseMaintenance.Columns.Add(newColumn);

            newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.VisibleIndex = count++;
            newColumn.Name = "UserName";
            newColumn.FieldName = "UserName";
            newColumn.Caption = "User Name";
            newColumn.BestFit();
            newColumn.Width = Convert.ToInt32(gcDataBaseMaintenance.Width * 0.09);
            gvDataBaseMaintenance.Columns.Add(newColumn);

            newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.VisibleIndex = count++;
            newColumn.Name = "DataBaseKind";
            newColumn.FieldName = "DataBaseKind";
            newColumn.Caption = "DataBase Kind";
            newColumn.Width = Convert.ToInt32(gcDataBaseMaintenance.Width * 0.12);
            gvDataBaseMaintenance.Columns.Add(newColumn);

            newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.VisibleIndex = count++;
            newColumn.Name = "IsAudited";
            newColumn.FieldName = "IsAudited";
            newColumn.Caption = "Is Audited";
            newColumn.Width = Convert.ToInt32(gcDataBaseMaintenance.Width * 0.10);
            gvDataBaseMaintenance.Columns.Add(newColumn);

            newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.VisibleIndex = count++;
            newColumn.Name = "DefaultExpiration";
            newColumn.FieldName = "DefaultExpiration";
            newColumn.Caption = "Expiration";
            newColumn.Width = Convert.ToInt32(gcDataBaseMaintenance.Width * 0.09);
            gvDataBaseMaintenance.Columns.Add(newColumn);

            newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.VisibleIndex = count++;
            newColumn.Name = "command_timeout";
            newColumn.FieldName = "command_timeout";
            newColumn.Caption = "Timeout";
            newColumn.Width = Convert.ToInt32(gcDataBaseMaintenance.Width * 0.07);
            gvDataBaseMaintenance.Columns.Add(newColumn);
        
            // The grid is display-only, so connections change only through the dialogs and the
            // Delete handler.
            gvDataBaseMaintenance.OptionsBehavior.Editable = false;


        }

        /// <summary>
        /// ShowDialog blocks until the form closes. The list is then reread whatever the dialog
        /// result, so any connection the dialog saved appears.
        /// </summary>
        private void btnNew_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            try
            {
                NewDatabase.frmNewCompany frm = new NewDatabase.frmNewCompany();
                frm.ShowDialog();

                gcDataBaseMaintenance.DataSource = Config.GetConnections();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExist_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            try
            {
                frmConnection frm = new frmConnection() { };
                // _create is set on the class rather than on this instance, and it must be set
                // before ShowDialog for the dialog to see false.
                frmConnection._create = false;
                frm.ShowDialog();

                gcDataBaseMaintenance.DataSource = Config.GetConnections();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (gvDataBaseMaintenance.FocusedRowHandle < 0) return;

            // With Yes and No buttons, anything other than No means the user chose Yes.
            if (DialogResult.No != MessageBox.Show("Are you sure to DELETE THIS Data Base?",
                "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {

                // The whole configuration is rebuilt from a fresh read of the connections, the
                // focused entry is removed, and the result is saved in one call.
                Config cf = new Config();
                cf.Connections = Config.GetConnections();
                // The focused row handle is mapped to its data source index, so this relies on
                // Config.GetConnections returning the connections in the same order each time.
                cf.Connections.RemoveAt(gvDataBaseMaintenance.GetDataSourceRowIndex(gvDataBaseMaintenance.FocusedRowHandle));
                Config.Save(cf);
                gcDataBaseMaintenance.DataSource = Config.GetConnections();

            }
        }
        
        /// <summary>
        /// The form found by FindForm is passed both to the UI-thread invoke and to the overlay
        /// shown while btnUpdateClick runs. Because this handler is async void, btnUpdateClick
        /// handles its own errors.
        /// </summary>
        private async void btnUpdate_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            await this.FindForm().InvokeOnUIThread(async () =>
                 await btnUpdateClick().TaskOverlay(this.FindForm()));
        }

        /// <summary>
        /// Order is database first, then messages, then menus. The result text appears when all
        /// three finish, or after the retry when any of them throws.
        /// </summary>
        private async Task btnUpdateClick()
        {
            try
            {
                // With no focused row the method returns before any of the three updates run.
                if (gvDataBaseMaintenance.FocusedRowHandle < 0) return;

                // msg is held back and shown only after the message and menu updates have also
                // completed.
                string msg = await Connection.DataBaseUpdate((Connection)gvDataBaseMaintenance.GetFocusedRow());
                 
            
                           
                var Bemsg = new MessageBE();
                await Bemsg.UpdateMessages();

                MenuBE MenuBE_ = new MenuBE();
                RibbonMenu menu_master = new RibbonMenu();

                // The menu that createMenu builds on a new RibbonMenu is what MenuUpdate receives.
                await MenuBE_.MenuUpdate(menu_master.createMenu());


                MessageBox.Show(this, msg, "Info");
            }
            catch (Exception ex)
            {
                _ = ex;
                // This message appears before the database update below runs a second time.
                this.ParentForm.ShowMessage(ex.Message + "\n Please be patient, While we Trying to fix the issue");
                // On any failure only the database update is run once more. The messages and menus
                // are not repeated, and this result is shown.
                string msg = await Connection.DataBaseUpdate((Connection)gvDataBaseMaintenance.GetFocusedRow());
                MessageBox.Show(this, msg, "Info");

            }
        }

        /// <summary>
        /// Unlike New, Exist, Delete and Restore, this handler does not rebind the grid after the
        /// dialog closes.
        /// </summary>
        private void btnBackup_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            try
            {
                // The focused-row check is inside the try, so a failed cast or dialog error is
                // still reported by the catch.
                if (gvDataBaseMaintenance.FocusedRowHandle < 0) return;

                frmSQLBackup frm = new frmSQLBackup((Connection)gvDataBaseMaintenance.GetFocusedRow());

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
 
        private void btnRestore_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            try
            {
                 
                // The empty Connection lets the restore dialog open even when no row is focused; a
                // focused row replaces it.
                Connection con = new Connection();
                if (gvDataBaseMaintenance.FocusedRowHandle >= 0)
                {
                    con = (Connection)gvDataBaseMaintenance.GetFocusedRow();
                }

                frmSQLRestore frm = new frmSQLRestore(con);
                frm.ShowDialog();

                // Rereading the connections after the restore dialog closes shows any change it
                // saved.
                gcDataBaseMaintenance.DataSource = Config.GetConnections();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
