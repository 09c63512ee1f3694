/*
 * Lists voucher cheques filtered by a cheque-date range, a status and the tool strip's search
 * text, with a count and an amount total in the status strip. Load sets the filters, builds the
 * columns, restores the saved layout and fills the grid through refreshGrid, which Search and
 * Refresh also call. Edit opens frmStatusChange for the focused cheque, and a double-click opens
 * frmChequeCollection. Both of these lead back to refreshGrid, and the grid layout is saved again
 * when the form closes.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using DevExpress.XtraGrid.Columns;
using FDM.Accounts;

namespace AccountsProj.Accounts.cheques;

/// <summary>The cheques of the vouchers, by cheque date and status: change a cheque's status, collect it, print the list.</summary>
public partial class frmChequesIndex : AppFormBase
{
    private IList<VoucherChequeVO> _list = new List<VoucherChequeVO>();
    private VoucherFDM _fdm = new VoucherFDM();

    public frmChequesIndex()
    {
        InitializeComponent();
    }

    private async void frmChequesIndex_Load(object sender, EventArgs e)
    {
        tsCheques.AddCustomization();
        // Cheques come from their vouchers, so none is added or deleted here.
        tsCheques.Items["btnAdd"].Visible = false;
        tsCheques.Items["btnDelete"].Visible = false;
        dtFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
        // The range runs from the start of this year to one year ahead, so cheques due later still
        // show.
        dtTo.DateTime = DateTime.Today.AddYears(1);
        // The empty first item means no status filter, because the as-cast in refreshGrid turns it
        // into null.
        cbStatus.Items.Add("");
        foreach (var status in Enum.GetValues(typeof(VoucherChequeVO.ChequeStatuses)))
            cbStatus.Items.Add(status);
        cbStatus.SelectedIndex = 0;
        createGrid();
        await refreshGrid();
    }

    private void createGrid()
    {
        int visibleIndex = 1;
        void add(string field, string caption) => gvCheques.Columns.Add(new GridColumn
        {
            VisibleIndex = visibleIndex++,
            Name = field.Replace(".", ""),
            FieldName = field,
            Caption = caption,
        });
        add(nameof(VoucherChequeVO.ChequeNumber), HelperName.Number);
        add(nameof(VoucherChequeVO.ChequeDate), HelperName.DueDate);
        add("Bank.Name", "Bank");
        add(nameof(VoucherChequeVO.LocalAmount), HelperName.Amount);
        add(nameof(VoucherChequeVO.chequeStatus), HelperName.Status);
        add("VoucherMain.Code", HelperName.Voucher);
        add("VoucherMain.VoucherKind", HelperName.VoucherKind);
        add("VoucherMain.BeneficiaryName", HelperName.Beneficiary);
        add("Classification.Name", "Classification");
        add(nameof(VoucherChequeVO.Note), HelperName.Note);

        gvCheques.ReportSetting(true);
        // The layout is saved and restored under the form's Name, and it is restored only after
        // the columns exist so there is something to apply it to.
        AppHelper.RestoreLayoutFromXml(gvCheques, this.Name);
    }

    private async void tsCheques_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                this.Close();
                break;
            case "btnEdit":
                await changeStatus();
                break;
            case "btnPrint":
                currentObj = gvCheques.GetFilteredDataSource(_list);
                break;
            case "btnRefresh":
                await refreshGrid();
                break;
            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(gvCheques, this.Name);
                break;
        }
    }

    private VoucherChequeVO focusedCheque()
    {
        // An empty grid raises an error, which the callers' catch blocks show, instead of reading
        // a missing row.
        if (gvCheques.RowCount == 0)
            throw new Exception("There is no data in the grid");
        return (VoucherChequeVO)gvCheques.GetRow(gvCheques.FocusedRowHandle);
    }

    private async Task changeStatus()
    {
        try
        {
            // frmStatusChange takes the cheque through a static property, so it is set before the
            // form is created. The grid reloads after the dialog closes, whatever was done in it.
            frmStatusChange.VoucherCheque = focusedCheque();
            using (var form = new frmStatusChange())
                form.ShowDialog(this);
            await refreshGrid();
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    /// <summary>Double-click collects the cheque into the bank (or opens the collection made for it).</summary>
    private async void gvCheques_DoubleClick(object sender, EventArgs e)
    {
        try
        {
            var cheque = focusedCheque();
            // Deleted collection vouchers are ignored, so a cheque whose collection was deleted
            // opens for a new collection; otherwise the existing collection opens for editing.
            var collection = cheque.Vouchers.FirstOrDefault(v => v.VoucherKind == VoucherVO.VoucherKinds.ChequeCollection && !v.IsDeleted);
            var form = new frmChequeCollection();
            // The list reloads only when the collection form reports a save.
            form.SaveEventHandler += async (s, args) => await refreshGrid();
            if (collection != null)
                form.ChequeOpen(null, collection, true);
            else
                form.ChequeOpen(cheque, null, true);
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private async void btnSearch_Click(object sender, EventArgs e)
    {
        await refreshGrid();
    }

    private async Task refreshGrid()
    {
        try
        {
            var status = cbStatus.SelectedItem as VoucherChequeVO.ChequeStatuses?;
            _list = await _fdm.GetChequeListBy(dtFrom.DateTime, dtTo.DateTime, status, tsCheques.Items["tbSearch"].Text);
            gcCheques.DataSource = _list;
            // Example: two cheques of 100 and 250.5 show Item Total = 2 and a total of 350.50,
            // formatted with N2.
            ssCheques.Text = "Item Total = " + _list.Count + "   " + HelperName.Total + " = " + _list.Sum(c => c.LocalAmount).ToString("N2");
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private void frmChequesIndex_FormClosing(object sender, FormClosingEventArgs e)
    {
        AppHelper.SaveLayoutToXml(gvCheques, this.Name);
    }
}
