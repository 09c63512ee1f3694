/*
 * Wires the invoice form's item grid and serial-number grid to their lookup editors and passes
 * grid events on to the shared invoice helpers. Most handlers find the bound InvoiceItemVO by
 * indexing the grid's List data source with FocusedRowHandle, change it, and then call
 * FooterCalculation so the totals follow the edit. Serial numbers are kept on each item row:
 * ItemSerialNumbersOut for Purchase and Return invoices and ItemSerialNumbersIn for Sales and
 * Transfer, and the serial tab is rebound to that list. createInvoiceGrid and
 * createSerialNumberGrid share the colorLookUp editor. The itemSubscription field, set when a
 * subscription date cell opens, is later passed to the cell-change helper.
 */
namespace AccountsProj.Store
{
    #region Using

    using AccountsProj.Common;
    using AccountsProj.PointOfSale;
    using AppServer;
    using AppServer.AppCode;
    using AppServer.BaseForm;
    using AppServer.ExcelSheet;
    using AppServer.XtraGrid;
    using Data;
    using Data.CommonMethods;
    using Data.VO.Accounts;
    using Data.VO.Store;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using FDM;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using static AccountsProj.Common.InvoiceHelper;
    using Account = Data.VO.Accounts.AccountVO;
    using Invoice = Data.VO.Store.InvoiceVO;

    #endregion Using

    public partial class frmInvoice : AppFormBase
    {


