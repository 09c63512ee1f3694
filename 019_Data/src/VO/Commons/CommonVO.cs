namespace Data.VO.Commons;

public class CommonVO : EntityBase
{
    public enum ToggleOption
    {
        No,
        value,
        YES,
        Yes = YES,
        OFF,
        CheckBox,
        None,
        Main,
        CharY,
        whoIsLogin,
        none = None,
        True,
        RowData,
        UI,
        YesNo,
        Edit,
        Active,
        On,
        Off = OFF,
        NONE = None,
        XorBetweenEachOther,
        One_Zero,
        Source,
        False,
        Show,
        Toggle,
        FromZEROToggleTOOne,
        NO = No,
        Disable,
        CB,
        اليمين,
        اليسار,
        CheckKnob,
    }

    public enum ViewMode
    {
        Edit,
        Report,
    }

}
