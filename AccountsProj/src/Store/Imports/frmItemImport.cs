/*
 * Loads a spreadsheet into the grid, then hands the same table to ItemFDM.ItemsImport on a worker
 * thread and shows the returned message. Open Excel must run first, because Import reads the table
 * it stores; the message field is shared by both handlers.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using DevExpress.XtraBars.Navigation;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.ExcelSheet;
using FDM.Store;

namespace AccountsProj.Store.Imports
{
    public partial class frmItemImport : AppFormBase
    {
        private DataTable data;
        private ItemFDM _fdm = new ItemFDM();
        private string msg = "";

        public frmItemImport()
        {
            InitializeComponent();
        }

        private void btnOpenExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                data = new ExcelHelper().OpenExcelFile(true);
                gcItemImport.DataSource = data;
                gcItemImport.ForceInitialize();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void btnImport_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                progressPanel1.Show();
                // If no sheet has been opened, data is null and this line throws; the catch hides
                // the panel and reports the exception.
                progressPanel1.Caption = $" Busy Importing : {data.Rows.Count} Items, Please be patient";
                await PersistItems(data);
                progressPanel1.Hide();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                progressPanel1.Hide();
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task PersistItems(DataTable dataTable)
        {
            // Task.Run keeps the import off the UI thread, and the await resumes on that thread,
            // so msg and the panel are updated there.
            string importMsg = await Task.Run(() => _fdm.ItemsImport(dataTable));
            msg = importMsg;
        }
    }
}
