/*
 * Routes a domain object to the form that shows it. ViewSourceBy picks the form from an
 * installment's type, and HandleFormOpenAction pattern-matches an entity's runtime type. Each
 * branch creates a new form instance and passes the record's Id. For that to work, the navigation
 * property matching the installment type (Invoice, MaintenanceContract or Lease) must be
 * populated, or dereferencing it fails.
 */
using Data.VO.Commons;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AppMain.Commons
{
    public class FormHelper
    {
        internal async Task ViewSourceBy(InstallmentVO installment)
        {
            // Installment types other than the three listed fall to default and open nothing,
            // without raising an error.
            switch (installment.InstallmentType)
            {
                case InstallmentVO.InstallmentTypes.Invoice:
                    // Installment invoices always open with the Sales kind, whatever the invoice's
                    // own kind is.
                    new AccountsProj.Store.frmInvoice().InvoiceShow(Data.VO.Store.InvoiceVO.Kinds.Sales, null, installment.Invoice.Id);
                    break;
                case InstallmentVO.InstallmentTypes.Subscription:
                    await new MaintenanceApp.MaintenanceContract.frmMaintenanceContract().ShowForm(installment.MaintenanceContract.Id);
                    break;
                case InstallmentVO.InstallmentTypes.Lease:

                    // The lease form gets its record through the static AppHelper.Id rather than a
                    // parameter, so the Id must be set before the dialog is shown.
                    AppServer.AppCode.AppHelper.Id = installment.Lease.Id;
                    new RealEstateApp.Leases.frmLeaseItem().ShowFormDialog<RealEstateApp.Leases.frmLeaseItem>();
                    break;
                default:
                    break;
            }

        }

        internal void HandleFormOpenAction(object entity)
        {
            try
            {
                // Cases are tested in order. A null entity, or any type not listed, reaches
                // default and throws, and the catch below turns that into an error display.
                switch (entity)
                {
                    case Data.VO.Store.OrderVO order:
                        new AccountsProj.Orders.frmOrder().OrderShow(order.Id, null, false);
                        break;

                    case Data.VO.Store.InvoiceVO invoice:
                        new AccountsProj.Store.frmInvoice().InvoiceShow(invoice.Kind, null, invoice.Id);
                        break;

                    case Data.VO.CRM.TaskVO task:
                        new CRM.frmTask().Show(task.Id);
                        break;

                    case Data.VO.CRM.TaskEventVO taskEvent:
                        new CRM.frmTaskEvent().Show(taskEvent.Id);
                        break;


                    case Data.VO.Accounts.Representative.RepresentativeVO representative:
                        new AccountsProj.Accounts.Representative.frmRepresentativeItem().Show(representative.Kind, null, representative.Id);
                        break;

                    case Data.VO.Accounts.CustomerSupplierVO customerSupplier:
                        new AccountsProj.Accounts.frmCustSuppItem().ShowForm(customerSupplier.Id, customerSupplier.Parent, customerSupplier.Kind);
                        break;

                    default:
                        throw new NotSupportedException($"Unsupported type '{entity?.GetType().Name ?? "null"}' encountered. The type is not supported for form opening in the current implementation.");

                }
            }
            catch (Exception ex)
            {
                // The error is shown over the dashboard form if it is open, otherwise over the
                // first open form.
                AppServer.AppCode.AppHelper.ShowException((Application.OpenForms["frmDashBoard"] ?? Application.OpenForms[0])!, ex);
            }
        }
    }
}
