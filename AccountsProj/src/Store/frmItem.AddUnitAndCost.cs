/*
 * Adds a unit picked in a server search dialog to the item, with a generated barcode, and
 * recalculates the sale price when the cost changes. Both handlers are async void, so errors are
 * caught and shown with ShowException instead of being thrown.
 */
using AppServer.BaseForm;
using AppServer.AppCode;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;

namespace AccountsProj.Store
{
    public partial class frmItem : AppFormBase
    {
        private void btnUnitAdd_Click(object sender, EventArgs e) => AddNewUnit();

        async void AddNewUnit()
        {
            AppHelper.Code = "";
            new frmServerSelect(SearchKinds.ItemAttribute, Guid.Empty, ItemVO.Filters.Unit, null, null)
            {
                // Passes the ids of units already on the item, skipping rows whose Unit is null.
                Ids = _item.Units.Where(o => o.Unit != null).Select(o => o.Unit.Id).ToList()
            }.ShowDialog();
            // The dialog returns its selection through the shared AppHelper.Obj, not a return
            // value.
            if (AppHelper.Obj is ItemAttributeVO Unit)
            {
                var NewRow = new ItemUnitVO();
                NewRow.Unit = Unit;
                NewRow.Item = _item;
                try
                {
                    // The barcode is computed before the new row joins the list.
                    var BarCode = await _fdm.GetNextBarCode(NewRow, _item.Units);
                    NewRow.BarCode = BarCode;
                    AddItemUnitToList(NewRow);
                }
                catch (Exception ex)
                {
                    this.ShowException(ex);
                }
            }
        }

        private async void tbCost_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                await EndEdit(true);
                // Runs after the pending edit ends and updates _item through ref.
                _fdm.SalePriceFormulaCalculate(ref _item);
                tbSalePrice.Text = AppHelper.ConvertToString(_item.SalePrice);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

    }
}
