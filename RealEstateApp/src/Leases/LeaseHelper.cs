/*
 * Static helpers for lease screens: two Yes/No confirmations shown before deleting or checking out
 * a lease, setup of a read-only grid of a lease's units, and adding or removing units on that
 * grid. AddUnit takes its unit from frmLeaseSelect.RealEstateUnitId, so the picker form must have
 * been shown and closed with a selection first. Adding and deleting both change lease.LeaseUnits
 * directly and then rebind the grid to that same list.
 */
using AppServer.AppCode;
using Data.VO.RealEstate;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.RealEstate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Threading.Tasks;

namespace RealEstateApp.Leases
{
    public class LeaseHelper
    {
        /// <summary>
        /// Returns Yes at once when the lease has no vouchers. Otherwise the warning text comes
        /// from LeaseFDM.IsToBeDeleted, and the dialog defaults to No (Button2), so pressing Enter
        /// does not delete.
        /// </summary>
        public static DialogResult IsToBeDeleted(LeaseVO lease)
        {
            if(lease.Vouchers.Count == 0)
            {
                return DialogResult.Yes;
            }
            else
                return XtraMessageBox.Show(new LeaseFDM().IsToBeDeleted(lease)
                       , "confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        }

        public static DialogResult IsToBeCheckOut(LeaseVO lease)
        {
            StringBuilder sbVouchers = new StringBuilder();

            // Builds one numbered line per voucher; for example, codes A and B give " 1) Voucher
            // Code: A" and " 2) Voucher Code: B" on separate lines.
            for (int i = 0; i < lease.Vouchers.Count; i++)
            {
                sbVouchers.Append($" {(i + 1).ToString()}) Voucher Code: {lease.Vouchers[i].Code} \n");

            }
            string strMessage = $"This Lease has : \n {lease.Vouchers.Count} Receipt Vouchers \n {sbVouchers} \n Are you sure about Finalise and CheckOut the lease agreement this Lease Code: {lease.Code} \n\n Note: after CheckOuting, you will NOT be able to modify the lease details";

            // The right-to-left layout swaps in the Arabic text with the same voucher count,
            // voucher list and lease code.
            if (AppHelper.RightToLeft)
            {

                strMessage = $"هذه العقد لدية : \n {lease.Vouchers.Count} سندات قبض  \n {sbVouchers} \n هل انت متاكد من إنهاء العقد: {lease.Code} \n\n ملاحظة: بعد إنهاء العقد لن تستطيع التعديل في بيانات العقد";
            }

            return XtraMessageBox.Show(strMessage, "confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Columns bind to nested paths under Unit, so the rows must be LeaseUnitVO objects like
        /// the ones AddUnit puts in lease.LeaseUnits.
        /// </summary>
        public static void CreateUnitsGrid(ref GridView gridView)
        {
            DevExpress.XtraGrid.Columns.GridColumn colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colCode.VisibleIndex = 1;
            colCode.Name = "Unit.Code";
            colCode.FieldName = "Unit.Code";
            colCode.Caption = Data.CommonMethods.HelperName.Code;
            gridView.Columns.Add(colCode);


            DevExpress.XtraGrid.Columns.GridColumn colRateType = new DevExpress.XtraGrid.Columns.GridColumn();
            colRateType.VisibleIndex = 1;
            colRateType.Name = "Unit.Name";
            colRateType.FieldName = "Unit.Name";
            colRateType.Caption = Data.CommonMethods.HelperName.Name;
            gridView.Columns.Add(colRateType);

            DevExpress.XtraGrid.Columns.GridColumn colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitType.VisibleIndex = 1;
            colUnitType.Name = "Unit.RealEstate.Name";
            colUnitType.FieldName = "Unit.RealEstate.Name";
            colUnitType.Caption = Data.CommonMethods.HelperName.RealEstateName;
            gridView.Columns.Add(colUnitType);

            DevExpress.XtraGrid.Columns.GridColumn colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesc.VisibleIndex = 1;
            colDesc.Name = "Unit.UnitType.Name";
            colDesc.FieldName = "Unit.UnitType.Name";
            colDesc.Caption = Data.CommonMethods.HelperName.Type;
            gridView.Columns.Add(colDesc);

            gridView.OptionsBehavior.Editable = false;
        }

        internal async static Task AddUnit(GridControl gcUnits, LeaseVO lease ,LeaseFDM fdm)
        {
            // Closing the picker without a choice leaves the id from the last pick in place, so
            // that unit is looked up again and is usually dropped by the duplicate check below.
            RealEstateUnitVO unit = await fdm.GetRealEstateUnit(frmLeaseSelect.RealEstateUnitId);
            if (unit == null) return;
            
            // && binds tighter than ||, so the unit is skipped when it is the lease's main
            // RealEstateUnit or already appears in LeaseUnits.
            if (lease.RealEstateUnit != null && lease.RealEstateUnit.Id == unit.Id || lease.LeaseUnits.Any(o => o.Unit.Id == unit.Id))
                return;

             var newLeaseUnit = new LeaseUnitVO { Unit = unit, LeaseParent = lease };

            lease.LeaseUnits.Add(newLeaseUnit);

            // Reassigning and refreshing makes the grid re-read the list, so the new row shows.
            gcUnits.DataSource = lease.LeaseUnits;
            gcUnits.RefreshDataSource();
        }

        internal static void DeleteUnit(ref GridView gridView, ref GridControl gcUnits, ref LeaseVO lease)
        {
            // A negative handle means no data row is focused, so nothing is removed.
            if (gridView.FocusedRowHandle < 0 || lease.LeaseUnits.Count == 0)
                return;
            
            // The focused row is the LeaseUnitVO that the grid holds from LeaseUnits, and Remove
            // then looks that object up in the same list.
            var unit = (LeaseUnitVO)gridView.GetRow(gridView.FocusedRowHandle);
            lease.LeaseUnits.Remove(unit);
            gcUnits.DataSource = lease.LeaseUnits;
            gcUnits.RefreshDataSource();
        }
    }
}
