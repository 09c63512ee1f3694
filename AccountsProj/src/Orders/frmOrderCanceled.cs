/*
 * Edits one order-cancellation record held in _orderCanceled, which every step reads or replaces.
 * Show stores an optional parent order and id, then opens the form. On load, beginEdit fetches
 * either a new record or the stored one through OrderFDM and fills the controls. The save button
 * first runs endEdit to copy the controls back, then persists the record. Delete is handled only
 * for a record that already has an id.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using FDM.Store;
using WinControls;

namespace AccountsProj.Orders;

public partial class frmOrderCanceled : AppFormBase
{
    #region Private Members

    private OrderCanceledVO _orderCanceled = new OrderCanceledVO();
    private OrderFDM _fdm = new OrderFDM();
    #endregion

    #region Constructors

    public frmOrderCanceled()
    {
        InitializeComponent();
    }
    #endregion

    #region Events
    private async void frmOrderCanceled_Load(object sender, EventArgs e)
    {
        try
        {
            await beginEdit();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async Task beginEdit()
    {
        // An empty Id means Show got no id, so a new record is built from the parent order, and
        // the number and order fields are enabled for entry.
        if (_orderCanceled.Id == Guid.Empty)
        {
            _orderCanceled = await _fdm.GetNewOrderCanceled(_orderCanceled.OrderParent);
            this.Text = this.Text + " - New";
            tbNumber.Enabled = true;
            stbOrder.Enabled = true;
        }
        else
        {
            // The fetched record replaces the object that held only the id and parent order set by
            // Show.
            _orderCanceled = await _fdm.GetOrderCanceledBy(_orderCanceled.Id);
            this.Text = this.Text + " - " + _orderCanceled.Code;
        }

        tbCode.Text = _orderCanceled.Code;
        tbNumber.Text = Convert.ToString(_orderCanceled.Number);
        dtDate.DateTime = _orderCanceled.Date;
        tbReason.Text = _orderCanceled.Reason;

        // Only the Ordered and Opened statuses are offered.
        cbStatuses.DataSourceEnumerationValue(EnumHelper.ToBindingList<OrderVO.Statuses>(OrderVO.Statuses.Ordered, OrderVO.Statuses.Opened));
        cbStatuses.EditValue = _orderCanceled.Status;

        cbKind.DataSourceEnum(typeof(OrderVO.Kinds));
        cbKind.EditValue = _orderCanceled.Kind;

        cbType.DataSourceEnum(typeof(OrderVO.OrderTypes));
        cbType.EditValue = _orderCanceled.Type;

        stbOrder.Text = _orderCanceled.OrderParent?.Code;
    }

    /// <summary>
    /// The id is applied only when given, while the order is assigned even when null; both must be
    /// set before OpenForm, because beginEdit reads them on load.
    /// </summary>
    public void Show(OrderVO order = null , Guid? id=null)
    {
        if (id != null)
        {
            _orderCanceled.Id = id.Value;
        }
        _orderCanceled.OrderParent = order;
        OpenForm(this,true,false,false,false);
    }

    private void stbOrder_SelectClick(object sender, EventArgs e)
    {
        try
        {
            new frmOrderSelect().OrderSelectShow((OrderVO.OrderTypes)cbType.EditValue, (OrderVO.Kinds)cbKind.EditValue);
            // The selection dialog returns its choice through AppHelper.Orders; an empty list
            // leaves the current parent unchanged.
            if (AppHelper.Orders.Count==0)
                return;
            _orderCanceled.OrderParent = AppHelper.Orders[0];
            stbOrder.Text = _orderCanceled.OrderParent?.Code;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async void tsOrderCanceled_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
    {
        // Items are matched by name, and any other name does nothing; the btnDelete guard makes
        // delete do nothing on an unsaved record.
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                this.Close();
                break;
            case "btnSave":
                try
                {
                    // A non-numeric number makes endEdit throw here, before Persist; the catch
                    // shows the error and the form stays open.
                    endEdit();
                    AppHelper.ShowMessage(await _fdm.Persist(_orderCanceled));
                    this.Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }

                break;

            case "btnDelete"
                when _orderCanceled.Id != Guid.Empty:
                try
                {
                    AppHelper.ShowMessage(await _fdm.Delete(_orderCanceled));
                    this.Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }

                break;
        }
    }

    private void endEdit()
    {
        _orderCanceled.Code = tbCode.Text;
        _orderCanceled.Number = Convert.ToInt32(tbNumber.Text);
        _orderCanceled.Date = dtDate.DateTime; 
        _orderCanceled.Reason = tbReason.Text;
        _orderCanceled.Status = (OrderVO.Statuses)cbStatuses.EditValue;

        // An empty order text detaches the parent; otherwise the parent from load or selection is
        // kept.
        if (string.IsNullOrEmpty(stbOrder.Text))
        {
            _orderCanceled.OrderParent = null;
        }

    }
    #endregion
}
