// Stand-in for Syncfusion's visual tree extension methods (Syncfusion.UI.Xaml.Core) that the first-commit calendar (025)
// and SfTreeView (026) call on elements; they use the shared VisualTree stand-in.
using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.Core
{
    public static class VisualTreeSearchExtensions
    {
        public static T FindDescendant<T>(this DependencyObject element)
            where T : DependencyObject
        {
            return VisualTree.FindDescendant<T>(element);
        }

        public static IEnumerable<T> FindDescendants<T>(this DependencyObject element)
            where T : DependencyObject
        {
            return VisualTree.FindDescendants<T>(element);
        }

        public static T FindAscendant<T>(this DependencyObject element)
            where T : DependencyObject
        {
            return VisualTree.FindAscendant(element, typeof(T)) as T;
        }
    }
}
