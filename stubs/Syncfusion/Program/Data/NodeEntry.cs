// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Data node model (NodeEntry, RecordEntry, Group, TopLevelGroup):
// the entries a grid view shows, built by GridCollectionView from its source.
using System.Collections;

namespace Syncfusion.UI.Xaml.Data;

public abstract class NodeEntry
{
    public virtual bool IsGroups => false;

    public Group Parent { get; internal set; }
}

public class RecordEntry : NodeEntry
{
    public RecordEntry(object data)
    {
        Data = data;
    }

    public object Data { get; }
}

public class Group : NodeEntry
{
    internal readonly List<Group> ChildGroups = new();
    internal readonly List<RecordEntry> ChildRecords = new();

    public Group(object key, int level)
    {
        Key = key;
        Level = level;
    }

    public override bool IsGroups => true;

    public object Key { get; }

    /// <summary>1 for the outermost groups; the top-level group has 0.</summary>
    public int Level { get; }

    public bool IsExpanded { get; set; }

    public bool IsBottomLevel => ChildGroups.Count == 0;

    public IEnumerable<Group> Groups => IsBottomLevel ? null : ChildGroups;

    public IEnumerable<RecordEntry> Records => IsBottomLevel ? ChildRecords : null;

    /// <summary>The data of every record below this group, in view order.</summary>
    public IEnumerable<object> Source => IsBottomLevel
        ? ChildRecords.Select(r => r.Data)
        : ChildGroups.SelectMany(g => g.Source);

    public int ItemsCount => IsBottomLevel ? ChildRecords.Count : ChildGroups.Sum(g => g.ItemsCount);

    /// <summary>The entry that stands for this group's caption row.</summary>
    public NodeEntry Details => this;
}

public class TopLevelGroup : Group
{
    internal TopLevelGroup() : base(null, 0)
    {
        IsExpanded = true;
    }

    /// <summary>The entries shown as rows, in order: group captions and the records of expanded groups.</summary>
    public IList DisplayElements { get; } = new List<NodeEntry>();

    internal void RebuildDisplayElements()
    {
        DisplayElements.Clear();
        if (IsBottomLevel)
        {
            foreach (var record in ChildRecords)
            {
                DisplayElements.Add(record);
            }
            return;
        }

        foreach (var group in ChildGroups)
        {
            AddDisplayElements(group);
        }
    }

    private void AddDisplayElements(Group group)
    {
        DisplayElements.Add(group);
        if (!group.IsExpanded)
        {
            return;
        }

        if (group.IsBottomLevel)
        {
            foreach (var record in group.ChildRecords)
            {
                DisplayElements.Add(record);
            }
            return;
        }

        foreach (var child in group.ChildGroups)
        {
            AddDisplayElements(child);
        }
    }
}
