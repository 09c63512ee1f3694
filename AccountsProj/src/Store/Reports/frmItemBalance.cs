/*
 * Builds an item balance report: a filter panel on the left feeds a shared search object, a data
 * call returns balance rows per store, and the main grid shows them grouped by store with up to
 * three chosen price columns. On load the two grids are built first, then the filter lookups are
 * filled, any items already in AppHelper.ObjectList become the item filter, and the first search
 * runs. Later, the refresh button repeats the search. Branch and item pickers write straight into
 * the search object, and the price picker is held to three checked entries. Double-clicking a row
 * opens that item's movement report.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Store.Reports
{
    public partial class frmItemBalance : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Data access object that supplies the lookup lists and the balance rows.
        /// </summary>
        FDM.Store.InvoiceFDM _fdm = new FDM.Store.InvoiceFDM();
        /// <summary>
        /// Search criteria kept for the life of the form. The pickers, the load step and dgSearch
        /// all write into it, so a value set earlier stays in effect until it is overwritten.
        /// </summary>
        FDM.Store.InvoiceFDM.Search _search = new FDM.Store.InvoiceFDM.Search();
        /// <summary>
        /// Rows from the last search, kept so the print button can pick out the rows that pass the
        /// grid's current filter.
        /// </summary>
        IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();

        public frmItemBalance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: createGrid must add the Price1 to Price3 columns before dgSearch sets
        /// their captions, and beginEdit must fill the lookups before dgSearch reads them. An
        /// exception from any step is shown to the user instead of escaping the async void handler.
        /// </summary>
        private async void frmGeneralInventory_Load(object sender, EventArgs e)
        {
            try
            {
                createSelectedItemGrid();
                createGrid();
                layOutControls();
                // Starts the period five years before today and loads the store, group,
                // classification and invoice-kind choices.
                await beginEdit();
                // Items already held in AppHelper.ObjectList when the form opens are used as the
                // initial item filter.
                if (AppHelper.ObjectList != null)
                    if (AppHelper.ObjectList.Cast<ItemVO>().ToList() != null)
                    {
                        refreshSelectedItemGrid();
                    }
                await dgSearch();
            }
            catch (Exception ee)
            {
                AppHelper.ShowException(this, ee);
            }
        }

        private async System.Threading.Tasks.Task beginEdit()
        {
            dtFrom.DateTime = DateTime.Now.AddYears(-5);
            cbStore.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store));
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Group));
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.Group, false, true);
            cbItemClass.DataSourceIList(await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemClass));
            cbInvoiceKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
        }

        /// <summary>
        /// In right-to-left mode every control in the options panel is moved to a shared left
        /// offset. The Prices label is placed after the price picker instead, and the label and the
        /// price choices are given Arabic text.
        /// </summary>
        private void layOutControls()
        {
            if (AppHelper.RightToLeft)
            {
                foreach (Control c in navBarGroupControlContainer1.Controls)
                {
                    if (c.Name.Equals("lPrices"))
                    {
                        // The offset is computed before the text changes. With the designer sizes
                        // it is 139 + 46 + 6 ("Prices" has six characters) = 191.
                        c.Left = (cbPrices.Width + c.Width) + c.Text.Length;
                        c.Text = "الاسعار";
                    }
                    else
                        c.Left = AppHelper.ControlLeftShift;
                }
                // Indexes 0 to 10 follow the order of the eleven price entries added in the
                // designer, so adding, removing or reordering an entry there means changing these
                // lines too.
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
        /// Copies the filter controls into _search, fetches the balance rows, binds them, and
        /// expands the store groups.
        /// </summary>
        private async System.Threading.Tasks.Task dgSearch()
        {
            // The branch is cleared only when the box is empty; otherwise the branch chosen in
            // stbBranch_SelectClick stays in the search.
            if (stbBranch.Text.Equals(""))
                _search.Branch = null;
            // The start date is cut to midnight, and the end is the chosen date and time plus one
            // hour. For example, 31 Aug 11:19 becomes 31 Aug 12:19.
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
            _search.To = dtToDate.DateTime.AddHours(1);

            var x = cbStore.EditValue;
            // Guid.Empty from the store list means no store filter. An edit value that is not a
            // Guid leaves the previous store filter in place.
            if (x is Guid)
            {
                Guid id = (Guid)x;
                if (id == Guid.Empty)
                {
                    _search.Store = null;
                }
                else
                    _search.Store = id;
            }
            _search.ItemClass = (Guid?)cbItemClass.EditValue;
            if (cbInvoiceKind.EditValue == null)
            {
                _search.Kind = null;
            }
            else
                _search.Kind = (InvoiceVO.Kinds?)cbInvoiceKind.EditValue;
            // This also enforces the three-price limit and sets the price column captions before
            // the data arrives.
            addItemPricesForSearchOption();
            _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);

            _list = await _fdm.GetItemBalanceByStore(_search);
            gcItemBalance.DataSource = _list;
            gvItemBalance.ExpandAllGroups();
        }

        /// <summary>
        /// With more than three prices checked, a message is shown and the fourth checked entry in
        /// list order is unchecked. For example, if Cost, Sale, Wholesale and Export are checked,
        /// Export is unchecked.
        /// </summary>
        private void checkNumberItemPricesChecked()
        {
            if (cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList().Count > 3)
            {
                System.Windows.Forms.MessageBox.Show((AppHelper.RightToLeft is true) ? " الحد الاقصى لاضهار الاسعار 3" : "The maximum amount of the selected price option is 3");
                cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[3].CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Fills _search.ItemPrices with the tags of the checked prices in list order, then pads it
        /// to exactly three entries with "CostPrice". Price1 is always shown; Price2 and Price3 are
        /// hidden when they only hold padding.
        /// </summary>
        private void addItemPricesForSearchOption()
        {
            _search.ItemPrices.Clear();
            checkNumberItemPricesChecked();
            for (int i = 0; i < cbPrices.Properties.Items.Count; i++)
            {
                if (cbPrices.Properties.Items[i].CheckState == CheckState.Checked)
                    _search.ItemPrices.Add(cbPrices.Properties.Items[i].Tag.ToString());
            }
            // With nothing checked, cost price becomes the first entry and its box is checked, so
            // the caption lookup below finds at least one checked entry.
            if (_search.ItemPrices.Count < 1)
            {
                _search.ItemPrices.Add("CostPrice");
                cbPrices.Properties.Items[0].CheckState = CheckState.Checked;
            }
            gvItemBalance.Columns["Price1"].Caption = cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[0]?.Description;
            gvItemBalance.Columns["Price2"].Visible = true;
            gvItemBalance.Columns["Price3"].Visible = true;

            // Example: only Wholesale checked (the designer default) gives ["WholesalePrice",
            // "CostPrice", "CostPrice"]. Price1 is captioned with the Wholesale description, and
            // Price2 and Price3 are hidden.
            if (_search.ItemPrices.Count < 2)
            {
                _search.ItemPrices.Add("CostPrice");
                gvItemBalance.Columns["Price2"].Visible = false;
                gvItemBalance.Columns["Price3"].Visible = false;
            }
            else
                gvItemBalance.Columns["Price2"].Caption = cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[1]?.Description;

            if (_search.ItemPrices.Count < 3)
            {
                _search.ItemPrices.Add("CostPrice");
                gvItemBalance.Columns["Price3"].Visible = false;
            }
            else
                gvItemBalance.Columns["Price3"].Caption = cbPrices.Properties.Items.Where(o => o.CheckState == CheckState.Checked).ToList()[2]?.Description;
        }

        /// <summary>
        /// A byte counter gives the columns the display positions 0 to 11 in the order they are
        /// added. Code gets a count summary; balance and every price column get sums in both the
        /// group rows and the footer.
        /// </summary>
        private void createGrid()
        {
            byte i = 0;
            GridColumn cStoreName = new GridColumn { Name = "Store.Name", FieldName = "Store.Name", VisibleIndex = i++ };
            gvItemBalance.Columns.Add(cStoreName);

            GridColumn cGroup = new GridColumn { Name = "GroupName", FieldName = "Item.ItemGroup.Name", VisibleIndex = i++ };
            gvItemBalance.Columns.Add(cGroup);

            GridColumn cCode = new GridColumn { Name = "Code", FieldName = "Item.Code", VisibleIndex = i++ };
            cCode.AddGroupSummary(SummaryItemType.Count, ref gvItemBalance);
            cCode.AddFooterSummary(SummaryItemType.Count, ref gvItemBalance);
            gvItemBalance.Columns.Add(cCode);

            GridColumn cName = new GridColumn { Name = "Name", FieldName = "Item.Name", VisibleIndex = i++ };
            gvItemBalance.Columns.Add(cName);

            GridColumn cUnitName = new GridColumn { Name = "Unit", FieldName = "Unit.Name", VisibleIndex = i++ };
            gvItemBalance.Columns.Add(cUnitName);

            GridColumn cBalance = new GridColumn { Name = "MainQuantityBalance", FieldName = "MainQuantityBalance", VisibleIndex = i++ };
            cBalance.AddGroupSummary(SummaryItemType.Sum, ref gvItemBalance);
            cBalance.AddFooterSummary(SummaryItemType.Sum, ref gvItemBalance);
            gvItemBalance.Columns.Add(cBalance);

            GridColumn cColor = new GridColumn { Name = "InvoiceItem.ItemColor.Name", FieldName = "InvoiceItem.ItemColor.Name", Caption = HelperName.ItemColorName, VisibleIndex = i++ };
            gvItemBalance.Columns.Add(cColor);

            GridColumn cSize = new GridColumn { Name = "InvoiceItem.ItemSize.Name", FieldName = "InvoiceItem.ItemSize.Name", Caption = HelperName.ItemSizeName, VisibleIndex = i++ };
            gvItemBalance.Columns.Add(cSize);

            GridColumn cPriceLocalCurrency = new GridColumn
            {
                Name = "InvoiceItem.ItemPrice",
                FieldName = "InvoiceItem.ItemPrice",
                Caption = HelperName.PriceName,
                VisibleIndex = i++,
                Visible = false
            };
            cPriceLocalCurrency.AddGroupSummary(SummaryItemType.Sum, ref gvItemBalance);
            cPriceLocalCurrency.AddFooterSummary(SummaryItemType.Sum, ref gvItemBalance);
            gvItemBalance.Columns.Add(cPriceLocalCurrency);

            GridColumn cPrice1 = new GridColumn
            {
                Name = "Price1",
                FieldName = "Price1",
                VisibleIndex = i++
            };
            cPrice1.AddGroupSummary(SummaryItemType.Sum, ref gvItemBalance);
            cPrice1.AddFooterSummary(SummaryItemType.Sum, ref gvItemBalance);
            gvItemBalance.Columns.Add(cPrice1);

            GridColumn cPrice2 = new GridColumn
            {
                Name = "Price2",
                FieldName = "Price2",
                VisibleIndex = i++
            };
            cPrice2.AddGroupSummary(SummaryItemType.Sum, ref gvItemBalance);
            cPrice2.AddFooterSummary(SummaryItemType.Sum, ref gvItemBalance);
            gvItemBalance.Columns.Add(cPrice2);

            GridColumn cPrice3 = new GridColumn
            {
                Name = "Price3",
                FieldName = "Price3",
                VisibleIndex = i++
            };
            cPrice3.AddGroupSummary(SummaryItemType.Sum, ref gvItemBalance);
            cPrice3.AddFooterSummary(SummaryItemType.Sum, ref gvItemBalance);
            gvItemBalance.Columns.Add(cPrice3);

            // The grid's string indexer looks columns up by FieldName, not Name. That is why
            // "Item.Code" finds the column named "Code".
            if (!AppHelper.RightToLeft)
            {
                gvItemBalance.Columns["Store.Name"].Caption = "Store Name";
                gvItemBalance.Columns["Item.Code"].Caption = "Code";
                gvItemBalance.Columns["Item.Name"].Caption = "Description";
                gvItemBalance.Columns["MainQuantityBalance"].Caption = "Balance";
                gvItemBalance.Columns["Unit.Name"].Caption = "Unit";
                gvItemBalance.Columns["Item.ItemGroup.Name"].Caption = "Group";
            }
            else
            {
                gvItemBalance.Columns["Store.Name"].Caption = "Store Name";
                gvItemBalance.Columns["Item.Code"].Caption = "كود";
                gvItemBalance.Columns["Item.Name"].Caption = "اسم الماده";
                gvItemBalance.Columns["MainQuantityBalance"].Caption = "الرصيد";
                gvItemBalance.Columns["Unit.Name"].Caption = "الوحده";
                gvItemBalance.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
            }
            gvItemBalance.Columns["Price1"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemBalance.Columns["Price1"].DisplayFormat.FormatString = "n2";
            gvItemBalance.Columns["Price2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemBalance.Columns["Price2"].DisplayFormat.FormatString = "n2";
            gvItemBalance.Columns["Price3"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemBalance.Columns["Price3"].DisplayFormat.FormatString = "n2";
            gvItemBalance.Columns["MainQuantityBalance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemBalance.Columns["MainQuantityBalance"].DisplayFormat.FormatString = "n2";
            gvItemBalance.OptionsView.ShowAutoFilterRow = true;
            // Grouping by store is what gives the code count and the sums their per-store
            // subtotals.
            gvItemBalance.Columns["Store.Name"].GroupIndex = 0;
            gvItemBalance.ReportSetting();
            // A saved layout is applied after all columns exist, so the user's saved column
            // settings override the defaults set above. It is saved again in OnFormClosing under
            // the same form name.
            AppHelper.RestoreLayoutFromXml(gvItemBalance, Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvItemBalance, Name);
        }

        /// <summary>
        /// Turns on the row footers and the grid footer, with footers shown for every group, and
        /// adds a sum on the balance column using AppHelper.FractionGridSummary as its format.
        /// </summary>
        private void InitFooterSummaries()
        {
            gvItemBalance.IsShowRowFooters();
            gvItemBalance.OptionsView.ShowFooter = true;
            gvItemBalance.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gvItemBalance.Columns["MainQuantityBalance"].Summary.Add(SummaryItemType.Sum, "MainQuantityBalance", AppHelper.FractionGridSummary);
        }

        private void gvItemBalance_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a store group row, so
            // nothing opens.
            if (gvItemBalance.FocusedRowHandle < 0) return;
            InvoiceItemMovementVO vo = (InvoiceItemMovementVO)gvItemBalance.GetRow(gvItemBalance.FocusedRowHandle);
            // Opens the item movement report for the item code of the focused row.
            ShowReportIndex<frmItemMovement>(vo.Item.Code);
        }

        /// <summary>
        /// Each toolbar button is identified by its item name. Refresh re-runs the whole search
        /// with the current filter values.
        /// </summary>
        private async void tsItemBalance_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcItemBalance);
                    break;
                case "btnPrint":
                    // Print stores only the rows that pass the grid's active filter in the
                    // inherited currentObj.
                    currentObj = gvItemBalance.GetFilteredDataSource<InvoiceItemMovementVO>(_list);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvItemBalance, Name);
                    break;
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Passes the resize on to the shared helper, together with the grid, the toolbar and
            // the form's current size.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcItemBalance, tsItemBalance, Height, Width);
        }

        /// <summary>
        /// The typed text is handed to the picker through AppHelper.Code, and multi-select is
        /// turned on through a static flag before the dialog opens. If the picker returns no items,
        /// the previous item filter and grid are kept.
        /// </summary>
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbItem.Text;
            AppServer.BaseForm.frmServerSelect frm = new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.ItemSearch);

            AppServer.BaseForm.frmServerSelect.MultiSelect = true;
            frm.ShowDialog();
            if (AppHelper.ObjectList.Count == 0)
                return;
            refreshSelectedItemGrid();
        }

        /// <summary>
        /// Every entry in AppHelper.ObjectList is read as an ItemVO, and its Id goes into the item
        /// filter. The side grid is bound to the same list, so it shows exactly the items being
        /// filtered on.
        /// </summary>
        private void refreshSelectedItemGrid()
        {
            _search.ItemIds = (AppHelper.ObjectList.Select(o => o as ItemVO).ToList()).Select(o => o.Id).ToList();
            gcSelectedItems.DataSource = AppHelper.ObjectList;
            gvSelectedItems.RefreshData();
        }

        /// <summary>
        /// Builds the read-only code and name columns for the selected-items grid, with English or
        /// Arabic captions.
        /// </summary>
        private void createSelectedItemGrid()
        {
            GridColumn cCode = new GridColumn { VisibleIndex = 0, Name = "Code", FieldName = "Code" };
            gvSelectedItems.Columns.Add(cCode);
            GridColumn cName = new GridColumn { VisibleIndex = 1, Name = "Name", FieldName = "Name" };
            gvSelectedItems.Columns.Add(cName);
            if (!AppHelper.RightToLeft)
            {
                gvSelectedItems.Columns["Code"].Caption = "Code";
                gvSelectedItems.Columns["Name"].Caption = "Account";
            }
            else
            {
                gvSelectedItems.Columns["Code"].Caption = "كود";
                gvSelectedItems.Columns["Name"].Caption = "حساب";
            }
            gvSelectedItems.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// If the picker returns no object, the current branch is kept. Otherwise the branch goes
        /// into _search and its name into the box; because the box is then not empty, dgSearch
        /// keeps this branch.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            AppServer.BaseForm.frmServerSelect frm = new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.BranchSearch);
            frm.ShowDialog();
            if (AppHelper.Obj == null)
                return;
            _search.Branch = AppHelper.Obj as Data.VO.Commons.BranchVO;
            stbBranch.Text = _search.Branch.Name;
        }

        private void cbInvoiceKind_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The limit is checked on every change, so a fourth ticked price is removed at once rather
        /// than only at search time.
        /// </summary>
        private void cbPrices_EditValueChanged(object sender, EventArgs e)
        {
            checkNumberItemPricesChecked();
        }
    }
}
