using AppServer.AppCode;
using Data.VO.Account;
using FDM.Account;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using System;
using System.Windows.Forms;
using TaskCalender;
using WMPLib;
using AppServer.EntityFM;
using Data.Attributes;
using AppServer.BaseForm;
using Data.VO.Store;
using FDM.Store;
using FDM.Security;
using AppServer.UIForms;
using Data.Enums;

using InvoiceCashOrder = Data.ReportsData.InvoiceCashOrder;
using Report.Account;
using AppServer.Commons;

namespace AccountsProj.Orders
{
    public partial class frmOrderProperty : AppFormBase
    {
        private enum MoveDirections
        {
            up = 0,
            down = 1,
        }

        /// <summary>
        /// Runs as async void, so an exception that escapes it cannot be seen by the caller; every
        /// await stays inside this try so failures are shown on the form instead. The default-value
        /// grid and beginEdit are awaited before the order fields and grid are built.
        /// </summary>
        public async void createFormDataAsync()
        {
            try
            {
                PropertyHelper.CreateUserProperty(ref gvUsers);

                await PropertyHelper.CreateOrderDefaultValueGride(gvOrderDefaultValue);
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
