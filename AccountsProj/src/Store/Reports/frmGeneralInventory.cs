/*
 * Builds a stock report grid for a chosen date range, filtered by branch, store, item group, item
 * class and selected items. Load builds the two grids, localises the side panel for right-to-left
 * use and fills the lookups, and Shown then runs the first search. Every search goes through
 * dgSearch, which copies the panel's values into the shared _search object and binds the rows
 * GetGeneralInventory returns to the main grid. The item and branch pickers write straight into
 * _search, so their choices persist between searches until they are replaced.
 * addItemPricesForSearchOption maps up to three checked price kinds onto the Price1–Price3 and
 * TotalPrice1–TotalPrice3 columns.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM.Store;
using FDM;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraTreeList;
using WinControls;
using DevExpress.XtraEditors.Controls;
using WinControls.DevExpressControls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace AccountsProj.Store.Reports
{
    public partial class frmGeneralInventory : AppFormBase
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the rows of the latest search; the print button filters this list through the
        /// grid's current filter.
        /// </summary>
        private IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Shared search criteria. Fields set by the pickers (ItemIds, Branch) survive across
        /// searches, while the rest are rewritten from the panel on each dgSearch call.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search();

        public frmGeneralInventory()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The grid columns must exist before layOutControls and before any search reads
        /// Columns["..."] by name. beginEdit is awaited last because it only fills lookups and
        /// dates.
        /// </summary>
        private async void frmGeneralInventory_Load(object sender, EventArgs e)
        {
            try
            {
                createSelectedItemGrid();
                createGrid();
                layOutControls();    
                await beginEdit();
            }

            catch (Exception exp)
            {
                AppHelper.ShowException(this, exp);
            }
        }

        /// <summary>
        /// Sets the default seven-day range and loads the store, group and item-class lookups and
        /// the group tree from the data layer.
        /// </summary>
        private async Task beginEdit()
        {
            // For any day D, From becomes D minus seven days at 00:00, and To becomes the last
            // tick of D, one tick before the next midnight, so the whole current day is included.
            dtFrom.DateTime = DateTime.Now.Date.AddDays(-7);
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);
            cbStore.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store, true));
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.ItemGroup, true));
            // The tree and cbGroup are read together later through GetIdsAllCheckedNodes when the
            // group filter is built.
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.ItemGroup, false, true);
            cbItemClass.DataSourceIList(await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemClass));          
        }

        /// <summary>
        /// Applies right-to-left placement and Arabic price captions. In left-to-right mode it does
        /// nothing, leaving the designer positions and English captions.
        /// </summary>
        private void layOutControls()
        {
            if (AppHelper.RightToLeft)
            {
                foreach (Control ctrl in this.navBarGroupControlContainer1.Controls)
                {
                    if (ctrl.Name.Equals("lPrices"))
                    {
                        // The position is computed before the text is replaced, so it uses the
                        // English text length. With the designer sizes this gives 139 + 46 + 6 =
                        // 191.
                        ctrl.Left = cbPrices.Width + ctrl.Width + ctrl.Text.Length;
                        ctrl.Text = "الاسعار";
                        continue;
                    }
                    // Every other control in the first panel is moved to the shared left offset.
                    ctrl.Left = AppHelper.ControlLeftShift;
                }
                // The captions are assigned by position, so they depend on the designer's item
                // order (Cost, Average, Last entry, Sale, Special, Purchase, Wholesale, Wholesale
                // half, Export, Distributor, Manufacturing). Reordering or inserting items in the
                // designer requires matching changes here.
                if (cbPrices.Properties.Items.Count > 0)
                {
                        cbPrices.Properties.Items[0].Description = "سعر التكلفة";
                        cbPrices.Properties.Items[1].Description = "الوسطي";
                        cbPrices.Properties.Items[2].Description = "أخر إدخال";
                        cbPrices.Properties.Items[3].Description = "سعر المبيع";
                        cbPrices.Properties.Items[4].Description = "سعر خاص";
                        cbPrices.Properties.Items[5].Description = "سعر الشراء";
                        cbPrices.Properties.Items[6].Description = "سعر الجملة";
                        cbPrices.Properties.Items[7].Description = "سعر نصف الجملة";
                        cbPrices.Properties.Items[8].Description = "سعر التصدير";
                        cbPrices.Properties.Items[9].Description = "سعر التوزيع";
                        cbPrices.Properties.Items[10].Description = "سعر التصنيع";
                }
            }
        }

        /// <summary>
        /// Rebuilds _search from the panel, runs the report query and binds the result. Any
        /// exception is shown to the user rather than propagated, since callers are async void
        /// handlers.
        /// </summary>
        private async Task dgSearch()
        {
            try
            {
                // The branch is cleared only when the box is empty. Otherwise the BranchVO stored
                // earlier by stbBranch_SelectClick is kept.
                if (stbBranch.Text.Equals(""))
                {
                    _search.Branch = null;
                }
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;

                // Both null and Guid.Empty mean that no store is selected, and either sends a null
                // store filter.
                if (cbStore.EditValue == null || cbStore.EditValue is Guid && (Guid)cbStore.EditValue == Guid.Empty)
                {
                    _search.Store = null;
                }
                else
                {
                    _search.Store = (Guid)cbStore.EditValue;
                }
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);

                if (cbItemClass.EditValue == null || (Guid)cbItemClass.EditValue == Guid.Empty)
                {
                    _search.ItemClass = null;
                }
                else
                {
                    _search.ItemClass = (Guid)cbItemClass.EditValue;
                }

                // Also updates the price column captions and their visibility, so it must run
                // before the grid is rebound.
                addItemPricesForSearchOption();
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);

                // Whether the server computes the opening and closing balances follows the
                // visibility of those columns, so a user who hides a balance column also turns off
                // its calculation.
                if (gvGeneralInventory.Columns["BalanceBefore"].Visible)
                {
                    _search.BalanceBefore = true;
                    // With the fifteen columns createGrid adds, BalanceAfter gets VisibleIndex 14
                    // and BalanceTotal 15, which moves both to the right end of the grid when the
                    // opening balance is shown.
                    gvGeneralInventory.Columns["BalanceAfter"].VisibleIndex = this.gvGeneralInventory.Columns.Count - 1;
                    gvGeneralInventory.Columns["BalanceTotal"].VisibleIndex = this.gvGeneralInventory.Columns.Count;
                }
                else
                {
                    _search.BalanceBefore = false;
                }

                if (gvGeneralInventory.Columns["BalanceAfter"].Visible)
                {
                    _search.BalanceAfter = true;
                }
                else
                {
                    _search.BalanceAfter = false;
                }

                // TaskMonitor wraps the query call. The new list replaces _list before binding, so
                // a later print filters the current rows.
                _list = await _fdm.GetGeneralInventory(_search).TaskMonitor();
                gcGeneralInventory.DataSource = _list;
            }
            catch (Exception e)
            {
                AppHelper.ShowException(this, e);
            }
        }

        /// <summary>
        /// Fills _search.ItemPrices with the Tag keys of the checked price kinds in list order, and
        /// names and shows the matching price columns.
        /// </summary>
        private void addItemPricesForSearchOption()
        {
            _search.ItemPrices.Clear();
            // Trims the selection first when more than three kinds are checked, so the loop below
            // normally finds three or fewer.
            checkNumberItemPricesChecked();

            for (int i = 0; i < cbPrices.Properties.Items.Count; i++)
            {
                if (cbPrices.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    _search.ItemPrices.Add((cbPrices.Properties.Items[i].Tag).ToString());
                }
            }

            var total = AppHelper.RightToLeft ? "المجموع : " : "Total : ";

            // When nothing is checked, Cost Price is both added and checked, so the Price1 caption
            // lookup below always finds a checked item.
            if (_search.ItemPrices.Count < 1)
            {
                _search.ItemPrices.Add("CostPrice");
                cbPrices.Properties.Items[0].CheckState = CheckState.Checked;
            }
            gvGeneralInventory.Columns["Price1"].Caption = cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[0].Description;
            gvGeneralInventory.Columns["TotalPrice1"].Caption = total + cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[0].Description;
            // The second and third price columns are made visible here and then hidden again below
            // when fewer kinds are chosen.
            gvGeneralInventory.Columns["Price2"].Visible = true;
            gvGeneralInventory.Columns["TotalPrice2"].Visible = true;
            gvGeneralInventory.Columns["Price3"].Visible = true;
            gvGeneralInventory.Columns["TotalPrice3"].Visible = true;

            // Unused slots are padded with "CostPrice" so the server gets a value for each
            // position. For example, with only Wholesale checked the list becomes WholesalePrice,
            // CostPrice, CostPrice, and Price2, Price3 and their totals are hidden.
            if (_search.ItemPrices.Count < 2)
            {
                _search.ItemPrices.Add("CostPrice");
                gvGeneralInventory.Columns["Price2"].Visible = false;
                gvGeneralInventory.Columns["TotalPrice2"].Visible = false;
                gvGeneralInventory.Columns["Price3"].Visible = false;
                gvGeneralInventory.Columns["TotalPrice3"].Visible = false;
            }
            else
            {
                gvGeneralInventory.Columns["Price2"].Caption = cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[1].Description;
                gvGeneralInventory.Columns["TotalPrice2"].Caption = total + cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[1].Description;
            }
            // This count includes any padding added just above, so a single checked kind also
            // reaches this branch.
            if (_search.ItemPrices.Count < 3)
            {
                _search.ItemPrices.Add("CostPrice");
                gvGeneralInventory.Columns["Price3"].Visible = false;
                gvGeneralInventory.Columns["TotalPrice3"].Visible = false;
            }
            else
            {
                gvGeneralInventory.Columns["Price3"].Caption = cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[2].Description;
                gvGeneralInventory.Columns["TotalPrice3"].Caption = total + cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[2].Description;
            }
        }

        /// <summary>
        /// Creates the fifteen report columns in display order, starting at VisibleIndex 1. The
        /// name lookups that follow use field names, which is why nested columns are addressed by
        /// paths such as "Item.Code".
        /// </summary>
        private void createGrid()
        {
            var i = 1;

            GridColumn column = new GridColumn();
            column.Name = "GroupName";
            column.FieldName = "Item.ItemGroup.Name";
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Code";
            column.FieldName = ("Item.Code");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Name";
            column.FieldName = ("Item.Name");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Unit";
            column.FieldName = ("Unit.Name");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "BalanceBefore";
            column.FieldName = ("BalanceBefore");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            // The two quantity columns get their caption from HelperName and their footer sum
            // through AddFooterSummary. The other numeric columns get their sums in
            // InitFooterSummaries.
            column = new GridColumn();
            column.Name = "MainQuantityBalance";
            column.FieldName = ("MainQuantityBalance");
            column.VisibleIndex = i++;
            column.Caption = HelperName.PeriodMovement;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvGeneralInventory);
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "PeriodBalance";
            column.FieldName = ("PeriodBalance");
            column.VisibleIndex = i++;
            column.Caption = HelperName.BalancePeriod;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvGeneralInventory);
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Price1";
            column.FieldName = ("Price1");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "TotalPrice1";
            column.FieldName = ("TotalPrice1");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Price2";
            column.FieldName = ("Price2");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "TotalPrice2";
            column.FieldName = ("TotalPrice2");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Price3";
            column.FieldName = ("Price3");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "TotalPrice3";
            column.FieldName = ("TotalPrice3");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "BalanceAfter";
            column.FieldName = ("BalanceAfter");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            column = new GridColumn();
            column.Name = "BalanceTotal";
            column.FieldName = ("BalanceTotal");
            column.VisibleIndex = i++;
            this.gvGeneralInventory.Columns.Add(column);

            if (AppHelper.RightToLeft == false)
            {
                this.gvGeneralInventory.Columns["Item.Code"].Caption = "Code";
                this.gvGeneralInventory.Columns["Item.Name"].Caption = "Description";
                this.gvGeneralInventory.Columns["Unit.Name"].Caption = "Unit";
                this.gvGeneralInventory.Columns["Item.ItemGroup.Name"].Caption = "Group";
                this.gvGeneralInventory.Columns["BalanceBefore"].Caption = "Balance Before";
                this.gvGeneralInventory.Columns["BalanceAfter"].Caption = "Balance After";
                this.gvGeneralInventory.Columns["BalanceTotal"].Caption = "Balance Total";
            }
            else
            {
                this.gvGeneralInventory.Columns["Item.Code"].Caption = "كود";
                this.gvGeneralInventory.Columns["Item.Name"].Caption = "اسم الماده";
                this.gvGeneralInventory.Columns["Unit.Name"].Caption = "الوحده";
                this.gvGeneralInventory.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                this.gvGeneralInventory.Columns["BalanceBefore"].Caption = "الرصيد قبل الفترة";
                this.gvGeneralInventory.Columns["BalanceAfter"].Caption = "الرصيد بعد";
                this.gvGeneralInventory.Columns["BalanceTotal"].Caption = "الرصيد الاجمالي";
            }

            // All price, total and balance columns are shown as numbers with two decimals.
            this.gvGeneralInventory.Columns["Price1"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["Price1"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["Price2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["Price2"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["Price3"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["Price3"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["TotalPrice1"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["TotalPrice1"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["TotalPrice2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["TotalPrice2"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["TotalPrice3"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["TotalPrice3"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["BalanceBefore"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["BalanceBefore"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["BalanceAfter"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["BalanceAfter"].DisplayFormat.FormatString = "n" + 2;
            this.gvGeneralInventory.Columns["BalanceTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvGeneralInventory.Columns["BalanceTotal"].DisplayFormat.FormatString = "n" + 2;

            this.InitFooterSummaries();
            GridHelper.ReportSetting(this.gvGeneralInventory, false, false);
            // The saved layout is restored only after all columns exist, so a user's saved order
            // and visibility override the defaults set above. That includes the balance columns
            // that dgSearch reads.
            AppHelper.RestoreLayoutFromXml(this.gvGeneralInventory, this.Name);
        }

        /// <summary>
        /// Turns on footers and adds sum summaries for the balance and price columns, formatted
        /// with AppHelper.FractionGridSummary.
        /// </summary>
        private void InitFooterSummaries()
        {
            this.gvGeneralInventory.IsShowRowFooters();
            this.gvGeneralInventory.OptionsView.ShowFooter = true;
            this.gvGeneralInventory.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.gvGeneralInventory.Columns["BalanceBefore"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "BalanceBefore", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["BalanceAfter"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "BalanceAfter", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["BalanceTotal"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "BalanceTotal", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["Price1"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "Price1", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["Price2"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "Price2", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["Price3"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "Price3", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["TotalPrice1"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "TotalPrice1", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["TotalPrice2"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "TotalPrice2", AppHelper.FractionGridSummary);
            this.gvGeneralInventory.Columns["TotalPrice3"].Summary.Add(
                DevExpress.Data.SummaryItemType.Sum, "TotalPrice3", AppHelper.FractionGridSummary);
        }

        /// <summary>
        /// Saves the grid layout under the form's Name, the same key createGrid uses to restore it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(this.gvGeneralInventory, this.Name);
        }

        /// <summary>
        /// A negative handle means no data row is focused, as on group rows or an empty grid, so
        /// nothing opens. Otherwise the item movement report opens for the row's item code.
        /// </summary>
        private void gvGeneralInventory_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvGeneralInventory.FocusedRowHandle < 0)
            {
                return;
            }
            InvoiceItemMovementVO addtVO = (InvoiceItemMovementVO)gvGeneralInventory.GetRow(gvGeneralInventory.FocusedRowHandle);
            ShowReportIndex<frmItemMovement>(addtVO.Item.Code);
        }

        /// <summary>
        /// Toolbar dispatch by button name. Refresh reruns the full search with the current panel
        /// values.
        /// </summary>
        private async void tsGeneralInventory_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(this.gcGeneralInventory);
                    break;
                case "btnPrint":
                    // Print stores only the rows that pass the grid's active filter in currentObj.
                    currentObj = gvGeneralInventory.GetFilteredDataSource<InvoiceItemMovementVO>(_list);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvGeneralInventory, this.Name);
                    break;
            }
        }

        /// <summary>
        /// Passes the grid and toolbar to the nav bar's resize helper together with the form size
        /// so the grid can be resized.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.navBarControl_SizeChanged(ref gcGeneralInventory, tsGeneralInventory, this.Height, this.Width);
        }

        /// <summary>
        /// Opens the multi-select item picker, seeded with the typed text through AppHelper.Code.
        /// The picker returns its choice through AppHelper.ObjectList.
        /// </summary>
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbItem.Text;

            frmServerSelect f1 = new frmServerSelect(Data.VO.Commons.SearchKinds.ItemForSelect);
            frmServerSelect.MultiSelect = true;
            f1.ShowDialog();
            // When nothing is picked, the earlier ItemIds and selected-items list are left as they
            // were.
            if (AppHelper.ObjectList.Count == 0)
            {
                return;
            }

            // The chosen items' Ids become the item filter for the next search, and the same
            // objects are listed in the small grid.
            _search.ItemIds = AppHelper.ObjectList
                .Select(o => o as ItemVO)
                .ToList()
                .Select(o => o.Id)
                .ToList();

            gcSelectedItems.DataSource = AppHelper.ObjectList;
        }

        /// <summary>
        /// Defines the Code and Name columns of the read-only grid that lists the picked items.
        /// </summary>
        private void createSelectedItemGrid()
        {
            GridColumn column;
            column = new GridColumn();
            column.VisibleIndex = 0;
            column.Name = "Code";
            column.FieldName = ("Code");
            this.gvSelectedItems.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name";
            column.FieldName = ("Name");
            this.gvSelectedItems.Columns.Add(column);

            if (AppHelper.RightToLeft == false)
            {
                this.gvSelectedItems.Columns["Code"].Caption = "Code";
                this.gvSelectedItems.Columns["Name"].Caption = "Account";
            }
            else
            {
                this.gvSelectedItems.Columns["Code"].Caption = "كود";
                this.gvSelectedItems.Columns["Name"].Caption = "حساب";
            }
            this.gvSelectedItems.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// The branch picker returns its single choice through AppHelper.Obj. A null result keeps
        /// the previous branch.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.BranchForSelect).ShowDialog();
            if (AppHelper.Obj == null)
            {
                return;
            }
            _search.Branch = AppHelper.Obj as BranchVO;
            // The box shows the branch name, and dgSearch keeps this branch for as long as the
            // text is not empty.
            stbBranch.Text = _search.Branch.Name;
        }

        private void cbPrices_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enforces the three-price limit while the checked set is being edited.
        /// </summary>
        private void cbPrices_EditValueChanging(object sender, ChangingEventArgs e)
        {
            checkNumberItemPricesChecked();
        }

        /// <summary>
        /// When more than three price kinds are checked, shows a warning and unchecks the fourth
        /// checked item in list order. This happens once per call.
        /// </summary>
        private void checkNumberItemPricesChecked()
        {
            if (cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList().Count > 3)
            {
                MessageBox.Show(AppHelper.RightToLeft ? " الحد الاقصى لاضهار الاسعار 3" : "The maximum amount of the selected price option is 3");
                cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[3].CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Clears the item-group filter and runs the search again.
        /// </summary>
        private async void tvStore_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            _search.ItemGroup = null;
            await dgSearch();
        }

        /// <summary>
        /// Runs the first search once the form is displayed, using the defaults set during Load.
        /// </summary>
        private async void frmGeneralInventory_Shown(object sender, EventArgs e)
        {
            await dgSearch();
        }
    }
}
