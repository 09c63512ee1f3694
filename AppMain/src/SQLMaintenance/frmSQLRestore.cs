/*
 * Restores a SQL Server backup file over a database, first creating that database when "Create New
 * Database" is checked. The constructor takes the current Connection, and a null connection string
 * switches the form into create-new mode. btnRestoreClick builds a new Connection from the panel
 * fields if needed and calls CreateDatabaseIfNotExists, then RestoreDatabase. RestoreDatabase maps
 * the backup's files onto the target's current files and calls TerminateDatabaseConnections to
 * force single-user mode before the SMO restore. Its finally block, and the outer catch, set the
 * database back to multi-user. The _connection, filePath, srv and res fields carry state between
 * these steps.
 */
using Data;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using AppMain.NewDatabase;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using AppServer.AppCode;
using AppServer.Commons;

namespace AppMain.SQLMaintenance
{
    public partial class frmSQLRestore : Form
    {
        /// <summary>
        /// Starts as the caller's connection; btnRestoreClick replaces it in create-new mode, and
        /// RestoreDatabase reads its server, credentials and connection string.
        /// </summary>
        Connection _connection;
        /// <summary>
        /// srv and res are set by RestoreDatabase; its finally block uses srv to restore multi-user
        /// access.
        /// </summary>
        Server srv;
        Restore res;

        public frmSQLRestore(Connection connection)
        {
            InitializeComponent();
            _connection = connection;
            // Shows the target database name, which stays read-only and is refreshed when a new
            // database is defined.
            tbDataBaseName.Text = _connection.DataBaseName;
            if(connection.ConnectionString == null)
            {
                // Setting Checked in code does not raise Click, so the handler is called by hand
                // to show the connection panel.
                cbCreateNew.Checked = true;
                cbCreateNew_Click(null, null);
            }
        }
        /// <summary>
        /// filePath is the full backup path from the file picker and fileName is its name without
        /// directory; connectionString is assigned only by createNewSQLDataBase.
        /// </summary>
        string fileName = "";
        string filePath = "";
        string connectionString = "";
        private void frmSQLRestore_Load(object sender, EventArgs e)
        {
            initialiseData();
        }

        private async void initialiseData()
        {
            try
            {
                // The DB type is preset to 1, the only value pbConnectionCheck_Click tests
                // against.
                cbDBType.DataSourceEnumKeyValue(new Connection().DBTypeList);
                cbDBType.EditValue = 1;
                // Server discovery runs on a worker thread so the form stays responsive; the
                // awaited array then fills the server list on the UI thread.
                string[] databases = await Task.Run(() =>
                {
                    return AppHelper.GetDataSources();
                });
                cbServer.DataSourceArray(databases);
            }
            catch (Exception r)
            {
            }
        }
        private void stbRestoreFrom_SelectClick(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the previous selection is kept.
            if (!string.IsNullOrEmpty(openFileDialog.FileName))
            {
                stbRestoreFrom.Text = filePath = openFileDialog.FileName;
                fileName = openFileDialog.SafeFileName;
            }
        }

