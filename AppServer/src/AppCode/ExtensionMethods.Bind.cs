/*
 * Extension helpers that fill DevExpress checked combo boxes, lookup edits and a tree list, and
 * read the checked choices back. Each checked-list bind clears the items and adds one item per
 * record or enum value, keeping the id or value in Tag. The matching readers collect the Tags of
 * checked items. The user-filter bind runs the plain user bind first and then narrows its result,
 * so the two must stay in that order.
 */
using System.Windows.Forms;
using Data;
using Data.CommonMethods;
using Data.DAO;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.HR;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using FDM;
using FDM.Accounts.Representative;
using FDM.Commons;
using FDM.HR;
using FDM.Store;
using WinControls;

namespace AppServer.AppCode;

public static partial class ExtensionMethods
{
    /// <summary>
    /// One item per user (Tag = user id), all checked.
    /// </summary>
    public static async Task BindUsersForCheckedListBoxItem(this CheckedComboBoxEdit cbUsers, FDMBase fdm)
    {
        IList<UserVO> users = await new UserFDM().GetUsersBy(new UserFDM.Search());
        // Clearing first lets a screen rebind without getting duplicate items.
        cbUsers.Properties.Items.Clear();
        foreach (UserVO user in users)
            cbUsers.Properties.Items.Add(new CheckedListBoxItem(user.Name, user.Name, user.Id) { CheckState = CheckState.Checked });
    }

    /// <summary>
    /// As <see cref="BindUsersForCheckedListBoxItem"/>; a user for whom the filter (a form of the user's rights) hides something
    /// sees only himself, and cannot change it.
    /// </summary>
    public static async Task BindUsersForCheckedListBoxItem_UserFilter(this CheckedComboBoxEdit cbUsers, FDMBase fdm, string userFilter)
    {
        await cbUsers.BindUsersForCheckedListBoxItem(fdm);
        UserVO current = AppHelper.CurrentUser;
        // With no current user, or for an admin, the full all-checked list stays editable.
        if (current == null || UserDAO.IsAdmin(current))
            return;
        IList<Data.VO.UserAccess.UserFormTabVO> tabs = await new FileFDM().GetUserFormTab(userFilter, current.Id);
        // Any(!IsShow) is false for an empty tab list too, so no tabs or only shown tabs leave the
        // list unrestricted.
        if (!tabs.Any(o => !o.IsShow))
            return;
        // Only the item whose Tag is the current user's id stays checked. If that user is missing
        // from the list, nothing is checked.
        foreach (CheckedListBoxItem item in cbUsers.Properties.Items)
            item.CheckState = item.Tag is Guid id && id == current.Id ? CheckState.Checked : CheckState.Unchecked;
        // Disabling keeps the user from checking others again, so AddSelectedUsers sees only his
        // id.
        cbUsers.Enabled = false;
    }

    /// <summary>
    /// The ids of the checked users go into the search.
    /// </summary>
    public static void AddSelectedUsers(ref InvoiceFDM.Search search, CheckedComboBoxEdit cbUsers)
    {
        // Clearing drops ids left from an earlier search. Items whose Tag is not a Guid are
        // skipped.
        search.UserIds.Clear();
        foreach (CheckedListBoxItem item in cbUsers.Properties.Items)
            if (item.CheckState == CheckState.Checked && item.Tag is Guid id)
                search.UserIds.Add(id);
    }

