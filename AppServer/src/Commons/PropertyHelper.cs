/*
 * Builds column layouts for DevExpress grid views: user lists, maintenance job items, generic
 * code/name lists, user accounts, and default-value tables for vouchers, orders and invoices. Each
 * method adds GridColumns with a byte VisibleIndex that it counts up, and binds each column by
 * FieldName, often a dotted property path such as Account.Code. Captions come from HelperName. The
 * async methods first await lookup lists from FDM or DAO objects, then pass them to helper
 * extension calls that add search lookup columns, so a grid is only complete once the returned
 * Task finishes. No state is kept between calls; each method changes only the view passed in.
 */
using AppServer.AppCode;
using Data.CommonMethods;
using Data.DAO.Commons;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Accounts;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static AppServer.XtraGrid.GridHelper;

namespace AppServer.Commons
{
    /// <summary>
    /// Every method works only on the GridView it is given. Columns are added in the order their
    /// VisibleIndex is counted up, starting from 1 in most methods and from 0 in the maintenance
    /// grid.
    /// </summary>
    public static class PropertyHelper
    {
        /// <summary>
        /// Sets up a three-column user list bound to the nested UserProperty object of each row.
        /// Column Name and FieldName differ here, and the caption lookups below use the FieldName
        /// strings.
        /// </summary>
        public static void CreateUserProperty(ref GridView gvUsers)
        {
            byte index = 1;
            gvUsers.RowHeight = 25;
            GridColumn column;

            // Code and UserName are locked per column and Name is not, but the view-wide Editable
            // = false set at the end keeps every cell read-only anyway.
            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Code";
            column.FieldName = "UserProperty.Code";
            column.OptionsColumn.AllowEdit = false;
            gvUsers.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Name";
            column.FieldName = "UserProperty.Name";
            gvUsers.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "UserName";
            column.FieldName = "UserProperty.UserName";
            column.OptionsColumn.AllowEdit = false;
            gvUsers.Columns.Add(column);

            // Captions are set after all three columns exist, and each column is found by its
            // FieldName path. If a FieldName above changes, the matching lookup here must change
            // with it.
            gvUsers.Columns["UserProperty.Code"].Caption = HelperName.Code;
            gvUsers.Columns["UserProperty.Name"].Caption = HelperName.Name;
            gvUsers.Columns["UserProperty.UserName"].Caption = HelperName.UserName;

            // Hides the group panel and find panel, shows an auto-filter row for typing per-column
            // filters, and turns on even/odd row appearance.
            gvUsers.OptionsView.ShowGroupPanel = false;
            gvUsers.OptionsFind.AllowFindPanel = false;
            gvUsers.OptionsView.ShowAutoFilterRow = true;
            gvUsers.OptionsView.EnableAppearanceEvenRow = true;
            gvUsers.OptionsView.EnableAppearanceOddRow = true;
            gvUsers.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Extension that turns off sorting on every column present at the time of the call, so it
        /// must run after the columns are added; columns added later keep their own setting.
        /// allowShowHide is applied to the same columns, so passing false also stops users from
        /// hiding them.
        /// </summary>
        public static void DisableSorting(this GridView gridView, bool allowShowHide = true)
        {
            foreach (GridColumn column in gridView.Columns)
            {
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column.OptionsColumn.AllowShowHide = allowShowHide;
            }
        }

        /// <summary>
        /// Builds the maintenance job item grid. isCheckingStage shows the stage column, unlocks
        /// Quantity, Description and the photos, and adds Repeated. maintenanceJobProperty gates
        /// the part, defective, weight/dimension and photo columns. When it is null, every one of
        /// those is skipped and only stage, kind, Quantity, Note and Description remain.
        /// </summary>
        public static async Task CreateGrid_MaintenanceJobItems(GridView gvJobItems, bool isCheckingStage = false, MaintenanceJobPropertyVO? maintenanceJobProperty = default)
        {
            byte index = 0;
            // This column is never added to the view. The lookups below all read its unchanged
            // VisibleIndex for their visibleIndex argument, so they all request the same position.
            GridColumn column = new GridColumn();
            FDM.Maintenance.MaintenanceJobFDM _fdm = new FDM.Maintenance.MaintenanceJobFDM();
            // Stages are loaded before any column exists. If this fetch throws, the exception
            // comes out through the returned Task and the view gets no columns.
            IList<MaintenanceStageVO> stages = await _fdm.GetMaintenanceStages();
            gvJobItems.AddSearchLookUpEdit(GridViewKinds.MaintenanceStage, stages, "MaintenanceJobStage.MaintenanceStage", visibleIndex: column.VisibleIndex + 1);
            // The stage lookup is reached by its bound path plus .Id. It exists in every stage but
            // is visible only while checking.
            gvJobItems.Columns["MaintenanceJobStage.MaintenanceStage.Id"].Visible = isCheckingStage;
            gvJobItems.Columns["MaintenanceJobStage.MaintenanceStage.Id"].Caption = HelperName.MaintenanceStage;

            // The kind list is fetched with an empty search string. Reassigning maintenances below
            // does not change the list already passed here.
            IList<MaintenanceModuleVO> maintenances = await _fdm.GetMaintenanceModule("");
            gvJobItems.AddSearchLookUpEdit(GridViewKinds.MaintenanceKind, maintenances, "MaintenanceKind", visibleIndex: column.VisibleIndex + 1, caption: HelperName.MaintenanceKind);

            // Part and defective lookups come from the same module source filtered by module type.
            // Each is added only when a property object is given and its hide flag is off.
            if (maintenanceJobProperty != null && !maintenanceJobProperty.HideMaintenancePart)
            {
                maintenances = await _fdm.GetMaintenanceModule("", MaintenanceModuleVO.ModuleTypes.StorePart);
                gvJobItems.AddSearchLookUpEdit(GridViewKinds.MaintenancePart, maintenances, "MaintenancePart", visibleIndex: column.VisibleIndex + 1, caption: HelperName.MaintenancePart);
            }

            if (maintenanceJobProperty != null && !maintenanceJobProperty.HideMaintenanceDefective)
            {
                maintenances = await _fdm.GetMaintenanceModule("", MaintenanceModuleVO.ModuleTypes.MaintenanceDefective);
                gvJobItems.AddSearchLookUpEdit(GridViewKinds.MaintenanceDefective, maintenances, "MaintenanceDefective", visibleIndex: column.VisibleIndex + 1, caption: HelperName.MaintenanceDefective);
            }

            // index starts at 0 here, so Quantity asks for position 0 and each later plain column
            // asks for one more. The lookups above were placed by their own visibleIndex argument.
            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Quantity";
            column.FieldName = "Quantity";
            column.Caption = HelperName.QuantityName;
            // Quantity is editable only while checking. Its footer sum is also read by the
            // Dimension summary below.
            column.OptionsColumn.AllowEdit = isCheckingStage;
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvJobItems);
            column.AddDisplayFormat_HideZeroShowNegative();
            gvJobItems.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Note";
            column.FieldName = "Note";
            column.Caption = HelperName.Note;
            gvJobItems.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Description";
            column.FieldName = "Description";
            column.Caption = HelperName.Description;
            column.OptionsColumn.AllowEdit = isCheckingStage;
            gvJobItems.Columns.Add(column);

            // Weight and Dimension are added together, only when the property says Yes. This
            // ensures that the Weight summary read by the Dimension total exists whenever that
            // total is computed.
            if (maintenanceJobProperty != null && maintenanceJobProperty.ShowWeightAndDimension == CommonVO.ToggleOption.Yes)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Weight";
                column.FieldName = "Weight";
                column.Caption = HelperName.Weight;
                column.AddDisplayFormat_HideZeroShowNegative();
                column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvJobItems);
                gvJobItems.Columns.Add(column);

