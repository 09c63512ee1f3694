// Stand-in for DevExpress (not the vendor's code), written for this project: the assemblies whose types may be read back from saved layouts.

namespace DevExpress.Utils;

using System.Reflection;

public static class DeserializationSettings
{
    private static readonly HashSet<string> TrustedAssemblies = new(StringComparer.OrdinalIgnoreCase);

    public static void RegisterTrustedAssembly(string assemblyName)
    {
        lock (TrustedAssemblies)
            TrustedAssemblies.Add(assemblyName.Split(',')[0].Trim());
    }

    public static void RegisterTrustedAssembly(Assembly assembly) => RegisterTrustedAssembly(assembly.FullName);

    public static bool IsTrustedAssembly(Assembly assembly)
    {
        lock (TrustedAssemblies)
            return TrustedAssemblies.Contains(assembly.GetName().Name);
    }
}
