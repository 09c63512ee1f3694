/*
 * Shows one salary-calculation run and lets the user compute, save, browse and post it. On load,
 * the employee grid columns are built, a stored run is fetched when AppHelper.Id is set, and the
 * toolbar buttons are enabled to match the run's state. beginCalculataion is the hub: with an
 * empty AppHelper.Id it copies the form inputs into the run and has SalaryCalculationFDM compute
 * it, and in both cases it writes the run back to the controls and then clears AppHelper.Id.
 * _salaryCalculation is the one object every handler reads and writes; the selectors, the note box
 * and the grid rows write into it directly.
 */
using AccountsProj.Accounts;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Properties;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Salaray;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static AppServer.AppCode.ExtensionMethods;
using SearchKinds = Data.VO.Commons.SearchKinds;
using SearchKinds_HR = Data.VO.Commons.SearchKinds;
using TaskExtensions = AppServer.Commons.TaskExtensions;

namespace HRApp.Salary
{
	public partial class frmSalaryCalculationItem : AppFormBase
	{
		/// <summary>
		/// The run on screen. Navigation, search and entry-voucher creation replace this object
		/// entirely, so no handler should keep its own reference to it.
		/// </summary>
		private SalaryCalculationVO _salaryCalculation = new SalaryCalculationVO();
		private SalaryCalculationFDM _fdm = new SalaryCalculationFDM();
		private SalaryCalculationFDM.Search _search = new SalaryCalculationFDM.Search();
		/// <summary>
		/// Ids of employees added by hand on the Employees tab. They are passed to CalculateSalary
		/// with the run and removed again when their row is deleted.
		/// </summary>
		private List<Guid> _employeeIds_Include = new List<Guid>();
		/// <summary>
		/// One-shot flag, set just before beginCalculataion writes tbNote. It makes the next
		/// DelayedTextChanged return without running NoteUpdate, so loading a run is not treated as
		/// typing; that handler resets the flag the first time it sees it.
		/// </summary>
		private bool _ignoreNote;
		string msg = "";
		public frmSalaryCalculationItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The toolbar buttons must be inserted before beginEdit runs, because setReadOnly looks
		/// them up by name. Failures from either call are shown here rather than lost from this
		/// async void handler.
		/// </summary>
		private async void frmSalaryCalculationItem_Load(object sender, EventArgs e)
		{
			try
			{
				toolStripItems();
                await TaskExtensions.TaskOverlay(beginEdit(),this);
            }
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}

		/// <summary>
		/// Inserts Calculate at index 1, then Create EntryVoucher at index 3 of the list that
		/// already holds Calculate. Their Name values are the keys matched by the ItemClicked
		/// switch and by setReadOnly. The captions switch to Arabic when the form is right-to-left.
		/// </summary>
		private void toolStripItems()
		{
			ToolStripButton tsBtnNew = new ToolStripButton();
			tsBtnNew.Text = "Calculate";
			if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
			{
				tsBtnNew.Text = "إحتساب";
			}
			tsBtnNew.Name = "btnCalculate";
			tsBtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			tsBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsBtnNew.Image = Resources.Wizard_32x32;
			tsSalaryCalculationItem.Items.Insert(1, tsBtnNew);

			tsBtnNew = new ToolStripButton();
			tsBtnNew.Name = "btnCreateEntryVoucher";
			tsBtnNew.Text = "Create EntryVoucher";
			if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
			{
				tsBtnNew.Text = "إنشاء سند قيد";
			}
			tsBtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			tsBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsBtnNew.Image = Resources.Currency_32x32;
			tsSalaryCalculationItem.Items.Insert(3, tsBtnNew);
		}

		private async Task beginEdit()
		{
			// The columns are created before any data is bound. A non-empty AppHelper.Id means a
			// stored run was requested; because the Id is still set when beginCalculataion runs,
			// it only displays that run and does not recompute it.
			createGrid();
			if (AppHelper.Id != Guid.Empty)
			{
				_salaryCalculation = await _fdm.GetById(AppHelper.Id);
				await beginCalculataion();
			}
			setReadOnly();
		}

