/*
 * Edits one allocation record in a tabbed form: its general fields, its depreciation rows, its
 * recurring tasks and its attachments. Load builds both grids first. BeginEdit then picks the
 * record and copies its values into the editors. endEdit copies them back and persists through
 * _fdm; after that it starts a fresh record under the same parent if the record was new, and
 * closes the form otherwise. Toolbar navigation swaps _amortization and reruns BeginEdit. Several
 * handlers act only when their editor has focus, so values set by code during BeginEdit start no
 * calculation. Dialogs exchange data with this form through the shared AppHelper fields Id, Obj,
 * Code and ScheduleRecurring.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Data.VO.FixedAsset;
using FDM.FixedAsset;
using FDM;
using Data.VO.Commons;
using AppServer.AppCode;
using AppServer.Commons;
using Data.VO.Accounts;
using Data;
using Data.VO.Store;
using AppServer.BaseForm;

namespace FixedAssetApp
{
    public partial class frmAmortization : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// The record being edited. Navigation replaces it, and saving a new record sets it to null
        /// so that BeginEdit builds the next new record instead of keeping this one.
        /// </summary>
        AmortizationVO _amortization = new AmortizationVO();
        /// <summary>
        /// The calculated depreciation row waiting to be saved. Each change of the "to Date" editor
        /// reuses this one object, so repeated edits recalculate one row rather than adding
        /// several.
        /// </summary>
        DepreciationVO _depreciation = new DepreciationVO();
        /// <summary>
        /// Data access object used for every load, save, delete and calculation on this form.
        /// </summary>
        AmortizationFDM _fdm = new AmortizationFDM();
        AmortizationFDM.Search _search = new AmortizationFDM.Search();
        /// <summary>
        /// Holds the last message returned by Persist or Delete, which is then shown to the user.
        /// </summary>
        string msg = "";
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit _photoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        /// <summary>
        /// Set to true after each save, and set to false when the "to Date" editor changes value
        /// without having focus.
        /// </summary>
        bool _ignoreDepreciationCalc = true;
        /// <summary>
        /// Group summary that sums DepreciationAmount and shows the total under that column in the
        /// group footer.
        /// </summary>
        DevExpress.XtraGrid.GridGroupSummaryItem depreciationAmount = new DevExpress.XtraGrid.GridGroupSummaryItem();
        /// <summary>
        /// Custom group summary for AssetNetAmount. Its footer text is replaced in
        /// gvDepreciation_CustomDrawRowFooterCell with the record's NetAmount.
        /// </summary>
        DevExpress.XtraGrid.GridGroupSummaryItem assetNetAmount = new DevExpress.XtraGrid.GridGroupSummaryItem();
        /// <summary>
        /// One attachment helper for the life of the form. btnAddLink_Click, btnDelete_Click and
        /// the Attachments tab all share it.
        /// </summary>
        frmFile frmFile1 = new frmFile();

        public frmAmortization()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Both grids must have their columns before BeginEdit runs, because
        /// gvDepreciationRefresh and InitSummaries look columns up by name. BeginEdit is awaited
        /// under the overlay before tabsLoading, so the links control gets the Id of the record
        /// that was loaded. Any failure is shown rather than thrown out of this async void handler.
        /// </summary>
        private async void frmAmortization_Load(object sender, EventArgs e)
        {
            try
            {
                createGridDepreciations();
                createGridRecurringTask();
                await BeginEdit().TaskOverlay(this);
                tabsLoading();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Adds three read-only columns to the recurring tasks grid. Each column's Name and
        /// FieldName are the same string, so the caption lookups by string below find them.
        /// </summary>
        private void createGridRecurringTask()
        {
            var Column1 = new GridColumn();
            Column1.VisibleIndex = 1;
            Column1.Name = "TaskNumber";
            Column1.FieldName = "TaskNumber";
            gvRecurringTasks.Columns.Add(Column1);


            Column1 = new GridColumn();
            Column1.VisibleIndex = 1;
            Column1.Name = "TaskDate";
            Column1.FieldName = "TaskDate";
            gvRecurringTasks.Columns.Add(Column1);

            Column1 = new GridColumn();
            Column1.VisibleIndex = 3;
            Column1.Name = "IsDone";
            Column1.FieldName = "IsDone";
            gvRecurringTasks.Columns.Add(Column1);

            // Captions follow the interface direction: English for left-to-right, Arabic for
            // right-to-left.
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

            // Tasks are changed only through the add, edit and delete buttons, so the grid itself
            // is read-only and offers a filter row.
            gvRecurringTasks.OptionsBehavior.Editable = false;
            gvRecurringTasks.OptionsView.ShowAutoFilterRow = true;

        }

        /// <summary>
        /// Builds seven columns bound to depreciation row properties. "Amortization.Code" and
        /// "Voucher.Code" are nested paths, read through each row's Amortization and Voucher
        /// references.
        /// </summary>
        private void createGridDepreciations()
        {
            var Column1 = new GridColumn();
            Column1 = new GridColumn();
            Column1.VisibleIndex = 1;
            Column1.Name = "Number";
            Column1.FieldName = "Number";
            gvDepreciation.Columns.Add(Column1);

            Column1 = new GridColumn();
            Column1.VisibleIndex = 2;
            Column1.Name = "DepreciationDate";
            Column1.FieldName = "DepreciationDate";
            gvDepreciation.Columns.Add(Column1);

            Column1 = new GridColumn();
            Column1.VisibleIndex = 3;
            Column1.Name = "DepreciationAmount";
            Column1.FieldName = "DepreciationAmount";
            gvDepreciation.Columns.Add(Column1);

            Column1 = new GridColumn();
            Column1.VisibleIndex = 4;
            Column1.Name = "AssetNetAmount";
            Column1.FieldName = "AssetNetAmount";
            gvDepreciation.Columns.Add(Column1);

            Column1 = new GridColumn();
            Column1.VisibleIndex = 5;
            Column1.Name = "DepreciationDaysNumber";
            Column1.FieldName = "DepreciationDaysNumber";
            gvDepreciation.Columns.Add(Column1);

            Column1 = new GridColumn();
            Column1.VisibleIndex = 6;
            Column1.Name = "Amortization.Code";
            Column1.FieldName = "Amortization.Code";
            gvDepreciation.Columns.Add(Column1);

            Column1 = new GridColumn();
            Column1.VisibleIndex = 7;
            Column1.Name = "Voucher.Code";
            Column1.FieldName = "Voucher.Code";
            gvDepreciation.Columns.Add(Column1);

            // "Amortization.Code" gets no caption, because InitSummaries turns it into the group
            // column.
            if (!AppHelper.RightToLeft)
            {
                gvDepreciation.Columns["Number"].Caption = "Number";
                gvDepreciation.Columns["DepreciationDate"].Caption = "DepreciationDate";
                gvDepreciation.Columns["DepreciationAmount"].Caption = "DepreciationAmount";
                gvDepreciation.Columns["DepreciationDaysNumber"].Caption = "Days";
                gvDepreciation.Columns["AssetNetAmount"].Caption = "Net Amount";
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
            gvDepreciation.OptionsBehavior.Editable = false;
            gvDepreciation.OptionsView.ShowAutoFilterRow = true;

            // Both amount columns use the shared numeric format from AppHelper, as the summary
            // items do.
            gvDepreciation.Columns["DepreciationAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDepreciation.Columns["DepreciationAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvDepreciation.Columns["AssetNetAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDepreciation.Columns["AssetNetAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // Called last, because it looks up columns that are added above.
            InitSummaries();
        }

        /// <summary>
        /// Clears any earlier group summaries, groups the rows by record code, and attaches the two
        /// footer summaries to their columns. The group panel is hidden, so the user cannot change
        /// the grouping.
        /// </summary>
        void InitSummaries()
        {
            gvDepreciation.GroupSummary.Clear();
            gvDepreciation.UpdateGroupSummary();

            gvDepreciation.Columns["Amortization.Code"].GroupIndex = 0;

            depreciationAmount.FieldName = "DepreciationAmount";
            depreciationAmount.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            depreciationAmount.DisplayFormat = AppHelper.FractionGridSummary;
            depreciationAmount.ShowInGroupColumnFooter = gvDepreciation.Columns["DepreciationAmount"];
            gvDepreciation.GroupSummary.Add(depreciationAmount);

            assetNetAmount.FieldName = "AssetNetAmount";
            // Custom type, so no aggregate of the row values is displayed. The footer text comes
            // from the draw handler below.
            assetNetAmount.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            assetNetAmount.DisplayFormat = AppHelper.FractionGridSummary;
            assetNetAmount.ShowInGroupColumnFooter = gvDepreciation.Columns["AssetNetAmount"];
            gvDepreciation.GroupSummary.Add(assetNetAmount);

            gvDepreciation.OptionsView.ShowGroupPanel = false;
        }

        private void gvDepreciation_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// In a group footer, the AssetNetAmount cell shows the record's current NetAmount,
        /// formatted like the other summaries, instead of a total worked out from the rows.
        /// </summary>
        private void gvDepreciation_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "AssetNetAmount")
            {
                e.Info.DisplayText = string.Format(AppHelper.FractionGridSummary, _amortization.NetAmount);
            }
        }



        /// <summary>
        /// Rebinds the grid to the record's list and refreshes it. Rows added to or removed from
        /// that same list then show up. Expanding the groups keeps the rows under the code group
        /// visible.
        /// </summary>
        void gvDepreciationRefresh()
        {
            gcDepreciation.DataSource = _amortization.Depreciations;
            gvDepreciation.RefreshData();
            gvDepreciation.ExpandAllGroups();
        }

        /// <summary>
        /// The Arabic tab captions are set by index, so they depend on the designer order: General,
        /// Previous Allocation, Recurring Tasks, Attachments.
        /// </summary>
        void tabsLoading()
        {
            if (AppHelper.RightToLeft)
            {
                TabFixedAsset.TabPages[0].Text = "عام";
                TabFixedAsset.TabPages[1].Text = "التوزيع السابق";
                TabFixedAsset.TabPages[2].Text = "تكرار";
                TabFixedAsset.TabPages[3].Text = "ملفات";
            }

            // The links control is created once, at load, and is tied to the Id of the record
            // loaded at that time.
            AppServer.Commons.ucLinks _ucLink = new AppServer.Commons.ucLinks();
            _ucLink.OwnerId = _amortization.Id;
            _ucLink.Dock = DockStyle.Fill;
            TabPageLinks.Controls.Add(_ucLink);

        }

        async Task BeginEdit()
        {
            // The record comes from AppHelper.Id if one is set. Otherwise AppHelper.Obj, when it
            // is an AmortizationVO, is used as the template for a new record. Otherwise the record
            // is blank. A stored record that First, Next, Previous or Last assigned is shown as it is.
            if (_amortization != null && _amortization.Id != Guid.Empty && _amortization.Id != AppHelper.Id)
            {
            }
            else if (AppHelper.Id != Guid.Empty)
                _amortization = await _fdm.GetById(AppHelper.Id);
            else if (AppHelper.Obj != null && AppHelper.Obj is AmortizationVO)
                _amortization = await _fdm.GetNewAmortization((AmortizationVO)AppHelper.Obj);
            else
                _amortization = await _fdm.GetNewAmortization(null);

            // The window title shows the record's name.
            Text = _amortization?.Name;
            tbCode.Text = _amortization?.Code.ToString();
            tbNote.Text = _amortization.Note;

            // A date more than 100 years in the past, such as DateTime.MinValue, is treated as
            // unset. Example: an unset value becomes one year from now.
            if (_amortization.DepreciateToDate < DateTime.Now.AddYears(-100))
                _amortization.DepreciateToDate = DateTime.Now.AddYears(1);

            dtDepreciateToDate.DateTime = _amortization.DepreciateToDate;

            tbEnglishName.Text = _amortization.EnglishName;
            tbLocalName.Text = _amortization.LocalName;
            tbNumber.Text = _amortization.Number.ToString();
            // Setting either amount box fires tbAmount_TextChanged. For a record without
            // depreciations, that handler writes both box values back to the record and recomputes
            // DepreciationPerDay before it is shown below. Any start date it copies into the
            // last-allocation editor is overwritten when the record's own date is set.
            tbPreviousdepreciatedAmount.Text = AppHelper.ConvertToString(_amortization.AccumulatedDepreciation);
            tbAmount.Text = AppHelper.ConvertToString(_amortization.Amount);

            stbParent.Text = _amortization.Parent?.Name;
            // Assigned in code while the editor has no focus, so GetDepreciationDays does nothing
            // here.
            dtLastDepreciationDate.DateTime = _amortization.LastDepreciationDate;
            tbDepreciationDays.Text = _amortization.DepreciationDays.ToString();
            tbDepreciationPerDay.Text = AppHelper.ConvertToString(_amortization.DepreciationPerDay);
            dtStartingDate.DateTime = _amortization.StartingDate;
            cbAutoCalculation.Checked = _amortization.AutoCalculation;
            tbSaleAmount.Text = AppHelper.ConvertToString(_amortization.SaleAmount);
            dtSaleDate.DateTime = _amortization.StoppedDate;
            cbIsSold.Checked = _amortization.IsStopped;

            // The type list is filled from the enum values, then set to the record's node type.
            cbType.DataSourceEnum(typeof(AmortizationVO.NodeTypes));
            cbType.EditValue = _amortization.NodeType;

            // Folders show neither the previous allocation tab nor the recurring tasks tab.
            if (_amortization.NodeType == AmortizationVO.NodeTypes.Folder)
            {
                tabpPageVisibility();
            }

            stbBranch.Text = _amortization.Branch?.Name;
            // Accounts are shown as "Code : Name", the same format that the debit and credit
            // select handlers write.
            if (_amortization.AccountCredit != null)
                stbAccountCredit.Text = _amortization.AccountCredit?.Code.ToString() + " : " + _amortization.AccountCredit?.Name;
            if (_amortization.AccountDebit != null)
                stbAccountDebit.Text = _amortization.AccountDebit?.Code.ToString() + " : " + _amortization.AccountDebit?.Name;
            stbCostCenterDebit.Text = _amortization?.CostCenterDebit?.Name;
            stbCostCenterCredit.Text = _amortization?.CostCenterCredit?.Name;

            // A saved record's type cannot be changed. cbType_SelectedIndexChanged also writes
            // NodeType only for unsaved records.
            if (_amortization.Id != Guid.Empty)
            {
                cbType.Enabled = false;
            }

            // The photo is kept as bytes and read into an Image here. With no photo, the previous
            // record's image is disposed and cleared.
            if (_amortization.Photo != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(_amortization.Photo);
                pictureEdit.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                pictureEdit.Image?.Dispose();
                pictureEdit.Image = null;
            }

            // Called directly because CheckedChanged fires only when the value changes. The sale
            // editors must match the loaded flag even when it stays the same.
            saleVisibility();

            // Once depreciation rows exist, the inputs they were calculated from are locked.
            // tbAmount_TextChanged likewise stops recalculating when the list is not empty.
            if (_amortization.Depreciations?.Count > 0)
            {
                tbAmount.ReadOnly = true;
                dtStartingDate.Enabled = false;
                tbPreviousdepreciatedAmount.Enabled = false;
                dtLastDepreciationDate.Enabled = false;
            }

            if (_amortization.Depreciations.Count > 0)
            {
                dtDepreciateToDate.Enabled = false;
            }

            gvDepreciationRefresh();

            // Set in code without focus, so dtToDateDepreciation_ValueChanged only resets its flag
            // and calculates no row.
            dtToDateDepreciation.DateTime = _amortization.LastDepreciationDate;

            // The tasks grid is bound only when the record has a schedule.
            if (_amortization.ScheduleRecurring != null)
            {
                gcRecurringTasks.DataSource = _amortization.ScheduleRecurring.RecurringTasks;
            }
        }

        /// <summary>
        /// Shows the allocation and recurring tabs for every node type except Folder, where both
        /// are hidden.
        /// </summary>
        void tabpPageVisibility()
        {
            if (_amortization.NodeType == AmortizationVO.NodeTypes.Folder)
            {
                TabPagePreviousAllocation.PageVisible = false;
                TabPageRecurringTask.PageVisible = false;
            }
            else
            {
                TabPagePreviousAllocation.PageVisible = true;
                TabPageRecurringTask.PageVisible = true;
            }

        }

        /// <summary>
        /// Stopped date and sale amount can be edited only while "Is Stopped" is checked. endEdit
        /// saves both values whether or not they are enabled.
        /// </summary>
        void saleVisibility()
        {
            dtSaleDate.Enabled = cbIsSold.Checked;
            tbSaleAmount.Enabled = cbIsSold.Checked;
        }


        /// <summary>
        /// Copies the editors back into the record and persists it. A conversion that fails stops
        /// the save before Persist, and the catch shows the error. Examples: an empty or
        /// non-numeric Number or amount throws FormatException, and Number 40000 throws
        /// OverflowException because it exceeds Int16.
        /// </summary>
        async Task endEdit()
        {
            try
            {

                _amortization.Code = tbCode.Text;
                _amortization.Note = tbNote.Text;
                _amortization.DepreciateToDate = dtDepreciateToDate.DateTime;
                _amortization.EnglishName = tbEnglishName.Text;
                _amortization.LocalName = tbLocalName.Text;
                _amortization.Number = Convert.ToInt16(tbNumber.Text);
                _amortization.Amount = Convert.ToDecimal(tbAmount.Text);
                _amortization.PreviousdepreciatedAmount = Convert.ToDecimal(tbPreviousdepreciatedAmount.Text);
                _amortization.StartingDate = dtStartingDate.DateTime;
                _amortization.NodeType = (AmortizationVO.NodeTypes)cbType.EditValue;
                _amortization.IsStopped = cbIsSold.Checked;
                _amortization.AutoCalculation = cbAutoCalculation.Checked;
                _amortization.SaleAmount = Convert.ToDecimal(tbSaleAmount.Text);
                _amortization.StoppedDate = dtSaleDate.DateTime;
                // FirstPreviousDepreciationDate always takes the editor value. FirstDepreciation
                // takes it only while the editor is enabled, which BeginEdit turns off once
                // depreciation rows exist.
                _amortization.FirstPreviousDepreciationDate = dtLastDepreciationDate.DateTime;

                if (dtLastDepreciationDate.Enabled)
                {
                    _amortization.FirstDepreciation = dtLastDepreciationDate.DateTime;
                }

                // The select handlers set references directly, so clearing an editor's text is how
                // a reference is dropped here.
                if (string.IsNullOrWhiteSpace(stbParent.Text))
                    _amortization.Parent = null;

                if (string.IsNullOrWhiteSpace(stbAccountCredit.Text))
                    _amortization.AccountCredit = null;

                if (string.IsNullOrWhiteSpace(stbAccountDebit.Text))
                    _amortization.AccountDebit = null;

                if (string.IsNullOrWhiteSpace(stbCostCenterCredit.Text))
                    _amortization.CostCenterCredit = null;

                if (string.IsNullOrWhiteSpace(stbCostCenterDebit.Text))
                    _amortization.CostCenterDebit = null;

                var isNew = false;

                if (_amortization.Id == Guid.Empty)
                {
                    isNew = true;
                }

                // Rows with an empty Id are calculated but not yet stored. Answering No ends the
                // method without persisting anything.
                if (_amortization.Depreciations.Any(o => o.Id == Guid.Empty))
                {
                    string confirmexit = "Are you sure of adding a new dereciation ? \n تم إحتساب إهلاك جديد. هل تريد تسجيل هذا الاهلاك ؟";
                    if (MessageBox.Show(confirmexit, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                msg = await _fdm.Persist(_amortization);
                this.ShowMessage(msg);
                _ignoreDepreciationCalc = true;

                // For a new record, its parent goes into AppHelper.Obj, and both _amortization and
                // AppHelper.Id are cleared. BeginEdit then takes its GetNewAmortization branch, so
                // the next record starts under the same parent; with no parent it starts blank. A
                // saved existing record closes the form instead.
                if (isNew)
                {
                    AppHelper.Obj = _amortization.Parent;
                    _amortization = null;
                    AppHelper.Id = Guid.Empty;
                    await BeginEdit();
                }
                else
                {
                    Close();
                }

            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }

        }


        /// <summary>
        /// Toolbar actions are matched by the clicked item's Name.
        /// </summary>
        private async void winToolStripItm1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {

                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    await endEdit().TaskOverlay(this);
                    break;

                // Deletes the whole record, shows the returned message and closes the form. A
                // failure is shown and the form stays open.
                case "btnDelete":
                    if (_amortization == null)
                        return;

                    try
                    {
                        msg = await _fdm.Delete(_amortization);
                        this.ShowMessage(msg);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;

                case "btnPrint":
                    // Only stores the record in the base form's currentObj.
                    currentObj = _amortization;
                    break;

                // The fetched record usually has an Id different from AppHelper.Id, so BeginEdit
                // keeps it and only refills the editors.
                case "btnFirst":
                    _amortization = await _fdm.GetFirstAmortization();
                    await BeginEdit();
                    break;

                case "btnNext":
                    if (_amortization == null)
                        return;
                    // Steps by record number. Example: Number 7 requests number 8. If the lookup
                    // yields null, BeginEdit falls back to AppHelper.Id, and failing that to a new
                    // record.
                    _amortization = await _fdm.GetAmortizationByNumber(_amortization.Number + 1);
                    await BeginEdit();
                    break;

                case "btnPrevious":
                    if (_amortization == null)
                        return;
                    _amortization = await _fdm.GetAmortizationByNumber(_amortization.Number - 1);
                    await BeginEdit();
                    break;

                case "btnLast":
                    _amortization = await _fdm.GetLastAmortization();
                    await BeginEdit();
                    break;


            }
        }

        /// <summary>
        /// The file picker opens only when the record holds no photo bytes.
        /// </summary>
        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            if (_amortization.Photo == null)
            {
                pictureEdit.LoadImage();
            }
        }

        /// <summary>
        /// Re-encodes the current image into Photo. This also runs when BeginEdit assigns the
        /// stored image, so Photo is rebuilt from it on each load.
        /// </summary>
        private void pictureEdit_ImageChanged(object sender, EventArgs e)
        {
            _amortization.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }


        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // A cancelled selection, or one that is not an amortization record, gives null through
            // the as cast.
            _amortization.Parent = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Amortization) as AmortizationVO;
            if (_amortization.Parent == null)
                _amortization.Parent = null;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _amortization.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
            if (_amortization.Branch == null)
                _amortization.Branch = null;
        }

        private void stbAccountCredit_SelectClick(object sender, EventArgs e)
        {
            // Unlike the other selectors, this one passes the current text through AppHelper.Code
            // and reads the result back from AppHelper.Obj after the modal dialog. Example: if no
            // account is returned, the text becomes " : ", which endEdit does not treat as blank.
            AppHelper.Code = stbAccountCredit.Text;
            new frmServerSelect(SearchKinds.Account).ShowDialog();
            _amortization.AccountCredit = AppHelper.Obj as AccountVO;
            stbAccountCredit.Text = _amortization.AccountCredit?.Code.ToString() + " : " + _amortization.AccountCredit?.Name;
        }

        private void stbAccountDebit_SelectClick(object sender, EventArgs e)
        {
            _amortization.AccountDebit = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Account) as AccountVO;
            if (_amortization.AccountDebit == null)
                _amortization.AccountDebit = null;

            // The text is rewritten in the "Code : Name" format only when an account was returned.
            if (_amortization.AccountDebit != null)
                stbAccountDebit.Text = _amortization.AccountDebit?.Code.ToString() + " : " + _amortization.AccountDebit?.Name;
        }

        private void stbAccountAsset_SelectClick(object sender, EventArgs e)
        {

        }

        private async void btnAddLink_Click(object sender, EventArgs e)
        {
            // Reads the chosen file's details into a FileVO and saves it through frmFile1. A
            // cancelled dialog leaves FileName empty and nothing is saved.
            FileVO _file = new FileVO();

            OpenFileDialog _openFileDialog = new OpenFileDialog();
            _openFileDialog.ShowDialog();

            if (_openFileDialog.FileName == "")
                return;

            System.IO.FileInfo attachment = new System.IO.FileInfo(_openFileDialog.FileName);
            _file.ContentType = attachment.GetType().ToString();
            _file.LocalName = _openFileDialog.SafeFileName;
            _file.FileName = _openFileDialog.FileName;
            // OwnerId and OwnerType, the runtime class name of the record, tie the file to this
            // record. It is the same pair that the Attachments tab loads by.
            _file.OwnerId = _amortization.Id;
            _file.OwnerType = _amortization.GetType().Name.ToString();
            _file.ArrayContent = new byte[attachment.Length];
            await frmFile1.fileSave(_file);
        }

        /// <summary>
        /// Deletion is handed to the shared attachment helper.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await frmFile1.deleteFile();
        }

        /// <summary>
        /// The attachment list is reloaded each time the Attachments tab is selected, using the
        /// record's Id and class name.
        /// </summary>
        private void TabFixedAsset_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (TabFixedAsset.SelectedTabPage.Name == "TabPageLinks")
            {
                frmFile1.LoadFiles(_amortization.Id, _amortization.GetType().Name.ToString());
                return;
            }
        }

        private void cbIsSold_CheckedChanged(object sender, EventArgs e)
        {
            saleVisibility();
        }

        private async void deleteDepreciation_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt language follows the interface direction.
                string confirmdelete = "Are you sure to DELETE THIS Depreciation? ";
                if (AppHelper.RightToLeft)
                    confirmdelete = "هل انت متاكد من حذف هذا الاهلاك ؟";

                if (MessageBox.Show(confirmdelete, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The focused grid row is the one deleted, so sorting or filtering the grid
                    // does not change which allocation goes.
                    var depreciation = (DepreciationVO)gvDepreciation.GetRow(gvDepreciation.FocusedRowHandle);
                    _fdm.isLastDepreciation(depreciation);
                    // The delete takes the row off the list too.
                    msg = await _fdm.DeleteDepreciation(depreciation).TaskOverlay(this);

                    // When no rows remain, the previous allocation box resets to 0. That fires
                    // tbAmount_TextChanged, which now recalculates, because the list is empty.
                    if (_amortization.Depreciations == null || _amortization.Depreciations.Count == 0)
                    {
                        tbPreviousdepreciatedAmount.Text = "0";
                    }

                    gvDepreciationRefresh();
                }
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void dtToDateDepreciation_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Values set by code, as in BeginEdit, arrive without focus and only reset the
                // flag. Only a user edit calculates a row.
                if (!dtToDateDepreciation.ContainsFocus)
                {
                    _ignoreDepreciationCalc = false;
                    return;
                }

                // The first user edit appends the calculated row, and a later edit recalculates that
                // same row. The row has an empty Id until it is persisted, and endEdit looks for that
                // empty Id.
                _depreciation.DepreciationDate = dtToDateDepreciation.DateTime;
                _depreciation.Amortization = _amortization;
                // The calculation returns the row that is kept and compared from then on.
                _depreciation = _fdm.DepreciaionCalculation(_depreciation);
                if (!_amortization.Depreciations.Contains(_depreciation))
                    _amortization.Depreciations.Add(_depreciation);
                gvDepreciationRefresh();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void gvDepreciation_DoubleClick(object sender, EventArgs e)
        {
            showDepreciationVoucher();
        }

        /// <summary>
        /// Opens the accounting voucher of the focused depreciation row, when it has one. Negative
        /// handles, such as group rows, are skipped.
        /// </summary>
        void showDepreciationVoucher()
        {
            if (gvDepreciation.FocusedRowHandle >= 0)
            {
                if (_amortization.Depreciations[gvDepreciation.FocusedRowHandle].Voucher != null)
                {
                    new AccountsProj.Accounts.frmEntryVoucher().VoucherShowDialog(_amortization.Depreciations[gvDepreciation.FocusedRowHandle].Voucher.Id,
                        _amortization.Depreciations[gvDepreciation.FocusedRowHandle].Voucher.VoucherProperty, true, false, false);

                    // After the dialog closes, voucher items whose credit plus debit is not
                    // positive are dropped. Example: an item with 0 credit and 0 debit goes, and
                    // one with 50 debit stays.
                    _amortization.Depreciations[gvDepreciation.FocusedRowHandle].Voucher.VoucherItems
                        = _amortization.Depreciations[gvDepreciation.FocusedRowHandle].Voucher.VoucherItems.Where(o => o.InputCredit + o.InputDebit > decimal.Zero).ToList();
                }
            }
        }

        private void cbAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {

            // Only the user checking the box opens the schedule dialog. Unchecking it, or
            // BeginEdit setting it in code, does nothing.
            if (!cbAutoCalculation.ContainsFocus || !cbAutoCalculation.Checked)
                return;

            // The schedule travels to and from the dialog through AppHelper.ScheduleRecurring.
            AppHelper.ScheduleRecurring = _amortization.ScheduleRecurring;
            ShowFormDialog<frmScheduleRecurring>(_amortization, true);

            if (AppHelper.ScheduleRecurring != null)
            {
                // A record without a schedule adopts the dialog's schedule.
                if (_amortization.ScheduleRecurring == null)
                    _amortization.ScheduleRecurring = AppHelper.ScheduleRecurring;

                // Tasks are merged with Union, which drops tasks that are equal. Example: existing
                // A, B plus returned B, C gives A, B, C.
                if (_amortization.ScheduleRecurring != null)
                    if (AppHelper.ScheduleRecurring.RecurringTasks != null)
                        _amortization.ScheduleRecurring.RecurringTasks = _amortization.ScheduleRecurring.RecurringTasks.Union(AppHelper.ScheduleRecurring.RecurringTasks).ToList();

                gcRecurringTasks.DataSource = _amortization.ScheduleRecurring.RecurringTasks;
                gvRecurringTasks.RefreshData();
            }
        }

        private void btnAddRecurringTask_Click(object sender, EventArgs e)
        {
            // No task is handed to the dialog here. The edit button, by contrast, puts the focused
            // task into AppHelper.Obj.
            AppHelper.Obj = null;
            if (_amortization.ScheduleRecurring == null)
                _amortization.ScheduleRecurring = new ScheduleRecurringVO();

            AppHelper.ScheduleRecurring = _amortization.ScheduleRecurring;

            ShowFormDialog<frmRecurringTask>(_amortization, true);

            // The record takes back whatever schedule the dialog leaves in
            // AppHelper.ScheduleRecurring, and the grid is rebound to its tasks.
            _amortization.ScheduleRecurring = AppHelper.ScheduleRecurring;
            gcRecurringTasks.DataSource = _amortization.ScheduleRecurring.RecurringTasks;
            gvRecurringTasks.RefreshData();
        }

        private void btnEditRecurringTask_Click(object sender, EventArgs e)
        {
            // The focused grid row is the task edited. Without a schedule or a focused task there
            // is nothing to edit.
            if (_amortization.ScheduleRecurring == null || !(gvRecurringTasks.GetFocusedRow() is RecurringTaskVO task))
                return;
            AppHelper.Obj = task;
            AppHelper.ScheduleRecurring = _amortization.ScheduleRecurring;
            ShowFormDialog<frmRecurringTask>();
            _amortization.ScheduleRecurring = AppHelper.ScheduleRecurring;
            gvRecurringTasks.RefreshData();
        }

        private void btnDeleteRecurringTask_Click(object sender, EventArgs e)
        {
            try
            {
                string confirmdelete = "Are you sure to DELETE THIS ? ";
                if (AppHelper.RightToLeft)
                    confirmdelete = "هل انت متاكد من حذف هذا  ؟";

                if (MessageBox.Show(confirmdelete, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The task at the focused row handle is removed from the list. With no focused
                    // row, or with no schedule, this throws, and the catch shows the error.
                    _amortization.ScheduleRecurring.RecurringTasks.RemoveAt(gvRecurringTasks.FocusedRowHandle);
                    gvRecurringTasks.RefreshData();
                }
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void frmFixedAsset_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared schedule, so the next form that reads AppHelper.ScheduleRecurring
            // does not get this record's schedule.
            AppHelper.ScheduleRecurring = null;
        }

        /// <summary>
        /// Also runs when BeginEdit sets the type in code. Only an unsaved record takes the new
        /// NodeType, but tab visibility always follows the selected type.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_amortization.Id == Guid.Empty)
                _amortization.NodeType = (AmortizationVO.NodeTypes)cbType.EditValue;

            tabpPageVisibility();
        }

        private void dtDepreciateToDate_ValueChanged(object sender, EventArgs e)
        {
            GetDepreciationDays();
        }

        /// <summary>
        /// Both date editors route here, and the work happens only while one of them has focus, so
        /// dates set in code are ignored. The record is given the two dates, its DepreciationDays
        /// is read back, and the amount handler recomputes DepreciationPerDay using them.
        /// </summary>
        private void GetDepreciationDays()
        {
            if (dtLastDepreciationDate.Focused || dtDepreciateToDate.Focused)
            {
                _amortization.FirstDepreciation = dtLastDepreciationDate.DateTime;
                _amortization.DepreciateToDate = dtDepreciateToDate.DateTime;
                tbDepreciationDays.Text = _amortization.DepreciationDays.ToString();
                tbAmount_TextChanged(null, null);
            }
        }

        private void dtLastDepreciationDate_ValueChanged(object sender, EventArgs e)
        {
            GetDepreciationDays();
        }

        /// <summary>
        /// Shared by the amount and previous allocation boxes. Nothing happens while the amount box
        /// is empty or once depreciation rows exist. A box that does not parse as a decimal, such
        /// as "12a" or an empty previous box, throws FormatException, which the catch shows.
        /// </summary>
        private void tbAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(tbAmount.Text) && _amortization.Depreciations.Count == 0)
                {
                    _amortization.Amount = Convert.ToDecimal(tbAmount.Text);
                    if (_amortization.Depreciations.Count == 0)
                    {
                        _amortization.PreviousdepreciatedAmount = Convert.ToDecimal(tbPreviousdepreciatedAmount.Text);
                    }

                    // With no previous allocation, the last allocation date follows the start
                    // date, so days are counted from the start. This is skipped while the user is
                    // editing that date.
                    if (_amortization.PreviousdepreciatedAmount == decimal.Zero && !dtLastDepreciationDate.Focused)
                    {
                        dtLastDepreciationDate.DateTime = dtStartingDate.DateTime;
                    }

                    // DepreciationPerDay is computed by _fdm from the record as just updated, then
                    // shown in the read-only box.
                    _amortization.DepreciationPerDay = _fdm.GetAmortizationDepreciationPerDayValue(_amortization);
                    tbDepreciationPerDay.Text = AppHelper.ConvertToString(_amortization.DepreciationPerDay);
                }
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void stbCostCenterDebit_SelectClick(object sender, EventArgs e)
        {
            // The debit and credit cost center selectors work the same way: a cancelled or
            // mismatched selection gives null through the as cast, and endEdit clears the
            // reference when the text is blank.
            _amortization.CostCenterDebit = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenter) as CostCenterVO;
            if (_amortization.CostCenterDebit == null)
                _amortization.CostCenterDebit = null;
        }

        private void stbCostCenterCredit_SelectClick(object sender, EventArgs e)
        {
            _amortization.CostCenterCredit = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenter) as CostCenterVO;
            if (_amortization.CostCenterCredit == null)
                _amortization.CostCenterCredit = null;
        }
    }
}
