/*
 * Shows the HR dictionary entries of one entity kind as a hierarchy in a tree list, linking each
 * entry to its parent through its Id and Parent.Id, with toolbar actions to add, edit, delete,
 * refresh and print. HRDictionaryTreeShow stores the kind and opens the form; Load then sets the
 * caption from that kind, defines the columns and key fields, and fetches the entries. Each fetch
 * through dgSearch replaces _list, rebinds the tree and expands every node. An add passes the
 * focused entry to the dialog as the parent, and the whole tree is reloaded after an add, an edit
 * or a delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppServer.BaseForm;
using DevExpress.XtraTreeList.Columns;
using Data.DAO.Commons;
using Data.VO.HR;
using FDM.HR;
using AppServer.AppCode;
using AppServer.BaseForm;
using System.Threading.Tasks;
using AppServer.AppCode;

namespace HRApp.Common
{
    public class frmHRDictionaryTree : AppFormBase
    {
        /// <summary>
        /// Set only by HRDictionaryTreeShow; it picks which entries are fetched and labels the
        /// caption, the dialog and the report mode.
        /// </summary>
        private HRDictionaryVO.EntityKinds _entityKind;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList treeListHRDictionary;
        private WinControls.WinToolStripIndex tsHRDictionaryTree;

        /// <summary>
        /// Holds the rows from the last fetch; btnPrint hands over this whole list, without
        /// applying the tree's auto filter.
        /// </summary>
        IList<HRDictionaryVO> _list = new List<HRDictionaryVO>();
        HRDictionaryFDM _fdm = new HRDictionaryFDM();


        public frmHRDictionaryTree()
        {
            InitializeComponent();
        }

        private async void HRDictionaryTree_Load(object sender, EventArgs e)
        {

            try
            {
                this.Text = DataHelper.GetDescriptionResource(_entityKind);


                // The columns and key fields must be defined before the data is bound, or the tree
                // cannot form the hierarchy.
                createTreeList();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task dgSearch()
        {
            _list = await _fdm.GetBy( _entityKind, "");

            treeListHRDictionary.DataSource = _list;
            // Expanding after each bind shows every level once a reload has finished.
            treeListHRDictionary.ExpandAll();
        }

        void createTreeList()
        {
            TreeListColumn col = new TreeListColumn();
            col.Caption = "Parent Id";
            // A hidden column that carries each entry's parent Id, read through the nested
            // Parent.Id path.
            col.FieldName = "Parent.Id";
            col.OptionsColumn.AllowEdit = false;
            col.Visible = false;
            treeListHRDictionary.Columns.Add(col);

            col = new TreeListColumn();
            col.Caption = "Name";
            col.FieldName = "Name";
            col.OptionsColumn.AllowEdit = false;
            col.VisibleIndex = 6;
            treeListHRDictionary.Columns.Add(col);

            col = new TreeListColumn();
            col.Caption = "Code";
            col.FieldName = "Code";
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The Code column is formatted as numeric and centered.
            col.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.VisibleIndex = 7;
            this.treeListHRDictionary.Columns.Add(col);

            // The tree nests each row under the row whose Id matches its Parent.Id.
            this.treeListHRDictionary.ParentFieldName = "Parent.Id";
            this.treeListHRDictionary.KeyFieldName = "Id";

            // Filter and Search
            this.treeListHRDictionary.OptionsBehavior.EnableFiltering = true;
            this.treeListHRDictionary.OptionsFilter.AllowFilterEditor = true;
            // The auto filter row lets users filter the entries in place.
            this.treeListHRDictionary.OptionsView.ShowAutoFilterRow = true;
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
                        // The focused entry becomes the parent passed to the dialog for the new
                        // entry.
                        var parent = (HRDictionaryVO)treeListHRDictionary.GetDataRecordByNode(treeListHRDictionary.FocusedNode);

                        frmHRDictionary.EntityKind = _entityKind; ;
                        // These are static settings on frmHRDictionary; true selects the tree mode
                        // for the dialog.
                        frmHRDictionary.IsTreeViewChild = true;

                        ShowFormDialog<frmHRDictionary>(parent, true);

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
                            var tmpObj = (HRDictionaryVO)treeListHRDictionary.GetDataRecordByNode(treeListHRDictionary.FocusedNode);

                            // The FDM returns the message shown to the user, and the tree is
                            // reloaded afterwards.
                            string msg = await _fdm.Delete(tmpObj);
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
                        // Nothing is printed here: only the report mode and the data are stored in
                        // static AppFormBase fields.
                        AppFormBase.currentObj = _list;

                        break;
                    }
                case "btnPrintDefault":
                    {
                        AppHelper.ShowPrintDefault(treeListHRDictionary);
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
            }
        }

        async Task beginEdit()
        {
            // The record is null when no node is focused, and then nothing is opened.
            var current = (HRDictionaryVO)treeListHRDictionary.GetDataRecordByNode(treeListHRDictionary.FocusedNode);
            if (current == null)
                return;

            // The entry's Id reaches the dialog only through the static AppHelper.Id.
            AppHelper.Id = current.Id;

            frmHRDictionary.IsTreeViewChild = true;
            ShowFormDialog<frmHRDictionary>();
            // The whole tree is reloaded, so a changed parent shows up in its new place.
            await dgSearch();
        }

        /// <summary>
        /// Entry point for callers: the entity kind must be set here before the form opens and Load
        /// reads it.
        /// </summary>
        public void HRDictionaryTreeShow(HRDictionaryVO.EntityKinds entityKind)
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
            this.treeListHRDictionary = new DevExpress.XtraTreeList.TreeList();
            this.tsHRDictionaryTree = new WinControls.WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListHRDictionary)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListHRDictionary
            // 
            this.treeListHRDictionary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListHRDictionary.Location = new System.Drawing.Point(0, 38);
            this.treeListHRDictionary.Name = "treeListHRDictionary";
            this.treeListHRDictionary.Size = new System.Drawing.Size(766, 545);
            this.treeListHRDictionary.TabIndex = 9;
            // 
            // tsHRDictionaryTree
            // 
            this.tsHRDictionaryTree.Location = new System.Drawing.Point(0, 0);
            this.tsHRDictionaryTree.Name = "tsHRDictionaryTree";
            this.tsHRDictionaryTree.Size = new System.Drawing.Size(766, 38);
            this.tsHRDictionaryTree.TabIndex = 8;
            this.tsHRDictionaryTree.Text = "winToolStripIndex1";
            this.tsHRDictionaryTree.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsHRDictionaryTree_ItemClicked);
            // 
            // frmHRDictionaryTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 583);
            this.Controls.Add(this.treeListHRDictionary);
            this.Controls.Add(this.tsHRDictionaryTree);
            this.Name = "frmHRDictionaryTree";
            this.Text = "HRDictionaryTree";
            this.Load += new System.EventHandler(this.HRDictionaryTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeListHRDictionary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
