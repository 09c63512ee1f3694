/*
 * Lists the templates of one kind in a grid and lets the user save, delete, reload or close
 * through the tool strip. FormShow must run first: it stores the kind and the editable flag, and
 * only then opens the form, so Load builds the grid and runs the first search with those values.
 * Every search and every successful save or delete reloads the list through dgSearch. That list is
 * the one bound to the grid and the one sent back for saving.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Commons;
using FDM.Commons;

using AppServer.AppCode;
using AppServer.Commons;

using Data;

using static Data.VO.Commons.TemplateVO;

namespace AppServer.BaseForm
{
    public partial class frmTemplates : AppFormBase
    {
        private IList<TemplateVO> _list = new List<TemplateVO>();
        TemplateFDM _fdm = new TemplateFDM();
        /// <summary>
        /// Set by FormShow. It picks both the grid's enter mode and the filter passed to GetBy.
        /// </summary>
        private Kinds _kind;
        private bool _isEditable;

        public frmTemplates()
        {
            InitializeComponent();
        }

        private async void frmTemplates_Load(object sender, EventArgs e)
        {
            try
            {
                // Enter mode is turned on only for the Letters kind. Every other kind builds the
                // grid without it.
                var isEnterMode = false;
                if (_kind == Kinds.Letters)
                {
                    isEnterMode = true;
                }
                await this.gvTemplates.CreateBasicGrid(_isEditable, isEnterMode, false, false);
                this.tsTemplates.HideNavigation();
                await dgSearch();

            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        private async void tsTemplates_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Buttons are matched by item name. A click on any other item does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    endEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // A negative handle means no data row is focused, so there is no template
                        // to delete.
                        if (this.gvTemplates.FocusedRowHandle < 0)
                        {
                            break;
                        }
                        TemplateVO t = (TemplateVO)this.gvTemplates.GetRow(this.gvTemplates.FocusedRowHandle);
                        var message = await _fdm.Delete(t.Id);
                        this.ShowMessage(message);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;
                case "btnPrint":
                    // Hands the loaded list to the base form's currentObj. No search is run first.
                    currentObj = _list;
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
            }
        }
        private async Task dgSearch()
        {
            // The search text comes from the tool strip item named tbSearch. It is passed to GetBy
            // together with the current kind and editable flag.
            var filter = this.tsTemplates.Items["tbSearch"].Text;
            _list = await _fdm.GetBy(filter, this._kind, _isEditable);
            gcTemplates.DataSource = _list;
        }
        /// <summary>
        /// Saves the whole bound list, not only the focused row. Yet it does nothing when no row is
        /// focused, for example when the grid is empty.
        /// </summary>
        private async void endEdit()
        {
            try
            {
                if (this.gvTemplates.FocusedRowHandle < 0)
                {
                    return;
                }
                // Commits the cell still being edited into its row object before the list is read
                // back. Without this, the last change would be missing from the save.
                gvTemplates.CloseEditor();
                _list = (IList<TemplateVO>)gcTemplates.DataSource;
                var message = await _fdm.Persist(_list);
                this.ShowMessage(message);
                await dgSearch();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        public void FormShow(Data.VO.Commons.TemplateVO.Kinds kind, bool isDialog = false, bool isEditable = false)
        {
            _kind = kind;
            _isEditable = isEditable;
            base.OpenForm(this, isDialog);
        }
    }
}