		/// <summary>
		/// Columns bind by FieldName to SalaryCalcEmployeeVO properties, and dotted names such as
		/// Employee.Number reach into the nested employee. The counter i gives visible positions 0
		/// to 9 in creation order. Only Note and Reference can be edited, and the four amount
		/// columns get footer and group sums.
		/// </summary>
		private void createGrid()
		{
			byte i = 0;
			GridColumn colEmployeeNumber = new GridColumn();
			colEmployeeNumber.VisibleIndex = i++;
			colEmployeeNumber.Name = "Employee.Number";
			colEmployeeNumber.FieldName = "Employee.Number";
			colEmployeeNumber.Caption = HelperName.Number;
			colEmployeeNumber.OptionsColumn.AllowEdit = false;
			gvEmpoyeeIndex.Columns.Add(colEmployeeNumber);

			GridColumn colEmployeeCode = new GridColumn();
			colEmployeeCode.VisibleIndex = i++;
			colEmployeeCode.Name = "Employee.Code";
			colEmployeeCode.FieldName = "Employee.Code";
			colEmployeeCode.Caption = HelperName.Code;
			colEmployeeCode.OptionsColumn.AllowEdit = false;
			gvEmpoyeeIndex.Columns.Add(colEmployeeCode);


			GridColumn colEmployeeName = new GridColumn();
			colEmployeeName.VisibleIndex = i++;
			colEmployeeName.Name = "Employee.Name";
			colEmployeeName.FieldName = "Employee.Name";
			colEmployeeName.Caption = HelperName.Name;
			colEmployeeName.OptionsColumn.AllowEdit = false;
			gvEmpoyeeIndex.Columns.Add(colEmployeeName);

			GridColumn colWorkingDays = new GridColumn();
			colWorkingDays.VisibleIndex = i++;
			colWorkingDays.Name = "WorkingDays";
			colWorkingDays.FieldName = "WorkingDays";
			colWorkingDays.Caption = HelperName.WorkingDays;
			colWorkingDays.OptionsColumn.AllowEdit = false;
			gvEmpoyeeIndex.Columns.Add(colWorkingDays);

			GridColumn colBasicSalary_Amount = new GridColumn();
			colBasicSalary_Amount.VisibleIndex = i++;
			colBasicSalary_Amount.Name = "BasicSalary";
			colBasicSalary_Amount.FieldName = "BasicSalary";
			colBasicSalary_Amount.Caption = HelperName.BasicSalary;
			colBasicSalary_Amount.OptionsColumn.AllowEdit = false;
			colBasicSalary_Amount.AddDisplayFormat_HideZeroShowNegative();
			colBasicSalary_Amount.AddFooterSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			colBasicSalary_Amount.AddGroupSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			gvEmpoyeeIndex.Columns.Add(colBasicSalary_Amount);

			GridColumn colAllowanceTotal_Amount = new GridColumn();
			colAllowanceTotal_Amount.VisibleIndex = i++;
			colAllowanceTotal_Amount.Name = "AllowanceTotal";
			colAllowanceTotal_Amount.FieldName = "AllowanceTotal";
			colAllowanceTotal_Amount.Caption = HelperName.Allowance;
			colAllowanceTotal_Amount.OptionsColumn.AllowEdit = false;
			colAllowanceTotal_Amount.AddDisplayFormat_HideZeroShowNegative();
			colAllowanceTotal_Amount.AddFooterSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			colAllowanceTotal_Amount.AddGroupSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			gvEmpoyeeIndex.Columns.Add(colAllowanceTotal_Amount);

			GridColumn colDeductionTotal_Amount = new GridColumn();
			colDeductionTotal_Amount.VisibleIndex = i++;
			colDeductionTotal_Amount.Name = "DeductionTotal";
			colDeductionTotal_Amount.FieldName = "DeductionTotal";
			colDeductionTotal_Amount.Caption = HelperName.Deduction;
			colDeductionTotal_Amount.OptionsColumn.AllowEdit = false;
			colDeductionTotal_Amount.AddDisplayFormat_HideZeroShowNegative();
			colDeductionTotal_Amount.AddFooterSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			colDeductionTotal_Amount.AddGroupSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			gvEmpoyeeIndex.Columns.Add(colDeductionTotal_Amount);

			GridColumn colNetSalaryTotal_Amount = new GridColumn();
			colNetSalaryTotal_Amount.VisibleIndex = i++;
			colNetSalaryTotal_Amount.Name = "NetSalaryTotal";
			colNetSalaryTotal_Amount.FieldName = "NetSalaryTotal";
			colNetSalaryTotal_Amount.Caption = HelperName.TotalNetCaption;
			colNetSalaryTotal_Amount.OptionsColumn.AllowEdit = false;
			colNetSalaryTotal_Amount.AddDisplayFormat_HideZeroShowNegative();
			colNetSalaryTotal_Amount.AddFooterSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			colNetSalaryTotal_Amount.AddGroupSummary(SummaryItemType.Sum, ref gvEmpoyeeIndex);
			gvEmpoyeeIndex.Columns.Add(colNetSalaryTotal_Amount);

			GridColumn colNote = new GridColumn();
			colNote.VisibleIndex = i++;
			colNote.Name = "Note";
			colNote.FieldName = "Note";
			colNote.Caption = HelperName.Note;
			colNote.OptionsColumn.AllowEdit = true;
			gvEmpoyeeIndex.Columns.Add(colNote);

			GridColumn colReference = new GridColumn();
			colReference.VisibleIndex = i++;
			colReference.Name = "Reference";
			colReference.FieldName = "Reference";
			colReference.Caption = HelperName.Reference;
			colReference.OptionsColumn.AllowEdit = true;
			gvEmpoyeeIndex.Columns.Add(colReference);

			gvEmpoyeeIndex.OptionsView.RowAutoHeight = true;
			gvEmpoyeeIndex.OptionsView.ShowAutoFilterRow = true;
		}

