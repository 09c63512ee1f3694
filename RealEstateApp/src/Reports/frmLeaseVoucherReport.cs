/*
 * Lets the user set lease-voucher filters in the left-hand panel, fetches the matching vouchers
 * through VoucherFDM and shows them in a pivot grid. On load the filter defaults are set, the
 * pivot fields are built and the building tree is filled. The selection dialogs write their picks
 * straight into the shared _search object. refreshGrid copies the remaining control values into
 * that same object, awaits the query and binds the result. A refresh runs from the toolbar's
 * Refresh button or from a tree selection, and the grid layout is restored after the fields exist
 * and saved on closing, keyed by the form's Name.
 */
using System;
using System.Threading.Tasks;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using FDM;
using FDM.Accounts;
using FDM.RealEstate;
using System.Collections.Generic;
using WinControls;
using static Data.VO.RealEstate.LeaseVO;

namespace RealEstateApp.Reports
{
    public partial class frmLeaseVoucherReport : AppFormBase
    {
        /// <summary>
        /// Holds the rows from the last refresh so the Print item can hand them on; it starts as an
        /// empty list, so printing before any refresh passes no rows.
        /// </summary>
        private IList<VoucherVO> _list = new List<VoucherVO>();
        private readonly VoucherFDM _fdm = new VoucherFDM();
        /// <summary>
        /// A single search object reused across refreshes: select handlers fill its entity filters,
        /// and those values persist until refreshGrid finds the matching box empty and clears them.
        /// </summary>
        private readonly LeaseFDM.Search _search = new LeaseFDM.Search();

        public frmLeaseVoucherReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions from setup are shown to the user instead of escaping the Load event.
        /// </summary>
        private void frmLeaseVoucherReport_Load( object sender , EventArgs e )
        {
            try
            {
                InitializeSearch();
                createGrid();
                WinControlExtention.RealEstate_PopulateTreeView( tvRealEstateIndex );
            }
            catch( Exception ex )
            {
                AppHelper.ShowException( this , ex );
            }
        }

