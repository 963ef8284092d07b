namespace Valmedor.SambesiDesktop.Core;

/// <summary>
/// Names of the Prism regions shared across parts.
/// </summary>
public static class RegionNames
{
    public const string MainRegion = nameof(MainRegion);
    public const string CommandRegion = nameof(CommandRegion);
    public const string NavigationRegion = nameof(NavigationRegion);
    public const string ContentEinstellungenVertragsmanagementRegion = nameof(ContentEinstellungenVertragsmanagementRegion);
}
