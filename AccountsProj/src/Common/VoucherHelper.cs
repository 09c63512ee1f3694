/*
 * Static helpers that tie voucher dialogs and grids to the records they affect. They create
 * vouchers for maintenance contracts, invoices and installments, open the right editor for a
 * selected grid row, send a voucher to the recycle bin, style rows, balance journal lines and sync
 * voucher-property type checkboxes. Most methods read the focused or given row of a DevExpress
 * GridView, cast it to a VO and pass it to a form's VoucherShowDialog or a data-access call.
 * BindListBoxItem_PropertyType fills the checked combo box that EndEdit_VoucherPropertyType later
 * reads back into the property.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using WinControls;
using AccountsProj.Accounts;
using AccountsProj.Accounts.cheques;
using FDM.Accounts;
using FDM.Maintenance;
using FDM.Store;
using Data;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Maintenance;
using Data.VO.Store;
using Data.VO.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
namespace AccountsProj.Common
{
    public class VoucherHelper
    {
        /// <summary>
        /// Opens a voucher dialog prefilled from the contract's invoices and, when a voucher is
        /// saved, attaches it to the contract. The first invoice decides the voucher kind and the
        /// customer or supplier, and supplies the representative when the contract has none. Only
        /// invoices not marked Paid are offered for settlement. The grid view passes through
        /// unchanged. If fdm is a MaintenanceContractFDM the contract is persisted and reloaded by
        /// number, so callers should use the returned contract; with any other fdm the new link
        /// exists only in memory.
        /// </summary>
        public static async Task<(MaintenanceContractVO maintenanceContract, GridView gvVouchers)> VoucherAdd(MaintenanceContractVO maintenanceContract, GridView gvVouchers, FDM.FDMBase fdm)
        {
            // A contract without invoices has nothing to settle, so no dialog is shown.
            if (maintenanceContract.ContractInvoices == null || maintenanceContract.ContractInvoices.Count == 0)
            {
                return (maintenanceContract, gvVouchers);
            }

            VoucherPropertiesVO voucherProperty;
            VoucherVO.VoucherKinds voucherKind;
            // Sales invoices get a payment voucher and every other invoice kind a receipt voucher,
            // each with the default properties for that kind.
            if (maintenanceContract.ContractInvoices[0].MaintenanceInvoice.Kind == InvoiceVO.Kinds.Sales)
            {
                voucherProperty = await fdm.GetVoucherPropertyDefault(VoucherVO.VoucherKinds.PaymentVoucher);
                voucherKind = VoucherVO.VoucherKinds.PaymentVoucher;
            }
            else
            {
                voucherProperty = await fdm.GetVoucherPropertyDefault(VoucherVO.VoucherKinds.RecieptVoucher);
                voucherKind = VoucherVO.VoucherKinds.RecieptVoucher;
            }

            var customerSupplier = maintenanceContract.ContractInvoices[0].MaintenanceInvoice.CustomerSupplier;
            var customerSupplierAccount = await fdm.GetCustomerSupplierAccount(customerSupplier);
            // The filter is deferred and runs in the loop below; with three invoices of which one
            // is Paid, two InvoiceVoucherVO entries are built.
            var unPaid = System.Linq.Enumerable.Where(maintenanceContract.ContractInvoices, x => x.MaintenanceInvoice.PaymentStatus != InvoiceVO.PaymentStatuses.Paid);
            System.Collections.Generic.IList<InvoiceVoucherVO> invoiceVouchers = new System.Collections.Generic.List<InvoiceVoucherVO>();
            foreach (var x in unPaid)
            {
                var invVoucher = new InvoiceVoucherVO { Invoice = x.MaintenanceInvoice };
                invoiceVouchers.Add(invVoucher);
            }

            var repVO = maintenanceContract.Representative;
            // The contract's own representative wins; the first invoice's representative is used
            // only when the contract has none.
            if (repVO == null && maintenanceContract.ContractInvoices != null && maintenanceContract.ContractInvoices.Count > 0)
            {
                repVO = maintenanceContract.ContractInvoices[0].MaintenanceInvoice.Representative;
            }

            frmVoucher instanceVoucher = new frmVoucher();
            instanceVoucher.VoucherShowDialog(voucherKind, default(Guid), voucherProperty, true, true, null, customerSupplier, false, default, null, customerSupplierAccount, "", null, false, true, null, invoiceVouchers, 0, null, repVO);

            // The saved voucher is read from a static property on frmVoucher after the dialog
            // call; null means nothing was saved, and the contract is returned as it was.
            if (frmVoucher.Voucher == null)
            {
                return (maintenanceContract, gvVouchers);
            }

            var contractVoucher = new MaintenanceContractVoucherVO();
            contractVoucher.MaintenanceVoucher = frmVoucher.Voucher;
            contractVoucher.MaintenanceContract = maintenanceContract;
            maintenanceContract.ContractVouchers.Add(contractVoucher);

            var fdmMaintenance = fdm as MaintenanceContractFDM;
            if (fdmMaintenance != null)
            {
                await fdmMaintenance.Persist(maintenanceContract);
                maintenanceContract = await fdmMaintenance.GetMaintenanceContractByNumber(maintenanceContract.Number, maintenanceContract.MaintenanceContractProperty);
            }

            return (maintenanceContract, gvVouchers);
        }

        /// <summary>
        /// Opens the editor that matches the focused voucher's kind, with the given callback
        /// subscribed to that editor's save event. The voucher id is stored in AppHelper.Id before
        /// any editor opens. Opening vouchers show the opening-balance form without the callback,
        /// and kinds not listed open nothing.
        /// </summary>
        public static void VoucherEdit(ref DevExpress.XtraGrid.Views.Grid.GridView gvVoucherIndex, AppServer.BaseForm.AppFormBase frmVoucherindex, Action<object, object> value)
        {
            // A negative handle means no data row is focused, so there is no voucher to open.
            if (gvVoucherIndex.FocusedRowHandle < 0)
            {
                return;
            }

            VoucherVO _voucher = (VoucherVO)gvVoucherIndex.GetRow(gvVoucherIndex.FocusedRowHandle);
            AppServer.AppCode.AppHelper.Id = _voucher.Id;
            if (_voucher.VoucherKind == VoucherVO.VoucherKinds.PaymentVoucher)
            {
                frmVoucher instanceVoucher = new frmVoucher();
                instanceVoucher.SaveEventHandler += (s, e) => value(s, e);
                instanceVoucher.VoucherShowDialog(VoucherVO.VoucherKinds.PaymentVoucher, _voucher.Id, null, true);
            }
            else if (_voucher.VoucherKind == VoucherVO.VoucherKinds.RecieptVoucher)
            {
                frmVoucher instanceVoucher = new frmVoucher();
                instanceVoucher.SaveEventHandler += (s, e) => value(s, e);
                instanceVoucher.VoucherShowDialog(VoucherVO.VoucherKinds.RecieptVoucher, _voucher.Id, null, true);
            }
            else if (_voucher.VoucherKind == VoucherVO.VoucherKinds.Journal ||
                     _voucher.VoucherKind == VoucherVO.VoucherKinds.Closing)
            {
                // Journal and closing vouchers share the entry-voucher form, opened by id together
                // with the voucher's property.
                frmEntryVoucher instanceVoucherEntry = new frmEntryVoucher();
                instanceVoucherEntry.SaveEventHandler += (s, e) => value(s, e);
                frmEntryVoucher instanceVoucher = new frmEntryVoucher();
                instanceVoucherEntry.VoucherShowDialog(_voucher.Id, _voucher.VoucherProperty);
            }
            else if (_voucher.VoucherKind == VoucherVO.VoucherKinds.ChequeVoucher)
            {
                // Deleted cheque vouchers only produce a message; the cheque form opens for the
                // others.
                if(_voucher.IsDeleted == true)
                {
                    AppHelper.ShowMessage(frmVoucherindex, "The Voucher is Deleted");
                    return ;
                }
                else {
                    frmChequeCollection intanceChequeCollect = new frmChequeCollection();
                    intanceChequeCollect.SaveEventHandler += (s, e) => value(s, e);
                    frmChequeCollection intanceCheque = new frmChequeCollection();
                    intanceChequeCollect.ChequeOpen(null, _voucher, true);
                }
            }
            else if (_voucher.VoucherKind == VoucherVO.VoucherKinds.OpeningVoucher)
            {
                frmVoucherindex.ShowFormChild<frmOpeningBalance>(obj: null);
            }
        }

        /// <summary>
        /// Asks for confirmation, reloads the focused voucher by id so the recycle call gets the
        /// stored version rather than the grid row, then shows the message the recycle call
        /// returns.
        /// </summary>
        public static async Task VoucherDelete(GridView gvVoucherIndex, AppFormBase appFormBase)
        {
            if (gvVoucherIndex.FocusedRowHandle < 0)
            {
                return;
            }
            VoucherVO _voucher = (VoucherVO)gvVoucherIndex.GetRow(gvVoucherIndex.FocusedRowHandle);

            await WinControlExtention.ShowDeleteConfirm(_voucher);
            var fdm = new VoucherFDM();
            _voucher = await fdm.GetVoucherById(_voucher.Id);
            var result = await fdm.RemoveToRecycle(_voucher);
            AppServer.AppCode.AppHelper.ShowMessage(appFormBase, result);
        }
        
        /// <summary>
        /// Deleted vouchers get pink-to-red with strikeout and the method returns, so that style
        /// overrides the unposted one; unposted, not-deleted vouchers get gray-to-cornflower-blue
        /// with underline. Posted vouchers keep the default appearance.
        /// </summary>
        public static void GridViewVoucherIndex_RowStyle(DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e, ref DevExpress.XtraGrid.Views.Grid.GridView gvVoucherIndex)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            VoucherVO _voucher = (VoucherVO)gvVoucherIndex.GetRow(e.RowHandle);
            if (_voucher.IsDeleted)
            {
                e.Appearance.BackColor = System.Drawing.Color.Pink;
                e.Appearance.BackColor2 = System.Drawing.Color.Red;
                // A new Font is built from the current one so only the style changes.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
                return;
            }

            if (!_voucher.IsPost)
            {
                e.Appearance.BackColor = System.Drawing.Color.Gray;
                e.Appearance.BackColor2 = System.Drawing.Color.CornflowerBlue;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Underline);
            }
        }

        /// <summary>
        /// Puts the imbalance of the voucher lines onto one line. rowHandel is used directly as an
        /// index into the data source list, so it must match the list position. Example: lines of
        /// debit 500 and credit 300 sum to 200; if the target line's credit is 0 it becomes credit
        /// 200 with debit 0, which brings the total to 0 when that line started empty. A negative
        /// sum fills the debit side the same way; a zero sum, or a line already holding a value on
        /// the needed side, changes nothing.
        /// </summary>
        public static void DifferenceSettlement(ref DevExpress.XtraGrid.Views.Grid.GridView gvVoucher, int rowHandel)
        {
            // Refreshes the view before the sum is taken from the data source.
            gvVoucher.RefreshData();
            decimal sumFooterDebit = ((System.Collections.Generic.IList<VoucherItemVO>)gvVoucher.DataSource).Sum(o => o.InputDebit - o.InputCredit);
            if (sumFooterDebit > 0 && ((System.Collections.Generic.IList<VoucherItemVO>)gvVoucher.DataSource)[rowHandel].InputCredit == 0)
            {
                ((System.Collections.Generic.IList<VoucherItemVO>)gvVoucher.DataSource)[rowHandel].InputCredit = Math.Abs(sumFooterDebit);
                ((System.Collections.Generic.IList<VoucherItemVO>)gvVoucher.DataSource)[rowHandel].InputDebit = 0;
            }else if(sumFooterDebit < 0 && ((System.Collections.Generic.IList<VoucherItemVO>)gvVoucher.DataSource)[rowHandel].InputDebit == 0)
            {
                ((System.Collections.Generic.IList<VoucherItemVO>)gvVoucher.DataSource)[rowHandel].InputDebit = Math.Abs(sumFooterDebit);
                ((System.Collections.Generic.IList<VoucherItemVO>)gvVoucher.DataSource)[rowHandel].InputCredit = 0;
            }

            // Posts the edited current row through the view.
            gvVoucher.UpdateCurrentRow();
        }

        /// <summary>
        /// Adds one checked item per voucher type already stored for the property, then appends
        /// Cash, Banks and CreditCards unchecked when no item has that tag yet. Tags compare with
        /// Equals, so this method never lists a type twice, but items present before the call are
        /// kept.
        /// </summary>
        internal static async Task BindListBoxItem_PropertyType(WinCheckedComboBoxEdit checkedComboBoxEdit , VoucherPropertiesFDM fdm , Guid voucherPropertyId)
        {
            var VoucherType = await new VoucherPropertiesDAO().getVoucherPropertyType(voucherPropertyId);
            foreach (var vt in VoucherType)
            {
                var item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                item.Description = WinControls.EnumHelper.GetDescriptionResource(vt.VoucherType);
                item.Tag = vt.VoucherType;
                item.CheckState = System.Windows.Forms.CheckState.Checked;
                checkedComboBoxEdit.Properties.Items.Add(item);

            }
            foreach (VoucherVO.VoucherTypes value in new[] { VoucherVO.VoucherTypes.Cash, VoucherVO.VoucherTypes.Banks, VoucherVO.VoucherTypes.CreditCards })
            {
                if (!checkedComboBoxEdit.Properties.Items.Any(o => o.Tag.Equals(value)))
                {
                    var item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                    item.Description = WinControls.EnumHelper.GetDescriptionResource(value);
                    item.Tag = value;
                    checkedComboBoxEdit.Properties.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Syncs property.VoucherPropertyTypes with the combo box: each checked type is added if
        /// missing, and each non-checked type is removed if present. Indeterminate items count as
        /// non-checked. Items whose tag is not a VoucherTypes value are ignored.
        /// </summary>
        public static void EndEdit_VoucherPropertyType(ref VoucherPropertiesVO property, WinCheckedComboBoxEdit cbVoucherPropertyType)
        {
            if (property.VoucherPropertyTypes == null)
            {
                property.VoucherPropertyTypes = new System.Collections.Generic.List<VoucherPropertyTypeVO>();
            }

            for (int i = 0; i < cbVoucherPropertyType.Properties.Items.Count; i++)
            {
                if (cbVoucherPropertyType.Properties.Items[i].CheckState != System.Windows.Forms.CheckState.Checked)
                {
                    object tag = ((DevExpress.XtraEditors.Controls.ListBoxItem)cbVoucherPropertyType.Properties.Items[i]).Tag;
                    if (tag is VoucherVO.VoucherTypes)
                    {
                        var voucherType = (VoucherVO.VoucherTypes)tag;
                        if (property.VoucherPropertyTypes.Any(o => o.VoucherType == voucherType))
                        {
                            // Single expects exactly one entry for the type, so the list must hold
                            // each type at most once.
                            var propType = property.VoucherPropertyTypes.Single(o => o.VoucherType == voucherType);
                            property.VoucherPropertyTypes.Remove(propType);
                        }
                    }
                }
                else if(cbVoucherPropertyType.Properties.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    object tag = ((DevExpress.XtraEditors.Controls.ListBoxItem)cbVoucherPropertyType.Properties.Items[i]).Tag;
                    if (tag is VoucherVO.VoucherTypes)
                    {
                        var voucherType_Checked = (VoucherVO.VoucherTypes)tag;
                        if (property.VoucherPropertyTypes.Any(o => o.VoucherType.Equals(voucherType_Checked)) == false)
                        {
                            var vouTypeObj = new VoucherPropertyTypeVO();
                            vouTypeObj.VoucherProperty = property;
                            vouTypeObj.VoucherType = voucherType_Checked;
                            property.VoucherPropertyTypes.Add(vouTypeObj);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Offers a payment voucher right after an invoice is saved, only when the invoice property
        /// asks for it, the invoice is cash and it has a customer or supplier.
        /// </summary>
        public static async Task ShowReceipt(InvoiceVO invoice, InvoiceFDM fdm)
        {
            if (invoice.InvoiceProperty.ShowVoucherAfterSave)
            {
                if (invoice.Type != InvoiceVO.InvoiceTypes.Cash)
                {
                    return;
                }
                if (invoice.CustomerSupplier == null)
                {
                    return;
                }
                var AccountCustomer = await AppServer.AppCode.AppInvoiceHelper.getCustomerSupplierAccount(invoice, fdm);
                var invoiceVoucher = invoice;
                // When the property marks vouchers as unassigned to the current invoice, the
                // dialog gets no invoice; otherwise the invoice is reloaded by code and passed in.
                if (invoice.InvoiceProperty.UnassignedToCurrentInvoice)
                {
                    invoiceVoucher = null;
                }
                else
                {
                    invoiceVoucher = await fdm.GetInvoiceByCode(invoice.Code, invoice.InvoiceProperty);
                }

                frmVoucher instanceVoucher = new frmVoucher();
                instanceVoucher.VoucherShowDialog(VoucherVO.VoucherKinds.PaymentVoucher, default(Guid), invoice.InvoiceProperty.VoucherProperty,
                    true, true, invoiceVoucher, invoice.CustomerSupplier, false, null, null, AccountCustomer,
                    " payment for " + invoice.CustomerSupplier.Name);
            }
        }
        /// <summary>
        /// Opens the voucher for an installment, reusing the installment's voucher id or the empty
        /// Guid when it has none. Only invoices pick a kind: sales and returned sales give a
        /// payment voucher, the two purchase kinds a receipt voucher. Any other invoice kind, or a
        /// t that is not an InvoiceVO, returns without a dialog.
        /// </summary>
        public static void InstallmentPayment<T>(InstallmentVO installment, T t) where T : AppBaseEntity
        {
            var voucherId = installment.Voucher?.Id ?? default(Guid);
            VoucherVO.VoucherKinds voucherKinds = VoucherVO.VoucherKinds.PaymentVoucher;
            if (t is InvoiceVO inv)
            {
                switch (inv.Kind)
                {
                    case InvoiceVO.Kinds.Sales: case InvoiceVO.Kinds.Returned:
                        voucherKinds = VoucherVO.VoucherKinds.PaymentVoucher;
                        break;
                    case InvoiceVO.Kinds.Purchase: case InvoiceVO.Kinds.PuechaesReturned:
                        voucherKinds = VoucherVO.VoucherKinds.RecieptVoucher;
                        break;
                    default:
                        return;
                }
            }
            else
            {
                return;
            }

            frmVoucher instanceVoucher = new frmVoucher();
            instanceVoucher.VoucherShowDialog(voucherKinds, voucherId, null, false, false, installment: installment);
        }
    }
}
