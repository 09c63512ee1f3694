/*
 * Builds a list of item balances up to a date and lets the user type actual counted balances, then
 * posts the list through InvoiceFDM. Load creates both grids, shifts the panel controls for
 * right-to-left layouts, fills the lookups and only then adds the tool strip buttons. dgSearch
 * copies the panel controls into the shared _search object and loads rows into _list, which the
 * main grid is bound to. Item picking, import and aggregation all read or replace _list and rebind
 * it. Save first offers to merge duplicate item/color rows, then posts, and reloads only when the
 * post went through, as recorded in _posted.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using Data;
using Data.VO.Store;
using FDM;
using FDM.Store;
using System.Collections.Generic;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using AppServer.Commons;
using AppServer.AppCode;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Commons.Excel;

namespace AccountsProj.Store.Reports
{
    public partial class frmStockAdjustment : AppFormBase
    {
        /// <summary>
        /// Stores loaded in beginEdit and bound to cbStore; export maps the selected id to a Code
        /// through it, and import maps a Code back to a list index.
        /// </summary>
        IList<StoreVO> _storeList = null;
        public frmStockAdjustment()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Rows shown in the main grid. Every path that replaces this reference (a non-append
        /// search, import, aggregation) also reassigns gcGeneralInventory.DataSource so the grid
        /// shows the new list.
        /// </summary>
        IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Shared filter. dgSearch overwrites To, Store, ItemClass, GroupIds and ShowAll on each
        /// call, while Branch and ItemIds are set by the pickers and by import and carry over
        /// between searches.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search();
        /// <summary>
        /// Items picked one at a time, collected for the selected-items grid.
        /// </summary>
        IList<ItemVO> _itemList = new List<ItemVO>();
        /// <summary>
        /// Set to true by endEdit only after the invoice call returns, so the Save handler can tell
        /// a completed post from a cancelled or failed one.
        /// </summary>
        bool _posted = false;

        /// <summary>
        /// Columns are created before any data is bound, and the tool strip is filled only after
        /// the awaited lookups load. Any exception, including one from an awaited call, is shown to
        /// the user instead of escaping this async void handler.
        /// </summary>
        private async void frmGeneralInventory_Load(object sender, EventArgs e)
        {
            try
            {
                createSelectedItemGrid();
                createGrid();
                layOutControls();
                await beginEdit();
                toolStripItems();
            }
            catch (Exception ex)
            {
                ex.ShowException(this);
            }
        }

        private void toolStripItems()
        {
            tsGeneralInventory.AddToolStripSave();
            tsGeneralInventory.AddToolStripExport();
            tsGeneralInventory.AddToolStripImport();
        }

        async Task beginEdit()
        {
            // Sets the date to the last tick of today (day D becomes D 23:59:59.9999999), so a
            // search bounded by To covers the whole current day.
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);

            // The store list is kept for the later id and code lookups, while the group list is
            // only bound.
            _storeList = await _fdm.getStoreGroupBy(StoreVO.Kinds.Store, true);
            cbStore.DataSourceIList(_storeList);
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.StoreGroup, true));
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.StoreGroup, false, true);

            cbItemClass.DataSourceIList(await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemClass));
            // The checkbox starts from the filter's own ShowAll value, so the control and the
            // filter agree before the first search.
            cbShowAll.Checked = _search.ShowAll;
        }

        void layOutControls()
        {
            // In right-to-left layouts every control in the options panel gets the same Left
            // value; in left-to-right layouts the designer positions stay.
            if (AppHelper.RightToLeft)
                foreach (object obj in this.navBarGroupControlContainer1.Controls)
                {
                    Control c = (Control)obj;
                    c.Left = AppHelper.ControlLeftShift;
                }

        }

        /// <summary>
        /// When isAddRange is true, the fetched rows are appended to _list (used after picking
        /// items); when it is false, _list is replaced by the result.
        /// </summary>
        async Task dgSearch(bool isAddRange = false)
        {
            // An empty branch box clears the branch filter; otherwise a branch set by the picker
            // or by import is kept.
            if (stbBranch.Text.Equals(""))
                _search.Branch = null;
            try
            {
                _search.To = dtToDate.DateTime;
                // EditValue must hold a Guid or null; any other value makes the cast throw, and
                // the catch below reports it.
                _search.Store = (Guid?)cbStore.EditValue;
                _search.ItemClass = (Guid?)cbItemClass.EditValue;
                // Group ids come from the checked nodes of tvGroup through a helper that is also
                // given cbGroup.
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);
                _search.ShowAll = cbShowAll.Checked;

                if (isAddRange)
                    _list.AddList(await _fdm.GetItemsForStockAdjustment(_search).TaskMonitor());
                else
                    _list = await _fdm.GetItemsForStockAdjustment(_search).TaskMonitor();

                // Rebinding is needed because the non-append branch assigns a new list instance.
                gcGeneralInventory.DataSource = _list;
                gvGeneralInventory.RefreshData();


            }
            catch (Exception ex)
            {
                ex.ShowException(this);
            }

        }


        /// <summary>
        /// Columns bind by FieldName paths into nested objects such as Item.ItemGroup.Name, and
        /// later lookups index the columns by those same strings. ActualItemBalance is the only
        /// editable column, so it is the one value the user enters.
        /// </summary>
        void createGrid()
        {
            GridColumn c = new GridColumn();
            c.Name = "GroupName";
            c.FieldName = "Item.ItemGroup.Name";
            c.VisibleIndex = 1;
            c.OptionsColumn.AllowEdit = false;
            gvGeneralInventory.Columns.Add(c);

            c = new GridColumn();
            c.Name = "Code";
            c.FieldName = "Item.Code";
            c.VisibleIndex = 2;
            c.OptionsColumn.AllowEdit = false;
            gvGeneralInventory.Columns.Add(c);


            c = new GridColumn();
            c.Name = "Name";
            c.FieldName = "Item.Name";
            c.VisibleIndex = 3;
            c.OptionsColumn.AllowEdit = false;
            gvGeneralInventory.Columns.Add(c);


            c = new GridColumn();
            c.Name = "Unit";
            c.FieldName = "Unit.Name";
            c.VisibleIndex = 4;
            c.OptionsColumn.AllowEdit = false;
            gvGeneralInventory.Columns.Add(c);


            c = new GridColumn();
            c.Name = "Item.Color.LocalName";
            c.FieldName = "Item.Color.LocalName";
            c.VisibleIndex = 5;
            c.OptionsColumn.AllowEdit = false;
            gvGeneralInventory.Columns.Add(c);

            c = new GridColumn();
            c.Name = "BalanceTotal";
            c.FieldName = "BalanceTotal";
            c.VisibleIndex = 6;
            c.OptionsColumn.AllowEdit = false;
            gvGeneralInventory.Columns.Add(c);

            c = new GridColumn();
            c.Name = "ActualItemBalance";
            c.FieldName = "ActualItemBalance";
            c.OptionsColumn.AllowEdit = true;
            c.VisibleIndex = 7;
            gvGeneralInventory.Columns.Add(c);

            if (AppHelper.RightToLeft == false)
            {
                gvGeneralInventory.Columns["Item.Code"].Caption = "Code";
                gvGeneralInventory.Columns["Item.Name"].Caption = "Description";
                gvGeneralInventory.Columns["Unit.Name"].Caption = "Unit";
                gvGeneralInventory.Columns["Item.ItemGroup.Name"].Caption = "Group";
                gvGeneralInventory.Columns["Item.Color.LocalName"].Caption = "Color";
                gvGeneralInventory.Columns["BalanceTotal"].Caption = "Balance Total";
                gvGeneralInventory.Columns["ActualItemBalance"].Caption = "Actual Balance";

            }
            else
            {
                gvGeneralInventory.Columns["Item.Code"].Caption = "كود";
                gvGeneralInventory.Columns["Item.Name"].Caption = "اسم الماده";
                gvGeneralInventory.Columns["Unit.Name"].Caption = "الوحده";
                gvGeneralInventory.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                gvGeneralInventory.Columns["Item.Color.LocalName"].Caption = "اللون";
                gvGeneralInventory.Columns["BalanceTotal"].Caption = "الرصيد الاجمالي";
                gvGeneralInventory.Columns["ActualItemBalance"].Caption = "الرصيد الفعلي";
            }

            // BalanceTotal shows as a number, using the shared fraction format that hides zero and
            // shows negatives.
            gvGeneralInventory.Columns["BalanceTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGeneralInventory.Columns["BalanceTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;


            // The saved layout is restored only after every column exists; OnFormClosing saves it
            // under the same form Name.
            gvGeneralInventory.ReportSetting(false, true);
            AppHelper.RestoreLayoutFromXml(gvGeneralInventory, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvGeneralInventory, this.Name);
        }

        /// <summary>
        /// A negative handle means no data row is focused. GetDataSourceRowIndex maps the visible
        /// row, after any sort or filter, back to its position in _list.
        /// </summary>
        private void gvGeneralInventory_DoubleClick(object sender, EventArgs e)
        {
            if (gvGeneralInventory.FocusedRowHandle < 0)
                return;
            int index = gvGeneralInventory.GetDataSourceRowIndex(gvGeneralInventory.FocusedRowHandle);
            // The item's color is passed to frmItemMovement through its static parameters only
            // when the item has one.
            if (_list[index].Item.Color != null)
            {

                frmItemMovement.ItemColorParameter = _list[index].Item.Color.Name;
                frmItemMovement.ItemColorIdParameter = _list[index].Item.Color.Id;

            }

            ShowReportIndex<frmItemMovement>(_list[index].Item.Code);
        }

        /// <summary>
        /// Buttons are told apart by their ToolStripItem Name.
        /// </summary>
        private async void tsGeneralInventory_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                // The list is reloaded only when posting completed, so a declined or failed save
                // keeps the balances the user typed.
                case "btnSave":
                    await endEdit();
                    if (_posted)
                        await dgSearch();
                    break;
                case "btnRefresh":
                    await dgSearch();

                    break;
                case "btnPrintDefault":

                    AppHelper.ShowPrintDefault(gcGeneralInventory);
                    break;
                case "btnPrint":
                    // Keeps only the rows that pass the grid's current filter.
                    currentObj = gvGeneralInventory.GetFilteredDataSource<InvoiceItemMovementVO>(_list);
                    break;
                case "btnShowCustomization":

                    AppHelper.ShowCustomizationGridForm(gvGeneralInventory, this.Name);
                    break;

                case "btnExport":

                    try
                    {
                        // storeCode stays empty when no store is chosen; Single throws unless
                        // exactly one loaded store has the selected id.
                        string storeCode = "";
                        if (cbStore.EditValue is Guid guid)
                            storeCode = _storeList.Single(o => o.Id == guid).Code;
                        // Writes a fixed file name in the XML folder and includes the date, store
                        // code and branch code, which import reads back.
                        string path = AppHelper.XmlFolderPath() + "\\StockAdjustment.xlsx";
                        await _fdm.ExportToExcel(path, _list, dtToDate.DateTime, storeCode, _search.Branch?.Code);

                    }
                    catch (Exception ex)
                    {

                        ex.ShowException(this);
                    }
                    break;
                case "btnImport":
                    try
                    {
                        using frmImportFromExcel f = new();
                       
                        // _list is replaced only when the dialog yields a StockAdjustment with a
                        // row list; otherwise the grid is left unchanged.
                        f.ShowImportForm(frmImportFromExcel.ImportKinds.StockAdjustment);
                        StockAdjustment? adjustment = f.ExcelObj as StockAdjustment;
                        if(adjustment is not null && adjustment.InvoiceItemMovementList is not null)
                        {
                            _list = adjustment.InvoiceItemMovementList;
                            // Puts the file's date, store and branch back into the controls and
                            // the filter, so a later save posts under them.
                            bindSearchParameters(adjustment.ToDate, adjustment.StoreCode, adjustment.BranchCode);
                            gcGeneralInventory.DataSource = _list;
                            gvGeneralInventory.RefreshData();
                        }

                    }
                    catch (Exception ex)
                    {
                        ex.ShowException(this);
                    }
                    break;
                case "btnAggregating":
                    break;
            }
        }

        /// <summary>
        /// Callers do not await this async void method, so the branch lookup may finish after the
        /// calling handler has returned. The store is selected by setting cbStore's ItemIndex to
        /// the position of the store whose Code matches.
        /// </summary>
        private async void bindSearchParameters(DateTime toDate, string storeCode, string branchCode)
        {
            try
            {
                _search.To = dtToDate.DateTime = toDate;

                if (!string.IsNullOrEmpty(storeCode))
                {
                    int index = _storeList.IndexOf(_storeList.First(o => o.Code != null && o.Code.Equals(storeCode)));
                    if (index < 0) 
                        return;
                    cbStore.ItemIndex = index;
                }
                if(!string.IsNullOrEmpty(branchCode))
                {
                    // The branch goes into _search so that endEdit posts with it, and the name
                    // shown in the box stops dgSearch from clearing it.
                    _search.Branch = await _fdm.GetBranchByCode(branchCode);
                    stbBranch.Text = _search.Branch.Name;
                }

            }
            catch (Exception ex)
            {
                ex.ShowException(this);
            }
        }

        /// <summary>
        /// Resets _posted, attaches the store, optionally merges duplicates, stamps the time of
        /// day, then posts; _posted becomes true only once the post returns.
        /// </summary>
        async Task endEdit()
        {
            _posted = false;
            try
            {
                // The selected store, looked up by id in the lookup's data source, is written onto
                // the first row only.
                if (cbStore.EditValue is Guid storeId)
                    _list[0].Store = ((IList<StoreVO>)cbStore.Properties.DataSource).FirstOrDefault(o => o.Id == storeId);

                // check in current invoice duplicated item and item color to check with user to aggregate if found
                if (_list.GroupBy(x => new {x.Item.Id, x.ItemColor}).Where(g => g.Count() > 1).Select(y=> new {ItemAttribute = y.Key, y.Key.ItemColor}).Count() > 0)
                {
                    // Rows are grouped on item id plus ItemColor. Two rows for the same item and
                    // color give a group of count 2 and trigger this prompt; declining returns
                    // before posting, so _posted stays false.
                    if (AppHelper.GetResultDialogResultFor("There is Duplicates, Would you like to aggregate"))
                    {
                        _fdm.AggregatingStockAdjustment(ref _list);
                    }
                    else
                        return;
                }
               

                // Keeps the chosen date but takes the current time of day, so date D with the
                // clock at 14:05 becomes D 14:05, replacing the end-of-day time set in beginEdit.
                dtToDate.DateTime = dtToDate.DateTime.Date.AddTicks(DateTime.Now.TimeOfDay.Ticks);

                // The returned text is shown to the user as is.
                string mess = await _fdm.GenerateInvoiceForStockAdjustment(_list, dtToDate.DateTime, _search.Branch);

                AppHelper.ShowMessage(this, mess);
                _posted = true;
            }
            catch (Exception ex)
            {
                ex.ShowException(this);
            }
        }





        /// <summary>
        /// Lays out the grid by hand to the right of the nav bar. With a form width of 1269 and a
        /// nav width of 270, the width is 1269 - 270 - 25 = 974, because Convert.ToInt16(25.38)
        /// gives 25. A 38-pixel tool strip takes 110 off the height (38 × 2.902 = 110.276).
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.Left = 0;
            gcGeneralInventory.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * .02);
            gcGeneralInventory.Left = navBarControl.Right;
            gcGeneralInventory.Height = this.Height - Convert.ToInt16(tsGeneralInventory.Height * 1.902 + tsGeneralInventory.Height);
        }

        /// <summary>
        /// The typed text is first tried as an item code. If no item matches, a multi-select picker
        /// opens, and its results are read from AppHelper.ObjectList.
        /// </summary>
        private async void stbItem_SelectClick(object sender, EventArgs e)
        {
            ItemVO item = null;
            if (!string.IsNullOrEmpty(stbItem.Text))
            {
                item = await _fdm.GetItemByCode(stbItem.Text);
            }
            if (item == null)
            {
                AppHelper.Code = stbItem.Text;
                frmServerSelect selectForm = new frmServerSelect(SearchKinds.Item);
                frmServerSelect.MultiSelect = true;
                selectForm.ShowDialog();
                if (AppHelper.ObjectList.Count == 0)
                    return;
                // In Show All mode the picked ids replace the item filter and are listed, but no
                // search runs here; they take effect on the next Refresh.
                if (cbShowAll.Checked)
                {
                    _search.ItemIds = AppHelper.ObjectList.Select(o => o as ItemVO).ToList().Select(
                        o => o.Id).ToList();
                    gcSelectedItems.DataSource = AppHelper.ObjectList;
                }
                else
                {
                    // For each picked item, a new item is queued for the search. An item already
                    // listed gets a cloned row appended, unless No Repeating Item is checked, in
                    // which case it is skipped. Picking A (listed) and B (new) with the option off
                    // appends a clone of A and then B's searched rows.
                    _search.ItemIds.Clear();
                    IList<ItemVO> items = AppHelper.ObjectList.Select(o => o as ItemVO).ToList();
                    for (int i = 0; i < items.Count(); i++)
                    {
                        var existing = _list.FirstOrDefault(o => o.Item.Id == items[i].Id);
                        if (existing == null || cbNoRepeatingItem.Checked == false)
                        {
                            if (existing != null)
                            {
                                var v = await _fdm.CloneStockAdjustment(existing);
                                _list.Add(v);
                            }
                            else
                                _search.ItemIds.Add(items[i].Id);
                        }
                    }

                    gcSelectedItems.DataSource = _itemList;
                    gvSelectedItems.RefreshData();

                    await dgSearch(true);
                }
            }
            else if (item != null)
            {
                // In Show All mode single picks accumulate in both the filter and the selected
                // list, without searching.
                if (cbShowAll.Checked)
                {
                    _search.ItemIds.Add(item.Id);
                    _itemList.Add(item);
                    gcSelectedItems.DataSource = _itemList;
                }
                else
                {
                    // An item already in the list is ignored under No Repeating Item; otherwise
                    // its row is cloned locally with no server search. A new item triggers a
                    // search limited to that one id and appends the result.
                    var existing = _list.FirstOrDefault(o => o.Item.Id == item.Id);
                    if (existing != null && cbNoRepeatingItem.Checked)
                    {
                        stbItem.Clear();
                        return;
                    }
                    else if (existing != null)
                    {
                        var v = await _fdm.CloneStockAdjustment(existing);
                        _list.Add(v);

                        gcGeneralInventory.DataSource = _list;
                        gvGeneralInventory.RefreshData();

                    }
                    else
                    {
                        _search.ItemIds.Clear();
                        _search.ItemIds.Add(item.Id);
                        _itemList.Add(item);
                        gcSelectedItems.DataSource = _itemList;
                        gvSelectedItems.RefreshData();

                        await dgSearch(true);
                    }
                }
                // Clears the box for the next entry.
                stbItem.Clear();
            }
        }
        /// <summary>
        /// Shows the Code and Name of the picked items, read-only.
        /// </summary>
        void createSelectedItemGrid()
        {
            GridColumn c = new GridColumn();
            c.VisibleIndex = 0;
            c.Name = "Code";
            c.FieldName = "Code";
            gvSelectedItems.Columns.Add(c);

            c = new GridColumn();
            c.VisibleIndex = 1;
            c.Name = "Name";
            c.FieldName = "Name";
            gvSelectedItems.Columns.Add(c);

            if (AppHelper.RightToLeft == false)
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
        /// The picker's result is read from AppHelper.Obj; only a BranchVO updates the filter and
        /// the box.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.FinanceBranch).ShowDialog();
            if (AppHelper.Obj is BranchVO b)
            {
                _search.Branch = b;
                stbBranch.Text = _search.Branch.Name;
            }
        }

        private void cbPrices_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void frmStockAdjustment_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the rows in place (the same instance the grid holds), so RefreshData is enough
        /// without rebinding.
        /// </summary>
        private void cbShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (_list == null)
                return;
            _list.Clear();
            gvGeneralInventory.RefreshData();
        }

        /// <summary>
        /// Aggregation receives _list by ref and may replace it, hence the rebind.
        /// </summary>
        private void btnAggregating_Click(object sender, EventArgs e)
        {
            _fdm.AggregatingStockAdjustment(ref _list);
            gcGeneralInventory.DataSource = _list;
            gvGeneralInventory.RefreshData();
        }

        /// <summary>
        /// The option is refused while Show All is on. Once it is accepted, checking it disables
        /// the box.
        /// </summary>
        private void cbNoRepeatingItem_CheckedChanged(object sender, EventArgs e)
        {
            if (cbShowAll.Checked)
            {
                AppHelper.ShowMessage("No Repeating Item will be effective only when Show All option is disabled");
                cbNoRepeatingItem.Checked = false;
                return;
            }
            cbNoRepeatingItem.Enabled = !cbNoRepeatingItem.Checked;
        }
    }
}