		private void setReadOnly()
		{

			// State table, traced: an unsaved run with no rows gets Save and Create EntryVoucher
			// off. An unsaved run that has been calculated (rows present) gets Save on, while
			// Create EntryVoucher is turned off again by the last check. A stored run gets Save
			// and Create EntryVoucher on, with Calculate and the add/delete employee buttons off.
			// A run with a voucher also shows the Entry label. This method only ever disables
			// Calculate and the add/delete buttons.
			if (_salaryCalculation.Id == Guid.Empty && _salaryCalculation.SalaryCalcEmployees.Count == 0)
			{
				tsSalaryCalculationItem.Items["btnCreateEntryVoucher"].Enabled = false;
				tsSalaryCalculationItem.Items["btnSave"].Enabled = false;
			}
			else
			{
				tsSalaryCalculationItem.Items["btnCreateEntryVoucher"].Enabled = true;
				tsSalaryCalculationItem.Items["btnSave"].Enabled = true;
			}
			if (_salaryCalculation.Id != Guid.Empty)
			{
				tsSalaryCalculationItem.Items["btnCalculate"].Enabled = false;
			}

			if (_salaryCalculation.EntryVoucher != null)
			{
				tsSalaryCalculationItem.Items["btnCalculate"].Enabled = false;
				lEntryVoucherInfo.Visible = true;
			}

			if (_salaryCalculation.Id != Guid.Empty)
			{
				btnAddEmployee.Enabled = false;
				btnDeleteEmployee.Enabled = false;
			}
			if (_salaryCalculation.Id == Guid.Empty)
			{
				tsSalaryCalculationItem.Items["btnCreateEntryVoucher"].Enabled = false;
			}
		}

