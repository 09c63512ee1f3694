/*
 * Runs a step-by-step wizard that creates a new company database and then fills it with the
 * company's details, a financial year, two currencies and an admin login. When the user leaves the
 * connection page, createDataBase creates an empty SQL Server database or restores a template
 * backup, appends the new connection to the saved config and loads the currencies, and
 * beginEditCompany then loads the stored company. Leaving the currency page loads the admin user,
 * and Finish saves the user, company, year and currencies in that order through the single
 * SetupFDM instance. The begin and end methods hand data to each other through the form's fields,
 * such as _company, _user, localCurrency and MainCurrency, rather than through parameters. The
 * language checkbox reruns the setup of every page.
 */
using AppServer.AppCode;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWizard;
using FDM;
using FDM.Commons;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO;
using WinControls;
using AppMain.NewDatabase.backupFiles;
using AppMain.NewDatabase.Masters;

namespace AppMain.NewDatabase
{
    public class frmNewCompany : Form
    {
        /// <summary>
        /// Holds createDataBase's result for the connection page and is read only right after it is
        /// set.
        /// </summary>
        private bool _movetToNext;
        /// <summary>
        /// Folder shown in stbDataBasePath. initialisePage1 sets it to the DataBases subfolder, and
        /// the folder dialog replaces it; createDataBase builds its own paths and does not read it.
        /// </summary>
        private string path = "";
        /// <summary>
        /// Starts as an empty branch so pictureEdit_EditValueChanged always has an object to write
        /// to. beginEditCompany replaces it with the stored company, and endEditCompany saves it.
        /// </summary>
        private BranchVO _company = new();
        /// <summary>
        /// Every read and save of company, user, financial year and currency data goes through this
        /// one SetupFDM instance.
        /// </summary>
        private SetupFDM _fdm = new SetupFDM();
        /// <summary>
        /// Stays empty until beginEditUserAdmin loads it. EndEditUserAdmin saves whichever object
        /// this holds at Finish.
        /// </summary>
        private UserVO _user = new();
        /// <summary>
        /// Filled by beginEditCurrency and used there only to pick out the Local and Main entries.
        /// </summary>
        private IList<CurrencyVO> _listCurrencies = new List<CurrencyVO>();
        /// <summary>
        /// Kept across pages. beginEditCurrency loads it from the database when one exists, and
        /// EndEditCurrency writes the form values back and saves it, so a fresh object here is
        /// saved as a new currency.
        /// </summary>
        private CurrencyVO localCurrency = new CurrencyVO();
        /// <summary>
        /// Paired with localCurrency in the same way, but for the Main type.
        /// </summary>
        private CurrencyVO MainCurrency = new CurrencyVO();
        public frmNewCompany()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Page setup runs from Load, after InitializeComponent has built every control it touches.
        /// </summary>
        private void frmNewCompany_Load(object sender, EventArgs e)
        {           
            loadNewCompanySettings();
        }

        /// <summary>
        /// The pages are set up in wizard order. The welcome text comes first so that it matches
        /// the current language.
        /// </summary>
        private void loadNewCompanySettings()
        {
            initialisewizardControl();
            // initialisePage1 is async void, so it returns at its first await and pages 2 to 5 are
            // set up before the server list arrives.
            initialisePage1();
            initialisePage2();
            initialisePage3();
            initialisePage4();
            initialisePage5();
        }

        /// <summary>
        /// English labels come from the designer's Label values, so this method only has to switch
        /// them to Arabic.
        /// </summary>
        private void initialisePage5()
        {
            // These defaults are the same login and password that beginEditUserAdmin looks up
            // first.
            tbAdminUserName.Text = "admin";
            tbAdminPassword.Text = "123";
            if (AppHelper.RightToLeft)
            {
                tbAdminUserName.Label = "اسم المدير";
                tbAdminPassword.Label = "الرقم السري";
            }
        }

        /// <summary>
        /// The introduction text is built one line per wizard step, with "\n" separating the lines.
        /// </summary>
        private void initialisewizardControl()
        {
            if (AppHelper.RightToLeft)
            {
                wizardControl1.Text = "أنشاء ملف شركة جديدة";
                wizardControl1.NextText = "التالي";
                wizardControl1.PreviousText = "السابق";
                welcomeWizardPage1.Text = "مرحبا بكم في انشاء ملف شركة جديد. يرجى إتباع الخطوات التالية. و يرجى التأكد من تنزيل محرك قاعدة بيانات SQL";
                welcomeWizardPage1.IntroductionText = "للانشاء شركة / ملف جديد, يرجى إتباع الخطوات التالية";
                welcomeWizardPage1.IntroductionText += "\n الخطوة الاولى : إختار نوع الشركة";
                welcomeWizardPage1.IntroductionText += "\n الخطوة  الثانية : ادخل بيانات الشركة";
                welcomeWizardPage1.IntroductionText += "\n الخطوة الثالثة : حدد السنة المالية";
                welcomeWizardPage1.IntroductionText += "\n الخطوة  الرابعة : حدد نوع العملة المالية";
                welcomeWizardPage1.IntroductionText += "\n الخطوة  الخامسة : عرف اسم المدير و كلمة السر";
            }
            else
            {
                welcomeWizardPage1.Text = "Welcome to the wizard of creating a new Company";
                welcomeWizardPage1.IntroductionText = "This wizard simplifies the implementation of creating a new company.\n Kindly follow up the following steps:";
                welcomeWizardPage1.IntroductionText += "\n Step1 : Select a company kind";
                welcomeWizardPage1.IntroductionText += "\n Step2 : Type a company info";
                welcomeWizardPage1.IntroductionText += "\n Step3 : Select a financial year";
                welcomeWizardPage1.IntroductionText += "\n Step4 : Select a currency";
                welcomeWizardPage1.IntroductionText += "\n Step5 : Identify the user Name and Password";
            }
        }

        /// <summary>
        /// The server list is fetched on a worker thread so the form stays responsive. Each name is
        /// keyed by its index, so EditValue 0 selects the first server found. An empty list leaves
        /// nothing selected.
        /// </summary>
        private async void initialisePage1()
        {
            // BaseDirectory already ends with a separator, so plain concatenation gives a
            // subfolder of the application folder.
            path = AppDomain.CurrentDomain.BaseDirectory + @"DataBases";
            // The folder is created on every setup run, including the rerun caused by a language
            // switch.
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            // The box starts at the default folder until the user picks another one.
            stbDataBasePath.Text = path;
            //load Server Name
            string[] listServers = await Task.Run(() => AppHelper.GetDataSources());
            // Each server name is paired with its list index, so cbServer.EditValue is an int
            // while cbServer.Text gives the name used in connection strings.
            IList<EnumKeyValue> list = new List<EnumKeyValue>();
            for (int i = 0; i < listServers.Length; i++)
            {
                list.Add(new EnumKeyValue(listServers[i], i));
            }
            cbServer.DataSourceEnumKeyValue(list);
            // This guard avoids selecting index 0 when no server was found.
            if (list.Count > 0)
            {
                cbServer.EditValue = 0;
            }

            if (AppHelper.RightToLeft)
            {
                wizardPage1.Text = "نوع الشركة";
                wizardPage1.DescriptionText = "يرجى تحديد نوع الشركة و مسار الملف";
                stbDataBasePath.Label = "مسار قاعدة البيانات";
                cbDBType.Label = "نوع قاعدة البيانات";
                cbServer.Label = "المخدم";
                tbUser.Label = "المستخدم";
                tbPassword.Label = "رقم السري";
                tbDataBase.Label = "اسم قاعدة البيانات";
            }

            // The type list comes from Connection.DBTypeList. pbConnectionCheck_Click acts only on
            // value 1, and createDataBase switches to MySql settings on value 4.
            Connection con = new Connection();
            cbDBType.DataSourceEnumKeyValue(con.DBTypeList);
            // pbConnectionCheck_Click only tests the connection while this value is 1.
            cbDBType.EditValue = 1;
            // The grid filled here supplies the focused row that createDataBase uses to choose
            // between the empty database and the template.
            gcBackupFilesRefresh();
        }

