using Data.VO.Resources;

namespace Data.VO.Commons;

public class CommonVO : EntityBase
{
    /// <summary>
    /// A yes/no setting (the screens write and test it under several names, which are therefore
    /// the same two values) or the look of a toggle control.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ToggleOption
    {
        [DescriptionResourceKey(nameof(EnumCaptions.No))]
        No,
        value,
        [DescriptionResourceKey(nameof(EnumCaptions.Yes))]
        YES,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        Yes = YES,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        True = YES,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        On = YES,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        Active = YES,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        Show = YES,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        اليمين = YES,
        [AliasCaption(nameof(EnumCaptions.No))]
        OFF = No,
        [AliasCaption(nameof(EnumCaptions.No))]
        Off = No,
        [AliasCaption(nameof(EnumCaptions.No))]
        False = No,
        [AliasCaption(nameof(EnumCaptions.No))]
        اليسار = No,
        CheckBox,
        // None and CB have the value of YES.
        [AliasCaption(nameof(EnumCaptions.Yes))]
        None,
        Main,
        CharY,
        whoIsLogin,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        none = None,
        RowData,
        UI,
        YesNo,
        Edit,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        NONE = None,
        XorBetweenEachOther,
        One_Zero,
        Source,
        Toggle,
        FromZEROToggleTOOne,
        [AliasCaption(nameof(EnumCaptions.No))]
        NO = No,
        Disable,
        [AliasCaption(nameof(EnumCaptions.Yes))]
        CB,
        CheckKnob,
    }

    public enum ViewMode
    {
        Edit,
        Report,
    }

}
