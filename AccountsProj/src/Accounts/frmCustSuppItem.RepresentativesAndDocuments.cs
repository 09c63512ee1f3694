/*
 * Builds the customer/supplier form's representatives grid and handles its document list,
 * item-price Excel import, unit lookup, tax and discount pickers, online-user toggle and
 * credit-limit unlock key. Document add, edit and delete work directly on the _custSupp.Documents
 * list and then refresh gvDocument, so the grid only shows what that list holds. ShowForm must be
 * used to open the form, because it stores the id, parent and kind before handing off to the base
 * OpenForm.
 */
using AppServer.AppCode;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppServer;
using Data;
using WinControls;
using Data.CommonMethods;
using AppServer.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Data.VO.Store;
using FDM.Store;
using FDM.Accounts;
using Data.VO.Accounts;
using Data.VO.HR;
using Data.VO.HR.HRCommon;

namespace AccountsProj.Accounts
{
    public partial class frmCustSuppItem : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Adds the representative columns by hand. Each FieldName is a dotted path into the row
        /// object, such as Representative.Contact.Email.
        /// </summary>
        private void createGridRepresentative()
        {
            // ix is post-incremented, so Code gets 0, Name 1, CellPhone 2 and so on up to Photo at
            // 7. Number is set to 1 directly rather than from ix.
            byte ix = 0;
            GridColumn col = new GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Number";
            col.FieldName = "Representative.Number";
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "Code";
            col.FieldName = "Representative.Code";
            // Code stays in the grid for data access but is hidden from the user.
            col.Visible = false;
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "Name";
            col.FieldName = "Representative.Name";
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "CellPhone";
            col.FieldName = "Representative.Contact.CellPhone";
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "LandPhone";
            col.FieldName = "Representative.Contact.LandPhone";
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "Fax";
            col.FieldName = "Representative.Contact.Fax";
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "Email";
            col.FieldName = "Representative.Contact.Email";
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "Note";
            col.FieldName = "Representative.Note";
            gvRepresentative.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = ix++;
            col.Name = "Photo";
            col.FieldName = "Representative.Photo";

            // The photo editor stretches the image and overlays the row's Name as a caption on a
            // translucent white band.
            RepositoryItemPictureEdit repEditPicture = new RepositoryItemPictureEdit();
            repEditPicture.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            repEditPicture.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            repEditPicture.Caption.Text = "{Name}";
            repEditPicture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // The repository item is registered with the grid control before a column uses it as
            // its editor.
            gcRepresentative.RepositoryItems.Add(repEditPicture);

            // BestFit runs first, but the fixed Width of 120 set after it is the one that remains.
            col.BestFit();
            col.ColumnEdit = repEditPicture;
            col.Width = 120;
            gvRepresentative.Columns.Add(col);

            // Captions are looked up by the same dotted field paths used above. Renaming a
            // FieldName means changing the matching key here too.
            gvRepresentative.Columns["Representative.Code"].Caption = HelperName.Code;
            gvRepresentative.Columns["Representative.Number"].Caption = HelperName.Number;
            gvRepresentative.Columns["Representative.Name"].Caption = HelperName.Name;
            gvRepresentative.Columns["Representative.Contact.CellPhone"].Caption = HelperName.CellPhone;
            gvRepresentative.Columns["Representative.Contact.LandPhone"].Caption = HelperName.LandPhone;
            gvRepresentative.Columns["Representative.Contact.Fax"].Caption = HelperName.Fax;
            gvRepresentative.Columns["Representative.Contact.Email"].Caption = "Email";
            gvRepresentative.Columns["Representative.Note"].Caption = HelperName.Note;
            gvRepresentative.Columns["Representative.Photo"].Caption = HelperName.Photo;

            // The grid is read-only, but the auto-filter row still lets users search
            // representatives.
            gvRepresentative.OptionsBehavior.Editable = false;
            gvRepresentative.OptionsView.ShowAutoFilterRow = true;
        }
        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            using (AppServer.Commons.Documents.frmDocumentItem frm = new AppServer.Commons.Documents.frmDocumentItem())
            {
                // Guid.Empty asks the dialog for a new document tied to _custSupp, and the result
                // is read from frm._document after it closes.
                frm.DocumentFormShow(null, null, null, _custSupp, Guid.Empty, false, true);

                // The document is not added if the dialog returned nothing or returned an instance
                // already in the list.
                if (_custSupp.Documents.Contains(frm._document) || frm._document == null)
                    return;

                _custSupp.Documents.Add(frm._document);
                gvDocument.RefreshData();
            }
        }
        private void btnEditDocument_Click(object sender, EventArgs e)
        {
            if (_custSupp == null || _custSupp.Documents == null || _custSupp.Documents.Count == 0)
                return;

            // The focused row is cast to DocumentVO. Its Id selects which document the dialog
            // loads.
            Guid docId = ((DocumentVO)gvDocument.GetRow(gvDocument.FocusedRowHandle)).Id;
            if (docId != Guid.Empty)
            {
                using (AppServer.Commons.Documents.frmDocumentItem frm = new AppServer.Commons.Documents.frmDocumentItem())
                {
                    frm.DocumentFormShow(null, null, null, _custSupp, docId, false, true);
                    if (frm._document == null)
                        return;

                    // Single throws unless exactly one document has the edited Id. The edited copy
                    // then replaces it at the same position, so list order is kept.
                    int indx = _custSupp.Documents.IndexOf(_custSupp.Documents.Single(o => o.Id == frm._document.Id));
                    _custSupp.Documents[indx] = frm._document;
                    gvDocument.RefreshData();
                }
            }
        }
        private void btnDeleteDocument_Click(object sender, EventArgs e)
        {
            try
            {
                if (_custSupp == null || _custSupp.Documents == null || _custSupp.Documents.Count == 0)
                    return;

                ((IList<DocumentVO>)gvDocument.DataSource).RemoveAt(gvDocument.GetDataSourceRowIndex(gvDocument.FocusedRowHandle));
                // GetDataSourceRowIndex turns the focused row handle into the list index, so
                // sorting or filtering the grid does not change which item is removed. Any failure
                // is reported through ShowException.
                gvDocument.RefreshData();
                AppHelper.ShowMessage(this, "Deleted");
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void frmCustSuppItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+U unlocks the credit-limit box, but only for admins or users with
            // UnlockCustomerLimit.
            if (e.KeyData == (Keys.Control | Keys.Alt | Keys.U) && (AppHelper.CurrentUser.UserType == UserVO.UserTypes.Admin || AppHelper.CurrentUser.UnlockCustomerLimit))
            {
                tbCreditLimit.Enabled = true;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The same unlock check is also run here, before focused child controls handle the
            // keys. The key is still passed on to the base class afterwards.
            if (keyData == (Keys.Control | Keys.Alt | Keys.U) && (AppHelper.CurrentUser.UserType == UserVO.UserTypes.Admin || AppHelper.CurrentUser.UnlockCustomerLimit))
            {
                tbCreditLimit.Enabled = true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        public void ShowForm(Guid customerId, CustomerSupplierVO parent, CustomerSupplierVO.Kinds kind, bool isDialog = true)
        {
            // The id, parent and kind are stored before OpenForm so they are already set while the
            // form opens.
            _customerId = customerId;
            _parent = parent;
            _kind = kind;
            base.OpenForm(this, isDialog, false, false, false, null, true, false);
        }
        private async void btnImportFromExcel_Click(object sender, EventArgs e)
        {
            // Import only runs when the price grid is visible and already has rows.
            if (gridViewItemPrices.RowCount > 0 && gcItemPrices.Visible)
            {
                try
                {
                    AppServer.ExcelSheet.ExcelHelper excelHelper = new AppServer.ExcelSheet.ExcelHelper();
                    System.Data.DataTable dataTable = excelHelper.OpenExcelFile(true);
                    if (dataTable == null)
                        throw new Exception("You Didn't choose a file");

                    string resultImport = await _fdm.ImportItemSpecialPricesFromExcel(dataTable, _custSupp);
                    // The grid is rebound because the import may have changed
                    // _custSupp.CustomerSupplierItemPrices.
                    gcItemPrices.DataSource = _custSupp.CustomerSupplierItemPrices;

                    // Focus moves to SalePrice on the last row present before the blank row below
                    // is added, and its editor is opened.
                    gridViewItemPrices.FocusedRowHandle = gridViewItemPrices.RowCount - 1;
                    gridViewItemPrices.FocusedColumn = gridViewItemPrices.Columns["SalePrice"];
                    gridViewItemPrices.ShowEditor();

                    // A blank price row is appended for further entry, then the import summary
                    // text is shown.
                    _custSupp.CustomerSupplierItemPrices.Add(new CustomerSupplierItemPricesVO());
                    gridViewItemPrices.RefreshData();

                    AppHelper.ShowMessage(resultImport);

                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
            }
        }
        private void stbDiscount_SelectClick(object sender, EventArgs e)
        {
            _custSupp.Discount = (sender as WinButtonEdit).ShowEntitySelect<Data.VO.Commons.DiscountVO>(Data.VO.Commons.SearchKinds.DiscountSelect);
        }
        private async void gridViewItemPrices_ShownEditor(object sender, EventArgs e)
        {
            // Only the Unit.Id column's search lookup gets its choices filled when its editor
            // opens.
            if (gridViewItemPrices.FocusedColumn.FieldName == "Unit.Id")
            {
                var editorView = gridViewItemPrices.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                if (editorView != null)
                {
                    ItemVO item = ((CustomerSupplierItemPricesVO)gridViewItemPrices.GetRow(gridViewItemPrices.FocusedRowHandle)).Item;
                    // A row with no item leaves the unit lookup's data source unchanged.
                    if (item == null)
                        return;

                    // The lookup lists only the units returned for this row's item.
                    editorView.Properties.DataSource = await _fdm.GetItemUnits(item);
                }
            }
        }
        private void cbEnableOnlineUser_CheckedChanged(object sender, EventArgs e)
        {
            // The online user name and password fields are enabled only while the checkbox is
            // ticked.
            if (cbEnableOnlineUser.Checked)
            {
                tbOnlineUserName.Enabled = true;
                tbOnlinePassword.Enabled = true;
            }
            else
            {
                tbOnlineUserName.Enabled = false;
                tbOnlinePassword.Enabled = false;
            }
        }
        private void stbSaleTax_SelectClick(object sender, EventArgs e)
        {
            // Sale and purchase tax use the same picker with different search kinds, and the
            // selected value is written straight onto _custSupp.
            _custSupp.SaleTax = (sender as WinButtonEdit).ShowEntitySelect<TaxVO>(Data.VO.Commons.SearchKinds.TaxSaleSelect);
        }
        private void stbPurchaseTax_SelectClick(object sender, EventArgs e)
        {
            _custSupp.PurchaseTax = (sender as WinButtonEdit).ShowEntitySelect<TaxVO>(Data.VO.Commons.SearchKinds.TaxPurchaseSelect);
        }
        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
