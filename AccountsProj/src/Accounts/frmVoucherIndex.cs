/*
 * Lists vouchers in a grid, filtered by the criteria in the left navigation panel and the toolbar
 * search box. On load the grid columns are built, the filter lookups and user list are filled, and
 * a first search runs. After that, the toolbar, double-click and select buttons drive add, edit,
 * delete, print and refresh, and dgSearch runs again wherever the data may have changed. Filter
 * values build up in the shared _search object: the select buttons write into it directly, and
 * dgSearch copies the remaining panel values into it before asking VoucherFDM for the list. The
 * last result is kept in _list so printing can filter it.
 */
using AccountsProj.Common;
using AppServer;
using AppServer.Accounting;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Accounts
{
    public partial class frmVoucherindex : AppServer.BaseForm.AppFormBase
    {
        #region Declaration
        private int _navBarControl1Height;
        private int _gridTop;
        private IList<VoucherVO> _list = new List<VoucherVO>();
        private VoucherFDM _fdm = new VoucherFDM();
        /// <summary>
        /// One instance lives for the whole form, so choices made through the property, branch and
        /// beneficiary buttons carry over between searches until their box is emptied.
        /// </summary>
        private VoucherFDM.Search _search = new VoucherFDM.Search();
        /// <summary>
        /// Last grouping choice from the date range box; only cbDateRange_EditValueChanged writes
        /// it.
        /// </summary>
        private SearchParameterVO.DateRanges _dateRange;
        #endregion
        public frmVoucherindex()
        {
            InitializeComponent();
        }

        private async void frmVoucherIndex_Load(object sender, EventArgs e)
        {
            // As an async void handler, this catch is the only place a failure in any of the three
            // awaited or called steps is reported.
            try
            {
                createGrid();
                await beginEdit();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Runs after createGrid (the date range groups its columns) and before the first search so
        /// the enum lookups, user list and date default are in place when dgSearch reads them.
        /// </summary>
        async System.Threading.Tasks.Task beginEdit()
        {
            // Appended as the last toolbar item; its Name must match the btnShowCustomization case
            // in tsVoucherIndex_ItemClicked for clicks to open the customization form.
            var _customization_ = new System.Windows.Forms.ToolStripButton();
            _customization_.Text = "Customization";
            if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            { _customization_.Text = "التخصيص"; }
            _customization_.ToolTipText = _customization_.Text + " F11";
            _customization_.Name = "btnShowCustomization";
            _customization_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            _customization_.ImageTransparentColor = System.Drawing.Color.Magenta;
            _customization_.Image = global::AppServer.Properties.Resources.Customization;
            tsVoucherIndex.Items.Insert(tsVoucherIndex.Items.Count, _customization_);

            // The application-wide right-to-left flag also moves every filter control to
            // AppHelper.ControlLeftShift and sets the Arabic title, on top of the form-level check
            // above.
            if (AppHelper.RightToLeft)
            {
                _customization_.Text = "التخصيص";
                navBarControl1.ActiveGroup = navBarGroup1;
                foreach (Control item in navBarGroupControlContainer1.Controls)
                    item.Left = AppHelper.ControlLeftShift;
                Text = "دليل السندات";
            }

            cbIsPosted.DataSourceEnum(typeof(SearchParameterVO.IsPosted));
            cbVoucherKind.DataSourceEnum(typeof(VoucherVO.VoucherKinds));
            cbVoucherType.DataSourceEnum(typeof(VoucherVO.VoucherTypes));

            // The default window starts one month back; loading on 31 March gives 28 or 29
            // February, because AddMonths clamps to the last day of the month.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            cbDateRange.DataSourceEnum(typeof(SearchParameterVO.DateRanges));
            // Checked items carry user Guids in their Tag, which dgSearch reads back when it
            // builds UserIds.
            await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(_fdm, "VoucherUserFilter");
            _navBarControl1Height = navBarControl1.Height;
            _gridTop = gcVoucherIndex.Top;
        }

        
        async System.Threading.Tasks.Task dgSearch()
        {
            try
            {
                // The toolbar must contain an item named tbSearch, because the string indexer
                // returns null for an unknown name.
                _search.Code = tsVoucherIndex.Items["tbSearch"].Text;
                // From is cut to midnight so the whole first day counts, e.g. 15 March 14:30
                // becomes 15 March 00:00; To keeps the time of day it holds.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                _search.To = dtToDate.DateTime;
                // Both maps to null so no posting filter is sent; an unlisted value leaves
                // IsPosted as the previous search set it.
                switch ((SearchParameterVO.IsPosted)cbIsPosted.EditValue)
                {
                    case SearchParameterVO.IsPosted.Both:
                        _search.IsPosted = null;
                        break;
                    case SearchParameterVO.IsPosted.Yes:
                        _search.IsPosted = true;
                        break;
                    case SearchParameterVO.IsPosted.No:
                        _search.IsPosted = false;
                        break;
                    default:
                        break;
                }
                _search.BookNumber = tbBookNumber.Text;
                _search.SpecialNumber = tbSpecialNumber.Text;
                _search.Document = tbDocument.Text;
                // An empty box resets FromCode to its default value.
                // Non-numeric or out-of-range text makes Convert.ToInt32 throw, which the catch
                // below reports.
                if (tbFromNumber.Text != "")
                {
                    _search.FromCode = Convert.ToInt32(tbFromNumber.Text);
                }
                else
                {
                    _search.FromCode = default;
                }
                if (tbToNumber.Text != "")
                {
                    _search.ToCode = Convert.ToInt32(tbToNumber.Text);
                }
                else
                {
                    _search.ToCode = default;
                }
                if (cbVoucherKind.EditValue == null)
                { _search.VoucherKind = null; }
                else
                {
                    _search.VoucherKind = (VoucherVO.VoucherKinds)cbVoucherKind.EditValue;
                }
                if (cbVoucherType.EditValue == null)
                { _search.VoucherType = null; }
                else
                {
                    _search.VoucherType = (VoucherVO.VoucherTypes)cbVoucherType.EditValue;
                }
                // These three fields are only cleared here; a non-empty box keeps whatever its
                // select button last stored, so typed text alone does not change the filter.
                if (string.IsNullOrEmpty(stbProperty.Text))
                    _search.VoucherProperty = null;
                if (string.IsNullOrEmpty(stbBeneficiary.Text))
                {
                    _search.BeneficiaryName = null;
                    _search.CustomerSupplier = null;
                }
                if (stbBranch.Text.Equals(""))
                    _search.Branch = null;
                // After Print, currentObj holds the filtered rows; while it does, that list is
                // rebound and the method returns before the user filter and the server query run.
                if (currentObj is not null and IList<VoucherVO> _list_)
                {
                    gcVoucherIndex.DataSource = _list_;
                    return;
                }
                // Rebuilt from scratch on each search so users who were unchecked drop out; with
                // none checked, the list goes out empty.
                _search.UserIds.Clear();
                for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                {
                    if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                    {
                        _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                    }
                }
                // The awaited result replaces _list, which the Print button filters later.
                _list = await _fdm.GetVoucherListBy(_search).TaskMonitor();
                gcVoucherIndex.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        void createGrid()
        {
            AppVoucherHelper.VoucherIndexCreateGrid(ref gvVoucherIndex, Name);
        }




        /// <summary>
        /// Dispatches on the clicked item's Name. Delete has its own catch because this handler is
        /// async void; add and refresh rely on dgSearch catching its own errors.
        /// </summary>
        private async void tsVoucherIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": Close(); break;
                case "btnAdd":
                    frmEntryVoucher _frmEntryVoucher_ = new frmEntryVoucher();
                    // The list is searched again only once the modal dialog returns.
                    _frmEntryVoucher_.VoucherShowDialog(Guid.Empty);
                    await dgSearch();
                    break;
                case "btnEdit":
                    voucherEdit(); break;
                case "btnDelete":
                    try
                    {
                        await VoucherHelper.VoucherDelete(gvVoucherIndex, this);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Keeps only the rows the grid's current filter lets through, taken from
                    // _list.
                    currentObj = gvVoucherIndex.GetFilteredDataSource<VoucherVO>(_list);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcVoucherIndex);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvVoucherIndex, Name);
                    break;
            }
        }
        void voucherEdit()
        {
            // The callback passed to the edit helper reloads just the grid's current row from the
            // database instead of running the whole search again.
            VoucherHelper.VoucherEdit(ref gvVoucherIndex, this, async (s, e) => { await gcVoucherIndex.UpdateCurrentRowDataFromDatabase<VoucherVO>(); });
        }
        private void gvVoucherIndex_DoubleClick(object sender, EventArgs e)
        {
            voucherEdit();
        }
        
        private void navBarControl1_GroupCollapsed(object sender, NavBarGroupEventArgs e)
        {
            // Collapsing and resizing both recompute the nav bar and grid layout from the form's
            // current height and width.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl1, ref gcVoucherIndex, tsVoucherIndex, this.Height, this.Width);
        }
        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            // The selection goes straight into _search; dgSearch keeps it as long as the box is
            // not empty.
            _search.VoucherProperty = (sender as WinButtonEdit).ShowEntitySelect<VoucherPropertiesVO>(SearchKinds.VoucherProperty);
        }
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl1, ref gcVoucherIndex, tsVoucherIndex, this.Height, this.Width);
        }
        
        private void gvVoucherIndex_RowStyle(object sender, RowStyleEventArgs e)
        {
            VoucherHelper.GridViewVoucherIndex_RowStyle(e, ref gvVoucherIndex);
        }
        private void frmVoucherindex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved under the form's Name, the same key given to createGrid's helper and to the
            // customization form.
            AppHelper.SaveLayoutToXml(gvVoucherIndex, Name);
        }
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }
        private void stbBeneficiary_SelectClick(object sender, EventArgs e)
        {
            // CustomerSupplier is overwritten with whatever the dialog returns, but
            // BeneficiaryName is only copied when a selection comes back.
            _search.CustomerSupplier = (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(SearchKinds.Customer);
            if (_search.CustomerSupplier != null)
                _search.BeneficiaryName = _search.CustomerSupplier.Name;
        }
        private void cbDateRange_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the box leaves the current grouping as it is.
            if(cbDateRange.EditValue == null) return;
            _dateRange = (SearchParameterVO.DateRanges)cbDateRange.EditValue;
            switch (_dateRange)
            {
                // Both choices group VoucherDate at level 0 by calendar month or year; for example
                // 3 and 28 March share one Monthly group, while 2 April starts a new one. Any
                // other value leaves the grouping unchanged.
                case SearchParameterVO.DateRanges.Monthly:
                    this.gvVoucherIndex.Columns["VoucherDate"].GroupInterval = ColumnGroupInterval.DateMonth;
                    this.gvVoucherIndex.Columns["VoucherDate"].GroupIndex = 0;
                    gvVoucherIndex.ExpandAllGroups();
                    break;
                case SearchParameterVO.DateRanges.Annually:
                    this.gvVoucherIndex.Columns["VoucherDate"].GroupInterval = ColumnGroupInterval.DateYear;
                    this.gvVoucherIndex.Columns["VoucherDate"].GroupIndex = 0;
                    gvVoucherIndex.ExpandAllGroups();
                    break;
            }
            // Runs for every non-null choice, so the view redraws with the grouping that is now
            // set.
            this.gvVoucherIndex.RefreshData();
        }

        private void navBarControl1_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {

        }
    }
}
