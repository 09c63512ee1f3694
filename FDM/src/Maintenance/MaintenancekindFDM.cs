using System.Data;
using System.Drawing;
using Business;
using Data.DAO.Maintenance;
using Data.VO.Accounts;
using Data.VO.Maintenance;
using FDM.Accounts;
using FDM.RealEstate;

namespace FDM.Maintenance;

/// <summary>The maintenance modules (groups, models, areas, items): a tree, each node with its related modules.</summary>
public class MaintenancekindFDM : FDMBase
{
    private readonly MaintenanceDAO _dao = new();

    public Task<MaintenanceModuleVO> GetMaintenanceModuleById(Guid id) => _dao.GetBy<MaintenanceModuleVO>(id);

    /// <summary>The modules of the type, by code.</summary>
    public Task<IList<MaintenanceModuleVO>> GetModules(MaintenanceModuleVO.ModuleTypes moduleType) =>
        _dao.GetListBy<MaintenanceModuleVO, string>(o => o.ModuleType == moduleType, o => o.Code);

    /// <summary>A new node under the parent with the parent's code and the next sequence as code.</summary>
    public async Task<MaintenanceModuleVO> GetNew(MaintenanceModuleVO.ModuleTypes moduleType, MaintenanceModuleVO parent)
    {
        return new MaintenanceModuleVO
        {
            Parent = parent,
            ModuleType = moduleType,
            Code = await _dao.GetNextModuleCode(parent),
            NodeType = AccountVO.NodeTypes.Detail,
            StartDate = DateTime.Today,
            EndDate = DateTime.Today,
        };
    }

    public void AddNewmaintenanceModuleItem(MaintenanceModuleVO moduleItem, ref MaintenanceModuleVO module)
    {
        if (moduleItem.Id == module.Id || module.ModuleItems.Any(o => o.MaintenanceModuleItem?.Id == moduleItem.Id))
            return;
        module.ModuleItems.Add(new MaintenanceModuleItemVO { MaintenanceModuleItem = moduleItem });
    }

    public string DeleteById(MaintenanceModuleItemVO moduleItem, ref MaintenanceModuleVO module)
    {
        if (moduleItem == null)
            return "";
        module.ModuleItems.Remove(moduleItem);
        return Data.AppBaseEntity.RightToLeft ? "تم الحذف" : $"{moduleItem.MaintenanceModuleItem?.Name} has been removed";
    }

    /// <summary>Checks and saves the node: a name, and a code no other node has.</summary>
    public async Task<string> Persist(MaintenanceModuleVO module)
    {
        if (string.IsNullOrWhiteSpace(module.LocalName) && string.IsNullOrWhiteSpace(module.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (string.IsNullOrEmpty(module.Code))
            module.Code = await _dao.GetNextModuleCode(module.Parent);
        if (await _dao.IsCodeUsed(module))
            throw new BEException(module.Code, BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(module);
    }

    /// <summary>Deletes the node unless it has children or a contract, request or job names it.</summary>
    public async Task<string> Delete(MaintenanceModuleVO module)
    {
        if (module == null || module.Id == Guid.Empty)
            return "";
        if (await _dao.HasChildren(module.Id) || await _dao.IsModuleUsed(module.Id))
            throw Refusal.InUse(module.Name);
        return await _dao.DeleteAsync(module);
    }

    /// <summary>
    /// Adds the rows of the sheet (columns Code, LocalName, EnglishName, Note) as nodes under the
    /// module; rows whose code is stored already are passed over.
    /// </summary>
    public string ImportFromExcel(MaintenanceModuleVO module, DataTable table)
    {
        var added = new List<MaintenanceModuleVO>();
        foreach (DataRow row in table.Rows)
        {
            string code = Cell(row, "Code");
            string local = Cell(row, "LocalName"), english = Cell(row, "EnglishName");
            if (local == null && english == null)
                continue;
            if (code != null && (_dao.Any<MaintenanceModuleVO>(o => o.Code == code) || added.Any(o => o.Code == code)))
                continue;
            added.Add(new MaintenanceModuleVO
            {
                Parent = module.Id == Guid.Empty ? null : module,
                ModuleType = module.ModuleType,
                Code = code ?? (module.Code ?? "") + (added.Count + 1),
                LocalName = local ?? english,
                EnglishName = english ?? local,
                Note = Cell(row, "Note"),
                NodeType = AccountVO.NodeTypes.Detail,
                StartDate = DateTime.Today,
                EndDate = DateTime.Today,
            });
        }
        _dao.SaveNow(added);
        return Data.AppBaseEntity.RightToLeft ? $"تم استيراد {added.Count} من {table.Rows.Count}" : $"{added.Count} of {table.Rows.Count} rows have been imported";
    }

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);

    private static string Cell(DataRow row, string column)
    {
        if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
            return null;
        string text = Convert.ToString(row[column])?.Trim();
        return string.IsNullOrEmpty(text) ? null : text;
    }
}