		/// <summary>
		/// Chooses between computing and displaying by AppHelper.Id, then fills every control from
		/// the run. Exceptions are shown here and not rethrown, so the callers awaiting it through
		/// TaskOverlay always see it finish normally.
		/// </summary>
		private async Task beginCalculataion()
		{
			try
			{
				if (AppHelper.Id == Guid.Empty)
				{
					_salaryCalculation.CalcDate = dtCalcDate.DateTime;
					_salaryCalculation.SalaryMonth = dtSalaryMonth.DateTime;
					_salaryCalculation.IgnorOnceOffAllowance = cbIgnorOnceOffAllowance.Checked;
					_salaryCalculation.IgnorOnceOffDeduction = cbIgnorOnceOffDeduction.Checked;
					// The grid's data source is passed in as the employee rows, so rows added or
					// removed on the Employees tab become part of the calculation input. The
					// returned run replaces the field.
					_salaryCalculation.SalaryCalcEmployees = (IList<SalaryCalcEmployeeVO>)gcEmpoyeeIndex.DataSource;
					_salaryCalculation = await _fdm.CalculateSalary(_salaryCalculation, _employeeIds_Include);
					AppHelper.ShowMessage(this, "Salary Calculation is Done");
                    setReadOnly();
                }
				
				tbAllowanceTotal.Text = AppHelper.ConvertToString(_salaryCalculation.AllowanceTotal);
				tbDeductionTotal.Text = AppHelper.ConvertToString(_salaryCalculation.DeductionTotal);
				tbOnceOffAllowanceTotal.Text = AppHelper.ConvertToString(_salaryCalculation.OnceOffAllowanceTotal);
				tbOnceOffDeductionTotal.Text = AppHelper.ConvertToString(_salaryCalculation.OnceOffDeductionTotal);
				tbBasicSalaryTotal.Text = AppHelper.ConvertToString(_salaryCalculation.BasicSalaryTotal);
				tbNetTotal.Text = AppHelper.ConvertToString(_salaryCalculation.NetSalaryTotal);
				tbEmployeeCount.Text = _salaryCalculation.EmployeeCount.ToString();
				tbCode.Text = _salaryCalculation.Code;
				// The flag must be set before tbNote.Text changes; otherwise the delayed note
				// handler would run NoteUpdate on a note that was only being loaded.
				_ignoreNote = true;
				tbNote.Text = _salaryCalculation.Note;
				dtCalcDate.DateTime = _salaryCalculation.CalcDate;
				dtSalaryMonth.DateTime = _salaryCalculation.SalaryMonth;
				cbIgnorOnceOffAllowance.Checked = _salaryCalculation.IgnorOnceOffAllowance;
				cbIgnorOnceOffDeduction.Checked = _salaryCalculation.IgnorOnceOffDeduction;
				stbEmployee.Text = _salaryCalculation.Employee?.Name;
				stbDepartment.Text = _salaryCalculation.Department?.Name;
				stbBranch.Text = _salaryCalculation.Branch?.Name;
				// If this changes the box to checked, cbAllEmployee_CheckedChanged runs and clears
				// Employee, Department and both selector texts that were just set above.
				cbAllEmployee.Checked = _salaryCalculation.CalcAllEmployees;

				gvEmpoyeeIndex_Refresh();

				// Clearing the Id means the next call, for example from the Calculate button,
				// takes the computing branch.
				AppHelper.Id = Guid.Empty;
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}

		private async void tsSalaryCalculationItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Dispatches on the toolbar item's Name. Most cases finish by closing the form or by
			// redisplaying through beginCalculataion.
			switch (e.ClickedItem.Name)
			{
				case "btnExit":
					this.Close();
					break;
				case "btnCalculate":
					await TaskExtensions.TaskOverlay(beginCalculataion(), this);
					break;
				case "btnCreateEntryVoucher":
					await TaskExtensions.TaskOverlay(createEntryVoucher(), this);
					break;
				case "btnSave":
					try
					{
						// Copies the note box's current text into the run, so the saved note
						// matches what is shown regardless of whether the delayed note handler has
						// run.
						_salaryCalculation.Note = tbNote.Text;
						msg = await TaskExtensions.TaskOverlay(_fdm.Persist(_salaryCalculation), this);
                        AppHelper.ShowMessage(this, msg);
                        AppHelper.Obj = null;
                        AppHelper.Id = Guid.Empty;
                        this.Close();
                    }
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}
					break;
				case "btnNew":
					// With the Id cleared, beginCalculataion takes its computing branch, so New
					// recomputes from the current inputs and the current run object.
					AppHelper.Obj = null;
					AppHelper.Id = Guid.Empty;
                    await beginCalculataion();
                    break;
				case "btnDelete":
					try
					{
						if (_salaryCalculation == null)
						{
							break;
						}
						msg = await TaskExtensions.TaskOverlay(_fdm.Delete(_salaryCalculation), this);
                        AppHelper.ShowMessage(this, msg);
						this.Close();
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}
					break;
				case "btnPrint":
					// Print only hands the run over through the static AppFormBase.currentObj.
					AppFormBase.currentObj = _salaryCalculation;
					break;
				case "btnNext":
					if (_salaryCalculation == null)
					{
						return;
					}
					// Runs are ordered by their Number.
					var nextCalculation = _fdm.GetNextSalaryCalculation(_salaryCalculation.Number);
					// An empty Id means there is no neighbouring run, so the screen and the run held
					// are left as they are.
					if (nextCalculation?.Id == Guid.Empty)
					{
						return;
					}
					_salaryCalculation = nextCalculation;
					// A non-empty Id makes beginCalculataion display the fetched run without
					// recomputing it.
					AppHelper.Id = _salaryCalculation?.Id ?? Guid.Empty;
                    await beginCalculataion();
                    break;
				case "btnFirst":
					_salaryCalculation = _fdm.GetFirstSalaryCalculation();
					AppHelper.Id = _salaryCalculation?.Id ?? Guid.Empty;
                    await beginCalculataion();
                    break;
				case "btnPrevious":
					if (_salaryCalculation == null)
					{
						return;
					}
					// An unsaved run has Number 0, so the code box is tried as the number instead.
					// For example, Number 0 with tbCode "15" looks for the run before 15; a code
					// that is not numeric stops the navigation.
					int prevNumber = _salaryCalculation.Number;
					if (prevNumber == 0)
					{
						if (!int.TryParse(tbCode.Text, out prevNumber))
						{
							return;
						}
					}
					var previousCalculation = _fdm.GetPreviousSalaryCalculation(prevNumber);
					if (previousCalculation?.Id == Guid.Empty)
					{
						return;
					}
					_salaryCalculation = previousCalculation;
					AppHelper.Id = _salaryCalculation?.Id ?? Guid.Empty;
                    await beginCalculataion();
                    break;
				case "btnLast":
					_salaryCalculation = _fdm.GetLastSalaryCalculation();
					AppHelper.Id = _salaryCalculation?.Id ?? Guid.Empty;
                    await beginCalculataion();
                    break;
				case "tbSearch":
					// The search text box's text is used as the run code to look up.
					_salaryCalculation = await _fdm.GetSalaryCalculationBy(tsSalaryCalculationItem.Items["tbSearch"].Text);
					AppHelper.Id = _salaryCalculation?.Id ?? Guid.Empty;
                    await beginCalculataion();
					break;
			}
		}