        private void ImportSerialNumbersFromExcel()
        {


            // The argument true is passed to the Excel helper's open call, and the returned table
            // is handed to _fdm together with the focused item row.
            DataTable dt = new ExcelHelper().OpenExcelFile(true);
            var _currentRow = ((List<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];
            // The row goes in by ref, so _fdm may fill its serial lists or swap the instance, and
            // the grid below is bound to whatever _currentRow holds afterwards.
            var msg = _fdm.ImportSerialNumbersFromExcel(ref _currentRow, dt);

            // Uses the same Out-for-Purchase/Return, In-otherwise mapping as
            // showTabPageSerialNumber, so the imported serials show in the list that tab edits.
            if (_currentRow.Invoice.Kind == InvoiceVO.Kinds.Purchase || _currentRow.Invoice.Kind == InvoiceVO.Kinds.Return)
            {
                gcSerialNumber.DataSource = _currentRow.ItemSerialNumbersOut;

            }
            else
            {
                gcSerialNumber.DataSource = _currentRow.ItemSerialNumbersIn;

            }
            gvSerialNumber.RefreshData();
            AppHelper.ShowMessage(this, msg);
        }
        
        private async Task invoicePrint()
        {
            try
            {
                // A voucher whose Code is 0 is reloaded by Id before printing, so the report gets
                // the full voucher record instead of the partial one held on the invoice.
                if (_invoice.Voucher != null && _invoice.Voucher.Code == 0)
                {
                    _invoice.Voucher = await _fdm.GetVoucherBy(_invoice.Voucher.Id);
                }
                POSHelper posHelper = new POSHelper();
                // The named argument contains an assignment, so the invoice kind's name is also
                // stored in the form's ReportMode before the print design runs.
                await posHelper.invoicePrintDesign(invoice: _invoice, reportMode: ReportMode = _invoice.Kind.ToString());
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task<string> ConvertToJason(Invoice invoice)
        {
            // The helper returns both the JSON text and an invoice object, and only the text
            // reaches the caller.
            var invoicejason = await AppInvoiceHelper.SerializeToJson(invoice, _fdm);
            invoice = invoicejason.Invoice;
            return invoicejason.InvoiceJason;
        }


        private void ColorLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // Single throws unless exactly one entry in the color list has the selected Id, and
            // new Guid throws if EditValue is null or is not a GUID string.
            var item = ((IList<ItemAttributeVO>)colorLookUp.DataSource).Single(o => o.Id == new Guid(((LookUpEdit)sender).EditValue.ToString()));
            var _currentRow = ((List<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];

            // The blank entry that createInvoiceGrid inserts at the top of the list is treated as
            // "no color" when its Id is Guid.Empty, so the row's color is cleared instead of set
            // to an empty attribute.
            if (item.Id == Guid.Empty)
            {
                _currentRow.ItemColor = null;

            }
            else
            {
                _currentRow.ItemColor = item;


            }

            // Pushes the changed ItemColor back through the grid so the cell and any dependent
            // display refresh.
            gridViewInvoice.UpdateCurrentRow();
        }

        private void createInvoiceGrid()
        {
            // The helper gets the view and the repository editors by ref and builds the columns
            // from _kind and invoiceObjectList. The event handlers below are attached afterwards,
            // so they land on the editor instances the helper leaves in these fields.
            AppInvoiceHelper.CreateInvoiceGrid(ref gridViewInvoice, _kind, invoiceObjectList, ref taxLookUp,
                ref storeLookUp, ref colorLookUp, ref _isTaxable
                , ref expiryDateLookUp, ref repositoryItemDate, ref unitLookUp, ref repositoryItemDateTime);


           
            unitLookUp.EditValueChanged +=  new EventHandler(this.unitLookUp_EditValueChanged);

            taxLookUp.EditValueChanged += new EventHandler(this.TaxLookUp_EditValueChanged);
            storeLookUp.EditValueChanged += new EventHandler(this.storeLookUp_EditValueChanged);
            colorLookUp.EditValueChanged += new EventHandler(this.ColorLookUp_EditValueChanged);

            // The seventh entry of invoiceObjectList is taken as the color attribute list, and a
            // new empty ItemAttributeVO is put at index 0 so the user can pick a blank color.
            dynamic AttributeColor = (IList<ItemAttributeVO>)invoiceObjectList[6];
            AttributeColor.Insert(0, new ItemAttributeVO());
            colorLookUp.DataSource = AttributeColor;


            // Date-and-time editor used for subscription dates whose item class asks for a time
            // part; display and edit mask share one pattern, so the typed text and the shown text
            // match.
            repositoryItemDateTime.CalendarTimeEditing = DefaultBoolean.True;
            repositoryItemDateTime.DisplayFormat.FormatType = FormatType.DateTime;
            repositoryItemDateTime.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

            repositoryItemDateTime.Mask.MaskType = MaskType.DateTime;
            repositoryItemDateTime.Mask.EditMask = "dd/MM/yyyy HH:mm";
            

            gridViewInvoice.RowMovingByMouse(components);
        }

        private void createSerialNumberGrid()
        {
            // Running VisibleIndex counter: the seven columns below get indexes 1 through 7, from
            // SerialNumber to Reference.
            byte Column = 1;


            var codeCaption = "Code";
            var nameCaption = "Name";

            if (AppHelper.RightToLeft)
            {
                codeCaption = "كود";
                nameCaption = "الاسم";
            }

            gvSerialNumber.RowHeight = 25;
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = Column++;

            gridColumn.Name = "SerialNumber" ;
            gridColumn.FieldName = "SerialNumber";
            gvSerialNumber.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = Column++;
            gridColumn.Name = "ItemPurchasePrice" ;
            gridColumn.FieldName = "ItemPurchasePrice";
            // Price is shown for reference only; editing is turned off.
            gridColumn.OptionsColumn.AllowEdit = false;

            gvSerialNumber.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = Column++;

            gridColumn.Name = "ItemColor" ;
            // Binds to the nested Id of the row's ItemColorIn, so the lookup's ValueMember Id
            // matches it and the lookup shows the Name.
            gridColumn.FieldName = "ItemColorIn.Id";
            colorLookUp.Name = "colorLookUp";
            colorLookUp.DisplayMember = "Name";
            colorLookUp.ValueMember = "Id";
            colorLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
            colorLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
            colorLookUp.NullText = "";
            gridColumn.ColumnEdit = colorLookUp;
            // colorLookUp is the same repository item wired in createInvoiceGrid, so once both
            // methods have run, a change raises both color handlers.
            colorLookUp.EditValueChanged += new EventHandler(this.gvSerialNumberColorLookUp_EditValueChanged);
            colorLookUp.AutoSearchColumnIndex = 1;
            gvSerialNumber.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = Column++;
            gridColumn.Name = "ItemSize" ;
            // Size is bound to the nested name path and has no lookup, so it shows as a plain text
            // column.
            gridColumn.FieldName = "ItemSizeIn.Name";
            gvSerialNumber.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = Column++;

            gridColumn.Name = "ManufacturingDate" ;
            gridColumn.FieldName = "ManufacturingDate";
            gridColumn.Caption = HelperName.ManufacturingDate;
            gvSerialNumber.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = Column++;

            gridColumn.Name = "Note" ;
            gridColumn.FieldName = "Note";
            gvSerialNumber.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = Column++;

            gridColumn.Name = "Reference";
            gridColumn.FieldName = "Reference";
            gridColumn.Caption = HelperName.Reference;
            gvSerialNumber.Columns.Add(gridColumn);

            if (AppHelper.RightToLeft == false)
            {
                // The captions are looked up by field name, which is why the color and size
                // columns are reached through their nested paths and not through the Name values
                // set above.
                this.gvSerialNumber.Columns["SerialNumber"].Caption = "Serial Number";
                // On Purchase and Return the price column is labelled as the purchase price; on
                // every other kind it gets a plain price caption.
                if (_kind == InvoiceVO.Kinds.Purchase || _kind == InvoiceVO.Kinds.Return)
                {
                    this.gvSerialNumber.Columns["ItemPurchasePrice"].Caption = "Purchase Price";
                }
                else
                {
                    this.gvSerialNumber.Columns["ItemPurchasePrice"].Caption = "Price";
                }
                this.gvSerialNumber.Columns["Note"].Caption = "Note";
                this.gvSerialNumber.Columns["ItemColorIn.Id"].Caption = "Color";
                this.gvSerialNumber.Columns["ItemSizeIn.Name"].Caption = "Size";
            }
            else
            {
                this.gvSerialNumber.Columns["SerialNumber"].Caption = "الرقم التسلسلي";
                if (_kind == InvoiceVO.Kinds.Purchase || _kind == InvoiceVO.Kinds.Return)
                {
                    this.gvSerialNumber.Columns["ItemPurchasePrice"].Caption = "سعر الشراء";
                }
                else
                {
                    this.gvSerialNumber.Columns["ItemPurchasePrice"].Caption = "السعر";
                }
                this.gvSerialNumber.Columns["Note"].Caption = "البيان";

                this.gvSerialNumber.Columns["ItemColorIn.Id"].Caption = "اللون";
                this.gvSerialNumber.Columns["ItemSizeIn.Name"].Caption = "الحجم";
            }

            // The numeric format string comes from AppHelper, which decides how fraction digits,
            // zeros and negatives look.
            this.gvSerialNumber.Columns["ItemPurchasePrice"].DisplayFormat.FormatType = FormatType.Numeric;
            this.gvSerialNumber.Columns["ItemPurchasePrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            this.gvSerialNumber.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSerialNumber.OptionsView.EnableAppearanceOddRow = true;
            this.gvSerialNumber.OptionsView.ShowGroupPanel = false;
            this.gvSerialNumber.OptionsFind.AllowFindPanel = false;
            this.gvSerialNumber.OptionsView.ShowAutoFilterRow = false;
            // Sorting is turned off for every column of the serial grid.
            foreach (GridColumn gridColumn1 in this.gvSerialNumber.Columns)
            {
                gridColumn1.OptionsColumn.AllowSort = DefaultBoolean.False;
            }
        }



        private void dgInvoice_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void FooterCalculation()
        {
            // The helper computes discount, gross, net, tax and contracting totals into the passed
            // text boxes and into _invoice. The contracting edit and the sale-price percentages
            // are then run on the updated invoice.
            InvoiceHelper.FooterCalculation(ref _invoice, gridViewInvoice, ref tbInvoiceDiscount,
                ref tbInvoiceTotalGross, ref tbInvoiceTotalNet, ref tbInvoiceTaxTotal, ref tbContractingAmount);
       
                this.endEdit_Contracting();
         
            AppInvoiceHelper.SalePricePercentageCalculate(ref _invoice, ref gridViewInvoice, _fdm);


        }



        private void getNoteFromTemplate()
        {

        InvoiceHelper.getNoteFromTemplate(ref gridViewInvoice);
            // BeginInvoke delays opening the editor until the current message has been handled, so
            // the note the helper just set is in place when the editor opens.
            this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => this.gridViewInvoice.ShowEditorByMouse()));
             // Stops the newly opened editor from selecting its whole text, so typing adds to the
             // template note instead of replacing it.
             gridViewInvoice.OptionsBehavior.AutoSelectAllInEditor = false;
           
            
           
        }



        /// <summary>
        /// async void event handler: any exception would otherwise escape to the UI message loop,
        /// so everything is caught here and shown to the user.
        /// </summary>
        private async void gridViewInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            try
            {
                // The helper applies the cell change to the row and invoice first. The serial tab
                // and the footer totals are refreshed only after that, so they read the updated
                // row.
                await InvoiceHelper.gridViewInvoice_CellValueChanged(e, _invoice, gridViewInvoice, _fdm, _invoiceSettings, _taxDefualt, _isTaxable, _mainStore, itemSubscription);
                showTabPageSerialNumber();
                FooterCalculation();

            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);

            }
        }

