/*
 * Shows the nationalities returned by NationalityFDM in a read-only grid and routes toolbar
 * commands to add, edit, delete, print and refresh. On load the grid columns are built in code and
 * then filled by dgSearch, which runs again after each add, edit or delete. Editing passes the
 * selected row's Id to frmNationalityItem through AppHelper.Id, which that form reads when it
 * loads.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Columns;
using FDM.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.AppCode;
using AppServer.XtraGrid;

namespace AppServer.Commons
{
    public class frmNationalityIndex : AppFormBase
    {
        private IContainer components;
        private WinControls.WinToolStripIndex tsNationalityIndex;
        private DevExpress.XtraGrid.GridControl gcNationality;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNationality;

        /// <summary>
        /// Holds the same list that is bound to the grid, so the print command can pass it with the
        /// view to FilteredDataSourceHelper.
        /// </summary>
        private IList<Data.VO.Commons.NationalityVO> _nationalities = new List<Data.VO.Commons.NationalityVO>();
        private NationalityFDM _fdm = new NationalityFDM();
        AlertControl alert = new AlertControl();

        public frmNationalityIndex()
        {
            InitializeComponent();
        }
        
        private async void frmNationalityIndex_Load(object sender, EventArgs e)
        {
            // The columns are created before the first search binds data to the grid.
            createGrid();
            await dgSearch();
        }
        private void createGrid()
        {
            GridColumn col;
            // FieldName maps each column to a NationalityVO property, and Name is the key that the
            // caption lookups below use through Columns["..."].
            col = new GridColumn(); col.VisibleIndex = 1; col.Name = "Code"; col.FieldName = "Code"; gvNationality.Columns.Add(col);
            col = new GridColumn(); col.VisibleIndex = 1; col.Name = "Number"; col.FieldName = "Number"; col.OptionsColumn.AllowEdit = false; gvNationality.Columns.Add(col);
            col = new GridColumn(); col.VisibleIndex = 1; col.Name = "LocalName"; col.FieldName = "LocalName"; gvNationality.Columns.Add(col);
            col = new GridColumn(); col.VisibleIndex = 1; col.Name = "EnglishName"; col.FieldName = "EnglishName"; gvNationality.Columns.Add(col);
            // Captions follow AppHelper.RightToLeft: English text when it is false, Arabic text
            // when it is true.
            if (!AppHelper.RightToLeft)
            {
                gvNationality.Columns["Code"].Caption = "Code";
                gvNationality.Columns["LocalName"].Caption = "Local Name";
                gvNationality.Columns["Number"].Caption = "Number";
            }
            else
            {
                gvNationality.Columns["Code"].Caption = "كود";
                gvNationality.Columns["Number"].Caption = "الرقم";
                gvNationality.Columns["LocalName"].Caption = "الاسم";
            }
            
            // Turns off in-grid editing for the whole view, so records change only through
            // frmNationalityItem.
            gvNationality.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Reloads the list with an empty argument and rebinds it, replacing _nationalities and the
        /// grid source together so the two stay in step.
        /// </summary>
        private async Task dgSearch()
        {
            _nationalities = await _fdm.GetAllNationality("");
            gcNationality.DataSource = _nationalities;
        }
        private async void tsNationalityIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Name, so toolbar item names must match these
            // strings; any other name does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    ShowFormDialog<frmNationalityItem>();
                   await dgSearch();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnDelete":
                    // A negative FocusedRowHandle means no data row is focused, for example on an
                    // empty grid, so Delete returns without calling the FDM.
                    if (gvNationality.FocusedRowHandle < 0) return;
                    var obj = (Data.VO.Commons.NationalityVO)gvNationality.GetRow(gvNationality.FocusedRowHandle);
                    string msg = await _fdm.Delete(obj);
                    try
                    {
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // currentObj comes from AppFormBase and receives the rows of _nationalities
                    // that FilteredDataSourceHelper picks for gvNationality.
                    currentObj = FilteredDataSourceHelper.GetFilteredDataSource<Data.VO.Commons.NationalityVO>(gvNationality, _nationalities);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcNationality); break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Used by both the Edit button and a grid double-click; it stores the focused row's Id
        /// where frmNationalityItem will read it, opens that form, and then refreshes the grid.
        /// </summary>
        private async Task beginEdit()
        {
            if (gvNationality.FocusedRowHandle < 0) return;
            AppHelper.Id = ((Data.VO.Commons.NationalityVO)gvNationality.GetRow(gvNationality.FocusedRowHandle)).Id;
            ShowFormDialog<frmNationalityItem>();
            await dgSearch();
        }
        private async void gvNationality_DoubleClick(object sender, EventArgs e)
        {
            await beginEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and grid and wires the Load, ItemClicked and DoubleClick handlers
        /// that drive the form.
        /// </summary>
        private void InitializeComponent()
        {
            tsNationalityIndex = new WinControls.WinToolStripIndex();
            gcNationality = new DevExpress.XtraGrid.GridControl();
            gvNationality = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)gcNationality).BeginInit();
            ((ISupportInitialize)gvNationality).BeginInit();
            SuspendLayout();
            // 
            // tsNationalityIndex
            // 
            tsNationalityIndex.Location = new Point(0, 0);
            tsNationalityIndex.Name = "tsNationalityIndex";
            tsNationalityIndex.Size = new Size(631, 38);
            tsNationalityIndex.TabIndex = 7;
            tsNationalityIndex.Text = "winToolStripIndex1";
            tsNationalityIndex.ItemClicked += new ToolStripItemClickedEventHandler(tsNationalityIndex_ItemClicked);
            // 
            // gcNationality
            // 
            gcNationality.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcNationality.Location = new Point(0, 41);
            gcNationality.MainView = gvNationality;
            gcNationality.Name = "gcNationality";
            gcNationality.Size = new Size(631, 368);
            gcNationality.TabIndex = 6;
            gcNationality.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvNationality });
            // 
            // gvNationality
            // 
            gvNationality.GridControl = gcNationality;
            gvNationality.Name = "gvNationality";
            gvNationality.DoubleClick += new EventHandler(gvNationality_DoubleClick);
            // 
            // frmNationalityIndex
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(631, 409);
            Controls.Add(tsNationalityIndex);
            Controls.Add(gcNationality);
            Name = "frmNationalityIndex";
            Text = "Nationality List";
            Load += new EventHandler(frmNationalityIndex_Load);
            ((ISupportInitialize)gcNationality).EndInit();
            ((ISupportInitialize)gvNationality).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
