/*
 * Loyalty-point movement report form. On load it lays out the option panel, builds the pivot
 * fields, restores the saved pivot layout and sets the From date to one month back. The toolbar
 * Refresh copies the date range, note and item filter into a shared search object, fetches the
 * list asynchronously and binds it to the pivot grid. Picking an item writes straight into that
 * same search object, so the item filter carries over between refreshes. Balance totals come from
 * a custom summary handler, and the pivot layout is saved when the form closes.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraPivotGrid;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.PointOfSale.LoyaltyPoints
{
    public partial class frmLoyaltyPointReport : AppFormBase
    {
        /// <summary>
        /// Last fetched result; Refresh replaces it and the Print button hands it to the base form.
        /// </summary>
        IList<LoyaltyPointVO> _loyaltyPoints = new List<LoyaltyPointVO>();
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Shared filter state: refreshGrid fills the dates and note, and stbItem_SelectClick fills
        /// the item.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search();
        string msg = "";
        public frmLoyaltyPointReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: createGrid must add the fields before the saved layout is restored onto
        /// them.
        /// </summary>
        private void frmLoyaltyPointReport_Load(object sender, EventArgs e)
        {
            try
            {
                layOutControls();
                createGrid();
                beginEdit();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }

        }

        private void beginEdit()
        {
            // Only From is set here, so the default range runs from one month before now to the To
            // editor's value.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
        }

        async System.Threading.Tasks.Task refreshGrid()
        {
            try
            {
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                _search.Note = tbNote.Text;
                // The item is cleared only when the box is empty; otherwise the last selection
                // from stbItem_SelectClick stays in the search.
                if (string.IsNullOrEmpty(stbItem.Text))
                    _search.Item = null;

                // The grid is rebound only after the await succeeds, so on an exception the
                // previous data stays shown.
                _loyaltyPoints = await _fdm.GetLoyaltyPointList(_search);
                pivotGridControl1.DataSource = _loyaltyPoints;
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        private void layOutControls()
        {
            ExtensionMethods.AlignControlsInNavGroup(ref navBarGroupControlContainer1, Height, tsLoyaltyPointReport.Height);
        }

        void createGrid()
        {
            PivotGridField fCustomerCode = new PivotGridField("CustomerSupplier.Code", PivotArea.RowArea) { Caption = HelperName.Code, Width = 75 };
            this.pivotGridControl1.Fields.Add(fCustomerCode);


            PivotGridField fCustomerName = new PivotGridField("CustomerSupplier.Name", PivotArea.RowArea) { Caption = HelperName.Client, Width = 100 };
            this.pivotGridControl1.Fields.Add(fCustomerName);


            PivotGridField fMovementDate = new PivotGridField("MovementDate", PivotArea.RowArea) { Caption = HelperName.MovementDate, Width = 100 };
            fMovementDate.AddDateFormat();
            this.pivotGridControl1.Fields.Add(fMovementDate);


            // PointsIn is added twice: once in the row area to show each movement's value, and
            // once in the data area for totals.
            PivotGridField fPointIn = new PivotGridField("PointsIn", PivotArea.RowArea) { Caption = HelperName.PointsIn, Width = 100 };
            this.pivotGridControl1.Fields.Add(fPointIn);
            fPointIn.pivotGridFieldNumberFormat();
            fPointIn = new PivotGridField("PointsIn", PivotArea.DataArea) { Caption = HelperName.PointsIn, Width = 100 };
            fPointIn.pivotGridFieldNumberFormat();
            this.pivotGridControl1.Fields.Add(fPointIn);


            // PointsOut follows the same row-plus-data pattern as PointsIn.
            PivotGridField fPointnsOut = new PivotGridField("PointsOut", PivotArea.RowArea) { Caption = HelperName.PointsOut, Width = 100 };
            this.pivotGridControl1.Fields.Add(fPointnsOut);
            fPointnsOut.pivotGridFieldNumberFormat();
            fPointnsOut = new PivotGridField("PointsOut", PivotArea.DataArea) { Caption = HelperName.PointsOut, Width = 100 };
            fPointnsOut.pivotGridFieldNumberFormat();
            this.pivotGridControl1.Fields.Add(fPointnsOut);


            // The Balance data field is summarised by PivotGridControl1_CustomSummary, not by a
            // plain sum.
            PivotGridField fBalance = new PivotGridField("Balance", PivotArea.DataArea) { Caption = HelperName.BalanceCaption, Width = 100 };
            fBalance.pivotGridFieldNumberFormat();
            this.pivotGridControl1.Fields.Add(fBalance);

            PivotGridField fInvoiceCode = new PivotGridField("Invoice.Code", PivotArea.RowArea) { Caption = HelperName.InvoiceCode, Width = 50 };
            this.pivotGridControl1.Fields.Add(fInvoiceCode);

            PivotGridField fInvoiceKind = new PivotGridField("Invoice.KindDescrption", PivotArea.RowArea) { Caption = HelperName.InvoiceKind, Width = 100 };
            this.pivotGridControl1.Fields.Add(fInvoiceKind);

            PivotGridField fInvoiceType = new PivotGridField("Invoice.TypeDescrption", PivotArea.RowArea) { Caption = HelperName.Type, Width = 100 };
            this.pivotGridControl1.Fields.Add(fInvoiceType);

            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            // Uses the form Name as the key, the same key OnFormClosing saves under.
            pivotGridControl1.RestorePivotGridControlLayoutFromXml(Name);

            ExtensionMethods.AlignControlsInNavGroup(ref pivotGridControl1, ref navBarGroupControlContainer1, Height, tsLoyaltyPointReport.Height);
        }
        /// <summary>
        /// For the Balance field, the cell value is rebuilt from the underlying drill-down rows.
        /// </summary>
        private void PivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            if (e.DataField.Name == "Balance")
            {
                PivotDrillDownDataSource pivotDrillDownDataSource = e.CreateDrillDownDataSource();
                decimal total = 0;
                for (int i = 0; i < pivotDrillDownDataSource.RowCount; i++)
                {
                    PivotDrillDownDataRow row = pivotDrillDownDataSource[i];
                    // Each row adds the decimal at position 3 minus the decimal at position 5. For
                    // example, 10 and 4 add 6. The casts throw if those positions are not
                    // decimals.
                    decimal value = (decimal)row[3] - (decimal)row[5];
                    total += value;
                }
                e.CustomValue = total;
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsLoyaltyPointReport, Height, Width);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saves before base closing so the next load can restore the same layout.
            pivotGridControl1.SavePivotGridControlLayoutToXml(Name);

            base.OnFormClosing(e);
        }
        private async void tsAttendanceEmployeeReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnPrint":
                    // Only passes the current list to the base form; no printing happens in this
                    // handler.
                    currentObj = _loyaltyPoints;
                    break;
                case "btnPrintDefault":
                    AppServer.AppCode.AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnRefresh":
                    // The handler is async void, but refreshGrid catches and shows its own
                    // exceptions.
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppServer.AppCode.AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, this.Name);
                    break;
                default:
                    break;
            }
        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // Stores the chosen item (or whatever the selector returns) directly in the shared
            // search; it takes effect on the next refresh.
            _search.Item = (sender as WinButtonEdit).ShowEntitySelect<ItemVO>(SearchKinds.Items);
        }
    }
}
