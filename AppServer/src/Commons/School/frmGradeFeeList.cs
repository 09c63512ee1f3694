/*
 * Shows the grade fee records of one kind in a grid and manages them from a toolbar. ReportShow
 * stores the kind before it calls OpenReportForm, so the kind is already set when the Load handler
 * prepares the grid and runs the first query. The add and edit buttons open the detail form with
 * that kind. After the detail form returns, or after a delete, dgSearch reloads and rebinds the
 * whole list. The grid layout is restored from XML on load and saved on closing, keyed by the
 * form's Name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using WinControls;

namespace AppServer.Commons.School
{
    public class frmGradeFeeList : AppFormBase
    {
        /// <summary>
        /// Set only by ReportShow; every query here and every detail form opened from here uses it.
        /// </summary>
        Data.VO.School.GradeFeeVO.Kinds _kind;
        /// <summary>
        /// Holds the rows last loaded, so btnPrint can take the subset that passes the grid's
        /// current filter.
        /// </summary>
        IList<Data.VO.School.GradeFeeVO> _list = new List<Data.VO.School.GradeFeeVO>();
        FDM.School.GradeFeeFDM _fdm = new FDM.School.GradeFeeFDM();
        FDM.School.GradeFeeFDM.Search _search = new FDM.School.GradeFeeFDM.Search();
        public frmGradeFeeList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An async void event handler, so errors from setup or the first load are caught and shown
        /// here instead of escaping the event.
        /// </summary>
        private async void frmGradeFeeList_Load(object sender, EventArgs e)
        {
            try
            {
                beginInit();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The grid columns are built before the saved layout is applied over them.
        /// </summary>
        private void beginInit()
        {
            tsGradeFeeList.AddCustomization();
            AppSchoolHelper.createGradeFeeListGrid(ref gvGradeFeeList);
            AppHelper.RestoreLayoutFromXml(gvGradeFeeList, this.Name);
        }
        /// <summary>
        /// Queries with an empty string and the current kind, replaces _list, and rebinds the grid
        /// to the new list.
        /// </summary>
        private async Task dgSearch()
        {
            _list = await _fdm.GetGradeFeeBy("", _kind);
            gcGradeFeeList.DataSource = _list;
        }
        private async void tsGradeFeeList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                // Guid.Empty opens the detail form for a new record; the list reloads once
                // GradeFeeShow returns.
                case "btnAdd":
                    frmGradeFee GradeFeeFrm = new frmGradeFee();
                    GradeFeeFrm.GradeFeeShow(Guid.Empty, _kind);
                    await dgSearch();
                    break;
                case "btnDelete":
                    await delete();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnPrint":
                    // Stores only the rows that pass the grid's active filter.
                    currentObj = gvGradeFeeList.GetFilteredDataSource<Data.VO.School.GradeFeeVO>(_list);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcGradeFeeList);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvGradeFeeList, this.Name);
                    break;
            }
        }
        /// <summary>
        /// A focused row handle below zero means no row is focused, so nothing opens; otherwise the
        /// focused record's Id is passed to the detail form.
        /// </summary>
        private async Task beginEdit()
        {
            if (gvGradeFeeList.FocusedRowHandle < 0)
                return;

            Guid id = (gvGradeFeeList.GetRow(gvGradeFeeList.FocusedRowHandle) as Data.VO.School.GradeFeeVO).Id;
            frmGradeFee frm = new frmGradeFee();
            frm.GradeFeeShow(id, _kind);
            await dgSearch();
        }
        /// <summary>
        /// Does nothing without a focused row; after the delete it reloads the list, and any
        /// failure is shown in a message instead of being thrown.
        /// </summary>
        private async Task delete()
        {
            try
            {
                if (gvGradeFeeList.FocusedRowHandle < 0) return;
                Data.VO.School.GradeFeeVO gradeFee = gvGradeFeeList.GetRow(gvGradeFeeList.FocusedRowHandle) as Data.VO.School.GradeFeeVO;
                await _fdm.Delete(gradeFee);
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Sets the kind and the window title before opening the form.
        /// </summary>
        public void ReportShow(Data.VO.School.GradeFeeVO.Kinds kind)
        {
            _search.Kind = kind;
            _kind = kind;
            this.Text = _kind.ToString();
            OpenReportForm(this);
        }
        /// <summary>
        /// Saves the user's column layout under the form's Name, where the next load finds it.
        /// </summary>
        private void frmGradeFeeList_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SaveLayoutToXml(gvGradeFeeList, this.Name);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcGradeFeeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGradeFeeList;
        private WinToolStripIndex tsGradeFeeList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcGradeFeeList = new DevExpress.XtraGrid.GridControl();
            this.gvGradeFeeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsGradeFeeList = new WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcGradeFeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGradeFeeList)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGradeFeeList
            // 
            this.gcGradeFeeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGradeFeeList.Location = new System.Drawing.Point(0, 38);
            this.gcGradeFeeList.MainView = this.gvGradeFeeList;
            this.gcGradeFeeList.Name = "gcGradeFeeList";
            this.gcGradeFeeList.Size = new System.Drawing.Size(800, 412);
            this.gcGradeFeeList.TabIndex = 477;
            this.gcGradeFeeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGradeFeeList});
            // 
            // gvGradeFeeList
            // 
            this.gvGradeFeeList.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gvGradeFeeList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvGradeFeeList.GridControl = this.gcGradeFeeList;
            this.gvGradeFeeList.Name = "gvGradeFeeList";
            this.gvGradeFeeList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // tsGradeFeeList
            // 
            this.tsGradeFeeList.Location = new System.Drawing.Point(0, 0);
            this.tsGradeFeeList.Name = "tsGradeFeeList";
            this.tsGradeFeeList.Size = new System.Drawing.Size(800, 38);
            this.tsGradeFeeList.TabIndex = 476;
            this.tsGradeFeeList.Text = "winToolStripIndex1";
            this.tsGradeFeeList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsGradeFeeList_ItemClicked);
            // 
            // frmGradeFeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcGradeFeeList);
            this.Controls.Add(this.tsGradeFeeList);
            this.Name = "frmGradeFeeList";
            this.Text = "GradeFeeList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGradeFeeList_FormClosing);
            this.Load += new System.EventHandler(this.frmGradeFeeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGradeFeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGradeFeeList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
