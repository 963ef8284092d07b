namespace Valmedor.SambesiDesktop.Core.Constants;

/// <summary>
/// Names of the shell regions the module navigates into.
/// </summary>
public static class RegionNamen
{
    public const string MainRegion = "MainRegion";
}