        /// <summary>
        /// In right-to-left mode every filter control gets the same Left from
        /// AppHelper.ControlLeftShift. The From date defaults to one year before now, while the To
        /// date keeps the value set by the designer.
        /// </summary>
        private void InitializeSearch()
        {
            if( AppHelper.RightToLeft )
                foreach( var control in navBarGroupControlContainer1.Controls )
                    ( ( System.Windows.Forms.Control )control ).Left = AppHelper.ControlLeftShift;

            dtFrom.DateTime = DateTime.Now.AddYears( -1 );
            // Status and Kind offer a blank item, which refreshGrid turns into a null filter; the
            // designer gives cbDateSearch no blank item.
            cbStatus.DataSourceEnum( typeof( LeaseVO.Statuses ) );
            cbKind.DataSourceEnum( typeof( LeaseVO.Kinds ) );
            cbDateSearch.DataSourceEnum( typeof( LeaseVO.LeaseDateSearch ) );

        }
        /// <summary>
        /// Field names are property paths on VoucherVO, so "Lease.Tenant.Name" binds through the
        /// nested Lease and Tenant objects. LocalTotal is the only field in the data area and is
        /// summed for each row group; all the others are row fields. This must run before the
        /// layout restore at its end, because a saved layout can only apply to fields that already
        /// exist.
        /// </summary>
        private void createGrid()
        {
            PivotGridField LocalTotal = new PivotGridField( "LocalTotal" , PivotArea.DataArea );
            LocalTotal.Caption = "Voucher Total";
            LocalTotal.Width = 150;
            AppHelper.pivotGridFieldNumberFormat( LocalTotal );
            pivotGridControl1.Fields.Add( LocalTotal );

            PivotGridField Number = new PivotGridField( "Lease.Number" , PivotArea.RowArea );
            Number.Caption ="Lease Number" ;
            Number.Width = 100;
            pivotGridControl1.Fields.Add( Number );

            PivotGridField Code = new PivotGridField( "Lease.Code" , PivotArea.RowArea );
            Code.Caption = "Lease Code" ;
            Code.Width = 100;
            pivotGridControl1.Fields.Add( Code );

            PivotGridField RealEstateUnitName = new PivotGridField( "Lease.RealEstateUnit.Name" , PivotArea.RowArea );
            RealEstateUnitName.Caption ="Unit Name" ;
            RealEstateUnitName.Width = 150;
            pivotGridControl1.Fields.Add( RealEstateUnitName );

            PivotGridField RealEstateName = new PivotGridField( "Lease.RealEstateUnit.RealEstate.Name" , PivotArea.RowArea );
            RealEstateName.Caption = "Building Name";
            RealEstateName.Width = 150;
            pivotGridControl1.Fields.Add( RealEstateName );

            PivotGridField TenantName = new PivotGridField( "Lease.Tenant.Name" , PivotArea.RowArea );
            TenantName.Caption = "Tenant Name";
            TenantName.Width = 150;
            pivotGridControl1.Fields.Add( TenantName );
            
            PivotGridField StartDate = new PivotGridField( "Lease.StartDate" , PivotArea.RowArea );
            StartDate.Caption = HelperName.StartDate;
            StartDate.AddDateFormat();
            StartDate.Width = 150;
            pivotGridControl1.Fields.Add( StartDate );
            
            // The StartDate variable is reused for the end-date field; the start-date field was
            // already added to the grid, so reassigning the variable leaves it untouched.
            StartDate = new PivotGridField( "Lease.EndDate" , PivotArea.RowArea );
            StartDate.Caption = HelperName.EndDate;
            StartDate.AddDateFormat();
            StartDate.Width = 150;
            pivotGridControl1.Fields.Add( StartDate );

            // The second caption assignment replaces the literal "CellPhone", and Visible = false
            // keeps the field out of the initial layout, though the DevExpress customization
            // window can still show it.
            PivotGridField TenantCellPhone = new PivotGridField( "Lease.Tenant.CellPhone" , PivotArea.RowArea );
            TenantCellPhone.Caption ="CellPhone" ;
            TenantCellPhone.Width = 150;
            TenantCellPhone.Caption = HelperName.CellPhone;
            TenantCellPhone.Visible = false;
            pivotGridControl1.Fields.Add( TenantCellPhone );

            PivotGridField RentalValue = new PivotGridField( "Lease.RentalValue" , PivotArea.RowArea );
            RentalValue.Caption ="Rental Value" ;
            RentalValue.Width = 100;
            AppHelper.pivotGridFieldNumberFormat( RentalValue );
            pivotGridControl1.Fields.Add( RentalValue );

            // Voucher Columns
            PivotGridField VoucherCode = new PivotGridField( "Code" , PivotArea.RowArea );
            // Voucher and cheque headers get a YellowGreen back colour so they stand apart from
            // the lease columns.
            VoucherCode.Caption = "Voucher Code";
            VoucherCode.Width = 75;
            VoucherCode.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( VoucherCode );

            PivotGridField VoucherDate = new PivotGridField( "VoucherDate" , PivotArea.RowArea );
            VoucherDate.Caption = "Voucher Date";
            VoucherDate.Width = 100;
            VoucherDate.AddDateFormat();
            VoucherDate.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( VoucherDate );
            
            PivotGridField VoucherTypeDescription = new PivotGridField( "VoucherTypeDescription" , PivotArea.RowArea );
            VoucherTypeDescription.Caption = "Voucher Type";
            VoucherTypeDescription.Width = 100;
            VoucherTypeDescription.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( VoucherTypeDescription );

            // Cheque Columns
            PivotGridField ChequeNumber = new PivotGridField( "Cheque.ChequeNumber" , PivotArea.RowArea );
            ChequeNumber.Caption = "Cheque Number";
            ChequeNumber.Width = 50;
            ChequeNumber.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( ChequeNumber );

            PivotGridField ChequeDate = new PivotGridField( "Cheque.ChequeDate" , PivotArea.RowArea );
            ChequeDate.Caption = "Cheque Date";
            ChequeDate.Width = 50;
            ChequeDate.AddDateFormat();
            ChequeDate.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( ChequeDate );

            PivotGridField AccountAmount = new PivotGridField( "Cheque.LocalAmount" , PivotArea.RowArea );
            AccountAmount.Caption = "Cheque Amount";
            AccountAmount.Width = 75;
            AppHelper.pivotGridFieldNumberFormat( AccountAmount );
            AccountAmount.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( AccountAmount );

            PivotGridField AmountPaid = new PivotGridField( "Cheque.AmountPaid" , PivotArea.RowArea );
            AmountPaid.Caption = "Amount Paid";
            AmountPaid.Width = 75;
            AmountPaid.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            AppHelper.pivotGridFieldNumberFormat( AmountPaid );
            pivotGridControl1.Fields.Add( AmountPaid );

            PivotGridField AmountLeft = new PivotGridField( "Cheque.AmountLeft" , PivotArea.RowArea );
            AmountLeft.Caption = "Cheque Amount Left";
            AmountLeft.Width = 75;
            AmountLeft.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            AppHelper.pivotGridFieldNumberFormat( AmountLeft );
            pivotGridControl1.Fields.Add( AmountLeft );

            PivotGridField ChequeStatus = new PivotGridField( "Cheque.ChequeStatusDescription" , PivotArea.RowArea );
            ChequeStatus.Caption ="Cheque Status" ;
            ChequeStatus.Width = 50;
            ChequeStatus.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( ChequeStatus );

            PivotGridField BankName = new PivotGridField( "Cheque.Bank.Name" , PivotArea.RowArea );
            BankName.Caption = "Bank Name";
            BankName.Width = 75;
            BankName.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( BankName );
            
            PivotGridField Note = new PivotGridField( "CommonNote" , PivotArea.RowArea );
            Note.Caption = HelperName.Note;
            Note.Width = 75;
            Note.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add( Note );
            

            // Only literal captions are swapped for Arabic here; fields captioned from HelperName
            // (start date, end date, cell phone, note) keep those values.
            if( AppHelper.RightToLeft )
            {
                VoucherCode.Caption = "كود السند";
                LocalTotal.Caption = "مبلغ السند";
                Number.Caption = "رقم العقد";
                Code.Caption = "كود العقد";
                RealEstateUnitName.Caption = "الوحده";
                RealEstateName.Caption = "البناية";
                TenantName.Caption = "المستاجر";
                RentalValue.Caption = "قيمة العقد";
                VoucherDate.Caption = "تاريخ السند";
                VoucherTypeDescription.Caption = "نوع السند";
                ChequeStatus.Caption = "حالة الشيك";
                ChequeNumber.Caption = "رقم الشيك";
                ChequeDate.Caption = "تاريخ الشيك";
                AccountAmount.Caption = "مبلغ الشيك";
                AmountPaid.Caption = "المدفوع";
                AmountLeft.Caption = "المتبقي";
                BankName.Caption = "إسم البنك";
            }
            GridHelper.SetPivotGridControlAppearance( ref pivotGridControl1 );

            // restore the saved layout
            AppHelper.RestorePivotGridControlLayoutFromXml( pivotGridControl1 , Name );
        }

