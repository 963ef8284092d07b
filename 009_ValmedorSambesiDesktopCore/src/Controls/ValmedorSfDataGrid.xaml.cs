/*
 * Wraps a Syncfusion SfDataGrid in a control that adds a command bar, a switchable standard
 * grouping, filter and group indicators, a column chooser and Excel export. Most dependency
 * properties only store values, and a few of them pass their value on to the inner grid. The
 * constructor creates the per-instance collections, installs the selection and group controllers
 * and subscribes to the grid's events. From then on, the event handlers keep ItemsCount,
 * HasActiveFilters, HasGroups and IsStandardgruppierungAktiv in line with the grid's state.
 * Standard grouping works by copying StandardGroupColumnDescriptions into the grid's
 * GroupColumnDescriptions, and a change to the grid's groups recomputes whether they still match.
 */
namespace Valmedor.SambesiDesktop.Core.Controls;

using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;
using Enums;
using Exceptions;
using Extensions;
using GridCommandBarElements;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Prism.Commands;
using Prism.Ioc;
using Services.Interfaces;
using Services.Interfaces.Lokalisierung;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Export;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Syncfusion.XlsIO;

public partial class ValmedorSfDataGrid
{
    /// <summary>
    /// The first group of properties is registered with DependencyProperty.Register, and the later
    /// ones with Syncfusion's GridDependencyProperty.Register. Each command property is a Prism
    /// DelegateCommand that this control runs without a parameter.
    /// </summary>
    public static readonly DependencyProperty CellDoubleTappedCommandProperty =
        DependencyProperty.Register(nameof(CellDoubleTappedCommand), typeof(DelegateCommand), typeof(ValmedorSfDataGrid), new PropertyMetadata(default(DelegateCommand)));
    /// <summary>
    /// Registered under the name RecordDeletingCommand, which is the name bindings resolve, even
    /// though the field itself is called RecordDeletingProperty.
    /// </summary>
    public static readonly DependencyProperty RecordDeletingProperty =
        DependencyProperty.Register(nameof(RecordDeletingCommand), typeof(DelegateCommand), typeof(ValmedorSfDataGrid), new PropertyMetadata(default(DelegateCommand)));
    public static readonly DependencyProperty AlleDatensaetzeLadenCommandProperty =
        DependencyProperty.Register(nameof(AlleDatensaetzeLadenCommand), typeof(DelegateCommand), typeof(ValmedorSfDataGrid), new PropertyMetadata(default(DelegateCommand)));