    /// <summary>
    /// Each enum bind pairs with the Get method below it, which reads the checked values of that
    /// same enum.
    /// </summary>
    public static void BindInvoiceType(this WinCheckedComboBoxEdit cbInvoiceTypes) => cbInvoiceTypes.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));

    public static List<InvoiceVO.InvoiceTypes> GetCheckedInvoiceTypes(ref WinCheckedComboBoxEdit cbInvoiceTypes) => cbInvoiceTypes.GetEnumList<InvoiceVO.InvoiceTypes>();

    public static void BindOrderKinds(this WinCheckedComboBoxEdit cbKinds) => cbKinds.DataSourceEnum(typeof(OrderVO.Kinds));

    public static List<OrderVO.Kinds> GetOrderKinds(ref WinCheckedComboBoxEdit cbKinds) => cbKinds.GetEnumList<OrderVO.Kinds>();

    public static void BindOrderTypes(this WinCheckedComboBoxEdit cbOrderType) => cbOrderType.DataSourceEnum(typeof(OrderVO.OrderTypes));

    public static List<OrderVO.OrderTypes> GetOrderTypes(ref WinCheckedComboBoxEdit cbOrderType) => cbOrderType.GetEnumList<OrderVO.OrderTypes>();

    public static async Task BindHRDictionary(this WinCheckedComboBoxEdit cbDictionary, HRDictionaryVO.EntityKinds kind) =>
        cbDictionary.DataSourceIList(await new HRDictionaryFDM().GetBy(kind, string.Empty));

    public static async Task BindHRDictionary(this WinLookUpEdit cbDictionary, HRDictionaryVO.EntityKinds kind) =>
        cbDictionary.DataSourceIList(await new HRDictionaryFDM().GetBy(kind, string.Empty));

    /// <summary>
    /// One item per order property (Tag = property id), all checked.
    /// </summary>
    public static async Task BindOrderProperty(this WinCheckedComboBoxEdit cbOrderProperties, OrderFDM fdm)
    {
        // Items are rebuilt from scratch, as in the user bind, and every property starts checked.
        IList<OrderPropertiesVO> properties = await fdm.GetProbertyBy(string.Empty);
        cbOrderProperties.Properties.Items.Clear();
        foreach (OrderPropertiesVO property in properties)
            cbOrderProperties.Properties.Items.Add(new CheckedListBoxItem(property.Name, property.Name, property.Id) { CheckState = CheckState.Checked });
    }

    /// <summary>
    /// One item per invoice type (Tag = the type), checked where the stored property of that id already has the type.
    /// </summary>
    public static async Task BindUsersForCheckedListBoxItem_InvoicePropertyType(this WinCheckedComboBoxEdit cbInvoicePropertyType, InvoiceVO.Kinds kind, InvoiceFDM fdm, Guid propertyId)
    {
        // Guid.Empty skips the lookup, so every type is listed unchecked.
        InvoicePropertiesVO property = propertyId == Guid.Empty ? null : await fdm.GetnvoicePropertiesById(propertyId);
        cbInvoicePropertyType.Properties.Items.Clear();
        // Enum.GetValues yields one entry per named member, so Distinct keeps two names with the
        // same value from producing two items.
        foreach (InvoiceVO.InvoiceTypes type in Enum.GetValues(typeof(InvoiceVO.InvoiceTypes)).Cast<InvoiceVO.InvoiceTypes>().Distinct())
        {
            // Comparing with true makes a null property or a null type list count as unchecked.
            bool isChecked = property?.InvoicePropertyTypes?.Any(o => o.Type == type) == true;
            // Tag holds the enum value itself, not an id.
            cbInvoicePropertyType.Properties.Items.Add(new CheckedListBoxItem(type, type.GetDescriptionResource(), type) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked });
        }
    }

    /// <summary>
    /// These items feed GetHRDictionaryIds, which reads them as AppBaseEntity ids.
    /// </summary>
    public static async Task Bind_Representative(this WinCheckedComboBoxEdit cbRepresentative) =>
        cbRepresentative.DataSourceIList(await new RepresentativeFDM().GetAll(AccountVO.NodeTypes.List, RepresentativeVO.Kinds.Representative));

    /// <summary>
    /// The ids of the checked entities of a list bound by BindHRDictionary or Bind_Representative.
    /// </summary>
    public static IList<Guid> GetHRDictionaryIds(ref WinCheckedComboBoxEdit cbDictionary) => cbDictionary.GetIdList<AppBaseEntity>();

    /// <summary>
    /// The columns of an item group tree (code and name, nested by parent); the screen binds its groups.
    /// </summary>
    public static void CreateItemGroupTree(ref TreeList tvStore)
    {
        tvStore.Columns.Clear();
        // The hidden column exposes Parent.Id, which ParentFieldName below uses to nest each row
        // under its parent's Id.
        tvStore.Columns.Add(new TreeListColumn { Caption = "Parent Id", FieldName = "Parent.Id", Visible = false });
        tvStore.Columns.Add(new TreeListColumn { Caption = HelperName.Code, FieldName = nameof(StoreVO.Code), VisibleIndex = 0 });
        tvStore.Columns.Add(new TreeListColumn { Caption = HelperName.Name, FieldName = nameof(StoreVO.Name), VisibleIndex = 1 });
        // Rows whose Parent.Id matches no Id become roots of the tree.
        tvStore.KeyFieldName = "Id";
        tvStore.ParentFieldName = "Parent.Id";
        tvStore.OptionsBehavior.EnableFiltering = true;
        tvStore.OptionsView.ShowAutoFilterRow = true;
        // Cells are read-only, while the auto-filter row still lets users filter by code or name.
        tvStore.OptionsBehavior.Editable = false;
    }
}
