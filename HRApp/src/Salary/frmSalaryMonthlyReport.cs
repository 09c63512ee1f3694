/*
 * Shows salary amounts as a pivot of employees against months, filtered by a side panel of date,
 * code, entity, user, department and classification controls. On load the pivot fields are built
 * and the saved layout is restored, the filter lists are filled, and a first search runs. The
 * toolbar's refresh reruns that same search. Each search copies the controls into one shared
 * search object, which also keeps entities picked through the select buttons, and binds the
 * returned list to the pivot. The layout is written back on close, keyed by the form name.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using DevExpress.XtraPivotGrid;
using FDM;
using FDM.HR.Salaray;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace HRApp.Salary
{
    /// <summary>
    /// Pivot report of salary amounts per employee by month. Filter values are gathered into
    /// _search and the result is bound straight to the pivot grid.
    /// </summary>
    public class frmSalaryMonthlyReport : AppFormBase
    {
        /// <summary>
        /// One data-access instance serves the search, classification and user lookups for the life
        /// of the form.
        /// </summary>
        SalaryCalculationFDM _fdm = new SalaryCalculationFDM();
        /// <summary>
        /// Branch, Employee and Project are set by their select buttons and kept between searches.
        /// dgSearch clears them only when their box text is empty.
        /// </summary>
        SalaryCalculationFDM.Search _search = new SalaryCalculationFDM.Search();

        /// <summary>
        /// The last list returned by the server, handed on unchanged by print. It stays null until
        /// a search completes, for example when an exception stops Load before the first search.
        /// </summary>
        IList<SalaryMonthlyReportVO> salaryCalculatedElementItems;

        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripReportIndex tsSalaryCalculationIndex;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbToCode;
        private WinControls.WinTextBox tbFromCode;
        private System.Windows.Forms.Label lUsers;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsers;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private WinControls.WinCheckedComboBoxEdit cbDepartment;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbProject;
        private WinControls.WinLookUpEdit cbClassification;

        public frmSalaryMonthlyReport()
        {
            // Creates the controls and hooks Load, the toolbar's ItemClicked and the three
            // SelectClick handlers. No data is fetched until Load runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Fields must exist before the saved layout is restored, and the filter controls must be
        /// filled before the first search reads them. So this order matters.
        /// </summary>
        private async void frmSalaryCalculationIndex_Load(object sender, EventArgs e)
        {
            // One catch covers all four steps. A failure in InitializeSearch therefore skips the
            // first search and the title change, and the error is shown instead of escaping this
            // async void handler.
            try
            {
                this.pivotGridFields();
                await InitializeSearch();
                await this.dgSearch();
                // Runs only after a successful search. If an earlier step throws, the title stays
                // the designer text.
                this.toolStripInitialize();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        #region Interface

        private void toolStripInitialize()
        {
            // Replaces the designer caption with the shared HelperName text.
            this.Text = HelperName.SalaryMonthlyReport;
        }

        /// <summary>
        /// Reads every filter control into _search, runs the query, and rebinds the pivot grid.
        /// Each refresh replaces the previous result list.
        /// </summary>
        private async System.Threading.Tasks.Task dgSearch()
        {
            // Both ends are moved to the first day of their month. For example, 23 Aug 2025
            // becomes 1 Aug 2025, so only year and month take part in the range.
            this._search.From = new DateTime(this.dtFrom.DateTime.Year, this.dtFrom.DateTime.Month, 1);
            // If both boxes are in the same month, From and To end up equal.
            this._search.To = new DateTime(this.dtToDate.DateTime.Year, this.dtToDate.DateTime.Month, 1);
            // An empty box means 0. Non-numeric text makes Convert.ToInt32 throw FormatException.
            this._search.FromCode = (!string.IsNullOrEmpty(this.tbFromCode.Text)) ? Convert.ToInt32(this.tbFromCode.Text) : 0;
            // Because an empty box becomes 0, an empty box and a typed 0 reach the query as the
            // same value.
            this._search.ToCode = (!string.IsNullOrEmpty(this.tbToCode.Text)) ? Convert.ToInt32(this.tbToCode.Text) : 0;
            // The selected entity is kept until the user empties the box. Clearing the text here
            // is what drops it from the filter.
            if (this.stbEmployee.Text.Equals("")) this._search.Employee = null;
            if (this.stbBranch.Text.Equals("")) this._search.Branch = null;
            // The note is passed exactly as typed. An empty box sends an empty string, not null.
            this._search.Note = this.tbNote.Text;

            // The list is reused across searches, so it is cleared before it is rebuilt from the
            // currently checked users.
            this._search.UserIds.Clear();
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                // Only fully Checked items count. Any other check state is skipped.
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    // Tag holds the user's Guid, set when the list is filled in InitializeSearch.
                    this._search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                }
            }
            if (string.IsNullOrEmpty(stbProject.Text))
            {
                this._search.Project = null;
            }
            // This is a direct cast. A null selection passes through as null, and an object of
            // another type would throw InvalidCastException.
            this._search.Classification = (ClassificationVO)(this.cbClassification.GetSelectedEntity);
            // The department ids are rebuilt from the current checks on every search.
            _search.DepartmentIds = ExtensionMethods.GetHRDictionaryIds(ref cbDepartment);

            // The await resumes on the form's UI context, so the grid can be assigned right after.
            // If the call throws, the previous list and binding stay in place.
            IList<SalaryMonthlyReportVO> salaryCalculateds = await _fdm.GetSalaryMonthlyReport(this._search);
            this.salaryCalculatedElementItems = salaryCalculateds;
            // The fields built in pivotGridFields bind to this list by property path, for example
            // "Employee.Code" for the first row field.
            pivotGridControl1.DataSource = salaryCalculatedElementItems;
        }


        /// <summary>
        /// Builds the pivot fields in code. The saved layout is restored last, so it can reapply
        /// the user's arrangement to these fields.
        /// </summary>
        private void pivotGridFields()
        {
            // The row area nests employee code, then name. Each path must match a property of
            // SalaryMonthlyReportVO, or the field shows no values.
            PivotGridField fEmployeeCode = new PivotGridField("Employee.Code", PivotArea.RowArea);
            fEmployeeCode.Caption = HelperName.EmployeeCode;
            fEmployeeCode.Width = 75;
            this.pivotGridControl1.Fields.Add(fEmployeeCode);

            PivotGridField fEmployeeName = new PivotGridField("Employee.Name", PivotArea.RowArea);
            fEmployeeName.Caption = HelperName.Name;
            fEmployeeName.Width = 75;
            this.pivotGridControl1.Fields.Add(fEmployeeName);

            PivotGridField fMonth = new PivotGridField("SalaryCalculation.SalaryMonth", PivotArea.ColumnArea);
            fMonth.Caption = HelperName.Month;
            fMonth.Width = 75;
            // Groups salary dates by month and year, so all rows within one month of one year share a single column.
            fMonth.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear;
            fMonth.GroupIntervalNumericRange = 1;
            this.pivotGridControl1.Fields.Add(fMonth);

            PivotGridField fCode = new PivotGridField("SalaryCalculation.Code", PivotArea.ColumnArea);
            fCode.Caption = HelperName.Code;
            fCode.Width = 75;
            // The field starts hidden. Because the layout is restored after all fields are added,
            // a saved layout can still change this.
            fCode.Visible = false;
            this.pivotGridControl1.Fields.Add(fCode);

            // Filter-area fields do not split rows or columns. They only let the user narrow the
            // data by their values.
            PivotGridField fElementKind = new PivotGridField("ReportElementKindDescription", PivotArea.FilterArea);
            fElementKind.Caption = HelperName.Kind;
            fElementKind.Width = 75;
            this.pivotGridControl1.Fields.Add(fElementKind);

            // This is the only data field. With the default summary each cell adds up Amount per
            // employee and month, so rows of 100 and 50 in one month show 150.
            PivotGridField fAmount = new PivotGridField("Amount", PivotArea.DataArea);
            fAmount.Caption = HelperName.Amount;
            fAmount.Width = 75;
            // Zero amounts are hidden and negative ones still shown, which keeps sparse months
            // readable.
            fAmount.AddValueFormat_HideZeroShowNegative();
            this.pivotGridControl1.Fields.Add(fAmount);

            PivotGridField fElementName = new PivotGridField("Element.Name", PivotArea.FilterArea);
            fElementName.Caption = HelperName.SalaryElement;
            fElementName.Width = 75;
            // Element names are listed in descending order in this field's filter.
            fElementName.SortOrder = PivotSortOrder.Descending;
            fElementName.AreaIndex = 0;
            fElementName.AreaIndex = 1;
            this.pivotGridControl1.Fields.Add(fElementName);

            // Appearance is set before the restore, so the restore is the last change made to the
            // grid.
            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            // The layout is keyed by the form Name, so each screen keeps its own saved
            // arrangement.
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saved on every close, so any user changes to the layout persist to the next open.
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, this.Name);
            // The layout is saved before the base closing logic runs.
            base.OnFormClosing(e);
        }
        #endregion

        #region Fill Entities
        private async System.Threading.Tasks.Task InitializeSearch()
        {
            // Only the start defaults to a month back. The end keeps whatever value the designer
            // gave it.
            this.dtFrom.DateTime = DateTime.Now.AddMonths(-1);

            // Fills the department checklist. dgSearch later reads its checked ids through
            // GetHRDictionaryIds.
            await cbDepartment.BindHRDictionary(HRDictionaryVO.EntityKinds.Department);
            // Classifications of the employee main type fill the lookup. dgSearch reads the choice
            // through GetSelectedEntity.
            cbClassification.DataSourceIList<ClassificationVO>(await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.MainClassificationEmployee));

            // Every user starts unchecked, so no user filter applies until some are checked.
            foreach (UserVO user in await _fdm.GetAllUsersForSearch())
            {
                DevExpress.XtraEditors.Controls.CheckedListBoxItem item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                item.Description = user.Name;
                // dgSearch casts Tag back with (Guid), which works only if a Guid is stored here.
                item.Tag = user.Id;
                item.CheckState = CheckState.Unchecked;
                // Items are appended. Load runs once per form instance, so the list is filled
                // once.
                cbUsers.Properties.Items.Add(item);

            }
            // In right-to-left mode, every control in the filter panel is shifted. The Users label
            // also gets its Arabic text, because it is a plain Label without a LabelArabic
            // property.
            if (AppHelper.RightToLeft)
            {
                // Only the filter panel's controls move. The toolbar and the pivot grid keep their
                // positions.
                foreach (Control control in navBarGroupControlContainer1.Controls)
                {
                    if (control.Name.Equals("lUsers"))
                    {
                        // The position is computed while the English text is still in place. With
                        // the designer sizes this gives 120 + 41 + 5 = 166, using the combo width,
                        // the label width and the length of "Users".
                        control.Left = cbUsers.Width + control.Width + control.Text.Length;
                        control.Text = "المستخدمين";
                    }
                    else
                        control.Left = AppHelper.ControlLeftShift;
                }
            }

        }
        #endregion

        private async void tsSalaryCalculationIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by control name. Any name not listed here is ignored.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnPrint":
                    // Hands the last result list to the base form's shared object for printing. It
                    // holds whatever the most recent search returned.
                    AppFormBase.currentObj = this.salaryCalculatedElementItems;
                    break;
                case "btnPrintDefault":
                    // Prints the pivot grid as it is currently arranged, not the stored list.
                    AppHelper.ShowPivotGridPrintDefault(this.pivotGridControl1);
                    break;
                case "btnRefresh":
                    // Refresh needs its own catch, because this async void handler has no caller
                    // that could observe the exception.
                    try
                    {
                        await this.dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnShowCustomization":
                    // Passes the form Name, the same key the layout save and restore use.
                    AppHelper.ShowCustomizationPivotGridControl(this.pivotGridControl1, this.Name);
                    break;
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the select form closes, and only then is AppHelper.Obj read.
            new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.Branch).ShowDialog();
            // The select dialog returns its choice through AppHelper.Obj. A cancelled or
            // mismatched choice gives null, which clears both the filter and the box.
            this._search.Branch = AppHelper.Obj as BranchVO;
            stbBranch.Text = this._search.Branch?.Name;
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.Employee).ShowDialog();
            this._search.Employee = AppHelper.Obj as EmployeeVO;
            // Follows the branch rule. A null pick empties both the filter and the box.
            stbEmployee.Text = this._search.Employee?.Name;
        }
        private void stbProject_SelectClick(object sender, EventArgs e)
        {
            // The selected project is stored directly. It is cleared only when the box is found
            // empty at search time.
            this._search.Project = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Construction.ProjectVO>(Data.VO.Commons.SearchKinds.ParentProject);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the toolbar and the three text boxes created with it, so disposing
            // it disposes them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.tsSalaryCalculationIndex = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbDepartment = new WinControls.WinCheckedComboBoxEdit();
            this.cbUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbToCode = new WinControls.WinTextBox(this.components);
            this.tbFromCode = new WinControls.WinTextBox(this.components);
            this.lUsers = new System.Windows.Forms.Label();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.stbProject = new WinControls.WinButtonEdit();
            this.cbClassification = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsSalaryCalculationIndex
            // 
            this.tsSalaryCalculationIndex.Location = new System.Drawing.Point(0, 0);
            this.tsSalaryCalculationIndex.Name = "tsSalaryCalculationIndex";
            this.tsSalaryCalculationIndex.Size = new System.Drawing.Size(1138, 38);
            this.tsSalaryCalculationIndex.TabIndex = 10;
            this.tsSalaryCalculationIndex.Text = "winToolStripIndex1";
            this.tsSalaryCalculationIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSalaryCalculationIndex_ItemClicked);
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
            this.navBarGroupControlContainer1.Controls.Add(this.stbProject);
            this.navBarGroupControlContainer1.Controls.Add(this.cbClassification);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbDepartment);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToCode);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromCode);
            this.navBarGroupControlContainer1.Controls.Add(this.lUsers);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 454);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(78, 158);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(120, 20);
            this.stbBranch.TabIndex = 2386;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(78, 130);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbEmployee.Properties.Appearance.Options.UseBorderColor = true;
            this.stbEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbEmployee.Size = new System.Drawing.Size(120, 20);
            this.stbEmployee.TabIndex = 2385;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.MonthYear;
            this.dtToDate.EditValue = new System.DateTime(2025, 8, 23, 16, 5, 39, 854);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(78, 46);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "Y");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(120, 20);
            this.dtToDate.TabIndex = 2374;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.MonthYear;
            this.dtFrom.EditValue = new System.DateTime(2025, 8, 23, 16, 5, 39, 877);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(78, 18);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "Y");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            this.dtFrom.TabIndex = 2372;
            // 
            // cbDepartment
            // 
            this.cbDepartment.Label = "Department";
            this.cbDepartment.LabelArabic = "القسم";
            this.cbDepartment.Location = new System.Drawing.Point(78, 242);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepartment.Size = new System.Drawing.Size(120, 20);
            this.cbDepartment.TabIndex = 2361;
            // 
            // cbUsers
            // 
            this.cbUsers.EditValue = "";
            this.cbUsers.Location = new System.Drawing.Point(78, 214);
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
            this.tbNote.Location = new System.Drawing.Point(78, 186);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(120, 20);
            this.tbNote.TabIndex = 2170;
            // 
            // tbToCode
            // 
            this.tbToCode.DecmailRound = 2;
            this.tbToCode.DelayedTextChangedTimeout = 0;
            this.tbToCode.IsDecmailRound = false;
            this.tbToCode.Label = "To Code";
            this.tbToCode.LabelArabic = "الى رقم";
            this.tbToCode.Location = new System.Drawing.Point(78, 102);
            this.tbToCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Size = new System.Drawing.Size(120, 20);
            this.tbToCode.TabIndex = 1826;
            // 
            // tbFromCode
            // 
            this.tbFromCode.DecmailRound = 2;
            this.tbFromCode.DelayedTextChangedTimeout = 0;
            this.tbFromCode.IsDecmailRound = false;
            this.tbFromCode.Label = "From Code";
            this.tbFromCode.LabelArabic = "من رقم";
            this.tbFromCode.Location = new System.Drawing.Point(78, 74);
            this.tbFromCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Size = new System.Drawing.Size(120, 20);
            this.tbFromCode.TabIndex = 1827;
            // 
            // lUsers
            // 
            this.lUsers.AutoSize = true;
            this.lUsers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUsers.Location = new System.Drawing.Point(3, 224);
            this.lUsers.Name = "lUsers";
            this.lUsers.Size = new System.Drawing.Size(41, 16);
            this.lUsers.TabIndex = 902;
            this.lUsers.Text = "Users";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(231, 38);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(907, 539);
            this.pivotGridControl1.TabIndex = 12;
            // 
            // stbProject
            // 
            this.stbProject.Label = "Project";
            this.stbProject.LabelArabic = "المشروع";
            this.stbProject.Location = new System.Drawing.Point(78, 294);
            this.stbProject.Name = "stbProject";
            this.stbProject.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProject.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProject.Size = new System.Drawing.Size(120, 20);
            this.stbProject.TabIndex = 2397;
            this.stbProject.SelectClick += new System.EventHandler(this.stbProject_SelectClick);
            // 
            // cbClassification
            // 
            this.cbClassification.EnableTextEntry = false;
            this.cbClassification.IsFinancialYear = false;
            this.cbClassification.IsTaxPeriod = false;
            this.cbClassification.Label = "Classification";
            this.cbClassification.LabelArabic = "التصنيف";
            this.cbClassification.Location = new System.Drawing.Point(78, 268);
            this.cbClassification.Name = "cbClassification";
            this.cbClassification.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbClassification.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbClassification.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbClassification.Properties.Appearance.Options.UseBorderColor = true;
            this.cbClassification.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbClassification.SelectItemTrigger = false;
            this.cbClassification.ShowUnselectedItem = true;
            this.cbClassification.Size = new System.Drawing.Size(120, 20);
            this.cbClassification.TabIndex = 2396;
            // 
            // frmSalaryMonthlyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 577);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsSalaryCalculationIndex);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmSalaryMonthlyReport";
            this.Text = "Salary Detail Report";
            this.Load += new System.EventHandler(this.frmSalaryCalculationIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
