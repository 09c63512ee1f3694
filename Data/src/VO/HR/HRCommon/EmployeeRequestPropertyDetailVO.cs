/*
 * Defines one control on an employee request form: its column and control names, position X and Y,
 * width and height, display order, read-only and shown flags, and its type. DateTimeKind,
 * DropDownKind and TextKind are nullable, and each matches one ControlTypes member.
 */
namespace Data.VO.HR.HRCommon;

public class EmployeeRequestPropertyDetailVO : EntityBase
{
    public enum DropDownKinds
    {
        User,
        CustomerSupplier,
        Branch,
        Dictionary,
        Employee,
        Status,
    }

    /// <summary>
    /// Members number from 0, so true_ is 0, false_ is 1 and نعم is 0 as well; once held as a
    /// value, نعم and true_ cannot be told apart.
    /// </summary>
    public enum IsStatic
    {
        true_,
        false_,
        نعم = true_,
    }

    public enum ControlTypes
    {
        TextBox,
        DropDown,
        DateTime,
    }

    public enum TextKinds
    {
        SingleLineTextBox,
        MultiLineTextBox,
    }

    public enum DateTimeKinds
    {
        DateOnly,
        TimeOnly,
        DateAndTime,
    }

    public virtual string ColumnName { get; set; }
    /// <summary>The value shown in the control on the request form; kept in the request's JsonData, not stored here.</summary>
    public virtual object ControlData { get; set; }
    public virtual string ControlName { get; set; }
    public virtual int ControlSequence { get; set; }
    public virtual int FieldHeight { get; set; }
    public virtual int FieldWidth { get; set; }
    public virtual bool IsReadOnly { get; set; }
    public virtual bool Show { get; set; }
    public virtual int X { get; set; }
    public virtual int Y { get; set; }
    public virtual ControlTypes ControlType { get; set; }
    public virtual DateTimeKinds? DateTimeKind { get; set; }
    public virtual DropDownKinds? DropDownKind { get; set; }
    public virtual TextKinds? TextKind { get; set; }
    public virtual IsStatic isStatic { get; set; }
}
