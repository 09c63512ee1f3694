/*
 * Lists calculated employee vacations in a grid and lets the user filter, open, delete and print
 * them. On load the form builds the grid columns, sets the default date window, fills the user
 * checklist and runs the first search. dgSearch copies the side-panel controls into the single
 * shared _search object, asks the VacationEmployeeFDM instance for detail rows, and keeps the
 * result in _vacationEmployeeList as the grid's data source. The picker handlers write the chosen
 * branch, employee and vacation straight into _search, and the add, edit and delete actions rerun
 * dgSearch afterwards. The grid layout is restored once the columns exist and saved again when the
 * form closes.
 */
using AppServer.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using FDM.HR.Vacation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using Data.CommonMethods;
using Data;
using WinControls;

namespace HRApp.Vacation
    {
    /// <summary>
    /// Index screen for calculated employee vacations. It filters through the side panel and
    /// supports add, edit, delete, print and refresh from the toolbar.
    /// </summary>
    public class frmVacationEmployeeIndex : AppFormBase
        {
        /// <summary>
        /// Owns the toolstrip and the note and number text boxes, which are created with it, so
        /// Dispose releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripIndex tsVacationEmployeeList;
        private DevExpress.XtraGrid.GridControl gcVacationEmployeeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationEmployeeList;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbToNumber;
        private WinControls.WinTextBox tbFromNumber;
        private System.Windows.Forms.Label lUsers;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsers;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbVacation;

        /// <summary>
        /// Holds the last search result. The delete guard and print both read it.
        /// </summary>
        private IList<VacationEmployeeDetailVO> _vacationEmployeeList = new List<VacationEmployeeDetailVO>();
        /// <summary>
        /// One data-access object serves the user checklist, the search, the reload by id and the
        /// delete.
        /// </summary>
        private VacationEmployeeFDM _fdm = new VacationEmployeeFDM();
        /// <summary>
        /// A single search object is kept for the form's lifetime, so picked branch, employee and
        /// vacation stay set until cleared.
        /// </summary>
        private VacationEmployeeFDM.Search _search = new VacationEmployeeFDM.Search();

        /// <summary>
        /// Holds the text returned by the last delete, which is then shown to the user.
        /// </summary>
        private string msg = "";
        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event.
        /// </summary>
        public frmVacationEmployeeIndex()
            {
            InitializeComponent();
            }
        /// <summary>
        /// Runs on the form's Load event. Because it is async void, no caller can observe its
        /// exceptions, so the catch reports them on this form.
        /// </summary>
        private async void frmSalaryCalculationIndex_Load(object sender, EventArgs e)
            {
            try
                {
                // The grid columns must exist before the search binds data. The user list is
                // awaited so the checked users are loaded before the first search reads them.
                createVacationEmployeeGrid();
                await InitializeSearch();
                // dgSearch is async void and cannot be awaited; it returns at its first await and
                // catches its own errors, so search failures never reach the catch below.
                dgSearch();
                } catch (Exception ex)
                {
                this.ShowException(ex);
                }
            }

        private async Task InitializeSearch()
            {
            // The default window runs from one month back to six months ahead of today.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // Both values keep the current time of day. dgSearch later trims only From to
            // midnight, while To is used with its time.
            dtToDate.DateTime = DateTime.Now.AddMonths(6);
            ExtensionMethods.AlignControlsInNavGroup(ref gcVacationEmployeeList, ref navBarGroupControlContainer1, Height, tsVacationEmployeeList.Height, cbUsers.Width);
            // This fills the checklist items whose CheckState and Tag dgSearch reads on every
            // search.
            await cbUsers.BindUsersForCheckedListBoxItem(_fdm);
            }

        /// <summary>
        /// Builds ten columns in code. A dotted FieldName such as VacationEmployee.Code reads a
        /// nested property of each VacationEmployeeDetailVO row.
        /// </summary>
        void createVacationEmployeeGrid()
            {
            // i++ yields the old value, so the first column gets 1 and the tenth gets 10.
            int i = 1;

            // Visible indexes count up from 1 in the order the columns are added.
            GridColumn gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "VacationEmployee.Code",
                FieldName = "VacationEmployee.Code",
                Caption = HelperName.Code
                };
            // The footer under the code column shows the row count.
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvVacationEmployeeList);
            gvVacationEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "VacationEmployee.Number",
                FieldName = "VacationEmployee.Number",
                Caption = HelperName.Number
                };
            gvVacationEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "VacationEmployee.CalculationDate",
                FieldName = "VacationEmployee.CalculationDate",
                Caption = HelperName.CalculationDate
                };
            gvVacationEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "VacationEmployee.Vacation.Name",
                FieldName = "VacationEmployee.Vacation.Name",
                Caption = HelperName.Vacation
                };

            gvVacationEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "VacationEmployee.Note",
                FieldName = "VacationEmployee.Note",
                Caption = HelperName.Note
                };
            gvVacationEmployeeList.Columns.Add(gridColumn);

            // CalculateFrom and CalculateTo are read directly from the detail row, not from its
            // VacationEmployee.
            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "CalculateFrom",
                FieldName = "CalculateFrom",
                Caption = HelperName.FromDate
                };
            gvVacationEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "CalculateTo",
                FieldName = "CalculateTo",
                Caption = HelperName.ToDate
                };
            gvVacationEmployeeList.Columns.Add(gridColumn);

            // The employee columns read from the row's Employee, not from VacationEmployee.
            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "Employee.Code",
                FieldName = "Employee.Code",
                Caption = HelperName.EmployeeCode
                };
            gvVacationEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "Employee.Name",
                FieldName = "Employee.Name",
                Caption = HelperName.EmployeeName
                };

            gvVacationEmployeeList.Columns.Add(gridColumn);
            gridColumn = new GridColumn()
                {
                VisibleIndex = i++,
                Name = "VacationDays",
                FieldName = "VacationDays",
                Caption = HelperName.Days
                };
            // Days are summed both per group and in the footer. Zero and negative values are still
            // displayed.
            gridColumn.AddDisplayFormat_ShowZeroShowNegative()
                      .AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationEmployeeList)
                      .AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationEmployeeList);

            gvVacationEmployeeList.Columns.Add(gridColumn);

            gvVacationEmployeeList.ReportSetting(false);

            // The layout is restored only after every column has been added, so saved settings can
            // apply to existing columns. It is keyed by the form Name, which is the same key the
            // save on closing uses.
            AppHelper.RestoreLayoutFromXml(gvVacationEmployeeList, this.Name);

            }

        /// <summary>
        /// Copies the side-panel controls into _search, fetches the matching detail rows and binds
        /// them. As async void, it lets callers continue before the rows arrive.
        /// </summary>
        async void dgSearch()
            {
            // Only the date part of the From picker is kept, so the range starts at midnight of
            // the chosen day.
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
            // The upper bound is one month past the picked To date. With the defaults set on load
            // (now plus 6 months), the query reaches 7 months ahead.
            _search.To = dtToDate.DateTime.AddMonths(1);

            _search.FromNumber = !string.IsNullOrEmpty(tbFromNumber.Text) ? tbFromNumber.Text.ToInt() : 0;
            _search.ToNumber = !string.IsNullOrEmpty(tbToNumber.Text) ? tbToNumber.Text.ToInt() : 0;

            // An empty box means the user cleared it, so the earlier picked entity is dropped and
            // no longer filters the search.
            if (stbEmployee.Text.Equals(""))
                {
                _search.Employee = null;
                }
            if (stbBranch.Text.Equals(""))
                {
                _search.Branch = null;
                }
            // The note is sent as typed, so an empty box sends an empty string.
            _search.Note = tbNote.Text;
            // These assignments replace the FromNumber and ToNumber values set above, so the ToInt
            // results are what the search sends.
            _search.FromNumber = tbFromNumber.Text.ToInt();
            _search.ToNumber = tbToNumber.Text.ToInt();

            // The user list is rebuilt from scratch on every search. If no user is checked, the
            // list stays empty.
            _search.UserIds.Clear();
            // For example, with three users where the first and third are checked, UserIds ends
            // holding their two Guids in list order.
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                    {
                    // Each item's Tag is expected to hold the user's Guid. The cast throws for any
                    // other value.
                    _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                    }
                }

            // The employee filter is held both as an object and as an id list, so both must be
            // cleared together when the box is emptied.
            if (string.IsNullOrEmpty(stbEmployee.Text))
                {
                _search.EmployeeIds.Clear();
                }
            if (string.IsNullOrEmpty(stbVacation.Text))
                {
                // Vacation follows the same rule as branch and employee: an emptied box drops the
                // picked vacation.
                _search.Vacation = null;
                }
            try
                {
                // The stored list is replaced before binding, so delete and print see the same
                // rows as the grid. If the fetch throws, the assignment is skipped, and the list
                // and grid keep the previous result.
                _vacationEmployeeList = await _fdm.GetVacationEmployeeDetailListBy(_search);
                gcVacationEmployeeList.DataSource = _vacationEmployeeList;
                } catch (Exception ex)
                {
                this.ShowException(ex);
                }
            }

        /// <summary>
        /// Dispatches on the clicked item's Name; any other name matches no case and does nothing.
        /// It is async void because delete awaits the data layer.
        /// </summary>
        private async void tsVacationEmployeeList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
            {
            switch (e.ClickedItem.Name)
                {
                case "btnExit": this.Close(); break;
                case "btnAdd":
                    this.ShowFormDialog<frmVacationCalculation>();
                    // The list is reloaded after the dialog returns so new or changed calculations
                    // show up.
                    dgSearch();
                    break;
                case "btnEdit":
                    // beginEdit may return without opening a dialog when no data row is focused;
                    // the list reloads anyway.
                    beginEdit();
                    dgSearch();
                    break;
                case "btnDelete":
                    // With no rows loaded there is nothing focused to delete.
                    if (_vacationEmployeeList.Count == 0)
                        {
                        return;
                        }
                    try
                        {
                        // The full record is reloaded by the focused row's id before deleting,
                        // instead of passing the grid's detail row.
                        VacationEmployeeVO vacationEmployeeVO = await _fdm.GetById(((VacationEmployeeDetailVO)gvVacationEmployeeList.GetRow(gvVacationEmployeeList.FocusedRowHandle)).VacationEmployee.Id);
                        msg = await _fdm.Delete(vacationEmployeeVO);
                        // Whatever text Delete returns is shown, and then the list is reloaded.
                        this.ShowMessage(msg);
                        dgSearch();
                        } catch (Exception exp)
                        {
                        this.ShowException(exp);
                        }
                    break;
                // Print hands over only the rows that pass the grid's current filter, not the
                // whole loaded list.
                case "btnPrint": AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<VacationEmployeeDetailVO>(gvVacationEmployeeList, _vacationEmployeeList); break;
                // The default print receives the grid control itself rather than a row list.
                case "btnPrintDefault": AppHelper.ShowPrintDefault(gcVacationEmployeeList); break;
                case "btnRefresh": dgSearch(); break;

                }
            }
        /// <summary>
        /// Opens the calculation dialog with the id of the focused row's VacationEmployee, the same
        /// id that delete reloads by.
        /// </summary>
        private void beginEdit()
            {
            // A negative handle means no data row is focused, for example on an empty grid or a
            // group row.
            if (gvVacationEmployeeList.FocusedRowHandle < 0)
                {
                return;
                }
            Guid arg = ((VacationEmployeeDetailVO)gvVacationEmployeeList.GetRow(gvVacationEmployeeList.FocusedRowHandle)).VacationEmployee.Id;
            this.ShowFormDialog<frmVacationCalculation>(arg, false);
            }

        /// <summary>
        /// The as cast turns a cancelled pick, or a result that is not a BranchVO, into null, which
        /// removes the branch filter.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
            {
            _search.Branch = ((sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch)) as BranchVO;
            if (_search.Branch == null) _search.Branch = null;
            }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
            {
            // The id list is cleared before selecting, so it holds at most the one chosen
            // employee, or none if the picker returns nothing.
            _search.EmployeeIds.Clear();
            _search.Employee = ((sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee)) as EmployeeVO;
            if (_search.Employee == null) _search.Employee = null;
            if (_search.Employee != null)
                {
                // Only a real pick adds an id, so EmployeeIds ends with exactly one entry or none.
                _search.EmployeeIds.Add(_search.Employee.Id);
                }
            }

        /// <summary>
        /// As with branch, a cancelled or mismatched pick leaves Vacation null and removes that
        /// filter.
        /// </summary>
        private void stbVacation_SelectClick(object sender, EventArgs e)
            {
            _search.Vacation = ((sender as WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail)) as VacationVO;
            if (_search.Vacation == null)
                _search.Vacation = null;
            }

        private void frmVacationEmployeeIndex_FormClosing(object sender, FormClosingEventArgs e)
            {
            // The grid layout is saved under the form Name so the next load restores it.
            AppHelper.SaveLayoutToXml(gvVacationEmployeeList, this.Name);
            }

        /// <summary>
        /// Disposes the container-owned components before the base form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Designer layout: the grid fills the area right of the 231-pixel side panel and below the
        /// toolbar. The toolbar click, the three picker SelectClick events, Load and FormClosing
        /// are wired here. The fixed EditValue dates given to both date pickers are replaced on
        /// load by InitializeSearch.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsVacationEmployeeList = new WinControls.WinToolStripIndex(this.components);
            this.gcVacationEmployeeList = new DevExpress.XtraGrid.GridControl();
            this.gvVacationEmployeeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbVacation = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbToNumber = new WinControls.WinTextBox(this.components);
            this.tbFromNumber = new WinControls.WinTextBox(this.components);
            this.lUsers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationEmployeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationEmployeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsVacationEmployeeList
            // 
            this.tsVacationEmployeeList.Location = new System.Drawing.Point(0, 0);
            this.tsVacationEmployeeList.Name = "tsVacationEmployeeList";
            this.tsVacationEmployeeList.Size = new System.Drawing.Size(1138, 38);
            this.tsVacationEmployeeList.TabIndex = 10;
            this.tsVacationEmployeeList.Text = "winToolStripIndex1";
            this.tsVacationEmployeeList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVacationEmployeeList_ItemClicked);
            // 
            // gcVacationEmployeeList
            // 
            this.gcVacationEmployeeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationEmployeeList.Location = new System.Drawing.Point(231, 38);
            this.gcVacationEmployeeList.MainView = this.gvVacationEmployeeList;
            this.gcVacationEmployeeList.Name = "gcVacationEmployeeList";
            this.gcVacationEmployeeList.Size = new System.Drawing.Size(907, 539);
            this.gcVacationEmployeeList.TabIndex = 9;
            this.gcVacationEmployeeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationEmployeeList});
            // 
            // gvVacationEmployeeList
            // 
            this.gvVacationEmployeeList.GridControl = this.gcVacationEmployeeList;
            this.gvVacationEmployeeList.Name = "gvVacationEmployeeList";
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(231, 539);
            this.navBarControl.TabIndex = 11;
            this.navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 471;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbVacation);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.lUsers);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 454);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbVacation
            // 
            this.stbVacation.Label = "Vacation";
            this.stbVacation.LabelArabic = "الإجازة";
            this.stbVacation.Location = new System.Drawing.Point(78, 251);
            this.stbVacation.Name = "stbVacation";
            this.stbVacation.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbVacation.Properties.Appearance.Options.UseBorderColor = true;
            this.stbVacation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbVacation.Size = new System.Drawing.Size(120, 20);
            this.stbVacation.TabIndex = 2227;
            this.stbVacation.SelectClick += new System.EventHandler(this.stbVacation_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(78, 164);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(120, 20);
            this.stbBranch.TabIndex = 2218;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(78, 135);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbEmployee.Properties.Appearance.Options.UseBorderColor = true;
            this.stbEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbEmployee.Size = new System.Drawing.Size(120, 20);
            this.stbEmployee.TabIndex = 2217;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 9, 5, 10, 33, 13, 624);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(78, 48);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(120, 20);
            this.dtToDate.TabIndex = 2207;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2025, 9, 5, 10, 33, 13, 645);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(78, 19);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            this.dtFrom.TabIndex = 2205;
            // 
            // cbUsers
            // 
            this.cbUsers.EditValue = "";
            this.cbUsers.Location = new System.Drawing.Point(79, 222);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(120, 20);
            this.cbUsers.TabIndex = 2195;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(78, 193);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(119, 20);
            this.tbNote.TabIndex = 2170;
            // 
            // tbToNumber
            // 
            this.tbToNumber.DecmailRound = 2;
            this.tbToNumber.DelayedTextChangedTimeout = 0;
            this.tbToNumber.IsDecmailRound = false;
            this.tbToNumber.Label = "To No";
            this.tbToNumber.LabelArabic = "الى رقم";
            this.tbToNumber.Location = new System.Drawing.Point(78, 106);
            this.tbToNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbToNumber.Name = "tbToNumber";
            this.tbToNumber.Size = new System.Drawing.Size(119, 20);
            this.tbToNumber.TabIndex = 1826;
            // 
            // tbFromNumber
            // 
            this.tbFromNumber.DecmailRound = 2;
            this.tbFromNumber.DelayedTextChangedTimeout = 0;
            this.tbFromNumber.IsDecmailRound = false;
            this.tbFromNumber.Label = "From No";
            this.tbFromNumber.LabelArabic = "من رقم";
            this.tbFromNumber.Location = new System.Drawing.Point(78, 77);
            this.tbFromNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbFromNumber.Name = "tbFromNumber";
            this.tbFromNumber.Size = new System.Drawing.Size(119, 20);
            this.tbFromNumber.TabIndex = 1827;
            // 
            // lUsers
            // 
            this.lUsers.AutoSize = true;
            this.lUsers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUsers.Location = new System.Drawing.Point(3, 223);
            this.lUsers.Name = "lUsers";
            this.lUsers.Size = new System.Drawing.Size(41, 16);
            this.lUsers.TabIndex = 902;
            this.lUsers.Text = "Users";
            // 
            // frmVacationEmployeeIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 577);
            this.Controls.Add(this.gcVacationEmployeeList);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsVacationEmployeeList);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmVacationEmployeeIndex";
            this.Text = "Vacation Calculation List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVacationEmployeeIndex_FormClosing);
            this.Load += new System.EventHandler(this.frmSalaryCalculationIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationEmployeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationEmployeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
