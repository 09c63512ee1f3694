/*
 * A modal picker that lists contacts in a read-only grid and hands back the one the user chooses.
 * A caller sets CustomerSupplier or calls ShowContactListForCustomer, which blocks until the form
 * closes. On load the search box is seeded, the columns are built and the contacts are queried.
 * The Add button, a double-click or Enter stores the focused row in Contact and closes the form,
 * so the caller reads Contact afterwards. The add-new button saves a new contact onto the current
 * customer or supplier and requeries.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.DAO;
using Data.DAO.Accounts;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.XtraGrid.Columns;
using FDM;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Common
{
    public partial class frmContactSelect : AppFormBase
    {
        /// <summary>
        /// Each refreshGrid call replaces this with the query result, so values assigned elsewhere
        /// last only until the next refresh.
        /// </summary>
        public IList<ContactVO> ContactList = null;
        private CustomerSupplierVO _customerSupplier;
        public CustomerSupplierVO CustomerSupplier { get { return _customerSupplier; } set { _customerSupplier = value; } }
        private ContactVO _contact = null;
        /// <summary>
        /// Only SelectedItem writes the backing field, so closing the form any other way leaves
        /// Contact unchanged.
        /// </summary>
        public ContactVO Contact { get { return _contact; } set { _contact = value; } }
        private CustomerSupplierFDM _fdm = new CustomerSupplierFDM();

        /// <summary>
        /// Set by ShowContactListForCustomer and copied into the search box on Load.
        /// </summary>
        string _searchText = "";

        public frmContactSelect()
        {
            InitializeComponent();
            IsReport = true;
        }


        private async void frmContactSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // Assigning Text raises TextChanged, but that handler ignores the change because
                // the box is not focused. Load therefore runs just the one query below.
                tbSearch.Text = _searchText;
                createGrid();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task refreshGrid()
        {
            // With a customer or supplier set, the search is limited to its id. Otherwise the
            // overload without an id searches all contacts by text alone.
            if (CustomerSupplier != null)
            {
                ContactList = await _fdm.getContactListByCustomerSupplier(CustomerSupplier.Id, tbSearch.Text);
            }
            else
            {
                ContactList = await _fdm.getContactListByCustomerSupplier(tbSearch.Text);
            }
            gcSelect.DataSource = ContactList;
        }
        private void createGrid()
        {
            // FieldName binds each column to the property of that name on the bound rows. The
            // captions below look columns up by Name.
            GridColumn col = new GridColumn() { VisibleIndex = 1, Name = "Name", FieldName = "Name" };
            gvSelect.Columns.Add(col);
            col = new GridColumn() { VisibleIndex = 1, Name = "WorkAdrees", FieldName = "WorkAdrees" };
            gvSelect.Columns.Add(col);
            col = new GridColumn() { VisibleIndex = 1, Name = "LandPhone", FieldName = "LandPhone" };
            gvSelect.Columns.Add(col);
            col = new GridColumn() { VisibleIndex = 1, Name = "CellPhone", FieldName = "CellPhone" };
            gvSelect.Columns.Add(col);
            col = new GridColumn() { VisibleIndex = 1, Name = "Fax", FieldName = "Fax" };
            gvSelect.Columns.Add(col);


            // Captions switch to Arabic when the application runs right-to-left.
            if (!AppHelper.RightToLeft)
            {
                gvSelect.Columns["Name"].Caption = "Name";
                gvSelect.Columns["WorkAdrees"].Caption = "WorkAdrees";
                gvSelect.Columns["LandPhone"].Caption = "LandPhone";
                gvSelect.Columns["CellPhone"].Caption = "CellPhone";
                gvSelect.Columns["Fax"].Caption = "Fax";
            }
            else
            {
                gvSelect.Columns["Name"].Caption = "الاسم";
                gvSelect.Columns["WorkAdrees"].Caption = "عنوان العمل";
                gvSelect.Columns["LandPhone"].Caption = "الهاتف الارضي"; ;
                gvSelect.Columns["CellPhone"].Caption = "المحمول";
                gvSelect.Columns["Fax"].Caption = "فاكس";
            }

            // The grid is read-only, and the auto-filter row filters the loaded rows on top of the
            // search-text query.
            gvSelect.OptionsBehavior.Editable = false;
            gvSelect.OptionsView.ShowAutoFilterRow = true;
        }



        private void SelectedItem()
        {
            // The cast takes whatever row has focus. Close ends the modal ShowDialog call,
            // returning control to the caller.
            _contact = (ContactVO)gvSelect.GetFocusedRow();
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SelectedItem();
        }

        private void gvSelect_DoubleClick(object sender, EventArgs e)
        {
            SelectedItem();
        }

        private void gvSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the focused row, while Down only moves focus to the grid control.
            if (e.KeyCode == Keys.Enter)
            {
                gcSelect.Focus();
                SelectedItem();
            }
            else if (e.KeyCode == Keys.Down)
            {
                gcSelect.Focus();
            }
        }

        /// <summary>
        /// Adds a contact through frmContactItem. Cancelling leaves AppHelper.Contact null and
        /// nothing is saved. This path does nothing unless _customerSupplier is set, since it reads
        /// its Id.
        /// </summary>
        private async void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (_customerSupplier == null)
                {
                    return;
                }
                // Clearing it first means the null check below can only pass if the item form set
                // a new contact.
                AppHelper.Contact = null;
                ShowFormDialog<frmContactItem>();
                if (AppHelper.Contact == null)
                {
                    return;
                }
                // The record is reloaded before the contact is added and again after Persist, so
                // the saved list and the reloaded state come from storage.
                _customerSupplier = await _fdm.GetCustomerSupplierBy(_customerSupplier.Id);
                AppHelper.Contact.CustomerSupplier = _customerSupplier;
                _customerSupplier.ContactList.Add(AppHelper.Contact);
                var msg = await _fdm.Persist(_customerSupplier, false);
                _customerSupplier = await _fdm.GetCustomerSupplierBy(_customerSupplier.Id);
                AppHelper.ShowMessage(this, msg);
                // refreshGrid overwrites this assignment with a fresh query.
                ContactList = _customerSupplier.ContactList;
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// A null customerSupplier leaves the picker searching every contact by text.
        /// </summary>
        public void ShowContactListForCustomer(CustomerSupplierVO customerSupplier, string searchText)
        {
            if (customerSupplier != null)
            {
                ContactList = customerSupplier.ContactList;
            }
            _customerSupplier = customerSupplier;
            _searchText = searchText;
            this.ShowDialog();
        }

        private async void wbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void tbSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Queries run only while the user is typing in the box, not when code sets its
                // Text.
                if (tbSearch.Focused)
                    await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


    }
}
