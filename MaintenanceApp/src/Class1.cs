/*
 * Declares an empty public class with no members in the application namespace.
 */
namespace MaintenanceApp
{
    public class Class1
    {
    }
}
