/*
 * Lets the user enter opening balances for the customers and suppliers of one main account. On
 * load it builds the grid columns, fetches the list for the static MainAccountId, binds it to the
 * grid and totals it. Editing a balance rejects negative values and otherwise recomputes the
 * total. Saving stores the total in the static TotalAmount, passes rows to the data layer and
 * closes the form.
 */
using AppServer.BaseForm;
using AppServer.AppCode;
using DevExpress.XtraEditors;
using FDM.Accounts;
using Data.VO.Accounts;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace AccountsProj.Accounts.OpeningBalance
{
    public partial class frmCustomerBalanceAllocation : AppFormBase
    {
        /// <summary>
        /// Read by dgRefresh to choose which records to load, so it must be set before the form
        /// loads; it defaults to the empty Guid.
        /// </summary>
        public static Guid MainAccountId = new Guid();
        public static IList<CustomerSupplierVO> CustomerSupplierList = new List<CustomerSupplierVO>();
        /// <summary>
        /// Set by btnSave_Click to the sum of positive balances, and static so it can still be read
        /// after the form closes.
        /// </summary>
        public static decimal TotalAmount = 0;
        CustomerSupplierFDM _fdm = new CustomerSupplierFDM();
        private decimal amountSum = 0;
        public frmCustomerBalanceAllocation()
        {
            InitializeComponent();
           
        }

       
        /// <summary>
        /// createGrid runs first so its columns and captions exist when dgRefresh binds the list.
        /// </summary>
        private async void frmCustomerBalanceAllocation_Load(object sender, EventArgs e)
        {
           
            createGrid();

            await dgRefresh();

        }

        private async Task dgRefresh()
        {
            // The grid, the totalling and the save handler all read this shared static list, so
            // they work on the same objects.
            CustomerSupplierList = await _fdm.GetCustomerSuppliersByMainAccount(MainAccountId);
            gcCustomer.DataSource = CustomerSupplierList;
            calacTotalAmount();
        }

        private void createGrid()
        {

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 0;gridColumn.Name = "Code"; gridColumn.FieldName = "Code";            
            gridColumn.OptionsColumn.AllowEdit = false;
            gvCustomer.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 1; gridColumn.Name = "Name"; gridColumn.FieldName = "Name";
            gridColumn.OptionsColumn.AllowEdit = false;
            gvCustomer.Columns.Add(gridColumn);

            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = 1; gridColumn.Name = "OpeningBalance"; gridColumn.FieldName = "OpeningBalance";
            gvCustomer.Columns.Add(gridColumn);

            if (!AppHelper.RightToLeft)
            {
                gvCustomer.Columns["Code"].Caption = "Code";
                gvCustomer.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvCustomer.Columns["Code"].Caption = "كود";
                gvCustomer.Columns["Name"].Caption = "الاسم";
                gvCustomer.Columns["OpeningBalance"].Caption = "المبلغ";
            }

            gvCustomer.Columns["OpeningBalance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvCustomer.Columns["OpeningBalance"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // Code and Name have AllowEdit turned off, so OpeningBalance is the only cell the user
            // can edit.
            gvCustomer.OptionsBehavior.Editable = true;
            gvCustomer.OptionsView.ShowGroupPanel = false;

        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Only positive balances count toward the total; for example, 100, 0 and 50 give 150.
            amountSum = CustomerSupplierList.Where(o=>o.OpeningBalance > 0).ToList().Sum(o=>o.OpeningBalance);
            TotalAmount = amountSum ;
            foreach (CustomerSupplierVO row in CustomerSupplierList)
            {
                if (row.OpeningBalance == 0)
                {
                    await _fdm.UpdateOpeningBalance(row);
                }
            }
            this.Close();
        }

        private void gvCustomer_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A negative entry shows a message and resets that row's balance to zero; any other
            // change recomputes the total.
            if (e.Column.Name.Equals("OpeningBalance")
                && Convert.ToDecimal(e.Value) < 0)
            {
                AppHelper.ShowMessage("The amount must be greater than zero");
                ((CustomerSupplierVO)gvCustomer.GetRow(e.RowHandle)).OpeningBalance = 0;
            }
            else
            {
                calacTotalAmount();
            }
        }

        /// <summary>
        /// Sums the positive balances in the shared list and shows the result in the read-only
        /// total box.
        /// </summary>
        private void calacTotalAmount()
        {
            amountSum = CustomerSupplierList.Where(o => o.OpeningBalance > 0).ToList().Sum(o => o.OpeningBalance);
            tbTotalAmount.Text = AppHelper.ConvertToString(amountSum);
        }
    }
}
