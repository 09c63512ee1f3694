/*
 * Shows a per-item summary of stock movement for a date range: quantities in and out, discount,
 * tax and totals, narrowed by filters in a left-hand side panel. On load the form builds the main
 * grid and the selected-items grid in code, shifts the filter controls for right-to-left layouts,
 * then fills the lookups asynchronously. Filters gather in the shared _search object. The item,
 * branch and property pickers write to it as soon as the user chooses, and dgSearch reads the
 * other controls just before each query, which runs from Refresh or from a change of invoice kind.
 * Double-clicking a result row opens a detail movement form for that item, and the grid layout is
 * saved on close and restored on build under the form's Name.
 */
using System;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Store;
using FDM.Store;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Drawing;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Data.VO.Commons;
using DevExpress.Utils;
using AppServer.AppCode;
using AppServer.Commons;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AppServer;
using WinControls;

namespace AccountsProj.Store.Reports
{
    public partial class frmItemMovementSummary : AppFormBase
    {
        /// <summary>
        /// Last result of GetItemMovementSummaryBy. It is bound to the main grid and is also the
        /// source that btnPrint filters, so it must be replaced whenever the grid is rebound.
        /// </summary>
        IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        /// <summary>
        /// Data-access object used for every lookup load and for the summary query itself.
        /// </summary>
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Filter criteria shared by several handlers. The select dialogs set Branch, ItemIds and
        /// InvoiceProperty directly, dgSearch fills the other fields, and nothing recreates the
        /// object, so earlier choices carry over between refreshes.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search();

        public frmItemMovementSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: both grids need their columns before createGrid restores the saved
        /// layout, and the lookup data comes last. A failure anywhere in the chain is shown to the
        /// user instead of escaping the async void handler.
        /// </summary>
        async private void frmGeneralInventory_Load(object sender, EventArgs e)
        {
            try
            {
                createSelectedItemGrid();
                createGrid();
                layOutControls();
                // Awaited inside the try so that exceptions from the asynchronous lookup loads
                // reach the catch below.
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

#region Methods
        /// <summary>
        /// Sets the default filters and binds each lookup. The awaits run one after another, so a
        /// failed load stops every binding after it.
        /// </summary>
        async Task beginEdit()
        {
            // The From date defaults to one month before now, and the To date is left as the
            // designer set it.
            dtFrom.DateTime = System.DateTime.Now.AddMonths(-1);  
            // The same store query serves two combos: Main kinds feed the store filter, and Group
            // kinds feed cbGroup below.
            cbStore.DataSourceIList<StoreVO>(await _fdm.getStoreGroupBy(StoreVO.Kinds.Main));
            cbGroup.DataSourceIList<StoreVO>(await _fdm.getStoreGroupBy(StoreVO.Kinds.Group));
            // Fills the group tree in the second side-panel group. dgSearch later combines its
            // checked nodes with cbGroup.
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.Group);
            cbItemClass.DataSourceIList<ItemAttributeVO>(await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemClass));
            cbInvoiceKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            // The designer wires EditValueChanged to cbInvoiceKind_SelectedValueChanged, so this
            // assignment can run that handler. It then adjusts the quantity columns and starts a
            // search while the bindings below are still pending.
            cbInvoiceKind.EditValue = InvoiceVO.Kinds.BuyInvoice;
            cbInvoiceTypes.BindInvoiceType();
            // The string key is passed to the user-binding helper along with _fdm.
            await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(_fdm, "frmItemMovementSummary_Filter");
            await cbRepresentative.Bind_Representative();
        }

        /// <summary>
        /// In right-to-left mode, every control in the first filter container, including the
        /// selected-items grid, gets the same left offset from AppHelper.ControlLeftShift. In
        /// left-to-right mode nothing moves.
        /// </summary>
        void layOutControls()
        {
            // نجعل الكونترول في اليمين 
            if (AppHelper.RightToLeft)
            {
                foreach (var c in navBarGroupControlContainer1.Controls)
                {
                    ((Control)c).Left = AppHelper.ControlLeftShift;
                }

            }
        }

        /// <summary>
        /// Copies the current filter controls into _search, runs the summary query, and binds the
        /// result. On an exception the message is shown, and _list and the grid keep their previous
        /// contents.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                // Branch is set by stbBranch_SelectClick. Here it is cleared only when the box
                // text is empty, for example after its delete button is used.
                if (((Control)stbBranch).Text.Equals(""))
                { 
                    _search.Branch = null;
                }

                // From is cut to midnight, so a picked value of 15:30 becomes 00:00 of the same
                // day and the whole first day is covered. To is passed with whatever time part it
                // holds.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                _search.To = dtToDate.DateTime;