		/// <summary>
		/// Setting AppHelper.Id to the first row's Id makes the following beginCalculataion
		/// redisplay without computing, and that call then clears the Id. With no rows, the Id is
		/// left as it is, so an empty Id leads to a calculation first. After the voucher is
		/// created, the run is reloaded by Code so that its EntryVoucher link is present when
		/// setReadOnly runs.
		/// </summary>
		private async Task createEntryVoucher()
		{
			try
			{
				if(_salaryCalculation.SalaryCalcEmployees != null && _salaryCalculation.SalaryCalcEmployees.Count > 0)
				{
					AppHelper.Id = _salaryCalculation.SalaryCalcEmployees[0].Id;
				}
				
				await beginCalculataion();
				string msg = await _fdm.createSalaryEntryVoucher(_salaryCalculation);
				_salaryCalculation = await _fdm.GetSalaryCalculationBy(_salaryCalculation.Code);
				setReadOnly();
				AppHelper.ShowMessage(this, msg);
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
				// A voucher object with an empty Id is dropped from the run, so setReadOnly and
				// the Entry label do not treat it as posted.
				if (_salaryCalculation.EntryVoucher != null && _salaryCalculation.EntryVoucher.Id == Guid.Empty)
				{
					_salaryCalculation.EntryVoucher = null;
				}
			}
		}


