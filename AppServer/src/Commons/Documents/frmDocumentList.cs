/*
 * Shows a tree of document folders beside a grid of the documents filed under the focused folder.
 * Load builds the toolbar, tree columns and grid columns, then runs a first search and fills the
 * tree. Each tree focus change, toolbar refresh, renew, add or delete runs dgSearch again, which
 * gathers the focused node's id plus all descendant ids into parentIds and asks DocumentFDM for
 * matching documents. The panel buttons above the tree add, edit or delete folders through dialogs
 * and reload the tree afterwards, while the toolbar items act on the grid row that has focus.
 */
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using Data.VO.HR.HRCommon;
using DevExpress.XtraGrid.Columns;
using FDM.HR.HRCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Forms = System.Windows.Forms.Form;
namespace AppServer.Commons.Documents;

public partial class frmDocumentList : BaseForm.AppFormBase
{
    public frmDocumentList() {
        InitializeComponent();
    }

    /// <summary>
    /// Rows currently bound to the grid; the delete guard and the print filter both read this list,
    /// so it must be replaced only together with the grid's DataSource.
    /// </summary>
    IList<DocumentVO> _documentList = new List<DocumentVO>();
    DocumentFDM _fdm = new();
    string msg = "";
    /// <summary>
    /// Folder ids sent with each search: the focused node's id first, then every descendant id.
    /// </summary>
    List<Guid> parentIds = new();
    /// <summary>
    /// Counts searches started; each dgSearch call keeps its own copy so replies from older calls
    /// can be recognised and dropped.
    /// </summary>
    int searchVersion;
    DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit photoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();

    /// <summary>
    /// dgSearch runs before tvLoad has bound any rows, so its first call sees no focused node and
    /// searches with an empty id list.
    /// </summary>
    private async void frmDocumentList_Load(object sender, EventArgs e) {
        try {
            tsItems();
            createTreeList();
            createGrid();
            dgSearch();
            await tvLoad();
        }
        catch (Exception ex) { AppHelper.ShowException(this, ex); }
    }