        /// <summary>
        /// Binds the template list to the grid and trims the view. Because it is called from
        /// initialisePage1, it also reruns when the language changes.
        /// </summary>
        private void gcBackupFilesRefresh()
        {
            // createDataBase reads this binding back with "as IList<MastersFile>". A list of any
            // other type gives null there, and the row lookup throws.
            var databaseList = MastersFile.GetAllSQLBackUpFiles();
            gcBackupFiles.DataSource = databaseList;
            // The grid is read-only and serves only to pick a row.
            gvBackupFiles.OptionsBehavior.Editable = false;
            // This hides columns by position, so it depends on the property order of MastersFile
            // and throws if the list has fewer than four columns.
            gvBackupFiles.Columns[2].Visible = false;
            gvBackupFiles.Columns[3].Visible = false;
            gvBackupFiles.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Only labels and page texts change here, and only in Arabic mode; English text comes from
        /// the designer.
        /// </summary>
        private void initialisePage2()
        {
            if (AppHelper.RightToLeft)
            {
                wizardPage2.Text = "بيانات الشركة";
                wizardPage2.DescriptionText = "يرجى تحديد بيانات الشركة";
                tbLocalName.Label = "الاسم المحلي";
                tbEnglishName.Label = "الاسم الانكليزي";
                tbLandPhone.Label = "الهاتف الارضي";
                tbFax.Label = "الفاكس";
                tbWebSite.Label = "موقع الانترنت";
                tbWorkAdrees.Label = "عنوان العمل";
                tbCellPhone.Label = "المحمول";
                tbEmail.Label = "البريد الالكتروني";
                tbHomeAdrees.Label = "عنوان البيت";
                tbPostCode.Label = "الرمز البريدي";
            }
        }

        /// <summary>
        /// This replaces _company with the stored company. It runs when leaving the connection
        /// page, before the company page is shown.
        /// </summary>
        async Task beginEditCompany()
        {
            // The result is dereferenced straight away in the Contact check, so GetCompany must
            // return an object.
            _company = await _fdm.GetCompany();
            tbEnglishName.Text = _company.EnglishName;
            tbLocalName.Text = _company.LocalName;
            // A company without a contact gets an empty one so the field reads below do not throw.
            if (_company.Contact == null)
            {
                _company.Contact = new ContactVO();
            }
            tbEnglishName.Text = _company.Contact.EnglishName;
            tbLocalName.Text = _company.Contact.LocalName;
            // Contact fields fill the address group on the company page. endEditCompany reads the
            // same boxes back in the same pairing.
            tbLandPhone.Text = _company.Contact.LandPhone;
            tbCellPhone.Text = _company.Contact.CellPhone;
            tbFax.Text = _company.Contact.Fax;
            tbEmail.Text = _company.Contact.Email;
            tbWebSite.Text = _company.Contact.WebSite;
            tbHomeAdrees.Text = _company.Contact.HomeAdrees;
            tbWorkAdrees.Text = _company.Contact.WorkAdrees;
            tbPostCode.Text = _company.Contact.PostCode;

        }

        /// <summary>
        /// Sets the page texts and default dates. setFinancialYear later reads both dates exactly
        /// as they stand.
        /// </summary>
        private void initialisePage3()
        {
            wizardPage3.Text = "السنة المالية";
            wizardPage3.DescriptionText = "بيانات السنة المالية";
            // The start date defaults to today and the end date to one year from today.
            dtStart.DateTime = DateTime.Now;
            // Example: opened on 5 March, the default end is 5 March of the next year. Started on
            // 29 February, AddYears gives 28 February.
            dtEnd.DateTime = DateTime.Now.AddYears(1);
            dtStart.Label = "بداية السنة";
            dtEnd.Label = "نهاية السنة";
        }

        /// <summary>
        /// Arabic labels are set only in right-to-left mode, but the main currency defaults below
        /// are written on every run. A language switch therefore overwrites any edits made on the
        /// currency page.
        /// </summary>
        private void initialisePage4()
        {
            if (AppHelper.RightToLeft)
            {
                wizardPage4.Text = "بيانات العملات";
                wizardPage4.DescriptionText = "لكل ملف يوجد عملة محلية المتداولة. و عملة أجنبية";
                tbLocalNameCurrency.Label = "الاسم المحلي";
                tbLocalCurrencyEnglishName.Label = "الاسم الانكليزي";
                tbLocalEnglishSubName.Label = "الجزء الانكليزي";
                tbLocalShortName.Label = "الاسم المختصر";
                tbLocalSubName.Label = "اسم الجزء";
                tbMainLocalShortName.Label = "الاختصار";
                tbMainLocalName.Label = "اسم الرئيسية";
                tbMainEnglishName.Label = "الاسم الانكليزي";
                tbMainEnglishShortName.Label = "اسم الجزء";
                tbMainEnglishSubName.Label = "الاختصار";
                tbMainPrice.Label = "التعادل";
            }
            // These are defaults only. beginEditCurrency overwrites them with whatever the new
            // database holds.
            tbMainEnglishName.Text = "Dollar";
            // tbMainLocalShortName carries the main currency's LocalSubName in both
            // beginEditCurrency and EndEditCurrency, so this box holds a sub-unit name.
            tbMainEnglishSubName.Text = "cent";
            tbMainLocalName.Text = "دولار";
            tbMainLocalShortName.Text = "سنت";
        }

        /// <summary>
        /// Closing keeps whatever createDataBase has already done: the database and its saved
        /// connection entry stay in place.
        /// </summary>
        private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        private void stbDataBasePath_SelectClick(object sender, EventArgs e)
        {
            // If the dialog is cancelled, path keeps its previous value, and the line below simply
            // shows it again.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                path = folderBrowserDialog.SelectedPath;
            }
            stbDataBasePath.Text = path;
        }

