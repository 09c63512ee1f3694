using Data;

namespace FDM.RealEstate;

/// <summary>The refusals the real estate, maintenance, school, fixed asset, construction and CRM FDMs raise.</summary>
internal static class Refusal
{
    public static InvalidOperationException InUse(string name) => new(AppBaseEntity.RightToLeft
        ? $"لا يمكن حذف {name} لأنه مستخدم"
        : $"{name} is in use and can't be deleted");

    public static InvalidOperationException Because(string arabic, string english) =>
        new(AppBaseEntity.RightToLeft ? arabic : english);
}