        private void customerInsert()
        {
            InvoiceHelper.CustomerInsert(ref gridViewInvoice);
        }

        private void gridViewInvoice_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "SubscriptionFromDate":
                case "SubscriptionToDate":
                   
                    // Stores the focused row's item in the form field that
                    // gridViewInvoice_CellValueChanged later passes on to the helper.
                    itemSubscription = (((List<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle]).Item;
                    // Only items whose class is marked Subscription get a special date editor;
                    // otherwise the column keeps its default editor.
                    if(itemSubscription!=null && itemSubscription.ItemClass!=null && itemSubscription.ItemClass.Subscription)
                    {
                        if (itemSubscription.ItemClass.SubscriptionDateTime)
                        {
                            e.RepositoryItem = repositoryItemDateTime;
                        }
                        else
                        {
                            e.RepositoryItem = repositoryItemDate;
                        }
                    }
                    break;
                case "ExpiryDate":
                // Both expiry-date field names get the date-only editor.
                case "ItemExpiryDateIn.ExpiryDate":
                    e.RepositoryItem = repositoryItemDate;
                    break;
                default: break;
            }

        }

        private void gvSerialNumberColorLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is no serial row to change.
            if(gvSerialNumber.FocusedRowHandle < 0)
            {
                return;
            }
           var color = ((IList<ItemAttributeVO>)colorLookUp.DataSource).Single(o => o.Id == new Guid(((LookUpEdit)sender).EditValue.ToString()));
            // Only Sales and Transfer invoices store the chosen color on the serial row; for other
            // kinds the grid is only refreshed.
            if (_invoice.Kind == InvoiceVO.Kinds.Sales || _invoice.Kind == InvoiceVO.Kinds.Transfer)
            {
                // As with the item grid, choosing the blank entry at the top of the color list
                // clears ItemColorIn.
                if (color.Id == Guid.Empty)
                {
                    ((List<ItemSerialNumberVO>)gvSerialNumber.DataSource)[gvSerialNumber.FocusedRowHandle].ItemColorIn = null;
                   
                }
                else
                {
                    ((List<ItemSerialNumberVO>)gvSerialNumber.DataSource)[gvSerialNumber.FocusedRowHandle].ItemColorIn = color;
                   
                }
            }
            gvSerialNumber.UpdateCurrentRow();
        }

        private async Task inserAccount(int rowHandle)
        {  
            await InvoiceHelper.insertAccount(rowHandle, gridViewInvoice, _invoice, _fdm);
        }

        private void insertSize()
        {
            AppInvoiceHelper.InsertSize(ref gridViewInvoice);
        }

        public async Task itemInsert(int RowHandle)
        {
            try
            {
                // Reads the text being typed in the cell before the item is inserted; it is later
                // passed on as the serial code.
                String serialCode = Convert.ToString((gridViewInvoice).EditingValue);
                var item = await AppInvoiceHelper.InsertItem(gridViewInvoice, _invoice, insertItemSerialNumber, RowHandle, _itemPrice, _itemQuantity, secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm);
                // The helper's result tells whether the new item tracks serial numbers, and the
                // form field keeps that flag for the serial insert below.
                insertItemSerialNumber = item.InsertItemSerialNumber;
                FooterCalculation();
                if (insertItemSerialNumber)
                {
                    await AppInvoiceHelper.InsertSerialNumber(_invoice, gridViewInvoice, gvSerialNumber, gcSerialNumber, insertItemSerialNumber, _fdm, serialCode);
                }


               
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void setGridProperty()
        {
            try
            {
                 // The helper lays out the grid from the invoice's InvoiceProperty and fills the
                 // account pickers; exceptions are shown to the user instead of being thrown on.
                 AppInvoiceHelper.SetGridProperty(ref gridViewInvoice, _invoice.InvoiceProperty, invoiceObjectList, 
                    ref stbAccountCredit, ref stbAccountDebit, ref stbDiscountAcc, ref gAccounts);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void showTabPageSerialNumber()
        {
            if (_invoice == null)
                return;

            // GetFocusedRow is cast straight to InvoiceItemVO, and the branches below read
            // row.Item without a null check on row.
            var row = (InvoiceItemVO)gridViewInvoice.GetFocusedRow();

            if (_invoice.Kind == InvoiceVO.Kinds.Sales || _invoice.Kind == InvoiceVO.Kinds.Transfer)
            {
                if (row.Item != null && row.Item.IsSerialNumberActive)
                {
                    tabPageSerialNumber.PageVisible = true;
                    if(row.ItemSerialNumbersIn==null)
                    {
                        row.ItemSerialNumbersIn = new List<ItemSerialNumberVO>();
                    }
                    // Drops placeholder entries that have neither a saved Id nor a serial number,
                    // so only real serials are passed on to InsertRowsSerialNumber.
                    row.ItemSerialNumbersIn= row.ItemSerialNumbersIn.Where(o => o.Id != Guid.Empty || !string.IsNullOrEmpty(o.SerialNumber)).ToList(); ;
                    AppInvoiceHelper.InsertRowsSerialNumber(row, ref _invoice, ref gvSerialNumber, ref gcSerialNumber);

                }
                else
                {
                    tabPageSerialNumber.PageVisible = false;
                }
            }

            else if (_invoice.Kind == InvoiceVO.Kinds.Purchase || _invoice.Kind == InvoiceVO.Kinds.Return)
            {
                if (row.Item != null && row.Item.IsSerialNumberActive)
                {
                    tabPageSerialNumber.PageVisible = true;
                    if(row.ItemSerialNumbersOut==null)
                    {
                        row.ItemSerialNumbersOut = new List<ItemSerialNumberVO>();
                    }
                    row.ItemSerialNumbersOut= row.ItemSerialNumbersOut.Where(o => o.Id != Guid.Empty || !string.IsNullOrEmpty(o.SerialNumber)).ToList(); ;
                    AppInvoiceHelper.InsertRowsSerialNumber(row, ref _invoice, ref gvSerialNumber, ref gcSerialNumber);
                }
                else
                {
                    tabPageSerialNumber.PageVisible = false;
                }
            }

            // The payments tab, its toolbar button and its panel are shown together for the four
            // cash-type invoices and hidden for all others.
            if (_invoice.Type == InvoiceVO.InvoiceTypes.Cash || _invoice.Type == InvoiceVO.InvoiceTypes.RentCash || _invoice.Type == InvoiceVO.InvoiceTypes.CashPOS || _invoice.Type == InvoiceVO.InvoiceTypes.CashPOSEdit)
            {
                tabPayments.PageVisible = true;
                tsInvoice.Items["btnPayments"].Visible = true;
                slInvoicePayments.Visible = true;
            }
            else
            {
                tabPayments.PageVisible = false;
                tsInvoice.Items["btnPayments"].Visible = false;
                slInvoicePayments.Visible = false;
            }

        }

        private void storeLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // Single throws unless exactly one store has the chosen Id. Only the row's Store is
            // set, with no footer recalculation.
            var item = ((IList<StoreVO>)storeLookUp.DataSource).Single(o => o.Id == new Guid(((LookUpEdit)sender).EditValue.ToString()));

            (this.gridViewInvoice.DataSource as List<InvoiceItemVO>)[this.gridViewInvoice.FocusedRowHandle].Store = item;
        }

        private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
        {


            // Takes the first tax whose Id matches; an empty match throws an out-of-range
            // exception from the index.
            var item = ((IList<TaxVO>)taxLookUp.DataSource).Where(o => o.Id == new Guid(((LookUpEdit)sender).EditValue.ToString())).ToList()[0];
            AppInvoiceHelper.insertTax(item, gridViewInvoice.FocusedRowHandle, _isTaxable, ref gridViewInvoice);
            FooterCalculation();

        }

        private async void unitLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (((LookUpEdit)sender).EditValue == null)
            {
                return;
            }
            var unitItem = ((IList<ItemAttributeVO>)unitLookUp.DataSource).Single(o => o.Id == new Guid(((LookUpEdit)sender).EditValue.ToString()));
            var _currentRow = ((List<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];
            // The previous unit is kept before it is overwritten, because the price helper needs
            // both the old and the new unit to convert the price.
            var basicUnit = _currentRow.Unit;
            _currentRow.Unit = unitItem;

            // async void handler with no try/catch, so an exception from the price helper is not
            // caught here.
            await AppInvoiceHelper.SetItemPriceForSecondUnit(gridViewInvoice, _fdm, basicUnit, unitItem);
        }

        private async void btnPaymentAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag starts false, and the helper returns the updated invoice and whether a
                // payment was really added as a tuple.
                var paymentAdded = false;
                var invoice = await InvoiceHelper.PaymentAdd(_invoice, paymentAdded, _fdm);
                _invoice = invoice.Item1;
                paymentAdded = invoice.Item2;
                // The payments grid is reloaded only when a payment was added, so a cancelled add
                // leaves it as it was.
                if (paymentAdded)
                {
                    await gvPaymentsRefresh();

                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

    }
}
