/*
 * Passes bank work through. New, save and delete go to BankBE, and reads go to BankDAO or
 * AccountDAO, each through a new object per call. Images become bytes through ImageBytes.
 */
using System.Drawing;
using Business.Accounts;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Commons;

namespace FDM.Accounts;

public class BankFDM : FDMBase
{
    public Task<BankVO> getNewBank() => new BankBE().getNewBank();

    public Task<BankVO> GetBankBy(Guid id) => new BankDAO().GetBy<BankVO>(id);

    public Task<IList<BankVO>> GetBanks(string text) => new BankDAO().GetBanks(text);

    public Task<string> Persist(BankVO bank) => new BankBE().Persist(bank);

    public Task<string> Delete(BankVO bank) => new BankBE().Delete(bank);

    public Task<AccountVO> GetAccountByCode(string code) => new AccountDAO().GetAccountByCode(code);

    public Task<BranchVO> GetBranchByCode(string code) => new BankDAO().GetBranchByCode(code);

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);
}
