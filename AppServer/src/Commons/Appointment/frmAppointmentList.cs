/*
 * Lists appointments and edits them directly in the grid. dgSearch fetches the date range from the
 * FDM and then filters the rows in memory by the chosen customer and representative; each Select
 * button changes the filter and searches again. New rows exist only in the list until a cell
 * change saves them through Persist. Delete and Refresh both reload, which drops any rows that
 * were never saved.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.CRM.Appointment;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FDM.CRM;

namespace AppServer.Commons.Appointment;

/// <summary>
/// The appointments of the date range, of the chosen customer and representative when they are set, edited in the grid:
/// Add puts a new appointment of the chosen customer, a row is saved after each change, Delete removes the focused one.
/// </summary>
public partial class frmAppointmentList : AppFormBase
{
    private readonly AppointmentFDM _fdm = new();
    private IList<AppointmentVO> _appointments = new List<AppointmentVO>();
    /// <summary>
    /// Null means no customer filter. Otherwise a new row takes this customer.
    /// </summary>
    private CustomerSupplierVO _customer;
    private RepresentativeVO _representative;

    public frmAppointmentList()
    {
        InitializeComponent();
    }

    private async void frmAppointmentList_Load(object sender, EventArgs e)
    {
        // The range runs from today to one month ahead.
        dtFrom.DateTime = DateTime.Today;
        dtTo.DateTime = DateTime.Today.AddMonths(1);
        createGrid();
        await dgSearch();
    }

    private void createGrid()
    {
        gvAppointment.Columns.Add(new GridColumn { Name = "Number", FieldName = nameof(AppointmentVO.Number), Caption = HelperName.Number, VisibleIndex = 0, OptionsColumn = { AllowEdit = false } });
        gvAppointment.Columns.Add(new GridColumn { Name = "AppointmentDate", FieldName = nameof(AppointmentVO.AppointmentDate), Caption = HelperName.Date, VisibleIndex = 1 }.AddDateTimeFormat());
        gvAppointment.Columns.Add(new GridColumn { Name = "Customer", FieldName = "Customer.Name", Caption = HelperName.Customer, VisibleIndex = 2, OptionsColumn = { AllowEdit = false } });
        gvAppointment.Columns.Add(new GridColumn { Name = "Representative", FieldName = "Representative.Name", Caption = HelperName.Representative, VisibleIndex = 3, OptionsColumn = { AllowEdit = false } });
        gvAppointment.Columns.Add(new GridColumn { Name = "Subject", FieldName = nameof(AppointmentVO.Subject), Caption = AppHelper.RightToLeft ? "الموضوع" : "Subject", VisibleIndex = 4 });
        gvAppointment.Columns.Add(new GridColumn { Name = "Note", FieldName = nameof(AppointmentVO.Note), Caption = HelperName.Note, VisibleIndex = 5 });
        gvAppointment.Columns.Add(new GridColumn { Name = "Status", FieldName = nameof(AppointmentVO.Status), Caption = HelperName.Status, VisibleIndex = 6 });
        gvAppointment.OptionsView.ShowGroupPanel = false;
    }

    private async Task dgSearch()
    {
        try
        {
            // Filters after the fetch. Once a customer is chosen, rows without a customer are
            // dropped, because their null Id never equals the chosen one.
            _appointments = (await _fdm.GetBy(dtFrom.DateTime, dtTo.DateTime, string.Empty))
                .Where(o => (_customer == null || o.Customer?.Id == _customer.Id) && (_representative == null || o.Representative?.Id == _representative.Id))
                .ToList();
            gcAppointment.DataSource = _appointments;
            showCount();
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private void showCount()
    {
        // Shows the focused position, counted from 1, against the total. For example, the third of
        // ten rows shows "3 / 10".
        ssAppointment.Items.Clear();
        ssAppointment.Items.Add($"{gvAppointment.FocusedRowHandle + 1} / {_appointments.Count}");
    }

    private async void tsAppointment_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        try
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // Added to the list only, and saved once a cell is changed. RefreshDataSource
                    // makes the grid see the new item, and then the last row is focused.
                    var appointment = await _fdm.NewAppointment(DateTime.Now);
                    appointment.Customer = _customer;
                    appointment.Representative = _representative;
                    _appointments.Add(appointment);
                    gcAppointment.RefreshDataSource();
                    gvAppointment.FocusedRowHandle = gvAppointment.RowCount - 1;
                    break;
                case "btnEdit":
                    gvAppointment.ShowEditor();
                    break;
                case "btnDelete":
                    if (gvAppointment.GetFocusedRow() is not AppointmentVO focused)
                        return;
                    // An empty Id means the row was never saved, so only the reload below runs,
                    // and it drops the row.
                    if (focused.Id != Guid.Empty)
                        AppHelper.ShowMessage(this, await _fdm.Delete(focused));
                    await dgSearch();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnPrint":
                    // Takes the rows as the grid's current filter leaves them.
                    currentObj = gvAppointment.GetFilteredDataSource(_appointments);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcAppointment);
                    break;
            }
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private async void beCustomer_SelectClick(object sender, EventArgs e)
    {
        // Searches again at once, so the grid follows the new filter.
        _customer = beCustomer.ShowEntitySelect<CustomerSupplierVO>(SearchKinds.Customer);
        await dgSearch();
    }

    private async void beRepresentative_SelectClick(object sender, EventArgs e)
    {
        _representative = beRepresentative.ShowEntitySelect<RepresentativeVO>(SearchKinds.Representative);
        await dgSearch();
    }

    /// <summary>Each change is saved at once; a row without a customer takes the chosen one.</summary>
    private async void gvAppointment_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // Handles that do not point at an appointment row are ignored.
        if (gvAppointment.GetRow(e.RowHandle) is not AppointmentVO appointment)
            return;
        try
        {
            // Only fills an empty customer; a customer already set is kept.
            appointment.Customer ??= _customer;
            await _fdm.Persist(appointment);
            // Redraws the rows so that values changed on the saved object are shown.
            gvAppointment.RefreshData();
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private void gvAppointment_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => showCount();

    /// <summary>
    /// Ends any cell edit still open, so its value is committed before the form closes.
    /// </summary>
    private void frmAppointmentList_FormClosing(object sender, FormClosingEventArgs e) => gvAppointment.CloseEditor();
}
