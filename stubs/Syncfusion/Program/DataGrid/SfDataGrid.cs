// Stand-in for Syncfusion's Syncfusion.UI.Xaml.DataGrid.SfDataGrid: a plain data grid that shows its items
// source through a GridCollectionView (sorting by header click, grouping by GroupColumnDescriptions or the
// group drop area, a filter box per column while AllowFiltering is on), selects rows through its
// SelectionController, toggles groups, resizes columns, and raises the events the program handles. It has no
// cell editing, add-new row, details views or summaries.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Windows.ApplicationModel.DataTransfer;

namespace Syncfusion.UI.Xaml.DataGrid;

public class SfDataGrid : Control
{
    internal const int HeaderLineCount = 1;
    private const double IndentWidth = 24;
    private const double RowHeight = 32;

    public static readonly DependencyProperty ItemsSourceProperty = Register(nameof(ItemsSource), typeof(object), null, (g, e) => g.OnItemsSourceChanged(e.OldValue, e.NewValue));
    public static readonly DependencyProperty ColumnsProperty = Register(nameof(Columns), typeof(Columns), null, (g, e) => g.OnColumnsChanged(e.OldValue as Columns, e.NewValue as Columns));
    public static readonly DependencyProperty SortColumnDescriptionsProperty = Register(nameof(SortColumnDescriptions), typeof(SortColumnDescriptions), null, (g, e) => g.OnDescriptionsChanged(e.OldValue as INotifyCollectionChanged, e.NewValue as INotifyCollectionChanged));
    public static readonly DependencyProperty SelectedItemProperty = Register(nameof(SelectedItem), typeof(object), null, (g, e) => g.OnSelectedItemChanged(e.NewValue));
    public static readonly DependencyProperty SelectedItemsProperty = Register(nameof(SelectedItems), typeof(ObservableCollection<object>), null, (g, e) => g.OnSelectedItemsChanged(e.OldValue as ObservableCollection<object>, e.NewValue as ObservableCollection<object>));
    public static readonly DependencyProperty SelectionModeProperty = Register(nameof(SelectionMode), typeof(GridSelectionMode), GridSelectionMode.Single, null);
    public static readonly DependencyProperty ShowGroupDropAreaProperty = Register(nameof(ShowGroupDropArea), typeof(bool), false, (g, _) =>
    {
        g.BuildGroupDropArea();
        g.BuildRows();
    });
    public static readonly DependencyProperty IsGroupDropAreaExpandedProperty = Register(nameof(IsGroupDropAreaExpanded), typeof(bool), false, (g, _) => g.BuildGroupDropArea());
    public static readonly DependencyProperty GroupCaptionTextFormatProperty = Register(nameof(GroupCaptionTextFormat), typeof(string), "{ColumnName} : {Key} - {ItemsCount} Items", (g, _) => g.BuildRows());
    public static readonly DependencyProperty RowStyleSelectorProperty = Register(nameof(RowStyleSelector), typeof(StyleSelector), null, (g, _) => g.BuildRows());
    public static readonly DependencyProperty AllowFilteringProperty = Register(nameof(AllowFiltering), typeof(bool), false, (g, _) => g.BuildRows());
    public static readonly DependencyProperty TableSummaryRowsProperty = Register(nameof(TableSummaryRows), typeof(ObservableCollection<GridSummaryRow>), null, null);
    public static readonly DependencyProperty AutoExpandGroupsProperty = Register(nameof(AutoExpandGroups), typeof(bool), true, (g, _) => g.RefreshView());
    public static readonly DependencyProperty LiveDataUpdateModeProperty = Register(nameof(LiveDataUpdateMode), typeof(LiveDataUpdateMode), LiveDataUpdateMode.Default, null);

    private readonly VisualContainer _visualContainer = new();
    private readonly StackPanel _groupDropArea = new() { Orientation = Orientation.Horizontal, Spacing = 4, Padding = new Thickness(4), AllowDrop = true };
    private readonly HashSet<Group> _selectedGroups = new();
    private readonly HashSet<GridColumn> _hookedColumns = new();
    private readonly List<INotifyPropertyChanged> _hookedItems = new();
    private GridCollectionView _view;
    private ScrollViewer _scrollViewer;
    private bool _changingSelection;
    private bool _refreshQueued;

