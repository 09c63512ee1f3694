/*
 * Moves an open order to another free table. FormShow filters and sorts the candidate tables, then
 * blocks in ShowDialog. The Load handler builds two read-only columns. Shift, or a double-click,
 * asks FloorPlanFDM to move the order and records the outcome in the public fields before closing.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Store;
using FDM.Store;

namespace AccountsProj.Orders;

/// <summary>
/// Lists the free tables of the board; the chosen one takes over the open order of the table the
/// board had selected. After the dialog, isSaved tells whether the order moved and _floorPlan is
/// the table it moved to.
/// </summary>
public partial class frmTableAvailable : AppFormBase
{
    public FloorPlanVO _floorPlan;
    public bool isSaved;
    private Guid _orderId;

    public frmTableAvailable()
    {
        InitializeComponent();
    }

    public void FormShow(IList<FloorPlanVO> floorPlans, FloorPlanVO floorPlan, Guid orderId)
    {
        _orderId = orderId;
        // Keeps tables that are not hidden, are not the board's current table, and are Available
        // or Free, sorted by Number. With floorPlan null, floorPlan?.Id is null, so no table is
        // excluded on that ground.
        gcTables.DataSource = floorPlans
            .Where(o => !o.Hide && o.Id != floorPlan?.Id
                        && (o.Status == FloorPlanVO.Statuses.Available || o.Status == FloorPlanVO.Statuses.Free))
            .OrderBy(o => o.Number)
            .ToList();
        ShowDialog();
    }

    private void frmTableAvailable_Load(object sender, EventArgs e)
    {
        // Columns appear in array order: Number at visible index 0, Name at 1.
        byte visibleIndex = 0;
        foreach (var (field, caption) in new[] { (nameof(FloorPlanVO.Number), HelperName.Number), (nameof(FloorPlanVO.Name), HelperName.Name) })
        {
            gvTables.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = visibleIndex++,
                Name = field,
                FieldName = field,
                Caption = caption,
            });
        }
        gvTables.OptionsBehavior.Editable = false;
    }

    private async void btnShift_Click(object sender, EventArgs e)
    {
        try
        {
            // Every throw in this block lands in the catch, so the error is shown and the dialog
            // stays open for another choice.
            if (_orderId == Guid.Empty)
                throw new Exception("The table has no open order to move");
            var target = gvTables.GetFocusedRow() as FloorPlanVO ?? throw new Exception("Choose a free table");
            // The service's reply is shown before the result is recorded. If the call throws,
            // isSaved stays false and _floorPlan is unchanged.
            AppHelper.ShowMessage(this, await new FloorPlanFDM().ShiftOrderTo(_orderId, target));
            _floorPlan = target;
            isSaved = true;
            Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// A double-click runs the same checks, so double-clicking with no focused row reports that a
    /// table must be chosen.
    /// </summary>
    private void gvTables_DoubleClick(object sender, EventArgs e) => btnShift_Click(sender, e);

    private void btnCancel_Click(object sender, EventArgs e) => Close();
}
