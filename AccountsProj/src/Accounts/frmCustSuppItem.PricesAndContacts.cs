/*
 * Maintains a customer or supplier record being edited in the form through its parent, price
 * policy, item price rows, photo, bank, nationality, contacts, representatives and card logs.
 * Modal dialogs hand their result back through shared AppHelper members (Obj, Code, Contact), so
 * each caller reads that member right after ShowDialog returns. The item price grid is bound to
 * _custSupp.CustomerSupplierItemPrices and keeps an empty row at the end: a looked-up item
 * replaces that row and a new empty row is appended. Tab changes load contacts and representatives
 * from _fdm on each visit, and card logs only on the first visit.
 */
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Translataion;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using WinControls;
using static Data.VO.Accounts.CustomerSupplierVO;

namespace AccountsProj.Accounts
{
    public partial class frmCustSuppItem : AppFormBase
    {
        #region Search LookUpEdit Variables

        /// <summary>
        /// Lets the user pick a parent account. A saved record (non-empty Id) with no Account
        /// returns before any dialog opens, so its parent cannot be changed here.
        /// </summary>
        private async void stbParent_SelectClick(object sender, EventArgs e)
        {
            if (_custSupp.Id != Guid.Empty && _custSupp.Account == null)
            {
                return;
            }

            // Customers and other kinds use the parent search; suppliers get a second dialog kind
            // that shows the supplier chart hierarchy, and this replaces the first instance before
            // it is shown.
            frmServerSelect f = new frmServerSelect(Data.VO.Commons.SearchKinds.SearchParent) { itemId = _custSupp.Id };
            if (_custSupp.Kind == CustomerSupplierVO.Kinds.Supplier)
            {
                f = new frmServerSelect(Data.VO.Commons.SearchKinds.ShowSupplierCoaSHeirachy) { itemId = _custSupp.Id };
            }
            f.ShowDialog();
            // The dialog leaves its selection in AppHelper.Obj. If that is null or not a
            // CustomerSupplierVO, the selection is treated as cancelled and nothing changes.
            CustomerSupplierVO parent = AppHelper.Obj as CustomerSupplierVO;
            if (parent == null)
            {
                return;
            }
            _custSupp.Parent = parent;
            // Only a new record (empty Id) asks the server for a code after the parent changes; a
            // saved record keeps its code.
            if (_custSupp.Id == Guid.Empty)
            {
                await _fdm.GetCustomerSupplierCode(_custSupp);
                beginEdit_CodeNumber();
            }

            stbParent.Text = _custSupp.Parent.Name;
        }
        /// <summary>
        /// Shows the controls for the chosen price policy. A null EditValue returns early, so the
        /// casts below always see a value.
        /// </summary>
        private async void cbPricePolicy_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbPricePolicy.EditValue == null)
            {
                return;
            }
            if (PricePolicies.SpecificPricePolicy == (PricePolicies)cbPricePolicy.EditValue)
            {
                cbSpecialPriceNotDefinedPolicy.Visible = true;
            }
            else
            {
                cbSpecialPriceNotDefinedPolicy.Visible = false;
            }
            // A new Random on each change gives the label a random background colour each time.
            // Next(0, 255) excludes 255, so each channel is 0 to 254.
            Random random = new Random();
            Color randomColor = Color.FromArgb(random.Next(0, 255), random.Next(0, 255), random.Next(0, 255));
            if ((PricePolicies)cbPricePolicy.EditValue == PricePolicies.DefaultPricePolicy)
            {
                labelPricePolicy.Text = "The price policy is : from the item's card";
                labelPricePolicy.BackColor = randomColor;
                gcItemPrices.Visible = false;
            }
            else if ((PricePolicies)cbPricePolicy.EditValue == PricePolicies.LastSalePrices)
            {
                labelPricePolicy.Text = "The price policy is : from the Latest Sale Price for " + _custSupp.Name;
                labelPricePolicy.BackColor = randomColor;
                gcItemPrices.Visible = false;
            }
            else if ((PricePolicies)cbPricePolicy.EditValue == PricePolicies.SpecificPricePolicy)
            {
                labelPricePolicy.Text = "Specify items and their prices for " + _custSupp.Name;
                labelPricePolicy.BackColor = randomColor;
                gcItemPrices.Visible = true;
                btnAddItem.Visible = true;
                btnDeleteItem.Visible = true;
                btnImportFromExcel.Visible = true;
                // Builds the item price grid on first use. Later calls return at once because
                // columns already exist.
                await refreshGridControl();
            }
            // Hides the price grid and its buttons for every policy other than the specific one,
            // including values none of the branches above handles.
            if ((PricePolicies)cbPricePolicy.EditValue != PricePolicies.SpecificPricePolicy)
            {
                btnAddItem.Visible = false;
                btnDeleteItem.Visible = false;
                btnImportFromExcel.Visible = false;
                gcItemPrices.Visible = false;
            }
        }

        /// <summary>
        /// Adds the columns and binds the data source once. The early return when columns exist
        /// also stops a second empty row being added.
        /// </summary>
        private async Task refreshGridControl()
        {
            if (gridViewItemPrices.Columns.Count > 0)
            {
                return;
            }
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 1;
            gridColumn.Name = "CodeDisplay";
            gridColumn.FieldName = "CodeDisplay";
            gridColumn.Caption = HelperName.Code;
            gridViewItemPrices.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 2;
            gridColumn.Name = "Name";
            gridColumn.FieldName = "Item.Name";
            gridViewItemPrices.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 3;
            gridColumn.Name = "SalePrice";
            gridColumn.FieldName = "SalePrice";
            gridViewItemPrices.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 3;
            gridColumn.Name = "PurchasePrice";
            gridColumn.FieldName = "PurchasePrice";
            gridViewItemPrices.Columns.Add(gridColumn);
            // Unit column as a search lookup. When a unit is picked, the row's barcode is taken
            // from the item's unit with the same Id, or set to an empty string when the item has
            // no such unit.
            gridViewItemPrices.AddSearchLookUpEdit(await _fdm.GetAttributeBy(ItemAttributeVO.Kinds.Unit), "Unit", HelperName.Units, 4, (CustomerSupplierItemPricesVO item, ItemAttributeVO value) =>
            {
                item.Unit = value;
                item.BarCode = item.Item.Units.FirstOrDefault(x => x.Unit.Id == value.Id)?.BarCode ?? "";
            });
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 5;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gridViewItemPrices.Columns.Add(gridColumn);
            // CodeDisplay already has its caption from HelperName; the other captions switch
            // between English and Arabic based on the right-to-left setting.
            if (!AppHelper.RightToLeft)
            {
                gridViewItemPrices.Columns["Item.Name"].Caption = "Name";
                gridViewItemPrices.Columns["SalePrice"].Caption = "Sale Price";
                gridViewItemPrices.Columns["PurchasePrice"].Caption = "Purchase Price";
                gridViewItemPrices.Columns["Note"].Caption = "Note";
            }
            else
            {
                gridViewItemPrices.Columns["Item.Name"].Caption = "اسم الماده";
                gridViewItemPrices.Columns["SalePrice"].Caption = "سعر المبيع";
                gridViewItemPrices.Columns["PurchasePrice"].Caption = "سعر الشراء";
                gridViewItemPrices.Columns["Note"].Caption = "البيان";
            }
            // An empty row is added before binding so the user has a row where a code can be
            // typed.
            _custSupp.CustomerSupplierItemPrices.Add(new CustomerSupplierItemPricesVO());
            gcItemPrices.DataSource = _custSupp.CustomerSupplierItemPrices;
            gcItemPrices.Refresh();
        }

        /// <summary>
        /// Only an edit in the code column with a non-null value starts an item lookup; edits to
        /// prices, unit or note do nothing here.
        /// </summary>
        private async void gridViewItemPrices_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "CodeDisplay" && gridViewItemPrices.EditingValue != null)
            {
                await customerSupplierItemPricesAdd();
            }
        }

        /// <summary>
        /// Resolves an item in this order: by item code, then by unit barcode, then through a
        /// search dialog. It writes the item into the last (empty) grid row and appends a fresh
        /// empty row.
        /// </summary>
        private async Task customerSupplierItemPricesAdd()
        {
            if (gridViewItemPrices.RowCount <= 0)
            {
                return;
            }
            ItemVO item = null;
            ItemAttributeVO secondaryUnit = null;
            CustomerSupplierItemPricesVO customerSupplierItemPrice = new CustomerSupplierItemPricesVO();
            if (gridViewItemPrices.EditingValue != null)
            {
                // When no value is being edited, as when the add button is clicked, the code left
                // in AppHelper.Code by an earlier call is reused.
                AppHelper.Code = gridViewItemPrices.EditingValue.ToString();
            }
            item = await _fdm.GetItemByCode(AppHelper.Code);
            if (item == null)
            {
                // A barcode match stores the typed code as the row barcode. The code is found only
                // as a barcode, not as an item code.
                item = await _fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (item != null)
                {
                    customerSupplierItemPrice.BarCode = AppHelper.Code;
                }
                if (item == null)
                {
                    frmServerSelect f = new frmServerSelect(Data.VO.Commons.SearchKinds.SearchItemUnit);
                    f.ShowDialog();
                    item = AppHelper.Obj as ItemVO;
                }
                else
                {
                    // Finds the unit whose barcode equals the typed code, ignoring case, so the
                    // row uses that unit instead of the main unit.
                    secondaryUnit = item.Units.FirstOrDefault(o => string.Equals(o.BarCode, AppHelper.Code, StringComparison.OrdinalIgnoreCase))?.Unit;
                    if (secondaryUnit != null)
                    {
                        secondaryUnit.BarCode = AppHelper.Code;
                    }
                }
                // Reached when the search dialog was cancelled: no row is written and no empty row
                // is added.
                if (item == null)
                {
                    return;
                }
            }
            // Falls back to the item's main unit when the code did not match a unit barcode.
            ItemAttributeVO unit = secondaryUnit ?? await _fdm.GetMainUnit(item);
            // A row counts as a duplicate when both item Id and barcode match. Example: item A is
            // listed with its main unit barcode "X", and scanning A's code again gives barcode
            // "X", so the message is shown. A different unit of A with barcode "Y" is still
            // allowed.
            if (_custSupp.CustomerSupplierItemPrices.Any((CustomerSupplierItemPricesVO o) => o.Item != null && o.Item.Id == item.Id && o.BarCode == unit.BarCode))
            {
                AppHelper.ShowMessage(this, "the Item is existed");
                return;
            }
            customerSupplierItemPrice.Item = item;
            customerSupplierItemPrice.CustomerSupplier = _custSupp;
            customerSupplierItemPrice.Unit = unit;
            customerSupplierItemPrice.BarCode = customerSupplierItemPrice.Unit.BarCode;
            ((IList<CustomerSupplierItemPricesVO>)gridViewItemPrices.DataSource)[gridViewItemPrices.RowCount - 1] = customerSupplierItemPrice;
            gridViewItemPrices.FocusedRowHandle = gridViewItemPrices.RowCount - 1;
            gridViewItemPrices.FocusedColumn = gridViewItemPrices.Columns["SalePrice"];
            gridViewItemPrices.ShowEditor();
            // Restores the trailing empty row for the next code.
            _custSupp.CustomerSupplierItemPrices.Add(new CustomerSupplierItemPricesVO());
            gridViewItemPrices.RefreshData();
        }
        private async void btnAddItem_Click(object sender, EventArgs e)
        {
            await customerSupplierItemPricesAdd();
        }

        /// <summary>
        /// Removes the focused price row. Out-of-range handles return, and row handles are used as
        /// indexes into the list.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            if (gridViewItemPrices.FocusedRowHandle < 0 || gridViewItemPrices.FocusedRowHandle >= _custSupp.CustomerSupplierItemPrices.Count)
            {
                return;
            }
            CustomerSupplierItemPricesVO customerSupplierItemPricesToDelete = _custSupp.CustomerSupplierItemPrices[gridViewItemPrices.FocusedRowHandle];
            // The empty row has no Item, so it cannot be deleted and the grid always keeps a row
            // to type codes into.
            if (customerSupplierItemPricesToDelete.Item == null)
            {
                return;
            }
            ((IList<CustomerSupplierItemPricesVO>)gridViewItemPrices.DataSource).Remove(customerSupplierItemPricesToDelete);
            gridViewItemPrices.RefreshData();
        }

        private void pictureEdit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the record's Photo as a byte array in step with whatever image the editor now
        /// shows.
        /// </summary>
        private void pictureEdit_ImageChanged(object sender, EventArgs e)
        {
            _custSupp.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        /// <summary>
        /// Double-click opens the image loader only when the record has no photo yet.
        /// </summary>
        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            if (_custSupp.Photo == null)
            {
                pictureEdit.LoadImage();
            }
        }

        /// <summary>
        /// Shows the bank search from the clicked button edit and assigns its result straight to
        /// the record.
        /// </summary>
        private void stbBank_SelectClick(object sender, EventArgs e)
        {
            _custSupp.Bank = (sender as WinButtonEdit).ShowEntitySelect<BankVO>(Data.VO.Commons.SearchKinds.BankSelect);
        }

        #endregion

        #region ContactInfo Variables

        /// <summary>
        /// Adds the five contact columns only while the view has at most two columns, so later
        /// calls do not duplicate them. The view is made read-only on every call.
        /// </summary>
        private void CreateContactGrid()
        {
            if (gvContact.Columns.Count <= 2)
            {
                GridColumn gridColumn2 = new GridColumn();
                gridColumn2.VisibleIndex = 1;
                gridColumn2.Name = "Name";
                gridColumn2.FieldName = "Name";
                gvContact.Columns.Add(gridColumn2);

                gridColumn2 = new GridColumn();
                gridColumn2.VisibleIndex = 2;
                gridColumn2.Name = "LandPhone";
                gridColumn2.FieldName = "LandPhone";
                gvContact.Columns.Add(gridColumn2);

                gridColumn2 = new GridColumn();
                gridColumn2.VisibleIndex = 3;
                gridColumn2.Name = "CellPhone";
                gridColumn2.FieldName = "CellPhone";
                gvContact.Columns.Add(gridColumn2);

                gridColumn2 = new GridColumn();
                gridColumn2.VisibleIndex = 4;
                gridColumn2.Name = "Fax";
                gridColumn2.FieldName = "Fax";
                gvContact.Columns.Add(gridColumn2);

                gridColumn2 = new GridColumn();
                gridColumn2.VisibleIndex = 10;
                gridColumn2.Name = "Email";
                gridColumn2.FieldName = "Email";
                gvContact.Columns.Add(gridColumn2);

                if (!AppHelper.RightToLeft)
                {
                    gvContact.Columns["Name"].Caption = "Name";
                    gvContact.Columns["LandPhone"].Caption = "LandPhone";
                    gvContact.Columns["CellPhone"].Caption = "CellPhone";
                    gvContact.Columns["Fax"].Caption = "Fax";
                    gvContact.Columns["Email"].Caption = "Email";
                }
                else
                {
                    gvContact.Columns["Name"].Caption = "الاسم";
                    gvContact.Columns["LandPhone"].Caption = "الهاتف الارضي";
                    gvContact.Columns["CellPhone"].Caption = "المحمول";
                    gvContact.Columns["Fax"].Caption = "فاكس";
                    gvContact.Columns["Email"].Caption = "البريد الالكتروني";
                }
            }
            gvContact.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Contact toolbar. The contact dialog reads and returns its contact through
        /// AppHelper.Contact.
        /// </summary>
        private async void tsContactIndex_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // A null AppHelper.Contact after the dialog means it was cancelled. Otherwise
                    // the contact is linked to this record and added, and the whole record is
                    // persisted.
                    ShowFormDialog<AccountsProj.Common.frmContactItem>();
                    if (AppHelper.Contact == null)
                    {
                        return;
                    }
                    AppHelper.Contact.CustomerSupplier = _custSupp;
                    _custSupp.ContactList.Add(AppHelper.Contact);
                    await Persist();
                    gvContact.RefreshData();
                    // Cleared so the next Add opens the dialog with no contact loaded.
                    AppHelper.Contact = null;
                    break;
                case "btnEdit":
                    if (_custSupp.ContactList.Count == 0)
                    {
                        return;
                    }
                    // The focused contact is passed into the dialog, and whatever the dialog
                    // leaves in AppHelper.Contact is written back to the same index.
                    AppHelper.Contact = _custSupp.ContactList[gvContact.FocusedRowHandle];
                    ShowFormDialog<AccountsProj.Common.frmContactItem>();
                    _custSupp.ContactList[gvContact.FocusedRowHandle] = AppHelper.Contact;
                    gvContact.RefreshData();
                    AppHelper.Contact = null;
                    break;
                case "btnDelete":
                    if (_custSupp.ContactList.Count == 0)
                    {
                        return;
                    }
                    // The link back to the record is cleared before the contact is removed from
                    // the list. The record is not persisted here.
                    _custSupp.ContactList[gvContact.FocusedRowHandle].CustomerSupplier = null;
                    _custSupp.ContactList.Remove(_custSupp.ContactList[gvContact.FocusedRowHandle]);
                    gvContact.RefreshData();
                    AppHelper.ShowMessage(this, msg);
                    break;
                case "btnPrint":
                    gvContact.ShowRibbonPrintPreview();
                    break;
                case "btnRefresh":
                    break;
            }
        }
        #endregion

        #region tabs
        /// <summary>
        /// Contacts and representatives are fetched again on every visit to their tab. Card logs
        /// are fetched only while their grid has no columns, so they load once per form.
        /// </summary>
        private async void xtraTabCustSupp_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabCustSupp.SelectedTabPage.Name == "ContactInfo")
            {
                await _fdm.getCustSuppContact(_custSupp);
                gcContact.DataSource = _custSupp.ContactList;
            }
            else if (xtraTabCustSupp.SelectedTabPage.Name == "tabPageRepresentatives")
            {
                _custSupp.Representatives = await _fdm.getCustSuppRepresentative(_custSupp);
                gcRepresentative.DataSource = _custSupp.Representatives;
            }
            else
            {
                    if (xtraTabCustSupp.SelectedTabPage.TabIndex == tabCardLogs.TabIndex && gvCardLogList.Columns.Count == 0)
                    {
                        _custSupp.CardLogList = await _fdm.GetCardLogListBy(_custSupp);
                        createCardLogGrid();
                        gcCardLogList.DataSource = _custSupp.CardLogList;
                    }
            }
        }
        /// <summary>
        /// colIndex is post-incremented, so the three columns get visible indexes 0, 1 and 2.
        /// </summary>
        private void createCardLogGrid()
        {
            byte colIndex = 0;
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = colIndex++;
            gridColumn.Name = "CardNumber";
            gridColumn.FieldName = "CardNumber";
            gridColumn.Caption = HelperName.Number;
            gvCardLogList.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = colIndex++;
            gridColumn.Name = "ActionDate";
            gridColumn.FieldName = "ActionDate";
            gridColumn.Caption = HelperName.Date;
            gvCardLogList.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = colIndex++;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gridColumn.Caption = HelperName.Note;
            gvCardLogList.Columns.Add(gridColumn);
        }

        private void cbPricePolicy_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the nationality search and assigns its result to the record.
        /// </summary>
        private void stbNationality_SelectClick(object sender, EventArgs e)
        {
            _custSupp.Nationality = (sender as WinButtonEdit).ShowEntitySelect<NationalityVO>(Data.VO.Commons.SearchKinds.NationalitySelect);
        }
        #endregion

        #region Translation
        /// <summary>
        /// translate from arabic to english
        /// </summary>
        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // The current English text is passed along with the local name to the translation
            // call.
            tbEnglishName.Text = tbLocalName.Text.TranslateToEnglish(tbEnglishName.Text);
        }

        /// <summary>
        /// translate from english to arabic
        /// </summary>
        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            tbLocalName.Text = tbEnglishName.Text.TranslateToArabic(tbLocalName.Text);
        }
        #endregion


        /// <summary>
        /// The representative dialog returns its choice through AppHelper.Obj; null means nothing
        /// was chosen.
        /// </summary>
        private void btnAddRepresentative_Click(object sender, EventArgs e)
        {
            // open a frm to select a Representative
            frmAccountingShow accountingShow = new frmAccountingShow(frmAccountingShow.Kinds.Representative, null, null);
            accountingShow.ShowDialog();

            RepresentativeVO representative = AppHelper.Obj as RepresentativeVO;

            if (representative == null)
            {
                return;
            }
            // Check if the representative already exists
            if (_custSupp.Representatives.Any(o => o.Representative.Id == representative.Id))
            {
                // If it exists, do not add it again
                return;
            }

            CustomerSupplierRepresentativeVO customerSupplierRepresentative = new CustomerSupplierRepresentativeVO
            {
                CustomerSupplier = _custSupp,
                Representative = representative
            };
            // The link is added only to the in-memory list. The delete handler, by contrast, calls
            // the server.
            _custSupp.Representatives.Add(customerSupplierRepresentative);
            gvRepresentative.RefreshData();
        }

        /// <summary>
        /// Removes the focused representative from the list, then asks the server to delete it and
        /// shows the message the server returns. Any exception is shown to the user instead of
        /// being raised.
        /// </summary>
        private async void btnDeleteRepresentative_Click(object sender, EventArgs e)
        {
            try
            {
                if (_custSupp.Representatives == null || _custSupp.Representatives.Count == 0)
                {
                    return;
                }
                // Get the selected representative from the grid
                CustomerSupplierRepresentativeVO selectedRepresentative = (CustomerSupplierRepresentativeVO)gvRepresentative.GetRow(gvRepresentative.FocusedRowHandle);
                // Remove the representative from the list
                _custSupp.Representatives.Remove(selectedRepresentative);
                // Call the FDM to delete the representative from the database
                msg = await _fdm.DeleteCustomerSupplierRepresentative(selectedRepresentative);
                // Refresh the grid to reflect the changes
                gvRepresentative.RefreshData();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
    }
}
