/*
 * Produces outputs from DevExpress reports other than printing: it mails a report as a PDF
 * attachment, saves signed PDFs for records that carry a signature, and turns report layout files
 * into bytes for storage. ExportToMail gathers recipients from the report settings and the
 * report's data source, then hands the message to EmailHelper. SignAndAttachePDFToObject works out
 * a file name for each kind of record and passes it to saveSignedPD, which writes only when the
 * current user has a FilesPath. For invoice item lists it may first capture a new signature, but
 * only if IsPropertyUsedInReport finds a Signature binding in the layout. Exceptions in the two
 * async methods are caught and shown through AppHelper rather than passed to the caller.
 */
using AppServer.AppCode;
using Business.Store;
using Data;
using Data.Emailing;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using Data.VO.HR.Vacation;
using Data.VO.RealEstate;
using Data.VO.Store;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using WaCom;

namespace AppServer.Commons
{
    public class PrintHelper
    {
        /// <summary>
        /// Recipients come from four places in turn: the customer or supplier, the employee, each
        /// listed receiver user, and the free-text EmailTo. They end up as one comma-separated
        /// string, and nothing is sent when that string is empty.
        /// </summary>
        public static async Task ExportToMail(XtraReport newReport,ReportVO focusedReport)
        {
            try
            {
                StringBuilder emailAddresses = new StringBuilder();

                if (focusedReport == null)
                    return;

                // The customer is read from the first element of the data source list. If the data
                // source is none of these four list types, the new CustomerSupplierVO created here
                // is the one checked.
                if (focusedReport.SendToCustomerSupplier)
                {
                    CustomerSupplierVO customer = new CustomerSupplierVO();
                    if (newReport.DataSource is IList<InvoiceItemVO>)
                        customer = (newReport.DataSource as IList<InvoiceItemVO>)[0].Invoice.CustomerSupplier;
                    else if (newReport.DataSource is IList<OrderItemVO>)
                        customer = (newReport.DataSource as IList<OrderItemVO>)[0].OrderParent.CustomerSupplier;
                    else if (newReport.DataSource is IList<VoucherItemVO>)
                        customer = (newReport.DataSource as IList<VoucherItemVO>)[0].CustomerSupplier;
                    else if (newReport.DataSource is IList<LeaseVO>)
                        customer = (newReport.DataSource as IList<LeaseVO>)[0].Tenant;

                    // Every address gets a trailing comma so that the items can be joined; the
                    // last comma is trimmed further down.
                    if (!string.IsNullOrEmpty(customer.Email))
                        emailAddresses.Append(customer.Email + ",");
                }

                if (focusedReport.SendToEmployee)
                {
                    // The employee branch only fills in an employee when the data source itself is
                    // a single EmployeeVO.
                    EmployeeVO employee = new EmployeeVO();
                    if (newReport.DataSource is EmployeeVO)
                        employee = newReport.DataSource as EmployeeVO;

                    if (!string.IsNullOrEmpty(employee.Contact.Email))
                        emailAddresses.Append(employee.Contact.Email + ",");
                }

                foreach (ReportReceiverVO r in focusedReport.ReportReceivers)
                {
                    // Receivers that have no UserReceiver add nothing.
                    if (r.UserReceiver != null)
                        emailAddresses.Append(r.UserReceiver.Email + ",");
                }

                // additional emails or users
                if (!string.IsNullOrEmpty(focusedReport.EmailTo))
                    emailAddresses.Append(focusedReport.EmailTo);


                // Example: a customer address "a@x", one receiver "b@y" and no EmailTo give
                // "a@x,b@y,", which is trimmed to "a@x,b@y". EmailTo is appended without a comma,
                // so when it is present it ends the list unchanged.
                var emailTo = emailAddresses.ToString();
                if (emailTo.EndsWith(","))
                    emailTo = emailTo.Remove(emailTo.Length - 1);

                // check not empty email receiver
                if (string.IsNullOrEmpty(emailTo))
                    return;

                // The report name is used as the mail subject here and as the attachment's file
                // name below.
                var  mailMessage = newReport.ExportToMail("reports@sender.example", emailTo, focusedReport.Name);

                // Create a MemoryStream to hold the generated PDF file
                MemoryStream memoryStream = new MemoryStream();
                // The PDF is rendered into memory. The stream is then rewound because the
                // Attachment reads from its current position.
                newReport.ExportToPdf(memoryStream);

                // Reset the MemoryStream position to the beginning
                memoryStream.Seek(0, SeekOrigin.Begin);

                // Create the attachment
                System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(memoryStream, focusedReport.Name + ".pdf", "application/pdf");

                // Attach the PDF file to the email message
                mailMessage.Attachments.Add(attachment);

                await EmailHelper.EmailReport(mailMessage);
            }
            catch (Exception ex)
            {
                // The failure is shown, and the caller goes on to print the report.
                await AppHelper.ShowException(ex);
            }

        }

