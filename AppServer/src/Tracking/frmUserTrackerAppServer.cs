/*
 * Shows a grid of user-tracking records fetched through UserTrackerFDM, and lets the toolbar
 * refresh, print or close it. On load, the form builds the grid columns once and then awaits the
 * first fetch, and the Refresh button repeats that fetch. Each fetch reads the toolbar's search
 * text, plus an entity id when the inherited currentObj holds a Guid, into one reused search
 * object. It then binds the returned list to the grid and shows its count in the status strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Data;
using FDM.Accounts;
using Data.CommonMethods;
using AppServer.AppCode;

namespace AppServer.Tracking
{
    public class frmUserTrackerAppServer : BaseForm.AppFormBase
    {
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripIndex tsSattistics;
        private StatusStrip ssSattistics;
        /// <summary>
        /// Holds the last fetched result, which is also the grid's data source; it starts empty, so
        /// Print before any fetch hands over an empty list.
        /// </summary>
        private IList<UserTrackerVO> _list = new List<UserTrackerVO>();
        private UserTrackerFDM _fdm = new UserTrackerFDM();
        /// <summary>
        /// Created once and reused by every fetch, so an EntityId set from an earlier Guid stays in
        /// effect on later refreshes even when currentObj no longer holds a Guid.
        /// </summary>
        private UserTrackerFDM.Search _search = new UserTrackerFDM.Search();
        private GridControl gcSattistics;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSattistics;

        public frmUserTrackerAppServer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before the first bind, so createGrid runs before the awaited fetch;
        /// fetch errors are caught inside refreshGrid, which matters because an async void handler
        /// has no caller to catch them.
        /// </summary>
        private async void frmSattistics_Load(object? sender, EventArgs e)
        {
            createGrid();
            await refreshGrid();
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; any other name falls to the default branch and
        /// does nothing.
        /// </summary>
        private async void tsSattistics_ItemClicked(object? sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnPrint":
                    // Because a list is not a Guid, a later refresh takes no entity id from this
                    // value.
                    currentObj = _list;
                    break;
                case "btnPrintDefault":
                    gcSattistics.ShowPrintDefault();
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each column binds by FieldName to a property of the tracked record; UserEdited.Name
        /// reaches into a nested object.
        /// </summary>
        private void createGrid()
        {
            var column = new GridColumn
            {
                VisibleIndex = 1,
                Name = "TransationType",
                FieldName = "TransationType"
            };
            gvSattistics.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 2;
            column.Name = "UserEdited";
            column.FieldName = "UserEdited.Name";
            gvSattistics.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 3;
            column.Name = "Name";
            column.FieldName = "Name";
            gvSattistics.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 3;
            column.Name = "Code";
            column.FieldName = "Code";
            gvSattistics.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 3;
            column.Name = "ClassNameDisplay";
            column.FieldName = "ClassNameDisplay";
            gvSattistics.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 4;
            column.Name = "Comments";
            column.FieldName = "Comments";
            gvSattistics.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 5;
            column.Name = "EventDate";
            column.FieldName = "EventDate";
            column.AddDateTimeFormat();
            gvSattistics.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 6;
            column.Name = "MachineName";
            column.FieldName = "MachineName";
            column.Caption = HelperName.MachineName;
            gvSattistics.Columns.Add(column);
            // Captions follow the app-wide layout direction, and columns are looked up by
            // FieldName string, so renaming a FieldName above must be matched here.
            if (AppHelper.RightToLeft)
            {
                gvSattistics.Columns["TransationType"].Caption = "النوع";
                gvSattistics.Columns["UserEdited.Name"].Caption = "المستخدم";
                gvSattistics.Columns["Comments"].Caption = "البيان";
                gvSattistics.Columns["Name"].Caption = "المرجعية";
                gvSattistics.Columns["ClassNameDisplay"].Caption = "الاسم";
                gvSattistics.Columns["EventDate"].Caption = "التاريخ";
                gvSattistics.Columns["Code"].Caption = "كود";
            }
            else
            {
                gvSattistics.Columns["TransationType"].Caption = "TransationType";
                gvSattistics.Columns["UserEdited.Name"].Caption = "UserEdited Name";
                gvSattistics.Columns["Comments"].Caption = "Comments";
                gvSattistics.Columns["Name"].Caption = "Reference";
                gvSattistics.Columns["ClassNameDisplay"].Caption = "Entity Name";
                gvSattistics.Columns["EventDate"].Caption = "Event Date";
            }
            AppServer.XtraGrid.GridHelper.ReportSetting(gvSattistics, true, false);
            // The indexer result is null-forgiven, so the toolbar must contain items with these
            // names or this line throws.
            tsSattistics.Items["btnAdd"]!.Visible = false;
            tsSattistics.Items["btnDelete"]!.Visible = false;
        }

        private async Task refreshGrid()
        {
            try
            {
                // The toolbar text box contents become the code filter on every fetch.
                _search.Code = tsSattistics.Items["tbSearch"]!.Text;
                if (currentObj != null && currentObj is Guid)
                {
                    _search.EntityId = ((Guid)currentObj);
                }
                // If this await throws, the previous list stays bound and the exception is shown
                // instead.
                _list = await _fdm.GetBy(_search);
                gcSattistics.DataSource = _list;
                // For example, 12 returned records give "Item Total = 12".
                ssSattistics.Text = "Item Total = " + _list.Count.ToString();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void dgSattistics_CellClick(object? sender, DataGridViewCellEventArgs e)
        {
        }

        #region "Code InitializeComponent"

        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid and its view are wrapped in BeginInit/EndInit and layout is suspended, so their
        /// settings apply together; the Load and ItemClicked handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ssSattistics = new System.Windows.Forms.StatusStrip();
            this.tsSattistics = new WinControls.WinToolStripIndex(this.components);
            this.gcSattistics = new DevExpress.XtraGrid.GridControl();
            this.gvSattistics = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcSattistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSattistics)).BeginInit();
            this.SuspendLayout();
            // 
            // ssSattistics
            // 
            this.ssSattistics.Location = new System.Drawing.Point(0, 502);
            this.ssSattistics.Name = "ssSattistics";
            this.ssSattistics.Size = new System.Drawing.Size(691, 22);
            this.ssSattistics.TabIndex = 4;
            this.ssSattistics.Text = "statusStrip1";
            // 
            // tsSattistics
            // 
            this.tsSattistics.Location = new System.Drawing.Point(0, 0);
            this.tsSattistics.Name = "tsSattistics";
            this.tsSattistics.Size = new System.Drawing.Size(691, 38);
            this.tsSattistics.TabIndex = 3;
            this.tsSattistics.Text = "winToolStripIndex1";
            this.tsSattistics.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsSattistics_ItemClicked);
            // 
            // gcSattistics
            // 
            this.gcSattistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSattistics.Location = new System.Drawing.Point(0, 38);
            this.gcSattistics.MainView = this.gvSattistics;
            this.gcSattistics.Name = "gcSattistics";
            this.gcSattistics.Size = new System.Drawing.Size(691, 464);
            this.gcSattistics.TabIndex = 5;
            this.gcSattistics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSattistics});
            // 
            // gvSattistics
            // 
            this.gvSattistics.GridControl = this.gcSattistics;
            this.gvSattistics.Name = "gvSattistics";
            // 
            // frmUserTrackerAppServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 524);
            this.Controls.Add(this.gcSattistics);
            this.Controls.Add(this.ssSattistics);
            this.Controls.Add(this.tsSattistics);
            this.Name = "frmUserTrackerAppServer";
            this.Text = "Sattistics";
            this.Load += new System.EventHandler(this.frmSattistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSattistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSattistics)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
