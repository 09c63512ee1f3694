/*
 * Keeps HR dictionary entries such as departments, each of an EntityKind, with number and code
 * sequences counted per kind rather than across all entries. The first, last, next and previous
 * lookups filter by the entry's kind with the "e.EntityKind = :p" condition. They return only an
 * Id, or Guid.Empty when there is none. Persist and Delete validate before writing through the
 * same HRDictionaryDAO.
 */
using Data;
using Data.DAO.HR;
using Data.VO.HR;

namespace FDM.HR;

public class HRDictionaryFDM : FDMBase
{
    private readonly HRDictionaryDAO _dao = new();

    /// <summary>A new entry of the kind with the next number and code of that kind.</summary>
    public async Task<HRDictionaryVO> getNewHRDictionary(HRDictionaryVO.EntityKinds kind)
    {
        // The last number of this kind plus one, so each kind numbers from its own last entry.
        int number = await _dao.getLastNumber(kind) + 1;
        return new HRDictionaryVO { EntityKind = kind, Number = number, Code = await _dao.GetNextCode(kind) };
    }

    public Task<HRDictionaryVO> GetBy(Guid id) => _dao.GetBy<HRDictionaryVO>(id);

    public Task<IList<HRDictionaryVO>> GetBy(HRDictionaryVO.EntityKinds kind, string text) => _dao.GetBy(kind, text);

    /// <summary>
    /// Guid.Empty tells the screen that this kind has no entries.
    /// </summary>
    public async Task<Guid> GetFirst(HRDictionaryVO.EntityKinds kind) =>
        (await _dao.GetFirstAsync<HRDictionaryVO>("e.EntityKind = :p", kind))?.Id ?? Guid.Empty;

    public async Task<Guid> GetLast(HRDictionaryVO.EntityKinds kind) =>
        (await _dao.GetLastAsync<HRDictionaryVO>("e.EntityKind = :p", kind))?.Id ?? Guid.Empty;

    /// <summary>
    /// Moves from the entry's number within its own kind, so browsing never crosses into another
    /// kind.
    /// </summary>
    public async Task<Guid> GetNext(HRDictionaryVO entry) =>
        (await _dao.GetNextAsync<HRDictionaryVO>(entry.Number, "e.EntityKind = :p", entry.EntityKind))?.Id ?? Guid.Empty;

    public async Task<Guid> GetPrevious(HRDictionaryVO entry) =>
        (await _dao.GetPreviousAsync<HRDictionaryVO>(entry.Number, "e.EntityKind = :p", entry.EntityKind))?.Id ?? Guid.Empty;

    /// <summary>Checks and saves the entry: a name, and a code no other entry of its kind has.</summary>
    public async Task<string> Persist(HRDictionaryVO entry)
    {
        if (string.IsNullOrWhiteSpace(entry.LocalName) && string.IsNullOrWhiteSpace(entry.EnglishName))
            throw new Business.BEException("Name", Business.BEException.MessageNumber.NameIsEmpty);
        // Unlike the other screens, number and code are filled separately, so a typed code
        // survives numbering.
        if (entry.Number == 0)
            entry.Number = await _dao.getLastNumber(entry.EntityKind) + 1;
        if (string.IsNullOrEmpty(entry.Code))
            entry.Code = await _dao.GetNextCode(entry.EntityKind);
        // The whole entry goes to the check, which gives it the kind and Id to test the code
        // against.
        if (await _dao.IsCodeExist(entry))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(entry);
    }

    /// <summary>Deletes the entry unless sub-entries, employees or salary lines refer to it.</summary>
    public async Task<string> Delete(HRDictionaryVO entry)
    {
        if (entry == null || entry.Id == Guid.Empty)
            return "";
        if (await _dao.IsUsed(entry))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف عنصر مستخدم"
                : $"{entry.Name} is in use and can't be deleted");
        return await _dao.DeleteAsync(entry);
    }
}
