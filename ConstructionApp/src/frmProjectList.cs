/*
 * A WinForms screen for browsing projects. A tree on the left lists folder-type projects, topped
 * by an inserted "All" entry, and a grid on the right lists the projects that match the focused
 * tree node and the toolbar search text. Load builds the tree columns and grid columns first, then
 * runs tvRefresh, which reloads the tree and then refreshGrid, which reloads the grid. The
 * _projects field is shared: tvRefresh fills it with the folder list, refreshGrid then replaces it
 * with the grid rows, and Print reads it. Toolbar commands open frmProjectItem to add or edit,
 * delete through ProjectFDM, and reload. The grid layout is restored under the form's Name after
 * columns are built and saved under the same key when the form closes.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Data;
using Data.CommonMethods;
using Data.VO.Construction;
using FDM;
using FDM.Construction;
using WinControls;

using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars.Alerter;



namespace ConstructionApp.Project
{
    public class frmProjectList : AppFormBase
    {
        private ProjectFDM _fdm = new ProjectFDM();
        /// <summary>
        /// Search criteria kept for the form's lifetime, so a value set by one refreshGrid call
        /// stays in place for the next call unless it is overwritten.
        /// </summary>
        private ProjectFDM.Search _search = new ProjectFDM.Search();
        /// <summary>
        /// Holds the folder list only until refreshGrid replaces it with the grid's rows, so after
        /// any refresh it refers to the grid data.
        /// </summary>
        private IList<ProjectVO> _projects;

        string msg = "";

        AlertControl _alert = new AlertControl();
        RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();

        private IContainer components;
        private WinToolStripIndex tsProjectList;
        private GridControl tvProjectList;
        private GridView gvProjectList;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private TreeList tvDepartment;


        public frmProjectList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before tvRefresh binds data, so the build steps run first. Any
        /// failure, including one from the first data load, is shown through AppHelper instead of
        /// escaping the async void handler.
        /// </summary>
        private async void frmProjectList_Load(object sender, EventArgs e)
        {
            try
            {
                ToolStripInit();
                createTreeList();
                createGrid();

                await tvRefresh();


            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        #region [ Private Methods ]
        private void ToolStripInit()
        {
            tsProjectList.AddCustomization();
        }

        /// <summary>
        /// The hidden "Parent.Id" column carries each record's parent key, while Code and Name are
        /// the visible columns at positions 0 and 1.
        /// </summary>
        private void createTreeList()
        {
            TreeListColumn col;
            col = new TreeListColumn() { Caption = "Parent Id", FieldName = "Parent.Id", Visible = false };
            tvDepartment.Columns.Add(col);

            col = new TreeListColumn() { Caption = HelperName.Code, FieldName = "Code", VisibleIndex = 0 };
            tvDepartment.Columns.Add(col);

            col = new TreeListColumn() { Caption = HelperName.Name, FieldName = "Name", VisibleIndex = 1 };
            tvDepartment.Columns.Add(col);
        }

        private void createGrid()
        {


            // Incremented once per column, giving Photo 0, Code 1, Name 2, Note 3, StartDate 4,
            // ExpectedEndDate 5 and ActualEndDate 6. The three date columns are then hidden with
            // Visible = false.
            byte visibleIndex = 0;

            GridColumn gridColumn;
            gridColumn = new GridColumn()
            {
                Name = "Photo",
                FieldName = "Photo",
                VisibleIndex = visibleIndex++,

            };
            // The caption background is white with alpha 200, so the photo shows partly through
            // it.
            _photoEditor.Caption.Appearance.BackColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.White);
            _photoEditor.Caption.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            _photoEditor.Caption.Text = "{Name}";
            _photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            tvProjectList.RepositoryItems.Add(_photoEditor);

            gridColumn.BestFit();
            gridColumn.ColumnEdit = _photoEditor;
            // Set after BestFit, so the fixed 120 pixels wins and matches the 120-pixel row height
            // used in gvProjectList_CalcRowHeight.
            gridColumn.Width = 120;

            gvProjectList.Columns.Add(gridColumn);


            gridColumn = new GridColumn()
            {
                Name = "Code",
                FieldName = "Code",

                VisibleIndex = visibleIndex++,

            };
            gvProjectList.Columns.Add(gridColumn);


            gridColumn = new GridColumn()
            {
                Name = "Name",
                FieldName = "Name",

                VisibleIndex = visibleIndex++,

            };
            gvProjectList.Columns.Add(gridColumn);

            gridColumn = new GridColumn()
            {
                Name = "Note",
                FieldName = "Note",

                VisibleIndex = visibleIndex++,

            };
            gvProjectList.Columns.Add(gridColumn);



            gridColumn = new GridColumn()
            {
                Name = "StartDate",
                FieldName = "StartDate",
                Caption = HelperName.StartDate,
                VisibleIndex = visibleIndex++,
                Visible = false


            };
            gvProjectList.Columns.Add(gridColumn);


            gridColumn = new GridColumn()
            {
                Name = "ExpectedEndDate",
                FieldName = "ExpectedEndDate",
                Caption = HelperName.ExpectedEndDate,

                VisibleIndex = visibleIndex++,
                Visible = false

            };
            gvProjectList.Columns.Add(gridColumn);



            gridColumn = new GridColumn()
            {
                Name = "ActualEndDate",
                FieldName = "ActualEndDate",
                Caption = HelperName.ActualEndDate,

                VisibleIndex = visibleIndex++,
                Visible = false

            };
            gvProjectList.Columns.Add(gridColumn);






            // Only Code, Name and Note get captions here: English when RightToLeft is false,
            // Arabic otherwise. The date columns take theirs from HelperName.
            if (AppHelper.RightToLeft == false)
            {
                gvProjectList.Columns["Code"].Caption = "Code";
                gvProjectList.Columns["Name"].Caption = "Name";
                gvProjectList.Columns["Note"].Caption = "Note";

            }
            else
            {
                gvProjectList.Columns["Code"].Caption = "كود";
                gvProjectList.Columns["Name"].Caption = "الاسم";
                gvProjectList.Columns["Note"].Caption = "البيان";

            }


            gvProjectList.OptionsView.ShowAutoFilterRow = true;
            GridHelper.ReportSetting(gvProjectList, false, false);

            // Runs after every column is added, so the saved layout can match columns by name. The
            // same key is used by SaveLayoutToXml when the form closes.
            AppHelper.RestoreLayoutFromXml(gvProjectList, this.Name);
        }

        #endregion [ Private Methods ]

        #region [ Events ]



        private async void tvProjectList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            await refreshGrid();


        }

        private async void gcProjectList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void tsProjectList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string toolStripItemClicked = e.ClickedItem.Name;


            switch (toolStripItemClicked)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":

                    // An empty Id is passed for a new project. A parent is taken only when the
                    // tree itself has focus and a node is focused, otherwise it stays null.
                    Guid Id = Guid.Empty;
                    ProjectVO parent = null;
                    if (tvDepartment.Focused == true)
                    {
                        if (tvDepartment.FocusedNode != null)
                            parent = (ProjectVO)tvDepartment.GetDataRecordByNode(tvDepartment.FocusedNode);
                    }



                    var frmProjectAdd = new frmProjectItem();
                    frmProjectAdd.ShowProject(Id, parent);

                    try
                    {
                        await tvRefresh();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnEdit":

                    try
                    {
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;


                case "btnDelete":
                    try
                    {
                        ProjectVO row = null;

                        // Tree focus takes priority over the grid. The grid row is used only when
                        // FocusedRowHandle is 0 or greater.
                        if (tvDepartment.Focused == true)
                        {
                            row = (ProjectVO)tvDepartment.GetDataRecordByNode(tvDepartment.FocusedNode);
                        }
                        else if (gvProjectList.FocusedRowHandle > -1)
                        {
                            row = (ProjectVO)gvProjectList.GetRow(gvProjectList.FocusedRowHandle);
                        }

                        // Nothing is deleted when no record is found or the record has an empty
                        // Id. Break leaves the switch without a message or a reload.
                        if (row == null || row.Id == Guid.Empty) break;


                        msg = await _fdm.Delete(row);
                        AppHelper.ShowMessage(this, msg);

                        await tvRefresh();

                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Stores in currentObj whatever FilteredDataSourceHelper returns for the grid
                    // and _projects, which by now holds the grid rows.
                    currentObj = FilteredDataSourceHelper.GetFilteredDataSource<ProjectVO>(gvProjectList, _projects);
                    break;

                case "btnRefresh":
                    try
                    {
                        await tvRefresh();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;

                case "btnShowCustomization":

                    AppHelper.ShowCustomizationGridForm(gvProjectList, this.Name);

                    break;
            }



        }

        /// <summary>
        /// With the tree focused, the focused record is edited together with its own parent, and
        /// both tree and grid are reloaded. Otherwise the focused grid row is edited, and a
        /// negative handle (no data row) returns without action.
        /// </summary>
        private async Task beginEdit()
        {
            if (tvDepartment.Focused == true && tvDepartment.FocusedNode != null)
            {
                var row = (ProjectVO)tvDepartment.GetDataRecordByNode(tvDepartment.FocusedNode);

                var frmProject = new frmProjectItem();
                frmProject.ShowProject(row.Id, row.Parent);

                await tvRefresh();

                return;
            }

            if (gvProjectList.FocusedRowHandle < 0) return;


            Guid editId = ((ProjectVO)gvProjectList.GetRow(gvProjectList.FocusedRowHandle)).Id;

            var frmProjectEdit = new frmProjectItem();
            frmProjectEdit.ShowProject(editId, null);


            // Only repaints the grid from the list it already has. Unlike the tree branch, no data
            // is fetched again after a grid edit.
            gvProjectList.RefreshData();


        }

        private async Task tvRefresh()
        {
            _projects = await _fdm.GetProjects(ProjectVO.NodeTypes.Folder, "");

            // A synthetic entry with an empty Code is put at position 0, so it becomes the first
            // record shown in the tree.
            _projects.Insert(0, new ProjectVO() { LocalName = "الكل", EnglishName = "All", Code = "" });


            tvDepartment.DataSource = _projects;
            // Nodes[0] is the first root node, which is given image 0.
            tvDepartment.Nodes[0].ImageIndex = 0;
            tvDepartment.ExpandAll();


            await refreshGrid();
        }

        private async Task refreshGrid()
        {
            // The toolbar item named "tbSearch" supplies the code filter, so an empty box sends an
            // empty Code.
            _search.Code = (tsProjectList.Items["tbSearch"].Text);


            // Without a focused node, ParentId is not reset and keeps the value from the previous
            // call.
            if (tvDepartment.FocusedNode != null)
            {
                _search.ParentId = ((ProjectVO)tvDepartment.GetDataRecordByNode(tvDepartment.FocusedNode)).Id;
            }


            _projects = await _fdm.GetBy(_search);


            tvProjectList.DataSource = _projects;

        }

        #endregion  [ Events ]



        private void gvProjectList_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            
                var project = gvProjectList.GetRow(e.RowHandle) as ProjectVO;
                // Only data rows (handle 0 or more) whose project has a Photo grow to 120 pixels.
                // Other rows keep the height the grid calculates.
                if (e.RowHandle > -1 && project != null && project.Photo != null)
                {
                    e.RowHeight = 120;
                }
            
        }

        private async void tvDepartment_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Indexes 0 and 1 refer to the folder and home images inserted at those positions in
        /// imageCollection1. Any other NodeType leaves the index the grid already supplied.
        /// </summary>
        private void tvDepartment_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            var row = (ProjectVO)tvDepartment.GetDataRecordByNode(e.Node);
            if (row.NodeType == ProjectVO.NodeTypes.Folder)
            {

                e.NodeImageIndex = 0;
            }
            else if (row.NodeType == ProjectVO.NodeTypes.File)
            {
                e.NodeImageIndex = 1;
            }
        }

        private void gvProjectList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Columns are matched by Name. A DateTime equal to DateTime.MinValue is shown as blank
            // text instead of as that date.
            if (e.Column.Name == "StartDate" || e.Column.Name == "ExpectedEndDate" || e.Column.Name == "ActualEndDate")
            {
                if (e.Value is DateTime date && date == DateTime.MinValue)
                    e.DisplayText = "";
            }
        }

        private void frmProjectList_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SaveLayoutToXml(gvProjectList, this.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill-docked grid is added to Controls before the tree and toolbar, so the docked
        /// tree and toolbar take their space first and the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProjectList));
            tsProjectList = new WinToolStripIndex(components);
            tvProjectList = new GridControl();
            gvProjectList = new GridView();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tvDepartment = new TreeList();
            ((ISupportInitialize)tvProjectList).BeginInit();
            ((ISupportInitialize)gvProjectList).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)tvDepartment).BeginInit();
            SuspendLayout();
            // 
            // tsProjectList
            // 
            tsProjectList.Location = new System.Drawing.Point(0, 0);
            tsProjectList.Name = "tsProjectList";
            tsProjectList.Size = new System.Drawing.Size(823, 38);
            tsProjectList.TabIndex = 0;
            tsProjectList.Text = "winToolStripIndex1";
            tsProjectList.ItemClicked += tsProjectList_ItemClicked;
            // 
            // tvProjectList
            // 
            tvProjectList.Dock = DockStyle.Fill;
            tvProjectList.Location = new System.Drawing.Point(264, 38);
            tvProjectList.MainView = gvProjectList;
            tvProjectList.Name = "tvProjectList";
            tvProjectList.Size = new System.Drawing.Size(559, 423);
            tvProjectList.TabIndex = 4;
            tvProjectList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProjectList });
            tvProjectList.DoubleClick += gcProjectList_DoubleClick;
            // 
            // gvProjectList
            // 
            gvProjectList.GridControl = tvProjectList;
            gvProjectList.Name = "gvProjectList";
            gvProjectList.CalcRowHeight += gvProjectList_CalcRowHeight;
            gvProjectList.CustomColumnDisplayText += gvProjectList_CustomColumnDisplayText;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.InsertGalleryImage("bofolder_32x32.png", "images/business%20objects/bofolder_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bofolder_32x32.png"), 0);
            imageCollection1.Images.SetKeyName(0, "bofolder_32x32.png");
            imageCollection1.InsertGalleryImage("home_32x32.png", "images/navigation/home_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/navigation/home_32x32.png"), 1);
            imageCollection1.Images.SetKeyName(1, "home_32x32.png");
            // 
            // tvDepartment
            // 
            tvDepartment.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            tvDepartment.Appearance.FocusedCell.Options.UseBackColor = true;
            tvDepartment.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            tvDepartment.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            tvDepartment.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tvDepartment.Appearance.FocusedRow.Options.UseBackColor = true;
            tvDepartment.Appearance.FocusedRow.Options.UseFont = true;
            tvDepartment.Appearance.FocusedRow.Options.UseTextOptions = true;
            tvDepartment.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tvDepartment.CaptionHeight = 25;
            tvDepartment.Dock = DockStyle.Left;
            tvDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tvDepartment.Location = new System.Drawing.Point(0, 38);
            tvDepartment.Name = "tvDepartment";
            tvDepartment.OptionsBehavior.Editable = false;
            tvDepartment.RowHeight = 8;
            tvDepartment.Size = new System.Drawing.Size(264, 423);
            tvDepartment.StateImageList = imageCollection1;
            tvDepartment.TabIndex = 11;
            tvDepartment.GetStateImage += tvDepartment_GetStateImage;
            tvDepartment.FocusedNodeChanged += tvDepartment_FocusedNodeChanged;
            // 
            // frmProjectList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(823, 461);
            Controls.Add(tvProjectList);
            Controls.Add(tvDepartment);
            Controls.Add(tsProjectList);
            Margin = new Padding(4, 3, 4, 3);
            Name = "frmProjectList";
            Text = "ProjectList";
            FormClosing += frmProjectList_FormClosing;
            Load += frmProjectList_Load;
            ((ISupportInitialize)tvProjectList).EndInit();
            ((ISupportInitialize)gvProjectList).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)tvDepartment).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
