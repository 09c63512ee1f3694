/*
 * Loads one document record into the text boxes and writes the edits back. On load, an empty
 * AppHelper.Id means create mode, so DocumentFDM builds a new document under the static Parent;
 * otherwise the existing document is fetched by that Id. Toolbar buttons then save, delete, close
 * or hand the document to printing. Id and Parent are read only at load, so both must be set
 * before the form is shown.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using FDM.HR.HRCommon;
using System;
using System.Windows.Forms;
using WinControls;

namespace AppServer.Commons.Documents
{
    public partial class frmDocumentItemMain : AppFormBase
    {
        /// <summary>
        /// Static, so every instance shares it; it is read only when creating a new document.
        /// </summary>
        public static Data.VO.HR.HRCommon.DocumentVO Parent;
        /// <summary>
        /// beginEdit replaces this instance; endEdit and the parent picker change whichever
        /// instance is current.
        /// </summary>
        Data.VO.HR.HRCommon.DocumentVO _document = new Data.VO.HR.HRCommon.DocumentVO();
        readonly DocumentFDM _fdm = new DocumentFDM();
        public frmDocumentItemMain()
        {
            InitializeComponent();


        }

        private async void frmDocumentItemMain_Load(object sender, EventArgs e)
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

        private async System.Threading.Tasks.Task beginEdit()
        {
            // A number can be typed only for a new document and is locked for an existing one.
            if (AppHelper.Id == Guid.Empty)
            {
                _document = await _fdm.GetNewDocument(null,Parent,Data.VO.Accounts.AccountVO.NodeTypes.Document, null,null);
                tbNumber.ReadOnly = false;
            }
            else
            {
                _document = await _fdm.GetEmployeeDocumentBy(AppHelper.Id);
                tbNumber.ReadOnly = true;
            }
            tbCode.Text = _document.Code;
            tbNumber.Text = _document.Number.ToString();
            tbLocalName.Text = _document.LocalName;
            tbEnglishName.Text = _document.EnglishName;
            // Stays empty when the document has no parent.
            stbParent.Text = _document.Parent?.Name;

        }

        private async void tsEmployeeDocument_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    // Exit reopens the document list form before closing this one.
                    new frmDocumentItem().DocumentFormShow(null, null, null, null, Guid.Empty, false, true);
                    Close();
                    break;

                case "btnSave":
                    await endEdit();
                    break;

                case "btnDelete":
                    try
                    {
                        if (_document == null)
                            break;
                        var result = await _fdm.Delete(_document);
                        AppHelper.ShowMessage(this, result);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // This only passes the document to the base form through currentObj; nothing
                    // is printed in this method.
                    currentObj = _document;
                    break;
            }
        }

        private async System.Threading.Tasks.Task endEdit()
        {
            try
            {
                _document.Code = tbCode.Text;
                // Non-numeric or empty text throws here; the catch shows the error and the form
                // stays open.
                _document.Number =Convert.ToInt32(tbNumber.Text);
                _document.LocalName = tbLocalName.Text;
                _document.EnglishName = tbEnglishName.Text;
                var result = await _fdm.Persist(_document);
                AppHelper.ShowMessage(this, result);
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // A cancelled or non-document selection yields null and clears the parent; the box
            // text is not refreshed here.
            _document.Parent = (sender as WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.ParentDocument) as Data.VO.HR.HRCommon.DocumentVO;
        }
    }

}
