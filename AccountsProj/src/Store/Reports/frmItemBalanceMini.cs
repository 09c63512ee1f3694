/*
 * Shows, in a small resizable tool window, the per-store balance of a given set of items, and lets
 * the user pick a store by double-clicking a row. A caller opens it through FormShow, which
 * records the item ids and position. On Load, createGrid builds the columns, and only then does
 * dgSearch fetch the balances and bind them. A double-click on a data row records that row's store
 * id and closes the form, and FormShow returns that id.
 */
using AppServer.AppCode;
using Data;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Data.VO.Store.InvoiceVO;
using static FDM.Store.InvoiceFDM;

namespace AccountsProj.Store.Reports
{
    public partial class frmItemBalanceMini : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Set by FormShow before the form is shown, and read by dgSearch once Load fires.
        /// </summary>
        private List<Guid> _itemIds;

        /// <summary>
        /// Replaced by each search and bound directly to the grid, so it always matches what the
        /// grid shows.
        /// </summary>
        private IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Reused across refreshes, which is why dgSearch resets every filter on each call instead
        /// of relying on a fresh instance.
        /// </summary>
        private InvoiceFDM.Search _search = new Search();
        public frmItemBalanceMini()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before data is bound, because createGrid looks them up by field name
        /// and sets the store grouping.
        /// </summary>
        private async void frmGeneralInventory_Load(object sender, EventArgs e)
        {
            createGrid();
            await dgSearch();
        }

        private async Task dgSearch()
        {
            // Every filter except the item ids is cleared and the start date is fixed, so a
            // refresh repeats the same query for the same items whatever an earlier call set.
            _search.Branch = null;
            _search.From = new DateTime(2000, 1, 1);
            _search.ItemIds = _itemIds;
            _search.Store = null;
            _search.ItemGroup = null;
            _search.ItemClass = null;
            _search.Kind = null;
            // ItemPrices is cleared inside this call before the entries below are added, so
            // repeated refreshes do not pile up entries.
            addItemPricesForSearchOption();
            _search.ItemPrices.Add("CostPrice");
            _search.ItemPrices.Add("CostPrice");
            _search.ItemPrices.Add("CostPrice");

            _list = await _fdm.GetItemBalanceByStore(_search);
            gcItemBalance.DataSource = _list;
            // The title becomes the first row's item name only when rows come back; with no rows
            // it keeps its earlier text.
            if (_list != null && _list.Count > 0)
            {
                this.Text = _list.First().Item.Name;
            }
            // The grid groups by store, so groups are expanded to show the rows without extra
            // clicks.
            gvItemBalance.ExpandAllGroups();
        }

        private void checkNumberItemPricesChecked()
        {
        }
        private void addItemPricesForSearchOption()
        {
            _search.ItemPrices.Clear();
            checkNumberItemPricesChecked();
            bool mode = AppHelper.RightToLeft;
        }

