using System.Drawing;
using Business;
using Data.DAO.Store.Manufacturing;
using Data.VO.Store.Manufacturing;
using FDM.Accounts;

namespace FDM.Store.Manufacturing;

/// <summary>The manufacturing stage screens, and the list of manufacturing properties.</summary>
public class ManufacturingStageFDM : FDMBase
{
    private readonly ManufacturingStageDAO _dao = new();

    /// <summary>A new stage with the next number as number and code.</summary>
    public async Task<ManufacturingStageVO> GetNew()
    {
        int number = await _dao.GetNextNumber();
        return new ManufacturingStageVO { Number = number, Code = number.ToString(), PropertyUsers = [] };
    }

    public Task<ManufacturingStageVO> GetManufacturingStageBy(Guid id) => _dao.GetBy<ManufacturingStageVO>(id);

    public Task<IList<ManufacturingStageVO>> GetManufacturingStagesBy(string text) => _dao.GetStagesBy(text);

    /// <summary>Saves the stage: it needs a name and a code no other stage has.</summary>
    public async Task<string> Persist(ManufacturingStageVO stage)
    {
        if (string.IsNullOrWhiteSpace(stage.LocalName) && string.IsNullOrWhiteSpace(stage.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.FieldIsRequired);
        if (stage.Number == 0)
            stage.Number = await _dao.GetNextNumber();
        if (string.IsNullOrEmpty(stage.Code))
            stage.Code = stage.Number.ToString();
        if (await _dao.IsCodeExist(typeof(ManufacturingStageVO), stage.Id, stage.Code))
            throw new BEException(stage.Code, BEException.MessageNumber.CodeIsExist);
        foreach (var user in stage.PropertyUsers ?? [])
            user.ManufacturingStage = stage;
        return await _dao.PersistAsync(stage);
    }

    /// <summary>Deletes a stage no raw material line uses.</summary>
    public async Task<string> Delete(ManufacturingStageVO stage)
    {
        if (await _dao.IsUsed(stage.Id))
            throw new BEException(stage.Name, BEException.MessageNumber.ItemHasMovement);
        return await _dao.DeleteAsync(stage);
    }

    public Task<IList<ManufacturingPropertyVO>> GetManufacturingProperties() => new ManufacturingPropertyDAO().GetProperties();

    /// <summary>Deletes a manufacturing property no manufacturing invoice was made with.</summary>
    public async Task DeleteManufacturingProperty(ManufacturingPropertyVO property)
    {
        var dao = new ManufacturingPropertyDAO();
        if (await dao.IsUsed(property.Id))
            throw new BEException(property.Name, BEException.MessageNumber.ItemHasMovement);
        await dao.DeleteAsync(property);
    }

    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image);
}
