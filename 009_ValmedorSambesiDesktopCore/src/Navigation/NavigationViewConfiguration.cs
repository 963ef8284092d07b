namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Defaults leave the navigation view enabled with drag and drop turned off.
/// </summary>
public record NavigationViewConfiguration(bool IsEnabled = true, bool IsDragDropEnabled = false);
