/*
 * Lets the user pick invoices, or the items of one invoice that can still be returned, and hands
 * the choice back through public fields and AppHelper.Invoices. A caller sets the kind and mode
 * flags through ShowInvoiceSelect, which opens the form. Load builds both grids and fetches
 * invoices unless a list was passed in. The filter editors share the _search object and refresh
 * the list once _isInitialized is set. Focusing an invoice loads its items, and rows whose
 * quantity is fully returned are struck through and cannot be selected. btnSelect_Click writes the
 * chosen invoices or items, then closes the form.
 */
using Data;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using AccountsProj.Common;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using DevExpress.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using WinControls.DevExpressControls;

namespace AccountsProj.Store
{
    public partial class frmInvoiceSelect : AppFormBase
    {

        #region Variable
        /// <summary>
        /// Passed to every invoice search as the kind filter.
        /// </summary>
        private InvoiceVO.Kinds _kind;
        /// <summary>
        /// Picks the path in btnSelect_Click: true collects every invoice flagged IsSelected, false
        /// takes the on-hold or item path.
        /// </summary>
        private bool _isMultiSelect;
        private bool _isInvoiceOnHold;

        /// <summary>
        /// Result invoice: the full invoice on the on-hold path, or the last one fetched on the
        /// multi-select path.
        /// </summary>
        public InvoiceVO invoiceSelect;
        /// <summary>The invoices chosen: every flagged one on multi-select, the held one on the on-hold path.</summary>
        public IList<InvoiceVO> invoiceSelectList;
        /// <summary>
        /// Replaced by ShowInvoiceSelect; when the caller passes no list it becomes null, and that
        /// makes LoadFormDataAsync fetch from the server.
        /// </summary>
        private IList<InvoiceVO> _invoices = new List<InvoiceVO>();
        /// <summary>
        /// Result on the item path: a fresh fetch of the flagged, still returnable items.
        /// </summary>
        public IList<InvoiceItemVO> invoiceItems = new List<InvoiceItemVO>();
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// One search object reused by both the invoice list refresh and the item load. Customer
        /// and branch persist in it until their editors are emptied.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();
        /// <summary>
        /// Stays false until loading ends, so filter events raised while the form is being set up
        /// do not start a fetch.
        /// </summary>
        bool _isInitialized = false;
        private bool _isInvoiceItemMultiSelect;
        /// <summary>
        /// Guid.Empty by default, and passed to the search as it stands.
        /// </summary>
        private Guid _invoicePropertyId;

        #endregion

        #region Formation
        public frmInvoiceSelect()
        {
            InitializeComponent();
            // Set here, after InitializeComponent, because the image comes from another assembly's
            // resources.
            btnCustomization.ImageOptions.Image = global::AppServer.Properties.Resources.Customization;

        }

        private async void frmInvoiceSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // An exception from the load is caught here, since it would otherwise escape an
                // async void event handler.
                await LoadFormDataAsync().TaskOverlay(this);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task LoadFormDataAsync()
        {
            // Clears the shared result list at each load; btnSelect_Click fills it again.
            AppHelper.Invoices = null;

            //clear search
            InitializeSearch();


            //setup grid invoice select
            InvoiceHelper.createInvoiceSelect(ref gvInvoiceSelect, this._isMultiSelect, this.Name);

            createInvoiceItemGrid();
            // Only a null list triggers a fetch. A list supplied by the caller, even an empty one,
            // is shown unchanged.
            if (_invoices == null)
            {
                await gvInvoiceSelectRefreshData();
            }

            gcInvoiceSelect.DataSource = _invoices;

            // From here on, filter changes call gvInvoiceSelectRefreshData.
            _isInitialized = true;

            gvInvoiceSelect.OptionsView.ShowDetailButtons = false;
            gvInvoiceItem.OptionsView.ShowDetailButtons = false;

            gvInvoiceSelect.OptionsView.ShowGroupPanel = false;
        }

        private void InitializeSearch()
        {
            // Setting the date raises EditValueChanged, but _isInitialized is still false, so no
            // fetch runs.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

        }

