/*
 * Moves customers or suppliers under another group of the same kind. FormShow builds _list from
 * the selected record or from the group's direct children, fills the target list and shows the
 * form modally. btnSave_Click passes _list and the chosen group to _fdm.Transfer, shows the
 * message it returns and closes the form.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Accounts;
using FDM.Accounts;

namespace AccountsProj.Accounts;

/// <summary>Moves a customer or supplier (or every one under a group) under another group of its kind.</summary>
public partial class frmCustomerSupplierTransfer : AppFormBase
{
    private CustomerSupplierFDM _fdm = new CustomerSupplierFDM();
    private IList<CustomerSupplierVO> _list = new List<CustomerSupplierVO>();

    public frmCustomerSupplierTransfer()
    {
        InitializeComponent();
    }

    /// <summary>The selected one is moved when given, else those directly under the group.</summary>
    public async void FormShow(CustomerSupplierVO.Kinds kind, CustomerSupplierVO fromGroup, CustomerSupplierVO selected)
    {
        try
        {
            if (selected != null)
                _list = [selected];
            else if (fromGroup != null)
                _list = await _fdm.GetCustomerSupplyListBy(new CustomerSupplierFDM.Search { Kind = kind, ParentId = fromGroup.Id });
            // When neither argument is given, _list stays empty and this error is shown instead of
            // the form.
            if (_list.Count == 0)
                throw new Exception("There is no data to transfer");
            lblFrom.Text = selected != null ? selected.Name : $"{fromGroup.Name} ({_list.Count})";
            cbToGroup.DisplayMember = nameof(CustomerSupplierVO.Name);
            // The source group is left out of the targets. When only a record is given, fromGroup
            // is null and every group is offered.
            cbToGroup.DataSource = (await _fdm.GetAll(kind, CustomerSupplierVO.NodeTypes.Group)).Where(g => g.Id != fromGroup?.Id).ToList();
            ShowDialog();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            AppHelper.ShowMessage(this, await _fdm.Transfer(_list, cbToGroup.SelectedItem as CustomerSupplierVO));
            Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
}
