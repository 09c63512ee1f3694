using System.Data;
using Data;
using Data.DAO.HR.HRCommon;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Newtonsoft.Json;

namespace FDM.HR.HRCommon;

/// <summary>Employee requests of the request types; the values of a type's own fields are kept as JSON in JsonData.</summary>
public class EmployeeRequestFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddMonths(-1);
        public DateTime To { get; set; } = DateTime.Today;
        public int FromNumber { get; set; }
        public int ToNumber { get; set; }
        public string Code { get; set; }
        public string SpecialNumber { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
        public EmployeeRequestVO.Statuses? Status { get; set; }
        public EmployeeRequestPropertyVO Property { get; set; }
        public BranchVO Branch { get; set; }
        public HRDictionaryVO Department { get; set; }
        public EmployeeVO Employee { get; set; }
    }

    private readonly EmployeeRequestDAO _dao = new();

    /// <summary>A new request of the type, numbered after its last request, with the type's start code in front.</summary>
    public async Task<EmployeeRequestVO> GetNewEmployeeRequest(EmployeeRequestPropertyVO property)
    {
        int number = await _dao.GetLastNumber(property) + 1;
        return new EmployeeRequestVO
        {
            EmployeeRequestProperty = property,
            Number = number,
            Code = (property?.StartCode ?? "") + number,
            RequestDate = DateTime.Today,
            Status = EmployeeRequestVO.Statuses.Active,
        };
    }

    public Task<EmployeeRequestVO> GetEmployeeRequestByID(Guid id) => _dao.GetBy<EmployeeRequestVO>(id);

    /// <summary>The request with its type (to know which form opens it).</summary>
    public Task<EmployeeRequestVO> GetEmployeeRequestPropertyBy(Guid id) => _dao.GetBy<EmployeeRequestVO>(id);

    public async Task<Guid> GetFirstEmployeeRequest() => (await _dao.GetFirstAsync<EmployeeRequestVO>())?.Id ?? Guid.Empty;

    public async Task<Guid> GetLastEmployeeRequest() => (await _dao.GetLastAsync<EmployeeRequestVO>())?.Id ?? Guid.Empty;

    /// <summary>The id of the next request by number; the last one's when there is none after it.</summary>
    public async Task<Guid> GetNextEmployeeRequest(int number) =>
        (await _dao.GetNextAsync<EmployeeRequestVO>(number) ?? await _dao.GetLastAsync<EmployeeRequestVO>())?.Id ?? Guid.Empty;

    /// <summary>The id of the previous request by number; the first one's when there is none before it.</summary>
    public async Task<Guid> GetPreviousEmployeeRequest(int number) =>
        (await _dao.GetPreviousAsync<EmployeeRequestVO>(number) ?? await _dao.GetFirstAsync<EmployeeRequestVO>())?.Id ?? Guid.Empty;

    public Task<IList<EmployeeRequestVO>> GetEmployeeRequestBy(Search search) =>
        _dao.GetListBy(search.From, search.To, search.FromNumber, search.ToNumber, search.Code, search.SpecialNumber, search.Name,
            search.Description, search.Note, search.Status, search.Property?.Id ?? Guid.Empty, search.Branch?.Id ?? Guid.Empty,
            search.Department?.Id ?? Guid.Empty, search.Employee?.Id ?? Guid.Empty);

    /// <summary>
    /// The requests of the search as rows of the table: each column takes the request's value of the
    /// same name (a dotted name reads through references) or, for the type's own fields, the value
    /// kept under that control name in JsonData.
    /// </summary>
    public async Task<DataTable> GetEmployeeRequestBy(Search search, DataTable table)
    {
        foreach (var request in await GetEmployeeRequestBy(search))
        {
            var values = Values(request.JsonData);
            var row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                object value = values.TryGetValue(column.ColumnName, out var data) ? data : Read(request, column.ColumnName);
                if (value != null && column.DataType != typeof(object) && column.DataType != value.GetType())
                    value = column.DataType == typeof(string) ? Convert.ToString(value) : Convert.ChangeType(value, column.DataType);
                row[column] = value ?? DBNull.Value;
            }
            table.Rows.Add(row);
        }
        return table;
    }

    /// <summary>Puts the values kept in JsonData into the ControlData of the type's fields (for printing).</summary>
    public void BindDynamicData(EmployeeRequestVO request)
    {
        var values = Values(request.JsonData);
        foreach (var detail in request.EmployeeRequestProperty?.EmployeeRequestPropertyDetails ?? [])
            if (detail.ControlName != null && values.TryGetValue(detail.ControlName, out var value))
                detail.ControlData = value;
    }

    /// <summary>Checks and saves the request: a type, a request date, a number no other request of the type has.</summary>
    public async Task<string> Persist(EmployeeRequestVO request)
    {
        if (request.EmployeeRequestProperty == null)
            throw new Business.BEException("Request Type", Business.BEException.MessageNumber.FieldIsRequired);
        if (request.RequestDate == default)
            throw new Business.BEException("Request Date", Business.BEException.MessageNumber.FieldIsRequired);
        if (request.Number == 0 || await _dao.IsNumberUsed(request))
        {
            request.Number = await _dao.GetLastNumber(request.EmployeeRequestProperty) + 1;
            request.Code = (request.EmployeeRequestProperty.StartCode ?? "") + request.Number;
        }
        if (string.IsNullOrEmpty(request.Code))
            request.Code = (request.EmployeeRequestProperty.StartCode ?? "") + request.Number;
        return await _dao.PersistAsync(request);
    }

    public Task<string> Delete(EmployeeRequestVO request) => _dao.DeleteAsync(request);

    /// <summary>The values of JsonData by control name.</summary>
    private static Dictionary<string, object> Values(string json)
    {
        if (string.IsNullOrEmpty(json))
            return [];
        return (JsonConvert.DeserializeObject<List<DynamicControlData>>(json) ?? [])
            .Where(o => o.ControlName != null)
            .GroupBy(o => o.ControlName)
            .ToDictionary(g => g.Key, g => g.Last().ControlData);
    }

    /// <summary>The value of a (dotted) property path of the object; null when a step is missing.</summary>
    private static object Read(object source, string path)
    {
        foreach (var name in path.Split('.'))
        {
            if (source == null)
                return null;
            var property = source.GetType().GetProperty(name);
            if (property == null)
                return null;
            source = property.GetValue(source);
        }
        return source;
    }
}