        private async Task gvInvoiceSelectRefreshData()
        {
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;
            _search.Code = tbCode.Text;


            // An empty customer box clears the filter. Otherwise the customer chosen in
            // stbCustomer_SelectClick stays in _search.
            if (string.IsNullOrEmpty(stbCustomer.Text))
            {
                _search.CustomerSupplier = null;
            }
            // The same rule applies to the branch, so emptying the box drops a branch chosen
            // earlier.
            if (string.IsNullOrEmpty(stbBranch.Text))
            {
                _search.Branch = null;
            }


            // The invoice list never includes imported invoices.
            _search.IsImported = false;

            _search.Kind = _kind;
            _search.IsInvoiceOnHold = _isInvoiceOnHold;
            _search.InvoicePropertyId = _invoicePropertyId;

            _invoices = await _fdm.GetInvoicesBy(_search);

            gcInvoiceSelect.DataSource = _invoices;

            //refresh grid
            gvInvoiceSelect.RefreshData();
            // Moves focus to the auto-filter row, which has a negative handle.
            // gvInvoiceSelect_FocusedRowChanged then skips it and leaves the item grid empty until
            // a real invoice is focused.
            gvInvoiceSelect.FocusedRowHandle = GridControl.AutoFilterRowHandle;


            //clear gcItem
            gcInvoiceItem.DataSource = null;
            gvInvoiceItem.RefreshData();

        }



