/*
 * Shows employee request properties in a read-only grid and lets the user add, edit, delete and
 * reload them from the toolstrip. On load, the grid columns are built first and then the data is
 * fetched, because the columns bind by field name to the objects that refreshGrid supplies. Every
 * change made through the toolstrip is followed by refreshGrid, which re-queries using the current
 * search text. The fdm instance handles both fetching and deleting, and _list always holds the
 * result of the last fetch.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.CommonMethods;
using Data.VO.HR.HRCommon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FDM.HR.HRCommon;
using System;
using System.Collections.Generic;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HRApp.Common
{
    public partial class frmEmployeeRequestPropertyList : AppFormBase
    {
        /// <summary>
        /// Replaced on every refresh and used directly as the grid's DataSource.
        /// </summary>
        IList<EmployeeRequestPropertyVO> _list = new List<EmployeeRequestPropertyVO>();

        EmployeeRequestPropertyFDM fdm = new EmployeeRequestPropertyFDM();
        public frmEmployeeRequestPropertyList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler is async void, so this try/catch is the only place where failures in column
        /// setup or the first load are reported to the user.
        /// </summary>
        private async void frmEmployeeRequestPropertyList_Load(object sender, EventArgs e)
        {
            try
            {
                GridCreate();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// col starts at 1, so the six columns take visible indices 1 to 6 in the order Code,
        /// Number, Name, Status, Note, CreatedDate. Each FieldName must match a property name on
        /// EmployeeRequestPropertyVO, or that column stays empty.
        /// </summary>
        private void GridCreate()
        {
            int col = 1;

            GridColumn gc = new GridColumn();
            gc.VisibleIndex = col++;
            gc.Name = "Code";
            gc.FieldName = "Code";
            gc.Caption = HelperName.Code;
            gvEmployeeRequestPropertyList.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = col++;
            gc.Name = "Number";
            gc.FieldName = "Number";
            gc.Caption = HelperName.Number;
            gvEmployeeRequestPropertyList.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = col++;
            gc.Name = "Name";
            gc.FieldName = "Name";
            gc.Caption = HelperName.Name;
            gvEmployeeRequestPropertyList.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = col++;
            gc.Name = "StatusesDescription";
            gc.FieldName = "StatusesDescription";
            gc.Caption = HelperName.Status;
            gvEmployeeRequestPropertyList.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = col++;
            gc.Name = "Note";
            gc.FieldName = "Note";
            gc.Caption = HelperName.Note;
            gvEmployeeRequestPropertyList.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = col++;
            gc.Name = "CreatedDate";
            gc.FieldName = "CreatedDate";
            gc.Caption = HelperName.CreatedDate;
            gvEmployeeRequestPropertyList.Columns.Add(gc);

            // The grid itself cannot be edited; changes go through frmEmployeeRequestProperty.
            gvEmployeeRequestPropertyList.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// The toolstrip must contain an item named tbSearch; if it does not, the indexer returns
        /// null and reading Text throws.
        /// </summary>
        private async Task refreshGrid()
        {
            _list = await fdm.GetPropertyBy(tsEmployeeRequestPropertyList.Items["tbSearch"].Text);
            gcEmployeeRequestPropertyList.DataSource = _list;
        }

        /// <summary>
        /// Items are matched by Name, and any name not listed here is ignored.
        /// </summary>
        private async void tsEmployeeRequestPropertyList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string Name = e.ClickedItem.Name;
            switch (Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    try
                    {
                        var frm = new frmEmployeeRequestProperty();
                        // Guid.Empty is passed when adding, while edit passes the Id of the
                        // focused row.
                        frm.ShowForm(Guid.Empty);
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnEdit":
                    // A negative handle means no data row is focused, for example when the grid is
                    // empty or a group row is selected, so the click does nothing.
                    if (gvEmployeeRequestPropertyList.FocusedRowHandle < 0) return;
                    try
                    {
                        var vo = gvEmployeeRequestPropertyList.GetRow(gvEmployeeRequestPropertyList.FocusedRowHandle) as EmployeeRequestPropertyVO;
                        if (vo == null) return;
                        var frmEdit = new frmEmployeeRequestProperty();
                        // As with add and delete, an exception from the form or the reload is
                        // passed to AppHelper.ShowException.
                        frmEdit.ShowForm(vo.Id);
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    if (gvEmployeeRequestPropertyList.FocusedRowHandle < 0) return;
                    string msg = "";
                    try
                    {
                        var row = gvEmployeeRequestPropertyList.GetRow(gvEmployeeRequestPropertyList.FocusedRowHandle) as EmployeeRequestPropertyVO;
                        if (row == null) return;
                        Guid id = row.Id;
                        // The record is loaded again by its Id before deletion, and Delete returns
                        // the text that is shown to the user.
                        msg = await fdm.Delete(await fdm.GetEmployeeRequestPropertyByID(id));
                        await refreshGrid();
                        // The message is shown after the reload, so the grid already reflects the
                        // deletion when the user sees it.
                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnRefresh":
                    try
                    {
                        await refreshGrid();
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
    }
}
