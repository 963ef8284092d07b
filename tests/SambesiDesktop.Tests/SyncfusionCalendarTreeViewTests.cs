/*
 * Exercises Syncfusion calendar and tree view types directly, without any window. The calendar
 * tests cover the day-based range checks on DateTimeOffset, which cells each view navigator marks
 * for a date list, and the today flag of a cell. The tree view tests build a
 * TreeNestedCollectionView from plain Knoten items through FakeTreeView, which answers the
 * settings the view asks its control for. CreateView sets the view up in the order the control
 * uses: checked items first, then the root node, then the recursive check update.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Syncfusion.UI.Xaml.Calendar;
using Syncfusion.UI.Xaml.Editors;
using Syncfusion.UI.Xaml.TreeView;
using Syncfusion.UI.Xaml.TreeView.Engine;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Rules of the first-commit Syncfusion calendar (025) and tree view (026) that run without WinRT: the calendar's date
/// range rules, which cells of each view a date list marks and the today flag of a cell; the tree view's nodes made from
/// the items, check states taken from the checked items, and the check of the expand state mapping.
/// </summary>
public class SyncfusionCalendarTreeViewTests
{
    /// <summary>
    /// A zero offset, so the hours in the test values do not move a date into another day.
    /// </summary>
    private static readonly TimeSpan Utc = TimeSpan.Zero;

    [Theory]
    [InlineData(1, true, true)]
    [InlineData(1, false, false)]
    [InlineData(2, false, true)]
    [InlineData(5, true, false)]
    public void IsInRange_ComparesDaysOnly_StartAndEndCountWhenInclusive(int day, bool inclusive, bool expected)
    {
        var range = new DateTimeOffsetRange(new DateTimeOffset(2024, 3, 1, 18, 0, 0, Utc), new DateTimeOffset(2024, 3, 4, 6, 0, 0, Utc));

        Assert.Equal(expected, new DateTimeOffset(2024, 3, day, 9, 0, 0, Utc).IsInRange(range, inclusive));
    }

    [Fact]
    public void RangeWithoutEnd_HoldsNoDate_AndRangesEqualByDay()
    {
        var start = new DateTimeOffset(2024, 3, 1, 18, 0, 0, Utc);
        // A range without an end; even its own start is not in it.
        var openRange = new DateTimeOffsetRange(start, null);

        Assert.False(start.IsInRange(openRange));
        // Start minus 5 hours is 13:00 and plus 2 hours is 20:00, both on the start's day, so the
        // two ranges are equal by day.
        Assert.True(new DateTimeOffsetRange(start, start).IsEqual(new DateTimeOffsetRange(start.AddHours(-5), start.AddHours(2))));
        Assert.False(openRange.IsEqual(null));
    }

    [Theory]
    [InlineData("Month", false)]
    [InlineData("Year", true)]
    [InlineData("Decade", true)]
    public void Navigators_MarkCellOfDateList_AtTheirViewsGranularity(string view, bool expected)
    {
        // The list date and the cell are five days apart in the same month: the month view
        // compares days and does not mark the cell, while the year and decade views compare
        // coarser periods and do.
        var dates = new DateTimeOffsetCollection { new DateTimeOffset(2024, 3, 15, 0, 0, 0, Utc) };
        var cell = new CalendarItemInfo { Date = new DateTimeOffset(2024, 3, 20, 0, 0, 0, Utc) };
        NavigatorBase navigator = view switch
        {
            "Month" => new MonthViewNavigator(),
            "Year" => new YearViewNavigator(),
            _ => new DecadeViewNavigator(),
        };

        Assert.Equal(expected, navigator.Compare(cell, dates));
    }

    [Fact]
    public void CenturyNavigator_MarksDecadeCellHoldingADate()
    {
        var dates = new DateTimeOffsetCollection { new DateTimeOffset(2027, 6, 1, 0, 0, 0, Utc) };
        // The decade cell spanning the list date's year holds it, while the following decade does
        // not.
        var decade = new CalendarYearRangeItemInfo { StartDate = new DateTimeOffset(2020, 1, 1, 0, 0, 0, Utc), EndDate = new DateTimeOffset(2029, 12, 31, 0, 0, 0, Utc) };
        var otherDecade = new CalendarYearRangeItemInfo { StartDate = new DateTimeOffset(2030, 1, 1, 0, 0, 0, Utc), EndDate = new DateTimeOffset(2039, 12, 31, 0, 0, 0, Utc) };

        Assert.True(new CenturyViewNavigator().Compare(decade, dates));
        Assert.False(new CenturyViewNavigator().Compare(otherDecade, dates));
    }

    [Theory]
    [InlineData(CalendarItemType.Day, 0, true)]
    [InlineData(CalendarItemType.Day, -1, false)]
    [InlineData(CalendarItemType.Year, -400, false)]
    public void CalendarCell_IsFlaggedToday_WhenItsPeriodHoldsToday(CalendarItemType type, int daysFromToday, bool expected)
    {
        // A year cell 400 days back always lies in an earlier year, since no year has more than
        // 366 days, so it is not flagged.
        var cell = new CalendarItemInfo { ItemType = type, Date = new DateTimeOffset(DateTime.Now.Date.AddDays(daysFromToday)) };

        Assert.Equal(expected, cell.DateInfo.Contains(CalendarDateInfo.Today));
    }

    [Fact]
    public void TreeView_MakesNodesOfItemsAndTheirChildItems()
    {
        // Top-level nodes follow the ItemsSource order; child nodes come from the Kinder property
        // the fake names.
        var view = CreateView(new FakeTreeView { ItemsSource = Items() });

        Assert.Equal(new[] { "Bahn", "Lift" }, view.Nodes.Select(node => ((Knoten)node.Content).Name));
        var lift = view.Nodes[1];
        Assert.True(lift.HasChildNodes);
        Assert.Equal("Seil", ((Knoten)lift.ChildNodes.Single().Content).Name);
        // A child of a top-level node is at level 1.
        Assert.Equal(1, lift.ChildNodes[0].Level);
        Assert.False(view.Nodes[0].HasChildNodes);
    }

    [Fact]
    public void TreeView_RecursiveCheckBoxes_CheckTheSubtreeOfACheckedItem()
    {
        var items = Items();
        var treeView = new FakeTreeView { ItemsSource = items, CheckBoxMode = CheckBoxMode.Recursive };
        // Only Lift is in the checked items; in recursive mode its child Seil is checked too,
        // while Bahn stays unchecked.
        var view = CreateView(treeView, new ObservableCollection<object> { items[1] });

        Assert.True(view.Nodes[1].IsChecked);
        Assert.True(view.Nodes[1].ChildNodes[0].IsChecked);
        Assert.False(view.Nodes[0].IsChecked);
    }

    [Fact]
    public void ExpandStateMapping_MustNameABoolProperty()
    {
        var node = new TreeViewNode { Content = new Knoten("Lift") };
        // Name is a string, not a bool, so the mapping must be rejected.
        var descriptor = new HierarchyPropertyDescriptor { TargetType = typeof(Knoten), IsExpandedPropertyName = nameof(Knoten.Name) };

        // Assert.Throws passes only when the thrown type is exactly Exception, not a type derived
        // from it.
        Assert.Throws<Exception>(() => TreeNestedCollectionView.ValidateExpandStateMappingName(descriptor, node));
        descriptor.IsExpandedPropertyName = nameof(Knoten.IsExpanded);
        Assert.True(TreeNestedCollectionView.ValidateExpandStateMappingName(descriptor, node));
    }

    // The view as SfTreeView.CreateTreeCollectionView makes it.
    private static TreeNestedCollectionView CreateView(FakeTreeView treeView, ObservableCollection<object> checkedItems = null)
    {
        var view = new TreeNestedCollectionView((System.Collections.IEnumerable)treeView.ItemsSource, treeView);
        view.SetCheckedItems(checkedItems ?? new ObservableCollection<object>(), false);
        view.RootNode = new TopLevelNode(view.Nodes);
        view.RootNode.RootNodes = view.Nodes;
        // The fake always reports Instant population, so here only the check box mode decides
        // whether the check states are updated.
        if (treeView.CheckBoxMode == CheckBoxMode.Recursive && treeView.NodePopulationMode == TreeNodePopulationMode.Instant)
        {
            view.UpdateIsCheckedBasedOnCheckedItems(null, view.Nodes, true);
        }

        return view;
    }

    private static ObservableCollection<Knoten> Items()
    {
        return new ObservableCollection<Knoten> { new("Bahn"), new("Lift", new Knoten("Seil")) };
    }

    /// <summary>
    /// Kinder is the child property FakeTreeView names, and IsExpanded is the bool property the
    /// expand mapping test needs.
    /// </summary>
    public sealed class Knoten
    {
        public Knoten(string name, params Knoten[] kinder)
        {
            this.Name = name;
            this.Kinder = new ObservableCollection<Knoten>(kinder);
        }

        public string Name { get; }

        public bool IsExpanded { get; set; }

        public ObservableCollection<Knoten> Kinder { get; }
    }

    // SfTreeView is a WinUI control; the view only asks it these settings and reports changes to it.
    private sealed class FakeTreeView : ITreeCollectionView
    {
        public AutoExpandMode AutoExpandMode => AutoExpandMode.None;

        public CheckBoxMode CheckBoxMode { get; init; }

        public string ChildPropertyName => nameof(Knoten.Kinder);

        public HierarchyPropertyDescriptors HierarchyPropertyDescriptors { get; } = new();

        public object ItemsSource { get; init; }

        public ICommand LoadOnDemandCommand => null;

        public TreeNodePopulationMode NodePopulationMode => TreeNodePopulationMode.Instant;

        /// <summary>
        /// Both collection and property changes are subscribed, but the handlers below do nothing,
        /// so changes reported to this control have no effect.
        /// </summary>
        public NotificationSubscriptionMode NotificationSubscriptionMode => NotificationSubscriptionMode.CollectionChange | NotificationSubscriptionMode.PropertyChange;

        public void ExpandNode(TreeViewNode treeViewNode)
        {
        }

        public void RaiseNodeCheckedEvent(TreeViewNode treeViewNode)
        {
        }

        public void Node_PropertyChanged(TreeViewNode node, PropertyChangeNotificationSource notificationSource, PropertyChangedEventArgs e)
        {
        }

        public void ChildItemsSourceChanged(TreeViewNode node, int oldChildNodesCount, int newChildNodescount, PropertyChangedEventArgs e)
        {
        }

        public void Node_CollectionChanged(TreeViewNode parentNode, int count, NotifyCollectionChangedEventArgs e)
        {
        }
    }
}
