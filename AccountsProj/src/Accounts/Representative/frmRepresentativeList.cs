/*
 * Shows one kind of entry (representative, landlord, sender or receiver) as a tree of list nodes
 * on the left and a grid of entries on the right. ShowForm sets the kind and opens the form. Load
 * then adds a toolbar button, builds the grid and tree columns, restores saved layouts, and loads
 * the tree and then the grid for the focused node. Tree clicks and Refresh query the grid again
 * through the shared _search criteria. Their ParentId comes from the focused tree node and their
 * Code from the toolbar search box. Toolbar clicks go through one switch on the item name, and
 * layouts are saved on close under a key that includes the kind.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Messages;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using FDM.Accounts.Representative;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static Data.VO.Accounts.Representative.RepresentativeVO;
namespace AccountsProj.Accounts.Representative
{
    /// <summary>
    /// ShowForm shows the form through AppFormBase.OpenForm, so ShowForm is the way in rather than
    /// a plain Show.
    /// </summary>
    public class frmRepresentativeList : AppFormBase
    {
        /// <summary>
        /// Created in InittreeListAccount during Load, so the SaveState and LoadState calls in add
        /// and edit work only after the form has loaded.
        /// </summary>
        TreeListViewState treeListViewState;
        /// <summary>
        /// Holds the enum's default value until ShowForm assigns it; the tree query and the item
        /// form both receive it.
        /// </summary>
        Kinds _kind;
        /// <summary>
        /// Tree data source: the list nodes of the current kind plus the synthetic All row at index
        /// 0, replaced on every tvRefresh.
        /// </summary>
        IList<RepresentativeVO> _list = new List<RepresentativeVO>();
        /// <summary>
        /// Grid data source from the last GetBy; the print button also filters this list against
        /// the grid's current filter.
        /// </summary>
        IList<RepresentativeVO> _listGrid = new List<RepresentativeVO>();
        RepresentativeFDM _fdm = new RepresentativeFDM();
        /// <summary>
        /// One picture editor for the Photo column, configured and registered with the grid control
        /// in createGridRepresentative.
        /// </summary>
        RepositoryItemPictureEdit photoEditor = new RepositoryItemPictureEdit();
        /// <summary>
        /// Search criteria kept between refreshes: ShowForm sets Kinds once, and every refreshGrid
        /// overwrites ParentId and Code.
        /// </summary>
        private RepresentativeFDM.Search _search = new RepresentativeFDM.Search();


        public frmRepresentativeList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: the grid and tree columns must exist before the data is bound, and the
        /// tree must be filled before refreshGrid, which reads the focused tree node.
        /// </summary>
        private async void frmRepresentativeList_Load(object sender, EventArgs e)
        {
            // A failure in any step skips the later steps and is shown through AppHelper, so it
            // does not escape the async void handler.
            try
            {
                tsItems();
                createGridRepresentative();
                InittreeListAccount();
                await tvRefresh();
                // If the tree ends up with no focused node, refreshGrid returns without querying
                // and the grid stays empty.
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The runtime button's Name, btnShowCustomization, is the key tsRepresentative_ItemClicked
        /// switches on, so the two must stay identical.
        /// </summary>
        void tsItems()
        {
            ToolStripButton ToolStripCustomization = new ToolStripButton();
            ToolStripCustomization.Text = "Customization";

            // In right-to-left mode the English text is replaced by the Arabic caption.
            if (AppHelper.RightToLeft)
                ToolStripCustomization.Text = "التخصيص";

            ToolStripCustomization.Name = "btnShowCustomization";
            ToolStripCustomization.TextImageRelation = TextImageRelation.ImageAboveText;
            ToolStripCustomization.ImageTransparentColor = Color.Magenta;
            ToolStripCustomization.Image = AppServer.Properties.Resources.Customization;
            // Inserting at Count appends the button, so it appears after the items the toolbar
            // already has and before the WhatsApp and statement items added next.
            tsRepresentative.Items.Insert(tsRepresentative.Items.Count, ToolStripCustomization);
            tsRepresentative.AddToolStripWhatsapp();
            tsRepresentative.AddStatement();
        }
        async Task tvRefresh()
        {
            // The nodes are cleared before GetAll is awaited, so the tree is empty while the query
            // runs.
            tvRepresentative.Nodes.Clear();
            // The tree gets only nodes of the List type for this kind; the entries under each node
            // are fetched separately by GetBy in refreshGrid.
            _list = await _fdm.GetAll(AccountVO.NodeTypes.List, _kind);
            // Synthetic "All" row at index 0 with no Id set, so its Id is Guid.Empty; it is
            // inserted after loading, so Main Count includes it (five groups show as 6).
            _list.Insert(0, new RepresentativeVO() { LocalName = "الكل", EnglishName = "All", Code = "" });
            // Rebinding rebuilds every node, so expansion and focus are lost unless the caller
            // saved them with treeListViewState first.
            tvRepresentative.DataSource = _list;
            tvRepresentative.Refresh();

            MainCount.Text = "Main Count : " + _list.Count.ToString();
        }
        void InittreeListAccount()
        {
            // This hidden column binds the same nested path, Parent.Id, that ParentFieldName uses
            // below.
            TreeListColumn colParentId = new TreeListColumn();
            colParentId.Caption = "Parent Id";
            colParentId.FieldName = "Parent.Id";
            colParentId.Visible = false;
            tvRepresentative.Columns.Add(colParentId);

            TreeListColumn treeListColumn5 = new TreeListColumn();
            treeListColumn5.Caption = "Code";
            treeListColumn5.FieldName = "Code";
            treeListColumn5.OptionsColumn.FixedWidth = true;
            // FixedWidth together with Width set to MinWidth keeps the Code column at its
            // narrowest size.
            treeListColumn5.Width = treeListColumn5.MinWidth;
            treeListColumn5.AppearanceCell.Options.UseTextOptions = true;
            treeListColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            treeListColumn5.VisibleIndex = 1;
            tvRepresentative.Columns.Add(treeListColumn5);

            TreeListColumn treeListColumn6 = new TreeListColumn();
            treeListColumn6.Caption = "Name";
            treeListColumn6.FieldName = "Name";
            treeListColumn6.VisibleIndex = 2;
            tvRepresentative.Columns.Add(treeListColumn6);
            // The hierarchy comes from Parent.Id pointing at Id; rows whose parent is null become
            // roots, which includes the "All" row.
            tvRepresentative.ParentFieldName = "Parent.Id";
            tvRepresentative.KeyFieldName = "Id";
            // ParentBranch filtering keeps a matching node's ancestors visible, so auto-filter
            // matches stay in context.
            tvRepresentative.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            tvRepresentative.OptionsBehavior.EnableFiltering = true;
            tvRepresentative.OptionsView.ShowAutoFilterRow = true;
            tvRepresentative.OptionsBehavior.Editable = false;

            // TreeList columns are looked up by field name here, so these keys must match the
            // FieldName values set above.
            if (AppHelper.RightToLeft)
            {
                tvRepresentative.Columns["Code"].Caption = HelperName.Code;
                tvRepresentative.Columns["Name"].Caption = HelperName.Name;
            }
            // The view state is built only after the columns and key fields are set; add and edit
            // use this instance for SaveState and LoadState.
            treeListViewState = new TreeListViewState(tvRepresentative);
        }
        void createGridRepresentative()
        {
            // Index is a byte, so it would wrap past 255 columns; only nine columns follow. The
            // Number column takes VisibleIndex 1 directly and Code then takes 0.
            byte Index = 0;
            // One Column variable is reused, and a new GridColumn is assigned before each block
            // sets its fields.
            GridColumn Column = new GridColumn();

            Column.VisibleIndex = 1;
            Column.Name = "Number";
            Column.FieldName = "Number";
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "Code";
            Column.FieldName = "Code";
            // Setting Visible to false after VisibleIndex hides Code by default, though a restored
            // layout may show it again.
            Column.Visible = false;
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            // Name also takes VisibleIndex 1, which Number already holds; CellPhone through Photo
            // then take 2 to 7, and Branch.Name takes 8.
            Column.VisibleIndex = Index++;
            Column.Name = "Name";
            Column.FieldName = "Name";
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "CellPhone";
            // The Contact columns bind through each row's nested Contact property by the dotted
            // path.
            Column.FieldName = "Contact.CellPhone";
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "LandPhone";
            Column.FieldName = "Contact.LandPhone";
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "Fax";
            Column.FieldName = "Contact.Fax";
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "Email";
            Column.FieldName = "Contact.Email";
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "Note";
            Column.FieldName = "Note";
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "Photo";
            Column.FieldName = "Photo";
            // An alpha of 200 out of 255 gives the caption about 78 percent opaque white over the
            // picture.
            this.photoEditor.Caption.Appearance.BackColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.White);
            this.photoEditor.Caption.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // {Name} binds the photo caption to each row's Name field, so every picture shows its
            // entry's name.
            this.photoEditor.Caption.Text = "{Name}";
            this.photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // The editor is registered in the grid control's repository before the column uses it
            // as ColumnEdit.
            this.gcRepresentative.RepositoryItems.Add(this.photoEditor);
            // BestFit runs before the column is added to the view, and the fixed Width of 120 set
            // just after replaces whatever it computed.
            Column.BestFit();
            Column.ColumnEdit = photoEditor;
            Column.Width = 120;
            gvRepresentative.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = Index++;
            Column.Name = "Branch.Name";
            Column.FieldName = "Branch.Name";
            // The Branch caption is set from HelperName in both languages, while the other
            // captions change only in right-to-left mode.
            Column.Caption = HelperName.Branch;
            Column.Visible = false;
            gvRepresentative.Columns.Add(Column);

            // GridView columns are found by FieldName, so nested columns are looked up by their
            // full path, such as Contact.CellPhone.
            if (AppHelper.RightToLeft)
            {
                gvRepresentative.Columns["Code"].Caption = HelperName.Code;
                gvRepresentative.Columns["Number"].Caption = HelperName.Number;
                gvRepresentative.Columns["Name"].Caption = HelperName.Name;
                gvRepresentative.Columns["Contact.CellPhone"].Caption = HelperName.CellPhone;
                gvRepresentative.Columns["Contact.LandPhone"].Caption = HelperName.LandPhone;
                gvRepresentative.Columns["Contact.Fax"].Caption = HelperName.Fax;
                gvRepresentative.Columns["Contact.Email"].Caption = HelperName.Fax;
                gvRepresentative.Columns["Note"].Caption = HelperName.Fax;
                gvRepresentative.Columns["Photo"].Caption = HelperName.Photo;
            }
            gvRepresentative.OptionsView.ShowAutoFilterRow = true;
            GridHelper.ReportSetting(gvRepresentative, false, false);
            // Saved layouts are restored after all columns and captions are set up, so a stored
            // layout overrides the visibility and order chosen above.
            AppHelper.RestoreLayoutFromXml(gvRepresentative, GetFormName());
            AppHelper.RestoreLayoutFromXml(layoutControl1, GetFormName());
        }
        private string GetFormName()
        {
            // Layout key combines the form name with the list kind, so each kind keeps its own
            // saved grid and layout arrangement. The kind must be set by ShowForm before Load
            // restores the layout, or every kind shares the default key.
            return $"{this.Name}_{_search.Kinds}";
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Layouts are saved after the base closing handler runs, using the same per-kind key
            // they were restored with.
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvRepresentative, GetFormName());
            AppHelper.SaveLayoutToXml(layoutControl1, GetFormName());
        }
        private async void tsRepresentative_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by the clicked item's Name; names without a matching case do nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnLedger":
                    showLedger();
                    break;
                case "btnAdd":
                    await RepresentativeAdd();
                    break;
                case "btnEdit":
                    // RepresentativeEdit reloads only the tree, so the grid is refreshed here
                    // after it returns.
                    await RepresentativeEdit();
                    await refreshGrid();
                    break;
                case "btnDelete":
                    await RepresentativeDelete();
                    break;
                case "btnPrint":
                    // Keeps only the _listGrid rows that pass the grid's active filter and stores
                    // them in currentObj.
                    currentObj = FilteredDataSourceHelper.GetFilteredDataSource<RepresentativeVO>(gvRepresentative, _listGrid);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcRepresentative);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    // The customization form gets the same per-kind key that layout save and
                    // restore use.
                    AppHelper.ShowCustomizationGridForm(gvRepresentative, GetFormName());
                    break;
                case "btnWhatsapp":
                    // WhatsApp uses the focused tree node, not the grid row; the null-conditional
                    // handles entries without a Contact.
                    RepresentativeVO objWhatsapp = (RepresentativeVO)tvRepresentative.GetDataRecordByNode(tvRepresentative.FocusedNode);
                    new frmWhatsAppMessage().ShowWhatsAppForm(cellPhone: objWhatsapp.Contact?.CellPhone);
                    break;
            }
        }
        void showLedger()
        {
            // A negative handle means no data row is focused, such as the auto-filter row or an
            // empty grid.
            if (gvRepresentative.FocusedRowHandle < 0)
                return;
            // GetRow returns the bound RepresentativeVO for the focused handle, and that object is
            // passed whole to the teacher form.
            RepresentativeVO objVO = (RepresentativeVO)gvRepresentative.GetRow(gvRepresentative.FocusedRowHandle);
            new frmTeacher().TeacherShow(representative: objVO);
        }
        async Task RepresentativeAdd()
        {
            // Adding under a leaf moves up to the leaf's parent, so new entries always go under a
            // list node or at the root when nothing is focused.
            RepresentativeVO objVO = (RepresentativeVO)tvRepresentative.GetDataRecordByNode(tvRepresentative.FocusedNode);
            if (objVO != null && objVO.NodeType is AccountVO.NodeTypes.Node)
                objVO = objVO.Parent;

            // The tree's expand and focus state is saved before the reload and restored after it,
            // because tvRefresh clears and rebinds the nodes.
            treeListViewState.SaveState();

            // Show is expected to block until the item form closes; the refreshes after it depend
            // on the edit being finished.
            new frmRepresentativeItem().Show(_kind, objVO);
            // The tree is reloaded before the grid, so refreshGrid reads the focused node from the
            // fresh tree data.
            await tvRefresh();
            await refreshGrid();
            treeListViewState.LoadState();
        }
        private async Task RepresentativeEdit()
        {
            try
            {
                treeListViewState.SaveState();
                Guid Id;
                // Edit and delete act on whichever control has keyboard focus: the tree node when
                // the tree is focused, otherwise the grid's focused row.
                if (tvRepresentative.Focused)
                {
                    Id = ((RepresentativeVO)tvRepresentative.GetDataRecordByNode(tvRepresentative.FocusedNode)).Id;
                }
                else
                {
                    Id = ((RepresentativeVO)gvRepresentative.GetRow(gvRepresentative.FocusedRowHandle)).Id;
                }
                // Guid.Empty covers the synthetic "All" row, which has no record to edit.
                if (Id == Guid.Empty)
                    return;

                // A null parent plus an Id opens the item form on an existing entry, while Add
                // passes a parent node and no Id.
                new frmRepresentativeItem().Show(_kind, null, Id);
                // Only the tree is reloaded here; the grid refresh is left to the btnEdit case
                // that called this method.
                await tvRefresh();
                treeListViewState.LoadState();
            }
            catch (Exception ex)
            {
                // Errors from the cast, the item form or the reload are shown to the user rather
                // than thrown.
                AppHelper.ShowException(this, ex);
            }
        }
        async Task RepresentativeDelete()
        {
            try
            {
                RepresentativeVO objDeleted;
                // The choice between tree and grid mirrors RepresentativeEdit: the tree is used
                // only when it has keyboard focus.
                if (tvRepresentative.Focused)
                    objDeleted = (RepresentativeVO)tvRepresentative.GetDataRecordByNode(tvRepresentative.FocusedNode);
                else
                    objDeleted = (RepresentativeVO)gvRepresentative.GetRow(gvRepresentative.FocusedRowHandle);
                // Delete returns a message string rather than a flag; the code does not branch on
                // it and shows it as returned.
                string msg = await _fdm.Delete(objDeleted.Id);

                // Only the control the entry was deleted from is reloaded, and the result message
                // is shown after the reload.
                if (tvRepresentative.Focused)
                    await tvRefresh();
                else
                    await refreshGrid();

                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        async void tvRepresentative_Click(object sender, EventArgs e)
        {
            // Each click on the tree queries the grid again for the focused node, even when the
            // focus did not change.
            await refreshGrid();
        }
        async Task refreshGrid()
        {
            // The tree's focused node is the parent filter; with no focused node the grid keeps
            // whatever it showed before. The "All" row has an empty Guid as Id, so selecting it
            // searches with ParentId Guid.Empty.
            RepresentativeVO objFatherVoucherType = (RepresentativeVO)tvRepresentative.GetDataRecordByNode(tvRepresentative.FocusedNode);
            if (objFatherVoucherType == null)
                return;
            _search.ParentId = objFatherVoucherType.Id;
            // The toolbar's tbSearch text is sent as the Code criterion on every refresh,
            // including tree clicks.
            _search.Code = this.tsRepresentative.Items["tbSearch"].Text;
            // The GetBy result replaces the grid source whole; for example, 12 returned rows make
            // SubCount read "Sub Count : 12".
            _listGrid = await _fdm.GetBy(_search);
            gcRepresentative.DataSource = _listGrid;

            SubCount.Text = "Sub Count : " + _listGrid.Count.ToString();
        }
        /// <summary>
        /// Entry point: sets the kind used by both the tree query and the grid search, then opens
        /// the form. Must run before the form loads, because Load reads _kind and _search.Kinds.
        /// </summary>
        public void ShowForm(Kinds kind = Kinds.Representative)
        {
            _kind = kind;
            _search.Kinds = this._kind;

            // A kind without a case keeps the designer title "RepresentativeList".
            switch (kind)
            {
                case Kinds.Representative:
                    this.Text = "Representative List";
                    break;
                case Kinds.Landlord:
                    this.Text = "Landlord List";
                    break;
                case Kinds.Sender:
                    this.Text = "Sender List";
                    break;
                case Kinds.Receiver:
                    this.Text = "Receiver List";
                    break;
            }
            // OpenForm is called last, so the kind, search criteria and title are already set when
            // Load runs.
            base.OpenForm(this, false);
        }

        protected override void Dispose(bool disposing)
        {
            // The toolbar is constructed with this same container in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// Places the toolbar above layoutControl1, which starts at y = 45 and holds the tree on
        /// the left, the grid on the right and the status strip at the bottom, with two splitters
        /// between them. It also wires the Load, tree Click and toolbar ItemClicked handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ssRepresentative = new System.Windows.Forms.StatusStrip();
            this.MainCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.SubCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcRepresentative = new DevExpress.XtraGrid.GridControl();
            this.gvRepresentative = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tvRepresentative = new DevExpress.XtraTreeList.TreeList();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlTreeView = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.tsRepresentative = new WinControls.WinToolStripIndex(this.components);
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.ssRepresentative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.ssRepresentative);
            this.layoutControl1.Controls.Add(this.gcRepresentative);
            this.layoutControl1.Controls.Add(this.tvRepresentative);
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(470, 48, 650, 400);
            this.layoutControl1.Root = this.layoutControlMain;
            this.layoutControl1.Size = new System.Drawing.Size(841, 489);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ssRepresentative
            // 
            this.ssRepresentative.AutoSize = false;
            this.ssRepresentative.Dock = System.Windows.Forms.DockStyle.None;
            this.ssRepresentative.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainCount,
            this.SubCount});
            this.ssRepresentative.Location = new System.Drawing.Point(2, 457);
            this.ssRepresentative.Name = "ssRepresentative";
            this.ssRepresentative.Size = new System.Drawing.Size(837, 30);
            this.ssRepresentative.TabIndex = 7;
            this.ssRepresentative.Text = "statusStrip1";
            // 
            // MainCount
            // 
            this.MainCount.Name = "MainCount";
            this.MainCount.Size = new System.Drawing.Size(37, 25);
            this.MainCount.Text = "Main:";
            // 
            // SubCount
            // 
            this.SubCount.Name = "SubCount";
            this.SubCount.Size = new System.Drawing.Size(27, 25);
            this.SubCount.Text = "Sub";
            // 
            // gcRepresentative
            // 
            this.gcRepresentative.Location = new System.Drawing.Point(163, 2);
            this.gcRepresentative.MainView = this.gvRepresentative;
            this.gcRepresentative.Name = "gcRepresentative";
            this.gcRepresentative.Size = new System.Drawing.Size(676, 446);
            this.gcRepresentative.TabIndex = 5;
            this.gcRepresentative.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRepresentative});
            // 
            // gvRepresentative
            // 
            this.gvRepresentative.GridControl = this.gcRepresentative;
            this.gvRepresentative.Name = "gvRepresentative";
            // 
            // tvRepresentative
            // 
            this.tvRepresentative.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvRepresentative.Location = new System.Drawing.Point(2, 2);
            this.tvRepresentative.Name = "tvRepresentative";
            this.tvRepresentative.Size = new System.Drawing.Size(152, 446);
            this.tvRepresentative.TabIndex = 4;
            this.tvRepresentative.Click += new System.EventHandler(this.tvRepresentative_Click);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlMain.GroupBordersVisible = false;
            this.layoutControlMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlTreeView,
            this.layoutControlGrid,
            this.layoutControlStatus,
            this.splitterItem1,
            this.splitterItem2});
            this.layoutControlMain.Name = "Root";
            this.layoutControlMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlMain.Size = new System.Drawing.Size(841, 489);
            this.layoutControlMain.TextVisible = false;
            // 
            // layoutControlTreeView
            // 
            this.layoutControlTreeView.Control = this.tvRepresentative;
            this.layoutControlTreeView.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTreeView.Name = "layoutControlTreeView";
            this.layoutControlTreeView.Size = new System.Drawing.Size(156, 450);
            this.layoutControlTreeView.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlTreeView.TextVisible = false;
            // 
            // layoutControlGrid
            // 
            this.layoutControlGrid.Control = this.gcRepresentative;
            this.layoutControlGrid.Location = new System.Drawing.Point(161, 0);
            this.layoutControlGrid.Name = "layoutControlGrid";
            this.layoutControlGrid.Size = new System.Drawing.Size(680, 450);
            this.layoutControlGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGrid.TextVisible = false;
            // 
            // layoutControlStatus
            // 
            this.layoutControlStatus.Control = this.ssRepresentative;
            this.layoutControlStatus.Location = new System.Drawing.Point(0, 455);
            this.layoutControlStatus.Name = "layoutControlStatus";
            this.layoutControlStatus.Size = new System.Drawing.Size(841, 34);
            this.layoutControlStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlStatus.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(156, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 450);
            // 
            // tsRepresentative
            // 
            this.tsRepresentative.AutoSize = false;
            this.tsRepresentative.Location = new System.Drawing.Point(0, 0);
            this.tsRepresentative.Name = "tsRepresentative";
            this.tsRepresentative.Size = new System.Drawing.Size(841, 42);
            this.tsRepresentative.TabIndex = 7;
            this.tsRepresentative.Text = "winToolStripIndex1";
            this.tsRepresentative.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsRepresentative_ItemClicked);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 450);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(841, 5);
            // 
            // frmRepresentativeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 534);
            this.Controls.Add(this.tsRepresentative);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmRepresentativeList";
            this.Text = "RepresentativeList";
            this.Load += new System.EventHandler(this.frmRepresentativeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ssRepresentative.ResumeLayout(false);
            this.ssRepresentative.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepresentative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepresentative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvRepresentative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlMain;
        private DevExpress.XtraGrid.GridControl gcRepresentative;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepresentative;
        private DevExpress.XtraTreeList.TreeList tvRepresentative;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTreeView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGrid;
        private System.Windows.Forms.StatusStrip ssRepresentative;
        /// <summary>
        /// MainCount and SubCount show the row counts written by tvRefresh and refreshGrid.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel MainCount;
        private System.Windows.Forms.ToolStripStatusLabel SubCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatus;
        /// <summary>
        /// The toolbar whose tbSearch text refreshGrid reads and whose item names
        /// tsRepresentative_ItemClicked switches on.
        /// </summary>
        private WinToolStripIndex tsRepresentative;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        #endregion
    }
}