        private void createInvoiceItemGrid()
        {
            // Counter that gives each data column its place in the order the columns are added.
            System.Byte iIndex = 1;

            gvInvoiceItem.RowHeight = 25;

            GridColumn gCol = new GridColumn();
            gCol.VisibleIndex = 1;
            gCol.Name = "IsSelected";
            gCol.FieldName = "IsSelected";
            var repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            repositoryItemCheckEdit.CheckedChanged += CbSelect_CheckedChanged;
            gcInvoiceItem.RepositoryItems.Add(repositoryItemCheckEdit);
            gCol.ColumnEdit = repositoryItemCheckEdit;
            // The IsSelected checkbox column is shown only in item multi-select mode.
            gCol.Visible = this._isInvoiceItemMultiSelect;
            gvInvoiceItem.Columns.Add(gCol);



            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "Code";
            gCol.FieldName = "Item.CodeDisplay";
            gCol.Caption = HelperName.Code;
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "Name";
            gCol.FieldName = "Item.Name";
            gCol.Caption = HelperName.ItemName;
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);



            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "Quantity";
            gCol.FieldName = "Quantity";
            gCol.Caption = HelperName.Quantity;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "QuantityReturned";
            gCol.FieldName = "QuantityReturned";
            gCol.Caption = HelperName.QuantityReturned;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);





            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "ItemPrice";
            gCol.FieldName = "ItemPrice";
            gCol.Caption = HelperName.PriceName;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);


            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "Unit";
            gCol.FieldName = "Unit.Name";
            gCol.Caption = HelperName.UnitName;
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "Discount";
            gCol.FieldName = "Discount";
            gCol.Caption = HelperName.DiscountName;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "TotalNet";
            gCol.FieldName = "TotalNet";
            gCol.Caption = HelperName.TotalNetCaption;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);

            //Store
            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "Store";
            gCol.FieldName = "Store.Name";
            gCol.Caption = HelperName.Store;
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);

            //Note
            gCol = new GridColumn();
            gCol.VisibleIndex = iIndex++;
            gCol.Name = "Note";
            gCol.FieldName = "Note";
            gCol.Caption = HelperName.Note;
            gCol.OptionsColumn.AllowEdit = false;
            gvInvoiceItem.Columns.Add(gCol);
        }

        private void CbSelect_CheckedChanged(object? sender, EventArgs e)
        {
        }

        private async void btnSelect_Click(object? sender, EventArgs e)
        {
            // Copies the grid's checkbox-selector selection into each row's IsSelected flag, which
            // the item filter below relies on.
            int[] indexes = gvInvoiceItem.GetSelectedRows();
            int i = 0;
            foreach (int index in indexes)
            {
                gvInvoiceItem.SetRowCellValue(index, "IsSelected", true);
                var row = gvInvoiceItem.GetRow(index);
                i++;
            }

            // Restarted empty on each press, so results from an earlier press do not remain.
            AppHelper.Invoices = new List<InvoiceVO>();


            if (this._isMultiSelect)
            {

                // Uses each invoice row's own IsSelected flag. Each flagged invoice is refetched
                // one at a time by Id, so invoiceSelect ends up holding the last one.
                foreach (InvoiceVO o in gcInvoiceSelect.DataSource as IList<InvoiceVO>)
                {
                    if (o.IsSelected)
                    {
                        invoiceSelect = await _fdm.GetInvoiceBy_Light(o.Id);
                        AppHelper.Invoices.Add(invoiceSelect);
                    }
                }
                invoiceSelectList = AppHelper.Invoices;

            }
            else
            {
                if (this._isInvoiceOnHold)
                {
                    // With nothing focused GetRow yields null, and the form closes without setting
                    // invoiceSelectList.
                    invoiceSelect = (InvoiceVO)gvInvoiceSelect.GetRow(gvInvoiceSelect.FocusedRowHandle);
                    if (invoiceSelect is null)
                    {
                        this.Close();
                        return;
                    }

                    // Replaces the grid row with the invoice fetched by its Id, and returns it as
                    // a one-element list.
                    invoiceSelect = await _fdm.GetByInvoiceId(invoiceSelect.Id);
                    invoiceSelectList = new List<InvoiceVO> { invoiceSelect };
                    this.Close();
                    return;
                }

                // Only rows flagged IsSelected that still have quantity left to return are kept.
                // With Quantity 5 and QuantityReturned 5 the row is dropped even if flagged; with
                // Quantity 5 and QuantityReturned 3 it is kept. The list is then replaced by a
                // fresh fetch of those ids. With no invoice focused there are no rows to keep.
                invoiceItems = (((IList<InvoiceItemVO>)gcInvoiceItem.DataSource) ?? new List<InvoiceItemVO>()).Where(o => o.IsSelected == true && o.Quantity > o.QuantityReturned).ToList();
                // Refetches the kept items by Id, so callers get server data rather than the grid
                // rows.
                var items = await _fdm.getInvoiceItemsBy(invoiceItems.Select(o => o.Id).ToList());
                invoiceItems = items;
            }

            this.Close();
        }

        /// <summary>
        /// Must be called before the form loads: it stores the mode flags and preloaded list that
        /// LoadFormDataAsync reads, then opens the form.
        /// </summary>
        public void ShowInvoiceSelect(InvoiceVO.Kinds kind, bool isDialog = true, bool isMultiSelect = true, IList<InvoiceVO> invoices = null, bool isInvoiceOnHold = false, bool isInvoiceItemMultiSelect = false, Guid invoicePropertyId = default(Guid), BranchVO branch = null)
        {
            _kind = kind;
            _isMultiSelect = isMultiSelect;
            _isInvoiceOnHold = isInvoiceOnHold;
            _isInvoiceItemMultiSelect = isInvoiceItemMultiSelect;
            _invoices = invoices;
            _invoicePropertyId = invoicePropertyId;
            // A supplied branch fixes the branch filter and disables its editor, so the user
            // cannot change it.
            if (branch != null)
            {
                _search.Branch = branch;
                stbBranch.Text = _search.Branch?.Name;
                stbBranch.Enabled = false;
            }

            base.OpenForm(this, isDialog, true);
        }

        private async void gvInvoiceSelect_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row set by the refresh, carry no
                // invoice.
                if (e.FocusedRowHandle < 0)
                {
                    return;
                }

                var row = (InvoiceVO)gvInvoiceSelect.GetRow(e.FocusedRowHandle);
                Guid invoiceId = row.Id;

                //get all items for this invoice
                _search.InvoiceIds.Clear();
                _search.InvoiceIds.Add(invoiceId);

                gcInvoiceItem.DataSource = await _fdm.GetInvoiceItemsForReturn(_search);
                gvInvoiceItem.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }
        }

        private void gvInvoiceItem_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Skips special rows and an empty item grid.
            if (e.RowHandle < 0 || ((IList<InvoiceItemVO>)gvInvoiceItem.DataSource) == null) return;

            decimal iQ = ((InvoiceItemVO)gvInvoiceItem.GetRow(e.RowHandle)).Quantity;
            decimal iQ_R = ((InvoiceItemVO)gvInvoiceItem.GetRow(e.RowHandle)).QuantityReturned;
            // A row counts as exhausted when Quantity is no more than QuantityReturned. For
            // example, 4 and 4 is struck through, while 4 and 1 draws normally.
            if (iQ <= iQ_R)
            {
                e.Appearance.BackColor = Color.Pink;
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.BorderColor = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);

                // HighPriority lets this look override the selected or focused row look. The flag
                // is also cleared every time the row is drawn.
                e.HighPriority = true;
                ((InvoiceItemVO)gvInvoiceItem.GetRow(e.RowHandle)).IsSelected = false;
            }
        }

        private void gvInvoiceItem_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the checkbox cell is guarded; other columns are already read-only.
            if (gvInvoiceItem.FocusedColumn.Name == "IsSelected")
            {

                decimal iQ = ((InvoiceItemVO)gvInvoiceItem.GetRow(gvInvoiceItem.FocusedRowHandle)).Quantity;
                decimal iQ_R = ((InvoiceItemVO)gvInvoiceItem.GetRow(gvInvoiceItem.FocusedRowHandle)).QuantityReturned;
                // Cancelling the editor stops an exhausted row from being ticked, and its flag is
                // reset too.
                if (iQ <= iQ_R)
                {
                    ((InvoiceItemVO)gvInvoiceItem.GetRow(gvInvoiceItem.FocusedRowHandle)).IsSelected = false;
                    e.Cancel = true;
                }

            }
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            var frm = new frmAccountingShow(frmAccountingShow.Kinds.Customer);
            frm.ShowDialog();
            // The chosen account comes back through AppHelper.Obj. A null or non-customer result
            // leaves the filter as it was.
            CustomerSupplierVO supplierSelect = AppHelper.Obj as CustomerSupplierVO;
            if (supplierSelect != null)
            {
                _search.CustomerSupplier = supplierSelect;
                // Setting the text raises TextChanged, which the designer wires to
                // dtFrom_ValueChanged, so the list refreshes that way.
                stbCustomer.Text = _search.CustomerSupplier?.Name;
            }
        }


        /// <summary>
        /// Shared handler for both dates, the code box and the customer box.
        /// </summary>
        private async void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            if (_isInitialized)
                await gvInvoiceSelectRefreshData();
        }

        private void gvInvoiceSelect_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an invoice acts like the select button.
            btnSelect_Click(null, null);
        }

        private void frmInvoiceSelect_Shown(object sender, EventArgs e)
        {
            // Checkbox row selection is turned on only in item multi-select mode, after the grids
            // have been built.
            if (_isInvoiceItemMultiSelect)
            {
                gvInvoiceItem.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
                gvInvoiceItem.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
                gvInvoiceItem.OptionsSelection.MultiSelect = true;
                gvInvoiceItem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            }
        }

        private void frmInvoiceSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the invoice grid layout under the form name, the same key used by
            // createInvoiceSelect and the customization form.
            AppHelper.SaveLayoutToXml(gvInvoiceSelect, this.Name);
        }

        #region maks seleted
        private void gvInvoiceItem_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Clears the built-in selector cell of any selected row whose quantity is fully
            // returned, so that row does not stay selected.
            int[] indexes = gvInvoiceItem.GetSelectedRows();
            foreach (int index in indexes)
            {
                decimal iQ = ((InvoiceItemVO)gvInvoiceItem.GetRow(index)).Quantity;
                decimal iQ_R = ((InvoiceItemVO)gvInvoiceItem.GetRow(index)).QuantityReturned;

                if (iQ <= iQ_R)
                    gvInvoiceItem.SetRowCellValue(index, "DX$CheckboxSelectorColumn", false);
            }
        }



        private void gvInvoiceItem_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only clicks on the built-in checkbox selector cell of a fully returned row are
            // handled here.
            if (e.Column.FieldName.Equals("DX$CheckboxSelectorColumn"))
            {
                var row = (InvoiceItemVO)gvInvoiceItem.GetRow(e.RowHandle);
                decimal iQ = row.Quantity;
                decimal iQ_R = row.QuantityReturned;

                if (iQ <= iQ_R)
                    gvInvoiceItem.SelectRow(e.RowHandle);
            }
        }
        #endregion
        private async void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The picker's result replaces the branch filter directly. If it returns null, no
            // refresh runs.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
            if (_search.Branch != null)
            {
                if (_isInitialized)
                    await gvInvoiceSelectRefreshData();
            }
        }

        private async void stbBranch_TextChanged(object sender, EventArgs e)
        {

            // Refreshes only when the box is emptied. The refresh then clears _search.Branch,
            // while a non-empty value refreshes through stbBranch_SelectClick.
            if (string.IsNullOrEmpty(stbBranch.Text))
            {
                if (_isInitialized)
                    await gvInvoiceSelectRefreshData();
            }
        }

        private void btnCustomization_Click(object sender, EventArgs e)
        {
            // Opens column customization for the invoice grid under the same form-name key that
            // FormClosing saves.
            AppHelper.ShowCustomizationGridForm(gvInvoiceSelect,this.Name);
        }

        #endregion
    }
}
