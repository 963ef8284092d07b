/*
 * Keeps the current element theme and flips the Shell window's root content between Light and
 * Dark. Initialize should run first to seed ActualTheme from the application theme. Before that,
 * ActualTheme is ElementTheme.Default, which ToggleTheme treats like Light and turns into Dark.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Ioc;
using Valmedor.SambesiDesktop.Interfaces;
using Valmedor.SambesiDesktop.Views;

namespace Valmedor.SambesiDesktop.Helper
{
    public class ThemeHelper : IThemeHelper
    {
        public ElementTheme ActualTheme { get; private set; }
        /// <summary>
        /// Switches between Light and Dark on the root content of the Shell's window.
        /// </summary>
        public void ToggleTheme()
        {
            // If the root content is not a FrameworkElement, nothing changes, ActualTheme
            // included.
            if (ContainerLocator.Container.Resolve<Shell>().XamlRoot.Content is FrameworkElement userControl)
            {
                var newTheme = ActualTheme == ElementTheme.Dark ? ElementTheme.Light : ElementTheme.Dark;
                userControl.RequestedTheme = newTheme;
                ActualTheme = newTheme;
            }
        }
        public void Initialize(ApplicationTheme currentAppTheme)
        {
            ActualTheme = currentAppTheme == ApplicationTheme.Light
                ? ElementTheme.Light
                : ElementTheme.Dark;
        }
    }
}
