/*
 * Lists stock transfer property records in a read-only DevExpress grid and drives add, edit,
 * delete, print and refresh from a toolbar. On load, the grid columns are built first and then the
 * rows are fetched through StockTransferFDM. The fetch is filtered by the toolbar's search text.
 * The loaded rows are kept in _list, which the delete and print actions also read. Each add, edit,
 * delete or refresh reloads the grid afterwards.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Store.StockTransfer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinControls;

namespace AccountsProj.Store
{
    public class frmStockTransferPropertyIndex : AppFormBase
    {
        private System.ComponentModel.IContainer components;
        private WinToolStripIndex tsOrderPropertyIndex;
        private DevExpress.XtraGrid.GridControl gcOrderPropertyIndex;
        private GridView gvOrderPropertyIndex;

        /// <summary>
        /// Holds the rows from the most recent successful load. refreshGrid replaces it, and the
        /// same instance is bound as the grid's DataSource.
        /// </summary>
        IList<StockTransferPropertyVO> _list = new List<StockTransferPropertyVO>();

        StockTransferFDM _fdm = new StockTransferFDM();
        public frmStockTransferPropertyIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The columns must exist before data is bound, so GridCreate runs before refreshGrid.
        /// </summary>
        private async void frmOrderPropertyIndex_Load(object sender, EventArgs e)
        {
            GridCreate();
            await refreshGrid();

        }
        private async void tsOrderPropertyIndex_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their Name, so the toolbar's item names must match these
            // strings exactly.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    ShowFormDialog<frmStockTransferProperty>();
                    // refreshGrid runs after ShowFormDialog returns.
                    await refreshGrid();
                    break;
                case "btnEdit":
                    // GetRow returns null when no row is focused, and the click then does nothing.
                    StockTransferPropertyVO selected = (StockTransferPropertyVO)gvOrderPropertyIndex.GetRow(gvOrderPropertyIndex.FocusedRowHandle);
                    if (selected == null) return;
                    ShowFormDialog<frmStockTransferProperty>(selected.Id);
                    await refreshGrid();
                    break;
                case "btnDelete":
                    // With no rows loaded there is nothing to delete, so the handler returns
                    // early.
                    if (_list.Count == 0) return;
                    string msg = "";
                    try
                    {
                        StockTransferPropertyVO o = (StockTransferPropertyVO)gvOrderPropertyIndex.GetRow(gvOrderPropertyIndex.FocusedRowHandle);
                        // Delete returns a message that is shown only after the grid has been
                        // reloaded. If Delete throws, the exception is shown and the grid is not
                        // reloaded.
                        msg = await _fdm.Delete(o);
                        await refreshGrid();
                        AppHelper.ShowMessage(this, msg);

                    }
                    catch (Exception d)
                    {
                        AppHelper.ShowException(this, d);
                    }


                    break;
                case "btnPrint":
                    // currentObj receives only the rows that pass the grid's current filter, not
                    // the whole of _list.
                    currentObj = FilteredDataSourceHelper.GetFilteredDataSource<StockTransferPropertyVO>(gvOrderPropertyIndex, _list);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcOrderPropertyIndex);
                    break;
                case "btnRefresh":                   
                    await refreshGrid();
                    break;
               
            }
        }

        /// <summary>
        /// The text of the tbSearch toolbar item is passed to GetProbertyBy. On an exception the
        /// error is shown, and both _list and the DataSource keep their previous values.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                _list = await _fdm.GetProbertyBy(tsOrderPropertyIndex.Items["tbSearch"].Text);
                gcOrderPropertyIndex.DataSource = _list;
            }
            catch (Exception ext)
            {
                AppHelper.ShowException(this, ext);
            }

        }

        private void GridCreate()
        {
            // Columns are added only when the view has two or fewer. For example, a view with 0
            // columns gets 3, so a second call finds 3 and adds none.
            if (gvOrderPropertyIndex.Columns.Count <= 2)
            {
                GridColumn columnCode = new GridColumn();
                columnCode.VisibleIndex = 1;
                columnCode.Name = "Code";
                columnCode.Caption = HelperName.Code;
                columnCode.FieldName = "Code";
                gvOrderPropertyIndex.Columns.Add(columnCode);

                GridColumn columnName = new GridColumn();
                columnName.VisibleIndex = 2;
                columnName.Name = "Name";
                columnName.FieldName = "Name";
                columnName.Caption = HelperName.Name;
                gvOrderPropertyIndex.Columns.Add(columnName);

                GridColumn columnBookNumber = new GridColumn();
                columnBookNumber.VisibleIndex = 3;
                columnBookNumber.Name = "BookNumber";
                columnBookNumber.FieldName = "BookNumber";
                columnBookNumber.Caption = HelperName.BookNumber;
                gvOrderPropertyIndex.Columns.Add(columnBookNumber);

                // Cells cannot be edited in place; changes go through frmStockTransferProperty.
                gvOrderPropertyIndex.OptionsBehavior.Editable = false;



            }


        }

        private void gvOrderPropertyIndex_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, which owns the toolbar, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code that also wires the ItemClicked, KeyDown and Load handlers.
        /// BeginInit and EndInit bracket the grid setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tsOrderPropertyIndex = new WinToolStripIndex(components);
            gcOrderPropertyIndex = new DevExpress.XtraGrid.GridControl();
            gvOrderPropertyIndex = new GridView();
            ((System.ComponentModel.ISupportInitialize)gcOrderPropertyIndex).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvOrderPropertyIndex).BeginInit();
            SuspendLayout();
            // 
            // tsOrderPropertyIndex
            // 
            tsOrderPropertyIndex.Location = new System.Drawing.Point(0, 0);
            tsOrderPropertyIndex.Name = "tsOrderPropertyIndex";
            tsOrderPropertyIndex.Size = new System.Drawing.Size(622, 38);
            tsOrderPropertyIndex.TabIndex = 0;
            tsOrderPropertyIndex.Text = "winToolStripIndex1";
            tsOrderPropertyIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsOrderPropertyIndex_ItemClicked);
            // 
            // gcOrderPropertyIndex
            // 
            gcOrderPropertyIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            gcOrderPropertyIndex.Location = new System.Drawing.Point(0, 38);
            gcOrderPropertyIndex.MainView = gvOrderPropertyIndex;
            gcOrderPropertyIndex.Name = "gcOrderPropertyIndex";
            gcOrderPropertyIndex.Size = new System.Drawing.Size(622, 422);
            gcOrderPropertyIndex.TabIndex = 1;
            gcOrderPropertyIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvOrderPropertyIndex });
            // 
            // gvOrderPropertyIndex
            // 
            gvOrderPropertyIndex.GridControl = gcOrderPropertyIndex;
            gvOrderPropertyIndex.Name = "gvOrderPropertyIndex";
            gvOrderPropertyIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(gvOrderPropertyIndex_KeyDown);
            // 
            // frmStockTransferPropertyIndex
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(622, 460);
            Controls.Add(gcOrderPropertyIndex);
            Controls.Add(tsOrderPropertyIndex);
            Name = "frmStockTransferPropertyIndex";
            Text = "Stock Transfer Property Index";
            Load += new EventHandler(frmOrderPropertyIndex_Load);
            ((System.ComponentModel.ISupportInitialize)gcOrderPropertyIndex).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvOrderPropertyIndex).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