		private void stbEmployee_SelectClick(object sender, EventArgs e)
		{
			// Choosing an employee turns the run into a single-employee run: Department and the
			// all-employees flag are cleared. The resulting CheckedChanged event only copies false
			// back.
			_salaryCalculation.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds_HR.Employee) as EmployeeVO;
            _salaryCalculation.Department = null;
			cbAllEmployee.Checked = _salaryCalculation.CalcAllEmployees = false;
            stbDepartment.Text = "";
		}

		private void stbDepartment_SelectClick(object sender, EventArgs e)
		{
			// Mirror of the employee selector: a department choice clears the employee and the
			// all-employees flag.
			_salaryCalculation.Department = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds_HR.HRDictionary, HRDictionaryVO.EntityKinds.Department, AccountVO.NodeTypes.None) as HRDictionaryVO;
			_salaryCalculation.Employee = null;
            cbAllEmployee.Checked = _salaryCalculation.CalcAllEmployees = false;
            stbEmployee.Text = "";
        }

		private void cbAllEmployee_CheckedChanged(object sender, EventArgs e)
		{
			// Employee, department and all-employees are kept mutually exclusive. Checking the box
			// clears the other two, unchecking leaves them as they are, and Branch is never
			// touched here.
			_salaryCalculation.CalcAllEmployees = cbAllEmployee.Checked;
			if (_salaryCalculation.CalcAllEmployees)
			{
				_salaryCalculation.Employee = null;
				_salaryCalculation.Department = null;
				stbDepartment.Text = "";
                stbEmployee.Text = "";
            }
		}

		private void lEntryVoucherInfo_DoubleClick(object sender, EventArgs e)
		{
			// Only a voucher that has a stored Id can be opened.
			if (_salaryCalculation.EntryVoucher != null && _salaryCalculation.EntryVoucher.Id != Guid.Empty)
			{
				new frmEntryVoucher().VoucherShowDialog(_salaryCalculation.EntryVoucher.Id, _salaryCalculation.EntryVoucher.VoucherProperty );
			}
		}

		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// The grid is rebound whenever the Employees tab is shown, because calculation and
			// navigation replace the run's row list.
			if (e.Page.Name.Equals(tabPageEmployees.Name))
			{
				gvEmpoyeeIndex_Refresh();
			}
		}

		private void gvEmpoyeeIndex_Refresh()
		{
			// Binding the run's own list means edits in the Note and Reference cells write
			// straight into the run's rows.
			gcEmpoyeeIndex.DataSource = _salaryCalculation.SalaryCalcEmployees;
			gvEmpoyeeIndex.RefreshData();
			gvEmpoyeeIndex.BestFitColumns(true);
		}

		private void btnAddEmployee_Click(object sender, EventArgs e)
		{
			// The modal selector returns its choice through AppHelper.Obj. Anything that is not an
			// EmployeeVO adds nothing, and picking the same employee twice adds a second row and a
			// second id.
			frmServerSelect frm = new frmServerSelect(SearchKinds.Employee);
			frm.ShowDialog();

			EmployeeVO emproyee = AppHelper.Obj as EmployeeVO;
			if (emproyee != null)
			{
				SalaryCalcEmployeeVO empSalaryCalcEmployee = new SalaryCalcEmployeeVO();
				empSalaryCalcEmployee.Employee = emproyee;
				_salaryCalculation.SalaryCalcEmployees.Add(empSalaryCalcEmployee);

		     	gvEmpoyeeIndex_Refresh();
				_employeeIds_Include.Add(emproyee.Id);
			}
		}

		private void btnDeleteEmployee_Click(object sender, EventArgs e)
		{
			// Only the focused row is removed, but RemoveAll drops every copy of its employee id.
			// For example, an employee added twice leaves one row and no id. A row with no
			// Employee compares against null and removes no id.
			SalaryCalcEmployeeVO employee = (SalaryCalcEmployeeVO)gvEmpoyeeIndex.GetFocusedRow();
			if (employee == null)
			{
				return;
			}

			((IList<SalaryCalcEmployeeVO>)gvEmpoyeeIndex.DataSource).Remove(employee);
			_employeeIds_Include.RemoveAll(id => id == employee.Employee?.Id);
			// The run is pointed back at the bound list so that it and the grid share one
			// collection.
			_salaryCalculation.SalaryCalcEmployees = (IList<SalaryCalcEmployeeVO>)gvEmpoyeeIndex.DataSource;
			gvEmpoyeeIndex_Refresh();

		}

		private void tbNote_DelayedTextChanged(object sender, EventArgs e)
		{
			if (_ignoreNote)
			{
				_ignoreNote = false;
				return;
			}

			_salaryCalculation.Note = tbNote.Text;
			// The run is passed by ref, so NoteUpdate may replace _salaryCalculation; the grid is
			// rebound afterwards to show the result.
			_fdm.NoteUpdate(ref _salaryCalculation);
			gvEmpoyeeIndex_Refresh();
		}

		private void stbBranch_SelectClick(object sender, EventArgs e)
		{
			// Branch is independent of the employee, department and all-employees selectors and
			// does not clear any of them.
			_salaryCalculation.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
		}

		private void tbNote_TextChanged(object sender, EventArgs e)
		{
			// Only text typed while the box has focus is copied to the rows, so values set by code
			// in beginCalculataion leave the row notes alone.
			if (!tbNote.Focused)
			{
				return;
			}

			// Each keystroke writes the whole box text into every row's Note, replacing notes
			// edited per row in the grid.
			foreach (SalaryCalcEmployeeVO calcEmployee in _salaryCalculation.SalaryCalcEmployees)
			{
				calcEmployee.Note = tbNote.Text;
			}
			gvEmpoyeeIndex.RefreshData();
		}

		private void tbOnceOffAllowanceTotal_SelectClick(object sender, EventArgs e)
		{
			// Gathers the distinct once-off allowance documents behind all rows, de-duplicated by
			// Code with the first one seen kept. For example, two employees with items from
			// document A and one with an item from B give the list A, B.
			if (_salaryCalculation.SalaryCalcEmployees.Count == 0)
			{
				return;
			}

			IList<SalaryOnceOffVO> onceOffs = new List<SalaryOnceOffVO>();

			foreach (SalaryCalcEmployeeVO calcEmployee in _salaryCalculation.SalaryCalcEmployees)
			{
				foreach (var salaryOnceOffItem in calcEmployee.SalaryOnceOffItems)
				{
					if (salaryOnceOffItem.Element.EntityKind == HRDictionaryVO.EntityKinds.OnceOffAllowance)
					{
						if (onceOffs.FirstOrDefault(o => { return o.Code == salaryOnceOffItem.SalaryOnceOff.Code; }) == null)
						{
							onceOffs.Add(salaryOnceOffItem.SalaryOnceOff);
						}
					}
				}
			}

			frmSalaryOnceOffIndex frm = new frmSalaryOnceOffIndex();
			frm.ShowSalaryOnceOffIndex(onceOffs);
		}

		private void tbOnceOffDeductionTotal_SelectClick(object sender, EventArgs e)
		{
			// Same collection as for allowances, but filtered to once-off deduction elements.
			if (_salaryCalculation.SalaryCalcEmployees.Count == 0)
			{
				return;
			}

			IList<SalaryOnceOffVO> onceOffs = new List<SalaryOnceOffVO>();

			foreach (var calcEmployee in _salaryCalculation.SalaryCalcEmployees)
			{
				foreach (var salaryOnceOffItem in calcEmployee.SalaryOnceOffItems)
				{
					if (salaryOnceOffItem.Element.EntityKind == HRDictionaryVO.EntityKinds.OnceOffDeduction)
					{
						if (onceOffs.FirstOrDefault(o => { return o.Code == salaryOnceOffItem.SalaryOnceOff.Code; }) == null)
						{
							onceOffs.Add(salaryOnceOffItem.SalaryOnceOff);
						}
					}
				}
			}

			frmSalaryOnceOffIndex frm = new frmSalaryOnceOffIndex();
			frm.ShowSalaryOnceOffIndex(onceOffs);
		}

		private void gvEmpoyeeIndex_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Rows whose ServiceEndDate is set are shown pink. Every other row, including handles
			// for which GetRow gives null, gets an explicit white background.
			SalaryCalcEmployeeVO salaryCalcEmployee = (SalaryCalcEmployeeVO)gvEmpoyeeIndex.GetRow(e.RowHandle);
			if (salaryCalcEmployee != null)
			{
				if (salaryCalcEmployee.ServiceEndDate != null)
				{
					e.Appearance.BackColor = System.Drawing.Color.LightPink;
					e.Appearance.ForeColor = System.Drawing.Color.Black;
					return;
				}
			}
			e.Appearance.BackColor = System.Drawing.Color.White;
			e.Appearance.ForeColor = System.Drawing.Color.Black;
		}
	}
}
