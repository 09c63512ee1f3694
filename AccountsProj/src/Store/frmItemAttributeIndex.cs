/*
 * Lists item attributes of the kind held in _Kind in a grid, filtered by the toolbar's tbSearch
 * text. On load the grid gets Code and Name columns, then beginEdit queries ItemAttributeFDM,
 * binds the result and shows the count, and the title becomes the kind's name. Toolbar buttons and
 * double-clicking a row open frmItemAttribute to add or edit, delete the focused row or stage rows
 * for printing. Add, edit, refresh and any delete that does not throw then re-run beginEdit.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using Data.CommonMethods;
using FDM.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace AccountsProj.Store
{
    public partial class frmItemAttributeIndex : AppFormBase

    {
        /// <summary>
        /// Static, so one kind is shared by every instance of this form; set it before the form
        /// loads, since the query, the title and print all read it.
        /// </summary>
        public static ItemAttributeVO.Kinds _Kind;
        IList<ItemAttributeVO> _list = new List<ItemAttributeVO>();
        ItemAttributeFDM _fdm = new ItemAttributeFDM();
        /// <summary>
        /// Only Code is filled, from tbSearch, on each refresh.
        /// </summary>
        ItemAttributeFDM.Search _search = new ItemAttributeFDM.Search();

        public frmItemAttributeIndex()

        {
            InitializeComponent();
        }
        private async void tsItemAttributeIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    this.ShowFormDialog<frmItemAttribute>(null, true);
                    await beginEdit();
                    break;
                case "btnEdit":
                    await ItemEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        if (gvItemAttribute.DataSource == null) return;

                        var fit = (ItemAttributeVO)gvItemAttribute.GetRow(gvItemAttribute.FocusedRowHandle);
                        String errMsg = "";
                        // The returned message is shown whatever it holds; an exception instead
                        // skips the refresh below.
                        errMsg = await _fdm.Delete(fit);

                        this.ShowMessage(errMsg);
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                        return;
                    }
                    await beginEdit();
                    break;
                case "btnPrint":
                    // Nothing is shown here: ReportMode gets the kind's name and currentObj only
                    // the rows the grid's filter currently shows.
                    AppFormBase.ReportMode = _Kind.ToString();
                    currentObj = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource<ItemAttributeVO>(gvItemAttribute, _list);
                    break;
                case "btnRefresh":
                    await beginEdit();
                    break;
            }
        }

        private async Task ItemEdit()
        {
            if (gvItemAttribute.DataSource == null) return;
            var w = (ItemAttributeVO)gvItemAttribute.GetRow(gvItemAttribute.FocusedRowHandle);
            this.ShowFormDialog<frmItemAttribute>(w, false);
            await beginEdit();
        }
        private async void dgItemAttribute_DoubleClick(object sender, EventArgs e)
        {
            await ItemEdit();
        }
        private async void frmItemAttributeIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await beginEdit();
                this.Text = _Kind.ToString();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        void createGrid()
        {
            // Gives Code visible index 0 and Name index 1.
            byte i = 0;
            GridColumn colCode = new GridColumn() { VisibleIndex = i++, Name = "Code", FieldName = "Code", Caption = HelperName.Code };
            colCode.OptionsColumn.AllowEdit = false;
            gvItemAttribute.Columns.Add(colCode);
            var colName = new GridColumn() { VisibleIndex = i++, Name = "Name", FieldName = "Name", Caption = HelperName.Name };
            gvItemAttribute.Columns.Add(colName);
            gvItemAttribute.OptionsBehavior.Editable = false;

        }
        async Task beginEdit()
        {

            try
            {
                // Any failure here or in the query is shown and swallowed, so the previous list
                // stays bound.
                _search.Code = tsItemAttributeIndex.Items["tbSearch"].Text;
                _list = await _fdm.GetBy(_search, _Kind);
                gcItemAttribute.DataSource = _list;
                ssAttribute.Text = "Item Total = " + (_list.Count.ToString());
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        private async void gvItemAttribute_DoubleClick(object sender, EventArgs e)
        {
            await ItemEdit();
        }
    }
}
