/*
 * Edits one stock-transfer property record in a tabbed dialog: it loads the record through a
 * StockTransferFDM, copies its fields into the controls, and writes them back on save. The Load
 * handler builds the item-columns grid, then beginEdit fetches or creates the record held in
 * _property, which the later handlers read and change in place. The item-columns grid is bound to
 * _property's own column list, so moving rows with the buttons, Ctrl+arrow keys or mouse drag
 * reorders that list, and ReorderSequence renumbers SequenceOrder. Branches, accounts and users
 * come from a selection dialog that returns its choice in AppHelper.Obj, and EndEdit gathers the
 * controls before calling Persist.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using Data.VO.UserAccess;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Data.VO.Store.ItemVO;
using static Data.VO.Store.StockTransfer.StockTransferPropertyVO;
using Color = System.Drawing.Color;

namespace AccountsProj.Store
{
    /// <summary>
    /// One instance edits one record. _property is set only in beginEdit and is read without a null
    /// check by the save, grid, picture and user handlers.
    /// </summary>
    public class frmStockTransferProperty : AppFormBase
    {
        /// <summary>
        /// Created once with the form. Every fetch, store and currency list, persist and delete
        /// goes through this object.
        /// </summary>
        StockTransferFDM _fdm = new StockTransferFDM();
        /// <summary>
        /// Null until beginEdit has run. Of the handlers, only the Delete button checks it for
        /// null.
        /// </summary>
        StockTransferPropertyVO _property;

        /// <summary>
        /// The designer container. Controls created with it are disposed in Dispose, and it is also
        /// passed to RowMovingByMouse.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripItm tsInvoicePropertyItem;
        private WinControls.WinTextBox tbBookNumber;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbFormHeight;
        private WinControls.WinTextBox tbFormWidth;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinButton btnDown;
        private WinControls.WinButton btnUp;
        private DevExpress.XtraTab.XtraTabControl tabInvoiceProperty;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabAccounts;
        private DevExpress.XtraTab.XtraTabPage tabGrid;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraTab.XtraTabPage tabOption2;
        private WinControls.WinCheckBox cbIsWithVoucher;
        private WinControls.WinCheckBox cbPrintAfterSave;
        private DevExpress.XtraTab.XtraTabPage tabUsers;
        private DevExpress.XtraEditors.SimpleButton btnUserDelete;
        private DevExpress.XtraEditors.SimpleButton btnUserAdd;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsers;
        private WinControls.WinCheckBox cbAccountDebitLock;
        private WinControls.WinCheckBox cbAccountDebitHide;
        private WinControls.WinCheckBox cbAccountCreditLock;
        private WinControls.WinCheckBox cbAccountCreditHide;
        private WinControls.WinCheckBox cbPrintAfterSaveOnly;
        /// <summary>
        /// Button edits whose ellipsis opens the selection dialog. The text shows the chosen name,
        /// and the chosen object itself is stored on _property.
        /// </summary>
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbAccountCompany;
        private WinControls.WinButtonEdit stbAccountClient;
        private WinControls.WinLookUpEdit cbPricePolicy;
        private WinControls.WinLookUpEdit cbStoreTo;
        private WinControls.WinLookUpEdit cbStoreFrom;
        private WinControls.WinLookUpEdit cbCurrency;
        /// <summary>
        /// Bound to _property.StockTransferPropertyGrids. Its columns are added in createGrid, not
        /// in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcGridFields;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViegvw1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGridFields;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// Multi-select store lists. EndEdit turns each checked store into a new
        /// StockTransferStoreVO link.
        /// </summary>
        private WinControls.WinCheckedComboBoxEdit cbStoreListTo;
        private WinControls.WinCheckedComboBoxEdit cbStoreListFrom;

        /// <summary>
        /// Only builds the controls. No data is read until the Load handler, so the record chosen
        /// is whatever currentObj holds at that moment.
        /// </summary>
        public frmStockTransferProperty()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Save writes the controls back first. Delete does nothing when no property is loaded.
        /// Print only hands the current property over through currentObj.
        /// </summary>
        private async void tsInvoicePropertyItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Name, so an item whose name matches none of these
            // cases does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    // EndEdit catches and shows its own exceptions, so awaiting it here keeps
                    // errors out of this async void handler.
                    await EndEdit();
                    break;

                case "btnDelete":
                    // Uses return rather than break: with nothing loaded, the click ends silently
                    // with no message.
                    if (_property is null)
                        return;
                    try
                    {
                        // The text returned by Delete is shown as it is. The form stays open, and
                        // _property still holds the deleted record.
                        string msg = await _fdm.Delete(_property);
                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    currentObj = _property;
                    break;
            }
        }
        /// <summary>
        /// The order here matters: the grid columns are built before beginEdit binds the data, and
        /// the tab checks run last.
        /// </summary>
        private async void frmInvoiceProperty_Load(object sender, EventArgs e)
        {
            try
            {
                // gvUsers is passed by ref, so the helper may assign the field itself, not only
                // configure the view it refers to.
                PropertyHelper.CreateUserProperty(ref gvUsers);
                createGrid();
                await beginEdit();
                // Runs after the data load, so the record is fetched even for a user whom
                // tabsLoading then closes the form for.
                tabsLoading();
            }
            catch (Exception ex)
            {
                // Catches errors from createGrid and tabsLoading. beginEdit catches its own, so a
                // failed load still goes on to tabsLoading.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Builds the columns of the item-columns grid in code, with visible indexes 0 to 4, and
        /// turns on row dragging.
        /// </summary>
        private void createGrid()
        {
            // Counts visible positions. A byte is enough for the five columns added here.
            byte c;
            c = 0;
            // Each FieldName comes from nameof on StockTransferPropertyGridVO, so renaming one of
            // its properties updates the binding at compile time.
            var gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // c++ hands out 0 to 4 in this order, so the columns show as IsShow, LocalName,
            // EnglishName, FieldWidth and SequenceOrder.
            gridColumn.VisibleIndex = c++;
            gridColumn.Name = "IsShow";
            gridColumn.FieldName = nameof(StockTransferPropertyGridVO.IsShow);
            gridColumn.Caption = HelperName.Show;
            gvGridFields.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = c++;
            gridColumn.Name = "LocalName";
            gridColumn.FieldName = nameof(StockTransferPropertyGridVO.LocalName);
            gridColumn.Caption = HelperName.LocalName;
            gvGridFields.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = c++;
            gridColumn.Name = "EnglishName";
            gridColumn.FieldName = nameof(StockTransferPropertyGridVO.EnglishName);
            gridColumn.Caption = HelperName.EnglishName;
            gvGridFields.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = c++;
            gridColumn.Name = "FieldWidth";
            gridColumn.FieldName = nameof(StockTransferPropertyGridVO.FieldWidth);
            gridColumn.Caption = HelperName.Width;
            gvGridFields.Columns.Add(gridColumn);
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.VisibleIndex = c++;
            gridColumn.Name = "SequenceOrder";
            gridColumn.FieldName = nameof(StockTransferPropertyGridVO.SequenceOrder);
            gridColumn.Caption = HelperName.LocalName;
            gvGridFields.Columns.Add(gridColumn);
            gvGridFields.RowMovingByMouse(components);
        }
        /// <summary>
        /// A user who is not an admin has the form closed as soon as it has loaded. Right-to-left
        /// captions are set by tab index, so they depend on the tab order given in
        /// InitializeComponent.
        /// </summary>
        private void tabsLoading()
        {
            // Only the Admin user type is allowed; any other type closes the form.
            if (AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin)
            {
                // Close does not leave this method, so the caption code below still runs on a form
                // that is closing.
                this.Close();
            }
            // Only the first three tabs get captions here. Option2 and Users keep their designer
            // text in either direction.
            if (AppHelper.RightToLeft)
            {
                tabInvoiceProperty.TabPages[0].Text = "عام";
                tabInvoiceProperty.TabPages[1].Text = "الحسابات";
                tabInvoiceProperty.TabPages[2].Text = "الحقول";
            }
        }
        /// <summary>
        /// Loads the property to edit into _property and fills every control from it. When
        /// currentObj holds an id, that record is fetched and currentObj is cleared so it is not
        /// loaded again. Otherwise a new record is requested and marked with _isNew. Any exception
        /// is shown and the form stays open.
        /// </summary>
        private async Task beginEdit()
        {
            try
            {
                if (currentObj is not null)
                {
                    // currentObj is cast straight to Guid, so it must hold a boxed Guid. Any other
                    // type throws InvalidCastException, which the catch below shows.
                    _property = await _fdm.GetBy((Guid)currentObj);
                    currentObj = null;
                    // The title is taken from the loaded record's Name, so a null record from
                    // GetBy would throw here before the new-record branch is reached.
                    this.Text = _property.Name;
                }

                if (_property is null)
                {
                    // Reached for a form opened without an id, and again on a later call if
                    // _property was never set.
                    _property = await _fdm.GetNew();
                    // Set only here. Loading an existing record leaves the flag as it was.
                    _isNew = true;
                }
                // The single-store lookups are filled only while they have no data source, so a
                // second call keeps the store list already loaded. The checked lists below are
                // refilled on every call.
                if ((cbStoreFrom as DevExpress.XtraEditors.LookUpEdit).Properties.DataSource is null)
                    cbStoreFrom.DataSourceIList<StoreVO>(await _fdm.GetStoreAll(StoreVO.Kinds.Goods));


                // When StoreFrom is null, the lookup keeps whatever value it already had rather
                // than being cleared.
                if (_property.StoreFrom is not null)
                    cbStoreFrom.EditValue = _property.StoreFrom.Id;
                cbStoreListFrom.DataSourceIList<StoreVO>(await _fdm.GetStoreAll(StoreVO.Kinds.Goods));
                // Ticks the stores already linked on the "from" side. Each StockTransferStoreVO
                // holds one store in StoreFrom or StoreTo, so the matching side is picked out.
                cbStoreListFrom.SelectedItems(_property.StoreListFromFiltered.Select(x => x.StoreFrom).ToList());
                // Same pattern as cbStoreFrom: a null StoreTo leaves the current selection in
                // place.
                if ((cbStoreTo as DevExpress.XtraEditors.LookUpEdit).Properties.DataSource is null)
                    cbStoreTo.DataSourceIList<StoreVO>(await _fdm.GetStoreAll(StoreVO.Kinds.Goods));
                if (_property.StoreTo is not null)
                    cbStoreTo.EditValue = _property.StoreTo.Id;
                // On a first load, the same goods-store list is fetched four times, once for each
                // store control, and each control gets its own result.
                cbStoreListTo.DataSourceIList<StoreVO>(await _fdm.GetStoreAll(StoreVO.Kinds.Goods));
                // Reads the Filtered link collections, which EndEdit does not write. EndEdit
                // replaces StoreListFrom and StoreListTo instead.
                cbStoreListTo.SelectedItems(_property.StoreListToFiltered.Select(x => x.StoreTo).ToList());

                tbBookNumber.Text = _property.BookNumber;
                tbCode.Text = _property.Code;
                tbEnglishName.Text = _property.EnglishName;
                tbLocalName.Text = _property.LocalName;
                tbNote.Text = _property.Note;
                // These three numbers are shown with ToString and read back with Convert.ToInt32
                // in EndEdit, so a value only round-trips if it fits in an int.
                tbSpecialNumber.Text = _property.SpecialNumber.ToString();
                tbFormHeight.Text = _property.FormHeight.ToString();
                tbFormWidth.Text = _property.FormWidth.ToString();
                cbPrintAfterSave.Checked = _property.PrintAfterSave;
                cbPrintAfterSaveOnly.Checked = _property.PrintAfterSaveOnly;
                cbIsWithVoucher.Checked = _property.IsWithVoucher;
                // Unlike the single-store lookups, the currency list is reloaded on every call.
                cbCurrency.DataSourceIList<CurrencyVO>(await _fdm.GetCurrencies(true, false));
                // Currency is read without a null check, so a property reaching this line is
                // expected to carry a currency.
                cbCurrency.EditValue = _property.Currency.Id;
                // Only the names go into the boxes. The account objects stay on _property and
                // change only through the select dialogs.
                if (_property.AccountDebit is not null)
                    stbAccountClient.Text = _property.AccountDebit.Name;
                if (_property.AccountCredit is not null)
                    stbAccountCompany.Text = _property.AccountCredit.Name;
                // Branch may be null; the box then stays empty, and EndEdit treats empty text as
                // "no branch".
                stbBranch.Text = _property.Branch?.Name;
                if (_property.ImageIco != null)
                {
                    // The stream is left open, because Image.FromStream needs its stream to stay
                    // open for as long as the image is used.
                    MemoryStream memoryStream = new MemoryStream(_property.ImageIco);
                    pictureEdit.Image = Image.FromStream(memoryStream);
                }
                cbAccountCreditHide.Checked = _property.AccountCreditHide;
                cbAccountCreditLock.Checked = _property.AccountCreditLock;
                cbAccountDebitHide.Checked = _property.AccountDebitHide;
                cbAccountDebitLock.Checked = _property.AccountDebitLock;
                // The lookup is filled from the enum type itself, so every PricePolicies member is
                // offered.
                cbPricePolicy.DataSourceEnum(typeof(CustomerSupplierVO.PricePolicies));
                cbPricePolicy.EditValue = _property.PricePolicy;
                // Adds the standard item columns the saved record lacks. Because duplicates are
                // skipped by FieldId, columns added to the defaults later also show up on older
                // properties.
                fillDefaultGrid();
                // Runs after fillDefaultGrid, so the sort and the binding include any defaults
                // just added.
                refreshInvoiceGrid();
                // Rebinds the users grid to this record's links, replacing any binding left from
                // an earlier record.
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Binds the column list in SequenceOrder order. The sorted copy replaces the property's
        /// list, so the grid, rowMove and endEditGrid all work on that same list instance.
        /// </summary>
        private void refreshInvoiceGrid()
        {
            // An empty list can only occur if fillDefaultGrid added nothing, which happens when
            // every default is already present; it is kept as a second guard before binding.
            if (_property.StockTransferPropertyGrids.Count == 0)
            {
                fillDefaultGrid();
            }
            // Rows are sorted only here, when loading. After that the row order in the grid is the
            // order, and ReorderSequence renumbers to match it.
            _property.StockTransferPropertyGrids = [.. _property.StockTransferPropertyGrids.OrderBy(o => o.SequenceOrder)];
            gcGridFields.DataSource = _property.StockTransferPropertyGrids;
        }
        /// <summary>
        /// The default item columns, numbered from 1 in the order added, giving SequenceOrder 1 to
        /// 16. All are shown except the unit barcode column. FieldId is the key used for
        /// de-duplication and should stay unique.
        /// </summary>
        private void fillDefaultGrid()
        {
            byte o = 1;
            // _property is passed explicitly. addItemToInvoicePropertyGrid has a parameter of the
            // same name that hides the field, so the row goes to whichever record is passed.
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "كود",
                EnglishName = "Code",
                FieldId = "Item.Code",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "اسم الماده",
                EnglishName = "Description",
                FieldId = "Item.Name",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "الكمية",
                EnglishName = "Quantity",
                FieldId = "Quantity",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "الوحده",
                EnglishName = "Unit",
                FieldId = "Unit.Id",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "السعر",
                EnglishName = "Item Price",
                FieldId = "ItemPrice",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "الخصم",
                EnglishName = "Discount",
                FieldId = "Discount",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "الاجمالي",
                EnglishName = "Total",
                FieldId = "Total",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "من المخزن",
                EnglishName = "Store From",
                FieldId = "StoreFrom.Id",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "الى المخزن",
                EnglishName = "Store To",
                FieldId = "StoreTo.Id",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });

            // A default added to an older record keeps its fixed number. If the saved rows already
            // run 1 to 15 without Color, Color arrives with 10 and ties with the saved row
            // numbered 10. The stable OrderBy in refreshInvoiceGrid then puts the saved row first,
            // because Color was appended after it.
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "اللون",
                EnglishName = "Color",
                FieldId = "ItemColor.Id",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "الحجم",
                EnglishName = "Size",
                FieldId = "ItemSize.Name",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "البيان",
                EnglishName = "Note",
                FieldId = "Note",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "المرجعية",
                EnglishName = "Reference",
                FieldId = "Reference",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "صورة المادة",
                EnglishName = "Photo",
                FieldId = "Photo",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "إجمالي المبلغ",
                EnglishName = "Total Gross",
                FieldId = "TotalGross",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = true,
            });
            // The only default added hidden. Ticking IsShow in the grid is how it is turned on.
            addItemToInvoicePropertyGrid(_property, new StockTransferPropertyGridVO
            {
                LocalName = "باركود الوحده",
                EnglishName = "Unit BarCode",
                FieldId = "Unit.BarCode",
                FieldWidth = 70,
                SequenceOrder = o++,
                IsShow = false,
            });
        }
        /// <summary>
        /// Appends ipg only if no existing row has the same FieldId, so calling this again with the
        /// same defaults never duplicates a column. An existing row keeps its own name, width,
        /// order and visibility.
        /// </summary>
        private void addItemToInvoicePropertyGrid(StockTransferPropertyVO _property, StockTransferPropertyGridVO ipg)
        {
            // Uses exact, case-sensitive string equality on FieldId.
            var list = _property.StockTransferPropertyGrids.Where(o => o.FieldId == ipg.FieldId).ToList();
            if (list.Count == 0)
            {
                // The row is appended, so after sorting, its place depends only on its
                // SequenceOrder and on list order among ties.
                _property.StockTransferPropertyGrids.Add(ipg);
            }
        }

        /// <summary>
        /// Copies the controls back into _property and persists it. Convert.ToInt32 throws on empty
        /// or non-numeric text in the number boxes; the catch then shows the error, and Persist is
        /// never reached, so nothing is saved.
        /// </summary>
        private async Task EndEdit()
        {
            try
            {
                _property.BookNumber = tbBookNumber.Text;
                _property.Code = tbCode.Text;
                _property.EnglishName = tbEnglishName.Text;
                _property.LocalName = tbLocalName.Text;
                _property.Note = tbNote.Text;
                _property.SpecialNumber = Convert.ToInt32(tbSpecialNumber.Text);
                _property.FormHeight = Convert.ToInt32(tbFormHeight.Text);
                _property.FormWidth = Convert.ToInt32(tbFormWidth.Text);
                // Currency, StoreFrom and StoreTo come from the lookups' selected entities, not
                // from the Id values beginEdit put into EditValue.
                _property.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                _property.PrintAfterSave = cbPrintAfterSave.Checked;
                _property.PrintAfterSaveOnly = cbPrintAfterSaveOnly.Checked;
                _property.IsWithVoucher = cbIsWithVoucher.Checked;
                _property.AccountCreditHide = cbAccountCreditHide.Checked;
                _property.AccountCreditLock = cbAccountCreditLock.Checked;
                _property.AccountDebitHide = cbAccountDebitHide.Checked;
                _property.AccountDebitLock = cbAccountDebitLock.Checked;
                _property.StoreFrom = (StoreVO)cbStoreFrom.GetSelectedEntity;
                // The store link lists are rebuilt from the checked items on every save. Each link
                // points back to _property, and only its own side, from or to, is set.
                _property.StoreListFrom = cbStoreListFrom.GetModelList<StoreVO>().Select(store => new StockTransferStoreVO { StoreFrom = store, StockTransferProperty = _property }).ToList();

                _property.StoreTo = (StoreVO)cbStoreTo.GetSelectedEntity;
                // No existing link object is reused. Even a store that stays checked gets a fresh
                // StockTransferStoreVO, and unchecked stores simply have no link.
                _property.StoreListTo = cbStoreListTo.GetModelList<StoreVO>().Select(store => new StockTransferStoreVO { StoreTo = store, StockTransferProperty = _property }).ToList();


                // The cast expects cbPricePolicy to hold a PricePolicies value, which beginEdit
                // ensures by filling it from that enum.
                _property.PricePolicy = (CustomerSupplierVO.PricePolicies)cbPricePolicy.EditValue;
                // Branch is set by stbBranch_SelectClick. Here it is only cleared when the box is
                // empty, so typed text never selects a branch.
                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    _property.Branch = null;
                }
                // Must run before Persist so that any cell still being edited and the current row
                // order reach _property.
                endEditGrid();
                // Persist's returned text is shown as it is. The form stays open after saving, and
                // _isNew is not changed here.
                string msg = "";
                msg = await _fdm.Persist(_property);
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Reads the list back from the grid, the same instance refreshInvoiceGrid bound. The
        /// direct cast throws InvalidCastException if DataSource is some other type, and EndEdit's
        /// catch then shows it, so nothing is persisted.
        /// </summary>
        private void endEditGrid()
        {
            // Commits the value in an open cell editor; without this, the last edited cell would
            // be lost.
            gvGridFields.CloseEditor();
            this._property.StockTransferPropertyGrids = (IList<StockTransferPropertyGridVO>)gvGridFields.DataSource;
        }
        /// <summary>
        /// The selection dialog reads its starting search from AppHelper.Code and returns its
        /// choice in AppHelper.Obj. A null result means nothing was chosen, and the current branch
        /// is kept.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The search text and the result both pass through values shared on AppHelper, so the
            // result must be read straight after the dialog closes.
            AppHelper.Code = stbBranch.Text;
            // ShowDialog blocks until the dialog closes, so AppHelper.Obj is only read after the
            // choice has been made.
            new AppServer.BaseForm.frmServerSelect(SearchKinds.BranchsFilteredByUser).ShowDialog();
            if (AppHelper.Obj is null)
                return;
            _property.Branch = AppHelper.Obj as BranchVO;
            this.stbBranch.Text = _property.Branch.Name;

        }
        /// <summary>
        /// The chosen account is stored as AccountDebit and shown in stbAccountClient, matching
        /// beginEdit, which fills this box from AccountDebit.
        /// </summary>
        private void stbAccountClient_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountClient.Text;
            new AppServer.BaseForm.frmServerSelect(SearchKinds.ActiveAccounts).ShowDialog();
            // The type test also rejects a null result, so the current account stays when nothing
            // is chosen.
            if (AppHelper.Obj is not AccountVO)
                return;
            _property.AccountDebit = AppHelper.Obj as AccountVO;
            stbAccountClient.Text = _property.AccountDebit.Name;

        }
        /// <summary>
        /// Same flow as the debit picker, but the choice is stored as AccountCredit, the field
        /// beginEdit reads for stbAccountCompany.
        /// </summary>
        private void stbAccountCompany_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountCompany.Text;
            new AppServer.BaseForm.frmServerSelect(SearchKinds.ActiveAccounts).ShowDialog();
            if (AppHelper.Obj is not AccountVO)
                return;
            _property.AccountCredit = AppHelper.Obj as AccountVO;
            stbAccountCompany.Text = _property.AccountCredit.Name;
        }
        /// <summary>
        /// Swaps the focused row with its neighbour in the bound list, moves the focus with it,
        /// then renumbers. For example, with A(1), B(2), C(3) and C focused, Up gives A, C, B with
        /// C focused, and SequenceOrder becomes A=1, C=2, B=3. Nothing changes at the first row for
        /// Up or the last row for Down.
        /// </summary>
        private void rowMove(MoveDirections moveDirection)
        {
            if (moveDirection == MoveDirections.up)
            {
                if (this.gvGridFields.FocusedRowHandle == 0)
                {
                    return;
                }
                // Row handles are used as list indexes, which holds while the grid is neither
                // sorted nor grouped.
                var firstIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as StockTransferPropertyGridVO;
                var secondIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as StockTransferPropertyGridVO;
                // The swap writes into the bound list, not into grid rows, which is why
                // ReorderSequence calls RefreshData afterwards to redraw.
                var list = gvGridFields.DataSource as IList<StockTransferPropertyGridVO>;
                list[gvGridFields.FocusedRowHandle] = secondIPG;
                list[gvGridFields.FocusedRowHandle - 1] = firstIPG;

                this.gvGridFields.FocusedRowHandle--;

            }
            else if (moveDirection == MoveDirections.down)
            {
                // RowCount - 1 is the last row. There, Down returns at once, and ReorderSequence
                // is not called either.
                if (this.gvGridFields.FocusedRowHandle == this.gvGridFields.RowCount - 1)
                {
                    return;
                }
                var firstIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as StockTransferPropertyGridVO;
                var secondIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as StockTransferPropertyGridVO;
                var list = gvGridFields.DataSource as IList<StockTransferPropertyGridVO>;
                list[gvGridFields.FocusedRowHandle] = secondIPG;
                list[gvGridFields.FocusedRowHandle + 1] = firstIPG;
                this.gvGridFields.FocusedRowHandle++;
            }

            // Runs after either swap, so the two rows trade SequenceOrder values. For example,
            // rows numbered 2 and 3 swap and are renumbered to 2 and 3 in their new order.
            ReorderSequence();
        }
        /// <summary>
        /// Sets each row's SequenceOrder to its position plus one, so the saved order always
        /// matches what the grid shows. After dragging, this is also the only step that records the
        /// new order.
        /// </summary>
        private void ReorderSequence()
        {
            // Loops to the grid's RowCount but indexes the data-source list, so the two counts
            // must match, as they do while no filter hides rows.
            for (int x = 0; x < this.gvGridFields.RowCount; x++)
            {
                var list = gvGridFields.DataSource as IList<StockTransferPropertyGridVO>;
                // In an unchecked context, the byte cast keeps the numbers 1 to 255, and a 256th
                // row would wrap to 0.
                list[x].SequenceOrder = (byte)(x + 1);
            }

            // Needed because the values were changed on the objects directly, not through the
            // grid.
            this.gvGridFields.RefreshData();
        }
        /// <summary>
        /// The direction passed to rowMove. Only the two arrow buttons use it.
        /// </summary>
        enum MoveDirections
        {
            up,
            down
        }
        private void btnUp_Click(object sender, EventArgs e)
        {

            rowMove(MoveDirections.up);
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            rowMove(MoveDirections.down);

        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            this.pictureEdit.LoadImage();
        }

        /// <summary>
        /// Keeps ImageIco in step with the picture box, so loading a new image by double-click is
        /// saved with the property.
        /// </summary>
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Re-encodes whatever the box now shows, so the saved bytes come from
            // ConvertImageIcoToArray, not from the original file.
            this._property.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }

        /// <summary>
        /// Adds the chosen user once. A user whose Id is already linked is ignored, and no message
        /// is shown.
        /// </summary>
        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            // No search text is set before this dialog opens, so it starts from whatever
            // AppHelper.Code was left holding.
            new AppServer.BaseForm.frmServerSelect(SearchKinds.Users).ShowDialog();
            if (AppHelper.Obj is not UserVO)
                return;
            var user = AppHelper.Obj as UserVO;
            // Duplicates are judged by user Id, not by object reference, so the same user fetched
            // twice still counts once.
            if (_property.PropertyUsers.Any(o => o.UserProperty.Id ==user.Id) is false)
            {
                var propertyUser = new PropertyUserVO();
                propertyUser.UserProperty = user;
                // Each link points back to this record, like the store links built in EndEdit.
                propertyUser.StockTransferProperty = this._property;
                _property.PropertyUsers.Add(propertyUser);
                refreshGridUsers();
            }
        }
        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to remove.
            if (gvUsers.FocusedRowHandle < 0)
            {
                return;
            }

            try
            {
                // The focused row is cast straight to PropertyUserVO. Remove then finds it using
                // the list's equality for that type.
                var propertyUser = (PropertyUserVO)gvUsers.GetRow(gvUsers.FocusedRowHandle);
                // Removes the link only from the in-memory list. The change is stored when the
                // property is saved.
                _property.PropertyUsers.Remove(propertyUser);
                AppHelper.ShowMessage(this, "Deleted");
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void refreshGridUsers()
        {
            // Drops duplicate links, using PropertyUserVO's own equality, before binding.
            this._property.PropertyUsers = this._property.PropertyUsers.Distinct().ToList();
            // Binding the new list instance keeps the grid and _property on the same object for
            // later Add and Remove calls.
            gcUsers.DataSource = this._property.PropertyUsers;
            gvUsers.RefreshData();
        }

        /// <summary>
        /// Ctrl+Up and Ctrl+Down swap rows like the arrow buttons, but the focus stays on the same
        /// row index rather than following the moved row.
        /// </summary>
        private void gvGridFields_KeyDown(object sender, KeyEventArgs e)
        {
            // With no focused column, the keys are left entirely to the grid's own handling.
            if (gvGridFields.FocusedColumn == null)
            {
                return;
            }
            var keyData = e.KeyData;
            switch (keyData)
            {
                // Matches only Ctrl plus the arrow with no other modifier, because KeyData also
                // carries Shift and Alt.
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up:
                    {

                        if (this.gvGridFields.FocusedRowHandle == 0)
                        {
                            return;
                        }
                        var firstIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as StockTransferPropertyGridVO;
                        var secondIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as StockTransferPropertyGridVO;

                        var list = gvGridFields.DataSource as IList<StockTransferPropertyGridVO>;
                        list[gvGridFields.FocusedRowHandle] = secondIPG;
                        list[gvGridFields.FocusedRowHandle - 1] = firstIPG;

                        // e.Handled stays false, so after the swap the keystroke still reaches the
                        // grid's own handling.
                        ReorderSequence();
                        return;
                    }
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down:
                    {
                        if (this.gvGridFields.FocusedRowHandle == this.gvGridFields.RowCount - 1)
                        {
                            return;
                        }
                        var firstIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as StockTransferPropertyGridVO;
                        var secondIPG = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as StockTransferPropertyGridVO;

                        var list = gvGridFields.DataSource as IList<StockTransferPropertyGridVO>;
                        list[gvGridFields.FocusedRowHandle] = secondIPG;
                        list[gvGridFields.FocusedRowHandle + 1] = firstIPG;

                        ReorderSequence();
                        return;

                    }
            }
        }

        /// <summary>
        /// Rows dragged with the mouse (enabled in createGrid) change the list order without
        /// touching SequenceOrder, so the numbers are reset after each mouse release.
        /// </summary>
        private void gvGridFields_MouseUp(object sender, MouseEventArgs e)
        {
            // Fires on every mouse release over the view, plain clicks included, which then just
            // rewrite the same numbers.
            ReorderSequence();
        }

        /// <summary>
        /// Disposes the designer container, and with it the controls created in it, before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, adds the five tabs in the order General,
        /// Accounts, Grid, Option2, Users that tabsLoading relies on, and wires the event handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockTransferProperty));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsInvoicePropertyItem = new WinControls.WinToolStripItm(this.components);
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbFormHeight = new WinControls.WinTextBox(this.components);
            this.tbFormWidth = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.btnDown = new WinControls.WinButton();
            this.btnUp = new WinControls.WinButton();
            this.tabInvoiceProperty = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.cbStoreListTo = new WinControls.WinCheckedComboBoxEdit();
            this.cbStoreListFrom = new WinControls.WinCheckedComboBoxEdit();
            this.cbPricePolicy = new WinControls.WinLookUpEdit();
            this.cbStoreTo = new WinControls.WinLookUpEdit();
            this.cbStoreFrom = new WinControls.WinLookUpEdit();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tabAccounts = new DevExpress.XtraTab.XtraTabPage();
            this.stbAccountCompany = new WinControls.WinButtonEdit();
            this.stbAccountClient = new WinControls.WinButtonEdit();
            this.cbAccountDebitLock = new WinControls.WinCheckBox();
            this.cbAccountDebitHide = new WinControls.WinCheckBox();
            this.cbAccountCreditLock = new WinControls.WinCheckBox();
            this.cbAccountCreditHide = new WinControls.WinCheckBox();
            this.tabGrid = new DevExpress.XtraTab.XtraTabPage();
            this.gcGridFields = new DevExpress.XtraGrid.GridControl();
            this.gvGridFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabOption2 = new DevExpress.XtraTab.XtraTabPage();
            this.cbPrintAfterSaveOnly = new WinControls.WinCheckBox();
            this.cbIsWithVoucher = new WinControls.WinCheckBox();
            this.cbPrintAfterSave = new WinControls.WinCheckBox();
            this.tabUsers = new DevExpress.XtraTab.XtraTabPage();
            this.btnUserDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabInvoiceProperty)).BeginInit();
            this.tabInvoiceProperty.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreListTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreListFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPricePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.tabAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountClient.Properties)).BeginInit();
            this.tabGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridFields)).BeginInit();
            this.tabOption2.SuspendLayout();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // tsInvoicePropertyItem
            // 
            this.tsInvoicePropertyItem.Location = new System.Drawing.Point(0, 0);
            this.tsInvoicePropertyItem.Name = "tsInvoicePropertyItem";
            this.tsInvoicePropertyItem.Size = new System.Drawing.Size(709, 38);
            this.tsInvoicePropertyItem.TabIndex = 345;
            this.tsInvoicePropertyItem.tb_KeyDown = null;
            this.tsInvoicePropertyItem.Text = "winToolStripItm1";
            this.tsInvoicePropertyItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsInvoicePropertyItem_ItemClicked);
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(374, 65);
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Size = new System.Drawing.Size(165, 21);
            this.tbBookNumber.TabIndex = 6;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(95, 11);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 0;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "Special No.";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(374, 11);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(165, 21);
            this.tbSpecialNumber.TabIndex = 1;
            // 
            // tbFormHeight
            // 
            this.tbFormHeight.DecmailRound = 2;
            this.tbFormHeight.DelayedTextChangedTimeout = 0;
            this.tbFormHeight.IsDecmailRound = false;
            this.tbFormHeight.Label = "Form Height";
            this.tbFormHeight.LabelArabic = "ارتفاع النافذه";
            this.tbFormHeight.Location = new System.Drawing.Point(374, 144);
            this.tbFormHeight.Name = "tbFormHeight";
            this.tbFormHeight.Size = new System.Drawing.Size(165, 21);
            this.tbFormHeight.TabIndex = 11;
            // 
            // tbFormWidth
            // 
            this.tbFormWidth.DecmailRound = 2;
            this.tbFormWidth.DelayedTextChangedTimeout = 0;
            this.tbFormWidth.IsDecmailRound = false;
            this.tbFormWidth.Label = "Form Width";
            this.tbFormWidth.LabelArabic = "عرض النافذه";
            this.tbFormWidth.Location = new System.Drawing.Point(95, 171);
            this.tbFormWidth.Name = "tbFormWidth";
            this.tbFormWidth.Size = new System.Drawing.Size(165, 21);
            this.tbFormWidth.TabIndex = 10;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(95, 38);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 2;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(374, 38);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 4;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(95, 199);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(444, 21);
            this.tbNote.TabIndex = 13;
            // 
            // btnDown
            // 
            this.btnDown.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColorLight = System.Drawing.Color.White;
            this.btnDown.BtnShape = WinControls.emunType.BtnShape.Rectangle;
            this.btnDown.BtnStyle = WinControls.emunType.XPStyle.Default;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.Location = new System.Drawing.Point(646, 75);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(30, 42);
            this.btnDown.TabIndex = 15;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColorLight = System.Drawing.Color.White;
            this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.BtnShape = WinControls.emunType.BtnShape.Rectangle;
            this.btnUp.BtnStyle = WinControls.emunType.XPStyle.Default;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.Location = new System.Drawing.Point(646, 29);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(30, 40);
            this.btnUp.TabIndex = 362;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // tabInvoiceProperty
            // 
            this.tabInvoiceProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabInvoiceProperty.Location = new System.Drawing.Point(2, 41);
            this.tabInvoiceProperty.Name = "tabInvoiceProperty";
            this.tabInvoiceProperty.SelectedTabPage = this.tabGeneral;
            this.tabInvoiceProperty.Size = new System.Drawing.Size(707, 456);
            this.tabInvoiceProperty.TabIndex = 393;
            this.tabInvoiceProperty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabAccounts,
            this.tabGrid,
            this.tabOption2,
            this.tabUsers});
            // 
            // tabGeneral
            // 
            this.tabGeneral.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabGeneral.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabGeneral.Controls.Add(this.cbStoreListTo);
            this.tabGeneral.Controls.Add(this.cbStoreListFrom);
            this.tabGeneral.Controls.Add(this.cbPricePolicy);
            this.tabGeneral.Controls.Add(this.cbStoreTo);
            this.tabGeneral.Controls.Add(this.cbStoreFrom);
            this.tabGeneral.Controls.Add(this.cbCurrency);
            this.tabGeneral.Controls.Add(this.stbBranch);
            this.tabGeneral.Controls.Add(this.pictureEdit);
            this.tabGeneral.Controls.Add(this.tbNote);
            this.tabGeneral.Controls.Add(this.tbEnglishName);
            this.tabGeneral.Controls.Add(this.tbLocalName);
            this.tabGeneral.Controls.Add(this.tbBookNumber);
            this.tabGeneral.Controls.Add(this.tbFormWidth);
            this.tabGeneral.Controls.Add(this.tbCode);
            this.tabGeneral.Controls.Add(this.tbSpecialNumber);
            this.tabGeneral.Controls.Add(this.tbFormHeight);
            this.tabGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGeneral.ImageOptions.Image")));
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(705, 428);
            this.tabGeneral.Text = "General";
            // 
            // cbStoreListTo
            // 
            this.cbStoreListTo.Label = "Store List To";
            this.cbStoreListTo.LabelArabic = "إلى المستودعات";
            this.cbStoreListTo.Location = new System.Drawing.Point(374, 118);
            this.cbStoreListTo.Name = "cbStoreListTo";
            this.cbStoreListTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoreListTo.Size = new System.Drawing.Size(165, 20);
            this.cbStoreListTo.TabIndex = 490;
            // 
            // cbStoreListFrom
            // 
            this.cbStoreListFrom.Label = "Store List From";
            this.cbStoreListFrom.LabelArabic = "من المستودعات";
            this.cbStoreListFrom.Location = new System.Drawing.Point(95, 118);
            this.cbStoreListFrom.Name = "cbStoreListFrom";
            this.cbStoreListFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoreListFrom.Size = new System.Drawing.Size(165, 20);
            this.cbStoreListFrom.TabIndex = 489;
            // 
            // cbPricePolicy
            // 
            this.cbPricePolicy.EnableTextEntry = false;
            this.cbPricePolicy.IsFinancialYear = false;
            this.cbPricePolicy.IsTaxPeriod = false;
            this.cbPricePolicy.Label = "Price Policy";
            this.cbPricePolicy.LabelArabic = "سياسة التسعير";
            this.cbPricePolicy.Location = new System.Drawing.Point(374, 171);
            this.cbPricePolicy.Name = "cbPricePolicy";
            this.cbPricePolicy.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbPricePolicy.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbPricePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPricePolicy.ShowUnselectedItem = false;
            this.cbPricePolicy.Size = new System.Drawing.Size(165, 20);
            this.cbPricePolicy.TabIndex = 475;
            // 
            // cbStoreTo
            // 
            this.cbStoreTo.EnableTextEntry = false;
            this.cbStoreTo.IsFinancialYear = false;
            this.cbStoreTo.IsTaxPeriod = false;
            this.cbStoreTo.Label = " To";
            this.cbStoreTo.LabelArabic = " الى مستودع";
            this.cbStoreTo.Location = new System.Drawing.Point(374, 92);
            this.cbStoreTo.Name = "cbStoreTo";
            this.cbStoreTo.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStoreTo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStoreTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoreTo.ShowUnselectedItem = true;
            this.cbStoreTo.Size = new System.Drawing.Size(165, 20);
            this.cbStoreTo.TabIndex = 474;
            // 
            // cbStoreFrom
            // 
            this.cbStoreFrom.EnableTextEntry = false;
            this.cbStoreFrom.IsFinancialYear = false;
            this.cbStoreFrom.IsTaxPeriod = false;
            this.cbStoreFrom.Label = "Store From";
            this.cbStoreFrom.LabelArabic = "من مستودع";
            this.cbStoreFrom.Location = new System.Drawing.Point(95, 92);
            this.cbStoreFrom.Name = "cbStoreFrom";
            this.cbStoreFrom.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStoreFrom.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStoreFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoreFrom.ShowUnselectedItem = true;
            this.cbStoreFrom.Size = new System.Drawing.Size(165, 20);
            this.cbStoreFrom.TabIndex = 473;
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(95, 65);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(165, 20);
            this.cbCurrency.TabIndex = 472;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(95, 144);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 458;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(95, 226);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(56, 47);
            this.pictureEdit.TabIndex = 411;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // tabAccounts
            // 
            this.tabAccounts.Controls.Add(this.stbAccountCompany);
            this.tabAccounts.Controls.Add(this.stbAccountClient);
            this.tabAccounts.Controls.Add(this.cbAccountDebitLock);
            this.tabAccounts.Controls.Add(this.cbAccountDebitHide);
            this.tabAccounts.Controls.Add(this.cbAccountCreditLock);
            this.tabAccounts.Controls.Add(this.cbAccountCreditHide);
            this.tabAccounts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAccounts.ImageOptions.Image")));
            this.tabAccounts.Name = "tabAccounts";
            this.tabAccounts.Size = new System.Drawing.Size(705, 428);
            this.tabAccounts.Text = "Accounts";
            // 
            // stbAccountCompany
            // 
            this.stbAccountCompany.Label = "Credit Account";
            this.stbAccountCompany.LabelArabic = "الحساب الدائن";
            this.stbAccountCompany.Location = new System.Drawing.Point(124, 42);
            this.stbAccountCompany.Name = "stbAccountCompany";
            this.stbAccountCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountCompany.Size = new System.Drawing.Size(165, 20);
            this.stbAccountCompany.TabIndex = 50;
            this.stbAccountCompany.SelectClick += new System.EventHandler(this.stbAccountCompany_SelectClick);
            // 
            // stbAccountClient
            // 
            this.stbAccountClient.Label = "Credit Account";
            this.stbAccountClient.LabelArabic = "الحساب المدين";
            this.stbAccountClient.Location = new System.Drawing.Point(124, 13);
            this.stbAccountClient.Name = "stbAccountClient";
            this.stbAccountClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountClient.Size = new System.Drawing.Size(165, 20);
            this.stbAccountClient.TabIndex = 49;
            this.stbAccountClient.SelectClick += new System.EventHandler(this.stbAccountClient_SelectClick);
            // 
            // cbAccountDebitLock
            // 
            this.cbAccountDebitLock.AutoSize = true;
            this.cbAccountDebitLock.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitLock.IsLabelTop = false;
            this.cbAccountDebitLock.Label = "Lock acc. Debit";
            this.cbAccountDebitLock.LabelArabic = "قفل المدين";
            this.cbAccountDebitLock.Location = new System.Drawing.Point(402, 103);
            this.cbAccountDebitLock.Name = "cbAccountDebitLock";
            this.cbAccountDebitLock.Size = new System.Drawing.Size(15, 14);
            this.cbAccountDebitLock.TabIndex = 37;
            this.cbAccountDebitLock.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitLock.UseVisualStyleBackColor = true;
            // 
            // cbAccountDebitHide
            // 
            this.cbAccountDebitHide.AutoSize = true;
            this.cbAccountDebitHide.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitHide.IsLabelTop = false;
            this.cbAccountDebitHide.Label = "Hide acc. Debit";
            this.cbAccountDebitHide.LabelArabic = "إخفاء المدين";
            this.cbAccountDebitHide.Location = new System.Drawing.Point(402, 83);
            this.cbAccountDebitHide.Name = "cbAccountDebitHide";
            this.cbAccountDebitHide.Size = new System.Drawing.Size(15, 14);
            this.cbAccountDebitHide.TabIndex = 38;
            this.cbAccountDebitHide.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitHide.UseVisualStyleBackColor = true;
            // 
            // cbAccountCreditLock
            // 
            this.cbAccountCreditLock.AutoSize = true;
            this.cbAccountCreditLock.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditLock.IsLabelTop = false;
            this.cbAccountCreditLock.Label = "Lock acc. Credit";
            this.cbAccountCreditLock.LabelArabic = "قفل الدائن";
            this.cbAccountCreditLock.Location = new System.Drawing.Point(124, 103);
            this.cbAccountCreditLock.Name = "cbAccountCreditLock";
            this.cbAccountCreditLock.Size = new System.Drawing.Size(15, 14);
            this.cbAccountCreditLock.TabIndex = 39;
            this.cbAccountCreditLock.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditLock.UseVisualStyleBackColor = true;
            // 
            // cbAccountCreditHide
            // 
            this.cbAccountCreditHide.AutoSize = true;
            this.cbAccountCreditHide.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditHide.IsLabelTop = false;
            this.cbAccountCreditHide.Label = "Hide acc. Credit";
            this.cbAccountCreditHide.LabelArabic = "إخفاء الدائن";
            this.cbAccountCreditHide.Location = new System.Drawing.Point(124, 83);
            this.cbAccountCreditHide.Name = "cbAccountCreditHide";
            this.cbAccountCreditHide.Size = new System.Drawing.Size(15, 14);
            this.cbAccountCreditHide.TabIndex = 40;
            this.cbAccountCreditHide.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditHide.UseVisualStyleBackColor = true;
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.gcGridFields);
            this.tabGrid.Controls.Add(this.btnDown);
            this.tabGrid.Controls.Add(this.btnUp);
            this.tabGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGrid.ImageOptions.Image")));
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Size = new System.Drawing.Size(705, 428);
            this.tabGrid.Text = "Grid";
            // 
            // gcGridFields
            // 
            this.gcGridFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGridFields.Location = new System.Drawing.Point(3, 3);
            this.gcGridFields.MainView = this.gvGridFields;
            this.gcGridFields.Name = "gcGridFields";
            this.gcGridFields.Size = new System.Drawing.Size(638, 426);
            this.gcGridFields.TabIndex = 363;
            this.gcGridFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridFields});
            // 
            // gvGridFields
            // 
            this.gvGridFields.DetailHeight = 303;
            this.gvGridFields.GridControl = this.gcGridFields;
            this.gvGridFields.Name = "gvGridFields";
            this.gvGridFields.OptionsEditForm.PopupEditFormWidth = 686;
            this.gvGridFields.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGridFields_KeyDown);
            this.gvGridFields.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvGridFields_MouseUp);
            // 
            // tabOption2
            // 
            this.tabOption2.Controls.Add(this.cbPrintAfterSaveOnly);
            this.tabOption2.Controls.Add(this.cbIsWithVoucher);
            this.tabOption2.Controls.Add(this.cbPrintAfterSave);
            this.tabOption2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabOption2.ImageOptions.Image")));
            this.tabOption2.Name = "tabOption2";
            this.tabOption2.Size = new System.Drawing.Size(705, 428);
            this.tabOption2.Text = "Option2";
            // 
            // cbPrintAfterSaveOnly
            // 
            this.cbPrintAfterSaveOnly.AutoSize = true;
            this.cbPrintAfterSaveOnly.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSaveOnly.IsLabelTop = false;
            this.cbPrintAfterSaveOnly.Label = "Print After Save Only";
            this.cbPrintAfterSaveOnly.LabelArabic = "طباعة بعد الحفظ فقط";
            this.cbPrintAfterSaveOnly.Location = new System.Drawing.Point(158, 42);
            this.cbPrintAfterSaveOnly.Name = "cbPrintAfterSaveOnly";
            this.cbPrintAfterSaveOnly.Size = new System.Drawing.Size(15, 14);
            this.cbPrintAfterSaveOnly.TabIndex = 317;
            this.cbPrintAfterSaveOnly.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSaveOnly.UseVisualStyleBackColor = true;
            // 
            // cbIsWithVoucher
            // 
            this.cbIsWithVoucher.AutoSize = true;
            this.cbIsWithVoucher.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsWithVoucher.IsLabelTop = false;
            this.cbIsWithVoucher.Label = "With Voucher";
            this.cbIsWithVoucher.LabelArabic = "سند قيد";
            this.cbIsWithVoucher.Location = new System.Drawing.Point(377, 22);
            this.cbIsWithVoucher.Name = "cbIsWithVoucher";
            this.cbIsWithVoucher.Size = new System.Drawing.Size(15, 14);
            this.cbIsWithVoucher.TabIndex = 313;
            this.cbIsWithVoucher.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsWithVoucher.UseVisualStyleBackColor = true;
            // 
            // cbPrintAfterSave
            // 
            this.cbPrintAfterSave.AutoSize = true;
            this.cbPrintAfterSave.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSave.IsLabelTop = false;
            this.cbPrintAfterSave.Label = "Print after save";
            this.cbPrintAfterSave.LabelArabic = "طباعة بعد الحفظ";
            this.cbPrintAfterSave.Location = new System.Drawing.Point(158, 22);
            this.cbPrintAfterSave.Name = "cbPrintAfterSave";
            this.cbPrintAfterSave.Size = new System.Drawing.Size(15, 14);
            this.cbPrintAfterSave.TabIndex = 314;
            this.cbPrintAfterSave.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.btnUserDelete);
            this.tabUsers.Controls.Add(this.btnUserAdd);
            this.tabUsers.Controls.Add(this.gcUsers);
            this.tabUsers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabUsers.ImageOptions.Image")));
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Size = new System.Drawing.Size(705, 428);
            this.tabUsers.Text = "Users";
            // 
            // btnUserDelete
            // 
            this.btnUserDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserDelete.ImageOptions.Image")));
            this.btnUserDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUserDelete.Location = new System.Drawing.Point(35, 2);
            this.btnUserDelete.Name = "btnUserDelete";
            this.btnUserDelete.Size = new System.Drawing.Size(27, 23);
            this.btnUserDelete.TabIndex = 8;
            this.btnUserDelete.Click += new System.EventHandler(this.btnUserDelete_Click);
            // 
            // btnUserAdd
            // 
            this.btnUserAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserAdd.ImageOptions.Image")));
            this.btnUserAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUserAdd.Location = new System.Drawing.Point(4, 2);
            this.btnUserAdd.Name = "btnUserAdd";
            this.btnUserAdd.Size = new System.Drawing.Size(27, 23);
            this.btnUserAdd.TabIndex = 7;
            this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
            // 
            // gcUsers
            // 
            this.gcUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUsers.Location = new System.Drawing.Point(-1, 30);
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(707, 401);
            this.gcUsers.TabIndex = 6;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "!";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "№";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 25;
            // 
            // frmStockTransferProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 500);
            this.Controls.Add(this.tabInvoiceProperty);
            this.Controls.Add(this.tsInvoicePropertyItem);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmStockTransferProperty";
            this.Text = "Stock Transfer Property";
            this.Load += new System.EventHandler(this.frmInvoiceProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabInvoiceProperty)).EndInit();
            this.tabInvoiceProperty.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreListTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreListFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPricePolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.tabAccounts.ResumeLayout(false);
            this.tabAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountClient.Properties)).EndInit();
            this.tabGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGridFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridFields)).EndInit();
            this.tabOption2.ResumeLayout(false);
            this.tabOption2.PerformLayout();
            this.tabUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
