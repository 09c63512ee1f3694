/*
 * Lists leases in a grid, filters them from a side panel, and launches the add, edit, delete,
 * payment, import, status, auto-renew and WhatsApp actions from a toolbar. Load builds the
 * toolbar, search controls and grid columns; Shown then triggers the first data load through
 * refreshGrid. refreshGrid copies the side-panel values into the shared _search object, fetches
 * leases from LeaseFDM, fills payment totals with fetchLeasePayments and rebinds the grid. The
 * picker handlers write chosen entities into _search when they are picked, while the refresh step
 * clears them again when their boxes are blank. The static IsReport flag switches the form between
 * an editable list and a read-only report, changing toolbar buttons, visible columns and the saved
 * layout key.
 */
using AccountsProj.Accounts;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Messages;
using AppServer.ExcelSheet;
using AppServer.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM;
using FDM.Accounts;
using FDM.Accounts.Representative;
using FDM.Commons;
using FDM.RealEstate;
using RealEstateApp.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinControls;
using WinControls.DevExpressControls;
using static Data.CommonMethods.TypeExtenions;
using static Data.VO.Accounts.VoucherVO;
using static Data.VO.RealEstate.LeaseVO;
using Data.VO.Store;
using Data.VO.Commons;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using Data.VO.Accounts.Representative;
using Data.VO.School;
using System.Linq;
using Data.VO.HR;
using Data.CommonMethods;

namespace RealEstateApp.Leases {
    public partial class frmLeaseList : AppFormBase {

        #region Fields
        /// <summary>
        /// Current grid rows; refreshGrid either replaces this list or patches single entries in
        /// it, and edit and print read from it.
        /// </summary>
        IList<LeaseVO> _leases = new List<LeaseVO>();
        /// <summary>
        /// Data-access object used for every lease query, delete, import, payment lookup and
        /// auto-renew call on this form.
        /// </summary>
        readonly LeaseFDM _fdm = new LeaseFDM();
        /// <summary>
        /// Filter state kept across refreshes: picker handlers set entity filters immediately, and
        /// UpdateSearchParametersOnUIThread overwrites the rest from the controls before each
        /// query.
        /// </summary>
        readonly LeaseFDM.Search _search = new LeaseFDM.Search();
        /// <summary>
        /// Result text of the last Excel import, shown to the user once the import and refresh
        /// finish.
        /// </summary>
        string msg = "";
        /// <summary>
        /// Static, so it is shared by every instance of the form and must be set before Load runs,
        /// because it is read while building the toolbar and the grid columns and when choosing the
        /// layout key.
        /// </summary>
        public static bool IsReport;
        /// <summary>
        /// Table read from the Excel file by Import and passed to the import call.
        /// </summary>
        private DataTable importedList;
        #endregion
        public frmLeaseList() {
            InitializeComponent();

        }

