// Stand-in for Syncfusion's grid collection view (Syncfusion.UI.Xaml.Data): filters, sorts and groups an items
// source by property paths and keeps the group tree and the list of shown rows.
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;

namespace Syncfusion.UI.Xaml.Data;

public class GridCollectionView : ICollectionViewAdv
{
    private readonly List<RecordEntry> _records = new();
    private readonly Dictionary<(Type, string), PropertyInfo> _properties = new();

    public GridCollectionView(IEnumerable source)
    {
        SourceCollection = source;
        if (source is INotifyCollectionChanged notifying)
        {
            notifying.CollectionChanged += OnSourceCollectionChanged;
        }
    }

    /// <summary>Stops following the source, when the view is replaced.</summary>
    public void Detach()
    {
        if (SourceCollection is INotifyCollectionChanged notifying)
        {
            notifying.CollectionChanged -= OnSourceCollectionChanged;
        }
    }

    /// <summary>
    /// Any change of the source rebuilds the whole view: records, groups and shown rows. It then
    /// raises a single Reset, whatever the source reported. Syncfusion's view instead applies added
    /// and removed items one by one.
    /// </summary>
    private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

    public event NotifyCollectionChangedEventHandler CollectionChanged;

    public IEnumerable SourceCollection { get; }

    public IReadOnlyList<RecordEntry> Records => _records;

    public TopLevelGroup TopLevelGroup { get; private set; } = new();

    public int Count => _records.Count;

    /// <summary>Records for which this returns false are left out; null shows all.</summary>
    public Func<object, bool> Filter { get; set; }

    /// <summary>Sort keys, first one first.</summary>
    public List<(string PropertyPath, SortDirection Direction)> SortDescriptions { get; } = new();

    /// <summary>Group keys, outermost first.</summary>
    public List<string> GroupDescriptions { get; } = new();

    /// <summary>Whether newly built groups start expanded.</summary>
    public bool AutoExpandGroups { get; set; } = true;

    public object GetPropertyValue(object record, string propertyPath)
    {
        var value = record;
        if (string.IsNullOrEmpty(propertyPath))
        {
            return value;
        }

        foreach (var name in propertyPath.Split('.'))
        {
            if (value is null)
            {
                return null;
            }

            var type = value.GetType();
            if (!_properties.TryGetValue((type, name), out var property))
            {
                property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                _properties[(type, name)] = property;
            }

            value = property?.GetValue(value);
        }

        return value;
    }

    public void Refresh()
    {
        var expanded = CollectExpandState(TopLevelGroup);

        _records.Clear();
        var items = SourceCollection?.Cast<object>() ?? Enumerable.Empty<object>();
        if (Filter is not null)
        {
            items = items.Where(Filter);
        }

        IOrderedEnumerable<object> ordered = null;
        foreach (var (path, direction) in SortDescriptions)
        {
            Func<object, object> key = item => GetPropertyValue(item, path);
            ordered = ordered is null
                ? direction == SortDirection.Ascending ? items.OrderBy(key, ValueComparer.Instance) : items.OrderByDescending(key, ValueComparer.Instance)
                : direction == SortDirection.Ascending ? ordered.ThenBy(key, ValueComparer.Instance) : ordered.ThenByDescending(key, ValueComparer.Instance);
        }

        _records.AddRange((ordered ?? items).Select(item => new RecordEntry(item)));

        TopLevelGroup = new TopLevelGroup();
        AddGroups(TopLevelGroup, _records, 0, expanded);
        TopLevelGroup.RebuildDisplayElements();

        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    /// <summary>Shows or hides the records of a group and rebuilds the shown rows.</summary>
    public void SetExpanded(Group group, bool isExpanded)
    {
        group.IsExpanded = isExpanded;
        TopLevelGroup.RebuildDisplayElements();
        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    /// <summary>Expands or collapses every group.</summary>
    public void SetAllExpanded(bool isExpanded)
    {
        foreach (var group in AllGroups(TopLevelGroup))
        {
            group.IsExpanded = isExpanded;
        }

        TopLevelGroup.RebuildDisplayElements();
        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public IEnumerator GetEnumerator() => _records.Select(r => r.Data).GetEnumerator();

    private void AddGroups(Group parent, List<RecordEntry> records, int depth, Dictionary<string, bool> expanded)
    {
        if (depth >= GroupDescriptions.Count)
        {
            foreach (var record in records)
            {
                record.Parent = parent;
                parent.ChildRecords.Add(record);
            }
            return;
        }

        // Groups keep the order in which their first record appears, which follows the sort order.
        foreach (var byKey in records.GroupBy(r => GetPropertyValue(r.Data, GroupDescriptions[depth])))
        {
            var group = new Group(byKey.Key, depth + 1) { Parent = parent };
            group.IsExpanded = expanded.TryGetValue(PathOf(group), out var wasExpanded) ? wasExpanded : AutoExpandGroups;
            parent.ChildGroups.Add(group);
            AddGroups(group, byKey.ToList(), depth + 1, expanded);
        }
    }

    private static Dictionary<string, bool> CollectExpandState(TopLevelGroup top)
    {
        return AllGroups(top).GroupBy(PathOf).ToDictionary(g => g.Key, g => g.First().IsExpanded);
    }

    private static IEnumerable<Group> AllGroups(Group parent)
    {
        foreach (var group in parent.ChildGroups)
        {
            yield return group;
            foreach (var child in AllGroups(group))
            {
                yield return child;
            }
        }
    }

    private static string PathOf(Group group)
    {
        return group.Parent is null or global::Syncfusion.UI.Xaml.Data.TopLevelGroup ? $"{group.Level}:{group.Key}" : PathOf(group.Parent) + "/" + $"{group.Level}:{group.Key}";
    }

    /// <summary>Compares values of one property: nulls first, then IComparable, else by text.</summary>
    private sealed class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new();

        public int Compare(object x, object y)
        {
            if (x is null || y is null)
            {
                return x is null ? (y is null ? 0 : -1) : 1;
            }

            if (x is IComparable comparable && x.GetType() == y.GetType())
            {
                return comparable.CompareTo(y);
            }

            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}
