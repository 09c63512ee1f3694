/*
 * Builds the message of a refused business rule from a field name and a rule. The English or the
 * Arabic text is picked by AppBaseEntity.RightToLeft at the moment the exception is constructed.
 * Every constructor passes through Compose with one of the three Text overloads, so the language
 * is fixed into the message and does not follow a later switch. The int constructor only casts to
 * MessageNumber, so callers that throw with raw numbers depend on the enum values below staying as
 * they are.
 */
using Data;

namespace Business;

/// <summary>
/// A refused business rule. The message the screens show is the field or value the rule is
/// about followed by the rule's text, in the current language.
/// </summary>
public class BEException : Exception
{
    /// <summary>The rules; the numbered ones keep the numbers the code throws with as int.</summary>
    public enum MessageNumber
    {
        /// <summary>
        /// The explicit values are what int callers pass. A member with no value takes the previous
        /// value plus one, so Required is 3, FieldIsRequired is 4, MustBeGreaterThanZero is 101,
        /// and so on up to BarCodeLength at 119. Inserting a member among the unnumbered ones
        /// shifts every value after it.
        /// </summary>
        FieldIsNull = 0,
        CodeExist = 1,
        NameIsEmpty = 2,
        Required,
        FieldIsRequired,
        AccountsRequired = 10,
        MoreThanOneMainUnit = 11,
        MainUnitRequired = 12,
        ConversionRateMustBeGreaterThanZero = 13,
        StoreRequired = 21,
        ItemClassRequired = 35,
        ItemGroupRequired = 36,
        ColorRequired = 46,
        SizeRequired = 47,
        SerialNumberAccountsRequired = 61,
        NameIsExist = 100,
        MustBeGreaterThanZero,
        Validation_RequestedBy_Null,
        NumerExist,
        ItemHasMovement,
        DateLessThan,
        Validation_Days_Less_Than_One,
        UserHasNoPermission,
        TheAmountMustBeGreaterThan,
        SelectAccount,
        NewPriceIsEqualTheCurrentPrice,
        ItemHasNoExpiryFeature,
        Invalid_Unit_Name,
        InvalidNumber,
        InvalidFormat,
        GroupNotExist,
        EmptyEntity,
        CodeIsExisted,
        CodeIsExist,
        BarCodeLength,
    }

    /// <summary>
    /// Two further message kinds. Only ConvertNameToTrilingual has its own text; ExistCode falls to
    /// the default arm of Text(ExceptionTypes).
    /// </summary>
    public enum ExceptionTypes
    {
        ConvertNameToTrilingual,
        ExistCode,
    }

    public BEException(string field, MessageNumber number) : base(Compose(field, Text(number)))
    {
    }

    /// <summary>
    /// Any int is accepted. A value with no member, such as 5, still casts, and Texts returns its
    /// generic text, giving "Price : error 5" in English.
    /// </summary>
    public BEException(string field, int number) : this(field, (MessageNumber)number)
    {
    }

    public BEException(string field, ExceptionTypes type) : base(Compose(field, Text(type)))
    {
    }

    public BEException(string field, AppStatus status) : base(Compose(field, Text(status)))
    {
    }

    /// <summary>
    /// A blank or null field gives the rule text alone. Otherwise the message is the trimmed field,
    /// a colon and the text: field " Price " with MustBeGreaterThanZero gives "Price : must be
    /// greater than zero".
    /// </summary>
    private static string Compose(string field, string text) =>
        string.IsNullOrWhiteSpace(field) ? text : $"{field.Trim()} : {text}";

    /// <summary>
    /// This is read when the message is composed, so the language is the one active when the
    /// exception is created.
    /// </summary>
    private static string Pick(string english, string arabic) => AppBaseEntity.RightToLeft ? arabic : english;

