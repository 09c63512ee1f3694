/*
 * Saves an employee and a salary element with basic, housing and loan lines through the screens'
 * FDM classes. It then runs one month's salary calculation, persists it and reads it back. A
 * second calculation for the same month and employee must come back with no employee rows.
 */
using Data.DAO;
using Data.VO.HR;
using Data.VO.HR.Salary;
using FDM.HR;
using FDM.HR.Salaray;
using Xunit;

namespace ERP.Tests;

/// <summary>
/// The shared "database" collection makes xUnit run these tests one at a time with the other
/// database tests, so they never write to the database at once.
/// </summary>
[Collection("database")]
public class SalaryTests : IClassFixture<DatabaseFixture>
{
    [Fact]
    public async Task A_months_salary_is_saved_with_the_basic_allowance_deduction_and_net_and_is_not_paid_twice()
    {
        var employees = new EmployeeFDM();
        var employee = await employees.GetNewEmployee(null);
        employee.EnglishName = "Sami";
        employee.JoiningDate = new DateTime(2026, 1, 1);
        await employees.Persist(employee);

        var element = await new SalaryElementFDM().GetNewSalaryElement();
        element.Employee = employee;
        element.ElementDate = new DateTime(2026, 1, 1);
        element.SalaryElementItems.Add(await Line(HRDictionaryVO.EntityKinds.Benefit, "Basic", 5000, true));
        element.SalaryElementItems.Add(await Line(HRDictionaryVO.EntityKinds.Benefit, "Housing", 1000));
        element.SalaryElementItems.Add(await Line(HRDictionaryVO.EntityKinds.Deduction, "Loan", 300));
        await new SalaryElementFDM().Persist(element);

        var fdm = new SalaryCalculationFDM();
        var month = new DateTime(2026, 11, 10);
        // Expected result for this data: basic 5000 plus the 1000 allowance minus the 300
        // deduction gives a net of 5700, which the row below asserts.
        var calculation = await fdm.CalculateSalary(new SalaryCalculationVO { SalaryMonth = month, Employee = employee }, null);
        await fdm.Persist(calculation);
        // Disconnects the repository session before the persisted calculation is read back by its
        // id.
        await RepositoryBase.SessionDisconnectAsync();

        var row = Assert.Single((await fdm.GetById(calculation.Id)).SalaryCalcEmployees);
        Assert.Equal((employee.Id, 5000m, 1000m, 300m, 5700m), (row.Employee.Id, row.BasicSalary, row.AllowanceTotal, row.DeductionTotal, row.NetSalaryTotal));
        // After the first calculation was persisted, calculating again for the same employee and
        // month must yield no rows.
        Assert.Empty((await fdm.CalculateSalary(new SalaryCalculationVO { SalaryMonth = month, Employee = employee }, null)).SalaryCalcEmployees);
    }

    // A salary element line as the screen makes it: its dictionary entry saved first, the line's kind following the entry's.
    private static async Task<SalaryElementItemVO> Line(HRDictionaryVO.EntityKinds kind, string name, decimal amount, bool basic = false)
    {
        var dictionary = new HRDictionaryFDM();
        var entry = await dictionary.getNewHRDictionary(kind);
        entry.EnglishName = name;
        entry.IsBasicSalary = basic;
        await dictionary.Persist(entry);
        var elementKind = kind == HRDictionaryVO.EntityKinds.Deduction ? SalaryElementItemVO.ElementKinds.Deduction : SalaryElementItemVO.ElementKinds.Benefit;
        return new SalaryElementItemVO { Element = entry, ElementKind = elementKind, Amount = amount };
    }
}
