/*
 * Copies the invoice-property form's control values into the shared _property object and saves it,
 * and also handles the account, cost-centre and branch pickers and the up/down reordering of
 * grid-field rows. EndEdit reads the plain controls first, then clears any linked entity whose
 * picker box is blank, then gathers the grids and the form-control designer, and finally awaits
 * _fdm.Persist and shows the returned message. Linked entities such as accounts are never rebuilt
 * from their box text here: the select handlers write them straight into _property, and EndEdit
 * can only clear them. Moving a row swaps items in the gvGridFields data source and renumbers
 * SequenceOrder.
 */
using AccountsProj.Common;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Reports;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppFormBase
    {
        /// <summary>
        /// Everything runs inside one try block, so a failed conversion, cast or save is reported
        /// by the catch and nothing is persisted. Assignments made before the failing line stay on
        /// _property, though.
        /// </summary>
        private async void EndEdit()
        {
            try
            {
                // carry control values to the property
                _property.BookNumber = tbBookNumber.Text;
                _property.Code = tbCode.Text;
                _property.EnglishName = tbEnglishName.Text;
                _property.LocalName = tbLocalName.Text;
                _property.Note = tbNote.Text;
                // Convert.ToInt32 throws FormatException on empty or non-numeric text, such as ""
                // or "12a", and this lands in the catch below, which aborts the save.
                _property.SpecialNumber = Convert.ToInt32(tbSpecialNumber.Text);
                _property.UniqueSpecialNumber = cbUniqueSpecialNumber.Checked;
                _property.FormHeight = Convert.ToInt32(tbFormHeight.Text);
                _property.FormWidth = Convert.ToInt32(tbFormWidth.Text);
                _property.IsPost = cbAutoPost.Checked;
                _property.IsPointOfSale = cbIsPointOfSale.Checked;
                _property.ShowVoucherAfterSave = cbShowVoucherAfterSave.Checked;
                _property.UnassignedToCurrentInvoice = cbUnassignedToCurrentInvoice.Checked;
                _property.IsTouchScreen = cbIsTouchScreen.Checked;
                _property.IsFullScreen = cbIsFullScreen.Checked;
                _property.IsQuantityCollect = cbIsQuantityCollect.Checked;
                _property.IsPlayingSound = cbIsPlayingSound.Checked;
                // These fields are read as Int16, so text above 32767, such as "40000", throws
                // OverflowException and aborts the save.
                _property.QuantityFraction = Convert.ToInt16(tbQuantityFraction.Text);
                _property.ItemPriceFraction = Convert.ToInt16(tbItemPriceFraction.Text);
                _property.MaxTicketNumber = Convert.ToInt16(tbMaxTicketNumber.Text);
                _property.AutoSettlement = cbAutoSettlement.Checked;
                _property.NewAfterPrint = cbNewAfterPrint.Checked;
                _property.IgnoreClientCreditValidation = cbIgnoreClientCreditValidation.Checked;
                _property.IsClientCompulsory = cbIsClientCompulsory.Checked;
                _property.AutoFollowup = cbAutoFollowup.Checked;
                _property.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                _property.CloseFavoriteFormAfterSelecting = cbCloseFavoriteFormAfterSelecting.Checked;
                _property.NoCreditMultiWindows = cbNoCreditMultiWindows.Checked;
                _property.DirectCashPayment = cbDirectCashPayment.Checked;
                _property.IsLayoutLocked = cbIsLayoutLocked.Checked;
                _property.UseSystemDate = cbUseSystemDate.Checked;
                _property.TerminalId = Convert.ToString(cbTerminalId.EditValue);
                // Casting EditValue to a nullable enum lets an unselected combo store null instead
                // of throwing.
                _property.OrderImportType = (InvoicePropertiesVO.OrderImportTypes?)cbOrderImportType.EditValue;
                _property.CustomerFormType = (InvoicePropertiesVO.CustomerFormTypes?)cbCustomerFormType.EditValue;
                _property.ReturnType = (InvoicePropertiesVO.ReturnTypes?)cbReturnType.EditValue;
                _property.AccountCreditHide = cbAccountCreditHide.Checked;
                _property.AccountCreditLock = cbAccountCreditLock.Checked;
                _property.AccountDebitHide = cbAccountDebitHide.Checked;
                _property.AccountDebitLock = cbAccountDebitLock.Checked;
                _property.AccountDiscountHide = cbAccountDiscountHide.Checked;
                _property.AccountDiscountLock = cbAccountDiscountLock.Checked;
                _property.ValidateSalePriceMoreCost = cbValidateSalePriceMoreCost.Checked;
                _property.IsLoyaltyPointsEnabled = cbIsLoyaltyPointsEnabled.Checked;
                _property.QuantityRound = cbQuantityRound.Checked;
                _property.ItemPriceRound = cbItemPriceRound.Checked;
                _property.BlockMultiWindows = cbBlockMultiWindows.Checked;
                _property.EnforceSaving = cbEnforceSaving.Checked;
                _property.IsProfitCalculationAmount = cbIsProfitCalculationAmount.Checked;
                _property.PrintOnHold = cbPrintOnHold.Checked;
                _property.ShowCustomerParentOnly = cbShowCustomerParentOnly.Checked;
                _property.ShowFindPanel = cbShowFindPanel.Checked;
                _property.IgnoreCalcCount = cbIgnoreCalcCount.Checked;
                _property.CreateDeliveryEntry = cbCreateDeliveryEntry.Checked;
                _property.IsReturnOnly = cbIsReturnOnly.Checked;
                _property.SettlementByEntry = cbSettlementByEntry.Checked;
                _property.SettlementLessAmount = tbSettlementLessAmount.Text.ToDecimal();
                _property.VoucherAggregate = cbVoucherAggregate.Checked;
                _property.GroupTileHeight = Convert.ToDecimal(tbGroupTileHeight.Text);
                _property.GroupTileWidth = Convert.ToDecimal(tbGroupTileWidth.Text);
                _property.ItemTileHeight = Convert.ToDecimal(tbItemTileHeight.Text);
                _property.ItemTileWidth = Convert.ToDecimal(tbItemTileWidth.Text);
                _property.PrintAfterSave = cbPrintAfterSave.Checked;
                _property.PrintAfterSaveOnly = cbPrintAfterSaveOnly.Checked;
                _property.IsDiscountInclusiveTax = cbIsDiscountInclusiveTax.Checked;
                _property.ExpiryDateAggregation = cbExpiryDateAggregation.Checked;
                _property.IsManufacturing = cbIsManufacturing.Checked;
                _property.CostCenterKind = (VoucherPropertiesVO.CostCenterKinds?)cbCostCenterKind.EditValue;
                _property.EnforceInsertSalePriceMoreCost = cbEnforceInsertSalePriceMoreCost.Checked;
                _property.CustomerAutoAdding = cbCustomerAutoAdding.Checked;
                _property.EnableCardMachine = cbEnableCardMachine.Checked;
                _property.IsBranchMandatory = cbIsBranchMandatory.Checked;
                _property.IsRepresentativeMandatory = cbIsRepresentativeMandatory.Checked;
                _property.LockWithPost = cbLockWithPost.Checked;
                _property.ZeroQuantityForOrderImport = cbZeroQuantityForOrderImport.Checked;
                _property.AutoTransfer = cbAutoTransfer.Checked;
                _property.TransferZeroBalanceOnly = cbTransferZeroBalanceOnly.Checked;

                // InvoiceKind is taken from cbType only while the property is new (Id is
                // Guid.Empty). Once saved, the loaded kind is kept whatever the combo shows.
                if (_property.Id == Guid.Empty)
                    _property.InvoiceKind = (InvoiceVO.Kinds)cbType.EditValue;

                // A null selection falls back to the enum's zero value through ?? default, so
                // PricePolicy is never left null.
                _property.PricePolicy = (CustomerSupplierVO.PricePolicies?)cbPricePolicy.EditValue ?? default;
                _property.RemoveRowKind = (InvoicePropertiesVO.RemoveRowKinds?)cbRemoveRowKind.EditValue;
                // Checking EditValue first means an empty combo gives a null store rather than
                // casting whatever GetSelectedEntity returns.
                _property.Store = cbStoreFrom.EditValue == null ? null : (StoreVO)cbStoreFrom.GetSelectedEntity;
                _property.StoreTransferFrom = cbStoreTransferFrom.EditValue == null ? null : (StoreVO)cbStoreTransferFrom.GetSelectedEntity;

                // Only an exactly empty box clears UserFollowup; whitespace-only text leaves the
                // current value in place. The IsNullOrEmpty checks below behave the same way,
                // while the IsNullOrWhiteSpace ones also treat whitespace as blank.
                if (stbUserFollowup.Text.Equals(""))
                    _property.UserFollowup = null;


                if (string.IsNullOrEmpty(stbAccountLoyaltyPoints.Text))
                    _property.AccountLoyaltyPoints = null;

                if (string.IsNullOrWhiteSpace(stbVoucherProperty.Text))
                    _property.VoucherProperty = null;

                if (string.IsNullOrWhiteSpace(stbCustomerParent.Text))
                    _property.CustomerParent = null;

                if (string.IsNullOrWhiteSpace(stbDefaultCustomer.Text))
                    _property.DefaultCustomer = null;

                if (string.IsNullOrWhiteSpace(stbInvoiceReturnProperty.Text))
                    _property.InvoiceReturnProperty = null;

                if (string.IsNullOrEmpty(stbSettlementAccount.Text))
                    _property.SettlementAccount = null;

                if (string.IsNullOrWhiteSpace(stbDefaultTax.Text))
                    _property.DefaultTax = null;

                // The client account box maps to AccountDebit, matching
                // stbAccountClient_SelectClick, which fills the same field.
                if (string.IsNullOrWhiteSpace(stbAccountClient.Text))
                    _property.AccountDebit = null;

                if (string.IsNullOrWhiteSpace(stbDiscountAccount.Text))
                    _property.AccountDiscount = null;

                // The company account box maps to AccountCredit, matching
                // stbAccountCompany_SelectClick.
                if (string.IsNullOrWhiteSpace(stbAccountCompany.Text))
                    _property.AccountCredit = null;

                if (string.IsNullOrWhiteSpace(stbCostAccount.Text))
                    _property.AccountCost = null;

                if (string.IsNullOrWhiteSpace(stbStockAccount.Text))
                    _property.AccountStock = null;

                if (string.IsNullOrWhiteSpace(stbAccountCreditCard.Text))
                    _property.AccountCreditCard = null;

                if (string.IsNullOrWhiteSpace(stbDeliveryTempAccount.Text))
                    _property.DeliveryTempAccount = null;

                if (string.IsNullOrWhiteSpace(stbStockTransferProperty.Text))
                    _property.StockTransferProperty = null;

                if (string.IsNullOrEmpty(stbTipItem.Text))
                    _property.TipItem = null;

                _property.CostCenterCompulsory = (InvoicePropertiesVO.Compulsory?)cbCostCenterCompulsory.EditValue;
                _property.ActivateTips = (InvoicePropertiesVO.FeeTypes?)cbActivateTip.EditValue;

                // Grid data is read only after its editor is closed, so a cell still being typed
                // into is committed first. Otherwise the last edit would be missing from
                // InvoicePropertyGrid.
                endEditGrid();

                // This commits the designer grid's open cell before endEdit_FormControl reads its
                // DataSource as the control details.
                _control.gridView1.CloseEditor();
                endEdit_FormControl(ref _property);
                InvoiceHelper.EndEdit_InvoicePropertyType(ref _property, this.cbInvoicePropertyType);

                _property.ContractingEnable = cbContractingEnable.Checked;
                _property.ContractingVatEnable = cbContractingVatEnable.Checked;

                if (string.IsNullOrWhiteSpace(stbContractingAdvanceAccount.Text))
                    _property.AccountAdvance = null;

                if (string.IsNullOrWhiteSpace(stbContractingRetentionAccount.Text))
                    _property.AccountRetention = null;

                // The combo's EditValue holds the tax Id. It is turned into a string and parsed as
                // a Guid, then matched against _taxList. SingleOrDefault gives null when no tax
                // has that Id and throws if more than one does.
                if(cbContractingVat.EditValue == null)
                        _property.ContractingVat = null;
                else
                    _property.ContractingVat = _taxList.SingleOrDefault(o => o.Id == Guid.Parse(Convert.ToString(cbContractingVat.EditValue)));

                _property.Groups = tvGroup.GetGroupAllCheckedNodes();

                // The cast throws if the grid's DataSource is not an IList of
                // InvoiceDefaultValueVO; that exception is caught below.
                _property.InvoiceDefaultValueList = (IList<InvoiceDefaultValueVO>)gvInvoiceDefaultValueList.DataSource;
                _property.UpdateSalesPrice = (CommonVO.ToggleOption?)cbUpdateSalesPrice.EditValue;
                _property.MarkupCalcOf = (InvoicePropertiesVO.MarkupCalcsOf?)cbMarkupCalcOf.EditValue;
                _property.TaxKind = (RealEstateTemplateVO.TaxKinds?)cbTaxKind.EditValue;
                // The predicate keeps a payment-type model when its PaymentType is in the list
                // passed to it by GetModelList.
                _property.PaymentOptionList = cbPaymentOptionList.GetModelList<InvoicePropertyPaymentTypeVO>((x, list) => list.Contains(x.PaymentType));
                // This closes the currency-note editor so a pending cell edit is in the list read
                // on the next line.
                gvCurrencyNoteList.CloseEditor();
                _property.CurrencyNoteList = (IList<CurrencyNoteVO>)gcCurrencyNoteList.DataSource;
                _property.ShowCurrencyNote = cbShowCurrencyNote.Checked;
                var result = "";
                // The await lets the UI thread keep running during the save, and the code below
                // resumes once Persist returns its message string.
                result = await _fdm.Persist(_property);

                // show result message
                AppHelper.ShowMessage(this, result);

                // The form closes only when a form-control record is attached and its Id is still
                // Guid.Empty after the save; in every other case it stays open.
                if (_property.FormControl != null && _property.FormControl.Id == Guid.Empty)
                    this.Close();
            }

            catch (Exception ex)
            {
                // Exceptions from any step above, including Persist, end up here. The form stays
                // open, so the user can correct the input and save again.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Attaches the control designer's form and layout to _property. It works on the _property
        /// field directly, not on the ref parameter.
        /// </summary>
        private void endEdit_FormControl(ref InvoicePropertiesVO property)
        {

            // Taken together, the two clauses return whenever the designer's form has an empty Id
            // and no ControlDetails, whatever _property.FormControl holds. So a new, empty
            // designer never replaces an existing form control.
            if (_property.FormControl == null && _control.controlForm.Id == Guid.Empty && _control.controlForm.ControlDetails.Count == 0 ||
                _control.controlForm.Id == Guid.Empty && _control.controlForm.ControlDetails.Count == 0)
                return;

            // From here on, the designer's own form object becomes _property.FormControl, and its
            // details are replaced by the grid rows.
            _property.FormControl = _control.controlForm;

            _property.FormControl.ControlDetails = (IList<ControlDetailsVO>)_control.gridView1.DataSource;
            _property.IgnoreLayoutDesign = _control.cbIgnoreDesign.Checked;
            // The header panel's current height, top and width are stored so the saved layout
            // keeps the header's placement.
            _property.HeaderHeight = _control.pControls.Height;
            _property.HeaderTop = _control.pControls.Top;
            _property.HeaderWidth = _control.pControls.Width;
        }


        /// <summary>
        /// This closes the grid editor before taking the data source, so the focused cell's pending
        /// value is included in InvoicePropertyGrid.
        /// </summary>
        private void endEditGrid()
        {
            gvGridFields.CloseEditor();
            _property.InvoicePropertyGrid = (IList<InvoicePropertyGridVO>)gvGridFields.DataSource;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // Whatever ShowEntitySelect returns is assigned directly, with no type or null check
            // before it.
            _property.CostCenter =
            WinControlExtention.ShowEntitySelect<CostCenterVO>(sender as WinButtonEdit, SearchKinds.CostCenterBranch, default(Guid));
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _property.Branch =
           WinControlExtention.ShowEntitySelect<BranchVO>(sender as WinButtonEdit, SearchKinds.BranchForInvoice, default(Guid));
        }

        private void stbAccountClient_SelectClick(object sender, EventArgs e)
        {
            // The current box text is passed to the search dialog through the shared
            // AppHelper.Code. After the modal dialog closes, the choice is read back from
            // AppHelper.Obj.
            AppHelper.Code = stbAccountClient.Text;

            new frmServerSelect(SearchKinds.Account).ShowDialog();

            // If the dialog yields anything other than an AccountVO, such as null after a cancel,
            // the previous account and box text are left unchanged.
            if (!(AppHelper.Obj is AccountVO))
                return;

            _property.AccountDebit = AppHelper.Obj as AccountVO;
            // The box shows the account's name. EndEdit only looks at whether this text is blank
            // and never parses it.
            stbAccountClient.Text = _property.AccountDebit.Name;
        }

        private void stbDiscountAccount_SelectClick(object sender, EventArgs e)
        {
            // This uses the same pattern as the client account: it seeds AppHelper.Code, shows the
            // dialog and accepts only an AccountVO from AppHelper.Obj.
            AppHelper.Code = stbDiscountAccount.Text;

            new frmServerSelect(SearchKinds.Account).ShowDialog();

            if (!(AppHelper.Obj is AccountVO))
                return;

            _property.AccountDiscount = AppHelper.Obj as AccountVO;
            stbDiscountAccount.Text = _property.AccountDiscount.Name;
        }

        private void stbAccountCompany_SelectClick(object sender, EventArgs e)
        {
            // This also uses the AppHelper.Code/AppHelper.Obj pattern, and the result goes into
            // AccountCredit.
            AppHelper.Code = stbAccountCompany.Text;

            new frmServerSelect(SearchKinds.Account).ShowDialog();

            if (!(AppHelper.Obj is AccountVO))
                return;

            _property.AccountCredit = AppHelper.Obj as AccountVO;
            stbAccountCompany.Text = _property.AccountCredit.Name;
        }

        /// <summary>
        /// Gives the direction a grid-field row moves when the up and down buttons are clicked.
        /// </summary>
        enum MoveDirections
        {
            up, down
        }

        /// <summary>
        /// Treats the focused row handle as the index into the data source list and swaps that item
        /// with its neighbour. For example, with focus on row 2, moving up swaps rows 1 and 2,
        /// moves focus to 1 and renumbers the list.
        /// </summary>
        private void rowMove(MoveDirections moveDirection)
        {
            if (moveDirection == MoveDirections.up)
            {
                // The first row cannot move up. Returning here also skips the renumbering step.
                if (gvGridFields.FocusedRowHandle == 0)
                    return;

                var item1 = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as InvoicePropertyGridVO;
                var item2 = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as InvoicePropertyGridVO;

                (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle] = item2;
                (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle - 1] = item1;

                gvGridFields.FocusedRowHandle--;
            }
            else if (moveDirection == MoveDirections.down)
            {
                // The last row (RowCount - 1) cannot move down. This return likewise skips
                // ReorderSequence.
                if (gvGridFields.FocusedRowHandle == gvGridFields.RowCount - 1)
                    return;

                var item1 = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as InvoicePropertyGridVO;
                var item2 = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as InvoicePropertyGridVO;


                (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle] = item2;
                (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle + 1] = item1;

                gvGridFields.FocusedRowHandle++;
            }
            // This renumbers the rows only after a swap has actually happened, so SequenceOrder
            // follows the new list order.
            ReorderSequence();
        }

        /// <summary>
        /// Writes SequenceOrder as the position plus one, so the first row gets 1. The value is
        /// cast to byte, so a 256th row would wrap to 0 and later rows would start again from 1.
        /// </summary>
        private void ReorderSequence()
        {
            for (int i = 0; i < gvGridFields.RowCount; i++)
            {
                (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[i].SequenceOrder = (byte)(i + 1);
            }

            // RefreshData redraws the view, so the swapped rows and their new sequence numbers
            // appear straight away.
            gvGridFields.RefreshData();

        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            rowMove(MoveDirections.up);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            rowMove(MoveDirections.down);
        }

        private void stbCostAccount_SelectClick(object sender, EventArgs e)
        {
            // This uses the same dialog pattern as the other account boxes and fills AccountCost.
            AppHelper.Code = stbCostAccount.Text;

            new frmServerSelect(SearchKinds.Account).ShowDialog();

            if (!(AppHelper.Obj is AccountVO))
                return;

            _property.AccountCost = AppHelper.Obj as AccountVO;
            stbCostAccount.Text = _property.AccountCost.Name;
        }

        private void stbStockAccount_SelectClick(object sender, EventArgs e)
        {
            // Unlike the other account boxes, this one uses ShowEntitySelect and assigns its
            // result directly, without checking the type of AppHelper.Obj.
            _property.AccountStock = WinControlExtention.ShowEntitySelect<AccountVO>(sender as WinButtonEdit, SearchKinds.Account, default(Guid));
        }


    }
}