                // The mask accepts three numbers, each with optional decimals, separated by × or x
                // with optional spaces, for example 30 × 30 × 30 or 12.5x4x8.
                gvJobItems.AddTextEditMaskColumn(index++, "Dimension", HelperName.Dimension, @"\d+(\.\d+)?\s*[×x]\s*\d+(\.\d+)?\s*[×x]\s*\d+(\.\d+)?", "Enter dimensions (e.g. 30 × 30 × 30)",
                    new Action<object, KeyPressEventArgs>((sender, e) =>
                    {
                        // A typed space is turned into the × sign, so typing 30 30 30 gives
                        // 30×30×30, which the mask accepts.
                        if (e.KeyChar == (char)Keys.Space)
                        {
                            e.KeyChar = '×';
                        }
                    }),
                    new Action<GridColumn>((f) =>
                    {
                       
                    }));

                // The Dimension footer does not total its own text values. It shows Quantity's
                // footer sum multiplied by Weight's footer sum, formatted with two decimals.
                gvJobItems.AddCustomSummaryCalculate("Dimension", "{0:N2}", new Action<object, CustomSummaryEventArgs>(
                    (sender, e) =>
                    {
                        GridView view = sender as GridView;
                        GridColumnSummaryItem summaryItem = e.Item as GridColumnSummaryItem;

                        // Only the Finalize pass for the Dimension item sets a total; the Start
                        // pass and the per-row Calculate passes are ignored.
                        if (summaryItem != null && summaryItem.FieldName == "Dimension" && e.SummaryProcess == CustomSummaryProcess.Finalize)
                        {
                            // Worked example: quantities 2 and 3 sum to 5 and weights 1.5 and 2
                            // sum to 3.5, so the footer shows 17.50. Convert.ToDecimal turns a
                            // null summary value into 0, which makes the total 0.
                            decimal quantity = Convert.ToDecimal(view.Columns["Quantity"].SummaryItem.SummaryValue);
                            decimal weight = Convert.ToDecimal(view.Columns["Weight"].SummaryItem.SummaryValue);

                            e.TotalValue = quantity * weight;
                        }
                    }));
            }

