/*
 * Handles employee records: creation with defaults, lookups, validated saving and guarded
 * deletion. It also reads an employee from an identity-card reader, and imports employees from a
 * sheet. Every read that returns one employee passes through WithContact, so the screens always
 * get a non-null Contact. Persist checks the name, fills in number and code, rejects a number or
 * code that is already used, rejects an end date before joining, and recomputes the WorkingDays
 * text before saving. Import reuses GetNewEmployee and Persist for each row. Cell and
 * AddUnProcessed are internal so DocumentFDM can use them for its own import.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using Data;
using Data.CommonMethods;
using Data.DAO.HR;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.UserAccess;

namespace FDM.HR;

public class EmployeeFDM : FDMBase
{
    private readonly EmployeeDAO _dao = new();
    private readonly HRDictionaryDAO _dictionaryDAO = new();

    /// <summary>A new employee with the next number as number and code, joining today, with an empty contact.</summary>
    public async Task<EmployeeVO> GetNewEmployee(EmployeeVO employee)
    {
        // The employee argument only acts as a template for branch and department, and may be
        // null, as the import and card-reader paths pass it. Birth date and ID expiry start at
        // today as placeholders.
        var (number, code) = await _dao.GetNextNumberAndCode<EmployeeVO>();
        return new EmployeeVO
        {
            Number = number,
            Code = code,
            JoiningDate = DateTime.Today,
            DateOfBirth = DateTime.Today,
            IDExpiry = DateTime.Today,
            Contact = new ContactVO(),
            Branch = employee?.Branch,
            Department = employee?.Department,
        };
    }

    /// <summary>
    /// The DAO's record may lack a contact; WithContact supplies an empty one so the screen can
    /// bind to it.
    /// </summary>
    public async Task<EmployeeVO> GetEmployeeBy(Guid id) => WithContact(await _dao.GetById(id));

    /// <summary>The employee of the number; null when there is none.</summary>
    public async Task<EmployeeVO> GetEmployeeByNumber(int number) => WithContact(await _dao.GetByNumber<EmployeeVO>(number));

    public async Task<EmployeeVO> GetEmployeeFirst() => WithContact(await _dao.GetFirstAsync<EmployeeVO>());

    public async Task<EmployeeVO> GetEmployeeLast() => WithContact(await _dao.GetLastAsync<EmployeeVO>());

    public Task<IList<EmployeeVO>> GetEmployeeListBy(string text, IList<Guid> departmentIds, EmployeeVO.EmployeeStatuses status) =>
        _dao.GetListBy(text, departmentIds, status);

    public Task<IList<EmployeeVO>> GetEmployeesBy(IList<Guid> ids) => _dao.GetByIds(ids);

    public Task<IList<HRDictionaryVO>> GeDepartmentBy(HRDictionaryVO.EntityKinds kind, string text) => _dictionaryDAO.GetBy(kind, text);

    public Task<IList<ClassificationVO>> GetClassificationBy(string text, ClassificationVO.ClassificationTypes type, AccountVO.NodeTypes nodeType) =>
        _dao.GetClassificationBy(text, type, nodeType);

    public Task<IList<SalaryElementItemVO>> GetSalaryElementByEmployee(Guid employeeId) => _dao.GetSalaryElementItemsByEmployee(employeeId);

    public Task<IList<SalaryOnceOffItemVO>> GetSalaryOnceOffByEmployee(Guid employeeId) => _dao.GetSalaryOnceOffItemsByEmployee(employeeId);

    /// <summary>The tabs of the form the user may not see.</summary>
    public Task<List<UserFormTabVO>> GetUserFormTab(string formName, Guid userId) => _dao.GetHiddenFormTabs(formName, userId);

    /// <summary>Checks and saves the employee: a name, a number and code no other employee has.</summary>
    public async Task<string> Persist(EmployeeVO employee)
    {
        if (string.IsNullOrWhiteSpace(employee.LocalName) && string.IsNullOrWhiteSpace(employee.EnglishName))
            throw new Business.BEException("Name", Business.BEException.MessageNumber.NameIsEmpty);
        // Number 0 marks an unnumbered employee. It takes the next number together with its code,
        // replacing any code already set.
        if (employee.Number == 0)
            (employee.Number, employee.Code) = await _dao.GetNextNumberAndCode<EmployeeVO>();
        // A code left empty falls back to the number as text, so number 57 gets code "57".
        if (string.IsNullOrEmpty(employee.Code))
            employee.Code = employee.Number.ToString();
        // The number is checked before the code, so when both clash the error names Number.
        if (await _dao.IsNumberUsed(employee))
            throw new Business.BEException("Number", Business.BEException.MessageNumber.CodeExist);
        if (await _dao.IsCodeUsed(employee))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        if (employee.ServiceEndDate.HasValue && employee.ServiceEndDate.Value < employee.JoiningDate)
            throw new Business.BEException("Service End Date", Business.BEException.MessageNumber.MustBeGreaterThanZero);
        // Recomputed on every save, so the stored service text reflects the dates at the moment of
        // saving.
        employee.WorkingDays = getWorkingDays_Words(employee.JoiningDate, employee.ServiceEndDate);
        return await _dao.PersistAsync(employee);
    }

    /// <summary>Deletes the employee unless salary elements, once-off lines or salary runs refer to it.</summary>
    public async Task<string> Delete(EmployeeVO employee)
    {
        // An employee that was never saved has nothing to delete, so an empty result comes back
        // instead of an error.
        if (employee == null || employee.Id == Guid.Empty)
            return "";
        // The message is chosen by AppBaseEntity.RightToLeft: Arabic text for right-to-left
        // screens, English otherwise.
        if (await _dao.IsUsed(employee.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف موظف له عناصر رواتب أو مسيرات رواتب"
                : "The employee has salary elements, once-off items or salary calculations and can't be deleted");
        return await _dao.DeleteAsync(employee);
    }

    /// <summary>The service from joining to the service end (or today) in years, months and days.</summary>
    public string getWorkingDays_Words(DateTime joiningDate, DateTime? serviceEndDate)
    {
        // With no service end date, service is counted up to today. Time of day is dropped from
        // both ends.
        var end = (serviceEndDate ?? DateTime.Today).Date;
        var start = joiningDate.Date;
        // An unset joining date or an end before joining yields an empty string rather than
        // negative figures.
        if (start == DateTime.MinValue || end < start)
            return "";
        // Counts whole calendar months, then takes one off when the end's day of month is earlier
        // than the joining day. Joining on the 5th and ending on the 20th fourteen months later
        // gives 14 months and 15 days, shown as "1 Years, 2 Months, 15 Days". Joining on the 20th
        // and ending on the 10th gives 13 months, and the remaining days run from the 20th to the
        // 10th: 20 days across a 30-day month.
        int months = (end.Year - start.Year) * 12 + end.Month - start.Month;
        if (end.Day < start.Day)
            months--;
        // AddMonths clamps to the month's last day, so joining on the 31st can land on the 30th or
        // 28th before the leftover days are counted.
        int days = (end - start.AddMonths(months)).Days;
        int years = months / 12;
        months %= 12;
        return AppBaseEntity.RightToLeft
            ? $"{years} سنة، {months} شهر، {days} يوم"
            : $"{years} Years, {months} Months, {days} Days";
    }

    public byte[] ConvertImageToArray(Image image)
    {
        if (image == null)
            return null;
        using var stream = new MemoryStream();
        // Always PNG, whatever format the image was loaded from.
        image.Save(stream, ImageFormat.Png);
        return stream.ToArray();
    }

    /// <summary>
    /// Imports employees from a sheet with the columns Number, Code, EnglishName, LocalName (and,
    /// when present, JoiningDate, EmployeeID, Department): a row whose number is stored updates that
    /// employee. Rows that fail go to UnProcessRecords with their reason.
    /// </summary>
    public async Task<string> ImportFromExcel(DataTable table, ExcelRecordMessages messages)
    {
        int saved = 0;
        // Departments are read once for the whole sheet and matched in memory for each row.
        var departments = await _dictionaryDAO.GetBy(HRDictionaryVO.EntityKinds.Department, "");
        foreach (DataRow row in table.Rows)
        {
            // Counted before the try, so CurrentRow also advances for rows that fail.
            messages.CurrentRow++;
            try
            {
                // A Number cell that is not an integer throws here. The catch then sends the row
                // to UnProcessRecords.
                int number = Convert.ToInt32(Cell(row, "Number") ?? "0");
                // A positive number that is already stored updates that employee. An absent, zero
                // or unknown number creates a new one, which keeps the sheet's number when it is
                // positive.
                var employee = (number > 0 ? await _dao.GetByNumber<EmployeeVO>(number) : null) ?? await GetNewEmployee(null);
                if (number > 0)
                    employee.Number = number;
                // An empty or absent cell returns null, so the employee's current value is kept.
                // An import therefore never blanks a field.
                employee.Code = Cell(row, "Code") ?? employee.Code;
                employee.EnglishName = Cell(row, "EnglishName") ?? employee.EnglishName;
                employee.LocalName = Cell(row, "LocalName") ?? employee.LocalName;
                employee.EmployeeID = Cell(row, "EmployeeID") ?? employee.EmployeeID;
                if (Cell(row, "JoiningDate") is string joining)
                    employee.JoiningDate = Convert.ToDateTime(joining);
                if (Cell(row, "Department") is string department)
                    employee.Department = departments.FirstOrDefault(o => o.Code == department || o.Name == department) ?? employee.Department;
                // Any validation from Persist, such as a missing name or a used number or code,
                // throws into the catch and fails this row only.
                await Persist(employee);
                saved++;
            }
            catch (Exception ex)
            {
                AddUnProcessed(messages, row, ex.Message);
            }
        }
        // Only successfully saved rows are counted into messages.List.
        messages.List = saved;
        return $"{saved} of {table.Rows.Count} employees have been imported";
    }

    /// <summary>The text of the row's column; null when the sheet has no such column or the cell is empty.</summary>
    internal static string Cell(DataRow row, string column)
    {
        // Columns are optional: a sheet without the column reads as if every cell were empty.
        if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
            return null;
        // Whitespace-only cells become null after trimming.
        string text = Convert.ToString(row[column])?.Trim();
        return string.IsNullOrEmpty(text) ? null : text;
    }

    /// <summary>Copies the failed row to UnProcessRecords with its reason in "Failure Reason".</summary>
    internal static void AddUnProcessed(ExcelRecordMessages messages, DataRow row, string reason)
    {
        // The first failure creates the table as a column-only copy of the sheet. Later failures,
        // including those from other imports passing the same messages, append to it.
        var table = messages.UnProcessRecords ??= row.Table.Clone();
        if (!table.Columns.Contains("Failure Reason"))
            table.Columns.Add("Failure Reason");
        var failed = table.NewRow();
        // Values are copied by column name, and only for names the failure table has.
        foreach (DataColumn column in row.Table.Columns)
            if (table.Columns.Contains(column.ColumnName))
                failed[column.ColumnName] = row[column];
        failed["Failure Reason"] = reason;
        table.Rows.Add(failed);
    }

    private static EmployeeVO WithContact(EmployeeVO employee)
    {
        // An existing contact is left untouched; null employees pass through as null.
        if (employee != null && employee.Contact == null)
            employee.Contact = new ContactVO();
        return employee;
    }

    /// <summary>
    /// Fills the employee from the identity card in the card reader (stand-in project IdCardReader):
    /// names, ID number and expiry, birth date, sex, nationality (by code), mobile and address.
    /// </summary>
    public async Task<EmployeeVO> GetDataFromIdReader(EmployeeVO employee)
    {
        // The card is read before anything else, so a failing reader leaves the employee
        // unchanged.
        var card = IdCardReader.CardReader.ReadCard();
        // With no employee given, a fresh one with new numbering is filled instead.
        employee ??= await GetNewEmployee(null);
        employee.Contact ??= new ContactVO();
        // Each field is overwritten only when the card actually has it; blank or default card
        // values keep what the employee had.
        if (!string.IsNullOrEmpty(card.LocalName))
            employee.LocalName = card.LocalName;
        if (!string.IsNullOrEmpty(card.EnglishName))
            employee.EnglishName = card.EnglishName;
        if (!string.IsNullOrEmpty(card.IdNumber))
            employee.EmployeeID = card.IdNumber;
        if (card.ExpiryDate != default)
            employee.IDExpiry = card.ExpiryDate;
        if (card.DateOfBirth != default)
            employee.DateOfBirth = card.DateOfBirth;
        if (!string.IsNullOrEmpty(card.Sex))
            employee.Gender = card.Sex.StartsWith("F", StringComparison.OrdinalIgnoreCase) ? EmployeeVO.Genders.Female : EmployeeVO.Genders.Male;
        if (!string.IsNullOrEmpty(card.NationalityCode))
            employee.Nationality = (await _dao.GetAll<NationalityVO>()).FirstOrDefault(o => o.Code == card.NationalityCode) ?? employee.Nationality;
        if (!string.IsNullOrEmpty(card.MobilePhone))
            employee.Contact.CellPhone = card.MobilePhone;
        if (!string.IsNullOrEmpty(card.Address))
            employee.Contact.HomeAdrees = card.Address;
        if (card.Photo != null)
            employee.Contact.Photo = card.Photo;
        return employee;
    }
}