        /// <summary>
        /// Two independent steps run here: a type switch for single signed records, then a separate
        /// branch for invoice item lists. A list cast to AppBaseEntity gives null, which matches no
        /// case, so it only reaches the invoice branch.
        /// </summary>
        public static async void SignAndAttachePDFToObject(object entity, XtraReport report, bool trigerSignature = false)
        {
            try
            {
                switch (entity as AppBaseEntity)
                {
                    // Each case applies only when the record is flagged HasSignature or already
                    // holds a Signature. The file name is the code, a name or kind, an underscore,
                    // and then day, month and year joined without separators. Example: code "E5",
                    // name "Ann", day 3, month 12, year 2024 gives "E5Ann_3122024".
                    case SalaryOnceOffVO salaryOnceOff when salaryOnceOff.SignatureBase.HasSignature || salaryOnceOff.SignatureBase.Signature != null:
                        string fileNameSalaryOnceOff = $"{salaryOnceOff.Code}{salaryOnceOff.Kind}_{salaryOnceOff.OnceOffDate.Day}{salaryOnceOff.OnceOffDate.Month}{salaryOnceOff.OnceOffDate.Year}";
                        saveSignedPD(report, fileNameSalaryOnceOff);
                        break;

                    case EmployeeVO employee when employee.SignatureBase.HasSignature || employee.SignatureBase.Signature != null:
                        string fileNameEmployee = $"{employee.Code}{employee.Name}_{employee.DateOfBirth.Day}{employee.DateOfBirth.Month}{employee.DateOfBirth.Year}";
                        saveSignedPD(report, fileNameEmployee);
                        break;


                    case ReturnVacationVO returnVacation when returnVacation.SignatureBase.HasSignature || returnVacation.SignatureBase.Signature != null:
                        string fileNameReturnVacation = $"{returnVacation.Code}{returnVacation.Employee.Name}_{returnVacation.ReturnDate.Day}{returnVacation.ReturnDate.Month}{returnVacation.ReturnDate.Year}";
                        saveSignedPD(report, fileNameReturnVacation);
                            break;

                    case VacationOrderVO vacationOrder when vacationOrder.SignatureBase.HasSignature || vacationOrder.SignatureBase.Signature != null:
                        string fileNameVacationOrder = $"{vacationOrder.Code}{vacationOrder.Employee.Name}_{vacationOrder.OrderDate.Day}{vacationOrder.OrderDate.Month}{vacationOrder.OrderDate.Year}";
                        saveSignedPD(report, fileNameVacationOrder);
                        break;

                    case VacationRequestVO vacationRequest when vacationRequest.SignatureBase.HasSignature || vacationRequest.SignatureBase.Signature != null:
                        string fileNameVacationRequest = $"{vacationRequest.Code}{vacationRequest.Employee.Name}_{vacationRequest.FromDate.Day}{vacationRequest.FromDate.Month}{vacationRequest.FromDate.Year}";
                        saveSignedPD(report, fileNameVacationRequest);
                        break;

                    case EmployeeServiceEndVO employeeServiceEnd when employeeServiceEnd.SignatureBase.HasSignature || employeeServiceEnd.SignatureBase.Signature != null:
                        string fileNameEmployeeServiceEnd = $"{employeeServiceEnd.Code}{employeeServiceEnd.Employee.Name}_{employeeServiceEnd.SubmissionDate.Day}{employeeServiceEnd.SubmissionDate.Month}{employeeServiceEnd.SubmissionDate.Year}";
                        saveSignedPD(report, fileNameEmployeeServiceEnd);
                        break;

                    case SalaryElementVO salaryElement when salaryElement.SignatureBase.HasSignature || salaryElement.SignatureBase.Signature != null:
                        string fileNameSalaryElementSalaryElementVO = $"{salaryElement.Code}{salaryElement.Employee.Name}_{salaryElement.ElementDate.Day}{salaryElement.ElementDate.Month}{salaryElement.ElementDate.Year}";
                        saveSignedPD(report, fileNameSalaryElementSalaryElementVO);
                        break;
                }


                //  Invoice
                if (entity is IList<InvoiceItemVO> items)
                {
                    // reg or signed invoice
                    InvoiceItemVO invoiceItem;
                    // With trigerSignature the first item whose invoice already holds a Signature
                    // object is chosen; otherwise the first one flagged HasSignature. When neither
                    // exists, the first item is used.
                    if (trigerSignature)
                        invoiceItem = items.FirstOrDefault(o => o.Invoice.Signature != null);
                    else
                        invoiceItem = items.FirstOrDefault(o => o.Invoice.HasSignature);

                    if (invoiceItem == null)
                        invoiceItem = items.FirstOrDefault();

                    // add new signature to invoice
                    if (invoiceItem != null && invoiceItem.Invoice.Signature == null)
                    {
                        // A new signature is captured only when the layout actually shows one.
                        // Otherwise the method ends without saving anything.
                        if (IsPropertyUsedInReport(report, "Signature"))
                        {
                            SignatureCom signatureCom = new SignatureCom(); 
                            // The captured signature is stored both on the chosen item's invoice
                            // and on the first item's invoice.
                            items[0].Invoice.Signature = invoiceItem.Invoice.Signature = signatureCom.GetSignature();
                        }
                        else
                        {
                            return;
                        }
                    }

                    // This return is reached for an empty list, where FirstOrDefault gave null.
                    if (invoiceItem == null)
                        return;

                    InvoiceBE invoiceBE = new InvoiceBE();
                    var fileName = await invoiceBE.getFileNameForAttachment(invoiceItem.Invoice);

                    // Only a signed invoice is written; otherwise the user is told that no
                    // signature exists.
                    if (invoiceItem.Invoice.Signature != null)
                        saveSignedPD(report, fileName);
                    else
                        AppHelper.ShowMessage("No Signature was found");
                }
            }
            catch (Exception ex)
            {
                // The failure is shown; the caller has already gone on with the report.
                await AppHelper.ShowException(ex);
            }

        }

