/*
 * Opens the cash-up screen for the current user. When a property id is given, its cash-up property
 * record is loaded first; otherwise null is passed. The record, the cash-up id (Guid.Empty by
 * default) and the dialog flag then go to one of two forms, chosen by the user's cash-up type.
 */
using AccountsProj.PointOfSale;
using AppServer.AppCode;
using static Data.UserVO;
using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using System;
using System.Threading.Tasks;

namespace AccountsProj.Common
{
    public class CashUpHelper
    {
        public async static Task OpenCashUp(Guid? propertyId = null, Guid cashupId = new Guid(), bool isDialog = false)
        {
            CashUpPropertyVO cashUp = null;
            if (propertyId != null)
            {
                cashUp = await new Data.DAO.Accounts.Cashup.CashUpPropertyDAO().GetById(propertyId.Value);
            }
            // A cash-up type other than modern or Classic matches no case, so no form opens.
            switch (AppHelper.CurrentUser.CashUpType)
            {
                case CashUpTypes.modern:
                    frmCashUp frmCashUp = new frmCashUp();
                    await frmCashUp.CashUpShow(cashUp, cashupId, isDialog);
                    break;
                case CashUpTypes.Classic:
                    frmCashUpSimple frmCashUpSimple = new frmCashUpSimple();
                    await frmCashUpSimple.CashUpShow(cashUp, cashupId, isDialog);
                    break;
            }
        }

    }
}
