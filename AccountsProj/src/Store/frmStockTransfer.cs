/*
 * Edits one stock transfer document: header fields such as code, date, currency, branch and source
 * and target stores, plus an editable grid of transfer lines, with every server call going through
 * StockTransferFDM. On load the grid columns are built first; then headerBeginEdit fetches the
 * transfer (by the id given to StockTransferShow) or creates a new one, Stores_Initializer fills
 * the store lists for its branch, and BeginEdit binds the lines, appends a blank entry row and
 * takes the hold on a saved document. Edits stay in the controls and in the grid's list until
 * endEdit copies the header controls back into _stockTransfer, which must happen before Persist.
 * Lines are filled by itemInsert, which reads the shared AppHelper.Code and AppHelper.Obj and the
 * fields secondaryUnit, _itemPrice and _itemQuantity; callers set these just before calling it,
 * and it resets them afterwards. FooterCalculation recomputes the document total after each change
 * that can alter a line total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FDM.Store;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using Data.VO.Commons;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using AccountsProj.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using AppServer.Commons;
using System.Data.SqlTypes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraNavBar;
using System.Threading.Tasks;
using AccountsProj.Orders;
using WinControls;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using FDM;
using AppServer.ExcelSheet;
using AppServer;
using static Data.VO.Store.InvoiceItemVO;

namespace AccountsProj.Store;

public partial class frmStockTransfer : AppFormBase
{
    /// <summary>
    /// Service object used for every load, save, delete, navigation, lookup and hold/release call
    /// made by this form.
    /// </summary>
    private FDM.Store.StockTransferFDM _fdm = new FDM.Store.StockTransferFDM();
    /// <summary>
    /// The document being edited. Null means the next headerBeginEdit creates a new one. Most
    /// handlers read it without a null check, so they rely on BeginEdit having run first.
    /// </summary>
    private StockTransferVO _stockTransfer;
    /// <summary>
    /// Id handed in by StockTransferShow. headerBeginEdit loads it once and then resets it to
    /// Guid.Empty, so later reloads keep the in-memory object instead of fetching it again.
    /// </summary>
    private Guid _stockTransferId = Guid.Empty;
    /// <summary>
    /// First store of the current user's branch. It is fetched only once, then reused for every new
    /// transfer and as the fallback store on lines when the header has no store.
    /// </summary>
    private StoreVO _mainStore;
    /// <summary>
    /// Settings passed in by StockTransferShow. They are given to GetNewStockTransfer whenever a
    /// new document is created.
    /// </summary>
    private StockTransferPropertyVO _stockTransferProperty;
    /// <summary>
    /// The search-by-code fetch started on Enter. While its status is Running, another Enter is
    /// ignored.
    /// </summary>
    Task task;
    /// <summary>
    /// Store choices for the "from" side and the "to" side. Each list feeds both its header combo
    /// and its grid lookup, and Stores_Initializer replaces both lists whenever the branch changes.
    /// </summary>
    IList<StoreVO> _allStoresFrom = new List<StoreVO>();
    IList<StoreVO> _allStoresTo = new List<StoreVO>();
    /// <summary>
    /// True while a save is in flight. A second Save click during that time shows a wait message
    /// instead of persisting again.
    /// </summary>
    private bool _requestIsSent = false;
    /// <summary>
    /// Last message returned by the server, from saving, deleting or the hold call. It is shown
    /// after save, delete and post.
    /// </summary>
    private string msg = "";
    /// <summary>
    /// Repository editors created once and reused as column editors. The store lookups get a new
    /// DataSource whenever the store lists are rebuilt.
    /// </summary>
    RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();
    RepositoryItemLookUpEdit storeFromLookUp = new RepositoryItemLookUpEdit();
    RepositoryItemLookUpEdit storeToLookUp = new RepositoryItemLookUpEdit();
    RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
    /// <summary>
    /// Unit to use for the next inserted line instead of the item's main unit. It is set from a
    /// matched unit barcode or from a request line. While it is non-null, itemInsert also skips the
    /// barcode and dialog lookups.
    /// </summary>
    private ItemAttributeVO secondaryUnit = null;
    /// <summary>
    /// Price decoded from a weighed-item barcode. Zero means the price is asked from the server. It
    /// is reset to 0 after each line is written.
    /// </summary>
    private decimal _itemPrice = 0;
    /// <summary>
    /// Quantity for the next inserted line. It defaults to 1 and is overwritten by barcode decoding
    /// or by importRequests, then reset to 1 once the row has taken it.
    /// </summary>
    private decimal _itemQuantity = 1;
    public frmStockTransfer()
    {
        InitializeComponent();
    }
    /// <summary>
    /// The handler is async void, so an exception would escape to the UI thread. That is why
    /// frmLoad catches everything itself.
    /// </summary>
    private async void frmStockTransfer_Load(object sender, EventArgs e)
    {
        await frmLoad().TaskOverlay(this);
    }

    /// <summary>
    /// The grid's columns first; then the transfer (asked for, or a new one), the stores of its
    /// branch with its own stores chosen, and its lines.
    /// </summary>
    private async Task frmLoad()
    {
        try
        {
            // createGrid is async void, so it runs only up to its first await (the unit list
            // fetch) and then returns. The columns after Unit are added when that fetch completes.
            // headerBeginEdit must come before Stores_Initializer, which reads
            // _stockTransfer.Branch and its property.
            createGrid();
            await headerBeginEdit();
            await Stores_Initializer();
            await BeginEdit();
        }
        catch (Exception ex)
        {
            AppServer.AppCode.AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// Picks the two store lists independently. With a branch set, a non-empty filtered list from
    /// the property is used, limited to stores of that branch; otherwise every store of that branch
    /// is fetched. Without a branch, the filtered list is used as is, or else all stores are
    /// fetched. Example: the "from" filter holds store A of branch 1 and store B of branch 2, and
    /// the branch is 1, so the "from" list is [A]. With an empty "to" filter, the "to" list is
    /// every store of branch 1.
    /// </summary>
    private async Task Stores_Initializer()
    {
        if (_stockTransfer.Branch != null)
        {
            if (_stockTransfer.StockTransferProperty.StoreListFromFiltered.Count > 0)
            {
                // Stores with no branch are dropped here, as are stores of other branches.
                _allStoresFrom = _stockTransfer.StockTransferProperty.StoreListFromFiltered.Select(x => x.StoreFrom).Where(x => x.Branch != null && x.Branch.Id == _stockTransfer.Branch.Id).ToList();
            }
            else
            {
                _allStoresFrom = await _fdm.GetStoreBy(_stockTransfer.Branch.Id, StoreVO.Kinds.Store);
            }
            if (_stockTransfer.StockTransferProperty.StoreListToFiltered.Count > 0)
            {
                _allStoresTo = _stockTransfer.StockTransferProperty.StoreListToFiltered.Select(x => x.StoreTo).Where(x => x.Branch != null && x.Branch.Id == _stockTransfer.Branch.Id).ToList();
            }
            else
            {
                _allStoresTo = await _fdm.GetStoreBy(_stockTransfer.Branch.Id, StoreVO.Kinds.Store);
            }
        }
        else
        {
            if (_stockTransfer.StockTransferProperty.StoreListFromFiltered.Count > 0)
            {
                _allStoresFrom = _stockTransfer.StockTransferProperty.StoreListFromFiltered.Select(x => x.StoreFrom).ToList();
            }
            else
            {
                _allStoresFrom = await _fdm.GetStoreAll(StoreVO.Kinds.Store, "");
            }
            if (_stockTransfer.StockTransferProperty.StoreListToFiltered.Count > 0)
            {
                _allStoresTo = _stockTransfer.StockTransferProperty.StoreListToFiltered.Select(x => x.StoreTo).ToList();
            }
            else
            {
                _allStoresTo = await _fdm.GetStoreAll(StoreVO.Kinds.Store, "");
            }
        }
        // The combos and the grid lookups are rebound to the new lists, and the combos are reset
        // to the document's own stores. A missing store gives a null EditValue through the ?.
        // operator.
        storeFromLookUp.DataSource = _allStoresFrom;
        cbStoreFrom.DataSourceIList<StoreVO>(_allStoresFrom);
        cbStoreFrom.EditValue = _stockTransfer.StoreFrom?.Id;
        storeToLookUp.DataSource = _allStoresTo;
        cbStoreTo.DataSourceIList<StoreVO>(_allStoresTo);
        cbStoreTo.EditValue = _stockTransfer.StoreTo?.Id;

        // Currencies are loaded only on the first call. Later calls made after a branch change
        // keep the list and the currency already chosen.
        if (cbCurrency.Properties.DataSource == null)
        {
            cbCurrency.DataSourceIList<CurrencyVO>(await _fdm.GetCurrencies());
            cbCurrency.EditValue = _stockTransfer.Currency.Id;
        }
    }

    /// <summary>
    /// On Enter, loads the transfer whose code is typed in the toolbar's tbSearch box, within the
    /// same transfer property, then redisplays it. The toolbar stays disabled while the fetch runs
    /// on the thread pool. The fetch assigns _stockTransfer from that background thread before
    /// BeginEdit runs back on the form.
    /// </summary>
    private async void FrmStockTransfer_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            if (task != null)
            {
                if (task.Status.Equals(TaskStatus.Running))
                {
                    return;
                }
            }
            tsStockTransfer.Enabled = false;

            task = System.Threading.Tasks.Task.Run(async () =>
            {
                _stockTransfer = await _fdm.GetByCode(tsStockTransfer.Items["tbSearch"].Text, _stockTransfer.StockTransferProperty.Id);
            });
            await task;
            tsStockTransfer.Enabled = true;
            await BeginEdit();
        }

    }
    /// <summary>
    /// Adds the New and Post buttons to the toolbar, with Arabic captions when the form is
    /// right-to-left. New goes in at index 2, and Post at index 10, counted after New is already in
    /// place.
    /// </summary>
    private void toolStripItems()
    {

        ToolStripButton item = new ToolStripButton();
        item.Text = "New";
        if (RightToLeft == RightToLeft.Yes)
        {
            item.Text = "جديد";
        }
        item.Name = "btnNew";
        item.TextImageRelation = TextImageRelation.ImageAboveText;
        item.ImageTransparentColor = Color.Magenta;
        item.Image = Properties.Resources.NewRecord;
        tsStockTransfer.Items.Insert(2, item);
        item = new ToolStripButton();

        item.Name = "btnPost";
        item.Text = "Post";
        if (RightToLeft == RightToLeft.Yes)
        {
            item.Text = "ترحيل";
        }
        item.TextImageRelation = TextImageRelation.ImageAboveText;
        item.ImageTransparentColor = Color.Magenta;
        item.Image = Properties.Resources.Post;
        tsStockTransfer.Items.Insert(10, item);
        // Printing is set up from the property's print-after-save-only flag and the current id, so
        // _stockTransfer must already be loaded when this runs.
        tsStockTransfer.EnablePrinting(_stockTransfer.StockTransferProperty.PrintAfterSaveOnly, _stockTransfer.Id);
        tsStockTransfer.AddToolStripExcelImport();

    }
    /// <summary>
    /// Colours alternate rows. In right-to-left mode it swaps the positions of the two store combos
    /// so their order follows the reading direction. Then it applies the property-driven grid
    /// layout.
    /// </summary>
    private void controlsLayout()
    {
        gvStockTransfer.Appearance.OddRow.BackColor = System.Drawing.Color.LightBlue;
        gvStockTransfer.Appearance.EvenRow.BackColor = System.Drawing.Color.LightSteelBlue;

        if (RightToLeft == RightToLeft.Yes)
        {
            System.Drawing.Point temp = cbStoreFrom.Location;
            cbStoreFrom.Location = cbStoreTo.Location;
            cbStoreTo.Location = temp;
        }

        setGridProperty();
    }
    /// <summary>
    /// Applies the transfer property's per-column settings, the account box lock and hide flags,
    /// and the form size. Errors are shown rather than thrown, so a bad setting leaves the rest of
    /// the form usable.
    /// </summary>
    private void setGridProperty()
    {
        int i;
        try
        {
            if (_stockTransfer.StockTransferProperty != null && _stockTransfer.StockTransferProperty.StockTransferPropertyGrids.Count > 0)
            {
                // Only entries with IsShow are kept, so any entry found below always has IsShow
                // true. Fields marked hidden leave their column exactly as createGrid made it.
                IList<StockTransferPropertyGridVO> stockTransferPropertyGrid = _stockTransfer.StockTransferProperty.StockTransferPropertyGrids.Where(o => o.IsShow == true).OrderBy(o => o.FieldWidth).ToList();
                for (i = 0; i <= gvStockTransfer.Columns.Count - 1; i++)
                {
                    // A setting matches a column by either its FieldName or its Name. For example,
                    // FieldId "Code" and FieldId "Item.CodeDisplay" both reach the code column.
                    // SingleOrDefault throws if two shown entries match the same column.
                    StockTransferPropertyGridVO gridProperty = stockTransferPropertyGrid.SingleOrDefault(o => o.FieldId == gvStockTransfer.Columns[i].FieldName || o.FieldId == gvStockTransfer.Columns[i].Name);
                    if (gridProperty != null)
                    {
                        gvStockTransfer.Columns[i].Width = gridProperty.FieldWidth;
                        gvStockTransfer.Columns[i].Visible = gridProperty.IsShow;
                        if (gvStockTransfer.Columns[i].Visible)
                        {
                            // SequenceOrder counts from 1 while VisibleIndex counts from 0, so
                            // SequenceOrder 3 puts the column at index 2.
                            gvStockTransfer.Columns[i].VisibleIndex = gridProperty.SequenceOrder - 1;
                        }
                        gvStockTransfer.Columns[i].Caption = gridProperty.Name;
                    }
                }
                // Lock flags only disable the account boxes. Hide flags hide them, and when both
                // are hidden the whole accounts group is hidden instead.
                stbAccountCredit.Enabled = !_stockTransfer.StockTransferProperty.AccountCreditLock;
                stbAccountDebit.Enabled = !_stockTransfer.StockTransferProperty.AccountDebitLock;
                // Accounts
                if (_stockTransfer.StockTransferProperty.AccountCreditHide && _stockTransfer.StockTransferProperty.AccountDebitHide )
                {
                    gAccounts.Visible = false;
                }
                else
                {
                    stbAccountCredit.Visible = !_stockTransfer.StockTransferProperty.AccountCreditHide;
                    stbAccountDebit.Visible = !_stockTransfer.StockTransferProperty.AccountDebitHide;
                }
            }
            // Row numbers and fixed column widths apply even when the property has no grid
            // settings.
            GridHelper.ShowRowNumber(gvStockTransfer);
            gvStockTransfer.OptionsView.ColumnAutoWidth = false;
            // Only a new document takes its voucher flag and branch from the property. This
            // replaces the current user's branch that headerBeginEdit assigned, and the branch can
            // become null if the property has none.
            if (_stockTransfer.Id == Guid.Empty)
            {
                cbIsWithVoucher.Checked = _stockTransfer.StockTransferProperty.IsWithVoucher;
                _stockTransfer.Branch = _stockTransfer.StockTransferProperty.Branch;
                stbBranch.Text = _stockTransfer.Branch?.Name;
            }
            // Width and height change only when the property gives a positive value. Tag carries
            // the property id.
            Width = _stockTransfer.StockTransferProperty.FormWidth > 0 ? _stockTransfer.StockTransferProperty.FormWidth : Width;
            Height = _stockTransfer.StockTransferProperty.FormHeight > 0 ? _stockTransfer.StockTransferProperty.FormHeight : Height;
            Tag = _stockTransfer.StockTransferProperty.Id;
        }
        catch (Exception er)
        {
            AppServer.AppCode.AppHelper.ShowException(this, er);
        }
    }
    /// <summary>
    /// Dispatches toolbar clicks by item Name. Items added in toolStripItems and by the toolbar's
    /// own setup are matched the same way.
    /// </summary>
    private async void tsStockTransfer_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                this.Close();
                break;
            // Save path: endEdit copies the controls into the object, and a false result stops
            // here. While Persist runs, the toolbar is disabled and _requestIsSent blocks
            // re-entry. Afterwards the message is shown, the print list is set, and the document
            // is printed if the property asks for it.
            case "btnSave":
                if (_requestIsSent == false)
                {
                    if (!endEdit()) break;
                    #region some Code H
                    try
                    {
                        tsStockTransfer.Enabled = false;
                        _requestIsSent = true;
                        await PersistStockTransfer().TaskOverlay(this);
                        _requestIsSent = false;
                        tsStockTransfer.Enabled = true;
                        AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                        // Only lines with an item go to printing, which leaves out the blank entry
                        // row.
                        currentObj = _stockTransfer.TransferItems.Where(o => o.Item != null).ToList();
                        if (_stockTransfer.StockTransferProperty.PrintAfterSave)
                        {
                            base.btnPrintClcik(this);
                        }
                        // If the document still has no id after Persist, it is dropped, and
                        // BeginEdit starts a new one. Otherwise BeginEdit redisplays the same
                        // in-memory object without refetching it.
                        if (_stockTransfer.Id == Guid.Empty)
                        {
                            _stockTransfer = null;
                        }
                            await BeginEdit().TaskOverlay(this);
                    }
                    catch (Exception er)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, er);
                        // Both flags are reset on failure so the user can correct the data and
                        // save again.
                        _requestIsSent = false;
                        tsStockTransfer.Enabled = true;
                        _stockTransfer.Voucher?.VoucherItems.Where(o => o.Id == Guid.Empty).ToList().Clear();
                    }
                    #endregion
                }
                else
                {
                    AppServer.AppCode.AppHelper.ShowMessage(this, "Please be Patient, the invoice is still saving ...");
                }
                break;
            case "btnNew":
                await newStockTransfer().TaskOverlay(this);
                break;
            // Deletes the current document, shows the server's message and moves to a new
            // document. The form then closes after the attempt whether or not the delete threw.
            case "btnDelete":
                if (_stockTransfer == null) return;
                try
                {
                    msg = await _fdm.Delete(_stockTransfer).TaskOverlay(this);
                    AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                    await newStockTransfer();
                }
                catch (Exception ex)
                {
                    AppServer.AppCode.AppHelper.ShowException(this, ex);
                }
                this.Close();
                break;
            case "btnPrint":
                // Sets the print source to the lines that have an item, which leaves out the blank
                // entry row.
                currentObj = _stockTransfer.TransferItems.Where(o => o.Item != null).ToList();
                break;
            case "btnPrintDefault":
                // Rebinds the grid to a filtered copy without blank rows for printing, then
                // appends a blank row to that copy. From then on the grid edits the copy, and
                // endEdit takes TransferItems from the grid source.
                dgStockTransfer.DataSource = (gvStockTransfer.DataSource as IList<StockTransferItemVO>).Where(o => o.Item != null).ToList();
                AppHelper.ShowPrintDefault(dgStockTransfer);
                gridViewStockTransferAddNewRow();
                break;
            // Each navigation button asks the server for the record next to the current one and
            // redisplays it. Without a current document nothing happens, and btnLast also stops
            // when the server returns null.
            case "btnNext":
                if (_stockTransfer == null) return;
                _stockTransfer = await _fdm.GetNext(_stockTransfer).TaskOverlay(this);
                await BeginEdit();
                break;
            case "btnFirst":
                if (_stockTransfer == null) return;
                _stockTransfer = await _fdm.GetFirst(_stockTransfer).TaskOverlay(this);
                await BeginEdit();
                break;
            case "btnPrevious":
                if (_stockTransfer == null) return;
                _stockTransfer = await _fdm.GetPrevious(_stockTransfer).TaskOverlay(this);
                await BeginEdit();
                break;
            case "btnLast":
                if (_stockTransfer == null) return;
                _stockTransfer = await _fdm.GetLast(_stockTransfer).TaskOverlay(this);
                if (_stockTransfer == null) return;
                await BeginEdit();
                break;
            case "btnSearch":
                // Redisplays the current document through BeginEdit without fetching it again.
                await BeginEdit();
                break;
            // No server call is made here. It refreshes the status bar and the Post/UnPost caption
            // from the state already loaded, then shows the last stored message.
            case "btnPost":
                try
                {
                    setStatusBar();
                    postButtonName();
                    AppServer.AppCode.AppHelper.ShowMessage(this, msg);

                }
                catch (Exception ee)
                {
                    AppServer.AppCode.AppHelper.ShowException(this, ee);
                }
                break;
            case "btnImport":
                this.ImportFullStockTransferFromExcel();
                break;

        }
    }
    /// <summary>
    /// Opens the Excel import form in its transfer-note mode. The other arguments are passed as
    /// null.
    /// </summary>
    private void ImportFullStockTransferFromExcel()
    {
        try
        {
            var myForm = new frmImportFromExcel();
            myForm.ShowImportForm(frmImportFromExcel.ImportKinds.ImportItemTransferNote, null, null, null, null, null);
        }
        catch (Exception ee)
        {
            AppServer.AppCode.AppHelper.ShowException(this, ee);
        }
    }
    /// <summary>
    /// Saves the whole document as it stands after endEdit, lines and header together.
    /// </summary>
    private async Task PersistStockTransfer()
    {
        await _fdm.Persist(_stockTransfer);
    }
    /// <summary>
    /// The caption shows the action the button would take. A posted document shows UnPost, and an
    /// unposted one shows Post, both with Arabic text in right-to-left mode.
    /// </summary>
    private void postButtonName()
    {
        if (_stockTransfer.IsPost)
        {
            tsStockTransfer.Items["btnPost"].Text = "UnPost";
            if (RightToLeft == RightToLeft.Yes)
            {
                tsStockTransfer.Items["btnPost"].Text = " فك ترحيل";
            }
        }
        else if (_stockTransfer.IsPost == false)
        {
            tsStockTransfer.Items["btnPost"].Text = "Post";
            if (RightToLeft == RightToLeft.Yes)
            {
                tsStockTransfer.Items["btnPost"].Text = "ترحيل";
            }
        }
    }
    /// <summary>
    /// Shows voucher details for a saved transfer that has a saved voucher; otherwise it clears
    /// every label. With no document at all, _stockTransfer?.Voucher is null, so the second test
    /// clears the labels.
    /// </summary>
    private void setStatusBar()
    {
        if (_stockTransfer?.Id == Guid.Empty || _stockTransfer?.Voucher == null || _stockTransfer?.Voucher.Id == Guid.Empty)
        {
            slCreatedDate.Text = "";
            slItemsNumber.Text = "";
            slPost.Text = "";
            slUser.Text = "";
            slVoucherNumber.Text = "";
            return;
        }
        // The journal number comes from the first voucher item that has a TeacherCredit. It is
        // kept in the label's Tag, which the text lines below read.
        if (_stockTransfer.Voucher.VoucherItems!=null && _stockTransfer.Voucher.VoucherItems.Count>0)
        slVoucherNumber.Tag = _stockTransfer.Voucher.VoucherItems.Where(o => o.TeacherCredit != null).ToList()[0].TeacherCredit.MovementNumber;
        // The English and Arabic layouts show the same facts. The Arabic branch also unproxies
        // UserEdited before reading its name.
        if (RightToLeft == RightToLeft.No)
        {
            slCreatedDate.Text = "|Created Date : " + _stockTransfer.Voucher.CreatedDate.ToShortDateString();
            slItemsNumber.Text = "|Voucher Rows : " + _stockTransfer.Voucher.VoucherItems.Count.ToString();
            if (_stockTransfer.Voucher.IsPost == true)
            {
                slPost.Text = "|Status : " + "Posted";
                slPost.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                slPost.Text = "|Status : " + "Unposted";
                slPost.ForeColor = Color.DeepSkyBlue;
            }
            slUser.Text = "|User Edited : " + _stockTransfer.UserEdited?.Name;
            slVoucherNumber.Text = "|GV Number : " + slVoucherNumber.Tag?.ToString();
        }
        else if (RightToLeft == RightToLeft.Yes)
        {

            slCreatedDate.Text = "|انشاء السند : " + _stockTransfer.Voucher.CreatedDate.ToShortDateString();
            slItemsNumber.Text = "|عدد الاسطر : " + _stockTransfer.Voucher.VoucherItems.Count.ToString();
            slPost.Text = "|الحالة : " + (_stockTransfer.Voucher.IsPost == true ? "مرحل" : "غير مرحل");
            _stockTransfer.UserEdited = _stockTransfer.UserEdited.Unproxy();
            slUser.Text = "|اخر تعديل : " + _stockTransfer.UserEdited?.Name;
            slVoucherNumber.Text = "|رقم اليومية : " + slVoucherNumber.Tag?.ToString();
        }
    }
    /// <summary>
    /// Clearing both the object and the pending id makes headerBeginEdit create a fresh document.
    /// </summary>
    private async Task newStockTransfer()
    {
        _stockTransfer = null;
        _stockTransferId = Guid.Empty;
        await BeginEdit();
    }
    /// <summary>
    /// Copies every header control into _stockTransfer and takes the grid's list as its lines.
    /// Returns false, after showing the error, when a step throws. For example, Convert.ToDecimal
    /// on an empty or non-numeric equivalent or total box throws, so the save stops.
    /// </summary>
    private bool endEdit()
    {
        try
        {
            _stockTransfer.Code = tbStockTransferCode.Text;
            _stockTransfer.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
            _stockTransfer.BookNumber = tbBookNumber.Text;
            _stockTransfer.Document = tbDocument.Text;
            _stockTransfer.TransferDate = dtStockTransferDate.DateTime;
            _stockTransfer.Note = tbNote.Text;
            _stockTransfer.SpecialNumber = tbSpecialNumber.Text;
            _stockTransfer.CurrencyEquivalent = Convert.ToDecimal(tbCurrencyEquivalent.Text);
            _stockTransfer.Total = Convert.ToDecimal(tbStockTransferTotal.Text);
            _stockTransfer.StoreFrom = (StoreVO)cbStoreFrom.GetSelectedEntity;
            // An empty "to" combo stores null. The "from" store is taken from the combo as is.
            if (cbStoreTo.EditValue != null)
            {
                _stockTransfer.StoreTo = (StoreVO)cbStoreTo.GetSelectedEntity;
            }
            else
            {
                _stockTransfer.StoreTo = null;
            }
            // The grid's list becomes the document's lines, trailing blank entry row included.
            _stockTransfer.TransferItems = gvStockTransfer.DataSource as IList<StockTransferItemVO>;
            _stockTransfer.IsWithVoucher = cbIsWithVoucher.Checked;
            // The branch is only ever cleared here. A non-empty box keeps the BranchVO already set
            // by the selection dialog, since the text itself is not parsed.
            if (String.IsNullOrWhiteSpace(stbBranch.Text))
            {
                _stockTransfer.Branch = null;
            }
            gvStockTransfer.RefreshData();
            return true;
        }
        catch (Exception er)
        {
            AppServer.AppCode.AppHelper.ShowException(this, er);
            return false;
        }

    }
    /// <summary>
    /// Refreshes the whole form from _stockTransfer, in a set order. The header comes first because
    /// it may load or create the object that the later steps read. Then the lines are bound, a
    /// blank entry row is added, the hold is checked, and the status bar, total and line stores are
    /// refreshed.
    /// </summary>
    private async Task BeginEdit()
    {
        try
        {
            await headerBeginEdit();
            dgStockTransfer.DataSource = _stockTransfer.TransferItems;
            // Starts an empty follow-up list each time a document is shown.
            AppHelper.VoucherFollowupList = new List<FollowupVO>();
            gridViewStockTransferAddNewRow();
            await checkStockTransferOnHold();
            setStatusBar();
            FooterCalculation();
           
            // Passes the property and the displayed lines to the service for its store check.
            _fdm.CheckItemListStoreBy(_stockTransfer.StockTransferProperty,gvStockTransfer.DataSource as IList<StockTransferItemVO>);
        }
        catch (Exception er)
        {
            AppServer.AppCode.AppHelper.ShowException(this, er);
        }
    }
    /// <summary>
    /// Turns editing back on first, then takes or checks the hold on a saved document. A saved
    /// document not yet on hold is put on hold for this user. A document held by another user is
    /// made read-only, with save, delete and default print disabled and the title changed. New
    /// documents, and documents this user already holds, keep full editing.
    /// </summary>
    private async Task checkStockTransferOnHold()
    {
        tsStockTransfer.Items["btnSave"].Enabled = true;
        tsStockTransfer.Items["btnDelete"].Enabled = true;
        tsStockTransfer.Items["btnPrintDefault"].Enabled = true;
        gvStockTransfer.OptionsBehavior.Editable = true;
        if (_stockTransfer.Id != Guid.Empty && _stockTransfer.IsOnHold == false)
        {
            try
            {
                msg = await _fdm.SetObjectOnHold(_stockTransfer);
            }
            catch (Exception ee)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ee);
            }
        }
        else if (_stockTransfer.Id != Guid.Empty && _stockTransfer.UserHolding.Id != AppHelper.CurrentUser.Id)
        {
            AppServer.AppCode.AppHelper.ShowException(this, new Exception("this invoice is On Hold by : " + _stockTransfer.UserHolding.Name + " , Please wait till the invoice get released"));
            tsStockTransfer.Items["btnSave"].Enabled = false;
            tsStockTransfer.Items["btnDelete"].Enabled = false;
            tsStockTransfer.Items["btnPrintDefault"].Enabled = false;
            gvStockTransfer.OptionsBehavior.Editable = false;
            this.Text = "this invoice is On Hold by : " + _stockTransfer.UserHolding.Name + " , Please wait till the invoice get released";
        }
    }
    /// <summary>
    /// Picks which document to show. A pending id is loaded by id and then cleared. A null document
    /// is replaced by a new one built from the main store and the property, with the current user's
    /// branch. Otherwise the current object is kept. Then every header control is filled from it.
    /// </summary>
    private async Task headerBeginEdit()
    {
        stbBranch.Clear();
        if (_stockTransferId != Guid.Empty)
        {
            _stockTransfer = await _fdm.GetById(_stockTransferId);
            _stockTransferId = Guid.Empty;
        }
        else if (_stockTransfer == null)
        {
            if (_mainStore == null)
            {
                // The main store is fetched only the first time a new document is needed.
                _mainStore = await _fdm.GetStoreFirstBy(AppHelper.CurrentUser.Branch, StoreVO.Kinds.Store);
            }
            _stockTransfer = await _fdm.GetNewStockTransfer(_mainStore, _stockTransferProperty);
            _stockTransfer.Branch = AppHelper.CurrentUser.Branch;
            _isNew = true;
        }
        if (_stockTransfer.StoreFrom != null)
        {
            cbStoreFrom.EditValue = _stockTransfer.StoreFrom.Id;
        }
        if (_stockTransfer.StoreTo != null)
        {
            cbStoreTo.EditValue = _stockTransfer.StoreTo.Id;
        }
        cbCurrency.EditValue = _stockTransfer.Currency.Id;
        // The equivalent box is only written for a non-zero value. A zero leaves whatever text the
        // currency change handler put there.
        if (_stockTransfer.CurrencyEquivalent != 0.0M)
        {
            tbCurrencyEquivalent.Text = AppHelper.ConvertToString(_stockTransfer.CurrencyEquivalent);
        }
        tbBookNumber.Text = _stockTransfer.BookNumber;
        tbDocument.Text = _stockTransfer.Document;
        tbStockTransferCode.Text = _stockTransfer.Code;
        tbNote.Text = _stockTransfer.Note;
        tbSpecialNumber.Text = _stockTransfer.SpecialNumber;
        dtStockTransferDate.DateTime = _stockTransfer.TransferDate;

        // The branch is shown as "Code : Name", the same form used after picking one in the
        // dialog.
        stbBranch.Text = _stockTransfer.Branch != null ? _stockTransfer.Branch.Code + " : " + _stockTransfer.Branch.Name : "";

        cbIsWithVoucher.Checked = _stockTransfer.IsWithVoucher;
        tbStockTransferTotal.Text = AppHelper.ConvertToString(_stockTransfer.Total);
        // An international currency disables the equivalent box here. Enabling it again for other
        // currencies is left to cbCurrency_SelectedIndexChanged.
        if (_stockTransfer.Currency.Type == CurrencyVO.Types.International)
        {
            tbCurrencyEquivalent.Enabled = false;
        }
        stbAccountCredit.Text = _stockTransfer.AccountCredit != null ? _stockTransfer.AccountCredit.Code.ToString() + " : " + _stockTransfer.AccountCredit.Name : "";
        stbAccountDebit.Text = _stockTransfer.AccountDebit != null ? _stockTransfer.AccountDebit.Code.ToString() + " : " + _stockTransfer.AccountDebit.Name : "";
        // For a saved document, the request box shows the code of the order behind the first line
        // that came from a request; if no line did, the box keeps its text. A new document clears
        // the box.
        if (_stockTransfer.Id != Guid.Empty)
        {
            var item = _stockTransfer.TransferItems.FirstOrDefault(o => o.RequestItemSource != null);
            if (item != null)
            {
                stbFromRequest.Text = item.RequestItemSource.OrderParent.Code;
            }
        }
        else
        {
            stbFromRequest.Text = "";
        }
        // The title reads "property name /  code". The property name is empty when there is no
        // property.
        this.Text = _stockTransfer.StockTransferProperty?.Name + " /  " + _stockTransfer.Code;
    }
    /// <summary>
    /// The dialog receives the box text through AppHelper.Code and returns its pick in
    /// AppHelper.Obj. A cancelled dialog sets AccountDebit to null but leaves the box text
    /// unchanged.
    /// </summary>
    private void stbAccountDebit_SelectClick(object sender, EventArgs e)
    {
        AppHelper.Code = stbAccountDebit.Text;
        new frmServerSelect(SearchKinds.MainAccount).ShowDialog();
        _stockTransfer.AccountDebit = AppHelper.Obj as AccountVO;
        if (_stockTransfer.AccountDebit == null) return;
        stbAccountDebit.Text = _stockTransfer.AccountDebit.Code.ToString() + " : " + _stockTransfer.AccountDebit.Name;
    }
    /// <summary>
    /// Same flow for the credit account: a cancelled dialog sets AccountCredit to null and leaves
    /// the text as it was.
    /// </summary>
    private void stbAccountCredit_SelectClick(object sender, EventArgs e)
    {
        AppHelper.Code = stbAccountCredit.Text;
        new frmServerSelect(SearchKinds.MainAccount).ShowDialog();
        _stockTransfer.AccountCredit = AppHelper.Obj as AccountVO;
        if (_stockTransfer.AccountCredit == null) return;
        stbAccountCredit.Text = _stockTransfer.AccountCredit.Code.ToString() + " : " + _stockTransfer.AccountCredit.Name;
    }
    private async void stbBranch_SelectClick(object sender, EventArgs e)
    {
        AppHelper.Code = stbBranch.Text;
        new frmServerSelect(SearchKinds.Branch).ShowDialog();
        // A cancelled dialog leaves the current branch, its stores and the box text as they are.
        if ((AppHelper.Obj as BranchVO) == null) return;
        // A new branch rebuilds both store lists, so the store choices match it.
        _stockTransfer.Branch = AppHelper.Obj as BranchVO;
        await Stores_Initializer();
       
        if (_stockTransfer.Branch == null) return;
        stbBranch.Text = _stockTransfer.Branch.Code + " : " + _stockTransfer.Branch.Name;
    }
    /// <summary>
    /// Builds every grid column in code. Handlers elsewhere check a column by Name, such as "Code",
    /// "Unit" or "StoreFrom", while captions and formats are set by FieldName, so both must stay in
    /// step. UnitBarCode and StoreFrom share VisibleIndex 8.
    /// </summary>
    private async void createGrid()
    {
        string code = "Code";
        string name = "Name";
        if (AppHelper.RightToLeft == true)
        {
            code = "كود";
            name = "الاسم";
        }
        gvStockTransfer.RowHeight = 25;
        GridColumn col = new GridColumn();
        col.VisibleIndex = 1;
        col.Name = "Code";
        col.FieldName = "Item.CodeDisplay";
        gvStockTransfer.Columns.Add(col);


        col = new GridColumn();
        col.VisibleIndex = 2;
        col.Name = "Name";
        col.FieldName = "Item.Name";
        gvStockTransfer.Columns.Add(col);


        col = new GridColumn();
        col.VisibleIndex = 3;
        col.Name = "Quantity";
        col.FieldName = "Quantity";
        gvStockTransfer.Columns.Add(col);


        col = new GridColumn();
        col.VisibleIndex = 4;
        col.Name = "ItemPrice";
        col.FieldName = "ItemPrice";
        RepositoryItemCalcEdit poCalc = new RepositoryItemCalcEdit();
        col.ColumnEdit = poCalc;
        gvStockTransfer.Columns.Add(col);


        col = new GridColumn();
        col.VisibleIndex = 6;
        col.Name = "Total";
        col.FieldName = "Total";
        gvStockTransfer.Columns.Add(col);


        col = new GridColumn();
        col.VisibleIndex = 7;
        col.Name = "Unit";
        col.FieldName = "Unit.Id";
        // This is the first await, so control returns to frmLoad here. Every column below is added
        // later, when the unit list arrives.
        unitLookUp.DataSource = await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.Unit);
        unitLookUp.Name = "unitLookUp";
        unitLookUp.DisplayMember = "Name";
        unitLookUp.ValueMember = "Id";
        unitLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, code));
        unitLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, name));
        // The unit dropdown also shows each unit's conversion rate with two decimals.
        unitLookUp.Columns.Add(new LookUpColumnInfo("ConversionRate", HelperName.ConversionRate, 0, DevExpress.Utils.FormatType.Numeric, "N2", true, HorzAlignment.Center));
        unitLookUp.NullText = "";
        col.ColumnEdit = unitLookUp;
        unitLookUp.EditValueChanged += unitLookUp_EditValueChanged;
        unitLookUp.AutoSearchColumnIndex = 1;
        gvStockTransfer.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = 8;
        col.Name = "UnitBarCode";
        col.FieldName = "UnitBarCode";
        col.Caption = HelperName.UnitBarCode;
        col.OptionsColumn.AllowEdit = false;
        gvStockTransfer.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = 8;
        col.Name = "StoreFrom";
        col.FieldName = "StoreFrom.Id";
        // At this point _allStoresFrom may still be the empty starting list. Stores_Initializer
        // rebinds it once the stores are known.
        storeFromLookUp.DataSource = _allStoresFrom;
        storeFromLookUp.Name = "storeFromLookUp";
        storeFromLookUp.DisplayMember = "Name";
        storeFromLookUp.ValueMember = "Id";
        storeFromLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, code));
        storeFromLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, name));
        storeFromLookUp.NullText = "";
        col.ColumnEdit = storeFromLookUp;
        storeFromLookUp.EditValueChanged += storeFromLookUp_EditValueChanged;
        gvStockTransfer.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = 9;
        col.Name = "StoreTo";
        col.FieldName = "StoreTo.Id";
        storeToLookUp.DataSource = _allStoresTo;
        storeToLookUp.Name = "storeToLookUp";
        storeToLookUp.DisplayMember = "Name";
        storeToLookUp.ValueMember = "Id";
        storeToLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, code));
        storeToLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, name));
        storeToLookUp.NullText = "";
        col.ColumnEdit = storeToLookUp;
        storeToLookUp.EditValueChanged += storeToLookUp_EditValueChanged;
        gvStockTransfer.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = 10;
        col.Name = "ItemColor";
        col.FieldName = "ItemColor.Id";
        colorLookUp.Name = "colorLookUp";
        colorLookUp.DisplayMember = "Name";
        colorLookUp.ValueMember = "Id";
        colorLookUp.Columns.Add(new LookUpColumnInfo("Code",0, code));
        colorLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, name));
        colorLookUp.NullText = "";
        col.ColumnEdit = colorLookUp;
        colorLookUp.EditValueChanged += ColorLookUp_EditValueChanged;
        // Typing searches the Name column, which is index 1 in this lookup's columns.
        colorLookUp.AutoSearchColumnIndex = 1;
        gvStockTransfer.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = 11;
        col.Name = "ItemSize";
        // Size is shown by name. Entering a value opens the size dialog, from CellValueChanged or
        // on Enter.
        col.FieldName = "ItemSize.Name";
        gvStockTransfer.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = 12;
        col.Name = "Note";
        col.FieldName = "Note";
        gvStockTransfer.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = 15;
        col.Name = "Reference";
        col.FieldName = "Reference";
        gvStockTransfer.Columns.Add(col);

        // Captions follow the language. In left-to-right mode, Reference keeps its default
        // caption.
        if (AppHelper.RightToLeft == false)
        {
            gvStockTransfer.Columns["Item.CodeDisplay"].Caption = "Code";
            gvStockTransfer.Columns["Item.Name"].Caption = "Description";
            gvStockTransfer.Columns["Quantity"].Caption = "Quantity";
            gvStockTransfer.Columns["ItemPrice"].Caption = "Price";
            gvStockTransfer.Columns["Unit.Id"].Caption = "Unit";
            gvStockTransfer.Columns["Total"].Caption = "Total";
            gvStockTransfer.Columns["StoreFrom.Id"].Caption = "From Store";
            gvStockTransfer.Columns["StoreTo.Id"].Caption = "To Store";
            gvStockTransfer.Columns["Note"].Caption = "Note";
            gvStockTransfer.Columns["ItemColor.Id"].Caption = "Color";
            gvStockTransfer.Columns["ItemSize.Name"].Caption = "Size";
        }
        else
        {
            gvStockTransfer.Columns["Item.CodeDisplay"].Caption = "كود";
            gvStockTransfer.Columns["Item.Name"].Caption = "اسم الماده";
            gvStockTransfer.Columns["Quantity"].Caption = "الكمية";
            gvStockTransfer.Columns["ItemPrice"].Caption = "السعر";
            gvStockTransfer.Columns["Unit.Id"].Caption = "الوحده";
            gvStockTransfer.Columns["Total"].Caption = "الاجمالي";
            gvStockTransfer.Columns["StoreFrom.Id"].Caption = "من مستودع";
            gvStockTransfer.Columns["StoreTo.Id"].Caption = "الى المستودع";
            gvStockTransfer.Columns["Note"].Caption = "البيان";
            gvStockTransfer.Columns["ItemColor.Id"].Caption = "اللون";
            gvStockTransfer.Columns["ItemSize.Name"].Caption = "الحجم";
            gvStockTransfer.Columns["Reference"].Caption = "المرجعية";
        }
        gvStockTransfer.Columns["ItemPrice"].DisplayFormat.FormatType = FormatType.Numeric;
        gvStockTransfer.Columns["ItemPrice"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;
        gvStockTransfer.Columns["Total"].DisplayFormat.FormatType = FormatType.Numeric;
        gvStockTransfer.Columns["Total"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;
        gvStockTransfer.Columns["Quantity"].DisplayFormat.FormatType = FormatType.Numeric;
        // Quantity always shows two decimals unless CustomColumnDisplayText replaces the text.
        gvStockTransfer.Columns["Quantity"].DisplayFormat.FormatString = "n2";

        gvStockTransfer.OptionsView.EnableAppearanceEvenRow = true;
        gvStockTransfer.OptionsView.EnableAppearanceOddRow = true;
        gvStockTransfer.OptionsView.ShowGroupPanel = false;
        gvStockTransfer.OptionsFind.AllowFindPanel = false;
        gvStockTransfer.OptionsView.ShowAutoFilterRow = false;
        gvStockTransfer.OptionsBehavior.EditorShowMode = EditorShowMode.Click;

        // A blank attribute is put first in the colour list so the user can clear a colour.
        // ColorLookUp_EditValueChanged turns its empty Guid into null.
        List<ItemAttributeVO> list = (await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemColor)).ToList();
        list.Insert(0, new ItemAttributeVO());
        colorLookUp.DataSource = list;

        // Sorting is turned off because the handlers use FocusedRowHandle and RowHandle as indexes
        // into the data source list. That only holds while rows appear in list order.
        foreach (GridColumn col1 in gvStockTransfer.Columns)
        {
            col1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        }
        gvStockTransfer.RowMovingByMouse(components);
    }
    /// <summary>
    /// Reacts to a committed cell by column Name, then recomputes the footer total. Errors are
    /// shown rather than thrown.
    /// </summary>
    private void gridViewStockTransfer_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        try
        {

            switch (e.Column.Name)
            {
                case "ItemSize":
                    insertSize();
                    break;
                case "Total":
                    try
                    {
                        // A typed total is turned back into a unit price. For example, total 50
                        // with quantity 4 gives price 12.5. A total of zero or less is stored as
                        // the price unchanged. A zero quantity throws, and the empty catch keeps
                        // the old price.
                        decimal Val = Convert.ToDecimal(gvStockTransfer.EditingValue);
                        if (Val > 0)
                        {
                            Val = Val / (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[e.RowHandle].Quantity;
                        }

                        (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[e.RowHandle].ItemPrice = Val;
                    }
                    catch (Exception) { }
                    break;
                case "Quantity":
                    // The line is handed to the service by ref so that the quantity check can
                    // adjust the line.
                    StockTransferItemVO item = gvStockTransfer.GetRow(e.RowHandle) as StockTransferItemVO;
                    _fdm.CheckItemQuantity(ref item);
                    break;
            }
            FooterCalculation();
        }
        catch (Exception ee)
        {
            AppServer.AppCode.AppHelper.ShowException(this, ee);
        }


    }
    /// <summary>
    /// Opens the size dialog, searching with the editor's text, and stores the pick on the focused
    /// line. A cancelled dialog stores null.
    /// </summary>
    private void insertSize()
    {

        if (gvStockTransfer.EditingValue != null)
        {
            AppHelper.Code = gvStockTransfer.EditingValue.ToString();
        }
        else
        {
            AppHelper.Code = "";
        }
        new frmServerSelect(SearchKinds.Size).ShowDialog();
        var size = AppHelper.Obj as ItemAttributeVO;
        (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].ItemSize = size;
    }
    /// <summary>
    /// Fills grid lines starting at RowHandle from a code. A non-empty AppHelper.Code is first
    /// looked up as an item code. If that fails and no secondaryUnit is set, the code is tried as a
    /// unit barcode, then as a weighed-item barcode, and finally the multi-select item dialog
    /// opens. ignoreFooterCalculation skips the final focus, reset and total steps for callers that
    /// handle those themselves.
    /// </summary>
    private async Task itemInsert(int RowHandle,bool ignoreFooterCalculation=false)
    {        
        
            ItemVO item = null;
            IList<ItemVO> itemList = new List<ItemVO>();
            bool isitemFetchedByCodeOnly = false;
            if (AppHelper.Code != "")
            {
                item = await _fdm.GetItemByCode(AppHelper.Code);
            isitemFetchedByCodeOnly = item != null;
        }
            else if (gvStockTransfer.EditingValue != null)
            {
                // With no code given, the editor's text becomes the code. That text then goes
                // straight to the barcode lookups without an item-code lookup.
                AppHelper.Code = gvStockTransfer.EditingValue.ToString();
            }
            // When a caller has preset secondaryUnit, as importRequests does, only the item-code
            // lookup is tried and no dialog opens.
            if (item == null && secondaryUnit == null)
            {
                item = await _fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (item == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    item = await _fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }
                if (item == null)
                {
                    frmServerSelect frm = new frmServerSelect(SearchKinds.ItemWithUnit);
                    frmServerSelect.MultiSelect = true;
                    frm.ShowDialog();
                    itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                }
                else
                {
                    // After a unit barcode match, the unit owning that barcode becomes this line's
                    // unit. An item found only through the barcode format has no such unit, so the
                    // result is null.
                    secondaryUnit = item.Units.SingleOrDefault(o => o.BarCode == AppHelper.Code)?.Unit;
                }
            }
            if (item != null)
            {
                itemList.Add(item);
            }
            // itemList always exists, so only a negative row handle stops here, and that also
            // covers a focused new-item row.
            if (itemList == null || RowHandle < 0)
            {
                return;
            }
            // Each chosen item fills the row at RowHandle, a blank row is appended, and RowHandle
            // moves on. With several items picked, consecutive rows are filled, overwriting any
            // rows already below RowHandle.
            foreach (ItemVO itemcurrent in itemList)
            {
                (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle].Item = itemcurrent;
            // Price and quantity are decoded from the barcode only when exactly one item was
            // found, and not by its plain code. The item must have barcode format enabled, the
            // code must be non-empty, and no unit barcode may have matched.
            if (isitemFetchedByCodeOnly == false && itemcurrent.EnableBarcodeFormat == true && itemList.Count==1 && !string.IsNullOrEmpty(AppHelper.Code) && secondaryUnit == null)
            {
                try
                {
                    if (itemcurrent.PriceDigits > 0)
                    {
                        // Digit starts are counted from 1, hence the -1. For example, PriceDigits
                        // 5 read as "01250" with PriceDecimal 2 becomes "012.50", which is 12.5. A
                        // non-zero PriceDivision then divides it, and a non-zero
                        // PriceMultiplication multiplies it.
                        string PriceDigit = AppHelper.Code.Substring(itemcurrent.PriceDigitStart - 1, itemcurrent.PriceDigits);
                        PriceDigit = PriceDigit.Insert(PriceDigit.Length - itemcurrent.PriceDecimal, ".");
                        _itemPrice = Data.CommonMethods.TypeExtenions.ToDecimalBase(PriceDigit);
                        _itemPrice = itemcurrent.PriceDivision != 0 ? (_itemPrice / itemcurrent.PriceDivision) : _itemPrice;
                        _itemPrice = itemcurrent.PriceMultiplication != 0 ? (_itemPrice * itemcurrent.PriceMultiplication) : _itemPrice;
                    }
                    if (itemcurrent.QuantityDigits > 0)
                    {
                        string QuantityDigit = AppHelper.Code.Substring(itemcurrent.QuantityDigitStart - 1, itemcurrent.QuantityDigits);
                        // The quantity is built the same way. For example, "00750" with
                        // QuantityDecimal 3 gives "00.750", which is 0.75. The result is held in
                        // _itemQuantity until it is written to the row.
                        QuantityDigit = QuantityDigit.Insert(QuantityDigit.Length - itemcurrent.QuantityDecimal, ".");
                        _itemQuantity = Data.CommonMethods.TypeExtenions.ToDecimalBase(QuantityDigit);
                        _itemQuantity = itemcurrent.QuantityDivision != 0 ? (_itemQuantity / itemcurrent.QuantityDivision) : _itemQuantity;
                        _itemQuantity = itemcurrent.QuantityMultiplication != 0 ? (_itemQuantity * itemcurrent.QuantityMultiplication) : _itemQuantity;
                    }
                    if (itemcurrent.UseExpiryDate)
                    {
                        string expDay = AppHelper.Code.Substring(itemcurrent.ExpiryDateDigitStart - 1, itemcurrent.ExpiryDateDigits);
                        // The last two digits of the expiry field are the year and the first two
                        // the month; the date is the first of that month. A value out of range
                        // throws and lands in the catch below.
                        Int16 Year = Int16.Parse(expDay.Substring(expDay.Length - 2, 2));
                        // ToFourDigitYear maps the two-digit year through the invariant Gregorian
                        // calendar, so "27" becomes 2027.
                        Int16 Month = Int16.Parse(expDay.Substring(0, 2));
                        (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle].ExpiryDate = new DateTime(System.Globalization.CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(Year), Month, 1);
                    }
                }
                catch (Exception)
                {
                    // Any slicing or parsing failure ends decoding for this item. The line keeps
                    // the item with the price and quantity values held so far.
                    AppHelper.ShowMessage("Barcode Format is not correct");
                }
            }
            (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle].Quantity = _itemQuantity;
            // The decoded or preset quantity has been written to the row, so the next insert
            // starts again from 1.
            _itemQuantity = 1;
                (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle].StoreFrom = _stockTransfer.StoreFrom != null ? _stockTransfer.StoreFrom : _mainStore;
                (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle].StoreTo = _stockTransfer.StoreTo != null ? _stockTransfer.StoreTo : _mainStore;
                // Header stores win, and the main store fills any gap. If the balance check fails,
                // the row is cleared and the method returns at once, leaving the remaining
                // selected items and the focus and total steps undone.
                if (await checkItemBalance((gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle]) == false)
                {
                    _itemPrice = 0;
                    return;
                }

                StockTransferItemVO transferItem = (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle];
                ItemAttributeVO unit;
                // The main unit comes from the server unless a barcode or request has already
                // chosen a unit.
                if (secondaryUnit == null)
                {
                    unit = await _fdm.GetMainUnit(itemcurrent);
                }
                else
                {
                    unit = secondaryUnit;
                }
                transferItem.Unit = unit;
                StockTransferItemVO transferItem1 = (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle];
                // The price is the decoded barcode price, or else the price the server gives for
                // this property and item. A result of zero falls back to the item's cost price.
                decimal itemPrice = _itemPrice != 0 ? _itemPrice : await _fdm.GetItemPrice(_stockTransfer.StockTransferProperty, itemcurrent);
                transferItem1.ItemPrice = itemPrice;
                if ((gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle].ItemPrice == 0.0M)
                {
                    (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[RowHandle].ItemPrice = itemcurrent.CostPrice;
                }
                // Each filled line gets a new blank row after it, so the grid always ends with an
                // entry row.
                gridViewStockTransferAddNewRow();
                RowHandle++;
                _itemPrice = 0;            
        }
            // importRequests passes true, then writes its own values into the row, resets
            // secondaryUnit and totals the document itself.
            if(ignoreFooterCalculation == true)
        {
            return;
        }
            // RowHandle has already moved past the last filled row, so RowHandle - 1 focuses that
            // row's Quantity cell for editing.
            gvStockTransfer.FocusedRowHandle = RowHandle - 1;
            gvStockTransfer.FocusedColumn = gvStockTransfer.Columns["Quantity"];
            gvStockTransfer.ShowEditor();
            secondaryUnit = null;
            FooterCalculation();
    }
    /// <summary>
    /// Returns true when there is no item or no source store, or when the item allows a zero
    /// balance. For items marked NoSaleZeroBalance, the service throws when the stock is short; the
    /// error is shown, the line is emptied and false is returned.
    /// </summary>
    private async Task<bool> checkItemBalance(StockTransferItemVO invoiceItem)
    {
        if (invoiceItem.Item == null || invoiceItem.StoreFrom==null)
        {
            return true;
        }
        if (invoiceItem.Item.NoSaleZeroBalance)
        {
            try
            {
                await _fdm.checkItemBalanceBy(invoiceItem);
            }
            catch (Exception ee)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ee);
                invoiceItem.StoreFrom = null;
                invoiceItem.Item = null;
                invoiceItem.Quantity = 0.0M;
                invoiceItem.ItemPrice = 0.0M;
                invoiceItem.Unit = null;
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// The document total is the sum of every line's Total in TransferItems, and the read-only
    /// footer box shows it. Without a document it does nothing.
    /// </summary>
    private void FooterCalculation()
    {
        if(_stockTransfer==null)
        {
            return;
        }
        _stockTransfer.Total = _stockTransfer.TransferItems.Sum(o => o.Total);
        tbStockTransferTotal.Text = AppHelper.ConvertToString(_stockTransfer.Total);
    }
    /// <summary>
    /// Appends an empty line to the grid's list and redraws, giving the user a row to type into.
    /// </summary>
    private void gridViewStockTransferAddNewRow()
    {
        (gvStockTransfer.DataSource as IList<StockTransferItemVO>).Add(new StockTransferItemVO());
        gvStockTransfer.RefreshData();
    }
    private void storeFromLookUp_EditValueChanged(object sender, EventArgs e)
    {
        // The chosen Guid is searched in the repository's own list. Single throws if the store is
        // missing there, for example after gridViewStockTransfer_ShownEditor has handed the editor
        // a different list.
        StoreVO store = (storeFromLookUp.DataSource as IList<StoreVO>).Single(o => o.Id == new Guid((sender as LookUpEdit).EditValue.ToString()));
        (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].StoreFrom = store;
    }
    private void storeToLookUp_EditValueChanged(object sender, EventArgs e)
    {
        // Same lookup for the target store, written to the focused line's StoreTo.
        StoreVO store = (storeToLookUp.DataSource as IList<StoreVO>).Single(o => o.Id == new Guid((sender as LookUpEdit).EditValue.ToString()));
        (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].StoreTo = store;
    }
    private void unitLookUp_EditValueChanged(object sender, EventArgs e)
    {
        // The previous unit is kept before the new one is set, because the price helper needs both
        // to convert the line's price.
        var result = (unitLookUp.DataSource as IList<ItemAttributeVO>).Single(o => o.Id == new Guid((sender as LookUpEdit).EditValue.ToString()));
        var beginUnit = (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Unit;
        (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Unit = result;
        AppInvoiceHelper.SetItemPriceForSecondUnit_StockTransfer(ref gvStockTransfer, _fdm, beginUnit);
    }
    private void ColorLookUp_EditValueChanged(object sender, EventArgs e)
    {
        ItemAttributeVO result = (colorLookUp.DataSource as IList<ItemAttributeVO>).Single(o => o.Id == new Guid((sender as LookUpEdit).EditValue.ToString()));
        // The blank first entry in the colour list has an empty Guid and clears the colour.
        if (result.Id == Guid.Empty)
        {
            (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].ItemColor = null;
        }
        else
        {
            (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].ItemColor = result;
        }
        // Commits the focused row so the new colour is in the data at once.
        gvStockTransfer.UpdateCurrentRow();
    }
    private void gridViewInvoice_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
    {
    }
    /// <summary>
    /// Ctrl+Insert puts a blank line above the focused one, and Ctrl+Delete removes the focused
    /// line. Enter in Code or Name inserts an item from the editor text, and Enter in ItemSize
    /// opens the size dialog.
    /// </summary>
    private async void dgStockTransfer_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyData)
        {
            case Keys.Control | Keys.Insert:
                (dgStockTransfer.DataSource as IList<StockTransferItemVO>).Insert(gvStockTransfer.FocusedRowHandle, new StockTransferItemVO());
                gvStockTransfer.RefreshData();
                break;
            case Keys.Control | Keys.Delete:
                (dgStockTransfer.DataSource as IList<StockTransferItemVO>).RemoveAt(gvStockTransfer.FocusedRowHandle);
                gvStockTransfer.RefreshData();
                break;
            case Keys.Enter:
                if (gvStockTransfer.FocusedColumn.Name == "Code" | gvStockTransfer.FocusedColumn.Name == "Name")
                {
                    if (gvStockTransfer.EditingValue != null)
                    {
                        AppHelper.Code = gvStockTransfer.EditingValue.ToString();
                    }
                    else
                    {
                        AppHelper.Code = "";
                    }
                    await itemInsert(gvStockTransfer.FocusedRowHandle);
                }
                else if (gvStockTransfer.FocusedColumn.Name == "ItemSize")
                {
                    insertSize();
                }
                break;
        }
    }
    /// <summary>
    /// Reads an Excel sheet with Code, ItemPrice and Quantity columns into consecutive rows from
    /// the focused row down. itemInsert fills each row from its code, then the sheet's price and
    /// quantity overwrite it. A cancelled file dialog returns null and nothing changes. endEdit
    /// runs before and after so the document matches the grid.
    /// </summary>
    private async Task ImportItemsFromExcel()
    {
        try
        {
            DataTable UnitListExcel = new ExcelHelper().OpenExcelFile(true);
            if (UnitListExcel == null)
            {
                return;
            }
            endEdit();
            int focusedRowHandle = gvStockTransfer.FocusedRowHandle;
            foreach (DataRow dr in UnitListExcel.Rows)
            {
                AppHelper.Code = Convert.ToString(dr["Code"]);
                await itemInsert(focusedRowHandle);
                (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[focusedRowHandle].ItemPrice = Convert.ToDecimal(dr["ItemPrice"]);
                (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[focusedRowHandle].Quantity = Convert.ToDecimal(dr["Quantity"]);
                focusedRowHandle = focusedRowHandle + 1;
            }
            endEdit();
            AppHelper.ShowMessage(this, msg);
        }
        catch (Exception ee)
        {
            AppServer.AppCode.AppHelper.ShowException(this, ee);
        }
    }
    private void ssStockTransfer_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Clicking the status bar opens the document's voucher, when it has one.
        if (_stockTransfer.Voucher != null)
        {
            ShowFormDialog<frmVoucherShow>(_stockTransfer.Voucher.Id);
        }
    }
    private void gridViewStockTransfer_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
    }
    /// <summary>
    /// Once an editor is shown, narrows its choices to the focused line. Unit gets that item's own
    /// units, and both store columns get the current branch's stores. Store lists change only when
    /// a branch is set and shown, and an empty server result keeps the existing list.
    /// </summary>
    private async void gridViewStockTransfer_ShownEditor(object sender, EventArgs e)
    {
        if(gvStockTransfer.FocusedRowHandle<0)
        {
            return;
        }
        var view = sender as GridView;
        if (view.FocusedColumn.FieldName == "ItemColor.Id")
        {
            if (view.ActiveEditor is LookUpEdit)
            {
                var lookUpEdit = (LookUpEdit)view.ActiveEditor;
                ItemVO item = (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Item;
            }
        }
        else if (view.FocusedColumn.Name == "Unit")
        {
            ItemVO item = (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Item;
           
            if (view.ActiveEditor is LookUpEdit)
            {
                var lookUpEdit = (LookUpEdit)view.ActiveEditor;
                if (item == null) return;
                lookUpEdit.Properties.DataSource =await _fdm.GetItemUnits(item);
            }
        }
        else if (view.FocusedColumn.Name == "StoreTo" || view.FocusedColumn.Name == "StoreFrom")
        {
            if (_stockTransfer.Branch == null || String.IsNullOrEmpty(stbBranch.Text))
            {
                return;
            }
            if (view.ActiveEditor is LookUpEdit)
            {
                var lookUpEdit = (LookUpEdit)view.ActiveEditor;
                var source =await _fdm.GetStoreBy(_stockTransfer.Branch.Id,StoreVO.Kinds.Store);
                if (source.Count>0)
                {
                    lookUpEdit.Properties.DataSource = source;
                }
                
            }
        }
    }
    /// <summary>
    /// Blocks the colour and unit editors on a line that has no item, and clears those values so no
    /// stale unit or colour stays behind. The show mode returns to Click here because
    /// gvStockTransfer_MouseDown may have switched it.
    /// </summary>
    private void gridViewStockTransfer_ShowingEditor(object sender, CancelEventArgs e)
    {
        if (gvStockTransfer.FocusedColumn.Name == "ItemColor"&&(gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Item == null)
        {
            (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].ItemColor = null;
            e.Cancel = true;
        }
        if (gvStockTransfer.FocusedColumn.Name == "Unit" && (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Item == null)
        {
            (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Unit = null;
            e.Cancel = true;
        }
        gvStockTransfer.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
    }
    /// <summary>
    /// Currency changes can fire before the list is loaded, hence the guard. A non-international
    /// currency fills the equivalent from its price and allows edits. An international one fixes
    /// the equivalent at "1" and locks it.
    /// </summary>
    private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
    {
        if(cbCurrency.Properties.DataSource==null)
        {
            return;
        }
        tbCurrencyEquivalent.Enabled = false;
        CurrencyVO currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
        if (currency.Type != CurrencyVO.Types.International)
        {
            tbCurrencyEquivalent.Text = Convert.ToString(currency.Price);
            tbCurrencyEquivalent.Enabled = true;
        }
        if (currency.Type == CurrencyVO.Types.International)
        {
            tbCurrencyEquivalent.Text = "1";
            tbCurrencyEquivalent.Enabled = false;
        }
    }
    /// <summary>
    /// Zero or null numbers in the amount columns show as blank. For items whose quantity is whole,
    /// the display is truncated by the int cast, so 2.7 shows as "2".
    /// </summary>
    private void gridViewStockTransfer_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {

        if (e.Column.Name == "Quantity" || e.Column.Name == "ItemPrice" || e.Column.Name == "Total" || e.Column.Name == "PercentageTax" || e.Column.Name == "TaxAmount")
        {
            if (e.Value == null || string.Equals(e.Value.ToString(), "0"))
            {
                e.DisplayText = "";
            }
        }
        if (e.Column.FieldName == ("Quantity"))
        {
            StockTransferItemVO Row = gvStockTransfer.GetRow(e.ListSourceRowIndex) as StockTransferItemVO;
            if (Row.Item!=null && Row.Item.QuantityIsInteger == CommonVO.ToggleOption.True)
            {
                e.DisplayText = ((int)Row.Quantity).ToString();
            }
        }
    }
    private void gridViewStockTransfer_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        // While the focused cell edits a zero quantity or price, the editor text is cleared so
        // typing starts on an empty box rather than after a "0".
        if (e.Column.Name == "Quantity" && gvStockTransfer.EditingValue != null && string.Equals(gvStockTransfer.EditingValue.ToString(), "0") && (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].Quantity==0)
        {
            gvStockTransfer.EditingValue = "";
        }
        else if (e.Column.Name == "ItemPrice" && gvStockTransfer.EditingValue != null && string.Equals(gvStockTransfer.EditingValue.ToString(), "0") && (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[gvStockTransfer.FocusedRowHandle].ItemPrice ==0)
        {
            gvStockTransfer.EditingValue = "";
        }
       
    }
    /// <summary>
    /// Shows the status bar and the branch box once the form is visible, after loading has filled
    /// _stockTransfer.
    /// </summary>
    private void frmStockTransfer_Shown(object sender, System.EventArgs e)
    {
        setStatusBar();
        stbBranch.ShowBranch(_stockTransfer);
    }
    private void dgStockTransfer_DoubleClick(object sender, EventArgs e)
    {
    }
    private void cbStoreTo_SelectedValueChanged(object sender, EventArgs e)
    {
        // Acts only on a real user choice: the combo must have focus and hold a Guid. Values set
        // from code, such as in headerBeginEdit or Stores_Initializer, are ignored. Single throws
        // if the Guid is not in _allStoresTo.
        if (cbStoreTo.ContainsFocus == false || _stockTransfer == null || cbStoreTo.EditValue == null || !(cbStoreTo.EditValue is Guid))
        {
            return;
        }
        // The new target store is copied to every line, blank row included.
        _stockTransfer.StoreTo = _allStoresTo.Single(o => o.Id == (Guid)cbStoreTo.EditValue);
        foreach (var item in _stockTransfer.TransferItems)
        {
            item.StoreTo = _stockTransfer.StoreTo;
        }
        gvStockTransfer.RefreshData();
    }
    private void cbStoreFrom_SelectedValueChanged(object sender, EventArgs e)
    {
        // Same guard as the target store: only a focused combo with a Guid value counts.
        if (cbStoreFrom.ContainsFocus == false || _stockTransfer == null || cbStoreFrom.EditValue == null || !(cbStoreFrom.EditValue is Guid))
        {
            return;
        }
        // The new source store is copied to every line.
        _stockTransfer.StoreFrom = _allStoresFrom.Single(o => o.Id == (Guid)cbStoreFrom.EditValue);
        foreach (var item in _stockTransfer.TransferItems)
        {
            item.StoreFrom = _stockTransfer.StoreFrom;
        }
        gvStockTransfer.RefreshData();
    }
    private void gvStockTransfer_MouseDown(object sender, MouseEventArgs e)
    {

        // A click that does not land on a column is ignored.
        GridHitInfo hitInfo = gvStockTransfer.CalcHitInfo(e.Location);
        if(hitInfo.Column==null)
        {
            return;
        }
        // Clicking one of the lookup columns switches the show mode to Default.
        // gridViewStockTransfer_ShowingEditor sets it back to Click when the editor opens.
        if (hitInfo.Column.Name == "StoreTo" | hitInfo.Column.Name == "StoreFrom" | hitInfo.Column.Name == "Unit" | hitInfo.Column.Name == "Store" | hitInfo.Column.Name == "ItemColor")
        {
            gvStockTransfer.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
        }
    }
    /// <summary>
    /// Releases this user's hold on the document. The handler is async void, so closing does not
    /// wait for the call, and msg is set whenever the call returns.
    /// </summary>
    private async void frmInvoice_FormClosing(object sender, FormClosingEventArgs e)
    {
        msg = await _fdm.SetObjectRelease(_stockTransfer);
    }

    private async void dgStockTransfer_ProcessGridKey(object sender, KeyEventArgs e)
    {
        Keys keyCode = e.KeyData;
        switch (keyCode)
        {
            case Keys.Control | Keys.Insert:
                (dgStockTransfer.DataSource as IList<StockTransferItemVO>).Insert(gvStockTransfer.FocusedRowHandle, new StockTransferItemVO());
                gvStockTransfer.RefreshData();
                break;
            case Keys.Enter:
                if (gvStockTransfer.ActiveEditor == null)
                {
                    return;
                }
                if (gvStockTransfer.FocusedColumn.Name == "Code" | gvStockTransfer.FocusedColumn.Name == "Name")
                {
                    if (gvStockTransfer.EditingValue != null)
                    {
                        AppHelper.Code = gvStockTransfer.EditingValue.ToString();
                    }
                    else
                    {
                        AppHelper.Code = "";
                    }
                    await itemInsert(gvStockTransfer.FocusedRowHandle);
                }
                else if (gvStockTransfer.FocusedColumn.Name == "ItemSize")
                {
                    insertSize();
                    // Marking the key handled stops the grid from moving focus after the size
                    // dialog closes.
                    e.Handled = true;
                }
                break;
            case Keys.Control | Keys.I:
                await ImportItemsFromExcel();
                break;
            case Keys.Control | Keys.O:
                if (AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin)
                {
                    return;
                }
                ShowFormDialog<frmStockTransferProperty>(_stockTransfer.StockTransferProperty.Id);
                break;
        }
    }
    private async void stbFromRequest_SelectClick(object sender, EventArgs e)
    {
        // The order selector leaves its picks in AppHelper.Orders, which importRequests reads
        // next.
        new frmOrderSelect().OrderSelectShow(OrderVO.OrderTypes.None, OrderVO.Kinds.Request);
        await importRequests();
    }
    /// <summary>
    /// Turns the selected request orders into transfer lines. The header currency, note and request
    /// box come from the first order. A line is added for every saved order item with quantity
    /// left, a new row status and no line already linked to it. Each is inserted at the next row
    /// from the focused one, then overwritten with the order's price, store, colour, size and note.
    /// Example: order items with quantity left 3 and 0 give one line of quantity 3.
    /// </summary>
    private async Task importRequests()
    {
        if (AppHelper.Orders == null || AppHelper.Orders.Count == 0)
        {
            return;
        }
        // Orders mixing currency types are refused, since one currency is copied to the whole
        // document.
        if (AppHelper.Orders.Any(o => o.Currency.Type != AppHelper.Orders[0].Currency.Type))
        {
            msg = "All the selected orders must have the same type of currency";
            if (AppHelper.RightToLeft == true)
            {
                msg = "كل الطلبيات يجب ان تكون من نفس نوع العملة";
            }
            AppHelper.ShowMessage(this, msg);
            return;
        }
        if (_stockTransfer == null)
        {
            await newStockTransfer();
        }
        _stockTransfer.Currency = AppHelper.Orders[0].Currency;
        cbCurrency.EditValue = _stockTransfer.Currency.Id;
        stbFromRequest.Text = AppHelper.Orders[0].Code;
        _stockTransfer.Note = "Order Code : " + AppHelper.Orders[0].Code;
        tbNote.Text = _stockTransfer.Note;
        int i = gvStockTransfer.FocusedRowHandle;
        foreach (var order in AppHelper.Orders)
        {
            order.OrderItems = order.OrderItems.Where(o => o.Id != Guid.Empty).ToList();
            foreach (OrderItemVO orderItem in order.OrderItems)
            {
                if (_stockTransfer.TransferItems.Any(o => o.RequestItemSource != null && o.RequestItemSource.Id == orderItem.Id) == false && orderItem.QuantityLeft > 0 && (orderItem.RowStatus == RowStatuses.NewRow))
                {
                    // A stale editor value is cleared so itemInsert reads only the code set below.
                    gvStockTransfer.EditingValue = null;
                    if (orderItem.Item.IsProxy())
                    {
                        orderItem.Item = orderItem.Item.Unproxy();
                    }
                    AppHelper.Code = orderItem.Item.CodeDisplay;
                    // Presetting the order's unit and remaining quantity makes itemInsert use
                    // them, with no barcode or dialog lookups.
                    secondaryUnit = orderItem.Unit;
                    _itemQuantity = orderItem.QuantityLeft;
                    await itemInsert(i,true);
                    (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[i].ItemPrice = orderItem.ItemPrice;
                    (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[i].StoreTo = orderItem?.Store;
                    (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[i].ItemColor = orderItem?.ItemColor;
                    (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[i].ItemSize = orderItem?.ItemSize;
                    (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[i].Note = Convert.ToString(orderItem.Note);
                    (gvStockTransfer.DataSource as IList<StockTransferItemVO>)[i].RequestItemSource = orderItem;
                    i++;
                }
            }
        }
        secondaryUnit = null;
        FooterCalculation();
        // Code, name and unit become read-only after an import, so imported lines stay tied to
        // their request items.
        gvStockTransfer.Columns["Item.CodeDisplay"].OptionsColumn.AllowEdit = false;
        gvStockTransfer.Columns["Item.Name"].OptionsColumn.AllowEdit = false;
        gvStockTransfer.Columns["Unit.Id"].OptionsColumn.AllowEdit = false;
        gvStockTransfer.RefreshData();
        // Clearing the selection makes a later call with no new selection return at once.
        AppHelper.Orders = null;
    }


    /// <summary>
    /// Opens the form. The id and property are stored before OpenForm so that the Load sequence
    /// uses them. The default Guid opens a new document.
    /// </summary>
    public void StockTransferShow(StockTransferPropertyVO stockTransferProperty = null, Guid stockTransferId = default(Guid), bool isDialog = false)
    {
        _stockTransferId = stockTransferId;
        _stockTransferProperty = stockTransferProperty;
        base.OpenForm(this, isDialog);

    }
    private async void stbBranch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        // Only the Delete button is handled here; the Plus button goes through
        // stbBranch_SelectClick. Clearing the branch widens both store lists to stores of all
        // branches.
        if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
        {
            _stockTransfer.Branch = null;
            await Stores_Initializer();
        }
    }
}
