/*
 * Immutable navigation view settings, with everything shown and enabled except drag-and-drop.
 */
namespace Valmedor.SambesiDesktop.Core.Navigation;

public record NavigationViewConfiguration(bool IsEnabled = true, bool IsDragDropEnabled = false, bool IsBackButtonVisible = true,
	bool IsSettingsVisible = true, bool PrimaryNavigationButtonVisible = true, bool AutoSuggestBoxVisible = true, bool IsPaneOpen = true,
	bool IsPaneVisible = true);
