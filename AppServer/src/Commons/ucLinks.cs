/*
 * Shows the files attached to one owner record in a grid and lets the user add, view, delete,
 * scan, link cloud files and export them. On load, the columns are built first, then the owner's
 * files are bound, then the buttons are enabled according to the user's stored rights. The grid is
 * bound directly to _fileList, so rows are added by appending to that list and calling
 * RefreshData. New rows, Note edits and deletions are written to the store through _fdm as they
 * happen, but only when OwnerId is set. With an empty OwnerId, rows stay in the in-memory list,
 * which updateLinksGrid persists in one call.
 */
using AppServer.AppCode;
using AppServer.Commons.Documents;
using AppServer.Commons.WIAScan;
using Business.Commons.PDF;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using FDM.Commons;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AppServer.Commons
{
 

    public partial class ucLinks : UserControl
    {
        /// <summary>
        /// The same list object the grid is bound to; adding to or removing from it changes the
        /// grid's rows once RefreshData is called.
        /// </summary>
        public IList<FileVO> _fileList;
        private Guid _ownerId;
        public Guid OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        /// <summary>
        /// Scratch record reused by AddFile and btnCloud_Click; each of them replaces it with a new
        /// instance for every file, so rows already added are never overwritten.
        /// </summary>
        FileVO _file = new FileVO();
        FileFDM _fdm = new FileFDM();

        public ucLinks()
        {
            InitializeComponent();
         }

        /// <summary>
        /// Columns must exist before the data is bound, and the grid is filled before permissions
        /// are applied.
        /// </summary>
        private async void ucLinks_Load(object sender, EventArgs e)
        {
            createGrid();
            await refresgLinksGrid();
            await setUserPermission();
        }

        /// <summary>
        /// Only buttons that have an entry in the user's rights are changed; any button without
        /// one, and btnCloud, keeps its default enabled state. Single expects at most one entry per
        /// TabId.
        /// </summary>
        async Task setUserPermission()
        {
            var fromTabId = "Attachments";
            var userAccess = await _fdm.GetUserFormTab(fromTabId, AppHelper.CurrentUser.Id);
            if (userAccess.Count > 0)
            {
                if (userAccess.Any(o => o.FormTabItem.TabId.Equals("btnAdd")))
                    btnAdd.Enabled = userAccess.Single(o => o.FormTabItem.TabId.Equals("btnAdd")).IsShow;
                if (userAccess.Any(o => o.FormTabItem.TabId.Equals("btnView")))
                    btnView.Enabled = userAccess.Single(o => o.FormTabItem.TabId.Equals("btnView")).IsShow;
                if (userAccess.Any(o => o.FormTabItem.TabId.Equals("btnDelete")))
                    btnDelete.Enabled = userAccess.Single(o => o.FormTabItem.TabId.Equals("btnDelete")).IsShow;
                if (userAccess.Any(o => o.FormTabItem.TabId.Equals("btnScann")))
                    btnScann.Enabled = userAccess.Single(o => o.FormTabItem.TabId.Equals("btnScann")).IsShow;
            }
        }
        /// <summary>
        /// With no owner the grid gets a fresh empty list, so files added before the owner exists
        /// are only kept in memory. Otherwise the owner's files are loaded from the store.
        /// </summary>
        public async Task refresgLinksGrid()
        {
            if(OwnerId == Guid.Empty)
            {
                _fileList = new List<FileVO>();
                createGrid();
            }
            else
            _fileList = await _fdm.GetFiles(OwnerId);
            gcLinks.DataSource = _fileList;
        }
        /// <summary>
        /// CloseEditor commits a Note cell that is still being edited, so the value reaches the
        /// list before the whole list is persisted.
        /// </summary>
        public async Task updateLinksGrid()
        {
            gvLinks.CloseEditor();
            _fileList = (IList<FileVO>)gcLinks.DataSource;
            await _fdm.Persist(_fileList);
        }

        private void createGrid()
        {
            // Guards against adding the columns twice, since both Load and refresgLinksGrid call
            // this method.
            if (gvLinks.Columns.Count > 1)
                return;
            // Column visible indexes run 1 to 4: Name, Path, Note, UploadDate. Only Note is
            // editable.
            int visibelIndex = 1;
            GridColumn column = new GridColumn();
            column = new GridColumn();
            column.VisibleIndex = visibelIndex++;
            column.Name = "Name";
            column.FieldName = "Name";
            column.OptionsColumn.AllowEdit = false;
            gvLinks.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = visibelIndex++;
            column.Name = "Path";
            column.FieldName = "Path";
            column.OptionsColumn.AllowEdit = false;
            gvLinks.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = visibelIndex++;
            column.Name = "Note";
            column.FieldName = "Note";
            column.Caption = HelperName.Note;
            column.OptionsColumn.AllowEdit = true;
            gvLinks.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = visibelIndex++;
            column.Name = "UploadDate";
            column.FieldName = "UploadDate";
            column.Caption = HelperName.UploadDate;
            column.AddDateTimeFormat();
            column.OptionsColumn.AllowEdit = false;
            gvLinks.Columns.Add(column);
            // Name and Path captions follow the UI direction, while Note and UploadDate take their
            // captions from HelperName.
            if (!AppHelper.RightToLeft)
            {
                gvLinks.Columns["Name"].Caption = "Name";
                gvLinks.Columns["Path"].Caption = "Path";
            }
            else
            {
                gvLinks.Columns["Name"].Caption = "الاسم";
                gvLinks.Columns["Path"].Caption = "مسار الملف";
            }
            gvLinks.OptionsView.ShowAutoFilterRow = true;

        }
        private async void AddFile()
        {
            string msg = "";
            // Files are copied into the user's own folder, so none can be added until that folder
            // is set on the user record.
            if (AppHelper.CurrentUser.FilesPath == null || AppHelper.CurrentUser.FilesPath == "")
            {
                msg = "Please select a folder for the user from the user form : "
                    + AppHelper.CurrentUser.Name + " \n يرجى تحديد مسار لحفظ الملفات من بطاقة المستخدم";
                MessageBox.Show("Info: " + msg);
                return;
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.ReadOnlyChecked = true;
            openFileDialog1.ShowReadOnly = true;
            openFileDialog1.Multiselect = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                IList<FileVO> listNew = new List<FileVO>();
                try
                {                   
                    foreach (string file in openFileDialog1.FileNames)
                    {
                        _file = new FileVO();
                        _file.OwnerId = _ownerId;
                        _file.LocalName = Path.GetFileName(file);
                        // A name clash is resolved by inserting a 14-digit
                        // day-month-year-hour-minute-second stamp before the first dot. For
                        // example, "a.b.pdf" becomes "a", then the stamp, then ".b.pdf".
                        if (File.Exists(AppHelper.CurrentUser.FilesPath+"\\"+_file.LocalName))
                        {
                            _file.LocalName= _file.LocalName.Insert(_file.LocalName.IndexOf("."),DateTime.Now.ToString("ddMMyyyyHHmmss"));
                        }
                        _file.Path = AppHelper.CurrentUser.FilesPath + "\\" + _file.LocalName;                        
                        // The copy overwrites any file at the target path. The row is added to the
                        // grid whether or not it is then persisted.
                        File.Copy(file, _file.Path, true);
                        _fileList.Add(_file);
                        gvLinks.RefreshData();
                        // The row is saved only when an owner exists. The value returned by
                        // Persist is kept in msg so that the error box can show it.
                        if (_ownerId != Guid.Empty)
                        {
                             listNew.Add(_file);
                             msg=await _fdm.Persist(listNew);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + msg + " \n " + ex.Message);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddFile();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            viewFile();
        }

        private void viewFile()
        {
            try
            {
                // Opens the file of the focused row. When there is no such row, the exception is
                // caught and its message is shown.
                if(((FileVO)gvLinks.GetRow(gvLinks.FocusedRowHandle)).ViewFile() == false)
                {
                    MessageBox.Show("File not found or not available");
                }
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await deleteFile();
        }

        private void gcLinks_DoubleClick(object sender, EventArgs e)
        {
            viewFile();
        }

        private async Task deleteFile()
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to delete.
                if(gvLinks.FocusedRowHandle<0) return;
                string msg = "Are you sure Do you want to delete this file ? \n هل انت متأكد من حذف هذا الملف ؟";
                if (DialogResult.Yes == MessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    // The record is removed from the store first; if that throws, it stays in the
                    // grid and the catch asks the user to save the owner first.
                    FileVO file = (FileVO)gvLinks.GetRow(gvLinks.FocusedRowHandle);
                    await _fdm.Delete(file);
                    ((IList<FileVO>)gcLinks.DataSource).Remove(file);
                    gvLinks.RefreshData();
                }                 
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message+"\n Please Save the Object First");
            } 
        }

        private void btnScann_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a configured scanner program the built-in WIA scan is used. With one, it
                // is started only if the file exists; otherwise nothing happens.
                if (AppHelper.CurrentUser.ScannerPath == null || AppHelper.CurrentUser.ScannerPath == "")
                {
                    WIAScannDoc wIAScanner = new WIAScannDoc();
                    wIAScanner.ScanDoc();
                    return;
                }
                if (File.Exists(AppHelper.CurrentUser.ScannerPath))
                    Process.Start(AppHelper.CurrentUser.ScannerPath);
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }

        private async void gvLinks_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Note is the only editable column, so each edit to it is saved at once for that
            // single row.
            if (e.Column.Name.Equals("Note"))
            {
                FileVO file = (FileVO)gvLinks.GetRow(e.RowHandle);
                await updateCurrentRow(file);
            }
        }

        private async Task updateCurrentRow(FileVO file)
        {  
            await _fdm.UpdateCurrentRow(file);
        }

        private async void btnCloud_Click(object sender, EventArgs e)
        {           
            using (frmFileCloud form1 = new frmFileCloud())
            {
                form1.ShowDialog();
                // The dialog reports its result through btnURL.Tag, which holds the name, and
                // dropBoxURL, which holds the path. An empty Tag means nothing was chosen.
                if (form1.btnURL.Tag == null || string.IsNullOrEmpty(Convert.ToString(form1.btnURL.Tag))) return;
                _file = new FileVO();
                _file.OwnerId = _ownerId;
                _file.LocalName = Convert.ToString(form1.btnURL.Tag);
                _file.Path = form1.dropBoxURL;
                // Cloud links are added only for an existing owner. Otherwise the chosen link is
                // not kept, and the result of Persist is shown to the user.
                if (_ownerId != Guid.Empty)
                {
                    _fileList.Add(_file);
                    gvLinks.RefreshData();
                    AppHelper.ShowMessage(await _fdm.Persist(_file));
                }
            }
        }

        private void ExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The focused row's stored path is passed to the converter with an empty second
                // argument. A missing row or a failed conversion is reported through the catch.
                string path = ((FileVO)gvLinks.GetRow(gvLinks.FocusedRowHandle)).Path;
                PdfBE pdfBE = new PdfBE();
                pdfBE.convertPdfToExcel(path,"");
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }

        private void ExportToWord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string path = ((FileVO)gvLinks.GetRow(gvLinks.FocusedRowHandle)).Path;
                PdfBE pdfBE = new PdfBE();
             pdfBE.ExtractPdfTextToWordDoc(path, "");
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }

        private void dbtnExportPdfTo_Click(object sender, EventArgs e)
        {

        }
    }
}
