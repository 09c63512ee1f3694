/*
 * Lists templates in a grid and dispatches the toolbar's actions on them. On load the grid view is
 * set up through PropertyHelper and GridHelper with cell merging switched on, and refreshGrid
 * fetches the templates matching the toolbar's search text through TemplateFDM, keeps them in
 * _list and binds them. Add and edit open frmTemplateItem and reload afterwards. Delete removes
 * the focused row's template by Id and reloads. Print hands rows derived from _list to the
 * inherited currentObj.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Data;
using Data.VO.Commons;
using Data.VO.Accounts;
using WinControls;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.Translataion;
using static Data.VO.Commons.TemplateVO;
using FDM.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.Utils;

namespace AppServer.BaseForm
{
    public partial class frmTemplateIndex : AppFormBase
    {
        /// <summary>
        /// Last list fetched by refreshGrid; btnPrint derives its rows from this list, so it must
        /// match what the grid is bound to.
        /// </summary>
        private IList<TemplateVO> _list = new List<TemplateVO>();
        private TemplateFDM _fdm = new TemplateFDM();

        //
        // Constructors
        //
        public frmTemplateIndex()
        {
            InitializeComponent();

        }
        //
        // Events
        // ***********************************************************

        private async void frmTemplateIndex_Load(object sender, EventArgs e)
        {
            try
            {

                // refreshGrid is async void, so load carries on to ReportSetting without waiting
                // for the data to arrive.
                await PropertyHelper.CreateBasicGrid(gvTemplate, false, false, true, true);
                gvTemplate.OptionsView.AllowCellMerge = true;
                refreshGrid();


                GridHelper.ReportSetting(gvTemplate, true, false);


            }
            catch (Exception exception)
            {
                this.ShowException(exception);
            }
        }

        // ***********************************************************

        private async void refreshGrid()
        {
            try
            {

            // The text of the toolbar item named tbSearch goes to GetBy unchanged, so an empty box
            // is passed on as an empty code.
            String code = tsTemplate.Items["tbSearch"].Text;
            _list = await _fdm.GetBy(code );
            // Rebinding replaces the earlier list as a whole rather than merging rows into it.
            gcTemplate.DataSource = _list;
            gvTemplate.RefreshData();
            }
            catch (Exception exception)
            {
                this.ShowException(exception);
            }

        }

        // ***********************************************************

        private async void tsTemplate_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // Without an Id, TemplateShow opens the item form for a new template; the grid
                    // is reloaded once TemplateShow returns.
                    new frmTemplateItem().TemplateShow();
                    refreshGrid();
                    break;
                case "btnEdit":
                    beginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // A negative handle means no data row is focused, for example when the
                        // grid is empty, so nothing is deleted.
                        if (gvTemplate.FocusedRowHandle < 0)
                            break;
                        var _TemplateVO = (TemplateVO)gvTemplate.GetRow(gvTemplate.FocusedRowHandle);
                        // Delete returns the text that is shown to the user before the grid
                        // reloads.
                        var message = await _fdm.Delete(_TemplateVO.Id);
                        this.ShowMessage(message);
                        refreshGrid();
                    }
                    catch (Exception exception)
                    {
                        this.ShowException(exception);
                    }
                    break;
                case "btnPrint":
                     
                      // Print only stores, in the inherited currentObj, the result of
                      // GetFilteredDataSource over _list.
                      currentObj = gvTemplate.GetFilteredDataSource<TemplateVO>(_list);

                   
                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
            }
        }


        //
        // Methods
        // ***********************************************************

        private void beginEdit()
        {
            // Skips editing when no data row is focused.
            if (gvTemplate.FocusedRowHandle < 0) return;

            var TemplateVO = (TemplateVO)gvTemplate.GetRow(gvTemplate.FocusedRowHandle);
            new frmTemplateItem().TemplateShow(TemplateVO.Id);
            refreshGrid();
        }


        private void dgTemplate_DoubleClick(object sender, EventArgs e)
        {
             beginEdit();
        }

        private void gvTemplate_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The style event also fires for rows with negative handles, and those are left
            // unstyled.
            if (e.RowHandle < 0 ) return;
            // Matches on the column's Name rather than its field. Only the column named
            // "Parent.Name" is centred, underlined and shaded light cyan, and its font is rebuilt
            // from the current appearance font.
            if (e.Column.Name.Equals("Parent.Name"))
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                e.Appearance.BackColor = Color.LightCyan;

            }
         

        }


       
    }

}
