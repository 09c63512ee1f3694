/*
 * Sets which payment and print buttons of the point-of-sale screen are enabled, based on the
 * user's menu permissions for a form and on the payment types allowed by the invoice's properties.
 * Both permission methods first ask the InvoiceFDM for the four permission flags, starting from
 * local defaults, and then apply them. The touch variant applies the button changes on the
 * control's UI thread, while the NavButton variant sets them directly. The lock and unlock pair
 * switch cash, card and multi-payment off or on, and in both cases leave credit enabled.
 */
using AccountsProj.Common;
using AccountsProj.Orders;
using AccountsProj.PointOfSale;
using AccountsProj.Store;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Store;
using Data;
using Data.DAO.Accounts;
using Data.DAO.School;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.School;
using Data.VO.Store;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Store;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.PointOfSale
{
    public partial class POSHelper
    {
        internal static async Task ApplyUserMenuPermission_Touch(Control control, string formName, InvoiceFDM fdm, SimpleButton btnCash, SimpleButton btnCredit, SimpleButton btnMultiPayment, SimpleButton btnCard, SimpleButton btnPrintLastSale, SimpleButton btnNavigation, InvoiceVO invoice)
        {
            // These defaults go into GetUserMenuPermission, and the tuple assignment below
            // overwrites all four with the flags it returns.
            bool isAllowEdit = true;//defualt Value
            bool isAllowPrint = true;
            bool isAllowView = true;
            bool isAllowAdd = true;
            //Button payment
            (isAllowEdit, isAllowPrint, isAllowView, isAllowAdd) = await fdm.GetUserMenuPermission(formName, isAllowEdit, isAllowPrint, isAllowView, isAllowAdd);

            // The Enabled changes run inside InvokeOnUIThread, so they happen on the thread that
            // owns the control after the awaited permission lookup.
            await control.InvokeOnUIThread(() =>
            {
                // A new invoice (empty Id) needs add permission and a saved one needs edit
                // permission; without the right one, all four payment buttons are disabled.
                if (invoice.Id == Guid.Empty ? isAllowAdd : isAllowEdit)
                {
                    // A missing or empty PaymentOptionList means no restriction, so every payment
                    // button is enabled.
                    if (invoice.InvoiceProperty.PaymentOptionList == null || invoice.InvoiceProperty.PaymentOptionList.Count == 0)
                    {
                        btnCredit.Enabled = btnCard.Enabled = btnMultiPayment.Enabled = btnCash.Enabled = true;
                    }
                    else
                    {
                        // Otherwise all four start disabled and only listed types are switched
                        // back on; for example, a list of Cash and Credit enables btnCash and
                        // btnCredit and leaves card and multi-payment off. Duplicate types just
                        // re-enable the same button, and unmatched types fall to default and
                        // change nothing.
                        btnCredit.Enabled = btnCard.Enabled = btnMultiPayment.Enabled = btnCash.Enabled = false;
                        foreach (var PayType in invoice.InvoiceProperty.PaymentOptionList.Select(x => x.PaymentType).ToList())
                        {
                            switch (PayType)
                            {
                                case InvoicePropertiesVO.PaymentTypes.Cash:
                                    btnCash.Enabled = true;
                                    break;
                                case InvoicePropertiesVO.PaymentTypes.CreditCard:
                                    btnCard.Enabled = true;
                                    break;
                                case InvoicePropertiesVO.PaymentTypes.Credit:
                                    btnCredit.Enabled = true;
                                    break;
                                case InvoicePropertiesVO.PaymentTypes.MultiPayment:
                                    btnMultiPayment.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                    }

                }
                else
                    btnCredit.Enabled = btnCard.Enabled = btnMultiPayment.Enabled = btnCash.Enabled = false;

                // Print and navigation follow only the print and view flags, whatever the invoice
                // state or payment options.
                btnPrintLastSale.Enabled = isAllowPrint;
                btnNavigation.Enabled = isAllowView;
            });
        }

        /// <summary>
        /// Credit stays enabled while cash, card and multi-payment are disabled.
        /// </summary>
        internal static void LockPaymentActionForOnline(ref SimpleButton btnCash, ref SimpleButton btnCredit, ref SimpleButton btnMultiPayment, ref SimpleButton btnCard)
        {
            btnCredit.Enabled = true;
            btnCash.Enabled = btnCard.Enabled = btnMultiPayment.Enabled = false;
        }

        /// <summary>
        /// Enables all four payment buttons without checking permissions or PaymentOptionList, so
        /// it can turn on buttons that ApplyUserMenuPermission_Touch switched off.
        /// </summary>
        internal static void UnLockPaymentActionForOnline(ref SimpleButton btnCash, ref SimpleButton btnCredit, ref SimpleButton btnMultiPayment, ref SimpleButton btnCard)
        {
            btnCredit.Enabled = true;
            btnCash.Enabled = btnCard.Enabled = btnMultiPayment.Enabled = true;
        }


        /// <summary>
        /// Unlike the touch variant, this sets the buttons without UI-thread marshalling, ignores
        /// PaymentOptionList, and starts the view flag at false.
        /// </summary>
        internal static async Task ApplyUserMenuPermission(string formName, InvoiceFDM fdm, NavButton btnCash, NavButton btnCredit, NavButton btnMultiPayment, NavButton btnCard, NavButton btnPrintLastSale, InvoiceVO invoice)
        {
            bool isAllowEdit = true;//defualt Value
            bool isAllowPrint = true;
            bool isAllowView = false;
            bool isAllowAdd = true;
            //Button payment
            (isAllowEdit, isAllowPrint, isAllowView, isAllowAdd) = await fdm.GetUserMenuPermission(formName, isAllowEdit, isAllowPrint, isAllowView, isAllowAdd);
            // All four payment buttons end up with one value: add permission for a new invoice
            // (empty Id), edit permission for a saved one.
            btnMultiPayment.Enabled = btnCard.Enabled = (invoice.Id == Guid.Empty ? isAllowAdd : isAllowEdit);
            btnCredit.Enabled = btnMultiPayment.Enabled;
            btnCash.Enabled = btnMultiPayment.Enabled;
            btnPrintLastSale.Enabled = isAllowPrint;
        }
    }
}
