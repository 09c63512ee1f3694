/*
 * Static helpers for an invoice form built on a DevExpress GridView and a set of header controls.
 * They open selection dialogs for invoices, items, accounts, templates, projects and orders. They
 * read the user's choice back through static state on AppHelper, mainly Code, Obj and Orders, and
 * write it into the grid's row list or the invoice object. InvoiceHeaderBeginEdit fills the header
 * controls from an InvoiceVO and returns the discount it worked out. The other methods add or link
 * rows, load lookup lists when a grid editor opens, turn lease orders into invoices and open
 * customer forms. Most grid methods expect gridViewInvoice.DataSource to be a list of
 * InvoiceItemVO.
 */
using AccountsProj.Accounts;
using AccountsProj.Common;
using AccountsProj.Orders;
using AccountsProj.Store;
using AppServer.AppCode;
using AppServer.BaseForm;
using Business.Accounts;
using Business.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.RealEstate;
using FDM.Store;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;

namespace AccountsProj.Common;

public partial class InvoiceHelper
{
    /// <summary>
    /// Picks which invoices the select dialog lists from the current invoice's kind. A purchase
    /// return lists purchases and a sale return lists sales. A saved purchase or sale is offered
    /// alone, and an unsaved one lists its own kind. The chosen lines are then imported through
    /// ImportReturnInvoice. The returned flag is set to true only when the unsaved-list path ends
    /// with nothing selected; otherwise the incoming userClosing value is passed back unchanged.
    /// </summary>
    internal static async Task<bool> InvoiceReturn(InvoiceVO invoice, GridView gridViewInvoice, InvoiceFDM fdm, StoreVO mainStore, TaxVO taxDefualt, bool isTaxable, InvoiceSettingsVO invoiceSettings, bool userClosing)
    {
        using frmInvoiceSelect formInvoiceSelect = new frmInvoiceSelect();

        // For a kind other than these four, no dialog is shown and the dialog's empty selection is
        // passed on to the import as it stands.
        if (invoice.Kind == InvoiceVO.Kinds.PurchaseReturn)
        {
            formInvoiceSelect.ShowInvoiceSelect(InvoiceVO.Kinds.Purchase, true);
        }
        else if (invoice.Kind == InvoiceVO.Kinds.SaleReturn)
        {
            formInvoiceSelect.ShowInvoiceSelect(InvoiceVO.Kinds.Sale, true);
        }
        else
        {
            if (invoice.Id != Guid.Empty && (invoice.Kind == InvoiceVO.Kinds.Purchase || invoice.Kind == InvoiceVO.Kinds.Sale))
            {
                // Passing the saved invoice as a one-item list limits the dialog to that invoice's
                // own lines.
                formInvoiceSelect.ShowInvoiceSelect(invoice.Kind, true, false, new List<InvoiceVO> { invoice });
            }
            else if (invoice.Id == Guid.Empty)
            {
                // Invoice List
                if (invoice.Kind == InvoiceVO.Kinds.Purchase || invoice.Kind == InvoiceVO.Kinds.Sale)
                {
                    formInvoiceSelect.ShowInvoiceSelect(invoice.Kind, true);
                    // Closing the dialog with no selection returns true at once and skips the
                    // import.
                    if (!formInvoiceSelect.invoiceItems.Any())
                    {
                        userClosing = true;
                        return userClosing;
                    }

                    // From here on, invoice refers to the first selected item's invoice, so the
                    // import at the end works on that object rather than on the one passed in.
                    if (formInvoiceSelect.invoiceItems != null && formInvoiceSelect.invoiceItems.Count > 0 && formInvoiceSelect.invoiceItems[0].Invoice != null)
                        invoice = formInvoiceSelect.invoiceItems[0].Invoice;
                }
            }

        }

        invoice.InvoiceItems = await ImportReturnInvoice(formInvoiceSelect.invoiceItems, invoice, gridViewInvoice, fdm, mainStore, taxDefualt, isTaxable, invoiceSettings);

        return userClosing;
    }

