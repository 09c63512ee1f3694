/*
 * Runs the header, toolbar and grid events of a voucher entry form; every handler reads and
 * rewrites the shared _voucher and _voucherProperty state. voucherProperty resolves the setup for
 * a new or loaded voucher, and setVoucherGridProperty then applies that setup's column and footer
 * rules to the grid. A change of voucher type picks the default opposite and discount accounts and
 * opens or removes the cheque panel. Grid cell edits recalculate discounts, keep the invoice
 * payment and cheques in step, fill notes and references, and then call gridViewAddNewRow. On
 * close, cached lookups are cleared and only items with an amount are kept before the voucher is
 * released through _fdm.
 */
using AccountsProj.Common;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Data;
using Data.VO;
using AppServer;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Accounts;
using AppServer.Accounting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;

namespace AccountsProj.Accounts
{
    public partial class frmVoucher : AppFormBase
    {
        /// <summary>
        /// Applies the voucher setup's column rules to gvVoucher. Each grid column whose Name
        /// matches a FieldId in VoucherPropertyGrid takes its width, visibility, editability,
        /// caption and order from that entry. Columns with no matching entry keep their designer
        /// settings. Single expects at most one entry per FieldId; a duplicate makes it throw,
        /// which ends the method before row numbers are turned on.
        /// </summary>
        private void setVoucherGridProperty()
        {
            try
            {
                if (_voucher.VoucherProperty != null && _voucher.VoucherProperty.VoucherPropertyGrid.Count > 0)
                {
                    for (int i = 0; i < gvVoucher.Columns.Count; i++)
                    {
                        if (_voucher.VoucherProperty.VoucherPropertyGrid.Any(o => o.FieldId == gvVoucher.Columns[i].Name))
                        {
                            gvVoucher.Columns[i].Width = _voucher.VoucherProperty.VoucherPropertyGrid.Single(o => o.FieldId == gvVoucher.Columns[i].Name).FieldWidth;
                            gvVoucher.Columns[i].Visible = _voucher.VoucherProperty.VoucherPropertyGrid.Single(o => o.FieldId == gvVoucher.Columns[i].Name).IsShow;
                            gvVoucher.Columns[i].OptionsColumn.AllowEdit = !_voucher.VoucherProperty.VoucherPropertyGrid.Single(o => o.FieldId == gvVoucher.Columns[i].Name).IsReadOnly;
                            gvVoucher.Columns[i].Caption = _voucher.VoucherProperty.VoucherPropertyGrid.Single(o => o.FieldId == gvVoucher.Columns[i].Name).Name;
                            // SequenceOrder is one-based and VisibleIndex is zero-based, so a
                            // SequenceOrder of 3 gives index 2. Hidden columns get no index
                            // because giving a DevExpress column a non-negative VisibleIndex would
                            // show it again.
                            if (gvVoucher.Columns[i].Visible)
                                gvVoucher.Columns[i].VisibleIndex = _voucher.VoucherProperty.VoucherPropertyGrid.Single(o => o.FieldId == gvVoucher.Columns[i].Name).SequenceOrder - 1;
                        }
                    }
                    // A locked footer stays on screen but cannot be edited. A hidden footer also
                    // gives its height to the tab control, so the tabs fill the freed space.
                    panelFooterAccounts.Enabled = !_voucher.VoucherProperty.LockFooterAccounts;
                    if (_voucher.VoucherProperty.HideFooterAccounts)
                    {
                        panelFooterAccounts.Visible = false;
                        xtraTabControl1.Height += panelFooterAccounts.Height;
                    }
                }
                // Row numbers are switched on for both grids whether or not the voucher has a
                // setup.
                AppServer.XtraGrid.GridHelper.ShowRowNumber(gvInvoiceVoucher);
                AppServer.XtraGrid.GridHelper.ShowRowNumber(gvVoucher);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For a voucher with an empty Id, the setup comes from voucherObjectList[2]. While isNew
        /// is set, the picked date is stamped on the setup, _fdm.GetNew builds the voucher, and
        /// isNew is cleared so later calls reuse that voucher. For a saved voucher, the setup and
        /// both accounts come from the voucher itself. _voucher must already be non-null because
        /// its Id is read first.
        /// </summary>
        async Task voucherProperty()
        {
            if (_voucher.Id == Guid.Empty)
            {
                // When currentObj is a VoucherPropertiesVO, an already resolved _voucherProperty
                // is kept instead of being replaced from the list.
                if (_voucherProperty == null || !(currentObj is VoucherPropertiesVO))
                    _voucherProperty = (VoucherPropertiesVO)voucherObjectList[2];

                if (isNew)
                {
                    _voucherProperty.VoucherDate = dtVoucherDate.DateTime;

                    _voucher = await _fdm.GetNew(_Kind, _voucherProperty);
                    isNew = false;
                }
                else
                    _voucherProperty = (VoucherPropertiesVO)voucherObjectList[2];

                // These remembered accounts are the defaults that cbType_SelectedIndexChanged and
                // the account pickers later read or replace.
                _oppositeAccountCurrent = _voucherProperty.AccountOpposite;
                _discountAccountCurrent = _voucherProperty.AccountDiscount;
                _voucher.IsLocked = _isLocked;
            }
            else if (_voucher.Id != Guid.Empty)
            {
                _voucherProperty = _voucher.VoucherProperty;
                _oppositeAccountCurrent = _voucher.OppositeAccount;
                _discountAccountCurrent = _voucher.DiscountAccount;
            }
            // In both branches the form title takes the setup's Name, and the setup is written
            // back onto the voucher.
            this.Text = _voucherProperty.Name;

            _voucher.VoucherProperty = _voucherProperty;
        }
        /// <summary>
        /// Inserts New, Post and Payments buttons at fixed toolbar positions 2, 10 and 11, so the
        /// toolbar must already hold enough items for those indexes or Insert throws. Captions
        /// switch to Arabic when the form is right-to-left, and magenta pixels in each image are
        /// drawn transparent.
        /// </summary>
        private void tsEntryVoucherItems()
        {
            ToolStripButton btn = new ToolStripButton();

            btn.Text = "New";
            if (RightToLeft == RightToLeft.Yes)
                btn.Text = "جديد";
            btn.Name = "btnNew";
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.ImageTransparentColor = Color.Magenta;

            btn.Image = AccountsProj.Properties.Resources.NewRecord;

            tsVoucher.Items.Insert(2, btn);

            btn = new ToolStripButton();

            btn.Name = "btnPost";
            btn.Text = "Post";
            if (RightToLeft == RightToLeft.Yes)
                btn.Text = "ترحيل";
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.ImageTransparentColor = Color.Magenta;

            btn.Image = AccountsProj.Properties.Resources.Post;

            tsVoucher.Items.Insert(10, btn);

            btn = new ToolStripButton();

            btn.Name = "btnPayments";
            btn.Text = "Payments";
            if (RightToLeft == RightToLeft.Yes)
                btn.Text = "دفعات";
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.ImageTransparentColor = Color.Magenta;

            btn.Image = AppServer.Properties.Resources.Payments;

            tsVoucher.Items.Insert(11, btn);
            tsVoucher.AddToolStripAuditing();
            tsVoucher.AddToolStripExcelImport();
        }
        /// <summary>
        /// Enter loads the voucher whose number is typed in the tbSearch box, limited to the
        /// current setup's Id. Text that is not a number makes Convert.ToInt32 throw, and the
        /// exception is shown to the user. When no voucher matches, _voucherId is reset to empty
        /// before BeginEdit runs.
        /// </summary>
        async void frmVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    var no = Convert.ToInt32(this.tsVoucher.Items["tbSearch"].Text);

                    _voucher = await _fdm.GetVoucherBy(no, _voucherProperty.Id, false);
                    if (_voucher == null)
                        _voucherId = Guid.Empty;

                    await BeginEdit();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
            }
        }
        void stbOpposite_SelectClick(object sender, EventArgs e)
        {
            var oppositeAccount = (sender as WinControls.WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountTransaction);
            // The selection is checked before it is stored on the voucher. Cancelling keeps
            // OppositeAccount and _oppositeAccountCurrent as they were.
            if (oppositeAccount == null)
                return;
            // The pick becomes both the voucher's account and the remembered current one. A later
            // type change on a new voucher can still replace it.
            this._voucher.OppositeAccount = oppositeAccount;
            _oppositeAccountCurrent = this._voucher.OppositeAccount;
            // The box shows the account as "Code : Name", for example "1101 : Cash".
            stbOpposite.Text = this._voucher.OppositeAccount.Code + " : " + this._voucher.OppositeAccount.Name;
        }
        void stbDiscountAcc_SelectClick(object sender, EventArgs e)
        {
            var discountAccount = (sender as WinControls.WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountTransaction);
            // Same as the opposite account: cancelling keeps DiscountAccount on the voucher
            // and _discountAccountCurrent as they were.
            if (discountAccount == null)
                return;
            this._voucher.DiscountAccount = discountAccount;
            _discountAccountCurrent = this._voucher.DiscountAccount;
            stbDiscountAcc.Text = this._voucher.DiscountAccount.Code + " : " + this._voucher.DiscountAccount.Name;
        }
        /// <summary>
        /// On a new voucher the chosen type is stored and the combo is disabled, so the type is
        /// picked once. On a saved voucher the combo is set back to the stored type. The default
        /// accounts below change only while Id is empty.
        /// </summary>
        async void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_voucher.Id == Guid.Empty)
            {
                _voucher.VoucherType = (VoucherVO.VoucherTypes)cbType.EditValue;
                cbType.Enabled = false;
            }
            else
                cbType.EditValue = _voucher.VoucherType;

