/*
 * Manages rental units. A many-field filter builds a list of query conditions, units are numbered
 * and validated on save, a cost center can be created for a unit when it is saved, and rows of a
 * spreadsheet table are imported as new units or as updates. The list query and the single-unit
 * refresh share the same filter, so both apply exactly the same rules. Import saves through
 * Persist, so imported rows pass every check a hand-entered unit does.
 */
using System.Data;
using System.Drawing;
using Business;
using Data.DAO.Accounts;
using Data.DAO.RealEstate;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using FDM.Accounts;

namespace FDM.RealEstate;

public class RealEstateUnitFDM : FDMBase
{
    /// <summary>
    /// A zero number, an empty id, a null reference or empty text each mean no filter on that
    /// field.
    /// </summary>
    public class Search
    {
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public CostCenterVO CostCenter { get; set; }
        public BranchVO Branch { get; set; }
        public RealEstateUnitVO.Statuses? Status { get; set; }
        public RealEstateVO.Kinds? RealEstateKind { get; set; }
        public string Note { get; set; } = "";
        public string Flexi { get; set; } = "";
        public Guid RealEstateUnitTypeId { get; set; }
        public ClassificationVO Classification { get; set; }
        public Guid ParentId { get; set; }
        public List<Guid> RealEstateIds { get; set; } = new();
        public bool IsReport { get; set; }
        public bool PaymentCashCount { get; set; }
        public bool CashTotal { get; set; }
        public bool PaymentChequeCount { get; set; }
        public bool ChequeTotal { get; set; }
    }

    private readonly RealEstateDAO _dao = new();

    /// <summary>
    /// The units of the filter: in the selected buildings (or under the chosen one), by number,
    /// type, status, classification, cost center, building kind, note and free text.
    /// </summary>
    public Task<IList<RealEstateUnitVO>> GetRealEstateUnitListBy(Search s) => _dao.GetListBy(Filter(s, Guid.Empty), o => o.Number);

    /// <summary>The unit again, as the filter shows it (null when it no longer meets it).</summary>
    public async Task<RealEstateUnitVO> GetBy(Search search, Guid unitId) =>
        (await _dao.GetListBy(Filter(search, unitId), o => o.Number)).FirstOrDefault();

