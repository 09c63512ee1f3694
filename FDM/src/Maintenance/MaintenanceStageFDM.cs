/*
 * Manages maintenance stages. Creating, saving and deleting a stage go to MaintenanceStageBE,
 * while listing and lookups read MaintenanceStageDAO directly. Deletion is refused for a stage
 * that any job stage record points to.
 */
using System.Drawing;
using Business.Maintenance;
using Data.DAO.Maintenance;
using Data.VO.Maintenance;
using FDM.Accounts;
using FDM.RealEstate;

namespace FDM.Maintenance;

public class MaintenanceStageFDM : FDMBase
{
    /// <summary>The list screens' filter; they list every row.</summary>
    public class Search
    {
    }

    private readonly MaintenanceStageBE _be = new();
    private readonly MaintenanceStageDAO _dao = new();

    /// <summary>
    /// The empty text passed to GetStagesBy lists every stage; Search adds nothing.
    /// </summary>
    public Task<IList<MaintenanceStageVO>> GetMaintenanceStagesBy(Search search) => _dao.GetStagesBy("");

    public Task<MaintenanceStageVO> GetMaintenanceStageBy(Guid id) => _dao.GetBy<MaintenanceStageVO>(id);

    public Task<MaintenanceStageVO> GetNew() => _be.GetNew();

    public Task<string> Persist(MaintenanceStageVO stage) => _be.Persist(stage);

    /// <summary>Deletes the stage unless a job passed through it.</summary>
    public string Delete(MaintenanceStageVO stage)
    {
        if (stage == null || stage.Id == Guid.Empty)
            return "";
        // The check runs here so that a stage in use fails with a refusal naming it before
        // anything is removed.
        if (_dao.Any<MaintenanceJobStageVO>(o => o.MaintenanceStage.Id == stage.Id))
            throw Refusal.InUse(stage.Name);
        return _dao.Delete(stage);
    }

    public async Task<string> DeleteBy(MaintenanceStageVO stage)
    {
        if (stage == null || stage.Id == Guid.Empty)
            return "";
        if (await _dao.Exists<MaintenanceJobStageVO>(o => o.MaintenanceStage.Id == stage.Id))
            throw Refusal.InUse(stage.Name);
        // The in-use check above runs first, and only then does the business layer delete.
        return await _be.DeleteBy(stage);
    }

    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image);
}