            // Each photo column is added unless its hide flag is set, is set up through
            // AddRepositoryItemPictureEdit, and is editable only while checking.
            if (maintenanceJobProperty != null && !maintenanceJobProperty.HidePhoto1)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Photo1";
                column.FieldName = "Photo1";
                column.Caption = HelperName.Photo + " 1";
                column.OptionsColumn.AllowEdit = isCheckingStage;
                column.AddRepositoryItemPictureEdit();
                gvJobItems.Columns.Add(column);
            }

            if (maintenanceJobProperty != null && !maintenanceJobProperty.HidePhoto2)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Photo2";
                column.FieldName = "Photo2";
                column.Caption = HelperName.Photo + " 2";
                column.OptionsColumn.AllowEdit = isCheckingStage;
                column.AddRepositoryItemPictureEdit();
                gvJobItems.Columns.Add(column);
            }

            if (maintenanceJobProperty != null && !maintenanceJobProperty.HidePhoto3)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Photo3";
                column.FieldName = "Photo3";
                column.Caption = HelperName.Photo + " 3";
                column.OptionsColumn.AllowEdit = isCheckingStage;
                column.AddRepositoryItemPictureEdit();
                gvJobItems.Columns.Add(column);
            }

            // Repeated exists only in the checking stage and is always editable at column level
            // there.
            if (isCheckingStage)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Repeated";
                column.FieldName = "Repeated";
                column.Caption = HelperName.Repeated;
                column.OptionsColumn.AllowEdit = true;
                gvJobItems.Columns.Add(column);
            }

            // Switches off sorting for every column now in the view, including the lookup columns
            // added earlier. Unlike DisableSorting, it leaves show/hide unchanged. It must stay
            // after all Columns.Add calls to cover them.
            foreach (GridColumn gridColumn in gvJobItems.Columns)
            {
                gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }

            // Called after the column set is final.
            gvJobItems.EnableCellNavigationByTab();
        }

        /// <summary>
        /// Extension that builds a generic code/name list. Columns in order: Code, optional
        /// Parent.Name, then either LocalName and EnglishName when editable or a single Name,
        /// optional Kind, and, when showBranch is set, branch and order-property lookups. The
        /// editable flag also sets whether the whole view can be edited.
        /// </summary>
        public static async Task CreateBasicGrid(this GridView gvBase, bool editable = false, Boolean showBranch = false, Boolean showParent = false, Boolean showKind = false)
        {
            byte index = 1;
            gvBase.RowHeight = 25;
            GridColumn column;

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Code";
            column.FieldName = "Code";
            column.Caption = HelperName.Code;
            gvBase.Columns.Add(column);


            if (showParent)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Parent.Name";
                column.FieldName = "Parent.Name";
                column.Caption = HelperName.Parent;
                gvBase.Columns.Add(column);
            }

            if (editable)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "LocalName";
                column.FieldName = "LocalName";
                // Both name columns get the same caption, so in editable mode the two headers read
                // alike and differ only by position.
                column.Caption =HelperName.Name;
                gvBase.Columns.Add(column);

                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "EnglishName";
                column.FieldName = "EnglishName";
                column.Caption = HelperName.Name;
                gvBase.Columns.Add(column);
            }
            else
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Name";
                column.FieldName = "Name";
                column.Caption = HelperName.Name;
                gvBase.Columns.Add(column);
            }

            if (showKind)
            {
                column = new GridColumn { VisibleIndex = index++ };
                column.Name = "Kind";
                column.FieldName = "Kind";
                column.Caption = HelperName.Kind;
                // Cell merging is turned off for Kind.
                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                gvBase.Columns.Add(column);
            }

            // Branch and order-property data are fetched only when asked for. Both lookups request
            // the position after the VisibleIndex of the last column added above.
            if (showBranch)
            {
                BranchDAO dao = new BranchDAO();
                IList<BranchVO> branches = await dao.GetSubBranch();
                if (branches != null)
                {
                    // A blank BranchVO goes first, giving an empty choice at the top of the list.
                    // A null result skips this and is passed on as null.
                    branches.Insert(0, new BranchVO());
                }

                gvBase.AddSearchLookUpEdit(GridViewKinds.Branch, branches, "Branch", visibleIndex: column.VisibleIndex + 1);
                OrderPropertiesDAO proDao = new OrderPropertiesDAO();
                // Loads the order properties for purchased orders. The list gets the same blank
                // first entry unless it is null.
                IList<OrderPropertiesVO> property = await proDao.GetProbertiesBy(OrderVO.Kinds.Purchased, OrderVO.OrderTypes.Order);
                if (property != null) property.Insert(0, new OrderPropertiesVO());
                gvBase.AddSearchLookUpEdit(GridViewKinds.OrderProperty, property, "OrderProperty", visibleIndex: column.VisibleIndex + 1);
            }

            gvBase.OptionsView.ShowGroupPanel = false;
            gvBase.OptionsFind.AllowFindPanel = false;
            gvBase.OptionsView.ShowAutoFilterRow = true;
            gvBase.OptionsView.EnableAppearanceEvenRow = true;
            gvBase.OptionsView.EnableAppearanceOddRow = true;
            gvBase.OptionsBehavior.Editable = editable;
        }

        /// <summary>
        /// Adds two columns bound to each row's Account object, code then name, with the same view
        /// options as the other list grids. The view is read-only unless editable is set.
        /// </summary>
        public static void CreateUserAccountView(ref GridView gvBase, bool editable = false)
        {
            byte index = 1;
            gvBase.RowHeight = 25;
            GridColumn column;

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Account.Code";
            column.FieldName = "Account.Code";
            column.Caption = HelperName.Code;
            gvBase.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Account.Name";
            column.FieldName = "Account.Name";
            column.Caption = HelperName.Name;
            gvBase.Columns.Add(column);

            gvBase.OptionsView.ShowGroupPanel = false;
            gvBase.OptionsFind.AllowFindPanel = false;
            gvBase.OptionsView.ShowAutoFilterRow = true;
            gvBase.OptionsView.EnableAppearanceEvenRow = true;
            gvBase.OptionsView.EnableAppearanceOddRow = true;
            gvBase.OptionsBehavior.Editable = editable;
        }

        /// <summary>
        /// Builds the voucher default-value editor: debit, credit, account code and name, note, and
        /// a cost-center lookup. The lookup's setter lambda writes the chosen CostCenterVO back
        /// onto the row.
        /// </summary>
        public static async Task CreateVoucherDefaultValueGrid(GridView gvVoucherDefaultValueList)
        {
            VoucherFDM _fdm = new VoucherFDM();
            byte index = 1;
            GridColumn column;

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Debit";
            column.FieldName = "Debit";
            column.Caption = HelperName.Debit;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvVoucherDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Credit";
            column.FieldName = "Credit";
            column.Caption = HelperName.Credit;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvVoucherDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Account.Code";
            column.FieldName = "Account.Code";
            column.Caption = HelperName.AccountCode;
            gvVoucherDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Account.Name";
            column.FieldName = "Account.Name";
            column.Caption = HelperName.AccountName;
            gvVoucherDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Note";
            column.FieldName = "Note";
            column.Caption = HelperName.Note;
            gvVoucherDefaultValueList.Columns.Add(column);

            // Positions 1 to 5 are taken by the plain columns, so the cost-center lookup gets 6.
            gvVoucherDefaultValueList.AddSearchLookUpEdit<VoucherDefaultValueVO, CostCenterVO>(await _fdm.GetCostCenterAll(), "CostCenter", HelperName.CostCenter, index++, (item, value) => item.CostCenter = value);

            // Starts from an empty collection. The first predicate counts a row as filled when it
            // has an account, a cost center, or a positive debit or credit. The second counts it
            // as empty only when all of those are unset and Note is empty. New rows come from the
            // factory. A row holding only a note, or only a negative debit, matches neither
            // predicate.
            gvVoucherDefaultValueList.AddOrRemoveRowConditionally(
                [],
                (t, list) => t.Account != null || t.CostCenter != null || t.Debit > 0 || t.Credit > 0,
                (t, list) => t.Account == null && t.CostCenter == null && t.Debit == 0 && t.Credit == 0 && string.IsNullOrEmpty(t.Note),
                () => Task.FromResult(new VoucherDefaultValueVO()),
                true
            );

            gvVoucherDefaultValueList.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Order default values: item code and name, a unit lookup, quantity, price, then
        /// cost-center and store lookups. Each lookup's setter assigns the picked object to the
        /// row.
        /// </summary>
        public static async Task CreateOrderDefaultValueGride(GridView gvOrderDefaultValue)
        {
            OrderFDM _fdm = new OrderFDM();
            byte index = 1;
            GridColumn column;

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Item.CodeDisplay";
            column.FieldName = "Item.CodeDisplay";
            column.Caption = HelperName.Code;
            gvOrderDefaultValue.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Item.Name";
            column.FieldName = "Item.Name";
            column.Caption = HelperName.Description;
            gvOrderDefaultValue.Columns.Add(column);

            // Units are the item attributes of the Unit kind. This lookup takes position 3,
            // between item name and quantity.
            gvOrderDefaultValue.AddSearchLookUpEdit<OrderDefaultValueVO, ItemAttributeVO>(await _fdm.GetAttributeBy(ItemAttributeVO.Kinds.Unit), "Unit", HelperName.Units, index++, (item, value) => item.Unit = value);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Quantity";
            column.FieldName = "Quantity";
            column.Caption = HelperName.Quantity;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvOrderDefaultValue.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "ItemPrice";
            column.FieldName = "ItemPrice";
            column.Caption = HelperName.ItemPrice;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvOrderDefaultValue.Columns.Add(column);
            gvOrderDefaultValue.AddSearchLookUpEdit<OrderDefaultValueVO, CostCenterVO>(await _fdm.GetCostCenterAll(), "CostCenter", HelperName.CostCenter, index++, (item, value) => item.CostCenter = value);
            // Only stores of the Normal kind are offered.
            gvOrderDefaultValue.AddSearchLookUpEdit<OrderDefaultValueVO, StoreVO>(await _fdm.GetStoreListBy(StoreVO.Kinds.Normal), "Store", HelperName.Store, index++, (item, value) => item.Store = value);

            // For non-negative numbers the two predicates are exact opposites. A row counts as
            // filled once it has a quantity, price, item, store or cost center, and as empty when
            // none are set. Unit is in neither check, so a row with only a unit counts as empty. A
            // row with Quantity 2 and nothing else is filled; setting Quantity back to 0 makes it
            // empty.
            gvOrderDefaultValue.AddOrRemoveRowConditionally([], (x, list) =>
               x.Quantity > 0 || x.ItemPrice > 0 || x.Item != null || x.Store != null || x.CostCenter != null,
               (x, list) => x.Quantity == 0 && x.ItemPrice == 0 && x.Item == null && x.Store == null && x.CostCenter == null,
               () => Task.FromResult(new OrderDefaultValueVO())
               , true);

            gvOrderDefaultValue.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Invoice default values: item code and name, quantity, unit lookup, price, discount,
        /// cost-center and store lookups, account name, note and reference. Discount is tested as
        /// text by the predicates below.
        /// </summary>
        public static async Task CreateInvoiceDefaultValueGrid(GridView gvInvoiceDefaultValueList)
        {
            InvoiceFDM _fdm = new InvoiceFDM();
            byte index = 1;
            GridColumn column;

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Item.CodeDisplay";
            column.FieldName = "Item.CodeDisplay";
            column.Caption = HelperName.Code;
            gvInvoiceDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Item.Name";
            column.FieldName = "Item.Name";
            column.Caption = HelperName.Description;
            gvInvoiceDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Quantity";
            column.FieldName = "Quantity";
            column.Caption = HelperName.Quantity;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvInvoiceDefaultValueList.Columns.Add(column);

            // Here Unit comes after Quantity, at position 4, while the order grid places it before
            // Quantity.
            gvInvoiceDefaultValueList.AddSearchLookUpEdit<InvoiceDefaultValueVO, ItemAttributeVO>(await _fdm.GetAttributeBy(ItemAttributeVO.Kinds.Unit), "Unit", HelperName.Units, index++, (item, value) => item.Unit = value);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "ItemPrice";
            column.FieldName = "ItemPrice";
            column.Caption = HelperName.ItemPrice;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvInvoiceDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Discount";
            column.FieldName = "Discount";
            column.Caption = HelperName.Discount;
            gvInvoiceDefaultValueList.Columns.Add(column);
            // With Discount at 6, the cost-center and store lookups take positions 7 and 8, and
            // the account name, note and reference columns follow at 9 to 11.
            gvInvoiceDefaultValueList.AddSearchLookUpEdit<InvoiceDefaultValueVO, CostCenterVO>(await _fdm.GetCostCenterAll(), "CostCenter", HelperName.CostCenter, index++, (item, value) => item.CostCenter = value);
            gvInvoiceDefaultValueList.AddSearchLookUpEdit<InvoiceDefaultValueVO, StoreVO>(await _fdm.GetStoreListBy(StoreVO.Kinds.Normal), "Store", HelperName.Store, index++, (item, value) => item.Store = value);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "ItemAccount.Name";
            column.FieldName = "ItemAccount.Name";
            column.Caption = HelperName.AccountName;
            gvInvoiceDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Note";
            column.FieldName = "Note";
            column.Caption = HelperName.Note;
            gvInvoiceDefaultValueList.Columns.Add(column);

            column = new GridColumn { VisibleIndex = index++ };
            column.Name = "Reference";
            column.FieldName = "Reference";
            column.Caption = HelperName.Reference;
            gvInvoiceDefaultValueList.Columns.Add(column);

            // The filled and empty checks cover every bound value, including Unit, ItemAccount and
            // the text fields Discount, Note and Reference. They are exact opposites except when
            // Quantity or ItemPrice is negative, which matches neither check. For example, a
            // Discount of "5%" alone makes a row filled.
            gvInvoiceDefaultValueList.AddOrRemoveRowConditionally([], (x, list) =>
               x.Item != null || x.ItemAccount != null || x.Unit != null || x.CostCenter != null || x.Store != null || x.Quantity > 0 || x.ItemPrice > 0 || !string.IsNullOrEmpty(x.Discount) || !string.IsNullOrEmpty(x.Note) || !string.IsNullOrEmpty(x.Reference),
               (x, list) => x.Item == null && x.ItemAccount == null && x.Unit == null && x.CostCenter == null && x.Store == null && x.Quantity == 0 && x.ItemPrice == 0 && string.IsNullOrEmpty(x.Discount) && string.IsNullOrEmpty(x.Note) && string.IsNullOrEmpty(x.Reference),
               () => Task.FromResult(new InvoiceDefaultValueVO()), true);

            gvInvoiceDefaultValueList.OptionsView.ShowGroupPanel = false;
        }
    }
}
