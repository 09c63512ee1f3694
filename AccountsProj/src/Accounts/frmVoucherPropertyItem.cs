/*
 * Edits one voucher property record. It loads the record, or a new one, into tabbed editors and
 * grids, then writes every editor back before persisting through the property FDM. Load sets up
 * the grids, then runs beginEdit to fill _property, then builds the field-grid columns and binds
 * the sorted field list. Every later handler reads and changes that same _property. The field,
 * users and default-value grids are bound straight to lists owned by _property, so grid edits
 * change the object that EndEdit saves. The Controls tab hosts a layout designer on first visit,
 * and EndEdit folds its result back into the property before Persist.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.Commons.Controls;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Accounts;
using AppServer.BaseForm;
using WinControls;

#endregion

namespace AccountsProj.Accounts
{
    public class frmVoucherPropertyItem : AppFormBase
    {
        #region Variables

        /// <summary>
        /// The record being edited. It is null until beginEdit assigns it, and every handler after
        /// Load assumes it is set.
        /// </summary>
        private VoucherPropertiesVO _property;
        /// <summary>
        /// One FDM instance per form serves all data calls here: load, new, persist, delete,
        /// currencies, account lookups and icon conversion.
        /// </summary>
        private readonly VoucherPropertiesFDM _fdm = new VoucherPropertiesFDM();
        /// <summary>
        /// The layout designer is created with the form but added to the Controls tab only on that
        /// tab's first visit. EndEdit still reads it on every save, and endEdit_FormControl returns
        /// early while it holds no form and no rows.
        /// </summary>
        private readonly ucControl _control = new ucControl();

        #endregion

        #region Constructor

        /// <summary>
        /// Sizes the window from the dashboard form, so it must already exist. A 1600×900 dashboard
        /// gives a 1120×675 window.
        /// </summary>
        public frmVoucherPropertyItem()
        {
            // The designer controls must exist before the size is set and before Load binds
            // anything to them.
            InitializeComponent();
            // The cast truncates. A 1366-wide dashboard gives 1366 * 0.70 = 956.2, so the width is
            // 956.
            Width = (int)(AppHelper.GetDashBoardForm().Width * 0.70);
            Height = (int)(AppHelper.GetDashBoardForm().Height * 0.75);
            // The form is centered on the screen, not on the dashboard form its size came from.
            StartPosition = FormStartPosition.CenterScreen;
        }

        #endregion

        #region Events

        /// <summary>
        /// Order matters: beginEdit loads or creates _property, and every later step here reads it.
        /// </summary>
        private async void frmVoucherPropertyItem_Load(object sender, EventArgs e)
        {
            {
                // Load is async void, so no caller can observe a failure. Every awaited step below
                // reports through the catch instead.
                try
                {
                    // The user and default-value grids get their columns before beginEdit binds
                    // data to them.
                    PropertyHelper.CreateUserProperty(ref gvUsers);
                    // This is awaited before beginEdit, so the default-value grid has its columns
                    // before beginEdit sets its DataSource.
                    await PropertyHelper.CreateVoucherDefaultValueGrid(gvVoucherDefaultValueList);
                    // beginEdit shows its own exceptions and returns normally, so the steps below
                    // still run. If _property was left null, they throw and this catch shows that
                    // as well.
                    await beginEdit();
                    // Columns are added without clearing the grid first, so this runs once per
                    // form.
                    createGridFields();
                    // beginEdit has already called fillDefaultGrid, so the list is not empty here
                    // and the empty-list branch inside does not fire on this path.
                    refreshGridEntryVoucher();

                    // The Controls tab is hidden unless the kind is Auto, Receipt or Payment,
                    // because the layout designer can only open a voucher screen for those kinds.
                    TabControls.PageVisible = false;
                    if (_property.VoucherKind == VoucherVO.VoucherKinds.Auto ||
                        _property.VoucherKind == VoucherVO.VoucherKinds.Receipt ||
                        _property.VoucherKind == VoucherVO.VoucherKinds.Payment)
                    {
                        TabControls.PageVisible = true;
                    }
                }
                catch (Exception exception)
                {
                    // A failure leaves the form open, with whatever was bound before the failing
                    // step.
                    AppHelper.ShowException(this, exception);
                }
            }
        }

        /// <summary>
        /// Builds the six columns of the field grid by hand. VisibleIndex runs 0 to 5 in the order
        /// they are added.
        /// </summary>
        private void createGridFields()
        {
            // A byte counter runs 0 to 5 over the six columns and widens to int for VisibleIndex.
            byte sequence = 0;
            // One variable is reused for each new column. Each column is added to gvGridFields
            // before the variable is reassigned.
            var c = new GridColumn();
            c.VisibleIndex = sequence; sequence++;
            // FieldName must match a property name on VoucherPropertyGridVO for the grid to show
            // and edit that property's value.
            c.Name = "IsShow";
            c.FieldName = "IsShow";
            // The captions come from HelperName, so the header text follows that helper, not the
            // field names.
            c.Caption = HelperName.Show;
            gvGridFields.Columns.Add(c);

            c = new GridColumn();
            c.VisibleIndex = sequence; sequence++;
            c.Name = "IsReadOnly";
            c.FieldName = "IsReadOnly";
            c.Caption = HelperName.IsReadOnly;
            gvGridFields.Columns.Add(c);

            c = new GridColumn();
            c.VisibleIndex = sequence; sequence++;
            c.Name = "FieldWidth";
            c.FieldName = "FieldWidth";
            c.Caption = HelperName.Width;
            gvGridFields.Columns.Add(c);

            c = new GridColumn();
            c.VisibleIndex = sequence; sequence++;
            c.Name = "LocalName";
            c.FieldName = "LocalName";
            c.Caption = HelperName.LocalName;
            gvGridFields.Columns.Add(c);

            c = new GridColumn();
            c.VisibleIndex = sequence; sequence++;
            c.Name = "EnglishName";
            c.FieldName = "EnglishName";
            c.Caption = HelperName.EnglishName;
            gvGridFields.Columns.Add(c);


            // Values typed into this column are overwritten by ReorderSequence after any row move
            // or mouse release on the grid.
            c = new GridColumn();
            c.VisibleIndex = sequence; sequence++;
            c.Name = "SequenceOrder";
            c.FieldName = "SequenceOrder";
            c.Caption = HelperName.Sequence;
            gvGridFields.Columns.Add(c);

            // Lets rows be dragged with the mouse. gcGridFields_MouseUp renumbers SequenceOrder
            // after a drop.
            GridHelper.RowMovingByMouse(gvGridFields, components);
        }

        /// <summary>
        /// A property with no saved grid fields gets the default set. The list is then sorted by
        /// SequenceOrder, so row position matches the stored order when bound.
        /// </summary>
        private void refreshGridEntryVoucher()
        {
            // The list is empty after cbType_SelectedIndexChanged replaces it with a new one. In
            // that case this call fills the defaults for the newly chosen kind.
            if (_property.VoucherPropertyGrid.Count == 0)
                fillDefaultGrid();
            // The sorted result replaces the property's list. The grid and the persisted object
            // then share one list instance.
            _property.VoucherPropertyGrid = _property.VoucherPropertyGrid.OrderBy(o => o.SequenceOrder).ToList();
            // List<T> keeps insertion order, so row handle i maps to list index i while the grid
            // is unsorted and unfiltered. rowMove, ReorderSequence and the KeyDown swaps all rely
            // on this.
            gcGridFields.DataSource = _property.VoucherPropertyGrid;
        }

        /// <summary>
        /// Adds a field only if no field with the same FieldId exists. This lets fillDefaultGrid
        /// run again without duplicating rows and only fill in what is missing.
        /// </summary>
        private void addItemToPropertyGrid(VoucherPropertiesVO _property, VoucherPropertyGridVO ipg)
        {
            // The parameter shadows the field, and each caller here passes the field itself. The
            // match uses FieldId alone. A saved InputDebit row therefore keeps its own width,
            // visibility and order, and the default InputDebit is dropped.
            if (_property.VoucherPropertyGrid.Where(o => o.FieldId == ipg.FieldId).ToList().Count == 0)
                _property.VoucherPropertyGrid.Add(ipg);
        }

        /// <summary>
        /// Default grid fields by voucher kind. Receipt gets only Debit, Auto only Credit, and any
        /// other kind gets both. All kinds then get the shared fields.
        /// </summary>
        private void fillDefaultGrid()
        {
            // One variable is reassigned to a new object before each add, so no instance is put in
            // the list twice.
            VoucherPropertyGridVO ipg;
            // Three cases: Receipt, Auto, and everything else, which includes Payment, the kind a
            // new property starts with.
            if (_property.VoucherKind == VoucherVO.VoucherKinds.Receipt)
            {
                ipg = new VoucherPropertyGridVO();
                ipg.LocalName = "مدين";
                ipg.EnglishName = "Debit";
                ipg.FieldId = "InputDebit";
                // Every default field uses width 70 and is shown. Only the names, FieldId and
                // SequenceOrder differ.
                ipg.FieldWidth = 70;
                ipg.IsShow = true;
                // Debit takes order 1 and Credit takes 2. No default field takes 3, so a Receipt
                // field list starts 1, 4, 5 until the rows are reordered.
                ipg.SequenceOrder = 1;
                // This is skipped when the list already has an InputDebit row, as it does for a
                // saved Receipt property.
                addItemToPropertyGrid(_property, ipg);
            }
            else if (_property.VoucherKind == VoucherVO.VoucherKinds.Auto)
            {
                ipg = new VoucherPropertyGridVO();
                ipg.LocalName = "دائن";
                ipg.EnglishName = "Credit";
                ipg.FieldId = "InputCredit";
                ipg.FieldWidth = 70;
                ipg.IsShow = true;
                ipg.SequenceOrder = 2;
                addItemToPropertyGrid(_property, ipg);
            }
            else
            {
                // Payment, and any kind not matched above, gets Debit at 1 and Credit at 2.
                ipg = new VoucherPropertyGridVO();
                ipg.LocalName = "مدين";
                ipg.EnglishName = "Debit";
                ipg.FieldId = "InputDebit";
                ipg.FieldWidth = 70;
                ipg.IsShow = true;
                ipg.SequenceOrder = 1;
                addItemToPropertyGrid(_property, ipg);
                ipg = new VoucherPropertyGridVO();
                ipg.LocalName = "دائن";
                ipg.EnglishName = "Credit";
                ipg.FieldId = "InputCredit";
                ipg.FieldWidth = 70;
                ipg.IsShow = true;
                ipg.SequenceOrder = 2;
                addItemToPropertyGrid(_property, ipg);
            }
            // The shared fields, added for every kind. Fields whose FieldId already exists are
            // skipped by addItemToPropertyGrid.
            ipg = new VoucherPropertyGridVO();
            ipg.LocalName = "خصم";
            ipg.EnglishName = "Discount";
            ipg.FieldId = "Discount";
            ipg.FieldWidth = 70;
            ipg.IsShow = true;
            // Discount takes order 4, and the next shared fields count on from there.
            ipg.SequenceOrder = 4;
            addItemToPropertyGrid(_property, ipg);

            ipg = new VoucherPropertyGridVO();
            ipg.LocalName = "رقم الحساب";
            ipg.EnglishName = "Account Code";
            // The FieldId strings are the keys that addItemToPropertyGrid compares, so changing
            // one here adds a second row to properties saved with the old key.
            ipg.FieldId = "Code";
            ipg.FieldWidth = 70;
            ipg.IsShow = true;
            ipg.SequenceOrder = 5;
            addItemToPropertyGrid(_property, ipg);

            ipg = new VoucherPropertyGridVO();
            ipg.LocalName = "اسم الحساب";
            ipg.EnglishName = "Account Name";
            ipg.FieldId = "Name";
            ipg.FieldWidth = 70;
            ipg.IsShow = true;
            ipg.SequenceOrder = 6;
            addItemToPropertyGrid(_property, ipg);


            ipg = new VoucherPropertyGridVO();
            ipg.LocalName = "مركز الكلفة";
            ipg.EnglishName = "Cost Center";
            // Cost Center is added for every kind, whatever cbCostCenterKind holds.
            ipg.FieldId = "CostCenter";
            ipg.FieldWidth = 70;
            ipg.IsShow = true;
            ipg.SequenceOrder = 7;
            addItemToPropertyGrid(_property, ipg);

            ipg = new VoucherPropertyGridVO();
            ipg.LocalName = "البيان";
            ipg.EnglishName = "Note";
            ipg.FieldId = "Note";
            ipg.FieldWidth = 70;
            ipg.IsShow = true;
            ipg.SequenceOrder = 8;
            addItemToPropertyGrid(_property, ipg);


            ipg = new VoucherPropertyGridVO();
            ipg.LocalName = "المرجعية";
            ipg.EnglishName = "Reference";
            ipg.FieldId = "Reference";
            ipg.FieldWidth = 70;
            ipg.IsShow = true;
            // Reference and Project both take order 9. When both are added here, the stable
            // OrderBy in refreshGridEntryVoucher keeps Reference, which was added first, above
            // Project.
            ipg.SequenceOrder = 9;
            addItemToPropertyGrid(_property, ipg);

            ipg = new VoucherPropertyGridVO();
            ipg.LocalName = "المشروع";
            ipg.EnglishName = "Project";
            ipg.FieldId = "Project";
            ipg.FieldWidth = 70;
            ipg.IsShow = true;
            // Project gets the same order value as Reference. ReorderSequence gives them distinct
            // numbers after the first row move.
            ipg.SequenceOrder = 9;
            addItemToPropertyGrid(_property, ipg);
        }

        /// <summary>
        /// Loads the property being edited, or a new one, into the editors.
        /// </summary>
        private async Task beginEdit()
        {
            // Errors are shown here and not rethrown, so frmVoucherPropertyItem_Load carries on
            // with its next steps.
            try
            {

                // A non-null currentObj holds the Id of the property to edit. It is cleared so
                // that a later reload does not fetch the same record again.
                if (currentObj != null)
                {
                    // currentObj is unboxed to Guid. Any other value type throws
                    // InvalidCastException, which the catch below shows.
                    _property = await _fdm.GetBy((Guid)currentObj);//edit
                    // If GetBy returned null, the check below falls through to GetNew, so an
                    // unknown Id opens a blank new property.
                    currentObj = null;
                }
                // Covers the new case, and also the case where GetBy returns nothing for the Id.
                if (_property == null)
                {
                    // The FDM builds the new object, including its lists; every later step here
                    // reads those lists without null checks.
                    _property = await _fdm.GetNew();
                    // This is the only place in this class that sets _isNew, and it runs only on
                    // the new-record path.
                    _isNew = true; //new
                }

                // Editors are filled from the property one by one. EndEdit copies the same editors
                // back in its own order.
                tbBookNumber.Text = _property.BookNumber;
                tbCode.Text = _property.Code;
                tbEnglishName.Text = _property.EnglishName;
                tbLocalName.Text = _property.LocalName;
                tbNote.Text = _property.Note;
                cbAutoFollowup.Checked = _property.AutoFollowup;
                cbLockFooterAccounts.Checked = _property.LockFooterAccounts;
                cbHideFooterAccounts.Checked = _property.HideFooterAccounts;
                cbIsBranchMandatory.Checked = _property.IsBranchMandatory;
                // The numbers are shown as plain text. EndEdit parses them back with
                // Convert.ToInt32, so a user edit that is not a number blocks the save.
                tbFormHeight.Text = _property.FormHeight.ToString();
                tbFormWidth.Text = _property.FormWidth.ToString();
                tbSpecialNumber.Text = _property.SpecialNumber.ToString();
                // The currency list must be bound before EditValue is set, or the Id has no
                // matching item to select.
                cbCurrency.DataSourceIList(await _fdm.GetCurrencies());
                // With no currency on the property, the lookup keeps no selection.
                if (_property.Currency != null)
                    cbCurrency.EditValue = _property.Currency.Id;

                // Only these three kinds are offered. Other kinds cannot be chosen in cbType.
                cbType.DataSourceEnumerationValue(EnumHelper.ToBindingList(new[]
                    {VoucherVO.VoucherKinds.Payment, VoucherVO.VoucherKinds.Receipt, VoucherVO.VoucherKinds.Auto})
                    );
                // An unsaved property, with an empty Id, starts as a Payment voucher.
                if (_property.Id == Guid.Empty)
                    _property.VoucherKind = VoucherVO.VoucherKinds.Payment;
                // Setting EditValue raises EditValueChanged. cbType_SelectedIndexChanged ignores
                // it because cbType has no focus while the form loads.
                cbType.EditValue = _property.VoucherKind;

                // This fills the checked list of property types for this Id.
                // VoucherHelper.EndEdit_VoucherPropertyType in EndEdit reads it back.
                await VoucherHelper.BindListBoxItem_PropertyType(cbInvoicePropertyType, _fdm, _property.Id);

                // cbCostCenterKind lists every value of the CostCenterKinds enum.
                cbCostCenterKind.DataSourceEnum(typeof(VoucherPropertiesVO.CostCenterKinds));
                // This also raises EditValueChanged, which is wired to the cbType handler and is
                // ignored for the same focus reason.
                cbCostCenterKind.EditValue = _property.CostCenterKind;

                // The IsPost flag is shown under the Auto Post label, and EndEdit writes it back
                // from the same box.
                cbAutoPost.Checked = _property.IsPost;
                cbPrintAfterSave.Checked = _property.PrintAfterSave;
                cbPrintAfterSaveOnly.Checked = _property.PrintAfterSaveOnly;
                cbBalancingEntryVoucher.Checked = _property.BalancingEntryVoucher;
                cbLockWithPost.Checked = _property.LockWithPost;
                cbViewReturnInvoices.Checked = _property.ViewReturnInvoices;

                // A saved property keeps its kind, because its grid fields and layout were built
                // for that kind.
                if (_property.Id != Guid.Empty)
                    cbType.Enabled = false;

                // Each linked entity shows only its Name. The entity itself stays on _property
                // until a select dialog replaces it or EndEdit finds the box empty.
                if (_property.AccountDiscount != null)
                    stbDiscountAccount.Text = _property.AccountDiscount.Name;
                if (_property.AccountOpposite != null)
                    stbOppositeAccount.Text = _property.AccountOpposite.Name;
                if (_property.AccountBank != null)
                    stbBankAccount.Text = _property.AccountBank.Name;
                if (_property.AccountPDC != null)
                    stbPDC.Text = _property.AccountPDC.Name;
                if (_property.CostCenter != null)
                    stbCostCenter.Text = _property.CostCenter.Name;
                if (_property.Branch != null)
                    stbBranch.Text = _property.Branch.Name;
                if (_property.UserFollowup != null)
                    stbUserFollowup.Text = _property.UserFollowup.Name;

                // The stored icon bytes are read back as an image. No image is shown when they are
                // null.
                if (_property.ImageIco != null)
                {
                    // The stream is not disposed. Image.FromStream needs its stream to stay open
                    // for as long as the image is used.
                    var ms = new System.IO.MemoryStream(_property.ImageIco);
                    pictureEdit.Image = System.Drawing.Image.FromStream(ms);
                }

                // Adds any default fields the saved grid lacks. Existing FieldIds are left alone.
                fillDefaultGrid();
                // The users list is deduplicated and bound after the field defaults are filled.
                refreshGridUsers();
                // Appends one blank line, so the default-values grid always has a row to type
                // into.
                _property.VoucherDefaultValueList.Add(new VoucherDefaultValueVO());
                // The grid is bound to the property's own list, including the blank line just
                // added. That line is saved with the rest unless removed.
                gcVoucherDefaultValueList.DataSource = _property.VoucherDefaultValueList;


                // The caption joins the kind description, code and name as "kind / code : name".
                Text = $"{_property.VoucherKindDescription} / {_property.Code} : {_property.Name}";
            }
            catch (Exception e)
            {
                AppHelper.ShowException(this, e);
            }
        }

        /// <summary>
        /// Toolbar dispatch by item name. The names must match the toolbar items' Name values.
        /// </summary>
        private async void tsVoucherPropertyItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // A clicked item whose Name is not listed here does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    // Close does not save. Edits made so far stay only on the in-memory _property.
                    Close();
                    break;
                case "btnSave":
                    // EndEdit is async void. It returns at its first await and closes the form
                    // itself once Persist succeeds.
                    EndEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // With nothing loaded there is nothing to delete, and the form stays open.
                        if (_property == null) break;
                        // The message returned by Delete is shown before closing. On an exception
                        // the form stays open.
                        AppHelper.ShowMessage(this, await _fdm.Delete(_property));
                        Close();
                    }
                    catch (Exception exception)
                    {
                        AppHelper.ShowException(this, exception);
                    }
                    break;
                case "btnPrint":
                    // The current property is handed over through currentObj for printing.
                    currentObj = _property;
                    // Nothing else happens on this path. The form stays open with currentObj now
                    // holding the whole property instead of an Id.
                    break;
            }
        }

        /// <summary>
        /// Copies the editors back into _property and persists it. Any failure is shown and the
        /// form stays open, so nothing is saved.
        /// </summary>
        private async void EndEdit()
        {
            // Any exception from parsing, casting or persisting lands in the catch. The form stays
            // open, and fields already copied stay changed on _property.
            try
            {
                // Text boxes are copied as typed, with no trimming or validation here.
                _property.BookNumber = tbBookNumber.Text;
                _property.Code = tbCode.Text;
                _property.EnglishName = tbEnglishName.Text;
                _property.LocalName = tbLocalName.Text;
                _property.Note = tbNote.Text;
                // Convert.ToInt32 throws on empty or non-numeric text, which stops the save before
                // Persist runs.
                _property.SpecialNumber = Convert.ToInt32(tbSpecialNumber.Text);
                // Height and width parse the same way as SpecialNumber. Empty text throws a
                // FormatException before Persist is reached.
                _property.FormHeight = Convert.ToInt32(tbFormHeight.Text);
                _property.FormWidth = Convert.ToInt32(tbFormWidth.Text);

                _property.IsPost = cbAutoPost.Checked;
                _property.AutoFollowup = cbAutoFollowup.Checked;
                // This is an unboxing cast. A null EditValue throws NullReferenceException, which
                // the catch shows.
                _property.CostCenterKind = (VoucherPropertiesVO.CostCenterKinds)cbCostCenterKind.EditValue;
                // The kind comes from cbType. For saved properties cbType is disabled, so it
                // cannot change.
                _property.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                // This is the same unboxing as above. For a new property it is the kind the user
                // picked, and it matches the fields already built for that kind.
                _property.VoucherKind = (VoucherVO.VoucherKinds)cbType.EditValue;
                _property.PrintAfterSave = cbPrintAfterSave.Checked;
                _property.PrintAfterSaveOnly = cbPrintAfterSaveOnly.Checked;

                _property.BalancingEntryVoucher = cbBalancingEntryVoucher.Checked;
                _property.LockFooterAccounts = cbLockFooterAccounts.Checked;
                _property.HideFooterAccounts = cbHideFooterAccounts.Checked;
                _property.IsBranchMandatory = cbIsBranchMandatory.Checked;
                _property.LockWithPost = cbLockWithPost.Checked;
                _property.ViewReturnInvoices = cbViewReturnInvoices.Checked;

                // The linked entities are set by the SelectClick handlers. Empty text means the
                // user cleared the box, so the link is dropped.
                if (stbBankAccount.Text.Equals("")) _property.AccountBank = null;
                if (stbBranch.Text.Equals("")) _property.Branch = null;
                if (stbCostCenter.Text.Equals("")) _property.CostCenter = null;
                if (stbDiscountAccount.Text.Equals("")) _property.AccountDiscount = null;
                if (stbOppositeAccount.Text.Equals("")) _property.AccountOpposite = null;
                if (stbPDC.Text.Equals("")) _property.AccountPDC = null;
                if (stbUserFollowup.Text.Equals("")) _property.UserFollowup = null;

                // Each grid's open editor is closed first, so a cell still being edited is written
                // to its list before the list is taken.
                endEditGrid();

                // The users grid is committed before Persist, so a checkbox still being edited in
                // the focused row is saved.
                endEditUserGrid();

                // This posts any open default-value cell before the list is read back.
                gvVoucherDefaultValueList.CloseEditor();
                // The list read back here includes the blank lines added by beginEdit and
                // selectAccount.
                _property.VoucherDefaultValueList =
                    (IList<VoucherDefaultValueVO>)gcVoucherDefaultValueList.DataSource;
                // Commits any pending edit in the layout designer's grid before its rows are read.
                _control.gridView1.CloseEditor();
                // _property is passed by ref, and the method writes the designer's form and header
                // geometry onto it.
                endEdit_FormControl(ref _property);
                // The checked property types are read back from cbInvoicePropertyType, again by
                // ref.
                VoucherHelper.EndEdit_VoucherPropertyType(ref _property, cbInvoicePropertyType);

                string message = "";
                // Persist returns a message string. It is shown, and the form closes whatever the
                // message says.
                message = await _fdm.Persist(_property);
                AppHelper.ShowMessage(this, message);
                Close();
            }
            catch (Exception e)
            {
                AppHelper.ShowException(this, e);
            }
        }

        /// <summary>
        /// Takes the layout designer's result into the property.
        /// </summary>
        private void endEdit_FormControl(ref VoucherPropertiesVO property)
        {
            // When the designer holds no saved form and no control rows (for example, the Controls
            // tab was never opened), it returns early and the property's current FormControl is
            // kept.
            if (_property.FormControl == null && _control.controlForm.Id == Guid.Empty && _control.controlForm.ControlDetails.Count == 0
                || _control.controlForm.Id == Guid.Empty && _control.controlForm.ControlDetails.Count == 0)
                return;
            // From here the property holds the designer's own controlForm instance, not a copy
            // made here.
            _property.FormControl = _control.controlForm;
            // The designer grid's list becomes the control details that are saved.
            _property.FormControl.ControlDetails = (IList<ControlDetailsVO>)_control.gridView1.DataSource;
            // The ignore flag and the header geometry come from the designer as it stands now, in
            // pixels, so resizing its panel changes what is saved.
            _property.IgnoreLayoutDesign = _control.cbIgnoreDesign.Checked;
            _property.HeaderHeight = _control.pControls.Height;
            _property.HeaderTop = _control.pControls.Top;
            _property.HeaderWidth = _control.pControls.Width;
        }

        /// <summary>
        /// Closes and commits the focused user row before its list is taken as PropertyUsers.
        /// </summary>
        private void endEditUserGrid()
        {
            // CloseEditor posts the cell being edited, and UpdateCurrentRow posts the focused row
            // to the list.
            gvUsers.CloseEditor();
            gvUsers.UpdateCurrentRow();
            // The list is read back from the grid. It is the list refreshGridUsers last bound, so
            // adds and deletes are already in it.
            _property.PropertyUsers =
                (IList<Data.VO.UserAccess.PropertyUserVO>)gcUsers.DataSource;
            // The grid is refreshed so it shows the committed values.
            gvUsers.RefreshData();
        }

        /// <summary>
        /// This commits the open field cell and reads the bound list back. It is the same list
        /// refreshGridEntryVoucher bound, with any row swaps applied.
        /// </summary>
        private void endEditGrid()
        {
            gvGridFields.CloseEditor();
            _property.VoucherPropertyGrid = (IList<VoucherPropertyGridVO>)gvGridFields.DataSource;
        }

        /// <summary>
        /// The picked entity is stored on _property at once, not at save. EndEdit keeps it unless
        /// the box text has been emptied.
        /// </summary>
        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            _property.CostCenter = (sender as WinButtonEdit)
                .ShowEntitySelect<CostCenterVO>(SearchKinds.CostCenter);
        }

        private void stbOppositeAccount_SelectClick(object sender, EventArgs e)
        {
            // This works the same way for the opposite account, searched among accounts.
            _property.AccountOpposite = (sender as WinButtonEdit)
                .ShowEntitySelect<AccountVO>(SearchKinds.Account);
        }

        private void stbDiscountAccount_SelectClick(object sender, EventArgs e)
        {
            // The discount account uses the same account search as the opposite account.
            _property.AccountDiscount = (sender as WinButtonEdit)
                .ShowEntitySelect<AccountVO>(SearchKinds.Account);
        }

        private void stbBankAccount_SelectClick(object sender, EventArgs e)
        {
            // The bank account is also picked from the general account search, not a bank-only
            // search.
            _property.AccountBank = (sender as WinButtonEdit)
                .ShowEntitySelect<AccountVO>(SearchKinds.Account);
        }

        private void stbPDC_SelectClick(object sender, EventArgs e)
        {
            // The PDC account uses the account search as well.
            _property.AccountPDC = (sender as WinButtonEdit)
                .ShowEntitySelect<AccountVO>(SearchKinds.Account);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The branch comes from the branch search. IsBranchMandatory is a separate flag and is
            // not checked here.
            _property.Branch = (sender as WinButtonEdit)
                .ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }

        /// <summary>
        /// Also wired to cbCostCenterKind, but it only acts when cbType has focus. It only applies
        /// to unsaved properties. Programmatic changes in beginEdit therefore never reset the grid.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For a saved property cbType is disabled, so the Id check also stops reloads from
            // clearing a saved field list.
            if (cbType.ContainsFocus && _property.Id == Guid.Empty)
            {
                // Example: a new property switched from Payment to Receipt loses its Credit row
                // and any width or order edits, and gets Debit plus the shared fields.
                _property.VoucherKind = (VoucherVO.VoucherKinds)cbType.EditValue;
                // A new kind needs a different default field set, so the old list is discarded and
                // rebuilt.
                _property.VoucherPropertyGrid = new List<VoucherPropertyGridVO>();
                // Unbinding first makes the grid let go of the old list before the new one is
                // bound.
                gcGridFields.DataSource = null;
                // The emptied grid is repainted before the new list is bound.
                gvGridFields.RefreshData();

                // The new list is empty, so this refills the defaults for the new kind, sorts them
                // and rebinds the grid.
                refreshGridEntryVoucher();
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // The Up button moves the focused field one row up and then renumbers.
            rowMove(MoveDirections.up);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // The Down button mirrors Up.
            rowMove(MoveDirections.down);
        }

        /// <summary>
        /// This enum only selects the branch in rowMove.
        /// </summary>
        private enum MoveDirections
        {
            up,
            down
        }

        /// <summary>
        /// Swaps the focused row with its neighbour in the underlying list. This relies on row
        /// handles matching list indexes, so the grid must not be sorted or filtered. Focus follows
        /// the moved row.
        /// </summary>
        private void rowMove(MoveDirections moveDirection)
        {
            // Both branches swap two list slots in place. The grid holds the same list, so no
            // rebind is needed.
            if (moveDirection == MoveDirections.up)
            {
                // The first row cannot move up, and the last row cannot move down.
                if (gvGridFields.FocusedRowHandle == 0) return;
                // GetRow returns the data object for a handle. The as cast gives null for any row
                // that is not a VoucherPropertyGridVO.
                var row = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as VoucherPropertyGridVO;
                var prevRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as VoucherPropertyGridVO;
                ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] =
                    prevRow;
                ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle - 1] =
                    row;
                // Focus moves with the row, so repeated Up clicks keep moving the same field.
                gvGridFields.FocusedRowHandle--;
            }
            else if (moveDirection == MoveDirections.down)
            {
                // RowCount - 1 is the last handle. With 8 rows, handle 7 cannot move down.
                if (gvGridFields.FocusedRowHandle == gvGridFields.RowCount - 1) return;
                var row = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as VoucherPropertyGridVO;
                var nextRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as VoucherPropertyGridVO;
                ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] =
                    nextRow;
                ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle + 1] =
                    row;
                // Focus moves down with the row. ReorderSequence then renumbers the whole list.
                gvGridFields.FocusedRowHandle++;
            }
            // After any move, SequenceOrder is rewritten from the row position.
            ReorderSequence();
        }

        /// <summary>
        /// Renumbers SequenceOrder as 1..n from grid position. Rows at positions 0, 1 and 2 get 1,
        /// 2 and 3.
        /// </summary>
        private void ReorderSequence()
        {
            // Each list index i gets i + 1, for example indexes 0 to 7 get 1 to 8. Two rows that
            // both had 9 end up distinct.
            for (int index = 0; index < gvGridFields.RowCount; index++)
                ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[index].SequenceOrder = (index + 1);
            // The grid is refreshed so it shows the new numbers.
            gvGridFields.RefreshData();
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // Loading an image changes the edit value, which triggers pictureEdit_EditValueChanged
            // and stores the bytes.
            pictureEdit.LoadImage();
        }

        /// <summary>
        /// Any image change, including loading one by double-click, is stored as icon bytes right
        /// away.
        /// </summary>
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // ImageIco is replaced on every change, so the stored bytes always follow the picture
            // currently shown.
            _property.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }

        private void stbUserFollowup_SelectClick(object sender, EventArgs e)
        {
            // The follow-up user comes from the user-access search. cbAutoFollowup_CheckedChanged
            // can disable this box and empty its text.
            _property.UserFollowup = (sender as WinButtonEdit)
                .ShowEntitySelect<UserVO>(SearchKinds.UserAccess);
        }

        /// <summary>
        /// Turning follow-up off also clears the user text, so EndEdit sets UserFollowup to null.
        /// </summary>
        private void cbAutoFollowup_CheckedChanged(object sender, EventArgs e)
        {
            // Checked controls whether a follow-up user can be picked at all.
            if (cbAutoFollowup.Checked)
            {
                stbUserFollowup.Enabled = true;
            }
            else
            {
                stbUserFollowup.Enabled = false;
                // Only the text is cleared here. UserFollowup keeps its value until EndEdit sees
                // the empty box.
                stbUserFollowup.Text = "";
            }
        }

        private void refreshGridUsers()
        {
            // Removes repeated entries before binding, using the VO's own equality.
            _property.PropertyUsers = _property.PropertyUsers.Distinct().ToList();
            // A new list is bound on each call, so the grid always shows the deduplicated list.
            gcUsers.DataSource = _property.PropertyUsers;
            // The grid is refreshed so a newly added or removed user shows at once.
            gvUsers.RefreshData();
        }

        /// <summary>
        /// The select dialog returns its choice through AppHelper.Obj. Anything other than a
        /// UserVO, including a cancel, adds nothing.
        /// </summary>
        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the select dialog closes. Its choice is then read from
            // AppHelper.Obj.
            new frmServerSelect(SearchKinds.UserAccess).ShowDialog();
            // Only a UserVO continues.
            if (!(AppHelper.Obj is UserVO)) return;
            var user = AppHelper.Obj as UserVO;
            // A user already in the list, matched by Id, is not added again.
            if (_property.PropertyUsers.Any(o => o.UserProperty.Id == user.Id)) return;
            // The link points both ways: to the chosen user and back to this property.
            var pu = new Data.VO.UserAccess.PropertyUserVO();
            pu.UserProperty = user;
            pu.VoucherProperty = _property;
            // The new link is appended to the property's list. refreshGridUsers then rebinds that
            // list.
            _property.PropertyUsers.Add(pu);

            refreshGridUsers();
        }

        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if (gvUsers.FocusedRowHandle < 0) return;
            try
            {
                // The focused row object comes from the bound list, so Remove below finds it.
                var pu = (Data.VO.UserAccess.PropertyUserVO)gvUsers.GetRow(gvUsers.FocusedRowHandle);
                // Only the in-memory list changes. The removal reaches storage when EndEdit
                // persists the property.
                _property.PropertyUsers.Remove(pu);
                // The message is shown before the grid is refreshed.
                AppHelper.ShowMessage(this, "Deleted");
                refreshGridUsers();
            }
            catch (Exception exception)
            {
                AppHelper.ShowException(this, exception);
            }
        }

        /// <summary>
        /// The Controls tab is filled only on first visit, when it still has no child controls.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // This runs on every tab change. Only the Controls tab does any work.
            if (e.Page == TabControls)
            {
                // An empty page means the designer has not been added yet. After the first fill,
                // later visits skip all of this.
                if (TabControls.Controls.Count == 0)
                {
                    // The layout is keyed by voucher-kind name plus English name.
                    string formName = HelperName.GetVoucherName(_property.VoucherKind) + "_" +
                                      _property.EnglishName;
                    // Only Payment, Receipt and Auto build the designer. For any other kind the
                    // page stays empty, and the check above repeats on each visit.
                    if (_property.VoucherKind == VoucherVO.VoucherKinds.Payment)
                    {
                        // A Payment voucher form is opened only to borrow its panel controls and
                        // size for the designer, and is closed afterwards.
                        var f = new frmEntryVoucher();
                        // The voucher form is shown for an empty Id so its panelControl1 has its
                        // controls and size before they are handed to the designer.
                        f.VoucherShowDialog(Guid.Empty, null, false, false, true);

                        // The designer receives the saved FormControl, the borrowed panel controls
                        // and size, the layout key and the property Id as text.
                        _control.ControlShow(
                            ControlVO.PropertyKinds.Voucher,
                            _property.IgnoreLayoutDesign,
                            _property.FormControl,
                            f.panelControl1.Controls,
                            formName,
                            _property.Id.ToString(),
                            f.panelControl1.Width,
                            f.panelControl1.Height
                        );
                        // The borrowed form is closed once ControlShow returns. The designer
                        // itself stays in use for EndEdit.
                        f.Close();
                        // Adding the designer makes the page non-empty, which blocks a second
                        // fill.
                        TabControls.Controls.Add(_control);
                    }
                    else if (_property.VoucherKind == VoucherVO.VoucherKinds.Receipt
                             || _property.VoucherKind == VoucherVO.VoucherKinds.Auto)
                    {
                        // Receipt and Auto use frmVoucher in the same way, opened for the
                        // property's kind.
                        frmVoucher f = new frmVoucher();

                        // The property's kind selects which voucher form frmVoucher opens for the
                        // designer.
                        f.VoucherShowDialog(_property.VoucherKind);
                        // The arguments are the same as in the Payment branch. Only the source
                        // form differs.
                        _control.ControlShow(
                            ControlVO.PropertyKinds.Voucher,
                            _property.IgnoreLayoutDesign,
                            _property.FormControl,
                            f.panelControl1.Controls,
                            formName,
                            _property.Id.ToString(),
                            f.panelControl1.Width,
                            f.panelControl1.Height
                        );
                        // The borrowed form is closed here as well.
                        f.Close();
                        // After this, the designer is part of the form's control tree.
                        TabControls.Controls.Add(_control);
                    }
                }
            }
        }

        #region gvGridFields Events

        /// <summary>
        /// Ctrl+Up and Ctrl+Down swap rows like rowMove, but focus does not follow the moved row.
        /// </summary>
        private void gcGridFields_KeyDown(object sender, KeyEventArgs e)
        {
            // Without a focused column there is no focused cell, and the keys are ignored.
            if (gvGridFields.FocusedColumn == null) return;
            // KeyData holds the key together with its modifiers, so plain Up and Down fall through
            // to normal grid navigation.
            switch (e.KeyData)
            {
                case Keys.Control | Keys.Up:
                    // The first row has nothing above it, so the method returns.
                    if (gvGridFields.FocusedRowHandle == 0) return;
                    var row = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as VoucherPropertyGridVO;
                    var prevRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as VoucherPropertyGridVO;
                    ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] =
                        prevRow;
                    ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle - 1] =
                        row;
                    // Focus stays on the same handle, which now holds the neighbour row.
                    ReorderSequence();
                    break;
                case Keys.Control | Keys.Down:
                    // The last row has nothing below it, so the method returns.
                    if (gvGridFields.FocusedRowHandle == gvGridFields.RowCount - 1) return;
                    row = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as VoucherPropertyGridVO;
                    var nextRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as VoucherPropertyGridVO;
                    ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] =
                        nextRow;
                    ((IList<VoucherPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle + 1] =
                        row;
                    // The list is renumbered as in rowMove.
                    ReorderSequence();
                    break;
            }
        }


        private void gcGridFields_MouseUp(object sender, MouseEventArgs e)
        {
            // This runs after any mouse release over the grid, plain clicks included, so numbers
            // are rewritten even when nothing was dragged.
            ReorderSequence();
        }

        #endregion

        #region gvVoucherDefaultValueList

        /// <summary>
        /// Enter on the account code or name column opens account lookup for that row.
        /// </summary>
        private async void gvVoucherDefaultValueList_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Enter is handled. Other keys reach the grid untouched.
            if (e.KeyData == Keys.Enter)
            {
                // The comparison uses the column's Name, not its FieldName, so these names must
                // match the columns the grid was built with.
                if (gvVoucherDefaultValueList.FocusedColumn.Name == "Account.Code" ||
                    gvVoucherDefaultValueList.FocusedColumn.Name == "Account.Name")
                {
                    await selectAccount(gvVoucherDefaultValueList.FocusedRowHandle,
                        gvVoucherDefaultValueList.FocusedColumn.Name);
                }
            }
        }

        /// <summary>
        /// Resolves the account for one default-value line from the typed code or name. When
        /// nothing matches, it falls back to a select dialog.
        /// </summary>
        private async Task selectAccount(int currentRow, string ColumnName)
        {
            // The account stays null until a lookup or a dialog resolves it.
            AccountVO account = null;
            // The bank/cash dialog is the starting choice. It is the one shown when an Auto
            // property needs a fallback.
            var sel = new frmServerSelect(SearchKinds.BankCash);
            if (gvVoucherDefaultValueList.EditingValue != null)
                AppHelper.Code = gvVoucherDefaultValueList.EditingValue.ToString();
            if (ColumnName == "Account.Code" && gvVoucherDefaultValueList.EditingValue != null)
            {
                // The lookup is limited to detail-level accounts.
                account = await _fdm.GetAccountByCode(gvVoucherDefaultValueList.EditingValue.ToString(),
                    AccountVO.NodeTypes.Detail);
                // Bank/cash and customer accounts found by code are not used directly. A matching
                // dialog opens so the specific bank or customer can be picked.
                if (account != null
                    && account.AccountType == AccountVO.AccountTypes.BankCash)
                {
                    // The found account is handed to the dialog before it opens.
                    sel.account = account;
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
                else if (account != null
                         && account.AccountType == AccountVO.AccountTypes.Customer)
                {
                    // A customer account switches to the customer dialog and hands it the account.
                    sel = new frmServerSelect(SearchKinds.Customer);
                    sel.account = account;
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
            }
            else if (ColumnName == "Account.Name" && gvVoucherDefaultValueList.EditingValue != null)
            {
                // A name lookup opens no dialog on success. Its result is used as is, unless it is
                // bank/cash or customer.
                account = await _fdm.GetAccountByName(gvVoucherDefaultValueList.EditingValue.ToString(),
                    AccountVO.NodeTypes.Detail);
            }
            // Nothing was typed or nothing matched, so the user picks from a dialog.
            if (account == null)
            {
                // The dialog depends on the kind: customers for Receipt, all accounts for Payment.
                // For other kinds the earlier dialog is shown again.
                if (_property.VoucherKind == VoucherVO.VoucherKinds.Receipt)
                {
                    sel = new frmServerSelect(SearchKinds.Customer);
                }
                else if (_property.VoucherKind == VoucherVO.VoucherKinds.Payment)
                {
                    sel = new frmServerSelect(SearchKinds.Account);
                }
                // For Auto, sel is still the bank/cash dialog created at the top, because no other
                // branch replaced it.
                sel.ShowDialog();
                // A cancel, or a choice that is not an account, leaves account null. A customer
                // choice is handled below.
                account = AppHelper.Obj as AccountVO;
            }
            else if (account != null)
            {
                // An account found directly that is bank/cash or customer is dropped. Its line is
                // filled from the dialog result below instead.
                if (account.AccountType == AccountVO.AccountTypes.BankCash ||
                    account.AccountType == AccountVO.AccountTypes.Customer)
                    account = null;
            }

            // A customer or supplier picked in a dialog sets the line's CustomerSupplier, and its
            // account is resolved from that.
            if (AppHelper.Obj is CustomerSupplierVO)
            {
                var obj = AppHelper.Obj as CustomerSupplierVO;
                // The resolved account replaces whatever was found, and the line also gets the
                // customer or supplier.
                account = await setCustomerSupplier(obj, currentRow);
                // Obj is cleared so a later lookup does not pick up this customer again.
                AppHelper.Obj = null;
            }

            ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[currentRow].Account = account;
            // Once an account is set, a blank line is appended unless an empty one already exists,
            // so there is always one free line.
            if (account != null)
            {
                // A line counts as empty when it has no account, zero Debit and Credit and no
                // note. Filling the only blank line adds a new one, while filling a middle line
                // with a blank one below adds none.
                if (!((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource).Any(x =>
                    x.Account == null && x.Debit == 0 && x.Credit == 0 &&
                    string.IsNullOrEmpty(x.Note)))
                {
                    ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource).Add(
                        new VoucherDefaultValueVO());
                }
            }

            // The grid is refreshed so the new account and any added line show.
            gvVoucherDefaultValueList.RefreshData();
        }

        /// <summary>
        /// Account lookup order: the customer/supplier's own account, then its parent's account,
        /// then the default customer or supplier account. Other kinds get null.
        /// </summary>
        private async Task<AccountVO> setCustomerSupplier(CustomerSupplierVO customerSupply, int currentRow)
        {
            ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[currentRow].CustomerSupplier =
                customerSupply;
            // The line's CustomerSupplier is set before this check, even when no account is found
            // for it.
            if (customerSupply.Kind == CustomerSupplierVO.Kinds.Customer ||
                customerSupply.Kind == CustomerSupplierVO.Kinds.Supplier)
            {
                // The entity's own account wins over every fallback.
                if (customerSupply.Account != null) return customerSupply.Account;
            }

            if (customerSupply.Kind == CustomerSupplierVO.Kinds.Customer ||
                customerSupply.Kind == CustomerSupplierVO.Kinds.Supplier)
            {
                // The null-conditional guards a missing Parent, and the parent's account is the
                // second choice.
                if (customerSupply.Parent?.Account != null) return customerSupply.Parent.Account;
            }


            // A new VoucherFDM is created per call to fetch the default customer account.
            if (customerSupply.Kind == CustomerSupplierVO.Kinds.Customer)
                return await new VoucherFDM().GetAccountByDefaultTypes(
                    AccountDefaultVO.DefaultAccountsTypes.DefaultCustomerAccount);
            // Suppliers fall back to the default supplier account the same way.
            if (customerSupply.Kind == CustomerSupplierVO.Kinds.Supplier)
                return await new VoucherFDM().GetAccountByDefaultTypes(
                    AccountDefaultVO.DefaultAccountsTypes.DefaultSupplierAccount);
            // Kinds other than Customer and Supplier return null, so the line keeps its
            // CustomerSupplier but has no account.
            return null;
        }

        /// <summary>
        /// Keeps each line one-sided. Entering a Credit clears the Debit, and entering a Debit
        /// clears the Credit.
        /// </summary>
        private void gvVoucherDefaultValueList_CellValueChanged(object sender,
            DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The column is matched by Name. e.RowHandle is used as a list index, which holds
            // while the grid is unsorted.
            switch (e.Column.Name)
            {
                case "Credit":
                    // Example: a line with Debit 100 has Credit 50 typed in, so Debit becomes 0
                    // and only Credit 50 remains.
                    if (((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[e.RowHandle].Debit >
                        0)
                    {
                        ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[e.RowHandle].Debit = 0;
                    }

                    // A Debit that is zero or less is left unchanged.
                    break;
                case "Debit":
                    // This mirrors the Credit case: a positive Credit is cleared when a Debit is
                    // entered.
                    if (((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[e.RowHandle].Credit >
                        0)
                    {
                        ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[e.RowHandle].Credit =
                            0;
                    }

                    break;
            }
        }

        /// <summary>
        /// In the account name column, the customer/supplier name is appended when it differs, for
        /// example "Receivables / Ahmad Store". Nulls and non-data rows are skipped.
        /// </summary>
        private void gvVoucherDefaultValueList_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // A null value keeps the grid's default text.
            if (e.Value == null) return;
            // A negative index has no list entry to read, as for a new-item row.
            if (e.ListSourceRowIndex < 0) return;
            // ListSourceRowIndex is the data-source index, so this lookup stays right even when
            // the grid is sorted.
            if (e.Column.Name == "Account.Name" &&
                ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[e.ListSourceRowIndex].CustomerSupplier !=
                null)
            {
                // Equal names show once instead of as "name / name".
                if (
                    e.Value.ToString() !=
                    ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[e.ListSourceRowIndex]
                        .CustomerSupplier.Name)
                {
                    // Only the displayed text changes. The cell's value, and what is saved, stay
                    // the same.
                    e.DisplayText =
                        e.Value?.ToString() + " / " +
                        ((IList<VoucherDefaultValueVO>)gvVoucherDefaultValueList.DataSource)[e.ListSourceRowIndex]
                            .CustomerSupplier.Name;
                }
            }
        }

        #endregion
        #endregion

        #region Designer

        /// <summary>
        /// This container owns the designer components. It is also passed to RowMovingByMouse and
        /// is disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The toolbar; tsVoucherPropertyItem_ItemClicked dispatches its clicks by item Name.
        /// </summary>
        private WinToolStripItm tsVoucherPropertyItem;
        private WinTextBox tbBookNumber;
        private WinTextBox tbCode;
        private WinTextBox tbSpecialNumber;
        private WinTextBox tbLocalName;
        private WinTextBox tbEnglishName;
        private WinTextBox tbNote;
        /// <summary>
        /// The group box that holds the four account pickers.
        /// </summary>
        private WinGrouper winGrouper1;
        private WinTextBox tbFormWidth;
        private WinTextBox tbFormHeight;
        private WinButton btnUp;
        private WinButton btnDown;
        private WinCheckBox cbAutoPost;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private WinCheckBox cbAutoFollowup;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabeGeneral;
        private DevExpress.XtraTab.XtraTabPage tabGrid;
        private DevExpress.XtraTab.XtraTabPage tabOption2;
        private WinCheckBox cbPrintAfterSaveOnly;
        private WinCheckBox cbBalancingEntryVoucher;
        private WinCheckBox cbPrintAfterSave;
        private DevExpress.XtraTab.XtraTabPage tabUsers;
        private DevExpress.XtraEditors.SimpleButton btnUserDelete;
        private DevExpress.XtraEditors.SimpleButton btnUserAdd;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private GridView gvUsers;
        private WinCheckBox cbLockFooterAccounts;
        private WinCheckBox cbHideFooterAccounts;
        /// <summary>
        /// This page starts with no controls. Its first child is _control, added on first visit.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage TabControls;
        /// <summary>
        /// The checked list of property types, filled and read back through VoucherHelper.
        /// </summary>
        private WinCheckedComboBoxEdit cbInvoicePropertyType;
        private WinCheckBox cbIsBranchMandatory;
        private WinCheckBox cbLockWithPost;
        private WinCheckBox cbViewReturnInvoices;
        private WinButtonEdit stbCostCenter;
        private WinButtonEdit stbUserFollowup;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbOppositeAccount;
        private WinButtonEdit stbBankAccount;
        private WinButtonEdit stbDiscountAccount;
        private WinButtonEdit stbPDC;
        private WinLookUpEdit cbCostCenterKind;
        /// <summary>
        /// cbType and cbCostCenterKind both raise cbType_SelectedIndexChanged on EditValueChanged.
        /// </summary>
        private WinLookUpEdit cbType;
        private WinLookUpEdit cbCurrency;
        /// <summary>
        /// The field grid's control. Its KeyDown and MouseUp drive the row swaps and the
        /// renumbering.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcGridFields;
        private GridView gvGridFields;
        private DevExpress.XtraTab.XtraTabPage tabDefaultValues;
        /// <summary>
        /// The default-value grid's control; beginEdit binds it to
        /// _property.VoucherDefaultValueList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcVoucherDefaultValueList;
        private GridView gvVoucherDefaultValueList;

        /// <summary>
        /// Disposes the container and then the base form. _control is disposed with the form only
        /// once it has been added to TabControls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Without the disposing flag, managed components are left for the base call.
            if (disposing && components != null)
            {
                // This disposes the components registered in the container.
                components.Dispose();
            }
            // The base call disposes the form and the child controls in its control tree.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds, lays out and wires every control. The event handlers above are attached here,
        /// with cbType and cbCostCenterKind sharing one handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(frmVoucherPropertyItem));
            var editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            btnDown = new WinButton();
            btnUp = new WinButton();
            winGrouper1 = new WinGrouper();
            stbPDC = new WinButtonEdit();
            stbDiscountAccount = new WinButtonEdit();
            stbBankAccount = new WinButtonEdit();
            stbOppositeAccount = new WinButtonEdit();
            tbBookNumber = new WinTextBox(components);
            tbCode = new WinTextBox(components);
            tbSpecialNumber = new WinTextBox(components);
            tbFormHeight = new WinTextBox(components);
            tbFormWidth = new WinTextBox(components);
            tbLocalName = new WinTextBox(components);
            tbEnglishName = new WinTextBox(components);
            tbNote = new WinTextBox(components);
            tsVoucherPropertyItem = new WinToolStripItm(components);
            cbAutoPost = new WinCheckBox();
            pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            cbAutoFollowup = new WinCheckBox();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tabeGeneral = new DevExpress.XtraTab.XtraTabPage();
            cbCostCenterKind = new WinLookUpEdit();
            cbType = new WinLookUpEdit();
            cbCurrency = new WinLookUpEdit();
            stbBranch = new WinButtonEdit();
            stbUserFollowup = new WinButtonEdit();
            stbCostCenter = new WinButtonEdit();
            cbInvoicePropertyType = new WinCheckedComboBoxEdit();
            tabGrid = new DevExpress.XtraTab.XtraTabPage();
            gcGridFields = new DevExpress.XtraGrid.GridControl();
            gvGridFields = new GridView();
            tabOption2 = new DevExpress.XtraTab.XtraTabPage();
            cbPrintAfterSaveOnly = new WinCheckBox();
            cbIsBranchMandatory = new WinCheckBox();
            cbViewReturnInvoices = new WinCheckBox();
            cbLockWithPost = new WinCheckBox();
            cbHideFooterAccounts = new WinCheckBox();
            cbLockFooterAccounts = new WinCheckBox();
            cbBalancingEntryVoucher = new WinCheckBox();
            cbPrintAfterSave = new WinCheckBox();
            tabUsers = new DevExpress.XtraTab.XtraTabPage();
            btnUserDelete = new DevExpress.XtraEditors.SimpleButton();
            btnUserAdd = new DevExpress.XtraEditors.SimpleButton();
            gcUsers = new DevExpress.XtraGrid.GridControl();
            gvUsers = new GridView();
            TabControls = new DevExpress.XtraTab.XtraTabPage();
            tabDefaultValues = new DevExpress.XtraTab.XtraTabPage();
            gcVoucherDefaultValueList = new DevExpress.XtraGrid.GridControl();
            gvVoucherDefaultValueList = new GridView();
            winGrouper1.SuspendLayout();
            ((ISupportInitialize)stbPDC.Properties).BeginInit();
            ((ISupportInitialize)stbDiscountAccount.Properties).BeginInit();
            ((ISupportInitialize)stbBankAccount.Properties).BeginInit();
            ((ISupportInitialize)stbOppositeAccount.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit.Properties).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabeGeneral.SuspendLayout();
            ((ISupportInitialize)cbCostCenterKind.Properties).BeginInit();
            ((ISupportInitialize)cbType.Properties).BeginInit();
            ((ISupportInitialize)cbCurrency.Properties).BeginInit();
            ((ISupportInitialize)stbBranch.Properties).BeginInit();
            ((ISupportInitialize)stbUserFollowup.Properties).BeginInit();
            ((ISupportInitialize)stbCostCenter.Properties).BeginInit();
            ((ISupportInitialize)cbInvoicePropertyType.Properties).BeginInit();
            tabGrid.SuspendLayout();
            ((ISupportInitialize)gcGridFields).BeginInit();
            ((ISupportInitialize)gvGridFields).BeginInit();
            tabOption2.SuspendLayout();
            tabUsers.SuspendLayout();
            ((ISupportInitialize)gcUsers).BeginInit();
            ((ISupportInitialize)gvUsers).BeginInit();
            tabDefaultValues.SuspendLayout();
            ((ISupportInitialize)gcVoucherDefaultValueList).BeginInit();
            ((ISupportInitialize)gvVoucherDefaultValueList).BeginInit();
            SuspendLayout();
            // 
            // btnDown
            // 
            btnDown.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btnDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDown.BackColorLight = System.Drawing.Color.White;
            btnDown.BtnShape = emunType.BtnShape.Rectangle;
            btnDown.BtnStyle = emunType.XPStyle.Default;
            btnDown.Image = (System.Drawing.Image)resources.GetObject("btnDown.Image");
            btnDown.Location = new System.Drawing.Point(869, 151);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(44, 30);
            btnDown.TabIndex = 297;
            btnDown.Text = "Down";
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += btnDown_Click;
            // 
            // btnUp
            // 
            btnUp.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btnUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUp.BackColorLight = System.Drawing.Color.White;
            btnUp.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnUp.BackgroundImage");
            btnUp.BackgroundImageLayout = ImageLayout.Stretch;
            btnUp.BtnShape = emunType.BtnShape.Rectangle;
            btnUp.BtnStyle = emunType.XPStyle.Default;
            btnUp.Image = (System.Drawing.Image)resources.GetObject("btnUp.Image");
            btnUp.Location = new System.Drawing.Point(869, 115);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(44, 30);
            btnUp.TabIndex = 297;
            btnUp.Text = "Up";
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += btnUp_Click;
            // 
            // winGrouper1
            // 
            winGrouper1.BackgroundColor = System.Drawing.Color.White;
            winGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            winGrouper1.BackgroundGradientMode = WinGrouper.GroupBoxGradientMode.None;
            winGrouper1.BorderColor = System.Drawing.Color.Black;
            winGrouper1.BorderThickness = 1F;
            winGrouper1.Controls.Add(stbPDC);
            winGrouper1.Controls.Add(stbDiscountAccount);
            winGrouper1.Controls.Add(stbBankAccount);
            winGrouper1.Controls.Add(stbOppositeAccount);
            winGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            winGrouper1.GroupImage = null;
            winGrouper1.GroupTitle = "Accounts";
            winGrouper1.Location = new System.Drawing.Point(11, 314);
            winGrouper1.Name = "winGrouper1";
            winGrouper1.Padding = new Padding(20);
            winGrouper1.PaintGroupBox = false;
            winGrouper1.RoundCorners = 10;
            winGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            winGrouper1.ShadowControl = false;
            winGrouper1.ShadowThickness = 3;
            winGrouper1.Size = new System.Drawing.Size(653, 89);
            winGrouper1.TabIndex = 270;
            // 
            // stbPDC
            // 
            stbPDC.Label = "PDC Acc";
            stbPDC.LabelArabic = "PDC";
            stbPDC.Location = new System.Drawing.Point(368, 54);
            stbPDC.Name = "stbPDC";
            stbPDC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            });
            stbPDC.Size = new System.Drawing.Size(165, 20);
            stbPDC.TabIndex = 17;
            stbPDC.SelectClick += stbPDC_SelectClick;
            // 
            // stbDiscountAccount
            // 
            stbDiscountAccount.Label = "Discount Acc";
            stbDiscountAccount.LabelArabic = "حساب الخصم";
            stbDiscountAccount.Location = new System.Drawing.Point(368, 28);
            stbDiscountAccount.Name = "stbDiscountAccount";
            stbDiscountAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            });
            stbDiscountAccount.Size = new System.Drawing.Size(165, 20);
            stbDiscountAccount.TabIndex = 15;
            stbDiscountAccount.SelectClick += stbDiscountAccount_SelectClick;
            // 
            // stbBankAccount
            // 
            stbBankAccount.Label = "Bank Acc";
            stbBankAccount.LabelArabic = "الحساب البنك";
            stbBankAccount.Location = new System.Drawing.Point(95, 54);
            stbBankAccount.Name = "stbBankAccount";
            stbBankAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            });
            stbBankAccount.Size = new System.Drawing.Size(165, 20);
            stbBankAccount.TabIndex = 13;
            stbBankAccount.SelectClick += stbBankAccount_SelectClick;
            // 
            // stbOppositeAccount
            // 
            stbOppositeAccount.Label = "Opposite Acc";
            stbOppositeAccount.LabelArabic = "الحساب المقابل";
            stbOppositeAccount.Location = new System.Drawing.Point(95, 28);
            stbOppositeAccount.Name = "stbOppositeAccount";
            stbOppositeAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            });
            stbOppositeAccount.Size = new System.Drawing.Size(165, 20);
            stbOppositeAccount.TabIndex = 11;
            stbOppositeAccount.SelectClick += stbOppositeAccount_SelectClick;
            // 
            // tbBookNumber
            // 
            tbBookNumber.DecmailRound = 2;
            tbBookNumber.DelayedTextChangedTimeout = 0;
            tbBookNumber.IsDecmailRound = false;
            tbBookNumber.Label = "BookNumber";
            tbBookNumber.LabelArabic = "الدفتر";
            tbBookNumber.Location = new System.Drawing.Point(106, 105);
            tbBookNumber.Name = "tbBookNumber";
            tbBookNumber.Size = new System.Drawing.Size(165, 21);
            tbBookNumber.TabIndex = 4;
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "الكود";
            tbCode.Location = new System.Drawing.Point(106, 25);
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(165, 21);
            tbCode.TabIndex = 1;
            // 
            // tbSpecialNumber
            // 
            tbSpecialNumber.DecmailRound = 2;
            tbSpecialNumber.DelayedTextChangedTimeout = 0;
            tbSpecialNumber.IsDecmailRound = false;
            tbSpecialNumber.Label = "No Start from";
            tbSpecialNumber.LabelArabic = "رقم البداية";
            tbSpecialNumber.Location = new System.Drawing.Point(379, 25);
            tbSpecialNumber.Name = "tbSpecialNumber";
            tbSpecialNumber.Size = new System.Drawing.Size(165, 21);
            tbSpecialNumber.TabIndex = 5;
            // 
            // tbFormHeight
            // 
            tbFormHeight.DecmailRound = 2;
            tbFormHeight.DelayedTextChangedTimeout = 0;
            tbFormHeight.IsDecmailRound = false;
            tbFormHeight.Label = "Form Height";
            tbFormHeight.LabelArabic = "ارتفاع النافذه";
            tbFormHeight.Location = new System.Drawing.Point(379, 131);
            tbFormHeight.Name = "tbFormHeight";
            tbFormHeight.Size = new System.Drawing.Size(165, 21);
            tbFormHeight.TabIndex = 2;
            // 
            // tbFormWidth
            // 
            tbFormWidth.DecmailRound = 2;
            tbFormWidth.DelayedTextChangedTimeout = 0;
            tbFormWidth.IsDecmailRound = false;
            tbFormWidth.Label = "Form Width";
            tbFormWidth.LabelArabic = "عرض النافذه";
            tbFormWidth.Location = new System.Drawing.Point(106, 157);
            tbFormWidth.Name = "tbFormWidth";
            tbFormWidth.Size = new System.Drawing.Size(165, 21);
            tbFormWidth.TabIndex = 2;
            // 
            // tbLocalName
            // 
            tbLocalName.DecmailRound = 2;
            tbLocalName.DelayedTextChangedTimeout = 0;
            tbLocalName.IsDecmailRound = false;
            tbLocalName.Label = "Local Name";
            tbLocalName.LabelArabic = "الاسم";
            tbLocalName.Location = new System.Drawing.Point(106, 52);
            tbLocalName.Name = "tbLocalName";
            tbLocalName.Size = new System.Drawing.Size(165, 21);
            tbLocalName.TabIndex = 2;
            // 
            // tbEnglishName
            // 
            tbEnglishName.DecmailRound = 2;
            tbEnglishName.DelayedTextChangedTimeout = 0;
            tbEnglishName.IsDecmailRound = false;
            tbEnglishName.Label = "English Name";
            tbEnglishName.LabelArabic = "الاسم الاجنبي";
            tbEnglishName.Location = new System.Drawing.Point(379, 52);
            tbEnglishName.Name = "tbEnglishName";
            tbEnglishName.Size = new System.Drawing.Size(165, 21);
            tbEnglishName.TabIndex = 3;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(106, 289);
            tbNote.Name = "tbNote";
            tbNote.Size = new System.Drawing.Size(438, 21);
            tbNote.TabIndex = 250;
            // 
            // tsVoucherPropertyItem
            // 
            tsVoucherPropertyItem.Location = new System.Drawing.Point(0, 0);
            tsVoucherPropertyItem.Name = "tsVoucherPropertyItem";
            tsVoucherPropertyItem.Size = new System.Drawing.Size(926, 38);
            tsVoucherPropertyItem.TabIndex = 1;
            tsVoucherPropertyItem.tb_KeyDown = null;
            tsVoucherPropertyItem.Text = "winToolStripItm1";
            tsVoucherPropertyItem.ItemClicked += tsVoucherPropertyItem_ItemClicked;
            // 
            // cbAutoPost
            // 
            cbAutoPost.AutoSize = true;
            cbAutoPost.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbAutoPost.IsLabelTop = false;
            cbAutoPost.Label = "Auto Post";
            cbAutoPost.LabelArabic = "ترحيل فوري";
            cbAutoPost.Location = new System.Drawing.Point(106, 213);
            cbAutoPost.Name = "cbAutoPost";
            cbAutoPost.Size = new System.Drawing.Size(15, 14);
            cbAutoPost.TabIndex = 311;
            cbAutoPost.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbAutoPost.UseVisualStyleBackColor = true;
            // 
            // pictureEdit
            // 
            pictureEdit.BackgroundImageLayout = ImageLayout.None;
            pictureEdit.Location = new System.Drawing.Point(379, 214);
            pictureEdit.Name = "pictureEdit";
            pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit.Size = new System.Drawing.Size(56, 47);
            pictureEdit.TabIndex = 326;
            pictureEdit.EditValueChanged += pictureEdit_EditValueChanged;
            pictureEdit.DoubleClick += pictureEdit_DoubleClick;
            // 
            // cbAutoFollowup
            // 
            cbAutoFollowup.AutoSize = true;
            cbAutoFollowup.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbAutoFollowup.IsLabelTop = false;
            cbAutoFollowup.Label = "Auto Followup";
            cbAutoFollowup.LabelArabic = "متابعة فوري";
            cbAutoFollowup.Location = new System.Drawing.Point(106, 183);
            cbAutoFollowup.Name = "cbAutoFollowup";
            cbAutoFollowup.Size = new System.Drawing.Size(15, 14);
            cbAutoFollowup.TabIndex = 311;
            cbAutoFollowup.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbAutoFollowup.UseVisualStyleBackColor = true;
            cbAutoFollowup.CheckedChanged += cbAutoFollowup_CheckedChanged;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabeGeneral;
            xtraTabControl1.Size = new System.Drawing.Size(926, 553);
            xtraTabControl1.TabIndex = 343;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
            {
                tabeGeneral, tabGrid, tabOption2, tabUsers, TabControls, tabDefaultValues
            });
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
            // 
            // tabeGeneral
            // 
            tabeGeneral.Controls.Add(cbCostCenterKind);
            tabeGeneral.Controls.Add(cbType);
            tabeGeneral.Controls.Add(cbCurrency);
            tabeGeneral.Controls.Add(stbBranch);
            tabeGeneral.Controls.Add(stbUserFollowup);
            tabeGeneral.Controls.Add(stbCostCenter);
            tabeGeneral.Controls.Add(cbInvoicePropertyType);
            tabeGeneral.Controls.Add(pictureEdit);
            tabeGeneral.Controls.Add(tbNote);
            tabeGeneral.Controls.Add(cbAutoFollowup);
            tabeGeneral.Controls.Add(winGrouper1);
            tabeGeneral.Controls.Add(cbAutoPost);
            tabeGeneral.Controls.Add(tbEnglishName);
            tabeGeneral.Controls.Add(tbLocalName);
            tabeGeneral.Controls.Add(tbFormWidth);
            tabeGeneral.Controls.Add(tbFormHeight);
            tabeGeneral.Controls.Add(tbBookNumber);
            tabeGeneral.Controls.Add(tbSpecialNumber);
            tabeGeneral.Controls.Add(tbCode);
            tabeGeneral.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabeGeneral.ImageOptions.Image");
            tabeGeneral.Name = "tabeGeneral";
            tabeGeneral.Size = new System.Drawing.Size(924, 525);
            tabeGeneral.Text = "General";
            // 
            // cbCostCenterKind
            // 
            cbCostCenterKind.EnableTextEntry = false;
            cbCostCenterKind.IsFinancialYear = false;
            cbCostCenterKind.IsTaxPeriod = false;
            cbCostCenterKind.Label = "Show Cost Center";
            cbCostCenterKind.LabelArabic = "إضهار مراكز الكلفة";
            cbCostCenterKind.Location = new System.Drawing.Point(379, 187);
            cbCostCenterKind.Name = "cbCostCenterKind";
            cbCostCenterKind.NullType = WinLookUpEdit.NullTypes.None;
            cbCostCenterKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbCostCenterKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            cbCostCenterKind.ShowUnselectedItem = false;
            cbCostCenterKind.Size = new System.Drawing.Size(165, 20);
            cbCostCenterKind.TabIndex = 2406;
            cbCostCenterKind.EditValueChanged += cbType_SelectedIndexChanged;
            // 
            // cbType
            // 
            cbType.EnableTextEntry = false;
            cbType.IsFinancialYear = false;
            cbType.IsTaxPeriod = false;
            cbType.Label = "Type";
            cbType.LabelArabic = "النوع";
            cbType.Location = new System.Drawing.Point(379, 79);
            cbType.Name = "cbType";
            cbType.NullType = WinLookUpEdit.NullTypes.None;
            cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            cbType.ShowUnselectedItem = false;
            cbType.Size = new System.Drawing.Size(165, 20);
            cbType.TabIndex = 2405;
            cbType.EditValueChanged += cbType_SelectedIndexChanged;
            // 
            // cbCurrency
            // 
            cbCurrency.EnableTextEntry = false;
            cbCurrency.IsFinancialYear = false;
            cbCurrency.IsTaxPeriod = false;
            cbCurrency.Label = "Currency";
            cbCurrency.LabelArabic = "العملة";
            cbCurrency.Location = new System.Drawing.Point(106, 79);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.NullType = WinLookUpEdit.NullTypes.None;
            cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            cbCurrency.ShowUnselectedItem = false;
            cbCurrency.Size = new System.Drawing.Size(165, 20);
            cbCurrency.TabIndex = 2404;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(106, 131);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            });
            stbBranch.Size = new System.Drawing.Size(165, 20);
            stbBranch.TabIndex = 2386;
            stbBranch.SelectClick += stbBranch_SelectClick;
            // 
            // stbUserFollowup
            // 
            stbUserFollowup.Label = "To User";
            stbUserFollowup.LabelArabic = "ترسل الى";
            stbUserFollowup.Location = new System.Drawing.Point(379, 157);
            stbUserFollowup.Name = "stbUserFollowup";
            stbUserFollowup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            });
            stbUserFollowup.Size = new System.Drawing.Size(165, 20);
            stbUserFollowup.TabIndex = 2384;
            stbUserFollowup.SelectClick += stbUserFollowup_SelectClick;
            // 
            // stbCostCenter
            // 
            stbCostCenter.Label = "Cost Center";
            stbCostCenter.LabelArabic = "مركز الكلفة";
            stbCostCenter.Location = new System.Drawing.Point(379, 105);
            stbCostCenter.Name = "stbCostCenter";
            stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            });
            stbCostCenter.Size = new System.Drawing.Size(165, 20);
            stbCostCenter.TabIndex = 2382;
            stbCostCenter.SelectClick += stbCostCenter_SelectClick;
            // 
            // cbInvoicePropertyType
            // 
            cbInvoicePropertyType.Label = "Type Option";
            cbInvoicePropertyType.LabelArabic = "إضهار النوع";
            cbInvoicePropertyType.Location = new System.Drawing.Point(106, 241);
            cbInvoicePropertyType.Name = "cbInvoicePropertyType";
            cbInvoicePropertyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            cbInvoicePropertyType.Size = new System.Drawing.Size(165, 20);
            cbInvoicePropertyType.TabIndex = 2361;
            // 
            // tabGrid
            // 
            tabGrid.Controls.Add(gcGridFields);
            tabGrid.Controls.Add(btnUp);
            tabGrid.Controls.Add(btnDown);
            tabGrid.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabGrid.ImageOptions.Image");
            tabGrid.Name = "tabGrid";
            tabGrid.Size = new System.Drawing.Size(924, 525);
            tabGrid.Text = "Grid";
            // 
            // gcGridFields
            // 
            gcGridFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcGridFields.Location = new System.Drawing.Point(0, 0);
            gcGridFields.MainView = gvGridFields;
            gcGridFields.Name = "gcGridFields";
            gcGridFields.Size = new System.Drawing.Size(863, 535);
            gcGridFields.TabIndex = 298;
            gcGridFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGridFields });
            gcGridFields.KeyDown += gcGridFields_KeyDown;
            gcGridFields.MouseUp += gcGridFields_MouseUp;
            // 
            // gvGridFields
            // 
            gvGridFields.DetailHeight = 303;
            gvGridFields.GridControl = gcGridFields;
            gvGridFields.Name = "gvGridFields";
            gvGridFields.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // tabOption2
            // 
            tabOption2.Controls.Add(cbPrintAfterSaveOnly);
            tabOption2.Controls.Add(cbIsBranchMandatory);
            tabOption2.Controls.Add(cbViewReturnInvoices);
            tabOption2.Controls.Add(cbLockWithPost);
            tabOption2.Controls.Add(cbHideFooterAccounts);
            tabOption2.Controls.Add(cbLockFooterAccounts);
            tabOption2.Controls.Add(cbBalancingEntryVoucher);
            tabOption2.Controls.Add(cbPrintAfterSave);
            tabOption2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabOption2.ImageOptions.Image");
            tabOption2.Name = "tabOption2";
            tabOption2.Size = new System.Drawing.Size(924, 525);
            tabOption2.Text = "Option2";
            // 
            // cbPrintAfterSaveOnly
            // 
            cbPrintAfterSaveOnly.AutoSize = true;
            cbPrintAfterSaveOnly.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbPrintAfterSaveOnly.IsLabelTop = false;
            cbPrintAfterSaveOnly.Label = "Print After Save Only";
            cbPrintAfterSaveOnly.LabelArabic = "طباعة بعد الحفظ فقط";
            cbPrintAfterSaveOnly.Location = new System.Drawing.Point(350, 46);
            cbPrintAfterSaveOnly.Name = "cbPrintAfterSaveOnly";
            cbPrintAfterSaveOnly.Size = new System.Drawing.Size(15, 14);
            cbPrintAfterSaveOnly.TabIndex = 312;
            cbPrintAfterSaveOnly.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbPrintAfterSaveOnly.UseVisualStyleBackColor = true;
            // 
            // cbIsBranchMandatory
            // 
            cbIsBranchMandatory.AutoSize = true;
            cbIsBranchMandatory.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbIsBranchMandatory.IsLabelTop = false;
            cbIsBranchMandatory.Label = "Mandatory Branch";
            cbIsBranchMandatory.LabelArabic = "فرع إلزامي";
            cbIsBranchMandatory.Location = new System.Drawing.Point(350, 111);
            cbIsBranchMandatory.Name = "cbIsBranchMandatory";
            cbIsBranchMandatory.Size = new System.Drawing.Size(15, 14);
            cbIsBranchMandatory.TabIndex = 312;
            cbIsBranchMandatory.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbIsBranchMandatory.UseVisualStyleBackColor = true;
            // 
            // cbViewReturnInvoices
            // 
            cbViewReturnInvoices.AutoSize = true;
            cbViewReturnInvoices.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbViewReturnInvoices.IsLabelTop = false;
            cbViewReturnInvoices.Label = "View Returned Invoices";
            cbViewReturnInvoices.LabelArabic = "إضهار الفواتير المرتجعه";
            cbViewReturnInvoices.Location = new System.Drawing.Point(350, 131);
            cbViewReturnInvoices.Name = "cbViewReturnInvoices";
            cbViewReturnInvoices.Size = new System.Drawing.Size(15, 14);
            cbViewReturnInvoices.TabIndex = 312;
            cbViewReturnInvoices.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbViewReturnInvoices.UseVisualStyleBackColor = true;
            // 
            // cbLockWithPost
            // 
            cbLockWithPost.AutoSize = true;
            cbLockWithPost.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbLockWithPost.IsLabelTop = false;
            cbLockWithPost.Label = "Lock with Post";
            cbLockWithPost.LabelArabic = "إقفال مع الترحيل";
            cbLockWithPost.Location = new System.Drawing.Point(131, 131);
            cbLockWithPost.Name = "cbLockWithPost";
            cbLockWithPost.Size = new System.Drawing.Size(15, 14);
            cbLockWithPost.TabIndex = 312;
            cbLockWithPost.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbLockWithPost.UseVisualStyleBackColor = true;
            // 
            // cbHideFooterAccounts
            // 
            cbHideFooterAccounts.AutoSize = true;
            cbHideFooterAccounts.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbHideFooterAccounts.IsLabelTop = false;
            cbHideFooterAccounts.Label = "Hide Footer Acc";
            cbHideFooterAccounts.LabelArabic = "إخفاء الحسابات";
            cbHideFooterAccounts.Location = new System.Drawing.Point(131, 111);
            cbHideFooterAccounts.Name = "cbHideFooterAccounts";
            cbHideFooterAccounts.Size = new System.Drawing.Size(15, 14);
            cbHideFooterAccounts.TabIndex = 312;
            cbHideFooterAccounts.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbHideFooterAccounts.UseVisualStyleBackColor = true;
            // 
            // cbLockFooterAccounts
            // 
            cbLockFooterAccounts.AutoSize = true;
            cbLockFooterAccounts.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbLockFooterAccounts.IsLabelTop = false;
            cbLockFooterAccounts.Label = "Lock Footer Acc";
            cbLockFooterAccounts.LabelArabic = "قفل الحسابات";
            cbLockFooterAccounts.Location = new System.Drawing.Point(350, 78);
            cbLockFooterAccounts.Name = "cbLockFooterAccounts";
            cbLockFooterAccounts.Size = new System.Drawing.Size(15, 14);
            cbLockFooterAccounts.TabIndex = 312;
            cbLockFooterAccounts.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbLockFooterAccounts.UseVisualStyleBackColor = true;
            // 
            // cbBalancingEntryVoucher
            // 
            cbBalancingEntryVoucher.AutoSize = true;
            cbBalancingEntryVoucher.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbBalancingEntryVoucher.IsLabelTop = false;
            cbBalancingEntryVoucher.Label = "Adjustment GV\\ Cheque";
            cbBalancingEntryVoucher.LabelArabic = "تسوية القيد/شيكات";
            cbBalancingEntryVoucher.Location = new System.Drawing.Point(131, 78);
            cbBalancingEntryVoucher.Name = "cbBalancingEntryVoucher";
            cbBalancingEntryVoucher.Size = new System.Drawing.Size(15, 14);
            cbBalancingEntryVoucher.TabIndex = 312;
            cbBalancingEntryVoucher.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbBalancingEntryVoucher.UseVisualStyleBackColor = true;
            // 
            // cbPrintAfterSave
            // 
            cbPrintAfterSave.AutoSize = true;
            cbPrintAfterSave.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbPrintAfterSave.IsLabelTop = false;
            cbPrintAfterSave.Label = "Print after save";
            cbPrintAfterSave.LabelArabic = "طباعة بعد الحفظ";
            cbPrintAfterSave.Location = new System.Drawing.Point(131, 46);
            cbPrintAfterSave.Name = "cbPrintAfterSave";
            cbPrintAfterSave.Size = new System.Drawing.Size(15, 14);
            cbPrintAfterSave.TabIndex = 312;
            cbPrintAfterSave.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // tabUsers
            // 
            tabUsers.Controls.Add(btnUserDelete);
            tabUsers.Controls.Add(btnUserAdd);
            tabUsers.Controls.Add(gcUsers);
            tabUsers.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabUsers.ImageOptions.Image");
            tabUsers.Name = "tabUsers";
            tabUsers.Size = new System.Drawing.Size(924, 525);
            tabUsers.Text = "Users";
            // 
            // btnUserDelete
            // 
            btnUserDelete.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnUserDelete.ImageOptions.Image");
            btnUserDelete.Location = new System.Drawing.Point(35, 2);
            btnUserDelete.Name = "btnUserDelete";
            btnUserDelete.Size = new System.Drawing.Size(27, 23);
            btnUserDelete.TabIndex = 8;
            btnUserDelete.Click += btnUserDelete_Click;
            // 
            // btnUserAdd
            // 
            btnUserAdd.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnUserAdd.ImageOptions.Image");
            btnUserAdd.Location = new System.Drawing.Point(4, 2);
            btnUserAdd.Name = "btnUserAdd";
            btnUserAdd.Size = new System.Drawing.Size(27, 23);
            btnUserAdd.TabIndex = 7;
            btnUserAdd.Click += btnUserAdd_Click;
            // 
            // gcUsers
            // 
            gcUsers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcUsers.Location = new System.Drawing.Point(-1, 26);
            gcUsers.MainView = gvUsers;
            gcUsers.Name = "gcUsers";
            gcUsers.Size = new System.Drawing.Size(669, 479);
            gcUsers.TabIndex = 6;
            gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvUsers });
            // 
            // gvUsers
            // 
            gvUsers.GridControl = gcUsers;
            gvUsers.Name = "gvUsers";
            // 
            // TabControls
            // 
            TabControls.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabControls.ImageOptions.Image");
            TabControls.Name = "TabControls";
            TabControls.Size = new System.Drawing.Size(924, 525);
            TabControls.Text = "Controls";
            // 
            // tabDefaultValues
            // 
            tabDefaultValues.Controls.Add(gcVoucherDefaultValueList);
            tabDefaultValues.Name = "tabDefaultValues";
            tabDefaultValues.Size = new System.Drawing.Size(924, 525);
            tabDefaultValues.Text = "Default Values";
            // 
            // gcVoucherDefaultValueList
            // 
            gcVoucherDefaultValueList.Dock = DockStyle.Fill;
            gcVoucherDefaultValueList.Location = new System.Drawing.Point(0, 0);
            gcVoucherDefaultValueList.MainView = gvVoucherDefaultValueList;
            gcVoucherDefaultValueList.Name = "gcVoucherDefaultValueList";
            gcVoucherDefaultValueList.Size = new System.Drawing.Size(924, 525);
            gcVoucherDefaultValueList.TabIndex = 0;
            gcVoucherDefaultValueList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVoucherDefaultValueList });
            // 
            // gvVoucherDefaultValueList
            // 
            gvVoucherDefaultValueList.GridControl = gcVoucherDefaultValueList;
            gvVoucherDefaultValueList.Name = "gvVoucherDefaultValueList";
            gvVoucherDefaultValueList.CellValueChanged += gvVoucherDefaultValueList_CellValueChanged;
            gvVoucherDefaultValueList.CustomColumnDisplayText += gvVoucherDefaultValueList_CustomColumnDisplayText;
            gvVoucherDefaultValueList.KeyDown += gvVoucherDefaultValueList_KeyDown;
            // 
            // frmVoucherPropertyItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(926, 591);
            Controls.Add(xtraTabControl1);
            Controls.Add(tsVoucherPropertyItem);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Margin = new Padding(4);
            Name = "frmVoucherPropertyItem";
            Text = "Voucher Property Item";
            Load += frmVoucherPropertyItem_Load;
            winGrouper1.ResumeLayout(false);
            ((ISupportInitialize)stbPDC.Properties).EndInit();
            ((ISupportInitialize)stbDiscountAccount.Properties).EndInit();
            ((ISupportInitialize)stbBankAccount.Properties).EndInit();
            ((ISupportInitialize)stbOppositeAccount.Properties).EndInit();
            ((ISupportInitialize)pictureEdit.Properties).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabeGeneral.ResumeLayout(false);
            tabeGeneral.PerformLayout();
            ((ISupportInitialize)cbCostCenterKind.Properties).EndInit();
            ((ISupportInitialize)cbType.Properties).EndInit();
            ((ISupportInitialize)cbCurrency.Properties).EndInit();
            ((ISupportInitialize)stbBranch.Properties).EndInit();
            ((ISupportInitialize)stbUserFollowup.Properties).EndInit();
            ((ISupportInitialize)stbCostCenter.Properties).EndInit();
            ((ISupportInitialize)cbInvoicePropertyType.Properties).EndInit();
            tabGrid.ResumeLayout(false);
            ((ISupportInitialize)gcGridFields).EndInit();
            ((ISupportInitialize)gvGridFields).EndInit();
            tabOption2.ResumeLayout(false);
            tabOption2.PerformLayout();
            tabUsers.ResumeLayout(false);
            ((ISupportInitialize)gcUsers).EndInit();
            ((ISupportInitialize)gvUsers).EndInit();
            tabDefaultValues.ResumeLayout(false);
            ((ISupportInitialize)gcVoucherDefaultValueList).EndInit();
            ((ISupportInitialize)gvVoucherDefaultValueList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