    public SfDataGrid()
    {
        Template = (ControlTemplate)XamlReader.Load(
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">" +
            "<Grid Background=\"{TemplateBinding Background}\" BorderBrush=\"{TemplateBinding BorderBrush}\" BorderThickness=\"{TemplateBinding BorderThickness}\">" +
            "<Grid.RowDefinitions><RowDefinition Height=\"Auto\"/><RowDefinition Height=\"*\"/></Grid.RowDefinitions>" +
            "<ContentPresenter x:Name=\"PART_GroupDropArea\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"/>" +
            "<ScrollViewer x:Name=\"PART_ScrollViewer\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Grid.Row=\"1\" " +
            "HorizontalScrollBarVisibility=\"Auto\" HorizontalScrollMode=\"Auto\" VerticalScrollBarVisibility=\"Auto\"/>" +
            "</Grid></ControlTemplate>");
        IsTabStop = true;

        RowGenerator = new RowGenerator();
        GroupColumnDescriptions = new GroupColumnDescriptions();
        GroupColumnDescriptions.CollectionChanged += (_, _) =>
        {
            BuildGroupDropArea();
            RefreshView();
        };
        SelectionController = new GridSelectionController(this);
        SetValue(ColumnsProperty, new Columns());
        SetValue(SortColumnDescriptionsProperty, new SortColumnDescriptions());
        SetValue(SelectedItemsProperty, new ObservableCollection<object>());
        SetValue(TableSummaryRowsProperty, new ObservableCollection<GridSummaryRow>());

        _visualContainer.PointerPressed += OnContainerPointerPressed;
        _visualContainer.DoubleTapped += OnContainerDoubleTapped;
        _groupDropArea.DragOver += (_, e) => e.AcceptedOperation = DataPackageOperation.Copy;
        _groupDropArea.Drop += OnGroupDropAreaDrop;
    }

    public event EventHandler<GridItemsSourceChangedEventArgs> ItemsSourceChanged;

    public event EventHandler<GridFilterEventArgs> FilterChanged;

    public event EventHandler<GridCellDoubleTappedEventArgs> CellDoubleTapped;

    public event EventHandler<RecordDeletingEventArgs> RecordDeleting;

    public event EventHandler<ResizingColumnsEventArgs> ResizingColumns;

    /// <summary>Declared for the program's handler; the stand-in grid has no cell editing, so it is never raised.</summary>
    public event EventHandler<CurrentCellEndEditEventArgs> CurrentCellEndEdit;

    public event EventHandler<GroupChangingEventArgs> GroupExpanding;

    public event EventHandler<GroupChangingEventArgs> GroupCollapsing;

    /// <summary>
    /// Only SelectionChanging is raised; the library's grid also raises SelectionChanged once the
    /// selection is applied, and this stub does not declare that event.
    /// </summary>
    public event EventHandler<GridSelectionChangingEventArgs> SelectionChanging;

    public object ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public Columns Columns
    {
        get => (Columns)GetValue(ColumnsProperty);
        set => SetValue(ColumnsProperty, value);
    }

    public GroupColumnDescriptions GroupColumnDescriptions { get; }

    public SortColumnDescriptions SortColumnDescriptions
    {
        get => (SortColumnDescriptions)GetValue(SortColumnDescriptionsProperty);
        set => SetValue(SortColumnDescriptionsProperty, value);
    }

    public object SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public ObservableCollection<object> SelectedItems
    {
        get => (ObservableCollection<object>)GetValue(SelectedItemsProperty);
        set => SetValue(SelectedItemsProperty, value);
    }

    public GridSelectionMode SelectionMode
    {
        get => (GridSelectionMode)GetValue(SelectionModeProperty);
        set => SetValue(SelectionModeProperty, value);
    }

    public GridSelectionController SelectionController { get; set; }

    public bool ShowGroupDropArea
    {
        get => (bool)GetValue(ShowGroupDropAreaProperty);
        set => SetValue(ShowGroupDropAreaProperty, value);
    }

    public bool IsGroupDropAreaExpanded
    {
        get => (bool)GetValue(IsGroupDropAreaExpandedProperty);
        set => SetValue(IsGroupDropAreaExpandedProperty, value);
    }

    /// <summary>Caption of a group row; {ColumnName}, {Key} and {ItemsCount} are filled per group.</summary>
    public string GroupCaptionTextFormat
    {
        get => (string)GetValue(GroupCaptionTextFormatProperty);
        set => SetValue(GroupCaptionTextFormatProperty, value);
    }

    /// <summary>Picks a row's style; it gets the row's DataRowBase and its DataGridRowControl.</summary>
    public StyleSelector RowStyleSelector
    {
        get => (StyleSelector)GetValue(RowStyleSelectorProperty);
        set => SetValue(RowStyleSelectorProperty, value);
    }

