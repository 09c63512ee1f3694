using Data.DAO;
using Data.VO;

namespace FDM;

/// <summary>The captions of the forms' controls in both languages.</summary>
public class TranslationFDM : FDMBase
{
    private readonly TranslationDAO _dao = new();

    public Task<IList<TranslationVO>> GetByFormID(string formID, string propertyId) => _dao.GetByFormID(formID, propertyId);

    public Task<string> Persist(IList<TranslationVO> translations) => _dao.PersistList(translations);

    /// <summary>Deletes the stored captions of the list (the form falls back to its own texts).</summary>
    public async Task<string> Delete(IList<TranslationVO> translations)
    {
        int count = 0;
        foreach (var translation in translations.Where(o => o.Id != Guid.Empty))
        {
            await _dao.DeleteAsync(translation);
            count++;
        }
        return $"{count} records have been deleted";
    }
}
