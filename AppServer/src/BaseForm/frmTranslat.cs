/*
 * Edits the translation rows for the controls of another form, the one passed to the constructor.
 * On load it builds six fixed grid columns, then fetches the stored rows for that form's Name and
 * Tag. If none are stored, it builds the rows from the form's controls instead. Saving stamps
 * every row with the form's Name and Tag before persisting the whole list. Delete sends the whole
 * list to the back end. Both close the form when they succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO;
using FDM;
using AppServer.AppCode;
using AppServer.Commons;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Columns;
using Data;
using Data.CommonMethods;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AppServer.BaseForm
{
    public partial class frmTranslat : AppFormBase
    {
        /// <summary>
        /// The form whose controls are being translated. Its Name and Tag are the key used to load
        /// rows and are written onto each row on save.
        /// </summary>
        Form _formSender;
        IList<TranslationVO> _translations = new List<TranslationVO>();
        TranslationFDM _fdm = new TranslationFDM();
        AlertControl alert = new AlertControl();

        public frmTranslat(Form form)
        {
            InitializeComponent();
            _formSender = form;
        }

        private async void frmTranslat_Load(object sender, EventArgs e)
        {
            createGridView();

            await refreshGrid();

        }


        /// <summary>
        /// vi numbers the columns in the order they are added, from 0 to 5. Reordering these blocks
        /// reorders the visible columns.
        /// </summary>
        private void createGridView()
        {
            var vi = 0;

            GridColumn col = new GridColumn();
            col.VisibleIndex = vi++;
            col.Name = "LocalName";
            col.FieldName = nameof(AppBaseEntity.LocalName);
            col.Caption = HelperName.Name;
            // The first column carries a footer count, so the footer shows how many rows are
            // loaded.
            col.AddFooterSummary(SummaryItemType.Count, ref gvTranslat);
            gvTranslat.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = vi++;
            col.Name = "EnglishName";
            col.FieldName = nameof(AppBaseEntity.EnglishName);
            col.Caption = HelperName.EnglishName;
            gvTranslat.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = vi++;
            col.Name = "ControlID";
            col.FieldName = "ControlID";
            col.Caption = HelperName.Code;
            // The control code and the grid-column flag come from the controls themselves, so they
            // can be viewed but not edited here.
            col.OptionsColumn.AllowEdit = false;
            gvTranslat.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = vi++;
            col.Name = "IsGridColumn";
            col.FieldName = "IsGridColumn";
            col.OptionsColumn.AllowEdit = false;
            gvTranslat.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = vi++;
            col.Name = "IsShow";
            col.FieldName = "IsShow";
            gvTranslat.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = vi++;
            col.Name = "IsValidate";
            col.FieldName = "IsValidate";
            gvTranslat.Columns.Add(col);

        }

        private async Task refreshGrid()
        {
            // A null Tag is passed as null, so forms without a Tag are looked up by Name alone.
            var list = await _fdm.GetByFormID(_formSender.Name, _formSender.Tag?.ToString());

            _translations = list;

            // With no stored rows, the list is built fresh from the sender's controls. One extra
            // row is added for the form itself, using the form's Text as both its local and its
            // English name.
            if (_translations.Count == 0)
            {
                _translations = AppHelper.GetControls(this._formSender.Controls);

                TranslationVO master = new TranslationVO();
                master.Name = _formSender.Name;
                master.IsShow = true;
                master.LocalName = _formSender.Text;
                master.EnglishName = _formSender.Text;
                master.FormID = _formSender.Name;
                master.ControlID = _formSender.Name;
                _translations.Add(master);
            }
            // OrderBy on a bool puts false before true, so rows for ordinary controls come first
            // and grid-column rows follow. The result is a new list, and that new list is the one
            // bound to the grid and later saved.
            _translations = _translations.OrderBy(o => o.IsGridColumn).ToList();
            gcTranslat.DataSource = _translations;

        }

        private async void tbTranslat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    try
                    {
                        // The form closes only after a successful save. If saving throws, the
                        // exception is shown and the form stays open with its edits.
                        var message = await EndEdit();
                        this.ShowMessage(message);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // The whole loaded list is passed to Delete. The message it returns is
                        // shown as the alert text before the form closes.
                        alert.Show(this, "Notification", await _fdm.Delete(_translations), ".......", Properties.Resources.ApplyOk);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;
            }
        }

        private async Task<string> EndEdit()
        {
            var count = 0;

            gvTranslat.CloseEditor();
            foreach (var t in _translations)
            {
                // Rows built from the controls carry no form key until this point, so each row
                // gets the sender's Name and Tag here, just before Persist.
                t.FormID = _formSender.Name;
                t.PropertyId = _formSender.Tag?.ToString();
                count++;
            }
            return await _fdm.Persist(_translations);
        }

        private void gvTranslat_RowStyle(object sender, RowStyleEventArgs e)
        {
            // A negative handle is not a data row and gets no styling.
            if (e.RowHandle < 0)
            {
                return;
            }
            TranslationVO t = this.gvTranslat.GetRow(e.RowHandle) as TranslationVO;
            if (t == null)
            {
                return;
            }
            // Grid-column rows are shaded light yellow. Every other data row is set to white, so
            // each data row gets an explicit colour.
            if (t.IsGridColumn)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightYellow;
            }
            else
            {
                e.Appearance.BackColor = System.Drawing.Color.White;
            }
        }
    }
}