    public bool AllowFiltering
    {
        get => (bool)GetValue(AllowFilteringProperty);
        set => SetValue(AllowFilteringProperty, value);
    }

    public ObservableCollection<GridSummaryRow> TableSummaryRows
    {
        get => (ObservableCollection<GridSummaryRow>)GetValue(TableSummaryRowsProperty);
        set => SetValue(TableSummaryRowsProperty, value);
    }

    public bool AutoExpandGroups
    {
        get => (bool)GetValue(AutoExpandGroupsProperty);
        set => SetValue(AutoExpandGroupsProperty, value);
    }

    /// <summary>With AllowDataShaping a changed record property re-sorts, re-groups and re-filters the view.</summary>
    public LiveDataUpdateMode LiveDataUpdateMode
    {
        get => (LiveDataUpdateMode)GetValue(LiveDataUpdateModeProperty);
        set => SetValue(LiveDataUpdateModeProperty, value);
    }

    /// <summary>Whether the grid makes a column for each property of its items; the stand-in shows only the columns it is given.</summary>
    public bool AutoGenerateColumns { get; set; } = true;

    /// <summary>The nested details views of the rows; the stand-in grid shows none.</summary>
    public DetailsViewDefinition DetailsViewDefinition { get; set; }

    public ICollectionViewAdv View => _view;

    public ICollectionViewAdv BindableView => _view;

    public RowGenerator RowGenerator { get; }

    /// <summary>Not public, as in the library; the program reads it by reflection.</summary>
    internal VisualContainer VisualContainer => _visualContainer;

    internal int IndentColumnCount => GroupColumnDescriptions.Count;

    public void ClearFilters()
    {
        foreach (var column in Columns)
        {
            column.FilterPredicates.Clear();
        }

        RefreshView();
        FilterChanged?.Invoke(this, new GridFilterEventArgs(null));
    }

    /// <summary>Clears the selection; with exceptCurrentRow the focused row stays selected.</summary>
    public void ClearSelections(bool exceptCurrentRow)
    {
        var current = exceptCurrentRow ? RowAt(SelectionController?.CurrentRowIndex ?? -1)?.NodeEntry : null;
        var removed = new List<object>();
        foreach (var group in _selectedGroups.Where(g => g != current))
        {
            removed.Add(new GridRowInfo(GridIndexResolver.ResolveToRowIndex(this, group), group, group, false));
        }

        // Selected records in collapsed groups have no row but are cleared as well.
        foreach (var data in SelectedItems?.Where(d => current is not RecordEntry r || !Equals(r.Data, d)) ?? Enumerable.Empty<object>())
        {
            var record = _view?.Records.FirstOrDefault(r => Equals(r.Data, data));
            removed.Add(new GridRowInfo(GridIndexResolver.ResolveToRowIndex(this, data), data, record, false));
        }

        if (removed.Count > 0)
        {
            ChangeSelection(new List<object>(), removed);
        }
    }

    public void ExpandAllGroup() => _view?.SetAllExpanded(true);

    public void CollapseAllGroup() => _view?.SetAllExpanded(false);

    public void SelectAll()
    {
        if (SelectionMode is GridSelectionMode.None or GridSelectionMode.Single)
        {
            return;
        }

        var added = RowGenerator.Rows.Where(r => r.NodeEntry is not null && !SelectedRows.Contains(r))
            .Select(r => (object)new GridRowInfo(r.RowIndex, r.RowData, r.NodeEntry, false)).ToList();
        if (added.Count > 0)
        {
            ChangeSelection(added, new List<object>());
        }
    }

    public void ScrollInView(RowColumnIndex rowColumnIndex)
    {
        if (_visualContainer.RowTop(rowColumnIndex.RowIndex) is { } top && _scrollViewer is not null)
        {
            if (top < _scrollViewer.VerticalOffset || top + RowHeight > _scrollViewer.VerticalOffset + _scrollViewer.ViewportHeight)
            {
                _scrollViewer.ChangeView(null, top, null, true);
            }
        }
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        _scrollViewer = GetTemplateChild("PART_ScrollViewer") as ScrollViewer;
        if (_scrollViewer is not null)
        {
            _scrollViewer.Content = _visualContainer;
        }

        if (GetTemplateChild("PART_GroupDropArea") is ContentPresenter dropArea)
        {
            dropArea.Content = _groupDropArea;
        }

        BuildGroupDropArea();
        BuildRows();
    }

