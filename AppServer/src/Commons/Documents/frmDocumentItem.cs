/*
 * Edits a single document record, which may belong to an employee or a customer/supplier, along
 * with its photo and attached files. A caller sets the context through DocumentFormShow, which
 * opens the form. Load then builds the file grid, and beginEdit fetches or creates the document
 * and copies it into the controls. Save runs endEdit, which copies the controls back into
 * _document and persists it through DocumentFDM. The photo, lookup pickers and file buttons change
 * the same _document instance directly as the user works, so _document is the shared state that
 * every handler reads and writes.
 */
using AppServer.AppCode;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using FDM.HR.HRCommon;
using System.Collections.Generic;
using System;
using System.IO;
using System.Windows.Forms;
using Data;
using System.Drawing;
using AppServer.BaseForm;
using System.Threading.Tasks;
using AppServer.Commons.WIAScan;
using DevExpress.XtraGrid.Columns;
using static Data.VO.HR.HRCommon.DocumentVO;
using WinControls;
using System.ComponentModel;
using WinControls.DevExpressControls;
using AppServer.Translataion;

namespace AppServer.Commons.Documents
{
    public partial class frmDocumentItem : AppFormBase
    {
        /// <summary>
        /// The working document. It is replaced by beginEdit, written by every picker and file
        /// handler, and set to null on close when it has no local name, so callers reading it
        /// afterwards must check for null.
        /// </summary>
        public DocumentVO _document = new DocumentVO();
        private CustomerSupplierVO _customerSupplier;
        public EmployeeVO _employee;
        /// <summary>
        /// Reused for each file added in AddFile; every pass of its loop assigns a fresh FileVO
        /// before filling it.
        /// </summary>
        FileVO _file = new FileVO();
        private DocumentFDM _fdm = new DocumentFDM();
        
        /// <summary>
        /// Empty means create a new document unless IsRenew is set; otherwise it names the stored
        /// document to load.
        /// </summary>
        Guid _documentId;
        public DocumentVO DocumentParent;
        public bool IsRenew = false;


        public frmDocumentItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid columns must exist before beginEdit binds _document.Files to gcLinks. Any
        /// failure in loading is shown to the user rather than closing the form.
        /// </summary>
        private async void frmEmployeeDocument_Load(object sender, EventArgs e)
        {
            try
            { 
                createFileGrid();
                await beginEdit();
                tabsLoading();
            }
            catch (Exception exc)
            {
                AppHelper.ShowException(this, exc);
            }
        }

        /// <summary>
        /// Adds only Name and Path columns bound by field name, with captions chosen by
        /// AppHelper.RightToLeft. The grid is read-only and has no filter row, so rows are changed
        /// only through the Add and Delete buttons.
        /// </summary>
        private void createFileGrid()
        {
            var col = new GridColumn();
            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Name";
            col.FieldName = "Name";
            gvLinks.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "Path";
            col.FieldName = "Path";
            gvLinks.Columns.Add(col);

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
            gvLinks.OptionsBehavior.Editable = false;
            gvLinks.OptionsView.ShowAutoFilterRow = false;
        }