    /// <summary>
    /// Adds an item row picked through AppItemsHelper.GetItemEntry. It runs only when a row is
    /// focused or Program.InvoiceRowHandle is negative, and never while AppHelper.Kind is
    /// Inventory. The text being edited becomes the search code. The new row either goes at the end
    /// or right after Program.InvoiceRowHandle, and then every row is renumbered.
    /// </summary>
    public async static Task Repetition(GridView gridViewInvoice, FDM.Store.InvoiceFDM fdm)
    {
        if ((gridViewInvoice.FocusedRowHandle >= 0 || Program.InvoiceRowHandle < 0) && AppHelper.Kind != InvoiceVO.Kinds.Inventory)
        {
            AppHelper.Code = gridViewInvoice.EditingValue?.ToString();

            // CategoryIds is a comma-joined list of the values returned for the item group's
            // parents. When a subgroup is set, its parents replace that list instead of being
            // added to it.
            AppHelper.CategoryIds = string.Join(",", new ItemGroupFDM().GetItemGroupParent(AppHelper.ItemGroupId, true).Select(o => o.Value).ToArray());

            if (AppHelper.ItemSubGroupId != Guid.Empty)
                AppHelper.CategoryIds = string.Join(",", new ItemSubGroupFDM().GetItemSubGroupParent(AppHelper.ItemSubGroupId, true).Select(o => o.Value).ToArray());

            ItemVO value = await AppItemsHelper.GetItemEntry();

            if (value != null)
            {
                // The cast needs the grid's data source to be a List of InvoiceItemVO; any other
                // source type throws here.
                List<InvoiceItemVO> sourceList = (List<InvoiceItemVO>)gridViewInvoice.DataSource;

                if (Program.InvoiceRowHandle < 0)
                {
                    //Insert item to last record
                    sourceList.Add(new InvoiceItemVO());
                    // With 3 existing rows, the added row sits at index 3, and that index is used
                    // to fill it.
                    int rowHandle = sourceList.Count - 1;

                    sourceList[rowHandle].Item = value;

                    // In both branches the price comes from the item's cost price through fdm, not
                    // from a sale price.
                    sourceList[rowHandle].ItemPrice = fdm.GetCostPriceBy(value.Id);
                    sourceList[rowHandle].Unit = value.Unit;

                    // Both branches start the new row with a quantity of 0.0001 rather than zero.
                    sourceList[rowHandle].Quantity = (decimal)0.0001;
                }
                else
                {
                    // A handle of 2 puts the new row at index 3 and shifts the later rows down by
                    // one.
                    sourceList.Insert(Program.InvoiceRowHandle + 1, new InvoiceItemVO
                    {
                        Item = value,
                        ItemPrice = fdm.GetCostPriceBy(value.Id),
                        Unit = value.Unit,
                        Quantity = (decimal)0.0001
                    });
                }

                // Renumbering keeps each ItemSequence equal to its index plus one; for example,
                // rows 0 to 3 get 1 to 4. Without it, an inserted row would share a number with
                // the row it pushed down.
                for (int i = 0; i < sourceList.Count; i++)
                {
                    sourceList[i].ItemSequence = i + 1;
                }
            }
        }
    }

