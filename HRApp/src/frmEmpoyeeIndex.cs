/*
 * Shows a department tree beside an employee grid and reloads the grid from the employee service
 * whenever the search text, the selected department branch or the status combo changes. Load
 * builds the tree and grid columns first, then binds departments, then adds toolbar buttons and
 * sets the status combo, and only then runs the first search, because dgSearch reads the combo's
 * value. Every toolbar action is dispatched by item name in tsEmpoyeeIndex_ItemClicked, and
 * actions that change data finish by calling dgSearch again. The grid layout is restored when the
 * columns are built and saved on closing, both under the form's Name.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Data.VO.HR;
using Data.VO.Accounts;
using Data.VO.HR.HRCommon;
using Data.VO.Store;
using Data.VO.FixedAsset;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Data.CommonMethods;
using FDM.HR;
using static AppServer.BaseForm.AppFormBase;
using FDM.Accounts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Threading.Tasks;
using WinControls;
using DevExpress.XtraEditors.Repository;
using System.Data;
using AppServer.Commons.Messages;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Data.VO.RealEstate;
using static Data.VO.HR.EmployeeVO;
using AppServer.Commons;
using AppServer.AppCode;
using AppServer.XtraGrid;
using AppServer.DevTreeList;

namespace HRApp
{
    public partial class frmEmpoyeeIndex : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Last search result; it is the grid's data source and the list that printing filters
        /// against, and delete checks it for emptiness.
        /// </summary>
        IList<EmployeeVO> _employees = new List<EmployeeVO>();
        EmployeeFDM _fdm = new EmployeeFDM();
        /// <summary>
        /// Holds the result message returned by the last delete, which is shown to the user.
        /// </summary>
        string msg = "";
        /// <summary>
        /// Shared picture editor that createGrid registers with the grid and assigns to the photo
        /// column.
        /// </summary>
        RepositoryItemPictureEdit photoEditor = new RepositoryItemPictureEdit();
        public frmEmpoyeeIndex()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The handler is async void, so this catch is the only place its exceptions surface; an
        /// exception in any step skips all the steps after it.
        /// </summary>
        private async void frmEmpoyeeIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createTreeList();
                createGrid();
                await tvLoad();
                tsItems();
                await dgSearch();
            }
            catch (Exception ex)
            {
                 AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The button's Name must stay "btnShowCustomization" because the click switch matches on
        /// it. Setting EditValue here raises EditValueChanged, but that handler searches only while
        /// the combo has focus, so no extra search runs during load.
        /// </summary>
        void tsItems()
        {
            var tsCustom = new ToolStripButton();
            tsCustom.Text = "Customization";
            if (this.RightToLeft == RightToLeft.Yes)
            {
                tsCustom.Text = "التخصيص";
            }

            tsCustom.ToolTipText = tsCustom.Text + " F11";
            tsCustom.Name = "btnShowCustomization";
            tsCustom.TextImageRelation = TextImageRelation.ImageAboveText;
            tsCustom.ImageTransparentColor = Color.Magenta;
            tsCustom.Image = AppServer.Properties.Resources.Customization;
            tsEmpoyeeIndex.Items.Insert(tsEmpoyeeIndex.Items.Count, tsCustom);
            tsEmpoyeeIndex.AddToolStripImport();
            tsEmpoyeeIndex.AddToolStripWhatsapp();
            cbEmployeeStatus.DataSourceEnum(typeof(EmployeeVO.EmployeeStatuses));
            cbEmployeeStatus.EditValue = EmployeeVO.EmployeeStatuses.All;
        }
        /// <summary>
        /// Binds the department list with an extra "All" record inserted at index 0; that record
        /// has no Id set, which the btnAdd check against Guid.Empty relies on. Errors are shown but
        /// not rethrown, so Load still goes on to tsItems and the first search.
        /// </summary>
        private async Task tvLoad()
        {
            try
            {
                IList<HRDictionaryVO> departments = await _fdm.GeDepartmentBy(HRDictionaryVO.EntityKinds.Departments, ""); ;
                departments.Insert(0, new HRDictionaryVO
                {
                    LocalName = "الكل",
                    EnglishName = "All",
                });
                tvDepartment.DataSource = departments;
                if (tvDepartment.Nodes.Count > 0)
                {
                    tvDepartment.Nodes[0].ImageIndex = 0;
                    tvDepartment.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The hidden "Parent.Id" column together with ParentFieldName and KeyFieldName turns the
        /// flat department list into a hierarchy. Column widths are fractions of the form's width
        /// at the moment this runs, before data is bound, and RowHeight and the focused-row font
        /// replace the values set by the designer.
        /// </summary>
        private void createTreeList()
        {
            TreeListColumn colParent = new TreeListColumn();
            colParent.Caption = "Parent Id";
            colParent.FieldName = "Parent.Id";
            colParent.OptionsColumn.AllowEdit = false;
            colParent.Visible = false;
            tvDepartment.Columns.Add(colParent);
            colParent = new TreeListColumn();
            colParent.Caption = AppServer.AppCode.AppHelper.RightToLeft ? "الكود" : "Code";
            colParent.FieldName = "Code";
            colParent.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            colParent.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colParent.Width = (int)(this.Width * .53);
            colParent.VisibleIndex = 1;
            tvDepartment.Columns.Add(colParent);
            colParent = new TreeListColumn();
            colParent.Caption = AppServer.AppCode.AppHelper.RightToLeft ? "القسم" : "Name";
            colParent.FieldName = "Name";
            colParent.OptionsColumn.AllowEdit = false;
            colParent.VisibleIndex = 6;
            colParent.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            colParent.AppearanceHeader.Options.UseTextOptions = true;
            colParent.Width = (int)(this.Width * .65);
            tvDepartment.Columns.Add(colParent);
            tvDepartment.ParentFieldName = "Parent.Id";
            tvDepartment.KeyFieldName = "Id";
            tvDepartment.OptionsBehavior.EnableFiltering = true;
            tvDepartment.OptionsFilter.AllowFilterEditor = true;
            tvDepartment.OptionsView.ShowAutoFilterRow = true;
            tvDepartment.RowHeight = 30;
            tvDepartment.HorzScrollVisibility = ScrollVisibility.Always;
            tvDepartment.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        }
        /// <summary>
        /// The switch matches the clicked item's Name; items whose names are not listed do nothing.
        /// </summary>
        private async void tsEmpoyeeIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                // A department is handed to the new-employee form only when the focused node is a
                // SubAccount with a non-empty Id, so the "All" record and group nodes are skipped.
                // The form opens with Guid.Empty as the id, and the grid is reloaded afterwards.
                case "btnAdd":
                    HRDictionaryVO department = (HRDictionaryVO)tvDepartment.GetDataRecordByNode(tvDepartment.FocusedNode);
                    if (department != null && department.Id != Guid.Empty && (department).NodeType == AccountVO.NodeTypes.SubAccount)
                    {
                        frmEmployeeItem.Department = department;
                    }
                    new frmEmployeeItem().ShowEmployeeForm(Guid.Empty);
                    await dgSearch();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                // Returning here leaves the whole handler. The full record is fetched again by the
                // focused row's Id before being passed to Delete, and the grid is reloaded after
                // the message is shown.
                case "btnDelete":
                    try
                    {
                        if (_employees.Count == 0)
                            return;
                        var vouch = await _fdm.GetEmployeeBy(((EmployeeVO)gvEmpoyeeIndex.GetRow(gvEmpoyeeIndex.FocusedRowHandle)).Id);
                        msg = await _fdm.Delete(vouch);

                        AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
                // Only rows that pass the grid's current filter are printed: their Ids are
                // collected, the full records are loaded from the service and assigned to the base
                // form's currentObj.
                case "btnPrint":
                    IList<Guid> employeIds = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource(gvEmpoyeeIndex, _employees)
                        .Select(o => o.Id).ToList();
                    // The print set is kept apart from _employees, so the field still matches
                    // the grid's data source.
                    IList<EmployeeVO> printEmployees = await _fdm.GetEmployeesBy(employeIds);
                    currentObj = printEmployees;
                    break;
                // The helper's tuple list is set before ShowPrintDefault is called; it holds the
                // form title twice and a pair of empty strings.
                case "btnPrintDefault":
                    AppServer.AppCode.PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
                     {
                         new Tuple<string, string> (this.Text, this.Text),
                         new Tuple<string, string> (AppServer.AppCode.AppHelper.RightToLeft ? "" : "", "")
                     };
                    AppServer.AppCode.AppHelper.ShowPrintDefault(gcEmpoyeeIndex);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    AppServer.AppCode.AppHelper.ShowCustomizationGridForm(gvEmpoyeeIndex, Name);
                    break;
                case "btnImport":
                    try
                    {
                        new AppServer.Commons.frmImportFromExcel().ShowImportForm(AppServer.Commons.frmImportFromExcel.ImportKinds.Employee);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
                // The phone number stays empty when no data row is focused (handle below zero) and
                // becomes null when the focused employee has no Contact. Field names and the
                // currently visible rows are passed along with it.
                case "btnWhatsapp":
                    string mobile = "";
                    if (gvEmpoyeeIndex.FocusedRowHandle > -1)
                    {
                        mobile = ((EmployeeVO)gvEmpoyeeIndex.GetRow(gvEmpoyeeIndex.FocusedRowHandle)).Contact?.CellPhone;
                    }
                    string[] fieldNames = gvEmpoyeeIndex.GetFieldNames();
                    IList<EmployeeVO> vos = gvEmpoyeeIndex.GetVisibleRows<EmployeeVO>();
                    new frmWhatsAppMessage().ShowWhatsAppForm(mobile, "", false, null, fieldNames, vos);
                    break;
            }
        }
        /// <summary>
        /// A negative handle means no data row is focused, so nothing opens. After the item form
        /// returns, only the current row is refreshed from the database instead of the whole list
        /// being searched again.
        /// </summary>
        private async Task beginEdit()
        {
            try
            {
                if (gvEmpoyeeIndex.FocusedRowHandle < 0)
                    return;
                new frmEmployeeItem().ShowEmployeeForm(((EmployeeVO)gvEmpoyeeIndex.GetRow(gvEmpoyeeIndex.FocusedRowHandle)).Id);

                await gcEmpoyeeIndex.UpdateCurrentRowDataFromDatabase<EmployeeVO>();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Filters by the toolbar's "tbSearch" text, the Ids that GetAllSubIds collects from the
        /// tree and the status in the combo. The cast requires EditValue to hold an
        /// EmployeeStatuses value; if it fails, the catch shows the error and _employees keeps its
        /// old contents. On success _employees is replaced and then rebound to the grid.
        /// </summary>
        private async Task dgSearch()
        {
            try
            {
                IList<Guid> departmentIds = tvDepartment.GetAllSubIds();
                EmployeeVO.EmployeeStatuses effectKind = (EmployeeVO.EmployeeStatuses)cbEmployeeStatus.EditValue;
                _employees = await _fdm.GetEmployeeListBy(tsEmpoyeeIndex.Items["tbSearch"].Text, departmentIds, effectKind);
                gcEmpoyeeIndex.DataSource = _employees;

            }
            catch (Exception ex)
            {
                 AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// gridColumnIndex grows by one for each column, so the visible order follows the order the
        /// columns are added here, and hidden columns still take up an index. The first column
        /// carries a Count footer summary. RestoreLayoutFromXml runs last, after every column
        /// exists, so a saved layout overrides these defaults.
        /// </summary>
        private void createGrid()
        {
            byte gridColumnIndex = 0;
            GridColumn item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "EmployeeID";
            item.FieldName = "EmployeeID";
            item.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvEmpoyeeIndex);
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Number";
            item.FieldName = "Number";
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Code";
            item.FieldName = "Code";
            item.Caption = HelperName.Code;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Gender";
            item.FieldName = "Gender";
            item.Caption = HelperName.Gender;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "DateOfBirth";
            item.FieldName = "DateOfBirth";
            item.Caption = HelperName.DateOfBirth;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "JoiningDate";
            item.FieldName = "JoiningDate";
            item.Caption = HelperName.JoiningDate;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Profession.Name";
            item.FieldName = "Profession.Name";
            item.Caption = HelperName.Profession;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Nationality.Name";
            item.FieldName = "Nationality.Name";
            item.Caption = HelperName.Nationality;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Name";
            item.FieldName = "Name";
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Contact.Photo";
            item.FieldName = "Contact.Photo";
            // The editor is added to the grid's RepositoryItems before it is assigned as
            // ColumnEdit, and Width is set after BestFit, so the fixed 120 wins; 120 matches the
            // row height used in gvEmpoyeeIndex_CalcRowHeight.
            photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // Specify the obtained repository edit as the editor for the image data column  
            gcEmpoyeeIndex.RepositoryItems.Add(photoEditor);
            item.BestFit();
            item.ColumnEdit = photoEditor;
            item.Width = 120;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Classification.Name";
            item.FieldName = "Classification.Name";
            item.Caption = HelperName.Classification;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "Branch.Name";
            item.FieldName = "Branch.Name";
            item.Caption = HelperName.Branch;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "IDExpiry";
            item.FieldName = "IDExpiry";
            item.Caption = HelperName.IDExpiry;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            item = new GridColumn();
            item.VisibleIndex = gridColumnIndex++;
            item.Name = "DefaultProject.Name";
            item.FieldName = "DefaultProject.Name";
            item.Caption = HelperName.DefaultProject;
            item.Visible = false;
            gvEmpoyeeIndex.Columns.Add(item);
            // Only these three columns get captions that depend on the language; the others take
            // theirs from HelperName. In right-to-left mode the form title is replaced here as
            // well.
            if (!AppServer.AppCode.AppHelper.RightToLeft)
            {
                gvEmpoyeeIndex.Columns["EmployeeID"].Caption = "EmployeeID";
                gvEmpoyeeIndex.Columns["Number"].Caption = "Number";
                gvEmpoyeeIndex.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvEmpoyeeIndex.Columns["EmployeeID"].Caption = "رقم الهوية";
                gvEmpoyeeIndex.Columns["Number"].Caption = "الرقم";
                gvEmpoyeeIndex.Columns["Name"].Caption = "اسم الموظف";
                this.Text = "دليل الموظفين";
            }

            gvEmpoyeeIndex.OptionsBehavior.Editable = false;
            gvEmpoyeeIndex.OptionsView.ShowAutoFilterRow = true;
            gvEmpoyeeIndex.ReportSetting(false);
            AppServer.AppCode.AppHelper.RestoreLayoutFromXml(gvEmpoyeeIndex, Name);
        }
        /// <summary>
        /// The layout is saved under the same Name key that createGrid restores from. It is saved
        /// after the base handler runs, whether or not the close was cancelled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppServer.AppCode.AppHelper.SaveLayoutToXml(gvEmpoyeeIndex, Name);
        }
        /// <summary>
        /// Searches only when the user moves focus in the tree; focus changes caused while data is
        /// being bound, when the tree does not have focus, do not start a search.
        /// </summary>
        private async void tvDepartment_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (tvDepartment.Focused)
            {
                await dgSearch();
            }
        }

        /// <summary>
        /// Maps node types to images in the designer's collection: GroupAccount gets index 0 (the
        /// open image) and SubAccount gets index 1 (the home image). Any other type, and a node
        /// with no record, keeps the default.
        /// </summary>
        private void tvDepartment_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            HRDictionaryVO vo = (HRDictionaryVO)tvDepartment.GetDataRecordByNode(e.Node);
            if (vo == null)
                return;
            if (vo.NodeType == AccountVO.NodeTypes.GroupAccount)
            {
                e.NodeImageIndex = 0;
                return;
            }
            if (vo.NodeType == AccountVO.NodeTypes.SubAccount)
            {
                e.NodeImageIndex = 1;
                return;
            }
        }
        /// <summary>
        /// Rows whose employee has a contact photo are made 120 high to fit the photo column; all
        /// other rows and non-data handles keep the default height. Any exception is ignored so row
        /// drawing is not interrupted.
        /// </summary>
        private void gvEmpoyeeIndex_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            try
            {
                EmployeeVO employee = e.RowHandle > -1 ? gvEmpoyeeIndex.GetRow(e.RowHandle) as EmployeeVO : null;
                if (employee != null && employee.Contact != null && employee.Contact.Photo != null)
                {
                    e.RowHeight = 120;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Double-clicking goes through the same edit path as the Edit button.
        /// </summary>
        private async void gvEmpoyeeIndex_DoubleClick(object sender, EventArgs e)
        {
            await beginEdit();
        }

        /// <summary>
        /// The ContainsFocus guard limits searching to changes the user makes, so the value
        /// assigned in tsItems during load does not start a second search.
        /// </summary>
        private async void cbEmployeeStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (cbEmployeeStatus.ContainsFocus)
            {
                await dgSearch();
            }
        }
    }
}
