/*
 * Manages documents with issue and expiry dates, linked to an employee or a customer/supplier and
 * arranged in a tree under group documents. GetNewDocument builds a fresh document, or a renewal
 * that copies the renewed one. Persist validates, renumbers on a clash, sets the status from the
 * expiry date and saves. Delete refuses any node that still has children. ImportDocument builds
 * each row through GetNewDocument and saves it through Persist, using EmployeeFDM's Cell and
 * AddUnProcessed for reading cells and collecting failed rows.
 */
using System.Data;
using System.Drawing;
using Data;
using Data.CommonMethods;
using Data.DAO.HR;
using Data.DAO.HR.HRCommon;
using Data.VO.Accounts;
using Data.VO.HR;
using Data.VO.HR.HRCommon;

namespace FDM.HR.HRCommon;

/// <summary>Documents (identity cards, permits, contracts ...) with issue and expiry dates, in a tree of groups.</summary>
public class DocumentFDM : FDMBase
{
    public class Search
    {
        /// <summary>
        /// The default search window runs from one month before today to one month after.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today.AddMonths(-1);
        public DateTime To { get; set; } = DateTime.Today.AddMonths(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public string Code { get; set; }
        public DocumentVO.Statuses? Status { get; set; }
        public EmployeeVO Employee { get; set; }
        public DocumentVO.Kinds Kind { get; set; }
        public Guid DocumentType { get; set; }
        /// <summary>Dates are the issue dates when set, else the expiry dates.</summary>
        public bool IsIssueDate { get; set; }
        public DocumentVO Parent { get; set; }
    }

    private readonly DocumentDAO _dao = new();

    /// <summary>
    /// A new document (or group, by nodeType) with the next number and code, under the parent, of the
    /// employee or customer/supplier; a renewal copies the renewed document's type, code and place.
    /// </summary>
    public async Task<DocumentVO> GetNewDocument(EmployeeVO employee, DocumentVO parent, AccountVO.NodeTypes nodeType, DocumentVO renewed,
        CustomerSupplierVO customerSupplier)
    {
        // Numbering is taken even for a renewal, so the renewal is always a new record with its
        // own number and code.
        var (number, code) = await _dao.GetNextNumberAndCode<DocumentVO>();
        var document = new DocumentVO
        {
            Number = number,
            Code = code,
            Parent = parent,
            NodeType = nodeType,
            Employee = employee,
            CustomerSupplier = customerSupplier,
            IssueDate = DateTime.Today,
            ExpiryDate = DateTime.Today.AddYears(1),
        };
        // A renewal keeps the renewed document's parent and node type over the ones passed in. It
        // takes the passed employee or customer/supplier when given, and the renewed one's
        // otherwise.
        if (renewed != null)
        {
            document.Parent = renewed.Parent;
            document.Employee ??= renewed.Employee;
            document.CustomerSupplier ??= renewed.CustomerSupplier;
            document.DocumentType = renewed.DocumentType;
            document.DocumentCode = renewed.DocumentCode;
            document.IssuePlace = renewed.IssuePlace;
            document.CostCenter = renewed.CostCenter;
            document.LocalName = renewed.LocalName;
            document.EnglishName = renewed.EnglishName;
            document.NodeType = renewed.NodeType;
            // A document still valid is renewed from its expiry: expiring three months from now,
            // the new one is issued on that expiry date and expires a year later. An
            // already-expired document is renewed from today.
            if (renewed.ExpiryDate > DateTime.Today)
                document.IssueDate = renewed.ExpiryDate.Date;
            document.ExpiryDate = document.IssueDate.AddYears(1);
        }
        return document;
    }

    public Task<DocumentVO> GetEmployeeDocumentBy(Guid id) => _dao.GetBy<DocumentVO>(id);

    public Task<DocumentVO> GetDocumentByCode(string code) => _dao.GetByCode<DocumentVO>(code);

    public Task<IList<DocumentVO>> GetDocumentsBy(AccountVO.NodeTypes nodeType, string text) => _dao.GetByNodeType(nodeType, text);

    public Task<IList<DocumentVO>> GetSubDocumentBy(string text, List<Guid> parentIds) => _dao.GetSubDocuments(text, parentIds);

    public Task<IList<DocumentVO>> GetDocumentListBy(Search search) =>
        _dao.GetListBy(search.From, search.To, search.IsIssueDate, search.FromCode, search.ToCode, search.Code, search.Status, search.Kind,
            search.Employee?.Id ?? Guid.Empty, search.DocumentType, search.Parent?.Id ?? Guid.Empty);