        /// <summary>
        /// Has three modes. Renew builds a new document from the current one and its parent, so
        /// _document must already be set. An empty _documentId builds a blank document under
        /// DocumentParent. Any other id loads the stored record. The number box is editable only in
        /// the first two modes.
        /// </summary>
        private async Task beginEdit()
        {
            if (IsRenew)
            {
                _document = await _fdm.GetNewDocument(_employee, _document.Parent, AccountVO.NodeTypes.None, _document, _customerSupplier);
                this.tbNumber.ReadOnly = false;
            }
            else if (_documentId == Guid.Empty)
            {
                _document = await _fdm.GetNewDocument(_employee, DocumentParent, AccountVO.NodeTypes.None, null, _customerSupplier);
                this.tbNumber.ReadOnly = false;
            }
            else
            {
                _document = await _fdm.GetEmployeeDocumentBy(_documentId);
                this.tbNumber.ReadOnly = true;
            }

            tbCode.Text = _document.Code;
            tbNumber.Text = _document.Number.ToString();
            dtIssueDate.DateTime = _document.IssueDate;
            dtExpiryDate.DateTime = _document.ExpiryDate;
            tbIssuePlace.Text = _document.IssuePlace;
            tbLocalName.Text = _document.LocalName;
            tbEnglishName.Text = _document.EnglishName;
            tbNote.Text = _document.Note;
            tbDocumentCode.Text = _document.DocumentCode;
            // The status list is filled from the Statuses enum before the value is set. An Expired
            // document keeps its status locked.
            cbStatus.DataSourceEnum(typeof(DocumentVO.Statuses));
            cbStatus.EditValue = _document.Status;
            if(_document.Status == Statuses.Expired)
            {
                cbStatus.Enabled = false;
            }

            stbDocumentType.Text = _document.DocumentType == null ? "" : _document.DocumentType.Name;
            stbParent.Text = _document.Parent?.Name;


            // The cost center is shown as "code : name", the same format stbCostCenter_SelectClick
            // writes.
            if (_document.CostCenter is not null)
            {
                stbCostCenter.Text = _document.CostCenter.Code + " : "+_document.CostCenter.Name;
            }

            // An employee-owned document hides the parent picker, so a parent can be chosen only
            // for documents without an employee.
            if (_document.Employee is not null) stbParent.Visible = false;

            if (_document.Photo != null)
            {
                MemoryStream stream = new MemoryStream(_document.Photo);
                pictureEdit.Image = Image.FromStream(stream);
            }


            // Binds the live Files list itself, so AddFile and btnDelete_Click change it in place
            // and only need RefreshData.
            gcLinks.DataSource = _document.Files;

            if(_document.Employee is not null)
            {
                this.Text = _document.Employee?.Name;
            }
            else
            {
                this.Text = _document?.Name;
            }
            
        }
        /// <summary>
        /// Called without await from the toolbar, so every failure must be caught here.
        /// Convert.ToInt32 throws on a non-numeric number, and the status cast needs a Statuses
        /// value in cbStatus. Both end in the catch, and nothing is saved.
        /// </summary>
        private async void endEdit()
        {
            try
            {
                _document.Code = tbCode.Text;
                _document.Number = Convert.ToInt32(tbNumber.Text);
                _document.IssueDate = dtIssueDate.DateTime;
                _document.ExpiryDate = dtExpiryDate.DateTime;
                _document.IssuePlace = tbIssuePlace.Text;
                _document.Note = tbNote.Text;
                _document.EnglishName = tbEnglishName.Text;
                _document.LocalName = tbLocalName.Text;
                _document.DocumentCode = tbDocumentCode.Text;
                _document.Status = (DocumentVO.Statuses)cbStatus.EditValue;

                // An emptied picker text is the only thing that clears a previously chosen type or
                // cost center. A picked value is already stored on _document by its SelectClick
                // handler.
                if (string.IsNullOrEmpty(stbDocumentType.Text)) _document.DocumentType = null;
                if (string.IsNullOrEmpty(stbCostCenter.Text)) _document.CostCenter = null;
                 
                // This reads as (employee and not renew) or (customer/supplier and not renew).
                // Such documents are saved, reloaded by code and the form closes. Every other case
                // takes the else path.
                if (_document.Employee is not null && !IsRenew || _document.CustomerSupplier is not null && !IsRenew)
                {
                    AppHelper.ShowMessage(this, 
                                    await _fdm.Persist(_document));
                    _document = await _fdm.GetDocumentByCode(_document.Code);
                    Close();
                }
                else
                {
                    // The id is checked before Persist, because Persist may assign one.
                    bool isNew = false;
                    if(_document.Id == Guid.Empty) isNew = true;
                    AppHelper.ShowMessage(this,
                                    await _fdm.Persist(_document));
                    // After saving a brand-new document that is not a renewal, the form stays open
                    // and beginEdit builds a fresh blank document for the next entry. It does this
                    // instead of closing.
                    if (isNew && !IsRenew)
                    {
                        _document = null;
                        _documentId = Guid.Empty;
                        await beginEdit();
                        return;
                    }
                }

                Close();
            }
            catch (Exception exc)
            {
                AppHelper.ShowException(this, exc);
            }

        }

