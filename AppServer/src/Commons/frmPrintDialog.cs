/*
 * Lists the report layouts stored for the calling form and mode, and lets the user edit their
 * settings, design, save, delete, upload and print them, and preview or download layouts from an
 * online list. On show it fetches the rows through ReportFDM, adds one blank row for a new layout,
 * and on the first show prints every default row that has a path. Each print or design goes
 * through getXtraReport, which loads the layout from stored bytes or a .repx file.
 * FillReportDataSource then binds the inherited currentObj, and the result goes to a printer, a
 * preview or the designer. The static fields _reportPath, _currentReport and _stream pass state
 * between the form and the nested SaveCommandHandler, so they must be set before a designer opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons.Reports;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Security;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using FDM.Commons;

namespace AppServer.Commons
{
    public class frmPrintDialog : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Holds the last result text from Persist or Delete. The save catch block shows whatever
        /// it held before the failure.
        /// </summary>
        string msg = "";
        AlertControl alert = new AlertControl();
        
        /// <summary>
        /// Path of the layout file being printed or designed. It is static so the nested
        /// SaveCommandHandler can write the designer's layout back to it. getXtraReport, the print
        /// triggers and RowUpdated set it; printReport clears it to null after binding data.
        /// </summary>
        private static string _reportPath="";
        /// <summary>
        /// While true, the Shown handler skips auto-printing. The next printReport call resets it
        /// to false and returns after loading and binding, before any print or preview. So that
        /// call produces no output.
        /// </summary>
        public static bool _showDialogAnyway;
        public static bool ShowDialogAnyway
        {
            get { return _showDialogAnyway; }
            set { _showDialogAnyway = value; }
        }

        /// <summary>
        /// The calling form. Its Name is the FormID key used to fetch, file and name reports, and
        /// its Tag, when set, must parse as a Guid.
        /// </summary>
        private Form _formSender;
        /// <summary>
        /// The list bound to the main grid. After dgSearch it ends with the blank row from
        /// addnewRow.
        /// </summary>
        IList<ReportVO> _reports = new List<ReportVO>();
        IList<OnlineReportVO> _onlineReportList = new List<OnlineReportVO>();

        /// <summary>
        /// Report mode passed to every fetch, upload and download call, and stamped onto newly
        /// designed rows in RowUpdated.
        /// </summary>
        private static string _mode;
        public static string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// The report being designed. SaveCommandHandler reads it to choose between saving into
        /// memory for server storage and saving to the _reportPath file.
        /// </summary>
        private static ReportVO _currentReport = null;
        /// <summary>
        /// Keeps the last layout that reportDesign loaded.
        /// </summary>
        private static XtraReport _xtraReport = null;
        /// <summary>
        /// Receives the XML layout that SaveCommandHandler produces for server-stored reports.
        /// reportDesign clears it before the designer opens and copies its bytes into the report
        /// afterwards.
        /// </summary>
        private static MemoryStream _stream = null;

        /// <summary>
        /// Whether a print should end in a preview rather than a dialog-less path. The auto-print
        /// loop copies it from each report's ShowDialog; the manual print triggers set it to false.
        /// </summary>
        private bool _showDialog;
        private string _emailTo;
        /// <summary>
        /// True only while the Shown handler's auto-print loop is running.
        /// </summary>
        private bool isMultiPrint;

        ReportFDM _fdm = new ReportFDM();
        /// <summary>
        /// Stays true until the first auto-print pass ends or a print starts with no file path.
        /// printReport uses it to pick between closing after a preview and showing a modal preview.
        /// </summary>
        bool _firstInitialise = true;
        /// <summary>
        /// Copies for the next print job. printReport copies it from the report, and
        /// PrintingSystem_StartPrint consumes it and resets it to 1.
        /// </summary>
        private short _copiesNumber = 1;
        /// <summary>
        /// The report shown by the online preview. Each preview closes the previous one before
        /// replacing this field.
        /// </summary>
        private XtraReport report = new XtraReport();

        /// <summary>
        /// emailTo is stored here and later merged into the focused report's EmailTo list by
        /// getFocusedReport.
        /// </summary>
        public frmPrintDialog(Form formSender, string emailTo = "")
        {
            InitializeComponent();
            _formSender = formSender;
            _emailTo = emailTo;
            IsReport = true;
        }


        /// <summary>
        /// The grids are built before anything else, because CraeteGrid reads currentObj to decide
        /// whether the TimesByQuantity column is visible. Any exception stops the remaining steps
        /// and is shown to the user.
        /// </summary>
        private void frmPrintDialog_Load(object sender, EventArgs e)
        {
            try
            {
                CraeteGrid();
                CreatOnlineReportGride();
                createGridReceivers();
                initControls();
                tabsLoading();
                // Sets a process-wide script permission manager in Deny mode, so it applies to
                // every report layout this form loads afterwards.
                ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Deny);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Builds the read-only online-report grid with columns bound to the name, formatted size
        /// and modified time of each OnlineReportVO.
        /// </summary>
        private void CreatOnlineReportGride()
        {

            // مسمى التقرير
            GridColumn grNameWithoutExtension = new GridColumn();
            grNameWithoutExtension.VisibleIndex = 1;
            grNameWithoutExtension.Name = "NameWithoutExtension";
            grNameWithoutExtension.FieldName = "NameWithoutExtension";
            grNameWithoutExtension.Caption = HelperName.Name;
            gvOnlineReportList.Columns.Add(grNameWithoutExtension);

            // الحجم
            GridColumn grFormattedSize = new GridColumn();
            grFormattedSize.VisibleIndex = 2;
            grFormattedSize.Name = "FormattedSize";
            grFormattedSize.FieldName = "FormattedSize";
            grFormattedSize.Caption = HelperName.Size;
            gvOnlineReportList.Columns.Add(grFormattedSize);

            // اخر تعديل
            GridColumn grModified = new GridColumn();
            grModified.VisibleIndex = 3;
            grModified.Name = "Modified";
            grModified.FieldName = "Modified";
            grModified.Caption = HelperName.LastModified;
            grModified.AddDateFormat();
            gvOnlineReportList.Columns.Add(grModified);

            gvOnlineReportList.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Uses Arabic tab captions when the application runs right-to-left. The receivers tab
        /// starts disabled and is enabled only when getFocusedReport finds a focused row.
        /// </summary>
        private void tabsLoading()
        {
            if (AppHelper.RightToLeft == true)
            {
                TabPageInfo.Text = "عام";
                TabPageReceivers.Text = "إرسال نسخة إلى";
            }
            TabPageReceivers.PageEnabled = false;

        }
        /// <summary>
        /// Users with PrintDesignLock lose the Save and Delete buttons and get no Edit, Design or
        /// Upload buttons. Everyone gets the sign button and the export-to-menu entry.
        /// </summary>
        private void initControls()
        {
            alert.FormShowingEffect = AlertFormShowingEffect.SlideVertical;
            if (AppHelper.CurrentUser.PrintDesignLock)
            {
                tsPrintDialog.Items["btnSave"].Visible = false;
                tsPrintDialog.Items["btnDelete"].Visible = false;
            }
            else
            {
                ToolStripButton btnEdit = new ToolStripButton();
                btnEdit.Text = "Edit";
                if (RightToLeft == RightToLeft.Yes)
                    btnEdit.Text = "تعديل";
                btnEdit.Name = "btnEdit";
                btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
                btnEdit.ImageTransparentColor = Color.Magenta;
                btnEdit.Image = Properties.Resources.edit;
                // Edit is inserted at index 2 before Design is inserted at index 4, so Design's
                // position already counts the Edit button.
                tsPrintDialog.Items.Insert(2, btnEdit);

                tsPrintDialogModify();

                // The Upload icon is read from the images folder beside the executable.
                // Image.FromFile throws when the file is absent, and that exception reaches the
                // Load handler's catch.
                tsPrintDialog.addButtonBy("btnUpload", "Upload", "رفع", Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath) + @"\images\UploadFile32.png"));
            }
            tsPrintDialog.ShowNavigation = false;
            tsPrintDialog.AddToolStripSign();
            tsPrintDialog.ExportReportToMenu();
        }

        private void frmPrintDialog_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Awaits the fetch first so the grid's data source holds the reports before the default
        /// ones are picked for auto-printing.
        /// </summary>
        private async void frmPrintDialog_Shown(object sender, EventArgs e)
        {
            await dgSearch();

            if (_firstInitialise == true && ShowDialogAnyway == false)
            {
                // If the data source is null, the ?? falls back to an empty list and nothing
                // prints. Only rows marked IsDefault that also have a non-empty ReportPath
                // qualify.
                foreach (ReportVO report in (
                    ((IList<ReportVO>)gvPrintDialog.DataSource)?
            .Where(o => o.IsDefault == true && string.IsNullOrEmpty(o.ReportPath) == false).ToList()
                    ?? new List<ReportVO>())
                    )
                {
                    // printReport is async void and is not awaited. It snapshots these flags into
                    // locals before its first await, so resetting isMultiPrint after the loop does
                    // not change the branches already chosen for each report.
                    _reportPath = report.ReportPath;
                    _showDialog = report.ShowDialog;
                    isMultiPrint = true;
                    printReport(report);
                }
                isMultiPrint = false;
                _firstInitialise = false;

            }
        }

        /// <summary>
        /// Loads and binds the layout, attaches any mail export, then picks one outcome. If
        /// _showDialogAnyway is set, it resets it and stops. If a printer is set, it prints there
        /// and closes the form. During an auto-print pass with ShowDialog off, it shows a non-modal
        /// preview and closes. After the first pass with _showDialog off, it shows a modal preview.
        /// Otherwise a report with ShowDialog on gets a non-modal preview. For example, a manual
        /// Print after the auto-print pass, with no printer, ends in ShowPreviewDialog.
        /// </summary>
        public async void printReport(ReportVO currentReport)
        {
            try
            {
                // currentObj is the data inherited from the base form. Without it there is nothing
                // to bind, so nothing prints.
                if (currentObj == null) return;

                // A report with no file path, such as one stored only on the server, clears
                // _firstInitialise, so it falls into the modal-preview branch below.
                if (string.IsNullOrEmpty(_reportPath)) { _firstInitialise = false; }
                XtraReport newReport = getXtraReport(currentReport);
                
                if (newReport == null) 
                    return;
                FillReportDataSource(ref newReport, false,currentReport);
                
                // Cleared after binding so a later print or design has to set the path again.
                _reportPath = null;
                // Refreshes the receivers tab from the focused row before the mail export runs.
                getFocusedReport();
                // The flags are snapshotted before the await below, because other calls may change
                // the shared fields while this call waits.
                bool showDialog = _showDialog, multiPrint = isMultiPrint, firstInitialise = _firstInitialise;
                await PrintHelper.ExportToMail(newReport, currentReport);
                // Read by PrintingSystem_StartPrint when the print job begins.
                _copiesNumber = currentReport.CopiesNumber;
                newReport.PrinterName = currentReport.PrinterName;
                
                // The handler is attached on every call and applies _copiesNumber to the job's
                // printer settings.
                newReport.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                if (_showDialogAnyway == true)
                {
                    _showDialogAnyway = false;
                    return;
                }

                // A printer name stored with the report takes priority over every preview branch,
                // and the form closes after printing.
                if (string.IsNullOrEmpty(newReport.PrinterName) == false){
                    newReport.Print(newReport.PrinterName);
                    Close();
                    return;
                }
                
                // Auto-print with ShowDialog off gives a non-modal preview and then closes this
                // form, so the preview is left on screen.
                if (multiPrint == true && firstInitialise == true && showDialog == false)
                {
                    newReport.ShowPreview();
                    Close();
                    return;
                }

                // After the first pass, a manual print with _showDialog false shows a modal
                // preview and leaves this form open.
                if (firstInitialise == false && showDialog == false)
                {
                    newReport.ShowPreviewDialog();
                    _firstInitialise = false;
                    return;

                }

                if (currentReport.ShowDialog == true)
                {

                    newReport.ShowPreview();
                }
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }

        
        /// <summary>
        /// Registers the assemblies trusted for layout deserialization, then prefers layout bytes
        /// stored with the report and falls back to the .repx file at ReportPath. A missing file is
        /// shown and gives null. Any other load failure runs the bundled converter on the file,
        /// reloads it, and still shows the first error. In that case the report returned may be the
        /// converted layout, or the empty XtraReport if the reload failed.
        /// </summary>
        private XtraReport getXtraReport(ReportVO currentReport)
        {
            XtraReport newReport = null;
            

            try
            {

                // Registered both by name and by type before any LoadLayout call, so the
                // serialized types from these assemblies are accepted while loading.
                DeserializationSettings.RegisterTrustedAssembly("Data, Version=x.x.x.x, Culture=neutral, PublicKeyToken=xxxxxxxxxxxxxxxx");
                DeserializationSettings.RegisterTrustedAssembly(typeof(Data.EntityBase).Assembly);
                DeserializationSettings.RegisterTrustedAssembly("System.Data.Common, Version=x.x.x.x, Culture=neutral, PublicKeyToken=xxxxxxxxxxxxxxxx");
                DeserializationSettings.RegisterTrustedAssembly(typeof(System.Data.DataTable).Assembly);


                // A server-stored report with bytes is loaded straight from memory, and the file
                // path is not consulted.
                if (currentReport.SaveReportServer && currentReport.ReportFile != null)
                {
                    using (var stream = new MemoryStream(currentReport.ReportFile))
                    {
                        newReport = new XtraReport();
                        newReport.LoadLayout(stream);
                        return newReport;
                    }
                }

                else if (currentReport.SaveReportServer && currentReport.ReportFile == null)
                {
                    // After this message the code falls through to the file path below.
                    AppHelper.ShowMessage("The Report has NOT been saved yet");
                }



                // Also sets the shared path that SaveCommandHandler writes to if this layout is
                // later saved from the designer.
                _reportPath = currentReport.ReportPath;

                newReport = new XtraReport();
                // The exception text is matched in the catch below to tell a missing file apart
                // from a layout that fails to load.
                if (File.Exists(_reportPath) == false) throw new Exception("The Report has NOT been Found " + _reportPath);
                else newReport.LoadLayoutFromXml(_reportPath);
                
            }
            catch (Exception ex)
            {
                // A missing file returns null, and each caller treats null as a signal to stop.
                if (ex.Message.Contains("The Report has NOT been Found"))
                {
                    AppHelper.ShowException(this, ex);
                    return null;
                }
                
                // Runs the converter on the same file, waits for it to exit, and retries the load
                // from that path.
                try
                {
                    // path of your exe file
                    string exePath = Path.Combine(Application.StartupPath, @"XtraReportConverter48\XtraReportConverter48.exe");
                    // Create a new process
                    Process process = new Process
                                    {
                                        StartInfo = {
                                            FileName = exePath,
                                            Arguments = "\"" + _reportPath + "\""
                                            }
                                    };

                    // Start the process
                    process.Start();
                    // Wait for the process to exit
                    process.WaitForExit();
                    
                    newReport.LoadLayoutFromXml(_reportPath);
                }
                catch (Exception e2)
                {
                    // A failure of the converter or of the retry is only written to the console,
                    // and the original error is still shown below.
                    Console.WriteLine("An error occurred: " + e2.Message);
                }

                AppHelper.ShowException(this, ex);
            }

            return newReport;
        }

        /// <summary>
        /// Adds the Design button at toolbar index 4. The toolbar click handler routes it to
        /// reportDesign.
        /// </summary>
        private void tsPrintDialogModify()
        {
            ToolStripButton btnDesign = new ToolStripButton();
            btnDesign.Text = "Design";
            if (RightToLeft == RightToLeft.Yes)
                btnDesign.Text = "تصميم";
            btnDesign.Name = "btnDesign";
            btnDesign.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDesign.ImageTransparentColor = Color.Magenta;
            btnDesign.Image = Properties.Resources.update16;
            tsPrintDialog.Items.Insert(4, btnDesign);

            
        }

        /// <summary>
        /// Builds the main grid's columns for the ReportVO fields the user edits, then applies
        /// English or Arabic captions. The SaveReportServer and IsProperty captions come from
        /// HelperName and are not overridden here.
        /// </summary>
        private void CraeteGrid()
        {
            GridColumn grNumber = new GridColumn();
            grNumber.VisibleIndex = 1;
            grNumber.Name = "Number";
            grNumber.FieldName = "Number";
            grNumber.OptionsColumn.AllowEdit = false;
            grNumber.OptionsColumn.ReadOnly = true;
            gvPrintDialog.Columns.Add(grNumber);

            GridColumn grLocalName = new GridColumn();
            grLocalName.VisibleIndex = 2;
            grLocalName.Name = "LocalName";
            grLocalName.FieldName = "LocalName";
            // Sized to a quarter of the grid control's width at the time the columns are built.
            grLocalName.Width = Convert.ToInt32(gcPrintDialog.Width * 0.25);
            gvPrintDialog.Columns.Add(grLocalName);

            GridColumn grPrinterName = new GridColumn();
            grPrinterName.VisibleIndex = 3;
            grPrinterName.Name = "PrinterName";
            grPrinterName.FieldName = "PrinterName";
            gvPrintDialog.Columns.Add(grPrinterName);
            
            GridColumn grCopiesNumber = new GridColumn();
            grCopiesNumber.VisibleIndex = 4;
            grCopiesNumber.Name = "CopiesNumber";
            grCopiesNumber.FieldName = "CopiesNumber";
            gvPrintDialog.Columns.Add(grCopiesNumber);

            GridColumn grTimesByQuantity = new GridColumn();
            grTimesByQuantity.VisibleIndex = 5;
            grTimesByQuantity.Name = "TimesByQuantity";
            grTimesByQuantity.FieldName = "TimesByQuantity";
            // Shown only when currentObj is one of the item lists that FillReportDataSource can
            // duplicate by quantity.
            grTimesByQuantity.Visible = IsVisiableTimesByQuantity();
            gvPrintDialog.Columns.Add(grTimesByQuantity);

            GridColumn grShowDialog = new GridColumn();
            grShowDialog.VisibleIndex = 5;
            grShowDialog.Name = "ShowDialog";
            grShowDialog.FieldName = "ShowDialog";
            gvPrintDialog.Columns.Add(grShowDialog);


            GridColumn grIsDefault = new GridColumn();
            grIsDefault.VisibleIndex = 6;
            grIsDefault.Name = "IsDefault";
            grIsDefault.FieldName = "IsDefault";
            gvPrintDialog.Columns.Add(grIsDefault);

            GridColumn grSaveOnServer = new GridColumn();
            grSaveOnServer.VisibleIndex = 6;
            grSaveOnServer.Name = "SaveReportServer";
            grSaveOnServer.FieldName = "SaveReportServer";
            grSaveOnServer.Caption = HelperName.ServerReportSave;
            gvPrintDialog.Columns.Add(grSaveOnServer);

            GridColumn grIsProperty = new GridColumn();
            grIsProperty.VisibleIndex = 7;
            grIsProperty.Name = "IsProperty";
            grIsProperty.FieldName = "IsProperty";
            grIsProperty.Caption = HelperName.Property;
            gvPrintDialog.Columns.Add(grIsProperty);

            if (AppHelper.RightToLeft == false)
            {
                gvPrintDialog.Columns["Number"].Caption = "Number";
                gvPrintDialog.Columns["LocalName"].Caption = "Name";
                gvPrintDialog.Columns["PrinterName"].Caption = "PrinterName";
                gvPrintDialog.Columns["CopiesNumber"].Caption = "Copies Number";
                gvPrintDialog.Columns["TimesByQuantity"].Caption = "Times By Quantity";
                gvPrintDialog.Columns["ShowDialog"].Caption = "ShowDialog";
                gvPrintDialog.Columns["IsDefault"].Caption = "IsDefault";
            }
            else
            {
                gvPrintDialog.Columns["Number"].Caption = "كود";
                gvPrintDialog.Columns["LocalName"].Caption = "الاسم ";
                gvPrintDialog.Columns["PrinterName"].Caption = "اسم الطابعه";
                gvPrintDialog.Columns["CopiesNumber"].Caption = "تكرار";
                gvPrintDialog.Columns["TimesByQuantity"].Caption = "تكرار * الكمية";
                gvPrintDialog.Columns["ShowDialog"].Caption = "أضهار ملفات";
                gvPrintDialog.Columns["IsDefault"].Caption = "افتراضي";
            }
            gvPrintDialog.Columns["Number"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Numeric format for Number, using the application's fraction-digit format string.
            gvPrintDialog.Columns["Number"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvPrintDialog.BestFitColumns(true);
        }

        /// <summary>
        /// Returns true only for invoice, order and stock-transfer item lists, the three types that
        /// FillReportDataSource duplicates by quantity.
        /// </summary>
        private bool IsVisiableTimesByQuantity()
        {
            if (currentObj is IList<InvoiceItemVO>)
                return true;
            else if (currentObj is IList<OrderItemVO>)
                return true;
            else if (currentObj is IList<StockTransferItemVO>)
                return true;

            return false;
        }

        /// <summary>
        /// Dispatches toolbar clicks by the item's Name. Design-related buttons exist only when
        /// initControls added them, and any name not listed is ignored.
        /// </summary>
        private async void tsPrintDialog_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string name = e.ClickedItem.Name;
            switch (name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnEdit":
                    gvPrintDialog.ShowEditForm();
                    break;
                case "btnDesign":
                    reportDesign();
                    break;
                case "btnSave":
                    try
                    {
                        // The receivers tab values are copied into the focused row first, and the
                        // open editors are closed so pending cell edits are committed before the
                        // list is read.
                        endEditFocusedReport();
                        gvPrintDialog.CloseEditor();
                        gvPrintDialog.CloseEditForm();

                        _reports = (IList<ReportVO>)gcPrintDialog.DataSource;
                        // Rows with an empty FormID are left out. After this line, _reports refers
                        // to a new filtered list instead of the grid's data source.
                        _reports = _reports.Where(o => string.IsNullOrEmpty(o.FormID) == false ).ToList();
                        msg = await _fdm.Persist(_reports);
                        AppHelper.ShowMessage(this,msg);
                      
                    }
                    catch (Exception)
                    {
                        // The alert shows whatever msg held before the failure, not the exception
                        // text.
                        alert.Show(this, "Error", msg, ".......", Properties.Resources.close16);
                    }
                    break;


                case "ExportReportToMenu":
                    exportReportToMenu();
                    break;

                case "btnDelete":
                    // The click handler returns early when no reports are loaded.
                    if (_reports.Count == 0) return;
                    try
                    { 
                        if (MessageBox.Show("Are you sure you want to delete this Report?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            break;
                        ReportVO selectedReport = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);
                        // A row with an empty Id has never been persisted, so there is nothing to
                        // delete on the server.
                        if (selectedReport.Id == Guid.Empty)
                        {
                            alert.Show(this, "Error", "The Report has NOT been saved yet", ".......", Properties.Resources.close16);
                            break;
                        }
                        msg = await _fdm.Delete(selectedReport);
                        // Reloads the list so the grid and the blank row reflect the deletion.
                        await dgSearch();
                        alert.Show(this, "Notification", msg, ".......", Properties.Resources.Document_Up);
                    }
                    catch (Exception ex) { AppHelper.ShowException(this, ex); }

                    
                    break;
                case "btnPrint":
                    // With _showDialog false, the print ends in a modal preview unless the report
                    // names a printer.
                    _showDialog = false;
                    ReportVO currentReport = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);
                    _reportPath = currentReport.ReportPath;
                    printReport(currentReport);
                    break;
                case "btnSign":
                    _showDialog = false;
                    // The layout is loaded straight from the focused row's file and bound with
                    // signing turned on. Nothing is printed or previewed here.
                    XtraReport report = XtraReport.FromFile(((ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle)).ReportPath,true);
                    FillReportDataSource(ref report,true);
                    break;
                case "btnUpload":
                    UploadReport();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uploads the focused row's layout, and only while the Info tab is selected. A
        /// server-stored layout is first converted from its stored bytes into an XML stream. A
        /// file-based layout passes a null stream. isReportOverwrite is true only from Ctrl+U.
        /// </summary>
        private async void UploadReport(bool isReportOverwrite = false)
        {
            try
            {
                if (gvPrintDialog.FocusedRowHandle < 0 || xtraTabControl1.SelectedTabPage != TabPageInfo) return;

                var report = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);

                Stream streamReport = null;
                if (report.SaveReportServer && report.ReportFile != null)
                {
                    using (var stream = new MemoryStream(report.ReportFile))
                    {
                        DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly("Data, Version=x.x.x.x, Culture=neutral, PublicKeyToken=xxxxxxxxxxxxxxxx");
                        DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly(typeof(Data.EntityBase).Assembly);

                        var newReport = new XtraReport();
                        newReport.LoadLayout(stream);
                        streamReport = new MemoryStream();
                        newReport.SaveLayoutToXml(streamReport);

                    }
                }

                // Runs the upload on the thread pool with an overlay on the grid, so the form
                // stays responsive.
                var result = await Task.Run(() => _fdm.UploadReport(report,streamReport,isReportOverwrite)).TaskOverlay(gcPrintDialog);

                AppHelper.ShowMessage(this, result);

                // The online list is refreshed only if it was already loaded, so uploading does
                // not trigger the first online fetch.
                if (gcOnlineReportList.IsLoaded == true)
                    LoadOnlineReport();

            }catch (Exception exec) { AppHelper.ShowException(this, exec); }
            
        }

        /// <summary>
        /// Stores the focused row in the static _currentReport and opens the menu-item form for it
        /// under the calling form's name.
        /// </summary>
        private async void exportReportToMenu()
        {
            string frmName = _formSender.Name;
            _currentReport = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);

            new AppServer.DashBoard.frmMenuItem().ShowForm(Guid.Empty, null, frmName, _currentReport);
        }

        /// <summary>
        /// Applies the stored copy count to the starting job and resets it to 1. For example, a
        /// report with CopiesNumber 3 prints three copies once, and a later job that does not set
        /// the count again prints one.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            e.PrintDocument.PrinterSettings.Copies = _copiesNumber;
            _copiesNumber = 1;
        }

        /// <summary>
        /// Reloads the report rows for the calling form, the mode and the optional Id. A Tag that
        /// is not a Guid makes Guid.Parse throw, and the catch shows that error.
        /// </summary>
        private async Task dgSearch()
        {
            try
            {
                Guid? Id = null;
                if (_formSender.Tag != null)
                    Id = Guid.Parse(Convert.ToString(_formSender.Tag));

                // A null Id asks for reports regardless of property; a Guid comes from the
                // sender's Tag.
                _reports = await _fdm.GetReportsBy(_formSender.Name,_mode, Id);

                // The blank row is added before binding, so the grid always offers one empty line
                // for a new layout.
                addnewRow();
                gcPrintDialog.DataSource = _reports;
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }

        /// <summary>
        /// Method to add a new incompleted report row into the list of reports,
        /// in order to save succesfully, after all fields are filled
        /// </summary>
        private void addnewRow()
        {
            ReportVO _newRow = new ReportVO();
            // FormID is set here so the Save filter keeps this row once it is filled in.
            _newRow.CopiesNumber = 1;
            _newRow.FormID = _formSender.Name;

            _reports.Add(_newRow);
        }

        /// <summary>
        /// Changing the printer cell opens the printer picker. Changing IsProperty stamps the
        /// sender's Tag Guid onto that row's PropertyId.
        /// </summary>
        private void gvPrintDialog_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "PrinterName")
            {
                selectPrinterName();
                return;
            }

            if (e.Column.Name == "IsProperty")
            {
                if (_formSender.Tag != null)
                {
                    // e.RowHandle is used as an index into the bound list, which matches the list
                    // order only while rows are not sorted or filtered.
                    Guid propertyId = Guid.Parse(Convert.ToString(_formSender.Tag));
                    ((IList<ReportVO>)gvPrintDialog.DataSource)[e.RowHandle].PropertyId = propertyId;
                }
            }
        }
        /// <summary>
        /// Also attached to the form's KeyDown, so Ctrl+U uploads with overwrite from anywhere on
        /// the form.
        /// </summary>
        private void gvPrintDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gvPrintDialog.FocusedColumn.Name == "PrinterName")
                        selectPrinterName();
                    break;
                case Keys.Control | Keys.U:
                    UploadReport(true);
                    break;
            }
        }
        /// <summary>
        /// Opens the standard Windows print dialog. Only OK writes the chosen printer into the
        /// focused row, and the grid is refreshed to show it.
        /// </summary>
        private void selectPrinterName()
        {
            System.Windows.Forms.PrintDialog l_oPrintDialog = new System.Windows.Forms.PrintDialog();
            if (l_oPrintDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                IList<ReportVO> reports = (IList<ReportVO>)gvPrintDialog.DataSource;
                reports[gvPrintDialog.FocusedRowHandle].PrinterName = l_oPrintDialog.PrinterSettings.PrinterName;
                gvPrintDialog.RefreshData();
            }
        }
        /// <summary>
        /// A single click on the printer cell also opens the picker.
        /// </summary>
        private void gvPrintDialog_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.Name == "PrinterName")
                selectPrinterName();
        }

        /// <summary>
        /// Runs after the edit form commits a row. A row with no name is refused and its name
        /// column is refocused. A new row gets the mode and a path of the form
        /// StartupPath\Reports\&lt;FormName&gt;_&lt;LocalName&gt;.repx. For example, form
        /// frmInvoice with name A4 gives Reports\frmInvoice_A4.repx, and the row opens in a blank
        /// designer. A saved row is renamed on disk if needed and then opened for design.
        /// </summary>
        private void gvPrintDialog_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                if (((IList<ReportVO>)gvPrintDialog.DataSource)[e.RowHandle].LocalName == null 
                    || ((IList<ReportVO>)gvPrintDialog.DataSource)[e.RowHandle].LocalName == "")
                {
                    alert.Show(this, "Error", "Please set a Name for the report ", ".......", Properties.Resources.close16);
                    gvPrintDialog.FocusedRowHandle = e.RowHandle;
                    gvPrintDialog.FocusedColumn = gvPrintDialog.VisibleColumns[2];
                    return;
                }
                // Each designer gets its own controller, and the save-command hook is attached
                // before any report is opened.
                XRDesignForm designForm = new XRDesignForm();
                mdiController = designForm.DesignMdiController;
                mdiController.DesignPanelLoaded += mdiController_DesignPanelLoaded;

                if (((IList<ReportVO>)gvPrintDialog.DataSource)[e.RowHandle].Id == Guid.Empty)
                {
                    ((IList<ReportVO>)gvPrintDialog.DataSource)[e.RowHandle].Mode = _mode;
                    _reportPath = Application.StartupPath+ "\\Reports\\" + _formSender.Name + "_"
                        + ((IList<ReportVO>)gvPrintDialog.DataSource)[e.RowHandle].LocalName + ".repx";
                    ((IList<ReportVO>)gvPrintDialog.DataSource)[e.RowHandle].ReportPath = _reportPath;
                    
                    // The empty layout is bound to the current data so the designer shows its
                    // fields.
                    XtraReport newReport = new XtraReport();
                    
                    FillReportDataSource(ref newReport);

                    mdiController.OpenReport(newReport);
                    designForm.ShowDialog();
                    // The designer form is modal, so this runs after it closes and releases the
                    // report from the panel.
                    if (mdiController.ActiveDesignPanel != null)
                        mdiController.ActiveDesignPanel.CloseReport();
                }
                else
                {
                    checkReportName();
                    reportDesign();
                }
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }


        }

        /// <summary>
        /// Moves the layout file when the row's LocalName no longer matches its file name. The
        /// case-sensitive check looks for &lt;FormName&gt;_&lt;LocalName&gt; in the path. For
        /// example, Reports\frmInvoice_Old.repx renamed to New is copied to frmInvoice_New.repx,
        /// repointed, and the old file is deleted. File.Copy throws if the target exists, and the
        /// old file then stays.
        /// </summary>
        private void checkReportName()
        {
            // This local hides the static _currentReport, so the static field is unchanged here.
            ReportVO _currentReport = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);
            string _reportName = _currentReport.LocalName;
            string _repotPath = _currentReport.ReportPath;
            
            if ( _repotPath.IndexOf(_formSender.Name + "_" + _reportName) < 0 )

            {
                File.Copy(_repotPath, Application.StartupPath + "\\Reports\\" + _formSender.Name + "_" + _currentReport.LocalName+ ".repx");
                _currentReport.ReportPath = Application.StartupPath + "\\Reports\\" + _formSender.Name + "_" + _currentReport.LocalName+ ".repx";
                File.Delete(_repotPath);
            }
        }

        /// <summary>
        /// Replaced each time a designer form is created, so it always refers to the latest
        /// designer.
        /// </summary>
        private XRDesignMdiController mdiController;
        /// <summary>
        /// Attaches the custom save handler to every design panel the controller loads.
        /// </summary>
        private void mdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // Subscribe to the save action.
            XRDesignPanel panel = (XRDesignPanel)sender;
            panel.AddCommandHandler(new SaveCommandHandler(panel));
        }
        /// <summary>
        /// Takes over only the designer's Save and Save As commands and leaves every other command
        /// to the next handler.
        /// </summary>
        public class SaveCommandHandler : ICommandHandler
        {
            readonly XRDesignPanel panel;
            public SaveCommandHandler(XRDesignPanel panel)
            {
                this.panel = panel;
            }
            public void HandleCommand(ReportCommand command, object[] args)
            {
                reportSave();
            }

            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                // useNextHandler is false only for SaveFile and SaveFileAs, so those two are
                // claimed and everything else passes on.
                useNextHandler = (command != ReportCommand.SaveFile && command != ReportCommand.SaveFileAs);
                return !useNextHandler;
            }

            /// <summary>
            /// A server-stored report is saved as XML into a memory stream that is published
            /// through the static _stream. reportDesign reads it after the designer closes;
            /// MemoryStream.ToArray still returns the bytes after disposal. Any other report is
            /// written to the _reportPath file. Marking the panel Saved stops the designer from
            /// asking again.
            /// </summary>
            public void reportSave()
            {
                if (_currentReport != null && _currentReport.SaveReportServer)
                {
                    using (var stream = new MemoryStream())
                    {

                        stream.Position = 0;
                        panel.Report.SaveLayoutToXml(stream);
                        frmPrintDialog._stream = stream;
                    }
                }
                else panel.Report.SaveLayoutToXml(_reportPath);
                panel.ReportState = ReportState.Saved;
            }
        }
        /// <summary>
        /// Opens the focused row's layout in a modal designer bound to the current data. A
        /// server-stored save made in the designer lands in _stream. Its bytes are then copied into
        /// the row's ReportFile, so the change is stored only when the Save button persists the
        /// grid.
        /// </summary>
        private void reportDesign()
        {
            try
            {
                // Set before the designer opens, because SaveCommandHandler reads it to choose
                // where to save.
                _currentReport = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);
                XRDesignForm designForm = new XRDesignForm();
                mdiController = designForm.DesignMdiController;
                mdiController.DesignPanelLoaded += mdiController_DesignPanelLoaded;

                // Also sets _reportPath, the file target for a file-based save.
                XtraReport newReport = getXtraReport(_currentReport);
                if (newReport == null) return;
                _xtraReport = newReport;
                FillReportDataSource(ref newReport, false, _currentReport);

                mdiController.OpenReport(newReport);
                // Cleared so bytes from an earlier session are not copied into this report.
                _stream = null;
                designForm.ShowDialog();
               
                    if(_stream != null)
                        _currentReport.ReportFile = _stream.ToArray();
                
                ((IList<ReportVO>)gvPrintDialog.DataSource)[gvPrintDialog.FocusedRowHandle].ReportFile = _currentReport.ReportFile;
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Binds currentObj to the report in one of three shapes. An IList gets Company and
        /// SearchParameter stamped on every item, is duplicated by quantity when TimesByQuantity is
        /// on, and supplies a description. A single EntityBase is wrapped in a one-item list, and a
        /// DataTable is bound as it is. The description names the export file and the report. Any
        /// exception, such as an item that is not an EntityBase, shows an alert and closes the
        /// form.
        /// </summary>
        private void FillReportDataSource(ref XtraReport report, bool trigerSignature = false, ReportVO currentReport = null)
        {
            try
            {
                string reportDescription = string.Empty;
                if (currentObj is System.Collections.IList)
                {
                    System.Collections.IList list = (System.Collections.IList)currentObj;
                    
                    // Set Company Code for all AppBaseEntity
                    foreach (var _list in list)
                    {
                        ((EntityBase)_list).Company = AppHelper.CurrentUser.Company;
                    }

                    if (SearchParameterVO.Instance != null)
                        (list as IEnumerable<EntityBase>).ForEach
                        (o=>
                            o.SearchParameter = SearchParameterVO.Instance
                        );
                    

                    // The flag comes from the report passed in, or from the focused row when none
                    // is given. With no focused row the cast throws, and the catch closes the
                    // form.
                    bool duplicateInstacesByQuantity = false;
                    if (currentReport != null)
                        duplicateInstacesByQuantity = currentReport.TimesByQuantity;
                    else
                        duplicateInstacesByQuantity= ((ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle)).TimesByQuantity;

                    // Invoice items are duplicated by quantity, and the description is the
                    // customer or supplier of the first item's invoice.
                    if(duplicateInstacesByQuantity)
                    {
                        IList<InvoiceItemVO> invoiceItems = list as IList<InvoiceItemVO>;
                        if (invoiceItems != null)
                        {
                            report.DataSource = ReportHelper.DuplicateRowsByQuantity(list as IList<InvoiceItemVO>);
                            if(invoiceItems.Count>0)
                                reportDescription = invoiceItems[0].Invoice?.CustomerSupplier?.Name;
                            // The goto skips the plain binding below so the duplicated source is
                            // kept.
                            goto SetDataSource;
                        }
                    }

                    if(duplicateInstacesByQuantity)
                    {
                        IList<OrderItemVO> orderItems = list as IList<OrderItemVO>;
                        if (orderItems != null)
                        {
                            report.DataSource = ReportHelper.DuplicateRowsByQuantity_Order(list as IList<OrderItemVO>);
                            if(orderItems.Count>0)
                                reportDescription = orderItems[0].OrderParent?.CustomerSupplier?.Name;
                            goto SetDataSource;
                        }
                    }
                    

                    // Transfer items are duplicated without a description, so only the name and
                    // date fallback at SetDataSource can label them.
                    if(duplicateInstacesByQuantity && list is IList<StockTransferItemVO>)
                    {
                        report.DataSource = ReportHelper.DuplicateRowsByQuantity_Transfer(list as IList<StockTransferItemVO>);
                    }
                    else
                    {
                        // The plain case binds the list as it is and takes the description from
                        // the first item's CustomerSupplierVO property, if it has one.
                        report.DataSource = list;
                        if (list.Count > 0)
                            reportDescription = GetCustomerSupplierName(list[0]);
                    }
                    


                    // Fallback label: English name plus date range. For example, Sales gives
                    // "Sales <from> to <to>" with dd_MM_yyyy dates. With no report and no range it
                    // is a single space, which the whitespace check below ignores.
                    SetDataSource:
                    if(string.IsNullOrEmpty(reportDescription) && list.Count >0 )
                        reportDescription = currentReport?.EnglishName + " " + getDateRange(list[0]);
                    
                    // Runs for every list branch; the flag decides whether signing happens.
                    PrintHelper.SignAndAttachePDFToObject(list, report, trigerSignature);
                    
                }
                else if (currentObj is EntityBase)
                {

                    System.Collections.IList Tbl = new List<Object>(); Tbl.Add(currentObj);
                    report.DataSource = Tbl;
                }
                else if (currentObj is DataTable)
                {
                    report.DataSource = currentObj as DataTable;
                }

                // Used as the preview's default export file name and as the report's name and
                // display name.
                if(!string.IsNullOrWhiteSpace(reportDescription))
                {
                    report.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName = reportDescription;
                    report.Name = reportDescription; // to be able to show it into the customer and user email 
                    report.DisplayName = reportDescription; // to be able to show it into the customer and user email 
                }
            }
            catch (Exception)
            {
                alert.Show(this, "Error", @"Please Insert one row into the grid or add an object in order to show the Designer", ".......", Properties.Resources.close16);
                this.Close();
            }

        }
        
        /// <summary>
        /// Uses reflection to find the object's first property typed exactly SearchParameterVO and
        /// formats its range as dd_MM_yyyy to dd_MM_yyyy. It returns an empty string when there is
        /// no such property, when the value is null, or when either date is still DateTime's
        /// default (year 1). A null object throws.
        /// </summary>
        private string getDateRange(object obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");


            foreach (var p in obj.GetType().GetProperties())
            {
                if (p.PropertyType == typeof(SearchParameterVO)
                   )
                {
                    SearchParameterVO v = p.GetValue(obj) as SearchParameterVO;
                    if(v == null || v.FromDate.Year == 1 || v.ToDate.Year == 1)
                        return "";
                    return v.FromDate.ToString("dd_MM_yyyy") + " to " + v.ToDate.ToString("dd_MM_yyyy");
                }
            }
            return "";
        }
        /// <summary>
        /// Returns the Name of the first property typed exactly CustomerSupplierVO. It gives null
        /// when that property is null, an empty string when there is none, and throws on a null
        /// object.
        /// </summary>
        public static string GetCustomerSupplierName(object obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");


            foreach (var p in obj.GetType().GetProperties())
            {
                if (p.PropertyType == typeof(CustomerSupplierVO)
                   )
                    return (p.GetValue(obj) as CustomerSupplierVO)?.Name;
            }
            return "";
        }

        /// <summary>
        /// A click refreshes the receivers tab for whichever row is now focused.
        /// </summary>
        private void gvPrintDialog_Click(object sender, EventArgs e)
        {
            getFocusedReport();
        }

        private void frmPrintDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// A double-click prints the focused row the same way the Print button does.
        /// </summary>
        private void gvPrintDialog_DoubleClick(object sender, EventArgs e)
        {
            _showDialog = false; // to avoid show design dialog
            ReportVO report = getFocusedReport();
            _reportPath = report.ReportPath;
            printReport(report);
        }

        #region onlline

        /// <summary>
        /// Fetches the focused online layout on the thread pool under an overlay and previews it.
        /// Both online buttons are disabled during the fetch and re-enabled in the finally block,
        /// whatever the outcome.
        /// </summary>
        private async void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if(gvOnlineReportList.FocusedRowHandle < 0) return;
                btnPreview.Enabled = false;
                btnDownload.Enabled =false;

                OnlineReportVO onlineReport = (OnlineReportVO)gvOnlineReportList.GetRow(gvOnlineReportList.FocusedRowHandle);

                PreviewReportFromXmlStream(
                    (await Task.Run(() =>_fdm.GetReportPreview(onlineReport,x=>{ })).TaskOverlay(gcOnlineReportList)
                    ),onlineReport);

            }catch( Exception exec ) { AppHelper.ShowException(this,exec);}
            finally
            {
                btnPreview.Enabled = true;
                btnDownload.Enabled = true;
            }
        }

        
        /// <summary>
        /// Rewinds the stream, closes the previous preview and loads the new layout bound to
        /// current data. It then shows a topmost preview beside this form. For example, on a
        /// 1920-pixel working area with this form 744 wide, the form moves to x 10 and the preview
        /// gets width 1920 - 754 = 1166 at x 764, full height.
        /// </summary>
        public void PreviewReportFromXmlStream(Stream xmlStream, OnlineReportVO onlineReport)
        {
            DeserializationSettings.RegisterTrustedAssembly("Data, Version=x.x.x.x, Culture=neutral, PublicKeyToken=xxxxxxxxxxxxxxxx");
            DeserializationSettings.RegisterTrustedAssembly(typeof(Data.EntityBase).Assembly);

            // Ensure the stream is at the beginning
            xmlStream.Position = 0;
            // The previous preview is closed before the field is replaced, so the old one does not
            // stay open.
            report.ClosePreview();
            // Load the report layout from the XML stream
            report = new XtraReport();
            report.LoadLayoutFromXml(xmlStream, false);
            FillReportDataSource(ref report);
            // The tool is created with a custom preview form, and the size and position are
            // applied to that form after ShowPreview.
            var printTool = new ReportPrintTool(report, false);

            // Find the preview form
            Form previewForm = printTool.PreviewForm;

            // Set the preview form to open on top of all other forms
            previewForm.Shown += (s, e) => {
                previewForm.BringToFront();
                previewForm.Activate();
                previewForm.TopMost = true;
            };

            // Show the preview
            printTool.ShowPreview();

            // Get the dimensions of the primary screen
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            int screenWidth = workingArea.Width;
            int screenHeight = workingArea.Height;

            // Adjust separation distance
            int separationDistance = 10;

            // Adjust the current form position
            this.Location = new Point(separationDistance, this.Location.Y);

            // Position and resize the preview form
            previewForm.StartPosition = FormStartPosition.Manual;
            previewForm.WindowState = FormWindowState.Normal;
            // Width left after the form and one gap; the next line's X places the preview one more
            // gap to the right of the form.
            previewForm.Width = screenWidth - (separationDistance + this.Width); // Remaining width after adjusting separation
            previewForm.Height = screenHeight; // Full height
            previewForm.Location = new Point(separationDistance + (separationDistance + this.Width), 0);
            previewForm.Text = onlineReport.Name + " - Preview";
        }


        /// <summary>
        /// Downloads the focused online layout into this form's reports without overwriting, then
        /// reloads the grid. The list passed in is _reports with empty-FormID rows removed. Both
        /// online buttons stay disabled until the call ends.
        /// </summary>
        private async void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                if(gvOnlineReportList.FocusedRowHandle < 0) return;
                btnDownload.Enabled = false;
                btnPreview.Enabled = false;
                OnlineReportVO onlineReport = (OnlineReportVO)gvOnlineReportList.GetRow(gvOnlineReportList.FocusedRowHandle);

                IList<ReportVO> reportList = (IList<ReportVO>)gcPrintDialog.DataSource;
                reportList = _reports.Where(o => string.IsNullOrEmpty(o.FormID) == false).ToList();

                string message = string.Empty;
                
                message = await Task.Run(() =>
                                    _fdm.DownloadOnlineReport(onlineReport,reportList, _mode, 
                                    x => { },overWriteReport:false)).TaskOverlay(gcOnlineReportList); 

                AppHelper.ShowMessage(this, message);
                await dgSearch();
            }
            catch( Exception exec) { AppHelper.ShowException(this,exec);}
            finally
            {
                btnDownload.Enabled = true;
                btnPreview.Enabled = true;
            }
        }

        /// <summary>
        /// The online list is fetched only the first time the Online tab is opened; later openings
        /// keep the loaded rows.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if(e.Page.Name.Equals(TabOnline.Name) && isFirstTimeTabOnlineOpen)
            {
                isFirstTimeTabOnlineOpen = false;
                LoadOnlineReport();
            }
        }
        
        bool isFirstTimeTabOnlineOpen = true;

        /// <summary>
        /// Fetches the online layouts for this form and mode under an overlay and binds them. A
        /// failure is shown and the previous list stays bound.
        /// </summary>
        private async void LoadOnlineReport()
        {
            try
            {   
                _onlineReportList = await Task.Run(() =>_fdm.GetOnlineReportBy(_formSender.Name,_mode)).TaskOverlay(gcOnlineReportList);

                gcOnlineReportList.DataSource = _onlineReportList;
            }
            catch( Exception exec) { AppHelper.ShowException(this,exec);}

        }
        #endregion

        #region receivers
        /// <summary>
        /// The row the receivers tab edits. It is set only by getFocusedReport.
        /// </summary>
        private ReportVO _focusedReport;
        /// <summary>
        /// Columns bind to the nested UserReceiver fields. Captions are looked up by those field
        /// names, because the Columns string indexer matches FieldName, not Name. The grid is
        /// read-only with an auto-filter row.
        /// </summary>
        private void createGridReceivers()
        {
            GridColumn grCode = new GridColumn();
            grCode.VisibleIndex = 1;
            grCode.Name = "Code";
            grCode.FieldName = "UserReceiver.Code";
            gvReceivers.Columns.Add(grCode);

            GridColumn grName = new GridColumn();
            grName.VisibleIndex = 1;
            grName.Name = "Name";
            grName.FieldName = "UserReceiver.Name";
            gvReceivers.Columns.Add(grName);

            if (AppHelper.RightToLeft == false)
            {
                gvReceivers.Columns["UserReceiver.Code"].Caption = "Code";
                gvReceivers.Columns["UserReceiver.Name"].Caption = "Name";

            }
            else
            {
                gvReceivers.Columns["UserReceiver.Code"].Caption = "الكود";
                gvReceivers.Columns["UserReceiver.Name"].Caption = "الاسم";


            }
            gvReceivers.OptionsBehavior.Editable = false;
            gvReceivers.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// Rebinds the receivers grid to the focused report's collection after an add or remove.
        /// </summary>
        private void RfereshgvReceivers()
        {
            gcReceivers.DataSource = _focusedReport.ReportReceivers;
            gvReceivers.RefreshData();
        }
        /// <summary>
        /// Get the focused report from the grid and set the controls to the report properties
        /// then return it to use it in case need
        /// </summary>
        /// <returns></returns>
        private ReportVO getFocusedReport()
        {
            // With no row focused, the receivers tab is disabled and null is returned. Callers
            // that dereference the result must have a focused row.
            if (gvPrintDialog.FocusedRowHandle < 0)
            {
                TabPageReceivers.PageEnabled = false;
                return null;
            }
            TabPageReceivers.PageEnabled = true;
            _focusedReport = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);

            // The text box is filled before the merge below, so it shows the stored value.
            tbEmailTo.Text = _focusedReport.EmailTo;
            // Adds the constructor's emailTo only if it is not already contained in the list. For
            // example, stored "A" with emailTo "B" gives "A,B", and an empty stored value gives
            // "B".
            if (string.IsNullOrEmpty(_emailTo) == false && (_focusedReport.EmailTo == null || _focusedReport.EmailTo.Contains(_emailTo) == false))
            {
                if (string.IsNullOrEmpty(_focusedReport.EmailTo))
                    _focusedReport.EmailTo += _emailTo;
                else
                    _focusedReport.EmailTo += "," + _emailTo;
            }

            cbSendToCustomerSupplier.Checked = _focusedReport.SendToCustomerSupplier;
            cbSendToEmployee.Checked = _focusedReport.SendToEmployee;

            gcReceivers.DataSource = _focusedReport.ReportReceivers;
            gvReceivers.RefreshData();
            return _focusedReport;
        }

        /// <summary>
        /// Copies the receivers tab controls back into the focused row, overwriting its EmailTo and
        /// send flags before Save persists them.
        /// </summary>
        private void endEditFocusedReport()
        {

            ReportVO focusedReport = (ReportVO)gvPrintDialog.GetRow(gvPrintDialog.FocusedRowHandle);
            focusedReport.EmailTo = tbEmailTo.Text;
            focusedReport.SendToCustomerSupplier = cbSendToCustomerSupplier.Checked;
            focusedReport.SendToEmployee = cbSendToEmployee.Checked;
        }

        /// <summary>
        /// Shows the user selector modally, then reads the chosen user from AppHelper.Obj. A user
        /// already in the list, matched by Id, is not added again. The new receiver keeps a
        /// back-reference to the report.
        /// </summary>
        private void btnAddReceivers_Click(object sender, EventArgs e)
        {

            frmServerSelect frm = new frmServerSelect(SearchKinds.user
                                         , new Guid(), 0, null, null);
            frm.ShowDialog();

            UserVO user = AppHelper.Obj as UserVO;
            if(_focusedReport.ReportReceivers.Any(o=>o.UserReceiver.Id == user.Id ))
                return;
            ReportReceiverVO receiverVO = new ReportReceiverVO();
            receiverVO.UserReceiver = user;
            receiverVO.Report = _focusedReport;
            _focusedReport.ReportReceivers.Add(receiverVO);
            RfereshgvReceivers();
        }

        private void btnDeleteReceivers_Click(object sender, EventArgs e)
        {
            // Returns when no receiver row is focused.
            if (gvReceivers.FocusedRowHandle < 0) return;
            ReportReceiverVO selectedReceiver = (ReportReceiverVO)gvReceivers.GetRow(gvReceivers.FocusedRowHandle);
            _focusedReport.ReportReceivers.Remove(selectedReceiver);
            RfereshgvReceivers();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar and the three tabs: Info holds the report grid, Receivers the email
        /// and receiver controls, and Online the online list. It also wires every event handler.
        /// The edit form is set not to open on double-click, Enter or F2, so those gestures print
        /// or pick a printer instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintDialog));
            this.gcPrintDialog = new DevExpress.XtraGrid.GridControl();
            this.gvPrintDialog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsPrintDialog = new WinControls.WinToolStripItm(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageReceivers = new DevExpress.XtraTab.XtraTabPage();
            this.tbEmailTo = new WinControls.WinMemoEdit();
            this.cbSendToCustomerSupplier = new WinControls.WinCheckBox();
            this.cbSendToEmployee = new WinControls.WinCheckBox();
            this.gcReceivers = new DevExpress.XtraGrid.GridControl();
            this.gvReceivers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteReceivers = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddReceivers = new DevExpress.XtraEditors.SimpleButton();
            this.TabOnline = new DevExpress.XtraTab.XtraTabPage();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.gcOnlineReportList = new DevExpress.XtraGrid.GridControl();
            this.gvOnlineReportList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrintDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrintDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabPageInfo.SuspendLayout();
            this.TabPageReceivers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivers)).BeginInit();
            this.TabOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOnlineReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnlineReportList)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPrintDialog
            // 
            this.gcPrintDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrintDialog.Location = new System.Drawing.Point(0, 0);
            this.gcPrintDialog.MainView = this.gvPrintDialog;
            this.gcPrintDialog.Name = "gcPrintDialog";
            this.gcPrintDialog.Size = new System.Drawing.Size(726, 359);
            this.gcPrintDialog.TabIndex = 1;
            this.gcPrintDialog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrintDialog});
            // 
            // gvPrintDialog
            // 
            this.gvPrintDialog.GridControl = this.gcPrintDialog;
            this.gvPrintDialog.Name = "gvPrintDialog";
            this.gvPrintDialog.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gvPrintDialog.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvPrintDialog.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.gvPrintDialog.OptionsDetail.EnableMasterViewMode = false;
            this.gvPrintDialog.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.gvPrintDialog.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            this.gvPrintDialog.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.gvPrintDialog.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvPrintDialog_RowCellClick);
            this.gvPrintDialog.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPrintDialog_CellValueChanged);
            this.gvPrintDialog.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvPrintDialog_RowUpdated);
            this.gvPrintDialog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPrintDialog_KeyDown);
            this.gvPrintDialog.Click += new System.EventHandler(this.gvPrintDialog_Click);
            this.gvPrintDialog.DoubleClick += new System.EventHandler(this.gvPrintDialog_DoubleClick);
            // 
            // tsPrintDialog
            // 
            this.tsPrintDialog.Location = new System.Drawing.Point(0, 0);
            this.tsPrintDialog.Name = "tsPrintDialog";
            this.tsPrintDialog.ShowNavigation = false;
            this.tsPrintDialog.Size = new System.Drawing.Size(728, 38);
            this.tsPrintDialog.TabIndex = 2;
            this.tsPrintDialog.tb_KeyDown = null;
            this.tsPrintDialog.Text = "winToolStripItm1";
            this.tsPrintDialog.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsPrintDialog_ItemClicked);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabPageInfo;
            this.xtraTabControl1.Size = new System.Drawing.Size(728, 387);
            this.xtraTabControl1.TabIndex = 350;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageInfo,
            this.TabPageReceivers,
            this.TabOnline});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // TabPageInfo
            // 
            this.TabPageInfo.Controls.Add(this.gcPrintDialog);
            this.TabPageInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageInfo.ImageOptions.Image")));
            this.TabPageInfo.Name = "TabPageInfo";
            this.TabPageInfo.Size = new System.Drawing.Size(726, 359);
            this.TabPageInfo.Text = "Info";
            // 
            // TabPageReceivers
            // 
            this.TabPageReceivers.Controls.Add(this.tbEmailTo);
            this.TabPageReceivers.Controls.Add(this.cbSendToCustomerSupplier);
            this.TabPageReceivers.Controls.Add(this.cbSendToEmployee);
            this.TabPageReceivers.Controls.Add(this.gcReceivers);
            this.TabPageReceivers.Controls.Add(this.btnDeleteReceivers);
            this.TabPageReceivers.Controls.Add(this.btnAddReceivers);
            this.TabPageReceivers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageReceivers.ImageOptions.Image")));
            this.TabPageReceivers.Name = "TabPageReceivers";
            this.TabPageReceivers.Size = new System.Drawing.Size(726, 359);
            this.TabPageReceivers.Text = "Receivers";
            // 
            // tbEmailTo
            // 
            this.tbEmailTo.Label = "Email To";
            this.tbEmailTo.LabelArabic = "أرسل الى-أيميل";
            this.tbEmailTo.Location = new System.Drawing.Point(138, 56);
            this.tbEmailTo.Name = "tbEmailTo";
            this.tbEmailTo.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmailTo.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmailTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmailTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbEmailTo.Size = new System.Drawing.Size(383, 50);
            this.tbEmailTo.TabIndex = 11;
            // 
            // cbSendToCustomerSupplier
            // 
            this.cbSendToCustomerSupplier.AutoSize = true;
            this.cbSendToCustomerSupplier.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbSendToCustomerSupplier.IsLabelTop = false;
            this.cbSendToCustomerSupplier.Label = "Send To Client";
            this.cbSendToCustomerSupplier.LabelArabic = "أرسل لعميل";
            this.cbSendToCustomerSupplier.Location = new System.Drawing.Point(315, 25);
            this.cbSendToCustomerSupplier.Name = "cbSendToCustomerSupplier";
            this.cbSendToCustomerSupplier.Size = new System.Drawing.Size(15, 14);
            this.cbSendToCustomerSupplier.TabIndex = 6;
            this.cbSendToCustomerSupplier.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbSendToCustomerSupplier.UseVisualStyleBackColor = true;
            // 
            // cbSendToEmployee
            // 
            this.cbSendToEmployee.AutoSize = true;
            this.cbSendToEmployee.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbSendToEmployee.IsLabelTop = false;
            this.cbSendToEmployee.Label = "Send To Employee";
            this.cbSendToEmployee.LabelArabic = "ارسل لموظف";
            this.cbSendToEmployee.Location = new System.Drawing.Point(139, 25);
            this.cbSendToEmployee.Name = "cbSendToEmployee";
            this.cbSendToEmployee.Size = new System.Drawing.Size(15, 14);
            this.cbSendToEmployee.TabIndex = 7;
            this.cbSendToEmployee.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbSendToEmployee.UseVisualStyleBackColor = true;
            // 
            // gcReceivers
            // 
            this.gcReceivers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcReceivers.Location = new System.Drawing.Point(7, 146);
            this.gcReceivers.MainView = this.gvReceivers;
            this.gcReceivers.Name = "gcReceivers";
            this.gcReceivers.Size = new System.Drawing.Size(712, 205);
            this.gcReceivers.TabIndex = 1;
            this.gcReceivers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReceivers});
            // 
            // gvReceivers
            // 
            this.gvReceivers.GridControl = this.gcReceivers;
            this.gvReceivers.Name = "gvReceivers";
            // 
            // btnDeleteReceivers
            // 
            this.btnDeleteReceivers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeleteReceivers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteReceivers.ImageOptions.Image")));
            this.btnDeleteReceivers.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDeleteReceivers.Location = new System.Drawing.Point(43, 108);
            this.btnDeleteReceivers.Name = "btnDeleteReceivers";
            this.btnDeleteReceivers.Size = new System.Drawing.Size(30, 31);
            this.btnDeleteReceivers.TabIndex = 0;
            this.btnDeleteReceivers.Click += new System.EventHandler(this.btnDeleteReceivers_Click);
            // 
            // btnAddReceivers
            // 
            this.btnAddReceivers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddReceivers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddReceivers.ImageOptions.Image")));
            this.btnAddReceivers.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddReceivers.Location = new System.Drawing.Point(7, 108);
            this.btnAddReceivers.Name = "btnAddReceivers";
            this.btnAddReceivers.Size = new System.Drawing.Size(30, 31);
            this.btnAddReceivers.TabIndex = 0;
            this.btnAddReceivers.Click += new System.EventHandler(this.btnAddReceivers_Click);
            // 
            // TabOnline
            // 
            this.TabOnline.Controls.Add(this.btnPreview);
            this.TabOnline.Controls.Add(this.btnDownload);
            this.TabOnline.Controls.Add(this.gcOnlineReportList);
            this.TabOnline.Name = "TabOnline";
            this.TabOnline.Size = new System.Drawing.Size(726, 359);
            this.TabOnline.Text = "Online";
            // 
            // btnPreview
            // 
            this.btnPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.ImageOptions.Image")));
            this.btnPreview.Location = new System.Drawing.Point(626, 10);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(39, 43);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.ImageOptions.Image")));
            this.btnDownload.Location = new System.Drawing.Point(671, 10);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(39, 43);
            this.btnDownload.TabIndex = 4;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // gcOnlineReportList
            // 
            this.gcOnlineReportList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcOnlineReportList.Location = new System.Drawing.Point(0, 59);
            this.gcOnlineReportList.MainView = this.gvOnlineReportList;
            this.gcOnlineReportList.Name = "gcOnlineReportList";
            this.gcOnlineReportList.Size = new System.Drawing.Size(727, 300);
            this.gcOnlineReportList.TabIndex = 3;
            this.gcOnlineReportList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOnlineReportList});
            // 
            // gvOnlineReportList
            // 
            this.gvOnlineReportList.GridControl = this.gcOnlineReportList;
            this.gvOnlineReportList.Name = "gvOnlineReportList";
            // 
            // frmPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 425);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsPrintDialog);
            this.Name = "frmPrintDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Dialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrintDialog_FormClosed);
            this.Load += new System.EventHandler(this.frmPrintDialog_Load);
            this.Shown += new System.EventHandler(this.frmPrintDialog_Shown);
            this.Enter += new System.EventHandler(this.frmPrintDialog_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPrintDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrintDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrintDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabPageInfo.ResumeLayout(false);
            this.TabPageReceivers.ResumeLayout(false);
            this.TabPageReceivers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivers)).EndInit();
            this.TabOnline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOnlineReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnlineReportList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gcPrintDialog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrintDialog;
        private WinControls.WinToolStripItm tsPrintDialog;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabPageInfo;
        /// <summary>
        /// Enabled only while a report row is focused, as getFocusedReport decides.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage TabPageReceivers;
        private DevExpress.XtraGrid.GridControl gcReceivers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceivers;
        private DevExpress.XtraEditors.SimpleButton btnDeleteReceivers;
        private DevExpress.XtraEditors.SimpleButton btnAddReceivers;
        private WinControls.WinCheckBox cbSendToCustomerSupplier;
        private WinControls.WinCheckBox cbSendToEmployee;
        private WinControls.WinMemoEdit tbEmailTo;
        private DevExpress.XtraTab.XtraTabPage TabOnline;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Bound lazily the first time the Online tab is selected.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcOnlineReportList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOnlineReportList;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnPreview;

        #endregion
    }
}