        /// <summary>
        /// Order matters here: the toolbar and search controls are set up before the grid so column
        /// setup and layout restore run on a prepared form, and no data is loaded yet because
        /// refreshGrid runs from Shown.
        /// </summary>
        private void frmLeaseList_Load(object sender, EventArgs e) {
            try {
                createTsLease();
                InitializeSearch();
                createGrid();
                // Picks up a unit left in AppHelper.Obj so the unit filter starts filled in when
                // the form opens with a unit already chosen.
                ShowRealEstateUnit();

                WinControlExtention.RealEstate_PopulateTreeView(tvRealEstateIndex);

                // Selecting the first node only when the tree has nodes avoids an index error on
                // an empty tree.
                if (tvRealEstateIndex.Nodes.Count > 0) {
                    tvRealEstateIndex.SelectedNode = tvRealEstateIndex.Nodes[0];

                }
            } catch (Exception ex) {

                // Any setup failure is reported to the user instead of ending the load.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Builds the extra toolbar buttons; each Name set here must match a case label in
        /// tsLeaseList_ItemClicked or its click is ignored by the default branch.
        /// </summary>
        private void createTsLease() {

            var itemAddPayment = new ToolStripButton();
            // In list mode Add Payment goes in at position 2, followed by the status-change and
            // import buttons; in report mode the add, edit and delete buttons are hidden instead.
            if (!IsReport) {
                itemAddPayment.Text = "Add Payment";
                // The caption switches to Arabic when the form lays out right to left.
                if (RightToLeft == RightToLeft.Yes)
                    itemAddPayment.Text = "إضافة دفعة";
                itemAddPayment.Name = "btnAddPayment";
                itemAddPayment.TextImageRelation = TextImageRelation.ImageAboveText;
                itemAddPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
                itemAddPayment.Image = AppServer.Properties.Resources.Tag_32x32;
                tsLeaseList.Items.Insert(2, itemAddPayment);
                tsLeaseList.AddStatusChange();
                tsLeaseList.AddToolStripImport();
            } else {
                tsLeaseList.Items["btnAdd"].Visible = false;
                tsLeaseList.Items["btnEdit"].Visible = false;
                tsLeaseList.Items["btnDelete"].Visible = false;
            }
            var item = new ToolStripButton();
            item.Text = "Customization";
            if (RightToLeft == RightToLeft.Yes) {
                item.Text = "التخصيص";
            }

            // The tooltip advertises the F11 shortcut next to the caption, so an Arabic caption
            // gets the same suffix.
            item.ToolTipText = item.Text + " F11";
            item.Name = "btnShowCustomization";
            item.TextImageRelation = TextImageRelation.ImageAboveText;
            item.ImageTransparentColor = System.Drawing.Color.Magenta;
            item.Image = AppServer.Properties.Resources.Customization;
            // Inserting at Items.Count appends the customization button after every existing item.
            tsLeaseList.Items.Insert(tsLeaseList.Items.Count, item);
            // Adds the Auto Renew button, whose click runs AutoRenewLeaseList on the rows ticked
            // in the AutoRenew column.
            tsLeaseList.addButtonBy("btnAutoRenew", "Auto Renew", "التجديد التلقائي", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh2_32x32.png"), -1);
            tsLeaseList.AddToolStripWhatsapp();
        }


        /// <summary>
        /// Prepares the side panel: mirrors control positions for right-to-left layouts, defaults
        /// the start date, and fills the three drop-downs from enums.
        /// </summary>
        void InitializeSearch() {
            if (AppHelper.RightToLeft == true) {
                // In right-to-left mode every control in the filter container gets the same left
                // offset from AppHelper.ControlLeftShift.
                foreach (Control c in this.navBarGroupControlContainer1.Controls) {
                    c.Left = AppHelper.ControlLeftShift;
                }
            }

            // The search window starts one month before now; the end date keeps the value the
            // designer assigned.
            this.dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            cbStatus.DataSourceEnum(typeof(LeaseVO.Statuses));
            cbKind.DataSourceEnum(typeof(LeaseVO.Kinds));
            // These enums supply the values that UpdateSearchParametersOnUIThread later casts back
            // from EditValue.
            cbDateSearch.DataSourceEnum(typeof(LeaseVO.DateSearch));
        }

        /// <summary>
        /// With no leaseId the whole list is re-queried; with a leaseId only that row is replaced,
        /// or removed when isDeleted is true, which keeps the rest of the grid and its scroll
        /// position unchanged after an edit or delete.
        /// </summary>
        private async Task refreshGrid(Guid leaseId = default, bool isDeleted = false) {
            try {
                // Initialize search parameters on the UI thread
                await UpdateSearchParametersOnUIThread();

                // Starts as the same list object as _leases, so single-row patches below are made
                // to the list that is then rebound.
                IList<LeaseVO> updatedLeases = _leases;

                // Fetch data
                if (leaseId != Guid.Empty) {
                    // Finds the position of the lease in the current list; First throws when no
                    // row carries that id, and the catch below then shows the error.
                    int index = _leases.Select((v, i) => new { Lease = v, Index = i }).First(o => o.Lease.Id == leaseId).Index;
                    if (isDeleted) {
                        // For a delete the row is dropped locally without asking the server again.
                        _leases.RemoveAt(index);
                    } else {
                        // For an edit the row is re-read with the current filters; a null result
                        // leaves the old row in place.
                        var searchedLease = await _fdm.GetLeaseReportBy(_search, leaseId).TaskMonitor(this);
                        if (searchedLease != null) {
                            _leases[index] = searchedLease;
                        }
                    }
                } else {
                    // ConfigureAwait(false) lets the continuation resume off the UI thread, which
                    // is why the later grid work is wrapped in InvokeOnUIThread calls.
                    updatedLeases = await _fdm.GetMainLeaseReportBy(_search).TaskMonitor(this).ConfigureAwait(false);
                    _leases = updatedLeases;
                }

                // Fetch payments
                await this.InvokeOnUIThread(async () => {
                    // Payment counts and totals are filled into the same lease objects, so on the
                    // single-row path this still queries payments for every lease in the list.
                    updatedLeases = await fetchLeasePayments(updatedLeases).TaskMonitor(this).ConfigureAwait(false);

                    // Refreshing is skipped before the grid has a window handle, since Invoke
                    // needs one.
                    if (gcLease != null && gcLease.IsHandleCreated)
                        gcLease.Invoke(() => {
                            gvLease.RefreshData();
                        });
                });


                // Update UI with results and selection on the UI thread
                await UpdateUIWithResultsOnUIThread(updatedLeases);
            } catch (Exception ex) {
                // Errors are shown through the UI-thread wrapper because this catch can run on a
                // background thread.
                await this.InvokeOnUIThreadAsync(() => {
                    this.ShowException(ex);
                });
            }
        }


        /// <summary>
        /// Rebinds the grid to the new list while keeping the user's place: the focused row handle
        /// is saved, the data source replaced, and the handle restored only if it is still inside
        /// the new row count.
        /// </summary>
        private async Task UpdateUIWithResultsOnUIThread(IList<LeaseVO> updatedLeases) {
            await this.InvokeOnUIThread(() => {
                // Row handles are positions, so after a reload the same handle may point to a
                // different lease when rows were added, removed or re-sorted.
                int focusedRowHandle = gvLease.FocusedRowHandle; // Store the currently selected row handle
                gcLease.DataSource = updatedLeases;

                // Restore the focused row handle after updating the data source
                if (focusedRowHandle >= 0 && focusedRowHandle < gvLease.RowCount) {
                    gvLease.FocusedRowHandle = focusedRowHandle;
                    gvLease.SelectRow(focusedRowHandle); // Ensure the row is selected visually
                }

                gvLease.RefreshData();
            });
        }

        /// <summary>
        /// Copies the side-panel and toolbar search text into _search; it must run on the UI thread
        /// because it reads control values, and refreshGrid awaits it before any query.
        /// </summary>
        private async Task UpdateSearchParametersOnUIThread() {
            await this.InvokeOnUIThread(() => {
                // The toolbar search box text becomes the free-text code filter.
                _search.Code = tsLeaseList.Items["tbSearch"].Text;
                // The start date is cut to midnight of the chosen day so leases from that whole
                // day are included.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The end bound is the chosen end value plus one hour; an end value at midnight,
                // for example, becomes 01:00 of the same day.
                _search.To = dtToDate.DateTime.AddHours(1);
                // Blank code boxes mean 0; non-numeric text makes int.Parse throw, and
                // refreshGrid's catch shows that error instead of searching.
                _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? int.Parse(tbFromCode.Text) : 0;
                _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? int.Parse(tbToCode.Text) : 0;
                // Cost center, branch and unit are set by their picker handlers; clearing the box
                // text is what removes the filter, checked here at each refresh.
                if (stbCostCenter.Text.Equals(""))
                    _search.CostCenter = null;

                if (stbBranch.Text.Equals(""))
                    _search.Branch = null;

                // With no building picked, the building filter is cleared and the ids selected in
                // the tree are used instead; when a building is picked, RealEstateIds is not
                // reassigned here.
                if (stbRealEstate.Text.Equals("")) {
                    _search.ParentId = Guid.Empty;
                    _search.RealEstateIds = tvRealEstateIndex.Building_GetAllSelectedChildren();
                }
                if (stbRealEstateUnit.Text.Equals(""))
                    _search.RealEstateUnit = null;
                // A null status or kind means no filter; any selected value is cast back to its
                // enum.
                if (cbStatus.EditValue == null) {
                    _search.Status = null;
                } else {
                    _search.Status = (LeaseVO.Statuses)cbStatus.EditValue;
                }
                if (cbKind.EditValue == null) {
                    _search.Kind = null;
                } else {
                    _search.Kind = (LeaseVO.Kinds)cbKind.EditValue;
                }

                // The cast needs a value, and cbDateSearch is configured without an unselected
                // item; a null EditValue here would make the cast throw.
                _search.DateSearch = (LeaseVO.DateSearch)cbDateSearch.EditValue;
                // A blank unit type box clears the unit type filter set by
                // stbUnitType_SelectClick.
                if (string.IsNullOrEmpty(stbUnitType.Text))
                    _search.UnitTypeId = Guid.Empty;
            });
        }

        /// <summary>
        /// Sends the whole bound list to the server, which acts on the rows whose AutoRenew box is
        /// ticked, then shows the returned message and reloads.
        /// </summary>
        private async Task AutoRenewLeaseList() {

            try {


                // Closing the editor first commits a checkbox the user is still editing, so its
                // value is in the list before it is sent.
                gvLease.CloseEditor();
                // The cast assumes the grid is bound to an IList<LeaseVO>, as refreshGrid and
                // UpdateUIWithResultsOnUIThread arrange.
                string msg = await _fdm.AutoRenewLeaseList((IList<LeaseVO>)gvLease.DataSource).ConfigureAwait(false);

                await this.InvokeOnUIThreadAsync(() => {
                    this.ShowMessage(msg);
                });
                // A full refresh replaces the data source, so the finally block below clears flags
                // on the newly loaded rows.
                await refreshGrid();
            } catch (Exception ex) {
                await this.InvokeOnUIThreadAsync(() => {
                    this.ShowException(ex);
                });
            } finally {
                // Runs after success or failure so no AutoRenew tick carries over to the next
                // auto-renew run.
                await this.InvokeOnUIThreadAsync(() => {
                    var leases = gvLease.DataSource as IList<LeaseVO>;
                    if (leases != null) {
                        foreach (var lease in leases)
                            lease.AutoRenew = false;
                    }
                    this.gvLease.RefreshData();
                });

            }
        }

        /// <summary>
        /// Fills payment figures into the given leases in place and returns the same list; a null
        /// list or a null server result returns the input unchanged.
        /// </summary>
        private async Task<IList<LeaseVO>> fetchLeasePayments(IList<LeaseVO> leases) {
            if (leases == null)
                return leases;
            var ids = leases.Select(o => o.Id).ToList();
            Guid leaseId = Guid.Empty;
            // One query for all ids; each returned row is an object array holding the lease id
            // followed by ten figures in a fixed order.
            var list = await _fdm.getLeasePayment(ids);
            if (list == null)
                return leases;
            var index = 0;
            int i = 0;
            LeaseVO lease = null;
            // Index is reset per row and advanced after each read, so the assignment order below
            // must match the server's column order exactly.
            foreach (object[] item in list) {
                index = 0;
                leaseId = (Guid)item[index++];
                // Single throws if a returned id matches no lease or more than one, which the
                // caller's catch then reports.
                lease = leases.Single(o => o.Id == leaseId);
                i = leases.IndexOf(lease);
                // Values go through Convert so numeric database types of any width are accepted.
                leases[i].PaymentCashCount = Convert.ToInt32(item[index++]);
                leases[i].CashTotal = Convert.ToDecimal(item[index++]);
                leases[i].PaymentChequeCount = Convert.ToInt32(item[index++]);
                leases[i].ChequeTotal = Convert.ToDecimal(item[index++]);
                leases[i].ReturnedChequeCount = Convert.ToDecimal(item[index++]);
                leases[i].ReturnedChequeAmount = Convert.ToDecimal(item[index++]);

                leases[i].PDCCount = Convert.ToDecimal(item[index++]);
                leases[i].PDCAmountLeft = Convert.ToDecimal(item[index++]);
                leases[i].CollectdChequeCount = Convert.ToDecimal(item[index++]);
                leases[i].CollectdChequeAmountPaid = Convert.ToDecimal(item[index++]);
            }

            return leases;
        }

        /// <summary>
        /// When the not-collected column is shown, asks the query to include cash and cheque
        /// totals.
        /// </summary>
        void setFieldVisibility() {
            if (gvLease.Columns["UnCollectedTotal"].Visible) {
                _search.CashTotal = true;
                _search.ChequeTotal = true;
            }

        }

        /// <summary>
        /// Builds every grid column in code; visibleIndex grows by one per column so columns appear
        /// in the order they are created here unless hidden.
        /// </summary>
        void createGrid() {
            int visibleIndex = 1;

            var gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "DaysLeft";
            gridColumn.FieldName = "DaysLeft";

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Number";
            gridColumn.FieldName = "Number";
            // Each column's Name and FieldName match the LeaseVO property path, and dotted names
            // read nested objects such as the unit's name.
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Code";
            gridColumn.FieldName = "Code";
            gridColumn.Visible = false;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RealEstateUnit.Name";
            gridColumn.FieldName = "RealEstateUnit.Name";
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RealEstateUnit.RealEstate.Name";
            gridColumn.FieldName = "RealEstateUnit.RealEstate.Name";
            // Columns like this one are shown only in report mode; the user can still reveal them
            // through customization.
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "UnitCount";
            // FieldName is a nested path while Name is UnitCount, so this column is found by field
            // name rather than by its Name.
            gridColumn.FieldName = "Lease.UnitCount";
            gridColumn.Caption = HelperName.Count;
            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RentalKindDescription";
            gridColumn.FieldName = "RentalKindDescription";
            gvLease.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "StartDate";
            gridColumn.FieldName = "StartDate";
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "EndDate";
            gridColumn.FieldName = "EndDate";
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);
            ;
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "CheckOutDate";
            gridColumn.FieldName = "CheckOutDate";
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Tenant";
            gridColumn.FieldName = "Tenant.Name";

            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "CellPhone";
            gridColumn.FieldName = "Tenant.CellPhone";
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RentalValue";
            gridColumn.FieldName = "RentalValue";
            // Money and count columns hide zeros and show negatives, and each gets a summed footer
            // that InitSummaries makes visible.
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Insurance";
            gridColumn.FieldName = "Insurance";
            gridColumn.Visible = IsReport;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ManagementRevenueValue";
            gridColumn.FieldName = "ManagementRevenueValue";
            gridColumn.Visible = IsReport;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "OtherFee";
            gridColumn.FieldName = "OtherFee";
            gridColumn.Visible = IsReport;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PaymentCashCount";
            gridColumn.FieldName = "PaymentCashCount";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.PaymentCashCount;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "CashTotal";
            gridColumn.FieldName = "CashTotal";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.CashTotal;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PaymentChequeCount";
            gridColumn.FieldName = "PaymentChequeCount";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.PaymentChequeCount;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ChequeTotal";
            gridColumn.FieldName = "ChequeTotal";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.ChequeTotal;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ReturnedChequeCount";
            gridColumn.FieldName = "ReturnedChequeCount";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.ReturnedChequeCount;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ReturnedChequeAmount";
            gridColumn.FieldName = "ReturnedChequeAmount";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.ReturnedChequeAmount;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PDCCount";
            gridColumn.FieldName = "PDCCount";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.PDCCount;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PDCAmountLeft";
            gridColumn.FieldName = "PDCAmountLeft";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.PDCAmountLeft;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "CollectdChequeCount";
            gridColumn.FieldName = "CollectdChequeCount";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.CollectdChequeCount;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "CollectdChequeAmountPaid";
            gridColumn.FieldName = "CollectdChequeAmountPaid";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.CollectdChequeAmountPaid;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "CollectedTotal";
            gridColumn.FieldName = "CollectedTotal";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.Collected;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "UnCollectedTotal";
            gridColumn.FieldName = "UnCollectedTotal";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.NotCollected;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PaymentTotal";
            gridColumn.FieldName = "PaymentTotal";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.PaymentTotal;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PaymentTotalCount";
            gridColumn.FieldName = "PaymentTotalCount";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.PaymentTotalCount;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "BalanceRemaining";
            gridColumn.FieldName = "BalanceRemaining";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.RemainingBalance;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "FinalReceivable";
            gridColumn.FieldName = "FinalReceivable";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.FinalReceivable;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ActualRentalValue";
            gridColumn.FieldName = "ActualRentalValue";
            gridColumn.Caption = HelperName.ActualRentalValue;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            // This column also gets a group summary, so grouping by another column shows its
            // subtotal per group.
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvLease);
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RealEstateUnit.YearlyRentalPrice";
            gridColumn.FieldName = "RealEstateUnit.YearlyRentalPrice";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.YearlyRentalPrice;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RealEstateUnit.Note";
            gridColumn.FieldName = "RealEstateUnit.Note";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.Note;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "StatusDescription";
            gridColumn.FieldName = "StatusDescription";
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();

            // Added without a VisibleIndex assignment, so this column does not take a slot in the
            // visibleIndex sequence.
            gridColumn.FieldName = "Classification.Name";
            gridColumn.Name = "Classification.Name";
            gridColumn.Caption = HelperName.Classification;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RealEstateUnit.UnitType.Name";
            gridColumn.FieldName = "RealEstateUnit.UnitType.Name";
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PropertyTax.Name";
            gridColumn.FieldName = "PropertyTax.Name";
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "PropertyTaxAmount";
            gridColumn.FieldName = "PropertyTaxAmount";
            gridColumn.Visible = IsReport;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ManagementTax.Name";
            gridColumn.FieldName = "ManagementTax.Name";
            gridColumn.Visible = IsReport;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ManagementTaxAmount";
            gridColumn.FieldName = "ManagementTaxAmount";
            gridColumn.Visible = IsReport;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvLease);
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Kind";
            gridColumn.FieldName = "Kind";
            gridColumn.Visible = IsReport;
            gridColumn.Caption = HelperName.Kind;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "LeaseTypeDescription";
            gridColumn.FieldName = "LeaseTypeDescription";
            gridColumn.Caption = HelperName.Type;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Tenant.TaxNumber";
            gridColumn.FieldName = "Tenant.TaxNumber";
            gridColumn.Caption = HelperName.Tax;
            gridColumn.Visible = false;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "InsuranceReturnStatus";
            gridColumn.FieldName = "InsuranceReturnStatus";
            gridColumn.Caption = HelperName.InsuranceStatus;
            gridColumn.Visible = false;
            gvLease.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ContractDate";
            gridColumn.FieldName = "ContractDate";
            gridColumn.Caption = HelperName.ContractDate;
            gridColumn.Visible = false;
            gvLease.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "AutoRenew";
            gridColumn.FieldName = "AutoRenew";
            gridColumn.Caption = HelperName.AutoRenew;
            // AutoRenew is the only column left editable below, and AutoRenewLeaseList reads its
            // ticks.
            gvLease.Columns.Add(gridColumn);

            // Captions are looked up by field name; "Tenant.Name", for example, finds the column
            // whose Name is Tenant. The Number caption is set only in the Arabic branch.
            if (!AppHelper.RightToLeft) {
                gvLease.Columns["Code"].Caption = "Code";
                gvLease.Columns["RealEstateUnit.Name"].Caption = "Unit Name";
                gvLease.Columns["RealEstateUnit.RealEstate.Name"].Caption = "Building Name";
                gvLease.Columns["StartDate"].Caption = "Start Date";
                gvLease.Columns["EndDate"].Caption = "End Date";
                gvLease.Columns["CheckOutDate"].Caption = "CheckOut Date";
                gvLease.Columns["RentalKindDescription"].Caption = "Rental Kind";
                gvLease.Columns["Note"].Caption = "Note";
                gvLease.Columns["Tenant.Name"].Caption = "Tenant";
                gvLease.Columns["RealEstateUnit.UnitType.Name"].Caption = "UnitType";
                gvLease.Columns["ManagementTaxAmount"].Caption = "Management Tax Amount";
                gvLease.Columns["PropertyTaxAmount"].Caption = "Property Tax Amount";
                gvLease.Columns["PropertyTax.Name"].Caption = "Property Tax";
                gvLease.Columns["ManagementTax.Name"].Caption = "Management Tax";
            } else {
                gvLease.Columns["Code"].Caption = "كود";
                gvLease.Columns["Number"].Caption = "رقم";
                gvLease.Columns["RealEstateUnit.Name"].Caption = "الوحدة";
                gvLease.Columns["RealEstateUnit.RealEstate.Name"].Caption = "البناية";
                gvLease.Columns["RentalKindDescription"].Caption = "نوع التأجير";
                gvLease.Columns["StartDate"].Caption = "بداية العقد";
                gvLease.Columns["EndDate"].Caption = "نهاية العقد";
                gvLease.Columns["CheckOutDate"].Caption = "الخروج الفعلي";
                gvLease.Columns["Insurance"].Caption = "التامين";
                gvLease.Columns["ManagementRevenueValue"].Caption = "إيرادات الإدارة";
                gvLease.Columns["OtherFee"].Caption = "أخرى";
                gvLease.Columns["PaymentTotal"].Caption = "إجمالي المدفوع";
                gvLease.Columns["PaymentTotalCount"].Caption = "عدد الدفعات";
                gvLease.Columns["Note"].Caption = "البيان";
                gvLease.Columns["Tenant.Name"].Caption = "المستأجر";
                gvLease.Columns["Tenant.CellPhone"].Caption = "الموبايل";
                gvLease.Columns["StatusDescription"].Caption = "الحالة";
                gvLease.Columns["RentalValue"].Caption = "اجمالي العقد";
                gvLease.Columns["RealEstateUnit.UnitType.Name"].Caption = "نوع الوحده";
                gvLease.Columns["ManagementTaxAmount"].Caption = "مبلغ ضريبة الادارة";
                gvLease.Columns["PropertyTaxAmount"].Caption = "مبلغ ضريبة العقار";
                gvLease.Columns["PropertyTax.Name"].Caption = "ضريبة العقار";
                gvLease.Columns["ManagementTax.Name"].Caption = "ضريبة الادارة";
            }


            // Makes every column read-only except AutoRenew.
            foreach (GridColumn c in gvLease.Columns) {
                if (!c.FieldName.Equals("AutoRenew"))
                    c.OptionsColumn.AllowEdit = false;
            }

            // Column auto-width is off so the widths from best-fit or the saved layout are kept
            // and the grid scrolls sideways.
            gvLease.OptionsView.ShowAutoFilterRow = true;
            gvLease.OptionsView.ColumnAutoWidth = false;
            InitSummaries();
        }

