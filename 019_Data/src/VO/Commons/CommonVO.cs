namespace Data.VO.Commons;

public class CommonVO : EntityBase
{
    /// <summary>
    /// A yes/no setting (the screens write and test it under several names, which are therefore
    /// the same two values) or the look of a toggle control.
    /// </summary>
    public enum ToggleOption
    {
        No,
        value,
        YES,
        Yes = YES,
        True = YES,
        On = YES,
        Active = YES,
        Show = YES,
        اليمين = YES,
        OFF = No,
        Off = No,
        False = No,
        اليسار = No,
        CheckBox,
        None,
        Main,
        CharY,
        whoIsLogin,
        none = None,
        RowData,
        UI,
        YesNo,
        Edit,
        NONE = None,
        XorBetweenEachOther,
        One_Zero,
        Source,
        Toggle,
        FromZEROToggleTOOne,
        NO = No,
        Disable,
        CB,
        CheckKnob,
    }

    public enum ViewMode
    {
        Edit,
        Report,
    }

}
