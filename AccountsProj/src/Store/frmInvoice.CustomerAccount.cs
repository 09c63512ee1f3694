/*
 * Binds a chosen customer/supplier or account to the invoice being edited, then fills in the
 * matching ledger account and display fields. A passed CustomerSupplierVO becomes the invoice's
 * party and gets its tax applied. Purchases invoices then only get names and subscription
 * subscribers. Other types resolve an account and write it to the debit or credit side by type and
 * kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Data;
using AppServer.BaseForm;
using System.Threading.Tasks;
using AppServer.AppCode;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Data.VO;
using FDM;
using DevExpress.Utils.Drawing;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppFormBase
    {
        private async Task setCustomer_Account(AppBaseEntity appBaseEntity = null, AccountVO accountCreditOptional = null)
        {
            // Later lines unbox EditValue to InvoiceTypes, which would fail on null, so a type
            // must be chosen first.
            if (cbType.EditValue == null)
            {
                AppHelper.ShowMessage("Please Select a Type");
                return;
            }
            if (appBaseEntity is CustomerSupplierVO customerSupplier)
            {
                // Only a saved Outgoing invoice (non-empty Id) whose current party differs from
                // the new one has its vouchers moved. A first assignment or the same party goes
                // straight to the plain assignment below.
                if (_invoice.Id != Guid.Empty
                    && _invoice.CustomerSupplier != null && _invoice.CustomerSupplier.Id != customerSupplier.Id
                    && (InvoiceVO.InvoiceTypes)cbType.EditValue == InvoiceVO.InvoiceTypes.Outgoing)
                {
                    if (AppHelper.ConfirmCustomerChange_InvoiceVouchers(_invoice) == DialogResult.No) return;
                    _invoice.CustomerSupplier = customerSupplier;
                    Form form = this;
                    // The party is set before this call so the service sees the new customer. Its
                    // returned text is shown and the payments grid is reloaded.
                    AppHelper.ShowMessage(form, await _fdm.InvoiceVouchers_SetCustomerAccount(_invoice));
                    form = null;
                    await gvPaymentsRefresh();
                }
                _invoice.CustomerSupplier = customerSupplier;
                // Tax is reapplied for every passed party, even an unchanged one.
                _fdm.ApplyCustomerTax(ref _invoice);
                gridViewInvoice.RefreshData();
            }
            if (_invoice.CustomerSupplier != null && (InvoiceVO.InvoiceTypes)cbType.EditValue != InvoiceVO.InvoiceTypes.Purchases)
            {
                stbCustomer.Text = _invoice.CustomerSupplier?.Name;
                // The due date is the invoice date plus the credit days, so a repeated call gives
                // the same date.
                dtDueDate.DateTime = dtInvoiceDate.DateTime.AddDays(_invoice.CustomerSupplier.CreditDays);
            }

            else if ((InvoiceVO.InvoiceTypes)cbType.EditValue == InvoiceVO.InvoiceTypes.Purchases)
            {
                stbCustomer.Text = _invoice.CustomerSupplier?.Name;
                _invoice.ClientName = stbCustomer.Text;

                // Subscription items on a purchase take the invoice's party as subscriber. The
                // grid refresh is skipped when no such item exists.
                if (gridViewInvoice.DataSource != null && ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Any(o => o.Item != null && o.Item.ItemClass.Unproxy().Subscription))
                {
                    foreach (var invoiceItem in ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null && o.Item.ItemClass.Subscription).ToList())
                    {
                        invoiceItem.InvoiceItemSubscription.Subscriber = _invoice.CustomerSupplier;
                    }

                    gridViewInvoice.RefreshData();
                }
                return;
            }

            var account = default(AccountVO);
            // An AccountVO argument counts only when the invoice has no party. Otherwise the
            // party's account is used, then its parent's. Example: a party with no Account but
            // Parent P gives P's account, after both are unproxied.
            if (_invoice.CustomerSupplier == null) account = appBaseEntity as AccountVO;
            if (account == null && _invoice.CustomerSupplier != null && _invoice.CustomerSupplier.Account != null)
            {
                account = _invoice.CustomerSupplier.Account;
            }
            else if (account == null && _invoice.CustomerSupplier != null && _invoice.CustomerSupplier.Parent != null)
            {
                _invoice.CustomerSupplier.Parent = _invoice.CustomerSupplier.Parent.Unproxy();
                _invoice.CustomerSupplier.Parent.Account = _invoice.CustomerSupplier.Parent.Account.Unproxy();
                account = _invoice.CustomerSupplier.Parent.Account;
            }
            var invoiceType = (InvoiceVO.InvoiceTypes)cbType.EditValue;

            // Because && binds tighter than ||, this reads as (Outgoing and Normal) or Return or
            // Damaged. So Return and Damaged kinds put the account on the debit side for any type,
            // and other Outgoing kinds go to credit.
            if (invoiceType ==
                InvoiceVO.InvoiceTypes
                    .Outgoing && _invoice.Kind == InvoiceVO.Kinds.Normal ||
                _invoice.Kind ==InvoiceVO.Kinds.Return||_invoice.Kind == InvoiceVO.Kinds.Damaged)
            {
                _invoice.AccountDebit = account;
                stbAccountDebit.Text = account?.Code+":"+account?.Name + " \\ " +
                                       _invoice.CustomerSupplier
                                           ?.Name;
            }
            else if (invoiceType == InvoiceVO.InvoiceTypes.Outgoing)
            {
                _invoice.AccountCredit = account;
                stbAccountCredit.Text = _invoice.AccountCredit?.Code + ":" + _invoice.AccountCredit?.Name + " \\ " +
                                        _invoice.CustomerSupplier?.Name;
            }

            // Vouchers fall back to accountCreditOptional when nothing was resolved. Both boxes
            // are redrawn since either side may have changed.
            if (invoiceType == InvoiceVO.InvoiceTypes.Voucher)
            {
                account ??= accountCreditOptional;
                if (_invoice.Kind == InvoiceVO.Kinds.Standard)
                {
                    _invoice.AccountCredit = account;
                }
                else if (_invoice.Kind == InvoiceVO.Kinds.Return)
                {
                    _invoice.AccountDebit = account;
                }

                stbAccountCredit.Text = _invoice.AccountCredit?.Code + ":" + _invoice.AccountCredit?.Name + " \\ " +
                                        _invoice.CustomerSupplier?.Name;
                stbAccountDebit.Text = _invoice.AccountDebit?.Code + ":" + _invoice.AccountDebit?.Name + " \\ " +
                                       _invoice.CustomerSupplier?.Name;
            }

            // With no party on an Outgoing invoice, the customer box shows the account's name
            // instead.
            if (_invoice.CustomerSupplier == null && (InvoiceVO.InvoiceTypes)cbType.EditValue == InvoiceVO.InvoiceTypes.Outgoing)
                stbCustomer.Text = account?.Name;
            
            // Runs last, once party and accounts are set. Purchases never reach it because that
            // branch returns earlier.
            AppInvoiceHelper.InsertSubscriberToInvoiceItem(ref _invoice, ref gridViewInvoice);
        }
    }
}