        private async void btnRestore_Click(object sender, EventArgs e)
        {
            await this.FindForm().InvokeOnUIThread(async () =>
            {
                // Runs the restore through the project's TaskOverlay helper for this form.
                await btnRestoreClick().TaskOverlay(this);
            });
        }
        private async Task btnRestoreClick()
        {
            try
            {
                // In create-new mode the target comes from the panel fields, not from the
                // connection passed to the constructor.
                if (cbCreateNew.Checked)
                {
                    tbDataBaseName.Text = tbDataBase.Text;
                    _connection = new Connection
                    {
                        ConnectionString = connectionString,
                        Server = cbServer.Text,
                        User = tbUser.Text,
                        Password = tbPassword.Text,
                        DataBaseKind = Connection.DataBaseKinds.Dynamic,
                        DataBaseName = tbDataBase.Text,
                    };
                   tbDataBaseName.Text =  _connection.DataBaseName;
                    // The database must exist before RestoreDatabase runs, because that method
                    // takes its target file paths from the existing database. Errors here are
                    // shown but not rethrown, so the restore is still attempted.
                    CreateDatabaseIfNotExists(_connection.Server, _connection.DataBaseName, _connection.User, _connection.Password);
                }

                // Docked to fill, the panel covers the whole form during the restore.
                progressPanel1.Show();
                progressPanel1.Dock = DockStyle.Fill;
                // RestoreDatabase reports its own errors and returns false, so failure only
                // suppresses the success message; the form closes either way.
                bool result = RestoreDatabase(_connection.DataBaseName, filePath);
                progressPanel1.Hide();
                if (result)
                    MessageBox.Show("Data Base " + _connection.DataBaseName + " has been restored", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception r)
            {
                // Exceptions outside RestoreDatabase's own handling end up here; the database is
                // switched back to multi-user in case it was left in single-user mode.
                SqlConnection conn = new SqlConnection(_connection.ConnectionString);
                try
                {
                    conn.Open();
                    // Closing brackets are doubled, so a name like a]b becomes [a]]b] and is read
                    // as one identifier.
                    new SqlCommand("ALTER DATABASE [" + _connection.DataBaseName?.Replace("]", "]]") + "] SET Multi_User", conn).ExecuteNonQuery();
                }
                // A server that can't be reached fails here too: the error below is the one the user sees.
                catch (Exception) { }
                finally { conn?.Dispose(); }
                progressPanel1.Hide();
                MessageBox.Show(r.Message);
            }
        }

        private void cbCreateNew_Click(object sender, EventArgs e)
        {
            if (cbCreateNew.Checked)
            {
                panel1.Visible = true;
                
            }
            else
            {
                panel1.Visible = false;
            }
        }
        /// <summary>
        /// Connects with SQL login credentials through SMO, creates the database with server
        /// defaults if the name is not present, and then registers the panel's settings in the XML
        /// config. Failures are shown to the user and not rethrown, and the connection is always
        /// disconnected.
        /// </summary>
        public void CreateDatabaseIfNotExists(string serverName, string databaseName, string username, string password)
        {
            
            // Create a server connection
            ServerConnection serverConnection = new ServerConnection(serverName, username, password);
            Server server = new Server(serverConnection);
            
            try
            {
                // Check if the database already exists
                if (!server.Databases.Contains(databaseName))
                {
                    // Create a new database
                    Database database = new Database(server, databaseName);
                    database.Create();
                    AppHelper.ShowMessage("Database '" + databaseName + "' created successfully.");
                }
                else
                {
                    AppHelper.ShowMessage("Database '" + databaseName + "' already exists.");
                }

                // Registration happens whether the database was just created or already existed,
                // but is skipped if an earlier step threw.
                DataBaseHelper.AddtoXMLConfigFile(cbServer.Text, tbUser.Text, tbPassword.Text, tbDataBase.Text, (int)cbDBType.EditValue, MSIntergatedSecurity.Checked);
            }
            catch (Exception err)
            {
                AppHelper.ShowException(this, err);
            }
            finally
            {
                // Disconnect from the server
                serverConnection.Disconnect();
            }
        }

      
        /// <summary>
        /// Opens a plain SqlConnection first so a bad server or login fails before any SMO work.
        /// Then it restores the backup under the panel's database name, overwriting any existing
        /// one. The restore takes the first file in the backup as the data file and the second as
        /// the log, and places them in the server's default data folder.
        /// </summary>
        private void createNewSQLDataBase()
        {
            // Build the connection string
             connectionString = "Data Source=" + cbServer.Text + ";User ID=" + tbUser.Text + ";Password=" + tbPassword.Text;

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // Open the connection
                connection.Open();
            }

            // Create a server connection
            Server server = new Server(new ServerConnection(cbServer.Text, tbUser.Text, tbPassword.Text));

            // Create a restore object
            Restore restore = new Restore();
            restore.Action = RestoreActionType.Database;
            restore.Database = tbDataBase.Text;

            // Add the backup device to our restore object
            var bkDevice = new BackupDeviceItem(filePath, DeviceType.File);
            restore.Devices.Add(bkDevice);
            // Set the restore options
            restore.ReplaceDatabase = true;

            // Relocate the data and log files to the default SQL Server path
            DataTable filelist = restore.ReadFileList(server);
            // For example, database Sales maps the data file to <DefaultFile>Sales.mdf and the log
            // to <DefaultFile>Sales_log.
            restore.RelocateFiles.Add(new RelocateFile(filelist.Rows[0][0].ToString(), server.DefaultFile + tbDataBase.Text + ".mdf"));
            restore.RelocateFiles.Add(new RelocateFile(filelist.Rows[1][0].ToString(), server.DefaultFile + tbDataBase.Text + "_log"));
            filelist.Rows[0][0] = tbDataBase.Text + ".mdf";
            filelist.Rows[1][0] = tbDataBase.Text + "_log";

            // Perform the restore
            restore.SqlRestore(server);
            DataBaseHelper.AddtoXMLConfigFile(cbServer.Text, tbUser.Text, tbPassword.Text, tbDataBase.Text, (int)cbDBType.EditValue, MSIntergatedSecurity.Checked);
            AppHelper.ShowMessage(this, tbDataBase.Text);
            Close();
        }

