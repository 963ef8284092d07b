using System.Reflection;

namespace Valmedor.SambesiDesktop.Core.Version;

/// <summary>
/// Version and copyright of the started program (the entry assembly).
/// </summary>
public static class VersionHelper
{
    public static string GetEntryAssemblyVersion()
    {
        return EntryAssembly().GetName().Version?.ToString() ?? string.Empty;
    }

    public static string GetEntryAssemblyVersionMajorMinorString()
    {
        var version = EntryAssembly().GetName().Version;
        return version == null ? string.Empty : $"{version.Major}.{version.Minor}";
    }

    public static string GetCopyrightInfo()
    {
        return EntryAssembly().GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty;
    }

    /// <summary>
    /// GetEntryAssembly can return null, for example under some hosts. This assembly is then used
    /// instead.
    /// </summary>
    private static Assembly EntryAssembly() => Assembly.GetEntryAssembly() ?? typeof(VersionHelper).Assembly;
}
