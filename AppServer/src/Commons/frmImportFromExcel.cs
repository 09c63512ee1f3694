/*
 * Loads a spreadsheet into the grid and passes the grid's DataTable to the import routine chosen
 * by ImportKind. ShowImportForm stores the kind and any context objects, then opens the form. Load
 * creates the shared ExcelRecordMessages, so Load must run before Import. Import prepares empty
 * tables for failed rows, dispatches to one import routine, and each change notification from
 * ExcelRecordMessages advances the progress bar and title. Afterwards the form closes if no rows
 * failed; otherwise it shows the failed rows' file under C:\Temp and offers to load those rows
 * back into the grid for another attempt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Data.CommonMethods;
using Data.VO.FixedAsset;
using Data.VO.Accounts;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using DevExpress.XtraGrid.Columns;
using AppServer.ExcelSheet;
using System.Diagnostics;


namespace AppServer.Commons
{
    public partial class frmImportFromExcel : AppFormBase
    {

        /// <summary>
        /// Each value, aliases included, has its own case in btnImport_ElementClick or shares one;
        /// an alias has the same number as its target, so Invoices is dispatched exactly like
        /// EntryVoucher.
        /// </summary>
        public enum ImportKinds
        {
            EntryVoucher = 1,
            Invoice = 2,
            Order = 3,
            FixedAsset = 4,
            TimeSheet = 5,
            Employee = 6,
            StockAdjustment = 7,
            ItemUnit = 8,
            Voucher = 9,
            RawItemsImport = 10,
            UnitsPrice = 11,
            Document = 12,
            Cheque = 13,
            SalaryElement = 14,
            ItemPricesImport = 15,
            SalaryOnceOff_Allowance = 16,
            SalaryOnceOff_Deduction = 17,
            StockTransfer = 18,
            // Names other screens use for the kinds above.
            Invoices = EntryVoucher,
            OrderItemsInImportFromExcel = Order,
            Units = ItemUnit,
            RawItem = RawItemsImport,
            ItemUnitPrice = UnitsPrice,
            ItemPrices = ItemPricesImport,
            ImportItemTransferNote = StockTransfer
        }

        /// <summary>
        /// Context record passed to the EntryVoucher and Voucher imports; set only through
        /// ShowImportForm, so it is null unless the caller supplied one.
        /// </summary>
        private VoucherVO _voucher;

        private InvoiceVO _invoice;
        private OrderVO _order;
        private FixedAssetVO _fixedAsset;
        /// <summary>
        /// One voucher data manager kept for the form's life and shared by the EntryVoucher and
        /// Voucher cases; the Cheque case creates its own.
        /// </summary>
        private FDM.Accounts.VoucherFDM _fdm = new FDM.Accounts.VoucherFDM();
        /// <summary>
        /// Text returned by the import routine; the completion message appears only when this is
        /// non-empty.
        /// </summary>
        private string msg = "";
        /// <summary>
        /// Failed-row table owned by the form and handed to the TimeSheet import, which is the only
        /// case that reads it back from here.
        /// </summary>
        private DataTable _UnProcessRecords = null;
        string unProcessRecordsExcelFileName = string.Empty;
        /// <summary>
        /// Title captured at the start of Import, so the progress handler rebuilds the title from
        /// it each time instead of appending counters to an already-extended title.
        /// </summary>
        private string _formTitle = string.Empty;

        public ImportKinds ImportKind { get; set; }
        public IList<InvoiceItemMovementVO> invoiceItemMovementList;


        public DocumentVO _document;
        public DateTime toDate;
        public string storeCode;
        public string branchCode;

        public object List
        {
            // Null until Load has created excelRecordMessages.
            get { return excelRecordMessages?.List; }
        }
        public object ExcelObj
        {
            get { return excelRecordMessages?.ExcelObj; }
        }

        ExcelRecordMessages excelRecordMessages;

        public frmImportFromExcel()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Replaces whatever the grid showed with the opened sheet; any failure is reported and the
        /// grid keeps its previous source.
        /// </summary>
        private void btnOpenExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                ExcelHelper excel = new ExcelHelper();

                DataTable t = excel.OpenExcelFile(true);

                gcEntryVoucherImport.DataSource = t;

                AppHelper.ShowMessage(this, "Excel File Has been opened");
            }
            catch (Exception exc)
            {
                AppHelper.ShowException(this, exc);
            }


        }

        /// <summary>
        /// With no data bound, Import opens the file instead and returns, so the user must click
        /// Import again to start the import.
        /// </summary>
        private async void btnImport_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                if (gcEntryVoucherImport.DataSource == null)
                {
                    btnOpenExcel_ElementClick(null, null);
                    return;
                }

                progressPanel1.Show();
                _formTitle = this.Text;

                progressBarControl1.Properties.Step = 1;
                progressBarControl1.Properties.PercentView = true;
                // The bar's maximum equals the grid's row count, and each progress notification
                // steps it by one; for example, 200 rows give a maximum of 200 and step 100 shows
                // 50%.
                progressBarControl1.Properties.Maximum = gvEntryVoucherImport.DataRowCount;
                progressBarControl1.Properties.Minimum = 0;


                // Throws if Load has not run, because excelRecordMessages is created there; the
                // catch below then reports it.
                excelRecordMessages.CurrentRow = 0;
                var t = (DataTable)gcEntryVoucherImport.DataSource;
                // Must run before dispatch so the import routines have an empty failed-row table,
                // with the source's columns, to add rows to.
                InitializUnProcessRecords(t);



                progressPanel1.Caption = $" Busy Importing : {t.Rows.Count} Items, Please be patient";

                // Every declared kind has a case; each routine receives the same table and the
                // shared excelRecordMessages for progress and failures.
                switch (ImportKind)
                {
                    case ImportKinds.EntryVoucher:
                        await _fdm.ImportEntryVoucher(t, _voucher, excelRecordMessages);
                        break;

                    case ImportKinds.Invoice:
                        msg = await new FDM.Store.InvoiceFDM().ImportFullInvoice(t, _invoice, excelRecordMessages);
                        break;

                    case ImportKinds.Order:
                        msg = await new FDM.Store.OrderFDM().ImportFullOrder(t, _order, excelRecordMessages);

                        break;
                    case ImportKinds.FixedAsset:

                        await new FDM.FixedAsset.FixedAssetFDM().ImportFullOrder(t, _fixedAsset, excelRecordMessages);

                        break;

                    case ImportKinds.TimeSheet:

                        await new FDM.HR.Attendance.TimeSheetEmployeeFDM().ImportTimeSheetEmployees(
                            t,
                            _UnProcessRecords,
                            unProcessRecordsExcelFileName,
                            excelRecordMessages
                            );
                        // TimeSheet fills the form's own table, so it is copied into
                        // excelRecordMessages, replacing the one InitializUnProcessRecords set,
                        // because CheckingUnProcessRecords reads only from there.
                        excelRecordMessages.UnProcessRecords = _UnProcessRecords;
                        excelRecordMessages.UnProcessRecordsExcelFileName = unProcessRecordsExcelFileName;
                        break;

                    case ImportKinds.Employee:

                        msg = await new FDM.HR.EmployeeFDM().ImportFromExcel(t, excelRecordMessages);
                        break;

                    case ImportKinds.StockAdjustment:

                        var stockAdjustment = new Data.VO.Commons.Excel.StockAdjustment();
                        msg = await new FDM.Store.InvoiceFDM().ImportStockAdjustmentFromExcel(t, stockAdjustment, excelRecordMessages);

                        break;
                    case ImportKinds.ItemUnit:

                        msg = await new FDM.Store.ItemFDM().ImportItemUnit_FromExcel(t, excelRecordMessages);
                        break;
                    case ImportKinds.Voucher:

                        msg = await _fdm.ImportVoucher(t, _voucher, excelRecordMessages);
                        break;

                    case ImportKinds.RawItemsImport:
                        msg = await new FDM.Store.ItemFDM().ImportRawItems_FromExcel(t, excelRecordMessages);
                        break;

                    case ImportKinds.UnitsPrice:
                        msg = await new FDM.Store.ItemFDM().ImportUnitsPrice_FromExcel(t, excelRecordMessages);
                        break;

                    case ImportKinds.ItemPricesImport:
                            msg = await new FDM.Store.ItemFDM().ImportItemPrices_FromExcel(t, excelRecordMessages);
                        break;
                    
                    case ImportKinds.Document:

                        msg = await new FDM.HR.HRCommon.DocumentFDM().ImportDocument(t, _document, excelRecordMessages);

                        break;

                    case ImportKinds.Cheque:

                        msg = await new FDM.Accounts.VoucherFDM().ImportCheque(t, excelRecordMessages);
                       
                        break;
                    case ImportKinds.SalaryElement:

                        msg= await new FDM.HR.Salaray.SalaryElementFDM().ImportFromExcel(t, excelRecordMessages);
                        break;

                    case ImportKinds.SalaryOnceOff_Allowance:

                        msg = await new FDM.HR.Salaray.SalaryOnceOffFDM().ImportSalaryOnceOff(SalaryOnceOffVO.Kinds.Allowance, t, excelRecordMessages);
                        break;

                    case ImportKinds.SalaryOnceOff_Deduction:

                        msg = await new FDM.HR.Salaray.SalaryOnceOffFDM().ImportSalaryOnceOff(SalaryOnceOffVO.Kinds.Deduction, t, excelRecordMessages);
                        break;

                    case ImportKinds.StockTransfer:
                        msg = await new FDM.Store.StockTransferFDM().ImportFromExcel(t, excelRecordMessages);
                        break;
                    
                }


                progressPanel1.Hide();

                if (!string.IsNullOrEmpty(msg))
                {
                    AppHelper.ShowMessage(msg + ", Has been Imported");
                }

                // Reached only when the import did not throw; after an exception the form stays
                // open with the data still bound.
                CheckingUnProcessRecords();
            }
            catch (Exception exc)
            {
                progressPanel1.Hide();

                AppHelper.ShowException(this, exc);
            }

        }

        /// <summary>
        /// Clone copies columns but no rows. The check skips adding Failure Reason when the source
        /// already has it, as happens when the unprocessed-records table is imported again.
        /// </summary>
        private void InitializUnProcessRecords(DataTable dataTable)
        {
            // Two separate empty tables are made: this one for most imports, and the form's own
            // for the TimeSheet path.
            excelRecordMessages.UnProcessRecords = dataTable.Clone();

            if (!excelRecordMessages.UnProcessRecords.Columns.Contains("Failure Reason"))
            {
                var failureReasonColumn = new DataColumn();
                failureReasonColumn.ColumnName = "Failure Reason";
                excelRecordMessages.UnProcessRecords.Columns.Add(failureReasonColumn);
            }

            _UnProcessRecords = dataTable.Clone();

            if (!_UnProcessRecords.Columns.Contains("Failure Reason"))
            {
                var failureReasonColumn = new DataColumn();
                failureReasonColumn.ColumnName = "Failure Reason";
                _UnProcessRecords.Columns.Add(failureReasonColumn);
            }

            
        }

        /// <summary>
        /// With zero failed rows the form closes at once; otherwise Import is hidden and Show
        /// Unprocessed Records is shown until the user loads those rows.
        /// </summary>
        private void CheckingUnProcessRecords()
        {
            if (excelRecordMessages.UnProcessRecords.Rows.Count == 0)
            {
                Close();
                return;
            }

            btnUnProcessRecords.Visible = true;
            btnImport.Visible = false;

            // An exception is built only to show the text through the error dialog; nothing is
            // thrown.
            AppHelper.ShowException(this, new System.Exception("Some records were not processed due to errors. They have been saved to a new file: "+ excelRecordMessages.UnProcessRecordsExcelFileName + ". Please click the 'Unprocessed Records' button to review the records."));

            // The failed-rows file is looked for by name under C:\Temp; when present, Explorer
            // opens with it selected and the file is also opened with its associated program,
            // otherwise only the folder is opened.
            var path = @"C:\Temp\" + excelRecordMessages.UnProcessRecordsExcelFileName;
            if (File.Exists(path))
            {
                Process.Start("explorer.exe", $"/select,\"{path}\"");
                Process.Start(new System.Diagnostics.ProcessStartInfo(@"C:\Temp\" + excelRecordMessages.UnProcessRecordsExcelFileName)
                {
                    UseShellExecute = true
                });
            }
            else
            {
                Process.Start(new System.Diagnostics.ProcessStartInfo(@"C:\Temp")
                {
                    UseShellExecute = true
                });
            }
        }


        /// <summary>
        /// All context arguments are optional; each kind reads only the one it needs, e.g. Document
        /// uses document and Order uses order.
        /// </summary>
        public void ShowImportForm(ImportKinds importKind, InvoiceVO invoice = null, OrderVO order = null, FixedAssetVO fixedAsset = null, VoucherVO voucher = null, DocumentVO document = null)
        {
            _invoice = invoice;
            _order = order;
            _fixedAsset = fixedAsset;
            ImportKind = importKind;
            _voucher = voucher;
            this._document = document;

            

            // The title becomes the enum name; for a value with two names, such as 1 (EntryVoucher
            // and Invoices), which name appears is not fixed.
            Text = importKind.ToString();
            OpenForm(this, true, true);

        }

        /// <summary>
        /// Adds a visible Failure Reason column at the end if the grid lacks one, then binds the
        /// failed rows so that pressing Import again retries only those rows.
        /// </summary>
        private void btnUnProcessRecords_ElementClick(object sender, NavElementEventArgs e)
        {
            if (gvEntryVoucherImport.Columns.ColumnByFieldName("Failure Reason") == null)
            {
                // Initialize the GridColumn for the new column
                GridColumn failureReasonColumn = new GridColumn();
                failureReasonColumn.VisibleIndex = gvEntryVoucherImport.Columns.Count;
                failureReasonColumn.Name = "Failure Reason";
                failureReasonColumn.FieldName = "Failure Reason";
                failureReasonColumn.Caption = "Failure Reason";

                // Add the new GridColumn to the GridView's Columns collection
                gvEntryVoucherImport.Columns.Add(failureReasonColumn);
            }

            gcEntryVoucherImport.DataSource = excelRecordMessages.UnProcessRecords;

            AppHelper.ShowMessage(this, "Unprocessed Records Has been opened");
            btnUnProcessRecords.Visible = false;
            btnImport.Visible = true;
        }

        /// <summary>
        /// Creates the progress and failure tracker and subscribes to it; Import relies on both
        /// having happened.
        /// </summary>
        private async void frmImportFromExcel_Load(object sender, EventArgs e)
        {
            try
            {
                excelRecordMessages = new ExcelRecordMessages();
                excelRecordMessages.PropertyChanged += ExcelRecordMessages_PropertyChanged;
                progressBarControl1.Properties.ShowTitle = true;
            }
            catch (Exception exc)
            {
                AppHelper.ShowException(this, exc);
            }
        }

        /// <summary>
        /// Every notification, whatever property changed, advances the bar one step and rewrites
        /// the title. With a title of Order, 250 rows and CurrentRow 50, the percent is 50 / 250 ×
        /// 100 = 20 and the title reads "Order - 50/250 (20%)", rounded to AppHelper.Fraction
        /// decimals.
        /// </summary>
        private void ExcelRecordMessages_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var totalProgress = gvEntryVoucherImport.DataRowCount;
            var progressPercent = (excelRecordMessages.CurrentRow / (double)totalProgress) * 100;

            this.Text = $"{_formTitle} - {excelRecordMessages.CurrentRow}/{totalProgress} ({Math.Round(progressPercent, AppHelper.Fraction)}%)";
            progressBarControl1.PerformStep();
            // Update repaints the bar right away.
            progressBarControl1.Update();
        }

        private void gvEntryVoucherImport_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Values that are not DateTime, and dates whose time is midnight, keep the grid's
            // default display text.
            var value = e.Value;
            // 1. Check if the value is a DateTime
            if (value is DateTime dateValue)
            {
                // 2. Check if the date part is the Excel epoch (1899-12-31)
                if (dateValue.Date == new DateTime(1899, 12, 31))
                {
                    // This is a Time-Only value from Excel, force display as time (e.g., "hh:mm tt")
                    e.DisplayText = dateValue.ToString("hh:mm tt");
                }
                // 3. Show date and time when the value carries a time of day
                else if (dateValue.TimeOfDay != TimeSpan.Zero)
                {
                    e.DisplayText = dateValue.ToString("dd/MM/yyyy hh:mm tt");
                }
            }
        }
    }
}
