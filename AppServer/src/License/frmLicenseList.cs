/*
 * Shows license requests in a grid and lets the user approve or delete the selected one. On load
 * the form builds the grid columns, sizes the layout, fills the search fields and runs the first
 * search. dgSearch is the single path that queries CompanyLicenseDAO and rebinds the grid. The
 * toolbar handler calls it again after approve and delete, and for the refresh and edit buttons.
 * The last result is kept in _companyList so that printing can pass the same rows on.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.DAO.License;
using Data.VO;
using Data.VO.License;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppServer.License
{
    public partial class frmLicenseList : AppFormBase
    {
        /// <summary>
        /// Holds the rows from the most recent search. Each dgSearch call replaces it, and it is
        /// what the grid is bound to and what btnPrint hands out.
        /// </summary>
        IList<CompanyLicenseVO> _companyList;
        public frmLicenseList()
        {
            InitializeComponent();
        }

        private void frmLicenseList_Load(object sender, EventArgs e)
        {
            // The order matters: columns must exist before data is bound, and InitializeSearch
            // must fill the status list and start date before dgSearch reads them.
            try
            {
               createGrid();
            layOutControls();
                InitializeSearch();
            dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void dgSearch()
        {
            try
            {
               // The device filter is the id from LicenseHelper, not the text typed in tbDeviceId.
               // The box only decides whether that id is used: if the box is empty, the filter is
               // an empty string. The designer gives the box the starting text "Device Id", so the
               // first search uses the helper's id.
               var deviceId = new LicenseHelper().getDeviceId();
                if (string.IsNullOrEmpty(tbDeviceId.Text))
                {
                    deviceId = string.Empty;
                }
                // An unboxing cast. If no status is selected, EditValue is null, the cast throws,
                // and the catch below shows the error instead of searching.
                var status = (CompanyLicenseVO.ApprovedStatuses)cbStatus.EditValue;
                _companyList = new CompanyLicenseDAO().getBy(deviceId, dtFrom.DateTime, dtToDate.DateTime, status);

            // Rebinding replaces the whole grid contents, so the focused row is lost after each
            // refresh.
            gcSalaryElementIndex.DataSource = _companyList;
            AppServer.XtraGrid.GridHelper.ReportSetting(gvSalaryElementIndex, false, false);

        }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void layOutControls()
        {
            ExtensionMethods.AlignControlsInNavGroup(ref gcSalaryElementIndex, ref navBarGroupControlContainer1, this.Height, tsLicenseList.Height, 0);
            tsLicenseList.AddRegister();
        }

        /// <summary>
        /// Adds 16 columns with VisibleIndex 1 to 16 in the order written. Each FieldName must
        /// match a property of CompanyLicenseVO for a value to show. The byte counter is ample for
        /// this count.
        /// </summary>
        private void createGrid()
        {
            byte i = 1;
            GridColumn dgvcol = new GridColumn();

            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "CountryName";
            dgvcol.FieldName = "CountryName";
            dgvcol.Caption = HelperName.Country;
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "IsApproved";
            dgvcol.FieldName = "IsApproved";
            dgvcol.Caption = "IsApproved";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "ApprovedDate";
            dgvcol.FieldName = "ApprovedDate";
            dgvcol.Caption = "ApprovedDate";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "ClientName";
            dgvcol.FieldName = "ClientName";
            dgvcol.Caption = HelperName.Client;
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "MachineName";
            dgvcol.FieldName = "MachineName";
            dgvcol.Caption = HelperName.MachineName;
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "UserDomainName";
            dgvcol.FieldName = "UserDomainName";
            dgvcol.Caption = "User Domain Name";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "OSUserName";
            dgvcol.FieldName = "OS User Name";
            dgvcol.Caption = "OS User Name";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "RequestedBy";
            dgvcol.FieldName = "RequestedBy";
            dgvcol.Caption = "RequestedBy";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "PhoneNumber";
            dgvcol.FieldName = "PhoneNumber";
            dgvcol.Caption = "PhoneNumber";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "CellPhone";
            dgvcol.FieldName = "CellPhone";
            dgvcol.Caption = "CellPhone";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "Email";
            dgvcol.FieldName = "Email";
            dgvcol.Caption = "Email";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "WorkAddress";
            dgvcol.FieldName = "WorkAddress";
            dgvcol.Caption = "WorkAddress";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "LicenseType";
            dgvcol.FieldName = "LicenseType";
            dgvcol.Caption = "LicenseType";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "ActivationPeriod";
            dgvcol.FieldName = "ActivationPeriod";
            dgvcol.Caption = "ActivationPeriod";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "FromDate";
            dgvcol.FieldName = "FromDate";
            dgvcol.Caption = "FromDate";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);

            dgvcol = new GridColumn();
            dgvcol.VisibleIndex = i++;
            dgvcol.Name = "ToDate";
            dgvcol.FieldName = "ToDate";
            dgvcol.Caption = "ToDate";
            this.gvSalaryElementIndex.Columns.Add(dgvcol);
        }


        void InitializeSearch()
        {
            // Sets the search window to start one month back. The end date keeps the value set in
            // the designer.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // Fills the status lookup from the ApprovedStatuses enum, so its values are the ones
            // dgSearch casts back.
            cbStatus.DataSourceEnum(typeof(CompanyLicenseVO.ApprovedStatuses));
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the nav bar at the left edge and places the grid just to its right. The grid
            // fills the rest of the width minus a 2% margin. For example, with a form 1226 wide
            // and a nav bar 270 wide, the margin is 24.52, which Convert.ToInt16 rounds to 25,
            // giving a grid width of 931.
            navBarControl.Left = 0;

            gcSalaryElementIndex.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * .02);
            gcSalaryElementIndex.Left = navBarControl.Right;
            gcSalaryElementIndex.Height = this.Height - tsLicenseList.Height;
            // This second assignment is the one that takes effect: the form height minus three
            // toolbar heights. For example, 660 - 3 × 38 = 546.
            gcSalaryElementIndex.Height = this.Height - tsLicenseList.Height * 3;
        }

        private void tsSalaryElementIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the toolbar item's Name. Items with other names, and btnAdd, do
            // nothing. btnEdit only reruns the search.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    break;
                case "btnEdit":
                    dgSearch();
                    break;
                case "btnRegister":
                    try
                    {
                        // A negative handle means no ordinary data row is focused, for example
                        // when the grid is empty, so there is nothing to approve.
                        if (gvSalaryElementIndex.FocusedRowHandle < 0)
                        {
                            return;
                        }
                       var vo = (CompanyLicenseVO)gvSalaryElementIndex.GetRow(gvSalaryElementIndex.FocusedRowHandle);

                        // Shows whatever message approveLicenseRequest returns. The search then
                        // runs again so the grid reflects the new status.
                        AppHelper.ShowMessage(new LicenseHelper().approveLicenseRequest(vo));
                        dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // The same guard as for approval: without a focused data row, nothing is
                        // deleted.
                        if (gvSalaryElementIndex.FocusedRowHandle < 0)
                        {
                            return;
                        }
                        var vo = (CompanyLicenseVO)gvSalaryElementIndex.GetRow(gvSalaryElementIndex.FocusedRowHandle);

                        // Shows the message returned by Delete, then reloads so a removed row
                        // leaves the grid.
                        AppHelper.ShowMessage(new LicenseHelper().Delete(vo));
                        dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Stores the current result list in the static AppFormBase.currentObj. Nothing
                    // prints here; the list is left for other code to read.
                    AppFormBase.currentObj = _companyList;
                    break;
                case "btnPrintDefault":
                    // Prints the grid as it is displayed, unlike btnPrint, which passes the
                    // underlying list.
                    AppHelper.ShowPrintDefault(gcSalaryElementIndex);
                    break;
                case "btnRefresh":
                    dgSearch();
                    break;
            }

        }










    }
}