    private void tsItems() {
        ToolStripButton toolStripButton1 = new ToolStripButton();
        // Index 3 means the toolstrip must already hold at least three items, or Insert throws and
        // Load reports the exception.
        toolStripButton1.Text = "Renew"; if (RightToLeft == RightToLeft.Yes) { toolStripButton1.Text = "تجديد"; }
        toolStripButton1.Name = "btnRenew";
        toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
        toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButton1.Image = Properties.Resources.Wizard_32x32;
        tsDocumentList.Items.Insert(3, toolStripButton1);


        ToolStripButton toolStripButton2 = new ToolStripButton();
        toolStripButton2.Text = "Customization"; if (RightToLeft == RightToLeft.Yes) { toolStripButton2.Text = "التخصيص"; }
        toolStripButton2.ToolTipText = toolStripButton2.Text + " F11";
        toolStripButton2.Name = "btnShowCustomization";
        toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
        toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButton2.Image = Properties.Resources.Customization;
        // Inserting at Items.Count appends the button after every existing item.
        tsDocumentList.Items.Insert(tsDocumentList.Items.Count, toolStripButton2);
    }
    private async Task tvLoad() {
        // The fetched list must accept Insert, since a synthetic "All" row is placed first; that
        // row sets only its names, so every other field keeps the DocumentVO defaults.
        IList<DocumentVO> source = await _fdm.GetDocumentsBy(AccountVO.NodeTypes.GROUP, "");
        source.Insert(0, new DocumentVO() { LocalName = "الكل", EnglishName = "All" });
        tvDocument.DataSource = source;
        // The first node gets image 0 and the whole tree is expanded so every folder is visible
        // without clicking.
        if (tvDocument.Nodes.Count > 0) {
            tvDocument.Nodes[0].ImageIndex = 0;
            tvDocument.ExpandAll();
        }
    }
    /// <summary>
    /// Runs as async void, so callers do not wait for it; any exception is dropped here and the
    /// grid keeps its previous rows.
    /// </summary>
    private async void dgSearch() {
        try {
            // A new list rather than Clear leaves the list already passed to an earlier, still
            // pending call untouched.
            parentIds = new();
            int version = ++searchVersion;
            if (tvDocument.FocusedNode != null) {
                Guid parentId = (tvDocument.GetDataRecordByNode(tvDocument.FocusedNode) as DocumentVO).Id;
                parentIds.Add(parentId);
                GetAllChildrenIds(tvDocument.FocusedNode.Nodes);
            }
            var result = await _fdm.GetSubDocumentBy(tsDocumentList.Items["tbSearch"].Text, parentIds);
            // Example: call A takes version 1 and awaits, call B takes version 2; when A's reply
            // arrives 1 differs from 2, so only B's result reaches the grid.
            if (version != searchVersion) return;
            _documentList = result;
            gcDocumentList.DataSource = _documentList;
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Walks the subtree depth first, adding each node's Id to parentIds.
    /// </summary>
    private void GetAllChildrenIds(DevExpress.XtraTreeList.Nodes.TreeListNodes childrenNodes) {
        try {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in childrenNodes) {
                // The Contains check skips an id already gathered and also skips descending below
                // it, so a repeated id adds nothing twice.
                if (!parentIds.Contains((tvDocument.GetDataRecordByNode(childNode) as DocumentVO).Id)) {
                    parentIds.Add((tvDocument.GetDataRecordByNode(childNode) as DocumentVO).Id);
                    if (childNode.HasChildren)
                        GetAllChildrenIds(childNode.Nodes);
                }
            }
        }
        catch (Exception) { }
    }

    void createTreeList() {
        var col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        col1.Caption = "Parent Id";
        // Hidden column carrying the parent key; it has to exist for ParentFieldName below to link
        // rows into a hierarchy.
        col1.FieldName = "Parent.Id";
        col1.OptionsColumn.AllowEdit = false;
        col1.Visible = false;
        tvDocument.Columns.Add(col1);

        col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        col1.Caption = AppHelper.RightToLeft ? "الكود" : "Code";
        col1.FieldName = "Code";
        col1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        col1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        col1.VisibleIndex = 1;
        tvDocument.Columns.Add(col1);

        col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        col1.Caption = AppHelper.RightToLeft ? "ملف" : "Folder";
        col1.FieldName = "Name";
        col1.OptionsColumn.AllowEdit = false;
        col1.VisibleIndex = 6;
        tvDocument.Columns.Add(col1);

        // Rows whose Parent.Id equals another row's Id are shown as that row's children.
        tvDocument.ParentFieldName = "Parent.Id";
        tvDocument.KeyFieldName = "Id";
        tvDocument.OptionsBehavior.EnableFiltering = true;
        tvDocument.OptionsFilter.AllowFilterEditor = true;
        tvDocument.OptionsView.ShowAutoFilterRow = true;
        // These settings replace the designer's RowHeight of 8 and its point-sized focused font
        // with a pixel-sized one.
        tvDocument.RowHeight = 30;
        tvDocument.Appearance.FocusedRow.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
    }
    void createGrid() {
        // Running counter for column order: Photo first, then Code, DocumentCode, Name, IssueDate,
        // ExpiryDate, StatusDescription and IssuePlace.
        byte index = 1;
        var col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "Photo"; col.FieldName = "Photo";
        photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
        photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
        photoEditor.Caption.Text = "{Name}";
        photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        gcDocumentList.RepositoryItems.Add(photoEditor);
        col.BestFit();
        col.ColumnEdit = photoEditor;
        // Fixed width of 120 pairs with the 120 row height set in gvDocumentList_CalcRowHeight for
        // rows that have a photo.
        col.Width = 120;
        col.VisibleIndex = index++;
        gvDocumentList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "Code"; col.FieldName = "Code";
        gvDocumentList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "DocumentCode"; col.FieldName = "DocumentCode";
        gvDocumentList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "Name"; col.FieldName = "Name";
        gvDocumentList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "IssueDate"; col.FieldName = "IssueDate";
        gvDocumentList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "ExpiryDate"; col.FieldName = "ExpiryDate";
        gvDocumentList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "StatusDescription"; col.FieldName = "StatusDescription";
        gvDocumentList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = index++; col.Name = "IssuePlace"; col.FieldName = "IssuePlace";
        gvDocumentList.Columns.Add(col);

        // Captions are looked up by the column Name set above, so a renamed column must be renamed
        // here too.
        if (!AppHelper.RightToLeft)
        {
            gvDocumentList.Columns["Code"].Caption = "Code";
            gvDocumentList.Columns["DocumentCode"].Caption = "DocumentCode";
            gvDocumentList.Columns["Name"].Caption = "Name";
            gvDocumentList.Columns["IssueDate"].Caption = "Issue Date";
            gvDocumentList.Columns["ExpiryDate"].Caption = "Expiry Date";
            gvDocumentList.Columns["IssuePlace"].Caption = "Issue Place";
            gvDocumentList.Columns["StatusDescription"].Caption = "Status Description";
        }
        else
        {
            gvDocumentList.Columns["Code"].Caption = "رقم الهوية";
            gvDocumentList.Columns["DocumentCode"].Caption = "الرقم";
            gvDocumentList.Columns["Name"].Caption = "اسم";
            gvDocumentList.Columns["IssueDate"].Caption = "تاريخ الاصدار";
            gvDocumentList.Columns["ExpiryDate"].Caption = "تاريخ الانتهاء";
            gvDocumentList.Columns["IssuePlace"].Caption = "مكان الاصدار";
            gvDocumentList.Columns["StatusDescription"].Caption = "الحالة";
            this.Text = "دليل الوثائق";
        }

        gvDocumentList.OptionsView.ShowAutoFilterRow = true;
        GridHelper.ReportSetting(gvDocumentList, false, false);
        // Restored last so a layout the user saved overrides the default order and captions built
        // above.
        AppHelper.RestoreLayoutFromXml(gvDocumentList, this.Name);
    }


    protected override void OnFormClosing(FormClosingEventArgs e) {
        base.OnFormClosing(e);
        // Saved under the form's Name, the same key RestoreLayoutFromXml reads in createGrid.
        AppHelper.SaveLayoutToXml(gvDocumentList, this.Name);
    }

    private async void btnAddMain_Click(object sender, EventArgs e) {
        // The panel buttons act on the tree unless the grid holds focus.
        if (tvDocument.Focused || !gcDocumentList.Focused)
        {
            if (tvDocument.FocusedNode == null)
                frmDocumentItemMain.Parent = null;

            // The focused folder is handed to the dialog through the static
            // frmDocumentItemMain.Parent before it opens.
            frmDocumentItemMain.Parent = tvDocument.GetDataRecordByNode(tvDocument.FocusedNode) as DocumentVO;
            this.ShowFormDialog<frmDocumentItemMain>();
            await tvLoad();
        }
    }
    private async void btnEditMain_Click(object sender, EventArgs e) {
        if (tvDocument.Focused || !gcDocumentList.Focused)
        {
            // The folder to edit is passed through AppHelper.Id; the tree is reloaded after the
            // dialog so renamed folders show.
            AppHelper.Id = (tvDocument.GetDataRecordByNode(tvDocument.FocusedNode) as DocumentVO).Id;
            this.ShowFormDialog<frmDocumentItemMain>();
            await tvLoad();
        }
    }
    private async void btnDeleteMain_Click(object sender, EventArgs e) {
        try 
        {
            if (tvDocument.Focused || !gcDocumentList.Focused)
            {
                // FDM returns a message for the user, which is shown before the tree is reloaded.
                msg = await _fdm.Delete((tvDocument.GetDataRecordByNode(tvDocument.FocusedNode) as DocumentVO));
                AppHelper.ShowMessage(this, msg);
                await tvLoad();
            }
        }
        catch (Exception ex) { AppHelper.ShowException(this, ex); }
    }

    /// <summary>
    /// Dispatches on the clicked item's Name, so toolbar item names must match these case labels.
    /// </summary>
    private async void tsDocumentList_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
        switch (e.ClickedItem.Name) {
            case "btnExit":
                this.Close();
                break;
            case "btnRenew":
                // Negative handles are not data rows, so renew needs a real focused row.
                if (gvDocumentList.FocusedRowHandle < 0)
                    return;
                // The full record is fetched by Id instead of using the grid row, and the grid is
                // searched again afterwards.
                DocumentVO document = await _fdm.GetEmployeeDocumentBy((gvDocumentList.GetRow(gvDocumentList.FocusedRowHandle) as DocumentVO).Id);
                new frmDocumentItem().DocumentFormShow(document, null, null, null, Guid.Empty, true, true);
                dgSearch();
                break;
            case "btnAdd":
                DocumentVO docObj = await _fdm.GetEmployeeDocumentBy((tvDocument.GetDataRecordByNode(tvDocument.FocusedNode) as DocumentVO).Id);
                // No record for the focused folder means no usable folder is selected, so the user
                // is asked to pick one.
                if (docObj == null) {
                    string msgstr = "Please select a folder";
                    if (AppHelper.RightToLeft) msgstr = "يرجى تحديد مجموعة ";
                    AppHelper.ShowException(this, new Exception(msgstr));
                    return;
                }
                new frmDocumentItem().DocumentFormShow(null, docObj, null, null, default(Guid), false, true);
                dgSearch();
                break;
            case "btnEdit":
                DocumentHelper.DocumentEdit(ref gvDocumentList);
                // Only the focused row is reloaded from the database instead of running a full
                // search.
                await GridHelper.UpdateCurrentRowDataFromDatabase<DocumentVO>(gcDocumentList);
                break;
            case "btnDelete":
                try {
                    // An empty list means there is no row to delete.
                    if (_documentList.Count == 0) break;
                    msg = await _fdm.Delete((gvDocumentList.GetRow(gvDocumentList.FocusedRowHandle) as DocumentVO));
                    dgSearch();
                    AppHelper.ShowMessage(this, msg);
                }
                catch (Exception ex) { AppHelper.ShowException(this, ex); }
                break;
            case "btnPrint":
                // Gives the print path only the rows that pass the grid's current filter.
                currentObj = FilteredDataSourceHelper.GetFilteredDataSource<DocumentVO>(gvDocumentList, _documentList);
                break;
            case "btnPrintDefault":
                try {
                    // The form title serves as both values of the single tuple read by the default
                    // print.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>>() { new Tuple<string, string>(Text, Text) };
                    AppHelper.ShowPrintDefault(gcDocumentList);
                }
                catch (Exception ex) { AppHelper.ShowException(this, ex); }
                break;
            case "btnRefresh":
                dgSearch();
                break;
        }
    }
    private void tvDocument_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
        // Each move in the tree reruns the search so the grid follows the focused folder and its
        // subtree.
        dgSearch();
    }
    /// <summary>
    /// GROUP rows get image 0 and ACCOUNT rows image 1; any other node type, or a node without a
    /// DocumentVO, keeps its default image.
    /// </summary>
    private void tvDocument_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e) {
        var treeItem = tvDocument.GetDataRecordByNode(e.Node) as DocumentVO;
        if (treeItem == null) 
            return;
        if (treeItem.NodeType == AccountVO.NodeTypes.GROUP) {
            e.NodeImageIndex = 0;
            return;
        }
        if (treeItem.NodeType == AccountVO.NodeTypes.ACCOUNT) {
            e.NodeImageIndex = 1;
            return;
        }
    }

    private void gvDocumentList_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e) {
        // Skips negative handles and enlarges only rows that carry a photo, leaving other rows at
        // their normal height.
        if (e.RowHandle > -1 && (gvDocumentList.GetRow(e.RowHandle) as DocumentVO)?.Photo != null)
        {
            e.RowHeight = 120;
        }
    }

    /// <summary>
    /// Double-click opens the same edit as the toolbar's btnEdit but does not reload the row
    /// afterwards.
    /// </summary>
    private void gvDocumentList_DoubleClick(object sender, EventArgs e) => DocumentHelper.DocumentEdit(ref gvDocumentList);
}