        private void pbConnectionCheck_Click(object sender, EventArgs e)
        {
            // Only DB type 1 is tested. The connection string names no Initial Catalog, so it
            // checks just that the server accepts the login.
            if ((int)cbDBType.EditValue == 1)
            {
                try
                {
                    string connectionString = "Data Source=" + cbServer.Text + ";User ID=" + tbUser.Text + ";Password=" + tbPassword.Text;
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        if (connection.State == ConnectionState.Open)
                        {
                            MessageBox.Show("Test Connection Succeeded");

                        }
                        else
                        {
                            MessageBox.Show(connection.State.ToString());
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// Restores the backup over an existing database, reusing that database's current physical
        /// file paths. If the database is missing from srv.Databases, the lookup fails and the
        /// error is shown with a false return. Success means SqlRestore returned without throwing.
        /// </summary>
        public bool RestoreDatabase(string database, string filePath)
        {
            using (SqlConnection connection = new SqlConnection(_connection.ConnectionString))
            {
                ServerConnection serverConnection = new ServerConnection(_connection.Server, _connection.User, _connection.Password);
                srv = new Server(serverConnection);
                try
                {
                    // Set up the Restore object
                    res = new Restore
                    {
                        Database = database,
                        NoRecovery = false,
                        ReplaceDatabase = true
                    };

                    res.Devices.AddDevice(filePath, DeviceType.File);

                    RelocateFile DataFile = new RelocateFile();
                    // Each ReadFileList row describes one file in the backup, with column 0 its
                    // logical name and column 1 its physical path. Row 0 is taken as the data file
                    // and row 1 as the log.
                    string MDFname = res.ReadFileList(srv).Rows[0][1].ToString();
                    DataFile.LogicalFileName = res.ReadFileList(srv).Rows[0][0].ToString();
                    // The backup's data file is written over the first file of the target's first
                    // filegroup, so the restore lands in the existing database's location.
                    DataFile.PhysicalFileName = srv.Databases[database].FileGroups[0].Files[0].FileName;

                    RelocateFile LogFile = new RelocateFile();
                    string LDFname = res.ReadFileList(srv).Rows[1][1].ToString();
                    LogFile.LogicalFileName = res.ReadFileList(srv).Rows[1][0].ToString();
                    LogFile.PhysicalFileName = srv.Databases[database].LogFiles[0].FileName;

                    res.RelocateFiles.Add(DataFile);
                    res.RelocateFiles.Add(LogFile);

                    // Terminate all connections to the database
                    TerminateDatabaseConnections(_connection.Server, database, _connection.User, _connection.Password);

                    // Execute the restore
                    res.SqlRestore(srv);

                    return true;
                }
                catch (SmoException ex)
                {
                    // SMO errors often carry the server's actual message in the inner exception,
                    // so both are shown.
                    string stError = "";
                    if (ex.InnerException != null)
                    {
                        stError = ex.InnerException.Message;
                    }
                    MessageBox.Show(string.Format("{0}\n\n{1}", ex.Message, stError));
                    return false;
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
                finally
                {
                    // Return the database to multi-user once the restore has finished or failed.
                    try
                    {
                        // Runs after success and after failure alike; errors are ignored so
                        // cleanup cannot hide the outcome already reported.
                        srv.ConnectionContext.ExecuteNonQuery("USE master; ALTER DATABASE [" + database?.Replace("]", "]]") + "] SET MULTI_USER;");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        /// <summary>
        /// Puts the database into single-user mode with ROLLBACK IMMEDIATE, which rolls back and
        /// disconnects every other session so the restore can take exclusive access. Errors are
        /// shown, not thrown, and the SMO connection is disconnected afterwards.
        /// </summary>
        public void TerminateDatabaseConnections(string serverName, string databaseName, string username, string password)
        {
            // Create a server connection
            ServerConnection serverConnection = new ServerConnection(serverName, username, password);
            Server server = new Server(serverConnection);

            // Null-conditional: a null name stays null and produces empty brackets rather than an
            // exception here.
            string safeDatabaseName = databaseName?.Replace("]", "]]");

            // Define the SQL command to kill all connections to the database
            string sqlCommand = $@"
                        USE master;
                        ALTER DATABASE [{safeDatabaseName}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
                    ";

            try
            {
                // Execute the SQL command
                serverConnection.ExecuteNonQuery(sqlCommand);
                AppHelper.ShowMessage("All connections to the database '" + databaseName + "' have been terminated.");
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
            finally
            {
                // Disconnect from the server
                serverConnection.Disconnect();
            }
        }


        /// <summary>
        /// Has the signature of SMO's PercentComplete handler and an empty body.
        /// </summary>
        private void Restore_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
        }

    }
}
