/*
 * Supplies the element theme for dialogs, toggles it, and initializes it from an application
 * theme.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Interfaces;

public interface IThemeHelper
{
    ElementTheme ActualTheme { get; }

    void ToggleTheme();

    void Initialize(ApplicationTheme currentAppTheme);
}