    /// <summary>
    /// Fills the header controls from _invoice and returns the discount together with cbTypeSkip,
    /// which comes back unchanged. The incoming totalDiscount is replaced on every path except a
    /// new invoice with a positive gross when RateControl is off. Store, currency and type are set
    /// first. A new invoice (empty Id) then gets the user's branch, the default accounts and a
    /// reworked type choice. A saved invoice has all of its header fields copied into the controls.
    /// </summary>
    public async static Task<(decimal totalDiscount, bool customerSkip)> InvoiceHeaderBeginEdit(InvoiceVO _invoice, WinLookUpEdit cbCurrency, WinLookUpEdit cbType, WinButtonEdit stbCustomer, WinControls.WinTextBox tbBookNumber, WinControls.WinTextBox tbCurrencyEquivalent, WinControls.WinTextBox tbDocument, WinButtonEdit stbBranch, WinButtonEdit stbFollowUp, WinControls.WinTextBox tbInvoiceCode, WinControls.WinTextBox tbNote, WinControls.WinTextBox tbSpecialNumber, DevDateEdit dtInvoiceDate, DevDateEdit dtDueDate, WinButtonEdit stbShippingAddress, WinControls.WinTextBox tbInvoiceTotalGross, WinControls.WinTextBox tbInvoiceDiscount, decimal totalDiscount, WinControls.WinTextBox tbInvoiceTotalNet, WinButtonEdit stbCostCenter, WinButtonEdit stbAccountCredit, WinButtonEdit stbAccountDebit, WinButtonEdit stbDiscountAcc, WinButtonEdit stbRepresentative, WinLookUpEdit cbStore, InvoiceFDM _fdm, ArrayList invoiceObjectList, bool cbTypeSkip)
    {
        var user = AppHelper.CurrentUser;
        if (_invoice.Store != null)
            cbStore.EditValue = _invoice.Store.Id;

        if (_invoice.Currency != null)
            cbCurrency.EditValue = _invoice.Currency.Id;

        // The type box lists the types ticked on the invoice's property; none ticked allows every type.
        if (_invoice.InvoiceProperty?.InvoicePropertyTypes?.Count > 0)
            cbType.DataSourceEnumerationValue(_invoice.InvoiceProperty.InvoicePropertyTypes.Select(o => o.Type).ToArray().ToBindingList());
        else
            cbType.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));

        // With no type set, the print kind selects the matching stored type. Otherwise the app
        // default is used, or the Cash type when there is no default.
        if (_invoice.Type == null)
        {
            if (_invoice.PrintKind == InvoicePrintKinds.PrepareToSale)
                cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.PrepareToSale);

            else if (_invoice.PrintKind == InvoicePrintKinds.SalesOrder)
                cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.SalesOrder);

            else if (_invoice.PrintKind == InvoicePrintKinds.DeliveryInvoice)
                cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.DeliveryInvoice);

            else if (_invoice.PrintKind == InvoicePrintKinds.PrepareToPurchase)
                cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.PrepareToPurchase);
            else if (_invoice.PrintKind == InvoicePrintKinds.PurchaseOrder)
                cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.PurchaseOrder);

            else if (AppHelper.DefaultInvoiceType == null)
                cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.Cash);
            else
                cbType.EditValue = AppHelper.DefaultInvoiceType;


        }
        else
            cbType.EditValue = _invoice.Type;

        // A cost center that is not a sub center is blanked when IgnoreCostCenter is on and the
        // credit account has any cost centers; a missing credit account is looked up as
        // Guid.Empty. In every other case, DefaultCostCenter shows the user's branch cost center.
        if (_invoice.CostCenter != null)
        {
            if (!_invoice.CostCenter.IsSub)
            {
                int costCentersCount = await _fdm.HasCostCenterByAccountId(_invoice.AccountCredit?.Id ?? Guid.Empty, true);

                if (AppHelper.IgnoreCostCenter && costCentersCount > 0)
                    stbCostCenter.Text = string.Empty;
                else if (AppHelper.DefaultCostCenter)
                    stbCostCenter.Text = user.Branch?.CostCenter?.Name;
            }
            else
            {
                if (AppHelper.DefaultCostCenter)
                    stbCostCenter.Text = user.Branch?.CostCenter?.Name;
            }
        }
        else
        {
            if (AppHelper.DefaultCostCenter)
                stbCostCenter.Text = user.Branch?.CostCenter?.Name;
        }


        if (_invoice.ShippingAddresses != null && _invoice.ShippingAddresses.Count > 0)
        {
            // The address flagged IsHead is preferred; otherwise the first address in the list is
            // shown.
            var head = _invoice.ShippingAddresses.Where(a => a.IsHead).FirstOrDefault();
            stbShippingAddress.Text = head != null ? head.Name : _invoice.ShippingAddresses != null ? _invoice.ShippingAddresses[0].Name : string.Empty;
        }

        // The default store is applied every time. The default branch is set from it only when the
        // invoice has no branch of its own.
        if (AppHelper.StoreDefault != null)
        {
            SettingHelper.SetStoreDefault(AppHelper.StoreDefault);
            if (_invoice.Branch == null && AppHelper.StoreDefault.Branch != null)
                SettingHelper.SetBranchDefault(AppHelper.StoreDefault.Branch);
        }



        // A new invoice takes the user's branch and the app's default account as its credit
        // account.
        if (_invoice.Id == Guid.Empty)
        {
            _invoice.Branch = user.Branch != null ? user.Branch : null;
            _invoice.AccountCredit = AppHelper.AccountDefault;

            // The type is cleared and chosen again. Unlike the chain above, this one has no
            // DeliveryInvoice case, so a new invoice of that print kind with no type gets the
            // default type or Cash.
            cbType.EditValue = Guid.Empty;
            if (_invoice.Type == null)
            {
                if (_invoice.PrintKind == InvoicePrintKinds.PrepareToSale)
                    cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.PrepareToSale);

                else if (_invoice.PrintKind == InvoicePrintKinds.SalesOrder)
                    cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.SalesOrder);

                else if (_invoice.PrintKind == InvoicePrintKinds.PrepareToPurchase)
                    cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.PrepareToPurchase);

                else if (_invoice.PrintKind == InvoicePrintKinds.PurchaseOrder)
                    cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.PurchaseOrder);

                else if (AppHelper.DefaultInvoiceType == null)
                    cbType.EditValue = await _fdm.GetInvoiceType(InvoiceVO.InvoiceTypes.Cash);
                else
                    cbType.EditValue = AppHelper.DefaultInvoiceType;
            }
            else
                cbType.EditValue = _invoice.Type;

            stbAccountDebit.Text = AppHelper.AccountDefault != null ? AppHelper.AccountDefault.Name : null;
            stbDiscountAcc.Text = AppHelper.AccountDiscount != null ? AppHelper.AccountDiscount.Name : null;
            stbCustomer.Text = _invoice.CustomerSupplier != null ? _invoice.CustomerSupplier.Name : null;

            // A discount is kept only when the lines' gross sum is above zero; a zero or negative
            // gross sets it to 0.
            decimal invoiceTotalGross = _invoice.InvoiceItems.Sum(cs => cs.Gross);

            if (invoiceTotalGross > 0)
            {
                // New invoices round the stored discount to 8 places here, while saved invoices
                // round to RoundNumberPrice.
                totalDiscount = Math.Round(_invoice.Discount, 8);

                tbInvoiceDiscount.Enabled = AppHelper.DiscountFlag ? true : false;

                // When RateControl is on and a list is supplied, the discount is read from the
                // list's second entry and the box is locked. The list must then hold at least two
                // entries.
                if (AppHelper.RateControl && invoiceObjectList != null && invoiceObjectList.Count > 0)
                {
                    totalDiscount = Convert.ToDecimal(invoiceObjectList[1]);

                    tbInvoiceDiscount.EditValue = totalDiscount;
                    tbInvoiceDiscount.Enabled = false;
                }
            }
            else
                totalDiscount = 0;

            // A new invoice shows the rate it took with its property's currency.
            tbCurrencyEquivalent.EditValue = _invoice.CurrencyEquivalent;
        }
        else
        {
            // For saved invoices, the customer box requires a value on purchases and sales unless
            // the print kind is System or the type is Cash. On returns it requires a value unless
            // the type is Cash. Only purchases and sales get the details click.
            AppHelper.InvoiceType = _invoice.Kind;
            if (_invoice.Kind == InvoiceVO.Kinds.Purchase)
            {
                stbCustomer.HasValue = _invoice.PrintKind != InvoicePrintKinds.System && (_invoice.Type == null || _invoice.Type != InvoiceVO.InvoiceTypes.Cash);
                stbCustomer.IsDetailsClick(true);
            }
            else if (_invoice.Kind == InvoiceVO.Kinds.Sale)
            {
                stbCustomer.HasValue = _invoice.PrintKind != InvoicePrintKinds.System && (_invoice.Type == null || _invoice.Type != InvoiceVO.InvoiceTypes.Cash);
                stbCustomer.IsDetailsClick(true);
            }
            else if (_invoice.Kind == InvoiceVO.Kinds.PurchaseReturn)
            {
                stbCustomer.HasValue = (_invoice.Type == null || _invoice.Type != InvoiceVO.InvoiceTypes.Cash);
                stbCustomer.IsDetailsClick(false);
            }
            else if (_invoice.Kind == InvoiceVO.Kinds.SaleReturn)
            {
                stbCustomer.HasValue = _invoice.Type == null || _invoice.Type != InvoiceVO.InvoiceTypes.Cash;
                stbCustomer.IsDetailsClick(false);
            }
            else
                stbCustomer.IsDetailsClick(false);

            // When cbTypeSkip is true, the type box keeps the value it was given above.
            if (!cbTypeSkip)
            {
                // A missing type is checked as Cash, otherwise the invoice's own type.
                if (_invoice.Type == null)
                    CheckInvoiceTypesByProperty(ref cbType, InvoiceVO.InvoiceTypes.Cash);
                else
                    CheckInvoiceTypesByProperty(ref cbType, _invoice.Type);
            }

            if (_invoice.Store != null)
            {
                cbStore.EditValue = _invoice.Store.Id;
                SettingHelper.SetStoreDefault(_invoice.Store);
                if (_invoice.Branch == null && _invoice.Store.Branch != null)
                    SettingHelper.SetBranchDefault(_invoice.Store.Branch);
            }

            // When the invoice has no customer or supplier, the credit account's name is shown
            // instead.
            stbCustomer.Text = _invoice.CustomerSupplier?.Name ?? _invoice.AccountCredit?.Name;

            cbCurrency.EditValue = _invoice.Currency != null ? _invoice.Currency.Id : null;

            tbCurrencyEquivalent.EditValue = _invoice.CurrencyEquivalent;
            tbDocument.Text = _invoice.Document;

            stbBranch.Text = _invoice.Branch?.Name;

            stbFollowUp.Text = _invoice.FollowUp != null ? _invoice.FollowUp.Name : null;

            tbInvoiceCode.Text = _invoice.Code;
            tbNote.Text = _invoice.Note;
            tbSpecialNumber.Text = _invoice.SpecialNumber;
            tbBookNumber.Text = _invoice.BookNumber;

            dtInvoiceDate.EditValue = _invoice.Date;
            dtDueDate.EditValue = _invoice.DueDate;

            stbShippingAddress.Text = _invoice.ShippingAddress?.Name;

            tbInvoiceTotalGross.EditValue = _invoice.InvoiceItems.Sum(cs => cs.Gross);

            decimal invoiceTotalGross = _invoice.InvoiceItems.Sum(cs => cs.Gross);

            // The discount box follows DiscountFlag but is locked when DiscountFormType is 1 or 7.
            if (invoiceTotalGross > 0)
            {
                totalDiscount = Math.Round(_invoice.Discount, AppHelper.RoundNumberPrice);

                tbInvoiceDiscount.Enabled = AppHelper.DiscountFlag ? true : false;

                if (AppHelper.DiscountFormType == 1 || AppHelper.DiscountFormType == 7)
                    tbInvoiceDiscount.Enabled = false;
            }
            else
                totalDiscount = 0;

            tbInvoiceTotalNet.EditValue = _invoice.Total;

            stbCostCenter.Text = _invoice.CostCenter != null ? _invoice.CostCenter.Name : null;

            stbAccountCredit.Text = _invoice.AccountCredit != null ? _invoice.AccountCredit.Name : null;

            stbAccountDebit.Text = _invoice.Account != null ? _invoice.Account.Name : null;

            stbDiscountAcc.Text = _invoice.AccountDiscount != null ? _invoice.AccountDiscount.Name : null;

            stbRepresentative.Text = _invoice.Representative != null ? _invoice.Representative.Name : null;
        }

        // This runs after all the locking above, so a SalesInvoice print kind with
        // Global_QuickDiscount 0 or 3 re-enables the discount box in every case.
        if (_invoice.PrintKind == InvoicePrintKinds.SalesInvoice && (AppHelper.Global_QuickDiscount == 0 || AppHelper.Global_QuickDiscount == 3))
            tbInvoiceDiscount.Enabled = true;

        // Only the displayed value is rounded to RoundNumberPrice. For example, 12.345678 with 2
        // places shows 12.35, while the returned totalDiscount keeps 12.345678.
        tbInvoiceDiscount.EditValue = Math.Round(totalDiscount, AppHelper.RoundNumberPrice);

        // The invoice is marked unchanged only after every control has been filled.
        _invoice.IsChanged = false;
        return (totalDiscount, cbTypeSkip);
    }

    /// <summary>
    /// Sets the type box, then asks InvoiceFDM to check the type. It passes whether the box shows
    /// no text, which is what happens when the value is not in the box's current list. If the check
    /// throws, the error is shown, the box is reset to list every type, and the value is set again.
    /// </summary>
    public static void CheckInvoiceTypesByProperty(ref WinLookUpEdit cbType, InvoiceVO.InvoiceTypes? type)
    {
        try
        {
            cbType.EditValue = type;

            new InvoiceFDM().CheckInvoiceTypesByProperty(string.IsNullOrEmpty(cbType.Text), type);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(cbType.FindForm(), ex);
            cbType.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));
            cbType.EditValue = type;
        }
    }

    /// <summary>
    /// Runs only when the focused row holds an item marked IsAccount. It opens the account search
    /// with the typed text as the code. The resulting ItemAccount is written to the row at
    /// rowHandle.
    /// </summary>
    internal async static Task insertAccount(int rowHandle, GridView gridViewInvoice, InvoiceVO invoice, InvoiceFDM fdm)
    {
        InvoiceItemVO invoiceItem = (InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle);
        if (invoiceItem.Item == null || !invoiceItem.Item.IsAccount) 
            return;
        AppHelper.Code = gridViewInvoice.EditingValue?.ToString();
        new frmServerSelect(SearchKinds.Account).ShowDialog();

        AccountVO item = null;
        // Picking an account clears the row's customer or supplier. Picking a customer or supplier
        // stores it on the row and looks up its account through getCustomerSupplierAccount.
        if (AppHelper.Obj is AccountVO accountVo)
        {
            item = accountVo;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].CustomerSupplier = null;
        }
        else if (AppHelper.Obj is CustomerSupplierVO obj)
        {
            item = await AppInvoiceHelper.getCustomerSupplierAccount(obj, fdm);
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].CustomerSupplier = obj;
        }
        // The customer or supplier has already been stored at this point, so it stays on the row
        // even when no account is found and the method returns here.
        if (item == null) 
            return;
        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[rowHandle].ItemAccount = item;
        gridViewInvoice.UpdateCurrentRow();
    }

    /// <summary>
    /// Works only when the cell being edited has no value. The names of the chosen templates are
    /// joined with no separator and followed by one space; for example, templates A and B give "AB
    /// ". The text goes to Note when the focused column is named Note and to Reference otherwise,
    /// and the open editor's cursor is moved to the end.
    /// </summary>
    internal static void getNoteFromTemplate(ref GridView gridViewInvoice)
    {
        if (gridViewInvoice.EditingValue != null)
            return;
        StringBuilder stringBuilder = new StringBuilder();
        using (frmServerSelect formServerSelect = new frmServerSelect(SearchKinds.Template))
        {
            formServerSelect.ShowDialog();

            // The cast needs every object in ObjectList to be a TemplateVO.
            foreach (TemplateVO templateVo in (IEnumerable<object>)formServerSelect.ObjectList)
                stringBuilder.Append(templateVo.Name);
        }

        TextEdit activeEditor = gridViewInvoice.ActiveEditor as TextEdit;
        if (gridViewInvoice.FocusedColumn.Name == "Note")
        {
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Note = stringBuilder.ToString() + " ";
            if (activeEditor != null)
            {
                activeEditor.EditValue = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Note;
                activeEditor.SelectionStart = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Note.Length;
            }
        }
        else
        {
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Reference = stringBuilder.ToString() + " ";
            if (activeEditor != null)
            {
                activeEditor.EditValue = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Reference;
                activeEditor.SelectionStart = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Reference.Length + 1;
            }
        }
        gridViewInvoice.RefreshData();
    }

    /// <summary>
    /// Loads the list for the lookup editor that has just opened in a data row, based on the
    /// focused column's field name. Negative row handles are ignored.
    /// </summary>
    internal async static Task gridViewInvoice_ShownEditor(object sender, EventArgs e, InvoiceVO _invoice, InvoiceFDM _fdm, WinButtonEdit stbBranch, RepositoryItemLookUpEdit expiryDateLookUp)
    {
        GridView gridView = (GridView)sender;
        if (gridView.FocusedRowHandle < 0)
            return;
        switch (gridView.FocusedColumn.FieldName)
        {
            // Colours are loaded only on purchase invoices. The list holds the FieldOne attributes
            // purchased for the row's item in the row's store.
            case "ItemColor.Id":
                if (_invoice.Kind != InvoiceVO.Kinds.Purchase || !(gridView.ActiveEditor is LookUpEdit))
                    break;
                LookUpEdit edit1 = (LookUpEdit)gridView.ActiveEditor;
                ItemVO item = ((IList<InvoiceItemVO>)gridView.DataSource)[gridView.FocusedRowHandle].Item;
                if (item == null)
                    break;
                RepositoryItemLookUpEdit properties1 = edit1.Properties;
                IList<ItemAttributeVO> itemAttributeVoList1 = await _fdm.GetItemAttributeInnerPurchased(ItemAttributeVO.Kinds.FieldOne, item.Id, ((IList<InvoiceItemVO>)gridView.DataSource)[gridView.FocusedRowHandle].Store);
                properties1.DataSource = itemAttributeVoList1;
                break;
            // The unit list is rebuilt from the row item's own units each time the editor opens.
            case "Unit.Id":
                ItemVO item1 = ((IList<InvoiceItemVO>)gridView.DataSource)[gridView.FocusedRowHandle].Item;
                if (!(gridView.ActiveEditor is LookUpEdit))
                    break;
                LookUpEdit edit2 = (LookUpEdit)gridView.ActiveEditor;
                if (item1 == null)
                    break;
                RepositoryItemLookUpEdit properties2 = edit2.Properties;
                IList<ItemAttributeVO> itemAttributeVoList2 = await _fdm.GetItemUnits(item1);
                properties2.DataSource = itemAttributeVoList2;
                break;
            // Stores are limited to the invoice's branch. The editor's list is left as it was when
            // no branch is set or the branch has no stores.
            case "Store.Id":
                if (_invoice.Branch == null || string.IsNullOrEmpty(stbBranch.Text) || !(gridView.ActiveEditor is LookUpEdit))
                    break;
                LookUpEdit edit3 = (LookUpEdit)gridView.ActiveEditor;
                IList<StoreVO> storeBytAsync = await _fdm.GetStoreBy(_invoice.Branch.Id, StoreVO.Kinds.Null);
                if (storeBytAsync.Count <= 0)
                    break;
                edit3.Properties.DataSource = storeBytAsync;
                break;
            // Skipped for sales and purchase returns and for items without expiry dates. The
            // column's editor is replaced with expiryDateLookUp and reopened, so the lookup editor
            // is the active one.
            case "ItemExpiryDateOut.ExpiryDateOut":
                ItemVO itemVo = ((IList<InvoiceItemVO>)gridView.DataSource)[gridView.FocusedRowHandle].Item;
                if (itemVo == null || !itemVo.UseExpiryDate || _invoice.Kind == InvoiceVO.Kinds.Sale || _invoice.Kind == InvoiceVO.Kinds.PurchaseReturn)
                    break;
                gridView.FocusedColumn.ColumnEdit = expiryDateLookUp;
                gridView.ShowEditor();
                LookUpEdit lookUpEdit = gridView.ActiveEditor as LookUpEdit;

                if (lookUpEdit != null)
                {
                    Guid unitId = ((IList<InvoiceItemVO>)gridView.DataSource)[gridView.FocusedRowHandle].Unit.Id;
                    // Single needs exactly one unit entry on the item matching the row's unit, and
                    // the row's Unit must be set.
                    decimal conversionRate = ((IList<InvoiceItemVO>)gridView.DataSource)[gridView.FocusedRowHandle].Item.Units.Single(o => o.Unit.Id == unitId).ConversionRate;

                    // The available dates are loaded for the item from the row's ExpiryDateIn,
                    // scaled by the unit's conversion rate.
                    lookUpEdit.Properties.DataSource = await _fdm.GetItemExpiryDate(itemVo.Id, ((IList<InvoiceItemVO>)gridView.DataSource)[gridView.FocusedRowHandle].ExpiryDateIn, conversionRate);
                }
                break;
        }

    }

    /// <summary>
    /// Works only when purchase rows are given, and then uses the manufacturing invoice's
    /// SaleInvoice. For each purchase row, every raw material of its item is inserted into the sale
    /// grid at its own price and quantity. Each insert moves to the next row handle, and the
    /// serial-number flag is carried from one insert to the next.
    /// </summary>
    public async static Task addManufacturingSaleInvoice(GridView gvSaleInvoice, InvoiceVO invoice, bool insertItemSerialNumber, int focusedRowHandle, decimal itemPrice, decimal itemQuantity, ItemAttributeVO secondaryUnit, StoreVO mainStore, TaxVO taxDefualt,
        bool isTaxable, InvoiceSettingsVO invoiceSettings, InvoiceFDM fdm, bool itemPriceChange, bool itemQuantityChange, object value, InvoiceItemVO.RowRefKinds addType, ItemVO.Filters filetr, IList<InvoiceItemVO> invoicePurchaseItemList, ManufacturingInvoiceVO manufacturingInvoice)
    {
        if (invoicePurchaseItemList != null && invoicePurchaseItemList.Count > 0)
        {
            invoice = manufacturingInvoice.SaleInvoice;
            foreach (InvoiceItemVO invoicePurchaseItem in invoicePurchaseItemList)
            {
                decimal totalGross = 0;
                foreach (ItemRawVO itemRaw in invoicePurchaseItem.Item.ItemRaws)
                {
                    AppHelper.Code = itemRaw.Item.Code;
                    secondaryUnit = itemRaw.Unit;
                    // The post-increment gives the first raw material the original handle and each
                    // later one the next handle.
                    ValueTuple<IList<InvoiceItemVO>, bool> valueTuple = await AppInvoiceHelper.InsertItem(gvSaleInvoice, invoice, insertItemSerialNumber, focusedRowHandle++, itemRaw.ItemPrice, itemRaw.Quantity, secondaryUnit, mainStore, taxDefualt, isTaxable, invoiceSettings, fdm, false, true, itemRaw.Item, InvoiceItemVO.RowRefKinds.None, filetr, AppInvoiceHelper.AddOnsTypes.None);

                    IList<InvoiceItemVO> invoiceItemList = valueTuple.Item1;
                    insertItemSerialNumber = valueTuple.Item2;

                    // Only raw materials whose insert returned rows are counted. Each inserted row
                    // is linked to its purchase row as that row's ItemSequence plus one.
                    if (invoiceItemList != null && invoiceItemList.Count != 0)
                    {
                        totalGross += itemRaw.Total;
                        invoiceItemList[0].PurchaseItemRow = invoicePurchaseItem.ItemSequence + 1;
                    }
                }
                // The purchase row's price is overwritten with the sum of counted raw totals; for
                // example, totals of 10 and 5 give 15, and no counted raw materials give 0.
                invoicePurchaseItem.ItemPrice = totalGross;
            }
        }
    }

    /// <summary>
    /// Links every sale row to the purchase row by setting PurchaseItemRow to the purchase row's
    /// ItemSequence plus one. Each sale row's price is added to the purchase row's existing
    /// ItemPrice; for example, a price of 5 with sale rows of 4 and 6 becomes 15. A null purchase
    /// row or an empty list changes nothing.
    /// </summary>
    public static void bindSaleItemsToPurfchaseInvoice(InvoiceItemVO purchasedInvoiceItem, IList<InvoiceItemVO> invoiceSaleItemList, ref ManufacturingInvoiceVO manufacturingInvoice)
    {
        if (purchasedInvoiceItem == null)
            return;
        if (invoiceSaleItemList != null && invoiceSaleItemList.Count > 0)
        {
            foreach (InvoiceItemVO invoiceSaleItem in invoiceSaleItemList)
            {
                invoiceSaleItem.PurchaseItemRow = purchasedInvoiceItem.ItemSequence + 1;
                purchasedInvoiceItem.ItemPrice += invoiceSaleItem.ItemPrice;
            }
        }
    }

    /// <summary>
    /// Turns a lease's order into an invoice and saves the lease with it. Nothing happens when the
    /// lease has no orders.
    /// </summary>
    public static async Task InvoiceAdd(LeaseVO lease, GridView gvInvoices, LeaseFDM fdm, InvoicePropertiesVO invoiceProperty)
    {
        if (lease.LeaseOrders != null && lease.LeaseOrders.Count == 1)
        {
            OrderVO order = lease.LeaseOrders[0].LeaseOrder;
            // A conversion that returns null or an invoice with an empty Id stops the method
            // before anything is added or saved.
            InvoiceVO? invoice = OrderHelper.ConvertOrderToInvoice(ref order, false, null, invoiceProperty);

            if (invoice == null || invoice.Id == Guid.Empty)
                return;

            lease.LeaseInvoices.Add(new LeaseInvoiceVO() { LeaseParent = lease, Invoice = invoice });
            await fdm.Persist(lease);
        }
        else if (lease.LeaseOrders != null && lease.LeaseOrders.Count > 1)
        {
            IList<OrderVO> orders = lease.LeaseOrders.Select(o => o.LeaseOrder).ToList();

            // The order dialog is shown for a lease with several orders. Its result is checked
            // only for being empty, and the first order in the lease's own list is the one
            // converted.
            new frmOrderSelect().OrderSelectShow(OrderVO.OrderTypes.Order, OrderVO.Kinds.Sale, OrderPropertiesVO.RequestTypes.None, orders);

            if (AppHelper.Orders.Count == 0)
                return;

            OrderVO order = orders[0];
            InvoiceVO? invoice = OrderHelper.ConvertOrderToInvoice(ref order);

            if (invoice == null || invoice.Id == Guid.Empty)
                return;

            lease.LeaseInvoices.Add(new LeaseInvoiceVO() { LeaseParent = lease, Invoice = invoice });
            await fdm.Persist(lease);
        }
    }

    /// <summary>
    /// When a project is picked, it is set on the invoice and on every row that holds an item; rows
    /// without an item are left as they are. Any other result changes nothing.
    /// </summary>
    public static void InsertProjectToInvoice(ref GridView gridViewInvoice, ref InvoiceVO invoice)
    {
        new frmServerSelect(SearchKinds.Project).ShowDialog();
        if (AppHelper.Obj is ProjectVO obj)
        {
            invoice.Project = obj;
            foreach (InvoiceItemVO source in (IList<InvoiceItemVO>)gridViewInvoice.DataSource)
            {
                if (source.Item != null)
                    source.Project = invoice.Project;
            }
            gridViewInvoice.RefreshData();
        }
    }

    /// <summary>
    /// With no invoice property, the full customer or supplier form is shown. Otherwise the
    /// property's CustomerFormType picks the full or the simple form, and any other value shows no
    /// form.
    /// </summary>
    public static void CustomerShowForm(InvoicePropertiesVO invoiceProperty = null, Guid customerId = default, CustomerSupplierVO parent = null, CustomerSupplierVO.Kinds kind = CustomerSupplierVO.Kinds.Null, bool isDialog = true)
    {
        if (invoiceProperty == null)
        {
            frmCustSuppItem frmCustSuppEntry = new frmCustSuppItem();
            frmCustSuppEntry.ShowForm(customerId, parent, kind, isDialog);
        }
        else
        {
            switch (invoiceProperty.CustomerFormType)
            {
                case InvoicePropertiesVO.CustomerFormTypes.CustomerSupplierItem:
                    frmCustSuppItem frmCustSuppEntry = new frmCustSuppItem();
                    frmCustSuppEntry.ShowForm(customerId, parent, kind, isDialog);
                    break;
                case InvoicePropertiesVO.CustomerFormTypes.CustomerSimpleForm:
                    frmCustomerSimple frmCustomer = new frmCustomerSimple();
                    frmCustomer.ShowForm(customerId, parent, kind, isDialog);
                    break;
            }
        }
    }
}