        /// <summary>
        /// Each step awaits the one before it. If one throws, the later steps never run and the
        /// earlier ones stay persisted.
        /// </summary>
        private async void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // e.Cancel is never set here, so a failed save is only reported through ShowException
            // and does not hold the wizard open.
            try
            {
                await EndEditUserAdmin();
                await endEditCompany();
                await setFinancialYear();
                await EndEditCurrency();
            }
            catch (Exception ex)
            {
                // This shows the first exception thrown by any of the four saves.
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// The names are fixed and only the login and password come from the page. The object is
        /// the one loaded by beginEditUserAdmin, or the empty one if that page was never passed.
        /// </summary>
        async Task EndEditUserAdmin()
        {
            _user.LocalName = "مدير";
            _user.EnglishName = "admin";
            _user.UserName = tbAdminUserName.Text;
            _user.Password = tbAdminPassword.Text;
            // The same object is passed whether it came from the database, from the "a"/"a"
            // fallback, or was newly made.
            await _fdm.AdminPersist(_user);
        }

        /// <summary>
        /// A missing Local or Main currency leaves the current object in place. Single throws if
        /// the database holds more than one of either type. Type is set afterwards so that a newly
        /// created object is persisted with the right type.
        /// </summary>
        async Task beginEditCurrency()
        {
            // This reads from the newly created database, so it can only run after createDataBase
            // has saved the connection.
            _listCurrencies = await _fdm.GetCurrencies(true, false);
            if (_listCurrencies.Any(o => o.Type == CurrencyVO.Types.Local)) {
                localCurrency = _listCurrencies.Single(o => o.Type == CurrencyVO.Types.Local);
            }
            // Setting the type here means a newly created object shows and saves as a Local
            // currency even when the database had none.
            localCurrency.Type = CurrencyVO.Types.Local;
            tbLocalCurrencyEnglishName.Text = localCurrency.EnglishName;
            tbLocalEnglishSubName.Text = localCurrency.EnglishSubName;
            tbLocalNameCurrency.Text = localCurrency.LocalName;
            tbLocalSubName.Text = localCurrency.LocalSubName;
            tbLocalShortName.Text = localCurrency.ShortName;
            if(_listCurrencies.Any(o => o.Type == CurrencyVO.Types.Main)) {
                MainCurrency = _listCurrencies.Single(o => o.Type == CurrencyVO.Types.Main);
            }
            // These overwrite the Dollar defaults from initialisePage4 with the fields of whatever
            // MainCurrency object is present.
            tbMainEnglishName.Text = MainCurrency.EnglishName;
            tbMainEnglishSubName.Text = MainCurrency.EnglishSubName;
            tbMainLocalName.Text = MainCurrency.LocalName;
            tbMainLocalShortName.Text= MainCurrency.LocalSubName;
            tbMainEnglishShortName.Text = MainCurrency.ShortName;
            // Price.ToString uses the current culture, and Convert.ToDecimal in EndEditCurrency
            // parses with the same culture. For example, 1.5 shows as "1,5" where a comma is the
            // decimal mark and still reads back as 1.5.
            tbMainPrice.Text = MainCurrency.Price.ToString();
            MainCurrency.Type = CurrencyVO.Types.Main;
        }

        /// <summary>
        /// The local currency is always saved with Price 1. The main price is parsed from text with
        /// Convert.ToDecimal, which throws on empty or non-numeric text and uses the current
        /// culture's decimal separator.
        /// </summary>
        async Task EndEditCurrency() {
            // The local boxes map one-to-one onto the matching CurrencyVO fields, the reverse of
            // beginEditCurrency.
            localCurrency.EnglishName = tbLocalCurrencyEnglishName.Text;
            localCurrency.EnglishSubName = tbLocalEnglishSubName.Text;
            localCurrency.LocalName = tbLocalNameCurrency.Text;
            localCurrency.LocalSubName = tbLocalSubName.Text;
            localCurrency.ShortName = tbLocalShortName.Text;
            localCurrency.Price = 1;
            localCurrency.Type = CurrencyVO.Types.Local;
            // The local currency is saved before the main price is parsed, so a bad price leaves
            // the local currency saved and the main one not.
            await _fdm.CurrencyPersist(localCurrency);
            MainCurrency.EnglishName = tbMainEnglishName.Text;
            MainCurrency.EnglishSubName = tbMainEnglishSubName.Text;
            MainCurrency.LocalName = tbMainLocalName.Text;
            // The pairing of boxes and fields matches beginEditCurrency, so loading and then
            // saving keeps each value in its own field.
            MainCurrency.LocalSubName = tbMainLocalShortName.Text;
            MainCurrency.ShortName = tbMainEnglishShortName.Text;
            // Example: "1500" becomes 1500m, while "" or "abc" throws a FormatException, which
            // FinishClick shows.
            MainCurrency.Price = Convert.ToDecimal(tbMainPrice.Text);
            MainCurrency.Type = CurrencyVO.Types.Main;
            await _fdm.CurrencyPersist(MainCurrency);
        }

        /// <summary>
        /// Only one financial year is created, of the Accounts kind, marked current, with the dates
        /// taken as picked.
        /// </summary>
        private async Task setFinancialYear()
        {
            // The model comes from SetupFDM for the Accounts kind. Only the fields set below are
            // overwritten.
            var model = await _fdm.GetNewFinancialYear(FinancialYearVO.Kinds.Accounts);
            model.FinancialYearStart = dtStart.DateTime;
            model.FinancialYearEnd = dtEnd.DateTime;
            model.EnglishName = "Financial Year";
            model.LocalName = "Financial Year";
            model.IsCurrent = true;
            await _fdm.Persist(model, null);
        }

        /// <summary>
        /// These are shared by createDataBase and releaseDataBase, which rebuilds the connection
        /// from them.
        /// </summary>
        SqlConnection con;
        /// <summary>
        /// If the row lookup in createDataBase throws before these are set, they keep the previous
        /// run's values (empty on a first run), and releaseDataBase then works with those.
        /// </summary>
        string DatabaseName = "";
        string connectionString = "";
        /// <summary>
        /// Creates the database named in tbDataBase on the chosen server. It restores the template
        /// unless the focused row is "EmptyCompany", then appends a connection to the saved config
        /// and loads the currency page. It returns false, with a message, when the name is taken or
        /// any step throws.
        /// </summary>
        private async Task<bool> createDataBase()
        {
            try
            {
                // The focused row handle indexes the bound list directly. With no focused row the
                // index is out of range, and that error is caught below and shown.
                MastersFile databaseFile = (gvBackupFiles.DataSource as IList<MastersFile>)[gvBackupFiles.FocusedRowHandle];
                // The name is used three ways: raw as a query parameter, in brackets in CREATE
                // DATABASE, and as text in the saved connection strings.
                DatabaseName = tbDataBase.Text;
                string databaseFilePath = databaseFile.Path;
                string messege = "The Database is Exist, Please type another name";
                // This is a server-level SQL login string with no catalog. The hidden
                // integrated-security checkbox is not used here and is only copied into the saved
                // config.
                connectionString = "Data Source=" + cbServer.Text + ";" + "User ID="
                    + tbUser.Text + ";" + "Password=" + tbPassword.Text;
                // On MariaDB (MySql) an empty company needs no SQL Server: DataBaseUpdate below creates the database.
                if ((int)cbDBType.EditValue != 4 || databaseFile.BackupFileName != "EmptyCompany")
                using (con = new SqlConnection(connectionString))
                {
                    // A wrong server name or bad credentials throw here. The catch below then runs
                    // releaseDataBase with the same string and shows the error.
                    con.Open();
                    //Check if the database already exists before attempting to create it.
                    var intExists = 0;
                    // The name is passed as a parameter here. A count of 0 means the name is free;
                    // anything above 0 stops creation without touching the existing database.
                    using (SqlCommand cmd = new SqlCommand("SET NOCOUNT OFF; SELECT COUNT(*) FROM master.dbo.sysdatabases where name=@name", con))
                    {
                        cmd.Parameters.AddWithValue("@name", DatabaseName);
                        // COUNT(*) returns a single number, and ExecuteScalar gives it back as the
                        // first column of the first row.
                        intExists = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    if (intExists == 0)
                    {
                        DbCommand com = con.CreateCommand();
                        // Doubling "]" keeps the whole name inside one bracketed identifier, e.g.
                        // a]b becomes [a]]b].
                        com.CommandText = "CREATE DATABASE [" + DatabaseName.Replace("]", "]]") + "]";
                        com.ExecuteNonQuery();
                    }
                    else if (intExists > 0)
                    {
                        if (AppHelper.RightToLeft)
                        {
                            messege = "قاعدة البيانات موجودة سلفا. يرجى تحديد اسم اخر";
                        }
                        // Returning false leaves both the existing database and the saved config
                        // untouched; NextClick then sends the user back to this page.
                        MessageBox.Show(messege);
                        return false;
                    }
                    // The "EmptyCompany" row keeps the freshly created empty database. Every other
                    // row restores the template backup.
                    if (databaseFile.BackupFileName != "EmptyCompany")
                    {
                        // RestoreSQL works through this SMO object on its own connection, so SQL
                        // authentication is set here with the same login and password.
                        Server server = new Server(cbServer.Text);
                        server.ConnectionContext.LoginSecure = false;
                        server.ConnectionContext.Login = tbUser.Text;
                        server.ConnectionContext.Password = tbPassword.Text;
                        // RestoreSQL searches this application folder, not the Path of the focused
                        // row.
                        databaseFilePath = AppDomain.CurrentDomain.BaseDirectory + @"NewDatabase\Masters\";
                        // The restored data and log files are placed in this same folder, under
                        // names built from DatabaseName.
                        RestoreSQL(server, databaseFilePath, DatabaseName);
                    }
                }

                // This runs for every database type, after any SQL Server work. If it throws, the
                // database created above stays on the server.
                await Data.Connection.DataBaseUpdate(new Connection
                {
                    Server = cbServer.Text,
                    DataBaseName = DatabaseName,
                    User = tbUser.Text,
                    Password = tbPassword.Text,
                    IsAudited = true,
                });
                // Example for SQL Server: server "srv", user "sa" and database "myCompany" give
                // "Data Source=srv;Initial Catalog=myCompany;User ID=sa;Password=…" together with
                // the MsSql2005 dialect and the SqlClient driver.
                Connection _connection = new Connection
                {
                    DBType = (int)cbDBType.EditValue,
                    DataBaseFile = null,
                    Server = cbServer.Text,
                    DataBaseName = DatabaseName,
                    User = tbUser.Text,
                    Password = tbPassword.Text,
                    IntegratedSecurity = MSIntergatedSecurity.Checked,
                    DataBaseKind = (int)cbDBType.EditValue == 4 ? Connection.DataBaseKinds.MySql : Connection.DataBaseKinds.Main,
                    Dialect = (int)cbDBType.EditValue == 4 ? Connection.MySqlDialect : "NHibernate.Dialect.MsSql2005Dialect",
                    Driver = (int)cbDBType.EditValue == 4 ? Connection.MySqlDriver : "NHibernate.Driver.SqlClientDriver",
                    // MariaDB (MySql) is kept as the MySql branch of frmConnection keeps it.
                    ConnectionString = (int)cbDBType.EditValue == 4 ? $"server = {cbServer.Text}; port = 3306; user id = {tbUser.Text}; pooling = true; password={tbPassword.Text};database={DatabaseName}"
                        : $"Data Source={cbServer.Text};Initial Catalog={DatabaseName};User ID={tbUser.Text};Password={tbPassword.Text}"
                };
                #region Save config 
                // Existing connections are loaded and the new one is appended, so each successful
                // run adds one more entry to the saved config.
                Config f = new Config();
                // GetConnections must return a list, because Add is called on it directly.
                f.Connections = Config.GetConnections();
                f.Connections.Add(_connection);
                // Save writes the whole Config, including every earlier connection, back in one
                // call.
                Config.Save(f);
                #endregion Save config
                // The leading space is there because DatabaseName is put in front of this text
                // below, giving for example "myCompany Has been cretaed". The Arabic text is shown
                // after the name in the same way.
                messege = " Has been cretaed \n Please click on Next to continue...";
                if (AppHelper.RightToLeft)
                {
                    messege = "تم إنشاء قاعدة البيانات بنجاح. اضفط على التالي للاكمال بقية الخطوات";
                }
                MessageBox.Show(DatabaseName + messege);
                // Currencies are read only after the database and its saved connection exist, so
                // the currency page shows what the new database holds.
                await beginEditCurrency();
                return true;
            }
            catch (Exception ex)
            {
                // releaseDataBase is attempted on every failure, even one thrown before any
                // connection was made.
                releaseDataBase();
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Uses the connectionString and DatabaseName left by the last createDataBase call. Any
        /// error is swallowed so that the original failure message is the one the user sees.
        /// </summary>
        void releaseDataBase()
        {
            try
            {
                // This assigns a new connection to the shared con field and opens it from the
                // stored string.
                using (con = new SqlConnection(connectionString))
                {
                    con.Open();
                    // The database name is bracketed with "]" doubled, the same way as in the
                    // CREATE statement in createDataBase.
                    SqlCommand mc = new SqlCommand("ALTER DATABASE [" + DatabaseName.Replace("]", "]]") + "] SET Multi_User", con);
                    mc.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Restores the first .bak file in folder whose name contains "company1" over databaseName,
        /// creating the database first if the server lacks it. First throws
        /// InvalidOperationException when no such file exists.
        /// </summary>
        public static void RestoreSQL(Server server, string folder, string databaseName)
        {
            // EnumerateFiles returns full paths, and Contains does an ordinal, case-sensitive test
            // on the whole path. A file named "Company1.bak" therefore does not match.
            var fileName = Directory.EnumerateFiles(folder, "*.bak").First(x => x.Contains("company1"));
            // The database must exist before its recovery model can be set below.
            if (!server.Databases.Contains(databaseName))
            {
                Database db2 = new Database(server, databaseName);
                db2.Create();
            }

            Database db = server.Databases[databaseName];
            db.RecoveryModel = RecoveryModel.Simple;
            // Alter sends the changed recovery model to the server; setting the property alone
            // only changes the local object.
            db.Alter();

            Restore res = new Restore();
            res.Database = databaseName;
            // ReplaceDatabase lets the backup overwrite the database that createDataBase has just
            // created empty under the same name.
            res.ReplaceDatabase = true;
            res.Devices.AddDevice(fileName, DeviceType.File);
            // ReadFileList reads the logical file names stored in the backup, which the
            // relocations below refer to by row.
            DataTable fileList = res.ReadFileList(server);
            // This assumes the backup's file list has the data file in row 0 and the log file in
            // row 1. Both are relocated into folder under the new database's name, so restoring
            // the same template twice does not collide on physical file names.
            RelocateFile file1 = new RelocateFile
            {
                LogicalFileName = fileList.Rows[0][0].ToString(),
                PhysicalFileName = Path.Combine(folder, databaseName.WithoutExtension() +".mdf"),
            };
            RelocateFile file2 = new RelocateFile
            {
                LogicalFileName = fileList.Rows[1][0].ToString(),
                PhysicalFileName = Path.Combine(folder, databaseName.WithoutExtension() + "_log.log")
            };

            // Without these relocations, the restore would use the physical paths recorded in the
            // backup.
            res.RelocateFiles.Add(file1);
            res.RelocateFiles.Add(file2);

            // A restore needs exclusive use of the database, so every open session on it is ended
            // first.
            server.KillAllProcesses(databaseName);
            // SqlRestore runs synchronously, so createDataBase waits for the whole restore on the
            // calling thread.
            res.SqlRestore(server);
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // Loading a picture raises EditValueChanged, which stores the image in _company.
            pictureEdit.LoadImage();
        }

        /// <summary>
        /// The company is always saved with Code "1" and as the Main branch.
        /// </summary>
        async Task endEditCompany()
        {
            _company.Code = "1";
            _company.EnglishName = tbEnglishName.Text;
            _company.LocalName = tbLocalName.Text;
            _company.Type = BranchVO.Types.Main;
            // This guard matches the one in beginEditCompany and covers a _company whose Contact
            // was never set.
            if (_company.Contact == null)
            {
                _company.Contact = new ContactVO();
            }
            // The contact's names are always copied from the company's own name boxes.
            _company.Contact.EnglishName = tbEnglishName.Text;
            _company.Contact.LocalName = tbLocalName.Text;
            _company.Contact.LandPhone = tbLandPhone.Text;
            _company.Contact.CellPhone = tbCellPhone.Text;
            _company.Contact.Fax = tbFax.Text;
            _company.Contact.Email = tbEmail.Text;
            _company.Contact.WebSite = tbWebSite.Text;
            _company.Contact.HomeAdrees = tbHomeAdrees.Text;
            _company.Contact.WorkAdrees = tbWorkAdrees.Text;
            _company.Contact.PostCode = tbPostCode.Text;
            // The saved object also carries ImageIco, set earlier by pictureEdit_EditValueChanged.
            await _fdm.CompanyPersist(_company);
        }

        /// <summary>
        /// The picture goes straight into _company. A picture chosen before beginEditCompany runs
        /// is lost when _company is replaced.
        /// </summary>
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            _company.ImageIco = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        /// <summary>
        /// This opens a server-level connection with no catalog, so it tests the server and
        /// credentials only, not the database name.
        /// </summary>
        private void pbConnectionCheck_Click(object sender, EventArgs e)
        {
            // For any database type other than 1, clicking does nothing.
            if ((int)cbDBType.EditValue == 1)
            {
                string connectionString = "Data Source=" + cbServer.Text + ";" + "User ID="
                    + tbUser.Text + ";" + "Password=" + tbPassword.Text;

                try
                {
                    using (SqlConnection con = new SqlConnection(connectionString))
                    {
                        // Open throws on failure, so failures reach the catch below instead of the
                        // else branch.
                        con.Open();
                        if (con.State == ConnectionState.Open)
                        {
                            MessageBox.Show("Test Connection Succeeded");
                        }
                        else
                        {
                            MessageBox.Show(con.State.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// This is an async void handler, so the wizard moves on at the first await, before the
        /// database exists. When createDataBase returns false, SetPreviousPage brings the user back
        /// to the connection page. The wizard is disabled meanwhile so that Next cannot start a
        /// second creation.
        /// </summary>
        private async void wizardControl1_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            try
            {
                // e.Page is the page being left, so these checks run on Next from that page.
                if (e.Page.Name == wizardPage1.Name)
                {
                    this.Cursor = Cursors.WaitCursor;
                    wizardControl1.Enabled = false;
                    // createDataBase catches its own errors and reports them by returning false.
                    _movetToNext = await createDataBase();
                    if (_movetToNext == false)
                    {
                        this.wizardControl1.SetPreviousPage();
                    }
                    // The cursor and the wizard are restored on both the success and the failure
                    // path.
                    this.Cursor = Cursors.Arrow;
                    wizardControl1.Enabled = true;
                    await beginEditCompany();
                }

                // Leaving the currency page loads the admin user into the next page.
                if (e.Page.Name == wizardPage4.Name)
                {
                    // The admin user is read from the new database, which exists by the time the
                    // currency page is left.
                    await beginEditUserAdmin();
                }
            }
            catch (Exception ex)
            {
                // This catches errors from beginEditCompany and beginEditUserAdmin; createDataBase
                // reports its own.
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// If the admin login with the default password is not found, the lookup falls back to
        /// "a"/"a" and then to a new user. In those cases Number 2, code "02", the admin type and
        /// the default credentials are filled in before being shown.
        /// </summary>
        private async Task beginEditUserAdmin()
        {
            // A user found with the first pair is shown exactly as stored, and the defaults below
            // are not applied.
            _user = await _fdm.GetUserBy("admin", "123");
            if (_user == null)
            {
                _user = await _fdm.GetUserBy("a", "a");
                if (_user == null)
                {
                    _user = new UserVO();
                }
                // Only the fallback path reaches these lines, so a user found with "a"/"a" is
                // renamed and given the default login.
                _user.Number = 2;
                _user.Code = "02";
                _user.LocalName = "admin";
                _user.UserName = "admin";
                _user.Password = "123";
                _user.UserType = UserVO.UserTypes.Admin;
            }
            // EndEditUserAdmin reads these two boxes back into the same _user object.
            tbAdminUserName.Text = _user.UserName;
            tbAdminPassword.Text = _user.Password;
        }

        /// <summary>
        /// Switching language reruns every page's setup. This refreshes the server list, resets the
        /// database type, the main currency defaults and the admin login, and discards what was
        /// typed in them.
        /// </summary>
        private void cbLanguage_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLanguage.Checked)
            {
                // AppHelper.RightToLeft is global, and every initialise method checks it.
                AppHelper.RightToLeft = true;
            }
            else
            {
                AppHelper.RightToLeft = false;
            }
            // The rerun also creates the DataBases folder again if needed and rebinds the template
            // grid.
            loadNewCompanySettings();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components such as the text boxes built with this container are released
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all the controls. Pages.AddRange sets the wizard order: welcome, connection,
        /// company, financial year, currency, admin, then completion. The connection page starts
        /// with user "sa" and database "myCompany".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewCompany));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.cbLanguage = new WinControls.WinCheckBox();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.stbDataBasePath = new WinControls.WinButtonEdit();
            this.pbConnectionCheck = new System.Windows.Forms.PictureBox();
            this.tbPassword = new WinControls.WinTextBox(this.components);
            this.tbUser = new WinControls.WinTextBox(this.components);
            this.tbDataBase = new WinControls.WinTextBox(this.components);
            this.MSIntergatedSecurity = new System.Windows.Forms.CheckBox();
            this.gcBackupFiles = new DevExpress.XtraGrid.GridControl();
            this.gvBackupFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbWorkAdrees = new WinControls.WinTextBox(this.components);
            this.tbWebSite = new WinControls.WinTextBox(this.components);
            this.tbFax = new WinControls.WinTextBox(this.components);
            this.tbEmail = new WinControls.WinTextBox(this.components);
            this.tbLandPhone = new WinControls.WinTextBox(this.components);
            this.tbHomeAdrees = new WinControls.WinTextBox(this.components);
            this.tbPostCode = new WinControls.WinTextBox(this.components);
            this.tbCellPhone = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinMemoEdit();
            this.tbEnglishName = new WinControls.WinMemoEdit();
            this.wizardPage3 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage4 = new DevExpress.XtraWizard.WizardPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMainPrice = new WinControls.WinTextBox(this.components);
            this.tbMainLocalShortName = new WinControls.WinTextBox(this.components);
            this.tbMainLocalName = new WinControls.WinTextBox(this.components);
            this.tbMainEnglishName = new WinControls.WinTextBox(this.components);
            this.tbMainEnglishShortName = new WinControls.WinTextBox(this.components);
            this.tbMainEnglishSubName = new WinControls.WinTextBox(this.components);
            this.tbLocalSubName = new WinControls.WinTextBox(this.components);
            this.tbLocalNameCurrency = new WinControls.WinTextBox(this.components);
            this.tbLocalCurrencyEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalShortName = new WinControls.WinTextBox(this.components);
            this.tbLocalEnglishSubName = new WinControls.WinTextBox(this.components);
            this.pageUserName = new DevExpress.XtraWizard.WizardPage();
            this.tbAdminUserName = new WinControls.WinTextBox(this.components);
            this.tbAdminPassword = new WinControls.WinTextBox(this.components);
            this.cbDBType = new WinControls.WinLookUpEdit();
            this.cbServer = new WinControls.WinLookUpEdit();
            this.dtStart = new WinControls.DevExpressControls.DevDateEdit();
            this.dtEnd = new WinControls.DevExpressControls.DevDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDataBasePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnectionCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBackupFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBackupFiles)).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.pageUserName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.cbLanguage);
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2);
            this.wizardControl1.Controls.Add(this.wizardPage3);
            this.wizardControl1.Controls.Add(this.wizardPage4);
            this.wizardControl1.Controls.Add(this.pageUserName);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.ImageOptions.ImageWidth = 216;
            this.wizardControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wizardControl1.MinimumSize = new System.Drawing.Size(117, 115);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4,
            this.pageUserName,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(880, 554);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_NextClick);
            // 
            // cbLanguage
            // 
            this.cbLanguage.AutoSize = true;
            this.cbLanguage.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbLanguage.IsLabelTop = false;
            this.cbLanguage.Label = "Language";
            this.cbLanguage.LabelArabic = "اللغة";
            this.cbLanguage.Location = new System.Drawing.Point(110, 511);
            this.cbLanguage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(94, 19);
            this.cbLanguage.TabIndex = 13;
            this.cbLanguage.Text = "عربي/ Arabic";
            this.cbLanguage.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbLanguage.UseVisualStyleBackColor = true;
            this.cbLanguage.CheckedChanged += new System.EventHandler(this.cbLanguage_CheckedChanged);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "This wizard simplifies the implementation of creating a new company. Kindly follow up the following steps:";
            this.welcomeWizardPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(632, 422);
            this.welcomeWizardPage1.Text = "Welcome to the wizard of creating a new Company";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.cbServer);
            this.wizardPage1.Controls.Add(this.cbDBType);
            this.wizardPage1.Controls.Add(this.stbDataBasePath);
            this.wizardPage1.Controls.Add(this.pbConnectionCheck);
            this.wizardPage1.Controls.Add(this.tbPassword);
            this.wizardPage1.Controls.Add(this.tbUser);
            this.wizardPage1.Controls.Add(this.tbDataBase);
            this.wizardPage1.Controls.Add(this.MSIntergatedSecurity);
            this.wizardPage1.Controls.Add(this.gcBackupFiles);
            this.wizardPage1.DescriptionText = "Please select the company kind";
            this.wizardPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(848, 411);
            this.wizardPage1.Text = "Company Kind";
            // 
            // stbDataBasePath
            // 
            this.stbDataBasePath.Label = "DataBase Path";
            this.stbDataBasePath.LabelArabic = "مسار الملف";
            this.stbDataBasePath.Location = new System.Drawing.Point(130, 3);
            this.stbDataBasePath.Name = "stbDataBasePath";
            this.stbDataBasePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbDataBasePath.Size = new System.Drawing.Size(544, 20);
            this.stbDataBasePath.TabIndex = 35;
            this.stbDataBasePath.SelectClick += new System.EventHandler(this.stbDataBasePath_SelectClick);
            // 
            // pbConnectionCheck
            // 
            this.pbConnectionCheck.BackColor = System.Drawing.Color.Transparent;
            this.pbConnectionCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbConnectionCheck.Image = ((System.Drawing.Image)(resources.GetObject("pbConnectionCheck.Image")));
            this.pbConnectionCheck.Location = new System.Drawing.Point(685, -8);
            this.pbConnectionCheck.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbConnectionCheck.Name = "pbConnectionCheck";
            this.pbConnectionCheck.Size = new System.Drawing.Size(48, 48);
            this.pbConnectionCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbConnectionCheck.TabIndex = 22;
            this.pbConnectionCheck.TabStop = false;
            this.pbConnectionCheck.Click += new System.EventHandler(this.pbConnectionCheck_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.DecmailRound = 2;
            this.tbPassword.DelayedTextChangedTimeout = 0;
            this.tbPassword.IsDecmailRound = false;
            this.tbPassword.Label = "Password";
            this.tbPassword.LabelArabic = "الرقم السري";
            this.tbPassword.Location = new System.Drawing.Point(500, 61);
            this.tbPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(174, 23);
            this.tbPassword.TabIndex = 4;
            this.tbPassword.Text = "123456";
            // 
            // tbUser
            // 
            this.tbUser.DecmailRound = 2;
            this.tbUser.DelayedTextChangedTimeout = 0;
            this.tbUser.IsDecmailRound = false;
            this.tbUser.Label = "User Name";
            this.tbUser.LabelArabic = "المستخدم";
            this.tbUser.Location = new System.Drawing.Point(130, 91);
            this.tbUser.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(174, 23);
            this.tbUser.TabIndex = 3;
            this.tbUser.Text = "sa";
            // 
            // tbDataBase
            // 
            this.tbDataBase.DecmailRound = 2;
            this.tbDataBase.DelayedTextChangedTimeout = 0;
            this.tbDataBase.IsDecmailRound = false;
            this.tbDataBase.Label = "DataBase";
            this.tbDataBase.LabelArabic = "قاعدة البيانات";
            this.tbDataBase.Location = new System.Drawing.Point(500, 91);
            this.tbDataBase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDataBase.Name = "tbDataBase";
            this.tbDataBase.Size = new System.Drawing.Size(174, 23);
            this.tbDataBase.TabIndex = 5;
            this.tbDataBase.Text = "myCompany";
            // 
            // MSIntergatedSecurity
            // 
            this.MSIntergatedSecurity.AutoSize = true;
            this.MSIntergatedSecurity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MSIntergatedSecurity.Location = new System.Drawing.Point(506, 32);
            this.MSIntergatedSecurity.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MSIntergatedSecurity.Name = "MSIntergatedSecurity";
            this.MSIntergatedSecurity.Size = new System.Drawing.Size(55, 19);
            this.MSIntergatedSecurity.TabIndex = 4;
            this.MSIntergatedSecurity.Text = "Auth.";
            this.MSIntergatedSecurity.Visible = false;
            // 
            // gcBackupFiles
            // 
            this.gcBackupFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcBackupFiles.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcBackupFiles.Location = new System.Drawing.Point(5, 121);
            this.gcBackupFiles.MainView = this.gvBackupFiles;
            this.gcBackupFiles.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcBackupFiles.Name = "gcBackupFiles";
            this.gcBackupFiles.Size = new System.Drawing.Size(840, 286);
            this.gcBackupFiles.TabIndex = 6;
            this.gcBackupFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBackupFiles});
            // 
            // gvBackupFiles
            // 
            this.gvBackupFiles.Appearance.FocusedCell.BackColor = System.Drawing.Color.OliveDrab;
            this.gvBackupFiles.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvBackupFiles.Appearance.FocusedRow.BackColor = System.Drawing.Color.OliveDrab;
            this.gvBackupFiles.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvBackupFiles.DetailHeight = 404;
            this.gvBackupFiles.GridControl = this.gcBackupFiles;
            this.gvBackupFiles.Name = "gvBackupFiles";
            this.gvBackupFiles.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(632, 422);
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.pictureEdit);
            this.wizardPage2.Controls.Add(this.groupBox1);
            this.wizardPage2.Controls.Add(this.tbLocalName);
            this.wizardPage2.Controls.Add(this.tbEnglishName);
            this.wizardPage2.DescriptionText = "Please enter the Company Information";
            this.wizardPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(848, 411);
            this.wizardPage2.Text = "Company Information";
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(402, 3);
            this.pictureEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(316, 166);
            this.pictureEdit.TabIndex = 2;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbWorkAdrees);
            this.groupBox1.Controls.Add(this.tbWebSite);
            this.groupBox1.Controls.Add(this.tbFax);
            this.groupBox1.Controls.Add(this.tbEmail);
            this.groupBox1.Controls.Add(this.tbLandPhone);
            this.groupBox1.Controls.Add(this.tbHomeAdrees);
            this.groupBox1.Controls.Add(this.tbPostCode);
            this.groupBox1.Controls.Add(this.tbCellPhone);
            this.groupBox1.Location = new System.Drawing.Point(15, 177);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(766, 142);
            this.groupBox1.TabIndex = 336;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Address";
            // 
            // tbWorkAdrees
            // 
            this.tbWorkAdrees.DecmailRound = 2;
            this.tbWorkAdrees.DelayedTextChangedTimeout = 0;
            this.tbWorkAdrees.IsDecmailRound = false;
            this.tbWorkAdrees.Label = "Work Adrees";
            this.tbWorkAdrees.LabelArabic = "عنوان العمل";
            this.tbWorkAdrees.Location = new System.Drawing.Point(90, 105);
            this.tbWorkAdrees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbWorkAdrees.Name = "tbWorkAdrees";
            this.tbWorkAdrees.Size = new System.Drawing.Size(168, 23);
            this.tbWorkAdrees.TabIndex = 3;
            // 
            // tbWebSite
            // 
            this.tbWebSite.DecmailRound = 2;
            this.tbWebSite.DelayedTextChangedTimeout = 0;
            this.tbWebSite.IsDecmailRound = false;
            this.tbWebSite.Label = "WebSite";
            this.tbWebSite.LabelArabic = "الموقع الالكتروني";
            this.tbWebSite.Location = new System.Drawing.Point(90, 75);
            this.tbWebSite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbWebSite.Name = "tbWebSite";
            this.tbWebSite.Size = new System.Drawing.Size(168, 23);
            this.tbWebSite.TabIndex = 2;
            // 
            // tbFax
            // 
            this.tbFax.DecmailRound = 2;
            this.tbFax.DelayedTextChangedTimeout = 0;
            this.tbFax.IsDecmailRound = false;
            this.tbFax.Label = "Fax";
            this.tbFax.LabelArabic = "فاكس";
            this.tbFax.Location = new System.Drawing.Point(90, 45);
            this.tbFax.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(168, 23);
            this.tbFax.TabIndex = 1;
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmail.DecmailRound = 2;
            this.tbEmail.DelayedTextChangedTimeout = 0;
            this.tbEmail.IsDecmailRound = false;
            this.tbEmail.Label = "Email";
            this.tbEmail.LabelArabic = "البريد الالكتروني";
            this.tbEmail.Location = new System.Drawing.Point(496, 45);
            this.tbEmail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(168, 23);
            this.tbEmail.TabIndex = 5;
            // 
            // tbLandPhone
            // 
            this.tbLandPhone.DecmailRound = 2;
            this.tbLandPhone.DelayedTextChangedTimeout = 0;
            this.tbLandPhone.IsDecmailRound = false;
            this.tbLandPhone.Label = "Land Phone";
            this.tbLandPhone.LabelArabic = "الهاتف الارضي";
            this.tbLandPhone.Location = new System.Drawing.Point(90, 15);
            this.tbLandPhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLandPhone.Name = "tbLandPhone";
            this.tbLandPhone.Size = new System.Drawing.Size(168, 23);
            this.tbLandPhone.TabIndex = 0;
            // 
            // tbHomeAdrees
            // 
            this.tbHomeAdrees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHomeAdrees.DecmailRound = 2;
            this.tbHomeAdrees.DelayedTextChangedTimeout = 0;
            this.tbHomeAdrees.IsDecmailRound = false;
            this.tbHomeAdrees.Label = "Home Adrees";
            this.tbHomeAdrees.LabelArabic = "عنوان البيت";
            this.tbHomeAdrees.Location = new System.Drawing.Point(496, 75);
            this.tbHomeAdrees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbHomeAdrees.Name = "tbHomeAdrees";
            this.tbHomeAdrees.Size = new System.Drawing.Size(168, 23);
            this.tbHomeAdrees.TabIndex = 6;
            // 
            // tbPostCode
            // 
            this.tbPostCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPostCode.DecmailRound = 2;
            this.tbPostCode.DelayedTextChangedTimeout = 0;
            this.tbPostCode.IsDecmailRound = false;
            this.tbPostCode.Label = "Post Code";
            this.tbPostCode.LabelArabic = "الرقم البريدي";
            this.tbPostCode.Location = new System.Drawing.Point(496, 105);
            this.tbPostCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPostCode.Name = "tbPostCode";
            this.tbPostCode.Size = new System.Drawing.Size(168, 23);
            this.tbPostCode.TabIndex = 7;
            // 
            // tbCellPhone
            // 
            this.tbCellPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCellPhone.DecmailRound = 2;
            this.tbCellPhone.DelayedTextChangedTimeout = 0;
            this.tbCellPhone.IsDecmailRound = false;
            this.tbCellPhone.Label = "Cell Phone";
            this.tbCellPhone.LabelArabic = "المحمول";
            this.tbCellPhone.Location = new System.Drawing.Point(496, 15);
            this.tbCellPhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCellPhone.Name = "tbCellPhone";
            this.tbCellPhone.Size = new System.Drawing.Size(168, 23);
            this.tbCellPhone.TabIndex = 4;
            // 
            // tbLocalName
            // 
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(105, 3);
            this.tbLocalName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(192, 88);
            this.tbLocalName.TabIndex = 0;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(105, 99);
            this.tbEnglishName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(192, 70);
            this.tbEnglishName.TabIndex = 1;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.dtEnd);
            this.wizardPage3.Controls.Add(this.dtStart);
            this.wizardPage3.DescriptionText = "Please identify the  financial year";
            this.wizardPage3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new System.Drawing.Size(848, 411);
            this.wizardPage3.Text = "Financial Year";
            // 
            // wizardPage4
            // 
            this.wizardPage4.Controls.Add(this.label2);
            this.wizardPage4.Controls.Add(this.label1);
            this.wizardPage4.Controls.Add(this.tbMainPrice);
            this.wizardPage4.Controls.Add(this.tbMainLocalShortName);
            this.wizardPage4.Controls.Add(this.tbMainLocalName);
            this.wizardPage4.Controls.Add(this.tbMainEnglishName);
            this.wizardPage4.Controls.Add(this.tbMainEnglishShortName);
            this.wizardPage4.Controls.Add(this.tbMainEnglishSubName);
            this.wizardPage4.Controls.Add(this.tbLocalSubName);
            this.wizardPage4.Controls.Add(this.tbLocalNameCurrency);
            this.wizardPage4.Controls.Add(this.tbLocalCurrencyEnglishName);
            this.wizardPage4.Controls.Add(this.tbLocalShortName);
            this.wizardPage4.Controls.Add(this.tbLocalEnglishSubName);
            this.wizardPage4.DescriptionText = "Please identify the currency";
            this.wizardPage4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Size = new System.Drawing.Size(848, 411);
            this.wizardPage4.Text = "Currency Information";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 164);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(414, 15);
            this.label2.TabIndex = 282;
            this.label2.Text = "******************************** Main Currency ******************************** ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(415, 15);
            this.label1.TabIndex = 282;
            this.label1.Text = "******************************** Local Currency ******************************** ";
            // 
            // tbMainPrice
            // 
            this.tbMainPrice.DecmailRound = 0;
            this.tbMainPrice.DelayedTextChangedTimeout = 0;
            this.tbMainPrice.IsDecmailRound = false;
            this.tbMainPrice.Label = "Main Price";
            this.tbMainPrice.LabelArabic = "القيمة رئيسي";
            this.tbMainPrice.Location = new System.Drawing.Point(125, 257);
            this.tbMainPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMainPrice.Name = "tbMainPrice";
            this.tbMainPrice.Size = new System.Drawing.Size(192, 23);
            this.tbMainPrice.TabIndex = 9;
            // 
            // tbMainLocalShortName
            // 
            this.tbMainLocalShortName.DecmailRound = 2;
            this.tbMainLocalShortName.DelayedTextChangedTimeout = 0;
            this.tbMainLocalShortName.IsDecmailRound = false;
            this.tbMainLocalShortName.Label = "M. SubName";
            this.tbMainLocalShortName.LabelArabic = "اسم الجزءرئيسي";
            this.tbMainLocalShortName.Location = new System.Drawing.Point(125, 226);
            this.tbMainLocalShortName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMainLocalShortName.Name = "tbMainLocalShortName";
            this.tbMainLocalShortName.Size = new System.Drawing.Size(192, 23);
            this.tbMainLocalShortName.TabIndex = 7;
            // 
            // tbMainLocalName
            // 
            this.tbMainLocalName.DecmailRound = 2;
            this.tbMainLocalName.DelayedTextChangedTimeout = 0;
            this.tbMainLocalName.IsDecmailRound = false;
            this.tbMainLocalName.Label = "Main Name";
            this.tbMainLocalName.LabelArabic = "اسم الرئيسية";
            this.tbMainLocalName.Location = new System.Drawing.Point(125, 196);
            this.tbMainLocalName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMainLocalName.Name = "tbMainLocalName";
            this.tbMainLocalName.Size = new System.Drawing.Size(192, 23);
            this.tbMainLocalName.TabIndex = 5;
            // 
            // tbMainEnglishName
            // 
            this.tbMainEnglishName.DecmailRound = 2;
            this.tbMainEnglishName.DelayedTextChangedTimeout = 0;
            this.tbMainEnglishName.IsDecmailRound = false;
            this.tbMainEnglishName.Label = "M. Eng. Name";
            this.tbMainEnglishName.LabelArabic = "الاسم اجنبي";
            this.tbMainEnglishName.Location = new System.Drawing.Point(458, 196);
            this.tbMainEnglishName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMainEnglishName.Name = "tbMainEnglishName";
            this.tbMainEnglishName.Size = new System.Drawing.Size(192, 23);
            this.tbMainEnglishName.TabIndex = 6;
            // 
            // tbMainEnglishShortName
            // 
            this.tbMainEnglishShortName.DecmailRound = 2;
            this.tbMainEnglishShortName.DelayedTextChangedTimeout = 0;
            this.tbMainEnglishShortName.IsDecmailRound = false;
            this.tbMainEnglishShortName.Label = "M.ShortName";
            this.tbMainEnglishShortName.LabelArabic = "مختصررئيسي";
            this.tbMainEnglishShortName.Location = new System.Drawing.Point(458, 256);
            this.tbMainEnglishShortName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMainEnglishShortName.Name = "tbMainEnglishShortName";
            this.tbMainEnglishShortName.Size = new System.Drawing.Size(192, 23);
            this.tbMainEnglishShortName.TabIndex = 10;
            // 
            // tbMainEnglishSubName
            // 
            this.tbMainEnglishSubName.DecmailRound = 2;
            this.tbMainEnglishSubName.DelayedTextChangedTimeout = 0;
            this.tbMainEnglishSubName.IsDecmailRound = false;
            this.tbMainEnglishSubName.Label = "M.EnSubName";
            this.tbMainEnglishSubName.LabelArabic = "الجزءرئيسي";
            this.tbMainEnglishSubName.Location = new System.Drawing.Point(458, 225);
            this.tbMainEnglishSubName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMainEnglishSubName.Name = "tbMainEnglishSubName";
            this.tbMainEnglishSubName.Size = new System.Drawing.Size(192, 23);
            this.tbMainEnglishSubName.TabIndex = 8;
            // 
            // tbLocalSubName
            // 
            this.tbLocalSubName.DecmailRound = 2;
            this.tbLocalSubName.DelayedTextChangedTimeout = 0;
            this.tbLocalSubName.IsDecmailRound = false;
            this.tbLocalSubName.Label = "SubName";
            this.tbLocalSubName.LabelArabic = "اسم الجزء";
            this.tbLocalSubName.Location = new System.Drawing.Point(125, 84);
            this.tbLocalSubName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalSubName.Name = "tbLocalSubName";
            this.tbLocalSubName.Size = new System.Drawing.Size(192, 23);
            this.tbLocalSubName.TabIndex = 2;
            // 
            // tbLocalNameCurrency
            // 
            this.tbLocalNameCurrency.DecmailRound = 2;
            this.tbLocalNameCurrency.DelayedTextChangedTimeout = 0;
            this.tbLocalNameCurrency.IsDecmailRound = false;
            this.tbLocalNameCurrency.Label = "Local Name";
            this.tbLocalNameCurrency.LabelArabic = "الاسم";
            this.tbLocalNameCurrency.Location = new System.Drawing.Point(125, 54);
            this.tbLocalNameCurrency.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalNameCurrency.Name = "tbLocalNameCurrency";
            this.tbLocalNameCurrency.Size = new System.Drawing.Size(192, 23);
            this.tbLocalNameCurrency.TabIndex = 0;
            // 
            // tbLocalCurrencyEnglishName
            // 
            this.tbLocalCurrencyEnglishName.DecmailRound = 2;
            this.tbLocalCurrencyEnglishName.DelayedTextChangedTimeout = 0;
            this.tbLocalCurrencyEnglishName.IsDecmailRound = false;
            this.tbLocalCurrencyEnglishName.Label = "English Name";
            this.tbLocalCurrencyEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbLocalCurrencyEnglishName.Location = new System.Drawing.Point(458, 54);
            this.tbLocalCurrencyEnglishName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalCurrencyEnglishName.Name = "tbLocalCurrencyEnglishName";
            this.tbLocalCurrencyEnglishName.Size = new System.Drawing.Size(192, 23);
            this.tbLocalCurrencyEnglishName.TabIndex = 1;
            // 
            // tbLocalShortName
            // 
            this.tbLocalShortName.DecmailRound = 2;
            this.tbLocalShortName.DelayedTextChangedTimeout = 0;
            this.tbLocalShortName.IsDecmailRound = false;
            this.tbLocalShortName.Label = "ShortName";
            this.tbLocalShortName.LabelArabic = "مختصر";
            this.tbLocalShortName.Location = new System.Drawing.Point(458, 114);
            this.tbLocalShortName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalShortName.Name = "tbLocalShortName";
            this.tbLocalShortName.Size = new System.Drawing.Size(192, 23);
            this.tbLocalShortName.TabIndex = 4;
            // 
            // tbLocalEnglishSubName
            // 
            this.tbLocalEnglishSubName.DecmailRound = 2;
            this.tbLocalEnglishSubName.DelayedTextChangedTimeout = 0;
            this.tbLocalEnglishSubName.IsDecmailRound = false;
            this.tbLocalEnglishSubName.Label = "EnSubName";
            this.tbLocalEnglishSubName.LabelArabic = "الجزء";
            this.tbLocalEnglishSubName.Location = new System.Drawing.Point(458, 83);
            this.tbLocalEnglishSubName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalEnglishSubName.Name = "tbLocalEnglishSubName";
            this.tbLocalEnglishSubName.Size = new System.Drawing.Size(192, 23);
            this.tbLocalEnglishSubName.TabIndex = 3;
            // 
            // pageUserName
            // 
            this.pageUserName.Controls.Add(this.tbAdminUserName);
            this.pageUserName.Controls.Add(this.tbAdminPassword);
            this.pageUserName.DescriptionText = "Identify the user name and password for Admin";
            this.pageUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pageUserName.Name = "pageUserName";
            this.pageUserName.Size = new System.Drawing.Size(848, 411);
            this.pageUserName.Text = "Admin Authority";
            // 
            // tbAdminUserName
            // 
            this.tbAdminUserName.DecmailRound = 2;
            this.tbAdminUserName.DelayedTextChangedTimeout = 0;
            this.tbAdminUserName.IsDecmailRound = false;
            this.tbAdminUserName.Label = "User Name";
            this.tbAdminUserName.LabelArabic = "اسم المستخدم";
            this.tbAdminUserName.Location = new System.Drawing.Point(282, 50);
            this.tbAdminUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbAdminUserName.Name = "tbAdminUserName";
            this.tbAdminUserName.Size = new System.Drawing.Size(192, 23);
            this.tbAdminUserName.TabIndex = 7;
            // 
            // tbAdminPassword
            // 
            this.tbAdminPassword.DecmailRound = 2;
            this.tbAdminPassword.DelayedTextChangedTimeout = 0;
            this.tbAdminPassword.IsDecmailRound = false;
            this.tbAdminPassword.Label = "Password";
            this.tbAdminPassword.LabelArabic = "الرقم السري";
            this.tbAdminPassword.Location = new System.Drawing.Point(282, 80);
            this.tbAdminPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbAdminPassword.Name = "tbAdminPassword";
            this.tbAdminPassword.Size = new System.Drawing.Size(192, 23);
            this.tbAdminPassword.TabIndex = 8;
            // 
            // cbDBType
            // 
            this.cbDBType.IsFinancialYear = false;
            this.cbDBType.IsTaxPeriod = false;
            this.cbDBType.Label = "Server";
            this.cbDBType.LabelArabic = "المخدم";
            this.cbDBType.Location = new System.Drawing.Point(130, 30);
            this.cbDBType.Name = "cbDBType";
            this.cbDBType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbDBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDBType.ShowUnselectedItem = false;
            this.cbDBType.Size = new System.Drawing.Size(174, 20);
            this.cbDBType.TabIndex = 41;
            // 
            // cbServer
            // 
            this.cbServer.IsFinancialYear = false;
            this.cbServer.IsTaxPeriod = false;
            this.cbServer.Label = "Server";
            this.cbServer.LabelArabic = "المخدم";
            this.cbServer.Location = new System.Drawing.Point(130, 61);
            this.cbServer.Name = "cbServer";
            this.cbServer.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbServer.ShowUnselectedItem = false;
            this.cbServer.Size = new System.Drawing.Size(174, 20);
            this.cbServer.TabIndex = 42;
            // 
            // dtStart
            // 
            this.dtStart.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtStart.EditValue = null;
            this.dtStart.Label = "Start";
            this.dtStart.LabelArabic = "بداية";
            this.dtStart.Location = new System.Drawing.Point(183, 18);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtStart.Size = new System.Drawing.Size(171, 20);
            this.dtStart.TabIndex = 14;
            // 
            // dtEnd
            // 
            this.dtEnd.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtEnd.EditValue = null;
            this.dtEnd.Label = "End";
            this.dtEnd.LabelArabic = "نهاية";
            this.dtEnd.Location = new System.Drawing.Point(183, 48);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtEnd.Size = new System.Drawing.Size(171, 20);
            this.dtEnd.TabIndex = 15;
            // 
            // frmNewCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 554);
            this.Controls.Add(this.wizardControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmNewCompany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Company";
            this.Load += new System.EventHandler(this.frmNewCompany_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardControl1.PerformLayout();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDataBasePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnectionCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBackupFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBackupFiles)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.pageUserName.ResumeLayout(false);
            this.pageUserName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The WinTextBox controls are created with this container, so Dispose releases them
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        /// <summary>
        /// Leaving this connection page triggers createDataBase and then beginEditCompany.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage2;
        private DevExpress.XtraWizard.WizardPage wizardPage3;
        /// <summary>
        /// Leaving this currency page triggers beginEditUserAdmin.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPage4;
        /// <summary>
        /// Its two boxes are read by EndEditUserAdmin at Finish.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage pageUserName;
        private DevExpress.XtraGrid.GridControl gcBackupFiles;
        /// <summary>
        /// createDataBase uses its FocusedRowHandle as an index into the bound template list.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvBackupFiles;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private WinControls.WinTextBox tbWorkAdrees;
        private WinControls.WinTextBox tbWebSite;
        private WinControls.WinTextBox tbFax;
        private WinControls.WinTextBox tbEmail;
        private WinControls.WinTextBox tbLandPhone;
        private WinControls.WinTextBox tbHomeAdrees;
        private WinControls.WinTextBox tbPostCode;
        private WinControls.WinTextBox tbCellPhone;
        private WinControls.WinMemoEdit tbLocalName;
        private WinControls.WinMemoEdit tbEnglishName;
        /// <summary>
        /// Hidden in the designer; its Checked value is only copied into the saved connection.
        /// </summary>
        private System.Windows.Forms.CheckBox MSIntergatedSecurity;
        private WinControls.WinTextBox tbPassword;
        private WinControls.WinTextBox tbUser;
        private WinControls.WinTextBox tbDataBase;
        private System.Windows.Forms.PictureBox pbConnectionCheck;
        private WinControls.WinTextBox tbLocalSubName;
        private WinControls.WinTextBox tbLocalNameCurrency;
        private WinControls.WinTextBox tbLocalCurrencyEnglishName;
        private WinControls.WinTextBox tbLocalShortName;
        private WinControls.WinTextBox tbLocalEnglishSubName;
        /// <summary>
        /// At Finish its text is parsed with Convert.ToDecimal under the current culture.
        /// </summary>
        private WinControls.WinTextBox tbMainPrice;
        private WinControls.WinTextBox tbMainLocalShortName;
        private WinControls.WinTextBox tbMainLocalName;
        private WinControls.WinTextBox tbMainEnglishName;
        private WinControls.WinTextBox tbMainEnglishShortName;
        private WinControls.WinTextBox tbMainEnglishSubName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private WinControls.WinTextBox tbAdminUserName;
        private WinControls.WinTextBox tbAdminPassword;
        private WinControls.WinCheckBox cbLanguage;
        private WinControls.WinButtonEdit stbDataBasePath;
        /// <summary>
        /// Text gives the server name for every connection string, and EditValue is the list index.
        /// </summary>
        private WinControls.WinLookUpEdit cbServer;
        /// <summary>
        /// EditValue is cast to int: 1 enables the connection test, and 4 selects the MySql
        /// settings.
        /// </summary>
        private WinControls.WinLookUpEdit cbDBType;
        private WinControls.DevExpressControls.DevDateEdit dtEnd;
        /// <summary>
        /// Both date values are saved as picked, with no check that the end date falls after the
        /// start date.
        /// </summary>
        private WinControls.DevExpressControls.DevDateEdit dtStart;
    }
}
