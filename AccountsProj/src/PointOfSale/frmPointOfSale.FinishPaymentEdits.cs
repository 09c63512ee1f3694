/*
 * Gives the point-of-sale form one awaitable wrapper per payment kind, each awaiting that kind's
 * end-edit routine and finishing when it does.
 */
using AppServer.BaseForm;
using System.Threading.Tasks;


namespace AccountsProj.PointOfSale
{
    public partial class frmPointOfSale : AppFormBase
    {
        


        private async Task FinishCashPaymentEdit()
        {
            // Awaiting passes any exception from the end-edit routine on to the caller.
            await endEditCashPayment();
        }

        private async Task FinishCreditCardEdit()
        {
            await endEditCreditCard();
        }

        private async Task FinishCreditCustomerEdit()
        {
            await endEditCreditCustomer();
        }

        private async Task FinishMultiPaymentEdit()
        {
            await endEditMultiPayment();
        }

    }
}
