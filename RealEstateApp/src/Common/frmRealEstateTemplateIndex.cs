/*
 * Lists real-estate templates in a read-only grid and drives the template editor. Load builds the
 * Code and Name columns, then fills the grid from GetBy using the toolbar's search text. Add and
 * Edit open frmRealEstateTemplate, with Edit passing the focused row's Id through the shared
 * AppHelper.Id, and both reload the list afterwards so changes appear. Delete and Refresh also
 * reload. Print only hands the grid's currently filtered rows to AppFormBase.currentObj.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.RealEstate;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FDM.RealEstate;

namespace RealEstateApp.Common
{
    public partial class frmRealEstateTemplateIndex : AppFormBase
    {
        #region Fields
        /// <summary>
        /// Static, so every instance shares one value; the editor reads it when creating a new
        /// template, and Load shows it as the window title.
        /// </summary>
        public static RealEstateTemplateVO.Kinds kind;
        private IList<RealEstateTemplateVO> _list = new List<RealEstateTemplateVO>();
        RealEstateTemplateFDM _fdm = new RealEstateTemplateFDM();
        #endregion
        public frmRealEstateTemplateIndex()
        {
            InitializeComponent();
        }
        #region Events

        private async void frmTemplateIndex_Load(object sender, EventArgs e)
        {
            try
            {
                this.createGrid();
                await beginEdit();
                // The title is set only after a successful load; if loading throws, the designer
                // title remains.
                this.Text = kind.ToString();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region Methods
        private void createGrid()
        {
            byte columnIndex = 0;
            GridColumn grdColumn = new GridColumn();

            grdColumn.VisibleIndex = columnIndex++;
            grdColumn.Name = "Code";
            grdColumn.FieldName = "Code";
            grdColumn.Caption = HelperName.Code;
            gvTemplate.Columns.Add(grdColumn);

            grdColumn = new GridColumn();
            grdColumn.VisibleIndex = columnIndex++;
            grdColumn.Name = "Name";
            grdColumn.FieldName = "Name";
            grdColumn.Caption = HelperName.Name;
            gvTemplate.Columns.Add(grdColumn);

            // Cells cannot be edited in place, so every change goes through the editor form opened
            // by Edit or by a double-click.
            gvTemplate.OptionsBehavior.Editable = false;

        }
        async Task beginEdit()
        {
            // The search text is read on every reload, so Refresh, Add, Edit and Delete all
            // reapply the current filter.
            string searchWord = this.tsTemplate.Items["tbSearch"].Text;
            this._list = await _fdm.GetBy(searchWord);
            gcTemplate.DataSource = _list;
        }
        #endregion


        private async void tsTemplate_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":
                    ShowFormDialog<frmRealEstateTemplate>();
                    await beginEdit();
                    break;

                case "btnEdit":
                    await ItemEdit();
                    break;

                case "btnDelete":
                    if (this.gvTemplate.DataSource == null)
                        return;
                    // FocusedRowHandle may point at no data row, for example on an empty grid;
                    // GetRow then returns null and nothing is deleted.
                    RealEstateTemplateVO vo = (RealEstateTemplateVO)gvTemplate.GetRow
                        (gvTemplate.FocusedRowHandle);
                    if (vo == null)
                        return;
                    string msg = await this._fdm.Delete(vo.Id);
                    AppHelper.ShowMessage(this, msg);
                    await this.beginEdit();
                    break;

                case "btnPrint":
                    // Rows are taken after the grid's own filtering, so only the rows the user
                    // currently sees are stored.
                    AppServer.BaseForm.AppFormBase.currentObj =
                        FilteredDataSourceHelper.GetFilteredDataSource<RealEstateTemplateVO>(this.gvTemplate, this._list);
                    break;

                case "btnRefresh":

                    await this.beginEdit();
                    break;

                default:
                    break;
            }

        }

        private async Task ItemEdit()
        {
            if (this.gvTemplate.DataSource == null)
                return;
            RealEstateTemplateVO row = (RealEstateTemplateVO)gvTemplate.GetRow
                (gvTemplate.FocusedRowHandle);
            if (row == null)
                return;
            // This must be set before the editor opens, because the editor's Load handler reads
            // AppHelper.Id to decide which template to load.
            AppHelper.Id = row.Id;
            ShowFormDialog<frmRealEstateTemplate>();
            await beginEdit();
        }

        private async void gvTemplate_DoubleClick(object sender, EventArgs e)
        {

            await ItemEdit();
        }


    }
}
