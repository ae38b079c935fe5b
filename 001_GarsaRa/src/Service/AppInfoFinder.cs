using System.Reflection;
using GarsaRa.Schema;

namespace GarsaRa.Service;

/// <summary>
/// The applications shipped with the template: every .NET program (*.exe) in the folder the generator runs from,
/// by assembly name and version; files that are not .NET assemblies are left out.
/// </summary>
public static class AppInfoFinder
{
    public static List<AppInfo> FindApps() => FindApps(AppDomain.CurrentDomain.BaseDirectory);

    public static List<AppInfo> FindApps(string folder)
    {
        var apps = new List<AppInfo>();
        foreach (var file in Directory.GetFiles(folder, "*.exe"))
        {
            AssemblyName name;
            try { name = AssemblyName.GetAssemblyName(file); }
            catch (BadImageFormatException) { continue; }
            apps.Add(new AppInfo { Name = name.Name, Version = name.Version });
        }
        return apps.OrderBy(x => x.Name, StringComparer.OrdinalIgnoreCase).ToList();
    }
}
