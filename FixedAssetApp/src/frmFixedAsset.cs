/*
 * Edits one fixed-asset record in a tabbed form. Load builds the depreciation and recurring-task
 * grid columns. BeginEdit then fetches the asset through FixedAssetFDM, either by AppHelper.Id or
 * as a new record built from AppHelper.Obj, and copies its fields into the controls; endEdit
 * copies them back and persists them. Every handler shares the one FixedAssetVO held in
 * _fixedAsset, and the navigation buttons replace it before calling BeginEdit again. Picking a
 * date on the depreciation tab asks FixedAssetFDM for an unsaved depreciation row, which the next
 * save confirms and stores, while the schedule and task dialogs exchange data through the shared
 * AppHelper.Obj and AppHelper.ScheduleRecurring slots.
 */
using AppServer.AppCode;
using AppServer.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using Data.VO.HR.HRCommon;
using Data.VO.Store;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.FixedAsset;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Data.VO.FixedAsset.FixedAssetVO;

namespace FixedAssetApp
{
    /// <summary>
    /// Derives from AppFormBase. It reads currentObj for printing and uses ShowFormDialog to open
    /// the schedule and recurring-task dialogs.
    /// </summary>
    public class frmFixedAsset : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Starts as an empty FixedAssetVO, so handlers that read it before loading finishes do not
        /// meet null. BeginEdit and the navigation buttons replace it.
        /// </summary>
        FixedAssetVO _fixedAsset = new FixedAssetVO();
        /// <summary>
        /// Shared with the calculation: dtToDateDepreciation_ValueChanged sets its date and asset,
        /// passes it to DepreciaionCalculation and stores the returned row back here. The Contains
        /// check there keeps that row from being appended twice.
        /// </summary>
        DepreciationVO _depreciation = new DepreciationVO();
        /// <summary>
        /// All loading, saving, deleting, depreciation calculation and image-to-byte conversion in
        /// this form goes through this one FixedAssetFDM instance.
        /// </summary>
        FixedAssetFDM _fdm = new FixedAssetFDM();
        FixedAssetFDM.Search _search = new FixedAssetFDM.Search();
        /// <summary>
        /// Holds the message text returned by Persist, Delete or DeleteDepreciation, which is shown
        /// to the user right after the call.
        /// </summary>
        string msg = "";
        private RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();
        /// <summary>
        /// Starts true, so the date reset inside the first BeginEdit does not create a
        /// depreciation. endEdit sets it true again before reloading, and
        /// cbAutoCalculation_CheckedChanged also returns early while it is true.
        /// </summary>
        bool _ignoreDepreciationCalc = true;
        /// <summary>
        /// One frmFile instance lives as long as the form; the add-attachment, delete-attachment
        /// and tab-change handlers all work through it.
        /// </summary>
        private frmFile frmFile1 = new frmFile();