        private void tabsLoading()
        {
            if (AppHelper.RightToLeft)
            {
                tabPageLinks.Text = "ملفات";
            }
            tsEmployeeDocument.AddToolStripImport();
        }

        /// <summary>
        /// Toolbar items are dispatched by item name. btnImport exists only because tabsLoading
        /// adds the import button.
        /// </summary>
        private async void tsEmployeeDocument_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    endEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // Nothing is deleted when there is no document. Otherwise the server's
                        // reply is shown and the form closes.
                        if (_document == null) break;
                        AppHelper.ShowMessage(this,
                                              await _fdm.Delete(_document));

                        Close();
                    }
                    catch (Exception exc)
                    {
                        AppHelper.ShowException(this, exc);
                    }
                    break;
                case "btnPrint":
                    // Only assigns the document to currentObj for printing; no other work is done
                    // in this handler.
                    currentObj = _document;
                    break;
                case "btnImport":
                    importFromExcel();
                    break;
            }
        }

        private void importFromExcel()
        {
            try
            {
                using (frmImportFromExcel f = new frmImportFromExcel())
                {
                    // The import dialog is given the current document as its context and is
                    // disposed when it closes.
                    f.ShowImportForm(frmImportFromExcel.ImportKinds.Document, null, null, null, null, _document);
                }
            }
            catch (Exception exc)
            {
                AppHelper.ShowException(this, exc);
            }
        }

        /// <summary>
        /// Stores the picked dictionary entry straight onto _document. If the picker returns
        /// something other than an HRDictionaryVO, the cast yields null and the type is cleared.
        /// </summary>
        private void stbDocumentType_SelectClick(object sender, EventArgs e)
        {
            _document.DocumentType = (sender as WinButtonEdit).ShowEntitySelect(
                                                                            SearchKinds.DocumentType,
                                                                            HRDictionaryVO.EntityKinds.DocumentType
                                                                                ) as HRDictionaryVO;
        }
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps _document.Photo in step with the control as bytes, which is the form that
            // beginEdit reads back through MemoryStream.
            _document.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the image loader only while no photo is stored, so an existing
            // photo cannot be replaced this way.
            if (_document.Photo is null)
            { 
                pictureEdit.LoadImage();
            }
        }

        /// <summary>
        /// Copies each chosen file into the current user's FilesPath and records it on the
        /// document. Without a FilesPath set, it stops with a message and copies nothing.
        /// </summary>
        private void AddFile()
        {
            string error = "";
            if (string.IsNullOrEmpty(AppHelper.CurrentUser.FilesPath))
            {
                if (AppHelper.RightToLeft)
                {
                    error = AppHelper.CurrentUser.Name + " \n يرجى تحديد مسار لحفظ الملفات من بطاقة المستخدم";
                }
                else
                {
                    error = "Please select a folder for the user from the user form : " + AppHelper.CurrentUser.Name + " \n";
                }
                MessageBox.Show( "Info: " + error);
                return;
            }

            OpenFileDialog openFile = new OpenFileDialog();
            openFile.RestoreDirectory = true;
            openFile.ReadOnlyChecked = true;
            openFile.ShowReadOnly = true;
            openFile.Multiselect = true;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    foreach (string file in openFile.FileNames)
                    {
                        _file = new FileVO();
                        // For a document not yet saved, _document.Id may still be Guid.Empty at
                        // this point.
                        _file.OwnerId = _document.Id;
                        _file.LocalName = Path.GetFileName(file);
                        // On a name clash, a ddMMyyyyHHmmss stamp is inserted before the first
                        // dot, so "my.report.pdf" becomes "my" plus the stamp plus ".report.pdf".
                        // A name without a dot gives IndexOf -1, so Insert throws and the catch
                        // reports it.
                        if(System.IO.File.Exists(AppHelper.CurrentUser.FilesPath + "\\" + _file.LocalName))
                        {
                            _file.LocalName = _file.LocalName.Insert(_file.LocalName.IndexOf("."),DateTime.Now.ToString("ddMMyyyyHHmmss"));
                        }

                        _file.Path = AppHelper.CurrentUser.FilesPath + "\\" + _file.LocalName;
                        _file.EmployeeDocument = _document;

                        // Overwrite is allowed, and a failed copy stops the loop. Files already
                        // added stay in the list.
                        System.IO.File.Copy(file, _file.Path, true);
                        _document.Files.Add(_file);
                        gvLinks.RefreshData();
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error: " + error + " \n " + exc.Message);
                }
            }
        }


        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            _document.Parent = (sender as WinButtonEdit).ShowEntitySelect(
                                                                            SearchKinds.Documents
                                                                                ) as DocumentVO;
        }

        /// <summary>
        /// A document still lacking a local name is dropped, so callers see null.
        /// </summary>
        private void frmDocumentItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (string.IsNullOrEmpty(_document.LocalName)) _document = null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddFile();
        }

        private void btnScann_Click(object sender, EventArgs e)
        {
            WIAScannDoc wiaScannDoc = new WIAScannDoc();
            wiaScannDoc.ScanDoc();
        }

        /// <summary>
        /// The focused row handle is used directly as the index into the bound list. A negative
        /// handle means no row is focused, so nothing happens.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if(gvLinks.FocusedRowHandle < 0)
                return;
            string error = "";
            error = "Are you sure Do you want to delete this file ? \n هل انت متأكد من حذف هذا الملف ؟";
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(error, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                (gcLinks.DataSource as IList<FileVO>).Remove((gcLinks.DataSource as IList<FileVO>)[gvLinks.FocusedRowHandle]);
                gvLinks.RefreshData();
            } 
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            viewFile();
        }
        private void viewFile()
        {
            try
            { 
                // ViewFile returning false means the file could not be opened. Any exception, such
                // as no row being focused, is shown as its message.
                if (!(gcLinks.DataSource as IList<FileVO>)[gvLinks.FocusedRowHandle].ViewFile())
                { 
                    System.Windows.Forms.MessageBox.Show("File not found or not available");
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }


        public static void ResetStaticObjects()
        {
        }

        /// <summary>
        /// All context must be set before OpenForm, because the form's Load event reads it in
        /// beginEdit. For a renewal, document must be non-null, since beginEdit reads its Parent.
        /// </summary>
        public void DocumentFormShow(DocumentVO document = null,
                                     DocumentVO documentParent = null,
                                     EmployeeVO employee = null,
                                     CustomerSupplierVO customerSupplier = null,
                                     Guid documentId = default(Guid),
                                     bool isRenew = false,
                                     bool isDialog = true)
        {
            _document = document;
            DocumentParent = documentParent;
            _employee = employee;
            _customerSupplier = customerSupplier;
            _documentId = documentId;
            this.IsRenew = isRenew;

            OpenForm(
                    this,
                    isDialog,
                    true,
                    false,
                    false,
                    null,
                    true,
                    false
                    );
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // A cancelled or mismatched pick sets CostCenter to null but leaves the old text in
            // the box. endEdit treats a non-empty box as a kept value.
            _document.CostCenter = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenter    
                                                                                ) as CostCenterVO;
            if (_document.CostCenter is not null)
            { 
                stbCostCenter.Text = _document.CostCenter.Code + " : " + _document.CostCenter.Name;
            }
        }

        private void tbLocalName_Leave(object sender, System.EventArgs e)
        {
            // When focus leaves the local name, the English box is refilled from the translation.
            // Its current text is passed as the second argument.
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }

        private void tbEnglishName_Leave(object sender, System.EventArgs e)
        {
            // This mirrors tbLocalName_Leave: leaving the English name refills the local name from
            // the Arabic translation.
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }
    }
}
