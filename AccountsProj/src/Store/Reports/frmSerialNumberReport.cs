/*
 * Shows serial-numbered items in a read-only grid, filtered by the controls in the left nav panel,
 * each row joining the purchase invoice that brought the serial in and the sale invoice that took
 * it out. Loading runs in a fixed order: users are bound, grid columns are built, filter defaults
 * are set, the first query runs through InvoiceFDM, then footer sums are added and any saved grid
 * layout is restored. The _search object is shared state: the item and customer pickers write into
 * it directly, and dgSearch fills the remaining fields just before each query. The Refresh toolbar
 * button reruns dgSearch, and closing the form saves the grid layout under the form's name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using FDM;
using FDM.Store;
using Data.VO.Store;
using DevExpress.XtraGrid.Columns;  
using Data.CommonMethods;
using DevExpress.XtraEditors.Controls;  
using AppServer.XtraGrid;
using AccountsProj.Common;
using AppServer.AppCode;
using static WinControls.EnumHelper;  

namespace AccountsProj.Store.Reports
{
    public partial class frmSerialNumberReport : AppFormBase
    {
        /// <summary>
        /// Holds the rows from the last search; it is both the grid's data source and the list the
        /// print button filters.
        /// </summary>
        IList<ItemSerialNumberVO> _itemSerialNumber = new List<ItemSerialNumberVO>();
        InvoiceFDM _fdm = new();
        /// <summary>
        /// Kept for the life of the form, so values written by the select dialogs survive between
        /// searches; ItemIds in particular only grows until dgSearch clears it when the item box is
        /// empty.
        /// </summary>
        InvoiceFDM.Search _search = new();
        string msg = "";

        #region  Main

        public frmSerialNumberReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each step depends on the one before it: the column lookups by name in InitializeSearch's
        /// caller chain and InitSummaries need createGrid to have run, and dgSearch reads cbUsers
        /// items that layOutControls binds; any exception is caught here and shown.
        /// </summary>
        private async void frmSerialNumberReport_Load(object sender, EventArgs e)
        {
            try
            {
                await layOutControls();
                createGrid();
                InitializeSearch();
                await dgSearch();
                InitSummaries();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }

        /// <summary>
        /// The user list is awaited so cbUsers already has its checkable items before the first
        /// dgSearch reads them.
        /// </summary>
        async Task layOutControls()
        {
            navBarControl.ActiveGroup = navBarGroup1;
            ExtensionMethods.AlignControlsInNavGroup(ref this.gcSerialNumberReport, ref this.navBarGroupControlContainer1, this.Height, tsSerialNumberReport.Height, cbUsers.Width); 

            await cbUsers.BindUsersForCheckedListBoxItem(_fdm);   

        }

        #endregion

        #region gridControl

        /// <summary>
        /// ----------------------------------------------
        /// -------- Creating the Grid control -----------
        /// ----------------------------------------------
        /// </summary>
        private void createGrid()
        {
            // Fourteen columns are added, so the visible indexes run from 0 to 13 in the order
            // below.
            byte visibleIndex = 0;
            // Each later line assigns a new GridColumn before configuring it, so every column
            // added to the view is a separate object.
            GridColumn column = new();

            #region columns in VO order

            column.VisibleIndex = visibleIndex++;
            // Name equals FieldName so the caption and format code below can find each column with
            // Columns["..."]; the dotted FieldName binds to nested properties of
            // ItemSerialNumberVO.
            column.Name = "Item.ItemGroup.Name";
            column.FieldName = "Item.ItemGroup.Name";
            gvSerialNumberReport.Columns.Add(column);

            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "Item.Name" ; column.FieldName = "Item.Name" ; column.Width = 25; gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "SerialNumber" ; column.FieldName = "SerialNumber" ; column.Width = 25; gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "ItemPurchasePrice" ; column.FieldName = "ItemPurchasePrice" ; column.Width = 25;             gvSerialNumberReport.Columns.Add(column);

            // This column and the next four come from the incoming purchase invoice line and its
            // color and size.
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "InvoiceItemIn.Invoice.Code" ; column.FieldName = "InvoiceItemIn.Invoice.Code" ; column.Width = column.GetBestWidth() + 25 ;gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "InvoiceItemIn.Invoice.InvoiceDate" ; column.FieldName = "InvoiceItemIn.Invoice.InvoiceDate" ; gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "InvoiceItemIn.Invoice.ClientName" ; column.FieldName = "InvoiceItemIn.Invoice.ClientName" ; column.Width = column.GetBestWidth() + 25 ;gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "ItemColorIn.Name"; column.FieldName = "ItemColorIn.Name"; column.OptionsColumn.AllowEdit = false; column.Width = column.GetBestWidth() + 25; gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "ItemSizeIn.Name"; column.FieldName = "ItemSizeIn.Name"; column.OptionsColumn.AllowEdit = false; column.Width = column.GetBestWidth() + 25; gvSerialNumberReport.Columns.Add(column);

            // These columns come from the outgoing sale invoice line, followed by sale price and
            // profit.
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "InvoiceItemOut.Invoice.Code" ; column.FieldName = "InvoiceItemOut.Invoice.Code" ; column.Width = column.GetBestWidth() + 25 ; gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "InvoiceItemOut.Invoice.InvoiceDate" ; column.FieldName = "InvoiceItemOut.Invoice.InvoiceDate" ; gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "InvoiceItemOut.Invoice.ClientName" ; column.FieldName = "InvoiceItemOut.Invoice.ClientName" ; column.Width = column.GetBestWidth() + 25 ;gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "ItemSalePrice"; column.FieldName = "ItemSalePrice"; column.OptionsColumn.AllowEdit = false; column.Width = column.GetBestWidth() + 25; gvSerialNumberReport.Columns.Add(column);
            column = new(); column.VisibleIndex = visibleIndex++; column.Name = "ItemProfit"; column.FieldName = "ItemProfit"; column.Width = 10; gvSerialNumberReport.Columns.Add(column);
            #endregion #region columns in VO order

            #region     Captions
            // Every key used here must match a Name set above, otherwise the indexer returns null
            // and setting Caption throws.
            if (!AppHelper.RightToLeft)
            {
                this.gvSerialNumberReport.Columns["Item.ItemGroup.Name"].Caption = "Group Name";
                this.gvSerialNumberReport.Columns["Item.Name"].Caption = "Item Name";
                this.gvSerialNumberReport.Columns["SerialNumber"].Caption = "SerialNumber";
                this.gvSerialNumberReport.Columns["ItemPurchasePrice"].Caption = "ItemPurchasePrice";
                this.gvSerialNumberReport.Columns["InvoiceItemIn.Invoice.Code"].Caption = "Purchase Code";
                this.gvSerialNumberReport.Columns["InvoiceItemIn.Invoice.InvoiceDate"].Caption = "Purchase Date";
                this.gvSerialNumberReport.Columns["InvoiceItemIn.Invoice.ClientName"].Caption = "Supplier";
                this.gvSerialNumberReport.Columns["ItemColorIn.Name"].Caption = "Color";
                this.gvSerialNumberReport.Columns["ItemSizeIn.Name"].Caption = "Size";
                this.gvSerialNumberReport.Columns["InvoiceItemOut.Invoice.Code"].Caption = "Sale Code";
                this.gvSerialNumberReport.Columns["InvoiceItemOut.Invoice.InvoiceDate"].Caption = "Purchase Date";
                this.gvSerialNumberReport.Columns["InvoiceItemOut.Invoice.ClientName"].Caption = "Client";
                this.gvSerialNumberReport.Columns["ItemSalePrice"].Caption = "Sale Price";
                this.gvSerialNumberReport.Columns["ItemProfit"].Caption = "Profit";
            }
            else
            {
                this.gvSerialNumberReport.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                this.gvSerialNumberReport.Columns["Item.Name"].Caption = "المادة";
                this.gvSerialNumberReport.Columns["SerialNumber"].Caption = "الرقم";
                this.gvSerialNumberReport.Columns["ItemPurchasePrice"].Caption = "سعر الشراء";
                this.gvSerialNumberReport.Columns["InvoiceItemIn.Invoice.Code"].Caption = "كود الشراء";
                this.gvSerialNumberReport.Columns["InvoiceItemIn.Invoice.InvoiceDate"].Caption = "تاريخ الشراء";
                this.gvSerialNumberReport.Columns["InvoiceItemIn.Invoice.ClientName"].Caption = "الموزع";
                this.gvSerialNumberReport.Columns["ItemColorIn.Name"].Caption = "اللون";
                this.gvSerialNumberReport.Columns["ItemSizeIn.Name"].Caption = "الحجم";
                this.gvSerialNumberReport.Columns["InvoiceItemOut.Invoice.Code"].Caption = "كود المبيع";
                this.gvSerialNumberReport.Columns["InvoiceItemOut.Invoice.InvoiceDate"].Caption = "تاريخ المبيع";
                this.gvSerialNumberReport.Columns["InvoiceItemOut.Invoice.ClientName"].Caption = "العميل";
                this.gvSerialNumberReport.Columns["ItemSalePrice"].Caption = "سعر المبيع";
                this.gvSerialNumberReport.Columns["ItemProfit"].Caption = "الربح";
            }
            #endregion       Captions

            # region  General Columns Header
            // The three money columns share one numeric format string so purchase, sale and profit
            // display alike.
            gvSerialNumberReport.Columns["ItemPurchasePrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSerialNumberReport.Columns["ItemPurchasePrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvSerialNumberReport.Columns["ItemSalePrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSerialNumberReport.Columns["ItemSalePrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvSerialNumberReport.Columns["ItemProfit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSerialNumberReport.Columns["ItemProfit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvSerialNumberReport.OptionsBehavior.Editable = false;
            gvSerialNumberReport.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gvSerialNumberReport.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvSerialNumberReport.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            #endregion        

            // With BestFitMode set to Full, this recalculates column widths from content, so the
            // fixed widths set above act only as starting values.
            gvSerialNumberReport.BestFitColumns();  
        }

        /// <summary>
        /// Base closing logic runs first, then the layout is saved under this.Name, the same key
        /// InitSummaries restores from.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Save layout to XML file
            AppHelper.SaveLayoutToXml(gvSerialNumberReport, this.Name);
        }

        #endregion         gridControl

        #region Search 

        void InitializeSearch()
        {
            // Only the start date gets a default, one month before now; dtToDate keeps whatever
            // value it already holds.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

            // The search kind is limited to Sale and Buy, with Sale preselected so the cast in
            // dgSearch never sees an empty value at startup.
            cbKind.DataSourceEnumerationValue(ToBindingList(Data.VO.Store.InvoiceVO.Kinds.Sale, Data.VO.Store.InvoiceVO.Kinds.Buy));
            cbKind.EditValue = Data.VO.Store.InvoiceVO.Kinds.Sale;

            // Status lists every Statuses value, with Available preselected.
            cbStatus.DataSourceEnum(typeof(ItemSerialNumberVO.Statuses));
            cbStatus.EditValue = Data.VO.Store.ItemSerialNumberVO.Statuses.Available;
        }

        async Task dgSearch()
        {
            // The start is truncated to midnight, so a From of the 15th at 14:30 searches from the
            // 15th at 00:00.
            _search.From = new DateTime(this.dtFrom.DateTime.Year, this.dtFrom.DateTime.Month, this.dtFrom.DateTime.Day);
            // The end is the chosen To date plus one hour, so a To value of the 20th at 00:00
            // becomes the 20th at 01:00.
            _search.To = this.dtToDate.DateTime.AddHours(1);

            // Both casts assume the lookups hold a value of the matching enum type.
            _search.Kind = (InvoiceVO.Kinds)cbKind.EditValue;
            _search.Status = (Data.VO.Store.ItemSerialNumberVO.Statuses)cbStatus.EditValue;
            // Empty code boxes send 0; non-numeric text makes Convert.ToInt32 throw a
            // FormatException.
            _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? Convert.ToInt32(tbFromCode.Text) : 0;
            _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? Convert.ToInt32(tbToCode.Text) : 0;
            // Only the typed client text is sent here; the chosen CustomerSupplier object is set
            // separately by stbCustomer_SelectClick.
            _search.ClientName = stbCustomer.Text;
            _search.Note = tbNote.Text;

            // The user filter is rebuilt on every search from the checked items, each Tag cast to
            // Guid; with nothing checked the list stays empty.
            _search.UserIds.Clear();
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                    _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);

            // Clearing the item box is the only way the accumulated item ids are reset.
            if (stbItem.Text == "") _search.ItemIds.Clear();


            // The result is kept in the field before binding so printing works on the same list
            // the grid shows.
            _itemSerialNumber = await _fdm.GetItemSerialNumberBySearch(_search);
            gcSerialNumberReport.DataSource = _itemSerialNumber;
        }

        #endregion      Search 

        #region InitSummaries
        /// <summary>
        /// The third argument of each Summary.Add is the footer display format taken from
        /// HelperName.
        /// </summary>
        private void InitSummaries()
        {
            gvSerialNumberReport.OptionsView.ShowFooter = true;

            gvSerialNumberReport.Columns["ItemPurchasePrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ItemPurchasePrice", HelperName.Sum);
            gvSerialNumberReport.Columns["ItemSalePrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ItemSalePrice", HelperName.DiscountTotal);
            gvSerialNumberReport.Columns["ItemProfit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ItemProfit", HelperName.TotalNet);
            GridHelper.ReportSetting(gvSerialNumberReport, false, false);

            // Restoring last lets a saved layout override the column settings made in createGrid.
            AppHelper.RestoreLayoutFromXml(gvSerialNumberReport, this.Name);
        }

        #endregion     InitSummaries

        #region Events

        #region navBarControl
        /// <summary>
        /// The grid width leaves room for the nav bar plus a 2% margin: for a 1007-wide form and a
        /// 265-wide bar, 1007 * 0.02 rounds to 20, giving 1007 - 265 - 20 = 722.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            this.navBarControl.Left = 0;
            this.gcSerialNumberReport.Width = this.Width - this.navBarControl.Width - Convert.ToInt16(this.Width * 0.02);
            this.gcSerialNumberReport.Left = navBarControl.Right;
            // Two toolbar heights are taken off the form height, e.g. 38 * 2 = 76 pixels.
            this.gcSerialNumberReport.Height = this.Height - this.tsSerialNumberReport.Height * 2;
        }
        #endregion

        #region tsSerialNumberReport
        /// <summary>
        /// Dispatches on the clicked item's Name; names not listed are ignored.
        /// </summary>
        private async void tsSerialNumberReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": Close(); break;
                case "btnRefresh": await dgSearch(); break;
                // This case only assigns currentObj from the view and the last result list; no
                // print call happens here.
                case "btnPrint": currentObj = gvSerialNumberReport.GetFilteredDataSource<ItemSerialNumberVO>(_itemSerialNumber); break;
                case "btnPrintDefault": gcSerialNumberReport.ShowPrintDefault(); break;
                case "btnShowCustomization": gvSerialNumberReport.ShowCustomizationGridForm(this.Name); break;

            }
        }
        #endregion 

        /// <summary>
        /// The dialog hands back its choice through AppHelper.Obj; anything that is not a
        /// CustomerSupplierVO sets CustomerSupplier to null and the box text to null.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            new frmAccountingShow(AccountsProj.Common.frmAccountingShow.Kinds.Customer,null,null).ShowDialog();
            _search.CustomerSupplier = AppHelper.Obj as Data.VO.Accounts.CustomerSupplierVO;
            stbCustomer.Text = _search.CustomerSupplier?.Name;
        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // The current box text is passed to the select dialog through AppHelper.Code, and
            // MultiSelect is a static set before the dialog opens.
            AppHelper.Code = stbItem.Text;
            frmServerSelect fSelect = new frmServerSelect(Data.VO.Commons.SearchKinds.StoreItem);

            frmServerSelect.MultiSelect = false;
            fSelect.ShowDialog();

            // Only an ItemVO result changes the search; its id is appended to ItemIds rather than
            // replacing earlier picks.
            if (AppHelper.Obj is ItemVO)
            {
                _search.Item = (Data.VO.Store.ItemVO)AppHelper.Obj;
                _search.ItemIds.Add(((ItemVO)AppHelper.Obj).Id);
                stbItem.Text = ((ItemVO)AppHelper.Obj).Name;
            }
        }

        private void cbDueDate_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to cbKind's EditValueChanged but empty, so a new kind takes effect only on the
        /// next dgSearch.
        /// </summary>
        private void cbKind_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion      Events
    }
}