        /// <summary>
        /// Only builds the designer controls; no data is loaded until the Load event runs.
        /// </summary>
        public frmFixedAsset()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown. The method is async void, so the catch below is
        /// the only place a load failure is reported; nothing else observes it.
        /// </summary>
        private async void frmFixedAsset_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid columns must exist before BeginEdit binds data to them.
                createGridDepreciations();
                // Only the columns are created here. BeginEdit binds their DataSource when the
                // asset has a schedule.
                createGridRecurringTask();
                await BeginEdit();
                tabsLoading();
                // The import button is added after loading, so the toolbar already exists and the
                // asset is set.
                winToolStripItm1.AddToolStripImport();
            }
            catch (Exception ex)
            {
                // AppHelper.ShowException reports the failure on this form. Controls filled before
                // the exception keep their values.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Adds three read-only columns bound to RecurringTaskVO properties. Columns are looked up
        /// by Name right after, so each Name must match the string used in the caption lines.
        /// </summary>
        void createGridRecurringTask()
        {
            GridColumn columnView = new GridColumn();
            columnView.VisibleIndex = 1;
            columnView.Name = "TaskNumber";
            columnView.FieldName = "TaskNumber";
            gvRecurringTasks.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 1;
            columnView.Name = "TaskDate";
            columnView.FieldName = "TaskDate";
            gvRecurringTasks.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 3;
            columnView.Name = "IsDone";
            columnView.FieldName = "IsDone";
            gvRecurringTasks.Columns.Add(columnView);

            // The captions are Arabic when the application runs right-to-left, so any column added
            // above needs a caption in both branches.
            if (!AppHelper.RightToLeft)
            {
                gvRecurringTasks.Columns["TaskDate"].Caption = "Date";
                gvRecurringTasks.Columns["TaskNumber"].Caption = "Number";
                gvRecurringTasks.Columns["IsDone"].Caption = "Is Done";
            }
            else
            {
                gvRecurringTasks.Columns["TaskDate"].Caption = "تاريخ";
                gvRecurringTasks.Columns["TaskNumber"].Caption = "رقم";
                gvRecurringTasks.Columns["IsDone"].Caption = "تم";
            }
            // The grid is display-only; tasks change only through the add, edit and delete buttons
            // on the same tab.
            gvRecurringTasks.OptionsBehavior.Editable = false;
            gvRecurringTasks.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// Defines seven depreciation columns by FieldName, then their numeric formats, and finally
        /// the grouping and footers in InitSummaries. FixedAsset.Code gets no caption here;
        /// InitSummaries makes it the group column.
        /// </summary>
        void createGridDepreciations()
        {

            GridColumn columnView = new GridColumn();

            columnView = new GridColumn();
            columnView.VisibleIndex = 1;
            columnView.Name = "Number";
            columnView.FieldName = "Number";
            gvDepreciation.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 2;
            columnView.Name = "DepreciationDate";
            columnView.FieldName = "DepreciationDate";
            gvDepreciation.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 3;
            columnView.Name = "DepreciationAmount";
            columnView.FieldName = "DepreciationAmount";
            gvDepreciation.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 4;
            columnView.Name = "AssetNetAmount";
            columnView.FieldName = "AssetNetAmount";
            gvDepreciation.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 5;
            columnView.Name = "DepreciationDaysNumber";
            columnView.FieldName = "DepreciationDaysNumber";
            gvDepreciation.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 6;
            // The dotted FieldName binds to the nested FixedAsset.Code property of each
            // DepreciationVO row; Voucher.Code below works the same way.
            columnView.Name = "FixedAsset.Code";
            columnView.FieldName = "FixedAsset.Code";
            gvDepreciation.Columns.Add(columnView);

            columnView = new GridColumn();
            columnView.VisibleIndex = 7;
            columnView.Name = "Voucher.Code";
            columnView.FieldName = "Voucher.Code";
            gvDepreciation.Columns.Add(columnView);

            if (!AppHelper.RightToLeft)
            {
                gvDepreciation.Columns["Number"].Caption = "Number";
                gvDepreciation.Columns["DepreciationDate"].Caption = "DepreciationDate";
                gvDepreciation.Columns["DepreciationAmount"].Caption = "DepreciationAmount";
                gvDepreciation.Columns["DepreciationDaysNumber"].Caption = "Days";
                gvDepreciation.Columns["AssetNetAmount"].Caption = "Asset Net Amount";
                gvDepreciation.Columns["Voucher.Code"].Caption = "Voucher Code";
            }
            else
            {
                gvDepreciation.Columns["Number"].Caption = "رقم";
                gvDepreciation.Columns["DepreciationDate"].Caption = "تاريخ الاهلاك";
                gvDepreciation.Columns["DepreciationAmount"].Caption = "المبلغ";
                gvDepreciation.Columns["DepreciationDaysNumber"].Caption = "عدد الايام";
                gvDepreciation.Columns["AssetNetAmount"].Caption = "القيمة بعد الاهلاك";
                gvDepreciation.Columns["Voucher.Code"].Caption = "كود السند";
            }
            // Rows cannot be edited in place. A new row comes only from the to-date picker, and a
            // row is removed only by the delete button.
            gvDepreciation.OptionsBehavior.Editable = false;
            gvDepreciation.OptionsView.ShowAutoFilterRow = true;
            gvDepreciation.Columns["DepreciationAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Amounts use the app-wide format that hides zero fractions and shows negatives.
            gvDepreciation.Columns["DepreciationAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvDepreciation.Columns["AssetNetAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDepreciation.Columns["AssetNetAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // InitSummaries looks columns up by name, so it must run after every column above has
            // been added.
            InitSummaries();
        }

        /// <summary>
        /// These summary items are fields, not locals, so each InitSummaries call clears the group
        /// summary list and reconfigures the same two objects.
        /// </summary>
        DevExpress.XtraGrid.GridGroupSummaryItem depreciationAmount = new DevExpress.XtraGrid.GridGroupSummaryItem();
        DevExpress.XtraGrid.GridGroupSummaryItem assetNetAmount = new DevExpress.XtraGrid.GridGroupSummaryItem();
        /// <summary>
        /// Groups the depreciation grid by asset code and puts two cells in each group footer: the
        /// sum of DepreciationAmount and a net-amount cell whose text is supplied at draw time.
        /// </summary>
        void InitSummaries()
        {
            // Clear first so that calling this again does not add the summaries twice.
            gvDepreciation.GroupSummary.Clear();
            gvDepreciation.UpdateGroupSummary();

            // set view's group columns
            gvDepreciation.Columns["FixedAsset.Code"].GroupIndex = 0;

            depreciationAmount.FieldName = "DepreciationAmount";
            depreciationAmount.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            depreciationAmount.DisplayFormat = AppHelper.FractionGridSummary;
            // ShowInGroupColumnFooter places the sum in the group footer, under the
            // DepreciationAmount column.
            depreciationAmount.ShowInGroupColumnFooter = gvDepreciation.Columns["DepreciationAmount"];
            gvDepreciation.GroupSummary.Add(depreciationAmount);

            assetNetAmount.FieldName = "AssetNetAmount";
            // Custom type: no value is computed for it. gvDepreciation_CustomDrawRowFooterCell
            // supplies the text.
            assetNetAmount.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            assetNetAmount.DisplayFormat = AppHelper.FractionGridSummary;
            assetNetAmount.ShowInGroupColumnFooter = gvDepreciation.Columns["AssetNetAmount"];
            gvDepreciation.GroupSummary.Add(assetNetAmount);

            // The group panel is hidden, so the asset-code grouping set above appears only as
            // group rows.
            gvDepreciation.OptionsView.ShowGroupPanel = false;

        }

        private void gvDepreciation_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
        }
        /// <summary>
        /// Handles group-footer cells. For the AssetNetAmount column the text is replaced, and
        /// other columns keep their computed summary. For example, with NetAmount 7500 the cell
        /// shows 7500 formatted by FractionGridSummary, whatever the per-row AssetNetAmount values
        /// add up to.
        /// </summary>
        private void gvDepreciation_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "AssetNetAmount")
            {
                // The group footer shows the asset's current NetAmount rather than an aggregate of
                // the per-row net values.
                e.Info.DisplayText = string.Format(AppHelper.FractionGridSummary, _fixedAsset.NetAmount);
            }
        }

        /// <summary>
        /// Rebinds the grid to the asset's Depreciations list after a load, after a calculated row
        /// is added and after a row is deleted, since those steps change the list in place.
        /// </summary>
        void gvDepreciationRefresh()
        {
            // Reassigning DataSource also picks up the list of a different asset after BeginEdit
            // has replaced _fixedAsset.
            gcDepreciation.DataSource = _fixedAsset.Depreciations;
            gvDepreciation.RefreshData();
            // Rows sit inside the asset-code group, so groups are expanded to keep the rows
            // visible after every rebind.
            gvDepreciation.ExpandAllGroups();
        }

        /// <summary>
        /// Sets the tab captions by index. The order of TabPages.AddRange in InitializeComponent
        /// (General, Previous Depreciation, Recurring Tasks, Attachments) must therefore stay the
        /// same. English captions come from the designer.
        /// </summary>
        private void tabsLoading()
        {
            if (AppHelper.RightToLeft)
            {
                TabFixedAsset.TabPages[0].Text = "عام";
                TabFixedAsset.TabPages[1].Text = "ألاهلاكات السابقة";
                TabFixedAsset.TabPages[2].Text = "تكرار";
                TabFixedAsset.TabPages[3].Text = "ملفات";
            }
            // Each call adds a new ucLinks to the Attachments page. Load is the only caller shown,
            // so one instance is added.
            ucLinks ucLinks = new ucLinks();
            // The links control is bound to the Id of the asset loaded by BeginEdit, which is why
            // this runs after it in Load.
            ucLinks.OwnerId=_fixedAsset.Id;
            ucLinks.Dock = DockStyle.Fill;
            TabPageLinks.Controls.Add(ucLinks);
        }

        /// <summary>
        /// Loads the asset to show, copies every field into the controls, then applies the locks
        /// and tab visibility that depend on the loaded data. Called from Load, from endEdit's
        /// reload branch, and by each navigation button after it has set _fixedAsset.
        /// </summary>
        private async Task BeginEdit()
        {
            // Fetches by AppHelper.Id only when the current asset is empty, unsaved or already
            // that Id. After navigation, _fixedAsset holds another saved asset and its record is
            // kept. Example: with AppHelper.Id = A, pressing Next loads asset B; B.Id is neither
            // empty nor A, so B is shown.
            if (AppHelper.Id != Guid.Empty && (_fixedAsset == null || _fixedAsset.Id == Guid.Empty || _fixedAsset.Id == AppHelper.Id))
            {
                _fixedAsset = await _fdm.GetById(AppHelper.Id);
            }

            // Fall back to a new asset when no Id was passed or the lookup returned nothing.
            // AppHelper.Obj is handed over as the template for the new record.
            if (_fixedAsset == null || _fixedAsset.Id == Guid.Empty)
            {
                // The cast passes a null Obj through unchanged but throws InvalidCastException if
                // Obj holds another type.
                _fixedAsset = await _fdm.GetNewFixedAsset((FixedAssetVO)AppHelper.Obj);
            }
            // ?. only guards the title. The following lines assume an asset was returned.
            Text = _fixedAsset?.Name;
            tbCode.Text = _fixedAsset.Code;
            // Decimals are written with AppHelper.ConvertToString and read back in endEdit with
            // Convert.ToDecimal, so the shown text must parse in the current culture.
            tbDepPercentage.Text = AppHelper.ConvertToString(_fixedAsset.DepreciationAnnualPercentage);
            tbEnglishName.Text = _fixedAsset.EnglishName;
            tbLocalName.Text = _fixedAsset.LocalName;
            // Number is shown with ToString and read back through Convert.ToInt16 on save.
            tbNumber.Text = _fixedAsset.Number.ToString();
            tbAccumulatedDepreciation.Text = AppHelper.ConvertToString(_fixedAsset.AccumulatedDepreciation);
            tbAmount.Text = AppHelper.ConvertToString(_fixedAsset.Amount);
            // Parent shows only its Name, while the account and supplier boxes below show Code :
            // Name.
            stbParent.Text = _fixedAsset.Parent?.Name;
            dtLastDepreciationDate.DateTime = _fixedAsset.LastDepreciationDate;
            dtPurchaseDate.DateTime = _fixedAsset.PurchaseDate;
            cbAutoCalculation.Checked = _fixedAsset.AutoCalculation;
            tbSaleAmount.Text = AppHelper.ConvertToString(_fixedAsset.SaleAmount);
            dtSaleDate.DateTime = _fixedAsset.SaleDate;
            cbIsSold.Checked = _fixedAsset.IsSold;
            tbNote.Text = _fixedAsset.Note;

            cbType.DataSourceEnum(typeof(FixedAssetVO.NodeTypes));
            // Setting EditValue raises EditValueChanged, which the designer wires to
            // cbType_SelectedIndexChanged, so tab visibility is also applied from here.
            cbType.EditValue = _fixedAsset.NodeType;
            // tabpPageVisibility is only called here for the Assets type, to hide those pages.
            // Other types keep the pages' current visibility.
            if (_fixedAsset.NodeType == NodeTypes.Assets)
            { tabpPageVisibility(); }

            cbDepreciationMethod.DataSourceEnum(typeof(FixedAssetVO.DepreciationMethods));
            cbDepreciationMethod.EditValue = _fixedAsset.DepreciationMethod;

            stbBranch.Text = _fixedAsset.Branch?.Name;
            // Each box is written only when its link is set; otherwise the box keeps its current
            // text.
            if (_fixedAsset.AccountCredit != null)
                stbAccountCredit.Text = (_fixedAsset.AccountCredit?.Code) + " : " + _fixedAsset.AccountCredit?.Name;
            if (_fixedAsset.AccountDebit != null)
                stbAccountDebit.Text = (_fixedAsset.AccountDebit?.Code) + " : " + _fixedAsset.AccountDebit?.Name;
            if (_fixedAsset.AccountAsset != null)
                stbAccountAsset.Text = (_fixedAsset.AccountAsset?.Code) + " : " + _fixedAsset.AccountAsset?.Name;
            if (_fixedAsset.Supplier != null)
                stbSupplier.Text = _fixedAsset.Supplier?.Code + " : " + _fixedAsset.Supplier?.Name;

            // The node type can only be chosen before the first save. cbType_SelectedIndexChanged
            // applies the same rule to the model.
            if (_fixedAsset.Id != Guid.Empty)
            {
                cbType.Enabled = false;
            }
            if (_fixedAsset.Photo != null)
            {
                // GDI+ needs the source stream to stay open for the life of the image, so the
                // stream is not disposed here.
                MemoryStream ms = new MemoryStream(_fixedAsset.Photo);
                pictureEdit.Image = Image.FromStream(ms);
            }
            else
            {
                Image oldImage = pictureEdit.Image;
                // Assigning Image raises ImageChanged, so pictureEdit_ImageChanged stores
                // ConvertImageToArray's result for the null image into Photo.
                pictureEdit.Image = null;
                oldImage?.Dispose();
            }
            // Enables or disables the sale fields from cbIsSold, which was set from the asset
            // above.
            saleVisibility();

            // Once any depreciation exists, the inputs the calculation depends on are locked, so
            // that posted entries and asset data cannot drift apart.
            if (_fixedAsset.Depreciations?.Count > 0)
            {
                cbDepreciationMethod.Enabled = false;
                tbAmount.ReadOnly = true;
                dtPurchaseDate.Enabled = false;
                tbDepPercentage.ReadOnly = true;
                tbAccumulatedDepreciation.Enabled = false;
                dtLastDepreciationDate.Enabled = false;
            }
            gvDepreciationRefresh();
            // Calculation starts from the last depreciation date. The guard keeps this assignment
            // from producing an entry.
            dtToDateDepreciation.DateTime = _fixedAsset.LastDepreciationDate;
            if (_fixedAsset.ScheduleRecurring != null)
            {
                gcRecurringTasks.DataSource = _fixedAsset.ScheduleRecurring.RecurringTasks;
            }
        }
        private void tabpPageVisibility()
        {
            // "Assets" nodes get neither previous-depreciation nor recurring-task pages. Every
            // other type shows both.
            if (_fixedAsset.NodeType == NodeTypes.Assets)
            {
                TabPagePreviousDepreciation.PageVisible = false;
                TabPageRecurringTask.PageVisible = false;
            }
            else
            {
                TabPagePreviousDepreciation.PageVisible = true;
                TabPageRecurringTask.PageVisible = true;
            }
        }
        private void saleVisibility()
        {
            // The sale date and amount can only be edited while the asset is marked as sold.
            dtSaleDate.Enabled = cbIsSold.Checked;
            tbSaleAmount.Enabled = cbIsSold.Checked;
        }
        /// <summary>
        /// Copies the controls back into _fixedAsset, asks for confirmation when an unsaved
        /// depreciation row exists, persists through FixedAssetFDM, then reloads or closes. If a
        /// conversion fails partway, the catch shows the error, and fields copied before that point
        /// keep their new values in _fixedAsset.
        /// </summary>
        private async Task endEdit()
        {
            try
            {
                _fixedAsset.Code = tbCode.Text;
                _fixedAsset.Note = tbNote.Text;
                // Strip a typed percent sign so "10%" parses as 10. Empty or non-numeric text
                // makes Convert throw, and the catch below shows the error instead of saving.
                tbDepPercentage.Text = tbDepPercentage.Text.Replace("%", "");
                _fixedAsset.DepreciationAnnualPercentage = Convert.ToDecimal(tbDepPercentage.Text);
                _fixedAsset.EnglishName = tbEnglishName.Text;
                _fixedAsset.LocalName = tbLocalName.Text;
                // Parsing goes through Int16, so Number must lie between -32768 and 32767. A
                // larger value throws OverflowException.
                _fixedAsset.Number = Convert.ToInt16(tbNumber.Text);
                // Convert.ToDecimal throws FormatException on empty text, so the amount,
                // accumulated total and sale amount boxes must each hold a number, even while the
                // sale fields are disabled.
                _fixedAsset.Amount = Convert.ToDecimal(tbAmount.Text);
                // The accumulated-depreciation box is saved into PreviousdepreciatedAmount, while
                // BeginEdit fills it from AccumulatedDepreciation.
                _fixedAsset.PreviousdepreciatedAmount = Convert.ToDecimal(tbAccumulatedDepreciation.Text);
                _fixedAsset.PurchaseDate = dtPurchaseDate.DateTime;
                // Unboxing a combo with no value throws NullReferenceException, which the catch
                // below reports.
                _fixedAsset.NodeType = (NodeTypes)cbType.EditValue;
                _fixedAsset.DepreciationMethod = (DepreciationMethods)cbDepreciationMethod.EditValue;
                _fixedAsset.IsSold = cbIsSold.Checked;
                _fixedAsset.AutoCalculation = cbAutoCalculation.Checked;
                _fixedAsset.SaleAmount = Convert.ToDecimal(tbSaleAmount.Text);
                // SaleDate is taken from the control even while cbIsSold is unchecked.
                _fixedAsset.SaleDate = dtSaleDate.DateTime;
                _fixedAsset.LastDepreciationDate = dtLastDepreciationDate.DateTime;

                // Links are set by the select handlers. An emptied text box is the only way the
                // user's removal reaches the model.
                if (string.IsNullOrWhiteSpace(stbParent.Text))
                {
                    _fixedAsset.Parent = null;
                }
                if (string.IsNullOrWhiteSpace(stbAccountAsset.Text))
                {
                    _fixedAsset.AccountAsset = null;
                }
                if (string.IsNullOrWhiteSpace(stbAccountCredit.Text))
                {
                    _fixedAsset.AccountCredit = null;
                }
                if (string.IsNullOrWhiteSpace(stbAccountDebit.Text))
                {
                    _fixedAsset.AccountDebit = null;
                }
                bool isNew = false;
                if (_fixedAsset.Id != Guid.Empty)
                {
                    isNew = true;
                }

                // Confirm only when the list holds depreciation rows that have never been saved.
                // Answering No aborts the whole save, not just the new depreciation.
                if (_fixedAsset.Depreciations.Any(o => o.Id == Guid.Empty))
                {
                    string message = ("Are you sure of adding a new dereciation ? \n" +
                        " تم إحتساب إهلاك جديد. هل تريد تسجيل هذا الاهلاك ؟");
                    if (DialogResult.No
                        == MessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }

                // Persist returns the message shown next. If it throws, the catch reports the
                // error, and the guard reset and reload below are skipped.
                msg = await _fdm.Persist(_fixedAsset);
                AppHelper.ShowMessage(this, msg);
                // Re-arm the guard so the date reset done by the following BeginEdit does not
                // trigger a calculation.
                _ignoreDepreciationCalc = true;
                if (isNew)
                {
                    // AppHelper.Id is set to the saved asset's Id, so the first branch of
                    // BeginEdit reloads that record from the server.
                    AppHelper.Id = _fixedAsset.Id;
                    await BeginEdit();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Dispatches toolbar clicks by the item's Name string, so the names in the cases must
        /// match those given to the toolbar items. Unmatched names fall to default and do nothing.
        /// </summary>
        private async void winToolStripItm1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    // endEdit has its own try/catch, so save errors are reported there and do not
                    // escape this async void handler.
                    await this.endEdit();
                    break;
                case "btnDelete":
                    // Nothing to delete when no asset is loaded.
                    if (_fixedAsset == null)
                        return;
                    try
                    {
                        // Delete's returned message is shown and the form closes. If Delete
                        // throws, the catch shows the error and the form stays open.
                        msg = await _fdm.Delete(_fixedAsset);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Printing only hands the current asset to the base form through currentObj.
                    currentObj = _fixedAsset;
                    break;
                case "btnFirst":
                    // BeginEdit repopulates the form from whatever comes back; a null result or an
                    // empty Id makes it fall back to GetNewFixedAsset.
                    _fixedAsset = await _fdm.GetFirstFixedAsset();
                    await BeginEdit();
                    break;
                case "btnNext":
                    if (_fixedAsset == null)
                    {
                        return;
                    }
                    // Next and previous move by Number plus or minus 1. The result replaces the
                    // current asset before the form is refilled.
                    _fixedAsset = await _fdm.GetFixedAssetByNumber(_fixedAsset.Number + 1);
                    // If GetFixedAssetByNumber returns null, BeginEdit shows a new asset. For
                    // example, Next from Number 5 requests 6, and with no asset 6 a blank record
                    // appears.
                    await BeginEdit();
                    break;
                case "btnPrevious":
                    if (_fixedAsset == null)
                    {
                        return;
                    }
                    // Moving back from Number 1 requests 0, and BeginEdit handles the result like
                    // any other lookup.
                    _fixedAsset = await _fdm.GetFixedAssetByNumber(_fixedAsset.Number - 1);
                    await BeginEdit();
                    break;
                case "btnLast":
                    _fixedAsset = await _fdm.GetLastFixedAsset();
                    await BeginEdit();
                    break;
                case "btnImport":
                    try
                    {
                        frmImportFromExcel frm = new frmImportFromExcel();
                        // The current asset goes in the fourth argument, and the remaining slots
                        // are null for this import kind.
                        frm.ShowImportForm(frmImportFromExcel.ImportKinds.FixedAsset, null, null, _fixedAsset, null, null);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                default:
                    break;
            }
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // Double-click loads a picture only when the asset has no photo yet.
            if (_fixedAsset.Photo == null)
                pictureEdit.LoadImage();
        }

        /// <summary>
        /// Also runs when BeginEdit assigns or clears the image, so Photo is rebuilt from the
        /// control each time a record is shown.
        /// </summary>
        private void pictureEdit_ImageChanged(object sender, EventArgs e)
        {
            // Keep the photo bytes in step with whatever the control shows, including images
            // loaded or cleared by the control itself.
            _fixedAsset.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        /// <summary>
        /// The result of ShowEntitySelect is cast with as, so a null or differently typed result
        /// sets Parent to null. A link removed by emptying the box is applied later, in endEdit.
        /// </summary>
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            _fixedAsset.Parent = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.FixedAsset) as FixedAssetVO;
            if (_fixedAsset.Parent == null)
                _fixedAsset.Parent = null;
        }

        /// <summary>
        /// Unlike the account and supplier handlers, this one writes no text to the box.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _fixedAsset.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Branch) as BranchVO;
            if (_fixedAsset.Branch == null)
                _fixedAsset.Branch = null;
        }

        private void stbAccountCredit_SelectClick(object sender, EventArgs e)
        {
            // The text is written only for a non-null pick, in the same Code : Name form BeginEdit
            // uses. This keeps endEdit's empty-text check from clearing the link just chosen.
            _fixedAsset.AccountCredit = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Account) as AccountVO;
            if (_fixedAsset.AccountCredit == null)
                _fixedAsset.AccountCredit = null;
            if (_fixedAsset.AccountCredit != null)
                stbAccountCredit.Text = (_fixedAsset.AccountCredit?.Code) + " : " + _fixedAsset.AccountCredit?.Name;
        }

        private void stbAccountDebit_SelectClick(object sender, EventArgs e)
        {
            // Same steps as the credit handler, applied to the debit account link and its box.
            _fixedAsset.AccountDebit = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Account) as AccountVO;
            if (_fixedAsset.AccountDebit == null)
                _fixedAsset.AccountDebit = null;
            if (_fixedAsset.AccountDebit != null)
                stbAccountDebit.Text = (_fixedAsset.AccountDebit?.Code) + " : " + _fixedAsset.AccountDebit?.Name;
        }

        private void stbAccountAsset_SelectClick(object sender, EventArgs e)
        {
            // Same steps as the credit handler, applied to the asset account link and its box.
            _fixedAsset.AccountAsset = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Account) as AccountVO;
            if (_fixedAsset.AccountAsset == null)
                _fixedAsset.AccountAsset = null;
            if (_fixedAsset.AccountAsset != null)
                stbAccountAsset.Text = (_fixedAsset.AccountAsset?.Code) + " : " + _fixedAsset.AccountAsset?.Name;
        }

        private void stbSupplier_SelectClick(object sender, EventArgs e)
        {
            // endEdit checks no supplier text, so the supplier link changes only through this
            // handler.
            _fixedAsset.Supplier = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Supplier) as CustomerSupplierVO;
            if (_fixedAsset.Supplier == null)
                _fixedAsset.Supplier = null;
            if (_fixedAsset.Supplier != null)
            {
                stbSupplier.Text = _fixedAsset.Supplier?.Code + " : " + _fixedAsset.Supplier?.Name;
            }
        }

        /// <summary>
        /// Builds a FileVO for the chosen file, owned by the current asset, and passes it to
        /// frmFile1.fileSave. The asset Id is copied as it is, so for an unsaved asset OwnerId is
        /// Guid.Empty.
        /// </summary>
        private async void btnAddLink_Click(object sender, EventArgs e)
        {
            Data.VO.Commons.FileVO file = new Data.VO.Commons.FileVO();
            OpenFileDialog open = new OpenFileDialog();
            open.ShowDialog();
            // A cancelled dialog leaves FileName empty.
            if (open.FileName == "")
                return;
            FileInfo fi = new FileInfo(open.FileName);
            file.ContentType = fi.GetType().ToString();
            // SafeFileName holds only the name and extension; FileName holds the full path.
            file.LocalName = open.SafeFileName;
            file.FileName = open.FileName;
            file.OwnerId = _fixedAsset.Id;
            // Files are keyed by the owner's Id plus its type name.
            // TabFixedAsset_SelectedPageChanged loads them with the same pair.
            file.OwnerType = _fixedAsset.GetType().Name.ToString();
            // The buffer is sized to the file's length in bytes.
            file.ArrayContent = new byte[fi.Length];
            await frmFile1.fileSave(file);
        }

        /// <summary>
        /// deleteFile takes no argument, so frmFile1 itself determines which file is removed.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await frmFile1.deleteFile();
        }

        /// <summary>
        /// The page is matched by its Name string, so renaming TabPageLinks in the designer would
        /// stop attachments from loading.
        /// </summary>
        private void TabFixedAsset_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Attachments are loaded lazily, only when their tab is opened.
            if (TabFixedAsset.SelectedTabPage.Name == "TabPageLinks")
            {
                frmFile1.LoadFiles(_fixedAsset.Id, _fixedAsset.GetType().Name.ToString());
            }
        }

        private void cbIsSold_CheckedChanged(object sender, EventArgs e)
        {
            saleVisibility();
        }

        /// <summary>
        /// Asks for confirmation in the application's language, deletes the focused row on the
        /// server, then drops it from the in-memory list and refreshes the grid.
        /// </summary>
        private async void deleteDepreciation_Click(object sender, EventArgs e)
        {
            try
            {
                const string message = "Are you sure to DELETE THIS Depreciation? ";
                string message2 = message;
                if (AppHelper.RightToLeft)
                {
                    message2 = "هل انت متاكد من حذف هذا الاهلاك ؟";
                }
                // Any answer other than No proceeds; with Yes/No buttons that means Yes.
                if (DialogResult.No != MessageBox.Show(message2, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    // GetRow returns the object bound to the focused row handle, or null when no
                    // data row is focused.
                    DepreciationVO depreciation = (DepreciationVO)gvDepreciation.GetRow(gvDepreciation.FocusedRowHandle);
                    _fdm.isLastDepreciation(depreciation);
                    // The server delete is awaited before the local list is touched, so if it
                    // fails the row stays in the grid and the catch reports the error.
                    msg = await _fdm.DeleteDepreciation(depreciation);
                    // Remove the entry from the in-memory list only if it is still present, so the
                    // grid stops showing it after the server delete.
                    if (_fixedAsset.Depreciations.Any(o => o.Id == depreciation.Id))
                    {
                        // Remove relies on DepreciationVO equality, while the check above matches
                        // by Id.
                        _fixedAsset.Depreciations.Remove(depreciation);
                    }
                    // With no depreciation left, the accumulated total on the General tab is reset
                    // to 0.
                    if (_fixedAsset.Depreciations == null || _fixedAsset.Depreciations.Count == 0)
                    {
                        tbAccumulatedDepreciation.Text = "0";
                    }

                    gvDepreciationRefresh();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Turns an end date picked by the user into a calculated, unsaved depreciation row for the
        /// current asset.
        /// </summary>
        private void dtToDateDepreciation_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // _ignoreDepreciationCalc starts true, so the first value change (the one
                // BeginEdit causes by setting the date) is swallowed and the flag is cleared.
                // After that, only a change made while the date box has focus runs a calculation.
                if (_ignoreDepreciationCalc == true || !dtToDateDepreciation.ContainsFocus)
                {
                    _ignoreDepreciationCalc = false;
                    return;
                }
                // The chosen end date and the asset are set on the shared _depreciation object
                // before the calculation reads them.
                _depreciation.DepreciationDate = dtToDateDepreciation.DateTime;
                _depreciation.FixedAsset = _fixedAsset;
                // The calculated entry has no Id yet. endEdit relies on that empty Id to ask for
                // confirmation before it persists the entry.
                _depreciation = _fdm.DepreciaionCalculation(_depreciation);
                // The first user date change appends the unsaved row, and a later change
                // recalculates that same row until the asset is saved or reloaded.
                if (!_fixedAsset.Depreciations.Contains(_depreciation))
                    _fixedAsset.Depreciations.Add(_depreciation);
                gvDepreciationRefresh();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void gvDepreciation_DoubleClick(object sender, EventArgs e)
        {
            showDepreciationVoucher();
        }

        /// <summary>
        /// Opens the voucher linked to the focused depreciation row in frmEntryVoucher, then keeps
        /// only that voucher's non-zero lines in the asset's list.
        /// </summary>
        private void showDepreciationVoucher()
        {
            DepreciationVO row = (DepreciationVO)gvDepreciation.GetRow(gvDepreciation.FocusedRowHandle);
            // Rows without a voucher, or a focus on no row, do nothing.
            if (row?.Voucher == null)
                return;
            new AccountsProj.Accounts.frmEntryVoucher().VoucherShowDialog(row.Voucher.Id, row.Voucher.VoucherProperty, true);
            // Once the voucher dialog closes, keep only the voucher lines with a non-zero amount.
            // For example, a line with credit 0 and debit 0 is dropped, while one with credit 0
            // and debit 150 stays.
            _fixedAsset.Depreciations[gvDepreciation.FocusedRowHandle].Voucher.VoucherItems = _fixedAsset.Depreciations[gvDepreciation.FocusedRowHandle]
                .Voucher.VoucherItems.Where(o => o.InputCredit + o.InputDebit > 0).ToList();
        }

        /// <summary>
        /// Syncs the asset's recurring schedule with frmScheduleRecurring when the user ticks auto
        /// calculation.
        /// </summary>
        private void cbAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Open the schedule dialog only when the user ticks the box. Loading data and
            // unticking never open it.
            if (_ignoreDepreciationCalc == true || !cbAutoCalculation.Checked || !cbAutoCalculation.Focused)
                return;
            // The dialog exchanges the schedule through the shared AppHelper.ScheduleRecurring, in
            // both directions.
            AppHelper.ScheduleRecurring = _fixedAsset.ScheduleRecurring;
            // The dialog receives the asset as an argument, and its result comes back only through
            // AppHelper.ScheduleRecurring.
            ShowFormDialog<frmScheduleRecurring>(_fixedAsset);
            if (AppHelper.ScheduleRecurring != null)
            {
                if (_fixedAsset.ScheduleRecurring == null)
                    _fixedAsset.ScheduleRecurring = AppHelper.ScheduleRecurring;
                // For example, existing tasks {T1, T2} merged with returned {T2, T3} give {T1, T2,
                // T3} when both T2 entries compare equal. When the schedule was taken from the
                // slot just above, Union merges the list with itself.
                if (_fixedAsset.ScheduleRecurring != null)
                {
                    // Union merges the tasks returned by the dialog into the existing ones and
                    // drops items that compare equal, so a task already present is not listed
                    // twice.
                    if (AppHelper.ScheduleRecurring.RecurringTasks != null)
                        _fixedAsset.ScheduleRecurring.RecurringTasks = _fixedAsset.ScheduleRecurring.RecurringTasks
                            .Union(AppHelper.ScheduleRecurring.RecurringTasks).ToList();
                }
                // Union produced a new list object, so the grid is rebound to it rather than only
                // refreshed.
                gcRecurringTasks.DataSource = _fixedAsset.ScheduleRecurring.RecurringTasks;
                gvRecurringTasks.RefreshData();
            }
            // Clear the shared slot so a later form does not pick up this asset's schedule.
            // FormClosing does the same.
            AppHelper.ScheduleRecurring = null;
        }

        private void btnAddRecurringTask_Click(object sender, EventArgs e)
        {
            // A null Obj tells frmRecurringTask to add a task. btnEditRecurringTask_Click puts the
            // focused task there to edit it instead.
            AppHelper.Obj = null;
            // Make sure a schedule exists so the dialog has a task list to add to.
            if (_fixedAsset.ScheduleRecurring == null)
                _fixedAsset.ScheduleRecurring = new ScheduleRecurringVO();
            AppHelper.ScheduleRecurring = _fixedAsset.ScheduleRecurring;
            // After the dialog, whatever it leaves in AppHelper.ScheduleRecurring becomes the
            // asset's schedule, and the slot is not cleared here.
            ShowFormDialog<frmRecurringTask>(_fixedAsset);
            _fixedAsset.ScheduleRecurring = AppHelper.ScheduleRecurring;
            gcRecurringTasks.DataSource = _fixedAsset.ScheduleRecurring.RecurringTasks;
            gvRecurringTasks.RefreshData();
        }

        private void btnEditRecurringTask_Click(object sender, EventArgs e)
        {
            // The focused grid row is the task edited, so sorting or filtering the grid does not
            // change which task opens. Without a schedule or a focused task there is nothing to edit.
            if (_fixedAsset.ScheduleRecurring == null || !(gvRecurringTasks.GetFocusedRow() is RecurringTaskVO task))
                return;
            AppHelper.Obj = task;
            AppHelper.ScheduleRecurring = _fixedAsset.ScheduleRecurring;
            // The dialog gets no asset argument here; it works on the task placed in
            // AppHelper.Obj.
            ShowFormDialog<frmRecurringTask>();
            _fixedAsset.ScheduleRecurring = AppHelper.ScheduleRecurring;
            gvRecurringTasks.RefreshData();
        }

        /// <summary>
        /// Confirms in the application's language, then removes the task at the focused row handle
        /// from the schedule's list.
        /// </summary>
        private void btnDeleteRecurringTask_Click(object sender, EventArgs e)
        {
            try
            {
                const string message = "Are you sure to DELETE THIS ? ";
                string message2 = message;
                if (AppHelper.RightToLeft)
                {
                    message2 = "هل انت متاكد من حذف هذا  ؟";
                }
                if (DialogResult.No != MessageBox.Show(message2, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    // The task is only removed from the in-memory schedule. It is persisted with
                    // the asset on save.
                    _fixedAsset.ScheduleRecurring.RecurringTasks.RemoveAt(gvRecurringTasks.FocusedRowHandle);
                    gvRecurringTasks.RefreshData();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void frmFixedAsset_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Release the shared schedule slot so it does not outlive this form.
            AppHelper.ScheduleRecurring = null;
        }

        /// <summary>
        /// The designer wires this to cbType's EditValueChanged, so it also runs when BeginEdit
        /// sets the combo value.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A saved asset keeps its stored NodeType, even if the combo value changes.
            if (_fixedAsset.Id == Guid.Empty)
                _fixedAsset.NodeType = (NodeTypes)cbType.EditValue;
            tabpPageVisibility();
        }

        /// <summary>
        /// Disposes the designer container and its components before the base form releases its own
        /// resources.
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
        /// Creates the toolbar, the four tab pages and their editors, and wires the handlers above,
        /// including cbType's EditValueChanged to cbType_SelectedIndexChanged and
        /// dtToDateDepreciation's EditValueChanged to the calculation handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixedAsset));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.winToolStripItm1 = new WinControls.WinToolStripItm(this.components);
            this.TabFixedAsset = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.stbParent = new WinControls.WinButtonEdit();
            this.stbSupplier = new WinControls.WinButtonEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtSaleDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtLastDepreciationDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtPurchaseDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbDepreciationMethod = new WinControls.WinLookUpEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.cbAutoCalculation = new WinControls.WinCheckBox();
            this.cbIsSold = new WinControls.WinCheckBox();
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbSaleAmount = new WinControls.WinTextBox(this.components);
            this.tbAccumulatedDepreciation = new WinControls.WinTextBox(this.components);
            this.tbAmount = new WinControls.WinTextBox(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.stbAccountCredit = new WinControls.WinButtonEdit();
            this.stbAccountDebit = new WinControls.WinButtonEdit();
            this.stbAccountAsset = new WinControls.WinButtonEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbDepPercentage = new WinControls.WinTextBox(this.components);
            this.TabPagePreviousDepreciation = new DevExpress.XtraTab.XtraTabPage();
            this.dtToDateDepreciation = new WinControls.DevExpressControls.DevDateEdit();
            this.gcDepreciation = new DevExpress.XtraGrid.GridControl();
            this.gvDepreciation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deleteDepreciation = new DevExpress.XtraEditors.SimpleButton();
            this.TabPageRecurringTask = new DevExpress.XtraTab.XtraTabPage();
            this.btnDeleteRecurringTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditRecurringTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRecurringTask = new DevExpress.XtraEditors.SimpleButton();
            this.gcRecurringTasks = new DevExpress.XtraGrid.GridControl();
            this.gvRecurringTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabFixedAsset)).BeginInit();
            this.TabFixedAsset.SuspendLayout();
            this.TabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupplier.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSaleDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastDepreciationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastDepreciationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepreciationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountDebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountAsset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.TabPagePreviousDepreciation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDepreciation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepreciation)).BeginInit();
            this.TabPageRecurringTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecurringTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecurringTasks)).BeginInit();
            this.SuspendLayout();
            // 
            // winToolStripItm1
            // 
            this.winToolStripItm1.Location = new System.Drawing.Point(0, 0);
            this.winToolStripItm1.Name = "winToolStripItm1";
            this.winToolStripItm1.Size = new System.Drawing.Size(934, 38);
            this.winToolStripItm1.TabIndex = 0;
            this.winToolStripItm1.tb_KeyDown = null;
            this.winToolStripItm1.Text = "winToolStripItm1";
            this.winToolStripItm1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.winToolStripItm1_ItemClicked);
            // 
            // TabFixedAsset
            // 
            this.TabFixedAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabFixedAsset.Location = new System.Drawing.Point(0, 38);
            this.TabFixedAsset.Name = "TabFixedAsset";
            this.TabFixedAsset.SelectedTabPage = this.TabPageGeneral;
            this.TabFixedAsset.Size = new System.Drawing.Size(934, 388);
            this.TabFixedAsset.TabIndex = 52;
            this.TabFixedAsset.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageGeneral,
            this.TabPagePreviousDepreciation,
            this.TabPageRecurringTask,
            this.TabPageLinks});
            this.TabFixedAsset.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabFixedAsset_SelectedPageChanged);
            // 
            // TabPageGeneral
            // 
            this.TabPageGeneral.Controls.Add(this.stbParent);
            this.TabPageGeneral.Controls.Add(this.stbSupplier);
            this.TabPageGeneral.Controls.Add(this.panel2);
            this.TabPageGeneral.Controls.Add(this.panel1);
            this.TabPageGeneral.Controls.Add(this.tbDepPercentage);
            this.TabPageGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageGeneral.ImageOptions.Image")));
            this.TabPageGeneral.Name = "TabPageGeneral";
            this.TabPageGeneral.Size = new System.Drawing.Size(932, 344);
            this.TabPageGeneral.Text = "General";
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(82, 155);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 187;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // stbSupplier
            // 
            this.stbSupplier.Label = "Supplier";
            this.stbSupplier.LabelArabic = "المورد";
            this.stbSupplier.Location = new System.Drawing.Point(657, 155);
            this.stbSupplier.Name = "stbSupplier";
            this.stbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbSupplier.Size = new System.Drawing.Size(165, 20);
            this.stbSupplier.TabIndex = 186;
            this.stbSupplier.SelectClick += new System.EventHandler(this.stbSupplier_SelectClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dtSaleDate);
            this.panel2.Controls.Add(this.dtLastDepreciationDate);
            this.panel2.Controls.Add(this.dtPurchaseDate);
            this.panel2.Controls.Add(this.cbDepreciationMethod);
            this.panel2.Controls.Add(this.cbType);
            this.panel2.Controls.Add(this.stbBranch);
            this.panel2.Controls.Add(this.cbAutoCalculation);
            this.panel2.Controls.Add(this.cbIsSold);
            this.panel2.Controls.Add(this.tbLocalName);
            this.panel2.Controls.Add(this.tbEnglishName);
            this.panel2.Controls.Add(this.tbCode);
            this.panel2.Controls.Add(this.tbNumber);
            this.panel2.Controls.Add(this.tbSaleAmount);
            this.panel2.Controls.Add(this.tbAccumulatedDepreciation);
            this.panel2.Controls.Add(this.tbAmount);
            this.panel2.Location = new System.Drawing.Point(0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(928, 145);
            this.panel2.TabIndex = 0;
            // 
            // dtSaleDate
            // 
            this.dtSaleDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtSaleDate.EditValue = new System.DateTime(2025, 1, 30, 11, 32, 13, 535);
            this.dtSaleDate.Label = "Sale Date";
            this.dtSaleDate.LabelArabic = "تاريخ المبيع";
            this.dtSaleDate.Location = new System.Drawing.Point(657, 89);
            this.dtSaleDate.Name = "dtSaleDate";
            this.dtSaleDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSaleDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSaleDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtSaleDate.Properties.MaskSettings.Set("mask", "d");
            this.dtSaleDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtSaleDate.Size = new System.Drawing.Size(165, 20);
            this.dtSaleDate.TabIndex = 1004;
            // 
            // dtLastDepreciationDate
            // 
            this.dtLastDepreciationDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtLastDepreciationDate.EditValue = new System.DateTime(2025, 1, 30, 11, 32, 13, 539);
            this.dtLastDepreciationDate.Label = "Last Depreciation";
            this.dtLastDepreciationDate.LabelArabic = "اخر أهلاك";
            this.dtLastDepreciationDate.Location = new System.Drawing.Point(351, 89);
            this.dtLastDepreciationDate.Name = "dtLastDepreciationDate";
            this.dtLastDepreciationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastDepreciationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastDepreciationDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtLastDepreciationDate.Properties.MaskSettings.Set("mask", "d");
            this.dtLastDepreciationDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtLastDepreciationDate.Size = new System.Drawing.Size(165, 20);
            this.dtLastDepreciationDate.TabIndex = 1003;
            // 
            // dtPurchaseDate
            // 
            this.dtPurchaseDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtPurchaseDate.EditValue = new System.DateTime(2025, 1, 30, 11, 32, 13, 544);
            this.dtPurchaseDate.Label = "Purchase Date";
            this.dtPurchaseDate.LabelArabic = "تاريخ الشراء";
            this.dtPurchaseDate.Location = new System.Drawing.Point(351, 35);
            this.dtPurchaseDate.Name = "dtPurchaseDate";
            this.dtPurchaseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPurchaseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPurchaseDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtPurchaseDate.Properties.MaskSettings.Set("mask", "d");
            this.dtPurchaseDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtPurchaseDate.Size = new System.Drawing.Size(165, 20);
            this.dtPurchaseDate.TabIndex = 1002;
            // 
            // cbDepreciationMethod
            // 
            this.cbDepreciationMethod.EnableTextEntry = false;
            this.cbDepreciationMethod.IsFinancialYear = false;
            this.cbDepreciationMethod.IsTaxPeriod = false;
            this.cbDepreciationMethod.Label = "Method";
            this.cbDepreciationMethod.LabelArabic = "نوع الاهلاك";
            this.cbDepreciationMethod.Location = new System.Drawing.Point(657, 8);
            this.cbDepreciationMethod.Name = "cbDepreciationMethod";
            this.cbDepreciationMethod.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbDepreciationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepreciationMethod.ShowUnselectedItem = false;
            this.cbDepreciationMethod.Size = new System.Drawing.Size(165, 20);
            this.cbDepreciationMethod.TabIndex = 1001;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(82, 116);
            this.cbType.Name = "cbType";
            this.cbType.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 1000;
            this.cbType.EditValueChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(351, 8);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 984;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // cbAutoCalculation
            // 
            this.cbAutoCalculation.AutoSize = true;
            this.cbAutoCalculation.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoCalculation.IsLabelTop = false;
            this.cbAutoCalculation.Label = "Auto Calculation";
            this.cbAutoCalculation.LabelArabic = "اهلاك ذاتي";
            this.cbAutoCalculation.Location = new System.Drawing.Point(657, 35);
            this.cbAutoCalculation.Name = "cbAutoCalculation";
            this.cbAutoCalculation.Size = new System.Drawing.Size(15, 14);
            this.cbAutoCalculation.TabIndex = 967;
            this.cbAutoCalculation.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoCalculation.UseVisualStyleBackColor = true;
            this.cbAutoCalculation.CheckedChanged += new System.EventHandler(this.cbAutoCalculation_CheckedChanged);
            // 
            // cbIsSold
            // 
            this.cbIsSold.AutoSize = true;
            this.cbIsSold.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSold.IsLabelTop = false;
            this.cbIsSold.Label = "IsSold";
            this.cbIsSold.LabelArabic = "بيع";
            this.cbIsSold.Location = new System.Drawing.Point(657, 62);
            this.cbIsSold.Name = "cbIsSold";
            this.cbIsSold.Size = new System.Drawing.Size(15, 14);
            this.cbIsSold.TabIndex = 967;
            this.cbIsSold.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSold.UseVisualStyleBackColor = true;
            this.cbIsSold.CheckedChanged += new System.EventHandler(this.cbIsSold_CheckedChanged);
            // 
            // tbLocalName
            // 
            this.tbLocalName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(82, 62);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 54;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "Eng. Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(82, 89);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 55;
            // 
            // tbCode
            // 
            this.tbCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(82, 35);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 52;
            // 
            // tbNumber
            // 
            this.tbNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(82, 8);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(165, 21);
            this.tbNumber.TabIndex = 53;
            // 
            // tbSaleAmount
            // 
            this.tbSaleAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbSaleAmount.DecmailRound = 2;
            this.tbSaleAmount.DelayedTextChangedTimeout = 0;
            this.tbSaleAmount.IsDecmailRound = false;
            this.tbSaleAmount.Label = "Sale Amount";
            this.tbSaleAmount.LabelArabic = "المبيع";
            this.tbSaleAmount.Location = new System.Drawing.Point(657, 116);
            this.tbSaleAmount.Name = "tbSaleAmount";
            this.tbSaleAmount.Size = new System.Drawing.Size(165, 21);
            this.tbSaleAmount.TabIndex = 53;
            // 
            // tbAccumulatedDepreciation
            // 
            this.tbAccumulatedDepreciation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbAccumulatedDepreciation.DecmailRound = 2;
            this.tbAccumulatedDepreciation.DelayedTextChangedTimeout = 0;
            this.tbAccumulatedDepreciation.IsDecmailRound = false;
            this.tbAccumulatedDepreciation.Label = "dep. Total";
            this.tbAccumulatedDepreciation.LabelArabic = "مجموع اهلاكات";
            this.tbAccumulatedDepreciation.Location = new System.Drawing.Point(351, 116);
            this.tbAccumulatedDepreciation.Name = "tbAccumulatedDepreciation";
            this.tbAccumulatedDepreciation.Size = new System.Drawing.Size(165, 21);
            this.tbAccumulatedDepreciation.TabIndex = 53;
            // 
            // tbAmount
            // 
            this.tbAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbAmount.DecmailRound = 2;
            this.tbAmount.DelayedTextChangedTimeout = 0;
            this.tbAmount.IsDecmailRound = false;
            this.tbAmount.Label = "Amount";
            this.tbAmount.LabelArabic = "قيمة الاصل";
            this.tbAmount.Location = new System.Drawing.Point(351, 62);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new System.Drawing.Size(165, 21);
            this.tbAmount.TabIndex = 53;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.stbAccountCredit);
            this.panel1.Controls.Add(this.stbAccountDebit);
            this.panel1.Controls.Add(this.stbAccountAsset);
            this.panel1.Controls.Add(this.pictureEdit);
            this.panel1.Controls.Add(this.tbNote);
            this.panel1.Location = new System.Drawing.Point(0, 196);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 141);
            this.panel1.TabIndex = 181;
            // 
            // stbAccountCredit
            // 
            this.stbAccountCredit.Label = "Ac\\Credit (accumulated dep. )";
            this.stbAccountCredit.LabelArabic = "ح/دائن (مجمع الاهلاك)";
            this.stbAccountCredit.Location = new System.Drawing.Point(95, 82);
            this.stbAccountCredit.Name = "stbAccountCredit";
            this.stbAccountCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountCredit.Size = new System.Drawing.Size(152, 20);
            this.stbAccountCredit.TabIndex = 125;
            this.stbAccountCredit.SelectClick += new System.EventHandler(this.stbAccountCredit_SelectClick);
            // 
            // stbAccountDebit
            // 
            this.stbAccountDebit.Label = "Ac\\Debit (depreciation)";
            this.stbAccountDebit.LabelArabic = "ح/مدين (اهلاك)";
            this.stbAccountDebit.Location = new System.Drawing.Point(95, 48);
            this.stbAccountDebit.Name = "stbAccountDebit";
            this.stbAccountDebit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountDebit.Size = new System.Drawing.Size(152, 20);
            this.stbAccountDebit.TabIndex = 123;
            this.stbAccountDebit.SelectClick += new System.EventHandler(this.stbAccountDebit_SelectClick);
            // 
            // stbAccountAsset
            // 
            this.stbAccountAsset.Label = "Ac\\Asset";
            this.stbAccountAsset.LabelArabic = "ح/الاصل";
            this.stbAccountAsset.Location = new System.Drawing.Point(95, 18);
            this.stbAccountAsset.Name = "stbAccountAsset";
            this.stbAccountAsset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountAsset.Size = new System.Drawing.Size(152, 20);
            this.stbAccountAsset.TabIndex = 116;
            this.stbAccountAsset.SelectClick += new System.EventHandler(this.stbAccountAsset_SelectClick);
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(657, 5);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(165, 129);
            this.pictureEdit.TabIndex = 56;
            this.pictureEdit.ImageChanged += new System.EventHandler(this.pictureEdit_ImageChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // tbNote
            // 
            this.tbNote.AllowDrop = true;
            this.tbNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(351, 4);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(165, 128);
            this.tbNote.TabIndex = 53;
            // 
            // tbDepPercentage
            // 
            this.tbDepPercentage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbDepPercentage.DecmailRound = 2;
            this.tbDepPercentage.DelayedTextChangedTimeout = 0;
            this.tbDepPercentage.IsDecmailRound = false;
            this.tbDepPercentage.Label = "Dep Percentage";
            this.tbDepPercentage.LabelArabic = "نسبة الاهلاك";
            this.tbDepPercentage.Location = new System.Drawing.Point(351, 163);
            this.tbDepPercentage.Name = "tbDepPercentage";
            this.tbDepPercentage.Size = new System.Drawing.Size(165, 21);
            this.tbDepPercentage.TabIndex = 54;
            // 
            // TabPagePreviousDepreciation
            // 
            this.TabPagePreviousDepreciation.Controls.Add(this.dtToDateDepreciation);
            this.TabPagePreviousDepreciation.Controls.Add(this.gcDepreciation);
            this.TabPagePreviousDepreciation.Controls.Add(this.deleteDepreciation);
            this.TabPagePreviousDepreciation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPagePreviousDepreciation.ImageOptions.Image")));
            this.TabPagePreviousDepreciation.Name = "TabPagePreviousDepreciation";
            this.TabPagePreviousDepreciation.Size = new System.Drawing.Size(932, 329);
            this.TabPagePreviousDepreciation.Text = "Previous Depreciation";
            // 
            // dtToDateDepreciation
            // 
            this.dtToDateDepreciation.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtToDateDepreciation.EditValue = new System.DateTime(2025, 1, 30, 11, 32, 13, 578);
            this.dtToDateDepreciation.Label = "to Date";
            this.dtToDateDepreciation.LabelArabic = "الى تاريخ";
            this.dtToDateDepreciation.Location = new System.Drawing.Point(359, 9);
            this.dtToDateDepreciation.Name = "dtToDateDepreciation";
            this.dtToDateDepreciation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDateDepreciation.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDateDepreciation.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtToDateDepreciation.Properties.MaskSettings.Set("mask", "d");
            this.dtToDateDepreciation.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDateDepreciation.Size = new System.Drawing.Size(125, 20);
            this.dtToDateDepreciation.TabIndex = 8;
            this.dtToDateDepreciation.EditValueChanged += new System.EventHandler(this.dtToDateDepreciation_ValueChanged);
            // 
            // gcDepreciation
            // 
            this.gcDepreciation.Location = new System.Drawing.Point(-1, 45);
            this.gcDepreciation.MainView = this.gvDepreciation;
            this.gcDepreciation.Name = "gcDepreciation";
            this.gcDepreciation.Size = new System.Drawing.Size(896, 273);
            this.gcDepreciation.TabIndex = 5;
            this.gcDepreciation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepreciation});
            // 
            // gvDepreciation
            // 
            this.gvDepreciation.GridControl = this.gcDepreciation;
            this.gvDepreciation.Name = "gvDepreciation";
            this.gvDepreciation.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvDepreciation_CustomDrawRowFooterCell);
            this.gvDepreciation.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvDepreciation_CustomDrawFooterCell);
            this.gvDepreciation.DoubleClick += new System.EventHandler(this.gvDepreciation_DoubleClick);
            // 
            // deleteDepreciation
            // 
            this.deleteDepreciation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteDepreciation.ImageOptions.Image")));
            this.deleteDepreciation.Location = new System.Drawing.Point(6, 4);
            this.deleteDepreciation.Name = "deleteDepreciation";
            this.deleteDepreciation.Size = new System.Drawing.Size(38, 35);
            this.deleteDepreciation.TabIndex = 2;
            this.deleteDepreciation.Click += new System.EventHandler(this.deleteDepreciation_Click);
            // 
            // TabPageRecurringTask
            // 
            this.TabPageRecurringTask.Controls.Add(this.btnDeleteRecurringTask);
            this.TabPageRecurringTask.Controls.Add(this.btnEditRecurringTask);
            this.TabPageRecurringTask.Controls.Add(this.btnAddRecurringTask);
            this.TabPageRecurringTask.Controls.Add(this.gcRecurringTasks);
            this.TabPageRecurringTask.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageRecurringTask.ImageOptions.Image")));
            this.TabPageRecurringTask.Name = "TabPageRecurringTask";
            this.TabPageRecurringTask.Size = new System.Drawing.Size(932, 329);
            this.TabPageRecurringTask.Text = "Recurring Tasks";
            // 
            // btnDeleteRecurringTask
            // 
            this.btnDeleteRecurringTask.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRecurringTask.ImageOptions.Image")));
            this.btnDeleteRecurringTask.Location = new System.Drawing.Point(93, 4);
            this.btnDeleteRecurringTask.Name = "btnDeleteRecurringTask";
            this.btnDeleteRecurringTask.Size = new System.Drawing.Size(38, 35);
            this.btnDeleteRecurringTask.TabIndex = 2;
            this.btnDeleteRecurringTask.Click += new System.EventHandler(this.btnDeleteRecurringTask_Click);
            // 
            // btnEditRecurringTask
            // 
            this.btnEditRecurringTask.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditRecurringTask.ImageOptions.Image")));
            this.btnEditRecurringTask.Location = new System.Drawing.Point(49, 4);
            this.btnEditRecurringTask.Name = "btnEditRecurringTask";
            this.btnEditRecurringTask.Size = new System.Drawing.Size(38, 35);
            this.btnEditRecurringTask.TabIndex = 3;
            this.btnEditRecurringTask.Click += new System.EventHandler(this.btnEditRecurringTask_Click);
            // 
            // btnAddRecurringTask
            // 
            this.btnAddRecurringTask.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRecurringTask.ImageOptions.Image")));
            this.btnAddRecurringTask.Location = new System.Drawing.Point(5, 4);
            this.btnAddRecurringTask.Name = "btnAddRecurringTask";
            this.btnAddRecurringTask.Size = new System.Drawing.Size(38, 35);
            this.btnAddRecurringTask.TabIndex = 4;
            this.btnAddRecurringTask.Click += new System.EventHandler(this.btnAddRecurringTask_Click);
            // 
            // gcRecurringTasks
            // 
            this.gcRecurringTasks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcRecurringTasks.Location = new System.Drawing.Point(3, 45);
            this.gcRecurringTasks.MainView = this.gvRecurringTasks;
            this.gcRecurringTasks.Name = "gcRecurringTasks";
            this.gcRecurringTasks.Size = new System.Drawing.Size(892, 270);
            this.gcRecurringTasks.TabIndex = 1;
            this.gcRecurringTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecurringTasks});
            // 
            // gvRecurringTasks
            // 
            this.gvRecurringTasks.GridControl = this.gcRecurringTasks;
            this.gvRecurringTasks.Name = "gvRecurringTasks";
            // 
            // TabPageLinks
            // 
            this.TabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageLinks.ImageOptions.Image")));
            this.TabPageLinks.Name = "TabPageLinks";
            this.TabPageLinks.Size = new System.Drawing.Size(932, 329);
            this.TabPageLinks.Text = "Attachments";
            // 
            // frmFixedAsset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 426);
            this.Controls.Add(this.TabFixedAsset);
            this.Controls.Add(this.winToolStripItm1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmFixedAsset";
            this.Text = "Fixed Asset";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFixedAsset_FormClosing);
            this.Load += new System.EventHandler(this.frmFixedAsset_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabFixedAsset)).EndInit();
            this.TabFixedAsset.ResumeLayout(false);
            this.TabPageGeneral.ResumeLayout(false);
            this.TabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupplier.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSaleDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastDepreciationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastDepreciationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPurchaseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepreciationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountDebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountAsset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.TabPagePreviousDepreciation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDepreciation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepreciation)).EndInit();
            this.TabPageRecurringTask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecurringTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecurringTasks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose, together with the components
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The Name strings of its items drive the switch in winToolStripItm1_ItemClicked.
        /// </summary>
        private WinControls.WinToolStripItm winToolStripItm1;
        /// <summary>
        /// The order of its pages is the index order tabsLoading relies on when it sets the Arabic
        /// captions.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl TabFixedAsset;
        private DevExpress.XtraTab.XtraTabPage TabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage TabPagePreviousDepreciation;
        private DevExpress.XtraTab.XtraTabPage TabPageLinks;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbAccumulatedDepreciation;
        private WinControls.WinTextBox tbAmount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private WinControls.WinTextBox tbSaleAmount;
        private WinControls.WinCheckBox cbAutoCalculation;
        private WinControls.WinCheckBox cbIsSold;
        /// <summary>
        /// Bound to _fixedAsset.Depreciations by gvDepreciationRefresh.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDepreciation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepreciation;
        private DevExpress.XtraEditors.SimpleButton deleteDepreciation;
        private DevExpress.XtraTab.XtraTabPage TabPageRecurringTask;
        private DevExpress.XtraGrid.GridControl gcRecurringTasks;
        /// <summary>
        /// Its FocusedRowHandle is used as the list index when a recurring task is deleted.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecurringTasks;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRecurringTask;
        private DevExpress.XtraEditors.SimpleButton btnEditRecurringTask;
        private DevExpress.XtraEditors.SimpleButton btnAddRecurringTask;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbDepPercentage;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbSupplier;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbAccountAsset;
        private WinControls.WinButtonEdit stbAccountDebit;
        private WinControls.WinButtonEdit stbAccountCredit;
        private WinControls.DevExpressControls.DevDateEdit dtSaleDate;
        private WinControls.DevExpressControls.DevDateEdit dtLastDepreciationDate;
        private WinControls.DevExpressControls.DevDateEdit dtPurchaseDate;
        private WinControls.WinLookUpEdit cbDepreciationMethod;
        /// <summary>
        /// BeginEdit disables it once the asset has an Id.
        /// </summary>
        private WinControls.WinLookUpEdit cbType;
        /// <summary>
        /// Changing it while it has focus runs the depreciation calculation through its
        /// EditValueChanged handler.
        /// </summary>
        private WinControls.DevExpressControls.DevDateEdit dtToDateDepreciation;
    }
}