        private void createGrid()
        {
            // The counter sets the display order: store 0, group 1, unit 2, balance 3, color 4,
            // size 5.
            byte i = 0;
            GridColumn gridColumn = new GridColumn();
            gridColumn.Name = "Store.Name";
            gridColumn.FieldName = "Store.Name";
            gridColumn.VisibleIndex = i++;
            gvItemBalance.Columns.Add(gridColumn);


            GridColumn gridColumn1 = new GridColumn();
            gridColumn1.Name = "GroupName";
            gridColumn1.FieldName = "Item.ItemGroup.Name";
            gridColumn1.VisibleIndex = i++;
            gvItemBalance.Columns.Add(gridColumn1);

            gridColumn = new GridColumn();
            gridColumn.Name = "Unit";
            gridColumn.FieldName = "Unit.Name";
            gridColumn.VisibleIndex = i++;
            gvItemBalance.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.Name = "MainQuantityBalance";
            gridColumn.FieldName = "MainQuantityBalance";
            gridColumn.VisibleIndex = i++;
            gvItemBalance.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.Name = "InvoiceItem.ItemColor.Name";
            gridColumn.FieldName = "InvoiceItem.ItemColor.Name";
            gridColumn.VisibleIndex = i++;
            gvItemBalance.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.Name = "InvoiceItem.ItemSize.Name";
            gridColumn.FieldName = "InvoiceItem.ItemSize.Name";
            gridColumn.VisibleIndex = i++;
            gvItemBalance.Columns.Add(gridColumn);

            // The Columns indexer finds columns by FieldName, not Name, which is why the group
            // column is found by "Item.ItemGroup.Name" even though its Name is "GroupName". The
            // store caption is the same in both languages.
            if (!AppHelper.RightToLeft)
            {
                gvItemBalance.Columns["Store.Name"].Caption = "Store Name";
                gvItemBalance.Columns["MainQuantityBalance"].Caption = "Balance";
                gvItemBalance.Columns["Unit.Name"].Caption = "Unit";
                gvItemBalance.Columns["Item.ItemGroup.Name"].Caption = "Group";
                gvItemBalance.Columns["InvoiceItem.ItemColor.Name"].Caption = "Color";
                gvItemBalance.Columns["InvoiceItem.ItemSize.Name"].Caption = "Size";

            }
            else
            {
                gvItemBalance.Columns["Store.Name"].Caption = "Store Name";
                gvItemBalance.Columns["MainQuantityBalance"].Caption = "الرصيد";
                gvItemBalance.Columns["Unit.Name"].Caption = "الوحده";
                gvItemBalance.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                gvItemBalance.Columns["InvoiceItem.ItemColor.Name"].Caption = "اللون";
                gvItemBalance.Columns["InvoiceItem.ItemSize.Name"].Caption = "الحجم";
            }

            gvItemBalance.Columns["MainQuantityBalance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Two decimals with group separators, for example 1234.5 shows as 1,234.50 in an
            // English culture.
            gvItemBalance.Columns["MainQuantityBalance"].DisplayFormat.FormatString = "n2";
            gvItemBalance.OptionsView.ShowAutoFilterRow = false;
            gvItemBalance.OptionsBehavior.Editable = false;
            // Grouping on the store column turns it into group rows rather than a cell in each
            // row.
            gvItemBalance.Columns["Store.Name"].GroupIndex = 0;
            InitFooterSummaries();

        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The layout is saved under the form's Name, so every instance of this form shares one
            // saved layout.
            AppHelper.SaveLayoutToXml(gvItemBalance, this.Name);
        }
        private void InitFooterSummaries()
        {
            // Only the grand total footer is shown, because group footers are hidden. The sum uses
            // the application's shared fraction format.
            gvItemBalance.IsShowRowFooters();
            gvItemBalance.OptionsView.ShowFooter = true;
            gvItemBalance.OptionsView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            gvItemBalance.OptionsView.ShowGroupPanel = false;

            gvItemBalance.Columns["MainQuantityBalance"].Summary.Add(SummaryItemType.Sum, "MainQuantityBalance", AppHelper.FractionGridSummary);


        }

        private async void tsItemBalance_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Buttons are matched by Name, and clicks on any other item are ignored.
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
                    currentObj = _list;
                    break;


                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvItemBalance, this.Name);
                    break;
            }

        }
        /// <summary>
        /// Call this instead of Show so that _itemIds is set before Load runs. The designer sets
        /// StartPosition to Manual, so the given point is used as given. In dialog mode the
        /// returned id is the double-clicked store, or Guid.Empty if the form was closed another
        /// way. Otherwise Show returns at once, along with whatever storeId holds at that moment.
        /// </summary>
        public Guid FormShow(List<Guid> itemIds = null, bool isDialog = false, Point point = default(Point))
        {
            _itemIds = itemIds;

            if (AppHelper.RightToLeft)
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            this.Location = point;
            if (isDialog)
            {
                this.ShowDialog();
            }
            else
            {
                this.Show();
            }
            return storeId;
        }
        Guid storeId;
        private void gvItemBalance_DoubleClick(object sender, EventArgs e)
        {

            // Group rows and a grid with no focused row have negative handles, so double-clicking
            // a store header does nothing.
            if (gvItemBalance.FocusedRowHandle < 0)
            {
                return;
            }

            InvoiceItemMovementVO obj = (InvoiceItemMovementVO)gvItemBalance.GetRow(gvItemBalance.FocusedRowHandle);

            // Set before Close, so a caller blocked in ShowDialog reads it once the form closes.
            storeId = obj.Store.Id;
            this.Close();
        }
    }
}
