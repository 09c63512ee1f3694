/*
 * Edits one once-off salary document of deductions or allowances for a single employee, as a
 * header plus a grid of item lines. On load, createGrid builds the columns and lookups, beginEdit
 * loads an existing document by Id (or a new one for Kind) into _salaryOnceOffItemsList and binds
 * it to the grid, and the attachments tab is then tied to the document's Id. Grid events route
 * edits on the focused row to addElement, addOnceOffCalculation and amountCalaculation, which
 * change that row's item in place. Saving runs endEdit to copy the header controls back into
 * _salaryOnceOff, persists the lines that have an element, then reloads through beginEdit.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Salaray;
using HRApp.Salary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static Data.VO.HR.Salary.SalaryOnceOffVO;

namespace HRApp.Salary
{
    public partial class frmMultipleDeductionsAndAllowances : AppFormBase
    {
        /// <summary>
        /// Set by Show. It picks the element lookup in addElement, is passed when a new document is
        /// created, and is written onto the document in endEdit.
        /// </summary>
        public Kinds Kind;
        /// <summary>
        /// The header document. beginEdit replaces it on every load and after every save; a
        /// non-empty Id means an existing document is reloaded.
        /// </summary>
        private SalaryOnceOffVO _salaryOnceOff = new SalaryOnceOffVO();
        private SalaryOnceOffFDM _fdm = new SalaryOnceOffFDM();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        /// <summary>
        /// The list bound as the grid's DataSource. Inserts, moves, deletes and amount updates all
        /// act on it through DataSource casts, so the grid and this field must stay the same list.
        /// </summary>
        private IList<SalaryOnceOffItemVO> _salaryOnceOffItemsList = new List<SalaryOnceOffItemVO>();
        /// <summary>
        /// One employee for all lines. beginEdit sets it to null for a new document, so endEdit
        /// refuses to save until one is chosen.
        /// </summary>
        private EmployeeVO _employee = new EmployeeVO();
        private ucLinks _links = new ucLinks();
        public frmMultipleDeductionsAndAllowances()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: columns must exist before beginEdit binds data, and linkTabInit reads
        /// the Id that beginEdit loaded. The last step replaces the title set by beginEdit with the
        /// kind description alone. Errors are shown here because an async void handler cannot pass
        /// them on.
        /// </summary>
        private async void frmMultipleDeductionsAndAllowances_Load(object sender, EventArgs e)
        {
            try
            {
                await createGrid();
                await beginEdit();
                await linkTabInit();
                Text = _salaryOnceOff.KindDescription;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// OwnerId is set from the document already loaded by beginEdit, after the links grid has
        /// been refreshed.
        /// </summary>
        private async Task linkTabInit()
        {
            _links.Dock = DockStyle.Fill;
            tabPageLinks.Controls.Add(_links);
            await _links.refresgLinksGrid();
            _links.OwnerId = _salaryOnceOff.Id;
        }
        /// <summary>
        /// A null document keeps the one created by the field initialiser; passing a document with
        /// a non-empty Id makes beginEdit reload it by Id.
        /// </summary>
        public void Show(SalaryOnceOffVO.Kinds kind, SalaryOnceOffVO salaryOnceOff = null)
        {
            if (salaryOnceOff != null)
            {
                _salaryOnceOff = salaryOnceOff;
            }
            Kind = kind;
            OpenForm(this);
        }

        /// <summary>
        /// Toolbar items are told apart by Name; btnDelete and any other item do nothing.
        /// </summary>
        private async void tsMultipleDeductionsAndAllowances_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": Close(); break;
                case "btnSave":
                    try
                    {
                        // endEdit throws on bad input, so nothing is persisted and the catch shows
                        // the message. Only lines with an Element are sent, which drops the blank
                        // entry row that gridViewAddNewRow keeps at the end.
                        endEdit();
                        string msg = await _fdm.Persist(_salaryOnceOff,
                        _salaryOnceOffItemsList.Where(x => x.Element != null).ToList(), _employee);
                        AppHelper.ShowMessage(this, msg);
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// CloseEditor commits a pending cell edit into its item before the checks read the list.
        /// The date check skips rows without an element, so the blank entry row never blocks a
        /// save.
        /// </summary>
        private void endEdit()
        {
            this.gvSalaryOnceOff.CloseEditor();
            if (_employee == null || _employee.Id == Guid.Empty)
            {
                throw new Exception("You didn't choose an Employee");
            }
            _salaryOnceOffItemsList = (IList<SalaryOnceOffItemVO>)gvSalaryOnceOff.DataSource;
            if (_salaryOnceOffItemsList.Any(x => x.Element != null && x.SalaryOnceOff.EffectiveDate == DateTime.MinValue))
            {
                throw new Exception("You an empty date ,please choose a date");
            }
            _salaryOnceOff.MultiEntryCode = tbCode.Text;
            // int.Parse throws FormatException on empty or non-numeric text; the save handler
            // catches it and shows the message.
            _salaryOnceOff.Number = int.Parse(tbNumber.Text);
            _salaryOnceOff.Note = tbNote.Text;
            _salaryOnceOff.OnceOffDate = dtOnceOffDate.DateTime;
            _salaryOnceOff.Kind = Kind;
            // The branch is only cleared here; otherwise the BranchVO picked in
            // stbBranch_SelectClick is kept even if the text was edited by hand.
            if (string.IsNullOrEmpty(stbBranch.Text))
            {
                _salaryOnceOff.Branch = null;
            }
        }


        /// <summary>
        /// Builds seven columns numbered 1 to 7 through counter, then two lookup columns for cost
        /// center and project, both asked for index 8 (the Note column's index plus one). Each
        /// column's Name equals its FieldName, and the event handlers switch on Name, so renaming a
        /// column breaks them.
        /// </summary>
        private async Task createGrid()
        {
            gvSalaryOnceOff.RowHeight = 25;
            int counter = 1;
            var col_ = new GridColumn();
            col_.VisibleIndex = counter++;
            col_.Name = "Amount";
            col_.FieldName = "Amount";
            col_.AddDisplayFormat_HideZeroShowNegative();
            col_.Caption = Data.CommonMethods.HelperName.Amount;
            col_.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryOnceOff, "Amount");
            gvSalaryOnceOff.Columns.Add(col_);
            col_ = new GridColumn();
            col_.VisibleIndex = counter++;
            col_.Name = "Element.Name";
            col_.FieldName = "Element.Name";
            col_.Caption = Data.CommonMethods.HelperName.OnceOffElement;
            gvSalaryOnceOff.Columns.Add(col_);
            col_ = new GridColumn();
            col_.VisibleIndex = counter++;
            col_.Name = "SalaryOnceOff.EffectiveDate";
            col_.FieldName = "SalaryOnceOff.EffectiveDate";
            col_.Caption = Data.CommonMethods.HelperName.EffectiveDate;
            gvSalaryOnceOff.Columns.Add(col_);
            // This editor is only attached to EffectiveDate cells while editing, in
            // gvSalaryOnceOff_CustomRowCellEditForEditing.
            repositoryItemDateEdit.AddKeyDown();
            col_ = new GridColumn();
            col_.VisibleIndex = counter++;
            col_.Name = "OnceOffCalculation.Name";
            col_.FieldName = "OnceOffCalculation.Name";
            col_.Caption = Data.CommonMethods.HelperName.OnceOffSalaryEquation;
            gvSalaryOnceOff.Columns.Add(col_);
            col_ = new GridColumn();
            col_.VisibleIndex = counter++;
            col_.Name = "Quantity";
            col_.FieldName = "Quantity";
            col_.Caption = Data.CommonMethods.HelperName.Quantity;
            col_.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryOnceOff.Columns.Add(col_);
            col_ = new GridColumn();
            col_.VisibleIndex = counter++;
            col_.Name = "IsCalculated";
            col_.FieldName = "IsCalculated";
            col_.Caption = Data.CommonMethods.HelperName.IsCalculated;
            // Read-only here; gvSalaryOnceOff_ShowingEditor also blocks every other cell of a
            // calculated row.
            col_.OptionsColumn.ReadOnly = true;
            gvSalaryOnceOff.Columns.Add(col_);
            col_ = new GridColumn();
            col_.VisibleIndex = counter++;
            col_.Name = "Note";
            col_.FieldName = "Note";
            col_.Caption = Data.CommonMethods.HelperName.Note;
            gvSalaryOnceOff.Columns.Add(col_);

            // The first array entry feeds the cost center lookup and the second the project
            // lookup.
            var arr_ = await _fdm.GetSalaryOnceOffObjects();
            GridHelper.AddSearchLookUpEdit(gvSalaryOnceOff, GridHelper.GridViewKinds.SalaryOnceOffItem_CostCenter, arr_[0],
                "CostCenter", col_.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.True,
                Data.CommonMethods.HelperName.CostCenter);
            GridHelper.AddSearchLookUpEdit(gvSalaryOnceOff, GridHelper.GridViewKinds.SalaryOnceOffItem_Project, arr_[1],
                "Project", col_.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.True,
                Data.CommonMethods.HelperName.Project);

            // These colours replace the row colours set in the designer.
            gvSalaryOnceOff.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            gvSalaryOnceOff.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGreen;

            gvSalaryOnceOff.OptionsView.ShowGroupPanel = false;
            gvSalaryOnceOff.OptionsFind.AllowFindPanel = false;
            gvSalaryOnceOff.OptionsView.ShowAutoFilterRow = false;
            gvSalaryOnceOff.OptionsFilter.AllowColumnMRUFilterList = false;
            gvSalaryOnceOff.RowMovingByMouse(components);
        }

        /// <summary>
        /// An existing document takes its employee from the first line, since every line shares
        /// one; a new document starts with no employee. Then the header controls are filled, the
        /// grid is rebound, and a blank entry row is appended. The progress bar counts items of the
        /// document with Amount above zero that are calculated against all its items, e.g. 3 such
        /// of 4 items passes (3, 4) to ConvertNumberToPercentage.
        /// </summary>
        private async Task beginEdit()
        {
            if (_salaryOnceOff.Id != Guid.Empty)
            {
                _salaryOnceOff = await _fdm.GetMultipleDeductionsAndAllowancesById(_salaryOnceOff, _salaryOnceOffItemsList);
                _employee = _salaryOnceOffItemsList.FirstOrDefault().Employee;
                stbEmployee.Text = _employee.Name;
            }
            else
            {
                _salaryOnceOff = await _fdm.GetNewMultipleDeductionsAndAllowances(Kind, _salaryOnceOffItemsList
                   );
                _employee = null;
                stbEmployee.Text = "";
            }
            tbCode.Text = _salaryOnceOff.MultiEntryCode;
            tbNumber.Text = _salaryOnceOff.Number.ToString();
            tbNote.Text = _salaryOnceOff.Note;
            dtOnceOffDate.DateTime = _salaryOnceOff.OnceOffDate;
            stbBranch.Text = _salaryOnceOff.Branch != null ? _salaryOnceOff.Branch.Name : "";
            // Binding must come first, because gridViewAddNewRow adds through the grid's
            // DataSource.
            gcSalaryOnceOff.DataSource = _salaryOnceOffItemsList;
            gridViewAddNewRow();
            Text = _salaryOnceOff.Name + " \\ " + _salaryOnceOff.KindDescription;
            progressBarControl1.EditValue = _fdm.ConvertNumberToPercentage(_salaryOnceOff.SalaryOnceOffItems.Where(o => o.Amount > 0)
                .Where(o => o.IsCalculated).Count(), _salaryOnceOff.SalaryOnceOffItems.Count);
        }

        /// <summary>
        /// The result is cast with as, so a selection that is not a BranchVO stores null.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _salaryOnceOff.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        /// <summary>
        /// New rows take _employee in gridViewAddNewRow; rows already in the list only change
        /// through the loop below.
        /// </summary>
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            _employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            // The lines are the employee's (as saving sets them): their amounts are worked over his salary.
            foreach (var item in _salaryOnceOffItemsList)
                item.Employee = _employee;
        }

        private void gvSalaryOnceOff_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Reacts by column Name after a cell value is stored in the focused item.
        /// </summary>
        private void gvSalaryOnceOff_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "Element.Name":
                    // The element picker opens only when the editing value is null, e.g. after the
                    // cell is cleared; typed text alone does not pick an element.
                    if (gvSalaryOnceOff.EditingValue == null)
                    {
                        addElement();
                        amountCalaculation();
                    }
                    break;
                case "OnceOffCalculation.Name":
                    addOnceOffCalculation();
                    break;
                case "Amount":
                    // Amount and Quantity changes are sent to the server calculation, whose result
                    // overwrites the Amount of the focused row.
                    amountCalaculation();
                    break;
                case "Quantity":
                    amountCalaculation();
                    break;
                case "SalaryOnceOff.EffectiveDate":
                    // Clearing the date gives DateTime.MinValue, and the old date is put back, so
                    // an edited row cannot be left without an effective date.
                    if (Convert.ToDateTime(e.Value) == DateTime.MinValue)
                    {
                        (gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO).SalaryOnceOff.EffectiveDate = (DateTime)e.OldValue;
                    }
                    break;
                default: break;
            }
        }


        /// <summary>
        /// Enter opens the picker for the element or calculation column; Ctrl+Up and Ctrl+Down swap
        /// rows, Ctrl+Delete removes the focused row and Ctrl+Insert puts a blank row before it.
        /// Row handles are used directly as list indices, which matches only while the view shows
        /// rows in list order.
        /// </summary>
        private void gvSalaryOnceOff_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        if (gvSalaryOnceOff.FocusedColumn.Name == "Element.Name")
                        {
                            addElement();
                        }
                        else if (gvSalaryOnceOff.FocusedColumn.Name == "OnceOffCalculation.Name")
                        {
                            addOnceOffCalculation();
                        }
                        break;
                    case Keys.Control | Keys.Up:
                        MoveRecordUp(e);
                        break;
                    case Keys.Control | Keys.Down:
                        MoveRecordDown(e);
                        break;
                    case Keys.Control | Keys.Delete:
                        (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>).
                            RemoveAt(gvSalaryOnceOff.FocusedRowHandle);
                        gvSalaryOnceOff.RefreshData();
                        break;
                    case Keys.Control | Keys.Insert:
                        gridViewAddNewRow(gvSalaryOnceOff.FocusedRowHandle);
                        gvSalaryOnceOff.RefreshData();
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                // Key handling errors are shown in a plain message box, not through AppHelper.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The top row cannot move up. Example: with focus on row 2, list[2] becomes the old row 1,
        /// list[1] the old row 2, and focus moves to 1. Handled stops the grid's own Ctrl+Up
        /// navigation.
        /// </summary>
        private void MoveRecordUp(KeyEventArgs e)
        {
            if (gvSalaryOnceOff.FocusedRowHandle == 0)
            {
                return;
            }

            SalaryOnceOffItemVO downDataRow = gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO;
            SalaryOnceOffItemVO upDataRow = gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle - 1) as SalaryOnceOffItemVO;
            (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle] = upDataRow;
            (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle - 1] = downDataRow;
            // The grid shows the new order and the focus moves with the row.
            gvSalaryOnceOff.RefreshData();
            gvSalaryOnceOff.FocusedRowHandle--;
            e.Handled = true;
        }
        /// <summary>
        /// The last row, normally the blank entry row, cannot move down; otherwise it is the mirror
        /// of MoveRecordUp.
        /// </summary>
        private void MoveRecordDown(KeyEventArgs e)
        {
            if (gvSalaryOnceOff.FocusedRowHandle == gvSalaryOnceOff.RowCount - 1)
            {
                return;
            }

            SalaryOnceOffItemVO upDataRow = gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO;
            SalaryOnceOffItemVO downDataRow = gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle + 1) as SalaryOnceOffItemVO;
            (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle] = downDataRow;
            (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle + 1] = upDataRow;
            gvSalaryOnceOff.RefreshData();
            gvSalaryOnceOff.FocusedRowHandle++;
            e.Handled = true;
        }

        /// <summary>
        /// Cancels editing of any cell of a row whose IsCalculated is true.
        /// </summary>
        private void gvSalaryOnceOff_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO).IsCalculated)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The picker lists advantages when Kind is Advantage and deductions for any other kind;
        /// the choice is read from AppHelper.Obj after the modal dialog closes. With no
        /// HRDictionaryVO there, the row is left as it was. A chosen element takes the element's
        /// amount, is recalculated, and a new blank row is appended, even when the edited row was
        /// not the last.
        /// </summary>
        private void addElement()
        {
            frmServerSelect frm;
            if (Kind == Kinds.Advantage)
            {
                frm = new frmServerSelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Advantage, AccountVO.NodeTypes.None);
            }
            else
            {
                frm = new frmServerSelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Deduction, AccountVO.NodeTypes.None);
            }
            frm.ShowDialog();
            var hrDictionaryObject = AppHelper.Obj as HRDictionaryVO;
            if (hrDictionaryObject != null)
            {
                (gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO).Element = hrDictionaryObject;
                (gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO).Amount = hrDictionaryObject.Amount;
                // Overrides the amount just set when the element's amount is a formula.
                CalculateElelemnets();
                gridViewAddNewRow();
            }
        }

        /// <summary>
        /// The calculation picker depends on the element's own EntityKind, not on the form's Kind,
        /// so an element must be chosen first.
        /// </summary>
        private void addOnceOffCalculation()
        {
            if ((gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle].Element == null)
            {
                AppHelper.ShowMessage("Please choose an Element first");
                return;
            }
            frmServerSelect frm;
            if ((gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle].Element.EntityKind ==
            HRDictionaryVO.EntityKinds.Advantage)
            {
                frm = new frmServerSelect(SearchKinds.OnceOff_CalSub);
            }
            else
            {
                frm = new frmServerSelect(SearchKinds.OnceOff_CalDeduction);
            }
            frm.ShowDialog();
            var onceOffCalculationSettingObject = AppHelper.Obj as OnceOffCalculationSettingVO;
            if (onceOffCalculationSettingObject != null && onceOffCalculationSettingObject != null)
            {
                (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle].OnceOffCalculation = onceOffCalculationSettingObject;
                // The amount is recalculated with the newly chosen calculation.
                amountCalaculation();
            }
        }

        /// <summary>
        /// The focused item is captured before the await, so the result goes to that item even if
        /// focus moves while the server call runs; the refresh then shows it.
        /// </summary>
        private async void amountCalaculation()
        {
            var soo = (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle];
            var amount_ = await _fdm.AmountCalaculate((gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>)[gvSalaryOnceOff.FocusedRowHandle]);
            soo.Amount = amount_;
            gvSalaryOnceOff.RefreshData();
        }
        /// <summary>
        /// Only the focused row is processed: the loop runs over a one-item array. Non-formula
        /// elements take the element's Amount converted to decimal.
        /// </summary>
        private void CalculateElelemnets()
        {
            foreach (var item in new[] { gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO })
            {
                if (item.Element != null)
                {
                    // Formula elements get their amount from the element's formula, evaluated
                    // against the basic salary of the employee on the focused row (0 before one is chosen).
                    if (item.Element.AmountKind == HRDictionaryVO.AmountKinds.Formula)
                    {
                        EmployeeVO employee_ = (gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO).Employee;
                        item.Amount = Convert.ToDecimal(_fdm.FormulaCalculation(item.Element.Amount.ToString(), employee_?.BasicSalary ?? 0));
                    }
                    else { 
                    (gvSalaryOnceOff.GetRow(gvSalaryOnceOff.FocusedRowHandle) as SalaryOnceOffItemVO).Amount =Convert.ToDecimal(item.Element.Amount);
                    }
                }
            }
            gvSalaryOnceOff.RefreshData();
        }
        /// <summary>
        /// A negative index appends; any other index inserts there, shifting the row at that index
        /// down, e.g. Ctrl+Insert on row 2 inserts at 2. Each new item gets its own
        /// SalaryOnceOffVO, so the EffectiveDate column has an object to bind to, and the current
        /// _employee.
        /// </summary>
        private void gridViewAddNewRow(int index = -1)
        {
            if (index < 0)
            {
                (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>).Add(new SalaryOnceOffItemVO
                {
                    SalaryOnceOff = new SalaryOnceOffVO(),
                    Employee = _employee
                });
            }
            else
            {
                (gvSalaryOnceOff.DataSource as IList<SalaryOnceOffItemVO>).Insert(index, new SalaryOnceOffItemVO
                {
                    SalaryOnceOff = new SalaryOnceOffVO(),
                    Employee = _employee
                });
            }
            gvSalaryOnceOff.RefreshData();
        }

        /// <summary>
        /// Selects all text in the Amount editor when it opens, so typing replaces the old amount
        /// instead of adding to it.
        /// </summary>
        private void gvSalaryOnceOff_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.FocusedColumn.FieldName == "Amount")
            {
                var calcEdit = (view.ActiveEditor as DevExpress.XtraEditors.TextEdit);
                if (calcEdit != null) calcEdit.SelectAll();
            }
        }

        /// <summary>
        /// Swaps in the shared date editor for EffectiveDate cells only while they are edited.
        /// </summary>
        private void gvSalaryOnceOff_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Name == "SalaryOnceOff.EffectiveDate")
            {
                e.RepositoryItem = repositoryItemDateEdit;
            }
        }
    }
}
