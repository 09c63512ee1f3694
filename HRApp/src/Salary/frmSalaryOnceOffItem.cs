/*
 * Edits one once-off salary batch: header fields for code, number, note, two dates and branch,
 * plus a grid of items with employee, element, calculation setting, quantity, amount, cost center
 * and project. The Load handler sets up the toolbar, builds the grid columns, loads or creates the
 * batch through beginEdit, and only then fills the attachments tab. beginEdit copies the batch
 * into the controls and binds its item list to the grid, and endEdit copies the controls back
 * before saving or printing. Grid edits and the Enter key open selection dialogs whose result
 * comes back through the shared AppHelper.Obj, then ask _fdm for the row amount. The static Kind
 * and the shared AppHelper.Id, Obj and Code fields carry state between this form, its dialogs and
 * other screens.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using FDM.Commons;
using FDM.HR;
using FDM.HR.Salaray;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;

namespace HRApp.Salary
{
    /// <summary>
    /// Every handler works on _salaryOnceOff and on the list bound to the grid, reading the current
    /// row by using FocusedRowHandle as an index into that list.
    /// </summary>
    public class frmSalaryOnceOffItem : AppFormBase
    {

        /// <summary>
        /// Replaced as a whole by beginEdit and the navigation cases, and set to null by btnNew.
        /// beginEdit then assigns a batch from GetNewSalaryOnceOff, so each later handler can read
        /// it.
        /// </summary>
        SalaryOnceOffVO _salaryOnceOff = new SalaryOnceOffVO();
        /// <summary>
        /// Every load, save, delete, navigation, search and amount calculation in this form goes
        /// through this object.
        /// </summary>
        SalaryOnceOffFDM _fdm = new SalaryOnceOffFDM();
        /// <summary>
        /// Static, so one value is shared by every open instance of this form. It chooses the kind
        /// of a new batch in beginEdit and the import layout in ImportFromExcel, so it must be set
        /// before the form is shown.
        /// </summary>
        public static SalaryOnceOffVO.Kinds Kind;
        /// <summary>
        /// Attachments control. It is placed in the Attachments tab once, in linkTabInit during
        /// load.
        /// </summary>
        ucLinks _links = new ucLinks();

        /// <summary>
        /// Owns the text boxes and the tool strip created with it, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private XtraTabControl tabControlEntryVoucher;
        private XtraTabPage tabPageGid;
        private DevExpress.XtraGrid.GridControl gcSalaryOnceOff;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalaryOnceOff;
        private XtraTabPage tabPageLinks;
        private WinGrouper gHeader;
        private WinTextBox tbNote;
        private WinTextBox tbNumber;
        private WinTextBox tbCode;
        private WinToolStripItm tsSalaryElement;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevDateEdit dtEffectiveDate;
        private DevDateEdit dtOnceOffDate;
        private WinButtonEdit stbBranch;

        /// <summary>
        /// Only builds the controls. Data is loaded later, in the Load handler.
        /// </summary>
        public frmSalaryOnceOffItem()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the columns must exist before beginEdit binds the item list, and the
        /// links tab comes last so OwnerId can take the Id of the record beginEdit loaded.
        /// </summary>
        private async void frmSalaryElement_Load(object sender, EventArgs e)
        {
            // A failure in any step skips the steps after it. For example, if createGrid throws,
            // beginEdit never binds the item list, and the error is shown.
            try
            {
                InitializeToolStrip();
                await createGrid();
                await beginEdit();
                await linkTabInit();


            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Called once, from the Load handler, before any grid or data setup.
        /// </summary>
        void InitializeToolStrip()
        {
            tsSalaryElement.AddToolStripExcelImport();
        }
        /// <summary>
        /// Runs only once, at load. Later navigation goes through beginEdit alone and does not come
        /// back here, so OwnerId keeps the Id of the record shown at load.
        /// </summary>
        async Task linkTabInit()
        {
            _links.Dock = DockStyle.Fill;
            tabPageLinks.Controls.Add(_links);
            await _links.refresgLinksGrid();
            // OwnerId is set only after the links grid refresh, from the record loaded by
            // beginEdit; for a new unsaved batch it is Guid.Empty.
            _links.OwnerId = _salaryOnceOff.Id;
        }
        /// <summary>
        /// Builds the item columns in code. VisibleIndex counts up from 1, so they appear in the
        /// order they are created here, and the two lookups follow them.
        /// </summary>
        async Task createGrid()
        {
            gvSalaryOnceOff.RowHeight = 25;
            // Worked example: Amount gets 1, Element.Name 2, Employee.Name 3,
            // OnceOffCalculation.Name 4, Quantity 5, IsCalculated 6 and Note 7. After the last
            // increment columnIndex is 8, while column still refers to Note.
            int columnIndex = 1;
            GridColumn column;

            column = new GridColumn();
            column.VisibleIndex = columnIndex++;
            column.Name = "Amount";
            column.FieldName = "Amount";
            // Of the columns built here, only Amount gets a footer summary, a Sum over the Amount
            // field.
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddCustomDrawCell_HideZero(ref gvSalaryOnceOff);
            column.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryOnceOff, "Amount");
            gvSalaryOnceOff.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnIndex++;
            // Each column's Name equals its FieldName. The caption block below and the Name cases
            // in the grid handlers look columns up by that field path.
            column.Name = "Element.Name";
            column.FieldName = "Element.Name";
            gvSalaryOnceOff.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnIndex++;
            column.Name = "Employee.Name";
            column.FieldName = "Employee.Name";
            gvSalaryOnceOff.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnIndex ++;
            column.Name = "OnceOffCalculation.Name";
            column.FieldName = "OnceOffCalculation.Name";
            column.Caption = HelperName.OnceOffSalaryEquation;
            gvSalaryOnceOff.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnIndex++;
            column.Name = "Quantity";
            column.FieldName = "Quantity";
            column.Caption = HelperName.Quantity;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryOnceOff.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnIndex++;
            column.Name = "IsCalculated";
            column.FieldName = "IsCalculated";
            column.Caption = HelperName.IsCalculated;
            // The flag is shown but cannot be edited from the grid. ShowingEditor goes further and
            // blocks every cell of a row where the flag is true.
            column.OptionsColumn.ReadOnly = true;
            gvSalaryOnceOff.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = columnIndex++;
            column.Name = "Note";
            column.FieldName = "Note";
            gvSalaryOnceOff.Columns.Add(column);

            // Awaited before the lookups are added. If the returned list has fewer than two
            // entries, the indexing below throws, and the Load handler reports it.
            ArrayList arrayList = await _fdm.GetSalaryOnceOffObjects();
            // Both lookups go after the Note column. arrayList[0] feeds the cost center lookup and
            // arrayList[1] the project lookup, so GetSalaryOnceOffObjects must keep that order.
            GridHelper.AddSearchLookUpEdit(gvSalaryOnceOff, GridHelper.GridViewKinds.SalaryOnceOffItem_CostCenter, arrayList[0], "CostCenter", column.VisibleIndex + 1, DefaultBoolean.True, HelperName.CostCenter);
            // Both lookups pass column.VisibleIndex + 1, which is 8, because column still refers
            // to the Note column.
            GridHelper.AddSearchLookUpEdit(gvSalaryOnceOff, GridHelper.GridViewKinds.SalaryOnceOffItem_Project, arrayList[1], "Project", column.VisibleIndex + 1, DefaultBoolean.True, HelperName.Project);


            // Only these four columns get captions here. The remaining columns keep the HelperName
            // captions set above, whatever the layout direction.
            if (!AppHelper.RightToLeft)
            {
                gvSalaryOnceOff.Columns["Amount"].Caption = "Amount";
                gvSalaryOnceOff.Columns["Element.Name"].Caption = "Once Off Element";
                gvSalaryOnceOff.Columns["Employee.Name"].Caption = "Employee Name";
                gvSalaryOnceOff.Columns["Note"].Caption = "Note";


            }
            else
            {
                // The same four columns get Arabic captions for a right-to-left layout. The order
                // of these assignments does not matter, since each line sets one caption.
                gvSalaryOnceOff.Columns["Amount"].Caption = "المبلغ";
                gvSalaryOnceOff.Columns["Note"].Caption = "البيان";
                gvSalaryOnceOff.Columns["Employee.Name"].Caption = "اسم الموظف";
                gvSalaryOnceOff.Columns["Element.Name"].Caption = "الاسم";

            }
            // These colors replace the even and odd row colors set in InitializeComponent.
            gvSalaryOnceOff.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            gvSalaryOnceOff.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGreen;
            // Grouping, the find panel, the auto-filter row and the MRU filter list are turned
            // off, which keeps rows in the order of the bound list that the handlers index by
            // FocusedRowHandle.
            gvSalaryOnceOff.OptionsView.ShowGroupPanel = false;
            gvSalaryOnceOff.OptionsFind.AllowFindPanel = false;
            gvSalaryOnceOff.OptionsView.ShowAutoFilterRow = false;
            gvSalaryOnceOff.OptionsFilter.AllowColumnMRUFilterList = false;
        }

        /// <summary>
        /// Called at load, after saving a new batch, and after each navigation or search. It is the
        /// only place that writes the batch into the header controls.
        /// </summary>
        private async Task beginEdit()
        {
            // A non-empty AppHelper.Id loads that record. Otherwise the record already in
            // _salaryOnceOff is kept, which lets the navigation buttons assign it before calling
            // here. A fresh batch of the current Kind is built only when there is none or it has
            // never been saved.
            if (AppHelper.Id != Guid.Empty)
            {
                _salaryOnceOff = await _fdm.GetById(AppHelper.Id);
                // Cleared once used, so a later call, for example from btnNew, does not load this
                // record again.
                AppHelper.Id = Guid.Empty;
            }
            else if (_salaryOnceOff == null || _salaryOnceOff.Id == Guid.Empty)
            {

                _salaryOnceOff = await _fdm.GetNewSalaryOnceOff(Kind);
            }
            tbCode.Text = _salaryOnceOff.Code;
            // Number is shown as text and read back with int.Parse in endEdit. A new batch with
            // Number 0 therefore shows "0".
            tbNumber.Text = _salaryOnceOff.Number.ToString();
            tbNote.Text = _salaryOnceOff.Note;
            dtOnceOffDate.DateTime = _salaryOnceOff.OnceOffDate;
            dtEffectiveDate.DateTime = _salaryOnceOff.EffectiveDate;
            // A batch without a branch shows empty text, which endEdit then treats as no branch.
            stbBranch.Text = _salaryOnceOff.Branch != null? _salaryOnceOff.Branch.Name : "";
            // Grid edits and the rows added by gridViewAddNewRow go into the list assigned here,
            // and endEdit later writes gvSalaryOnceOff.DataSource back to the batch.
            gcSalaryOnceOff.DataSource = _salaryOnceOff.SalaryOnceOffItems;
            // The title is Name, a backslash separator, then KindDescription. btnPrintDefault
            // reuses it as the first line of the report header.
            this.Text = _salaryOnceOff.Name + @" \ " + _salaryOnceOff.KindDescription;
            // The progress counts items that are calculated and have an amount above zero, out of
            // all items. Example: with 10 items, 4 of them calculated and positive, the call is
            // ConvertNumberToPercentage(4, 10). It runs before gridViewAddNewRow, so the blank
            // entry row is not in the total.
            progressBarControl1.EditValue = _fdm.ConvertNumberToPercentage( _salaryOnceOff.SalaryOnceOffItems.Where(o=>o.Amount>0).Where(o => o.IsCalculated).Count(),_salaryOnceOff.SalaryOnceOffItems.Count);

            // Appends a blank row bound to this batch, so the user always has an empty line to
            // type into.
            gridViewAddNewRow();


        }

        /// <summary>
        /// Until this runs, the header values exist only in the controls. Save and the default
        /// print both call it before they read the batch.
        /// </summary>
        void endEdit()
        {
            _salaryOnceOff.Code = tbCode.Text;
            // int.Parse throws on empty or non-numeric text. The save handler's catch then shows
            // the error, and nothing is persisted.
            _salaryOnceOff.Number = int.Parse(tbNumber.Text);
            _salaryOnceOff.Note = tbNote.Text;
            _salaryOnceOff.OnceOffDate = dtOnceOffDate.DateTime;
            _salaryOnceOff.EffectiveDate = dtEffectiveDate.DateTime;
            // The branch is only cleared here. A non-empty text keeps whatever Branch
            // stbBranch_SelectClick_1 assigned.
            if (string.IsNullOrEmpty(stbBranch.Text))
            {
                _salaryOnceOff.Branch = null;
            }
            // The grid's own list is written back, including any blank rows added for entry.
            _salaryOnceOff.SalaryOnceOffItems = (IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource; 
        }

        private void stbBranch_SelectClick_1(object sender, EventArgs e)
        {
            // The "as" cast gives null when the selection is not a BranchVO, and that clears the
            // branch.
            _salaryOnceOff.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;

        }


        /// <summary>
        /// Dispatches on the clicked item's Name, and names not listed are ignored. Only the Save,
        /// Delete and PrintDefault cases wrap their work in try/catch.
        /// </summary>
        private async void tsSalaryElement_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    try
                    {
                        // Checked before Persist, since only a batch that was new when saving is
                        // reloaded afterwards.
                        bool isNew = false;
                        if(_salaryOnceOff.Id == Guid.Empty)
                        {
                            isNew = true;
                        }

                        endEdit();
                        // The message returned by Persist is shown as it is. The isNew flag then
                        // decides whether the screen reloads.
                        string message = await _fdm.Persist(_salaryOnceOff);
                        AppHelper.ShowMessage(this, message);
                        // Clears the shared selection state, so a later beginEdit does not reload
                        // the record by its old Id.
                        AppHelper.Obj = null;
                        AppHelper.Id = Guid.Empty;
                        // Traced: if Persist gave the batch an Id, beginEdit keeps the batch and
                        // rebinds it. If the Id is still Guid.Empty, beginEdit replaces it with a
                        // fresh batch of the current Kind.
                        if (isNew)
                        {
                            await beginEdit();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnNew":
                    // Nulling the shared Id and _salaryOnceOff sends beginEdit down its new-batch
                    // branch.
                    AppHelper.Obj = null;
                    AppHelper.Id = Guid.Empty;
                    _salaryOnceOff = null;
                    await beginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // With no batch there is nothing to delete, and the form stays open.
                        if (_salaryOnceOff == null)
                        {
                            break;
                        }
                        // The form closes only after Delete returns. If it throws, the catch shows
                        // the error and the form stays open on the same batch.
                        string message = await _fdm.Delete(_salaryOnceOff);
                        AppHelper.ShowMessage(this, message);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // Only publishes the current batch for the base form's print handling; no
                    // report is built here.
                    AppFormBase.currentObj = _salaryOnceOff;
                    break;

                case "btnPrintDefault":
                    try
                    {
                        // Makes the header values printed below match what is on screen.
                        endEdit();
                        // Rebinds the grid to a copy of the list before printing the default
                        // report.
                        gcSalaryOnceOff.DataSource = ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource).ToList(); ;
                        // Each tuple pairs a label with a value. The first uses the form title for
                        // both.
                        List<Tuple<string, string>> tupleList = new List<Tuple<string, string>>() { new Tuple<string, string>(this.Text, this.Text) };
                        // Each label follows the layout direction: LabelArabic when RightToLeft is
                        // set, Label otherwise.
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft?tbCode.LabelArabic: tbCode.Label, _salaryOnceOff.Code.ToString()));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft?dtOnceOffDate.LabelArabic: dtOnceOffDate.Label, _salaryOnceOff.OnceOffDate.ToShortDateString()));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft?tbNote.LabelArabic: tbNote.Label, _salaryOnceOff.Note));
                        // The header lines reach the print helper through a static field, so they
                        // must be set before ShowPrintDefault runs.
                        PrintDefaultHelper.tupleList = tupleList;
                        AppHelper.ShowPrintDefault(gcSalaryOnceOff);
                        // Puts 20 empty rows back into the grid after printing, for further entry.
                        for (int i = 0; i < 20; i++)
                        {
                            gvSalaryOnceOff.AddNewRow();
                        }

                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnNext":
                    if (_salaryOnceOff == null) return;
                    // The lookup starts from Number. An unsaved batch passes 0 here, whereas
                    // btnPrevious falls back to the code text in that case.
                    var nextSalaryOnceOff = await _fdm.GetNextSalaryOnceOff(_salaryOnceOff.Number);
                    // A null result or an empty Id means there is no further record. beginEdit is
                    // skipped, so the screen and _salaryOnceOff keep the current record.
                    if (nextSalaryOnceOff == null || nextSalaryOnceOff.Id == Guid.Empty) return;
                    _salaryOnceOff = nextSalaryOnceOff;
                    await beginEdit();
                    break;
                case "btnFirst":

                    // First and Last assign the result without the check used by Next and
                    // Previous. A null result or one with an empty Id makes beginEdit build a
                    // fresh batch of the current Kind.
                    _salaryOnceOff = await _fdm.GetFirstSalaryOnceOff();
                    await beginEdit();
                    break;

                case "btnPrevious":

                    if (_salaryOnceOff == null) return;
                    // An unsaved batch has Number 0, so the code text is used as the starting
                    // point instead. Text that is not a whole number leaves the screen as it is.
                    int code = _salaryOnceOff.Number;
                    if (code == 0)
                    {
                        if (!int.TryParse(tbCode.Text, out code)) return;
                    }
                    var previousSalaryOnceOff = await _fdm.GetPreviousSalaryOnceOff(code);
                    if (previousSalaryOnceOff == null || previousSalaryOnceOff.Id == Guid.Empty) return;
                    _salaryOnceOff = previousSalaryOnceOff;
                    await beginEdit();
                    break;
                case "btnLast":
                    _salaryOnceOff = await _fdm.GetLastSalaryOnceOff();
                    await beginEdit();
                    break;

                case "tbSearch":

                    // The text is read from the toolbar's tbSearch item. A null result or an empty
                    // Id leads beginEdit to a fresh batch, as with First and Last.
                    _salaryOnceOff = await _fdm.GetSalaryOnceOffBy(tsSalaryElement.Items["tbSearch"].Text);
                    await beginEdit();
                    break;

                case "btnImport":

                    // The import kind comes from the static Kind, not from the batch now loaded.
                    ImportFromExcel();
                    break;

            }
        }

        private void ImportFromExcel()
        {
            // The import form makes a batch of deductions or of allowances, after the kind of this list.
            new frmImportFromExcel().ShowImportForm(Kind is SalaryOnceOffVO.Kinds.Deduct or SalaryOnceOffVO.Kinds.Deduction
                ? frmImportFromExcel.ImportKinds.SalaryOnceOff_Deduction
                : frmImportFromExcel.ImportKinds.SalaryOnceOff_Allowance);

        }

        /// <summary>
        /// Fires after a cell value is committed. The column's Name chooses which picker or
        /// recalculation runs.
        /// </summary>
        private async void gvSalaryElement_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "Element.Name":
                    // The element selection dialog opens only when the edited value is null. Typed
                    // text is left as it is.
                    if (gvSalaryOnceOff.EditingValue == null)
                    {
                        
                        // addElement may change amounts across the list through
                        // CalculateElelemnets. amountCalaculation then asks _fdm for the focused
                        // row's amount and overwrites the value just set for that row.
                        addElement();
                        await amountCalaculation();

                    }
                    break;
                case "OnceOffCalculation.Name":

                        // Runs on every commit in this column, not only when the value is null, so
                        // the calculation picker opens each time.
                        await addOnceOffCalculation();

                    break;
                case "Amount":
                case "Quantity":
                    // A typed Amount is not kept: the handler replaces it with the value
                    // AmountCalaculate returns for the row.
                    await amountCalaculation();
                    break;
            }
            // Runs after every cell change, so each edit appends another blank row.
            gridViewAddNewRow();
        }

        /// <summary>
        /// The focused row's SalaryOnceOff must be set for the kind check below. gridViewAddNewRow
        /// sets it on each blank row it adds.
        /// </summary>
        private void addElement()
        {
            frmServerSelect frmServerSelect;
            // The parent batch kind decides which list the dialog offers: deductions for a
            // deduction batch, benefits otherwise.
            if (((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle].SalaryOnceOff.Kind is not (SalaryOnceOffVO.Kinds.Deduct or SalaryOnceOffVO.Kinds.Deduction))
            {
                frmServerSelect = new frmServerSelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Benefit, AccountVO.NodeTypes.None);
            }
            else
            {
                frmServerSelect = new frmServerSelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Deduction, AccountVO.NodeTypes.None);
            }
            // ShowDialog blocks until the dialog closes, so AppHelper.Obj is read only after the
            // choice is made.
            frmServerSelect.ShowDialog();
            // The dialog returns its choice through AppHelper.Obj. Anything other than an
            // HRDictionaryVO leaves the row unchanged.
            if (AppHelper.Obj is HRDictionaryVO)
            {
                ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle].Element = AppHelper.Obj as HRDictionaryVO;
                // After the element is set, the whole list is recalculated, not just the focused
                // row.
                CalculateElelemnets();
                return;
            }
        }

        /// <summary>
        /// Enter opens the picker for the focused column, and other keys and columns pass through.
        /// For Element.Name only addElement runs, without the amountCalaculation that follows it in
        /// CellValueChanged, and no path here appends a blank row.
        /// </summary>
        private async void gvSalaryElement_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    if (gvSalaryOnceOff.FocusedColumn.Name == "Element.Name")
                    {
                        addElement();
                        return;
                    }
                    else if (gvSalaryOnceOff.FocusedColumn.Name == "OnceOffCalculation.Name")
                    {
                        await addOnceOffCalculation();
                        return;
                    }

                    else if (gvSalaryOnceOff.FocusedColumn.Name == "Employee.Name")
                    {
                        if (gvSalaryOnceOff.EditingValue != null)
                        {
                            // The typed text goes to the employee search through AppHelper.Code,
                            // as its starting value.
                            AppHelper.Code = gvSalaryOnceOff.EditingValue.ToString();
                        }
                        new frmServerSelect(SearchKinds.Employee).ShowDialog();
                        // The "as" cast below gives null for any object that is not an EmployeeVO,
                        // and that clears the row's Employee.
                        if (AppHelper.Obj == null) return;

                        ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle].Employee = AppHelper.Obj as EmployeeVO;
                        await amountCalaculation();
                        gvSalaryOnceOff.RefreshData();
                    }


                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The settings offered follow the element's EntityKind: Benefit gives allowance settings,
        /// and any other kind gives deduction settings.
        /// </summary>
        private async Task addOnceOffCalculation()
        {
            // An element must be chosen first, because its kind decides which calculation settings
            // can be picked.
            if(((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle].Element == null)
            {
                AppHelper.ShowMessage("Please choose an Element first");
                return;
            }
            frmServerSelect frmServerSelect;

            if (((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle].Element.EntityKind == HRDictionaryVO.EntityKinds.Benefit)
            {
                frmServerSelect = new frmServerSelect(SearchKinds.OnceOff_CalAllowance);
            }
            else
            {
                frmServerSelect = new frmServerSelect(SearchKinds.OnceOff_CalDeduction);
            }

            frmServerSelect.ShowDialog();
            // A cancelled dialog or any object that is not a setting gives null, and the row keeps
            // its previous setting and amount.
            var onceOffElementItemTypeVO = AppHelper.Obj as OnceOffCalculationSettingVO;
            if (onceOffElementItemTypeVO != null)
            {
                ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle].OnceOffCalculation = onceOffElementItemTypeVO;


                await amountCalaculation();
            }
        }

        /// <summary>
        /// Recomputes only the focused row.
        /// </summary>
        private async Task amountCalaculation()
        {
            // The batch date is copied from the editor first, because the focused item holds a
            // reference to this batch when its amount is calculated.
            _salaryOnceOff.OnceOffDate = dtOnceOffDate.DateTime;
            SalaryOnceOffItemVO salaryOnceOffItemVO = ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle];
            // The item passed in is the same one salaryOnceOffItemVO refers to, and the decimal
            // result replaces its Amount, whatever was entered before.
            decimal basicSalary = await _fdm.AmountCalaculate(((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle]);
            salaryOnceOffItemVO.Amount = basicSalary;
            gvSalaryOnceOff.RefreshData();
        }

        /// <summary>
        /// Recalculates amounts after an element is picked. Percentage elements of every row are
        /// evaluated against the basic salary of the row's own employee, and rows without an
        /// employee are skipped; other elements copy the element amount into the focused row only,
        /// so the amounts of the other rows stay as entered.
        /// </summary>
        void CalculateElelemnets()
        {
            foreach (var item in (IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)
            {
                if (item.Element != null)
                {

                    if (item.Element.AmountKind == HRDictionaryVO.AmountKinds.Percentage)
                    {
                        EmployeeVO employeeVO = item.Employee;
                        if (employeeVO == null) continue;
                        // Element.Amount is passed as text to FormulaCalculation together with the
                        // employee's BasicSalary, and the result is converted to decimal. The next
                        // line stores the value again through Where and Single, which throws
                        // unless the item appears exactly once in the list.
                        item.Amount = Convert.ToDecimal(_fdm.FormulaCalculation(item.Element.Amount.ToString(), employeeVO.BasicSalary, false));
                        ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource).Where(o => o == item).Single().Amount = Convert.ToDecimal(_fdm.FormulaCalculation(item.Element.Amount.ToString(), employeeVO.BasicSalary, false));
                    }
                    else if (item == ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle])
                    {
                        item.Amount = Convert.ToDecimal(item.Element.Amount);
                    }
                }


            }
            gvSalaryOnceOff.RefreshData();
        }

        /// <summary>
        /// Each blank row gets the batch that is current at call time as its SalaryOnceOff, which
        /// addElement later reads to choose the element list.
        /// </summary>
        void gridViewAddNewRow()
        {
            ((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource).Add(new SalaryOnceOffItemVO() { SalaryOnceOff = _salaryOnceOff });
            gvSalaryOnceOff.RefreshData();
        }

        private void gvSalaryOnceOff_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Calculated rows are read-only: no cell of such a row opens an editor.
            if (((IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource)[gvSalaryOnceOff.FocusedRowHandle].IsCalculated)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Disposes the designer container and the components registered in it, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tool strip at the top, the header group at y 44 and the tab control from y
        /// 186, and wires the Load, toolbar, branch and grid handlers. The row colors and date
        /// values set here are replaced at load: createGrid sets new row colors and beginEdit sets
        /// both dates.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            tabControlEntryVoucher = new XtraTabControl();
            tabPageGid = new XtraTabPage();
            gcSalaryOnceOff = new DevExpress.XtraGrid.GridControl();
            gvSalaryOnceOff = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabPageLinks = new XtraTabPage();
            gHeader = new WinGrouper();
            stbBranch = new WinButtonEdit();
            dtEffectiveDate = new DevDateEdit();
            dtOnceOffDate = new DevDateEdit();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            tbNote = new WinTextBox(components);
            tbNumber = new WinTextBox(components);
            tbCode = new WinTextBox(components);
            tsSalaryElement = new WinToolStripItm(components);
            ((ISupportInitialize)tabControlEntryVoucher).BeginInit();
            tabControlEntryVoucher.SuspendLayout();
            tabPageGid.SuspendLayout();
            ((ISupportInitialize)gcSalaryOnceOff).BeginInit();
            ((ISupportInitialize)gvSalaryOnceOff).BeginInit();
            gHeader.SuspendLayout();
            ((ISupportInitialize)stbBranch.Properties).BeginInit();
            ((ISupportInitialize)dtEffectiveDate.Properties).BeginInit();
            ((ISupportInitialize)dtEffectiveDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtOnceOffDate.Properties).BeginInit();
            ((ISupportInitialize)dtOnceOffDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)progressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // tabControlEntryVoucher
            // 
            tabControlEntryVoucher.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControlEntryVoucher.Location = new System.Drawing.Point(0, 186);
            tabControlEntryVoucher.Margin = new Padding(4, 3, 4, 3);
            tabControlEntryVoucher.Name = "tabControlEntryVoucher";
            tabControlEntryVoucher.SelectedTabPage = tabPageGid;
            tabControlEntryVoucher.Size = new System.Drawing.Size(1001, 457);
            tabControlEntryVoucher.TabIndex = 2;
            tabControlEntryVoucher.TabPages.AddRange(new XtraTabPage[] { tabPageGid, tabPageLinks });
            // 
            // tabPageGid
            // 
            tabPageGid.Controls.Add(gcSalaryOnceOff);
            tabPageGid.Margin = new Padding(4, 3, 4, 3);
            tabPageGid.Name = "tabPageGid";
            tabPageGid.Size = new System.Drawing.Size(999, 432);
            tabPageGid.Text = "Salary Elements";
            // 
            // gcSalaryOnceOff
            // 
            gcSalaryOnceOff.Dock = DockStyle.Fill;
            gcSalaryOnceOff.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            gcSalaryOnceOff.Location = new System.Drawing.Point(0, 0);
            gcSalaryOnceOff.MainView = gvSalaryOnceOff;
            gcSalaryOnceOff.Margin = new Padding(4, 3, 4, 3);
            gcSalaryOnceOff.Name = "gcSalaryOnceOff";
            gcSalaryOnceOff.Size = new System.Drawing.Size(999, 432);
            gcSalaryOnceOff.TabIndex = 0;
            gcSalaryOnceOff.ViewCollection.AddRange(new BaseView[] { gvSalaryOnceOff });
            // 
            // gvSalaryOnceOff
            // 
            gvSalaryOnceOff.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            gvSalaryOnceOff.Appearance.EvenRow.Options.UseBackColor = true;
            gvSalaryOnceOff.Appearance.OddRow.BackColor = System.Drawing.SystemColors.MenuBar;
            gvSalaryOnceOff.Appearance.OddRow.Options.UseBackColor = true;
            gvSalaryOnceOff.DetailHeight = 404;
            gvSalaryOnceOff.GridControl = gcSalaryOnceOff;
            gvSalaryOnceOff.Name = "gvSalaryOnceOff";
            gvSalaryOnceOff.OptionsEditForm.PopupEditFormWidth = 933;
            gvSalaryOnceOff.OptionsView.EnableAppearanceEvenRow = true;
            gvSalaryOnceOff.OptionsView.EnableAppearanceOddRow = true;
            gvSalaryOnceOff.ShowingEditor += new CancelEventHandler(gvSalaryOnceOff_ShowingEditor);
            gvSalaryOnceOff.CellValueChanged += new CellValueChangedEventHandler(gvSalaryElement_CellValueChanged);
            gvSalaryOnceOff.KeyDown += new KeyEventHandler(gvSalaryElement_KeyDown);
            // 
            // tabPageLinks
            // 
            tabPageLinks.Margin = new Padding(4, 3, 4, 3);
            tabPageLinks.Name = "tabPageLinks";
            tabPageLinks.Size = new System.Drawing.Size(999, 423);
            tabPageLinks.Text = "Attachments";
            // 
            // gHeader
            // 
            gHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gHeader.BackgroundColor = System.Drawing.Color.White;
            gHeader.BackgroundGradientColor = System.Drawing.Color.White;
            gHeader.BackgroundGradientMode = WinGrouper.GroupBoxGradientMode.None;
            gHeader.BorderColor = System.Drawing.Color.Black;
            gHeader.BorderThickness = 1F;
            gHeader.Controls.Add(stbBranch);
            gHeader.Controls.Add(dtEffectiveDate);
            gHeader.Controls.Add(dtOnceOffDate);
            gHeader.Controls.Add(progressBarControl1);
            gHeader.Controls.Add(tbNote);
            gHeader.Controls.Add(tbNumber);
            gHeader.Controls.Add(tbCode);
            gHeader.CustomGroupBoxColor = System.Drawing.Color.White;
            gHeader.GroupImage = null;
            gHeader.GroupTitle = "Header";
            gHeader.Location = new System.Drawing.Point(1, 44);
            gHeader.Margin = new Padding(4, 3, 4, 3);
            gHeader.Name = "gHeader";
            gHeader.Padding = new Padding(23);
            gHeader.PaintGroupBox = false;
            gHeader.RoundCorners = 10;
            gHeader.ShadowColor = System.Drawing.Color.DarkGray;
            gHeader.ShadowControl = false;
            gHeader.ShadowThickness = 3;
            gHeader.Size = new System.Drawing.Size(1000, 140);
            gHeader.TabIndex = 4;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(429, 55);
            stbBranch.Margin = new Padding(4, 3, 4, 3);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Delete) });
            stbBranch.Size = new System.Drawing.Size(172, 20);
            stbBranch.TabIndex = 180;
            stbBranch.SelectClick += new EventHandler(stbBranch_SelectClick_1);
            // 
            // dtEffectiveDate
            // 
            dtEffectiveDate.DateTypes = DateTypes.Gregorian;
            dtEffectiveDate.EditValue = new DateTime(2024, 10, 4, 10, 51, 46, 894);
            dtEffectiveDate.Label = "Effective Date";
            dtEffectiveDate.LabelArabic = "تاريخ التنفيذ";
            dtEffectiveDate.Location = new System.Drawing.Point(125, 82);
            dtEffectiveDate.Margin = new Padding(4, 3, 4, 3);
            dtEffectiveDate.Name = "dtEffectiveDate";
            dtEffectiveDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtEffectiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtEffectiveDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            dtEffectiveDate.Properties.MaskSettings.Set("mask", "d");
            dtEffectiveDate.Properties.UseMaskAsDisplayFormat = true;
            dtEffectiveDate.Size = new System.Drawing.Size(172, 20);
            dtEffectiveDate.TabIndex = 172;
            // 
            // dtOnceOffDate
            // 
            dtOnceOffDate.DateTypes = DateTypes.Gregorian;
            dtOnceOffDate.EditValue = new DateTime(2024, 10, 4, 10, 51, 46, 901);
            dtOnceOffDate.Label = "Date";
            dtOnceOffDate.LabelArabic = "تاريخ";
            dtOnceOffDate.Location = new System.Drawing.Point(125, 55);
            dtOnceOffDate.Margin = new Padding(4, 3, 4, 3);
            dtOnceOffDate.Name = "dtOnceOffDate";
            dtOnceOffDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtOnceOffDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtOnceOffDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            dtOnceOffDate.Properties.MaskSettings.Set("mask", "d");
            dtOnceOffDate.Properties.UseMaskAsDisplayFormat = true;
            dtOnceOffDate.Size = new System.Drawing.Size(172, 20);
            dtOnceOffDate.TabIndex = 171;
            // 
            // progressBarControl1
            // 
            progressBarControl1.Location = new System.Drawing.Point(429, 82);
            progressBarControl1.Margin = new Padding(4, 3, 4, 3);
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Properties.ShowTitle = true;
            progressBarControl1.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            progressBarControl1.ShowProgressInTaskBar = true;
            progressBarControl1.Size = new System.Drawing.Size(172, 21);
            progressBarControl1.TabIndex = 163;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(125, 111);
            tbNote.Margin = new Padding(4, 3, 4, 3);
            tbNote.Name = "tbNote";
            tbNote.Size = new System.Drawing.Size(776, 23);
            tbNote.TabIndex = 7;
            // 
            // tbNumber
            // 
            tbNumber.DecmailRound = 2;
            tbNumber.DelayedTextChangedTimeout = 0;
            tbNumber.IsDecmailRound = false;
            tbNumber.Label = "Number";
            tbNumber.LabelArabic = "الرقم";
            tbNumber.Location = new System.Drawing.Point(429, 25);
            tbNumber.Margin = new Padding(4, 3, 4, 3);
            tbNumber.Name = "tbNumber";
            tbNumber.Size = new System.Drawing.Size(171, 23);
            tbNumber.TabIndex = 1;
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "كود";
            tbCode.Location = new System.Drawing.Point(125, 25);
            tbCode.Margin = new Padding(4, 3, 4, 3);
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(171, 23);
            tbCode.TabIndex = 3;
            // 
            // tsSalaryElement
            // 
            tsSalaryElement.Location = new System.Drawing.Point(0, 0);
            tsSalaryElement.Name = "tsSalaryElement";
            tsSalaryElement.Size = new System.Drawing.Size(1001, 38);
            tsSalaryElement.TabIndex = 3;
            tsSalaryElement.tb_KeyDown = null;
            tsSalaryElement.Text = "winToolStripItm1";
            tsSalaryElement.ItemClicked += new ToolStripItemClickedEventHandler(tsSalaryElement_ItemClicked);
            // 
            // frmSalaryOnceOffItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1001, 642);
            Controls.Add(tabControlEntryVoucher);
            Controls.Add(gHeader);
            Controls.Add(tsSalaryElement);
            Margin = new Padding(5, 3, 5, 3);
            Name = "frmSalaryOnceOffItem";
            Text = "Once Off";
            Load += new EventHandler(frmSalaryElement_Load);
            ((ISupportInitialize)tabControlEntryVoucher).EndInit();
            tabControlEntryVoucher.ResumeLayout(false);
            tabPageGid.ResumeLayout(false);
            ((ISupportInitialize)gcSalaryOnceOff).EndInit();
            ((ISupportInitialize)gvSalaryOnceOff).EndInit();
            gHeader.ResumeLayout(false);
            gHeader.PerformLayout();
            ((ISupportInitialize)stbBranch.Properties).EndInit();
            ((ISupportInitialize)dtEffectiveDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtEffectiveDate.Properties).EndInit();
            ((ISupportInitialize)dtOnceOffDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtOnceOffDate.Properties).EndInit();
            ((ISupportInitialize)progressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
