/*
 * Edits one entry voucher: a header of fields plus a grid of debit/credit rows bound directly to
 * the voucher's item list. Load fetches the voucher type settings, the voucher and a positional
 * object list (cost centers at 0, currencies at 1, a default voucher property at 2, projects at
 * 3), builds toolbar buttons and grid columns, then calls BeginEdit. BeginEdit is the single
 * refresh path: new, save, navigation and search all replace _voucher and call it to push the
 * voucher into the controls, re-bind the grid, apply column settings and decide whether editing is
 * allowed. endEdit copies the controls back into _voucher before saving or printing. Selection
 * dialogs hand their result back through AppHelper.Obj, so each caller reads and clears that
 * shared slot right after the dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FDM;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.DAO.Commons;
using Data.VO.HR.HRCommon;
using Data.VO.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WinControls;
using FDM.Accounts;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Threading.Tasks;
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.BaseForm;
using AppServer.Translataion;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraLayout.Utils;
using AppServer.XtraGrid;
using TaskExtensions = AppServer.Commons.TaskExtensions;

namespace AccountsProj.Accounts
{
    public partial class frmEntryVoucher : AppFormBase
    {
        /// <summary>
        /// Settings of the voucher type: currency, book number, branch, grid layout, header and
        /// form sizes. It is set by VoucherShowDialog, fetched as a default, or taken from a loaded
        /// voucher.
        /// </summary>
        private VoucherPropertiesVO _voucherProperty;
        /// <summary>
        /// The voucher being shown. Navigation and save replace the whole object rather than
        /// updating it. It starts as an empty instance so handlers that run before loading finishes
        /// have an object to read.
        /// </summary>
        private VoucherVO _voucher = new();
        /// <summary>
        /// Server access object used for every fetch, save, post, lock and hold call on this form.
        /// </summary>
        private readonly VoucherFDM _fdm = new VoucherFDM();
        /// <summary>
        /// Holds the last message returned by the server; most actions show it to the user.
        /// </summary>
        private string msg = "";
        /// <summary>
        /// Raised after every successful Persist so the form that opened this one can refresh its
        /// own data.
        /// </summary>
        public event EventHandler SaveEventHandler;
        /// <summary>
        /// Guid.Empty means a new voucher. VoucherShowDialog sets it and the New actions reset it.
        /// </summary>
        private Guid _voucherId = Guid.Empty;
        /// <summary>
        /// The attachments control. loadLinks adds it to the Attachments tab the first time it
        /// runs. For an unsaved voucher it also collects the files that Save attaches.
        /// </summary>
        private readonly ucLinks _links = new ucLinks();
        /// <summary>
        /// When true, Load returns at once, so the form keeps only its designer controls and loads
        /// no data.
        /// </summary>
        private bool _loadFormForControlsOnly;
        /// <summary>
        /// Set by the Enter key path just before it calls selectAccount. The CellValueChanged that
        /// fires afterwards for the same edit then skips once and clears the flag, so the account
        /// dialog does not open twice.
        /// </summary>
        private bool IsEnterKeyPressed;
        /// <summary>
        /// Untyped list read by position: cost centers (0), currencies (1), a default
        /// VoucherPropertiesVO (2) and projects (3). The casts elsewhere depend on this order.
        /// </summary>
        private ArrayList voucherObjectList;
        public frmEntryVoucher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. CreateGrid reads entries 0 and 3 of the object list, which
        /// entryVoucherObjectLoad fills. BeginEdit looks up the Post and Recurring buttons by name,
        /// so those buttons must already exist. Any exception stops the sequence and is shown to
        /// the user.
        /// </summary>
        private async void frmEntryVoucher_Load(object sender, EventArgs e)
        {
            if (_loadFormForControlsOnly)
                return;
            try
            {
                await entryVoucherObjectLoad();
                await tsEntryVoucherItems();
                CreateGrid();
                await BeginEdit();
                // The designer wires no Shown event to this handler. It runs only from here, after
                // BeginEdit, so it sees the loaded voucher and the final toolbar.
                frmEntryVoucher_Shown(sender, e);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Works out which property to use. With neither an id nor a property it fetches the
        /// default for plain vouchers. With an id it loads that voucher and uses its property,
        /// replacing any property the caller passed in. It then fetches the object list for that
        /// property and applies the saved header size.
        /// </summary>
        private async Task entryVoucherObjectLoad()
        {
            if (_voucherProperty == null && _voucherId == Guid.Empty)
                _voucherProperty = await _fdm.GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Voucher);

            if (_voucherId != Guid.Empty)
            {
                _voucher = await _fdm.GetVoucherById(_voucherId);
                _voucherProperty = _voucher.VoucherProperty;
                // Stores the property id in the form's Tag.
                Tag = _voucherProperty.Id;
            }

            // The object list depends on the resolved property and voucher id, so it has to be
            // fetched after both are known.
            voucherObjectList = await _fdm.GetObjectList(_voucherProperty, VoucherVO.VoucherKinds.Voucher, _voucherId, CostCenterVO.ObjectKinds.Employee);

            IgnoreLayoutDesign = _voucherProperty.IgnoreLayoutDesign;
            // A HeaderWidth of 0 or 1 keeps the designer layout. Otherwise the tab control absorbs
            // the change in header height and moves up under the header. Example: panel 109 high
            // with HeaderHeight 80 makes the tab control 29 taller and its top 29 higher.
            if (!_voucherProperty.IgnoreLayoutDesign && _voucherProperty.HeaderWidth > 1)
            {
                tabControlEntryVoucher.Height += panelControl1.Height - _voucherProperty.HeaderHeight;
                panelControl1.Width = _voucherProperty.HeaderWidth;
                panelControl1.Height = _voucherProperty.HeaderHeight;
                tabControlEntryVoucher.Top = panelControl1.Bottom;
                // A stored width from 2 to 19 hides the header panel completely.
                if (panelControl1.Width < 20)
                    panelControl1.Visible = false;
            }
        }

        /// <summary>
        /// Gives the tab pages right-to-left captions and creates an AutoHeightHelper over the
        /// voucher grid. The helper is not kept in a field.
        /// </summary>
        private void tabControlEntryVoucherInitialize()
        {
            if (AppHelper.RightToLeft)
            {
                tabPageGid.Text = "سند القيد";
                tabPageLinks.Text = "ملفات";
            }
            AutoHeightHelper autoHeightHelper = new(gvVoucher);
        }

        /// <summary>
        /// Ensures _voucher exists. For an unsaved voucher it falls back to entry 2 of the object
        /// list when no property is known, and asks the server for a fresh voucher when _isNew is
        /// set. It then titles the form with the property name and restores the saved form size.
        /// </summary>
        private async Task voucherProperty()
        {
            if (_voucher == null)
                _voucher = new VoucherVO();
            if (_voucher.Id == Guid.Empty)
            {
                if (AppFormBase.currentObj == null && _voucherProperty == null)
                    _voucherProperty = (VoucherPropertiesVO)voucherObjectList[2];
                
                if (_isNew)
                {
                    // The new voucher takes the date currently in the date editor, passed to the
                    // server through the property.
                    _voucherProperty.VoucherDate = dtVoucherDate.DateTime;
                    _voucher = await _fdm.GetNew(VoucherVO.VoucherKinds.Voucher, _voucherProperty);
                }
            }
            Text = _voucher.VoucherProperty.Name;
            // A FormWidth of 0 means no size has been saved, so the designer size is kept.
            if (_voucher.VoucherProperty.FormWidth != 0)
            {
                Width = _voucher.VoucherProperty.FormWidth;
                Height = _voucher.VoucherProperty.FormHeight;
            }
        }

        /// <summary>
        /// Enter reads the toolbar search box as a voucher number within the current property and
        /// loads that voucher. Non-numeric text makes Convert.ToInt32 throw, and the exception is
        /// shown instead.
        /// </summary>
        private async void frmEntryVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    int voucherNumber = Convert.ToInt32(tsEntryVoucher.Items["tbSearch"].Text);
                    _voucher = await _fdm.GetVoucherBy(voucherNumber, _voucherProperty.Id);
                    await BeginEdit();                    
                }
                catch(Exception ex)
                {
                    AppHelper.ShowException(this, ex);                    
                }               
            }
        }

        /// <summary>
        /// Inserts four buttons at fixed positions: New at 2, Post at 10, Recurring Tasks at 11,
        /// Import at 12. postButtonName and the Shown routine address indexes 10 and 11 directly,
        /// so these positions must not move. Afterwards it adds auditing, sets Post visibility from
        /// the user's permission and adds the transactions-lock button.
        /// </summary>
        private async Task tsEntryVoucherItems()
        {
            var tbNewRecordItem = new ToolStripButton
            {
                Text = "New",
                Name = "btnNew",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = Color.Magenta,
                Image = Properties.Resources.NewRecord,
            };
            if (RightToLeft == RightToLeft.Yes)
                tbNewRecordItem.Text = "جديد";
            // Inserting at 2 shifts every later item, so the indexes used below count this button.
            tsEntryVoucher.Items.Insert(2, tbNewRecordItem);
            tbNewRecordItem = new ToolStripButton()
            {                
                Name = "btnPostEntry",
                Text = "Post",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = Color.Magenta,
                Image = Properties.Resources.NewRecord,
            };
            if (RightToLeft == RightToLeft.Yes)
                tbNewRecordItem.Text = "ترحيل";
            // Index 10 is the slot whose caption postButtonName toggles between Post and UnPost.
            tsEntryVoucher.Items.Insert(10, tbNewRecordItem);

            tbNewRecordItem = new ToolStripButton()
            {
                Name = "btnRecurringTask",
                Text = "Recurring Tasks",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = Color.Magenta,
                Image = Properties.Resources.Tasks,
            };
            if (RightToLeft == RightToLeft.Yes)
                tbNewRecordItem.Text = "تكرار";
            tsEntryVoucher.Items.Insert(11, tbNewRecordItem);

            tbNewRecordItem = new ToolStripButton
            {
                Text = "Import",
                Name = "btnImport",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = Color.Magenta,
                Image = Properties.Resources.NewRecord,
            };
            if (RightToLeft == RightToLeft.Yes)
                tbNewRecordItem.Text = "استيراد";
            tsEntryVoucher.Items.Insert(12, tbNewRecordItem);

            tsEntryVoucher.AddToolStripAuditing();
            var tsItem = tsEntryVoucher.Items["btnPostEntry"];
            // Post is hidden when the user lacks access to the post tab. setReadOnlyVoucher still
            // toggles it by name either way.
            var userForm = await _fdm.GetUserFormTabStatus("frmPost", AppHelper.CurrentUser.Id, "frmVoucherPost");
            tsItem.Visible = userForm;

            await tsEntryVoucher.AddToolStripTransactionsLock("EntryVoucher");            
        }

        /// <summary>
        /// The central refresh. It resolves the voucher, fills the header, binds the rows, then
        /// runs the helpers in order. checkVoucherOnHold comes last because it has the final say on
        /// editability. Errors are shown and leave the form partly filled.
        /// </summary>
        private async Task BeginEdit()
        {
            try
            {
                // Save attaches AppHelper.ScheduleRecurring when it holds tasks. Clearing it here
                // stops a schedule from a previous voucher being attached to this one.
                AppHelper.ScheduleRecurring = null;
                await voucherProperty();
                // Entry 1 of the object list holds the currencies offered in the combo.
                cbCurrency.DataSourceIList((IList<CurrencyVO>)voucherObjectList[1]);
                stbBranch.Clear();
                // For a new voucher, currency, rate, book number and branch come from the
                // property's defaults. For a saved voucher they come from the voucher's own
                // fields.
                if (_voucher.Id == Guid.Empty)
                {
                    cbCurrency.EditValue = _voucher.VoucherProperty.Currency.Id;
                    // The rate string is built from the currency's price and fraction setting.
                    tbCurrencyEquivalent.Text = AppHelper.ConvertCurrencyRateToString(_voucher.VoucherProperty.Currency.Price, _voucher.VoucherProperty.Currency.Fraction);
                    tbBookNumber.Text = _voucher.VoucherProperty.BookNumber;
                    // The default branch is copied onto the voucher, so Save sends it unless the
                    // user clears the branch box.
                    _voucher.Branch = _voucher.VoucherProperty.Branch;
                    tbDocument.Text = _voucher.Document;
                    stbFollowUp.Clear();
                    Text += " - New";
                }
                else
                {
                    cbCurrency.EditValue = _voucher.Currency.Id;
                    tbBookNumber.Text = _voucher.BookNumber;
                    tbCurrencyEquivalent.Text = AppHelper.ConvertCurrencyRateToString(_voucher.CurrencyEquivalent, _voucher.Currency.Fraction);
                    tbDocument.Text = _voucher.Document;
                    // The follow-up box shows the status of the last follow-up entry.
                    if (_voucher.VoucherFollowups.Count > 0)
                        stbFollowUp.Text = _voucher.VoucherFollowups[_voucher.VoucherFollowups.Count - 1].Status.GetDescriptionResource();
                    // Save is disabled here for year-closing vouchers.
                    if (_voucher.VoucherKind == VoucherVO.VoucherKinds.YearClosingVoucher)
                        tsEntryVoucher.Items["btnSave"].Enabled = false;
                    Text += $" - {_voucher.Code}";
                }
                tbCode.Text = _voucher.Code.ToString();
                tbNote.Text = _voucher.Note;
                tbSpecialNumber.Text = _voucher.SpecialNumber;
                dtVoucherDate.DateTime = _voucher.VoucherDate;

                if (_voucher.Branch != null)
                    stbBranch.Text = _voucher.Branch.Name;

                // The base currency has a fixed rate, so its equivalent box is disabled.
                if (_voucher.Currency.Type == Data.VO.Accounts.CurrencyVO.Types.bazcCurrency)
                    tbCurrencyEquivalent.Enabled = false;

                // gridViewAddNewRow and other handlers cast the data source to a list and add to
                // it, so the item list must not be null.
                if (_voucher.VoucherItems == null)
                    _voucher.VoucherItems = new List<VoucherItemVO>();
                // The grid edits the voucher's own item objects, so cell edits change
                // _voucher.VoucherItems directly.
                gcVoucher.DataSource = _voucher.VoucherItems;
                                
                await postButtonName();
                gridViewAddNewRow();
                setGridProperty();
                setStatusBar();
                await loadLinks();
                setFirstVoucherFollowups();
                // Runs last because it decides whether editing is allowed after all the values are
                // in place.
                await checkVoucherOnHold();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Enables editing, then narrows it. A saved voucher that nobody holds is put on hold for
        /// this user; the server's reply is stored but not shown. A voucher held by another user
        /// shows a message, becomes read-only and has its title replaced. Deleted, related or
        /// locked vouchers also become read-only. A new voucher is checked for relationships using
        /// Guid.Empty.
        /// </summary>
        private async Task checkVoucherOnHold()
        {
            setReadOnlyVoucher(true);
            // Printing availability depends on the PrintAfterSaveOnly setting and on whether the
            // voucher has been saved.
            tsEntryVoucher.EnablePrinting(_voucher.VoucherProperty.PrintAfterSaveOnly, _voucher.Id);

            if (_voucher.Id != Guid.Empty && !_voucher.IsOnHold)
            {
                try
                {
                    msg = await _fdm.SetObjectOnHold(_voucher);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
            }
            else if (_voucher.Id != Guid.Empty && _voucher.UserHolding.Id != AppHelper.CurrentUser.Id)
            {
                msg = "this Voucher is On Hold by : " + _voucher.UserHolding.Name + " , Please wait till the Voucher get released";
                AppHelper.ShowMessage(this, msg);
                setReadOnlyVoucher(false);
                Text = "this Voucher is On Hold by : " + _voucher.UserHolding.Name + " , Please wait till the Voucher get released";
            }

            // A voucher that other records relate to is kept read-only.
            bool b = await _fdm.HasRelationship(_voucher.Id);
            if ((_voucher.IsDeleted) || b ||
                (_voucher.IsLocked && _voucher.Id != Guid.Empty))
            {
                setReadOnlyVoucher(false);
            }
        }

        /// <summary>
        /// Passing true turns editing on; the default false makes the voucher read-only. It
        /// switches Save, Delete, Recurring, Post and grid editing together.
        /// </summary>
        private void setReadOnlyVoucher(bool enabled = false)
        {
            tsEntryVoucher.Items["btnSave"].Enabled = enabled;
            tsEntryVoucher.Items["btnDelete"].Enabled = enabled;
            tsEntryVoucher.Items["btnRecurringTask"].Enabled = enabled;
            tsEntryVoucher.Items["btnPostEntry"].Enabled = enabled;
            gvVoucher.OptionsBehavior.Editable = enabled;
        }

        /// <summary>
        /// Does nothing for unsaved vouchers. It fills the status labels in the form's text
        /// direction and colours the status label by posting and deletion state.
        /// </summary>
        private void setStatusBar()
        {
            if (_voucher.Id == Guid.Empty)
                return;
           
            // The number label shows the movement number from the first row that has a
            // TeacherCredit.
            if (_voucher.VoucherItems.Any(o=>o.TeacherCredit is not null))
                slVoucherNumber.Tag = _voucher.VoucherItems.First(o => o.TeacherCredit is not null).TeacherCredit.MovementNumber.ToString();
            
            if (RightToLeft == RightToLeft.No)
            {
                slCreatedDate.Text = "|Created Date : " +_voucher.CreatedDate.ToShortDateString();
                // Only rows with an account are counted, so the trailing blank rows are left out.
                // Example: three filled rows plus one blank row shows 3.
                slItemsNumber.Text = $"|Voucher Rows :   {_voucher.VoucherItems.Where(o => o.Account != null).ToList().Count} | {_voucher.GenerationTypeDesciption} ";
                if (_voucher.IsDeleted)
                    slPost.Text =  "Status : Deleted ";
                else
                    slPost.Text =  "|Status : " + (_voucher.IsPost ? "Posted" : "Unposted");
                slUser.Text = "|User Edited : " + (_voucher.UserEdited != null ? _voucher.UserEdited.Name : "");
                slVoucherNumber.Text = $"|GV Number :  {slVoucherNumber.Tag}";
            }
            else if (RightToLeft == RightToLeft.Yes)
            {
                slCreatedDate.Text = "|انشاء السند : " + _voucher.CreatedDate.ToShortDateString();
                slItemsNumber.Text = $"|عدد الاسطر :  {_voucher.VoucherItems.Where(o => o.Account != null).ToList().Count} | {_voucher.GenerationTypeDesciption}";
                if (_voucher.IsDeleted)
                    slPost.Text =  "|الحالة : محذوف";
                else
                slPost.Text = "|الحالة : " + (_voucher.IsPost ? "مرحل" : "غير مرحل");
                slUser.Text = "|اخر تعديل : " + (_voucher.UserEdited != null ?  _voucher.UserEdited.Name :"");
                slVoucherNumber.Text = $"|رقم اليومية :  {slVoucherNumber.Tag}";
            }
            // Traced cases: unposted and not deleted gives pink. Posted, or not deleted, gives
            // yellow-green, which includes posted and deleted. Red is left only for deleted and
            // unposted.
            if (!_voucher.IsPost && !_voucher.IsDeleted)
                slPost.BackColor = Color.LightPink;
            else if (_voucher.IsPost || !_voucher.IsDeleted)
                slPost.BackColor = Color.YellowGreen;
            else if (_voucher.IsDeleted)
                slPost.BackColor = Color.Red;
        }

        /// <summary>
        /// Returns false and shows the error when a conversion fails, for example non-numeric code
        /// or rate text. Save then stops. The print-default path ignores the result.
        /// </summary>
        private bool endEdit()
        {
            try
            {
                // Closing the editor and committing the row first makes the value still being
                // typed reach its bound item.
                gvVoucher.CloseEditor();
                gvVoucher.UpdateCurrentRow();
                // Takes the list back from the grid because print-default rebinds the grid to a
                // different list.
                _voucher.VoucherItems = (IList<VoucherItemVO>)gvVoucher.DataSource;
                _voucher.BookNumber = tbBookNumber.Text;
                _voucher.Code = Convert.ToInt32(tbCode.Text);
                _voucher.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                _voucher.CurrencyEquivalent = Convert.ToDecimal(tbCurrencyEquivalent.Text);
                _voucher.Document = tbDocument.Text;
                _voucher.Note = tbNote.Text;
                _voucher.SpecialNumber = tbSpecialNumber.Text;
                _voucher.VoucherDate = dtVoucherDate.DateTime;

                // An empty branch box clears the branch. Otherwise the branch stays as BeginEdit
                // or the branch dialog set it.
                if (string.IsNullOrEmpty(stbBranch.Text))
                    _voucher.Branch = null;

                return true;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return false;
            }
        }

        /// <summary>
        /// Dispatches toolbar clicks by item name. The names come from the toolbar control and from
        /// tsEntryVoucherItems, and the Shown routine renames items 10 and 11 to match.
        /// </summary>
        private async void tsEntryVoucher_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    try
                    {
                        if (endEdit())
                        {
                            // A recurring schedule is attached only when the shared schedule holds
                            // at least one task.
                            if (AppHelper.ScheduleRecurring?.RecurringTasks.Count > 0)
                            {
                                _voucher.ScheduleRecurring = AppHelper.ScheduleRecurring;
                            }
                            bool ifNewVoucher = false;
                            if (_voucher.Id == Guid.Empty)
                            {
                                ifNewVoucher = true;
                                // A new voucher has no id to link files to yet, so the files
                                // gathered by the attachments control go with it in the save.
                                _voucher.Files = _links._fileList;
                            }
                            msg = await TaskExtensions.TaskMonitor(_fdm.Persist(_voucher), this, true);
                            SaveEventHandler?.Invoke(this, new EventArgs());
                            // Resets the shared follow-up list after a save.
                            AppHelper.VoucherFollowupList = new List<FollowupVO>();
                            AppHelper.ShowMessage(this, msg);

                            // Sets the report mode and row list, then prints if the property asks
                            // for printing after save.
                            voucherPrint();
                            PrintAfterSave(_voucher.VoucherProperty.PrintAfterSave);
                            // After saving a new voucher the form opens a fresh blank voucher.
                            // After saving an existing one it reloads it from the server, so
                            // server-side values show.
                            if (ifNewVoucher)
                            {
                                await TaskExtensions.TaskMonitor(newEntryVoucher(), this, true);
                            }
                            else
                            {
                                _voucher = await TaskExtensions.TaskMonitor(_fdm.GetVoucherById(_voucher.Id), this, true);
                                await TaskExtensions.TaskOverlay(BeginEdit(), this);
                            }
                            gvVoucher.RefreshData();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnNew":
                    // Same reset as newEntryVoucher. _isNew makes voucherProperty ask the server
                    // for a new voucher of the same property.
                    AppHelper.Obj = _voucher.VoucherProperty;
                    _voucherId = Guid.Empty;
                    _voucher = new VoucherVO();
                    _isNew = true;
                    await BeginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        if (_voucher is null)
                            return;
                        // The confirmation is awaited before the voucher is moved to the recycle
                        // bin. The form closes once it has been moved.
                        await _voucher.ShowDeleteConfirm();
                        msg = await _fdm.RemoveToRecycle(_voucher);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnFirst":
                    if (_voucherProperty != null)
                    { 
                        _voucher = await TaskExtensions.TaskMonitor(_fdm.GetFirstVoucher(_voucherProperty.Id), this, true);
                        await BeginEdit();
                    }
                    break;
                case "btnPrevious":
                    if (_voucher != null)
                    {                             
                        // An unsaved voucher has Number 0, so the code box is used instead.
                        // Example: a new voucher showing code 15 moves to the voucher before 15.
                        var number = _voucher.Number;
                        
                        if (number == 0)
                            number = Convert.ToInt32(tbCode.Text);
                        
                        var previous = await TaskExtensions.TaskMonitor(_fdm.GetPreviousVoucher(number, _voucherProperty.Id), this, true);
                        // A missing result, or one with an empty id, keeps the current voucher.
                        if (previous != null && previous.Id != Guid.Empty)
                        {
                            _voucher = previous;
                            await BeginEdit();
                        }
                    }
                    break;
                case "btnNext":
                    if (_voucher != null)
                    {
                        // Unlike Previous, this always uses Number.
                        var next = await TaskExtensions.TaskMonitor(_fdm.GetNextVoucher(_voucher.Number, _voucherProperty.Id), this, true);
                        if (next != null && next.Id != Guid.Empty)
                        {
                            _voucher = next;
                            await BeginEdit();
                        }
                    }
                    break;
                case "btnSearch":
                    // Loads the last voucher of the property, the same call as Last.
                    _voucher = await TaskExtensions.TaskMonitor(_fdm.GetLastVoucher(_voucherProperty.Id), this, true);
                    await BeginEdit();
                    break;
                case "btnLast":
                    if (_voucherProperty != null)
                    {                          
                        _voucher = await TaskExtensions.TaskMonitor(_fdm.GetLastVoucher(_voucherProperty.Id), this, true);
                        await BeginEdit();
                    }
                    break;
                case "btnPrint":
                    voucherPrint();
                    break;
                case "btnPrintDefault":
                    try
                    {
                        endEdit();
                        await _fdm.voucherValidation(_voucher);
                        // Rebinds the grid to a new list holding only rows with an amount or an
                        // account, so the printout has no blank rows. Example: debit 50 and no
                        // account is kept; a row with no amounts and no account is dropped.
                        gcVoucher.DataSource = ((IList<VoucherItemVO>)gvVoucher.DataSource).Where(o => o.InputCredit + o.InputDebit > 0 || o.Account != null).ToList();

                        // Header lines for the default printout: the form title, then label and
                        // value pairs in the form's language.
                        List<Tuple<string, string>> tupleList = new List<Tuple<string, string>>
                        {

                            new Tuple<string, string>(Text, Text),
                            new Tuple<string, string>(AppHelper.RightToLeft == true ? tbCode.LabelArabic : tbCode.Label , _voucher.Code.ToString()),
                            new Tuple<string, string>(AppHelper.RightToLeft == true ? tbSpecialNumber.LabelArabic : tbSpecialNumber.Label , _voucher.SpecialNumber),
                            new Tuple<string, string>(AppHelper.RightToLeft == true ? dtVoucherDate.LabelArabic : dtVoucherDate.Label , _voucher.VoucherDate.ToShortDateString()),
                            new Tuple<string, string>(AppHelper.RightToLeft == true ? cbCurrency.LabelArabic : cbCurrency.Label , _voucher.Currency.Name),
                            new Tuple<string, string>(AppHelper.RightToLeft == true ? tbNote.LabelArabic : tbNote.Label , _voucher.Note)
                        };
                        PrintDefaultHelper.tupleList = tupleList;
                        AppHelper.ShowPrintDefault(gcVoucher);
                        // Adds 20 blank rows back to the filtered list after printing.
                        for (int i = 0; i < 20; i++)
                        {
                            gridViewAddNewRow();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnImport":
                    {
                        var importFromExcel = new frmImportFromExcel();
                        importFromExcel.ShowImportForm(frmImportFromExcel.ImportKinds.Invoices, null, null, null, _voucher);
                    }
                    break;
                case "btnPostEntry":
                    try
                    {
                        // Posts or unposts on the server under a busy overlay, then refreshes the
                        // Post caption and the status bar from _voucher.
                        var itemVOS = AppServer.Commons.TaskExtensions.TaskOverlay(_fdm.VoucherPost(_voucher), this);
                        msg = await itemVOS;
                        await postButtonName();
                        setStatusBar();
                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                    break;
               case "btnAuditing":
                    {
                        ShowFormDialog<AppServer.Revision.frmRevision>(_voucher);
                        break;
                    }
                case "btnRecurringTask":
                    // The recurring dialog reaches the schedule through the shared AppHelper slot,
                    // which is cleared again once the dialog closes.
                    if (_voucher.ScheduleRecurring is null)
                        _voucher.ScheduleRecurring = new ScheduleRecurringVO();
                    AppHelper.ScheduleRecurring = _voucher.ScheduleRecurring;
                    ShowFormDialog<frmVoucherRecurringTask>(_voucher, true);
                    AppHelper.ScheduleRecurring = null;
                    break;
                case "btnTransactionsLock":
                    {
                        // A true result from Lock makes the voucher read-only, and false makes it
                        // editable.
                        bool y = await _fdm.Lock(_voucher);
                        setReadOnlyVoucher(!y);
                    }
                    break;
            }
        }

        /// <summary>
        /// Does not print anything itself. It sets the report mode from the voucher kind and passes
        /// only rows with an account as the report's data.
        /// </summary>
        private void voucherPrint()
        {
            ReportMode = _voucher.VoucherKind.ToString();
            currentObj = _voucher.VoucherItems.Where(o => o.Account != null).ToList();
        }

        /// <summary>
        /// Resets the form state on the UI thread, because Save runs it through a task monitor,
        /// then loads a blank voucher through BeginEdit.
        /// </summary>
        private async Task newEntryVoucher()
        {
            await this.InvokeOnUIThreadAsync(() =>
            {
                AppHelper.Obj = _voucher.VoucherProperty;
                _voucherId = Guid.Empty;
                _voucher = new VoucherVO();
                _isNew = true;
            });
            await BeginEdit();
        }

        /// <summary>
        /// Toggles the caption of toolbar item 10 between post and unpost, in the form's language,
        /// according to IsPost. It does nothing when the toolbar has no items.
        /// </summary>
        private async Task postButtonName()
        {
            await this.InvokeOnUIThreadAsync(() =>
            {
                if (tsEntryVoucher.Items.Count < 1)
                    return;
                if (_voucher.IsPost)
                {
                    tsEntryVoucher.Items[10].Text = "UnPost";
                    if (RightToLeft == RightToLeft.Yes)
                        tsEntryVoucher.Items[10].Text = " فك ترحيل";
                }
                else if (!_voucher.IsPost)
                {
                    tsEntryVoucher.Items[10].Text = "Post";
                    if (RightToLeft == RightToLeft.Yes)
                        tsEntryVoucher.Items[10].Text = "ترحيل";
                }
            });            
        }

        /// <summary>
        /// Resolves the account for a row from the typed code or name. A customer-type or
        /// teacher-type account opens a customer or teacher picker. No match opens the full account
        /// list. The picked customer or supplier becomes the row's CustomerSupplier, and its
        /// account comes from the customer, its parent or the default account for that kind, in
        /// that order. The result is written to the row and the row is committed.
        /// </summary>
        private async Task selectAccount(int currentRow, string ColumnName)
        {
           
         AccountVO account = null;
            frmServerSelect sel = new frmServerSelect(SearchKinds.TransactionAccounts);
            // The typed text is handed to the search dialog through AppHelper.Code.
            if (gvVoucher.EditingValue != null)
                AppHelper.Code = gvVoucher.EditingValue.ToString();
            if (ColumnName == "Code" && gvVoucher.EditingValue != null)
            {
                account = await _fdm.GetAccountByCode(gvVoucher.EditingValue.ToString(), AccountVO.NodeTypes.SubAccount);
                if (account is not null && account.AccountType == AccountVO.AccountTypes.CustomerType)
                {
                    sel.account = account; 
                    // The code is cleared because the picker is already preset with the matched
                    // account.
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
                else if (account is not null && account.AccountType == AccountVO.AccountTypes.TeacherType)
                {
                    sel = new frmServerSelect(SearchKinds.TeachersAccountList);
                    sel.account = account; 
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
            }
            else if (ColumnName == "Name" && gvVoucher.EditingValue != null)
                account = await _fdm.GetAccountByName(gvVoucher.EditingValue.ToString(), AccountVO.NodeTypes.SubAccount);

            if (account == null)
            {
                sel = new frmServerSelect(SearchKinds.AccountsAll);
                sel.ShowDialog();
                // The dialog returns its selection through the shared AppHelper.Obj.
                account = AppHelper.Obj as AccountVO;
            }
            else if (account != null)
            {
                // Customer and teacher accounts are not written directly. The row's account is
                // taken from the chosen customer or supplier below instead.
                if (account.AccountType == AccountVO.AccountTypes.CustomerType || account.AccountType == AccountVO.AccountTypes.TeacherType )
                {
                    account = null;
                }
            }

            ((IList<VoucherItemVO>)gvVoucher.DataSource)[currentRow].CustomerSupplier = null;
            // Example: the user picks customer C, which has no account while C's parent has
            // account P. The row then gets CustomerSupplier C and Account P, and the Name cell
            // shows P's name followed by C's.
            var cs = AppHelper.Obj as CustomerSupplierVO;
            if (cs != null)
            {
                ((IList<VoucherItemVO>)gvVoucher.DataSource)[currentRow].CustomerSupplier = cs;
                if ((cs.Kind == CustomerSupplierVO.Kinds.Customer || cs.Kind == CustomerSupplierVO.Kinds.Teacher) && cs.Account is not null)
                {
                    account = cs.Account;
                }
                else if ((cs.Kind == CustomerSupplierVO.Kinds.Customer || cs.Kind == CustomerSupplierVO.Kinds.Teacher) && cs.Parent?.Account is not null)
                {
                    account = cs.Parent.Account;
                }
                else if (cs.Kind == CustomerSupplierVO.Kinds.Customer)                
                    account = await _fdm.GetAccountByDefaultTypes(AccountDefaultVO.DefaultAccountsTypes.Customers);
                else if (cs.Kind == CustomerSupplierVO.Kinds.Teacher)
                {
                    account = await _fdm.GetAccountByDefaultTypes(AccountDefaultVO.DefaultAccountsTypes.Teachers);
                }
                // Cleared so a later reader of AppHelper.Obj does not take this customer or
                // supplier again.
                AppHelper.Obj = null;
            }
            ((IList<VoucherItemVO>)gvVoucher.DataSource)[currentRow].Account = account;
            gvVoucher.UpdateCurrentRow();
        }

        /// <summary>
        /// Wired to EditValueChanged. The base currency forces the rate to 1 and locks the rate
        /// box. Any other currency fills the rate from its price and fraction and unlocks the box.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbCurrencyEquivalent.Enabled = false;
            CurrencyVO curr = (CurrencyVO)cbCurrency.GetSelectedEntity;
            if (curr.Type != Data.VO.Accounts.CurrencyVO.Types.bazcCurrency)
            {
                tbCurrencyEquivalent.Text = AppHelper.ConvertCurrencyRateToString(curr.Price, curr.Fraction);
                tbCurrencyEquivalent.Enabled = true;
            }
            else if (curr.Type == Data.VO.Accounts.CurrencyVO.Types.bazcCurrency)
            {
                tbCurrencyEquivalent.Text = "1";
                tbCurrencyEquivalent.Enabled = false;
            }
        }

        /// <summary>
        /// The follow-up dialog works on _voucher, so the box is refreshed from it afterwards.
        /// </summary>
        private void stbFollowUp_SelectClick(object sender, EventArgs e)
        {
            ShowFormDialog<frmVoucherFollowup>(_voucher);
            setFirstVoucherFollowups();
        }

        /// <summary>
        /// Shows the status description of the last follow-up entry, if there is one.
        /// </summary>
        private void setFirstVoucherFollowups()
        {
            if (_voucher.VoucherFollowups.Count > 0)
                stbFollowUp.Text = _voucher.VoucherFollowups[_voucher.VoucherFollowups.Count - 1].StatusDescription;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The branch picker's result becomes the voucher's branch and is sent on the next
            // save.
            _voucher.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.BranchsList);

        }

        /// <summary>
        /// Writes the current size into the property object that voucherProperty reads to size the
        /// form, and asks the server to release this user's hold so others can edit the voucher.
        /// </summary>
        private async void frmEntryVoucher_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_voucher.VoucherProperty is null)
                return;
            _voucher.VoucherProperty.FormWidth = Width;
            _voucher.VoucherProperty.FormHeight = Height;
            await _fdm.SetObjectRelease(_voucher);
        }

        /// <summary>
        /// Any click on the status strip opens the voucher view dialog for this voucher's id.
        /// </summary>
        private void ssEntryVoucher_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ShowFormDialog<AccountsProj.Common.frmVoucherShow>(_voucher.Id);
        }

        /// <summary>
        /// Builds the columns in code. Each column Name is the key used by CellValueChanged,
        /// copyRow and setGridProperty, which matches it against FieldId. FieldName binds to
        /// VoucherItemVO properties, including nested Account.Code and Account.Name. Debit and
        /// credit get sum footers.
        /// </summary>
        private void CreateGrid()
        {
            gvVoucher.RowHeight = 25;


            GridColumn colDebit = new GridColumn
            {
                VisibleIndex = 1,
                Name = "InputDebit",
                FieldName = "InputDebit"
            };
            colDebit.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVoucher);
            gvVoucher.Columns.Add(colDebit);


    GridColumn colCredit = new GridColumn
            {
                VisibleIndex = 2,
                Name = "InputCredit",
                FieldName = "InputCredit"
            };
            colCredit.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVoucher);
            gvVoucher.Columns.Add(colCredit);


            GridColumn colAccountCode = new GridColumn
            {
                VisibleIndex = 3,
                Name = "Code",
                FieldName = "Account.Code"
            };
            gvVoucher.Columns.Add(colAccountCode);

            GridColumn col = new GridColumn
            {
                VisibleIndex =4,
                Name = "Name",
                FieldName = "Account.Name",
                SummaryItem = {Tag = "colName"}
            };
            gvVoucher.Columns.Add(col);

            //Searchable lookUp
            GridHelper.AddSearchLookUpEdit(gvVoucher, GridHelper.GridViewKinds.CostCenter, (IList)voucherObjectList[0], //CostCenter
                                  "CostCenter", //column
                                  col.VisibleIndex + 1);
            // Both lookups ask for position 5, just after Name. Cost center uses entry 0 of the
            // object list and project uses entry 3.
            GridHelper.AddSearchLookUpEdit(gvVoucher, GridHelper.GridViewKinds.Project, (IList)voucherObjectList[3], "Project", col.VisibleIndex + 1,DevExpress.Utils.DefaultBoolean.True , Data.CommonMethods.HelperName.Project);

            GridColumn colNote = new GridColumn
            {
                VisibleIndex = 6,
                Name = "Note",
                FieldName = "Note"
            };
            gvVoucher.Columns.Add(colNote);

            GridColumn colRef = new GridColumn
            {
                VisibleIndex = 7,
                Name = "Reference",
                FieldName = "Reference"
            };
            gvVoucher.Columns.Add(colRef);

            if (AppHelper.RightToLeft == false)
            {
                gvVoucher.Columns["InputDebit"].Caption = "Debit";
                gvVoucher.Columns["InputCredit"].Caption = "Credit";
                gvVoucher.Columns["Account.Code"].Caption = "Account Code";
                gvVoucher.Columns["Account.Name"].Caption = "Name";
                // The caption lookup expects the cost-center lookup helper to have made a column
                // bound to CostCenter.Id.
                gvVoucher.Columns["CostCenter.Id"].Caption = "Cost Center";
                gvVoucher.Columns["Note"].Caption = "Note";
                gvVoucher.Columns["Reference"].Caption = "Reference";
            }
            else
            {
                gvVoucher.Columns["InputDebit"].Caption = "مدين"   ;
                gvVoucher.Columns["InputCredit"].Caption = "دائن" ;
                gvVoucher.Columns["Account.Code"].Caption = "كود الحساب";
                gvVoucher.Columns["Account.Name"].Caption = "اسم الحساب";
                gvVoucher.Columns["CostCenter.Id"].Caption = "مركز الكلفة";
                gvVoucher.Columns["Note"].Caption = "البيان";
                gvVoucher.Columns["Reference"].Caption = "المرجعية";
            }
            gvVoucher.Columns["InputDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Numeric format that hides zeros, so empty debit or credit cells look blank.
            gvVoucher.Columns["InputDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvVoucher.Columns["InputCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvVoucher.Columns["InputCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // Overrides the row colours set in the designer.
            gvVoucher.Appearance.OddRow.BackColor = Color.MintCream;
            gvVoucher.Appearance.EvenRow.BackColor = Color.LightSteelBlue;
            gvVoucher.SetColumnsReadOnly();
            gvVoucher.RowMovingByMouse(this.components);
            // Row copying takes only rows that have an account.
            gvVoucher.CopyRows<VoucherItemVO>(x => x.Account != null);
            InitSummaries();
        }
        /// <summary>
        /// Turns the footer on and adds, under the account code column, the sum of each row's
        /// NetRowDifference.
        /// </summary>
        void InitSummaries()
        {
            gvVoucher.OptionsView.ShowFooter = true;

            gvVoucher.Columns["Account.Code"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "NetRowDifference", "{0}");
        }

        /// <summary>
        /// Applies the property's grid settings to each column whose Name equals a FieldId: width,
        /// visibility, editability (the inverse of IsReadOnly), position and caption. It runs after
        /// CreateGrid, so these captions replace the built-in ones. A duplicated FieldId makes
        /// Single throw. The empty catch then leaves the remaining columns unchanged and skips row
        /// numbering.
        /// </summary>
        private void setGridProperty()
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
                            // SequenceOrder starts at 1 and grid positions start at 0, so order 1
                            // becomes the first visible column.
                            if (gvVoucher.Columns[i].Visible)
                                gvVoucher.Columns[i].VisibleIndex = _voucher.VoucherProperty.VoucherPropertyGrid.Single(o => o.FieldId == gvVoucher.Columns[i].Name).SequenceOrder - 1;

                            gvVoucher.Columns[i].Caption = _voucher.VoucherProperty.VoucherPropertyGrid.Single(o => o.FieldId == gvVoucher.Columns[i].Name).Name;
                        }
                    }
                }
                gvVoucher.ShowRowNumber();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reacts to cell edits by column Name. Any case that does not return ends by appending
        /// another blank row.
        /// </summary>
        private async void gvVoucher_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "Name":
                case "Code":
                    // Skips when Enter already ran selectAccount for this edit, or when no editor
                    // is active.
                    if (IsEnterKeyPressed == true || gvVoucher.ActiveEditor == null)
                    {
                        IsEnterKeyPressed = false;
                        return;
                    }
                    await selectAccount(gvVoucher.FocusedRowHandle, gvVoucher.FocusedColumn.Name);
                    break;
                case "InputCredit":
                    // Debit and credit are exclusive within a row. Example: debit 100 and the user
                    // types credit 40, so debit becomes 0 and credit stays 40.
                    if (((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].InputDebit > 0)
                        ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].InputDebit = 0;
                    populateDifference();
                    break;
                case "InputDebit":
                    if (((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].InputCredit > 0)
                        ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].InputCredit = 0;
                    populateDifference();
                    break;
                case "Note":
                    if (gvVoucher.EditingValue != null)
                    {
                        // Typed notes fill Reference with a translation into the other language,
                        // unless Reference already has a value.
                        if (!string.IsNullOrEmpty(((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference)) break;

                        if (AppHelper.RightToLeft)
                            ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference = TranslatHelper.TranslateToEnglish(gvVoucher.EditingValue?.ToString(), "");
                        else
                            ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference = TranslatHelper.TranslateToArabic(gvVoucher.EditingValue?.ToString(), "");
                        break;
                    }

                    // A note with no editing value opens the template list and takes the chosen
                    // template's name as the note.
                    new frmServerSelect(SearchKinds.TemplateMovementsList).ShowDialog();
                    if (AppHelper.Obj as TemplateVO == null) return;

                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Note = ((TemplateVO)AppHelper.Obj).Name;
                    break;
                case "Reference":
                    if (gvVoucher.EditingValue != null) break;

                    new frmServerSelect(SearchKinds.TemplateMovementsList).ShowDialog();
                    // Returns before the row is appended when no template was chosen.
                    if (AppHelper.Obj as TemplateVO == null) return;
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.RowHandle].Reference = ((TemplateVO)AppHelper.Obj).Name;
                    break;
            }

            gridViewAddNewRow();

        }

        /// <summary>
        /// Applies only to unsaved vouchers whose property has BalancingEntryVoucher set. The row
        /// after the focused one is passed in; for example, focus on row 0 passes row 1.
        /// </summary>
        private void populateDifference()
        {
            if (_voucher.Id == Guid.Empty && _voucher.VoucherProperty.BalancingEntryVoucher)
            {
                int currentRow = gvVoucher.FocusedRowHandle + 1;
                VoucherHelper.DifferenceSettlement(ref gvVoucher, currentRow);
            }
        }

        /// <summary>
        /// Grid shortcuts. Ctrl+Alt+U lets administrators reopen editing. Ctrl+D copies the cell
        /// above. Ctrl+O opens the grid settings for administrators. Ctrl+Insert and Ctrl+Delete
        /// insert or remove at the focused row handle, used directly as the list index. Ctrl+Add
        /// settles the difference at that row. Enter picks an account or a template.
        /// </summary>
        private async void gcVoucher_ProcessGridKey(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Control | Keys.Alt | Keys.U:
                    if (AppHelper.CurrentUser.UserType == UserVO.UserTypes.Administrator)
                        setReadOnlyVoucher(true);
                    break;
                case Keys.Control | Keys.D:
                    copyRow();
                    break;
                case Keys.Control | Keys.O:
                    if (AppHelper.CurrentUser.UserType != UserVO.UserTypes.Administrator)
                        return;
                    ShowFormDialog<frmVoucherPropertyItem>(_voucher.VoucherProperty.Id);
                    break;
                case Keys.Control | Keys.Insert:
                    ((IList<VoucherItemVO>)gvVoucher.DataSource).Insert(gvVoucher.FocusedRowHandle, new VoucherItemVO());
                    gvVoucher.RefreshData();
                    break;
                case Keys.Control | Keys.Delete:
                    ((IList<VoucherItemVO>)gvVoucher.DataSource).RemoveAt(gvVoucher.FocusedRowHandle);
                    gvVoucher.RefreshData();
                    break;
                case Keys.Control | Keys.Add:
                    VoucherHelper.DifferenceSettlement(ref gvVoucher, gvVoucher.FocusedRowHandle);
                    break;
                case Keys.Enter:
                    // Enter with no open editor is left to the grid's default handling.
                    if (gvVoucher.ActiveEditor == null) return;
                    {
                        if (gvVoucher.FocusedColumn.Name == "Name" || gvVoucher.FocusedColumn.Name == "Code")
                        {
                            IsEnterKeyPressed = true;
                            await selectAccount(gvVoucher.FocusedRowHandle, gvVoucher.FocusedColumn.Name);
                        }
                        else if (gvVoucher.FocusedColumn.Name == "Note" || (e.KeyCode == Keys.Enter && gvVoucher.FocusedColumn.Name == "Reference"))
                        {
                            getEntryVoucherNoteFromTemplate();
                            // Marks the key handled so the grid does not also act on this Enter.
                            e.Handled = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the focused column's value from the row above into the focused row. Row 0 and
        /// negative handles do nothing, as do columns not listed.
        /// </summary>
        private void copyRow()
        {
            if (gvVoucher.FocusedRowHandle <= 0)
                return;
            switch (gvVoucher.FocusedColumn.Name)
            {
                case "InputDebit":
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].InputDebit = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle - 1].InputDebit;
                    break;
                case "InputCredit":
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].InputCredit = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle - 1].InputCredit;
                    break;
                case "Code":
                case "Name":
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Account = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle - 1].Account;
                    break;
                case "CostCenter":
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].CostCenter = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle - 1].CostCenter;
                    break;
                case "Project":
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Project = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle - 1].Project;
                    break;                
                case "Note":
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Note = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle - 1].Note;
                    break;
                case "Reference":
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Reference = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle - 1].Reference;
                    break;
            }
            gvVoucher.RefreshData();
            gvVoucher.CloseEditor();
        }

        /// <summary>
        /// Runs only while the editor is empty. It puts the chosen template's name plus a space
        /// into Note or Reference and into the open editor, with the caret after the text. It then
        /// reopens the editor without select-all, so typing continues after the template text.
        /// </summary>
        private void getEntryVoucherNoteFromTemplate()
        {
            if (gvVoucher.EditingValue != null) return;

            new frmServerSelect(SearchKinds.TemplateMovementsList).ShowDialog();
            if (AppHelper.Obj as TemplateVO == null) return;
            var textEdit = gvVoucher.ActiveEditor as TextEdit;
            if (gvVoucher.FocusedColumn.Name == "Note")
            {
                ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Note = ((TemplateVO)AppHelper.Obj).Name + " ";
                if (textEdit != null)
                {
                    textEdit.EditValue = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Note;
                    textEdit.SelectionStart = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Note.Length;
                }
            }
            else
            {
                ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Reference = ((TemplateVO)AppHelper.Obj).Name + " ";
                if (textEdit != null)
                {
                    textEdit.EditValue = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Reference;
                    textEdit.SelectionStart = ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Reference.Length + 1;
                }

            }
            gvVoucher.RefreshData();
            // Deferred with BeginInvoke so the editor reopens after RefreshData has finished.
            this.BeginInvoke(new MethodInvoker(() => { gvVoucher.ShowEditorByMouse(); }));
            // FocusedColumnChanged turns select-all back on when the user moves to another column.
            gvVoucher.OptionsBehavior.AutoSelectAllInEditor = false;
        }

        /// <summary>
        /// Appends a blank item to the bound list, giving the user an empty row to type into.
        /// </summary>
        private void gridViewAddNewRow()
        {
            ((IList<VoucherItemVO>)gvVoucher.DataSource).Add(new VoucherItemVO());
            gvVoucher.RefreshData();
        }

        /// <summary>
        /// Negative handles are not data rows and are skipped. Deleted vouchers show pink with
        /// strikeout. Saved unposted vouchers show blue with underline. New and posted vouchers
        /// keep the default look.
        /// </summary>
        private void gvVoucher_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (_voucher != null && _voucher.IsDeleted)
            {
                e.Appearance.BackColor = Color.Pink;
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
            }
            else if (_voucher != null && _voucher.Id != Guid.Empty && !_voucher.IsPost)
            {
                e.Appearance.BackColor = Color.DeepSkyBlue;
                e.Appearance.BackColor2 = Color.CornflowerBlue;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
            }
        }

        private void gvVoucher_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // In the Name column, a row whose CustomerSupplier name differs from the account
                // name shows both, as the account name followed by the customer name. Errors such
                // as a null cell value leave the default text.
                if (e.Column.Name == "Name" && ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.ListSourceRowIndex].CustomerSupplier != null && e.Value.ToString() != ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.ListSourceRowIndex].CustomerSupplier.Name)
                    e.DisplayText = e.Value + " / " + ((IList<VoucherItemVO>)gvVoucher.DataSource)[e.ListSourceRowIndex].CustomerSupplier.Name;
            }
            catch { }

        }

        /// <summary>
        /// When a debit or credit editor shows 0 and the focused row has no amount on either side,
        /// the editor is blanked so the user types into an empty box. The focused row is checked,
        /// not the row being drawn.
        /// </summary>
        private void gvVoucher_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "InputDebit" && gvVoucher.EditingValue != null && string.Equals(gvVoucher.EditingValue.ToString(), "0") &&
                 ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].InputDebit == 0 &&
                 ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].InputCredit == 0)
                { gvVoucher.EditingValue = ""; }

            if (e.Column.Name == "InputCredit" && gvVoucher.EditingValue != null && string.Equals(gvVoucher.EditingValue.ToString(), "0") &&
                ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].InputCredit == 0 &&
                ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].InputDebit == 0)
                { gvVoucher.EditingValue = ""; }         
        }

        private void frmEntryVoucher_Shown(object sender, EventArgs e)
        {
            try
            {
                // Focuses the first row and sets up the tabs before stopping when no property is
                // known.
                ReportMode = _voucher.VoucherKind.ToString();
                gvVoucher.FocusedRowHandle = 0;
                tabControlEntryVoucherInitialize();
                if (_voucherProperty == null)
                    return;
                    // Names the items at 10 and 11 with the names the click handler and
                    // setReadOnlyVoucher use.
                    tsEntryVoucher.Items[10].Name = "btnPostEntry";
                    tsEntryVoucher.Items[11].Name = "btnRecurringTask";
               
                setStatusBar();             
                stbBranch.ShowBranch(_voucher);
                // Copies the voucher's branch back into the property, so a later New voucher
                // starts with this branch.
                _voucherProperty.Branch = _voucher.Branch;
                gvVoucher.Focus();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void frmEntryVoucher_Activated(object sender, EventArgs e)
        {
        }

        private void frmEntryVoucher_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The attachments are reloaded each time the Attachments tab is opened.
        /// </summary>
        private async void tabControlEntryVoucher_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabControlEntryVoucher.SelectedTabPage.Name == tabPageLinks.Name)
                await loadLinks();
        }

        /// <summary>
        /// The first call adds the control to the tab and refreshes it before OwnerId is set. Every
        /// call then points the control at the current voucher id and refreshes again. An unsaved
        /// voucher has id Guid.Empty, and its files wait in the control's list until Save.
        /// </summary>
        private async Task loadLinks()
        {
            
            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();                
            }

            _links.OwnerId = _voucher.Id;
            await _links.refresgLinksGrid();
        }

        /// <summary>
        /// Restores select-all, which the template path turns off.
        /// </summary>
        private void gvVoucher_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            gvVoucher.OptionsBehavior.AutoSelectAllInEditor = true;
        }

        private void gcVoucher_MouseHover(object sender, EventArgs e)
        {

        }

        private void gcVoucher_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void gvVoucher_MouseDown(object sender, MouseEventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Shift+L stores the voucher id in the shared AppHelper.Id. The key is still
            // passed on to the base handler.
            if (keyData == (Keys.Control | Keys.Shift | Keys.L))
            {
                AppHelper.Id = _voucher.Id;
            }            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Entry point for opening the form. It stores the id, property and mode that Load reads,
        /// then opens the form. An empty id marks the voucher as new.
        /// </summary>
        public void VoucherShowDialog(Guid voucherId = new Guid (), VoucherPropertiesVO voucherProperty = null, bool isDialog = false, bool closeAfterSaving = false, bool loadFormForControlsOnly = false)
        {
            _voucherId = voucherId;
            _voucherProperty = voucherProperty;
            _loadFormForControlsOnly = loadFormForControlsOnly;
            _isNew = voucherId == Guid.Empty ? true : false;
            OpenForm(this, isDialog, true, false, false, Convert.ToString(_voucherProperty?.Id), true);
        }

    }
}