    /// <summary>
    /// Shares EmployeeFDM's PNG conversion.
    /// </summary>
    public byte[] ConvertImageToArray(Image image) => new HR.EmployeeFDM().ConvertImageToArray(image);

    /// <summary>Checks and saves the document: a name or document code, an expiry after the issue; the status follows the expiry.</summary>
    public async Task<string> Persist(DocumentVO document)
    {
        // Either name or the document code is enough to pass.
        if (string.IsNullOrWhiteSpace(document.LocalName) && string.IsNullOrWhiteSpace(document.EnglishName) && string.IsNullOrWhiteSpace(document.DocumentCode))
            throw new Business.BEException("Name", Business.BEException.MessageNumber.NameIsEmpty);
        // Groups carry no meaningful dates, so only non-group nodes must not expire before issue.
        if (document.NodeType != AccountVO.NodeTypes.Group && document.ExpiryDate < document.IssueDate)
            throw new Business.BEException("Expiry Date", Business.BEException.MessageNumber.DateLessThan);
        // Unlike the code, a clashing number is not an error: the document silently takes the next
        // free number and its code.
        if (document.Number == 0 || await _dao.IsNumberExist<DocumentVO>(document.Id, document.Number))
            (document.Number, document.Code) = await _dao.GetNextNumberAndCode<DocumentVO>();
        if (string.IsNullOrEmpty(document.Code))
            document.Code = document.Number.ToString();
        if (await _dao.IsCodeExist<DocumentVO>(document.Id, document.Code))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        // Status is derived on every save. An expiry before today makes it Expired, and an expiry
        // of today still counts as Valid.
        document.Status = document.ExpiryDate.Date < DateTime.Today ? DocumentVO.Statuses.Expired : DocumentVO.Statuses.Valid;
        return await _dao.PersistAsync(document);
    }

    /// <summary>Deletes the document unless documents stand under it.</summary>
    public async Task<string> Delete(DocumentVO document)
    {
        if (document == null || document.Id == Guid.Empty)
            return "";
        // Documents under this node block deletion, so a group must be emptied first.
        if (await _dao.HasChildren(document.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف مجموعة تحتوي على مستندات"
                : "Documents stand under this one; it can't be deleted");
        return await _dao.DeleteAsync(document);
    }

    /// <summary>
    /// Imports documents under the given group: EmployeeNumber (optional), DocumentCode, EnglishName,
    /// LocalName, IssueDate, ExpiryDate, IssuePlace, Note. Failed rows go to UnProcessRecords.
    /// </summary>
    public async Task<string> ImportDocument(DataTable table, DocumentVO parent, ExcelRecordMessages messages)
    {
        // Employees are looked up by number through the DAO directly, without EmployeeFDM's
        // contact filling.
        var employeeDAO = new EmployeeDAO();
        int saved = 0;
        foreach (DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                EmployeeVO employee = null;
                // An EmployeeNumber that is given but unknown fails the row. Without the column,
                // the document belongs to no employee.
                if (HR.EmployeeFDM.Cell(row, "EmployeeNumber") is string number)
                    employee = await employeeDAO.GetByNumber<EmployeeVO>(Convert.ToInt32(number))
                        ?? throw new InvalidOperationException($"Employee {number} is not found");
                // Every imported row becomes a leaf of NodeTypes.None under the chosen parent,
                // with fresh numbering and the default dates of today and one year on.
                var document = await GetNewDocument(employee, parent, AccountVO.NodeTypes.None, null, null);
                // Unlike the employee import, these assignments take the cell as it is, so an
                // empty cell leaves the field null.
                document.DocumentCode = HR.EmployeeFDM.Cell(row, "DocumentCode");
                document.EnglishName = HR.EmployeeFDM.Cell(row, "EnglishName");
                document.LocalName = HR.EmployeeFDM.Cell(row, "LocalName");
                document.IssuePlace = HR.EmployeeFDM.Cell(row, "IssuePlace");
                document.Note = HR.EmployeeFDM.Cell(row, "Note");
                // Dates stay at their defaults when the cell is empty. An unparsable date throws
                // and fails the row.
                if (HR.EmployeeFDM.Cell(row, "IssueDate") is string issue)
                    document.IssueDate = Convert.ToDateTime(issue);
                if (HR.EmployeeFDM.Cell(row, "ExpiryDate") is string expiry)
                    document.ExpiryDate = Convert.ToDateTime(expiry);
                // Persist's checks, such as a missing name and code or an expiry before issue,
                // fail the row instead of stopping the import.
                await Persist(document);
                saved++;
            }
            catch (Exception ex)
            {
                HR.EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        return $"{saved} of {table.Rows.Count} documents have been imported";
    }
}
