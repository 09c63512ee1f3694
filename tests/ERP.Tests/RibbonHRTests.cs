using System.Collections;
using System.Windows.Forms;
using AppMain;
using Data;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using FDM.Accounts;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>The HR & Payroll and HR Reports jobs, started from the ribbon.</summary>
[Collection("database")]
public class RibbonHRTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmHRDictionaryList_Skills", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_DocumentType", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_Allowance", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_Deduction", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_OnceOffAllowance", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_OnceOffDeduction", "frmHRDictionaryList")]
    [InlineData("frmSalaryElementIndex", "frmSalaryElementIndex")]
    [InlineData("frmSalaryOnceOffIndex_OnceOffAllowance", "frmSalaryOnceOffIndex")]
    [InlineData("frmSalaryOnceOffIndex_OnceOffDeduction", "frmSalaryOnceOffIndex")]
    [InlineData("frmSalaryCalculationIndex", "frmSalaryCalculationIndex")]
    [InlineData("frmSalaryDetailReport", "frmSalaryDetailReport")]
    [InlineData("frmSalaryMonthlyReport", "frmSalaryMonthlyReport")]
    [InlineData("frmAttendanceList", "frmAttendanceList")]
    [InlineData("frmAttendanceEmployeeList", "frmAttendanceEmployeeList")]
    [InlineData("frmTimeSheetEmployeeList", "frmTimeSheetEmployeeList")]
    [InlineData("frmAttendanceEmployeeReport", "frmAttendanceEmployeeReport")]
    [InlineData("frmAttendanceEmployeeSummary", "frmAttendanceEmployeeSummary")]
    [InlineData("frmShiftList", "frmShiftList")]
    [InlineData("frmVacationList", "frmVacationList")]
    [InlineData("frmVacationEmployeeIndex", "frmVacationEmployeeIndex")]
    [InlineData("frmVacationOrderList", "frmVacationOrderList")]
    [InlineData("frmVacationBalanceReport", "frmVacationBalanceReport")]
    [InlineData("frmReturnFromVacation", "frmReturnFromVacation")]
    [InlineData("frmVacationRedemption", "frmVacationRedemption")]
    [InlineData("frmEmployeeServiceEndList", "frmEmployeeServiceEndList")]
    [InlineData("frmDocumentList", "frmDocumentList")]
    [InlineData("frmSalaryOnceOffDetails", "frmSalaryOnceOffDetails")]
    [InlineData("frmVacationSummaryBalance", "frmVacationSummaryBalance")]
    [InlineData("frmReturnFromVacationReport", "frmReturnFromVacationReport")]
    [InlineData("frmVacationRequestList", "frmVacationRequestList")]
    [InlineData("frmAttendanceShiftEmployee", "frmAttendanceShiftEmployee")]
    [InlineData("frmDocumentReport", "frmDocumentReport")]
    [InlineData("frmEmployeeRequestPropertyList", "frmEmployeeRequestPropertyList")]
    [InlineData("frmEmployeeRequestList", "frmEmployeeRequestList")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);

    [Fact]
    public void A_department_added_on_the_tree_is_saved_and_shown() =>
        Work("frmHRDictionaryTree_Department", "frmHRDictionaryTree", tree =>
        {
            AddNamed(tree, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", "Sales");
            UiSession.Until(() => Shows(tree, "treeListHRDictionary", "Sales"));
        });

    [Fact]
    public void A_profession_added_on_the_list_is_saved_and_listed() =>
        Work("frmHRDictionaryList_Profession", "frmHRDictionaryList", list =>
        {
            AddNamed(list, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", "Engineer");
            UiSession.Until(() => Shows(list, "gcHRDictionary", "Engineer"));
        });

    [Fact]
    public void An_employee_added_on_the_list_is_saved_and_listed() =>
        Work("frmEmpoyeeIndex", "frmEmpoyeeIndex", list =>
        {
            AddNamed(list, "tsEmpoyeeIndex", "frmEmployeeItem", "tsEmployeeItem", "Sami");
            UiSession.Until(() => Shows(list, "gcEmpoyeeIndex", "Sami"));
        });

    // --- helpers ---

    // The modal item screens the job opens (worked by Dialog): any other modal form is a fault.
    static readonly HashSet<string> dialogs = [];

    /// <summary>
    /// Opens the job from the ribbon as <see cref="Ribbon.Opens"/> does, then <paramref name="use"/> works it; its
    /// item screens and their "Done" messages are part of the work, an error alert, a thread exception or another
    /// modal form fails the test.
    /// </summary>
    static void Work(string formId, string screen, Action<Form> use, Action? seed = null)
    {
        UiSession.SignInAdministrator();
        if (!new CurrencyDAO().GetCurrencies().GetAwaiter().GetResult().Any())
        {
            var currencies = new CurrencyFDM();
            var local = currencies.GetNew().GetAwaiter().GetResult();
            local.LocalName = local.EnglishName = "Riyal";
            local.Price = 1;
            local.Type = CurrencyVO.Types.Local;
            currencies.Persist(local).GetAwaiter().GetResult();
        }
        seed?.Invoke();
        UiSession.UseFormsContext();
        dialogs.Clear();
        string? error = null;
        ThreadExceptionEventHandler thrown = (_, e) => error ??= e.Exception.ToString();
        Application.ThreadException += thrown;
        var before = Application.OpenForms.Cast<Form>().ToList();
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).ToList())
                if (form is AlertForm alert && alert.Info.Caption != HelperName.Done)
                    error ??= alert.Info.Caption + ": " + alert.Info.Text;
                else if (form.Modal && !dialogs.Contains(form.GetType().Name))
                {
                    error ??= form.GetType().Name + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(o => o.Text));
                    form.Close();
                }
        };
        using var main = new frmDashBoard();
        try
        {
            main.Show();
            var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
            UiSession.Until(() => ribbon.Pages.Count > 0 && ribbon.Items.OfType<BarButtonItem>().Any(o => o.Name == formId));
            timer.Start();
            ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == formId).PerformClick();
            Form? opened = null;
            UiSession.Until(() => (opened = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == screen)) != null || error != null);
            Assert.True(error == null, error);
            use(opened!);
            Ribbon.Wait(0.5, () => error != null);
            Assert.True(error == null, error);
        }
        finally
        {
            timer.Stop();
            Application.ThreadException -= thrown;
            foreach (var form in Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).Reverse().ToList())
                form.Dispose();
        }
    }

    /// <summary>
    /// Works the item screen <paramref name="dialog"/> once the screen opens it: when it is <paramref name="ready"/>,
    /// <paramref name="fill"/> fills it and its Save is pressed; once <paramref name="saved"/> holds (or after 30 s) its
    /// Exit is pressed. Stop the returned timer's work by disposing it.
    /// </summary>
    static Timer Dialog(string dialog, string toolStrip, Func<Form, bool> ready, Action<Form> fill, Func<Form, bool> saved)
    {
        dialogs.Add(dialog);
        var started = DateTime.Now;
        bool filled = false;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == dialog && o.Visible);
            File.AppendAllText("/tmp/hr_trace.txt", $"{DateTime.Now:ss.fff} {form?.Name} filled={filled} num={(form==null?"":Find(form,"tbNumber").Text)} name={(form==null?"":Find(form,"tbEnglishName").Text)}\n");
            if (form == null)
                return;
            if (!filled && ready(form))
            {
                fill(form);
                filled = true;
                UiSession.Press(form, toolStrip, "btnSave");
            }
            else if (filled && saved(form) || DateTime.Now - started > TimeSpan.FromSeconds(30))
            {
                timer.Stop();
                UiSession.Press(form, toolStrip, "btnExit");
            }
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// The list's Add opens the item screen, which is given the English name <paramref name="name"/> and saved; a saved
    /// new entry gives way to a blank one.
    /// </summary>
    static void AddNamed(Form list, string listStrip, string dialog, string dialogStrip, string name, Action<Form>? fill = null)
    {
        using var timer = Dialog(dialog, dialogStrip, o => Find(o, "tbNumber").Text != "", o =>
        {
            Find(o, "tbEnglishName").Text = Find(o, "tbLocalName").Text = name;
            fill?.Invoke(o);
        }, o => Find(o, "tbEnglishName").Text == "");
        UiSession.Press(list, listStrip, "btnAdd");
    }

    static Control Find(Control form, string name) => form.Controls.Find(name, true)[0];

    /// <summary>Whether the grid or tree <paramref name="control"/> of the screen lists a row named <paramref name="name"/>.</summary>
    static bool Shows(Form screen, string control, string name)
    {
        var source = Find(screen, control) switch
        {
            DevExpress.XtraGrid.GridControl grid => grid.DataSource,
            DevExpress.XtraTreeList.TreeList tree => tree.DataSource,
            _ => null,
        };
        return source is IEnumerable rows && rows.Cast<object>().Any(o => o is AppBaseEntity vo && vo.Name == name);
    }
}
