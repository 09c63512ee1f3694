/*
 * Lists cash-up records in a DevExpress grid, filtered by a side panel of date range, code range,
 * note text and checked users. On load the form arranges the panel and fills the user list, builds
 * the grid columns, then runs the first search. Toolbar clicks go through one switch that adds,
 * edits, deletes, prints, refreshes, customizes or closes. dgSearch is the single path that copies
 * the filter controls into the shared _search object, calls _fdm.GetCashupBy, and replaces both
 * _cashUps and the grid's data source; add, delete and refresh call it again, while edit reloads
 * only the focused row. The grid layout is restored at the end of createGrid and saved on closing,
 * both keyed by the form's Name.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using FDM;
using FDM.Accounts.Cashup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.PointOfSale
{
    public partial class frmCashUpIndex : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Holds the list returned by the last search, which is also the grid's data source. The
        /// delete command's empty check and the print command's filter both read it. It starts as
        /// an empty list, so until the first search finishes, delete returns at once.
        /// </summary>
        IList<CashUpVO> _cashUps = new List<CashUpVO>();
        /// <summary>
        /// One data-access object is shared by the user-list binding, the search and the delete, so
        /// all of them go through the same instance.
        /// </summary>
        CashUpFDM _fdm = new CashUpFDM();
        /// <summary>
        /// Reused by every search. dgSearch overwrites each filter field and clears UserIds before
        /// refilling it, so no value from an earlier search carries over.
        /// </summary>
        CashUpFDM.Search _search = new CashUpFDM.Search();
        /// <summary>
        /// Receives the text returned by a delete; it is shown right away and kept only until the
        /// next delete replaces it.
        /// </summary>
        string msg = "";
        public frmCashUpIndex()
        {
            // Builds the designer controls and wires the Load, toolbar ItemClicked and nav bar
            // SizeChanged handlers. It must run before any code that touches the controls.
            InitializeComponent();
        }

        /// <summary>
        /// An async void event handler, so it catches its own exceptions. The order of steps
        /// matters: layOutControls fills the checked user list before dgSearch reads it, and
        /// createGrid adds the columns before the first data arrives.
        /// </summary>
        private async void frmCashUpIndex_Load(object sender, EventArgs e)
        {
            // A failure in any of the three steps skips the steps after it and is reported by the
            // catch below.
            try
            {
                await layOutControls();
                createGrid();
                await dgSearch();
            }
            catch (Exception ex)
            {
                // Shows the exception to the user with this form as owner, instead of letting it
                // escape the async void handler.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Prepares the filter panel. It must finish before the first search, because the search
        /// reads cbUsers items that are only bound here.
        /// </summary>
        private async Task layOutControls()
        {
            // Opens the group that holds the filter controls, so they are the first thing the user
            // sees.
            navBarControl.ActiveGroup = navBarGroup1;
            // The From date defaults to midnight one month before today. Run on 15 March at 14:30,
            // it gives 15 February 00:00. AddMonths clamps the day, so 31 March gives the last day
            // of February.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1).Date;
            // Positions the grid and the filter container from the form height, the toolbar height
            // and the user combo width. The grid and container are passed by ref.
            ExtensionMethods.AlignControlsInNavGroup(ref gcCashUpIndex, ref navBarGroupControlContainer1, Height, tsCashUpIndex.Height, cbUsers.Width);
            // Fills the checked combo with users through _fdm. dgSearch casts each item's Tag to
            // Guid, so every item bound here must carry a Guid in its Tag.
            await cbUsers.BindUsersForCheckedListBoxItem(_fdm);
            // Applies the shared toolbar customization to this form's toolbar.
            ExtensionMethods.AddCustomization(tsCashUpIndex);
        }

        /// <summary>
        /// Public and returns a Task so callers can await it. Exceptions from parsing or from the
        /// query propagate to the caller, and every caller in this form wraps the call in
        /// try/catch.
        /// </summary>
        public async Task dgSearch()
        {
            // Keeps only the date part of the From picker. A value of 10 January 15:45 becomes 10
            // January 00:00.
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
            // The To bound is the picked value plus one hour, time part included. A picker holding
            // 10:00 sends 11:00, and one holding midnight sends midnight of the next day, so the
            // whole picked day is covered.
            _search.To = dtToDate.DateTime.TimeOfDay == TimeSpan.Zero ? dtToDate.DateTime.AddDays(1) : dtToDate.DateTime.AddHours(1);
            // An empty code box sends 0. Non-numeric text makes Convert.ToInt32 throw
            // FormatException, and a value such as 99999999999 throws OverflowException; both
            // reach the caller's catch. Text "12" gives 12.
            _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text)? Convert.ToInt32(tbFromCode.Text) : 0;
            // Same rule as FromCode: empty sends 0, and a bad number throws before any query runs.
            _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? Convert.ToInt32(tbToCode.Text) : 0;
            // The note is passed exactly as typed, so an empty box sends an empty string.
            _search.Note = tbNote.Text;
            // Cleared first so that users unchecked since the last search are dropped instead of
            // piling up.
            _search.UserIds.Clear();
            // Walks every item and collects the Guid of each checked one. With nothing checked,
            // UserIds stays empty; what that means for the query is decided by GetCashupBy.
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    // Unboxes the Tag to Guid. A null Tag throws NullReferenceException and a Tag
                    // of another type throws InvalidCastException.
                    _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                }
            }

            // _cashUps is replaced only after the query returns. If the query throws, the grid
            // keeps showing the previous results.
            _cashUps = await _fdm.GetCashupBy(_search);
            // Rebinds the grid to the new list, so the grid rows and _cashUps stay the same
            // collection.
            gcCashUpIndex.DataSource = _cashUps;
        }

        /// <summary>
        /// Adds every column in code, then sets localized captions for three of them and restores
        /// any saved layout. It runs once at load, before the first search.
        /// </summary>
        private void createGrid()
        {
            // Each column takes the next value as its VisibleIndex, so the order of the blocks
            // below sets the default column order: Number 1, Cashier 2, CashUpTo 3, CashUpFrom 4,
            // and so on.
            int index = 1;

            DevExpress.XtraGrid.Columns.GridColumn NumberCol = new DevExpress.XtraGrid.Columns.GridColumn();
            NumberCol.VisibleIndex = index++;
            NumberCol.Name = "Number";
            NumberCol.FieldName = "Number";
            gvCashUpIndex.Columns.Add(NumberCol);

            DevExpress.XtraGrid.Columns.GridColumn UserCol = new DevExpress.XtraGrid.Columns.GridColumn();
            UserCol.VisibleIndex = index++;
            UserCol.Name = "Cashier";
            UserCol.FieldName = "Cashier.Name";
            gvCashUpIndex.Columns.Add(UserCol);

            DevExpress.XtraGrid.Columns.GridColumn CashUpToCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CashUpToCol.VisibleIndex = index++;
            CashUpToCol.Name = "CashUpTo";
            CashUpToCol.FieldName = "CashUpTo";
            // This caption is later replaced by the fixed English or Arabic text in the branch
            // near the end of createGrid.
            CashUpToCol.Caption = HelperName.ToDate;
            // CashUpTo shows date and time, while CashUpFrom below uses a date-only format.
            CashUpToCol.AddDateTimeFormat();
            gvCashUpIndex.Columns.Add(CashUpToCol);

            DevExpress.XtraGrid.Columns.GridColumn CashUpFromCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CashUpFromCol.VisibleIndex = index++;
            CashUpFromCol.Name = "CashUpFrom";
            CashUpFromCol.FieldName = "CashUpFrom";
            CashUpFromCol.Caption = HelperName.FromDate;
            CashUpFromCol.AddDateFormat();
            gvCashUpIndex.Columns.Add(CashUpFromCol);

            // Amount columns follow one pattern: a display format that hides zero and shows
            // negatives, a sum in the footer over all rows, and a sum in each group row.
            DevExpress.XtraGrid.Columns.GridColumn CashNetTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CashNetTotalCol.VisibleIndex = index++;
            CashNetTotalCol.Name = "CashNetTotal";
            CashNetTotalCol.FieldName = "CashNetTotal";
            CashNetTotalCol.Caption = HelperName.TotalNetCaption;
            CashNetTotalCol.AddDisplayFormat_HideZeroShowNegative();
            // The view is passed by ref so the helper can register the summary item on
            // gvCashUpIndex.
            CashNetTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CashNetTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            gvCashUpIndex.Columns.Add(CashNetTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn ReceiptCashTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReceiptCashTotalCol.VisibleIndex = index++;
            ReceiptCashTotalCol.Name = "AmountReceived";
            ReceiptCashTotalCol.FieldName = "AmountReceived";
            ReceiptCashTotalCol.Caption = HelperName.ReceiptAmountCaption;
            ReceiptCashTotalCol.AddDisplayFormat_HideZeroShowNegative();
            ReceiptCashTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReceiptCashTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            gvCashUpIndex.Columns.Add(ReceiptCashTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn AmountShortageCol = new DevExpress.XtraGrid.Columns.GridColumn();
            AmountShortageCol.VisibleIndex = index++;
            AmountShortageCol.Name = "AmountShortage";
            AmountShortageCol.FieldName = "AmountShortage";
            AmountShortageCol.Caption = HelperName.AmountShortage;
            AmountShortageCol.AddDisplayFormat_HideZeroShowNegative();
            AmountShortageCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            AmountShortageCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            gvCashUpIndex.Columns.Add(AmountShortageCol);

            DevExpress.XtraGrid.Columns.GridColumn AmountSurplusCol = new DevExpress.XtraGrid.Columns.GridColumn();
            AmountSurplusCol.VisibleIndex = index++;
            AmountSurplusCol.Name = "AmountSurplus";
            AmountSurplusCol.FieldName = "AmountSurplus";
            AmountSurplusCol.Caption = HelperName.AmountSurplus;
            AmountSurplusCol.AddDisplayFormat_HideZeroShowNegative();
            AmountSurplusCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            AmountSurplusCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            gvCashUpIndex.Columns.Add(AmountSurplusCol);

            DevExpress.XtraGrid.Columns.GridColumn CashToTalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CashToTalCol.VisibleIndex = index++;
            CashToTalCol.Name = "CashTotal";
            CashToTalCol.FieldName = "CashTotal";
            CashToTalCol.Caption = HelperName.CashTotal;
            CashToTalCol.AddDisplayFormat_HideZeroShowNegative();
            CashToTalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CashToTalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            gvCashUpIndex.Columns.Add(CashToTalCol);

            DevExpress.XtraGrid.Columns.GridColumn SupervisorCol = new DevExpress.XtraGrid.Columns.GridColumn();
            SupervisorCol.VisibleIndex = index++;
            SupervisorCol.Name = "Supervisor.Name";
            SupervisorCol.FieldName = "Supervisor.Name";
            SupervisorCol.Caption = HelperName.Supervisor;
            SupervisorCol.AddDisplayFormat_HideZeroShowNegative();
            SupervisorCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            SupervisorCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            gvCashUpIndex.Columns.Add(SupervisorCol);

            DevExpress.XtraGrid.Columns.GridColumn RepresentCol = new DevExpress.XtraGrid.Columns.GridColumn();
            RepresentCol.VisibleIndex = index++;
            RepresentCol.Name = "Representative.Name";
            RepresentCol.FieldName = "Representative.Name";
            RepresentCol.Caption = HelperName.Representative;
            // Representative gets no format or summary and only shows the nested name.
            gvCashUpIndex.Columns.Add(RepresentCol);

            DevExpress.XtraGrid.Columns.GridColumn BranchCol = new DevExpress.XtraGrid.Columns.GridColumn();
            BranchCol.VisibleIndex = index++;
            BranchCol.Name = "Branch.Name";
            BranchCol.FieldName = "Branch.Name";
            BranchCol.Caption = HelperName.Branch;
            BranchCol.AddDisplayFormat_HideZeroShowNegative();
            BranchCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            BranchCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            gvCashUpIndex.Columns.Add(BranchCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnCashTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnCashTotalCol.VisibleIndex = index++;
            ReturnCashTotalCol.Name = "ReturnCashTotal";
            ReturnCashTotalCol.FieldName = "ReturnCashTotal";
            ReturnCashTotalCol.Caption = HelperName.ReturnCashTotal;
            ReturnCashTotalCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnCashTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnCashTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            // Hidden by default, though it still takes the next VisibleIndex from the counter.
            // This and the following hidden columns remain defined on the view, so a user can
            // bring them back later.
            ReturnCashTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnCashTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnCashCountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnCashCountCol.VisibleIndex = index++;
            ReturnCashCountCol.Name = "ReturnCashCount";
            ReturnCashCountCol.FieldName = "ReturnCashCount";
            ReturnCashCountCol.Caption = HelperName.ReturnCashCount;
            ReturnCashCountCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnCashCountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnCashCountCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnCashCountCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnCashCountCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnCreditTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnCreditTotalCol.VisibleIndex = index++;
            ReturnCreditTotalCol.Name = "ReturnCreditTotal";
            ReturnCreditTotalCol.FieldName = "ReturnCreditTotal";
            ReturnCreditTotalCol.Caption = HelperName.ReturnCreditTotal;
            ReturnCreditTotalCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnCreditTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnCreditTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnCreditTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnCreditTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnCreditCountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnCreditCountCol.VisibleIndex = index++;
            ReturnCreditCountCol.Name = "ReturnCreditCount";
            ReturnCreditCountCol.FieldName = "ReturnCreditCount";
            ReturnCreditCountCol.Caption = HelperName.ReturnCreditCount;
            ReturnCreditCountCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnCreditCountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnCreditCountCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnCreditCountCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnCreditCountCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnOrderTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnOrderTotalCol.VisibleIndex = index++;
            ReturnOrderTotalCol.Name = "ReturnOrderTotal";
            ReturnOrderTotalCol.FieldName = "ReturnOrderTotal";
            ReturnOrderTotalCol.Caption = HelperName.ReturnOrderTotal;
            ReturnOrderTotalCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnOrderTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnOrderTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnOrderTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnOrderTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnOrderCountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnOrderCountCol.VisibleIndex = index++;
            ReturnOrderCountCol.Name = "ReturnOrderCount";
            ReturnOrderCountCol.FieldName = "ReturnOrderCount";
            ReturnOrderCountCol.Caption = HelperName.ReturnOrderCount;
            ReturnOrderCountCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnOrderCountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnOrderCountCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnOrderCountCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnOrderCountCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnWithoutVoucherTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnWithoutVoucherTotalCol.VisibleIndex = index++;
            ReturnWithoutVoucherTotalCol.Name = "ReturnWithoutVoucherTotal";
            ReturnWithoutVoucherTotalCol.FieldName = "ReturnWithoutVoucherTotal";
            ReturnWithoutVoucherTotalCol.Caption = HelperName.ReturnWithoutVoucherTotal;
            ReturnWithoutVoucherTotalCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnWithoutVoucherTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnWithoutVoucherTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnWithoutVoucherTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnWithoutVoucherTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn ReturnWithoutVoucherCountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ReturnWithoutVoucherCountCol.VisibleIndex = index++;
            ReturnWithoutVoucherCountCol.Name = "ReturnWithoutVoucherCount";
            ReturnWithoutVoucherCountCol.FieldName = "ReturnWithoutVoucherCount";
            ReturnWithoutVoucherCountCol.Caption = HelperName.ReturnWithoutVoucherCount;
            ReturnWithoutVoucherCountCol.AddDisplayFormat_HideZeroShowNegative();
            ReturnWithoutVoucherCountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnWithoutVoucherCountCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            ReturnWithoutVoucherCountCol.Visible = false;
            gvCashUpIndex.Columns.Add(ReturnWithoutVoucherCountCol);

            DevExpress.XtraGrid.Columns.GridColumn CardInvoiceCountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CardInvoiceCountCol.VisibleIndex = index++;
            CardInvoiceCountCol.Name = "CardInvoiceCount";
            CardInvoiceCountCol.FieldName = "CardInvoiceCount";
            CardInvoiceCountCol.Caption = HelperName.CardInvoiceCount;
            CardInvoiceCountCol.AddDisplayFormat_HideZeroShowNegative();
            CardInvoiceCountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            // Unlike its neighbours, this count column gets a footer sum but no group sum.
            CardInvoiceCountCol.Visible = false;
            gvCashUpIndex.Columns.Add(CardInvoiceCountCol);

            DevExpress.XtraGrid.Columns.GridColumn CardTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CardTotalCol.VisibleIndex = index++;
            CardTotalCol.Name = "CardTotal";
            CardTotalCol.FieldName = "CardTotal";
            CardTotalCol.Caption = HelperName.TotalCard;
            CardTotalCol.AddDisplayFormat_HideZeroShowNegative();
            CardTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CardTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CardTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(CardTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn MultiInvoiceCountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            MultiInvoiceCountCol.VisibleIndex = index++;
            MultiInvoiceCountCol.Name = "MultiInvoiceCount";
            MultiInvoiceCountCol.FieldName = "MultiInvoiceCount";
            MultiInvoiceCountCol.Caption = HelperName.MultiInvoiceCount;
            MultiInvoiceCountCol.AddDisplayFormat_HideZeroShowNegative();
            MultiInvoiceCountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            MultiInvoiceCountCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            MultiInvoiceCountCol.Visible = false;
            gvCashUpIndex.Columns.Add(MultiInvoiceCountCol);

            DevExpress.XtraGrid.Columns.GridColumn MultiCashTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            MultiCashTotalCol.VisibleIndex = index++;
            MultiCashTotalCol.Name = "MultiCashTotal";
            MultiCashTotalCol.FieldName = "MultiCashTotal";
            MultiCashTotalCol.Caption = HelperName.MultiCashTotal;
            MultiCashTotalCol.AddDisplayFormat_HideZeroShowNegative();
            MultiCashTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            MultiCashTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            MultiCashTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(MultiCashTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn MultiCardTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            MultiCardTotalCol.VisibleIndex = index++;
            MultiCardTotalCol.Name = "MultiCardTotal";
            MultiCardTotalCol.FieldName = "MultiCardTotal";
            MultiCardTotalCol.Caption = HelperName.MultiCardTotal;
            MultiCardTotalCol.AddDisplayFormat_HideZeroShowNegative();
            MultiCardTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            MultiCardTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            MultiCardTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(MultiCardTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn CreditInvoiceCountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CreditInvoiceCountCol.VisibleIndex = index++;
            CreditInvoiceCountCol.Name = "CreditInvoiceCount";
            CreditInvoiceCountCol.FieldName = "CreditInvoiceCount";
            CreditInvoiceCountCol.Caption = HelperName.CreditInvoiceCount;
            CreditInvoiceCountCol.AddDisplayFormat_HideZeroShowNegative();
            CreditInvoiceCountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CreditInvoiceCountCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CreditInvoiceCountCol.Visible = false;
            gvCashUpIndex.Columns.Add(CreditInvoiceCountCol);

            DevExpress.XtraGrid.Columns.GridColumn CreditTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CreditTotalCol.VisibleIndex = index++;
            CreditTotalCol.Name = "CreditTotal";
            CreditTotalCol.FieldName = "CreditTotal";
            CreditTotalCol.Caption = HelperName.CreditTotal;
            CreditTotalCol.AddDisplayFormat_HideZeroShowNegative();
            CreditTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CreditTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            CreditTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(CreditTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn SalesTotalol = new DevExpress.XtraGrid.Columns.GridColumn();
            SalesTotalol.VisibleIndex = index++;
            SalesTotalol.Name = "SalesTotal";
            SalesTotalol.FieldName = "SalesTotal";
            SalesTotalol.Caption = HelperName.SaleTotal;
            SalesTotalol.AddDisplayFormat_HideZeroShowNegative();
            SalesTotalol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            SalesTotalol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            // Set visible on purpose: SalesTotal is the only column among the later totals that
            // appears by default.
            SalesTotalol.Visible = true;
            gvCashUpIndex.Columns.Add(SalesTotalol);

            DevExpress.XtraGrid.Columns.GridColumn InvoicesCashTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            InvoicesCashTotalCol.VisibleIndex = index++;
            InvoicesCashTotalCol.Name = "InvoicesCashTotal";
            InvoicesCashTotalCol.FieldName = "InvoicesCashTotal";
            InvoicesCashTotalCol.Caption = HelperName.CashSum;
            InvoicesCashTotalCol.AddDisplayFormat_HideZeroShowNegative();
            InvoicesCashTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            InvoicesCashTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            InvoicesCashTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(InvoicesCashTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn InvoicesCardTotalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            InvoicesCardTotalCol.VisibleIndex = index++;
            InvoicesCardTotalCol.Name = "InvoicesCardTotal";
            InvoicesCardTotalCol.FieldName = "InvoicesCardTotal";
            InvoicesCardTotalCol.Caption = HelperName.CardSum;
            InvoicesCardTotalCol.AddDisplayFormat_HideZeroShowNegative();
            InvoicesCardTotalCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            InvoicesCardTotalCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            InvoicesCardTotalCol.Visible = false;
            gvCashUpIndex.Columns.Add(InvoicesCardTotalCol);

            DevExpress.XtraGrid.Columns.GridColumn DiscountCol = new DevExpress.XtraGrid.Columns.GridColumn();
            DiscountCol.VisibleIndex = index++;
            DiscountCol.Name = "SalesDiscount";
            DiscountCol.FieldName = "SalesDiscount";
            DiscountCol.Caption = HelperName.DiscountName;
            DiscountCol.AddDisplayFormat_HideZeroShowNegative();
            DiscountCol.AddFooterSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            DiscountCol.AddGroupSummary(SummaryItemType.Sum, ref gvCashUpIndex);
            DiscountCol.Visible = false;
            gvCashUpIndex.Columns.Add(DiscountCol);

            // Replaces the captions of three columns with fixed text chosen by
            // AppHelper.RightToLeft, overriding the HelperName caption given to CashUpTo above.
            // The indexer looks the columns up by field name.
            if (!AppHelper.RightToLeft)
            {
                gvCashUpIndex.Columns["Number"].Caption = "Number";
                gvCashUpIndex.Columns["Cashier.Name"].Caption = "Cashier";
                gvCashUpIndex.Columns["CashUpTo"].Caption = "last Date";
            }
            else
            {
                gvCashUpIndex.Columns["Number"].Caption = "كود";
                gvCashUpIndex.Columns["Cashier.Name"].Caption = "دفتر";
                gvCashUpIndex.Columns["CashUpTo"].Caption = "اخر تحصيل";
            }
            // Applies the grid helper's shared settings to the view, using the two flags as given.
            GridHelper.ReportSetting(gvCashUpIndex, false, false);
            // Runs after every column is added and every caption is set, so whatever it restores
            // is applied on top of these defaults. OnFormClosing saves under the same Name key.
            AppHelper.RestoreLayoutFromXml(gvCashUpIndex, Name);
        }

        /// <summary>
        /// Dispatches on the clicked item's Name. Names with no matching case fall through to
        /// default and do nothing.
        /// </summary>
        private async void tsCashUpIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    try
                    {
                        // Guid.Empty with true opens the cash-up screen for a new record. After it
                        // returns, the full search runs again so the new record appears if it
                        // matches the current filters.
                        await Common.CashUpHelper.OpenCashUp(null, Guid.Empty, true);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnEdit":
                    // A negative row handle means no data row has focus, for example an empty grid
                    // or a focused group row, so there is nothing to edit.
                    if (gvCashUpIndex.FocusedRowHandle < 0) { return; }
                    // Opens the focused record by its Id, with false instead of the add command's
                    // true.
                    await Common.CashUpHelper.OpenCashUp(null, (gvCashUpIndex.GetRow(gvCashUpIndex.FocusedRowHandle) as CashUpVO).Id, false);
                    // Reloads only the focused row from the database. This keeps the grid position
                    // and filters instead of re-running the whole search.
                    await gcCashUpIndex.UpdateCurrentRowDataFromDatabase<CashUpVO>();
                    break;
                case "btnDelete":
                    // With no rows loaded there is nothing to delete, so it returns before any
                    // call to _fdm.
                    if (_cashUps.Count == 0) { return; }
                    try
                    {
                        // Sends the focused row's record to _fdm.Delete through TaskMonitor with
                        // this form. The returned text is shown, and then the search reruns so the
                        // deleted row leaves the grid.
                        msg = await _fdm.Delete((gvCashUpIndex.GetRow(gvCashUpIndex.FocusedRowHandle) as CashUpVO)).TaskMonitor(this);
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Stores in currentObj the rows of _cashUps that pass the grid's current
                    // filter; no printing happens in this case itself.
                    currentObj = gvCashUpIndex.GetFilteredDataSource<CashUpVO>(_cashUps);
                    break;
                case "btnPrintDefault":
                    try
                    {
                        // Sets the static title list to a single pair, both members being the
                        // form's caption. This replaces whatever list was there before
                        // ShowPrintDefault reads it.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>()
                        {
                            new Tuple<string,string>( Text, Text),
                        };
                        // Prints from the grid control as it is currently shown.
                        AppHelper.ShowPrintDefault(gcCashUpIndex);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnRefresh":
                    try
                    {
                        // Reruns the search with whatever filter values the panel holds now.
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnShowCustomization":
                    // Opens the column customization for this view, keyed by the form Name like
                    // the saved layout.
                    AppHelper.ShowCustomizationGridForm(gvCashUpIndex, Name);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Calls the base first, then saves the grid layout under the form Name. The save runs
        /// whatever the value of e.Cancel.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvCashUpIndex, Name);
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Re-lays out the nav bar and grid from the toolbar and the current form height and
            // width each time the nav bar is resized.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcCashUpIndex, tsCashUpIndex, Height, Width);
        }
    }
}
