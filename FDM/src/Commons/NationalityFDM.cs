/*
 * Manages nationalities through the generic RepositoryBase: searching, loading, new records with
 * the next unique code, saving after the name and code checks, and deleting with no checks.
 */
using Business;
using Data.DAO;
using Data.VO.Commons;

namespace FDM.Commons;

public class NationalityFDM : FDMBase
{
    private readonly RepositoryBase _dao = new();

    /// <summary>The nationalities whose code or names hold the text (all when empty).</summary>
    public async Task<IList<NationalityVO>> GetAllNationality(string text)
    {
        // Everything is loaded and filtered in memory, using a case-sensitive substring match on
        // the code and both names with nulls read as empty; results sort by code.
        return (await _dao.GetAll<NationalityVO>())
            .Where(o => string.IsNullOrEmpty(text) || (o.Code ?? "").Contains(text)
                || (o.LocalName ?? "").Contains(text) || (o.EnglishName ?? "").Contains(text))
            .OrderBy(o => o.Code)
            .ToList();
    }

    public Task<NationalityVO> GetNationalityBy(Guid id) => _dao.GetBy<NationalityVO>(id);

    public async Task<NationalityVO> GetNewNationality()
    {
        // Only the code is filled in; the names are left for the user.
        return new NationalityVO { Code = await _dao.GetNextUniqueCode(new NationalityVO()) };
    }

    public async Task<string> Persist(NationalityVO nationality)
    {
        if (string.IsNullOrWhiteSpace(nationality.LocalName) && string.IsNullOrWhiteSpace(nationality.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        // The code is checked as it stands; nothing fills it when empty.
        if (await _dao.IsCodeExist<NationalityVO>(nationality.Id, nationality.Code))
            throw new BEException(nationality.Code, BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(nationality);
    }

    public Task<string> Delete(NationalityVO nationality) => _dao.DeleteAsync(nationality);
}
