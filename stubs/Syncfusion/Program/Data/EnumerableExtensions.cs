// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Data enumerable extensions (ForEach, ToObservableCollection) that
// the program calls on its own collections.
using System.Collections.ObjectModel;

namespace Syncfusion.UI.Xaml.Data;

public static class EnumerableExtensions
{
    public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (var item in source.ToList())
        {
            action(item);
        }
    }

    public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
    {
        return new ObservableCollection<T>(source);
    }
}