            // The setup is fetched from _fdm only if voucherProperty has not already resolved it.
            if (_voucherProperty == null)
                _voucherProperty = await _fdm.GetVoucherPropertyBy(_voucher.VoucherProperty);

            // Cash takes the setup's bank account as the opposite account and keeps the current
            // discount account. With no bank account set, the opposite account and its text are
            // cleared.
            if ((VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.Cash && this._voucher.Id == Guid.Empty)
            {
                if (_voucherProperty.AccountBank != null)
                {
                    this._voucher.OppositeAccount = _oppositeAccountCurrent = _voucherProperty.AccountBank;
                    stbOpposite.Text = _voucher.OppositeAccount.Code + " : " + _voucher.OppositeAccount.Name;
                }
                else
                {
                    this._voucher.OppositeAccount = _oppositeAccountCurrent = _voucherProperty.AccountBank;
                    stbOpposite.Text = string.Empty;
                }
                _voucher.DiscountAccount = _discountAccountCurrent;
            }
            else if ((VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.Deffered &&
                _voucherProperty.AccountPDC != null && this._voucher.Id == Guid.Empty)
            {
                _voucher.OppositeAccount = _oppositeAccountCurrent = _voucherProperty.AccountPDC;
                _voucher.DiscountAccount = _voucherProperty.AccountDiscount;
                stbOpposite.Text = _voucher.OppositeAccount.Code + " : " + _voucher.OppositeAccount.Name;
            }
            else if ((VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.None && this._voucher.Id == Guid.Empty)
            {
                _voucher.OppositeAccount = _oppositeAccountCurrent = _voucherProperty.AccountOpposite;
                _voucher.DiscountAccount = _voucherProperty.AccountDiscount;
            }

            // None removes the cheque panel and Cash or Deferred shows it. Any other type leaves
            // the panel untouched.
            if ((VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.None)
                CloseVoucherChequeDialog();
            else if ((VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.Deffered ||
                (VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.Cash)
                OpenVoucherChequeDialog();
        }
        /// <summary>
        /// Moves the form to x = 20 and keeps its vertical position, then copies the type and
        /// currency onto the voucher. The cheque form is created only once. Its endEdit is hooked
        /// to SetDelegateSave so that saving the voucher also ends cheque editing. Later calls
        /// refresh the existing cheque form with the current voucher instead.
        /// </summary>
        void OpenVoucherChequeDialog()
        {
            if ((VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.Cash
                || (VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.Deffered)
            {
                this.SetDesktopLocation(20, this.Location.Y);
                _voucher.VoucherType = (VoucherVO.VoucherTypes)(cbType.EditValue);
                _voucher.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;

                if (panelCheque.Controls.Count == 0)
                {
                    formVoucherCheque = new frmVoucherCheque(ref _voucher);
                    panelCheque.RightToLeft = RightToLeft.No;
                    SetDelegateSave += formVoucherCheque.endEdit;
                    panelCheque.Controls.Add(formVoucherCheque);
                }
                else
                {
                    formVoucherCheque.RefreshData_AddRows(ref _voucher);
                }
                // Called with null arguments only to recompute the layout after the panel content
                // changes.
                navBarControl1_SizeChanged(null, null);
            }
        }
        /// <summary>
        /// Removes the cheque form only when the type is None and a cheque form exists. The cheque
        /// panel collapses to zero width, the main panel takes the full form width, and the cheque
        /// panel sits to its right. Any other type reopens the panel, and the layout is recomputed
        /// in every case.
        /// </summary>
        void CloseVoucherChequeDialog()
        {
            if ((VoucherVO.VoucherTypes)(cbType.EditValue) == VoucherVO.VoucherTypes.None)
            {
                if (formVoucherCheque != null)
                {
                    formVoucherCheque.Dispose();
                    formVoucherCheque = null;
                    panelCheque.Width = 0;
                    panelCheque.Width = panelCheque.Width;
                    panelMainVoucher.Width = Width - panelCheque.Width;
                    panelCheque.Left = panelMainVoucher.Right;
                    panelCheque.Controls.Clear();
                }
            }
            else
                OpenVoucherChequeDialog();
            navBarControl1_SizeChanged(null, null);
        }
        #region Form Events
        void frmVoucher_LocationChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Drops the cached lookups and the cascade flag and trims the cheques. Then only items
        /// whose credit plus debit is above zero are kept before the voucher goes to
        /// SetObjectRelease. A row with 0 credit and 0 debit is dropped; a row with 50 debit is
        /// kept.
        /// </summary>
        async void frmVoucher_FormClosed(object sender, FormClosedEventArgs e)
        {
            _lease = null;
            _costCenter = null;
            _voucherReference = null;
            _voucherNote = null;
            _customerSupplier = null;
            _accountCustomer = null;
            _invoice = null;
            _isCascadeSave = false;
            this.clearCheques();
            if (_voucher != null && _voucher.VoucherItems != null)
            {
                _voucher.VoucherItems = _voucher.VoucherItems.Where(o => o.InputCredit + o.InputDebit > 0).ToList();
                await _fdm.SetObjectRelease(_voucher);
            }
        }
        /// <summary>
        /// Keeps cheques with a positive local amount that are not marked deleted. A null or empty
        /// list is left as it is.
        /// </summary>
        private void clearCheques()
        {
            if (this._voucher != null && this._voucher.VoucherCheques != null && this._voucher.VoucherCheques.Count > 0)
                this._voucher.VoucherCheques = this._voucher.VoucherCheques.Where(o => o.LocalAmount > 0 && !o.IsDeleted).ToList();
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
        }

        #endregion
        /// <summary>
        /// The name depends on _Kind: a kind whose ToString gives "Receipt" yields
        /// "frmVoucherReceipt".
        /// </summary>
        string GetFormName()
        {
            return "frmVoucher" + _Kind.ToString();
        }
        /// <summary>
        /// A foreign currency shows its Price as an editable rate. The local currency fixes the
        /// rate at 1 and locks the box. The selected entity must be non-null because its Type is
        /// read directly.
        /// </summary>
        void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbCurrencyEquivalent.Enabled = false;

            var vCurrency = (CurrencyVO)cbCurrency.GetSelectedEntity;
            if (vCurrency.Type != CurrencyVO.Types.Local)
            {
                tbCurrencyEquivalent.Text = vCurrency.Price.ToString();
                tbCurrencyEquivalent.Enabled = true;
            }
            else if (vCurrency.Type == CurrencyVO.Types.Local)
            {
                tbCurrencyEquivalent.Text = "1";
                tbCurrencyEquivalent.Enabled = false;
            }
        }
        /// <summary>
        /// After the modal follow-up dialog closes, the box shows the status of the last follow-up
        /// in the list.
        /// </summary>
        void stbFollowUp_SelectClick(object sender, EventArgs e)
        {
            ShowFormDialog<frmVoucherFollowup>(_voucher);
            setFirstVoucherFollowups();
        }
        private void setFirstVoucherFollowups()
        {
            // With no follow-ups the box keeps its current text.
            if (_voucher.VoucherFollowups.Count > 0)
            {
                this.stbFollowUp.Text = _voucher.VoucherFollowups[_voucher.VoucherFollowups.Count - 1].StatusDescription;
            }
        }
        void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The picked branch is stored on the voucher as returned; no text box is updated here.
            this._voucher.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }
        private void ssVoucher_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Any status strip item opens the voucher view for the current voucher's Id.
            ShowFormDialog<AccountsProj.Common.frmVoucherShow>(_voucher.Id);
        }
        #region VoucherGrid
        /// <summary>
        /// Builds the gvVoucher columns from voucherObjectList[0] and [3] for _Kind. InitSummaries
        /// must run afterwards because it looks up columns by name.
        /// </summary>
        void createGrid()
        {
            AppVoucherHelper.CreateVoucherGrid(ref gvVoucher, voucherObjectList[0], voucherObjectList[3], _Kind, components);
            InitSummaries();            
        }

        /// <summary>
        /// Adds footer sums for credit, debit and discount. The Account.Code column's footer shows
        /// the sum of the row net total field instead of a code. A column missing from the grid
        /// makes its lookup fail.
        /// </summary>
        void InitSummaries()
        {
            gvVoucher.OptionsView.ShowFooter = true;
            gvVoucher.Columns["InputCredit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InputCredit", "{0}");
            gvVoucher.Columns["InputDebit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InputDebit", "{0}");
            gvVoucher.Columns["Discount"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Discount", "{0}");
            gvVoucher.Columns["Account.Code"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "NetRowTotat", "{0}");
        }
        /// <summary>
        /// Reacts to an edited cell according to the column. Every case except the early returns
        /// ends by calling gridViewAddNewRow.
        /// </summary>
        async void gvVoucher_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {

                case "Name":
                case "Code":
                    // Account lookup runs only for a value typed into an active editor. An edit
                    // that came through Enter clears the flag and returns without the lookup or a
                    // new row.
                    if (IsEnterKeyPressed == true || gvVoucher.ActiveEditor == null)
                    {
                        IsEnterKeyPressed = false;
                        return;
                    }
                    await selectAccount(gvVoucher.FocusedRowHandle, gvVoucher.FocusedColumn.Name);
                    break;
                // The discount entry is evaluated by FormulaCalculation against the row amount,
                // and the result is written back as text and as the decimal DiscountedMoney. For a
                // row with 150 debit and 0 credit, money is 150.
                case "Discount":
                    var dDiscount = ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Discount;
                    var money = ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].InputCredit + ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].InputDebit;
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Discount = _fdm.FormulaCalculation(dDiscount, money).ConvertDoubleToString();
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].DiscountedMoney = Convert.ToDecimal(((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Discount);
                    break;
                case "InputCredit":
                case "InputDebit":
                    // With a linked invoice, the first invoice link's AmountPaid follows the
                    // focused row's credit plus debit.
                    if (_voucher.InvoiceVouchers != null && _voucher.InvoiceVouchers.Count > 0  && _invoice != null)
                    {
                        var voucherItem = (VoucherItemVO)gvVoucher.GetRow(gvVoucher.FocusedRowHandle);
                        _voucher.InvoiceVouchers[0].AmountPaid = voucherItem.InputCredit + voucherItem.InputDebit;
                    }
                    if (formVoucherCheque != null)
                    {
                        formVoucherCheque.ChequeBalancing(ref _voucher);
                    }
                    // Any amount typed here means the voucher is no longer marked as paid from an
                    // invoice; an open cheque panel is rebalanced first.
                    _voucher.IsPayFromInvoice = false;
                    break;
                case "Note":
                    // An empty note opens the template picker and takes the chosen template's
                    // Name. Closing the picker without a template returns without adding a row.
                    if (gvVoucher.EditingValue == null)
                    {
                        new AppServer.BaseForm.frmServerSelect(SearchKinds.TempalteVoucher).ShowDialog();
                        if (!(AppHelper.Obj is TemplateVO))
                            return;
                        ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Note = (AppHelper.Obj as TemplateVO).Name;
                    }
                    else if (gvVoucher.EditingValue != null)
                    {
                        // A non-empty note fills a blank Reference with its translation into the
                        // other language: English for a right-to-left interface, Arabic otherwise.
                        // A Reference the user already typed is kept.
                        if (string.IsNullOrEmpty(((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference))
                        {
                            if (AppHelper.RightToLeft)
                                ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference = AppServer.Translataion.TranslatHelper.TranslateToEnglish(gvVoucher.EditingValue?.ToString(), "");
                            else
                                ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference = AppServer.Translataion.TranslatHelper.TranslateToArabic(gvVoucher.EditingValue?.ToString(), "");
                        }
                    }
                    break;
                case "Reference":
                    // An empty reference is filled from the template picker in the same way as the
                    // note.
                    if (gvVoucher.EditingValue == null)
                    {
                        new AppServer.BaseForm.frmServerSelect(SearchKinds.TempalteVoucher).ShowDialog();
                        if (!(AppHelper.Obj is TemplateVO))
                            return;
                        ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference = (AppHelper.Obj as TemplateVO).Name;
                    }
                    break;
            }
            gridViewAddNewRow();
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Each command key the form processes first copies the loaded voucher's Id into _voucherId
        /// and AppHelper.Id, so both follow the current voucher.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (_voucher != null)
            {
                AppHelper.Id = _voucherId = _voucher.Id;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
