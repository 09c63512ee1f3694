/*
 * Lists the HR dictionary entries of one entity kind in a read-only grid, with toolbar actions to
 * add, edit, delete, refresh, print and customize the layout. HRDictionaryListShow must run first:
 * it stores the entity kind and opens the form, and the Load handler then uses that kind for the
 * caption and for the fetch. On Load the columns are built and the saved layout restored before
 * the first fetch, and the customization button is added last. Every reload goes through dgSearch,
 * which replaces _list and the grid's data source; the layout is saved again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppServer.BaseForm;
using DevExpress.XtraGrid.Columns;
using Data.DAO.Commons;
using Data.VO.HR;
using FDM.HR;
using AppServer.AppCode;
using AppServer.XtraGrid;
using AppServer.BaseForm;
using System.Threading.Tasks;
using AppServer.AppCode;

namespace HRApp.Common
{
    public class frmHRDictionaryList : AppFormBase
    {
        /// <summary>
        /// Set only by HRDictionaryListShow; it picks which entries are fetched, sets the caption
        /// and is passed on to the edit dialog and to the report mode.
        /// </summary>
        private HRDictionaryVO.EntityKinds _entityKind;

        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripIndex tsHRDictionaryTree;
        private DevExpress.XtraGrid.GridControl gcHRDictionary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHRDictionary;

        /// <summary>
        /// Holds the rows from the last fetch; btnPrint filters this list through the grid's
        /// current filter.
        /// </summary>
        IList<HRDictionaryVO> _list = new List<HRDictionaryVO>();
        HRDictionaryFDM _fdm = new HRDictionaryFDM();

        string msg = "";

        public frmHRDictionaryList()
        {
            InitializeComponent();
        }

        private async void frmHRDictionaryList_Load(object sender, EventArgs e)
        {
            try
            {
                // The caption comes from the entity kind, so HRDictionaryListShow must set the
                // kind before Load fires.
                this.Text = DataHelper.GetDescriptionResource(_entityKind);

                createGrid();
                await dgSearch();

                // This runs only after the first fetch succeeds, so a failed fetch jumps to the
                // catch and the customization button is never added.
                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void tsItems()
        {
            ToolStripButton tsButton = new ToolStripButton();
            tsButton.Text = "Customization";
            // This checks the form's own RightToLeft property, while createGrid checks
            // AppHelper.RightToLeft.
            if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                tsButton.Text = "التخصيص";
            tsButton.ToolTipText = tsButton.Text + " F11";
            tsButton.Name = "btnShowCustomization";
            tsButton.TextImageRelation = TextImageRelation.ImageAboveText;
            tsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsButton.Image = global::AppServer.Properties.Resources.Customization;
            // Inserting at index Count appends the button after the existing items; the
            // ItemClicked switch matches it by its Name.
            this.tsHRDictionaryTree.Items.Insert(this.tsHRDictionaryTree.Items.Count, tsButton);
        }

        void createGrid()
        {
            GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Code";
            col.FieldName = "Code";
            // Integer division, so a grid 601 pixels wide gives a Code column 24 pixels wide; a
            // restored layout may replace this.
            col.Width = gcHRDictionary.Width / 25;
            gvHRDictionary.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Name";
            col.FieldName = "Name";
            gvHRDictionary.Columns.Add(col);

            if (AppHelper.RightToLeft == false)
            {
                gvHRDictionary.Columns["Code"].Caption = "Code";
                gvHRDictionary.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvHRDictionary.Columns["Code"].Caption = "كود";
                gvHRDictionary.Columns["Name"].Caption = "الاسم";
            }

            gvHRDictionary.OptionsBehavior.Editable = false;

            // Runs after the columns exist so the saved layout can apply to them; it is keyed by
            // this.Name, the same key OnFormClosing and the customization form use.
            AppHelper.RestoreLayoutFromXml(gvHRDictionary, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            AppHelper.SaveLayoutToXml(gvHRDictionary, this.Name);
        }

        private async Task dgSearch()
        {
            // Replaces the whole list rather than merging into it, and rebinding shows the fresh
            // rows.
            _list =await _fdm.GetBy( _entityKind, "");
            gcHRDictionary.DataSource = _list;
        }

        private async void tsHRDictionaryTree_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    {

                        this.Close();
                        break;
                    }
                case "btnAdd":
                    {


                        // These are static settings on frmHRDictionary, so they are set again
                        // before each dialog is shown.
                        frmHRDictionary.EntityKind = _entityKind; ;
                        frmHRDictionary.IsTreeViewChild = false;
                        ShowFormDialog<frmHRDictionary>();

                        try
                        {
                            // The whole list is fetched again once the dialog returns, whether or
                            // not anything was added.
                            await dgSearch();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }

                        break;
                    }
                case "btnEdit":
                    {

                        try
                        {
                            await beginEdit();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }

                        break;
                    }

                case "btnDelete":

                    {
                        try
                        {

                            // A negative handle means no data row is focused; this break leaves
                            // the switch without deleting anything.
                            if (gvHRDictionary.FocusedRowHandle < 0)
                            {
                                break;
                            }

                            var tmpObj = (HRDictionaryVO)gvHRDictionary.GetRow(gvHRDictionary.FocusedRowHandle);
                            // The FDM returns the message that is shown to the user, and the list
                            // is then reloaded.
                            msg = await _fdm.Delete(tmpObj);
                            AppHelper.ShowMessage(this, msg);
                            await dgSearch();

                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                        break;
                    }
                case "btnPrint":
                    {

                        AppFormBase.ReportMode = _entityKind.ToString();
                        // Nothing is printed here: only the report mode and the rows that pass the
                        // grid's current filter are stored in static AppFormBase fields.
                        AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<HRDictionaryVO>(gvHRDictionary, _list);

                        break;
                    }
                case "btnRefresh":
                    {
                        try
                        {
                            await dgSearch();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                        break;
                    }
                case "btnPrintDefault":
                    {
                        // The static tuple list is filled before ShowPrintDefault; its first pair
                        // carries the form caption.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>()
                        {
                            new Tuple<string, string>(this.Text, this.Text),
                            new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", "")
                        };
                        AppHelper.ShowPrintDefault(gcHRDictionary);
                        break;
                    }
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvHRDictionary, this.Name);
                    break;
            }
        }

        async Task beginEdit()
        {
            // With no data row focused, nothing is opened.
            if (gvHRDictionary.FocusedRowHandle < 0)
                return;
            
            // The selected entry's Id reaches the dialog only through the static AppHelper.Id.
            AppHelper.Id = ((HRDictionaryVO)gvHRDictionary.GetRow(gvHRDictionary.FocusedRowHandle)).Id;

            frmHRDictionary.IsTreeViewChild = false;
            ShowFormDialog<frmHRDictionary>();

            // Only the focused row is refreshed from the database, not the whole list as after an
            // add.
            await GridHelper.UpdateCurrentRowDataFromDatabase<HRDictionaryVO>(gcHRDictionary);

        }

        /// <summary>
        /// Entry point for callers: the entity kind must be set here before the form opens and Load
        /// reads it.
        /// </summary>
        public void HRDictionaryListShow(HRDictionaryVO.EntityKinds entityKind)
        {
            _entityKind = entityKind;
            OpenReportForm(this);
        }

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
            this.tsHRDictionaryTree = new WinControls.WinToolStripIndex(this.components);
            this.gcHRDictionary = new DevExpress.XtraGrid.GridControl();
            this.gvHRDictionary = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcHRDictionary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHRDictionary)).BeginInit();
            this.SuspendLayout();
            // 
            // tsHRDictionaryTree
            // 
            this.tsHRDictionaryTree.Location = new System.Drawing.Point(0, 0);
            this.tsHRDictionaryTree.Name = "tsHRDictionaryTree";
            this.tsHRDictionaryTree.Size = new System.Drawing.Size(601, 38);
            this.tsHRDictionaryTree.TabIndex = 9;
            this.tsHRDictionaryTree.Text = "winToolStripIndex1";
            this.tsHRDictionaryTree.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsHRDictionaryTree_ItemClicked);
            // 
            // gcHRDictionary
            // 
            this.gcHRDictionary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHRDictionary.Location = new System.Drawing.Point(0, 38);
            this.gcHRDictionary.MainView = this.gvHRDictionary;
            this.gcHRDictionary.Name = "gcHRDictionary";
            this.gcHRDictionary.Size = new System.Drawing.Size(601, 427);
            this.gcHRDictionary.TabIndex = 10;
            this.gcHRDictionary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHRDictionary});
            // 
            // gvHRDictionary
            // 
            this.gvHRDictionary.GridControl = this.gcHRDictionary;
            this.gvHRDictionary.Name = "gvHRDictionary";
            // 
            // frmHRDictionaryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 465);
            this.Controls.Add(this.gcHRDictionary);
            this.Controls.Add(this.tsHRDictionaryTree);
            this.Name = "frmHRDictionaryList";
            this.Text = "HR DictionaryList";
            this.Load += new System.EventHandler(this.frmHRDictionaryList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcHRDictionary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHRDictionary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