    protected override void OnKeyDown(KeyRoutedEventArgs e)
    {
        // Keys typed into a column's filter box stay with the box.
        if (e.OriginalSource is not TextBox)
        {
            SelectionController?.ProcessKeyDown(e);
        }

        if (!e.Handled)
        {
            base.OnKeyDown(e);
        }
    }

    internal IEnumerable<DataRowBase> SelectedRows => RowGenerator.Rows.Where(IsSelected);

    internal DataRowBase RowAt(int rowIndex) => RowGenerator.Rows.FirstOrDefault(r => r.RowIndex == rowIndex && r.NodeEntry is not null);

    /// <summary>Raises SelectionChanging and, unless cancelled, applies the GridRowInfo entries it ends with.</summary>
    internal void ChangeSelection(List<object> added, List<object> removed)
    {
        var args = new GridSelectionChangingEventArgs(added, removed);
        SelectionChanging?.Invoke(this, args);
        if (args.Cancel)
        {
            return;
        }

        _changingSelection = true;
        try
        {
            foreach (var info in args.RemovedItems.OfType<GridRowInfo>())
            {
                if (info.NodeEntry is Group group)
                {
                    _selectedGroups.Remove(group);
                }
                else
                {
                    SelectedItems?.Remove(info.RowData);
                }
            }

            object lastAdded = null;
            foreach (var info in args.AddedItems.OfType<GridRowInfo>())
            {
                if (info.NodeEntry is Group group)
                {
                    _selectedGroups.Add(group);
                }
                else if (info.RowData is not null)
                {
                    if (SelectedItems?.Contains(info.RowData) == false)
                    {
                        SelectedItems.Add(info.RowData);
                    }
                    lastAdded = info.RowData;
                }
            }

            SelectedItem = lastAdded ?? SelectedItems?.FirstOrDefault();
        }
        finally
        {
            _changingSelection = false;
        }

        UpdateRowStates();
    }

    /// <summary>Raises GroupExpanding or GroupCollapsing and, unless cancelled, toggles the group.</summary>
    internal void ToggleGroup(Group group)
    {
        var args = new GroupChangingEventArgs(group);
        (group.IsExpanded ? GroupCollapsing : GroupExpanding)?.Invoke(this, args);
        if (!args.Cancel)
        {
            // The library's grid also raises GroupExpanded or GroupCollapsed after the toggle;
            // this stub declares neither.
            _view?.SetExpanded(group, !group.IsExpanded);
        }
    }

    /// <summary>Raises RecordDeleting for the selected records and, unless cancelled, removes them from the source.</summary>
    internal bool DeleteSelectedRecords()
    {
        var items = SelectedItems?.ToList() ?? new List<object>();
        if (items.Count == 0)
        {
            return false;
        }

        // Only RecordDeleting is raised; the library's grid also raises RecordDeleted once the
        // records are removed, and this stub does not declare that event.
        var args = new RecordDeletingEventArgs(items);
        RecordDeleting?.Invoke(this, args);
        if (!args.Cancel && ItemsSource is IList { IsReadOnly: false, IsFixedSize: false } list)
        {
            foreach (var item in items)
            {
                list.Remove(item);
                SelectedItems.Remove(item);
            }
        }

        return true;
    }

    private static DependencyProperty Register(string name, Type type, object defaultValue, Action<SfDataGrid, DependencyPropertyChangedEventArgs> changed)
    {
        return DependencyProperty.Register(name, type, typeof(SfDataGrid), new PropertyMetadata(defaultValue,
            changed is null ? null : (d, e) => changed((SfDataGrid)d, e)));
    }

    private bool IsSelected(DataRowBase row)
    {
        return row.NodeEntry switch
        {
            Group group => _selectedGroups.Contains(group),
            RecordEntry record => SelectedItems?.Contains(record.Data) == true,
            _ => false
        };
    }

    private void OnItemsSourceChanged(object oldValue, object newValue)
    {
        _view?.Detach();
        _view = newValue is IEnumerable source ? new GridCollectionView(source) : null;
        if (_view is not null)
        {
            _view.CollectionChanged += (_, _) => OnViewChanged();
        }

        RefreshView();
        ItemsSourceChanged?.Invoke(this, new GridItemsSourceChangedEventArgs(oldValue, newValue));
    }

    private void OnColumnsChanged(Columns oldColumns, Columns newColumns)
    {
        if (oldColumns is not null)
        {
            oldColumns.CollectionChanged -= OnColumnsCollectionChanged;
        }

        if (newColumns is not null)
        {
            newColumns.CollectionChanged += OnColumnsCollectionChanged;
        }

        RefreshView();
    }

