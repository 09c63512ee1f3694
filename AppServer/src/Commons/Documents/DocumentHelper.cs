/*
 * Helpers for a document list grid and for picking a file. DocumentEdit opens the focused row's
 * document in a document form. OpenFileDialog reads the chosen file's bytes and hands them to a
 * callback.
 */
using AppServer.AppCode;
using Data.Emailing;
using Data.VO.Accounts;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.RealEstate;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System;
using System.IO;
using System.Windows.Forms;

namespace AppServer.Commons.Documents
{
    public class DocumentHelper
    {
        public static void DocumentEdit(ref GridView gvDocumentList)
        {
            // A negative handle means no data row is focused, so there is no document to open.
            if (gvDocumentList.FocusedRowHandle < 0)
                return;

            Guid documentId = ((DocumentVO)gvDocumentList.GetRow(gvDocumentList.FocusedRowHandle)).Id;

            frmDocumentItem _frmDocumentItem = new frmDocumentItem();

            _frmDocumentItem.DocumentFormShow(null, null, null, null, documentId, false, true);
        }
        public static void OpenFileDialog(Action<byte[]> onPhotoChosen)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The callback runs only when the user confirms the dialog. On cancel, no file is read
            // and the callback is not called.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                byte[] imageBytes = File.ReadAllBytes(openFileDialog1.FileName);
                onPhotoChosen.Invoke(imageBytes);
            }
        }
    }
}
