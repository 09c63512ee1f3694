/*
 * Provides business-layer operations for currency records, and each method creates its own
 * CurrencyDAO to do the storage work. New or unsaved currencies take their code, and on save also
 * their number, from the DAO's last values. Saving validates the price first. Deleting refuses
 * Local and Main currencies and reports the outcome as a string. Lookups by code turn raw row
 * arrays into partly filled CurrencyVO objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Data.VO.Accounts;
using Data.DAO.Accounts;

namespace Business.Accounts
{
    public class CurrencyBE : BaseBE<CurrencyVO>
    {
        public async Task<CurrencyVO> GetNew()
        {
            var currency = new CurrencyVO();
            var dao = new CurrencyDAO();
            currency.Code = await dao.GetLastCode();
            return currency;
        }

        public async Task<string> Delete(CurrencyVO currency)
        {
            var dao = new CurrencyDAO();
            // Refusal returns a message instead of throwing, so callers must read the string to
            // learn whether anything was deleted.
            if (currency.Type == CurrencyVO.Types.Local || currency.Type == CurrencyVO.Types.Main)
            {
                return "you can not delete Local Or Main currency";
            }
            await dao.DeleteAsync(currency);

            return currency.Name + " has been deleted";
        }

        public async Task<string> Persist(CurrencyVO currency)
        {
            var dao = new CurrencyDAO();

            Validation(currency);

            // Either test marks the record as new, so Number and Code are both overwritten from
            // the DAO; for example, an existing Id with Number 0 still gets renumbered.
            if (currency.Id == Guid.Empty || currency.Number == 0)
            {
                currency.Number = await dao.getLastNumber();
                currency.Code = await dao.GetLastCode();
            }
            return await dao.PersistAsync(currency);
        }

        void Validation(CurrencyVO currency)
        {
            // Only exactly zero is rejected here; a negative price passes.
            if (currency.Price == decimal.Zero)
            {
                throw new BEException(
                    $"Price : {currency.Price}",
                    BEException.MessageNumber.MustBeGreaterThanZero);
            }
        }

        public async Task<IList<CurrencyVO>> GetCurrencyBy(string code)
        {
            IList list = await new CurrencyDAO().GetCurrencyBy(code);
            IList<CurrencyVO> data = new List<CurrencyVO>();
            int col = 0;
            // Each row is read as Id, Code, LocalName, EnglishName, Type in that order, with col
            // reset per row; all other fields keep their defaults.
            foreach (object[] row in list)
            {
                col = 0;
                CurrencyVO currency = new CurrencyVO();
                currency.Id = (Guid)row[col++];
                currency.Code = Convert.ToString(row[col++]);
                currency.LocalName = Convert.ToString(row[col++]);
                currency.EnglishName = Convert.ToString(row[col++]);
                currency.Type = (Data.VO.Accounts.CurrencyVO.Types)row[col++];

                data.Add(currency);
            }

            return data;
        }

        public async Task<IList<string>> GetAvailableCurrencyCodeList()
        {
            return await new CurrencyDAO().GetAvailableCurrencyCodeList();
        }

        public async Task<CurrencyVO> GetMainCurrency()
        {
            return await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Main);
        }
        public async Task<CurrencyVO> GetLocalCurrency()
        {
            return await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local);
        }
    }
}
