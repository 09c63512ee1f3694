/*
 * Supports invoice editing in the UI: it formats the subscription and expiry-date cells of the
 * invoice-items grid, saves an invoice as a JSON template file and loads one back, and adjusts
 * line tax percentages when a save fails over fractional amounts. SerializeToJson and OpenTemplate
 * both get their folder from GetInvoiceTemplatePath, so saving and opening use the same per-kind
 * folder under the user's template root. Both also use the InvoiceFDM passed in: one to reload the
 * stored invoice, the other to swap deserialized items and stores for ones fetched from the store.
 * FractionSettlement changes the invoice in place and returns a text log of the tax amounts it
 * rounded.
 */
using Data.CommonMethods;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading.Tasks;


namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {

        /// <summary>
        /// Meant to run from the grid's CustomDrawCell event and only sets e.DisplayText, so a cell
        /// it skips keeps its default text. The row is found by casting the DataSource to
        /// IList&lt;InvoiceItemVO&gt; and mapping e.RowHandle through GetDataSourceRowIndex, so the
        /// grid must be bound to such a list. The row's item is written back to the caller through
        /// itemSubscription.
        /// </summary>
        public static void gvInvoice_CustomDrawCell(ref RowCellCustomDrawEventArgs e, ref GridView gridViewInvoice, ref ItemVO itemSubscription)
        {
            string columnName = e.Column.Name;
            if (columnName == "SubscriptionFromDate")
            {
                // GetDataSourceRowIndex turns the visible row handle into the index in the bound
                // list, so the lookup stays correct when the grid is sorted or grouped.
                itemSubscription = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].Item;
                if (itemSubscription == null)
                    return;

                // ItemClass is replaced on the item with its unproxied form before its
                // Subscription flags are read.
                itemSubscription.ItemClass = itemSubscription.ItemClass?.Unproxy();

                if (itemSubscription.ItemClass == null || itemSubscription.ItemClass.Subscription == false || ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].InvoiceItemSubscription == null)
                    return;

                // SubscriptionDateTime on the item class decides whether the time is shown
                // (dd/MM/yyyy HH:mm) or only the date (dd/MM/yyyy).
                if (itemSubscription.ItemClass.SubscriptionDateTime)
                    e.DisplayText = string.Format("{0:dd/MM/yyyy HH:mm}", ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].InvoiceItemSubscription.SubscriptionFromDate);
                else
                    e.DisplayText = string.Format("{0:dd/MM/yyyy}", ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].InvoiceItemSubscription.SubscriptionFromDate);
            }
            else if (columnName == "SubscriptionToDate")
            {
                itemSubscription = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].Item;
                if (itemSubscription == null || itemSubscription.ItemClass == null || itemSubscription.ItemClass.Subscription == false || ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].InvoiceItemSubscription == null)
                    return;

                if (itemSubscription.ItemClass.SubscriptionDateTime)
                    e.DisplayText = string.Format("{0:dd/MM/yyyy HH:mm}", ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].InvoiceItemSubscription.SubscriptionToDate);
                else
                    e.DisplayText = string.Format("{0:dd/MM/yyyy}", ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].InvoiceItemSubscription.SubscriptionToDate);
            }
            else if (columnName == "ItemExpiryDateOut" && ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].ItemExpiryDateOut != null)
            {
                // The expiry cell uses the application-wide AppHelper.FormatDate pattern, spliced
                // into the format string as "{0:" + pattern + "}".
                e.DisplayText = string.Format("{0:" + AppHelper.FormatDate + "}", ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.GetDataSourceRowIndex(e.RowHandle)].ItemExpiryDateOut.ExpiryDateOut);
            }
        }

        /// <summary>
        /// Writes the invoice as a JSON template and returns a status message with an invoice. On
        /// success the message is HelperName.FileHasBeenSaved, a colon and the full file path,
        /// paired with a new empty InvoiceVO. It returns early with "There is NO Items" or
        /// "Canceled", and then the invoice is handed back as it stands.
        /// </summary>
        public static async Task<(string InvoiceJason, InvoiceVO Invoice)> SerializeToJson(InvoiceVO invoice, InvoiceFDM fdm)
        {
            // An invoice that has an Id is reloaded from the store, so the template is built from
            // the persisted invoice rather than the caller's copy. It leaves the shared session with
            // its lines read, so the changes below never reach the stored invoice.
            if (invoice.Id != Guid.Empty)
            {
                invoice = await fdm.GetInvoiceById(invoice.Id, null, null);
                invoice.InvoiceItems.UnproxyList();
                Data.DAO.RepositoryBase.Evict(invoice);
            }

            // Lines without an Item are dropped, so an invoice whose lines all lack an item
            // produces no file.
            invoice.InvoiceItems = invoice.InvoiceItems.Where(o => o.Item != null).ToList();
            if (invoice.InvoiceItems.Count == 0)
            {
                return ("There is NO Items", invoice);
            }

            // Id, Voucher and the on-hold flag are cleared, and CostCentersIgnore is set, so the
            // template carries no identity or accounting link from the source invoice.
            invoice.Id = Guid.Empty;
            invoice.Voucher = null;
            invoice.CostCentersIgnore = true;
            Data.VO.Store.InvoiceVO.Kinds kind = invoice.Kind;
            // The folder returned here is the "Invoices\<kind>" subfolder, or the "Canceled"
            // marker if the user closed the folder dialog.
            string invoiceMessageOrPath = GetInvoiceTemplatePath(kind);

            if (invoiceMessageOrPath.Equals("Canceled"))
            {
                return (invoiceMessageOrPath, invoice);
            }

            invoice.IsOnHold = false;
            string json = null;
            if (invoice.Id != Guid.Empty)
            {
                json = invoice.SerializeExistingObjectToJson(invoiceMessageOrPath);
            }
            else
            {
                json = invoice.SerializeToJson(invoiceMessageOrPath);
            }

            // File name is kind, then day, month and year joined without padding, then the invoice
            // code. Day 5 and month 3 give "53" followed by the year, so different dates can
            // produce the same name.
            invoiceMessageOrPath = $"{invoiceMessageOrPath}\\{kind}_{invoice.InvoiceDate.Day}{invoice.InvoiceDate.Month}{invoice.InvoiceDate.Year}_{invoice.Code}.json";
            // WriteAllText overwrites a file of the same name without asking.
            File.WriteAllText(invoiceMessageOrPath, json);

            invoice = new InvoiceVO();
            return (HelperName.FileHasBeenSaved + ":" + invoiceMessageOrPath, invoice);
        }

        /// <summary>
        /// Builds the template folder from the user's TemplateFilePath, falling back to the
        /// application base directory when that is empty. Unless the user has TemplateDirectPath
        /// set, or the caller passes false, a folder dialog starting at that path lets the user
        /// pick another root. The method then appends Invoices\&lt;kind&gt; and creates the folder
        /// if it is missing.
        /// </summary>
        static string GetInvoiceTemplatePath(Data.VO.Store.InvoiceVO.Kinds kind, bool openFolderBrowserDialog = true)
        {
            string invoiceMessageOrPath = AppHelper.CurrentUser.TemplateFilePath;

            if (string.IsNullOrEmpty(AppHelper.CurrentUser.TemplateFilePath))
                invoiceMessageOrPath = AppDomain.CurrentDomain.BaseDirectory;

            if (!AppHelper.CurrentUser.TemplateDirectPath && openFolderBrowserDialog)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.ShowNewFolderButton = true;
                fbd.SelectedPath = invoiceMessageOrPath;
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    invoiceMessageOrPath = fbd.SelectedPath;
                }
                else
                {
                    // The "Canceled" string is a marker that SerializeToJson compares against, not
                    // a path.
                    invoiceMessageOrPath = "Canceled";
                    return invoiceMessageOrPath;
                }
            }

            // Path.Combine gets a single element here, so the result is the interpolated string as
            // written.
            invoiceMessageOrPath = Path.Combine(new string[] { $"{invoiceMessageOrPath}\\Invoices\\{kind}" });

            if (!Directory.Exists(invoiceMessageOrPath))
            {
                Directory.CreateDirectory(invoiceMessageOrPath);
            }

            return invoiceMessageOrPath;
        }

        /// <summary>
        /// Lets the user pick a JSON template and turns it into a new, unsaved invoice. If the
        /// dialog is cancelled, the invoice passed in is returned unchanged.
        /// </summary>
        public static async Task<InvoiceVO> OpenTemplate(InvoiceVO invoice, InvoiceFDM fdm)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.ReadOnlyChecked = true;
            openFileDialog1.ShowReadOnly = true;
            openFileDialog1.Multiselect = false;
            // Passing false opens the file dialog in the per-kind template folder without asking
            // for a folder first.
            openFileDialog1.InitialDirectory = GetInvoiceTemplatePath(invoice.Kind, false);
            openFileDialog1.Filter = "json files (*.)|*.json";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Each line gets an empty Id, a new InvoiceItemMovementVO and no
                // InvoiceItemSources, so it is saved as a new line.
                invoice = openFileDialog1.FileName.DeserializeFromJson<InvoiceVO>();
                foreach (InvoiceItemVO invoiceItem in invoice.InvoiceItems)
                {
                    invoiceItem.Id = Guid.Empty;
                    invoiceItem.InvoiceItemMovement = new Data.VO.Store.InvoiceItemMovementVO();
                    invoiceItem.InvoiceItemSources = null;
                    // Item and Store are fetched again by code and by Id, so the lines point to
                    // current store entities rather than the copies in the JSON. This needs the
                    // Item and Store saved in the template to still exist.
                    invoiceItem.Item = await fdm.GetItemByCode(invoiceItem.Item.Code);
                    invoiceItem.Store = await fdm.GetStoreById(invoiceItem.Store.Id);
                }
                invoice.IsImported = false;

                openFileDialog1.Dispose();
                // When the company setting DeleteTemplateAfterOpenning is on, the template file is
                // deleted once it has been loaded. Any error from the delete is swallowed, so the
                // file can remain without the user being told.
                if ((await fdm.getCompanySetting()).DeleteTemplateAfterOpenning)
                    try
                    {
                        openFileDialog1.Dispose();
                        File.Delete(openFileDialog1.FileName);
                    }
                    catch (Exception)
                    {
                    }
            }
            else
                openFileDialog1.Dispose();
            return invoice;
        }

        /// <summary>
        /// Runs only when the exception's HResult equals 28 and the invoice has a voucher. It
        /// compares the voucher's total local debit with its total local credit. If they differ and
        /// the user agrees, or the invoice property has AutoSettlement set, each line whose tax has
        /// three or more decimals gets a tax percentage recomputed from the tax rounded to two
        /// places. Returns one "&lt;old&gt; Settled to &lt;new&gt;" line per change, or an empty
        /// string.
        /// </summary>
        public static string FractionSettlement(ref InvoiceVO invoice, Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            if (ex.HResult == 28 && invoice.Voucher != null)
            {
                bool resultAuto = true;
                if (invoice.InvoiceProperty.AutoSettlement == false)
                {
                    string msgInvoiceMessageOrPath = "Settlement of fractions in order to save this Invoice";

                    if (AppHelper.RightToLeft)
                        msgInvoiceMessageOrPath = "تسوية الكسور من أجل حفظ هذه الفاتورة";

                    resultAuto = AppHelper.GetResultDialogResultFor(msgInvoiceMessageOrPath);
                }

                decimal totalNet = invoice.Voucher.VoucherItems.Sum(o => o.LocalDebit);
                decimal totalItemsCost = invoice.Voucher.VoucherItems.Sum(o => o.LocalCredit);

                // A difference of zero means the voucher already balances, so no line is changed
                // even after the user agrees.
                var fraactionAmount = totalNet - totalItemsCost;
                if (resultAuto && fraactionAmount != 0)
                {
                    Calculations calculations = new Calculations();

                    foreach (var item in invoice.InvoiceItems)
                    {
                        if (item.TaxAmount > 0)
                        {
                            decimal calculatedAmount;
                            _ = invoice.TotalNetExcludingTax;
                            // Trailing zeros are trimmed from the invariant-culture text before
                            // counting decimals, so a decimal stored as 12.3400 counts as 12.34
                            // (two places) and is skipped.
                            string amount = item.TaxAmount.ToString(System.Globalization.CultureInfo.InvariantCulture).TrimEnd('0');
                            int decimalPointPosition = amount.IndexOf('.');

                            // Example: 12.347 gives "12.347", with the point at index 2 and 6 - 2
                            // - 1 = 3 decimals, so it is rounded to 12.35.
                            if (amount.Length - decimalPointPosition - 1 < 3)
                            {
                                continue;
                            }
                            calculatedAmount = Math.Round(item.TaxAmount, 2);
                            sb.Append($"{amount} Settled to {calculatedAmount} \n");
                            // Only PercentageTax is set, from the rounded tax and the line's net
                            // excluding tax. TaxAmount itself is not assigned here.
                            item.PercentageTax = calculations.ConvertNumberToPercentage(calculatedAmount, item.TotalNetExcludingTax);
                        }
                    }
                    // SettlementByRound is set whenever settlement ran, even if no line had enough
                    // decimals to change.
                    invoice.SettlementByRound = true;
                }
            }

            return sb.ToString();
        }
    }

}
