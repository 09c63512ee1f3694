/*
 * Shows one of several lists as tiles in a grid and lets the user pick one entry. Show records
 * which kind of list to show and an optional item, then opens the form. The Load handler then
 * picks the grid's data source for that kind: it fetches some lists through the account FDM and
 * takes others from public lists the caller filled in. A click copies the focused row into the
 * public field for that kind and closes the form, so the caller reads that field once the form has
 * closed.
 */
using AppServer.AppCode;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppServer.BaseForm
{
  public partial class frmAppSelectTile : AppFormBase
  {
    /// <summary>
    /// Source of the bank, unit, size and discount lists; the item lists are never fetched here.
    /// </summary>
    private FDM.Accounts.AccountFDM _fdm = new FDM.Accounts.AccountFDM();
    private IList<Data.VO.Accounts.BankVO> list;
    private IList<Data.VO.Store.ItemAttributeVO> _listUnits;
    public Data.VO.Accounts.BankVO bank;
    /// <summary>
    /// Holds the result for both the ItemUnit and ItemSize kinds.
    /// </summary>
    public Data.VO.Store.ItemAttributeVO itemtUnit;
    public Data.VO.Commons.DiscountVO discount;
    /// <summary>
    /// The caller must set this before Show for the PurchaseItems and InvoiceItemList kinds,
    /// because Load binds it as it is.
    /// </summary>
    public IList<Data.VO.Store.InvoiceItemVO> InvoiceItemList;
    public Data.VO.Store.InvoiceItemVO invoiceItem;
    /// <summary>
    /// Input list for the OrderItemList kind; it must be set before Show, like InvoiceItemList.
    /// </summary>
    public IList<Data.VO.Store.OrderItemVO> OrderItemList;
    public Data.VO.Store.OrderItemVO orderItem;
    private IList<Data.VO.Commons.DiscountVO> discountList;
    private frmAppSelectTile.EntityKind _entityKind;
    private Data.VO.Store.ItemVO _item;
    private IContainer components;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
    private BindingSource bankVOBindingSource;
    private DevExpress.XtraGrid.Columns.TileViewColumn colId;
    private DevExpress.XtraGrid.Columns.TileViewColumn colName;
    private DevExpress.XtraGrid.Columns.TileViewColumn colCode;
    private DevExpress.XtraGrid.Columns.TileViewColumn colPhoto;

    public frmAppSelectTile()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// The fetches are awaited, so the grid stays empty until the data arrives.
    /// </summary>
    private async void frmAppSelectTile_Load(object sender, EventArgs e)
    {
      switch (this._entityKind)
      {
        case frmAppSelectTile.EntityKind.Bank:
          // Only banks that have an Account and have IsVisaAccount set are offered.
          this.list = (await this._fdm.GetBanks("")).Where(bank => bank.Account != null && bank.IsVisaAccount).ToList();
          this.gridControl1.DataSource = (object) this.list;
          break;
        case frmAppSelectTile.EntityKind.ItemUnit:
          // Uses the item given to Show, which is null when the caller passed none.
          this._listUnits = await this._fdm.GetItemUnits(this._item);
          this.gridControl1.DataSource = (object) this._listUnits;
          break;
        case frmAppSelectTile.EntityKind.ItemSize:
          this._listUnits = await this._fdm.GetAttributeBy(Data.VO.Store.ItemAttributeVO.Kinds.NUM);
          this.gridControl1.DataSource = (object) this._listUnits;
          break;
        case frmAppSelectTile.EntityKind.DiscountList:
          this.discountList = await this._fdm.GetDiscountList();
          this.gridControl1.DataSource = (object) this.discountList;
          break;
        case frmAppSelectTile.EntityKind.PurchaseItems:
          this.gridControl1.DataSource = (object) this.InvoiceItemList;
          break;
        case frmAppSelectTile.EntityKind.InvoiceItemList:
          // Invoice and order item rows wrap an Item, so the second and third tile columns are
          // pointed at the nested Item's Name and Code. PurchaseItems keeps the default field
          // names.
          this.tileView1.Columns[1].FieldName = "Item.Name";
          this.tileView1.Columns[2].FieldName = "Item.Code";
          this.gridControl1.DataSource = (object) this.InvoiceItemList;
          break;
        case frmAppSelectTile.EntityKind.OrderItemList:
          this.tileView1.Columns[1].FieldName = "Item.Name";
          this.tileView1.Columns[2].FieldName = "Item.Code";
          this.gridControl1.DataSource = (object) this.OrderItemList;
          break;
      }
    }

    /// <summary>
    /// Any click on the grid picks the focused tile and closes the form. With no tile focused (the
    /// list still loading or empty) nothing is picked.
    /// </summary>
    private void gridControl1_Click(object sender, EventArgs e)
    {
      switch (this._entityKind)
      {
        case frmAppSelectTile.EntityKind.Bank:
          this.bank = this.tileView1.GetFocusedRow() as Data.VO.Accounts.BankVO;
          break;
        case frmAppSelectTile.EntityKind.ItemUnit:
          this.itemtUnit = this.tileView1.GetFocusedRow() as Data.VO.Store.ItemAttributeVO;
          break;
        case frmAppSelectTile.EntityKind.ItemSize:
          this.itemtUnit = this.tileView1.GetFocusedRow() as Data.VO.Store.ItemAttributeVO;
          break;
        case frmAppSelectTile.EntityKind.DiscountList:
          this.discount = this.tileView1.GetFocusedRow() as Data.VO.Commons.DiscountVO;
          break;
        case frmAppSelectTile.EntityKind.PurchaseItems:
          this.invoiceItem = this.tileView1.GetFocusedRow() as Data.VO.Store.InvoiceItemVO;
          break;
        case frmAppSelectTile.EntityKind.InvoiceItemList:
          this.invoiceItem = this.tileView1.GetFocusedRow() as Data.VO.Store.InvoiceItemVO;
          break;
        case frmAppSelectTile.EntityKind.OrderItemList:
          this.orderItem = this.tileView1.GetFocusedRow() as Data.VO.Store.OrderItemVO;
          break;
      }
      // Closes the form for every kind, even when nothing was picked, so the output fields keep
      // whatever they held before.
      this.Close();
    }

    public void Show(
      frmAppSelectTile.EntityKind entityKind,
      Data.VO.Store.ItemVO item = null)
    {
      // The kind and item are stored before OpenForm because the Load handler reads them when the
      // form opens.
      this._entityKind = entityKind;
      this._item = item;
      this.OpenForm(this, true, true, false, false, null, true, true);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    public enum EntityKind
    {
      Bank,
      ItemUnit,
      ItemSize,
      DiscountList,
      PurchaseItems,
      InvoiceItemList,
      OrderItemList,
      // Names other screens use for the kinds above.
      Discount = DiscountList,
      Units = ItemUnit,
      PurchasedItemToImportMirotorPurchase = PurchaseItems,
    }
  }
}
