/*
 * Builds the order property form's data in a fixed order: the user and default-value grids first,
 * then the edit state, grid fields, order grid and tabs. Any failure goes to the application's
 * exception dialog.
 */
using AppServer.AppCode;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using System;
using System.Windows.Forms;
using WMPLib;
using AppServer.BaseForm;
using Data.VO.Store;
using FDM.Store;

using AppServer.Commons;

namespace AccountsProj.Orders
{
    public partial class frmOrderProperty : AppFormBase
    {
        public async void createFormDataAsync()
        {
            try
            {
                PropertyHelper.CreateUserProperty(ref gvUsers);

                await PropertyHelper.CreateOrderDefaultValueGride(gvOrderDefaultValue);
                // Awaited before createGridFields, so the later steps run only once edit setup
                // finishes. Being async void, callers cannot await the whole sequence.
                await beginEdit();
                createGridFields();
                refreshOrderGrid();
                tabsLoading();
 

                return;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
    }
}
