// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Core FindChildren extension: walks the visual tree below an
// element and returns every descendant of the given type (RisikoMatrixControl).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Syncfusion.UI.Xaml.Core;

public static class VisualTreeExtensions
{
    public static IEnumerable<T> FindChildren<T>(this DependencyObject parent) where T : DependencyObject
    {
        if (parent is null)
        {
            yield break;
        }

        foreach (var child in GetChildren(parent))
        {
            if (child is T match)
            {
                yield return match;
            }

            foreach (var descendant in child.FindChildren<T>())
            {
                yield return descendant;
            }
        }
    }

    // Before an element is loaded its visual children may not exist yet; then its logical content is walked.
    private static IEnumerable<DependencyObject> GetChildren(DependencyObject parent)
    {
        var count = VisualTreeHelper.GetChildrenCount(parent);
        if (count > 0)
        {
            for (var i = 0; i < count; i++)
            {
                yield return VisualTreeHelper.GetChild(parent, i);
            }
            yield break;
        }

        switch (parent)
        {
            case Microsoft.UI.Xaml.Controls.Panel panel:
                foreach (var child in panel.Children)
                {
                    yield return child;
                }
                break;
            case Microsoft.UI.Xaml.Controls.UserControl { Content: DependencyObject content }:
                yield return content;
                break;
            case Microsoft.UI.Xaml.Controls.ContentControl { Content: DependencyObject content }:
                yield return content;
                break;
            case Microsoft.UI.Xaml.Controls.Border { Child: DependencyObject child }:
                yield return child;
                break;
        }
    }
}
