/*
 * Manages request types: the definition of a kind of employee request, with its own detail fields
 * and form size. GetNewEmployeeRequestProperty also fills the caller's list with the fixed
 * controls every request form shows, so the screen can list them beside the type's own fields.
 * Persist rejects a missing name or two details with the same control name, fills number and code,
 * and refuses a used code. Delete is blocked while requests of the type exist.
 */
using System.Drawing;
using Data;
using Data.DAO.HR.HRCommon;
using Data.VO.HR.HRCommon;
using ControlTypes = Data.VO.HR.HRCommon.EmployeeRequestPropertyDetailVO.ControlTypes;
using DropDownKinds = Data.VO.HR.HRCommon.EmployeeRequestPropertyDetailVO.DropDownKinds;

namespace FDM.HR.HRCommon;

/// <summary>Request types: the form of a kind of employee request, its fixed fields and its own fields.</summary>
public class EmployeeRequestPropertyFDM : FDMBase
{
    private readonly EmployeeRequestDAO _dao = new();

    /// <summary>
    /// A new request type with the next number and code; staticControls is filled with the fixed
    /// fields every request form has (the controls of the request screen).
    /// </summary>
    public async Task<EmployeeRequestPropertyVO> GetNewEmployeeRequestProperty(IList<StaticControl> staticControls)
    {
        // Text boxes default to a single line and date fields to date only. Other control types
        // get neither kind.
        void Add(string name, string english, string local, ControlTypes type, DropDownKinds? dropDown = null) =>
            staticControls.Add(new StaticControl
            {
                ControlName = name,
                EnglishName = english,
                LocalName = local,
                ControlType = type,
                DropDownKinds = dropDown,
                TextKind = type == ControlTypes.TextBox ? EmployeeRequestPropertyDetailVO.TextKinds.SingleLineTextBox : null,
                DateTimeKind = type == ControlTypes.DateTime ? EmployeeRequestPropertyDetailVO.DateTimeKinds.DateOnly : null,
            });
        // The list is appended to, not replaced, so the caller should pass an empty list to avoid
        // duplicate entries. The order here is the order the fixed controls are listed in.
        Add("tbCode", "Code", "الكود", ControlTypes.TextBox);
        Add("tbNumber", "Number", "الرقم", ControlTypes.TextBox);
        Add("tbLocalName", "Local Name", "الاسم", ControlTypes.TextBox);
        Add("tbEnglishName", "English Name", "الاسم الإنجليزي", ControlTypes.TextBox);
        Add("tbSpecialNumber", "Special Number", "الرقم الخاص", ControlTypes.TextBox);
        Add("dtRequestDate", "Request Date", "تاريخ الطلب", ControlTypes.DateTime);
        Add("cbStatus", "Status", "الحالة", ControlTypes.DropDown, DropDownKinds.Status);
        Add("cbEmployee", "Employee", "الموظف", ControlTypes.DropDown, DropDownKinds.Employee);
        Add("cbDepartment", "Department", "القسم", ControlTypes.DropDown, DropDownKinds.Dictionary);
        Add("cbBranch", "Branch", "الفرع", ControlTypes.DropDown, DropDownKinds.Branch);
        Add("tbDescription", "Description", "الوصف", ControlTypes.TextBox);
        Add("tbNote", "Note", "ملاحظات", ControlTypes.TextBox);
        var (number, code) = await _dao.GetNextNumberAndCode<EmployeeRequestPropertyVO>();
        // New types start numbering their requests at 1, with a 740 by 400 form.
        return new EmployeeRequestPropertyVO { Number = number, Code = code, StartNumber = 1, FormWidth = 740, FormHeight = 400 };
    }

    public Task<EmployeeRequestPropertyVO> GetEmployeeRequestPropertyByID(Guid id) => _dao.GetBy<EmployeeRequestPropertyVO>(id);

    public Task<IList<EmployeeRequestPropertyVO>> GetPropertyBy(string text) => _dao.GetPropertiesBy(text);

    /// <summary>
    /// Shares EmployeeFDM's PNG conversion for the type's icon.
    /// </summary>
    public byte[] ConvertImageIcoToArray(Image image) => new HR.EmployeeFDM().ConvertImageToArray(image);

    /// <summary>Checks and saves the request type: a name, fields with distinct control names, a free code.</summary>
    public async Task<string> Persist(EmployeeRequestPropertyVO property)
    {
        if (string.IsNullOrWhiteSpace(property.LocalName) && string.IsNullOrWhiteSpace(property.EnglishName))
            throw new Business.BEException("Name", Business.BEException.MessageNumber.NameIsEmpty);
        // Control names identify the fields on the form. The first name used more than once is
        // reported through the exception.
        var repeated = property.EmployeeRequestPropertyDetails.GroupBy(o => o.ControlName).FirstOrDefault(g => g.Count() > 1);
        if (repeated != null)
            throw new Business.BEException(repeated.Key, Business.BEException.MessageNumber.NameIsExist);
        // An unnumbered type takes the next number and code, replacing any code typed in.
        if (property.Number == 0)
            (property.Number, property.Code) = await _dao.GetNextNumberAndCode<EmployeeRequestPropertyVO>();
        if (string.IsNullOrEmpty(property.Code))
            property.Code = property.Number.ToString();
        if (await _dao.IsCodeExist<EmployeeRequestPropertyVO>(property.Id, property.Code))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(property);
    }

    /// <summary>Deletes the request type unless requests of it are stored.</summary>
    public async Task<string> Delete(EmployeeRequestPropertyVO property)
    {
        if (property == null || property.Id == Guid.Empty)
            return "";
        // Types with stored requests are kept, so those requests never lose their form definition.
        if (await _dao.IsPropertyUsed(property.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "توجد طلبات من هذا النوع ولا يمكن حذفه"
                : "Requests of this type are stored; it can't be deleted");
        return await _dao.DeleteAsync(property);
    }
}
