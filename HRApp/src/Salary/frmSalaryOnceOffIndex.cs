/*
 * Shows once-off salary records of one kind in a grid, filtered by a side panel of search fields,
 * and opens single-item and multi-entry editors from the toolbar. On load it adds two toolbar
 * buttons, builds the grid columns, adapts the panel to right-to-left, fills the search controls
 * and runs the first search. dgSearch reads every filter control into one reused search object and
 * rebinds the grid; it runs again after add, edit, delete, refresh and the multi-entry actions.
 * The static Kind feeds button captions, the default kind filter and the key under which the grid
 * layout is restored on load and saved on closing.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.DAO.Commons;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using FDM.HR.Salaray;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace HRApp.Salary
{
    public partial class frmSalaryOnceOffIndex : AppFormBase
    {
        /// <summary>
        /// Set by ShowSalaryOnceOffIndex; dgSearch shows it instead of querying and then clears it,
        /// so it is used for one search only.
        /// </summary>
        private IList<SalaryOnceOffVO> _salaryOnceOffs_External = null;
        /// <summary>
        /// Static, so every instance and the item form share it; it must be set before the form
        /// loads, because captions, the kind filter and the layout key read it then.
        /// </summary>
        public static SalaryOnceOffVO.Kinds Kind;
        /// <summary>
        /// Computed on every read, so it follows any later change to Kind.
        /// </summary>
        string KindDescription => DataHelper.GetDescriptionResource(Kind);
        public frmSalaryOnceOffIndex()
        {
            InitializeComponent();
        }

        #region Initialize

        /// <summary>
        /// The list bound to the grid; each search replaces it, and delete stops early when it is
        /// empty.
        /// </summary>
        IList<SalaryOnceOffVO> _salaryOnceOffs = new List<SalaryOnceOffVO>();
        SalaryOnceOffFDM _fdm = new SalaryOnceOffFDM();
        /// <summary>
        /// One object reused across searches: Employee and Branch are set by the select buttons and
        /// kept until dgSearch finds their boxes empty.
        /// </summary>
        SalaryOnceOffFDM.Search _search = new SalaryOnceOffFDM.Search();
        string msg = "";
        /// <summary>
        /// The grid columns and the search controls must be filled before the first dgSearch, which
        /// reads both; any failure in these steps is shown as an error message.
        /// </summary>
        private async void frmOrderIndex_Load(object sender, EventArgs e)
        {
            try
            {
                toolStripItems();

                createSalaryElementGrid();

                layOutControls();

                await InitializeSearch();

                await dgSearch();


            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }

        private void toolStripItems()
        {
            // The internal names here must match the two cases handled in
            // tsOrderIndex_ItemClicked.
            this.tsSalaryOnceOffIndex.addButtonBy("AddMultipleDeductionsAndAllowances",
                                                "Add Multiple " + KindDescription,
                                                "إضافة " + KindDescription + " متعددة",
                                                 AppServer.Properties.Resources.add);
            this.tsSalaryOnceOffIndex.addButtonBy("EditMultipleDeductionsAndAllowances", "Edit Multiple " + KindDescription, "تعديل " + KindDescription + " متعددة", AppServer.Properties.Resources.edit);
        }

        private void layOutControls()
        {
            // Only right-to-left changes positions; left-to-right keeps the designer layout.
            if (AppHelper.RightToLeft)
            {
                foreach (Control item in this.navBarGroupControlContainer1.Controls)
                {
                    if (item.Name.Equals("lUsers"))
                    {
                        // Computed before the text is replaced, so with the default "Users" it is
                        // 119 + 41 + 5 = 165 at the designer sizes.
                        item.Left = cbUsers.Width + item.Width + item.Text.Length;
                        item.Text = "المستخدمين";
                    }
                    else
                        item.Left = AppHelper.ControlLeftShift;
                }

                this.Text = "البدلات/الحسومات الانية";
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Dispatches on the clicked item's name; most cases rerun dgSearch afterwards so the grid
        /// reflects changes made in the opened form.
        /// </summary>
        private async void tsOrderIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // Add clears the shared Id to Guid.Empty and passes Kind to the item form,
                    // whereas edit sets the Id of the focused row.
                    AppHelper.Id = Guid.Empty;
                    frmSalaryOnceOffItem.Kind = Kind;
                    this.ShowFormDialog<frmSalaryOnceOffItem>();
                    await dgSearch();
                    break;
                case "btnEdit":
                    beginEdit();
                    await dgSearch();
                    break;
                case "btnDelete":
                    // The focused row's record is fetched again by Id and that fetched record is
                    // passed to Delete; the returned message is shown to the user.
                    if (_salaryOnceOffs.Count == 0)
                        return;

                    try
                    {
                        msg = await _fdm.Delete(await _fdm.GetById(((SalaryOnceOffVO)gvSalaryOnceOffIndex.GetRow(gvSalaryOnceOffIndex.FocusedRowHandle)).Id));

                        AppHelper.ShowMessage(this, msg);

                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnPrint":
                    // Keeps only the rows that pass the grid's current filter, taken from the
                    // bound list.
                    currentObj = gvSalaryOnceOffIndex.GetFilteredDataSource<SalaryOnceOffVO>(_salaryOnceOffs);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcSalaryOnceOffIndex);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;

                case "AddMultipleDeductionsAndAllowances":
                    // A null row is passed here, while the edit case passes the focused row.
                    new frmMultipleDeductionsAndAllowances().Show(Kind, null);
                    await dgSearch();
                    break;

                case "EditMultipleDeductionsAndAllowances":
                    try
                    {
                        // Rows without a MultiEntryCode raise an exception, which the catch below
                        // shows as an error instead of opening the form.
                        var row = (SalaryOnceOffVO)gvSalaryOnceOffIndex.GetRow(gvSalaryOnceOffIndex.FocusedRowHandle);
                        if (string.IsNullOrEmpty(row.MultiEntryCode))
                            throw new Exception("This record doesn't have Multi Entry Code");

                        new frmMultipleDeductionsAndAllowances().Show(Kind, row);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Shared by the Edit button and double-click; a negative handle means no data row is
        /// focused, so nothing opens.
        /// </summary>
        private void beginEdit()
        {
            if (gvSalaryOnceOffIndex.FocusedRowHandle < 0)
                return;

            AppHelper.Id = ((SalaryOnceOffVO)gvSalaryOnceOffIndex.GetRow(gvSalaryOnceOffIndex.FocusedRowHandle)).Id;
            this.ShowFormDialog<frmSalaryOnceOffItem>();
        }

        #endregion

        #region Search

        private void createSalaryElementGrid()
        {
            // j starts at 1 and rises per column: Code 1, Kind 2, OnceOffDate 3, EffectiveDate 4,
            // Total 5, Branch 6, Note 7, employees 8; the percentage column is added without j.
            int j = 1;

            gvSalaryOnceOffIndex.Columns.Add(new GridColumn
            {
                VisibleIndex = j++,
                Name = "Code",
                FieldName = "Code"
            });
            gvSalaryOnceOffIndex.Columns.Add(new GridColumn
            {
                VisibleIndex = j++,
                Name = "KindDescription",
                FieldName = "KindDescription"
            });
            gvSalaryOnceOffIndex.Columns.Add(new GridColumn
            {
                VisibleIndex = j++,
                Name = nameof(SalaryOnceOffVO.OnceOffDate),
                FieldName = nameof(SalaryOnceOffVO.OnceOffDate)
            });
            gvSalaryOnceOffIndex.Columns.Add(new GridColumn
            {
                VisibleIndex = j++,
                Name = nameof(SalaryOnceOffVO.EffectiveDate),
                FieldName = nameof(SalaryOnceOffVO.EffectiveDate)
            });
            GridColumn col = new GridColumn
            {
                VisibleIndex = j++,
                Name = nameof(SalaryOnceOffVO.Total),
                FieldName = nameof(SalaryOnceOffVO.Total)
            };
            // Total displays zero and negative values and is summed both per group and in the
            // footer.
            col.AddDisplayFormat_ShowZeroShowNegative();
            col.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex);
            col.AddFooterSummary( SummaryItemType.Sum, ref gvSalaryOnceOffIndex);
            
            gvSalaryOnceOffIndex.Columns.Add(col);
            gvSalaryOnceOffIndex.AddPercentageColumn(nameof(SalaryOnceOffVO.IsCalculatedPercentage));
            gvSalaryOnceOffIndex.Columns.Add(new GridColumn
            {
                VisibleIndex = j++,
                Name = "Branch.Name",
                FieldName = "Branch.Name"
            });
            gvSalaryOnceOffIndex.Columns.Add(new GridColumn
            {
                VisibleIndex = j++,
                Name = nameof(SalaryOnceOffVO.Note),
                FieldName = nameof(SalaryOnceOffVO.Note),
                OptionsColumn = { AllowEdit = false }
            });
            GridColumn gridColumn = new GridColumn
            {
                VisibleIndex = j++,
                Name = nameof(SalaryOnceOffVO.EmployeesName),
                FieldName = nameof(SalaryOnceOffVO.EmployeesName),
                Caption = Data.CommonMethods.HelperName.EmployeeName
            };

            gvSalaryOnceOffIndex.Columns.Add(gridColumn);


            // Left-to-right leaves Total with its default caption; right-to-left sets it. The
            // employee column keeps the caption set above in both cases.
            if (!AppHelper.RightToLeft)
            {
                gvSalaryOnceOffIndex.Columns["Code"].Caption = "Code";
                gvSalaryOnceOffIndex.Columns["KindDescription"].Caption = "Kind";
                gvSalaryOnceOffIndex.Columns["EffectiveDate"].Caption = "Effective Date";
                gvSalaryOnceOffIndex.Columns[nameof(SalaryOnceOffVO.Note)].Caption = "Note";
                gvSalaryOnceOffIndex.Columns["Branch.Name"].Caption = "Branch Name";
                gvSalaryOnceOffIndex.Columns[nameof(SalaryOnceOffVO.OnceOffDate)].Caption = "Once Off Date";
            }
            else
            {
                gvSalaryOnceOffIndex.Columns["Code"].Caption = "كود";
                gvSalaryOnceOffIndex.Columns[nameof(SalaryOnceOffVO.EffectiveDate)].Caption = "تاريخ التنفيذ";
                gvSalaryOnceOffIndex.Columns["Note"].Caption = "البيان";
                gvSalaryOnceOffIndex.Columns["Branch.Name"].Caption = "الفرع";
                gvSalaryOnceOffIndex.Columns[nameof(SalaryOnceOffVO.OnceOffDate)].Caption = "التاريخ";
                gvSalaryOnceOffIndex.Columns[nameof(SalaryOnceOffVO.KindDescription)].Caption = "النوع";
                gvSalaryOnceOffIndex.Columns["Total"].Caption = "الاجمالي";
            }

            GridHelper.ReportSetting(gvSalaryOnceOffIndex, false, false);

            // The key joins the form name and Kind, so each kind keeps its own column layout; the
            // same key is used when saving on close.
            AppHelper.RestoreLayoutFromXml(gvSalaryOnceOffIndex, this.Name + Kind);

        }


        async Task InitializeSearch()
        {
            // From defaults to one month before now; To keeps its designer value.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // The kind filter lists every enum value and starts at the static Kind.
            cbOnceOffKind.DataSourceEnum(typeof(SalaryOnceOffVO.Kinds));
            cbOnceOffKind.EditValue = Kind;
            // Each user becomes an unchecked item with its Id in Tag, which dgSearch casts back to
            // a Guid.
            var users = await _fdm.GetAllUsersForSearch();
            foreach (var user in users)
            {
                var x = new CheckedListBoxItem();
                x.Description = user.Name;
                x.Tag = user.Id;
                x.CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.cbUsers.Properties.Items.Add(x);
            }
        }

        async Task dgSearch()
        {
            // From is cut to midnight, so a From of 14:30 on a day searches from 00:00 that day.
            // To is the last moment of the picked day: a To at 00:00 admits rows up to 23:59:59.
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
            _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
            // An empty box gives 0. Text that is not a whole number also gives 0.
            _search.FromCode = int.TryParse(tbFromCode.Text, out int fromCode) ? fromCode : 0;
            _search.ToCode = int.TryParse(tbToCode.Text, out int toCode) ? toCode : 0;

            // Employee and Branch are only cleared here; typed text never sets them, only the
            // select buttons do.
            if (stbEmployee.Text.Equals(""))
                _search.Employee = null;
            if (stbBranch.Text.Equals(""))
                _search.Branch = null;

            // A null edit value leaves the kind filter unset.
            _search.Kind = cbOnceOffKind.EditValue == null ? null : (SalaryOnceOffVO.Kinds?)cbOnceOffKind.EditValue;
            _search.Note = tbNote.Text;
           
            // Cleared first, so users unchecked since the previous search are not kept.
            _search.UserIds.Clear();
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                }

            }
            _search.isEffectiveDate = this.cbEffectiveDate.Checked;

            // A list handed in through ShowSalaryOnceOffIndex is shown once; the filters built
            // above are then unused for this search.
            if (_salaryOnceOffs_External != null)
            {
                _salaryOnceOffs = _salaryOnceOffs_External;
                _salaryOnceOffs_External = null;
            }
            else
                _salaryOnceOffs = await _fdm.GetSalaryOnceOffListBy(_search);

            // Rebinding the new list refreshes the grid and its sums.
            gcSalaryOnceOffIndex.DataSource = _salaryOnceOffs;
        }


        #endregion

        #region Main events

        private void gvOrderIndex_DoubleClick(object sender, EventArgs e)
        {
            beginEdit();
        }

        /// <summary>
        /// Resizing of the panel, grid and toolbar is done by the shared helper using the form's
        /// current size.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcSalaryOnceOffIndex, tsSalaryOnceOffIndex, this.Height, this.Width);
        }

        #endregion
        #region Selecting Entities
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            _search.Employee = (sender as WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Employee) as EmployeeVO;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.CAProperty).ShowDialog();

        }
        #endregion
        #region Events
        /// <summary>
        /// Stores the list before opening the form, so the next dgSearch shows it instead of
        /// querying.
        /// </summary>
        public void ShowSalaryOnceOffIndex(IList<SalaryOnceOffVO> salaryOnceOffs = null)
        {
            _salaryOnceOffs_External = salaryOnceOffs;

            this.OpenForm(this, true, true);
        }

        #endregion
        /// <summary>
        /// Saves under the same form name plus Kind key that createSalaryElementGrid restores.
        /// </summary>
        private void frmSalaryOnceOffIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SaveLayoutToXml(this.gvSalaryOnceOffIndex, this.Name + Kind);
        }
    }

}
