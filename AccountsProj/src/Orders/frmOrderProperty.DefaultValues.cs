/*
 * Fills the order default-values grid with items and units. selectItem resolves AppHelper.Code by
 * item code, then unit barcode, then barcode format, and falls back to a multi-select search
 * dialog. It writes each resolved item and its unit into rows starting at the focused one, and
 * keeps a blank row at the end. The Unit column's lookup is filled with the focused row's item
 * units when its editor opens.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using FDM.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Orders
{
    public partial class frmOrderProperty : AppFormBase
    {
        private async Task selectItem()
        {
            ItemAttributeVO secondaryUnit = null;

            ItemVO SelectedItem = null;
            IList<ItemVO> _itemList = new List<ItemVO>();
            // A non-empty shared code is looked up directly; otherwise the grid editor's text
            // becomes the shared code for the fallbacks below.
            if (AppHelper.Code != "")
                SelectedItem = await _fdm.GetItemByCode(AppHelper.Code, ItemVO.Filters.All);
            else if (gvOrderDefaultValue.EditingValue != null)
                AppHelper.Code = gvOrderDefaultValue.EditingValue.ToString();
            if (SelectedItem == null && secondaryUnit == null)
            {
                SelectedItem = await _fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (SelectedItem == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    // Barcode-format lookup runs only when there is a code to parse.
                    SelectedItem = await _fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }
                if (SelectedItem == null)
                {
                    frmServerSelect frm = new(SearchKinds.Item, Guid.Empty, ItemVO.Filters.All, null, _property.OrderItemGroups);
                    frmServerSelect.MultiSelect = true;
                    frm.ShowDialog();
                    // The dialog returns its selections through AppHelper.ObjectList, not a return
                    // value.
                    _itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                }
                else secondaryUnit = SelectedItem.Units.SingleOrDefault(o => o.BarCode == AppHelper.Code)?.Unit;
            }

            // A single lookup result joins the list so both paths share the loop below.
            if (SelectedItem != null)
            {
                _itemList.Add(SelectedItem);
            }
            // Nothing resolved clears the item on the focused row.
            if (_itemList.Count == 0)
            {
                ((IList<OrderDefaultValueVO>)gvOrderDefaultValue.DataSource)[gvOrderDefaultValue.FocusedRowHandle].Item = null;
            }
            // Each item fills the focused row and then moves focus down. For example, picking
            // three items fills the focused row and the next two, with blank rows appended as
            // needed.
            for (int i = 0; i < _itemList.Count; i++)
            {
                // A unit matched by barcode overrides the item's main unit.
                var unit = secondaryUnit ?? await _fdm.GetMainUnit(_itemList[i]);
                ((IList<OrderDefaultValueVO>)gvOrderDefaultValue.DataSource).ModifyAt(gvOrderDefaultValue.FocusedRowHandle, x =>
                {
                    x.Item = _itemList[i];
                    x.Unit = unit;
                });
                // A blank row is added only when no fully empty row remains, so the next item
                // always has a row to land in.
                if (!((IList<OrderDefaultValueVO>)gvOrderDefaultValue.DataSource).Any(x => (x.Quantity == 0 && x.ItemPrice == 0 && x.Item == null && x.Store == null && x.CostCenter == null)))
                    ((IList<OrderDefaultValueVO>)gvOrderDefaultValue.DataSource).Add(new OrderDefaultValueVO() { });
                gvOrderDefaultValue.FocusedRowHandle++;

            }
            gvOrderDefaultValue.RefreshData();
        }

        private async void gvOrderDefaultValue_ShownEditor(object sender, EventArgs e)
        {
            if (gvOrderDefaultValue.FocusedColumn.FieldName == "Unit.Id")
            {
                if (gvOrderDefaultValue.ActiveEditor is SearchLookUpEdit editor)
                {
                    var Item = ((OrderDefaultValueVO)gvOrderDefaultValue.GetRow(gvOrderDefaultValue.FocusedRowHandle)).Item;
                    // Rows without an item keep the editor's current list.
                    if (Item == null)
                        return;
                    var properties = editor.Properties;
                    properties.DataSource = await _fdm.GetItemUnits(Item);
                }
            }
        }

        private void cbShowCostCenterInHeader_CheckedChanged(object sender, EventArgs e)
        {
            // The header cost-center combo is usable only while the option is checked.
            cbCostCenterMain.Enabled = cbShowCostCenterInHeader.Checked;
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
