/*
 * Shows cash-up property records in a read-only grid and runs add, edit, delete, print and refresh
 * from a toolstrip. On load it first adds three columns, then dgSearch fetches records matching
 * the toolbar search text through CashUpPropertyFDM and binds them to the grid. The loaded list is
 * kept in _cashUpProperties, which the delete and print actions read. After the child form closes
 * from add or edit, and after a delete, the list is fetched again so the grid shows the current
 * records. Errors during load, delete and refresh are shown through AppHelper.ShowException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Accounts.Cashup;
using Data.VO.Accounts.Cashup;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using WinControls;

namespace AccountsProj.PointOfSale
{
    public class frmCashUpProperties : AppFormBase
    {
        private IContainer components;
        private WinToolStripIndex tsCashUpProperties;
        private GridControl gcCashUpProperties;
        private GridView gvCashUpProperties;

        /// <summary>
        /// Starts as an empty list rather than null, so the Count check in delete works even before
        /// the first search finishes.
        /// </summary>
        IList<CashUpPropertyVO> _cashUpProperties = new List<CashUpPropertyVO>();
        /// <summary>
        /// Every fetch and delete in this form goes through this one instance.
        /// </summary>
        CashUpPropertyFDM _fdm = new CashUpPropertyFDM();
        /// <summary>
        /// Holds the last message returned by Delete, which is then shown to the user.
        /// </summary>
        string msg = "";

        public frmCashUpProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler is async void, so exceptions are caught here to keep them off the UI thread.
        /// </summary>
        private async void frmCashUpProperties_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are built before the first data binding, so the grid shows these three
                // fields.
                refreshInvoiceGrid();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        async Task dgSearch()
        {
            // The search text comes from the toolbar item named "tbSearch". The new list replaces
            // _cashUpProperties, which delete and print also read.
            _cashUpProperties = await _fdm.GetCashupPropertiesBy(tsCashUpProperties.Items["tbSearch"].Text);
            // Binding a new list object makes the grid show the latest results.
            gcCashUpProperties.DataSource = _cashUpProperties;
        }

        void refreshInvoiceGrid()
        {
            // Captions are looked up later by FieldName, so "Cashier.Name" is both a nested
            // property path and the lookup key.
            GridColumn gridColumn = new GridColumn { VisibleIndex = 1, Name = "Code", FieldName = "Code" };
            gvCashUpProperties.Columns.Add(gridColumn);
            gridColumn = new GridColumn { VisibleIndex = 2, Name = "Cashier", FieldName = "Cashier.Name" };
            gvCashUpProperties.Columns.Add(gridColumn);
            gridColumn = new GridColumn { VisibleIndex = 3, Name = "Name", FieldName = "Name" };
            gvCashUpProperties.Columns.Add(gridColumn);

            // The caption set depends on AppHelper.RightToLeft: English text when it is false, the
            // other set otherwise.
            if (AppHelper.RightToLeft == false)
            {
                gvCashUpProperties.Columns["Code"].Caption = "Code";
                gvCashUpProperties.Columns["Cashier.Name"].Caption = "Cashier";
                gvCashUpProperties.Columns["Name"].Caption = "Invoice Date";
            }
            else
            {
                gvCashUpProperties.Columns["Code"].Caption = "كود";
                gvCashUpProperties.Columns["Cashier.Name"].Caption = "دفتر";
                gvCashUpProperties.Columns["Name"].Caption = "تاريخ الفاتورة";
            }
            // The grid is read-only; changes are made through frmCashUpProperty.
            gvCashUpProperties.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Actions are chosen by the clicked item's Name, so an item whose name matches no case
        /// does nothing.
        /// </summary>
        private async void tsCashUpProperties_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // The list is reloaded after the child form returns so new rows appear.
                    ShowFormChild<frmCashUpProperty>(null);
                    await dgSearch();
                    break;
                case "btnEdit":
                    // GetFocusedRow returns the bound object itself, so the right record is used
                    // even after sorting or filtering.
                    CashUpPropertyVO editRow = gvCashUpProperties.GetFocusedRow() as CashUpPropertyVO;
                    // Nothing is opened when no record row has focus.
                    if (editRow == null) { return; }
                    AppHelper.Obj = editRow.Id;
                    ShowFormChild<frmCashUpProperty>(AppHelper.Obj);
                    await dgSearch();
                    break;
                case "btnDelete":
                    // An empty list has no row to delete.
                    if (_cashUpProperties.Count == 0) { return; }
                    CashUpPropertyVO deleteRow = gvCashUpProperties.GetFocusedRow() as CashUpPropertyVO;
                    // The cast gives null when the focused row is not a CashUpPropertyVO, and the
                    // delete is then skipped.
                    if (deleteRow == null) { return; }
                    try
                    {
                        // The message from Delete is shown before the list is reloaded.
                        this.msg = await _fdm.Delete(deleteRow); AppHelper.ShowMessage(this, msg);
                        // Reloading removes the deleted record from the grid.
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // The preview is built from the grid view, so it follows the view's current
                    // sorting and filtering.
                    gvCashUpProperties.ShowRibbonPrintPreview();
                    // This stores the rows left after the grid's current filter, not the whole
                    // loaded list.
                    AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<CashUpPropertyVO>(gvCashUpProperties, _cashUpProperties);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcCashUpProperties);
                    break;
                case "btnRefresh":
                    try
                    {
                        // Runs the same search again with the current toolbar text.
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the toolstrip at the top, 38 pixels high, and docks the grid to fill the rest of
        /// the form. It also wires the Load and ItemClicked handlers, which connect the methods
        /// above to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsCashUpProperties = new WinControls.WinToolStripIndex(this.components);
            this.gcCashUpProperties = new DevExpress.XtraGrid.GridControl();
            this.gvCashUpProperties = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashUpProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashUpProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsCashUpProperties
            // 
            this.tsCashUpProperties.Location = new System.Drawing.Point(0, 0);
            this.tsCashUpProperties.Name = "tsCashUpProperties";
            this.tsCashUpProperties.Size = new System.Drawing.Size(703, 38);
            this.tsCashUpProperties.TabIndex = 0;
            this.tsCashUpProperties.Text = "winToolStripIndex1";
            this.tsCashUpProperties.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCashUpProperties_ItemClicked);
            // 
            // gcCashUpProperties
            // 
            this.gcCashUpProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCashUpProperties.Location = new System.Drawing.Point(0, 38);
            this.gcCashUpProperties.MainView = this.gvCashUpProperties;
            this.gcCashUpProperties.Name = "gcCashUpProperties";
            this.gcCashUpProperties.Size = new System.Drawing.Size(703, 410);
            this.gcCashUpProperties.TabIndex = 1;
            this.gcCashUpProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCashUpProperties});
            // 
            // gvCashUpProperties
            // 
            this.gvCashUpProperties.GridControl = this.gcCashUpProperties;
            this.gvCashUpProperties.Name = "gvCashUpProperties";
            // 
            // frmCashUpProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 448);
            this.Controls.Add(this.gcCashUpProperties);
            this.Controls.Add(this.tsCashUpProperties);
            this.Name = "frmCashUpProperties";
            this.Text = "CashUp Properties";
            this.Load += new System.EventHandler(this.frmCashUpProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCashUpProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashUpProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