                var s = cbStore.EditValue;
                // A Guid.Empty selection maps to null, meaning no store filter. A value that is
                // not a Guid leaves Store as it was.
                if (s is Guid)
                {
                    var id = (Guid)s;
                    if (id == Guid.Empty) { _search.Store = null; }
                    else { _search.Store = id; }
                }
                // A null EditValue gives a null ItemClass, meaning no class filter.
                _search.ItemClass = (Guid?)cbItemClass.EditValue;

                if (cbInvoiceKind.EditValue == null) { _search.Kind = null; }
                else { _search.Kind = (InvoiceVO.Kinds)cbInvoiceKind.EditValue; }

                // Selected users are written into _search through the ref argument.
                ExtensionMethods.AddSelectedUsers(ref _search, cbUsers);

                // Like Branch, the property filter set by the picker is dropped once the box text
                // is empty.
                if (string.IsNullOrEmpty(((Control)stbProperty).Text)) { _search.InvoiceProperty = null; }

                _search.RepresentativeIdList = ExtensionMethods.GetHRDictionaryIds(ref cbRepresentative);
                // Group ids come from the checked tree nodes together with the cbGroup selection.
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);

                _search.InvoiceTypes = ExtensionMethods.GetCheckedInvoiceTypes(ref cbInvoiceTypes);
                