        /// <summary>
        /// The layout is saved under the form's Name before base closing runs, so the restore in
        /// createGrid picks up the user's arrangement the next time the form loads.
        /// </summary>
        protected override void OnFormClosing( System.Windows.Forms.FormClosingEventArgs e )
        {
            AppHelper.SavePivotGridControlLayoutToXml( pivotGridControl1 , Name );
            base.OnFormClosing( e );
        }

        /// <summary>
        /// Reads every filter control into _search, then queries and binds. The voucher code comes
        /// from the toolbar item named "tbSearch". From is cut to midnight, so a pick of 14:30 on a
        /// day still starts at 00:00 that day.
        /// </summary>
        private async Task refreshGrid()
        {
            _search.Code = tsLeaseVoucherReport.Items["tbSearch"].Text;
            _search.From = new DateTime( dtFrom.DateTime.Year , dtFrom.DateTime.Month , dtFrom.DateTime.Day );
            // The end date is widened to the last second of the chosen day, so vouchers dated any
            // time that day are included.
            _search.To = dtToDate.DateTime.Date.AddDays( 1 ).AddSeconds( -1 );
            // An empty code box becomes 0. Non-numeric text makes int.Parse throw FormatException,
            // which both callers catch and show.
            _search.FromCode = !string.IsNullOrEmpty( tbFromCode.Text ) ? int.Parse( tbFromCode.Text ) : 0;
            _search.ToCode = !string.IsNullOrEmpty( tbToCode.Text ) ? int.Parse( tbToCode.Text ) : 0;
            // Entity filters are cleared only when their box is empty; otherwise the value from
            // the last select dialog stays, so typing into a box without picking from the dialog
            // does not change the filter.
            if( stbCostCenter.Text.Equals( "" ) ) _search.CostCenter = null;
            if( stbBranch.Text.Equals( "" ) ) _search.Branch = null;
            if( stbRealEstate.Text.Equals( "" ) ) _search.ParentId = Guid.Empty;
            if( stbRealEstateUnit.Text.Equals( "" ) ) _search.RealEstateUnit = null;
            if( cbStatus.EditValue == null )
                _search.Status = null;
            else
                _search.Status = (LeaseVO.Statuses?)cbStatus.EditValue;
            if( cbKind.EditValue == null )
                _search.Kind = null;
            else 
                _search.Kind = (LeaseVO.Kinds?)cbKind.EditValue;
            // No null check here, unlike Status and Kind; the date-search choice is passed to the
            // query together with the From/To range.
            _search.LeaseDateSearch = ( LeaseDateSearch )cbDateSearch.EditValue;
            if( string.IsNullOrEmpty( stbUnitType.Text ) ) _search.UnitTypeId = Guid.Empty;

            // Awaited on the UI thread, so the DataSource assignment happens back on the form's
            // context after the query returns.
            _list = await _fdm.GetLeaseVouvherReportBy( _search );
            pivotGridControl1.DataSource = _list;
        }

