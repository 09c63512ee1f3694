/*
 * Part of the invoice-property edit form, holding a private two-value direction type and the
 * form's Load handler. On load the handler builds the user, invoice-default-value and
 * currency-note grids, awaits beginEdit, then builds grid fields, refreshes the invoice grid and
 * loads the tabs. A failure at any step stops the rest and is shown through
 * AppHelper.ShowException.
 */
using AccountsProj.Accounts;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Store;
using DevExpress.XtraEditors;
using FDM.Accounts;
using FDM.Store;
using System;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppFormBase
    {
        #region Private Types

        /// <summary>
        /// Explicit values give up 0 and down 1.
        /// </summary>
        private enum MoveDirections
        {
            up = 0,
            down = 1
        }

        #endregion Private Types
        #region Events

        private async void frmInvoiceProperty_Load(object sender, EventArgs e)
        {
            try
            {
                PropertyHelper.CreateUserProperty(ref gvUsers);
                await PropertyHelper.CreateInvoiceDefaultValueGrid(gvInvoiceDefaultValueList);
                createCurrencyNoteGrid();
                // beginEdit is awaited, so createGridFields, refreshInvoiceGrid and tabsLoading
                // run only after it completes.
                await beginEdit();
                createGridFields();
                refreshInvoiceGrid();
                tabsLoading();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion Events
    }
}
