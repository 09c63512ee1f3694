/*
 * Builds a pivot summary of invoice items by cost center, item and item account, filtered by date
 * range, cost centers, account, branch and account type. On load the form fills the currency and
 * account-type lookups, defines the pivot fields and the two selection grids, and restores the
 * saved pivot layout; closing the form saves that layout again. The selection handlers write the
 * chosen cost centers, accounts and branch into the shared _search object. The refresh button then
 * adds the dates and toolbar search text, asks _fdm for the summary and binds the result to the
 * pivot grid. AppHelper.ObjectList and AppHelper.Obj carry picks back from the selection dialog,
 * so each handler reads them right after ShowDialog returns.
 */
using AppServer;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using DevExpress.XtraPivotGrid;
using FDM;


namespace AccountsProj.Accounts
{
    public partial class frmCostCenterItemSummary : AppFormBase
    {
        public frmCostCenterItemSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the rows last bound to the pivot grid; the print button hands this list to
        /// currentObj.
        /// </summary>
        IList<InvoiceItemVO> _list = new List<InvoiceItemVO>();
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Filters build up here across handlers and persist between refreshes, so a selection
        /// stays in effect until it is replaced or cleared by refreshGrid.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search();

        private async void tsCostCenter_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the toolbar item's name; names not listed are ignored.
            switch (e.ClickedItem.Name)
            {
                case "btnExit"://خروج
                    Close();
                    break;
                case "btnPrint":
                    currentObj = _list;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnRefresh":
                    // The exception is caught here because one escaping an async void handler
                    // would not reach any caller.
                    try { await refreshGrid(); }
                    catch (Exception ex) { AppHelper.ShowException(this, ex); }
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, Name);
                    break;
            }
        }
        private async void frmCostCenter_Load(object sender, EventArgs e)
        {
            try
            {
                cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));

                // The From date defaults to one year before now, while To keeps the value set in
                // the designer.
                dtFromDate.DateTime = System.DateTime.Now.AddYears(-1);

                // createSelectedCustomerGrid sets up the columns of the cost-center grid,
                // gvCostCenter.
                createGrid(); createSelectedAccountsGrid(); createSelectedCustomerGrid();
                cbAccountType.DataSourceEnum(typeof(InvoiceVO.AccountTypes));

                navBarControl.ActiveGroup = navBarGroup1;
                // In right-to-left mode, every control in both option panels is moved to the same
                // left offset.
                if (AppHelper.RightToLeft)
                {
                    foreach (Control ctrl in navBarGroupControlContainer1.Controls)
                        ctrl.Left = AppHelper.ControlLeftShift - 10;
                    foreach (Control ctrl in navBarGroupControlContainer2.Controls)
                        ctrl.Left = AppHelper.ControlLeftShift - 10;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void createGrid()
        {
            // Six row fields nest cost center, item and item account in this order, and five data
            // fields show numeric amounts; each field name is a dotted property path read from the
            // bound rows.
            var pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("CostCenter.Code", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            pivotGridField1.Caption = HelperName.Code;
            pivotGridField1.Width = 100;
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("CostCenter.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            pivotGridField1.Caption = HelperName.CostCenter;
            pivotGridField1.Width = 250;
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("Item.Code", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            pivotGridField1.Caption = HelperName.ItemCode;
            pivotGridField1.Width = 150;
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("Item.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            pivotGridField1.Caption = HelperName.ItemName;
            pivotGridField1.Width = 150;
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("ItemAccount.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            pivotGridField1.Caption = HelperName.AccountName;
            pivotGridField1.Width = 150;
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("ItemAccount.Code", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            pivotGridField1.Caption = HelperName.AccountCode;
            pivotGridField1.Width = 150;
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("Quantity", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            pivotGridField1.Caption = HelperName.QuantityName;
            pivotGridField1.Width = 150;
            AppHelper.pivotGridFieldNumberFormat(pivotGridField1);
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("ItemPrice", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            pivotGridField1.Caption = HelperName.PriceName;
            pivotGridField1.Width = 150;
            AppHelper.pivotGridFieldNumberFormat(pivotGridField1);
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("DiscountedMoney", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            pivotGridField1.Caption = HelperName.DiscountName;
            pivotGridField1.Width = 150;
            AppHelper.pivotGridFieldNumberFormat(pivotGridField1);
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("TotalNet", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            pivotGridField1.Caption = HelperName.TotalNetCaption;
            pivotGridField1.Width = 150;
            AppHelper.pivotGridFieldNumberFormat(pivotGridField1);
            pivotGridControl1.Fields.Add(pivotGridField1);

            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField("TotalNetExcludingTax", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            pivotGridField1.Caption = HelperName.TotalNetExcludingTaxaption;
            pivotGridField1.Width = 150;
            AppHelper.pivotGridFieldNumberFormat(pivotGridField1);
            pivotGridControl1.Fields.Add(pivotGridField1);

            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            // The saved layout is restored last so that it overrides the defaults set above; it
            // uses the same Name key that OnFormClosing saves under.
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, Name);
            base.OnFormClosing(e);
        }
        private async Task refreshGrid()
        {
            // With no cost center picked, the ids of all cost centers of kind AccountsReport are
            // used, and storing them back means later refreshes skip this fetch.
            if (_search.CostCenterIdList.Count() == 0)
                _search.CostCenterIdList = (await _fdm.GetCostCenterAll(CostCenterVO.ObjectKinds.AccountsReport)).Select(o => o.Id).ToList();
            // The free-text code filter comes from the toolbar item named tbSearch.
            _search.Code = tsTeacher.Items["tbSearch"].Text;
            _search.From = dtFromDate.DateTime;
            _search.To = dtToDate.DateTime;

            // Account is dropped only when the box is empty and currentObj is null; accountIds
            // from a multi-select are left untouched here.
            if (stbAccount.Text == "" && currentObj == null) _search.Account = null;
            if (stbBranch.Text == "") _search.Branch = null;
            // The cast expects cbAccountType to hold an AccountTypes value.
            _search.AccountType = (InvoiceVO.AccountTypes)cbAccountType.EditValue;
            _list = await _fdm.GetCostCenterItemSummary(_search);
            // currentObj is reset after binding, which ends any print request made since the last
            // refresh.
            pivotGridControl1.DataSource = _list; currentObj = null;
        }

        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the pivot grid beside the nav bar; e.g. form width 1284 and nav bar 280 give
            // 1284 - 280 - Convert.ToInt16(12.84) = 1284 - 280 - 13 = 991.
            navBarControl.Left = 0;
            pivotGridControl1.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.01);
            pivotGridControl1.Left = navBarControl.Right;
            // The height takes off the toolbar height, the grid's top offset and a quarter of that
            // offset again.
            pivotGridControl1.Height = this.Height - (tsTeacher.Height + pivotGridControl1.Bounds.Y + pivotGridControl1.Bounds.Y / 4);
        }
        private async void stbAccount_SelectClick(object sender, EventArgs e)
        {
            // The list is cleared first so that an empty list after the dialog means nothing was
            // picked.
            if (AppHelper.ObjectList == null) AppHelper.ObjectList = new List<object>();
            AppHelper.ObjectList.Clear();
            AppHelper.Code = stbAccount.Text;
            AccountVO acount;
            // An exact code match on an Integral account becomes the single account filter; a
            // failed lookup shows the error and stops.
            try { acount = await _fdm.GetAccountByCode(stbAccount.Text, AccountVO.NodeTypes.Integral); }
            catch (Exception ex) { AppHelper.ShowException(this, ex); return; }
            if (acount == null)
            {
                // Without a match, a multi-select dialog opens and the picked account ids go to
                // accountIds, with the picks shown in gcSelectedAccounts.
                var frm = new frmServerSelect(SearchKinds.Account);
                frmServerSelect.MultiSelect = true;
                frm.ShowDialog();
                if (AppHelper.ObjectList.Count == 0) return;
                _search.accountIds = AppHelper.ObjectList.Select(o => o as AccountVO).Select(o => o.Id).ToList();
                gcSelectedAccounts.DataSource = AppHelper.ObjectList;
            }
            else
            {
                _search.Account = acount;
                // The box then shows the account's name in place of the typed code.
                stbAccount.Text = acount.Name;
            }
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // The typed text is handed to the dialog through AppHelper.Code.
            AppHelper.Code = stbCostCenter.Text;
            var frm = new frmServerSelect(SearchKinds.CostCenter);
            // MultiSelect is static, so the setting stays on for later dialogs too.
            frmServerSelect.MultiSelect = true;
            frm.ShowDialog();
            // When nothing is picked, the earlier cost-center filter is kept.
            if (AppHelper.ObjectList.Count == 0) return;
            getCostCenters();
        }
       
        private void getCostCenters()
        {
            if (AppHelper.ObjectList == null && !(AppHelper.ObjectList is IList<CostCenterVO>)) return;
            _search.CostCenterIdList.Clear();
            // Leaf ids come first, then Integral ids; picks of any other type are left out of the
            // filter but still appear in the grid. For example, picks A leaf, B integral and C
            // leaf give the ids A, C, B.
            _search.CostCenterIdList = AppHelper.ObjectList.Select(o => o as CostCenterVO).Where(o => o.Type == CostCenterVO.NodeTypes.Leaf).Select(o => o.Id).ToList();
            _search.CostCenterIdList.AddRange(AppHelper.ObjectList.Select(o => o as CostCenterVO).Where(o => o.Type == CostCenterVO.NodeTypes.Integral).ToList().Select(c => c.Id).ToList());
            gcCostCenter.DataSource = AppHelper.ObjectList;
        }
        /// <summary>
        /// Two read-only columns, Code and Name, are bound to the picked account objects, with
        /// captions chosen by text direction.
        /// </summary>
        private void createSelectedAccountsGrid()
        {
            GridColumn gcol = new GridColumn();
            gcol.VisibleIndex = 0;
            gcol.Name = "Code";
            gcol.FieldName = "Code";
            gvSelectedAccounts.Columns.Add(gcol);
            gcol = new GridColumn();
            gcol.VisibleIndex = 1;
            gcol.Name = "Name";
            gcol.FieldName = "Name";
            gvSelectedAccounts.Columns.Add(gcol);

            if (!AppHelper.RightToLeft)
                {gvSelectedAccounts.Columns["Code"].Caption  = "Code";
                 gvSelectedAccounts.Columns["Name"].Caption = "Account";}
            else
                {gvSelectedAccounts.Columns["Code"].Caption  = "كود";
                 gvSelectedAccounts.Columns["Name"].Caption = "حساب";}
            gvSelectedAccounts.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Same layout as the account grid, applied to the cost-center grid.
        /// </summary>
        private void createSelectedCustomerGrid()
        {
            GridColumn gcol = new GridColumn();
            gcol.VisibleIndex = 0;
            gcol.Name = "Code";
            gcol.FieldName = "Code";
            gvCostCenter.Columns.Add(gcol);
            gcol = new GridColumn();
            gcol.VisibleIndex = 1;
            gcol.Name = "Name";
            gcol.FieldName = "Name";
            gvCostCenter.Columns.Add(gcol);

            if (!AppHelper.RightToLeft)
            {
                gvCostCenter.Columns["Code"].Caption = "Code";
                gvCostCenter.Columns["Name"].Caption = "Name";
            }
            else    
            {
                gvCostCenter.Columns["Code"].Caption = "كود";
                gvCostCenter.Columns["Name"].Caption = "الاسم";
            }
            gvCostCenter.OptionsBehavior.Editable = false;
        }

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void CbGroupByDate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // Single selection comes back through AppHelper.Obj; null means nothing was chosen,
            // and the earlier branch is kept.
            new frmServerSelect(SearchKinds.Branch).ShowDialog();
            if (AppHelper.Obj == null) return;
            _search.Branch = AppHelper.Obj as BranchVO;
            // The branch stays in the filter until the box is emptied and the next refresh clears
            // it.
            stbBranch.Text = _search.Branch.Name;
        }

        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            // On each custom summary request, the row field's cell background is set to pink.
            e.RowField.Appearance.Cell.BackColor  = System.Drawing.Color.Pink;
        }
    }
}
