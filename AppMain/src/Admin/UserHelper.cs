using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.UserAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FDM;

namespace AppMain.Admin;

/// <summary>The accounts hidden from a user (UserVO.UserAccounts), shown in the user window's grid and saved with the user.</summary>
public static class UserHelper
{
    public static void gridViewUserAccounts_Referesh(ref UserVO user, ref GridView gridView)
    {
        gridView.GridControl.DataSource = user.UserAccounts;
        gridView.RefreshData();
    }

    /// <summary>Adds the accounts picked in the account search that the user does not hide yet.</summary>
    public static void AddHiddenAccounts(ref UserVO user, UserFDM fdm, ref GridControl gridControl)
    {
        AppHelper.Code = "";
        AppHelper.ObjectList = new List<object>();
        frmServerSelect.MultiSelect = true;
        new frmServerSelect(SearchKinds.Accounts).ShowDialog();
        foreach (var account in AppHelper.ObjectList.OfType<AccountVO>())
            if (!user.UserAccounts.Any(o => o.Account?.Id == account.Id))
                user.UserAccounts.Add(new UserAccountVO { User = user, Account = account });
        gridControl.DataSource = user.UserAccounts;
        gridControl.RefreshDataSource();
    }

    /// <summary>Removes the selected rows; the removal is stored when the user is saved.</summary>
    public static void DeleteHiddenAccounts(ref UserVO user, UserFDM fdm, ref GridView gridView)
    {
        foreach (var row in gridView.GetSelectedRows().Select(gridView.GetRow).OfType<UserAccountVO>().ToList())
            user.UserAccounts.Remove(row);
        gridView.RefreshData();
    }
}
