/*
 * Checks bank records and assigns them numbers, then hands them to BankDAO to save or delete, or
 * builds a blank one. Each method creates its own BankDAO. A bank counts as new when its Id is
 * Guid.Empty, and only new banks get a Number from getLastNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace Business.Accounts
{
    public class BankBE
    {

        public async Task<string> Persist(IList<BankVO> banks)
        {
            BankDAO dao = new BankDAO();
            // remove empty banks
            banks = banks.Where(o => o.LocalName != null || o.EnglishName != null).ToList();

            // The number is fetched once before anything is saved and each further new bank takes
            // the next one. Banks with an Id keep their number.
            var nextNumber = await dao.getLastNumber();
            foreach (BankVO bank in banks)
                if (bank.Id == Guid.Empty)
                    bank.Number = nextNumber++;
            return await dao.PersistList(banks);
        }

        public async Task<string> Persist(BankVO bank)
        {
            BankDAO dao = new BankDAO();
            // The checks run in this order and the first one that fails throws a BEException
            // carrying the bank's Code, so nothing is saved.
            if (bank.IsVisaAccount && bank.Account == null)
                throw new BEException(bank.Code, BEException.MessageNumber.SelectAccount);
            if (await dao.isCodeExisted(bank))
                throw new BEException(bank.Code, BEException.MessageNumber.CodeIsExisted);
            if (string.IsNullOrEmpty(bank.LocalName))
                throw new BEException(bank.Code, BEException.MessageNumber.NameIsEmpty);


            if (bank.Id == Guid.Empty)
                bank.Number = await dao.getLastNumber();
            return await dao.PersistAsync(bank);
        }

        public async Task<string> Delete(BankVO bank)
        {
            BankDAO dao = new BankDAO();
            return await dao.DeleteAsync(bank);
        }

        public async Task<BankVO> getNewBank()
        {
            BankDAO dao = new BankDAO();
            BankVO bank = new BankVO();
            bank.Number = await dao.getLastNumber();
            // The default Code is the number as text, so Number 7 gives Code "7".
            bank.Code = bank.Number.ToString();
            return bank;
        }
    }

}
