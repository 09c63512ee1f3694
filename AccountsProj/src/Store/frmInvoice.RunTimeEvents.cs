/*
 * Handles run-time behaviour of the invoice form. It loads or creates the invoice and applies its
 * property settings to the form, builds the toolbar, and fills the status bar from the invoice's
 * voucher. Header picker buttons assign accounts, branch, customer, representative and shipping
 * address onto the shared _invoice object. Lookup dialogs exchange data through the static
 * AppHelper.Code (search text sent in) and AppHelper.Obj (selection sent back), so each picker
 * sets Code before ShowDialog and reads Obj afterwards. The import paths call endEdit first so
 * pending grid edits are committed before rows are inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountsProj.Accounts;
using AccountsProj.Common;
using AccountsProj.Properties;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.HR.HRCommon;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AppServer.ExcelSheet;
using AppServer.Commons;
using DevExpress.XtraTreeList;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppFormBase
    {
        #region "Run Time Events and Chages"

        /// <summary>
        /// Opens the size picker for the serial number being edited in the serial-number grid,
        /// passing the editor's current text in through AppHelper.Code.
        /// </summary>
        private void insertSizeForSerialNumber()
        {
            AppHelper.Code = gvSerialNumber.EditingValue != null ? gvSerialNumber.EditingValue.ToString() : AppHelper.Code = "";
            frmServerSelect frm = new frmServerSelect(SearchKinds.SizeFromItemSerialNumber);
            frm.ShowDialog();
            // The as-cast gives null when the dialog returned nothing of type ItemAttributeVO.
            var itemSize = AppHelper.Obj as ItemAttributeVO;
            // Only for InvoiceVO.Kinds.نقدي and آجل is the size written to ItemSizeIn of the
            // focused row; the row object is edited in place through the DataSource list.
            if (_invoice.Kind == InvoiceVO.Kinds.نقدي || _invoice.Kind == InvoiceVO.Kinds.آجل)
                ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource)[gvSerialNumber.FocusedRowHandle].ItemSizeIn = itemSize;
            // UpdateCurrentRow pushes the edited row object back so the grid shows the new size.
            gvSerialNumber.UpdateCurrentRow();
        }

        /// <summary>
        /// Resolves which invoice the form shows, then applies its InvoiceProperty settings to the
        /// form. The branches run in priority order: a pending AppHelper.Revision wins; then an id
        /// with no loaded invoice loads that record; then _isNew builds a fresh invoice; then an
        /// empty or unsaved invoice is replaced by a new one unless it came from a JSON import.
        /// </summary>
        private async Task invoiceProperty()
        {
            // With no id, the property set comes from _invoiceProperty when one was carried over,
            // else from slot 4 of invoiceObjectList; with an id it stays null until the loaded
            // record supplies it.
            InvoicePropertiesVO invoiceProperty = null;
            if (_invoiceProperty == null && _invoiceId == Guid.Empty)
            {
                invoiceProperty = (InvoicePropertiesVO)invoiceObjectList[4];
            }
            else if (_invoiceProperty != null && _invoiceId == Guid.Empty)
            {
                invoiceProperty = _invoiceProperty;
            }
            if (AppHelper.Revision != null)
            {
                _invoice = await _fdm.GetInvoiceRevision(AppHelper.Revision);
            }
            else if (_invoice == null && _invoiceId != Guid.Empty)
            {
                // if id != guid.empty get record by Id
                _invoice = await _fdm.GetInvoiceById(_invoiceId, _maintenanceContract, _lease);
                // A record loaded by id supplies its own property set, and the form switches to
                // editing an existing invoice.
                invoiceProperty = _invoice.InvoiceProperty;
                _isNew = false;
            }
            else if (_isNew)
            {
                // When neither source produced a property set, the current invoice's set is
                // reused, so _invoice has to exist on this path.
                if (invoiceProperty == null)
                {
                    invoiceProperty = _invoice.InvoiceProperty;
                }
                // The new invoice is dated from the date editor's current value.
                invoiceProperty.InvoiceDate = dtInvoiceDate.DateTime;
                _invoice = await _fdm.GetNewInvoice(invoiceProperty);
                _isNew = false;
            }
            else if (_invoice == null || _invoice.Id == Guid.Empty || _invoice.InvoiceProperty == null)
            {
                // An invoice imported from JSON keeps its imported content and is only flagged as
                // new.
                if (!_isImportedFromJson)
                {
                    _invoice = await _fdm.GetNewInvoice(invoiceProperty);
                }
                _isNew = true;
            }
            // The default branch is applied only to unsaved invoices, so a stored invoice keeps
            // its own branch.
            if (_invoice.Id == Guid.Empty && _branch != null)
            {
                _invoice.Branch = _branch;
            }
            Text = _invoice.InvoiceProperty.Name;
            Tag = _invoice.InvoiceProperty.Id;
            Name = HelperName.GetInvoiceName(_invoice.Kind);
            FormID = HelperName.GetInvoiceName(_invoice.Kind);
            // Layout design is skipped when the property set has no FormControl, or when it
            // explicitly asks to ignore it.
            this.IgnoreLayoutDesign = _invoice.InvoiceProperty.FormControl == null // if no selected controls
                                || _invoice.InvoiceProperty.IgnoreLayoutDesign;   // or selected ignore 
                       
            // The Quantity column shows QuantityFraction decimals. For example, QuantityFraction 3
            // gives the format n3, so 2.5 displays as 2.500.
            gridViewInvoice.Columns["Quantity"].DisplayFormat.FormatString =
                "n" + _invoice.InvoiceProperty.QuantityFraction.ToString();

            // A stored size is used only when it is positive; zero keeps the current width or
            // height.
            this.Width = _invoice.InvoiceProperty.FormWidth > 0 ? _invoice.InvoiceProperty.FormWidth : Width;
            this.Height = _invoice.InvoiceProperty.FormHeight > 0 ? _invoice.InvoiceProperty.FormHeight : Height;

            if (_invoice.InvoiceProperty.Store != null)
            {
                _mainStore = _invoice.InvoiceProperty.Store;
            }
            else
            {
                // Falls back to the store flagged IsMain. SingleOrDefault returns null when no
                // store is flagged and throws when more than one is.
                _mainStore = ((IList<StoreVO>)invoiceObjectList[2]).SingleOrDefault(o => o.IsMain);
            }

            cbIsDiscountInclusiveTax.Checked = _invoice.InvoiceProperty.IsDiscountInclusiveTax;
            // For property sets with IsDefault == 0, Tag is replaced by the id as a string instead
            // of the Guid set above.
            if (_invoice.InvoiceProperty.IsDefault == 0)
            {
                Tag = _invoice.InvoiceProperty.Id.ToString();
            }
        }


        /// <summary>
        /// The links control is docked into the tab only on the first call. On that call the grid
        /// is refreshed once before OwnerId is set and once after.
        /// </summary>
        private async Task loadLinks()
        {
            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }
            // OwnerId ties the link list to the current invoice id, which is Guid.Empty for an
            // unsaved invoice.
            _links.OwnerId = _invoice.Id;
            await _links.refresgLinksGrid();
        }


        /// <summary>
        /// Starts a blank invoice of the same type. The current property set is kept in
        /// _invoiceProperty, and _invoiceId is cleared with _isNew set, which is the state
        /// invoiceProperty treats as a new invoice.
        /// </summary>
        private async Task newInvoice()
        {
            _invoiceProperty = _invoice.InvoiceProperty;
            _invoice = new InvoiceVO();
            _invoiceId = Guid.Empty;
            _isNew = true;

            await BeginEdit();
        }

        /// <summary>
        /// Saves the invoice and keeps the returned text in msg, which afterPersistInvoice shows to
        /// the user.
        /// </summary>
        private async Task PersistInvoice()
        {
            msg = "";
            msg = await _fdm.Persist(_invoice);
        }

        /// <summary>
        /// The Post button caption follows the posting state: UnPost for a posted invoice, Post
        /// otherwise. Right-to-left forms use their own captions.
        /// </summary>
        private void postButtonName()
        {
            if (_invoice.IsPost)
            {
                tsInvoice.Items["btnPost"].Text = "UnPost";
                if (RightToLeft == RightToLeft.Yes)
                    tsInvoice.Items["btnPost"].Text = " فك ترحيل";
            }
            else if (!_invoice.IsPost)
            {
                tsInvoice.Items["btnPost"].Text = "Post";
                if (RightToLeft == RightToLeft.Yes)
                    tsInvoice.Items["btnPost"].Text = "ترحيل";
            }
        }

        /// <summary>
        /// Hands the grid, toolbar, header panel and discount box by reference to the shared
        /// helper; isEnabled defaults to false.
        /// </summary>
        private void setReadOnlyInvoice(bool isEnabled = false)
        {
            AppInvoiceHelper.SetInvoiceReadOnly(ref gridViewInvoice, ref tsInvoice, ref panelControl1,
                ref tbInvoiceDiscount, isEnabled);
        }

        /// <summary>
        /// The status bar describes only a saved invoice with a saved voucher; otherwise all five
        /// labels are blanked. The voucher is re-read from the server on each call, so the posting
        /// state and date are current.
        /// </summary>
        private async Task setStatusBar()
        {
            if (_invoice == null)
            {
                return;
            }
            if (_invoice.Id == Guid.Empty || _invoice.Voucher == null || _invoice.Voucher.Id == Guid.Empty)
            {
                slCreatedDate.Text = "";
                slItemsNumber.Text = "";
                slPost.Text = "";
                slUser.Text = "";
                slVoucherNumber.Text = "";
                return;
            }
            _invoice.Voucher = await _fdm.GetVoucher_For_InvoiceBy(_invoice.Voucher.Id);

            // The voucher's special number is parked in the label's Tag and reused when the label
            // text is composed below.
            slVoucherNumber.Tag = _invoice.Voucher?.SpecialNumber;
            if (RightToLeft == RightToLeft.No)
            {
                slCreatedDate.Text = "|" + "Created Date" + " : " + _invoice.Voucher.CreatedDate.ToShortDateString();
                // Rows without an Item are not counted; for example, five item rows plus two empty
                // rows show 5.
                slItemsNumber.Text = "|" + "Invoice Rows" + " : " +
                                         _invoice.InvoiceItems.Where(o => o.Item != null).ToList().Count;
                // Deleted takes precedence over posting state. Posted shows in black and unposted
                // in DeepSkyBlue.
                if (_invoice.IsDeleted)
                    slPost.Text = "|" + "Status" + " : " + "Deleted";
                else if (_invoice.Voucher.IsPost)
                {
                    slPost.Text = "|" + "Status" + " : " + "Posted";
                    slPost.ForeColor = Color.Black;

                }
                else
                {
                    slPost.Text = "|" + "Status" + " : " + "Unposted";
                    slPost.ForeColor = Color.DeepSkyBlue;
                }

                slUser.Text = "|" + "User Edited" + " : " + _invoice.UserEdited?.Name;
                slVoucherNumber.Text = "|" + "GV Number" + " : " + slVoucherNumber.Tag;
            }
            else if (RightToLeft == RightToLeft.Yes)
            {
                // The right-to-left layout shows the same fields with its own captions, and
                // slPost's colour is not changed here.
                slCreatedDate.Text = "|" + "انشاء السند" + " : " + _invoice.Voucher.CreatedDate.ToShortDateString();
                slItemsNumber.Text = "|" + "عدد الاسطر" + " : " + _invoice.InvoiceItems.Where(o => o.Item != null).ToList().Count;
                if (_invoice.IsDeleted)
                    slPost.Text = "|" + "الحالة" + " : " + "محذوف";
                else
                    slPost.Text = "|" + "الحالة" + " : " + (_invoice.Voucher.IsPost ? "مرحل" : "غير مرحل");
                slUser.Text = "|" + "اخر تعديل" + " : " + _invoice.UserEdited?.Name;
                slVoucherNumber.Text = "|" + "رقم اليومية" + " : " + slVoucherNumber.Tag;
            }
        }

        /// <summary>
        /// Clicking any status bar item opens the voucher behind the invoice, when one is attached.
        /// </summary>
        private void ssInvoice_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this._invoice.Voucher != null)
            {
                this.ShowFormDialog<frmVoucherShow>(_invoice.Voucher.Id);
            }
        }

        private void stbAccountCredit_SelectClick(object sender, EventArgs e)
        {
            _invoice.AccountCredit = (sender as WinControls.WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.Account, Guid.Empty);
            if (_invoice.AccountCredit == null)
                return;
            stbAccountCredit.Text = _invoice.AccountCredit.Code + " : " + _invoice.AccountCredit.Name;
            // For نقدي and آجل invoices, choosing a credit account clears the customer/supplier
            // and its text box.
            if (_invoice.Kind == InvoiceVO.Kinds.نقدي || _invoice.Kind == InvoiceVO.Kinds.آجل)
            {
                _invoice.CustomerSupplier = null;
                stbCustomer.Clear();
            }
        }

        private void stbAccountDebit_SelectClick(object sender, EventArgs e)
        {
            _invoice.AccountDebit = (sender as WinControls.WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.Account, Guid.Empty);
            if (_invoice.AccountDebit == null)
                return;
            stbAccountDebit.Text = _invoice.AccountDebit.Code + " : " + _invoice.AccountDebit.Name;
            // For مقبوضات and مشتريات invoices, choosing a debit account clears the
            // customer/supplier and its text box.
            if (_invoice.Kind == InvoiceVO.Kinds.مقبوضات || _invoice.Kind == InvoiceVO.Kinds.مشتريات)
            {
                _invoice.CustomerSupplier = null;
                stbCustomer.Clear();
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _invoice.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branches, Guid.Empty);
            if (_invoice.Branch == null)
                return;
            stbBranch.Text = _invoice.Branch.Code + " : " + _invoice.Branch.Name;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // The helper receives the grid and the invoice by reference and sets
            // _invoice.CostCenter; the text box changes only when a cost center is set.
            InvoiceHelper.InsertCostCenterToInvoice(ref gridViewInvoice, ref _invoice);
            if (_invoice.CostCenter == null)
                return;
            stbCostCenter.Text = _invoice.CostCenter.Code + " : " + _invoice.CostCenter.Name;
        }

        /// <summary>
        /// مقبوضات, آجل and مبيعات invoices pick from customers, and every other kind picks from
        /// suppliers. The typed text is sent as the search through AppHelper.Code.
        /// </summary>
        private async void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbCustomer.Text;
            frmAccountingShow frm = null;
            if (_invoice.Kind == InvoiceVO.Kinds.مقبوضات || _invoice.Kind == InvoiceVO.Kinds.آجل || _invoice.Kind == InvoiceVO.Kinds.مبيعات)
            {
                frm = new frmAccountingShow(frmAccountingShow.Kinds.Customer, invoiceProperty: _invoice.InvoiceProperty);
            }
            else
            {
                frm = new frmAccountingShow(frmAccountingShow.Kinds.Supplier, invoiceProperty: _invoice.InvoiceProperty);
            }
            frm.ShowDialog();

            // A null AppHelper.Obj means the dialog closed without a pick, so the current customer
            // stays.
            if (AppHelper.Obj == null)
            {
                return;
            }
            await setCustomer_Account(AppHelper.Obj as AppBaseEntity);
        }

        private void stbDiscountAcc_SelectClick(object sender, EventArgs e)
        {
            _invoice.AccountDiscount = (sender as WinControls.WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.Account, Guid.Empty);
            if (_invoice.AccountDiscount == null)
                return;
            stbDiscountAcc.Text = _invoice.AccountDiscount.Code + " : " + _invoice.AccountDiscount.Name;
        }

        private void stbFollowUp_SelectClick(object sender, EventArgs e)
        {
            // The follow-up dialog works on _invoice.Followups. Afterwards the box shows the
            // Status of the last entry; for example, with three follow-ups it shows the third's
            // status.
            ShowFormDialog<frmVoucherFollowup>(_invoice);
            if (_invoice.Followups != null && _invoice.Followups.Count > 0)
                stbFollowUp.Text = _invoice.Followups[_invoice.Followups.Count - 1].Status.ToString();
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            try
            {
                // An empty customer box clears CustomerSupplier, so no customer is passed to the
                // representative dialog.
                if (string.IsNullOrEmpty(stbCustomer.Text))
                {
                    _invoice.CustomerSupplier = null;
                }
                AppHelper.Code = stbRepresentative.Text;
                frmAccountingShow frm = new frmAccountingShow(frmAccountingShow.Kinds.Representative, _invoice.CustomerSupplier);
                AppHelper.Code = stbRepresentative.Text;
                frm.ShowDialog();
                RepresentativeVO rep = AppHelper.Obj as RepresentativeVO;
                // A cancelled pick keeps the current representative.
                if (rep == null)
                    return;
                _invoice.Representative = rep;
                stbRepresentative.Text = _invoice.Representative != null ? _invoice.Representative.Code + " : " + _invoice.Representative.Name : "";
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbShippingAddress_SelectClick(object sender, EventArgs e)
        {
            // The shipping address can be chosen only for a customer that has a contact list.
            if (_invoice == null || _invoice.CustomerSupplier == null || _invoice.CustomerSupplier.ContactList == null)
                return;
            frmContactSelect frmContactSelect = new frmContactSelect();
            frmContactSelect.ShowContactListForCustomer(_invoice.CustomerSupplier, stbShippingAddress.Text);
            // The contact dialog hands back the customer object it worked on, which replaces the
            // invoice's. When no contact is returned, ShippingAddress becomes null and the box
            // keeps its text.
            _invoice.CustomerSupplier = frmContactSelect.CustomerSupplier;
            _invoice.ShippingAddress = frmContactSelect.Contact;
            if (_invoice.ShippingAddress == null)
                return;
            stbShippingAddress.Text = _invoice.ShippingAddress.Name;
        }

        private void tbInvoiceDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the tax total box.
            if (e.KeyCode == Keys.Enter)
                tbInvoiceTaxTotal.Focus();
        }

        private async void tbInvoiceDiscount_Leave(object sender, EventArgs e)
        {
            // Returns early when the box is empty, the grid has no rows, or an earlier discount
            // pass is still running, so a second Leave during the calculation does not start
            // another pass.
            if (tbInvoiceDiscount.Text == string.Empty || gridViewInvoice.RowCount == 0 || isStillCalculating)
            {
                return;
            }

            (totalDiscount, isStillCalculating) = await AppInvoiceHelper.InvoiceDiscount(cbIsDiscountInclusiveTax.Checked, _fdm, gridViewInvoice,
                totalDiscount, isStillCalculating, tbInvoiceDiscount.Text, _invoice.TotalGross,
                _invoice.InvoiceTotal);
        }

        /// <summary>
        /// Buttons are inserted at fixed indexes: New at 2, Post at 10 and Payments at 11. These
        /// positions count the items already on tsInvoice, so adding or removing designer items
        /// shifts where the new buttons land.
        /// </summary>
        private async Task toolStripItems()
        {
            ToolStripButton tsBtn = new ToolStripButton();

            tsBtn.Text = "New";
            // Right-to-left forms also relabel the tabs and hide the serial-number tab.
            if (RightToLeft == RightToLeft.Yes)
            {
                tsBtn.Text = "جديد";
                tabPageInvoice.Text = "الفاتورة";
                tabPageLinks.Text = "ملفات";
                tabPageSerialNumber.Text = "الأرقام التسلسلية";
                tabPageSerialNumber.PageVisible = false;
                tabPayments.Text = "الدفعات";
                tabReturnInvoice.Text = HelperName.ReturnInvoices;

            }
            tsBtn.Name = "btnNew";
            tsBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            tsBtn.ImageTransparentColor = Color.Magenta;
            tsBtn.Image = Resources.NewRecord;
            tsInvoice.Items.Insert(2, tsBtn);


            tsBtn = new ToolStripButton();
            tsBtn.Name = "btnPost";
            tsBtn.Text = "Post";
            if (RightToLeft == RightToLeft.Yes)
                tsBtn.Text = "ترحيل";
            tsBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            tsBtn.ImageTransparentColor = Color.Magenta;
            tsBtn.Image = Resources.Post;
            tsInvoice.Items.Insert(10, tsBtn);

            tsBtn = new ToolStripButton();
            tsBtn.Name = "btnPayments";
            tsBtn.Text = "Payments";
            if (RightToLeft == RightToLeft.Yes)
                tsBtn.Text = "دفعات";
            tsBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            tsBtn.ImageTransparentColor = Color.Magenta;
            tsBtn.Image = AppServer.Properties.Resources.Payments;
            tsInvoice.Items.Insert(11, tsBtn);

            tsInvoice.AddToolStripImport();

            tsInvoice.AddToolStripAuditing();

            tsInvoice.AddToolStripReturnInvoice();

            // The Post button is visible only when the current user has the frmInvoicePost tab
            // right under frmPost.
            tsInvoice.Items["btnPost"].Visible = await _fdm.GetUserFormTabStatus("frmPost", AppHelper.CurrentUser.Id, "frmInvoicePost");

            // The transactions lock is keyed by the invoice kind converted to text.
            await tsInvoice.AddToolStripTransactionsLock(Convert.ToString(_kind));

            tsInvoice.AddToolStripExport();

            tsInvoice.AddToolStripDiagram();
        }
        #endregion

        #region "Import"

        /// <summary>
        /// Commits pending edits, then opens the Excel import for this invoice. Imported rows are
        /// inserted, in file order, right after the last row that has an Item.
        /// </summary>
        private async Task ExcelImport()
        {
            await endEdit();

            frmImportFromExcel frmImportFromExcel = new frmImportFromExcel();
            frmImportFromExcel.ShowImportForm(frmImportFromExcel.ImportKinds.Invoice,invoice: _invoice);
            if (frmImportFromExcel.List != null)
            {
                IList<InvoiceItemVO> toList = (IList<InvoiceItemVO>)frmImportFromExcel.List;
                // For example, with 4 filled rows followed by blank rows, the imported rows land
                // at indexes 4, 5 and 6, ahead of the blanks.
                int count = Enumerable.Count(((IList<InvoiceItemVO>)dgInvoice.DataSource).Where(x => x.Item != null));
                foreach (InvoiceItemVO p in toList)
                {
                    ((IList<InvoiceItemVO>)dgInvoice.DataSource).Insert(count++, p);
                }
                // Footer totals are recomputed once, after all rows are inserted.
                FooterCalculation();
            }
        }

        #endregion

        #region "Save" "Edit" "Delete" "CustomHelper" 

        /// <summary>
        /// Clears _requestIsSent and re-enables the toolbar so another save can be made, then shows
        /// the msg left by PersistInvoice.
        /// </summary>
        private async Task afterPersistInvoice()
        {
            _requestIsSent = false;

            tsInvoice.Enabled = true;
            AppHelper.ShowMessage(this, msg);
            // With PrintAfterSave set, the invoice is printed before the form closes or is reset.
            if(_invoice.InvoiceProperty.PrintAfterSave)
            {
                await invoicePrint();
                PrintAfterSave(_invoice.InvoiceProperty.PrintAfterSave);
            }
            // Closing takes precedence; otherwise the form is reloaded through BeginEdit.
            if (_closeAfterSave)
            {
                Close();
            }
            else
            {
                // if new or print and new is enable 

                if (_isNew || _invoice.InvoiceProperty.NewAfterPrint)
                {
                    // For a new invoice, or when NewAfterPrint is set, the property set is kept
                    // and _invoice is cleared so BeginEdit starts a fresh invoice of the same
                    // type; otherwise the saved invoice stays open.
                    _invoiceProperty = _invoice.InvoiceProperty;
                    _invoice = null;
                }


                await BeginEdit();
            }
        }

        #endregion 

        #region "ImportData"

        private async Task ImportItemsFromExcel()
        {
            // The Excel file is opened before edits are committed. The helper is given the focused
            // row handle and the form's pricing, unit, store and tax settings, and it returns the
            // updated insertItemSerialNumber flag.
            DataTable dt = new ExcelHelper().OpenExcelFile(true);
            await endEdit();

            insertItemSerialNumber = await AppInvoiceHelper.ImportItemsFromExcel(dt, gridViewInvoice, _invoice, insertItemSerialNumber,
                gridViewInvoice.FocusedRowHandle,
                _itemPrice, _itemQuantity, secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm);

            // Commits again so the rows the helper added are pushed into the grid before the
            // message is shown.
            await endEdit();

            AppHelper.ShowMessage(this, msg);
        }
        #endregion

    }
}