    private void OnColumnsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => RefreshView();

    private void OnDescriptionsChanged(INotifyCollectionChanged oldValue, INotifyCollectionChanged newValue)
    {
        if (oldValue is not null)
        {
            oldValue.CollectionChanged -= OnDescriptionsCollectionChanged;
        }

        if (newValue is not null)
        {
            newValue.CollectionChanged += OnDescriptionsCollectionChanged;
        }

        RefreshView();
    }

    private void OnDescriptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => RefreshView();

    private void OnSelectedItemChanged(object newValue)
    {
        if (_changingSelection)
        {
            return;
        }

        // A selected item set from outside becomes the selection (single) or joins it (multiple); null clears a
        // single selection.
        if (SelectedItems is not null && newValue is null && SelectionMode == GridSelectionMode.Single)
        {
            SelectedItems.Clear();
        }
        else if (SelectedItems is not null && newValue is not null && !SelectedItems.Contains(newValue))
        {
            if (SelectionMode == GridSelectionMode.Single)
            {
                SelectedItems.Clear();
            }
            SelectedItems.Add(newValue);
        }

        UpdateRowStates();
    }

    private void OnSelectedItemsChanged(ObservableCollection<object> oldValue, ObservableCollection<object> newValue)
    {
        if (oldValue is not null)
        {
            oldValue.CollectionChanged -= OnSelectedItemsCollectionChanged;
        }

        if (newValue is not null)
        {
            newValue.CollectionChanged += OnSelectedItemsCollectionChanged;
        }

        UpdateRowStates();
    }

    private void OnSelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => UpdateRowStates();

    /// <summary>Hands columns, sorting, grouping and filters to the view and rebuilds it.</summary>
    private void RefreshView()
    {
        HookColumns();
        _selectedGroups.Clear();
        if (_view is null)
        {
            BuildRows();
            return;
        }

        _view.AutoExpandGroups = AutoExpandGroups;
        _view.GroupDescriptions.Clear();
        _view.GroupDescriptions.AddRange(GroupColumnDescriptions.Select(g => g.ColumnName));
        _view.SortDescriptions.Clear();
        var sorts = SortColumnDescriptions?.ToList() ?? new List<SortColumnDescription>();
        foreach (var name in _view.GroupDescriptions)
        {
            var sort = sorts.FirstOrDefault(s => s.ColumnName == name);
            _view.SortDescriptions.Add((name, sort?.SortDirection ?? SortDirection.Ascending));
        }

        _view.SortDescriptions.AddRange(sorts.Where(s => !_view.GroupDescriptions.Contains(s.ColumnName)).Select(s => (s.ColumnName, s.SortDirection)));
        var filtered = Columns?.Where(c => c.FilterPredicates.Count > 0).ToList() ?? new List<GridColumn>();
        _view.Filter = filtered.Count == 0 ? null : record => filtered.All(c => MatchesFilter(c, record));
        _view.Refresh();
    }

    private bool MatchesFilter(GridColumn column, object record)
    {
        var value = _view.GetPropertyValue(record, column.MappingName);
        return column.FilterPredicates.All(p => p.Matches(p.FilterType is FilterType.Equals or FilterType.NotEquals or FilterType.Contains or FilterType.StartsWith or FilterType.EndsWith
            ? column.FormatValue(value)
            : value));
    }

    private void OnViewChanged()
    {
        HookItems();
        BuildRows();
    }

    private void HookColumns()
    {
        foreach (var column in Columns ?? Enumerable.Empty<GridColumn>())
        {
            if (_hookedColumns.Add(column))
            {
                column.RegisterPropertyChangedCallback(GridColumn.IsHiddenProperty, (_, _) => BuildRows());
                column.RegisterPropertyChangedCallback(GridColumn.WidthProperty, (_, _) => BuildRows());
                column.RegisterPropertyChangedCallback(GridColumn.HeaderTextProperty, (_, _) => BuildRows());
            }
        }
    }

    private void HookItems()
    {
        foreach (var item in _hookedItems)
        {
            item.PropertyChanged -= OnItemPropertyChanged;
        }

        _hookedItems.Clear();
        foreach (var item in _view?.Records.Select(r => r.Data).OfType<INotifyPropertyChanged>() ?? Enumerable.Empty<INotifyPropertyChanged>())
        {
            item.PropertyChanged += OnItemPropertyChanged;
            _hookedItems.Add(item);
        }
    }