    /// <summary>The English and the local (Arabic) text of a rule.</summary>
    public static (string English, string Local) Texts(MessageNumber number) => number switch
    {
        MessageNumber.FieldIsNull => ("must not be empty", "يجب ألا يكون فارغا"),
        MessageNumber.CodeExist => ("the code or barcode is already used", "الكود أو الباركود مستخدم مسبقا"),
        MessageNumber.NameIsEmpty => ("the local and English names are required", "الاسم العربي والانجليزي مطلوبان"),
        MessageNumber.Required or MessageNumber.FieldIsRequired => ("field is required", "الحقل مطلوب"),
        MessageNumber.AccountsRequired => ("the cost and stock accounts are required", "حساب التكلفة وحساب المخزون مطلوبان"),
        MessageNumber.MoreThanOneMainUnit => ("only one unit may have conversion rate 1", "يجب أن تكون وحدة واحدة فقط بمعامل تحويل 1"),
        MessageNumber.MainUnitRequired => ("one unit must have conversion rate 1", "يجب تحديد وحدة رئيسية بمعامل تحويل 1"),
        MessageNumber.ConversionRateMustBeGreaterThanZero => ("the conversion rate must be greater than zero", "معامل التحويل يجب أن يكون أكبر من صفر"),
        MessageNumber.StoreRequired => ("select a store", "اختر المخزن"),
        MessageNumber.ItemClassRequired => ("select the item class", "اختر تصنيف الصنف"),
        MessageNumber.ItemGroupRequired => ("select the item group", "اختر مجموعة الصنف"),
        MessageNumber.ColorRequired => ("select the color", "اختر اللون"),
        MessageNumber.SizeRequired => ("select the size", "اختر المقاس"),
        MessageNumber.SerialNumberAccountsRequired => ("an item with serial numbers needs all its accounts", "الصنف ذو الأرقام التسلسلية يحتاج إلى جميع حساباته"),
        MessageNumber.NameIsExist => ("the name already exists", "الاسم موجود مسبقا"),
        MessageNumber.MustBeGreaterThanZero => ("must be greater than zero", "يجب أن يكون أكبر من صفر"),
        MessageNumber.Validation_RequestedBy_Null => ("is not a valid requester", "مقدم الطلب غير صحيح"),
        MessageNumber.NumerExist => ("the number already exists", "الرقم موجود مسبقا"),
        MessageNumber.ItemHasMovement => ("the item has movements", "الصنف له حركات"),
        MessageNumber.DateLessThan => ("the date is earlier than allowed", "التاريخ أقل من المسموح"),
        MessageNumber.Validation_Days_Less_Than_One => ("the period must be at least one day", "المدة يجب أن تكون يوما على الأقل"),
        MessageNumber.UserHasNoPermission => ("you have no permission", "ليس لديك صلاحية"),
        MessageNumber.TheAmountMustBeGreaterThan => ("the amount must be greater than the cost", "المبلغ يجب أن يكون أكبر من التكلفة"),
        MessageNumber.SelectAccount => ("select an account", "اختر الحساب"),
        MessageNumber.NewPriceIsEqualTheCurrentPrice => ("the new price equals the current price", "السعر الجديد يساوي السعر الحالي"),
        MessageNumber.ItemHasNoExpiryFeature => ("the item has no expiry date feature", "الصنف لا يدعم تاريخ الصلاحية"),
        MessageNumber.Invalid_Unit_Name => ("invalid unit name", "اسم الوحدة غير صحيح"),
        MessageNumber.InvalidNumber => ("invalid number", "رقم غير صحيح"),
        MessageNumber.InvalidFormat => ("invalid format", "صيغة غير صحيحة"),
        MessageNumber.GroupNotExist => ("the group does not exist", "المجموعة غير موجودة"),
        MessageNumber.EmptyEntity => ("must be entered", "يجب إدخاله"),
        MessageNumber.CodeIsExisted or MessageNumber.CodeIsExist => ("the code already exists", "الكود موجود مسبقا"),
        MessageNumber.BarCodeLength => ("the code length does not match the barcode digits", "طول الكود لا يطابق عدد خانات الباركود"),
        _ => ($"error {(int)number}", $"خطأ {(int)number}"),
    };

    /// <summary>
    /// This makes the same choice as Pick, but over the pair from Texts, so both languages stay
    /// available to callers of Texts while the exception keeps only one.
    /// </summary>
    private static string Text(MessageNumber number)
    {
        var texts = Texts(number);
        return AppBaseEntity.RightToLeft ? texts.Local : texts.English;
    }

    private static string Text(ExceptionTypes type) => type switch
    {
        ExceptionTypes.ConvertNameToTrilingual => Pick("the name is empty or already exists", "الاسم فارغ أو موجود مسبقا"),
        _ => Pick("the code or number already exists", "الكود أو الرقم موجود مسبقا"),
    };

    /// <summary>
    /// Every AppStatus value gets the same message, since the switch has only the discard arm.
    /// </summary>
    private static string Text(AppStatus status) => status switch
    {
        _ => Pick("the record has no owner; save the owner first", "السجل بلا مالك، احفظ المالك أولا"),
    };
}
