/*
 * Lets the user pick a database type, fill in that type's connection fields and press Save to
 * build a Connection holding an NHibernate dialect, a driver and two connection strings, one with
 * the database and one without. Each type has its own config method, and each one replaces
 * _connection, tries to open a connection and reports the result in a message box. Only the MySQL
 * and SQL Server methods add the new Connection to the saved Config list after a successful open.
 * The SQL Server method can also start backgroundWorker1, which runs dateBaseUpdate on a worker
 * thread and closes the form when it completes. RightToLeft is switched off while the form is open
 * and restored when it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using AppServer.AppCode;
using AppServer.Commons;
using Data;
using Data.DAO;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Microsoft.Data.Sqlite;
using FirebirdSql.Data.FirebirdClient;


namespace AppServer.BaseForm
{
    public partial class frmConnection : Form
    {
        /// <summary>
        /// Replaced by a new Connection on every Save that reaches a config method, so it stays
        /// null until then. The new object is assigned before the test, so a connection that fails
        /// to open still stays here.
        /// </summary>
        Connection _connection = null;

        /// <summary>
        /// Lets the caller read the last built settings after the form closes; it is null if no
        /// config method ran.
        /// </summary>
        public Connection Connection
        {
            get { return _connection; }
        }

        /// <summary>
        /// Static, so one value is shared by every instance. When true, the tests open
        /// ConnectionStringWithoutDB, so a database that does not exist yet does not fail the test,
        /// and AccessConfig skips its test entirely. Nothing in this class sets it.
        /// </summary>
        public static bool _create = false;
        /// <summary>
        /// The app-wide RightToLeft value found at construction, written back in
        /// frmConnection_FormClosing.
        /// </summary>
        private bool _isRightToLeft;

        public frmConnection()
        {
            // The app-wide flag is saved and cleared before InitializeComponent, so it is already
            // false while the controls are created.
            _isRightToLeft = AppBaseEntity.RightToLeft;
            AppBaseEntity.RightToLeft = false;
            InitializeComponent();
        }

        /// <summary>
        /// Builds an Access setting from the database box only; server, user and password are not
        /// read. The file name is joined to the startup folder, so "data.mdb" becomes
        /// StartupPath\data.mdb, and it is quoted so a path with spaces stays one value. Nothing is
        /// written to Config here.
        /// </summary>
        private void AccessConfig()
        {
            _connection = new Connection();
            // The unboxing cast throws unless EditValue holds an int, which is why the Save
            // handler checks obj is int before dispatching.
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.IsAudited = cbIsAudited.Checked;
            _connection.DataBaseName = MyDB.Text;
            _connection.Dialect = "NHibernate.JetDriver.JetDialect,NHibernate.JetDriver";
            _connection.Driver = "NHibernate.JetDriver.JetDriver,NHibernate.JetDriver";
            _connection.ConnectionString = string.Format
                                            (
                                                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\";Persist Security Info=True;",
                                                Path.Combine(Application.StartupPath, _connection.DataBaseName)
                                            );
            

         
            // Try
            if (!_create)
            {
                // The test runs only when _create is false; with _create set, the Connection is
                // built and no file is opened.
                OleDbConnection db = new OleDbConnection(_connection.ConnectionString);
                try
                {
                    db.Open();
                    db.Close();
                    MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                }
                finally
                {
                    db.Dispose();
                }
            }
        }

       

        /// <summary>
        /// Reads the shared panelMySql fields. ConnectionStringWithoutDB holds server, port 3306,
        /// user and password; ConnectionString adds the database. For example, server db1, user u
        /// and database shop end in "...password=...;database=shop".
        /// </summary>
        private void DB2UDBConfig()
        {
            _connection = new Connection();
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.DB2Dialect";
            _connection.Driver = "NHibernate.Driver.OdbcDriver";
            _connection.ConnectionStringWithoutDB += string.Format
                            (
                                "server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                                _connection.Server,
                                _connection.User,
                                _connection.Password
                            );
            // The two strings differ only by the database suffix, so _create alone decides whether
            // the test needs the database to exist.
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format
                                            (
                                                ";database={0}",
                                                _connection.DataBaseName
                                            );
            // Try
            MySqlConnection db = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                db.Open();
                db.Close();
                MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Reads the same panelMySql fields as the other server types but uses port 3050, and tests
        /// the connection with FbConnection.
        /// </summary>
        private void FirebirdConfig()
        {
            _connection = new Connection();
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "FirebirdSql.Data.FirebirdClient";
            _connection.Driver = "FirebirdSql.Data.FirebirdClient";
            _connection.ConnectionStringWithoutDB += string.Format
                            (
                                "server = {0}; port = 3050; user id = {1}; pooling = true; password={2}",
                                _connection.Server,
                                _connection.User,
                                _connection.Password
                            );
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format
                                            (
                                                ";database={0}",
                                                _connection.DataBaseName
                                            );
            // Try
            // The string is set inside the try: FbConnection rejects one with no database as it is set.
            FbConnection db = new FbConnection();
            try
            {
                db.ConnectionString = _create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString;
                db.Open();
                db.Close();
                MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Server, user and password are stored on the Connection but do not appear in either
        /// string; only the file name from the database box does.
        /// </summary>
        private void SQLiteConfig()
        {
            _connection = new Connection();
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.SQLiteDialect";
            _connection.Driver = "NHibernate.Driver.SQLiteDriver";
            // The database is a file, found as Access finds its own. The string without the database
            // may create the file; the other opens only a file that is there.
            _connection.ConnectionStringWithoutDB = string.Format
                            (
                                "Data Source={0}",
                                Path.Combine(Application.StartupPath, _connection.DataBaseName)
                            );
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + ";Mode=ReadWrite";
            // Try
            SqliteConnection db = new SqliteConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                db.Open();
                db.Close();
                MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Reads the panelMySql fields and builds its strings in the same layout as MySqlConfig,
        /// with port 3306 and a database suffix.
        /// </summary>
        private void PostgreSQLConfig()
        {
            _connection = new Connection();
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.PostgreSQLDialect";
            _connection.Driver = "NHibernate.Driver.NpgsqlDriver";
            _connection.ConnectionStringWithoutDB += string.Format
                            (
                                "server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                                _connection.Server,
                                _connection.User,
                                _connection.Password
                            );
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format
                                            (
                                                ";database={0}",
                                                _connection.DataBaseName
                                            );
            // Try
            MySqlConnection db = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                db.Open();
                db.Close();
                MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// The same steps as the other panelMySql types, plus IsAudited, and the connection is
        /// saved to Config only after the test connection opens.
        /// </summary>
        private void MySqlConfig()
        {
            _connection = new Connection();
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.IsAudited = cbIsAudited.Checked;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.MySQL5Dialect";
            _connection.Driver = "NHibernate.Driver.MySqlDataDriver";
            _connection.ConnectionStringWithoutDB += string.Format
                            (
                                "server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                                _connection.Server,
                                _connection.User,
                                _connection.Password
                            );
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format
                                            (
                                                ";database={0}",
                                                _connection.DataBaseName
                                            );
         
            // Try
            MySqlConnection db = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                db.Open();
                db.Close();
                MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
                // A fresh Config is filled with the stored list and the new entry is appended
                // before saving. Nothing checks for an equal entry, so saving the same settings
                // twice stores two entries. If Config.Save throws, the catch shows the
                // check-parameters message even though the connection opened.
                Config config = new Config();
                config.Connections = Config.GetConnections();
                config.Connections.Add(_connection);
                Config.Save(config);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
            }
            finally
            {
                db.Dispose();
            }
        }

         /// <summary>
         /// async void, so the Save handler does not wait for it; any exception up to the catch is
         /// shown in a message box. The server name comes from cbMSServer, which accepts typed text
         /// as well as a listed entry.
         /// </summary>
         async void SQlServerConfig()
        {
            _connection = new Connection();
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.IsAudited = cbIsAudited.Checked;
            _connection.Server = cbMSServer.Text;
            _connection.DataBaseName = MSDatabase.Text;
            _connection.User = MSUser.Text;
            _connection.Password = MSPassword.Text;
            _connection.IntegratedSecurity = MSIntergatedSecurity.Checked;

            _connection.DataBaseKind = Connection.DataBaseKinds.MsSql;
            _connection.Dialect = "NHibernate.Dialect.MsSql2005Dialect";
            _connection.Driver  = "NHibernate.Driver.SqlClientDriver";
            // With no user, the string holds only the server. For example, server .\SQLEXPRESS
            // with Auth. checked and database Shop gives "Data Source=.\SQLEXPRESS;Integrated
            // Security=True;Initial Catalog=Shop".
            if (_connection.User.Length == 0)
            {
                _connection.ConnectionStringWithoutDB = string.Format
                                (
                                    "Data Source={0}",
                                    _connection.Server
                                );
            }
            else
            {
                 _connection.ConnectionStringWithoutDB = string.Format
                                (
                                    "Data Source={0};User ID={1};Password={2}",
                                    _connection.Server,
                                    _connection.User,
                                    _connection.Password
                                );
            }

            // Added to the string without the database, so both strings carry it, and the test
            // uses it whichever one _create picks.
            if (_connection.IntegratedSecurity)
            {
                _connection.ConnectionStringWithoutDB += ";Integrated Security=True";
            }

            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format
                                            (
                                                ";Initial Catalog={0}",
                                                _connection.DataBaseName
                                            );
            // Try
            SqlConnection db = new SqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {

                db.Open();
                db.Close();

                // Saving comes straight after a successful open and before the message, so the
                // entry is already stored when the user sees the message.
                Config configlog = new Config();
                configlog.Connections = Config.GetConnections();
                configlog.Connections.Add(_connection);
                Config.Save(configlog);

                MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
                // The update runs only when "Update Database" is checked. runDataBaseUpdate
                // returns as soon as the worker has started, so the await does not wait for the
                // update itself to finish.
                if (cbUpdateDataBase.Checked == true)
                {
                    await AppServer.Commons.TaskExtensions.TaskMonitor(runDataBaseUpdate(), this);
                }
                // Closes the form once the save and the optional update start are done. When the
                // update was started, the completion handler calls Close again later.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
            }
            finally
            {
                // Because the method awaits inside the try, this finally runs only after the
                // awaited task has finished.
                db.Dispose();
            }
        }

         /// <summary>
         /// Has no await inside, so it runs synchronously and returns a completed task. The toolbar
         /// is disabled first, so Save cannot be pressed again while the worker runs.
         /// RunWorkerAsync throws InvalidOperationException if the worker is already busy.
         /// backgroundWorker1_RunWorkerCompleted turns the toolbar back on.
         /// </summary>
         async System.Threading.Tasks.Task runDataBaseUpdate()
        {
            tsCreateDataBase.Enabled = false;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the ORxxx fields from panelOracle and builds its strings the same way as the SQL
        /// Server method with a user, adding the database as Initial Catalog.
        /// </summary>
        private void OracelConfig()
        {
            _connection = new Connection();
            _connection.DBType = (int)cbDBType.EditValue;
            _connection.DataBaseFile = null;
            _connection.IsAudited = cbIsAudited.Checked;
            _connection.Server = ORServer.Text;
            _connection.DataBaseName = ORDatabase.Text;
            _connection.User = ORUser.Text;
            _connection.Password = ORPassword.Text;
            _connection.DataBaseKind = Connection.DataBaseKinds.Oracle;
            _connection.Dialect = "NHibernate.Dialect.Oracle9Dialect";
            _connection.Driver = "NHibernate.Driver.OracleClientDriver";
            _connection.ConnectionStringWithoutDB = string.Format
                                (
                                    "Data Source={0};User ID={1};Password={2}",
                                    _connection.Server,
                                    _connection.User,
                                    _connection.Password
                                );
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format
                                            (
                                                ";Initial Catalog={0}",
                                                _connection.DataBaseName
                                            );
            // Try
            OracleConnection db = new OracleConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                db.Open();
                db.Close();
                MessageBox.Show("Data base Hase been saved.\r\n\r\n" + _connection.DataBaseName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Sizes the window from the database box. At the designed width of 221,
        /// Convert.ToInt32(198.9) gives 199, so Width is 221 + 199 = 420. Setting EditValue to 1
        /// raises EditValueChanged, so the SQL Server panel is shown and its server list is loaded
        /// as the form loads.
        /// </summary>
        private void frmConnection_Load(object sender, EventArgs e)
        {
            this.Height = 330;
            this.Width = MyDB.Width + Convert.ToInt32(MyDB.Width * 0.9);
            // The list of type codes and their names comes from a throwaway Connection, so the
            // combo shows the codes that the Save switch handles.
            cbDBType.DataSourceEnumKeyValue(new Connection().DBTypeList);
            cbDBType.EditValue = 1;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Hides all three panels first, so the choice made below leaves just one of them shown.
        /// The method is async void, so it returns to the UI at the await while the server list
        /// loads.
        /// </summary>
        private async void  cbDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelmsSql.Visible = false;
            panelMySql.Visible = false;
            panelOracle.Visible = false;

            // Codes match the Save switch: 0 is Oracle, 1 is SQL Server, 2 to 7 share panelMySql
            // (Access reads only its database box). Each panel is moved to (8, 110) when shown, so the
            // chosen one always appears in the same spot.
            if ((int)cbDBType.EditValue == 0)
            {
                panelOracle.Location = new Point(8, 110);
                panelOracle.Visible = true;
            }
            else if ((int)cbDBType.EditValue == 1)
            {
                panelmsSql.Location = new Point(8, 110);
                panelmsSql.Visible = true;
                // Runs for code 1 only. The list is assigned even when it is null or empty, and
                // the first entry is chosen only when one exists. If the user changes the type
                // during the await, the list is still written to cbMSServer when it arrives.
                var dataSources = await AppHelper.GetDataSources();
                cbMSServer.Properties.DataSource = dataSources;
                if (dataSources != null && dataSources.Length > 0)
                {
                    cbMSServer.EditValue = dataSources[0];
                }
            }
            else if ((int)cbDBType.EditValue == 2)
            {
                panelMySql.Location = new Point(8, 110);
                panelMySql.Visible = true;
            }
            else if ((int)cbDBType.EditValue == 3)
            {
                panelMySql.Location = new Point(8, 110);
                panelMySql.Visible = true;
            }
            else if ((int)cbDBType.EditValue == 4)
            {
                panelMySql.Location = new Point(8, 110);
                panelMySql.Visible = true;
            }
            else if ((int)cbDBType.EditValue == 5)
            {
                panelMySql.Location = new Point(8, 110);
                panelMySql.Visible = true;
            }
            else if ((int)cbDBType.EditValue == 6 || (int)cbDBType.EditValue == 7)
            {
                panelMySql.Location = new Point(8, 110);
                panelMySql.Visible = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name. btnDelete and btnPrint are matched but do
        /// nothing, and an unknown name falls through with no effect.
        /// </summary>
        private void tsCreateDataBase_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    {
                        // When EditValue is null or not an int, or holds a code outside 0 to 7,
                        // Save does nothing.
                        object obj = cbDBType.EditValue;
                        if (obj is int)
                        {
                            switch ((int)obj)
                            {
                                case 0:
                                    OracelConfig();
                                    break;
                                case 1:
                                    // SQlServerConfig is not awaited, so this handler returns when
                                    // that method reaches its first await or finishes.
                                    SQlServerConfig();
                                    break;
                                case 2:
                                    PostgreSQLConfig();
                                    break;
                                case 3:
                                    SQLiteConfig();
                                    break;
                                case 4:
                                    MySqlConfig();
                                    break;
                                case 5:
                                    FirebirdConfig();
                                    break;
                                case 6:
                                    DB2UDBConfig();
                                    break;
                                case 7:
                                    AccessConfig();
                                    break;
                             }
                        }
                    
                        break;
                    }
                case "btnDelete":
                    break;
                case "btnPrint":
                    break;
            }
        }

         /// <summary>
         /// Runs on the worker thread through backgroundWorker1_DoWork. It sets Server,
         /// DataBaseName, User and Password through the name Connection from _connection, runs
         /// DataBaseUpdate, and then makes sure an administrator user exists. Every exception is
         /// caught here and shown, so RunWorkerCompleted gets no Error for these failures and the
         /// title reads "Task Completed..." even then.
         /// </summary>
         async System.Threading.Tasks.Task dateBaseUpdate()
        {
            try
            {
             
                Connection.Server = _connection.Server;
                Connection.DataBaseName = _connection.DataBaseName;
                Connection.User = _connection.User;
                Connection.Password = _connection.Password;
                await Connection.DataBaseUpdate(Connection);
             
                // GetUserAdmin returning null is the only case that creates a default
                // administrator, so running the update again adds no second administrator.
                UserDAO _dao = new UserDAO();
                UserVO admin = _dao.GetUserAdmin();
                if (admin == null)
                {
                    admin = new UserVO();
                    admin.LocalName = "a";
                    admin.UserName = "a";
                    admin.Password = "a";
                    admin.Code = "a";
                    admin.Number = 1;
                    admin.UserType = UserVO.UserTypes.Administrator;
                    // The new user becomes the current static user before PersistAsync stores it.
                    AppBaseEntity.Instance.UserCurrentStatic = admin;
                    await _dao.PersistAsync(admin);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, here the UI
        /// thread, so the title and toolbar can be changed directly. In each of the three cases the
        /// toolbar is turned back on and the form is closed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Check to see if error occurred in background process. 
            if (e.Cancelled)
            {
             
                this.Text = ("Task Cancelled.");
            }

            //  else if Error occurred
            else if (e.Error != null)
            {
                this.Text = ("Error while performing background operation.");
            }
            else
            {
                this.Text = ("Task Completed...");
            }
            tsCreateDataBase.Enabled = true;
            this.Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
           
            // Blocks the worker thread until the update and the administrator check finish, so the
            // worker counts as done only after both. Without the wait, RunWorkerCompleted would
            // fire at dateBaseUpdate's first await.
            dateBaseUpdate().GetAwaiter().GetResult();
        }

        private void ACSelect_Click(object sender, EventArgs e)
        {
            
        }

        private void frmConnection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether from Exit, a successful save or the worker's
            // completion, so the app-wide flag cleared in the constructor is always put back.
            AppBaseEntity.RightToLeft = _isRightToLeft;
        }
    }
}
