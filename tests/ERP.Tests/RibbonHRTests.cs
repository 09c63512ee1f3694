/*
 * Drives the HR, payroll, attendance and vacation screens end to end, the way a user reaching them
 * from the ribbon would. Each test passes Work a ribbon item, the screen type it should open, an
 * optional seed that stores records through FDM classes, and an action that presses toolbar
 * buttons, raises select clicks and sets grid cells. Item screens and select dialogs that open
 * later are worked by Dialog, Picks and Modal. These are WinForms timers that poll
 * Application.OpenForms; each is started before the press that opens its form and registers that
 * form's name in Ribbon.Dialogs. Many results are read back through FDM or DAO calls once Work has
 * ended the run by disconnecting the shared repository session.
 */
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AppMain;
using Data;
using Data.CommonMethods;
using Data.DAO;
using Data.DAO.Accounts;
using Data.DAO.HR.Salary;
using Data.VO.Accounts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using Data.VO.HR.Vacation;
using FDM.Accounts;
using FDM.HR;
using FDM.HR.Attendance;
using FDM.HR.HRCommon;
using FDM.HR.Salaray;
using FDM.HR.Vacation;
using WinControls.DevExpressControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>The HR & Payroll and HR Reports jobs, started from the ribbon.</summary>
[Collection("database")]
public class RibbonHRTests : IClassFixture<DatabaseFixture>, IDisposable
{
    /// <summary>
    /// Runs after every test in the class and clears the static current user, so a user left set by
    /// one test's ribbon run is not the starting state of the next.
    /// </summary>
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    /// <summary>
    /// Each case hands Ribbon.Opens only the item id and the expected screen type, with no seed and
    /// no work on the screen. Several item ids differ only by a suffix yet share one screen class,
    /// as the four dictionary lists served by frmHRDictionaryList do.
    /// </summary>
    [Theory]
    [InlineData("frmHRDictionaryList_Skills", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_DocumentType", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_OnceOffAllowance", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_OnceOffDeduction", "frmHRDictionaryList")]
    [InlineData("frmSalaryOnceOffIndex_OnceOffDeduction", "frmSalaryOnceOffIndex")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);

    /// <summary>
    /// Two ribbon runs in sequence. Work disconnects the session between them, so the department
    /// saved by the first run reaches the employee screen only from the stored data.
    /// </summary>
    [Fact]
    public void A_department_added_on_the_tree_is_saved_shown_and_picked_for_an_employee()
    {
        // The tree's strip and the item screen's strip are named separately because AddNamed
        // presses Add on the first and Save and Exit on the second.
        Work("frmHRDictionaryTree_Department", "frmHRDictionaryTree", tree =>
        {
            AddNamed(tree, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", "Sales");
            // Rows also reads a TreeList's DataSource, so Shows works on the tree control; Until
            // keeps polling until Sales is listed.
            UiSession.Until(() => Shows(tree, "treeListHRDictionary", "Sales"));
        });
        Work("frmEmpoyeeIndex", "frmEmpoyeeIndex", list =>
        {
            // The department picker opened from the employee screen is answered with the row named
            // Sales. The using stops this timer when the action returns, so it cannot answer a
            // dialog of a later run.
            using var picks = Picks("Sales");
            // The fill action raises the department box's select click before Save, so the pick
            // lands while the new employee is still unsaved.
            AddNamed(list, "tsEmpoyeeIndex", "frmEmployeeItem", "tsEmployeeItem", "Salem", o => Raise(Find(o, "stbDepartment"), "OnSelectClick"));
            // The row must carry both the name and the department, because an employee saved
            // without the picked department would still be listed as Salem. Department?.Name keeps
            // rows with no department from throwing.
            UiSession.Until(() => Rows<EmployeeVO>(list, "gcEmpoyeeIndex").Any(o => o.Name == "Salem" && o.Department?.Name == "Sales"));
        });
    }

    [Fact]
    public void A_profession_added_on_the_list_is_saved_and_listed() =>
        Work("frmHRDictionaryList_Profession", "frmHRDictionaryList", list =>
        {
            // The dictionary list uses the strip name tsHRDictionaryTree, the same one the tree
            // screen uses. AddNamed presses its Add, then types Engineer and saves on the item
            // screen.
            AddNamed(list, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", "Engineer");
            UiSession.Until(() => Shows(list, "gcHRDictionary", "Engineer"));
        });

    [Fact]
    public void An_employee_added_on_the_list_is_saved_and_listed() =>
        Work("frmEmpoyeeIndex", "frmEmpoyeeIndex", list =>
        {
            // There is no fill action, so the employee is saved with only the two names AddNamed
            // types.
            AddNamed(list, "tsEmpoyeeIndex", "frmEmployeeItem", "tsEmployeeItem", "Sami");
            UiSession.Until(() => Shows(list, "gcEmpoyeeIndex", "Sami"));
        });

    /// <summary>
    /// Before the screen opens, the seed gives Huda a salary element of 5000 basic, 1000 housing
    /// and 300 loan, so the all-employee calculation has her to work on.
    /// </summary>
    [Fact]
    public void A_month_calculated_on_the_salary_screen_is_saved_with_the_employees_net()
    {
        // Set by the seed lambda; the assertions below read it after Work returns.
        EmployeeVO employee = null!;
        Work("frmSalaryCalculationIndex", "frmSalaryCalculationIndex", list =>
        {
            var strip = "tsSalaryCalculationItem";
            // The first step waits until the Calculate button exists on the item strip, taken as
            // the screen being built. It then sets the month to today, ticks all employees and
            // calculates. The second step waits until Save is enabled, taken as the calculation
            // being finished, and then saves.
            using var timer = Dialog("frmSalaryCalculationItem", (o => ((ToolStrip)Find(o, strip)).Items["btnCalculate"] != null, o =>
            {
                ((DevDateEdit)Find(o, "dtSalaryMonth")).DateTime = DateTime.Today;
                ((CheckBox)Find(o, "cbAllEmployee")).Checked = true;
                UiSession.Press(o, strip, "btnCalculate");
            }), (o => ((ToolStrip)Find(o, strip)).Items["btnSave"].Enabled, o => UiSession.Press(o, strip, "btnSave")));
            // Add on the index opens the item screen. The timer above was started first, so its
            // next tick finds the screen as soon as it is visible.
            UiSession.Press(list, "tsSalaryCalculationIndex", "btnAdd");
        }, () => employee = EmployeeWithSalary("Huda", 5000, 1000, 300));

        // Reads every stored employee row of every calculation through the DAO rather than the
        // screen, so the check is on what reached the database.
        var rows = new SalaryCalculationDAO().GetAll<SalaryCalcEmployeeVO>().GetAwaiter().GetResult();
        // Filtered by the seeded employee's Id, since rows of other calculations in the same
        // database also come back. Assert.Single also proves she was stored once.
        var row = Assert.Single(rows, o => o.Employee.Id == employee.Id);
        // Net is basic plus allowances minus deductions: 5000 + 1000 − 300 = 5700. All four
        // figures are compared as one tuple.
        Assert.Equal((5000m, 1000m, 300m, 5700m), (row.BasicSalary, row.AllowanceTotal, row.DeductionTotal, row.NetSalaryTotal));
    }

    [Fact]
    public void The_last_run_reached_on_the_salary_screen_is_shown_as_saved_not_calculated_again()
    {
        // Set only inside the last step. The Dialog timer closes the screen after 30 s without
        // failing anything, so this flag is what proves the step ran.
        bool shown = false;
        // Next month's run, saved; the new run's screen holds this month.
        var month = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1);
        Work("frmSalaryCalculationIndex", "frmSalaryCalculationIndex", list =>
        {
            var strip = "tsSalaryCalculationItem";
            // As soon as Calculate exists, the first step presses Last. The second step waits for
            // the seeded month together with Yusuf's row at its 2000 net, then marks the run shown
            // and exits.
            using var timer = Dialog("frmSalaryCalculationItem", (o => ((ToolStrip)Find(o, strip)).Items["btnCalculate"] != null, o => UiSession.Press(o, strip, "btnLast")),
                (o => ((DevDateEdit)Find(o, "dtSalaryMonth")).DateTime == month
                    && Rows<SalaryCalcEmployeeVO>(o, "gcEmpoyeeIndex").Any(r => r.Employee.Name == "Yusuf" && r.NetSalaryTotal == 2000m),
                    o => { shown = true; UiSession.Press(o, strip, "btnExit"); }));
            UiSession.Press(list, "tsSalaryCalculationIndex", "btnAdd");
        }, () =>
        {
            // The seeded run is calculated for one employee and persisted through the FDM layer,
            // standing for a run saved earlier.
            var fdm = new SalaryCalculationFDM();
            // CalculateSalary returns the worked-out run, which Persist then stores. With 2000
            // basic and nothing else, Yusuf's net is 2000.
            fdm.Persist(fdm.CalculateSalary(new SalaryCalculationVO { SalaryMonth = month, Employee = EmployeeWithSalary("Yusuf", 2000, 0, 0) }, null).GetAwaiter().GetResult()).GetAwaiter().GetResult();
        });
        // Fails when the screen never reached the seeded month with Yusuf's row within the
        // Dialog's 30 s.
        Assert.True(shown);
    }

    [Fact]
    public void A_salary_element_with_a_basic_salary_is_saved_on_its_screen()
    {
        // Set by the seed, so the assertions can find the element by employee Id.
        EmployeeVO employee = null!;
        Work("frmSalaryElementIndex", "frmSalaryElementIndex", list =>
        {
            var strip = "tsSalaryElement";
            // Answered in order: Rami for the employee box, then Rami basic for the element of the
            // first grid line.
            using var picks = Picks("Rami", "Rami basic");
            using var timer = Dialog("frmSalaryElement", (o => Find(o, "tbNumber").Text != "", o =>
            {
                // Raise calls the box's protected OnSelectClick, which opens the select dialog
                // that Picks answers with Rami.
                Raise(Find(o, "stbEmployee"), "OnSelectClick");
                var lines = (GridView)((GridControl)Find(o, "gcSalaryElement")).MainView;
                lines.FocusedRowHandle = 0;
                // Setting the Element.Name cell, even to null, stands for the user editing it. The
                // element actually taken comes from the select dialog, which Picks answers with
                // Rami basic.
                lines.SetRowCellValue(0, "Element.Name", null);
                // Typed over the entry's own default of 0, which the seed gave Rami basic.
                lines.SetRowCellValue(0, "Amount", 4000m);
                UiSession.Press(o, strip, "btnSave");
            }), (o => !Find(o, "stbEmployee").Enabled, o => UiSession.Press(o, strip, "btnExit")));
            UiSession.Press(list, "tsSalaryElementIndex", "btnAdd");
            // Opened again from the list and closed; then the next save in the same session, of another screen.
            UiSession.Until(() => Rows<SalaryElementVO>(list, "gcSalaryElementIndex").Any());
            // A second timer on the same screen type, scoped to the using statement that ends with
            // the Edit press below. It exits the screen as soon as its number shows.
            using (Dialog("frmSalaryElement", (o => Find(o, "tbNumber").Text != "", o => UiSession.Press(o, strip, "btnExit"))))
                UiSession.Press(list, "tsSalaryElementIndex", "btnEdit");
            // Stored through EmployeeFDM in the same session after the element screen closed. The
            // assertions below still expect the element exactly as the screen saved it.
            NewEmployee("Rita");
        }, () =>
        {
            employee = NewEmployee("Rami");
            // A Benefit entry flagged as basic salary with a default amount of 0, so the 4000
            // asserted below can only come from the typed cell.
            Line(HRDictionaryVO.EntityKinds.Benefit, "Rami basic", 0, true);
        });

        // Exactly one element for Rami: reopening and closing the screen, and the later employee
        // save, must not have stored another.
        var element = Assert.Single(new SalaryCalculationDAO().GetAll<SalaryElementVO>().GetAwaiter().GetResult(), o => o.Employee?.Id == employee.Id);
        // Exactly one line, the typed one, with no blank entry line stored beside it.
        var line = Assert.Single(element.SalaryElementItems);
        // Name, basic flag and amount of that line: Rami basic, true and 4000.
        Assert.Equal(("Rami basic", true, 4000m), (line.Element.Name, line.Element.IsBasicSalary, line.Amount));
    }

    [Fact]
    public void A_once_off_allowance_for_an_employee_is_saved_on_its_screen()
    {
        EmployeeVO employee = null!;
        Work("frmSalaryOnceOffIndex_OnceOffAllowance", "frmSalaryOnceOffIndex", list =>
        {
            // Lina for the employee cell, and Lina bonus for the element cell of the once-off
            // screen's first line.
            using var picks = Picks("Lina", "Lina bonus");
            // No amount is passed, so AddOnceOff saves without waiting for the line to reach a
            // given amount.
            AddOnceOff(list);
            // The next save in the same session, of another screen.
            NewEmployee("Lama");
        }, () =>
        {
            employee = NewEmployee("Lina");
            // An Allowance entry with a default of 250. Nothing is typed on the line, so the
            // picked line takes this amount.
            Line(HRDictionaryVO.EntityKinds.Allowance, "Lina bonus", 250);
        });

        var lines = new SalaryCalculationDAO().GetAll<SalaryOnceOffItemVO>().GetAwaiter().GetResult();
        // Lina's only stored line.
        var line = Assert.Single(lines, o => o.Employee?.Id == employee.Id);
        // The picked element, the amount it took from its entry, and the batch's kind, which the
        // allowance list gives as Allow.
        Assert.Equal(("Lina bonus", 250m, SalaryOnceOffVO.Kinds.Allow), (line.Element.Name, line.Amount, line.SalaryOnceOff.Kind));
        // The batch holds only its typed line, not the screen's blank entry line.
        Assert.Single(lines, o => o.SalaryOnceOff?.Id == line.SalaryOnceOff.Id);
        // The month is calculated for Lina alone and not stored. It must pick up the saved
        // once-off line for the current month.
        var month = new SalaryCalculationFDM().CalculateSalary(new SalaryCalculationVO { SalaryMonth = DateTime.Today, Employee = employee }, null).GetAwaiter().GetResult();
        // The once-off total is the 250 line. Assert.Single also checks that a one-employee
        // calculation yields one employee row.
        Assert.Equal(250m, Assert.Single(month.SalaryCalcEmployees).OnceOffAllowanceTotal);
    }

    [Fact]
    public void An_entry_of_the_once_off_allowances_list_is_picked_on_the_once_off_screen_and_its_batch_listed_by_the_payrolls_total()
    {
        // Set when the batch list opened from the calculation screen shows Nabil's batch. It is
        // asserted at the end because a timer that never acts fails nothing.
        bool listed = false;
        Work("frmSalaryOnceOffIndex_OnceOffAllowance", "frmSalaryOnceOffIndex", list =>
        {
            // Nabil for the employee cell, and Nabil overtime for the element cell.
            using var picks = Picks("Nabil", "Nabil overtime");
            AddOnceOff(list);
        }, () =>
        {
            // Nabil has no salary elements, so the calculation below has only his once-off line to
            // show.
            NewEmployee("Nabil");
            // As the ribbon's Once Off Allowances List saves it.
            Line(HRDictionaryVO.EntityKinds.OnceOffAllowance, "Nabil overtime", 300);
        });
        // A second run, on the salary calculation screen. The batch stored by the first run is
        // read back from the database.
        Work("frmSalaryCalculationIndex", "frmSalaryCalculationIndex", list =>
        {
            var strip = "tsSalaryCalculationItem";
            // Started before the calculation timer, so the batch list is already watched when the
            // total box opens it. Once any listed batch has a line for Nabil, it marks listed and
            // closes the list.
            using var batches = Dialog("frmSalaryOnceOffIndex", (o => Rows<SalaryOnceOffVO>(o, "gcSalaryOnceOffIndex")
                .Any(b => b.SalaryOnceOffItems.Any(i => i.Employee?.Name == "Nabil")), o => { listed = true; o.Close(); }));
            // Three steps. First, calculate this month for all employees with once-off allowances
            // counted. Second, once Nabil's row shows his 300 total, raise the select click on the
            // once-off allowance total box. Third, on a later tick, exit the screen.
            using var timer = Dialog("frmSalaryCalculationItem", (o => ((ToolStrip)Find(o, strip)).Items["btnCalculate"] != null, o =>
            {
                ((DevDateEdit)Find(o, "dtSalaryMonth")).DateTime = DateTime.Today;
                ((CheckBox)Find(o, "cbAllEmployee")).Checked = true;
                // The screen comes with once-off allowances ignored.
                ((CheckBox)Find(o, "cbIgnorOnceOffAllowance")).Checked = false;
                // Calculate comes after all three field changes, so the month, the all-employee
                // flag and the once-off switch are in force for it.
                UiSession.Press(o, strip, "btnCalculate");
            }), (o => Rows<SalaryCalcEmployeeVO>(o, "gcEmpoyeeIndex").Any(r => r.Employee.Name == "Nabil" && r.OnceOffAllowanceTotal == 300m),
                o => Raise(Find(o, "tbOnceOffAllowanceTotal"), "OnSelectClick")), (o => true, o => UiSession.Press(o, strip, "btnExit")));
            UiSession.Press(list, "tsSalaryCalculationIndex", "btnAdd");
        });
        Assert.True(listed);
    }

    [Fact]
    public void A_once_off_rule_over_the_quantity_its_picker_offers_gives_a_line_the_amount_of_its_quantity()
    {
        EmployeeVO employee = null!;
        Work("frmSalaryOnceOffIndex_OnceOffAllowance", "frmSalaryOnceOffIndex", list =>
        {
            // HelperName.Quantity answers the picker that the rule screen's allowance button
            // opens. Khalid, Khalid award and Per day then answer the employee, element and rule
            // cells of the once-off line.
            using var picks = Picks(HelperName.Quantity, "Khalid", "Khalid award", "Per day");
            // The settings window's once-off rule screen: the equation ends with the element picked.
            using (Dialog("frmOnceOffCalculationSetting", (o => Find(o, "tbNumber").Text != "", o =>
            {
                // The rule's name, by which the once-off line's rule picker later finds it.
                Find(o, "tbEnglishName").Text = "Per day";
                ((DevExpress.XtraEditors.LookUpEdit)Find(o, "cbType")).EditValue = (int)OnceOffCalculationSettingVO.Types.Formula;
                // The equation typed so far. The button click appends the picked entry, which
                // gives "[Basic] / 30 * [Quantity]" as asserted below.
                Find(o, "tbMathEquation").Text = "[Basic] / 30 * ";
                ((Button)Find(o, "btnAllowance")).PerformClick();
                // The rule screen saves through a strip named tsAttendanceMachine. The next step
                // closes the Done alert as well as the screen; an alert left open would keep Saved
                // true for AddOnceOff's last wait.
                UiSession.Press(o, "tsAttendanceMachine", "btnSave");
            }), (o => Saved(), o => { Application.OpenForms.OfType<AlertForm>().Single().Close(); o.Close(); })))
                new Settings.HR.frmOnceOffCalculationSetting(null).ShowDialog();
            // The rule screen ran modally inside the using block above, so it has closed by now.
            // The fill sets the rule and quantity, and Save waits for the amount 200: Khalid's
            // 3000 basic / 30 × 2 = 200.
            AddOnceOff(list, lines =>
            {
                // Picks the rule cell, answered with Per day.
                lines.SetRowCellValue(0, "OnceOffCalculation.Name", null);
                // The quantity the equation multiplies by.
                lines.SetRowCellValue(0, "Quantity", 2m);
            }, 200m);
        }, () =>
        {
            // Basic 3000 with no allowance or deduction; this is the figure [Basic] stands for.
            employee = EmployeeWithSalary("Khalid", 3000, 0, 0);
            // Default amount 150, which the rule must override: the line stores 200, not 150.
            Line(HRDictionaryVO.EntityKinds.OnceOffAllowance, "Khalid award", 150);
        });

        var line = Assert.Single(new SalaryCalculationDAO().GetAll<SalaryOnceOffItemVO>().GetAwaiter().GetResult(), o => o.Employee?.Id == employee.Id);
        // The stored equation ends with the picked [Quantity], and the line keeps quantity 2 and
        // the worked amount 200.
        Assert.Equal(("[Basic] / 30 * [Quantity]", 2m, 200m), (line.OnceOffCalculation.MathEquation, line.Quantity, line.Amount));
        // Calculated for Khalid alone and not stored.
        var month = new SalaryCalculationFDM().CalculateSalary(new SalaryCalculationVO { SalaryMonth = DateTime.Today, Employee = employee }, null).GetAwaiter().GetResult();
        // The payroll takes the line's stored 200.
        Assert.Equal(200m, Assert.Single(month.SalaryCalcEmployees).OnceOffAllowanceTotal);
    }

    [Fact]
    public void A_line_of_the_multiple_entry_screen_is_worked_over_the_chosen_employees_salary_and_its_quantity()
    {
        EmployeeVO employee = null!;
        Work("frmSalaryOnceOffIndex_OnceOffDeduction", "frmSalaryOnceOffIndex", list =>
        {
            using var picks = Picks("Mona", "Mona fine", "Per day off");
            var (screen, lines) = AddMultiple(list);
            lines.SetRowCellValue(0, "Element.Name", null);
            lines.SetRowCellValue(0, "OnceOffCalculation.Name", null);
            // Dated today, so this month's payroll takes the line.
            lines.SetRowCellValue(0, "SalaryOnceOff.EffectiveDate", DateTime.Today);
            lines.SetRowCellValue(0, "Quantity", 3m);
            // The amount is worked out on the screen before saving: 3000 / 30 × 3 = 300, replacing
            // the fine's default of 50.
            UiSession.Until(() => Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").First().Amount == 300m);
            UiSession.Press(screen, "tsMultipleDeductionsAndAllowances", "btnSave");
            // Waits for the Done alert of this save.
            UiSession.Until(Saved);
        }, () =>
        {
            employee = EmployeeWithSalary("Mona", 3000, 0, 0);
            Line(HRDictionaryVO.EntityKinds.OnceOffDeduction, "Mona fine", 50);
            // A rule as its screen saves it (FDM layer): of the kind it starts with.
            new OnceOffCalculationSettingFDM().Persist(new OnceOffCalculationSettingVO { EnglishName = "Per day off",
                Type = OnceOffCalculationSettingVO.Types.Formula, MathEquation = "[Basic] / 30 * [Quantity]" }).GetAwaiter().GetResult();
        });

        var month = new SalaryCalculationFDM().CalculateSalary(new SalaryCalculationVO { SalaryMonth = DateTime.Today, Employee = employee }, null).GetAwaiter().GetResult();
        // The deduction total is the worked 300 line, not the fine's 50.
        Assert.Equal(300m, Assert.Single(month.SalaryCalcEmployees).OnceOffDeductionTotal);
    }

    [Fact]
    public void A_formula_element_picked_on_the_multiple_entry_screen_before_the_employee_takes_its_amount() =>
        Work("frmSalaryOnceOffIndex_OnceOffDeduction", "frmSalaryOnceOffIndex", list =>
        {
            // Only the element is answered. The employee box is never picked, which is the case
            // under check.
            using var picks = Picks("Hala fine");
            // The screen is opened directly rather than through AddMultiple, because AddMultiple
            // would pick an employee.
            UiSession.Press(list, "tsSalaryOnceOffIndex", "AddMultipleDeductionsAndAllowances");
            Form screen = null!;
            // Found by the form's Name rather than its type name. The wait also requires the form
            // to show its entry line.
            UiSession.Until(() => (screen = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Name == "frmMultipleDeductionsAndAllowances")) != null
                && Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").Any());
            var lines = (GridView)((GridControl)Find(screen, "gcSalaryOnceOff")).MainView;
            lines.FocusedRowHandle = 0;
            lines.SetRowCellValue(0, "Element.Name", null);
            // Exactly two lines are required: the picked one at the entry's 40, and a second one
            // at 0.
            UiSession.Until(() => Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").Select(o => o.Amount).SequenceEqual([40m, 0m]));
        }, () =>
        {
            var dictionary = new HRDictionaryFDM();
            var entry = dictionary.getNewHRDictionary(HRDictionaryVO.EntityKinds.OnceOffDeduction).GetAwaiter().GetResult();
            (entry.EnglishName, entry.Amount, entry.AmountKind) = ("Hala fine", 40, HRDictionaryVO.AmountKinds.Formula);
            dictionary.Persist(entry).GetAwaiter().GetResult();
        });

    [Fact]
    public void The_once_off_allowances_list_lists_an_imported_batch_and_its_multiple_entry_offers_the_allowance_entries_and_rules() =>
        Work("frmSalaryOnceOffIndex_OnceOffAllowance", "frmSalaryOnceOffIndex", list =>
        {
            // The list must show the imported batch by its EmployeesName before the multiple entry
            // screen is opened.
            UiSession.Until(() => Rows<SalaryOnceOffVO>(list, "gcSalaryOnceOffIndex").Any(o => o.EmployeesName == "Rashid"));
            // Rashid, his bonus entry and his rule answer the employee, element and rule pickers.
            using var picks = Picks("Rashid", "Rashid bonus", "Rashid per day");
            var (screen, lines) = AddMultiple(list);
            lines.SetRowCellValue(0, "Element.Name", null);
            lines.SetRowCellValue(0, "OnceOffCalculation.Name", null);
            lines.SetRowCellValue(0, "Quantity", 3m);
            // Worked from the basic only: 3000 / 30 × 3 = 300. Counting the 1000 allowance as well
            // would give 4000 / 30 × 3 = 400.
            UiSession.Until(() => Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").First().Amount == 300m);
        }, () =>
        {
            var employee = EmployeeWithSalary("Rashid", 3000, 1000, 0);
            Line(HRDictionaryVO.EntityKinds.OnceOffAllowance, "Rashid bonus", 100);
            new OnceOffCalculationSettingFDM().Persist(new OnceOffCalculationSettingVO { EnglishName = "Rashid per day",
                Type = OnceOffCalculationSettingVO.Types.Formula, MathEquation = "[Basic] / 30 * [Quantity]" }).GetAwaiter().GetResult();
            // A batch as the Excel import saves it.
            var table = new System.Data.DataTable();
            // Three columns named as the import reads them; the row's values are added as text.
            foreach (var column in new[] { "EmployeeNumber", "Element", "Amount" })
                table.Columns.Add(column);
            // The employee number, the element's name and the amount as a string.
            table.Rows.Add(employee.Number, "Rashid bonus", "100");
            // Imported through the FDM layer, with an ExcelRecordMessages instance passed for the
            // import's messages.
            new SalaryOnceOffFDM().ImportSalaryOnceOff(SalaryOnceOffVO.Kinds.Allowance, table, new ExcelRecordMessages()).GetAwaiter().GetResult();
        });

    [Fact]
    public void Lines_of_the_multiple_entry_screen_are_stored_with_their_own_effective_dates_and_paid_in_their_months()
    {
        EmployeeVO employee = null!;
        // One month on from today, so the second line falls into the next payroll month.
        var nextMonth = DateTime.Today.AddMonths(1);
        Work("frmSalaryOnceOffIndex_OnceOffDeduction", "frmSalaryOnceOffIndex", list =>
        {
            using var picks = Picks("Lubna", "Lubna absence", "Lubna late");
            var (screen, lines) = AddMultiple(list);
            lines.SetRowCellValue(0, "Element.Name", null);
            // Row 1 is focused before its element is set, just as row 0 was focused by
            // AddMultiple.
            lines.FocusedRowHandle = 1;
            lines.SetRowCellValue(1, "Element.Name", null);
            lines.SetRowCellValue(0, "SalaryOnceOff.EffectiveDate", DateTime.Today);
            // Each line carries its own effective date, today and next month.
            lines.SetRowCellValue(1, "SalaryOnceOff.EffectiveDate", nextMonth);
            UiSession.Press(screen, "tsMultipleDeductionsAndAllowances", "btnSave");
            UiSession.Until(Saved);
        }, () =>
        {
            employee = EmployeeWithSalary("Lubna", 4500, 0, 0);
            Line(HRDictionaryVO.EntityKinds.OnceOffDeduction, "Lubna absence", 50);
            Line(HRDictionaryVO.EntityKinds.OnceOffDeduction, "Lubna late", 20);
        });

        // Today's month pays only the 50 absence and next month only the 20 late, so each line was
        // stored with its own date.
        Assert.Equal((50m, 20m), (Payroll(employee, DateTime.Today).OnceOffDeductionTotal, Payroll(employee, nextMonth).OnceOffDeductionTotal));
    }

    [Fact]
    public void A_line_moved_up_on_the_multiple_entry_screen_keeps_the_focus() =>
        Work("frmSalaryOnceOffIndex_OnceOffDeduction", "frmSalaryOnceOffIndex", list =>
        {
            using var picks = Picks("Qusay", "Qusay absence", "Qusay late");
            var (screen, lines) = AddMultiple(list);
            lines.SetRowCellValue(0, "Element.Name", null);
            lines.FocusedRowHandle = 1;
            lines.SetRowCellValue(1, "Element.Name", null);
            typeof(BaseView).GetMethod("RaiseKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(lines, [new KeyEventArgs(Keys.Control | Keys.Up)]);
            Assert.Equal(["Qusay late", "Qusay absence"], Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").Take(2).Select(o => o.Element.Name));
            // The focus moved along with the line.
            Assert.Equal("Qusay late", ((SalaryOnceOffItemVO)lines.GetFocusedRow()).Element.Name);
        }, () =>
        {
            EmployeeWithSalary("Qusay", 3000, 0, 0);
            Line(HRDictionaryVO.EntityKinds.OnceOffDeduction, "Qusay absence", 50);
            Line(HRDictionaryVO.EntityKinds.OnceOffDeduction, "Qusay late", 20);
        });

    [Fact]
    public void A_shift_added_on_the_list_is_saved_with_its_hours_and_listed() =>
        Work("frmShiftList", "frmShiftList", list =>
        {
            // Once the number shows, the step types Morning into both names, sets 08:00 to 16:00
            // of today and saves.
            using var timer = Dialog("frmShift", (o => Find(o, "tbNumber").Text != "", o =>
            {
                // A chained assignment: the local name gets Morning, and the English name gets the
                // same value.
                Find(o, "tbEnglishName").Text = Find(o, "tbLocalName").Text = "Morning";
                ((DevDateEdit)Find(o, "dtFromTime")).DateTime = DateTime.Today.AddHours(8);
                ((DevDateEdit)Find(o, "dtToTime")).DateTime = DateTime.Today.AddHours(16);
                UiSession.Press(o, "tsShiftEmployee", "btnSave");
            }));
            UiSession.Press(list, "tsShiftList", "btnAdd");
            UiSession.Until(() => Shows(list, "gcShiftList", "Morning"));
            // Single, so exactly one Morning shift may be listed.
            var shift = Rows<ShiftVO>(list, "gcShiftList").Single(o => o.Name == "Morning");
            // Only the hours of the stored times are compared: 8 and 16.
            Assert.Equal((8, 16), (shift.FromTime.Hour, shift.ToTime.Hour));
        });

    [Fact]
    public void A_vacation_type_added_on_the_list_is_saved_and_listed() =>
        Work("frmVacationList", "frmVacationList", list =>
        {
            using var timer = Dialog("frmVacation", (o => Find(o, "tbNumber").Text != "", o =>
            {
                Find(o, "tbEnglishName").Text = Find(o, "tbLocalName").Text = "Annual";
                UiSession.Press(o, "tsVacation", "btnSave");
            }));
            UiSession.Press(list, "tsVacationList", "btnAdd");
            // The vacation list shows its types in a grid named gcHRDictionary.
            UiSession.Until(() => Shows(list, "gcHRDictionary", "Annual"));
        });

    [Fact]
    public void An_end_of_service_for_an_employee_is_saved_and_ends_the_service()
    {
        EmployeeVO employee = null!;
        Work("frmEmployeeServiceEndList", "frmEmployeeServiceEndList", list =>
        {
            using var picks = Picks("Noor");
            // Once the number shows, the step picks Noor, sets the end date to today and saves,
            // all on one tick.
            using var timer = Dialog("frmEmployeeServiceEnd", (o => Find(o, "tbNumber").Text != "", o =>
            {
                Raise(Find(o, "stbEmployee"), "OnSelectClick");
                ((DevDateEdit)Find(o, "dtServiceEndDate")).DateTime = DateTime.Today;
                UiSession.Press(o, "tsServiceEnd", "btnSave");
            }));
            UiSession.Press(list, "tsServiceEndList", "btnAdd");
            UiSession.Until(() => Rows<EmployeeServiceEndVO>(list, "gcServiceEndList").Any(o => o.Employee?.Name == "Noor"));
        }, () => employee = NewEmployee("Noor"));

        // Saving the end of service must also set the employee's own ServiceEndDate, read back
        // afresh through EmployeeFDM.
        Assert.Equal(DateTime.Today, new EmployeeFDM().GetEmployeeBy(employee.Id).GetAwaiter().GetResult().ServiceEndDate);
    }

    [Fact]
    public void An_end_of_service_saved_after_a_cancelled_employee_pick_keeps_the_employee_picked_before()
    {
        EmployeeVO employee = null!;
        Work("frmEmployeeServiceEndList", "frmEmployeeServiceEndList", list =>
        {
            // One name only. By the time of the cancelled pick below the name is used up, so Picks
            // leaves that dialog to PickCancelled's own timer.
            using var picks = Picks("Zubair");
            // The first step picks the employee. The second waits for the box to show Zubair,
            // reopens the picker and cancels it, then sets the date and saves.
            using var timer = Dialog("frmEmployeeServiceEnd", (o => Find(o, "tbNumber").Text != "", o => Raise(Find(o, "stbEmployee"), "OnSelectClick")),
                (o => Find(o, "stbEmployee").Text == "Zubair", o =>
                {
                    PickCancelled(Find(o, "stbEmployee"));
                    ((DevDateEdit)Find(o, "dtServiceEndDate")).DateTime = DateTime.Today;
                    UiSession.Press(o, "tsServiceEnd", "btnSave");
                }));
            UiSession.Press(list, "tsServiceEndList", "btnAdd");
            UiSession.Until(() => Rows<EmployeeServiceEndVO>(list, "gcServiceEndList").Any(o => o.Employee?.Name == "Zubair"));
        }, () => employee = NewEmployee("Zubair"));

        // Zubair's ServiceEndDate is today, so the cancelled pick did not clear him.
        Assert.Equal(DateTime.Today, new EmployeeFDM().GetEmployeeBy(employee.Id).GetAwaiter().GetResult().ServiceEndDate);
    }

    [Fact]
    public void An_end_of_service_whose_status_is_cleared_after_its_amount_is_worked_out_is_saved_with_no_amount()
    {
        EmployeeVO employee = null!;
        Work("frmEmployeeServiceEndList", "frmEmployeeServiceEndList", list =>
        {
            // Yazan for the employee box, and Yazan gratuity for the status box.
            using var picks = Picks("Yazan", "Yazan gratuity");
            // The first step picks both. The second waits until the amount box parses to 750, the
            // fixed amount of the picked rule.
            using var timer = Dialog("frmEmployeeServiceEnd", (o => Find(o, "tbNumber").Text != "", o =>
            {
                Raise(Find(o, "stbEmployee"), "OnSelectClick");
                Raise(Find(o, "stbStatus"), "OnSelectClick");
            }), (o => decimal.TryParse(Find(o, "tbAmount").Text, out var amount) && amount == 750m, o =>
            {
                // The box's Delete button empties it.
                Find(o, "stbStatus").Text = "";
                // Saved with the status emptied after the amount was worked out.
                UiSession.Press(o, "tsServiceEnd", "btnSave");
            }));
            UiSession.Press(list, "tsServiceEndList", "btnAdd");
            UiSession.Until(() => Rows<EmployeeServiceEndVO>(list, "gcServiceEndList").Any(o => o.Employee?.Name == "Yazan"));
        }, () =>
        {
            employee = NewEmployee("Yazan");
            // A Fixed rule with a fixed amount of 750, which the screen shows once the rule is
            // picked.
            new OnceOffCalculationSettingFDM().Persist(new OnceOffCalculationSettingVO { EnglishName = "Yazan gratuity",
                Type = OnceOffCalculationSettingVO.Types.Fixed, IsFixedAmount = true, Amount = 750 }).GetAwaiter().GetResult();
        });

        var serviceEnd = Assert.Single(new SalaryCalculationDAO().GetAll<EmployeeServiceEndVO>().GetAwaiter().GetResult(), o => o.Employee?.Id == employee.Id);
        // The stored amount must drop to 0 with the status gone, rather than keep the 750.
        Assert.Equal(0m, serviceEnd.Amount);
    }

    [Fact]
    public void An_end_of_service_whose_employee_is_changed_shows_and_saves_the_deducted_vacations_of_the_new_employee()
    {
        EmployeeVO employee = null!;
        Work("frmEmployeeServiceEndList", "frmEmployeeServiceEndList", list =>
        {
            // Salim first, then Munir, for the two picks of the employee box.
            using var picks = Picks("Salim", "Munir");
            // Three steps. First, pick Salim. Once the deducted vacations grid shows his leave,
            // empty the box and pick again, which takes Munir. Once the grid is empty, save.
            using var timer = Dialog("frmEmployeeServiceEnd", (o => Find(o, "tbNumber").Text != "", o => Raise(Find(o, "stbEmployee"), "OnSelectClick")),
                (o => Rows<VacationOrderVO>(o, "gcVacationsDeducted").Any(), o => { Find(o, "stbEmployee").Text = ""; Raise(Find(o, "stbEmployee"), "OnSelectClick"); }),
                (o => !Rows<VacationOrderVO>(o, "gcVacationsDeducted").Any(), o => UiSession.Press(o, "tsServiceEnd", "btnSave")));
            UiSession.Press(list, "tsServiceEndList", "btnAdd");
            UiSession.Until(() => Rows<EmployeeServiceEndVO>(list, "gcServiceEndList").Any(o => o.Employee?.Name == "Munir"));
        }, () =>
        {
            employee = NewEmployee("Munir");
            // A sick vacation type whose end-of-service effect is Deducted, so Salim's order
            // counts against his service end.
            var vacation = new VacationFDM().getNewVacation().GetAwaiter().GetResult();
            (vacation.EnglishName, vacation.VacationKind, vacation.EndOfServiceEffect) = ("Salim sick", VacationVO.VacationKinds.Sick, VacationVO.EndOfServiceEffects.Deducted);
            new VacationFDM().Persist(vacation).GetAwaiter().GetResult();
            // Salim's sick leave runs from three days ago to yesterday and is stored through
            // VacationOrderFDM.
            var orders = new VacationOrderFDM();
            var order = orders.GetNewVacationOrder().GetAwaiter().GetResult();
            (order.Employee, order.Vacation) = (NewEmployee("Salim"), vacation);
            (order.FromDate, order.ToDate) = (DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1));
            orders.Persist(order).GetAwaiter().GetResult();
        });

        var serviceEnd = Assert.Single(new SalaryCalculationDAO().GetAll<EmployeeServiceEndVO>().GetAwaiter().GetResult(), o => o.Employee?.Id == employee.Id);
        // Munir's service end stores 0 deducted days, so Salim's days were not carried over when
        // the employee changed.
        Assert.Equal(0m, serviceEnd.DeductedVacationDays);
    }

    [Fact]
    public void A_vacation_order_for_an_employee_is_saved_with_its_days_and_listed()
    {
        Work("frmVacationOrderList", "frmVacationOrderList", list =>
        {
            // Sara for the employee, and Sara sick for the vacation.
            using var picks = Picks("Sara", "Sara sick");
            // Captured by the first step and used by the second step's condition and actions.
            DevDateEdit from = null!, to = null!;
            // Waits for the order's code as the sign the screen has loaded, then picks the
            // employee.
            using var timer = Dialog("frmVacationOrder", (o => Find(o, "tbCode").Text != "", o =>
            {
                (from, to) = ((DevDateEdit)Find(o, "dtFromDate"), (DevDateEdit)Find(o, "dtToDate"));
                Raise(Find(o, "stbEmployee"), "OnSelectClick");
            }), (o => to.DateTime == from.DateTime.AddDays(1), o =>
            {
                // The vacation is picked before the dates are typed.
                Raise(Find(o, "stbVacation"), "OnSelectClick");
                // Day 20 to day 22 counts both ends: 20, 21 and 22 make the 3 days the list must
                // show.
                from.DateTime = DateTime.Today.AddDays(20);
                to.DateTime = DateTime.Today.AddDays(22);
                UiSession.Press(o, "tsVacationOrderItem", "btnSave");
            }));
            UiSession.Press(list, "tsVacationOrderList", "btnAdd");
            UiSession.Until(() => Rows<VacationOrderVO>(list, "gcVacationOrderList").Any(o => o.Employee?.Name == "Sara" && o.VacationDays == 3));
        }, () => { NewEmployee("Sara"); NewVacation("Sara sick", VacationVO.VacationKinds.Sick); });
    }

    [Fact]
    public void The_last_order_reached_on_the_vacation_order_screen_is_shown_as_stored()
    {
        // The seeded order, whose code the screen must show.
        VacationOrderVO order = null!;
        bool shown = false;
        Work("frmVacationOrderList", "frmVacationOrderList", list =>
        {
            var strip = "tsVacationOrderItem";
            // Last is pressed as soon as the code shows. The next step waits for the seeded
            // order's code with Nour in the employee box, then marks the order shown and exits.
            using var timer = Dialog("frmVacationOrder", (o => Find(o, "tbCode").Text != "", o => UiSession.Press(o, strip, "btnLast")),
                (o => Find(o, "tbCode").Text == order.Code && Find(o, "stbEmployee").Text == "Nour",
                    o => { shown = true; UiSession.Press(o, strip, "btnExit"); }));
            UiSession.Press(list, "tsVacationOrderList", "btnAdd");
        }, () => order = VacationOrder("Nour"));
        Assert.True(shown);
    }

    [Fact]
    public void A_vacation_request_for_an_employee_is_saved_and_listed() =>
        Work("frmVacationRequestList", "frmVacationRequestList", list =>
        {
            // Omar for the employee, and Omar sick for the vacation.
            using var picks = Picks("Omar", "Omar sick");
            using var timer = Dialog("frmVacationRequest", (o => Find(o, "tbNumber").Text != "", o =>
            {
                Raise(Find(o, "stbEmployee"), "OnSelectClick");
                Raise(Find(o, "stbVacation"), "OnSelectClick");
                ((DevDateEdit)Find(o, "dtRequestedFromDate")).DateTime = DateTime.Today.AddDays(10);
                ((DevDateEdit)Find(o, "dtRequestedToDate")).DateTime = DateTime.Today.AddDays(12);
                // The request screen's strip is named tsVacationRrequestItem.
                UiSession.Press(o, "tsVacationRrequestItem", "btnSave");
            }));
            UiSession.Press(list, "tsVacationRequestList", "btnAdd");
            // Day 10 to day 12 counts both ends, giving 3 request days.
            UiSession.Until(() => Rows<VacationRequestVO>(list, "gcVacationRequestList").Any(o => o.Employee?.Name == "Omar" && o.RequestDays == 3));
        }, () => { NewEmployee("Omar"); NewVacation("Omar sick", VacationVO.VacationKinds.Sick); });

    [Fact]
    public void The_vacation_request_list_searched_to_today_leaves_out_a_request_of_a_later_day() =>
        Work("frmVacationRequestList", "frmVacationRequestList", list =>
        {
            // Waiting for Laila first makes sure both seeded requests have loaded before the range
            // is narrowed.
            UiSession.Until(() => Rows<VacationRequestVO>(list, "gcVacationRequestList").Any(o => o.Employee?.Name == "Laila"));
            ((DevDateEdit)Find(list, "dtToDate")).DateTime = DateTime.Today;
            // Refresh reloads the list with the new To date.
            UiSession.Press(list, "tsVacationRequestList", "btnRefresh");
            // Salma's request, dated today, stays in range, while Laila's, ten days on, drops out.
            // Both must hold on the same poll.
            UiSession.Until(() => Rows<VacationRequestVO>(list, "gcVacationRequestList").Any(o => o.Employee?.Name == "Salma")
                && !Rows<VacationRequestVO>(list, "gcVacationRequestList").Any(o => o.Employee?.Name == "Laila"));
        }, () =>
        {
            var requests = new VacationRequestFDM();
            // Each pair is an employee name and the request date's offset in days from today.
            foreach (var (name, day) in new[] { ("Salma", 0), ("Laila", 10) })
            {
                var request = requests.GetNew().GetAwaiter().GetResult();
                (request.Employee, request.Vacation) = (NewEmployee(name), NewVacation(name + " sick", VacationVO.VacationKinds.Sick));
                request.RequestDate = DateTime.Today.AddDays(day);
                requests.Persist(request).GetAwaiter().GetResult();
            }
        });

    [Fact]
    public void An_employee_request_type_added_on_the_list_is_saved_and_listed() =>
        Work("frmEmployeeRequestPropertyList", "frmEmployeeRequestPropertyList", list =>
        {
            using var timer = Dialog("frmEmployeeRequestProperty", (o => Find(o, "tbNumber").Text != "", o =>
            {
                Find(o, "tbEnglishName").Text = Find(o, "tbLocalName").Text = "Loan request";
                UiSession.Press(o, "tsEmployeeRequestPropertyDetails1", "btnSave");
            }));
            UiSession.Press(list, "tsEmployeeRequestPropertyList", "btnAdd");
            UiSession.Until(() => Shows(list, "gcEmployeeRequestPropertyList", "Loan request"));
            // The Number column's caption must be the app's own HelperName.Number text.
            Assert.Equal(HelperName.Number, ((GridView)((GridControl)Find(list, "gcEmployeeRequestPropertyList")).MainView).Columns["Number"].Caption);
        });

    [Fact]
    public void The_employee_request_list_shows_a_stored_request() =>
        Work("frmEmployeeRequestList", "frmEmployeeRequestList",
            list => UiSession.Until(() => Rows<EmployeeRequestVO>(list, "gcEmployeeRequest").Any(o => o.Employee?.Name == "Hadi")), () =>
            {
                var types = new EmployeeRequestPropertyFDM();
                // The request type is built from an empty list of StaticControl, named Advance and
                // stored before any request uses it.
                var type = types.GetNewEmployeeRequestProperty(new List<StaticControl>()).GetAwaiter().GetResult();
                type.EnglishName = "Advance";
                types.Persist(type).GetAwaiter().GetResult();
                var requests = new EmployeeRequestFDM();
                // The request is made from that stored type and given Hadi before being stored.
                var request = requests.GetNewEmployeeRequest(type).GetAwaiter().GetResult();
                request.Employee = NewEmployee("Hadi");
                requests.Persist(request).GetAwaiter().GetResult();
            });

    [Fact]
    public void An_attendance_year_added_on_the_list_is_saved_and_listed() =>
        Work("frmAttendanceList", "frmAttendanceList", list =>
        {
            // The attendance year screen is waited on by tbCode rather than tbNumber.
            using var timer = Dialog("frmAttendanceItem", (o => Find(o, "tbCode").Text != "", o =>
            {
                // The name ends in the current year's number, and the list is polled for that same
                // text.
                Find(o, "tbEnglishName").Text = Find(o, "tbLocalName").Text = "Attendance " + DateTime.Today.Year;
                UiSession.Press(o, "tsAttendanceItem", "btnSave");
            }));
            UiSession.Press(list, "tsAttendanceList", "btnAdd");
            UiSession.Until(() => Shows(list, "gcAttendanceList", "Attendance " + DateTime.Today.Year));
        });

    [Fact]
    public void A_time_sheet_for_an_employee_is_saved_listed_and_shown_in_the_attendance_report_opened_next() =>
        Work("frmTimeSheetEmployeeList", "frmTimeSheetEmployeeList", list =>
        {
            var strip = "tsTimeSheetEmployeeItem";
            // Zaid for the employee box.
            using var picks = Picks("Zaid");
            // The first step picks the employee. The second, once the box shows Zaid, adds a log
            // line, types 10:00 in and 12:00 out, and saves.
            using var timer = Dialog("frmTimeSheetEmployeeItem",
                (o => Find(o, "tbNumber").Text != "", o => Raise(Find(o, "stbEmployee"), "OnSelectClick")),
                (o => Find(o, "stbEmployee").Text == "Zaid", o =>
                {
                    ((Button)Find(o, "btnTimeSheetEmployeeLog")).PerformClick();
                    var logs = (GridView)((GridControl)Find(o, "gcTimeSheetEmployeeLog")).MainView;
                    logs.SetRowCellValue(0, "TimeLogIn", TimeSpan.FromHours(10));
                    // A two-hour log, the 2 hours the report below must show.
                    logs.SetRowCellValue(0, "TimeLogOut", TimeSpan.FromHours(12));
                    UiSession.Press(o, strip, "btnSave");
                }));
            UiSession.Press(list, "tsTimeSheetEmployeeList", "btnAdd");
            UiSession.Until(() => Rows<TimeSheetEmployeeVO>(list, "gcTimeSheetEmployeeList").Any(o => o.Employee?.Name == "Zaid"));
            // The attendance report, opened next from the ribbon in the same run.
            var ribbon = (RibbonControl)Find(Application.OpenForms.OfType<frmDashBoard>().Single(), "ribbonControl");
            // Clicked by the item's Name, as a click on the ribbon would.
            ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == "frmAttendanceEmployeeReport").PerformClick();
            Form report = null!;
            // Found by its type name and kept for the steps below.
            UiSession.Until(() => (report = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "frmAttendanceEmployeeReport")) != null);
            ((DevDateEdit)Find(report, "dtToDate")).DateTime = DateTime.Today.AddDays(1);
            // Refresh with the To date at tomorrow, so today's sheet is in range.
            UiSession.Press(report, "tsAttendanceEmployeeReport", "btnRefresh");
            // Zaid's log of 10:00 to 12:00 gives 2 hours.
            UiSession.Until(() => Rows<TimeSheetEmployeeLogVO>(report, "pivotGridControl1").Any(o => o.TimeSheetEmployee?.Employee?.Name == "Zaid" && o.Hours == 2));
        }, () => NewEmployee("Zaid"));

    [Fact]
    public void Multiple_attendance_saved_after_a_cancelled_employee_pick_keeps_the_employee_picked_before()
    {
        Work("frmTimeSheetEmployeeList", "frmTimeSheetEmployeeList", list =>
        {
            var strip = "tsMultipleAttendancy";
            // Wael's single pick. The later cancelled pick finds the names used up.
            using var picks = Picks("Wael");
            // The first step waits until the To date shows today, as the sign the screen has set
            // its defaults, then picks. The second, once the grid has Wael's rows, cancels a
            // second pick, checks all rows and saves. The third waits for the grid to be emptied,
            // then exits.
            using var timer = Dialog("frmMultipleAttendancy",
                (o => ((DevDateEdit)Find(o, "dtToDate")).DateTime == DateTime.Today, o => Raise(Find(o, "stbEmployee"), "OnSelectClick")),
                (o => Rows<TimeSheetCaptureVO>(o, "gcTimeSheetEmployee").Any(), o =>
                {
                    PickCancelled(Find(o, "stbEmployee"));
                    ((Button)Find(o, "btnCheckAll")).PerformClick();
                    UiSession.Press(o, strip, "btnSave");
                }), (o => ((GridControl)Find(o, "gcTimeSheetEmployee")).DataSource == null, o => UiSession.Press(o, strip, "btnExit")));
            // The toolbar item that opens the multiple attendance screen.
            UiSession.Press(list, "tsTimeSheetEmployeeList", "AddMultipleAttendancy");
        }, () =>
        {
            var employee = NewEmployee("Wael");
            var years = new AttendanceYearFDM();
            var year = years.GetNewAttendanceYear().GetAwaiter().GetResult();
            year.EnglishName = "Wael calendar";
            // The new year holds exactly one day dated today, and that day gets the 08:00 to 12:00
            // times below.
            var today = year.AttendanceDays.Single(o => o.AttendanceDate == DateTime.Today);
            today.AttendanceTimes.Add(new AttendanceTimeVO { AttendanceDay = today, LogIn = DateTime.Today.AddHours(8), LogOut = DateTime.Today.AddHours(12) });
            years.Persist(year).GetAwaiter().GetResult();
            var schedules = new AttendanceEmployeeFDM();
            var schedule = schedules.GetNewAttendanceEmployeeYear().GetAwaiter().GetResult();
            schedule.AttendanceYear = year;
            // The schedule's days are created from the year before Wael is added and the schedule
            // is stored with false as Persist's second argument.
            schedules.CreateAttendanceEmployeeDay(schedule).GetAwaiter().GetResult();
            schedule.AttendanceEmployees.Add(new AttendanceEmployeeVO { Employee = employee });
            schedules.Persist(schedule, false).GetAwaiter().GetResult();
        });

        // Today's sheets only, read through the FDM layer.
        var sheets = new TimeSheetEmployeeFDM().GetTimeSheetEmployeeList(new() { From = DateTime.Today, To = DateTime.Today }).GetAwaiter().GetResult();
        // Wael's sheet exists, so the save kept him despite the cancelled pick.
        Assert.Contains(sheets, o => o.Employee?.Name == "Wael");
    }

    [Fact]
    public void A_saved_time_sheet_given_another_employee_keeps_him_and_its_typed_note_after_a_cancelled_pick()
    {
        Work("frmTimeSheetEmployeeList", "frmTimeSheetEmployeeList", list =>
        {
            var strip = "tsTimeSheetEmployeeItem";
            // Ghada for the re-pick of the employee box.
            using var picks = Picks("Ghada");
            // Starts once the box shows Fadi, which happens after the Edit below has opened his
            // sheet.
            using var timer = Dialog("frmTimeSheetEmployeeItem", (o => Find(o, "stbEmployee").Text == "Fadi", o =>
            {
                // Typed before the employee is changed.
                Find(o, "tbNote").Text = "Moved desk";
                // The dialog searches for the box's text, so the box is cleared first.
                Find(o, "stbEmployee").Text = "";
                Raise(Find(o, "stbEmployee"), "OnSelectClick");
            }), (o => Find(o, "stbEmployee").Text == "Ghada", o =>
            {
                // The cancelled second pick must leave Ghada and the note in place.
                PickCancelled(Find(o, "stbEmployee"));
                UiSession.Press(o, strip, "btnSave");
            }));
            // Refresh, so the sheet seeded for Fadi is listed.
            UiSession.Press(list, "tsTimeSheetEmployeeList", "btnRefresh");
            List<TimeSheetEmployeeVO> rows = null!;
            // Keeps the rows of the poll that found Fadi, for the index below.
            UiSession.Until(() => (rows = Rows<TimeSheetEmployeeVO>(list, "gcTimeSheetEmployeeList").ToList()).Any(o => o.Employee?.Name == "Fadi"));
            var view = (GridView)((GridControl)Find(list, "gcTimeSheetEmployeeList")).MainView;
            // FindIndex gives Fadi's place in the data source, and GetRowHandle turns it into the
            // view's row handle, which can differ when the view sorts or groups.
            view.FocusedRowHandle = view.GetRowHandle(rows.FindIndex(o => o.Employee?.Name == "Fadi"));
            // Edit opens Fadi's sheet, which the timer above then works.
            UiSession.Press(list, "tsTimeSheetEmployeeList", "btnEdit");
        }, () =>
        {
            TimeSheet("Fadi", 8, 12);
            // Ghada has no sheet, so after the save she has exactly the one taken over from Fadi.
            NewEmployee("Ghada");
        });

        var sheets = new TimeSheetEmployeeFDM().GetTimeSheetEmployeeList(new() { From = DateTime.Today, To = DateTime.Today }).GetAwaiter().GetResult();
        var sheet = Assert.Single(sheets, o => o.Employee?.Name == "Ghada");
        // The note typed before the employee change survived the cancelled pick and the save.
        Assert.Equal("Moved desk", sheet.Note);
    }

    [Fact]
    public void An_empty_clock_out_opened_on_the_filtered_time_sheet_is_filled_on_the_row_shown()
    {
        // Captured inside the step before the screen exits, because the grid is gone afterwards.
        List<TimeSheetEmployeeLogVO> logs = null!;
        Work("frmTimeSheetEmployeeList", "frmTimeSheetEmployeeList", list =>
        {
            using var timer = Dialog("frmTimeSheetEmployeeItem", (o => Find(o, "tbNumber").Text != "", o =>
            {
                // The log grid's view, taken before the first line is added.
                var view = (GridView)((GridControl)Find(o, "gcTimeSheetEmployeeLog")).MainView;
                ((Button)Find(o, "btnTimeSheetEmployeeLog")).PerformClick();
                view.SetRowCellValue(0, "TimeLogOut", TimeSpan.FromHours(12));
                ((Button)Find(o, "btnTimeSheetEmployeeLog")).PerformClick();
                view.SetRowCellValue(1, "Note", "Late shift");
                view.ActiveFilterString = "[Note] = 'Late shift'";
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["TimeLogOut"];
                // Opening and closing the editor on the empty clock-out cell of that row is what
                // fills it.
                view.ShowEditor();
                view.CloseEditor();
                logs = Rows<TimeSheetEmployeeLogVO>(o, "gcTimeSheetEmployeeLog").ToList();
                UiSession.Press(o, "tsTimeSheetEmployeeItem", "btnExit");
            }));
            UiSession.Press(list, "tsTimeSheetEmployeeList", "btnAdd");
            // Waits until the step has captured the lines.
            UiSession.Until(() => logs != null);
        });

        Assert.Equal(TimeSpan.FromHours(12), logs[0].TimeLogOut);
        Assert.NotNull(logs[1].TimeLogOut);
    }

    [Fact]
    public void Time_sheets_imported_from_a_workbook_file_are_saved()
    {
        // In a folder of its own: the dialog's file view of a crowded folder makes thumbnails, whose thread can block its closing.
        var file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), $"timesheets-{Guid.NewGuid()}")).FullName, "timesheets.xlsx");
        Work("frmTimeSheetEmployeeList", "frmTimeSheetEmployeeList", list =>
        {
            // The file's folder first: the dialog starts in the desktop folder, which a machine may lack (it refuses then).
            void Open(Form o, string path)
            {
                // The file dialog's name box is its one editable combo, the first with DropDown
                // style, and the path is typed there.
                Descendants(o).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // The Open button is found by its text with the accelerator sign & removed.
                Descendants(o).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            }
            // Two steps on the same file dialog: typing the folder path first moves the dialog
            // there, then typing the file path opens the file.
            using var picker = Dialog("DialogForm", (o => true, o => Open(o, Path.GetDirectoryName(file))), (o => true, o => Open(o, file)));
            var grid = "gcEntryVoucherImport";
            // The first step presses the import screen's Open Excel button, which brings up the
            // file dialog. Once its grid has data, the second step presses Import.
            using var import = Dialog("frmImportFromExcel",
                (o => true, o => Nav(o, "btnOpenExcel").PerformClick()),
                (o => ((GridControl)Find(o, grid)).DataSource != null, o => Nav(o, "btnImport").PerformClick()));
            UiSession.Press(list, "tsTimeSheetEmployeeList", "btnImport");
        }, () =>
        {
            var table = new System.Data.DataTable();
            foreach (var column in new[] { "EmployeeNumber", "AttendanceDate", "TimeLogIn", "TimeLogOut" })
                table.Columns.Add(column);
            // The workbook's one row: Ziad, today's date as yyyy-MM-dd, in at 08:00 and out at
            // 15:00.
            table.Rows.Add(NewEmployee("Ziad").Number, DateTime.Today.ToString("yyyy-MM-dd"), "08:00", "15:00");
            // Written to the temporary file by the seed, before the screen opens.
            FDM.ExcelWorkbook.Save(table, file);
        });
        // The folder and workbook are removed once the run is over, before the stored result is
        // read.
        Directory.Delete(Path.GetDirectoryName(file), true);

        var sheets = new TimeSheetEmployeeFDM().GetTimeSheetEmployeeList(new() { From = DateTime.Today, To = DateTime.Today }).GetAwaiter().GetResult();
        // 08:00 to 15:00 is 7 hours.
        Assert.Equal(7m, Assert.Single(sheets, o => o.Employee?.Name == "Ziad").Hours);
    }

    [Fact]
    public void A_document_added_in_a_folder_is_saved_and_listed() =>
        Work("frmDocumentList", "frmDocumentList", list =>
        {
            var folders = (DevExpress.XtraTreeList.TreeList)Find(list, "tvDocument");
            // Waits for the seeded folder's node to be listed.
            UiSession.Until(() => folders.AllNodes().Any(o => (folders.GetDataRecordByNode(o) as DocumentVO)?.Name == "Passports"));
            // The folder node is focused, so the document added next goes into it.
            folders.FocusedNode = folders.AllNodes().First(o => (folders.GetDataRecordByNode(o) as DocumentVO)?.Name == "Passports");
            AddNamed(list, "tsDocumentList", "frmDocumentItem", "tsEmployeeDocument", "Passport 1");
            UiSession.Until(() => Shows(list, "gcDocumentList", "Passport 1"));
        }, () =>
        {
            var documents = new DocumentFDM();
            // A node of GROUP type, the folder, with null for the other arguments.
            var folder = documents.GetNewDocument(null, null, AccountVO.NodeTypes.GROUP, null, null).GetAwaiter().GetResult();
            folder.EnglishName = "Passports";
            documents.Persist(folder).GetAwaiter().GetResult();
        });

    [Fact]
    public void The_salary_detail_report_shows_a_calculated_months_net() =>
        Work("frmSalaryDetailReport", "frmSalaryDetailReport",
            report => UiSession.Until(() => Rows<SalaryCalcEmployeeVO>(report, "gcSalaryCalculationIndex").Any(o => o.Employee.Name == "Badr" && o.NetSalaryTotal == 4400m)),
            () => CalculatedMonth("Badr", 4000, 500, 100));

    [Fact]
    public void A_deduction_added_on_the_list_is_saved_with_its_amount() =>
        Work("frmHRDictionaryList_Deduction", "frmHRDictionaryList", list =>
        {
            // The fill types 75 into the amount box before the save.
            AddNamed(list, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", "Absence", o => Find(o, "tbAmount").Text = "75");
            // The entry must also be stored with the Deduction kind of the list it was added on.
            UiSession.Until(() => Rows<HRDictionaryVO>(list, "gcHRDictionary").Any(o => o.Name == "Absence" && o.Amount == 75m && o.EntityKind == HRDictionaryVO.EntityKinds.Deduction));
        });

    [Fact]
    public void An_allowance_added_on_the_list_is_saved_with_its_amount_and_basic_flag() =>
        Work("frmHRDictionaryList_Allowance", "frmHRDictionaryList", list =>
        {
            // Typed as the user types them: only where the screen shows the fields.
            AddNamed(list, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", "Transport", o =>
            {
                // When either field is hidden nothing is typed, and the listed Transport then
                // lacks both 60 and the flag.
                if (Find(o, "tbAmount").Visible && Find(o, "cbIsBasicSalary").Visible)
                    (Find(o, "tbAmount").Text, ((CheckBox)Find(o, "cbIsBasicSalary")).Checked) = ("60", true);
            });
            UiSession.Until(() => Rows<HRDictionaryVO>(list, "gcHRDictionary").Any(o => o.Name == "Transport" && o.Amount == 60m && o.IsBasicSalary));
        });

    [Fact]
    public void The_salary_monthly_report_shows_a_calculated_months_basic_salary() =>
        Work("frmSalaryMonthlyReport", "frmSalaryMonthlyReport",
            report => UiSession.Until(() => Rows<SalaryMonthlyReportVO>(report, "pivotGridControl1").Any(o => o.Employee.Name == "Maha" && o.Element.Name == "Maha basic" && o.Amount == 3000m)),
            () => CalculatedMonth("Maha", 3000, 200, 50));

    [Fact]
    public void An_attendance_schedule_for_a_department_is_saved_and_listed() =>
        Work("frmAttendanceEmployeeList", "frmAttendanceEmployeeList", list =>
        {
            // Calendar for the year box, and Stores for the department box.
            using var picks = Picks("Calendar", "Stores");
            // Once the number shows, the first step picks the year and the department. The second
            // waits for the grid to list the department's employees, then saves.
            using var timer = Dialog("frmAttendanceEmployeeItem", (o => Find(o, "tbNumber").Text != "", o =>
            {
                Raise(Find(o, "stbAttendanceYear"), "OnSelectClick");
                Raise(Find(o, "stbDepartment"), "OnSelectClick");
            }), (o => Rows<AttendanceEmployeeVO>(o, "gcEmpoyeeIndex").Any(), o => UiSession.Press(o, "tsAttendanceEmployeeItem", "btnSave")));
            UiSession.Press(list, "tsAttendanceEmployeeList", "btnAdd");
            // Both the year and Yara must appear among the schedule's employees.
            UiSession.Until(() => Rows<AttendanceEmployeeYearVO>(list, "gcAttendanceEmployeeList").Any(o => o.AttendanceYear?.Name == "Calendar" && o.AttendanceEmployees.Any(e => e.Employee.Name == "Yara")));
        }, () =>
        {
            var years = new AttendanceYearFDM();
            var year = years.GetNewAttendanceYear().GetAwaiter().GetResult();
            year.EnglishName = "Calendar";
            years.Persist(year).GetAwaiter().GetResult();
            var dictionary = new HRDictionaryFDM();
            var department = dictionary.getNewHRDictionary(HRDictionaryVO.EntityKinds.Department).GetAwaiter().GetResult();
            department.EnglishName = "Stores";
            dictionary.Persist(department).GetAwaiter().GetResult();
            var employee = NewEmployee("Yara");
            // Yara is stored once by NewEmployee and again here with the department.
            employee.Department = department;
            new EmployeeFDM().Persist(employee).GetAwaiter().GetResult();
        });

    [Fact]
    public void The_attendance_employee_report_shows_a_time_sheets_hours() =>
        Work("frmAttendanceEmployeeReport", "frmAttendanceEmployeeReport", report =>
        {
            ((DevDateEdit)Find(report, "dtToDate")).DateTime = DateTime.Today.AddDays(1);
            // Refresh with the To date at tomorrow, so today's sheet is in range.
            UiSession.Press(report, "tsAttendanceEmployeeReport", "btnRefresh");
            // Ali's 08:00 to 12:00 gives 4 hours.
            UiSession.Until(() => Rows<TimeSheetEmployeeLogVO>(report, "pivotGridControl1").Any(o => o.TimeSheetEmployee.Employee.Name == "Ali" && o.Hours == 4));
        }, () => TimeSheet("Ali", 8, 12));

    [Fact]
    public void The_attendance_employee_summary_shows_a_time_sheets_hours() =>
        Work("frmAttendanceEmployeeSummary", "frmAttendanceEmployeeSummary", report =>
        {
            ((DevDateEdit)Find(report, "dtToDate")).DateTime = DateTime.Today.AddDays(1);
            // The summary refreshes through a strip named tsTimeSheetEmployeeList.
            UiSession.Press(report, "tsTimeSheetEmployeeList", "btnRefresh");
            // Reem's 09:00 to 14:00 gives 5 hours.
            UiSession.Until(() => Rows<AttendanceEmployeeSummaryVO>(report, "gcTimeSheetEmployeeList").Any(o => o.Employee.Name == "Reem" && o.ActualHoursNumber == 5));
        }, () => TimeSheet("Reem", 9, 14));

    [Fact]
    public void A_row_deleted_from_the_filtered_attendance_summary_is_the_one_shown() =>
        Work("frmAttendanceEmployeeSummary", "frmAttendanceEmployeeSummary", report =>
        {
            // Counts only the two seeded names, so rows from other runs in the database don't
            // change the result.
            IEnumerable<string> Names() => Rows<AttendanceEmployeeSummaryVO>(report, "gcTimeSheetEmployeeList").Select(o => o.Employee.Name).Where(o => o is "Samar" or "Zeina");
            UiSession.Press(report, "tsTimeSheetEmployeeList", "btnRefresh");
            UiSession.Until(() => Names().Count() == 2);
            var view = (GridView)((GridControl)Find(report, "gcTimeSheetEmployeeList")).MainView;
            // The filter leaves Zeina as the only visible row.
            view.ActiveFilterString = "[Employee.Name] = 'Zeina'";
            // Visible row 0 is Zeina, whatever her place in the data source.
            view.FocusedRowHandle = 0;
            UiSession.Press(report, "tsTimeSheetEmployeeList", "btnDelete");
            // The data source, which the filter does not touch, must have lost Zeina and kept
            // Samar.
            Assert.Equal(["Samar"], Names());
        }, () => { TimeSheet("Samar", 8, 10); TimeSheet("Zeina", 8, 11); });

    [Fact]
    public void A_skill_deleted_from_the_filtered_skills_of_an_employee_is_the_one_shown()
    {
        EmployeeVO employee = null!;
        Work("frmEmpoyeeIndex", "frmEmpoyeeIndex", list =>
        {
            // Waits for both seeded skills, then filters to Welding, focuses the visible row,
            // deletes it and saves. The next step waits for the Done alert and exits.
            using var timer = Dialog("frmEmployeeItem", (o => Rows<EmployeeSkillVO>(o, "gcSkills").Count() == 2, o =>
            {
                var skills = (GridView)((GridControl)Find(o, "gcSkills")).MainView;
                skills.ActiveFilterString = "[Skill.Name] = 'Welding'";
                skills.FocusedRowHandle = 0;
                // The delete button's click is raised through its protected OnClick.
                Raise(Find(o, "btnDeleteSkills"), "OnClick");
                UiSession.Press(o, "tsEmployeeItem", "btnSave");
            }), (o => Saved(), o => UiSession.Press(o, "tsEmployeeItem", "btnExit")));
            List<EmployeeVO> rows = null!;
            // Waits until the list shows Dalia by Id, keeping the rows of that poll.
            UiSession.Until(() => (rows = Rows<EmployeeVO>(list, "gcEmpoyeeIndex").ToList()).Any(o => o.Id == employee.Id));
            var view = (GridView)((GridControl)Find(list, "gcEmpoyeeIndex")).MainView;
            // Turns the data source index into the view's row handle before Edit is pressed.
            view.FocusedRowHandle = view.GetRowHandle(rows.FindIndex(o => o.Id == employee.Id));
            UiSession.Press(list, "tsEmpoyeeIndex", "btnEdit");
        }, () =>
        {
            employee = NewEmployee("Dalia");
            foreach (var name in new[] { "Typing", "Welding" })
            {
                // Each skill is a dictionary entry stored first, then added to Dalia.
                var skill = new HRDictionaryFDM().getNewHRDictionary(HRDictionaryVO.EntityKinds.Skill).GetAwaiter().GetResult();
                skill.EnglishName = name;
                new HRDictionaryFDM().Persist(skill).GetAwaiter().GetResult();
                employee.Skills.Add(new EmployeeSkillVO { Employee = employee, Skill = skill });
            }
            // Dalia is stored again with both skills.
            new EmployeeFDM().Persist(employee).GetAwaiter().GetResult();
        });

        // Only Typing stays, so Welding, the filtered row, was deleted rather than data row 0.
        Assert.Equal(["Typing"], new EmployeeFDM().GetEmployeeBy(employee.Id).GetAwaiter().GetResult().Skills.Select(o => o.Skill.Name));
    }

    [Fact]
    public void A_vacation_calculation_for_all_employees_is_saved_and_listed() =>
        Work("frmVacationEmployeeIndex", "frmVacationEmployeeIndex", list =>
        {
            // The vacation calculation screen's strip carries the salary screen's strip name.
            var strip = "tsSalaryCalculationItem";
            using var picks = Picks("Hala annual");
            // Once the code shows, the first step picks the vacation, ticks all employees and
            // calculates. Once detail rows appear, the second step saves.
            using var timer = Dialog("frmVacationCalculation", (o => Find(o, "tbCode").Text != "", o =>
            {
                Raise(Find(o, "stbVacation"), "OnSelectClick");
                ((CheckBox)Find(o, "cbAllEmployee")).Checked = true;
                UiSession.Press(o, strip, "btnCalculate");
            }), (o => Rows<VacationEmployeeDetailVO>(o, "gcVacationEmployeeDetail").Any(), o => UiSession.Press(o, strip, "btnSave")));
            UiSession.Press(list, "tsVacationEmployeeList", "btnAdd");
            // Hala joined on the first day of the current year (set by NewEmployee), which gives
            // the calculation days to count.
            UiSession.Until(() => Rows<VacationEmployeeDetailVO>(list, "gcVacationEmployeeList").Any(o => o.Employee?.Name == "Hala" && o.VacationDays > 0));
        }, () => { NewEmployee("Hala"); NewVacation("Hala annual", VacationVO.VacationKinds.Annual); });

    [Fact]
    public void The_vacation_balance_report_shows_a_calculated_balance() =>
        Work("frmVacationBalanceReport", "frmVacationBalanceReport",
            report => UiSession.Until(() => Rows<VacationBalanceReportVO>(report, "gcVacationOrderList").Any(o => o.Employee.Name == "Kamal" && o.VacationDaysBalance > 0)),
            () => VacationCalculated("Kamal"));

    [Fact]
    public void The_vacation_summary_balance_shows_a_calculated_balance() =>
        Work("frmVacationSummaryBalance", "frmVacationSummaryBalance",
            report => UiSession.Until(() => Rows<VacationBalanceReportVO>(report, "gcVacationSummaryList").Any(o => o.Employee.Name == "Wafa" && o.VacationDaysBalance > 0)),
            () => VacationCalculated("Wafa"));

    [Fact]
    public void A_return_from_vacation_is_saved_on_its_order()
    {
        VacationOrderVO order = null!;
        // Both timers are created inside the seed, so they are declared here and disposed after
        // Work.
        Timer picks = null!, screen = null!;
        // The screen is modal: it is worked while the ribbon click waits on it, and has closed once the click returns.
        Work("frmReturnFromVacation", nameof(frmDashBoard), _ => Assert.True(Saved()), () =>
        {
            order = VacationOrder("Basel");
            // Basel for the employee, then the order's code. Named matches rows by code when they
            // have no name.
            picks = Picks("Basel", order.Code);
            // Modal is used because the screen opens on the ribbon click itself; its timer runs at
            // 10 ms.
            screen = Modal("frmReturnFromVacation", (o => Find(o, "tbNumber").Text != "", o =>
            {
                Raise(Find(o, "stbEmployee"), "OnSelectClick");
                Raise(Find(o, "stbVacationOrder"), "OnSelectClick");
                UiSession.Press(o, "tsReturnVacationItem", "btnSave");
            }));
        });
        // Disposed only after Work, since the seed's own scope ended before the screen was worked.
        picks.Dispose();
        screen.Dispose();

        // The order read back by Id has today as its ReturnDate.
        Assert.Equal(DateTime.Today, new VacationOrderFDM().GetById(order.Id).GetAwaiter().GetResult().ReturnDate);
    }

    [Fact]
    public void A_vacation_redemption_is_saved_with_its_days()
    {
        Work("frmVacationRedemption", "frmVacationRedemption", form =>
        {
            // Tariq for the employee, and Tariq annual for the vacation.
            using var picks = Picks("Tariq", "Tariq annual");
            // The redemption screen is the opened form itself, so it is worked directly without
            // Dialog.
            Raise(Find(form, "stbEmployee"), "OnSelectClick");
            Raise(Find(form, "stbVacation"), "OnSelectClick");
            // Waits for a balance other than empty or 0, which comes from the seed's calculation.
            UiSession.Until(() => Find(form, "tbBalance").Text is not ("" or "0"));
            Find(form, "tbVacationDays").Text = "5";
            UiSession.Press(form, "tsVacationRedemption", "btnSave");
            UiSession.Until(Saved);
        }, () => VacationCalculated("Tariq"));

        // The last stored redemption, read through the FDM layer.
        var redemption = new VacationRedemptionFDM().GetLastVacationRedemption().GetAwaiter().GetResult();
        Assert.Equal(("Tariq", 5m), (redemption.Employee.Name, redemption.VacationDays));
    }

    [Fact]
    public void A_vacation_picked_after_the_employee_on_the_redemption_screen_works_out_the_amount_of_its_once_off_rule() =>
        Work("frmVacationRedemption", "frmVacationRedemption", form =>
        {
            using var picks = Picks("Anas", "Anas annual");
            Raise(Find(form, "stbEmployee"), "OnSelectClick");
            Raise(Find(form, "stbVacation"), "OnSelectClick");
            // The rule [Basic] / 30 over Anas's 3000 basic gives 3000 / 30 = 100.
            UiSession.Until(() => decimal.TryParse(Find(form, "tbOnceOffAmount").Text, out var amount) && amount == 100m);
        }, () =>
        {
            EmployeeWithSalary("Anas", 3000, 0, 0);
            var rule = new OnceOffCalculationSettingVO { EnglishName = "Anas per day", Type = OnceOffCalculationSettingVO.Types.Formula, MathEquation = "[Basic] / 30" };
            new OnceOffCalculationSettingFDM().Persist(rule).GetAwaiter().GetResult();
            // The vacation is stored once by NewVacation, then stored again with the rule
            // attached.
            var vacation = NewVacation("Anas annual", VacationVO.VacationKinds.Annual);
            vacation.OnceOffCalculation = rule;
            new VacationFDM().Persist(vacation).GetAwaiter().GetResult();
        });

    [Fact]
    public void The_return_from_vacation_report_shows_a_stored_return() =>
        Work("frmReturnFromVacationReport", "frmReturnFromVacationReport",
            report => UiSession.Until(() => Rows<ReturnVacationVO>(report, "gcReturnVacationList").Any(o => o.Employee?.Name == "Rana")), () =>
            {
                var returns = new ReturnVacationFDM();
                // A new return from GetNew(null), given an order for Rana and stored.
                var back = returns.GetNew(null).GetAwaiter().GetResult();
                back.VacationOrder = VacationOrder("Rana");
                returns.Persist(back).GetAwaiter().GetResult();
            });

    [Fact]
    public void The_salary_once_off_details_show_a_stored_allowance_line() =>
        Work("frmSalaryOnceOffDetails", "frmSalaryOnceOffDetails", report =>
        {
            ((DevDateEdit)Find(report, "dtToDate")).DateTime = DateTime.Today.AddDays(1);
            ((DevExpress.XtraEditors.LookUpEdit)Find(report, "cbOnceOffKind")).EditValue = SalaryOnceOffVO.Kinds.Allow;
            // Refresh with the To date at tomorrow and the kind set to Allow.
            UiSession.Press(report, "tsSalaryOnceOffIndex", "btnRefresh");
            // Samir's line with its 120 must be listed.
            UiSession.Until(() => Rows<SalaryOnceOffItemVO>(report, "gcSalaryOnceOffIndex").Any(o => o.Employee?.Name == "Samir" && o.Amount == 120m));
        }, () =>
        {
            var fdm = new SalaryOnceOffFDM();
            var onceOff = fdm.GetNewSalaryOnceOff(SalaryOnceOffVO.Kinds.Allow).GetAwaiter().GetResult();
            // Only the element of the line that Line returns is used; its dictionary entry also
            // defaults to 120.
            var line = Line(HRDictionaryVO.EntityKinds.OnceOffAllowance, "Samir bonus", 120);
            // The batch's one line points back at the batch and names Samir, the element and 120.
            onceOff.SalaryOnceOffItems.Add(new SalaryOnceOffItemVO { SalaryOnceOff = onceOff, Employee = NewEmployee("Samir"), Element = line.Element, Amount = 120 });
            fdm.Persist(onceOff).GetAwaiter().GetResult();
        });

    [Fact]
    public void A_line_deleted_on_the_salary_once_off_details_deletes_its_batch()
    {
        SalaryOnceOffVO onceOff = null!;
        Work("frmSalaryOnceOffDetails", "frmSalaryOnceOffDetails", report =>
        {
            ((DevDateEdit)Find(report, "dtToDate")).DateTime = DateTime.Today.AddDays(1);
            ((DevExpress.XtraEditors.LookUpEdit)Find(report, "cbOnceOffKind")).EditValue = SalaryOnceOffVO.Kinds.Allow;
            UiSession.Press(report, "tsSalaryOnceOffIndex", "btnRefresh");
            UiSession.Until(() => Rows<SalaryOnceOffItemVO>(report, "gcSalaryOnceOffIndex").Any(o => o.Employee?.Name == "Salma"));
            var lines = (GridView)((GridControl)Find(report, "gcSalaryOnceOffIndex")).MainView;
            // Scans the view's row handles for Salma's line, since the grid can also list lines of
            // other runs.
            lines.FocusedRowHandle = Enumerable.Range(0, lines.RowCount).First(h => ((SalaryOnceOffItemVO)lines.GetRow(h)).Employee?.Name == "Salma");
            UiSession.Press(report, "tsSalaryOnceOffIndex", "btnDelete");
            // The line has left the screen's grid.
            UiSession.Until(() => !Rows<SalaryOnceOffItemVO>(report, "gcSalaryOnceOffIndex").Any(o => o.Employee?.Name == "Salma"));
        }, () =>
        {
            var fdm = new SalaryOnceOffFDM();
            onceOff = fdm.GetNewSalaryOnceOff(SalaryOnceOffVO.Kinds.Allow).GetAwaiter().GetResult();
            var line = Line(HRDictionaryVO.EntityKinds.OnceOffAllowance, "Salma bonus", 80);
            onceOff.SalaryOnceOffItems.Add(new SalaryOnceOffItemVO { SalaryOnceOff = onceOff, Employee = NewEmployee("Salma"), Element = line.Element, Amount = 80 });
            fdm.Persist(onceOff).GetAwaiter().GetResult();
        });
        // GetById returns null for the batch, so deleting its only line deleted the batch too.
        Assert.Null(new SalaryOnceOffFDM().GetById(onceOff.Id).GetAwaiter().GetResult());
    }

    [Fact]
    public void The_attendance_shift_report_shows_an_employees_day_against_a_picked_shift() =>
        Work("frmAttendanceShiftEmployee", "frmAttendanceShiftEmployee", report =>
        {
            // Seeded once the screen's own load (a worker thread over the shared session) has built the grid, then refreshed.
            UiSession.Until(() => ((GridView)((GridControl)Find(report, "gcTimeSheetShiftEmployeeList")).MainView).Columns.Count > 0);
            // The Early shift, 07:00 to 15:00, is 8 hours long and is stored only after the grid
            // has been built.
            var shifts = new ShiftFDM();
            var shift = shifts.GetNewShift().GetAwaiter().GetResult();
            shift.EnglishName = "Early";
            (shift.FromTime, shift.ToTime) = (DateTime.Today.AddHours(7), DateTime.Today.AddHours(15));
            shifts.Persist(shift).GetAwaiter().GetResult();
            // Fadi's sheet of 07:00 to 13:00, 6 hours.
            TimeSheet("Fadi", 7, 13);
            IEnumerable<AttendanceShiftEmployeeVO> Fadi() => Rows<AttendanceShiftEmployeeVO>(report, "gcTimeSheetShiftEmployeeList").Where(o => o.Employee?.Name == "Fadi");
            UiSession.Press(report, "tsAttendanceShiftEmployee", "btnRefresh");
            // 6 actual hours show before any shift is picked.
            UiSession.Until(() => Fadi().Any(o => o.ActualHours == TimeSpan.FromHours(6)));
            // Early for the shift box.
            using var picks = Picks("Early");
            Raise(Find(report, "stbShift"), "OnSelectClick");
            // With the shift picked, there are 8 shift hours and 8 − 6 = 2 lost hours.
            UiSession.Until(() => Fadi().Any(o => o.ShiftHours == TimeSpan.FromHours(8) && o.Losthours == TimeSpan.FromHours(2)));
        });

    [Fact]
    public void The_document_report_shows_an_employees_document_by_its_expiry() =>
        Work("frmDocumentReport", "frmDocumentReport", report =>
        {
            ((DevDateEdit)Find(report, "dtToDate")).DateTime = DateTime.Today.AddMonths(1);
            // The To date is set a month ahead, so a document expiring in 10 days is in range.
            UiSession.Press(report, "tsDocumentReport", "btnRefresh");
            UiSession.Until(() => Shows(report, "gcDocumentList", "Nada passport"));
        }, () =>
        {
            var documents = new DocumentFDM();
            // A document of type None that belongs to Nada.
            var document = documents.GetNewDocument(NewEmployee("Nada"), null, AccountVO.NodeTypes.None, null, null).GetAwaiter().GetResult();
            document.EnglishName = "Nada passport";
            document.ExpiryDate = DateTime.Today.AddDays(10);
            documents.Persist(document).GetAwaiter().GetResult();
        });

    [Fact]
    public void Lines_of_the_multiple_entry_screen_taking_the_same_element_are_picked_and_keep_their_own_amounts()
    {
        EmployeeVO employee = null!;
        var nextMonth = DateTime.Today.AddMonths(1);
        Work("frmSalaryOnceOffIndex_OnceOffAllowance", "frmSalaryOnceOffIndex", list =>
        {
            using var picks = Picks("Tarek", "Tarek award", "Tarek per day", "Tarek bonus", "Tarek bonus");
            var (screen, lines) = AddMultiple(list);
            lines.SetRowCellValue(0, "Element.Name", null);
            lines.SetRowCellValue(0, "OnceOffCalculation.Name", null);
            lines.SetRowCellValue(0, "SalaryOnceOff.EffectiveDate", nextMonth);
            lines.SetRowCellValue(0, "Quantity", 2m);
            // 3000 / 30 × 2 = 200 replaces the award's default of 80.
            UiSession.Until(() => Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").First().Amount == 200m);
            foreach (var (row, date) in new[] { (1, DateTime.Today), (2, nextMonth) })
            {
                // Each row is focused before its element is set.
                lines.FocusedRowHandle = row;
                lines.SetRowCellValue(row, "Element.Name", null);
                lines.SetRowCellValue(row, "SalaryOnceOff.EffectiveDate", date);
            }
            UiSession.Until(() => Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").Take(3).Select(o => o.Amount).SequenceEqual([200m, 100m, 100m]));
            UiSession.Press(screen, "tsMultipleDeductionsAndAllowances", "btnSave");
            UiSession.Until(Saved);
        }, () =>
        {
            // 3000 basic and a 1000 allowance; only the basic enters the equation.
            employee = EmployeeWithSalary("Tarek", 3000, 1000, 0);
            Line(HRDictionaryVO.EntityKinds.OnceOffAllowance, "Tarek bonus", 100);
            Line(HRDictionaryVO.EntityKinds.OnceOffAllowance, "Tarek award", 80);
            new OnceOffCalculationSettingFDM().Persist(new OnceOffCalculationSettingVO { EnglishName = "Tarek per day",
                Type = OnceOffCalculationSettingVO.Types.Formula, MathEquation = "[Basic] / 30 * [Quantity]" }).GetAwaiter().GetResult();
        });

        // Today's month has the bonus 100 alone. Next month has 200 + 100 = 300.
        Assert.Equal((100m, 300m), (Payroll(employee, DateTime.Today).OnceOffAllowanceTotal, Payroll(employee, nextMonth).OnceOffAllowanceTotal));
    }

    // --- helpers ---

    /// <summary>The employee's line of the month's payroll, as the payroll works it out.</summary>
    static SalaryCalcEmployeeVO Payroll(EmployeeVO employee, DateTime month) =>
        Assert.Single(new SalaryCalculationFDM().CalculateSalary(new SalaryCalculationVO { SalaryMonth = month, Employee = employee }, null).GetAwaiter().GetResult().SalaryCalcEmployees);

    /// <summary>A new employee's sick leave order of the three days before today (FDM layer).</summary>
    static VacationOrderVO VacationOrder(string name)
    {
        var orders = new VacationOrderFDM();
        var order = orders.GetNewVacationOrder().GetAwaiter().GetResult();
        order.Employee = NewEmployee(name);
        // Each call makes its own sick vacation type, named after the employee.
        order.Vacation = NewVacation(name + " sick", VacationVO.VacationKinds.Sick);
        (order.FromDate, order.ToDate) = (DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1));
        // Stored through VacationOrderFDM; the same object is returned to the caller.
        orders.Persist(order).GetAwaiter().GetResult();
        return order;
    }

    /// <summary>A new employee's annual vacation days, calculated to today and saved (FDM layer).</summary>
    static void VacationCalculated(string name)
    {
        var fdm = new VacationEmployeeFDM();
        var calculation = fdm.GetNewVacationCalculation().GetAwaiter().GetResult();
        calculation.Employee = NewEmployee(name);
        // False limits the calculation to the one employee set above.
        calculation.CalcAllEmployees = false;
        calculation.Vacation = NewVacation(name + " annual", VacationVO.VacationKinds.Annual);
        // The days are worked out first, and Persist then stores them.
        fdm.CalculateVacationEmployee(calculation).GetAwaiter().GetResult();
        fdm.Persist(calculation).GetAwaiter().GetResult();
    }

    /// <summary>A time sheet of today for a new employee, with one log from one hour to another (FDM layer).</summary>
    static void TimeSheet(string name, int from, int to)
    {
        var fdm = new TimeSheetEmployeeFDM();
        var sheet = new TimeSheetEmployeeVO { Employee = NewEmployee(name) };
        // GetNewTimeSheetEmployee is handed the sheet and its return value is not used; the log is
        // added to the same object.
        fdm.GetNewTimeSheetEmployee(sheet).GetAwaiter().GetResult();
        // Hours become TimeSpans: TimeSheet("Ali", 8, 12) gives one log from 08:00 to 12:00, which
        // is 4 hours.
        sheet.TimeSheetEmployeeLogs.Add(new TimeSheetEmployeeLogVO { TimeSheetEmployee = sheet, TimeLogIn = TimeSpan.FromHours(from), TimeLogOut = TimeSpan.FromHours(to) });
        fdm.Persist(sheet).GetAwaiter().GetResult();
    }

    /// <summary>A month calculated and saved for an employee with a salary (FDM layer).</summary>
    static void CalculatedMonth(string name, decimal basic, decimal allowance, decimal deduction)
    {
        var fdm = new SalaryCalculationFDM();
        var employee = EmployeeWithSalary(name, basic, allowance, deduction);
        // The month is today's; the result of CalculateSalary is persisted as a whole run.
        fdm.Persist(fdm.CalculateSalary(new SalaryCalculationVO { SalaryMonth = DateTime.Today, Employee = employee }, null).GetAwaiter().GetResult()).GetAwaiter().GetResult();
    }

    /// <summary>
    /// The once-off list's Add: on the once-off screen the first line's employee and element are picked (<see cref="Picks"/>),
    /// the line filled further, the batch saved (once the line has the amount when given) and the screen closed.
    /// </summary>
    static void AddOnceOff(Form list, Action<GridView>? fill = null, decimal? amount = null)
    {
        // The once-off screen's toolbar is named tsSalaryElement.
        var strip = "tsSalaryElement";
        // Three steps. Once the number shows, fill the first line. Save once its amount matches,
        // or at once when no amount is wanted. Exit once the Done alert shows.
        using var timer = Dialog("frmSalaryOnceOffItem", (o => Find(o, "tbNumber").Text != "", o =>
        {
            var lines = (GridView)((GridControl)Find(o, "gcSalaryOnceOff")).MainView;
            lines.FocusedRowHandle = 0;
            // The employee column is focused and Enter is delivered through BaseView's non-public
            // RaiseKeyDown. This brings up the employee picker, which the first Picks name
            // answers.
            lines.FocusedColumn = lines.Columns["Employee.Name"];
            typeof(BaseView).GetMethod("RaiseKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(lines, [new KeyEventArgs(Keys.Enter)]);
            // Then the element cell, answered by the next Picks name.
            lines.SetRowCellValue(0, "Element.Name", null);
            // Optional further cells, such as a rule and a quantity.
            fill?.Invoke(lines);
        }), (o => amount == null || Rows<SalaryOnceOffItemVO>(o, "gcSalaryOnceOff").First().Amount == amount, o => UiSession.Press(o, strip, "btnSave")),
            (o => Saved(), o => UiSession.Press(o, strip, "btnExit")));
        // Add on the list opens the screen; the timer lives until this method returns.
        UiSession.Press(list, "tsSalaryOnceOffIndex", "btnAdd");
    }

    /// <summary>The once-off list's Add Multiple: the screen once open with its entry line, the employee picked (<see cref="Picks"/>), its first line focused.</summary>
    static (Form screen, GridView lines) AddMultiple(Form list)
    {
        // Presses the Add Multiple item of the list's strip.
        UiSession.Press(list, "tsSalaryOnceOffIndex", "AddMultipleDeductionsAndAllowances");
        Form screen = null!;
        // Polls until a form named frmMultipleDeductionsAndAllowances is open and shows its entry
        // line.
        UiSession.Until(() => (screen = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Name == "frmMultipleDeductionsAndAllowances")) != null
            && Rows<SalaryOnceOffItemVO>(screen, "gcSalaryOnceOff").Any());
        // Raises the employee picker, which the first Picks name answers.
        Raise(Find(screen, "stbEmployee"), "OnSelectClick");
        var lines = (GridView)((GridControl)Find(screen, "gcSalaryOnceOff")).MainView;
        lines.FocusedRowHandle = 0;
        return (screen, lines);
    }

    /// <summary>Whether a screen has shown its "Done" message (a save).</summary>
    static bool Saved() => Application.OpenForms.OfType<AlertForm>().Any(o => o.Info.Caption == HelperName.Done);

    /// <summary>Picks in turn, on each select dialog (frmServerSelect) the screen opens, the row named (or coded) so.</summary>
    static Timer Picks(params string[] names)
    {
        // Marks frmServerSelect as a dialog allowed to open.
        Ribbon.Dialogs.Add("frmServerSelect");
        // Index of the next name. It only grows, so each name is used once, in order.
        int next = 0;
        (Form? form, DateTime since) shown = (null, DateTime.Now);
        // A 100 ms WinForms timer, so each tick runs on the UI thread.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            // Only a visible select dialog counts.
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "frmServerSelect" && o.Visible);
            // Nothing to do without a dialog, or once every name is used. Later dialogs are left
            // to others, such as PickCancelled.
            if (form == null || next >= names.Length)
                return;
            var rows = (ColumnView)((GridControl)Find(form, "gcSelect")).MainView;
            // Handle of the first row whose name or code equals the next name, else −1.
            var row = Enumerable.Range(0, rows.RowCount).Where(h => Named(rows.GetRow(h)) == names[next]).DefaultIfEmpty(-1).First();
            // A dialog that doesn't list the row within 10 s is closed, so that the test fails on what is missing.
            if (shown.form != form)
                shown = (form, DateTime.Now);
            else if (row < 0 && DateTime.Now - shown.since > TimeSpan.FromSeconds(10))
                form.Close();
            // The row isn't listed yet and the dialog may still be loading, so a later tick tries
            // again.
            if (row < 0)
                return;
            rows.FocusedRowHandle = row;
            // Advanced before the click, so a tick that still sees this dialog moves on to the
            // next name instead of picking the same one again.
            next++;
            ((Button)Find(form, "btnSelect")).PerformClick();
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// <see cref="Dialog"/> for a modal screen the ribbon item itself opens (made in the seed, before the click): it keeps
    /// the dialogs allowed so far (such as <see cref="Picks"/>) allowed, as the runner clears them after the seed.
    /// </summary>
    static Timer Modal(string screen, params (Func<Form, bool> when, Action<Form> act)[] steps)
    {
        // A snapshot of the names allowed now, plus the screen.
        var allowed = Ribbon.Dialogs.Append(screen).ToList();
        // Each step's condition re-adds the snapshot before it is checked, so pickers opened by
        // that step are allowed.
        var timer = Dialog(screen, steps.Select(o => ((Func<Form, bool>)(f => { Ribbon.Dialogs.UnionWith(allowed); return o.when(f); }), o.act)).ToArray());
        // 10 ms instead of 100, so the names come back soon after they are cleared.
        timer.Interval = 10;
        // Also re-adds them on every tick, even before the screen is open.
        timer.Tick += (_, _) => Ribbon.Dialogs.UnionWith(allowed);
        return timer;
    }

    /// <summary>A select row's name, or its code where it has no name.</summary>
    static string? Named(object row) => row is AppBaseEntity { Name: { Length: > 0 } name } ? name : row?.GetType().GetProperty("Code")?.GetValue(row) as string;

    /// <summary>Opens the box's select dialog (frmServerSelect) and closes it with nothing picked.</summary>
    static void PickCancelled(Control box)
    {
        using var close = new Timer { Interval = 100 };
        // Closes a visible select dialog, found by its class.
        close.Tick += (_, _) => Application.OpenForms.OfType<AppServer.BaseForm.frmServerSelect>().FirstOrDefault(o => o.Visible)?.Close();
        close.Start();
        // The select click opens the dialog, the timer closes it with nothing picked, and the
        // using disposes the timer when this method returns.
        Raise(box, "OnSelectClick");
    }

    /// <summary>Raises a control's own event, as its mouse or key handling would, through its protected On... method.</summary>
    static void Raise(Control control, string method) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, [typeof(EventArgs)], null)!.Invoke(control, [EventArgs.Empty]);

    /// <summary>
    /// A vacation type of the given kind, named, stored through VacationFDM and returned.
    /// </summary>
    static VacationVO NewVacation(string name, VacationVO.VacationKinds kind)
    {
        var vacations = new VacationFDM();
        var vacation = vacations.getNewVacation().GetAwaiter().GetResult();
        vacation.EnglishName = name;
        vacation.VacationKind = kind;
        vacations.Persist(vacation).GetAwaiter().GetResult();
        return vacation;
    }

    /// <summary>
    /// An employee with only an English name and a joining date on the first day of the current
    /// year, stored and returned.
    /// </summary>
    static EmployeeVO NewEmployee(string name)
    {
        var employees = new EmployeeFDM();
        var employee = employees.GetNewEmployee(null).GetAwaiter().GetResult();
        employee.EnglishName = name;
        employee.JoiningDate = new DateTime(DateTime.Today.Year, 1, 1);
        employees.Persist(employee).GetAwaiter().GetResult();
        return employee;
    }

    /// <summary>An employee joined at the start of the year, with a salary element of a basic salary, an allowance and a deduction (FDM layer).</summary>
    static EmployeeVO EmployeeWithSalary(string name, decimal basic, decimal allowance, decimal deduction)
    {
        var employee = NewEmployee(name);
        var element = new SalaryElementFDM().GetNewSalaryElement().GetAwaiter().GetResult();
        element.Employee = employee;
        // The element is dated at the joining date, the first day of the current year, so the
        // months calculated by these tests fall on or after it.
        element.ElementDate = employee.JoiningDate;
        // The basic line is a Benefit flagged basic, housing is a Benefit, and the loan is a
        // Deduction. ("Huda", 5000, 1000, 300) gives lines of 5000, 1000 and 300.
        element.SalaryElementItems.Add(Line(HRDictionaryVO.EntityKinds.Benefit, name + " basic", basic, true));
        element.SalaryElementItems.Add(Line(HRDictionaryVO.EntityKinds.Benefit, name + " housing", allowance));
        element.SalaryElementItems.Add(Line(HRDictionaryVO.EntityKinds.Deduction, name + " loan", deduction));
        new SalaryElementFDM().Persist(element).GetAwaiter().GetResult();
        return employee;
    }

    /// <summary>A salary element line; its dictionary entry, of the same default amount, saved first (FDM layer).</summary>
    static SalaryElementItemVO Line(HRDictionaryVO.EntityKinds kind, string name, decimal amount, bool basic = false)
    {
        var dictionary = new HRDictionaryFDM();
        var entry = dictionary.getNewHRDictionary(kind).GetAwaiter().GetResult();
        entry.EnglishName = name;
        entry.Amount = amount;
        entry.IsBasicSalary = basic;
        // The entry is stored before the line that references it is built.
        dictionary.Persist(entry).GetAwaiter().GetResult();
        // Only the Deduction kind maps to a deduction line; every other kind, once-off ones
        // included, becomes a Benefit line.
        return new SalaryElementItemVO { Element = entry, Amount = amount,
            ElementKind = kind == HRDictionaryVO.EntityKinds.Deduction ? SalaryElementItemVO.ElementKinds.Deduction : SalaryElementItemVO.ElementKinds.Benefit };
    }

    /// <summary>
    /// Opens the job from the ribbon (<see cref="Ribbon.Opens"/>), then <paramref name="use"/> works it, its item screens
    /// worked by <see cref="Dialog"/>.
    /// </summary>
    static void Work(string formId, string screen, Action<Form> use, Action? seed = null)
    {
        try
        {
            // Hands the seed and the work to Ribbon.Opens together with the item and the expected
            // screen.
            Ribbon.Opens(formId, screen, seed, use);
        }
        finally
        {
            // The screens are gone: so are the records they held (and changed after saving) in the shared session.
            RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// Works the item screen <paramref name="dialog"/> once the screen opens it: each step acts once its condition
    /// holds, in turn; after 30 s the screen is closed, so that the test fails on what is missing.
    /// </summary>
    static Timer Dialog(string dialog, params (Func<Form, bool> when, Action<Form> act)[] steps)
    {
        Ribbon.Dialogs.Add(dialog);
        // The 30 s count from the timer's creation, not from the screen's opening.
        var started = DateTime.Now;
        // Index of the next step. It only grows, so each act runs once and the steps run in order.
        int step = 0;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            // Matched by type name and only while visible.
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == dialog && o.Visible);
            if (form == null)
                return;
            // The close comes before any step check, so after 30 s no step acts again.
            if (DateTime.Now - started > TimeSpan.FromSeconds(30))
                form.Close();
            else if (step < steps.Length && steps[step].when(form))
                steps[step++].act(form);
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// The list's Add opens the item screen, which is given the English name <paramref name="name"/> and saved; a saved
    /// new entry gives way to a blank one, and the screen is closed.
    /// </summary>
    static void AddNamed(Form list, string listStrip, string dialog, string dialogStrip, string name, Action<Form>? fill = null)
    {
        // Once the number shows, the first step types the name into both name boxes, runs the fill
        // and saves. The second step waits for the English name to be blank, then exits.
        using var timer = Dialog(dialog, (o => Find(o, "tbNumber").Text != "", o =>
        {
            Find(o, "tbEnglishName").Text = Find(o, "tbLocalName").Text = name;
            // Runs after the names are set, so it can add fields or raise pickers before the save.
            fill?.Invoke(o);
            UiSession.Press(o, dialogStrip, "btnSave");
        }), (o => Find(o, "tbEnglishName").Text == "", o => UiSession.Press(o, dialogStrip, "btnExit")));
        UiSession.Press(list, listStrip, "btnAdd");
    }

    /// <summary>
    /// Searches all descendants and takes the first match. If nothing matches, indexing the empty
    /// array throws IndexOutOfRangeException.
    /// </summary>
    static Control Find(Control form, string name) => form.Controls.Find(name, true)[0];

    /// <summary>
    /// Depth first: each child comes before its own descendants, so a form's outer controls are
    /// found before nested ones.
    /// </summary>
    static IEnumerable<Control> Descendants(Control control) => control.Controls.Cast<Control>().SelectMany(o => Descendants(o).Prepend(o));

    /// <summary>The screen's navigation button (a field of the screen: such buttons are no controls).</summary>
    static DevExpress.XtraBars.Navigation.NavButton Nav(Form screen, string name) =>
        (DevExpress.XtraBars.Navigation.NavButton)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(screen);

    /// <summary>The rows of type <typeparamref name="T"/> the grid or tree <paramref name="control"/> of the screen shows.</summary>
    static IEnumerable<T> Rows<T>(Form screen, string control) =>
        (Find(screen, control) switch
        {
            GridControl grid => grid.DataSource,
            DevExpress.XtraPivotGrid.PivotGridControl pivot => pivot.DataSource,
            DevExpress.XtraTreeList.TreeList tree => tree.DataSource,
            _ => null,
        }) is IEnumerable rows ? rows.OfType<T>() : [];

    /// <summary>Whether the grid or tree <paramref name="control"/> of the screen lists a row named <paramref name="name"/>.</summary>
    static bool Shows(Form screen, string control, string name) => Rows<AppBaseEntity>(screen, control).Any(o => o.Name == name);
}