                // Replacing _list here keeps btnPrint working on the rows currently shown.
                _list = await _fdm.GetItemMovementSummaryBy(_search);
                gcItemMovementSummary.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Builds the main grid's columns in code. VisibleIndex increments once per column, so the
        /// display order follows the order of the additions below. Dotted FieldNames such as
        /// Item.ItemGroup.Name bind to nested properties of each InvoiceItemMovementVO.
        /// </summary>
        private void createGrid()
        {
           byte VisibleIndex = 0;

            DevExpress.XtraGrid.Columns.GridColumn GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            GroupName.Name = "GroupName";
            GroupName.FieldName = "Item.ItemGroup.Name";
            GroupName.VisibleIndex = VisibleIndex++;
            gvItemMovementSummary.Columns.Add(GroupName);

            DevExpress.XtraGrid.Columns.GridColumn colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemCode.Name = "Code";
            colItemCode.FieldName = "Item.Code";
            colItemCode.VisibleIndex = VisibleIndex++;            
            gvItemMovementSummary.Columns.Add(colItemCode);

            DevExpress.XtraGrid.Columns.GridColumn colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemName.Name = "Name";
            colItemName.FieldName = "Item.Name";
            colItemName.VisibleIndex = VisibleIndex++;            
            gvItemMovementSummary.Columns.Add(colItemName);

            DevExpress.XtraGrid.Columns.GridColumn colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitName.Name = "Unit";
            colUnitName.FieldName = "Unit.Name";
            colUnitName.VisibleIndex = VisibleIndex++;
            gvItemMovementSummary.Columns.Add(colUnitName);

            DevExpress.XtraGrid.Columns.GridColumn QIn = new DevExpress.XtraGrid.Columns.GridColumn();
            QIn.Name = "MainQuantityIn";
            QIn.FieldName = "MainQuantityIn";            
            QIn.VisibleIndex = VisibleIndex++;
            QIn.Caption = HelperName.QuantityInput;
            gvItemMovementSummary.Columns.Add(QIn);

            DevExpress.XtraGrid.Columns.GridColumn QOut = new DevExpress.XtraGrid.Columns.GridColumn();
            QOut.Name = "MainQuantityOut";
            QOut.FieldName = "MainQuantityOut";
            QOut.VisibleIndex = VisibleIndex++;
            QOut.Caption = HelperName.QuantityOutput;
            gvItemMovementSummary.Columns.Add(QOut);

            DevExpress.XtraGrid.Columns.GridColumn totalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            totalQuantity.Name = "totalQuantity";
            totalQuantity.FieldName = "totalQuantity";
            totalQuantity.VisibleIndex = VisibleIndex++;
            totalQuantity.Caption = HelperName.TotalByQuantity;
            gvItemMovementSummary.Columns.Add(totalQuantity);

            DevExpress.XtraGrid.Columns.GridColumn colVoucherDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            colVoucherDiscount.Name = "InvoiceItem.DiscountedMoney";
            colVoucherDiscount.FieldName = "InvoiceItem.DiscountedMoney";            
            colVoucherDiscount.VisibleIndex = VisibleIndex++;
            gvItemMovementSummary.Columns.Add(colVoucherDiscount);

            DevExpress.XtraGrid.Columns.GridColumn colVoucherTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colVoucherTaxAmount.Name = "InvoiceItem.TaxAmount";
            colVoucherTaxAmount.FieldName = "InvoiceItem.TaxAmount";
            colVoucherTaxAmount.VisibleIndex = VisibleIndex++;
            // The tax column still takes a slot in the order but starts hidden. It can be shown
            // through customization or a restored layout.
            colVoucherTaxAmount.Visible = false;
            gvItemMovementSummary.Columns.Add(colVoucherTaxAmount);

            DevExpress.XtraGrid.Columns.GridColumn colVoucherAfterDiscountAndTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colVoucherAfterDiscountAndTax.Name = "InvoiceItem.Total";
            colVoucherAfterDiscountAndTax.FieldName = "InvoiceItem.Total";
            colVoucherAfterDiscountAndTax.VisibleIndex = VisibleIndex++;
            gvItemMovementSummary.Columns.Add(colVoucherAfterDiscountAndTax);

            DevExpress.XtraGrid.Columns.GridColumn colItemGross = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemGross.Name = "InvoiceItem.TotalGross";
            colItemGross.FieldName = "InvoiceItem.TotalGross";
            colItemGross.VisibleIndex = VisibleIndex++;
            colItemGross.Caption = HelperName.TotalGross;
            gvItemMovementSummary.Columns.Add(colItemGross);

            // Captions depend on the UI language. Columns whose captions come from HelperName keep
            // those captions in both languages.
            if (!AppHelper.RightToLeft)
            {
                gvItemMovementSummary.Columns["Item.Code"].Caption = "Code";                
                gvItemMovementSummary.Columns["Item.Name"].Caption = "Description";                
                gvItemMovementSummary.Columns["InvoiceItem.DiscountedMoney"].Caption = "Discount";
                gvItemMovementSummary.Columns["InvoiceItem.Total"].Caption = "Total";
                gvItemMovementSummary.Columns["InvoiceItem.TaxAmount"].Caption = "Tax Amount";
                gvItemMovementSummary.Columns["Unit.Name"].Caption = "Unit";
                gvItemMovementSummary.Columns["Item.ItemGroup.Name"].Caption = "Group";
            }
            else
            {
                gvItemMovementSummary.Columns["Item.Code"].Caption = "كود";                
                gvItemMovementSummary.Columns["Item.Name"].Caption = "اسم الماده";                
                gvItemMovementSummary.Columns["InvoiceItem.DiscountedMoney"].Caption = "الخصم";
                gvItemMovementSummary.Columns["InvoiceItem.TaxAmount"].Caption = "إجمالي الضريبة";
                gvItemMovementSummary.Columns["InvoiceItem.Total"].Caption = "الاجمالي";
                gvItemMovementSummary.Columns["Unit.Name"].Caption = "الوحده";
                gvItemMovementSummary.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
            }


            // Quantity and money columns all share the same numeric display format from AppHelper.
            gvItemMovementSummary.Columns["MainQuantityIn"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemMovementSummary.Columns["MainQuantityIn"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvItemMovementSummary.Columns["MainQuantityOut"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemMovementSummary.Columns["MainQuantityOut"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvItemMovementSummary.Columns["InvoiceItem.DiscountedMoney"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemMovementSummary.Columns["InvoiceItem.DiscountedMoney"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvItemMovementSummary.Columns["InvoiceItem.TaxAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemMovementSummary.Columns["InvoiceItem.TaxAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvItemMovementSummary.Columns["InvoiceItem.Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemMovementSummary.Columns["InvoiceItem.Total"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvItemMovementSummary.Columns["InvoiceItem.TotalGross"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItemMovementSummary.Columns["InvoiceItem.TotalGross"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvItemMovementSummary.OptionsView.ShowAutoFilterRow = true;
            InitFooterSummaries();

            GridHelper.ReportSetting(gvItemMovementSummary);            
            // The restore runs after every column and summary exists, so a saved layout can refer
            // to any of them by name.
            AppHelper.RestoreLayoutFromXml(gvItemMovementSummary, this.Name);
        }

        /// <summary>
        /// Adds two sets of sums over the same six numeric fields: group summaries shown in each
        /// group's footer under the matching column, and grand totals in the view footer. For
        /// example, two rows in one group with MainQuantityOut 3 and 5 show 8 in that group's
        /// footer.
        /// </summary>
        private void InitFooterSummaries()
        {
            // سطر الفوتر الخاص بقائمة المجموعات

            DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            item2.FieldName = "MainQuantityOut";
            item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item2.DisplayFormat = AppHelper.FractionGridSummary;
            item2.ShowInGroupColumnFooter = gvItemMovementSummary.Columns["MainQuantityOut"];
            gvItemMovementSummary.GroupSummary.Add(item2);

            item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            item2.FieldName = "MainQuantityIn";
            item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item2.DisplayFormat = AppHelper.FractionGridSummary;
            item2.ShowInGroupColumnFooter = gvItemMovementSummary.Columns["MainQuantityIn"];
            gvItemMovementSummary.GroupSummary.Add(item2);

            item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            item2.FieldName = "InvoiceItem.DiscountedMoney";
            item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item2.DisplayFormat = AppHelper.FractionGridSummary;
            item2.ShowInGroupColumnFooter = gvItemMovementSummary.Columns["InvoiceItem.DiscountedMoney"];
            gvItemMovementSummary.GroupSummary.Add(item2);

            item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            item2.FieldName = "InvoiceItem.Total";
            item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item2.DisplayFormat = AppHelper.FractionGridSummary;
            item2.ShowInGroupColumnFooter = gvItemMovementSummary.Columns["InvoiceItem.Total"];
            gvItemMovementSummary.GroupSummary.Add(item2);

            item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            item2.FieldName = "InvoiceItem.TotalGross";
            item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item2.DisplayFormat = AppHelper.FractionGridSummary;
            item2.ShowInGroupColumnFooter = gvItemMovementSummary.Columns["InvoiceItem.TotalGross"];
            gvItemMovementSummary.GroupSummary.Add(item2);

            item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            item2.FieldName = "InvoiceItem.TaxAmount";
            item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item2.DisplayFormat = AppHelper.FractionGridSummary;
            item2.ShowInGroupColumnFooter = gvItemMovementSummary.Columns["InvoiceItem.TaxAmount"];
            gvItemMovementSummary.GroupSummary.Add(item2);
            
            gvItemMovementSummary.IsShowRowFooters();
            gvItemMovementSummary.OptionsView.ShowFooter = true;
            // VisibleAlways keeps group footers, and so the group sums, on screen even when a
            // group is collapsed.
            gvItemMovementSummary.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            // Column footer totals cover every row the view shows, using the same summary format
            // as the group sums.
            gvItemMovementSummary.Columns["MainQuantityIn"].Summary.Add(DevExpress.Data.SummaryItemType.Sum
                        , "MainQuantityIn", AppHelper.FractionGridSummary);
            gvItemMovementSummary.Columns["MainQuantityOut"].Summary.Add(DevExpress.Data.SummaryItemType.Sum
                        , "MainQuantityOut", AppHelper.FractionGridSummary);
            gvItemMovementSummary.Columns["InvoiceItem.DiscountedMoney"].Summary.Add(DevExpress.Data.SummaryItemType.Sum
                        , "InvoiceItem.DiscountedMoney", AppHelper.FractionGridSummary);
            gvItemMovementSummary.Columns["InvoiceItem.TaxAmount"].Summary.Add(DevExpress.Data.SummaryItemType.Sum
                        , "InvoiceItem.TaxAmount", AppHelper.FractionGridSummary);
            gvItemMovementSummary.Columns["InvoiceItem.Total"].Summary.Add(DevExpress.Data.SummaryItemType.Sum
                        , "InvoiceItem.Total", AppHelper.FractionGridSummary);
            gvItemMovementSummary.Columns["InvoiceItem.TotalGross"].Summary.Add(DevExpress.Data.SummaryItemType.Sum
                        , "InvoiceItem.TotalGross", AppHelper.FractionGridSummary);
        }

        #endregion


        /// <summary>
        /// The layout is saved under the same Name key that createGrid restores from, so column
        /// changes persist between sessions.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvItemMovementSummary, this.Name);
        }

        private void gvGeneralInventory_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as group rows or the auto-filter row, are ignored and only
            // data rows open the detail form.
            if (gvItemMovementSummary.FocusedRowHandle < 0) return;
            var model = gvItemMovementSummary.GetRow(gvItemMovementSummary.FocusedRowHandle) as InvoiceItemMovementVO;
            if (model != null)
            {
                // The detail form gets the raw From date, not the midnight value sent to the
                // query, plus the branch from _search and the representatives read again from the
                // combo.
                new frmItemMovement().ShowForm(model.Item, dtFrom.DateTime, dtToDate.DateTime, _search.Branch, ExtensionMethods.GetHRDictionaryIds(ref cbRepresentative));
            }
        }

        /// <summary>
        /// Toolbar actions are dispatched by the clicked item's Name, and any name not listed does
        /// nothing.
        /// </summary>
        async private void tsGeneralInventory_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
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
                    AppHelper.ShowPrintDefault(this.gcItemMovementSummary);
                    break;

                case "btnPrint":
                    // For printing, currentObj takes only the rows of _list that pass the grid's
                    // current filter.
                    currentObj = gvItemMovementSummary.GetFilteredDataSource < InvoiceItemMovementVO>(_list);
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvItemMovementSummary, this.Name);
                    break;

            }
        }

        /// <summary>
        /// Positions the result grid beside the sidebar by hand. For a form 746 wide with a 231
        /// sidebar, the width is 746 − 231 − 15 = 500, since Convert.ToInt16 rounds 14.92 to 15.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // ٍSidebar are align left and fix width 
            navBarControl.Left = 0;

            // content are get compatible width 
            gcItemMovementSummary.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.02);
            // The grid starts at the sidebar's right edge so the two never overlap.
            gcItemMovementSummary.Left = navBarControl.Right;

            // Align Same height of toolStrip
            gcItemMovementSummary.Height = this.Height - (Convert.ToInt16(tsGeneralInventory.Height * 1.902) + (tsGeneralInventory.Height));

        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // The current box text goes to the selection dialog through the shared AppHelper.Code,
            // and the chosen objects come back in AppHelper.ObjectList.
            AppHelper.Code = ((Control)stbItem).Text;
            var frm = new frmServerSelect(Data.VO.Commons.SearchKinds.Item);
            // MultiSelect is static, so it is set after the dialog is constructed and before it is
            // shown.
            frmServerSelect.MultiSelect = true;
            frm.ShowDialog();
            // An empty selection returns early, keeping the earlier ItemIds and the items already
            // listed.
            if (AppHelper.ObjectList.Count == 0)
                return;

            // Each selected object is cast to ItemVO to read its Id, and the resulting list
            // replaces any earlier item filter.
            _search.ItemIds = AppHelper.ObjectList
                .Select(o => o as ItemVO)
                .ToList()
                .Select(o => o.Id)
                .ToList();
            // The side grid shows the same selected objects through the Code and Name columns that
            // createSelectedItemGrid builds.
            gcSelectedItems.DataSource = AppHelper.ObjectList;
        }

        /// <summary>
        /// Builds the two read-only columns of the selected-items list, with captions chosen by UI
        /// language.
        /// </summary>
        private void createSelectedItemGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn c_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            c_Code.VisibleIndex = 0;
            c_Code.Name = "Code";
            c_Code.FieldName = "Code";
            gvSelectedItems.Columns.Add(c_Code);

            DevExpress.XtraGrid.Columns.GridColumn c_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            c_Name.VisibleIndex = 1;
            c_Name.Name = "Name";
            c_Name.FieldName = "Name";
            gvSelectedItems.Columns.Add(c_Name);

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

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The picker's result, which may be null, becomes the branch filter straight away,
            // before any refresh.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }

        private void cbPrices_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches which quantity column is shown according to the invoice kind, then refreshes.
        /// BuyInvoice, Return and PurchaseRequest show only MainQuantityOut, and every other kind
        /// shows only MainQuantityIn.
        /// </summary>
        async private void cbInvoiceKind_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no kind selected, both quantity columns are shown and no search runs.
            if (cbInvoiceKind.EditValue == null || cbInvoiceKind.EditValue == null)
            {
                this.gvItemMovementSummary.Columns["MainQuantityIn"].Visible = true;
                this.gvItemMovementSummary.Columns["MainQuantityOut"].Visible = true;
                return;
            }
            if ((InvoiceVO.Kinds)cbInvoiceKind.EditValue == InvoiceVO.Kinds.BuyInvoice
                || (InvoiceVO.Kinds)cbInvoiceKind.EditValue == InvoiceVO.Kinds.Return
                || (InvoiceVO.Kinds)cbInvoiceKind.EditValue == InvoiceVO.Kinds.PurchaseRequest)
            {
                this.gvItemMovementSummary.Columns["MainQuantityIn"].Visible = false;
                this.gvItemMovementSummary.Columns["MainQuantityOut"].Visible = true;
            }
            else
            {
                this.gvItemMovementSummary.Columns["MainQuantityIn"].Visible = true;
                this.gvItemMovementSummary.Columns["MainQuantityOut"].Visible = false;
            }

            // Each change to a non-null kind triggers a new query with the current filters.
            await dgSearch();
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            // The chosen invoice property is stored immediately, and dgSearch clears it again once
            // the box text is empty.
            _search.InvoiceProperty = (sender as WinButtonEdit).ShowEntitySelect<InvoicePropertiesVO>(SearchKinds.InvoiceProperty);
        }
    }
}
