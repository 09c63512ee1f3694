/*
 * Shows a searchable list of employee requests: a left panel holds the filter controls, and a grid
 * on the right shows the results. The form runs in one of two modes, set by the property passed to
 * ShowForm before it opens. With no property the grid is bound to a list of EmployeeRequestVO.
 * With a property the grid is bound to a DataTable that has extra columns built from the
 * property's details. Load fills the filter defaults, builds the grid columns and restores the
 * saved layout, then runs the first search. The toolbar handlers read the focused row in whichever
 * shape the mode uses, open or delete the request, and search again. FormClosing saves the layout
 * under the same key that was restored.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppServer.BaseForm;

namespace HRApp.Common
{
    public class frmEmployeeRequestList : AppServer.BaseForm.AppFormBase
    {
        #region ================================= New Initializetion
        /// <summary>
        /// General-mode results. Printing in general mode filters this same list, so it must stay
        /// the object that is bound to the grid.
        /// </summary>
        private IList<Data.VO.HR.HRCommon.EmployeeRequestVO> _employeeRequestList;
        /// <summary>
        /// Property-mode results. Each search replaces it with a new filled clone of _dataTable.
        /// </summary>
        private System.Data.DataTable _dataTableList;
        /// <summary>
        /// All data calls go through this one instance: search, load by Id, and delete.
        /// </summary>
        FDM.HR.HRCommon.EmployeeRequestFDM _fdm = new FDM.HR.HRCommon.EmployeeRequestFDM();
        /// <summary>
        /// One criteria object is reused for every search. Branch, department and employee stay in
        /// it between searches until dgSearch clears them because their text is empty.
        /// </summary>
        FDM.HR.HRCommon.EmployeeRequestFDM.Search _search = new FDM.HR.HRCommon.EmployeeRequestFDM.Search();
        /// <summary>
        /// Null means general mode. Only ShowForm sets it, and Load, search, the toolbar cases and
        /// the layout key all branch on it.
        /// </summary>
        Data.VO.HR.HRCommon.EmployeeRequestPropertyVO employeeRequestProperty;
        /// <summary>
        /// The schema template for property-mode queries. Only AddDynamicColumn builds it, so it is
        /// non-null only when a property was given before Load.
        /// </summary>
        System.Data.DataTable _dataTable;
        /// <summary>
        /// Suffix of the layout key. It stays empty in general mode, so the key is then just the
        /// form's Name.
        /// </summary>
        string propertyName = string.Empty;
        #endregion
        #region ================================= Declarations
        /// <summary>
        /// Index 0 is never used. Columns take VisibleIndex 1 upward in the order they are created,
        /// with dynamic columns following the fixed ones.
        /// </summary>
        private int _gridColumnIndex = 1;
        /// <summary>
        /// Owns the toolstrip and the text boxes created with it. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripIndex tsfrmEmployeeRequestList;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbDescription;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbFromNumber;
        private DevExpress.XtraGrid.GridControl gcEmployeeRequest;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmployeeRequest;
        private WinControls.WinLookUpEdit cbStatus;
        private WinControls.WinTextBox tbToNumber;
        private WinControls.WinTextBox tbName;
        /// <summary>
        /// Each of these three button edits has its SelectClick wired to a handler that writes the
        /// picked entity into _search.
        /// </summary>
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbDepartment;
        private WinControls.WinButtonEdit stbEmployee;
        #endregion
        #region ================================= Form Events
        /// <summary>
        /// Only the designer controls are created here. Grid columns are added later, in Load.
        /// </summary>
        public frmEmployeeRequestList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the defaults come first, then the columns, then the search. The
        /// search reads the controls, and in property mode it needs _dataTable, which createGrid
        /// builds.
        /// </summary>
        private async void frmEmployeeRequestList_Load(object sender, EventArgs e)
        {
            try
            {
                // The default range starts three months before now. dgSearch then moves that start
                // to midnight.
                dtFrom.DateTime = System.DateTime.Now.AddMonths(-3);
                // The end defaults to tomorrow so requests created later today still fall inside
                // the range.
                dtToDate.DateTime = System.DateTime.Now.AddDays(1);
                // The enum values themselves are the lookup source, and null input is allowed so
                // the status filter can start empty.
                cbStatus.Properties.DataSource = Enum.GetValues(typeof(Data.VO.HR.HRCommon.EmployeeRequestVO.Statuses));
                cbStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                cbStatus.EditValue = null;
                // The grid is built before the first search so the columns and layout exist when
                // data arrives.
                createGrid();
                await dgSearch();
            }
            catch (System.Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region ================================= Data Grid Search Method
        /// <summary>
        /// Copies every filter control into _search, then queries in the form's mode and rebinds
        /// the grid. If anything throws, the error is shown and the grid keeps its previous data
        /// source. Example: From Number "5" and an empty To Number give FromNumber 5 and ToNumber
        /// Int32.MaxValue.
        /// </summary>
        private async System.Threading.Tasks.Task dgSearch()
        {
            try
            {
                // The start is truncated to midnight so the whole first day is included. The end
                // keeps its time of day.
                _search.From = dtFrom.DateTime.Date;
                _search.To = dtToDate.DateTime;
                _search.Code = tbCode.Text;
                if (!string.IsNullOrEmpty(tbFromNumber.Text))
                {
                    // Convert.ToInt32 throws on non-numeric text. The catch below then reports it,
                    // and the search is not run.
                    _search.FromNumber = System.Convert.ToInt32(tbFromNumber.Text);
                }
                else
                {
                    // An empty lower bound becomes 0, so no lower number limit applies unless the
                    // user types one.
                    _search.FromNumber = 0;
                }
                if (!string.IsNullOrEmpty(tbToNumber.Text))
                {
                    _search.ToNumber = System.Convert.ToInt32(tbToNumber.Text);
                }
                else
                {
                    // An empty upper bound becomes Int32.MaxValue, so the range has no upper
                    // limit.
                    _search.ToNumber = System.Int32.MaxValue;
                }
                // The text filters are passed exactly as typed. Empty boxes pass empty strings.
                _search.SpecialNumber = tbSpecialNumber.Text;
                _search.Name = tbName.Text;
                _search.Description = tbDescription.Text;
                _search.Note = tbNote.Text;
                // A null status means no status filter. Otherwise the selected enum value is used
                // directly.
                if ((object)cbStatus.EditValue == null) { _search.Status = null; } else { _search.Status = (Data.VO.HR.HRCommon.EmployeeRequestVO.Statuses)cbStatus.EditValue; }
                // The chosen property goes into the criteria. It is null in general mode.
                _search.Property = employeeRequestProperty;
                // Branch, department and employee are set only by their select handlers. Clearing
                // the text here drops the filter.
                if (stbDepartment.Text.Equals("")) _search.Department = null;
                if (stbBranch.Text.Equals("")) _search.Branch = null;
                if (stbEmployee.Text.Equals("")) _search.Employee = null;
                // The grid source type depends on the mode. Without a property it is a list of
                // EmployeeRequestVO; with one it is a DataTable. The edit, delete and print
                // branches cast rows to match.
                if (employeeRequestProperty == null)
                {
                    // General mode returns VO objects, so the grid columns bind by property name,
                    // including the dotted EmployeeRequestProperty.Name.
                    _employeeRequestList = await _fdm.GetEmployeeRequestBy(_search);
                    gcEmployeeRequest.DataSource = _employeeRequestList;
                }
                else
                {
                    // A property is chosen, so results come back as rows of a clone of _dataTable.
                    // The clone keeps the fixed plus dynamic column schema without carrying
                    // earlier rows.
                    _dataTableList = await _fdm.GetEmployeeRequestBy(_search, _dataTable.Clone());
                    gcEmployeeRequest.DataSource = _dataTableList;
                }

            }
            catch (System.Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        #endregion
        #region ================================= create Grid
        /// <summary>
        /// Adds ten fixed columns. The counter gives them VisibleIndex 1 through 10: Code 1, Id 2,
        /// Name 3 and so on to EmployeeRequestProperty.Name at 10. In property mode the dynamic
        /// columns follow from 11. The counter is never reset, so this runs once per form.
        /// </summary>
        private void createGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "Code";
            gridColumn.FieldName = "Code";
            gridColumn.Caption = Data.CommonMethods.HelperName.Code;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            // The Id column is hidden but must stay in the grid. Property-mode rows read "Id"
            // through the DataTable built from these column names.
            gridColumn.Name = "Id";
            gridColumn.FieldName = "Id";
            gridColumn.Caption = Data.CommonMethods.HelperName.Name;
            gridColumn.Visible = false;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "Name";
            gridColumn.FieldName = "Name";
            gridColumn.Caption = Data.CommonMethods.HelperName.Name;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "Number";
            gridColumn.FieldName = "Number";
            gridColumn.Caption = Data.CommonMethods.HelperName.Number;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "SpecialNumber";
            gridColumn.FieldName = "SpecialNumber";
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "Description";
            gridColumn.FieldName = "Description";
            gridColumn.Caption = Data.CommonMethods.HelperName.Description;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gridColumn.Caption = Data.CommonMethods.HelperName.Note;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "RequestDate";
            gridColumn.FieldName = "RequestDate";
            gridColumn.Caption = Data.CommonMethods.HelperName.RequestDate;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            gridColumn.Name = "Status";
            gridColumn.FieldName = "Status";
            gridColumn.Caption = Data.CommonMethods.HelperName.Status;
            gvEmployeeRequest.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // gridColumn
            gridColumn.VisibleIndex = _gridColumnIndex++;
            // The dotted field name binds to the nested property's Name on each VO.
            gridColumn.Name = "EmployeeRequestProperty.Name";
            gridColumn.FieldName = "EmployeeRequestProperty.Name";
            gridColumn.Caption = Data.CommonMethods.HelperName.Requests;
            gvEmployeeRequest.Columns.Add(gridColumn);
            if (employeeRequestProperty != null)
            {
                // The underscore-prefixed property name is appended to the form name as the layout
                // key. Each request type then stores its own saved column layout, e.g.
                // "frmEmployeeRequestList_X" for a property named X.
                propertyName = "_" + employeeRequestProperty.Name;
                // This must run after the fixed columns exist, because it copies them into
                // _dataTable's schema.
                AddDynamicColumn();
            }
            AppServer.XtraGrid.GridHelper.ReportSetting(gvEmployeeRequest, false, false);
            // The layout is restored after every column, including dynamic ones, exists, so saved
            // settings can apply to all of them. The key must equal the one used in FormClosing.
            AppServer.AppCode.AppHelper.RestoreLayoutFromXml(gvEmployeeRequest, this.Name + propertyName);
        }
        #endregion
        #region ================================= Tool Strip Events
        /// <summary>
        /// Dispatches on the clicked item's Name, so toolbar item names must match these case
        /// strings exactly. Most cases catch their own exceptions, because an async void handler
        /// has no caller to report to.
        /// </summary>
        private async void tsfrmEmployeeRequestList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Holds the message returned by Delete, which is shown to the user unchanged.
            string strResult = "";
            switch (e.ClickedItem.Name)
            { 
                case "btnExit":
                    // Closing raises FormClosing, which saves the grid layout.
                    this.Close();
                    break;
                case "btnAdd":
                    try
                    {
                        // With no focused row, Add does nothing, even in property mode where the
                        // row is not read.
                        if (gvEmployeeRequest.FocusedRowHandle < 0)
                        { return; }
                        if (employeeRequestProperty == null)
                        {
                            // In general mode the row's property is unknown, so the full request
                            // is fetched by Id to learn which request type to open.
                            Data.VO.HR.HRCommon.EmployeeRequestVO VO = (Data.VO.HR.HRCommon.EmployeeRequestVO)gvEmployeeRequest.GetRow(gvEmployeeRequest.FocusedRowHandle);
                            // The reloaded object replaces the grid row, so the property read
                            // below comes from the stored request.
                            VO = await _fdm.GetEmployeeRequestPropertyBy(VO.Id);
                            frmEmployeeRequest frmEmployeeRequest = new frmEmployeeRequest();
                            // Only the property is passed, with no Id, so the child form gets no
                            // existing request to load.
                            frmEmployeeRequest.ShowForm(VO.EmployeeRequestProperty);
                        }
                        else
                        {
                            frmEmployeeRequest frmEmployeeRequest = new frmEmployeeRequest();
                            frmEmployeeRequest.ShowForm(employeeRequestProperty);
                        }
                        // The list is searched again after the child form returns, so changes show
                        // in the grid.
                        await dgSearch();
                    }
                    catch (System.Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnDelete":
                    // This focus check sits outside the try, so an empty grid simply returns.
                    if (gvEmployeeRequest.FocusedRowHandle < 0)
                    { return; }
                    strResult = "";
                    try
                    {
                        Data.VO.HR.HRCommon.EmployeeRequestVO employeeRequestVO;
                        if (employeeRequestProperty == null)
                        {
                            employeeRequestVO = (Data.VO.HR.HRCommon.EmployeeRequestVO)gvEmployeeRequest.GetRow(gvEmployeeRequest.FocusedRowHandle);
                            // The request is reloaded by Id before deleting, so Delete receives
                            // the full object, not the grid row.
                            employeeRequestVO = await _fdm.GetEmployeeRequestPropertyBy(employeeRequestVO.Id);
                            // A delete is run only after the reload by Id succeeds. If the reload
                            // throws, nothing is deleted.
                            strResult = await _fdm.Delete(employeeRequestVO);
                            AppServer.AppCode.AppHelper.ShowMessage(this, strResult);
                        }
                        else
                        {
                            // In property mode rows are DataRows, so the Id is read from the "Id"
                            // column rather than cast to a VO.
                            Guid _guid = gvEmployeeRequest.GetDataRow(gvEmployeeRequest.FocusedRowHandle).Field<Guid>("Id");
                            employeeRequestVO = await _fdm.GetEmployeeRequestPropertyBy(_guid);
                            strResult = await _fdm.Delete(employeeRequestVO);
                            AppServer.AppCode.AppHelper.ShowMessage(this, strResult);
                        }
                        // The search runs again only when the delete path did not throw.
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnEdit":
                    try
                    {
                        if (gvEmployeeRequest.FocusedRowHandle < 0)
                        { return; }
                        if (employeeRequestProperty == null)
                        {
                            Data.VO.HR.HRCommon.EmployeeRequestVO VO = (Data.VO.HR.HRCommon.EmployeeRequestVO)gvEmployeeRequest.GetRow(gvEmployeeRequest.FocusedRowHandle);
                            VO = await _fdm.GetEmployeeRequestPropertyBy(VO.Id);
                            frmEmployeeRequest frmEmployeeRequest = new frmEmployeeRequest();
                            // Passing the Id as the second argument opens the existing request
                            // rather than a blank one.
                            frmEmployeeRequest.ShowForm(VO.EmployeeRequestProperty,VO.Id);
                        }
                        else
                        {
                            // Field<Guid> throws if the cell holds DBNull. The catch below reports
                            // that.
                            Guid _guid = gvEmployeeRequest.GetDataRow(gvEmployeeRequest.FocusedRowHandle).Field<Guid>("Id");
                            frmEmployeeRequest frmEmployeeRequest = new frmEmployeeRequest();
                            frmEmployeeRequest.ShowForm(employeeRequestProperty,_guid);
                        }
                        await dgSearch();
                    }
                    catch (System.Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // ReportMode is the property's EnglishName, or null in general mode.
                    AppFormBase.ReportMode = employeeRequestProperty?.EnglishName;
                    // AppFormBase.currentObj and ReportMode are static, so whatever report code
                    // reads them sees the values from the most recent print click.
                    if(employeeRequestProperty == null)
                    AppFormBase.currentObj = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource<Data.VO.HR.HRCommon.EmployeeRequestVO>(gvEmployeeRequest, _employeeRequestList);
                    else
                    AppFormBase.currentObj = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource(gvEmployeeRequest, await _fdm.GetEmployeeRequestBy(_search, _dataTable.Clone()));
                    break;
                case "btnPrintDefault":
                    // Prints the grid control as displayed, independent of ReportMode.
                    AppServer.AppCode.AppHelper.ShowPrintDefault(gcEmployeeRequest);
                    break;
            }
        }
        #endregion
        /// <summary>
        /// The property must be set before the form opens, because Load calls createGrid, and
        /// createGrid decides on dynamic columns and the layout key from it. A null property leaves
        /// the form in the general list mode.
        /// </summary>
        public void ShowForm(Data.VO.HR.HRCommon.EmployeeRequestPropertyVO property)
        {
            // A null argument leaves any property set earlier in place.
            if(property != null)
            {
                employeeRequestProperty = property;
            }
            // With a null property the title gets " - " and nothing after it.
            this.Text = this.Text + " - " + property?.Name;
            this.OpenForm(this, false, true, false, false, null, true, false);
        }
        /// <summary>
        /// Example: a property with details A and B, both matching the IsStatic test, with B.Show
        /// false. A gets VisibleIndex 11 and B gets 12, B is hidden, and _dataTable gains columns A
        /// and B.
        /// </summary>
        void AddDynamicColumn()
        {
            // Builds the schema cloned by every property-specific search. It takes one column per
            // grid column already present, under the grid column's Name, so it must run after the
            // fixed columns are added and before RestoreLayoutFromXml.
            _dataTable = new System.Data.DataTable();
            foreach (DevExpress.XtraGrid.Columns.GridColumn ctName in gvEmployeeRequest.Columns)
            {
                // The fixed columns keep the type each grid column reports, and they are named by
                // Name, which matches FieldName for every fixed column.
                _dataTable.Columns.Add(ctName.Name,ctName.ColumnType);
            }
            // Only details whose isStatic equals IsStatic.نعم become grid columns. Each one is
            // also added to _dataTable as a column, so the table schema matches the grid's field
            // names.
            foreach (var pro in employeeRequestProperty.EmployeeRequestPropertyDetails.Where(w => w.isStatic == Data.VO.HR.HRCommon.EmployeeRequestPropertyDetailVO.IsStatic.نعم))
            {
                DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                // gridColumn
                gridColumn.VisibleIndex = _gridColumnIndex++;
                // ControlName is used as both the grid field and the table column name.
                // DataTable.Columns.Add throws DuplicateNameException if it repeats a fixed or an
                // earlier name.
                gridColumn.Name = pro.ControlName;
                gridColumn.FieldName = pro.ControlName;
                gridColumn.Caption = pro.Name;
                // Hidden details still get a grid column and a table column, so a saved layout can
                // make them visible.
                if (!pro.Show) { gridColumn.Visible = false; }
                gvEmployeeRequest.Columns.Add(gridColumn);
                // Columns added by name alone are string columns in the DataTable.
                _dataTable.Columns.Add(gridColumn.Name);
            }
        }
        /// <summary>
        /// ShowEntitySelect opens the branch picker from the button edit. The cast gives null when
        /// no BranchVO comes back.
        /// </summary>
        private void stbBranch_TextChanged(object sender, EventArgs e)
        {
            // These handlers are attached to SelectClick, despite their names. Each stores the
            // picked entity, or null if the cast fails, in the search criteria.
            _search.Branch = AppServer.Commons.WinControlExtention.ShowEntitySelect(sender as WinControls.WinButtonEdit, Data.VO.Commons.SearchKinds.Branch) as Data.VO.Commons.BranchVO;
        }

        private void stbDepartment_TextChanged(object sender, EventArgs e)
        {
            // The department picker is the HR dictionary search limited to the Department entity
            // kind, with no account node type.
            _search.Department = AppServer.Commons.WinControlExtention.ShowEntitySelect(sender as WinControls.WinButtonEdit,Data.VO.Commons.SearchKinds.HRDictionary, Data.VO.HR.HRDictionaryVO.EntityKinds.Department, Data.VO.Accounts.AccountVO.NodeTypes.None) as Data.VO.HR.HRDictionaryVO;
        }

        private void stbEmployee_TextChanged(object sender, EventArgs e)
        {
            // Picks an employee in the same way. The result stays in _search until the text is
            // cleared and a search runs.
            _search.Employee = AppServer.Commons.WinControlExtention.ShowEntitySelect(sender as WinControls.WinButtonEdit, Data.VO.Commons.SearchKinds.Employee) as Data.VO.HR.EmployeeVO;
        }

        /// <summary>
        /// The saved layout includes any dynamic columns, so it is stored separately for each
        /// property name.
        /// </summary>
        private void frmEmployeeRequestList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the same key as createGrid, this.Name plus propertyName, so the layout saved
            // here is the one restored for the same request type.
            AppServer.AppCode.AppHelper.SaveLayoutToXml(gvEmployeeRequest, this.Name + propertyName);
        }

        /// <summary>
        /// Releases the designer container first, then lets the base form dispose its own controls.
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
        /// Lays out the filter panel, the grid and the toolbar. It wires ItemClicked, the three
        /// SelectClick handlers, Load and FormClosing. Load later overwrites the date values set
        /// here.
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
            this.tsfrmEmployeeRequestList = new WinControls.WinToolStripIndex(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.stbDepartment = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.tbName = new WinControls.WinTextBox(this.components);
            this.tbToNumber = new WinControls.WinTextBox(this.components);
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbDescription = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbFromNumber = new WinControls.WinTextBox(this.components);
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.gcEmployeeRequest = new DevExpress.XtraGrid.GridControl();
            this.gvEmployeeRequest = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployeeRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployeeRequest)).BeginInit();
            this.SuspendLayout();
            // 
            // tsfrmEmployeeRequestList
            // 
            this.tsfrmEmployeeRequestList.Location = new System.Drawing.Point(0, 0);
            this.tsfrmEmployeeRequestList.Name = "tsfrmEmployeeRequestList";
            this.tsfrmEmployeeRequestList.Size = new System.Drawing.Size(1247, 38);
            this.tsfrmEmployeeRequestList.TabIndex = 0;
            this.tsfrmEmployeeRequestList.Text = "winToolStripIndex1";
            this.tsfrmEmployeeRequestList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsfrmEmployeeRequestList_ItemClicked);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 38);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 300;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(300, 532);
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 436;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
            this.navBarGroupControlContainer1.Controls.Add(this.stbDepartment);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.tbName);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStatus);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbDescription);
            this.navBarGroupControlContainer1.Controls.Add(this.tbSpecialNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbCode);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(300, 447);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(81, 337);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbEmployee.Properties.Appearance.Options.UseBorderColor = true;
            this.stbEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbEmployee.Size = new System.Drawing.Size(120, 20);
            this.stbEmployee.TabIndex = 68;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_TextChanged);
            // 
            // stbDepartment
            // 
            this.stbDepartment.Label = "Department";
            this.stbDepartment.LabelArabic = "القسم";
            this.stbDepartment.Location = new System.Drawing.Point(81, 311);
            this.stbDepartment.Name = "stbDepartment";
            this.stbDepartment.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbDepartment.Properties.Appearance.Options.UseBorderColor = true;
            this.stbDepartment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbDepartment.Size = new System.Drawing.Size(120, 20);
            this.stbDepartment.TabIndex = 67;
            this.stbDepartment.SelectClick += new System.EventHandler(this.stbDepartment_TextChanged);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(81, 285);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(120, 20);
            this.stbBranch.TabIndex = 66;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_TextChanged);
            // 
            // tbName
            // 
            this.tbName.DecmailRound = 0;
            this.tbName.DelayedTextChangedTimeout = 0;
            this.tbName.IsDecmailRound = false;
            this.tbName.Label = "Name";
            this.tbName.LabelArabic = "الاسم";
            this.tbName.Location = new System.Drawing.Point(81, 77);
            this.tbName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(119, 20);
            this.tbName.TabIndex = 49;
            // 
            // tbToNumber
            // 
            this.tbToNumber.DecmailRound = 0;
            this.tbToNumber.DelayedTextChangedTimeout = 0;
            this.tbToNumber.IsDecmailRound = false;
            this.tbToNumber.Label = "To Number";
            this.tbToNumber.LabelArabic = "الى رقم";
            this.tbToNumber.Location = new System.Drawing.Point(81, 155);
            this.tbToNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbToNumber.Name = "tbToNumber";
            this.tbToNumber.Size = new System.Drawing.Size(119, 20);
            this.tbToNumber.TabIndex = 47;
            // 
            // cbStatus
            // 
            this.cbStatus.EnableTextEntry = false;
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(81, 259);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStatus.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbStatus.Properties.Appearance.Options.UseBorderColor = true;
            this.cbStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.SelectItemTrigger = false;
            this.cbStatus.ShowUnselectedItem = false;
            this.cbStatus.Size = new System.Drawing.Size(120, 20);
            this.cbStatus.TabIndex = 15;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 0;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "ملاحظة";
            this.tbNote.Location = new System.Drawing.Point(81, 233);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(119, 20);
            this.tbNote.TabIndex = 9;
            // 
            // tbDescription
            // 
            this.tbDescription.DecmailRound = 0;
            this.tbDescription.DelayedTextChangedTimeout = 0;
            this.tbDescription.IsDecmailRound = false;
            this.tbDescription.Label = "Description";
            this.tbDescription.LabelArabic = "الوصف";
            this.tbDescription.Location = new System.Drawing.Point(81, 207);
            this.tbDescription.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(119, 20);
            this.tbDescription.TabIndex = 8;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 0;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "Special Number";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(81, 181);
            this.tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(119, 20);
            this.tbSpecialNumber.TabIndex = 7;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 0;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(81, 103);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(119, 20);
            this.tbCode.TabIndex = 6;
            // 
            // tbFromNumber
            // 
            this.tbFromNumber.DecmailRound = 0;
            this.tbFromNumber.DelayedTextChangedTimeout = 0;
            this.tbFromNumber.IsDecmailRound = false;
            this.tbFromNumber.Label = "From Number";
            this.tbFromNumber.LabelArabic = "من رقم";
            this.tbFromNumber.Location = new System.Drawing.Point(81, 129);
            this.tbFromNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbFromNumber.Name = "tbFromNumber";
            this.tbFromNumber.Size = new System.Drawing.Size(119, 20);
            this.tbFromNumber.TabIndex = 4;
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 9, 5, 10, 46, 6, 496);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(81, 51);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(120, 20);
            this.dtToDate.TabIndex = 2;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2025, 9, 5, 10, 46, 6, 528);
            this.dtFrom.Label = "Date From";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(81, 25);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            this.dtFrom.TabIndex = 0;
            // 
            // gcEmployeeRequest
            // 
            this.gcEmployeeRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEmployeeRequest.Location = new System.Drawing.Point(300, 38);
            this.gcEmployeeRequest.MainView = this.gvEmployeeRequest;
            this.gcEmployeeRequest.Name = "gcEmployeeRequest";
            this.gcEmployeeRequest.Size = new System.Drawing.Size(947, 532);
            this.gcEmployeeRequest.TabIndex = 2;
            this.gcEmployeeRequest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmployeeRequest});
            // 
            // gvEmployeeRequest
            // 
            this.gvEmployeeRequest.GridControl = this.gcEmployeeRequest;
            this.gvEmployeeRequest.Name = "gvEmployeeRequest";
            // 
            // frmEmployeeRequestList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 570);
            this.Controls.Add(this.gcEmployeeRequest);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tsfrmEmployeeRequestList);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmEmployeeRequestList";
            this.Text = "Employee Request List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmployeeRequestList_FormClosing);
            this.Load += new System.EventHandler(this.frmEmployeeRequestList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployeeRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployeeRequest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