    /// <summary>A changed record shows its new values; with AllowDataShaping the view is also rebuilt.</summary>
    private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (_refreshQueued || DispatcherQueue is null)
        {
            return;
        }

        _refreshQueued = true;
        DispatcherQueue.TryEnqueue(() =>
        {
            _refreshQueued = false;
            if (LiveDataUpdateMode == LiveDataUpdateMode.AllowDataShaping)
            {
                RefreshView();
            }
            else
            {
                BuildRows();
            }
        });
    }

    private IReadOnlyList<double> ColumnEdges()
    {
        var edges = new List<double> { 0 };
        for (var i = 0; i < IndentColumnCount; i++)
        {
            edges.Add(edges[^1] + IndentWidth);
        }

        foreach (var column in Columns ?? Enumerable.Empty<GridColumn>())
        {
            edges.Add(edges[^1] + (column.IsHidden ? 0 : ColumnWidth(column)));
        }

        return edges;
    }

    private static double ColumnWidth(GridColumn column) => double.IsNaN(column.Width) || column.Width < 0 ? 150 : column.Width;

    /// <summary>Creates the header row and one row per shown entry of the view.</summary>
    private void BuildRows()
    {
        RowGenerator.Rows.Clear();
        _visualContainer.Children.Clear();
        _visualContainer.ColumnEdges = ColumnEdges();

        var header = new DataGridRowControl { Content = BuildHeader() };
        _visualContainer.Children.Add(header);
        RowGenerator.Rows.Add(new DataRowBase(0, null, null, header));

        var elements = _view?.TopLevelGroup.DisplayElements ?? (IList)Array.Empty<NodeEntry>();
        // Every shown entry gets a row and a control here, so RowGenerator.Items lists all rows,
        // whereas the library's grid virtualizes and realizes rows only in or near the viewport.
        for (var i = 0; i < elements.Count; i++)
        {
            var entry = (NodeEntry)elements[i];
            var rowIndex = GridIndexResolver.ResolveToRowIndex(this, i);
            var element = new DataGridRowControl { MinHeight = RowHeight };
            var row = new DataRowBase(rowIndex, entry is RecordEntry record ? record.Data : entry, entry, element);
            element.Content = entry is Group group ? BuildCaption(group) : BuildCells(((RecordEntry)entry).Data);
            element.Style = RowStyleSelector?.SelectStyle(row, element);
            RowGenerator.Rows.Add(row);
            _visualContainer.Children.Add(element);
        }

        UpdateRowStates();
    }

    private void UpdateRowStates()
    {
        var selectionBrush = Application.Current?.Resources.TryGetValue("SystemControlHighlightListAccentLowBrush", out var brush) == true
            ? brush as Brush
            : new SolidColorBrush(Colors.LightSteelBlue);
        foreach (var row in RowGenerator.Rows.Where(r => r.NodeEntry is not null))
        {
            if (IsSelected(row))
            {
                row.Element.Background = selectionBrush;
            }
            else
            {
                row.Element.ClearValue(BackgroundProperty);
            }
        }
    }

    private Grid NewRowGrid()
    {
        var grid = new Grid();
        var edges = _visualContainer.ColumnEdges;
        for (var i = 0; i + 1 < edges.Count; i++)
        {
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(edges[i + 1] - edges[i]) });
        }

        return grid;
    }

    private Grid BuildHeader()
    {
        var grid = NewRowGrid();
        var columns = Columns?.ToList() ?? new List<GridColumn>();
        for (var i = 0; i < columns.Count; i++)
        {
            var column = columns[i];
            if (column.IsHidden)
            {
                continue;
            }

            var columnIndex = i;
            var sort = SortColumnDescriptions?.FirstOrDefault(s => s.ColumnName == column.MappingName);
            var title = new TextBlock
            {
                Text = (column.HeaderText ?? column.MappingName ?? string.Empty) +
                       (sort is null ? string.Empty : sort.SortDirection == SortDirection.Ascending ? " \u25B2" : " \u25BC"),
                FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
                HorizontalAlignment = column.HorizontalHeaderContentAlignment,
                TextTrimming = TextTrimming.CharacterEllipsis
            };
            // Dragging a header to the group drop area needs only ShowGroupDropArea here; the
            // library's grid also needs AllowGrouping.
            var panel = new StackPanel { Padding = new Thickness(6, 4, 10, 4), Background = new SolidColorBrush(Colors.Transparent), CanDrag = ShowGroupDropArea };
            panel.Children.Add(title);
            if (column.HeaderToolTipTemplate?.LoadContent() is { } toolTip)
            {
                ToolTipService.SetToolTip(panel, toolTip);
            }

            // A text box under the header stands in for the filter popup that AllowFiltering turns
            // on in the library's grid; its text becomes a single predicate of the column's
            // FilterType.
            if (AllowFiltering)
            {
                panel.Children.Add(BuildFilterBox(column));
            }

            panel.Tapped += (_, e) =>
            {
                if (e.OriginalSource is not TextBox)
                {
                    // There is no AllowSorting check, so any header tap sorts; the library's grid
                    // sorts only where the grid's and the column's AllowSorting permit it.
                    ToggleSort(column);
                }
            };
            panel.DragStarting += (_, e) => e.Data.SetText(column.MappingName ?? string.Empty);

            // The resize thumb is always present, with no AllowResizingColumns check, unlike the
            // library's grid, where columns resize by dragging only while that property is on.
            var thumb = new Thumb { Width = 6, HorizontalAlignment = HorizontalAlignment.Right, Opacity = 0 };
            HookResize(thumb, columnIndex);

            var cell = new Grid();
            cell.Children.Add(panel);
            cell.Children.Add(thumb);
            Grid.SetColumn(cell, IndentColumnCount + i);
            grid.Children.Add(cell);
        }

        return grid;
    }

    private TextBox BuildFilterBox(GridColumn column)
    {
        var box = new TextBox
        {
            Text = Convert.ToString(column.FilterPredicates.FirstOrDefault()?.FilterValue) ?? string.Empty,
            MinWidth = 0,
            Margin = new Thickness(0, 2, 0, 0)
        };

        void Apply()
        {
            var text = box.Text ?? string.Empty;
            var current = Convert.ToString(column.FilterPredicates.FirstOrDefault()?.FilterValue) ?? string.Empty;
            if (text == current)
            {
                return;
            }

            column.FilterPredicates.Clear();
            if (text.Length > 0)
            {
                column.FilterPredicates.Add(new FilterPredicate { FilterType = column.FilterType, FilterValue = text });
            }

            RefreshView();
            FilterChanged?.Invoke(this, new GridFilterEventArgs(column));
        }

        box.TextChanged += (_, _) =>
        {
            if (column.ImmediateUpdateColumnFilter)
            {
                Apply();
            }
        };
        box.LostFocus += (_, _) => Apply();
        box.KeyDown += (_, e) =>
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                Apply();
                e.Handled = true;
            }
        };
        return box;
    }

    /// <summary>Ascending, then descending, then unsorted; without Ctrl the other sort columns are dropped.</summary>
    private void ToggleSort(GridColumn column)
    {
        var sorts = SortColumnDescriptions;
        if (sorts is null || string.IsNullOrEmpty(column.MappingName))
        {
            return;
        }

        var existing = sorts.FirstOrDefault(s => s.ColumnName == column.MappingName);
        var keepOthers = Microsoft.UI.Input.InputKeyboardSource.GetKeyStateForCurrentThread(Windows.System.VirtualKey.Control)
            .HasFlag(Windows.UI.Core.CoreVirtualKeyStates.Down);
        if (!keepOthers)
        {
            foreach (var other in sorts.Where(s => s != existing).ToList())
            {
                sorts.Remove(other);
            }
        }

        if (existing is null)
        {
            sorts.Add(new SortColumnDescription { ColumnName = column.MappingName, SortDirection = SortDirection.Ascending });
        }
        else if (existing.SortDirection == SortDirection.Ascending)
        {
            existing.SortDirection = SortDirection.Descending;
            RefreshView();
        }
        else
        {
            // A third tap always removes the sort here; the library's grid does that only with
            // AllowTriStateSorting on and otherwise goes back to ascending.
            sorts.Remove(existing);
        }
    }

    private void HookResize(Thumb thumb, int columnIndex)
    {
        double startWidth = 0, width = 0;
        thumb.DragStarted += (_, _) =>
        {
            startWidth = width = ColumnWidth(Columns[columnIndex]);
            ResizingColumns?.Invoke(this, new ResizingColumnsEventArgs(IndentColumnCount + columnIndex, startWidth, ColumnResizingReason.Started));
        };
        thumb.DragDelta += (_, e) => width = Math.Max(0, width + e.HorizontalChange);
        thumb.DragCompleted += (_, _) =>
        {
            var args = new ResizingColumnsEventArgs(IndentColumnCount + columnIndex, width, ColumnResizingReason.Finished);
            ResizingColumns?.Invoke(this, args);
            if (!args.Cancel && columnIndex < Columns.Count)
            {
                Columns[columnIndex].Width = args.Width;
            }
        };
    }

    private Grid BuildCaption(Group group)
    {
        var grid = NewRowGrid();
        var arrow = new TextBlock { Text = group.IsExpanded ? "\u25BE" : "\u25B8", VerticalAlignment = VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center };
        Grid.SetColumn(arrow, group.Level - 1);
        grid.Children.Add(arrow);

        var columnName = group.Level - 1 < GroupColumnDescriptions.Count ? GroupColumnDescriptions[group.Level - 1].ColumnName : string.Empty;
        var headerText = Columns?.FirstOrDefault(c => c.MappingName == columnName)?.HeaderText ?? columnName;
        var caption = new TextBlock
        {
            Text = (GroupCaptionTextFormat ?? "{Key}")
                .Replace("{ColumnName}", headerText)
                .Replace("{Key}", Convert.ToString(group.Key) ?? string.Empty)
                .Replace("{ItemsCount}", group.ItemsCount.ToString()),
            FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(4, 0, 4, 0)
        };
        Grid.SetColumn(caption, group.Level);
        Grid.SetColumnSpan(caption, Math.Max(1, grid.ColumnDefinitions.Count - group.Level));
        grid.Children.Add(caption);
        return grid;
    }

    private Grid BuildCells(object record)
    {
        var grid = NewRowGrid();
        var columns = Columns?.ToList() ?? new List<GridColumn>();
        for (var i = 0; i < columns.Count; i++)
        {
            var column = columns[i];
            if (column.IsHidden)
            {
                continue;
            }

            var cell = new GridCell { Content = column.CreateCellContent(record, _view?.GetPropertyValue(record, column.MappingName)) };
            Grid.SetColumn(cell, IndentColumnCount + i);
            grid.Children.Add(cell);
        }

        return grid;
    }

    private void OnContainerPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        var rowColumnIndex = _visualContainer.PointToCellRowColumnIndex(e.GetCurrentPoint(_visualContainer).Position, false);
        if (rowColumnIndex.IsEmpty || rowColumnIndex.RowIndex < HeaderLineCount)
        {
            return;
        }

        Focus(FocusState.Pointer);
        SelectionController?.ProcessPointerPressed(e, rowColumnIndex);
    }

    private void OnContainerDoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
    {
        var rowColumnIndex = _visualContainer.PointToCellRowColumnIndex(e.GetPosition(_visualContainer), false);
        if (RowAt(rowColumnIndex.RowIndex) is { NodeEntry: RecordEntry record })
        {
            var columnPosition = rowColumnIndex.ColumnIndex - IndentColumnCount;
            var column = columnPosition >= 0 && columnPosition < (Columns?.Count ?? 0) ? Columns[columnPosition] : null;
            CellDoubleTapped?.Invoke(this, new GridCellDoubleTappedEventArgs(rowColumnIndex, column, record.Data));
        }
    }

    /// <summary>Shows the grouped columns; a column header dropped here groups by that column, a click ungroups.</summary>
    private void BuildGroupDropArea()
    {
        _groupDropArea.Visibility = ShowGroupDropArea ? Visibility.Visible : Visibility.Collapsed;
        _groupDropArea.Children.Clear();
        if (!IsGroupDropAreaExpanded)
        {
            return;
        }

        foreach (var description in GroupColumnDescriptions.ToList())
        {
            var button = new Button { Content = Columns?.FirstOrDefault(c => c.MappingName == description.ColumnName)?.HeaderText ?? description.ColumnName };
            button.Click += (_, _) => GroupColumnDescriptions.Remove(description);
            _groupDropArea.Children.Add(button);
        }

        if (GroupColumnDescriptions.Count == 0)
        {
            _groupDropArea.Children.Add(new TextBlock { Text = "\u2026", Opacity = 0.6, MinHeight = RowHeight });
        }
    }

    private async void OnGroupDropAreaDrop(object sender, DragEventArgs e)
    {
        if (!e.DataView.Contains(StandardDataFormats.Text))
        {
            return;
        }

        var name = await e.DataView.GetTextAsync();
        if (!string.IsNullOrEmpty(name) && GroupColumnDescriptions.All(g => g.ColumnName != name))
        {
            GroupColumnDescriptions.Add(new GroupColumnDescription { ColumnName = name });
        }
    }
}
