/*
 * Shows a log of tracked user changes in a grid and lets the user open the entity behind a row in
 * its own editor form. On load, the form lays out the side panel, fills the user filter, builds
 * the grid columns, and then loads data. Each refresh copies the search text, date range and
 * checked users into one reused search object and rebinds the grid to the result. Toolbar clicks
 * are routed by item name. The grid layout is restored when the columns are created and saved
 * again when the form closes.
 */
using AccountsProj.Accounts;
using AccountsProj.Common;
using AccountsProj.Orders;
using AccountsProj.PointOfSale;
using AccountsProj.Store;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.DashBoard;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Commons.Reminder;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.School;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Reports;
using Data.VO.UserAccess;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM;
using FDM.Accounts;
using FDM.School;
using FDM.Settings;
using HRApp;
using HRApp.Common;
using HRApp.Salary;
using RealEstateApp.Leases;
using RealEstateApp.RealEstateUnit;
using RealEstateApp.RealEstates;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;
using static Data.VO.Accounts.VoucherVO;

namespace AppMain.Admin
{
    public partial class frmUserTracker : AppFormBase
    {
        /// <summary>
        /// Holds the rows from the last fetch. The grid is bound to this list, and btnPrint filters
        /// it through the grid's current filter, so it must be reassigned, not edited in place, on
        /// each refresh.
        /// </summary>
        IList<UserTrackerVO> _list = new List<UserTrackerVO>();
        UserTrackerFDM _fdm = new UserTrackerFDM();
        /// <summary>
        /// One search object is reused for every refresh, so refreshGrid overwrites every field and
        /// clears UserIds before refilling it.
        /// </summary>
        UserTrackerFDM.Search _search = new UserTrackerFDM.Search();
        /// <summary>
        /// A single memo editor is shared by the Comments and Changes columns so multiline text is
        /// shown; together with RowAutoHeight, rows grow to fit it.
        /// </summary>
        RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();
        public frmUserTracker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: beginEdit fills cbUsers and sets dtFrom before refreshGrid
        /// reads them, and createGrid adds the columns that refreshGrid's data and the restored
        /// layout rely on. Because this handler is async void, this catch is the only place its
        /// failures are reported.
        /// </summary>
        private async void frmSattistics_Load(object sender, EventArgs e)
        {
            try
            {
                layOutControls();
                await beginEdit();
                createGrid();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        private void layOutControls()
        {
            ExtensionMethods.AlignControlsInNavGroup(ref navBarGroupControlContainer1, Height, tsSattistics.Height, 0);
        }


        /// <summary>
        /// Only the start date is reset, to one month before now, so for example on 15 March From
        /// becomes 15 February. The end date keeps the value the editor already holds.
        /// </summary>
        private async Task beginEdit()
        {
            tsSattistics.AddCustomization();
            await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(_fdm, "ReportUserFilter");
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
        }

        /// <summary>
        /// Items are matched by Name, and any item name not listed here is ignored.
        /// </summary>
        private async void tsSattistics_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnEdit":
                    await showItem();
                    break;
                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter in currentObj, not
                    // the full fetched list.
                    currentObj = gvSattistics.GetFilteredDataSource(_list);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcSattistics);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvSattistics, Name);
                    break;
            }
        }

        /// <summary>
        /// Does nothing when no data row is focused (a negative handle) or when the row records a
        /// Delete. Otherwise it sets AppHelper.Id to the row's entity id before the switch, because
        /// voucherEdit and showInvoice read it from there. The row's ClassName is compared with
        /// type names taken through nameof, and a class name with no case opens nothing.
        /// </summary>
        private async Task showItem()
        {
            if (gvSattistics.FocusedRowHandle < 0)
                return;
            var selectedRow = (UserTrackerVO)gvSattistics.GetRow(gvSattistics.FocusedRowHandle);
            if (selectedRow.TransationType == ReminderVO.TriggerKinds.Delete)
                return;
            AppHelper.Id = selectedRow.EntityId;
            switch (selectedRow.ClassName)
            {
                case nameof(VoucherVO):
                    await voucherEdit();
                    break;
                case nameof(InvoiceVO):
                    await showInvoice();
                    break;
                case nameof(CustomerSupplierVO):
                    InvoiceHelper.CustomerShowForm(null, default(Guid), null, default(CustomerSupplierVO.Kinds), true);
                    break;
                case nameof(AccountVO):
                    ShowFormDialog<frmAccountItem>();
                    break;
                case nameof(CostCenterVO):
                    ShowFormDialog<frmCostCenterItem>();
                    break;
                case nameof(CurrencyVO):
                    ShowFormDialog<frmCurrencyItem>();
                    break;
                case nameof(EmployeeVO):
                    ShowFormDialog<frmEmployeeItem>();
                    break;
                case nameof(HRDictionaryVO):
                    ShowFormDialog<frmHRDictionary>();
                    break;
                case nameof(InvoicePropertiesVO):
                    ShowFormDialog<AccountsProj.Store.frmInvoiceProperty>(AppHelper.Id, false);
                    break;
                case nameof(ItemVO):
                    ShowFormDialog<AccountsProj.Store.frmItem>(AppHelper.Id, false);
                    break;
                case nameof(LeaseVO):
                    ShowFormDialog<frmLeaseItem>();
                    break;
                case nameof(BranchVO):
                    ShowFormDialog<frmBranchItem>();
                    break;
                case nameof(SalaryElementVO):
                    ShowFormDialog<frmSalaryElement>();
                    break;
                case nameof(SalaryOnceOffVO):
                    ShowFormDialog<frmSalaryOnceOffItem>();
                    break;
                case nameof(RealEstateVO):
                    ShowFormDialog<frmRealEstateItem>();
                    break;
                case nameof(RealEstateUnitVO):
                    ShowFormDialog<frmRealEstateUnit>();
                    break;
                case nameof(OrderVO):
                    new frmOrder().OrderShow(selectedRow.EntityId, null, false, false, null, null, null);
                    break;
                case nameof(OrderPropertiesVO):
                    ShowFormChild<frmOrderProperty>(AppHelper.Id);
                    break;
                case nameof(MenuVO):
                    new frmMenuItem().ShowForm(Guid.Empty, null, "", null);
                    break;
                case nameof(UserVO):
                    ShowFormDialog<frmUserItem>();
                    break;

            }
        }

        /// <summary>
        /// Fetches the invoice by AppHelper.Id and stops if none is found. Point-of-sale invoices
        /// open in point-of-sale forms; all others open in frmInvoice with their kind and property.
        /// </summary>
        private async Task showInvoice()
        {
            InvoiceVO invoice = await _fdm.GetInvoiceById(AppHelper.Id, null, null);
            if (invoice == null)
                return;
            if (invoice.InvoiceProperty.IsPointOfSale)
                new frmPointOfSaleTouch().ShowForm(invoice.InvoiceProperty,
                        invoice.Id, true);
            if (invoice.InvoiceProperty.IsPointOfSale == true)
                new frmPointOfSale().ShowForm(invoice.InvoiceProperty, invoice.Id, true);
            else
                new frmInvoice().InvoiceShow(invoice.Kind, invoice.InvoiceProperty, invoice.Id,
                    false);
        }

        /// <summary>
        /// Chooses the editor from the voucher kind that was fetched. Receipt and payment editors
        /// receive only the kind, not the voucher, and kinds not listed here open nothing.
        /// </summary>
        private async Task voucherEdit()
        {
            var Voucher = await _fdm.GetVoucherBy(AppHelper.Id);
            if (Voucher.VoucherKind == VoucherKinds.Receipt)
                new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Receipt);
            else if (Voucher.VoucherKind == VoucherKinds.Payment)
                new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Payment);
            else if (Voucher.VoucherKind == VoucherKinds.Entry)
                new frmEntryVoucher().VoucherShowDialog(Voucher.Id, Voucher.VoucherProperty);
            else if (Voucher.VoucherKind == VoucherKinds.ChequeCollection)
                new AccountsProj.Accounts.cheques.frmChequeCollection().ChequeOpen(null, Voucher, true);
            else if (Voucher.VoucherKind == VoucherKinds.OpeningBalance)
                ShowFormChild<frmOpeningBalance>(null);
        }

        /// <summary>
        /// Builds the grid columns in code. UserEdited.Name binds to a nested property, and the
        /// Count footer on TransationType shows the number of rows.
        /// </summary>
        private void createGrid()
        {

            GridColumn col = new GridColumn();
            col.VisibleIndex = 1;
            col.Name = "TransationType";
            col.FieldName = "TransationType";
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvSattistics);
            gvSattistics.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "UserEdited";
            col.FieldName = "UserEdited.Name";
            gvSattistics.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            gvSattistics.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "Name";
            col.FieldName = "Name";
            gvSattistics.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "ClassNameDisplay";
            col.FieldName = "ClassNameDisplay";
            gvSattistics.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 4;
            col.Name = "Comments";
            col.FieldName = "Comments";
            col.ColumnEdit = memoEdit;
            gvSattistics.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 5;
            col.Name = "EventDate";
            col.FieldName = "EventDate";
            col.AddDateTimeFormat();
            gvSattistics.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "Changes";
            col.FieldName = "Changes";
            col.Caption = HelperName.Changes;
            col.ColumnEdit = memoEdit;
            gvSattistics.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = 7;
            col.Name = "MachineName";
            col.FieldName = "MachineName";
            col.Caption = HelperName.MachineName;
            gvSattistics.Columns.Add(col);

            // Code, Changes and MachineName take their captions from HelperName above. The
            // remaining captions are chosen here by the right-to-left setting, and each lookup
            // uses a column's FieldName, so it must match the FieldName set above.
            if (!AppHelper.RightToLeft)
            {
                gvSattistics.Columns["TransationType"].Caption = "TransationType";
                gvSattistics.Columns["UserEdited.Name"].Caption = "UserEdited Name";
                gvSattistics.Columns["Comments"].Caption = "Comments";
                gvSattistics.Columns["Name"].Caption = "Reference";
                gvSattistics.Columns["ClassNameDisplay"].Caption = "Entity Name";
                gvSattistics.Columns["EventDate"].Caption = "Event Date";
            }
            else
            {
                gvSattistics.Columns["TransationType"].Caption = "النوع";
                gvSattistics.Columns["UserEdited.Name"].Caption = "المستخدم";
                gvSattistics.Columns["Comments"].Caption = "البيان";
                gvSattistics.Columns["Name"].Caption = "المرجعية";
                gvSattistics.Columns["ClassNameDisplay"].Caption = "الاسم";
                gvSattistics.Columns["EventDate"].Caption = "التاريخ";
            }

            gvSattistics.ReportSetting(false, false);
            // Add and Delete are hidden so that only the viewing, refresh and print actions stay
            // on the toolbar.
            tsSattistics.Items["btnAdd"].Visible = false;
            tsSattistics.Items["btnDelete"].Visible = false;
            // The saved layout is restored only after every column exists so it can be applied to
            // them. RowAutoHeight is set afterwards so the restored layout cannot turn it off.
            AppHelper.RestoreLayoutFromXml(gvSattistics, Name);
            gvSattistics.OptionsView.RowAutoHeight = true;
        }

        /// <summary>
        /// Copies the filter controls into _search, fetches the matching rows, binds them, and
        /// shows the count in the status strip. The users are the checked items' Tag values cast to
        /// Guid; for example, 3 checked out of 5 gives three ids, and none checked sends an empty
        /// list.
        /// </summary>
        private async Task refreshGrid()
        {
            _search.Code = tbSearch.Text;
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;
            _search.UserIds.Clear();
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                    _search.UserIds.Add((Guid)((DevExpress.XtraEditors.Controls.ListBoxItem)cbUsers.Properties.Items[i]).Tag);
            }
            _list = await _fdm.GetBy(_search);
            gcSattistics.DataSource = _list;
            ssSattistics.Text = "Item Total = " + _list.Count.ToString();
        }

        /// <summary>
        /// The grid layout is saved after the base closing logic runs, so that createGrid can
        /// restore it the next time the form opens.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvSattistics, Name);
        }

        private void dgSattistics_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// When the navigation panel is resized, the shared helper is given the form's current
        /// height and width so it can re-fit the panel and the grid.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl1, ref gcSattistics, tsSattistics, Height, Width);
        }
    }

}
