/*
 * Shows and extends the follow-up notes attached to the entity passed in currentObj. The
 * constructor binds _followups to that entity's own follow-up list, creating the list when it is
 * null, so notes added here go straight into the entity. Load builds the grid columns and fills
 * the grid. Add, Edit and double-click all open frmVoucherFollowupItem through followupShow, which
 * appends a newly kept note and redraws the grid from the shared list.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Store;
using DevExpress.XtraGrid.Columns;

namespace AccountsProj.Accounts;

/// <summary>
/// The follow-up notes of the voucher, invoice or order handed in as currentObj: lists them and
/// adds or opens one through frmVoucherFollowupItem. A new note joins the entity's list, so the
/// caller shows it and an unsaved entity saves it with itself.
/// </summary>
public partial class frmVoucherFollowup : AppFormBase
{
    private readonly AppBaseEntity _entity;
    /// <summary>
    /// For vouchers, invoices and orders this is the same list object as the entity's property; any
    /// other entity gets a detached list that nothing else sees.
    /// </summary>
    private readonly IList<FollowupVO> _followups;

    public frmVoucherFollowup()
    {
        InitializeComponent();
        _entity = currentObj as AppBaseEntity;
        _followups = _entity switch
        {
            VoucherVO voucher => voucher.VoucherFollowups ??= new List<FollowupVO>(),
            InvoiceVO invoice => invoice.Followups ??= new List<FollowupVO>(),
            OrderVO order => order.OrderFollowups ??= new List<FollowupVO>(),
            _ => new List<FollowupVO>(),
        };
    }

    private void frmVoucherFollowup_Load(object sender, EventArgs e)
    {
        tsFollowup.Items["btnDelete"].Visible = false;
        tsFollowup.Items["tbSearch"].Visible = false;
        tsFollowup.Items["btnDateSelection"].Visible = false;
        // Columns start at visible index 1 and take the next index in call order. Dots are
        // stripped from the name, so "FromUser.Name" becomes "FromUserName".
        int visibleIndex = 1;
        void add(string field, string caption) => gvFollowup.Columns.Add(new GridColumn
        {
            VisibleIndex = visibleIndex++,
            Name = field.Replace(".", ""),
            FieldName = field,
            Caption = caption,
        });
        add(nameof(FollowupVO.Code), HelperName.Code);
        add(nameof(FollowupVO.SendDate), HelperName.Date);
        add("FromUser.Name", "From");
        add("ToUser.Name", "To");
        add(nameof(FollowupVO.StatusDescription), HelperName.Status);
        add(nameof(FollowupVO.Reference), "Reference");
        add(nameof(FollowupVO.Note), HelperName.Note);
        gvFollowup.ReportSetting(true);
        refreshGrid();
    }

    private void tsFollowup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnAdd":
                followupShow(null);
                break;
            case "btnEdit":
                // A negative handle means no data row is focused, so Edit does nothing.
                if (gvFollowup.FocusedRowHandle >= 0)
                    followupShow((FollowupVO)gvFollowup.GetRow(gvFollowup.FocusedRowHandle));
                break;
            case "btnPrint":
                currentObj = _followups;
                break;
            case "btnRefresh":
                refreshGrid();
                break;
        }
    }

    private void gvFollowup_DoubleClick(object sender, EventArgs e)
    {
        if (gvFollowup.FocusedRowHandle >= 0)
            followupShow((FollowupVO)gvFollowup.GetRow(gvFollowup.FocusedRowHandle));
    }

    private void followupShow(FollowupVO followup)
    {
        try
        {
            // An existing note without an Id cannot be opened; the exception is caught below and
            // shown as a message.
            if (followup != null && followup.Id == Guid.Empty)
                throw new Exception("The follow up is saved with its entity first");
            var form = new frmVoucherFollowupItem();
            form.FollowupShowDialog(followup?.Id ?? Guid.Empty, true, appBaseEntity: _entity);
            var saved = form._followup;
            // A note counts as kept when it has an Id or sits in AppHelper.VoucherFollowupList.
            // Only a new, kept note that is not already listed is added, so the same note is never
            // added twice.
            bool kept = saved.Id != Guid.Empty || AppHelper.VoucherFollowupList.Contains(saved);
            if (followup == null && kept && !_followups.Contains(saved))
                _followups.Add(saved);
            refreshGrid();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void refreshGrid()
    {
        // ToList gives the grid a fresh copy, so it shows the list's current contents after each
        // change.
        gcFollowup.DataSource = _followups.ToList();
        gvFollowup.RefreshData();
    }
}