        /// <summary>
        /// Each select handler opens the entity picker for its kind and stores the pick in _search;
        /// a cancelled or empty pick yields Guid.Empty or null, which removes that filter. None of
        /// them refreshes the grid.
        /// </summary>
        private void stbRealEstate_SelectClick( object sender , EventArgs e )
        {
            _search.ParentId =
                ( WinControlExtention.ShowEntitySelect( sender as WinButtonEdit , SearchKinds.Building , Guid.Empty ) as RealEstateVO )?.Id ?? Guid.Empty;
        }

        private void stbRealEstateUnit_SelectClick( object sender , EventArgs e )
        {
            _search.RealEstateUnit =
                WinControlExtention.ShowEntitySelect( sender as WinButtonEdit , SearchKinds.RealEstateUnit , Guid.Empty ) as RealEstateUnitVO ?? null;
        }

        private void stbUnitType_SelectClick( object sender , EventArgs e )
        {
            _search.UnitTypeId =
                ( WinControlExtention.ShowEntitySelect( sender as WinButtonEdit , SearchKinds.RealEstateUnitTemplate , Guid.Empty ) as RealEstateTemplateVO )?.Id ??
                Guid.Empty;
        }

        private void stbCostCenter_SelectClick( object sender , EventArgs e )
        {
            _search.CostCenter =
                WinControlExtention.ShowEntitySelect( sender as WinButtonEdit , SearchKinds.CostCenter , Guid.Empty ) as CostCenterVO ?? null;
        }

        private void stbBranch_SelectClick( object sender , EventArgs e )
        {
            _search.Branch = WinControlExtention.ShowEntitySelect( sender as WinButtonEdit , SearchKinds.Branch , Guid.Empty ) as BranchVO ?? null;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; unknown names do nothing. The refresh is wrapped
        /// in try/catch because this is an async void handler, where an unhandled exception would
        /// not return to any caller.
        /// </summary>
        private async void tsLeaseVoucherReport_ItemClicked( object sender , System.Windows.Forms.ToolStripItemClickedEventArgs e )
        {
            switch( e.ClickedItem.Name )
            {
                case "btnExit":
                    Close();
                    break;

                case "btnPrint":
                    // Print only sets currentObj to the last loaded list; it does not query again.
                    currentObj = _list;
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault( pivotGridControl1 );
                    break;

                case "btnRefresh":
                    try
                    {
                        await refreshGrid();
                    }
                    catch( Exception ex )
                    {
                        AppHelper.ShowException( this , ex );
                    }
                    break;
                
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl( pivotGridControl1 , Name );
                    break;
            }
        }

        /// <summary>
        /// Lays out the grid by hand whenever the nav panel resizes. Width is the form width minus
        /// the panel width minus 1% of the form width: 1500 − 264 − 15 = 1221. Height subtracts the
        /// toolbar height plus Y plus Y/3 (integer division); with a 38 toolbar and Y = 38 that is
        /// 38 + 38 + 12 = 88.
        /// </summary>
        private void navBarControl_SizeChanged( object sender , EventArgs e )
        {
            navBarControl.Left = 0;
            pivotGridControl1.Width = Width - navBarControl.Width - Convert.ToInt16( Width * 0.01 );
            pivotGridControl1.Left = navBarControl.Right;
            pivotGridControl1.Height = Height - ( tsLeaseVoucherReport.Height + ( pivotGridControl1.Bounds.Y + ( pivotGridControl1.Bounds.Y / 3 ) ) );
        }

        /// <summary>
        /// Selecting a tree node sets the building-ID filter from the selected node's children and
        /// refreshes at once, unlike the other filters, which wait for Refresh.
        /// </summary>
        private async void tvRealEstateIndex_AfterSelect( object sender , System.Windows.Forms.TreeViewEventArgs e )
        {
            _search.RealEstateIds = WinControlExtention.Building_GetAllSelectedChildren( tvRealEstateIndex );
            try
            {
                await refreshGrid();
            }
            catch( Exception ex )
            {
                AppHelper.ShowException( this , ex );
            }
        }
    }
}
