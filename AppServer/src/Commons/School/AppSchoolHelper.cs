/*
 * Builds and fills the DevExpress grids used to edit grade fees and their items. InsertItem turns
 * the code typed in the grid editor into one or more store items. It tries lookup by code, then
 * unit barcode, then barcode format, and falls back to a multi-select search dialog. It writes
 * each item into the GradeFeeItemVO list bound to the grid, starting at RowHandle. The methods
 * share the static AppHelper.Code and AppHelper.ObjectList, and the search dialog returns its
 * picks through ObjectList. InsertItem and gridViewAddNewRow cast DataSource to
 * IList<GradeFeeItemVO>, so the grid must be bound to such a list.
 */
using AppServer.AppCode;
using Data.VO.Accounts;
using Data.VO.School;
using FDM;
using FDM.School;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AppServer.Commons.School
{
    public class AppSchoolHelper
    {
        /// <summary>
        /// RowHandle is used directly as a list index, so the grid's row handles must match
        /// positions in the bound list (no sorting, grouping or filtering that reorders them).
        /// </summary>
        internal async static Task InsertItem(DevExpress.XtraGrid.Views.Grid.GridView gvGradeFeeItem, Data.VO.School.GradeFeeVO gradeFee, int RowHandle, GradeFeeFDM fdm)
        {
            Data.VO.Store.ItemVO itemvo = null;
            IList<Data.VO.Store.ItemVO> itemList = new List<Data.VO.Store.ItemVO>();

            // The editor value is copied into the shared AppHelper.Code; when the editor is empty,
            // whatever Code already holds is looked up instead.
            if (gvGradeFeeItem.EditingValue != null)
            {
                AppServer.AppCode.AppHelper.Code = gvGradeFeeItem.EditingValue.ToString();
            }

            if (AppServer.AppCode.AppHelper.Code != "" && itemvo == null)
            {
                itemvo = await fdm.GetItemByCode(AppHelper.Code);
            }
            // The lookups run in a fixed order and each one runs only while no item has been found
            // yet.
            if (itemvo == null)
            {
                itemvo = await fdm.GetItemByUnitBarCode(AppServer.AppCode.AppHelper.Code);
                if (itemvo == null && !String.IsNullOrEmpty(AppServer.AppCode.AppHelper.Code))
                {
                    itemvo = await fdm.GetItemBybarcodeFormat(AppServer.AppCode.AppHelper.Code);

                }
                if (itemvo == null)
                {
                    // MultiSelect is static and is set after the form is built; the picked objects
                    // come back through AppHelper.ObjectList once the modal dialog closes.
                    var frm = new BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.StoreItem, Guid.Empty);
                    BaseForm.frmServerSelect.MultiSelect = true;
                    frm.ShowDialog();

                    // The typed text is cleared and the editor closed so the unmatched code does
                    // not stay in the cell.
                    gvGradeFeeItem.EditingValue = null;
                    gvGradeFeeItem.CloseEditor();
                    // With nothing picked the method returns here, before any row is touched.
                    if (AppHelper.ObjectList == null || AppHelper.ObjectList.Count == 0)
                    {
                        return;
                    }
                    if (AppHelper.ObjectList != null)
                    {
                        itemList = AppHelper.ObjectList.Cast<Data.VO.Store.ItemVO>().ToList();
                    }
                }
            }

            // A direct lookup hit gives a one-item list, while the dialog path leaves itemvo null
            // and supplies the whole list.
            if (itemvo != null)
            {
                itemList.Add(itemvo);
            }

            foreach (Data.VO.Store.ItemVO itemcurrent in itemList)
            {
                // For price-type fees, an item may appear more than once only with different cost
                // centers. If any row already pairs this item with the current row's cost center
                // (the current row itself counts), the current row's item is cleared and the item
                // is skipped without advancing RowHandle.
                if (gradeFee.Kind == GradeFeeVO.Kinds.Prices)
                {
                    if (((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource).FirstOrDefault(o => o.Item != null
                      && o.Item.Id == itemcurrent.Id
                      && o.CostCenter != null) != null)
                    {
                        var cost = ((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource)[RowHandle].CostCenter;
                        if (cost != null && ((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource).Count(o => o.Item != null
                          && o.Item.Id == itemcurrent.Id
                                   && o.CostCenter != null
                                   && o.CostCenter.Id == cost.Id) > 0)
                        {
                            ((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource)[RowHandle].Item = null;
                            gvGradeFeeItem.UpdateCurrentRow();
                            continue;
                        }

                    }
                }
                ((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource)[RowHandle].Item = itemcurrent;
                // An existing GradeFee on the row is kept; only empty rows get the passed-in fee.
                if (((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource)[RowHandle].GradeFee == null)
                {
                    ((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource)[RowHandle].GradeFee = gradeFee;
                }
                ((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource)[RowHandle].ItemPrice = itemcurrent.SalePrice;
                // RowHandle is used as an index into the data source list, and each new row is
                // inserted right after the filled row.
                ((IList<GradeFeeItemVO>)gvGradeFeeItem.DataSource).Insert(RowHandle + 1, new GradeFeeItemVO()); gvGradeFeeItem.RefreshData();
                // The next item goes into the blank row just inserted. For example, two items at
                // RowHandle 3 fill row 3, insert a blank at 4, fill 4 and insert a blank at 5,
                // ending with RowHandle 5.
                RowHandle += 1;
            }

            gvGradeFeeItem.EditingValue = null;
            // RowHandle now points at the trailing blank row, so focus moves back to the last
            // filled row (4 in the example above).
            gvGradeFeeItem.FocusedRowHandle = RowHandle - 1;
            gvGradeFeeItem.RefreshData();
            // Code is reset so the next call does not look up this code again when the editor is
            // empty.
            AppServer.AppCode.AppHelper.Code = "";
        }

        /// <summary>
        /// Adds a blank item row at the end of the bound list and does nothing while the view has
        /// no data source.
        /// </summary>
        public static void gridViewAddNewRow(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice)
        {
            if (gridViewInvoice.DataSource != null)
            {
                ((IList<GradeFeeItemVO>)gridViewInvoice.DataSource).Add(new GradeFeeItemVO()); gridViewInvoice.RefreshData();
            }

        }
        /// <summary>
        /// Adds code, name, quantity, price and note columns with VisibleIndex counted from 1. For
        /// price-type fees it also requests a cost-center lookup at the price column's index plus
        /// one, which is 5. The note column also gets 5, because index does not count the lookup.
        /// </summary>
        internal async static Task createGradeFeeGrid(DevExpress.XtraGrid.Views.Grid.GridView gridView, Data.VO.School.GradeFeeVO.Kinds kind, GradeFeeFDM fdm)
        {
            byte index = 1;
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Code";
            col.FieldName = "Item.CodeDisplay";
            col.Caption = Data.CommonMethods.HelperName.ItemCode;
            gridView.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Name";
            col.FieldName = "Item.Name";
            col.Caption = Data.CommonMethods.HelperName.ItemName;
            gridView.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Quantity";
            col.FieldName = "Quantity";
            col.Caption = Data.CommonMethods.HelperName.Quantity;
            col.AddDisplayFormat_HideZeroShowNegative();
            gridView.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "ItemPrice";
            col.FieldName = "ItemPrice";
            col.Caption = Data.CommonMethods.HelperName.PriceName;
            col.AddDisplayFormat_HideZeroShowNegative();
            gridView.Columns.Add(col);
            if (kind == Data.VO.School.GradeFeeVO.Kinds.Prices)
            {
                // Cost centers are loaded only for price-type fees, and only those of the School
                // object kind.
                IList<Data.VO.Accounts.CostCenterVO> costList =
                            await fdm.GetCostCenterAll(CostCenterVO.ObjectKinds.School);
                XtraGrid.GridHelper.AddSearchLookUpEdit
                (gridView, XtraGrid.GridHelper.GridViewKinds.PricePlan, costList, "CostCenter", col.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.False, Data.CommonMethods.HelperName.CostCenter);

            }

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = Data.CommonMethods.HelperName.Note;
            gridView.Columns.Add(col);
        }

        /// <summary>
        /// Lays out the grade-fee list grid with code, number, name, grade code and grade name in
        /// positions 1 to 5, and applies ReportSetting only after all columns exist.
        /// </summary>
        internal static void createGradeFeeListGrid(ref DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            byte index = 1;
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = Data.CommonMethods.HelperName.Code;
            gridView.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Number";
            col.FieldName = "Number";
            col.Caption = Data.CommonMethods.HelperName.Number;
            gridView.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Name";
            col.FieldName = "Name";
            col.Caption = Data.CommonMethods.HelperName.Name;
            gridView.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Grade.Code";
            col.FieldName = "Grade.Code";
            // Grade captions are built by joining the grade word and the field word with a space.
            col.Caption = Data.CommonMethods.HelperName.Grade + " " + Data.CommonMethods.HelperName.Code;
            gridView.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Grade.Name";
            col.FieldName = "Grade.Name";
            col.Caption = Data.CommonMethods.HelperName.Grade + " " + Data.CommonMethods.HelperName.Name;
            gridView.Columns.Add(col);
            XtraGrid.GridHelper.ReportSetting(gridView, false, false);
        }
    }
}