    /// <summary>
    /// Returns separate conditions for the DAO to combine. Every Search value is copied to a local
    /// first, so the expressions capture plain values.
    /// </summary>
    private static List<System.Linq.Expressions.Expression<Func<RealEstateUnitVO, bool>>> Filter(Search s, Guid unitId)
    {
        // Empty ids are dropped, so a list holding only Guid.Empty behaves like no selection and
        // the filter falls back to ParentId.
        var ids = s.RealEstateIds?.Where(o => o != Guid.Empty).ToList() ?? new List<Guid>();
        bool anyBuilding = ids.Count == 0;
        Guid parentId = s.ParentId, typeId = s.RealEstateUnitTypeId;
        Guid costCenter = s.CostCenter?.Id ?? Guid.Empty, classification = s.Classification?.Id ?? Guid.Empty;
        // Either bound may be zero: FromCode 10 with ToCode 0 keeps numbers 10 and above.
        int fromCode = s.FromCode, toCode = s.ToCode;
        bool anyStatus = s.Status == null, anyKind = s.RealEstateKind == null;
        // This default is only a placeholder; anyStatus makes the condition true whenever no
        // status was chosen.
        var status = s.Status ?? default;
        var kind = s.RealEstateKind ?? default;
        string note = s.Note ?? "", text = s.Flexi ?? "";
        // A condition on a reference's columns joins its table, so each one is added only when it filters.
        var conditions = new List<System.Linq.Expressions.Expression<Func<RealEstateUnitVO, bool>>>
        {
            o => typeId == Guid.Empty || o.UnitType.Id == typeId,
            o => costCenter == Guid.Empty || o.CostCenter.Id == costCenter,
            o => classification == Guid.Empty || o.Classification.Id == classification,
            o => (fromCode == 0 || o.Number >= fromCode) && (toCode == 0 || o.Number <= toCode),
            o => anyStatus || o.Status == status,
            o => note == "" || o.Note.Contains(note),
            o => text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text)
                || o.ElectricityMeterCode.Contains(text) || o.WaterMeterCode.Contains(text),
        };
        // GetBy uses this to narrow the same filter to one unit.
        if (unitId != Guid.Empty)
            conditions.Add(o => o.Id == unitId);
        // Selected buildings take precedence over ParentId. With a parent, units in that building
        // or in its direct children match.
        if (!anyBuilding)
            conditions.Add(o => ids.Contains(o.RealEstate.Id));
        else if (parentId != Guid.Empty)
            conditions.Add(o => o.RealEstate.Id == parentId || o.RealEstate.Parent.Id == parentId);
        if (!anyKind)
            conditions.Add(o => o.RealEstate.Kind == kind);
        return conditions;
    }

    /// <summary>Rows of lease id, cash count, cash total, cheque count, cheque total for the leases.</summary>
    public Task<IList<object[]>> getLeasePayment(List<Guid> leaseIds, bool withTotals) => _dao.GetLeasePayments(leaseIds);

    public RealEstateVO GetRealEstate(Guid id) => _dao.GetNow<RealEstateVO>(id);

    public Task<RealEstateUnitVO> GetById(Guid id) => _dao.GetBy<RealEstateUnitVO>(id);

    public Task<RealEstateUnitVO> GetFirstRealEstateUnit() => _dao.GetFirst<RealEstateUnitVO>();

    public Task<RealEstateUnitVO> GetLastRealEstateUnit() => _dao.GetLast<RealEstateUnitVO>();

    public Task<RealEstateUnitVO> GetRealEstateUnitByNumber(int number) => _dao.GetByNumber<RealEstateUnitVO>(number);

    public async Task<RealEstateUnitVO> GetNewRealEstateUnit(RealEstateVO realEstate)
    {
        int number = await _dao.GetLastNumber<RealEstateUnitVO>() + 1;
        return new RealEstateUnitVO { Number = number, Code = number.ToString(), RealEstate = realEstate, Status = RealEstateUnitVO.Statuses.Ready };
    }

    /// <summary>
    /// Checks and saves the unit: a building, a name, a number and code no other unit has; with
    /// CreateCostCenter a unit without one gets its own cost center under the building's.
    /// </summary>
    public async Task<string> Persist(RealEstateUnitVO unit)
    {
        if (unit.RealEstate == null)
            throw new BEException("Real Estate", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrWhiteSpace(unit.LocalName) && string.IsNullOrWhiteSpace(unit.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (unit.Number == 0)
            unit.Number = await _dao.GetLastNumber<RealEstateUnitVO>() + 1;
        if (string.IsNullOrEmpty(unit.Code))
            unit.Code = unit.Number.ToString();
        if (await _dao.IsNumberUsed(unit) || await _dao.IsCodeUsed(unit))
            throw new BEException(unit.Code, BEException.MessageNumber.CodeExist);
        // A cost center is created only when asked for and none is set. It sits under the
        // building's main cost center, is marked sub only when that parent exists, and takes the
        // number getLastNumber returns.
        if (unit.CreateCostCenter && unit.CostCenter == null)
        {
            int number = await new CostCenterDAO().getLastNumber();
            unit.CostCenter = new CostCenterVO
            {
                Number = number,
                Code = number.ToString(),
                LocalName = unit.LocalName,
                EnglishName = unit.EnglishName,
                Parent = unit.RealEstate.CostCenterMain,
                IsSub = unit.RealEstate.CostCenterMain != null,
                ObjectKind = CostCenterVO.ObjectKinds.General,
            };
        }
        // Each feature is pointed back at this unit so that it is saved against it.
        foreach (var feature in unit.UnitFeatures)
            feature.RealEstateUnit = unit;
        return await _dao.PersistAsync(unit);
    }

    /// <summary>Deletes the unit unless it was leased.</summary>
    public async Task<string> Delete(RealEstateUnitVO unit)
    {
        if (unit == null || unit.Id == Guid.Empty)
            return "";
        // If IsUnitLeased is true, deletion is blocked with a refusal naming the unit.
        if (await _dao.IsUnitLeased(unit.Id))
            throw Refusal.InUse(unit.Name);
        return await _dao.DeleteAsync(unit);
    }

    /// <summary>
    /// Adds units to the building of the given unit from a sheet with the columns Code,
    /// LocalName, EnglishName (and, when present, ElectricityMeterCode, WaterMeterCode, Note);
    /// a row whose code is stored updates that unit.
    /// </summary>
    public async Task<string> ImportFromExcel(RealEstateUnitVO template, DataTable table)
    {
        // Each row is saved on its own; a failing row is recorded but does not stop the rest.
        int saved = 0;
        var failures = new List<string>();
        foreach (DataRow row in table.Rows)
        {
            try
            {
                string code = Cell(row, "Code");
                // A row whose code is already stored updates that unit. Otherwise a new unit is
                // made in the template's building, numbered after the last one.
                var unit = (code == null ? null : await _dao.GetByCode<RealEstateUnitVO>(code)) ?? await GetNewRealEstateUnit(template.RealEstate);
                unit.Code = code ?? unit.Code;
                // Only non-empty cells overwrite, so blank cells keep the existing values.
                unit.LocalName = Cell(row, "LocalName") ?? unit.LocalName;
                // Each name falls back to the other, so a row with only a local name still passes
                // the name check.
                unit.EnglishName = Cell(row, "EnglishName") ?? unit.EnglishName ?? unit.LocalName;
                unit.LocalName ??= unit.EnglishName;
                unit.ElectricityMeterCode = Cell(row, "ElectricityMeterCode") ?? unit.ElectricityMeterCode;
                unit.WaterMeterCode = Cell(row, "WaterMeterCode") ?? unit.WaterMeterCode;
                unit.Note = Cell(row, "Note") ?? unit.Note;
                // The template's type and classification fill only units that have none.
                unit.UnitType ??= template.UnitType;
                unit.Classification ??= template.Classification;
                await Persist(unit);
                saved++;
            }
            catch (Exception ex)
            {
                // Rows are reported 1-based: a failure in the third row shows as "3: " followed by
                // the exception message.
                failures.Add($"{table.Rows.IndexOf(row) + 1}: {ex.Message}");
            }
        }
        // Example: ten rows with one failure give "9 of 10 units have been imported" followed by
        // the failure lines.
        return $"{saved} of {table.Rows.Count} units have been imported" + (failures.Count > 0 ? Environment.NewLine + string.Join(Environment.NewLine, failures) : "");
    }

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);

    internal static string Cell(DataRow row, string column)
    {
        // A missing column, a database null and a blank or whitespace cell all give null, which
        // callers read as leaving the value unchanged.
        if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
            return null;
        string text = Convert.ToString(row[column])?.Trim();
        return string.IsNullOrEmpty(text) ? null : text;
    }
}
