using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Valmedor.SambesiDesktop.Core.Controls
{
    /// <summary>
    /// Custom ContentDialog that fixes the smoke layer overlay to proper position.
    /// The smoke layer starts below the title bar (AppTitleBarHeight or 0 if not defined)
    /// so the title bar remains visible and accessible above the overlay.
    /// </summary>
    public class SambesiContentDialog : ContentDialog
    {
        public SambesiContentDialog()
        {
            // The visual parent and its smoke rectangle only exist once the dialog is in the tree,
            // so the lookup waits for Loaded; each Loaded raise repeats it and registers another
            // callback.
            Loaded += (_, _) => FixSmokeLayerMarginAtTitleBar();
        }

        private void FixSmokeLayerMarginAtTitleBar()
        {
            var smoke = GetChildOfType<Rectangle>(VisualTreeHelper.GetParent(this));
            if (smoke is null) return;

            var topHeight = GetSmokeLayerTopMargin();
            smoke.Margin = new Thickness(0, topHeight, 0, 0);

            // Prevent the popup presenter from resetting the margin after its internal layout pass
            smoke.RegisterPropertyChangedCallback(FrameworkElement.MarginProperty, (sender, dp) =>
            {
                // Setting Margin inside its own callback raises it again; the reapplied value
                // equals the current one, so the loop stops there.
                if (dp != FrameworkElement.MarginProperty) return;
                if (sender is Rectangle rect)
                    rect.Margin = new Thickness(0, topHeight, 0, 0);
            });
        }

        /// <summary>Title bar height from the AppTitleBarHeight resource, or 0 if unavailable.</summary>
        private static int GetSmokeLayerTopMargin()
        {
            var height = 0;
            // Only a GridLength resource counts; a double or missing key leaves 0. A value of 32.7
            // truncates to 32.
            if (Application.Current.Resources.TryGetValue("AppTitleBarHeight", out var resource)
                && resource is GridLength gl)
                height = (int)gl.Value;

            return height;
        }

        /// <summary>
        /// Walks the visual tree to find the first child of the specified type.
        /// </summary>
        private static T? GetChildOfType<T>(DependencyObject? depObj) where T : DependencyObject
        {
            if (depObj is null) return null;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                // Only direct children of the parent are checked, not deeper levels; the first
                // Rectangle found is taken as the smoke layer.
                if (VisualTreeHelper.GetChild(depObj, i) is T child)
                    return child;
            }
            return null;
        }
    }
}