        /// <summary>
        /// Saves the grid layout under the same key InitSummaries reads, so column choices and
        /// widths return next time.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvLease, this.GetFormName());
        }

        /// <summary>
        /// Report and list modes keep separate saved layouts: a form named frmLeaseList stores its
        /// report layout as frmLeaseListReport.
        /// </summary>
        string GetFormName() {
            if (IsReport) {
                return this.Name + "Report";
            }
            return this.Name;
        }

        /// <summary>
        /// Best-fit runs before the saved layout is restored, so stored widths override the
        /// computed ones when a layout exists.
        /// </summary>
        void InitSummaries() {
            gvLease.OptionsView.ShowFooter = true;
            gvLease.BestFitColumns();
            AppHelper.RestoreLayoutFromXml(gvLease, this.GetFormName());
        }


        /// <summary>
        /// Places the grid to the right of the panel: width is the form width minus the panel width
        /// minus 2% of the form width, and height is the form height minus twice the toolbar
        /// height.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e) {
            navBarControl.Left = 0;
            // Example: a form width of 882 and panel width of 226 give 882 * 0.02 = 17.64, rounded
            // to 18, so the grid width is 638.
            gcLease.Width = Width - navBarControl.Width - (Convert.ToInt16(this.Width * 0.02));
            gcLease.Left = navBarControl.Right;
            gcLease.Height = this.Height - tsLeaseList.Height * 2;

        }

        /// <summary>
        /// Dispatches toolbar clicks by item name; as an async void event handler, work is awaited
        /// inside the cases and failures are caught locally where a try block exists.
        /// </summary>
        private async void tsLeaseList_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            switch (e.ClickedItem.Name) {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    LeaseVO lease = null;
                    // The item form fills lease through ref; a new lease is appended to the bound
                    // list and the grid redrawn without a server reload.
                    new frmLeaseItem().Show(ref lease);
                    if (lease != null) {
                        ((IList<LeaseVO>)gvLease.DataSource).Add(lease);
                        gvLease.RefreshData();
                    }
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnAddPayment":
                    await addPayment();
                    break;
                case "btnImport":
                    try {
                        await Import().TaskMonitor(this);
                    } catch (Exception ex) {
                        this.ShowException(ex);
                    }
                    break;
                case "btnDelete":
                    try {
                        // The focused row is used to fetch the full lease by id, so the delete
                        // check and the delete call work on current data.
                        lease = (LeaseVO)gvLease.GetRow(gvLease.FocusedRowHandle);
                        lease = await _fdm.GetLeaseBy(lease.Id);
                        if (LeaseHelper.IsToBeDeleted(lease) == DialogResult.Yes) {
                            var res = await _fdm.Delete(lease);
                            this.ShowMessage(res);
                            // Passing the id and true removes only that row locally instead of
                            // reloading the whole list.
                            await refreshGrid(lease.Id, true);
                        }
                    } catch (Exception ex) {
                        this.ShowException(ex);
                    }
                    break;
                case "btnPrint":
                    // Stores the rows passing the grid's current filter, taken from _leases, in
                    // currentObj for printing.
                    currentObj = gvLease.GetFilteredDataSource<LeaseVO>(_leases);
                    break;
                case "btnRefresh":
                    try {
                        await refreshGrid();
                    } catch (Exception ex) {
                        this.ShowException(ex);
                    }
                    break;
                case "btnPrintDefault":
                    // The printed header uses the filter values from the last refresh held in
                    // _search, not what the controls show now; a missing kind, status or branch
                    // prints as null through the null-conditional calls.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>>{ new Tuple<System.String, System.String> (this.Text, this.Text),
                            new Tuple<System.String, System.String> ( AppHelper.RightToLeft == true ? dtFrom.LabelArabic :dtFrom.Label,  _search.From.ToShortDateString()),
                            new Tuple<System.String, System.String>( AppHelper.RightToLeft == true ? dtToDate.LabelArabic : dtToDate.Label  , _search.To.ToShortDateString()),
                            new Tuple<System.String, System.String>( AppHelper.RightToLeft == true ? cbKind.LabelArabic : cbKind.Label  , _search.Kind?.GetDescriptionResource()),
                            new Tuple<System.String, System.String>( AppHelper.RightToLeft == true ? cbStatus.LabelArabic : cbStatus.Label  , _search.Status?.GetDescriptionResource()),
                            new Tuple<System.String, System.String>( AppHelper.RightToLeft == true ? stbBranch.LabelArabic : stbBranch.Label  , _search.Branch?.Name ),
                            new Tuple<System.String, System.String>( AppHelper.RightToLeft == true ? "" : "", ""),

                        };
                    AppHelper.ShowPrintDefault(gcLease);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvLease, this.GetFormName());
                    break;
                case "btnWhatsapp":
                    var phone = "";
                    // The phone is taken only when a row is focused and its tenant exists;
                    // otherwise it stays empty or null.
                    if (gvLease.FocusedRowHandle > -1)
                        phone = ((LeaseVO)gvLease.GetRow(gvLease.FocusedRowHandle)).Tenant?.CellPhone;
                    // The WhatsApp form gets the grid's field names and visible leases along with
                    // the phone.
                    var columns = gvLease.GetFieldNames();
                    var list = gvLease.GetVisibleRows<LeaseVO>();
                    new frmWhatsAppMessage().ShowWhatsAppForm(cellPhone: phone, fieldNames: columns, leases: list);
                    break;
                case "btnStatusChange":
                    await statusChange();
                    break;
                case "btnAutoRenew":
                    await AutoRenewLeaseList().ConfigureAwait(false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads an Excel sheet, sends it for import, reloads the grid and then shows the import
        /// result held in msg.
        /// </summary>
        private async Task Import() {

            try {
                importedList = new ExcelHelper().OpenExcelFile(true);
                msg = await _fdm.ImportFromExcel(importedList);
                await refreshGrid();
                this.ShowMessage(msg);
            } catch (Exception ex) {
                this.ShowException(ex);
            }

        }

        /// <summary>
        /// Opens the classification dialog for the focused lease and reloads the whole list after
        /// it closes; nothing happens with no focused row.
        /// </summary>
        private async Task statusChange() {
            try {
                if (gvLease.FocusedRowHandle < 0)
                    return;
                var lease = (LeaseVO)gvLease.GetRow(gvLease.FocusedRowHandle);
                await new frmLeaseClassification().LeaseClassificationShow(lease.Id, true);
                await refreshGrid();

            } catch (Exception ex) { this.ShowException(ex); }
        }

        /// <summary>
        /// Shows the import message and reloads once the worker finishes; paired with
        /// BackgroundWorker1_DoWork, which fills msg.
        /// </summary>
        private async void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            this.ShowMessage(msg);
            await refreshGrid();
        }

        private async void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {

            msg = await _fdm.ImportFromExcel(importedList);
        }

        /// <summary>
        /// Opens a receipt voucher for the focused lease, prefilled from a freshly loaded copy of
        /// that lease.
        /// </summary>
        private async Task addPayment() {
            if (gvLease.FocusedRowHandle < 0)
                return;

            var lease = (LeaseVO)gvLease.GetRow(gvLease.FocusedRowHandle);
            lease = await _fdm.GetLeaseBy(lease.Id);

            // The reference text combines the lease code with tenant and unit names; a missing
            // tenant or unit leaves that part blank.
            var voucherReference = $"Lease : {lease.Code} ,  {lease.Tenant?.Name} , {lease.RealEstateUnit?.Name}";
            var voucherNote = lease.Note;
            // Uses the tenant's own account, or its parent's account when the tenant has none;
            // Tenant itself must be non-null because it is read without a null check.
            var accountCustomer = lease.Tenant.Account != null ? lease.Tenant.Account : lease.Tenant.Parent.Account;
            VoucherKinds Kind = VoucherKinds.Receipt;
            // new Guid() is Guid.Empty, passed as the voucher id argument.
            var newInstance = new Guid(); ;
            var defaultValues = await _fdm.GetVoucherProperty();

            new frmVoucher().VoucherShowDialog(Kind, newInstance, defaultValues, true
                , customerSupplier: lease.Tenant, lease: lease
                , costCenter: lease.RealEstateUnit.CostCenter, accountCustomer: accountCustomer
                , voucherReference: voucherReference, voucherNote: voucherNote);
            // The dialog leaves its result in the static frmVoucher.Voucher, which is cleared here
            // so it is not picked up later.
            if (frmVoucher.Voucher != null) {
                frmVoucher.Voucher = null;
            }
        }
        /// <summary>
        /// Opens the edit dialog for the focused lease, then reloads that row from the database and
        /// refills its payment figures without reloading the whole list.
        /// </summary>
        private async Task beginEdit() {

            await this.InvokeOnUIThreadAsync(async () => {
                try {
                    if (gvLease.FocusedRowHandle < 0)
                        return;
                    // The dialog is given the lease through the shared AppHelper.Id rather than a
                    // parameter.
                    AppHelper.Id = ((LeaseVO)gvLease.GetRow(gvLease.FocusedRowHandle)).Id;
                    this.ShowFormDialog<frmLeaseItem>();
                    // Replaces the focused row's data with the saved version after the dialog
                    // closes.
                    await GridHelper.UpdateCurrentRowDataFromDatabase<LeaseVO>(gcLease);
                    var lease = ((LeaseVO)gvLease.GetRow(gvLease.FocusedRowHandle));
                    // Vouchers on the reloaded lease are unproxied before the lease is reused.
                    if (lease.Vouchers != null)
                        lease.Vouchers.UnproxyList();

                    IList<LeaseVO> leases = new List<LeaseVO> { lease };
                    // fetchLeasePayments fills the same object in place, so the lease stored in
                    // _leases below already carries the payment figures.
                    leases = await fetchLeasePayments(leases).TaskMonitor(this);
                    // Single throws if the lease is no longer in _leases, and the catch shows that
                    // error.
                    int i = _leases.IndexOf(_leases.Single(o => o.Id == lease.Id));
                    _leases[i] = lease;
                    lease = leases[0];
                } catch (Exception ex) {
                    this.ShowException(ex);
                }
            });

        }
        /// <summary>
        /// Double-clicking a row does the same as the Edit button.
        /// </summary>
        private async void gvLease_DoubleClick(object sender, EventArgs e) {

            await beginEdit();

        }

        /// <summary>
        /// The picked cost center becomes the filter at once; a failed cast leaves null, and
        /// blanking the box clears it at the next refresh.
        /// </summary>
        private void stbCostCenter_SelectClick(object sender, EventArgs e) {
            _search.CostCenter = (stbCostCenter.ShowEntitySelect(SearchKinds.CostCenter) as CostCenterVO);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e) {
            _search.Branch = stbBranch.ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        /// <summary>
        /// Uses a server select dialog whose choice is read back through AppHelper.Obj by
        /// ShowRealEstateUnit.
        /// </summary>
        private void stbRealEstateUnit_SelectClick(object sender, EventArgs e) {
            var form = new frmServerSelect(SearchKinds.RealEstateUnit);
            form.ShowDialog();
            ShowRealEstateUnit();
        }

        /// <summary>
        /// Only a RealEstateUnitVO in the shared AppHelper.Obj slot sets the unit filter and box
        /// text; anything else leaves both unchanged.
        /// </summary>
        private void ShowRealEstateUnit() {
            if (AppHelper.Obj is RealEstateUnitVO) {
                _search.RealEstateUnit = (AppHelper.Obj as RealEstateUnitVO);
                stbRealEstateUnit.Text = (AppHelper.Obj as RealEstateUnitVO).Name;
            }
        }

        /// <summary>
        /// Cancelling the building picker or returning another type sets ParentId to Guid.Empty,
        /// which means no building filter.
        /// </summary>
        private void stbRealEstate_SelectClick(object sender, EventArgs e) {
            _search.ParentId = (stbRealEstate.ShowEntitySelect(SearchKinds.RealEstate) as RealEstateVO)?.Id ?? Guid.Empty;
        }

        /// <summary>
        /// Layout is fixed up first so the grid has its final size, then the first data load runs.
        /// </summary>
        private async void frmLeaseList_Shown(object sender, EventArgs e) {
            try {
                navBarControl_SizeChanged(null, null);
                await refreshGrid();
            } catch (Exception ex) {
                this.ShowException(ex);
            }
        }

        private void frmLeaseList_FormClosing(object sender, FormClosingEventArgs e) {
        }

        /// <summary>
        /// The unit type filter keeps only the template id; Guid.Empty means no filter.
        /// </summary>
        private void stbUnitType_SelectClick(object sender, EventArgs e) {
            _search.UnitTypeId = (stbUnitType.ShowEntitySelect(SearchKinds.RealEstateTemplate) as RealEstateTemplateVO)?.Id ?? Guid.Empty;
        }

        /// <summary>
        /// Paints overdue leases: an active lease with DaysLeft -3 gets a pale violet-red row,
        /// while the same DaysLeft with any other status keeps the default colour.
        /// </summary>
        private void gvLease_RowStyle(object sender, RowStyleEventArgs e) {
            // Negative handles are group or special rows with no lease behind them.
            if (e.RowHandle < 0)
                return;
            var lease = (LeaseVO)gvLease.GetRow(e.RowHandle);
            if (lease == null)
                return;
            if (lease.DaysLeft < 0 && lease.Status == LeaseVO.Statuses.Active) {
                e.Appearance.BackColor = System.Drawing.Color.PaleVioletRed;
            }
        }

        private void tvRealEstateIndex_AfterSelect(object sender, TreeViewEventArgs e) {
            var focus = tvRealEstateIndex.Focused;
            if (focus == false)
                return;
        }

        private async void gvLease_TopRowChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Gives the Insurance cell a special format for new leases whose previous insurance was
        /// not returned and whose insurance is positive; a null format string falls back to empty
        /// text.
        /// </summary>
        private void gvLease_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.ListSourceRowIndex < 0)
                return;
            var lease = (LeaseVO)gvLease.GetRow(e.ListSourceRowIndex);
            if (lease == null)
                return;
            if (e.Column.Name == "Insurance"
                && lease.Kind == LeaseVO.Kinds.New
                && lease.IsPreviousInsuranceReturn == false
                && lease.Insurance > 0
            ) {
                e.DisplayText = string.Format(AppHelper.FractionPlacePositiveInBrackets ?? "", lease.Insurance);
            }
        }

        /// <summary>
        /// Stops editing on rows that are not active, so the AutoRenew tick, the only editable
        /// column, can only be set on active leases.
        /// </summary>
        private void gvLease_ShowingEditor(object sender, CancelEventArgs e) {
            try {
                if (gvLease.FocusedRowHandle < 0)
                    return;
                var lease = gvLease.GetFocusedRow() as LeaseVO;
                if (lease == null)
                    return;

                if (lease.Status != LeaseVO.Statuses.Active) {
                    e.Cancel = true;
                    _fdm.CheckIfUserCanAutoRenewLease(lease);

                }
            } catch (Exception ex) {
                this.ShowException(ex);
            }
        }
    }
}
