/*
 * Event handlers for the invoice property form. The account picker passes the grid's editing text
 * through the static AppHelper.Code, opens a modal search dialog, and then reads the choice from
 * AppHelper.Obj, so these steps must stay in that order. Other handlers set the default customer,
 * attach a photo to a currency note, and dispose the form's components.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Documents;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinControls;

namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppFormBase
    {
        async System.Threading.Tasks.Task insertAccount()
        {
            var dr = gvInvoiceDefaultValueList.GetRow(gvInvoiceDefaultValueList.FocusedRowHandle) as InvoiceDefaultValueVO;
            
         
            // An account may only be assigned to a row whose item is marked IsAccount; otherwise
            // this throws and nothing changes.
            if (dr.Item == null || !dr.Item.IsAccount)
            {
                throw new Exception("Please select an item that is marked as 'IsAccount' before assigning an account.");
            }


            // The dialog is modal, so this value must be set before it opens.
            AppHelper.Code = gvInvoiceDefaultValueList.EditingValue?.ToString();
            new frmServerSelect(SearchKinds.Account).ShowDialog();


            AccountVO r = null;
            // A chosen customer or supplier is turned into its account asynchronously.
            if (AppHelper.Obj is AccountVO)
                r = AppHelper.Obj as AccountVO;
            else if (AppHelper.Obj is CustomerSupplierVO)
            { 
              r=await AppInvoiceHelper.getCustomerSupplierAccount(AppHelper.Obj as CustomerSupplierVO, _fdm);
            }

            // Null means nothing was chosen or no account was found, so the row is left untouched.
            if (r == null)
                return;
                dr.ItemAccount =r;
                gvInvoiceDefaultValueList.UpdateCurrentRow();
            
        }
        private void stbDefaultCustomer_SelectClick(object sender, EventArgs e)
        {
            _property.DefaultCustomer = (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(SearchKinds.Customer);
        }
         
        private void gvCurrencyNoteList_DoubleClick(object sender, EventArgs e)
        {
            // Right-button double-clicks are ignored.
            if ((e as DevExpress.Utils.DXMouseEventArgs) != null && (e as DevExpress.Utils.DXMouseEventArgs).Button == System.Windows.Forms.MouseButtons.Right)
                return;

            // Only the Photo column opens the file dialog; the callback writes the result to the
            // focused note and refreshes the editor so the cell shows it.
            if (gvCurrencyNoteList.FocusedColumn.Name == "Photo")
                DocumentHelper.OpenFileDialog((p) =>
                {
                    ((CurrencyNoteVO)gvCurrencyNoteList.GetRow(gvCurrencyNoteList.FocusedRowHandle)).Photo = p;
                    gvCurrencyNoteList.RefreshEditor(true);

                });

              }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
