/*
 * Lists order properties in a read-only grid, filtered by the toolbar's search text. On load the
 * columns are built first, then the data is fetched. Toolbar clicks are dispatched by item name to
 * add, edit, delete, print and refresh actions. The fetched list in _list is shared between
 * refreshGrid, which replaces it, and the Print action, which filters it.
 */
using Data.VO.Store;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.AppCode;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using AppServer.XtraGrid;

namespace AccountsProj.Orders
{
    public partial class frmOrderPropertyIndex : AppFormBase
    {
        /// <summary>
        /// Last fetched result. It starts empty, so Print before any load yields nothing.
        /// </summary>
        private IList<OrderPropertiesVO> _list = new List<OrderPropertiesVO>();
        private OrderFDM _fdm = new OrderFDM();
        public frmOrderPropertyIndex()
        {
            InitializeComponent();
        }
        /// <summary>
        /// createGrid runs before refreshGrid so the columns exist when the data source is bound.
        /// </summary>
        private async void frmOrderPropertyIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Items whose names match no case are ignored.
        /// </summary>
        private async void tsOrderPropertyIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                #region Exit
                case "btnExit":
                    this.Close();
                    break;
                #endregion
                #region Add
                case "btnAdd":
                    // The grid is refreshed after the dialog call returns, so the list reflects
                    // what the dialog saved.
                    this.ShowFormDialog<frmOrderProperty>();
                    await refreshGrid();
                    break;
                #endregion
                #region Edit
                case "btnEdit":
                    // A negative handle means no data row is focused, for example on an empty
                    // grid.
                    if (gvOrderPropertyIndex.FocusedRowHandle < 0)
                        return;
                    var focused = gvOrderPropertyIndex.GetFocusedRow() as OrderPropertiesVO;
                    if (focused == null)
                        return;
                    // Unlike Add, Edit does not refresh the grid afterwards.
                    this.ShowFormChild<frmOrderProperty>(focused.Id);
                    break;
                #endregion
                #region btnDelete
                case "btnDelete":
                    if (gvOrderPropertyIndex.FocusedRowHandle < 0)
                        return;
                    string msg = "";
                    try
                    {
                        var selected = gvOrderPropertyIndex.GetFocusedRow() as OrderPropertiesVO;
                        if (selected == null)
                            return;
                        // The delete call's returned message is shown only after the grid has been
                        // reloaded.
                        msg = await _fdm.Delete(selected);
                        await refreshGrid();
                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                #endregion
                #region Print
                case "btnPrint":
                    // Print only stores the rows of _list that pass the grid's current filter in
                    // the shared static currentObj.
                    AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<OrderPropertiesVO>(gvOrderPropertyIndex, _list);
                    break;
                #endregion
                #region btnPrintDefault
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcOrderPropertyIndex);
                    break;
                #endregion
                #region Refresh
                case "btnRefresh":
                    await refreshGrid();
                    break;
                    #endregion
            }
        }
        private async Task refreshGrid()
        {
            try
            {
                // Fetch errors are caught here, so the awaiting callers never see them, and _list
                // keeps its previous contents when the fetch throws.
                _list = await _fdm.GetProbertyBy(tsOrderPropertyIndex.Items["tbSearch"].Text);
                gcOrderPropertyIndex.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }
        private void createGrid()
        {

            // Columns are added only while the view has at most two columns, so a repeated call
            // does not add duplicates.
            if (gvOrderPropertyIndex.Columns.Count <= 2)
            {
                GridColumn col = new GridColumn();
                col.VisibleIndex = 1;
                col.Name = "Code";
                col.FieldName = "Code";
                gvOrderPropertyIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 2;
                col.Name = "Name";
                col.FieldName = "Name";
                gvOrderPropertyIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 3;
                col.Name = "BookNumber";
                col.FieldName = "BookNumber";
                gvOrderPropertyIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 4;
                col.Name = "OrderType";
                col.FieldName = "OrderType";
                gvOrderPropertyIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 5;
                col.Name = "OrderUser";
                // A nested field path. The caption lookups below index columns by this full field
                // name.
                col.FieldName = "OrderUser.Name";
                gvOrderPropertyIndex.Columns.Add(col);



                // English captions are used unless the app runs right-to-left, in which case
                // Arabic captions are set.
                if (!AppHelper.RightToLeft)
                {
                    gvOrderPropertyIndex.Columns["Code"].Caption = "Code";
                    gvOrderPropertyIndex.Columns["BookNumber"].Caption = "BookNumber";
                    gvOrderPropertyIndex.Columns["Name"].Caption = "Name";
                    gvOrderPropertyIndex.Columns["OrderType"].Caption = "Order Type";
                    gvOrderPropertyIndex.Columns["OrderUser.Name"].Caption = "User";
                }
                else
                {
                    gvOrderPropertyIndex.Columns["Code"].Caption = "كود";
                    gvOrderPropertyIndex.Columns["BookNumber"].Caption = "دفتر";
                    gvOrderPropertyIndex.Columns["Name"].Caption = "الاسم";
                    gvOrderPropertyIndex.Columns["OrderUser.Name"].Caption = "المستخدم";
                    gvOrderPropertyIndex.Columns["OrderType"].Caption = "نوع";
                }
                // The grid is read-only, so changes go through the Add and Edit forms.
                gvOrderPropertyIndex.OptionsBehavior.Editable = false;
            }
        }

        /// <summary>
        /// Wired to the grid's KeyDown in the designer but currently does nothing.
        /// </summary>
        private void gvOrderPropertyIndex_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
    }
}
