/*
 * Edits one cash-up settings record. On load it builds the cash-note grid, then either loads an
 * existing record, whose id arrives in AppFormBase.currentObj, or gets a new one from the FDM, and
 * copies its fields into the controls. Save copies the controls back into the same object,
 * persists it, shows the returned message and closes the form. The lookup handlers write each
 * chosen entity straight into _cashUpProperty, so those references change before Save. The
 * cash-note grid keeps a blank entry row: a positive value adds one if none is left, and setting a
 * row to zero removes it and renumbers the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.AppCode;
using AppServer.Commons;
using Data.VO;
using Data.VO.Commons;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Data;
using Data.CommonMethods;
using AppServer.XtraGrid;
using Data.VO.Accounts.Cashup;
using FDM.Accounts.Cashup;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace AccountsProj.PointOfSale
{
    public partial class frmCashUpProperty : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// The record being edited. beginEdit replaces it, and the selection handlers, the image
        /// handler and the grid rows all write into it.
        /// </summary>
        private CashUpPropertyVO _cashUpProperty = new CashUpPropertyVO();
        /// <summary>
        /// Loads, persists and converts images for the record.
        /// </summary>
        private CashUpPropertyFDM _fdm = new CashUpPropertyFDM();
        /// <summary>
        /// Holds the text Persist returns, which is shown to the user after saving.
        /// </summary>
        private string msg = "";

        public frmCashUpProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid columns are created before beginEdit sets the grid's data source. Any exception
        /// from the three steps is shown by AppHelper.ShowException rather than thrown out of this
        /// async void handler.
        /// </summary>
        private async void frmCashUpProperty_Load(object sender, EventArgs e)
        {
            try
            {
                CreateCashNoteGrid();
                await beginEdit();
                tabsLoading();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }

        }
        private void CreateCashNoteGrid()
        {
            // Each column takes the next VisibleIndex, so the sequence column is 0 and NoteUnit is
            // 1.
            byte index = 0;

            GridColumn gcSequenceNumber = new GridColumn();
            gcSequenceNumber.VisibleIndex = index++;
            gcSequenceNumber.Name = "SequenceNumber";
            gcSequenceNumber.FieldName = "SequenceNumber";
            gcSequenceNumber.Caption = HelperName.Sequence;
            // Users cannot edit the sequence. It is set by renumbering in
            // gvCashNote_CellValueChanged and by the row-moving callback below.
            gcSequenceNumber.OptionsColumn.AllowEdit = false;
            gvCashNote.Columns.Add(gcSequenceNumber);

            GridColumn col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "NoteUnit";
            col.FieldName = "NoteUnit";
            col.Caption = HelperName.NoteUnit;
            col.OptionsColumn.AllowEdit = true;
            col.AddDisplayFormat_HideZeroShowNegative();
            gvCashNote.Columns.Add(col);

            gvCashNote.OptionsView.ShowGroupPanel = false;
            // When rows are dragged, the callback stores the sequence number it is given in each
            // moved CashNoteVO.
            gvCashNote.RowMovingByMouse<CashNoteVO>(this.components, (cashNote, sequenceNumber) =>
            {
                cashNote.SequenceNumber = sequenceNumber;
            });
        }
        /// <summary>
        /// Tab captions are replaced with Arabic text only when AppHelper.RightToLeft is set.
        /// Otherwise the designer captions stay.
        /// </summary>
        private void tabsLoading()
        {
            if (AppHelper.RightToLeft)
            {
                TabPageInfo.Text = "عام";
                TabAfterSaving.Text = "بعد الحفظ";
            }
        }
        /// <summary>
        /// Dispatches on the tool-strip item name. btnDelete returns when no record is loaded and
        /// otherwise just closes. btnPrint puts the record object in AppFormBase.currentObj. Any
        /// other item does nothing.
        /// </summary>
        private async void tsfrmCashUpProperty_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                case "btnDelete":
                    if (_cashUpProperty == null)
                        return;
                    Close();
                    break;
                case "btnPrint":
                    AppFormBase.currentObj = _cashUpProperty;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// AppFormBase.currentObj must hold a boxed Guid here, or the cast throws. It is cleared
        /// after use, so the next open without an id creates a new record and sets
        /// AppFormBase._isNew.
        /// </summary>
        private async System.Threading.Tasks.Task beginEdit()
        {
            //edit
            if (AppFormBase.currentObj != null)
            {
                _cashUpProperty = await _fdm.GetBy((Guid)AppFormBase.currentObj);
                AppFormBase.currentObj = null;
            }
            else
            {
                _cashUpProperty = await _fdm.GetNew();
                AppFormBase._isNew = true;
            }
            //binding
            tbCode.Text = _cashUpProperty.Code;
            tbEnglishName.Text = _cashUpProperty.EnglishName;
            tbLocalName.Text = _cashUpProperty.LocalName;
            tbNote.Text = _cashUpProperty.Note;
            cbPrintCashUpAfterSave.Checked = _cashUpProperty.PrintCashUpAfterSave;
            cbPrintItemsAfterSave.Checked = _cashUpProperty.PrintItemsAfterSave;
            cbEmailAfterSave.Checked = _cashUpProperty.EmailAfterSave;
            cbShowPaymentVouchers.Checked = _cashUpProperty.ShowPaymentVouchers;
            cbShowReceiptVouchers.Checked = _cashUpProperty.ShowReceiptVouchers;
            cbShowInvoices.Checked = _cashUpProperty.ShowInvoices;
            cbIncludePrintItems.Checked = _cashUpProperty.IncludePrintItems;
            cbCashUpToDateTime.Checked = _cashUpProperty.CashUpToDateTime;
            cbShowSaleReturn.Checked = _cashUpProperty.ShowSaleReturn;
            cbFullScreen.Checked = _cashUpProperty.FullScreen;
            // A missing cashier, branch, cash, shortage or surplus reference is shown as empty
            // text.
            stbCashier.Text = _cashUpProperty.Cashier != null ? _cashUpProperty.Cashier.Name : "";
            stbBranch.Text = _cashUpProperty.Branch != null ? _cashUpProperty.Branch.Name : "";
            stbAccountCash.Text = _cashUpProperty.AccountCash != null ? _cashUpProperty.AccountCash.Name : "";
            stbAccountShortage.Text = _cashUpProperty.AccountShortage != null ? _cashUpProperty.AccountShortage.Name : "";
            stbAccountSurplus.Text = _cashUpProperty.AccountSurplus != null ? _cashUpProperty.AccountSurplus.Name : "";
            // These three use null propagation, so a missing account leaves the Text as null.
            stbAccountPaymentCashBox.Text = _cashUpProperty.AccountPaymentCashBox?.Name;
            stbAccountReceiptCashBox.Text = _cashUpProperty.AccountReceiptCashBox?.Name;
            stbSaleReturnCashBox.Text = _cashUpProperty.SaleReturnCashBox?.Name;
            // The checkbox is ticked only for whoIsLogin. EndEdit writes back either whoIsLogin or
            // none, so any other stored value becomes none on save.
            cbAutoManufacturing.Checked = _cashUpProperty.AutoManufacturing == CommonVO.ToggleOption.whoIsLogin;
            // Appends a blank entry row to the record's own list. For example, with 3 saved notes
            // the new row gets SequenceNumber 4.
            _cashUpProperty.CashNoteList.Add(new CashNoteVO()
            {
                CashUpProperty = _cashUpProperty,
                SequenceNumber = _cashUpProperty.CashNoteList.Count + 1
            });
            // The grid is bound to a new sorted list, not to CashNoteList itself. EndEdit reads
            // that list back from DataSource.
            gcCashNote.DataSource = _cashUpProperty.CashNoteList
                .OrderBy(x => x.SequenceNumber).ToList();

            // The stored image bytes are decoded only when present, so a record without an image
            // leaves the picture empty.
            if (_cashUpProperty.ImageIco != null)
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream(_cashUpProperty.ImageIco);
                pictureEdit.Image = System.Drawing.Image.FromStream(stream);
            }
        }
        /// <summary>
        /// Copies every control back into the record, persists it, then closes. On an exception the
        /// message is shown and the form stays open with its edits.
        /// </summary>
        private async System.Threading.Tasks.Task EndEdit()
        {
            try
            {
                _cashUpProperty.Code = tbCode.Text;
                _cashUpProperty.EnglishName = tbEnglishName.Text;
                _cashUpProperty.LocalName = tbLocalName.Text;
                _cashUpProperty.Note = tbNote.Text;
                _cashUpProperty.PrintCashUpAfterSave = cbPrintCashUpAfterSave.Checked;
                _cashUpProperty.PrintItemsAfterSave = cbPrintItemsAfterSave.Checked;
                _cashUpProperty.EmailAfterSave = cbEmailAfterSave.Checked;
                _cashUpProperty.ShowPaymentVouchers = cbShowPaymentVouchers.Checked;
                _cashUpProperty.ShowReceiptVouchers = cbShowReceiptVouchers.Checked;
                _cashUpProperty.ShowInvoices = cbShowInvoices.Checked;
                _cashUpProperty.IncludePrintItems = cbIncludePrintItems.Checked;
                _cashUpProperty.CashUpToDateTime = cbCashUpToDateTime.Checked;
                _cashUpProperty.ShowSaleReturn = cbShowSaleReturn.Checked;
                _cashUpProperty.FullScreen = cbFullScreen.Checked;
                _cashUpProperty.AutoManufacturing = cbAutoManufacturing.Checked ? CommonVO.ToggleOption.whoIsLogin : CommonVO.ToggleOption.none;
                // Only these four references are cleared when their text is empty. The cashier and
                // the cash, shortage and surplus accounts keep whatever object the selection
                // handlers stored.
                if (String.IsNullOrEmpty(stbAccountPaymentCashBox.Text))
                {
                    _cashUpProperty.AccountPaymentCashBox = null;
                }
                if (String.IsNullOrEmpty(stbAccountReceiptCashBox.Text))
                {
                    _cashUpProperty.AccountReceiptCashBox = null;
                }
                if (String.IsNullOrEmpty(stbSaleReturnCashBox.Text))
                {
                    _cashUpProperty.SaleReturnCashBox = null;
                }
                if (String.IsNullOrEmpty(stbBranch.Text))
                {
                    _cashUpProperty.Branch = null;
                }
                // The list taken from the grid includes the blank entry row and any rows added or
                // removed while editing.
                _cashUpProperty.CashNoteList = gcCashNote.DataSource as IList<CashNoteVO>;
                // Persist returns the message shown to the user. Nothing after this line runs if
                // it throws.
                msg = await _fdm.Persist(_cashUpProperty);
                // Removes the stored "frmCashUp" entry once the record is saved.
                AppHelper.DeleteFromXml("frmCashUp");
                AppHelper.ShowMessage(this, msg);
                Close();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        #region Events
        /// <summary>
        /// The selection dialog is modal and hands its result back through AppHelper.Obj. The
        /// cashier changes only when that result is a UserVO.
        /// </summary>
        private void stbCashier_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(Data.VO.Commons.SearchKinds.User, new Guid()).ShowDialog();
            if (AppHelper.Obj is UserVO)
            {
                stbCashier.Text = (AppHelper.Obj as UserVO).Name;
                _cashUpProperty.Cashier = AppHelper.Obj as UserVO;
            }
        }
        private void stbAccountCash_SelectClick(object sender, EventArgs e)
        {
            // The current text goes into AppHelper.Code before the dialog opens, and the account
            // is replaced only when an AccountVO comes back.
            AppHelper.Code = stbAccountCash.Text;
            new frmServerSelect(Data.VO.Commons.SearchKinds.Account, new Guid()).ShowDialog();
            if (AppHelper.Obj is Data.VO.Accounts.AccountVO)
            {
                _cashUpProperty.AccountCash = AppHelper.Obj as Data.VO.Accounts.AccountVO;
                stbAccountCash.Text = _cashUpProperty.AccountCash.Name;
            }
        }
        private void stbAccountShortage_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountShortage.Text;
            new frmServerSelect(Data.VO.Commons.SearchKinds.Account, new Guid()).ShowDialog();
            if (AppHelper.Obj is Data.VO.Accounts.AccountVO)
            {
                _cashUpProperty.AccountShortage = AppHelper.Obj as Data.VO.Accounts.AccountVO;
                stbAccountShortage.Text = _cashUpProperty.AccountShortage.Name;
            }
        }
        private void stbAccountSurplus_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountSurplus.Text;
            new frmServerSelect(Data.VO.Commons.SearchKinds.Account, new Guid()).ShowDialog();
            if (AppHelper.Obj is Data.VO.Accounts.AccountVO)
            {
                _cashUpProperty.AccountSurplus = AppHelper.Obj as Data.VO.Accounts.AccountVO;
                stbAccountSurplus.Text = _cashUpProperty.AccountSurplus.Name;
            }
        }
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbBranch.Text;
            new frmServerSelect(SearchKinds.Branch, new Guid()).ShowDialog();
            // The branch is left unchanged only when the dialog leaves AppHelper.Obj null.
            if (AppHelper.Obj == null)
                return;
            _cashUpProperty.Branch = AppHelper.Obj as BranchVO;
            stbBranch.Text = _cashUpProperty.Branch.Name;
        }
        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // Loading an image changes the edit value, which fires pictureEdit_EditValueChanged.
            pictureEdit.LoadImage();
        }
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each image change is converted to a byte array at once, so ImageIco always follows
            // the picture shown.
            _cashUpProperty.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }
        private void stbAccountReceiptCashBox_SelectClick(object sender, EventArgs e)
        {
            // ShowEntitySelect returns the chosen entity. A null result or one that is not an
            // AccountVO leaves the field and the record unchanged.
            var entity = stbAccountReceiptCashBox.ShowEntitySelect(SearchKinds.Account);
            if (entity != null)
            {
                if (entity is Data.VO.Accounts.AccountVO account)
                {
                    stbAccountReceiptCashBox.Text = account.Name;
                    _cashUpProperty.AccountReceiptCashBox = account;
                }
            }
        }
        private void stbAccountPaymentCashBox_SelectClick(object sender, EventArgs e)
        {
            var entity = stbAccountPaymentCashBox.ShowEntitySelect(SearchKinds.Account);
            if (entity != null)
            {
                if (entity is Data.VO.Accounts.AccountVO account)
                {
                    stbAccountPaymentCashBox.Text = account.Name;
                    _cashUpProperty.AccountPaymentCashBox = account;
                }
            }
        }
        private void stbSaleReturnCashBox_SelectClick(object sender, EventArgs e)
        {
            var entity = stbSaleReturnCashBox.ShowEntitySelect(SearchKinds.Account);
            if (entity != null)
            {
                if (entity is Data.VO.Accounts.AccountVO account)
                {
                    stbSaleReturnCashBox.Text = account.Name;
                    _cashUpProperty.SaleReturnCashBox = account;
                }
            }
        }

        /// <summary>
        /// Keeps the blank entry row. For example, with rows [1:50, 2:0], typing 20 in row 2 leaves
        /// no zero row, so row 3 is added blank and focus moves down. With rows [1:0, 2:20, 3:0]
        /// after row 1 is zeroed, that row is removed and the rest renumbered to [1:20, 2:0].
        /// </summary>
        private void gvCashNote_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "NoteUnit")
            {
                if (view.GetRow(e.RowHandle) is CashNoteVO cashNote)
                {
                    var focusedRowHandle = gvCashNote.FocusedRowHandle;
                    var dataSource = view.DataSource as IList<CashNoteVO>;
                    if (cashNote.NoteUnit > 0)
                    {
                        // A new row is added only when no zero row remains, so entering values
                        // never stacks up several blank rows.
                        if (!dataSource.Any(x => x.NoteUnit == 0))
                        {
                            dataSource?.Add(new CashNoteVO()
                            {
                                CashUpProperty = _cashUpProperty,
                                SequenceNumber = dataSource.Count + 1
                            });
                            gcCashNote.DataSource = dataSource;

                            view.RefreshData();
                            focusedRowHandle = focusedRowHandle + 1;
                        }
                    }
                    else if (cashNote.NoteUnit == 0 && gvCashNote.RowCount > 1)
                    {
                        // The row handle is used as the list index, which relies on the grid
                        // showing the rows in list order.
                        dataSource.RemoveAt(e.RowHandle);
                        focusedRowHandle = focusedRowHandle - 1;

                        // Renumbering closes the gap left by the removed row, so the sequence runs
                        // 1..Count again.
                        for (int i = 0; i < dataSource.Count; i++)
                        {
                            dataSource[i].SequenceNumber = i + 1;
                        }

                        gcCashNote.DataSource = dataSource.OrderBy(x => x.SequenceNumber).ToList();
                        view.RefreshData();
                    }
                    // Focus goes back to the NoteUnit column on the adjusted row, so entry
                    // continues on the row the user expects.
                    gvCashNote.FocusedRowHandle = focusedRowHandle;
                    gvCashNote.FocusedColumn = gvCashNote.Columns["NoteUnit"];
                }
            }
        }
        #endregion

    }
}
