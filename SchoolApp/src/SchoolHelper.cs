/*
 * Builds DevExpress grid column layouts for enrollment, bus fee and bus lists, and fills bus fee
 * rows with items looked up from text typed into the grid. Each layout method adds its columns in
 * display order using an incrementing byte counter. The enrollment and bus layouts then apply
 * GridHelper.ReportSetting with the footer hidden. InsertItem turns the edited value into items
 * and writes them into consecutive rows of the grid's BusFeeVO list, calling busFeeVOAddNewRow
 * when it needs more rows. It shares state through AppHelper.Code and AppHelper.ObjectList, and
 * clears the code only on the path that reaches its end.
 */
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.School;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SchoolApp
{
    /// <summary>
    /// Holds only static methods and no fields, so every call works on the grid it is given.
    /// </summary>
    public class SchoolHelper
    {

        /// <summary>
        /// Adds ten columns. Dotted field names such as "Guardian.Code" bind to a property of a
        /// nested object on each row, so the row type must expose Guardian, Student and Bus
        /// objects.
        /// </summary>
        public static void createEnrollmentGrid(ref GridView gridView)
        {
            // Each column takes the counter's current value and then increments it, so the ten
            // columns get visible indexes 1 to 10 in the order they are added.
            byte colOrdering = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Number";
            col.FieldName = "Number";
            col.Caption = HelperName.Number;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "StudentNumber";
            col.FieldName = "StudentNumber";
            col.Caption = HelperName.StudentNumber;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "BusSubscriptionDescription";
            col.FieldName = "BusSubscriptionDescription";
            col.Caption = HelperName.BusSubscription;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Guardian.Code";
            col.FieldName = "Guardian.Code";
            col.Caption = HelperName.Guardian + " " + HelperName.Code;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Guardian.Name";
            col.FieldName = "Guardian.Name";
            col.Caption = HelperName.Guardian;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Student.Code";
            col.FieldName = "Student.Code";
            col.Caption = HelperName.Student + " " + HelperName.Code;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Student.Name";
            col.FieldName = "Student.Name";
            col.Caption = HelperName.Student;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Bus.Code";
            col.FieldName = "Bus.Code";
            col.Caption = HelperName.Bus + " " + HelperName.Code;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Bus.Name";
            col.FieldName = "Bus.Name";
            col.Caption = HelperName.Bus;
            gridView.Columns.Add(col);
            // Runs after every column exists, so the report settings apply to the full column set.
            GridHelper.ReportSetting(gridView, showFooter: false);
        }

        /// <summary>
        /// Adds seven columns for BusFeeVO rows. Two column names differ from their fields: "Code"
        /// shows Item.CodeDisplay and "Name" shows Item.Name, so a lookup by column name must use
        /// the short names. Unlike the other two layouts, this one does not call ReportSetting.
        /// </summary>
        internal static void CreateBusFee(ref GridView gridView)
        {
            byte colOrdering = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "BusSubscriptionDescription";
            col.FieldName = "BusSubscriptionDescription";
            col.Caption = HelperName.BusSubscription;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Code";
            col.FieldName = "Item.CodeDisplay";
            col.Caption = HelperName.ItemCode;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Name";
            col.FieldName = "Item.Name";
            col.Caption = HelperName.ItemName;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Quantity";
            col.FieldName = "Quantity";
            col.Caption = HelperName.Quantity;
            col.AddDisplayFormat_HideZeroShowNegative();
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "ItemPrice";
            col.FieldName = "ItemPrice";
            col.Caption = HelperName.PriceName;
            col.AddDisplayFormat_HideZeroShowNegative();
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Total";
            col.FieldName = "Total";
            col.Caption = HelperName.Total;
            col.AddDisplayFormat_HideZeroShowNegative();
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = HelperName.Note;
            gridView.Columns.Add(col);
        }

        /// <summary>
        /// The method reads DataSource as an IList&lt;BusFeeVO&gt; at each use, so the grid must be
        /// bound to such a list. Items are tried in this order: by code, by unit barcode, by
        /// barcode format, and finally through a multi-select search dialog.
        /// </summary>
        internal static async Task InsertItem(GridView gvEnrollmentFee, BusVO bus, int RowHandle, FDM.School.BusFDM fdm)
        {
            Data.VO.Store.ItemVO? itemVO = null;
            IList<ItemVO> itemList = new List<ItemVO>();

            // Overwrites the shared code only when an editor value exists. Otherwise the code left
            // in AppHelper.Code is used.
            if (gvEnrollmentFee.EditingValue != null)
            {
                AppHelper.Code = gvEnrollmentFee.EditingValue.ToString() ?? "";
            }
            // Because itemVO starts as null, this lookup runs whenever the code is non-empty.
            if (AppHelper.Code != "" && itemVO == null)
            {
                itemVO = await fdm.GetItemByCode(AppHelper.Code);
            }
            // The unit barcode lookup runs even for an empty code. The barcode format lookup runs
            // only for a non-empty code.
            if (itemVO == null)
            {
                itemVO = await fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (itemVO == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    itemVO = await fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }
                // When no lookup matches, the user picks items in a dialog. MultiSelect is set
                // before ShowDialog, and the chosen objects are read back from
                // AppHelper.ObjectList afterwards.
                if (itemVO == null)
                {
                    AppServer.BaseForm.frmServerSelect frm = new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.ItemFeeSelect);
                    AppServer.BaseForm.frmServerSelect.MultiSelect = true;
                    frm.ShowDialog();
                    // Clears and closes the editor, so the typed text is not committed to the
                    // cell.
                    gvEnrollmentFee.EditingValue = null;
                    gvEnrollmentFee.CloseEditor();
                    // Returns when nothing is chosen, which leaves AppHelper.Code unchanged and
                    // the rows untouched.
                    if (AppHelper.ObjectList == null || AppHelper.ObjectList.Count == 0)
                    {
                        return;
                    }
                    if (AppHelper.ObjectList != null)
                    {
                        // Cast throws if any selected object is not an ItemVO.
                        itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                    }
                }
            }

            // itemVO is non-null only when a lookup matched, and then the list is still empty. The
            // list therefore holds either that one item or the dialog's selection, never both.
            if (itemVO != null)
            {
                itemList.Add(itemVO);
            }

            foreach (ItemVO i in itemList)
            {
                // Items fill consecutive rows from the start row. Blank rows are appended when a
                // row index is past the end of the data source list.
                while (RowHandle >= ((IList<BusFeeVO>)gvEnrollmentFee.DataSource).Count)
                {
                    // Example: starting at row 3 with four rows and two items, row 3 is filled
                    // first. RowHandle then becomes 4, which equals Count, so one row is appended
                    // and row 4 is filled.
                    busFeeVOAddNewRow(ref gvEnrollmentFee);
                }
                {
                    ((IList<BusFeeVO>)gvEnrollmentFee.DataSource)[RowHandle].Item = i;
                    // A bus already set on the row is kept. Only rows without one get the bus that
                    // was passed in.
                    if (((IList<BusFeeVO>)gvEnrollmentFee.DataSource)[RowHandle].Bus == null)
                    {
                        ((IList<BusFeeVO>)gvEnrollmentFee.DataSource)[RowHandle].Bus = bus;
                    }
                    ((IList<BusFeeVO>)gvEnrollmentFee.DataSource)[RowHandle].ItemPrice = i.SalePrice;
                    // Moves on to the next row, so each item fills its own row and none is
                    // overwritten.
                    RowHandle++;
                }
            }
            gvEnrollmentFee.EditingValue = null;
            // At least one item has been written by this point, so RowHandle - 1 is the last row
            // filled. In the example, focus moves to row 4.
            gvEnrollmentFee.FocusedRowHandle = RowHandle - 1;
            gvEnrollmentFee.RefreshData();
            // Resets the shared code so that a later call does not look up the same text again.
            AppHelper.Code = "";
        }

        /// <summary>
        /// Appends a default BusFeeVO and refreshes the view. With no data source it returns
        /// without adding anything.
        /// </summary>
        private static void busFeeVOAddNewRow(ref GridView gvEnrollmentFee)
        {
            if (gvEnrollmentFee.DataSource == null)
            {
                return;
            }
            ((IList<BusFeeVO>)gvEnrollmentFee.DataSource).Add(new BusFeeVO());
            gvEnrollmentFee.RefreshData();
        }

        /// <summary>
        /// Adds nine columns, all bound to top-level fields of the row, with visible indexes 1 to
        /// 9.
        /// </summary>
        public static void createBusGrid(ref GridView gridView)
        {
            byte colOrdering = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Number";
            col.FieldName = "Number";
            col.Caption = HelperName.Number;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Name";
            col.FieldName = "Name";
            col.Caption = HelperName.Name;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "PlateNumber";
            col.FieldName = "PlateNumber";
            col.Caption = HelperName.PlateNumber;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Capacity";
            col.FieldName = "Capacity";
            col.Caption = HelperName.Capacity;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Driver";
            col.FieldName = "Driver";
            col.Caption = HelperName.Driver;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "Supervisor";
            col.FieldName = "Supervisor";
            col.Caption = HelperName.Supervisor;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "SupervisorPhone";
            col.FieldName = "SupervisorPhone";
            // Builds the caption by joining two localized names with a space, the same way the
            // other combined captions are built.
            col.Caption = HelperName.Supervisor + " " + HelperName.LandPhone;
            gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = colOrdering++;
            col.Name = "DrivingWay";
            col.FieldName = "DrivingWay";
            col.Caption = HelperName.DrivingWay;
            gridView.Columns.Add(col);

            // Applies the same report settings as the enrollment layout, with the footer hidden.
            GridHelper.ReportSetting(gridView, showFooter: false);
        }
    }
}
