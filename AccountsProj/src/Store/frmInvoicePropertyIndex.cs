/*
 * Lists invoice properties in a grid filtered by the toolbar's search text, and routes toolbar
 * clicks by item name to copy, add, edit, delete, print-data, refresh and column-customization
 * actions. Copy, add, edit and delete each end by calling refreshGrid, which reloads _list through
 * InvoiceFDM.GetBy, rebinds the grid and updates the status count. On load the toolbar is
 * customized, the columns are built and the saved layout restored, the data is loaded, and then a
 * Copy button is inserted into the toolbar. When the form closes, the grid layout is saved under
 * the form's Name, the same key the restore uses.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using Data.VO.Store;
using Data.CommonMethods;

namespace AccountsProj.Store
{
    public partial class frmInvoicePropertyIndex : AppFormBase
    {
        /// <summary>
        /// Last rows fetched by refreshGrid; btnPrint reads it through the grid's current filter.
        /// </summary>
        IList<InvoicePropertiesVO> _list = new List<InvoicePropertiesVO>();
        InvoiceFDM _fdm = new InvoiceFDM();

        public frmInvoicePropertyIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Items are matched by Name, so the Copy case works only because layoutControls names its
        /// runtime button "btnCopy".
        /// </summary>
        private async void tsInvoicePropertyIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnCopy":
                    try
                    {
                        // The empty-grid check throws before the focused row is read, so the catch
                        // below shows the message instead.
                        if (gvInvoicePropertyIndex.RowCount == 0)
                            throw new Exception("There is no data in the grid");

                        Guid id = (gvInvoicePropertyIndex.GetRow(gvInvoicePropertyIndex.FocusedRowHandle) as InvoicePropertiesVO).Id;
                        
                        // The copy result message is shown first, then the grid is reloaded so the
                        // new copy is listed.
                        AppHelper.ShowMessage(await _fdm.InvoicePropertyCopy(id));
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnAdd":
                    // The grid is refreshed after the dialog call returns, so a newly added
                    // property appears.
                    ShowFormDialog<frmInvoiceProperty>(null, true);
                    await refreshGrid();
                    break;

                case "btnEdit":
                    await itemEdit();
                    break;

                case "btnDelete":
                    try
                    {
                        if (gvInvoicePropertyIndex.RowCount == 0)
                            throw new Exception("There is no data in the grid");

                        Guid Id = (gvInvoicePropertyIndex.GetRow(gvInvoicePropertyIndex.FocusedRowHandle) as InvoicePropertiesVO).Id;
                        // The full object is fetched again by Id and passed to Delete; its message
                        // is shown only after the grid reloads.
                        var currentObj = await _fdm.GetnvoicePropertiesById(Id);
                        string msg = await _fdm.Delete(currentObj);
                        await refreshGrid();
                        AppHelper.ShowMessage(this, msg);

                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // This case only stores the filtered rows in the shared
                    // AppFormBase.currentObj; the grid's active filter decides which rows of _list
                    // are included.
                    AppFormBase.currentObj = gvInvoicePropertyIndex.GetFilteredDataSource<InvoicePropertiesVO>(_list);
                    break;

                case "btnRefresh":
                    await refreshGrid();
                    break;

                case "btnShowCustomization":
                    gvInvoicePropertyIndex.ShowCustomizationGridForm(Name);
                    break;

            }
        }

        /// <summary>
        /// Shared by the Edit button and double-click. An exception from the empty-grid check
        /// is caught and shown here.
        /// </summary>
        private async Task itemEdit()
        {
            try
            {
                // The grid is read and the dialog opened through InvokeOnUIThreadAsync, so the
                // focused row comes from the UI thread.
                await this.InvokeOnUIThreadAsync(() =>
                {
                    if (gvInvoicePropertyIndex.RowCount == 0)
                        throw new Exception("There is no data in the grid");

                    Guid Id = (gvInvoicePropertyIndex.GetRow(gvInvoicePropertyIndex.FocusedRowHandle) as InvoicePropertiesVO).Id;
                    ShowFormDialog<frmInvoiceProperty>(Id);
                });
                // Reloading after the dialog shows any changes made in it.
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task refreshGrid()
        {
            try
            {
                // The toolbar must contain an item named "tbSearch"; its text is passed to GetBy
                // unchanged.
                string searchText = tsInvoicePropertyIndex.Items["tbSearch"].Text;
                _list = await _fdm.GetBy(searchText);
                gcInvoicePropertyIndex.DataSource = _list;
                // For example, 3 returned rows give "Item Total = 3".
                ssInvoiceProperty.Text = "Item Total = " + _list.Count.ToString();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void frmInvoicePropertyIndex_Load(object sender, EventArgs e)
        {
            try
            {
                // Order: customize the toolbar, add columns, load data, then insert the Copy
                // button.
                tsInvoicePropertyIndex.AddCustomization();

                createGrid();
                await refreshGrid();

                layoutControls();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void createGrid()
        {
            // Starting at 1 gives Code 1, Name 2 and InvoiceKind 3.
            byte visibleindex = 1;
            GridColumn col = new GridColumn();

            col.VisibleIndex = visibleindex++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            gvInvoicePropertyIndex.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = visibleindex++;
            col.Name = "Name";
            col.FieldName = "Name";
            col.Caption = HelperName.Name;
            gvInvoicePropertyIndex.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = visibleindex++;
            col.Name = "InvoiceKind";
            col.FieldName = "InvoiceKind";
            col.Caption = HelperName.InvoiceKind;
            gvInvoicePropertyIndex.Columns.Add(col);


            gvInvoicePropertyIndex.ReportSetting(read: true);

            // The layout saved under the form's Name is restored only after all three columns
            // exist, so it is applied to them.
            AppHelper.RestoreLayoutFromXml(gvInvoicePropertyIndex, Name);
        }

        private void layoutControls()
        {
            ToolStripButton winToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            winToolStripButton1.Text = "Copy";
            if (AppHelper.RightToLeft)
                winToolStripButton1.Text = "نسخ";
            winToolStripButton1.Name = "btnCopy";
            winToolStripButton1.ToolTipText = winToolStripButton1.Text + "Copy";
            winToolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            winToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            winToolStripButton1.Image = AppServer.Properties.Resources.add;
            // Inserted at position 2 of the toolbar items, after whatever the customization has
            // already placed there.
            tsInvoicePropertyIndex.Items.Insert(2,winToolStripButton1);
        }

        /// <summary>
        /// Double-click shares the Edit button's path, including the empty-grid message and the
        /// refresh.
        /// </summary>
        private async void gvInvoicePropertyIndex_DoubleClick(object sender, EventArgs e)
        {
            await itemEdit();
        }

        private void frmInvoicePropertyIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved under the same Name key that createGrid restores from, so column changes carry
            // over to the next opening.
            AppHelper.SaveLayoutToXml(gvInvoicePropertyIndex, Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private WinToolStripIndex tsInvoicePropertyIndex;
        private System.Windows.Forms.StatusStrip ssInvoiceProperty;
        private DevExpress.XtraGrid.GridControl gcInvoicePropertyIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoicePropertyIndex;
        /// <summary>
        /// Designer setup wires the toolbar ItemClicked, grid DoubleClick, and form Load and
        /// FormClosing handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsInvoicePropertyIndex = new WinControls.WinToolStripIndex(this.components);
            this.ssInvoiceProperty = new System.Windows.Forms.StatusStrip();
            this.gcInvoicePropertyIndex = new DevExpress.XtraGrid.GridControl();
            this.gvInvoicePropertyIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoicePropertyIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoicePropertyIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // tsInvoicePropertyIndex
            // 
            this.tsInvoicePropertyIndex.Location = new System.Drawing.Point(0, 0);
            this.tsInvoicePropertyIndex.Name = "tsInvoicePropertyIndex";
            this.tsInvoicePropertyIndex.Size = new System.Drawing.Size(684, 38);
            this.tsInvoicePropertyIndex.TabIndex = 2;
            this.tsInvoicePropertyIndex.Text = "winToolStripIndex1";
            this.tsInvoicePropertyIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsInvoicePropertyIndex_ItemClicked);
            // 
            // ssInvoiceProperty
            // 
            this.ssInvoiceProperty.Location = new System.Drawing.Point(0, 387);
            this.ssInvoiceProperty.Name = "ssInvoiceProperty";
            this.ssInvoiceProperty.Size = new System.Drawing.Size(684, 22);
            this.ssInvoiceProperty.TabIndex = 4;
            this.ssInvoiceProperty.Text = "statusStrip1";
            // 
            // gcInvoicePropertyIndex
            // 
            this.gcInvoicePropertyIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvoicePropertyIndex.Location = new System.Drawing.Point(0, 38);
            this.gcInvoicePropertyIndex.MainView = this.gvInvoicePropertyIndex;
            this.gcInvoicePropertyIndex.Name = "gcInvoicePropertyIndex";
            this.gcInvoicePropertyIndex.Size = new System.Drawing.Size(684, 349);
            this.gcInvoicePropertyIndex.TabIndex = 5;
            this.gcInvoicePropertyIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvoicePropertyIndex});
            // 
            // gvInvoicePropertyIndex
            // 
            this.gvInvoicePropertyIndex.GridControl = this.gcInvoicePropertyIndex;
            this.gvInvoicePropertyIndex.Name = "gvInvoicePropertyIndex";
            this.gvInvoicePropertyIndex.DoubleClick += new System.EventHandler(this.gvInvoicePropertyIndex_DoubleClick);
            // 
            // frmInvoicePropertyIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 409);
            this.Controls.Add(this.gcInvoicePropertyIndex);
            this.Controls.Add(this.ssInvoiceProperty);
            this.Controls.Add(this.tsInvoicePropertyIndex);
            this.Name = "frmInvoicePropertyIndex";
            this.Text = "Invoice Property List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoicePropertyIndex_FormClosing);
            this.Load += new System.EventHandler(this.frmInvoicePropertyIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoicePropertyIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoicePropertyIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