    public static readonly DependencyProperty CancelCommandProperty =
        DependencyProperty.Register(nameof(CancelCommand), typeof(DelegateCommand), typeof(ValmedorSfDataGrid), new PropertyMetadata(default(DelegateCommand)));
    public static readonly DependencyProperty HasActiveFiltersProperty =
        DependencyProperty.Register(nameof(HasActiveFilters), typeof(bool), typeof(ValmedorSfDataGrid), new PropertyMetadata(false));
    public static readonly DependencyProperty HasGroupsProperty =
        DependencyProperty.Register(nameof(HasGroups), typeof(bool), typeof(ValmedorSfDataGrid), new PropertyMetadata(false));
    /// <summary>
    /// Defaults to true, so standard grouping counts as active until the grid's own group
    /// collection first changes or ToggleStandardgruppierung flips it.
    /// UpdateGroupColumnDescriptions copies groups into the grid only while this flag is true.
    /// </summary>
    public static readonly DependencyProperty IsStandardgruppierungAktivProperty =
        DependencyProperty.Register(nameof(IsStandardgruppierungAktiv), typeof(bool), typeof(ValmedorSfDataGrid), new PropertyMetadata(true));
    public static readonly DependencyProperty ItemsCountProperty =
        DependencyProperty.Register(nameof(ItemsCount), typeof(int), typeof(ValmedorSfDataGrid), new PropertyMetadata(0));
    public static readonly DependencyProperty IsBusyProperty =
        DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(ValmedorSfDataGrid), new PropertyMetadata(false));
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(ValmedorSfDataGrid), new PropertyMetadata(default(object)));
    public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(ValmedorSfDataGrid), new PropertyMetadata(default(object)));
    public static readonly DependencyProperty ContextFlyoutProperty =
        DependencyProperty.Register(nameof(ContextFlyout), typeof(FlyoutBase), typeof(ValmedorSfDataGrid), new PropertyMetadata(default(FlyoutBase)));
    /// <summary>
    /// The default is null. The Columns getter creates a collection on its first read and stores
    /// it.
    /// </summary>
    public static readonly DependencyProperty ColumnsProperty =
        GridDependencyProperty.Register(nameof(Columns), typeof(Columns), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(Columns)));
    /// <summary>
    /// The default is null. The StandardGroupColumnDescriptions getter creates an empty collection
    /// through its setter, so the change handler gets attached.
    /// </summary>
    public static readonly DependencyProperty StandardGroupColumnDescriptionsProperty =
        GridDependencyProperty.Register(nameof(StandardGroupColumnDescriptions), typeof(GroupColumnDescriptions), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(GroupColumnDescriptions)));
    /// <summary>
    /// The default is null. InitializeCollections gives each instance its own collection in the
    /// constructor, so the CLR getters and CommandBarSichtbar see a collection once construction is
    /// done.
    /// </summary>
    public static readonly DependencyProperty PrimaryCommandBarElementsProperty =
        GridDependencyProperty.Register(nameof(PrimaryCommandBarElements), typeof(ObservableCollection<ICommandBarElement>), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(ObservableCollection<ICommandBarElement>)));
    public static readonly DependencyProperty SecondaryCommandBarElementsProperty =
        GridDependencyProperty.Register(nameof(SecondaryCommandBarElements), typeof(ObservableCollection<ICommandBarElement>), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(ObservableCollection<ICommandBarElement>)));
    public static readonly DependencyProperty SortColumnDescriptionsProperty =
        GridDependencyProperty.Register(nameof(SortColumnDescriptions), typeof(SortColumnDescriptions), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(SortColumnDescriptions)));
    public static readonly DependencyProperty TableSummaryRowsProperty =
        GridDependencyProperty.Register(nameof(TableSummaryRows), typeof(ObservableCollection<GridSummaryRow>), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(ObservableCollection<GridSummaryRow>)));
    public static readonly DependencyProperty SelectedItemsProperty =
        GridDependencyProperty.Register(nameof(SelectedItems), typeof(ObservableCollection<object>), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(ObservableCollection<object>)));
    /// <summary>
    /// Unlike SelectionMode below, this one also has a backing dependency property. Its CLR setter
    /// writes the inner grid's selection mode as well.
    /// </summary>
    public static readonly DependencyProperty IsMultiSelectProperty =
        GridDependencyProperty.Register(nameof(IsMultiSelect), typeof(bool), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(false));
    /// <summary>
    /// Starts as Collapsed.
    /// </summary>
    public static readonly DependencyProperty IncrementalLoadingVisibilityProperty =
        GridDependencyProperty.Register(nameof(IncrementalLoadingVisibility), typeof(EIncrementalLoadingVisibility), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(EIncrementalLoadingVisibility.Collapsed));
    public static readonly DependencyProperty AlleDatensaetzeLadenTextProperty =
        GridDependencyProperty.Register(nameof(AlleDatensaetzeLadenText), typeof(string), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(string)));
    public static readonly DependencyProperty RowStyleSelectorProperty =
        GridDependencyProperty.Register(nameof(RowStyleSelector), typeof(StyleSelector), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(StyleSelector)));
    public static readonly DependencyProperty IsAdvancedFilterActiveProperty =
        GridDependencyProperty.Register(nameof(IsAdvancedFilterActive), typeof(bool), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(false));
    public static readonly DependencyProperty IsAdvancedFilterAllowedProperty =
        GridDependencyProperty.Register(nameof(IsAdvancedFilterAllowed), typeof(bool), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(true));
    public static readonly DependencyProperty AutoExpandGroupsProperty =
        GridDependencyProperty.Register(nameof(AutoExpandGroups), typeof(bool), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(true));
    /// <summary>
    /// Starts as AllowDataShaping.
    /// </summary>
    public static readonly DependencyProperty LiveDataUpdateModeProperty =
        GridDependencyProperty.Register(nameof(LiveDataUpdateMode), typeof(LiveDataUpdateMode), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(LiveDataUpdateMode.AllowDataShaping));
    public static readonly DependencyProperty GridNameSuffixProperty =
        GridDependencyProperty.Register(nameof(GridNameSuffix), typeof(string), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(string)));
    public static readonly DependencyProperty EditCommandButtonTextProperty =
        GridDependencyProperty.Register(nameof(EditCommandButtonText), typeof(string), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(string)));
    public static readonly DependencyProperty CommandBarContentProperty =
        GridDependencyProperty.Register(nameof(CommandBarContent), typeof(object), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(object)));
    public static readonly DependencyProperty ItemContainerTransitionsProperty =
        GridDependencyProperty.Register(nameof(ItemContainerTransitions), typeof(TransitionCollection), typeof(ValmedorSfDataGrid), new GridPropertyMetadata(default(TransitionCollection)));

    /// <summary>
    /// Holds the column width captured when a resize drag starts. SfDataGridOnResizingColumns reads
    /// it when the drag finishes and then sets it back to null, so it holds a value only during a
    /// drag.
    /// </summary>
    private double? _columnWidthWhenResizingStarted;

    /// <summary>
    /// Applies the settings shared by all columns first, and then the settings for text or numeric
    /// columns. The Columns getter calls this on every read, so a column added later picks up these
    /// settings the next time Columns is read.
    /// </summary>
    private static void SetColumnProperties(Columns columns)
    {
        foreach (var column in columns)
        {
            // The shared settings must come first, because the numeric overload afterwards changes
            // the header alignment from Left to Right. For example, a GridNumericColumn ends up
            // with a right-aligned header.
            SetColumnProperties(column);

            switch (column)
            {
                // The continue only moves on to the next column. Columns that are neither text nor
                // numeric keep just the shared settings.
                case GridTextColumn textColumn:
                    SetColumnProperties(textColumn);
                    continue;
                case GridNumericColumn numericColumn:
                    SetColumnProperties(numericColumn);
                    continue;
            }
        }
    }

    private static void SetColumnProperties(GridColumn column)
    {
        // Set on every column, whatever its type.
        column.ImmediateUpdateColumnFilter = true;
        column.HorizontalHeaderContentAlignment = HorizontalAlignment.Left;
    }

    private static void SetColumnProperties(GridTextColumn column)
    {
        column.TextWrapping = TextWrapping.NoWrap;
        // Text columns match their filter-row input with Contains, so typing part of a value is
        // enough.
        column.FilterRowCondition = FilterRowCondition.Contains;
        // Both ellipsis flags are combined into a single TextTrimming value, and together with
        // NoWrap this keeps text on one line.
        column.TextTrimming = TextTrimming.CharacterEllipsis | TextTrimming.WordEllipsis;
    }

    private static void SetColumnProperties(GridNumericColumn column)
    {
        // Overrides the Left alignment that the shared overload set just before.
        column.HorizontalHeaderContentAlignment = HorizontalAlignment.Right;
        column.TextWrapping = TextWrapping.NoWrap;
    }

    /// <summary>
    /// Initialisiert eine neue Instanz der Klasse <see cref="ValmedorSfDataGrid"/>
    /// </summary>
    public ValmedorSfDataGrid()
    {
        // Must run first, because every step below uses SfDataGrid and CommandBar from the
        // control's markup.
        this.InitializeComponent();

        // Sets up the collections and their change handlers before any markup content or caller
        // can add command bar elements.
        this.InitializeCollections();
        // Replaces the inner grid's selection controller with one that gets both this control and
        // the grid.
        this.InitializeSelectionController();
        // The controller is not stored in a field. Its Initialize call is the only use this
        // constructor makes of it.
        this.InitializeGroupController();

        // Loaded sets the first item count and hands ItemContainerTransitions to the grid's visual
        // container.
        this.SfDataGrid.Loaded += this.SfDataGridOnLoaded;
        this.SfDataGrid.ItemsSourceChanged += this.SfDataGridOnItemsSourceChanged;
        this.SfDataGrid.FilterChanged += this.SfDataGridOnFilterChanged;
        this.SfDataGrid.CellDoubleTapped += this.SfDataGridOnCellDoubleTapped;
        this.SfDataGrid.RecordDeleting += this.SfDataGridOnRecordDeleting;
        this.SfDataGrid.ResizingColumns += this.SfDataGridOnResizingColumns;
        this.SfDataGrid.CurrentCellEndEdit += this.SfDataGridOnCurrentCellEndEdit;
        // Any change to the grid's groups, whether from the user, a toggle or a copy of the
        // standard groups, recomputes IsStandardgruppierungAktiv and HasGroups.
        this.SfDataGrid.GroupColumnDescriptions.CollectionChanged += this.GroupColumnDescriptionsOnCollectionChanged;
    }

    /// <summary>
    /// Ruft eine Eigenschaft fest oder legt ihn fest, die definiert, ob aktive Filter im Grid vorhanden sind
    /// </summary>
    public bool HasActiveFilters
    {
        // Written by SfDataGridOnFilterChanged whenever the grid's filter changes.
        get => (bool)this.GetValue(HasActiveFiltersProperty);
        set => this.SetValue(HasActiveFiltersProperty, value);
    }

    /// <summary>
    /// Ruft eine Eigenschaft fest oder legt ihn fest, die definiert, ob Gruppierungen im Grid vorhanden sind
    /// </summary>
    public bool HasGroups
    {
        // Written by UpdateHasGroups, so it is true while the grid has at least one group column.
        get => (bool)this.GetValue(HasGroupsProperty);
        set => this.SetValue(HasGroupsProperty, value);
    }

    /// <summary>
    /// Gets or sets the ItemsCount
    /// </summary>
    public int ItemsCount
    {
        // Written only by UpdateItemCount. The value is either the source collection's count or
        // the grid view's count, depending on what triggered the update.
        get => (int)this.GetValue(ItemsCountProperty);
        set => this.SetValue(ItemsCountProperty, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is busy
    /// </summary>
    public bool IsBusy
    {
        get => (bool)this.GetValue(IsBusyProperty);
        set => this.SetValue(IsBusyProperty, value);
    }

    /// <summary>
    /// Gets or sets the items source
    /// </summary>
    public object ItemsSource
    {
        get => this.GetValue(ItemsSourceProperty);
        set => this.SetValue(ItemsSourceProperty, value);
    }

    /// <summary>
    /// Gets or sets the selected item
    /// </summary>
    public object SelectedItem
    {
        get => this.GetValue(SelectedItemProperty);
        // Stores the value and then scrolls the inner grid to its own current SelectedItem, not to
        // the value just stored.
        set
        {
            this.SetValue(SelectedItemProperty, value);
            
            // The resolvers return -1 when no index can be resolved, for example with no
            // selection. The check below skips the scroll in that case.
            var rowIndex = GridIndexResolver.ResolveToRowIndex(this.SfDataGrid, this.SfDataGrid.SelectedItem);
            // Gives the index of the grid's first column, which is paired with the row index to
            // form the cell to scroll to.
            var columnIndex = GridIndexResolver.ResolveToStartColumnIndex(this.SfDataGrid);
            
            if (columnIndex != -1 && rowIndex != -1)
            {
                this.SfDataGrid.ScrollInView(new RowColumnIndex(rowIndex, columnIndex));
            }
        }
    }

    /// <summary>
    /// Gets or sets the selected items
    /// </summary>
    public ObservableCollection<object> SelectedItems
    {
        // InitializeCollections sets a fresh collection for each instance in the constructor.
        get => (ObservableCollection<object>)this.GetValue(SelectedItemsProperty);
        set => this.SetValue(SelectedItemsProperty, value);
    }

    /// <summary>
    /// Falls zusätzliche Befehlselemente im Kontextmenü benötigt werden, können diese direkt dem FlyoutBase-Element hinzugefügt werden,
    /// da das eigentliche Kontextmenü dynamisch generiert wird.
    /// </summary>
    public FlyoutBase ContextFlyout
    {
        get => (FlyoutBase)this.GetValue(ContextFlyoutProperty);
        set => this.SetValue(ContextFlyoutProperty, value);
    }

    /// <summary>
    /// Gets or sets the columns
    /// </summary>
    public Columns Columns
    {
        // Creates and stores a Columns collection on the first read, so later reads return that
        // same instance. It then reapplies SetColumnProperties to every column on each read.
        get
        {
            var columns = (Columns)this.GetValue(ColumnsProperty);

            if (columns is null)
            {
                columns = new Columns();
                this.SetValue(ColumnsProperty, columns);
            }

            // Runs on every read, not only when the collection is created. Reading Columns in a
            // loop therefore touches every column each time.
            SetColumnProperties(columns);

            return columns;
        }
        set => this.SetValue(ColumnsProperty, value);
    }

    /// <summary>
    /// Gets or sets the standard group column descriptions
    /// </summary>
    public GroupColumnDescriptions StandardGroupColumnDescriptions
    {
        // The getter assigns through the setter rather than with SetValue, so a lazily created
        // collection also gets the CollectionChanged handler. Because the new collection is empty,
        // the setter does not copy anything into the grid.
        get
        {
            var standardGroupColumnDescriptions = (GroupColumnDescriptions)this.GetValue(StandardGroupColumnDescriptionsProperty);

            if (standardGroupColumnDescriptions is not null)
            {
                return standardGroupColumnDescriptions;
            }

            standardGroupColumnDescriptions = new GroupColumnDescriptions();
            this.StandardGroupColumnDescriptions = standardGroupColumnDescriptions;

            return standardGroupColumnDescriptions;
        }
        set
        {
            // The handler is removed from the previous collection before the new one is stored.
            // Otherwise edits to a replaced collection would still reset the grid's grouping.
            var standardGroupColumnDescriptions = (GroupColumnDescriptions)this.GetValue(StandardGroupColumnDescriptionsProperty);
            if (standardGroupColumnDescriptions is not null)
            {
                standardGroupColumnDescriptions.CollectionChanged -= this.StandardGroupColumnDescriptionsOnCollectionChanged;
            }
            this.SetValue(StandardGroupColumnDescriptionsProperty, value);
            // The value is dereferenced right away, so it must not be null.
            value.CollectionChanged += this.StandardGroupColumnDescriptionsOnCollectionChanged;

            // An empty collection leaves the grid's current grouping untouched. A non-empty one is
            // copied in, but only while standard grouping is active.
            if (value.Any())
            {
                this.UpdateGroupColumnDescriptions();
            }
        }
    }

    /// <summary>
    /// Gets the primary command bar elements
    /// </summary>
    public ObservableCollection<ICommandBarElement> PrimaryCommandBarElements =>
        (ObservableCollection<ICommandBarElement>)this.GetValue(PrimaryCommandBarElementsProperty);

    /// <summary>
    /// Handles changes of the primary command bar elements
    /// </summary>
    private void PrimaryCommandBarElementsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Only Add is handled. Remove, Replace, Move and Reset throw NotImplementedException, so
        // callers may only add to PrimaryCommandBarElements.
        if (sender is null)
        {
            return;
        }

        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:

                if (e.NewItems is not null)
                {
                    foreach (var newItem in e.NewItems)
                    {
                        // The Contains check keeps an element from being added twice to the
                        // command bar's primary commands.
                        if (!this.CommandBar.PrimaryCommands.Contains(newItem as ICommandBarElement))
                        {
                            this.CommandBar.PrimaryCommands.Add(newItem as ICommandBarElement);
                            
                            if (newItem is AppBarButton appBarButton)
                            {
                                // Primary AppBarButtons get the application-wide
                                // GridHeaderAppBarButtonStyle resource when they are added. Other
                                // element types keep their own style.
                                appBarButton.Style = (Style)Microsoft.UI.Xaml.Application.Current.Resources["GridHeaderAppBarButtonStyle"];
                            }

                            if (newItem is IGridCommandBarElement gridCommandBarElement)
                            {
                                // Gives the element a reference back to this control, so it can
                                // call the control's public methods such as ClearFilters or
                                // ExportAsExcelAsync.
                                gridCommandBarElement.ValmedorSfDataGrid = this;
                            }
                        }
                    }
                }

                break;
            default:
                // This also applies to the removal of an element.
                throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Gets the secondary command bar elements
    /// </summary>
    public ObservableCollection<ICommandBarElement> SecondaryCommandBarElements =>
        (ObservableCollection<ICommandBarElement>)this.GetValue(SecondaryCommandBarElementsProperty);

    /// <summary>
    /// Handles changes of the secondary command bar elements
    /// </summary>
    private void SecondaryCommandBarElementsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Same rules as the primary handler. Only Add is handled, duplicates are skipped, and any
        // other action throws.
        if (sender is null)
        {
            return;
        }

        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:

                if (e.NewItems is not null)
                {
                    foreach (var newItem in e.NewItems)
                    {
                        if (!this.CommandBar.SecondaryCommands.Contains(newItem as ICommandBarElement))
                        {
                            this.CommandBar.SecondaryCommands.Add(newItem as ICommandBarElement);
                            
                            if (newItem is AppBarButton appBarButton)
                            {
                                // NaN means automatic width in XAML, so a secondary (overflow)
                                // button sizes to its own content instead of a fixed width.
                                appBarButton.Width = double.NaN;
                            }

                            if (newItem is IGridCommandBarElement gridCommandBarElement)
                            {
                                gridCommandBarElement.ValmedorSfDataGrid = this;
                            }
                        }
                    }
                }

                break;
            default:
                throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Ruft eine Eigenschaft fest oder legt ihn fest, die definiert, ob die Standardgruppierungen im Grid aktiv sind
    /// </summary>
    public bool IsStandardgruppierungAktiv
    {
        // Written by ToggleStandardgruppierung. It is also recomputed after every change to the
        // grid's group columns, so it stays true only while the grid's groups match the standard
        // ones.
        get => (bool)this.GetValue(IsStandardgruppierungAktivProperty);
        set => this.SetValue(IsStandardgruppierungAktivProperty, value);
    }

    /// <summary>
    /// Gets a value indicating whether a command bar is visible
    /// </summary>
    public bool CommandBarSichtbar => this.PrimaryCommandBarElements.Count >= 1 || this.SecondaryCommandBarElements.Count >= 1 || this.CommandBarContent is not null;

    /// <summary>
    /// Gets or sets the sort column descriptions
    /// </summary>
    public SortColumnDescriptions SortColumnDescriptions
    {
        // InitializeCollections sets a fresh instance in the constructor.
        get => (SortColumnDescriptions)this.GetValue(SortColumnDescriptionsProperty);
        set => this.SetValue(SortColumnDescriptionsProperty, value);
    }

    /// <summary>
    /// Gets or sets the table summary rows
    /// </summary>
    public ObservableCollection<GridSummaryRow> TableSummaryRows
    {
        // InitializeCollections sets a fresh instance in the constructor.
        get => (ObservableCollection<GridSummaryRow>)this.GetValue(TableSummaryRowsProperty);
        set => this.SetValue(TableSummaryRowsProperty, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether rows can be multi selected
    /// </summary>
    public bool IsMultiSelect
    {
        get => (bool)this.GetValue(IsMultiSelectProperty);
        set
        {
            this.SetValue(IsMultiSelectProperty, value);
            // Extended when true and Single when false. SelectionMode below writes the same grid
            // property, so whichever of the two is set last decides the mode.
            this.SfDataGrid.SelectionMode = value ? GridSelectionMode.Extended : GridSelectionMode.Single;
        }
    }

    /// <summary>
    /// Gets or sets the row style selector
    /// </summary>
    public StyleSelector RowStyleSelector
    {
        get => (StyleSelector)this.GetValue(RowStyleSelectorProperty);
        set => this.SetValue(RowStyleSelectorProperty, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the advanced filter is active
    /// </summary>
    public bool IsAdvancedFilterActive
    {
        // ToggleAdvancedFilter flips it.
        get => (bool)this.GetValue(IsAdvancedFilterActiveProperty);
        set => this.SetValue(IsAdvancedFilterActiveProperty, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the advanced filter is allowed at all
    /// </summary>
    public bool IsAdvancedFilterAllowed
    {
        get => (bool)this.GetValue(IsAdvancedFilterAllowedProperty);
        set => this.SetValue(IsAdvancedFilterAllowedProperty, value);
    }

    /// <summary>
    /// Gets or sets a value inidicating whether groups are automatically expanded
    /// </summary>
    public bool AutoExpandGroups
    {
        get => (bool)this.GetValue(AutoExpandGroupsProperty);
        set => this.SetValue(AutoExpandGroupsProperty, value);
    }

    /// <summary>
    /// Gets or sets the live data update mode
    /// </summary>
    public LiveDataUpdateMode LiveDataUpdateMode
    {
        get => (LiveDataUpdateMode)this.GetValue(LiveDataUpdateModeProperty);
        set => this.SetValue(LiveDataUpdateModeProperty, value);
    }

    /// <summary>
    /// Gets or sets the selection mode of the grid inside
    /// </summary>
    public GridSelectionMode SelectionMode
    {
        // Has no dependency property of its own; it reads and writes the inner grid directly.
        get => this.SfDataGrid.SelectionMode;
        set => this.SfDataGrid.SelectionMode = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the grid inside makes its columns from the items' properties
    /// </summary>
    public bool AutoGenerateColumns
    {
        // Passes straight through to the inner grid.
        get => this.SfDataGrid.AutoGenerateColumns;
        set => this.SfDataGrid.AutoGenerateColumns = value;
    }

    /// <summary>
    /// Gets or sets the details view definition of the grid inside
    /// </summary>
    public DetailsViewDefinition DetailsViewDefinition
    {
        // Passes straight through to the inner grid.
        get => this.SfDataGrid.DetailsViewDefinition;
        set => this.SfDataGrid.DetailsViewDefinition = value;
    }

    /// <summary>
    /// Gets or sets the suffix of the name under which the grid's layout is kept (GridName_suffix, see
    /// ValmedorSfDataGridVm), e.g. one per selection mode
    /// </summary>
    public string GridNameSuffix
    {
        get => (string)this.GetValue(GridNameSuffixProperty);
        set => this.SetValue(GridNameSuffixProperty, value);
    }

    /// <summary>
    /// Gets or sets the caption a view gives the grid's edit action
    /// </summary>
    public string EditCommandButtonText
    {
        get => (string)this.GetValue(EditCommandButtonTextProperty);
        set => this.SetValue(EditCommandButtonTextProperty, value);
    }

    /// <summary>
    /// Gets or sets the content shown at the left of the grid's command bar
    /// </summary>
    public object CommandBarContent
    {
        // A non-null value alone is enough to make CommandBarSichtbar true, even when there are no
        // command bar elements.
        get => this.GetValue(CommandBarContentProperty);
        set => this.SetValue(CommandBarContentProperty, value);
    }

    /// <summary>
    /// Gets or sets the transitions of the grid's rows (handed on to the grid's visual container when it loads)
    /// </summary>
    public TransitionCollection ItemContainerTransitions
    {
        // SfDataGridOnLoaded copies this to the grid's visual container when the grid loads.
        get => (TransitionCollection)this.GetValue(ItemContainerTransitionsProperty);
        set => this.SetValue(ItemContainerTransitionsProperty, value);
    }

    /// <summary>
    /// Gets or sets the cell double tapped command
    /// </summary>
    public DelegateCommand CellDoubleTappedCommand
    {
        // SfDataGridOnCellDoubleTapped runs it, without a parameter, if it is set and CanExecute
        // returns true.
        get => (DelegateCommand)this.GetValue(CellDoubleTappedCommandProperty);
        set => this.SetValue(CellDoubleTappedCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets the record deleting command
    /// </summary>
    public DelegateCommand RecordDeletingCommand
    {
        // SfDataGridOnRecordDeleting runs it without a parameter. The grid's own delete is
        // cancelled either way.
        get => (DelegateCommand)this.GetValue(RecordDeletingProperty);
        set => this.SetValue(RecordDeletingProperty, value);
    }

    /// <summary>
    /// Gets or sets the command for loading all records
    /// </summary>
    public DelegateCommand AlleDatensaetzeLadenCommand
    {
        get => (DelegateCommand)this.GetValue(AlleDatensaetzeLadenCommandProperty);
        set => this.SetValue(AlleDatensaetzeLadenCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets the CancelCommand
    /// </summary>
    public DelegateCommand CancelCommand
    {
        get => (DelegateCommand)this.GetValue(CancelCommandProperty);
        set => this.SetValue(CancelCommandProperty, value);
    }

    /// <summary>
    /// Setzt die Sichtbarkeit des IncrementalLoadings
    /// </summary>
    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
        // Starts as Collapsed.
        get => (EIncrementalLoadingVisibility)this.GetValue(IncrementalLoadingVisibilityProperty);
        set => this.SetValue(IncrementalLoadingVisibilityProperty, value);
    }

    /// <summary>
    /// Gets or sets the Button text
    /// </summary>
    public string AlleDatensaetzeLadenText
    {
        get => (string)this.GetValue(AlleDatensaetzeLadenTextProperty);
        set => this.SetValue(AlleDatensaetzeLadenTextProperty, value);
    }

    /// <summary>
    /// Gets the group caption text format.
    /// </summary>
    public string GroupCaptionTextFormat
    {
        get
        {
            // Built again on every read, with the localizer resolved from Prism's container each
            // time. The doubled braces turn into literal {Key} and {ItemsCount} placeholders,
            // which the grid fills per group. The localized AnzahlDatensaetze text follows them.
            var format = $"{{Key}} - ( {{ItemsCount}} {ContainerLocator.Container.Resolve<IValmedorStringLocalizer<Core.strings.LocCore>>()["AnzahlDatensaetze"]}";
            return format;
        }
    }

    /// <summary>
    /// Removes all filters
    /// </summary>
    public void ClearFilters()
    {
        this.SfDataGrid.ClearFilters();
    }

    /// <summary>
    /// Toggles (activate/deactivate) the advanced filter
    /// </summary>
    public void ToggleAdvancedFilter()
    {
        // Only flips the flag; no grid call is made here.
        this.IsAdvancedFilterActive = !this.IsAdvancedFilterActive;
    }

    /// <summary>
    /// Toggles (activate/deactivate) the standard grouping
    /// </summary>
    public void ToggleStandardgruppierung()

    {
        // If the grid's Clear raises CollectionChanged, the handler recomputes the flag. The
        // explicit assignment right after then overrides that result. For example, with an empty
        // standard list the handler would compute true, because both lists are empty, but the flag
        // ends up false.
        if (this.IsStandardgruppierungAktiv)
        {
            this.SfDataGrid.GroupColumnDescriptions.Clear();
            this.IsStandardgruppierungAktiv = false;
        }
        else
        {
            // Loads the standard descriptions into the grid's groups. The flag is then set to
            // true, overriding whatever the collection-change handler computed on the way.
            this.SfDataGrid.GroupColumnDescriptions.Initialize(this.StandardGroupColumnDescriptions);
            this.IsStandardgruppierungAktiv = true;
        }
    }

    /// <summary>
    /// Toggles the group area
    /// </summary>
    public void ToggleGroupArea()
    {
        // Flips the drop area's visibility. When it is shown, the area is also expanded; hiding it
        // leaves the expanded flag as it was.
        this.SfDataGrid.ShowGroupDropArea = !this.SfDataGrid.ShowGroupDropArea;
        if (this.SfDataGrid.ShowGroupDropArea)
        {
            this.SfDataGrid.IsGroupDropAreaExpanded = true;
        }
    }

    /// <summary>
    /// Shows the column chooser
    /// </summary>
    public async Task ShowColumnChooser()
    {
        // Each record carries the column's MappingName, a caption and its current IsHidden value.
        // The dialog result is matched back to the columns by MappingName.
        var gridColumnRecords = new List<IValmedorSfDataGridColumnChooserController.ColumnChooserRecord>();

        // Columns is read once, so both loops work on the same collection and SetColumnProperties
        // runs only once.
        var columns = this.Columns;
        foreach (var gridColumn in columns)
        {
            if (string.IsNullOrEmpty(gridColumn.HeaderText))
            {
                // For a column without header text, the caption comes from the header tooltip
                // template, but only when the template's root element is a TextBlock. A column
                // with neither is left out of the list.
                var text = (gridColumn.HeaderToolTipTemplate?.GetElement(new ElementFactoryGetArgs()) as TextBlock)?.Text;
                if (text is not null)
                {
                    gridColumnRecords.Add(new IValmedorSfDataGridColumnChooserController.ColumnChooserRecord(
                        gridColumn.MappingName,
                        text,
                        gridColumn.IsHidden));
                }
            }
            else
            {
                gridColumnRecords.Add(new IValmedorSfDataGridColumnChooserController.ColumnChooserRecord(
                    gridColumn.MappingName,
                    gridColumn.HeaderText,
                    gridColumn.IsHidden));
            }
        }

        // Waits for the dialog. Its result lists MappingName and IsHidden for each column the user
        // saw.
        var ergebnis = await ContainerLocator.Container.Resolve<IValmedorSfDataGridColumnChooserController>().ShowColumnChooserDialogAsync(gridColumnRecords);

        // Columns whose MappingName is missing from the dialog result keep their current
        // visibility. This includes columns left out of the list above.
        foreach (var gridColumn in columns)
        {
            // If two result records share a MappingName, the first one wins. For example, a record
            // (Name, IsHidden true) hides the Name column.
            gridColumn.IsHidden =
                ergebnis.Where(
                    c =>
                        c.MappingName == gridColumn.MappingName).Select(c => c.IsHidden).DefaultIfEmpty(gridColumn.IsHidden).First();
        }
    }

    /// <summary>
    /// Exports the datagrid as Excel.
    /// </summary>
    public async Task ExportAsExcelAsync()
    {
        // The save dialog is offered with the localized default file name and the file service's
        // Excel file type. A null path means the user cancelled, and nothing is exported.
        var resourceLoader = ContainerLocator.Container.Resolve<IValmedorStringLocalizer<Core.strings.LocCore>>();
        var localFileService = ContainerLocator.Container.Resolve<ILocalFileService>();
        var pfad = await localFileService.ShowFileSaveDialogAsync(resourceLoader["DefaultFileNameExcelExport"],
            localFileService.ExcelFileType);
        if (pfad == null)
        {
            return;
        }

        // The property builds a new options object on each read, so the excluded columns added
        // next never build up across exports.
        var exportOptions = this.ExcelExportOptions;
        // Leaves out hidden columns and columns without header text.
        ExcludeColumnsForExport(exportOptions, this.Columns);

        // Exports the grid's current View, not the raw ItemsSource.
        var excelEngine = this.SfDataGrid.ExportToExcel(this.SfDataGrid.View, exportOptions);
        var workbook = excelEngine.Excel.Workbooks[0];
        // Called before SaveAs, so its effect ends up in the saved file.
        workbook.ActivateAutoFiltersOnWorksheets();

        // FileMode.Create overwrites an existing file at the chosen path.
        var exportFileStream = new FileStream(pfad, FileMode.Create, FileAccess.Write);
        await using (exportFileStream)
        {
            // The stream and workbook are closed before the default app is launched, so the file
            // is fully written and this process no longer holds it open when the other app opens
            // it.
            workbook.SaveAs(exportFileStream);
            exportFileStream.Close();
            workbook.Close();

            await localFileService.LaunchDefaultAppAsync(pfad);
        }
    }

    /// <summary>
    /// Creates fresh options on each read. Cells are exported as text, group outlines are shown,
    /// the workbook is written in the Excel 2007 format, and stacked headers are included.
    /// </summary>
    private DataGridExcelExportOptions ExcelExportOptions => new()
    {
        ExportMode = ExportMode.Text,
        ShowOutlines = true,
        ExcelVersion = ExcelVersion.Excel2007,
        CanExportStackedHeaders = true
    };

    /// <summary>
    /// Expands all groups
    /// </summary>
    public void ExpandAllGroups()
    {
        this.SfDataGrid.ExpandAllGroup();
    }

    /// <summary>
    /// Collapeses all groups
    /// </summary>
    public void CollapseAllGroups()
    {
        this.SfDataGrid.CollapseAllGroup();
    }

    /// <summary>
    /// Selects all
    /// </summary>
    public void SelectAll()
    {
        // Expands all groups first, so every group is open when the grid selects all records.
        this.ExpandAllGroups();
        this.SfDataGrid.SelectAll();
    }

    /// <summary>
    /// Clears the selections
    /// </summary>
    public void ClearSelections()
    {
        this.SfDataGrid.ClearSelections(false);
    }

    /// <summary>
    /// Initialisiert die Collections
    /// </summary>
    private void InitializeCollections()
    {
        // Creates a separate collection for each control instance.
        this.SetValue(SelectedItemsProperty, new ObservableCollection<object>());
        this.SetValue(SortColumnDescriptionsProperty, new SortColumnDescriptions());
        this.SetValue(TableSummaryRowsProperty, new ObservableCollection<GridSummaryRow>());
        this.SetValue(PrimaryCommandBarElementsProperty, new ObservableCollection<ICommandBarElement>());
        this.SetValue(SecondaryCommandBarElementsProperty, new ObservableCollection<ICommandBarElement>());

        // The handlers are attached only to these instances. The two command bar properties have
        // no CLR setters, so these collections stay in place through the public API.
        this.PrimaryCommandBarElements.CollectionChanged += this.PrimaryCommandBarElementsOnCollectionChanged;
        this.SecondaryCommandBarElements.CollectionChanged += this.SecondaryCommandBarElementsOnCollectionChanged;
    }

    /// <summary>
    /// Handles the CollectionChanged event of the StandardGroupColumnDescriptions control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
    private void StandardGroupColumnDescriptionsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Every change to the standard list, including a removal, copies the whole list into the
        // grid again while standard grouping is active.
        this.UpdateGroupColumnDescriptions();
    }

    private void UpdateGroupColumnDescriptions()
    {
        // While standard grouping is off, edits to the standard list do not touch the grid's
        // grouping.
        if (this.IsStandardgruppierungAktiv)
        {
            // Changing the grid's groups raises its CollectionChanged event.
            // GroupColumnDescriptionsOnCollectionChanged then compares the column names, and they
            // match, so the flag stays true.
            this.SfDataGrid.GroupColumnDescriptions.Initialize(this.StandardGroupColumnDescriptions);
        }
    }

    /// <summary>
    /// Initialisiert den SelectionController
    /// </summary>
    private void InitializeSelectionController()
    {
        // The grid's selection controller is replaced with one that gets both this control and the
        // grid.
        this.SfDataGrid.SelectionController = new ValmedorSfDataGridSelectionController(this, this.SfDataGrid);
    }

    /// <summary>
    /// Initialisiert den GroupController
    /// </summary>
    private void InitializeGroupController()
    {
        new ValmedorSfDataGridGroupController(this, this.SfDataGrid).Initialize();
    }

    /// <summary>
    /// Updates the item count.
    /// </summary>
    /// <param name="itemsCount">The items count.</param>
    private void UpdateItemCount(int? itemsCount = null)
    {
        // An explicit count wins, then the grid view's count, then 0. For example, a changed
        // source with 12 items gives 12 even while a filter shows fewer rows. A source that is not
        // an ICollection falls back to the view's count.
        this.ItemsCount = itemsCount ?? this.SfDataGrid.BindableView?.Count ?? 0;
    }

    private void SfDataGridOnFilterChanged(object sender, GridFilterEventArgs e)
    {
        this.UpdateItemCount();
        // True as soon as any column has at least one filter predicate. A column with null
        // predicates counts as unfiltered, because null > 0 is false.
        this.HasActiveFilters = this.SfDataGrid.Columns.Any(c => c.FilterPredicates?.Count > 0);
    }

    private void SfDataGridOnItemsSourceChanged(object sender, GridItemsSourceChangedEventArgs e)
    {
        // Moves the CollectionChanged subscription from the old source to the new one, so only the
        // current source updates the count.
        this.UpdateItemCount();

        if (e.OldItemsSource is INotifyCollectionChanged oldItemsSource)
        {
            oldItemsSource.CollectionChanged -= this.ItemsSourceOnCollectionChanged;
        }
        if (e.NewItemsSource is INotifyCollectionChanged newItemsSource)
        {
            newItemsSource.CollectionChanged += this.ItemsSourceOnCollectionChanged;
        }
    }

    private void ItemsSourceOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Uses the source collection's raw count, not the filtered view's count.
        this.UpdateItemCount((sender as ICollection)?.Count);
    }

    /// <summary>
    /// Sets the count once the grid has loaded, as the view may not exist before then.
    /// </summary>
    private void SfDataGridOnLoaded(object sender, RoutedEventArgs e)
    {
        this.UpdateItemCount();

        // The rows are the children of the grid's visual container, so they take the item container
        // transitions.
        if (this.SfDataGrid.GetVisualContainer() is { } visualContainer)
        {
            // Skipped when the grid has no visual container yet.
            visualContainer.ChildrenTransitions = this.ItemContainerTransitions;
        }
    }

    private void SfDataGridOnCellDoubleTapped(object sender, GridCellDoubleTappedEventArgs e)
    {
        // Does nothing if no command is set or CanExecute returns false.
        if (this.CellDoubleTappedCommand is not null && this.CellDoubleTappedCommand.CanExecute())
        {
            this.CellDoubleTappedCommand.Execute();
        }
    }

    private void SfDataGridOnRecordDeleting(object sender, RecordDeletingEventArgs e)
    {
        if (this.RecordDeletingCommand is not null && this.RecordDeletingCommand.CanExecute())
        {
            this.RecordDeletingCommand.Execute();
        }

        // Always cancels the grid's own removal, whether or not the command ran. Deleting is left
        // entirely to the command.
        e.Cancel = true;
    }

    private void SfDataGridOnResizingColumns(object sender, ResizingColumnsEventArgs e)
    {
        switch (e.Reason)
        {
            case ColumnResizingReason.Started:
                // Keeps the width at the start of the drag so it can be restored if the drag ends
                // at zero.
                this._columnWidthWhenResizingStarted = e.Width;
                break;
            case ColumnResizingReason.Finished:

                // Maps the event's grid column index to an index into this.Columns. A negative
                // result fails the bounds check below.
                var columnIndex = GridIndexResolver.ResolveToGridVisibleColumnIndex(this.SfDataGrid, e.ColumnIndex);
                // A drag that ends at zero width or less hides the column instead of keeping a
                // zero-width column. For example, a column that was 150 wide and is dragged to 0
                // becomes hidden with its width set back to 150, and the resize is cancelled.
                if (e.Width <= 0 && columnIndex >= 0 && columnIndex < this.Columns.Count && this._columnWidthWhenResizingStarted.HasValue)
                {
                    var gridColumn = this.Columns[columnIndex];
                    gridColumn.IsHidden = true;
                    gridColumn.Width = this._columnWidthWhenResizingStarted.Value;
                    e.Cancel = true;
                }

                // Cleared after every finished drag, whether or not the column was hidden.
                this._columnWidthWhenResizingStarted = null;
                break;
        }
    }

    private static void ExcludeColumnsForExport(DataGridExcelExportOptions exportOptions, Columns columns)
    {
        // A column is excluded when it is hidden or has an empty header, and it is matched by
        // MappingName.
        foreach (var column in columns.Where(c => c.IsHidden || string.IsNullOrEmpty(c.HeaderText)))
        {
            exportOptions.ExcludedColumns.Add(column.MappingName);
        }
    }

    private void GroupColumnDescriptionsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // True only when the grid's group column names equal the standard ones in the same order.
        // For example, a standard list of [A, B] against a grid list of [B, A] gives false, and
        // two empty lists give true.
        this.IsStandardgruppierungAktiv = this.StandardGroupColumnDescriptions.Select(x => x.ColumnName)
            .SequenceEqual(this.SfDataGrid.GroupColumnDescriptions.Select(x => x.ColumnName));

        this.UpdateHasGroups();
    }

    private void UpdateHasGroups()
    {
        // True when the grid has at least one group column.
        this.HasGroups = this.SfDataGrid.GroupColumnDescriptions.Any();
    }

    private void SfDataGridOnCurrentCellEndEdit(object sender, CurrentCellEndEditEventArgs e)
    {
        // Refreshes the row that just finished editing, identified by its grid row index.
        this.UpdateDataRow(e.RowColumnIndex.RowIndex);
    }

    private void UpdateDataRow(int index)
    {
        // Returns early if the grid has no visual container yet.
        var visualContainer = SfDataGrid.GetVisualContainer();
        if (visualContainer == null)
        {
            return;
        }

        // Returns early when no generated row has that index, for example when the row has
        // scrolled out of view.
        var row = SfDataGrid.RowGenerator.Items.FirstOrDefault(row => row.RowIndex == index);
        if (row == null)
        {
            return;
        }

        // Sets the row's index to -1, so it no longer matches the edited record's index. Measure
        // and arrange are then invalidated so the container lays out its rows again.
        row.SetRowIndex(-1);

        visualContainer.InvalidateMeasureInfo();
        visualContainer.InvalidateArrange();
    }
}
