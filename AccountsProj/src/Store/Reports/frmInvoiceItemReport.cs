/*
 * Shows the line items of invoices in a read-only DevExpress grid, with an auto-filter row, footer
 * sums and a layout the user can customise. On load the form builds the grid columns and captions.
 * It then copies any invoice id list handed in through the base class's currentObj into the search
 * criteria, fetches the items through InvoiceFDM and binds them. The toolbar can close the form,
 * re-run the same search, print, or open column customization. The grid layout is restored under
 * the form's Name once the columns exist, and saved under the same key when the form closes.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Properties;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using FDM;
using static FDM.AccountingTreeFDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using InvoiceItemVO = Data.VO.Store.InvoiceItemVO;
namespace AccountsProj.Store.Reports
{
    using Store = Data.VO.Store;

    public partial class frmInvoiceItemReport : AppFormBase
    {
        /// <summary>
        /// Designer-owned container; the toolbar is created with it so that Dispose releases it
        /// together with the form.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraGrid.GridControl gcInvoiceItemReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoiceItemReport;
        private WinToolStripReportIndex tsInvoiceItemReport;


        /// <summary>
        /// Holds the rows from the last fetch; dgSearch replaces it and btnPrint reads it, so it
        /// always matches what the grid is bound to.
        /// </summary>
        private IList<InvoiceItemVO> _list = new List<InvoiceItemVO>();
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Search criteria kept for the form's lifetime, so each refresh re-runs the same query
        /// with the invoice ids set on load.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();
        public frmInvoiceItemReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The grid must be built before data is bound, and the criteria must be set before the
        /// first fetch, so the order of these three calls matters.
        /// </summary>
        private async void frmInvoiceItemReport_Load(object sender, EventArgs e)
        {
            createGrid();
            SerachInitialize();
            await dgSearch();
        }
        /// <summary>
        /// A currentObj that is not a List&lt;Guid&gt;, including null, fails the type test and
        /// leaves InvoiceIds at the value the new Search object started with.
        /// </summary>
        private void SerachInitialize()
        {
            if (currentObj is List<Guid>)
            {
                _search.InvoiceIds = (List<Guid>)currentObj;
            }
        }

        /// <summary>
        /// Buttons are told apart by their Name, so renaming a toolbar item silently drops its
        /// action; names that match no case do nothing.
        /// </summary>
        private async void tsInvoiceItemReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnPrint":
                    // Passes _list through GetFilteredDataSource and stores the result in
                    // currentObj, the same base-class field that SerachInitialize reads on load.
                    currentObj = gvInvoiceItemReport.GetFilteredDataSource<InvoiceItemVO>(_list);
                    break;
                case "btnPrintDefault":
                    gcInvoiceItemReport.ShowPrintDefault();

                    break;
                case "btnShowCustomization":
                    gvInvoiceItemReport.ShowCustomizationGridForm(this.Name);

                    break;

            }
        }
        /// <summary>
        /// Builds every column in code, then sets captions and formats by field path, adds footer
        /// sums, and finally restores the saved layout so that it applies to columns that already
        /// exist.
        /// </summary>
        private void createGrid()
        {
            // Counter for VisibleIndex, incremented per column so columns appear in the order they
            // are added.
            byte index = 0;
            GridColumn gridCol = new GridColumn();
            
            gridCol = new GridColumn();
            // A dotted FieldName binds through a nested property of each row; here it reads the
            // Code of the row's Invoice.
            gridCol.Name = $"Invoice.{nameof(Data.VO.Store.InvoiceVO.Code)}";
            gridCol.FieldName = $"Invoice.{nameof(Data.VO.Store.InvoiceVO.Code)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = nameof(Store.InvoiceItemVO.GroupName);
            // nameof yields only the last identifier, so this path is "Item.ItemGroup.Name"; the
            // caption lookup later must use this path, not the column Name "GroupName".
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.Item)}.{nameof(Store.InvoiceItemVO.ItemGroup)}.{nameof(Data.VO.Store.StoreVO.Name)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.Code)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.Item)}.{nameof(Store.InvoiceItemVO.Code)}";

            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);
            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.Name)}";
            gridCol.FieldName = $"Item.{nameof(Store.InvoiceItemVO.Name)}";

            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);


            // Date and time columns are added but hidden by default; they are still in the Columns
            // collection, so captions and layout can refer to them.
            gridCol = new GridColumn();
            gridCol.VisibleIndex = index++;
            gridCol.Name = $"Invoice.{nameof(Data.VO.Store.InvoiceVO.InvoiceDate)}";
            gridCol.FieldName = $"Invoice.{nameof(Data.VO.Store.InvoiceVO.InvoiceDate)}";
            gridCol.Visible = false;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.VisibleIndex = index++;
            gridCol.Name = $"Invoice.{nameof(Data.VO.Store.InvoiceVO.InvoiceTime)}";
            gridCol.FieldName = $"Invoice.{nameof(Data.VO.Store.InvoiceVO.InvoiceTime)}";

            gridCol.AddTimeFormat_AMPM();
            gridCol.Caption = HelperName.Time;
            gridCol.Visible = false;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.ItemPrice)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.ItemPrice)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.DiscountedMoney)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.DiscountedMoney)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.Quantity)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.Quantity)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.TaxAmount)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.TaxAmount)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.TotalNet)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.TotalNet)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.Unit)}";
            // nameof(...Unit.Name) gives just "Name", so the path becomes "Unit.Name", matching
            // the UnitVO.Name lookup used for its caption.
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.Unit)}.{nameof(Store.InvoiceItemVO.Unit.Name)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.Quantity)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.Quantity)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol.Name = $"{nameof(Store.InvoiceItemVO.Store)}.{nameof(Store.StoreVO.Name)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.Store)}.{nameof(Store.StoreVO.Name)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.ItemColor)}.{nameof(Data.VO.Store.ItemAttributeVO.Name)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.ItemColor)}.{nameof(Data.VO.Store.ItemAttributeVO.Name)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            gridCol = new GridColumn();
            gridCol.Name = $"{nameof(Store.InvoiceItemVO.ItemSize)}.{nameof(Data.VO.Store.ItemAttributeVO.Name)}";
            gridCol.FieldName = $"{nameof(Store.InvoiceItemVO.ItemSize)}.{nameof(Data.VO.Store.ItemAttributeVO.Name)}";
            gridCol.VisibleIndex = index++;
            gvInvoiceItemReport.Columns.Add(gridCol);

            // Captions are looked up by field path through the Columns indexer; each path must
            // match a FieldName set above exactly, or the indexer finds no column.
            gvInvoiceItemReport.Columns[$"Invoice.{nameof(Data.VO.Store.InvoiceVO.Code)}"].Caption = HelperName.InvoiceCode;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Store)}.{nameof(Store.StoreVO.Name)}"].Caption = HelperName.Store;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Item)}.{nameof(Store.InvoiceItemVO.Code)}"].Caption = HelperName.ItemCode;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Item)}.{nameof(Store.InvoiceItemVO.Name)}"].Caption = HelperName.ItemName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Item)}.{nameof(Store.InvoiceItemVO.ItemGroup)}.{nameof(Data.VO.Store.StoreVO.Name)}"].Caption = HelperName.GroupName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Quantity)}"].Caption = HelperName.QuantityName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.DiscountedMoney)}"].Caption = HelperName.DiscountName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.ItemColor)}.{nameof(Data.VO.Store.ItemAttributeVO.Name)}"].Caption = HelperName.ItemColorName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.ItemSize)}.{nameof(Data.VO.Store.ItemAttributeVO.Name)}"].Caption = HelperName.ItemSizeName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.ItemPrice)}"].Caption = HelperName.PriceName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Unit)}.{nameof(Store.UnitVO.Name)}"].Caption = HelperName.UnitName;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.TaxAmount)}"].Caption = HelperName.TotalTaxCaption;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.TotalNet)}"].Caption = HelperName.TotalNetLabel;
            // "n2" shows numbers with two decimals and group separators, e.g. 1234.5 as 1,234.50
            // (the separators depend on the current culture).
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.ItemPrice)}"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.ItemPrice)}"].DisplayFormat.FormatString = "n2";
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.TotalNet)}"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.TotalNet)}"].DisplayFormat.FormatString = "n2";

            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.TaxAmount)}"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.TaxAmount)}"].DisplayFormat.FormatString = "n2";
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Quantity)}"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceItemReport.Columns[$"{nameof(Store.InvoiceItemVO.Quantity)}"].DisplayFormat.FormatString = "n2";
            // The filter row lets the user narrow rows in place; the grid is read-only, so cells
            // are never edited.
            gvInvoiceItemReport.OptionsView.ShowAutoFilterRow = true;
            gvInvoiceItemReport.OptionsBehavior.Editable = false;
            // Must run after the columns are added, because the summaries look the columns up by
            // field name.
            InitFooterSummaries();

            gvInvoiceItemReport.RestoreLayoutFromXml(this.Name);
        }
        /// <summary>
        /// Adds a footer Sum to Quantity, ItemPrice, TotalNet, TaxAmount and DiscountedMoney, each
        /// shown with the shared AppHelper.FractionGridSummary format.
        /// </summary>
        private void InitFooterSummaries()
        {
            gvInvoiceItemReport.IsShowRowFooters();
            gvInvoiceItemReport.OptionsView.ShowFooter = true;
            // Group footers stay visible whenever the user groups rows, so the sums also appear
            // per group.
            gvInvoiceItemReport.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gvInvoiceItemReport.Columns[nameof(Store.InvoiceItemVO.Quantity)].Summary.Add(DevExpress.Data.SummaryItemType.Sum, nameof(Store.InvoiceItemVO.Quantity), AppHelper.FractionGridSummary);
           
            gvInvoiceItemReport.Columns[nameof(Store.InvoiceItemVO.ItemPrice)].Summary.Add(DevExpress.Data.SummaryItemType.Sum, nameof(Store.InvoiceItemVO.ItemPrice), AppHelper.FractionGridSummary);
            gvInvoiceItemReport.Columns[nameof(Store.InvoiceItemVO.TotalNet)].Summary.Add(DevExpress.Data.SummaryItemType.Sum, nameof(Store.InvoiceItemVO.TotalNet), AppHelper.FractionGridSummary);
            gvInvoiceItemReport.Columns[nameof(Store.InvoiceItemVO.TaxAmount)].Summary.Add(DevExpress.Data.SummaryItemType.Sum, nameof(Store.InvoiceItemVO.TaxAmount), AppHelper.FractionGridSummary);
            gvInvoiceItemReport.Columns[nameof(Store.InvoiceItemVO.DiscountedMoney)].Summary.Add(DevExpress.Data.SummaryItemType.Sum, nameof(Store.InvoiceItemVO.DiscountedMoney), AppHelper.FractionGridSummary);
            

        }
        /// <summary>
        /// Saves the grid layout under the form's Name, the same key that createGrid restores from
        /// and that the customization form is given.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {

            base.OnFormClosing(e);
            gvInvoiceItemReport.SaveLayoutToXml(this.Name);

        }
        /// <summary>
        /// Awaits the fetch for the current criteria, then rebinds the grid to the new list; the
        /// assignment runs back on the UI thread after the await.
        /// </summary>
        private async Task dgSearch()
        {
            _list = await _fdm.GetInvoiceItem(_search);
            gcInvoiceItemReport.DataSource = _list;
        }
        /// <summary>
        /// Standard designer disposal; components exists only once InitializeComponent has run,
        /// hence the null check.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the grid fills the client area and the toolbar is 38 pixels high at the
        /// top. The grid is added first, which puts it first in the z-order. WinForms docks
        /// controls in reverse z-order, so the toolbar claims the top strip before the fill grid
        /// takes the rest. BeginInit/EndInit and SuspendLayout batch the property changes, and the
        /// Load and ItemClicked handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.gcInvoiceItemReport = new DevExpress.XtraGrid.GridControl();
            this.gvInvoiceItemReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsInvoiceItemReport = new WinControls.WinToolStripReportIndex(components);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoiceItemReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoiceItemReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gcInvoiceItemReport
            // 
            this.gcInvoiceItemReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvoiceItemReport.Location = new System.Drawing.Point(0, 38);
            this.gcInvoiceItemReport.MainView = this.gvInvoiceItemReport;
            this.gcInvoiceItemReport.Name = "gcInvoiceItemReport";
            this.gcInvoiceItemReport.Size = new System.Drawing.Size(800, 412);
            this.gcInvoiceItemReport.TabIndex = 3;
            this.gcInvoiceItemReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvoiceItemReport});
            // 
            // gvInvoiceItemReport
            // 
            this.gvInvoiceItemReport.GridControl = this.gcInvoiceItemReport;
            this.gvInvoiceItemReport.Name = "gvInvoiceItemReport";
            this.gvInvoiceItemReport.OptionsDetail.EnableMasterViewMode = false;
            // 
            // tsInvoiceItemReport
            // 
            this.tsInvoiceItemReport.Location = new System.Drawing.Point(0, 0);
            this.tsInvoiceItemReport.Name = "tsInvoiceItemReport";
            this.tsInvoiceItemReport.Size = new System.Drawing.Size(800, 38);
            this.tsInvoiceItemReport.TabIndex = 2;
            this.tsInvoiceItemReport.Text = "winToolStripReportIndex1";
            this.tsInvoiceItemReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsInvoiceItemReport_ItemClicked);

            // 
            // frmInvoiceItemReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcInvoiceItemReport);
            this.Controls.Add(this.tsInvoiceItemReport);
            this.Name = "frmInvoiceItemReport";
            this.Text = "Item Report";
            this.Load += new System.EventHandler(this.frmInvoiceItemReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoiceItemReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoiceItemReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
