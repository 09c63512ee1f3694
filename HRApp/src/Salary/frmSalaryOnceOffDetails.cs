/*
 * Lists once-off salary lines in a grid and lets the user filter, add, edit, delete and print
 * them. On load the grid columns are built and the saved layout restored, the filter panel is laid
 * out, the kind and user filters are filled, and a first search runs. dgSearch copies the filter
 * controls into the shared _search object and replaces the grid's data with what
 * _fdm.GetByItemSearch returns. Add, edit, delete and refresh all call dgSearch again afterwards
 * so the grid shows the current rows. The employee and branch pickers write straight into _search,
 * and dgSearch clears them only when their boxes are empty. The grid layout is saved when the form
 * closes.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FDM;
using FDM.HR.Salaray;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HRApp.Salary
{
    public partial class frmSalaryOnceOffDetails : AppFormBase
    {
        #region Variables

        /// <summary>
        /// Rows from the last search. The grid is bound to this list, print filters it, and delete
        /// checks its count before doing anything.
        /// </summary>
        IList<SalaryOnceOffItemVO> _salaryOnceOffItems = new List<SalaryOnceOffItemVO>();
        /// <summary>
        /// Static, so every instance of this form shares one value. It becomes the default of the
        /// kind filter in InitializeSearch and is handed to frmSalaryOnceOffItem on add.
        /// </summary>
        public static SalaryOnceOffVO.Kinds Kind;
        FDM.HR.Salaray.SalaryOnceOffFDM _fdm = new FDM.HR.Salaray.SalaryOnceOffFDM();
        /// <summary>
        /// Kept for the form's whole life, so Employee and Branch chosen through the pickers
        /// persist across searches until their text boxes are emptied.
        /// </summary>
        SalaryOnceOffFDM.Search _search = new SalaryOnceOffFDM.Search();
        /// <summary>
        /// Receives the message returned by the last delete, which is then shown to the user.
        /// </summary>
        string msg = "";
        #endregion

        #region Constructor
        public frmSalaryOnceOffDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: createSalaryElementGrid restores the saved layout only after its columns
        /// exist, and InitializeSearch must set the From date and fill the kind and user lists
        /// before dgSearch reads them. If a step throws, the rest are skipped, so tsItems only runs
        /// after a successful search, and the error is shown instead of escaping this async void
        /// handler.
        /// </summary>
        private async void frmOrderIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createSalaryElementGrid();
                layOutControls();
                await InitializeSearch();
                await dgSearch();
                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region Events
        private void tsItems()
        {
            tsSalaryOnceOffIndex.AddCustomization();
        }
        private void layOutControls()
        {
            // Only in right-to-left mode. Every control in the filter panel is moved to the shared
            // left shift except the users label, which is placed past the combo box and
            // translated.
            if (AppHelper.RightToLeft)
            {
                foreach (Control control in navBarGroupControlContainer1.Controls)
                {
                    if (control.Name.Equals("lUsers"))
                    {
                        // The English text length is read before the text is replaced. With the
                        // designer sizes this gives 140 + 41 + 5 = 186.
                        control.Left = cbUsers.Width + control.Width + control.Text.Length;
                        control.Text = "المستخدمين";
                    }
                    else
                    {
                        control.Left = AppHelper.ControlLeftShift;
                    }
                }
                Text = "البدلات/الحسومات الانية";
            }
        }

        private async void tsOrderIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Buttons are matched by their Name, so a toolbar item with any other name does
            // nothing here.
            switch (e.ClickedItem.Name)
            {

                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // Guid.Empty in the shared AppHelper.Id tells the item form nothing is
                    // selected; edit puts a batch id there instead. The list reloads once the
                    // dialog call returns.
                    AppHelper.Id = Guid.Empty;
                    frmSalaryOnceOffItem.Kind = Kind;
                    ShowFormDialog<frmSalaryOnceOffItem>();
                    await dgSearch();
                    break;

                case "btnEdit":
                    // beginEdit may return without opening anything when no row is focused, but
                    // the grid is reloaded either way.
                    beginEdit();
                    await dgSearch();
                    break;

                case "btnDelete":
                    // An empty list returns before the focused row is read, so nothing is fetched
                    // or deleted. Errors from the fetch or the delete are shown, and the current
                    // rows stay in the grid.
                    if (_salaryOnceOffItems.Count == 0) return;
                    try
                    {
                        // Rows are lines; the batch the line belongs to is deleted, as Edit opens it.
                        msg = await _fdm.Delete(await _fdm.GetById(((SalaryOnceOffItemVO)gvSalaryOnceOffIndex.GetRow(gvSalaryOnceOffIndex.FocusedRowHandle)).SalaryOnceOff.Id));
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter in currentObj.
                    // Nothing else happens for this button.
                    currentObj = FilteredDataSourceHelper.GetFilteredDataSource<SalaryOnceOffItemVO>(gvSalaryOnceOffIndex, _salaryOnceOffItems);
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcSalaryOnceOffIndex);
                    break;

                case "btnRefresh":
                    await dgSearch();
                    break;

                case "btnShowCustomization":
                    // GetFormName returns the form's Name. The same key is used to restore and
                    // save the layout XML.
                    AppHelper.ShowCustomizationGridForm(gvSalaryOnceOffIndex, GetFormName());
                    break;
            }
        }

        private string GetFormName()
        {
            return Name.ToString();
        }

        private void beginEdit()
        {
            // A negative handle means no data row is focused, for example on an empty grid or a
            // group row.
            if (gvSalaryOnceOffIndex.FocusedRowHandle < 0)
                return;

            // Edit opens the batch the focused line belongs to, not the line itself.
            AppHelper.Id = ((SalaryOnceOffItemVO)gvSalaryOnceOffIndex.GetRow(gvSalaryOnceOffIndex.FocusedRowHandle)).SalaryOnceOff.Id;
            ShowFormDialog<frmSalaryOnceOffItem>();
        }

        private void createSalaryElementGrid()
        {
            // Each column gets the next VisibleIndex starting from 1, so the order of the blocks
            // below is the default column order.
            int i = 1;
            GridColumn grdCol = new GridColumn();

            // Define the columns in the GridControl
            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "Employee.Code",
                FieldName = "Employee.Code",
                Caption = HelperName.Code,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "Employee.Name",
                FieldName = "Employee.Name",
                Caption = HelperName.EmployeeName,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "SalaryOnceOff.Code",
                FieldName = "SalaryOnceOff.Code",
                Caption = HelperName.Code,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "SalaryOnceOff.KindDescription",
                FieldName = "SalaryOnceOff.KindDescription",
                Caption = HelperName.Description,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "SalaryOnceOff.OnceOffDate",
                FieldName = "SalaryOnceOff.OnceOffDate",
                Caption = HelperName.Date
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "SalaryOnceOff.EffectiveDate",
                FieldName = "SalaryOnceOff.EffectiveDate",
                Caption = HelperName.EffectiveDate,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "SalaryOnceOff.Total",
                FieldName = "SalaryOnceOff.Total",
                Caption = HelperName.Total,
            }.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddFooterSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddDisplayFormat_ShowZeroShowNegative();

            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "Branch.Name",
                FieldName = "Branch.Name",
                Caption = HelperName.Branch
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn
            {
                VisibleIndex = i++,
                Name = "SalaryOnceOff.Note",
                FieldName = "SalaryOnceOff.Note",
                Caption = HelperName.Note
            };
            grdCol.OptionsColumn.AllowEdit = false;
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "Amount",
                FieldName = "Amount",
                Caption = HelperName.Amount,
            }.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddFooterSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddDisplayFormat_ShowZeroShowNegative();
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "IsCalculated",
                FieldName = "IsCalculated",
                Caption = HelperName.IsCalculated,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "Element.Code",
                FieldName = "Element.Code",
                Caption = HelperName.Code,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "Element.Name",
                FieldName = "Element.Name",
                Caption = HelperName.Name,
            };
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "Quantity",
                FieldName = "Quantity",
                Caption = HelperName.Quantity,
            }.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddFooterSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddDisplayFormat_ShowZeroShowNegative();
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "OnceOffCalculation.Amount",
                FieldName = "OnceOffCalculation.Amount",
                Caption = HelperName.Amount + " " + HelperName.OnceOffSalaryEquation,
            }.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddFooterSummary(SummaryItemType.Sum, ref gvSalaryOnceOffIndex).
                AddDisplayFormat_ShowZeroShowNegative();
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            grdCol = new GridColumn()
            {
                VisibleIndex = i++,
                Name = "OnceOffCalculation.Name",
                FieldName = "OnceOffCalculation.Name",
                Caption = HelperName.OnceOffSalaryEquation,

            }.AddDisplayFormat_ShowZeroShowNegative();
            gvSalaryOnceOffIndex.Columns.Add(grdCol);

            // The whole view is read-only, so a double-click opens the edit dialog rather than
            // editing a cell.
            gvSalaryOnceOffIndex.OptionsBehavior.Editable = false;
            // All columns are added before the saved layout, keyed by the form's Name, is restored
            // below, so that layout can be matched to them.
            gvSalaryOnceOffIndex.ReportSetting();
            // Restore the layout from the XML file
            AppHelper.RestoreLayoutFromXml(gvSalaryOnceOffIndex, this.Name);
        }

        private async Task InitializeSearch()
        {
            // From defaults to one month before now. To keeps the value set in the designer.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            cbOnceOffKind.DataSourceEnum(typeof(SalaryOnceOffVO.Kinds));
            // The kind list is filled from the enum before the static Kind is selected, so the
            // value has an item to match.
            cbOnceOffKind.EditValue = Kind;

            // Users
            IList<UserVO> users = await _fdm.GetAllUsersForSearch();
            // Each user becomes an unchecked item whose Tag holds the user's Id. dgSearch reads
            // the Tag back as a Guid for checked items only.
            foreach (UserVO item in users)
            {
                CheckedListBoxItem newItem = new CheckedListBoxItem
                {
                    Description = item.Name,
                    Tag = item.Id,
                    CheckState = CheckState.Unchecked
                };
                cbUsers.Properties.Items.Add(newItem);
            }

            // Runs after the users list is filled, with the form, toolbar and combo sizes as they
            // are at load.
            ExtensionMethods.AlignControlsInNavGroup(ref gcSalaryOnceOffIndex, ref navBarGroupControlContainer1, Height, tsSalaryOnceOffIndex.Height, cbUsers.Width);
        }
        #endregion

        #region Helpers

        private async Task dgSearch()
        {
            //Search
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
            // The end is the last moment of the picked day. For example, 3 Sep 00:00 becomes
            // 3 Sep 23:59:59.
            _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);

            // Empty code boxes send 0. Text that is not a whole number also sends 0.
            _search.FromCode = int.TryParse(tbFromCode.Text, out int fromCode) ? fromCode : 0;
            _search.ToCode = int.TryParse(tbToCode.Text, out int toCode) ? toCode : 0;

            // Typing text in the box never sets Employee; only the picker does. The box's text
            // only decides whether the picked object is dropped. Branch below works the same way.
            if (stbEmployee.Text.Equals(""))
                _search.Employee = null;

            if (stbBranch.Text.Equals(""))
                _search.Branch = null;

            // No selection means no kind filter. Otherwise the selected enum value is passed as
            // is.
            if (cbOnceOffKind.EditValue == null)
                _search.Kind = null;
            else
                _search.Kind = ((SalaryOnceOffVO.Kinds)cbOnceOffKind.EditValue);

            // Passed as typed, even when empty.
            _search.Note = tbNote.Text;

            // Users
            _search.UserIds.Clear();
            // The list is cleared and rebuilt on every search, so unchecked users drop out. If no
            // user is checked, UserIds stays empty.
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                }
            }

            // Sends whether the Effective Date box is checked together with the date range.
            _search.isEffectiveDate = cbEffectiveDate.Checked;
            // The returned list replaces both the cached rows and the grid's data source.
            _salaryOnceOffItems = await _fdm.GetByItemSearch(_search);
            gcSalaryOnceOffIndex.DataSource = _salaryOnceOffItems;
        }

        private void gvOrderIndex_DoubleClick(object sender, EventArgs e)
        {
            beginEdit();
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Recomputes the layout of the nav bar and grid from the form's current height and
            // width.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcSalaryOnceOffIndex, tsSalaryOnceOffIndex, this.Height, this.Width);
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // After the modal picker closes, the choice is read from the shared AppHelper.Obj. If
            // that is not an EmployeeVO, Employee becomes null and the box gets null text.
            new frmServerSelect(SearchKinds.Employee).ShowDialog();
            _search.Employee = AppHelper.Obj as EmployeeVO;
            stbEmployee.Text = _search.Employee?.Name;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // Same as the employee picker, but reads a BranchVO into _search.Branch.
            new frmServerSelect(SearchKinds.Branch).ShowDialog();
            _search.Branch = AppHelper.Obj as BranchVO;
            stbBranch.Text = _search.Branch?.Name;
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.Property).ShowDialog();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The layout is saved on every closing attempt, including one that a FormClosing
            // handler cancels.
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvSalaryOnceOffIndex, Name);
        }
        #endregion
    }
}
