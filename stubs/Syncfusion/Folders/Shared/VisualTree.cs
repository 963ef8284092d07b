// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Core.VisualTree helper that the first-commit folders (001 editors, 025 calendar) call:
// walks the visual tree up or down from an element.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Syncfusion.UI.Xaml.Core
{
    public static class VisualTree
    {
        public static IEnumerable<DependencyObject> FindAscendants(DependencyObject element)
        {
            var parent = element == null ? null : VisualTreeHelper.GetParent(element);
            while (parent != null)
            {
                yield return parent;
                parent = VisualTreeHelper.GetParent(parent);
            }
        }

        public static DependencyObject FindAscendant(DependencyObject element, Type type)
        {
            return FindAscendants(element).FirstOrDefault(type.IsInstanceOfType);
        }

        public static IEnumerable<DependencyObject> FindDescendants(DependencyObject element)
        {
            if (element == null)
            {
                yield break;
            }

            var count = VisualTreeHelper.GetChildrenCount(element);
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                yield return child;
                foreach (var descendant in FindDescendants(child))
                {
                    yield return descendant;
                }
            }
        }

        public static IEnumerable<T> FindDescendants<T>(DependencyObject element) where T : DependencyObject
        {
            return FindDescendants(element).OfType<T>();
        }

        public static DependencyObject FindDescendant(DependencyObject element, Type type)
        {
            return FindDescendants(element).FirstOrDefault(type.IsInstanceOfType);
        }

        public static T FindDescendant<T>(DependencyObject element) where T : DependencyObject
        {
            return FindDescendants<T>(element).FirstOrDefault();
        }

        public static DependencyObject FindDescendantByName(DependencyObject element, string name)
        {
            return FindDescendants(element).FirstOrDefault(d => d is FrameworkElement frameworkElement && frameworkElement.Name == name);
        }
    }
}
