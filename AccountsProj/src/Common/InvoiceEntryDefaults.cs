using AppServer.AppCode;
using Data.VO.Commons;
using Data.VO.Store;

namespace AccountsProj.Common;

/// <summary>Where the invoice grid puts an item picked by the repetition search: after this row, or at the end when it is -1.</summary>
public static class Program
{
    public static int InvoiceRowHandle { get; set; } = -1;
}

/// <summary>The item search of the invoice grid.</summary>
public static class AppItemsHelper
{
    /// <summary>The item the user picks in the item search (limited to AppHelper.CategoryIds), or null.</summary>
    public static Task<ItemVO> GetItemEntry() => Task.FromResult(AppHelper.ShowEntitySelect<ItemVO>(SearchKinds.Item));
}

/// <summary>The store and branch a new invoice starts with, taken from the last invoice entered.</summary>
public static class SettingHelper
{
    public static Data.VO.Commons.BranchVO BranchDefault { get; private set; }

    public static void SetStoreDefault(StoreVO store) => AppHelper.StoreDefault = store;

    public static void SetBranchDefault(BranchVO branch) => BranchDefault = branch;
}
