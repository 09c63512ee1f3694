/*
 * Manages maintenance request properties. It lists them by number, opens a new one numbered after
 * the last stored, validates and saves, and deletes one only when no maintenance request refers to
 * it. Both delete methods apply the same guard, one blocking and one awaited, and every read and
 * write goes through the one MaintenanceDAO field.
 */
using System.Drawing;
using Business;
using Data.DAO.Maintenance;
using Data.VO.Maintenance;
using FDM.Accounts;
using FDM.RealEstate;

namespace FDM.Maintenance;

public class MaintenanceRequestPropertyFDM : FDMBase
{
    /// <summary>The list screens' filter; they list every row.</summary>
    public class Search
    {
    }

    private readonly MaintenanceDAO _dao = new();

    /// <summary>
    /// The Search argument adds no condition; all rows are loaded and then sorted by Number in
    /// memory.
    /// </summary>
    public async Task<IList<MaintenanceRequestPropertyVO>> GetMaintenanceRequestsBy(Search search) => (await _dao.GetAll<MaintenanceRequestPropertyVO>()).OrderBy(o => o.Number).ToList();

    public Task<MaintenanceRequestPropertyVO> GetMaintenanceRequestPropertyBy(Guid id) => _dao.GetBy<MaintenanceRequestPropertyVO>(id);

    public async Task<MaintenanceRequestPropertyVO> GetNew()
    {
        // Example: a last stored number of 41 gives number 42 and code "42". This is only a
        // proposal, and Persist checks it again on save.
        int number = await _dao.GetLastNumber<MaintenanceRequestPropertyVO>() + 1;
        return new MaintenanceRequestPropertyVO { Number = number, Code = number.ToString() };
    }

    /// <summary>Checks and saves the property: a name, a number and code no other property has.</summary>
    public async Task<string> Persist(MaintenanceRequestPropertyVO property)
    {
        // Either name is enough; if both are blank or whitespace, saving fails before any
        // numbering happens.
        if (string.IsNullOrWhiteSpace(property.LocalName) && string.IsNullOrWhiteSpace(property.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        // A zero Number means none was entered, so the next free one is taken, and a blank code
        // then copies it.
        if (property.Number == 0)
            property.Number = await _dao.GetLastNumber<MaintenanceRequestPropertyVO>() + 1;
        if (string.IsNullOrEmpty(property.Code))
            property.Code = property.Number.ToString();
        // A clash on either the number or the code is reported with the code, since that is what
        // the user sees.
        if (await _dao.IsNumberUsed(property) || await _dao.IsCodeUsed(property))
            throw new BEException(property.Code, BEException.MessageNumber.CodeExist);
        if (await _dao.IsNameUsed(property))
            throw new BEException(property.Name, BEException.MessageNumber.NameIsExist);
        return await _dao.PersistAsync(property);
    }

    /// <summary>Deletes the property unless a record was made with it.</summary>
    public string Delete(MaintenanceRequestPropertyVO property)
    {
        // A null or never-saved property has nothing to delete, so an empty message is returned
        // instead of an error.
        if (property == null || property.Id == Guid.Empty)
            return "";
        if (_dao.Any<MaintenanceRequestVO>(o => o.MaintenanceRequestProperty.Id == property.Id))
            throw Refusal.InUse(property.Name);
        return _dao.Delete(property);
    }

    public async Task<string> DeleteBy(MaintenanceRequestPropertyVO property)
    {
        if (property == null || property.Id == Guid.Empty)
            return "";
        if (await _dao.Exists<MaintenanceRequestVO>(o => o.MaintenanceRequestProperty.Id == property.Id))
            throw Refusal.InUse(property.Name);
        return await _dao.DeleteAsync(property);
    }

    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image);
}