        /// <summary>
        /// signature can be used only if the property signature attached
        /// </summary>
        /// <param name="report"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool IsPropertyUsedInReport(XtraReport report, string propertyName)
        {
            // all controls including labels that are not bounded
            foreach (var xrControl in report.AllControls<XRControl>())
            {
                // Plain data bindings count only when DataMember matches the name exactly.
                if (xrControl.DataBindings != null &&
                    xrControl.DataBindings.Cast<XRBinding>().Any(binding => binding.DataMember == propertyName))
                {
                    return true;
                }

                // Expression bindings match on a substring, so "Signature" also matches an
                // expression such as "[Invoice.Signature]" or any other text that contains the
                // word.
                if (xrControl.ExpressionBindings != null &&
                    xrControl.ExpressionBindings.Cast<ExpressionBinding>().Any(binding => binding.Expression.Contains(propertyName)))
                {
                    return true;
                }
            }
            // False means no control binds the name, either directly or inside an expression.
            return false;
        }

        /// <summary>
        /// The path is FilesPath, a backslash and then the file name. When FilesPath is empty,
        /// nothing is written and no message is shown.
        /// </summary>
        private static void saveSignedPD(XtraReport report, string fileName)
        {
            if (!string.IsNullOrEmpty(AppHelper.CurrentUser.FilesPath))
            {
                report.ExportToPdf(AppHelper.CurrentUser.FilesPath + @"\" + fileName);
                AppHelper.ShowMessage($"signed document has been saved into {AppHelper.CurrentUser.FilesPath}\\" + fileName);
            }
        }

        public static string getFileNameForAttachment(InvoiceVO invoice)
        {
            // The name is the code, the unpadded day, month and year, then kind, type, payment
            // status and the current user's name, all joined by underscores and ending in ".pdf".
            var fileName = $"{invoice.Code}_{invoice.InvoiceDate.Day}{invoice.InvoiceDate.Month}{invoice.InvoiceDate.Year}_{invoice.Kind}_{invoice.Type}_{invoice.PaymentStatus}_{AppHelper.CurrentUser.Name}.pdf";
            return fileName;
        }

        /// <summary>
        /// Only reports marked SaveReportServer get ReportFile replaced. A missing layout file
        /// leaves that report's ReportFile set to null.
        /// </summary>
        public static void report_LoadAndConvertToBinary(ref IList<ReportVO> list)
        {
            foreach (ReportVO report in list)
            {
                if (report.SaveReportServer)
                    report.ReportFile = LoadAndConvertToBinary(report.ReportPath);
            }
        }

        // Convert binary file of the report to be compatable with database save (array store case)
        public static byte[] LoadAndConvertToBinary(string reportFilePath)
        {
            // Check if the file exists
            if (System.IO.File.Exists(reportFilePath))
            {
                // load the file
                XtraReport cloneReport = XtraReport.FromFile(reportFilePath, true);
                // Use MemoryStream to save the XtraReport as bytes (binary format)
                using (MemoryStream stream = new MemoryStream())
                {
                    // The layout loaded from disk is saved again into memory, and those bytes are
                    // what gets stored.
                    cloneReport.SaveLayout(stream);
                    return stream.ToArray();
                }
            }
            else
            {
                // A missing file is reported on the console only, and callers receive null instead
                // of an exception.
                Console.WriteLine("Report file not found.");
                return null;
            }
        }
    }
}
