/*
 * Shows manufacturing stages in a read-only grid and lets the user add, edit, delete, refresh and
 * print them from a toolbar. On load the grid's columns are built first, then the list is fetched
 * through _fdm and bound, and then the customization item is added to the toolbar. Each add, edit
 * and delete ends with a fresh fetch, so the grid shows the stored data rather than local edits.
 * The grid layout is restored when the grid is built and saved on closing, keyed by the form's
 * Name.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.VO.Store.Manufacturing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store.Manufacturing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using CommonMethods = Data.CommonMethods;

namespace AccountsProj.Store.Manufacturing
{
    public class frmManufacturingStageList : AppFormBase
    {
        private ManufacturingStageFDM _fdm = new ManufacturingStageFDM();
        /// <summary>
        /// The last fetched list, which is the grid's data source; the print action filters it to
        /// the rows the grid currently shows.
        /// </summary>
        private IList<ManufacturingStageVO> _manufacturingStageList;
        private IContainer components;
        private WinToolStripIndex tsManufacturingStageList;
        private GridControl gcManufacturingStage;
        private GridView gvManufacturingStage;

        public frmManufacturingStageList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from building the grid or adding the toolbar item is shown here, since an
        /// async void handler has no caller to pass it to.
        /// </summary>
        private async void frmManufacturingStageList_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await refreshGrid();
                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Toolbar items are matched by their Name; an unmatched name does nothing.
        /// </summary>
        private async void tsManufacturingStageList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    await manufacturingStageAdd();
                    break;
                case "btnEdit":
                    await manufacturingStageEdit();
                    break;
                case "btnDelete":
                    await manufacturingStageDelete();
                    break;
                case "btnPrint":
                    // Stores the rows that pass the grid's current filter in currentObj.
                    currentObj = gvManufacturingStage.GetFilteredDataSource<ManufacturingStageVO>(_manufacturingStageList);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcManufacturingStage);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvManufacturingStage, Name);
                    break;
            }
        }

        private void tsItems()
        {
            tsManufacturingStageList.AddCustomization();
        }

        private void createGrid()
        {
            var visibleIndex = 0;
            // The width is 2% of the grid's width at load; at the designer's 800 pixels this gives
            // Convert.ToInt32(16.0) = 16.
            var col = new GridColumn
            {
                VisibleIndex = visibleIndex++,
                Name = "Code",
                FieldName = "Code",
                Caption = CommonMethods.HelperName.Code,
                Width = Convert.ToInt32(gcManufacturingStage.Width * 0.02)
            };
            gvManufacturingStage.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = visibleIndex++,
                Name = "Name",
                FieldName = "Name",
                Caption = CommonMethods.HelperName.Name,
            };
            gvManufacturingStage.Columns.Add(col);

            gvManufacturingStage.OptionsBehavior.Editable = false;
            gvManufacturingStage.OptionsView.ShowAutoFilterRow = true;
            gvManufacturingStage.OptionsView.ShowGroupPanel = false;

            // This is called after the columns and options are set, under the same key that
            // OnFormClosing saves with.
            AppHelper.RestoreLayoutFromXml(gvManufacturingStage, Name);
        }

        private async Task manufacturingStageAdd()
        {
            var frm = new frmManufacturingStage();
            frm.ShowForm(Guid.Empty);
            await refreshGrid();
        }

        private async Task manufacturingStageEdit()
        {
            // Negative handles mean no data row is focused, for example when focus is on the auto
            // filter row, so there is nothing to edit.
            if (gvManufacturingStage.FocusedRowHandle < 0)
                return;

            var frm = new frmManufacturingStage();
            frm.ShowForm(((ManufacturingStageVO)gvManufacturingStage.GetRow(gvManufacturingStage.FocusedRowHandle)).Id);
            await refreshGrid();
        }

        /// <summary>
        /// The row is deleted without a confirmation prompt, and the message returned by
        /// _fdm.Delete is shown after the grid reloads.
        /// </summary>
        private async Task manufacturingStageDelete()
        {
            try
            {
                if (gvManufacturingStage.FocusedRowHandle < 0)
                    return;

                var msg = await _fdm.Delete((ManufacturingStageVO)gvManufacturingStage.GetRow(gvManufacturingStage.FocusedRowHandle));
                await refreshGrid();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// Errors are shown here and not rethrown, so callers keep going. For example, a failed
        /// reload during delete still leads to the delete message being shown.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                _manufacturingStageList = await _fdm.GetManufacturingStagesBy("");
                gcManufacturingStage.DataSource = _manufacturingStageList;
                gvManufacturingStage.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The layout is saved after the base closing logic runs.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvManufacturingStage, Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tsManufacturingStageList = new WinToolStripIndex(components);
            gcManufacturingStage = new GridControl();
            gvManufacturingStage = new GridView();
            ((ISupportInitialize)gcManufacturingStage).BeginInit();
            ((ISupportInitialize)gvManufacturingStage).BeginInit();
            SuspendLayout();
            // 
            // tsManufacturingStageList
            // 
            tsManufacturingStageList.Location = new Point(0, 0);
            tsManufacturingStageList.Name = "tsManufacturingStageList";
            tsManufacturingStageList.Size = new Size(800, 38);
            tsManufacturingStageList.TabIndex = 18;
            tsManufacturingStageList.Text = "winToolStripIndex1";
            tsManufacturingStageList.ItemClicked += new ToolStripItemClickedEventHandler(tsManufacturingStageList_ItemClicked);
            // 
            // gcManufacturingStage
            // 
            gcManufacturingStage.Dock = DockStyle.Fill;
            gcManufacturingStage.Location = new Point(0, 38);
            gcManufacturingStage.MainView = gvManufacturingStage;
            gcManufacturingStage.Name = "gcMaintenanceStages";
            gcManufacturingStage.Size = new Size(800, 412);
            gcManufacturingStage.TabIndex = 19;
            gcManufacturingStage.ViewCollection.AddRange(new BaseView[] { gvManufacturingStage });
            // 
            // gvManufacturingStage
            // 
            gvManufacturingStage.GridControl = gcManufacturingStage;
            gvManufacturingStage.Name = "gvMaintenanceStages";
            // 
            // frmManufacturingStageList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(gcManufacturingStage);
            Controls.Add(tsManufacturingStageList);
            Name = "frmManufacturingStageList";
            Text = "Manufacturing Stage List";
            Load += new EventHandler(frmManufacturingStageList_Load);
            ((ISupportInitialize)gcManufacturingStage).EndInit();
            ((ISupportInitialize)gvManufacturingStage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
