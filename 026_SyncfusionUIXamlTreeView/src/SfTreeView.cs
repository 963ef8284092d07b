#define CODE_ANALYSIS
#pragma warning disable 1591
namespace Syncfusion.UI.Xaml.TreeView
{
    #region NameSpaces

    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Security;
    using global::System.Threading.Tasks;
    using global::System.Windows.Input;
    using System.Diagnostics.CodeAnalysis;
    using Syncfusion.UI.Xaml.Grids;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Input;
    using Windows.System;
    using Syncfusion.Core.WinUI;
    using Windows.Foundation;
    using Microsoft.UI.Xaml.Controls;
    using TreeViewNode = Syncfusion.UI.Xaml.TreeView.Engine.TreeViewNode;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Dispatching;
    using Microsoft.UI.Xaml.Automation.Peers;
    using Syncfusion.UI.Xaml.Core;
    using Syncfusion.UI.Xaml.Grids.ScrollAxis;
    using Syncfusion.UI.Xaml.Grids.Utility;
    using Syncfusion.UI.Xaml.Automation.Peers;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Documents;
    using Microsoft.UI;
    using Microsoft.UI.Xaml.Shapes;

    #endregion

    #region Enumerations

    #endregion

    /// <summary>
    /// Represents the SfTreeView control, that displays data in hierarchical form.
    /// </summary>
    public class SfTreeView : Control, IDisposable, ITreeCollectionView
    {
        #region Dependency Properties

        /// <summary>
        /// Defines the auto <see cref="AutoExpandMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AutoExpandModeProperty =
            DependencyProperty.Register(
            nameof(AutoExpandMode),
            typeof(AutoExpandMode),
            typeof(SfTreeView),
            new PropertyMetadata(AutoExpandMode.None, (sender, args) =>
            {
                var treeView = sender as SfTreeView;
            }));

        /// <summary>
        /// Defines the <see cref="NodePopulationMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty NodePopulationModeProperty =
            DependencyProperty.Register(
            nameof(NodePopulationMode),
            typeof(TreeNodePopulationMode),
            typeof(SfTreeView),
            new PropertyMetadata(TreeNodePopulationMode.OnDemand, (sender, args) =>
                {
                    var treeView = sender as SfTreeView;
                }));

        /// <summary>
        /// Defines the <see cref="NotificationSubscriptionMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty NotificationSubscriptionModeProperty =
            DependencyProperty.Register(
            nameof(NotificationSubscriptionMode),
            typeof(NotificationSubscriptionMode),
            typeof(SfTreeView),
            new PropertyMetadata(NotificationSubscriptionMode.CollectionChange | NotificationSubscriptionMode.PropertyChange, (sender, args) =>
                {
                    var treeView = sender as SfTreeView;
                }));

        /// <summary>
        /// Defines the <see cref="ExpanderPosition"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpanderPositionProperty =
            DependencyProperty.Register(
            nameof(ExpanderPosition),
            typeof(ExpanderPosition),
            typeof(SfTreeView),
            new PropertyMetadata(ExpanderPosition.Start, (sender, args) =>
            {
                var treeView = sender as SfTreeView;
                if (treeView != null)
                {
                    treeView.OnExpanderPositionChanged((ExpanderPosition)args.OldValue, (ExpanderPosition)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="ExpanderTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpanderTemplateProperty =
            DependencyProperty.Register(
            nameof(ExpanderTemplate),
            typeof(DataTemplate),
            typeof(SfTreeView),
            new PropertyMetadata(null, (sender, args) =>
            {
                var treeView = sender as SfTreeView;
                if (treeView != null)
                {
                    treeView.OnExpanderTemplateChanged((DataTemplate)args.OldValue, (DataTemplate)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="ItemTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemTemplateProperty =
            DependencyProperty.Register(
            nameof(ItemTemplate),
            typeof(DataTemplate),
            typeof(SfTreeView),
            new PropertyMetadata(null, (sender, args) =>
            {
                var treeView = sender as SfTreeView;
                if (treeView != null)
                {
                    treeView.OnItemTemplateChanged((DataTemplate)args.OldValue, (DataTemplate)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="ItemHeight"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty =
            DependencyProperty.Register(
            nameof(ItemHeight),
            typeof(double),
            typeof(SfTreeView),
            new PropertyMetadata(32.0, (sender, args) =>
            {
                var treeView = sender as SfTreeView;
                if (treeView != null)
                {
                    treeView.OnItemHeightChanged((double)args.OldValue, (double)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="Indentation"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IndentationProperty =
            DependencyProperty.Register(
            nameof(Indentation),
            typeof(double),
            typeof(SfTreeView),
            new PropertyMetadata(30.0, (sender, args) =>
            {
                var treeView = sender as SfTreeView;
                if (treeView != null)
                {
                    treeView.OnIndentationChanged((double)args.OldValue, (double)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="Nodes"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty NodesProperty =
            DependencyProperty.Register(
            nameof(Nodes),
            typeof(TreeViewNodeCollection),
            typeof(SfTreeView),
            new PropertyMetadata(null, (sender, args) =>
            {
                var treeView = sender as SfTreeView;
                if (treeView != null)
                {
                    treeView.OnNodesChanged((TreeViewNodeCollection)args.OldValue, (TreeViewNodeCollection)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="ExpanderWidth"/>dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpanderWidthProperty =
            DependencyProperty.Register(
            nameof(ExpanderWidth),
            typeof(double),
            typeof(SfTreeView),
            new PropertyMetadata(30.0, (sender, args) =>
            {
                var treeView = sender as SfTreeView;

                if (treeView != null)
                {
                    treeView.OnExpanderWidthChanged((double)args.OldValue, (double)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="ChildPropertyName"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ChildPropertyNameProperty =
            DependencyProperty.Register(
            nameof(ChildPropertyName),
            typeof(string),
            typeof(SfTreeView),
            new PropertyMetadata(string.Empty, (sender, args) =>
            {
                var treeView = sender as SfTreeView;

                if (treeView != null)
                {
                    treeView.OnChildPropertyChanged((string)args.OldValue, (string)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="HierarchyPropertyDescriptorsProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HierarchyPropertyDescriptorsProperty =
            DependencyProperty.Register(
            nameof(HierarchyPropertyDescriptors),
            typeof(HierarchyPropertyDescriptors),
            typeof(SfTreeView),
            new PropertyMetadata(null, (sender, args) =>
                {
                    var treeView = sender as SfTreeView;

                    if (treeView != null)
                    {
                        treeView.OnHierarchyPropertyDescriptorsChanged((HierarchyPropertyDescriptors)args.OldValue, (HierarchyPropertyDescriptors)args.NewValue);
                    }
                }));

        /// <summary>
        /// Defines the ItemsSource dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(
            nameof(ItemsSource),
            typeof(object),
            typeof(SfTreeView),
            new PropertyMetadata(null, (sender, args) =>
            {
                var treeView = sender as SfTreeView;

                if (treeView != null)
                {
                    treeView.OnItemsSourceChanged((object)args.OldValue, (object)args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the FullRowSelect dependency property.
        /// </summary>
        public static readonly DependencyProperty FullRowSelectProperty =
            DependencyProperty.Register(
            nameof(FullRowSelect),
            typeof(bool),
            typeof(SfTreeView),
            new PropertyMetadata(false, (sender, args) =>
                {
                    var treeView = sender as SfTreeView;

                    if (treeView != null)
                    {
                        treeView.OnFullRowSelectChanged((bool)args.OldValue, (bool)args.NewValue);
                    }
                }));

        /// <summary>
        /// Defines the <see cref="SelectionMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register(
            nameof(SelectionMode),
            typeof(SelectionMode),
            typeof(SfTreeView),
            new PropertyMetadata(SelectionMode.Single, (sender, args) =>
            {
                var treeView = (SfTreeView)sender;
                treeView.OnSelectionModeChanged((SelectionMode)args.OldValue, (SelectionMode)args.NewValue);
            }));

        /// <summary>
        /// Defines the <see cref="SelectedItems" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register(
            nameof(SelectedItems),
            typeof(ObservableCollection<object>),
            typeof(SfTreeView),
            new PropertyMetadata(null, (sender, args) =>
                {
                    var treeView = (SfTreeView)sender;
                    treeView.OnSelectedItemsChanged((ObservableCollection<object>)args.OldValue, (ObservableCollection<object>)args.NewValue);
                }));

        /// <summary>
        /// Defines the <see cref="CurrentItemProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CurrentItemProperty =
            DependencyProperty.Register(
            nameof(CurrentItem),
            typeof(object),
            typeof(SfTreeView),
            new PropertyMetadata(null, (sender, args) =>
            {
                var treeview = (SfTreeView)sender;
                treeview.OnCurrentItemChanged(args.OldValue, args.NewValue);
            }));

        /// <summary>
        /// Defines the SelectedItem dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
          DependencyProperty.Register(
              nameof(SelectedItem),
              typeof(object),
              typeof(SfTreeView),
              new PropertyMetadata(null, (sender, args) =>
                  {
                      var treeView = sender as SfTreeView;

                      if (treeView != null)
                      {
                          treeView.OnSelectedItemChanged(args.OldValue, args.NewValue);
                      }
                  }));

        /// <summary>
        /// Defines the <see cref="SelectionBackgroundColor" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionBackgroundColorProperty =
             DependencyProperty.Register(
                 nameof(SelectionBackgroundColor),
                 typeof(Brush),
                 typeof(SfTreeView),
                 new PropertyMetadata(new SolidColorBrush(Colors.LightSkyBlue), (sender, args) =>
                     {
                         var treeView = sender as SfTreeView;

                         if (treeView != null)
                         {
                             treeView.OnSelectionBackgroundColorChanged(args.OldValue, args.NewValue);
                         }
                     }));

        /// <summary>
        /// Defines the <see cref="SelectionForegroundColor" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionForegroundColorProperty =
            DependencyProperty.Register(
                nameof(SelectionForegroundColor),
                typeof(Brush),
                typeof(SfTreeView),
                new PropertyMetadata(new SolidColorBrush(Colors.Black), (sender, args) =>
                    {
                        var treeView = sender as SfTreeView;

                        if (treeView != null)
                        {
                            treeView.OnSelectionForegroundColorChanged(args.OldValue, args.NewValue);
                        }
                    }));

        /// <summary>
        /// Defines the <see cref="FocusBorderThickness" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty FocusBorderThicknessProperty =
            DependencyProperty.Register(
                nameof(FocusBorderThickness),
                typeof(Microsoft.UI.Xaml.Thickness),
                typeof(SfTreeView),
                new PropertyMetadata(new Microsoft.UI.Xaml.Thickness(1), (sender, args) =>
                    {
                        var treeView = sender as SfTreeView;

                        if (treeView != null)
                        {
                            treeView.OnFocusBorderThicknessChanged(args.OldValue, args.NewValue);
                        }
                    }));

        /// <summary>
        /// Defines the <see cref="FocusBorderColor" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty FocusBorderColorProperty =
            DependencyProperty.Register(nameof(FocusBorderColor), typeof(Brush), typeof(SfTreeView), new PropertyMetadata(new SolidColorBrush(Colors.Gray), (sender, args) =>
            {
                var treeView = sender as SfTreeView;

                if (treeView != null)
                {
                    treeView.OnFocusBorderColorChanged(args.OldValue, args.NewValue);
                }
            }));

        /// <summary>
        /// Defines the <see cref="ExpandActionTrigger" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpandActionTriggerProperty =
            DependencyProperty.Register(
                nameof(ExpandActionTrigger),
                typeof(ExpandActionTrigger),
                typeof(SfTreeView),
                new PropertyMetadata(ExpandActionTrigger.Expander));

        /// <summary>
        /// Defines the <see cref="IsAnimationEnabledProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsAnimationEnabledProperty =
            DependencyProperty.Register(
                nameof(IsAnimationEnabled),
                typeof(bool),
                typeof(SfTreeView),
                new PropertyMetadata(false));

        /// <summary>
        /// Defines the <see cref="NodeSizeMode" /> dependency property.
        /// </summary>
        internal static readonly DependencyProperty NodeSizeModeProperty =
            DependencyProperty.Register(
                nameof(NodeSizeMode),
                typeof(NodeSizeMode),
                typeof(SfTreeView),
                new PropertyMetadata(NodeSizeMode.None));

        /// <summary>
        /// Defines the <see cref="ExpanderColor" /> dependency property.
        /// </summary>
        internal static readonly DependencyProperty ExpanderColorProperty =
            DependencyProperty.Register(
                nameof(ExpanderColor),
                typeof(Brush),
                typeof(SfTreeView),
                new PropertyMetadata(new SolidColorBrush(Colors.Black), (sender, args) =>
                    {
                        var treeView = sender as SfTreeView;

                        if (treeView != null)
                        {
                            treeView.OnExpanderColorChanged(args.OldValue, args.NewValue);
                        }
                    }));

        /// <summary>
        /// Defines the <see cref="ContentForegroundColor" /> dependency property.
        /// </summary>
        internal static readonly DependencyProperty ContentForegroundColorProperty =
            DependencyProperty.Register(
                nameof(ContentForegroundColor),
                typeof(Brush),
                typeof(SfTreeView),
                new PropertyMetadata(new SolidColorBrush(Colors.Black), (sender, args) =>
                {
                    var treeView = sender as SfTreeView;

                    if (treeView != null)
                    {
                        treeView.OnContentForegroundColorChanged(args.OldValue, args.NewValue);
                    }
                }));

        /// <summary>
        /// Defines the <see cref="ExpanderTemplateSelector" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpanderTemplateSelectorProperty =
            DependencyProperty.Register(
                nameof(ExpanderTemplateSelector),
                typeof(DataTemplateSelector),
                typeof(SfTreeView),
                new PropertyMetadata(null, (sender, args) =>
                    {
                        var treeView = sender as SfTreeView;

                        if (treeView != null)
                        {
                            treeView.OnExpanderTemplateSelectorChanged((DataTemplateSelector)args.OldValue, (DataTemplateSelector)args.NewValue);
                        }
                    }));

        /// <summary>
        /// Defines the <see cref="ItemTemplateSelector" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemTemplateSelectorProperty =
            DependencyProperty.Register(
                nameof(ItemTemplateSelector),
                typeof(DataTemplateSelector),
                typeof(SfTreeView),
                new PropertyMetadata(null, (sender, args) =>
                    {
                        var treeView = sender as SfTreeView;

                        if (treeView != null)
                        {
                            treeView.OnItemTemplateSelectorChanged((DataTemplateSelector)args.OldValue, (DataTemplateSelector)args.NewValue);
                        }
                    }));

        /// <summary>
        /// Defines the <see cref="AllowEditingProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowEditingProperty =
            DependencyProperty.Register(
                nameof(AllowEditing),
                typeof(bool),
                typeof(SfTreeView),
                new PropertyMetadata(false));

        /// <summary>
        /// Defines the <see cref="EditTemplateProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty EditTemplateProperty =
            DependencyProperty.Register(
                nameof(EditTemplate),
                typeof(DataTemplate),
                typeof(SfTreeView),
                new PropertyMetadata(null));

        /// <summary>
        /// Defines the <see cref="EditTemplateSelectorProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty EditTemplateSelectorProperty =
            DependencyProperty.Register(
                nameof(EditTemplateSelector),
                typeof(DataTemplateSelector),
                typeof(SfTreeView),
                new PropertyMetadata(null));

        /// <summary>
        /// Defines the <see cref="ItemContextFlyoutProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemContextFlyoutProperty =
            DependencyProperty.Register(
                nameof(ItemContextFlyout),
                typeof(FlyoutBase),
                typeof(SfTreeView),
                new PropertyMetadata(null));

        /// <summary>
        /// Defines the <see cref="AllowDeletingProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowDeletingProperty =
            DependencyProperty.Register(
                nameof(AllowDeleting),
                typeof(bool),
                typeof(SfTreeView),
                new PropertyMetadata(false));

        /// <summary>
        /// Defines the <see cref="LoadOnDemandCommandProperty" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty LoadOnDemandCommandProperty =
            DependencyProperty.Register(
                nameof(LoadOnDemandCommand),
                typeof(ICommand),
                typeof(SfTreeView),
                new PropertyMetadata(null));

        /// <summary>
        /// Defines the <see cref="CheckBoxMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CheckBoxModeProperty =
            DependencyProperty.Register(
            nameof(CheckBoxMode),
            typeof(CheckBoxMode),
            typeof(SfTreeView),
            new PropertyMetadata(CheckBoxMode.Individual));

        /// <summary>
        /// Defines the <see cref="ItemTemplateDataContextType"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemTemplateDataContextTypeProperty =
            DependencyProperty.Register(
            nameof(ItemTemplateDataContextType),
            typeof(ItemTemplateDataContextType),
            typeof(SfTreeView),
            new PropertyMetadata(ItemTemplateDataContextType.Item));

        /// <summary>
        /// Defines the <see cref="CheckedItems"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CheckedItemsProperty =
            DependencyProperty.Register(
            nameof(CheckedItems),
            typeof(ObservableCollection<object>),
            typeof(SfTreeView),
            new PropertyMetadata(null));

        /// <summary>
        /// Defines the <see cref="ShowLines"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowLinesProperty =
            DependencyProperty.Register(
            nameof(ShowLines),
            typeof(bool),
            typeof(SfTreeView),
            new PropertyMetadata(false, (sender, args) =>
                {
                    var treeView = sender as SfTreeView;

                    if (treeView != null && treeView.IsLoaded)
                    {
                        treeView.OnShowLinesPropertyChanged((bool)args.OldValue, (bool)args.NewValue);
                    }
                }));

        /// <summary>
        /// Defines the <see cref="ShowRootLines"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowRootLinesProperty =
            DependencyProperty.Register(
            nameof(ShowRootLines),
            typeof(bool),
            typeof(SfTreeView),
            new PropertyMetadata(false, (sender, args) =>
                {
                    var treeView = sender as SfTreeView;

                    if (treeView != null && treeView.IsLoaded)
                    {
                        treeView.UpdateLines();
                    }
                }));

        /// <summary>
        /// Defines the <see cref="LineStroke"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LineStrokeProperty =
            DependencyProperty.Register(
            nameof(LineStroke),
            typeof(SolidColorBrush),
            typeof(SfTreeView),
            new PropertyMetadata(new SolidColorBrush(Colors.DarkGray), (sender, args) =>
                {
                    var treeView = sender as SfTreeView;

                    if (treeView != null && treeView.IsLoaded)
                    {
                        treeView.OnLineStrokePropertyChanged((SolidColorBrush)args.OldValue, (SolidColorBrush)args.NewValue);
                    }
                }));

        /// <summary>
        /// Defines the <see cref="LineStrokeThickness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LineStrokeThicknessProperty =
            DependencyProperty.Register(
            nameof(LineStrokeThickness),
            typeof(double),
            typeof(SfTreeView),
            new PropertyMetadata(0.75, (sender, args) =>
                {
                    var treeView = sender as SfTreeView;

                    if (treeView != null && treeView.IsLoaded)
                    {
                        treeView.OnLineStrokeThicknessPropertyChanged((double)args.OldValue, (double)args.NewValue);
                    }
                }));


        #endregion
        #region Events

        /// <summary>
        /// Occurs when a node is about to collapse.
        /// </summary>
        public event EventHandler<NodeExpandingCollapsingEventArgs> NodeCollapsing;

        /// <summary>
        /// Occurs when a node is about to expand.
        /// </summary>
        public event EventHandler<NodeExpandingCollapsingEventArgs> NodeExpanding;

        /// <summary>
        /// Occurs when a node is completely collapsed.
        /// </summary>
        public event EventHandler<NodeExpandedCollapsedEventArgs> NodeCollapsed;

        /// <summary>
        /// Occurs when a node is completely expanded.
        /// </summary>
        public event EventHandler<NodeExpandedCollapsedEventArgs> NodeExpanded;

        /// <summary>
        /// Occurs while the selection change is business going on..
        /// </summary>
        public event EventHandler<ItemSelectionChangingEventArgs> SelectionChanging;

        /// <summary>
        /// Occurs when selection has benn changed.
        /// </summary>
        public event EventHandler<ItemSelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// Occurs when when an item is tapped.
        /// </summary>
        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        /// <summary>
        /// Occurs when when an item is double tapped.
        /// </summary>
        public event EventHandler<ItemDoubleTappedEventArgs> ItemDoubleTapped;

        /// <summary>
        /// Occurs when when an item is long pressed for a threshold period.
        /// </summary>
        public event EventHandler<ItemHoldingEventArgs> ItemHolding;

        /// <summary>
        /// Occurs when an item is checked.
        /// </summary>
        public event EventHandler<NodeCheckedEventArgs> NodeChecked;

        /// <summary>
        /// Occurs when node size was queried.
        /// </summary>
        public event EventHandler<QueryNodeSizeEventArgs> QueryNodeSize;

        /// <summary>
        /// Occurs when an item is prepared to start dragging. The event helps to provide data item and allowed effects for the drag and drop operation.
        /// </summary>
        public event EventHandler<TreeViewItemDragStartingEventArgs> ItemDragStarting;

        /// <summary>
        /// Occurs when an item dragging is started.
        /// </summary>
        public event EventHandler<TreeViewItemDragStartedEventArgs> ItemDragStarted;

        /// <summary>
        /// Occurs when an item is being dragged over another item.
        /// </summary>
        public event EventHandler<TreeViewItemDroppingEventArgs> ItemDropping;

        /// <summary>
        /// Occurs when an item is dragged over another item and dropped.
        /// </summary>
        public event EventHandler<TreeViewItemDroppedEventArgs> ItemDropped;

        /// <summary>
        /// Occurs when an item is set to edit.
        /// </summary>
        public event EventHandler<TreeViewItemBeginEditEventArgs> ItemBeginEdit;

        /// <summary>
        /// Occurs when a edit operation on an item is completed.
        /// </summary>
        public event EventHandler<TreeViewItemEndEditEventArgs> ItemEndEdit;

        /// <summary>
        /// Occurs when a item context menu window was open. 
        /// </summary>
        public event EventHandler<ItemContextFlyoutOpeningEventArgs> ItemContextFlyoutOpening;

        /// <summary>
        /// Occurs when an item is going to delete.
        /// </summary>
        public event EventHandler<ItemDeletingEventArgs> ItemDeleting;

        /// <summary>
        /// Occurs when an item is deleted.
        /// </summary>
        public event EventHandler<ItemDeletedEventArgs> ItemDeleted;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value that describes whether nodes should be automatically expanded when one of its child nodes are selected using <see cref="SelectedItem"/> property.
        /// </summary>
        /// <value>The auto expand.</value>
        public AutoExpandMode AutoExpandMode
        {
            get
            {
                return (AutoExpandMode)this.GetValue(AutoExpandModeProperty);
            }

            set
            {
                this.SetValue(AutoExpandModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the child nodes should be prepopulated or lazy-loaded when a node is expanded.
        /// </summary>
        /// <value>The population mode.</value>
        /// <remarks>
        /// <para>Property helps to determine whether the nodes should be load instantly or when needed (when expanding/collapsing).
        /// To load the child node's only when the node is expanded (make a requirement from database/souce) set the value <see cref="TreeNodePopulationMode.OnDemand" /> property, other wise set <see cref="TreeNodePopulationMode.Instant" />. </para>
        /// </remarks>
        public TreeNodePopulationMode NodePopulationMode
        {
            get
            {
                return (TreeNodePopulationMode)this.GetValue(NodePopulationModeProperty);
            }

            set
            {
                this.SetValue(NodePopulationModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the notification subscription mode.
        /// </summary>
        /// <value> This <see cref="NotificationSubscriptionMode.CollectionChange"/> and <see cref="NotificationSubscriptionMode.PropertyChange" />. </value>
        /// <remarks>Set this  property value to <see cref="NotificationSubscriptionMode.CollectionChange"/>, to derive changes such as add, move, remove, and replace in a collection  and set this  property value to <see cref="NotificationSubscriptionMode.PropertyChange" />, to be notified when the PropertyChanged event occurs on the property. </remarks>
        public NotificationSubscriptionMode NotificationSubscriptionMode
        {
            get
            {
                return (NotificationSubscriptionMode)this.GetValue(NotificationSubscriptionModeProperty);
            }

            set
            {
                this.SetValue(NotificationSubscriptionModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the position where the expander content should be placed.
        /// </summary>
        /// <remarks>
        /// This property helps to place the expanders at start or end of the treeview nodes.
        /// </remarks>
        /// <value>The expander position.</value>
        public ExpanderPosition ExpanderPosition
        {
            get
            {
                return (ExpanderPosition)this.GetValue(ExpanderPositionProperty);
            }

            set
            {
                this.SetValue(ExpanderPositionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the template used to display the content of each expander within a Node. It will display the expand and collpase button based on the node state.
        /// </summary>
        /// <value>The expander template.</value>
        public DataTemplate ExpanderTemplate
        {
            get
            {
                return (DataTemplate)this.GetValue(ExpanderTemplateProperty);
            }

            set
            {
                this.SetValue(ExpanderTemplateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the template used to display the content for each item within a Node, which is the main template to display corresponding data object for a Node.
        /// </summary>
        /// <value>The item template.</value>
        public DataTemplate ItemTemplate
        {
            get
            {
                return (DataTemplate)this.GetValue(ItemTemplateProperty);
            }

            set
            {
                this.SetValue(ItemTemplateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the DataTemplateSelector that selects the expander template for each Node items dynamically based on custom logic.
        /// </summary>
        /// <value>The expander template selector.</value>
        public DataTemplateSelector ExpanderTemplateSelector
        {
            get
            {
                return (DataTemplateSelector)this.GetValue(ExpanderTemplateSelectorProperty);
            }

            set
            {
                this.SetValue(ExpanderTemplateSelectorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the DataTemplateSelector that selects the item template for each Node dynamically based on custom logic.
        /// </summary>
        /// <value>The item template selector.</value>
        public DataTemplateSelector ItemTemplateSelector
        {
            get
            {
                return (DataTemplateSelector)this.GetValue(ItemTemplateSelectorProperty);
            }

            set
            {
                this.SetValue(ItemTemplateSelectorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the in-place editing feature is to be enabled or not. 
        /// </summary>
        /// <value> <c>true</c> if enabled; <c>false</c> otherwise. The default value is false.  </value>
        public bool AllowEditing
        {
            get
            {
                return (bool)this.GetValue(AllowEditingProperty);
            }

            set
            {
                this.SetValue(AllowEditingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the template used to allow the user to edit a treeview item.
        /// </summary>
        /// <value>The edit template.</value>
        public DataTemplate EditTemplate
        {
            get
            {
                return (DataTemplate)this.GetValue(EditTemplateProperty);
            }

            set
            {
                this.SetValue(EditTemplateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the DataTemplateSelector that selects the edit template for each node items dynamically based on custom logic.
        /// </summary>
        /// <value>The edit template selector.</value>
        public DataTemplateSelector EditTemplateSelector
        {
            get
            {
                return (DataTemplateSelector)this.GetValue(EditTemplateSelectorProperty);
            }

            set
            {
                this.SetValue(EditTemplateSelectorProperty, value);
            }
        }

        /// <summary>
        ///  Gets or sets the context menu for SfTreeView.
        /// </summary>
        /// <value>The item context flyout.</value>
        public FlyoutBase ItemContextFlyout
        {
            get
            {
                return (FlyoutBase)this.GetValue(ItemContextFlyoutProperty);
            }

            set
            {
                this.SetValue(ItemContextFlyoutProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the deleting a Node is to be enabled or not. 
        /// </summary>
        /// <value> <c>true</c> if enabled; <c>false</c> otherwise. The default value is false. </value>
        public bool AllowDeleting
        {
            get
            {
                return (bool)this.GetValue(AllowDeletingProperty);
            }

            set
            {
                this.SetValue(AllowDeletingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the height of the treeview node items.
        /// </summary>
        /// <value>The height of the item.</value>
        public double ItemHeight
        {
            get
            {
                return (double)this.GetValue(ItemHeightProperty);
            }

            set
            {
                this.SetValue(ItemHeightProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the animated indentation for the treeview node items; also this property helps to space or align the node's horizontally.
        /// </summary>
        /// <value>The node indent.</value>
        public double Indentation
        {
            get
            {
                return (double)this.GetValue(IndentationProperty);
            }

            set
            {
                this.SetValue(IndentationProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets a collection of type <see cref="TreeViewNode" /> that represents the hierarchical structure.
        /// </summary>
        /// <value>The nodes.</value>
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Verified. Suppression is OK here.")]
        public TreeViewNodeCollection Nodes
        {
            get
            {
                return (TreeViewNodeCollection)this.GetValue(NodesProperty);
            }

            set
            {
                this.SetValue(NodesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the expander in each node items.
        /// </summary>
        /// <value>The width of the expander.</value>
        public double ExpanderWidth
        {
            get
            {
                return (double)this.GetValue(ExpanderWidthProperty);
            }

            set
            {
                this.SetValue(ExpanderWidthProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the name of the property to retrieve the child data from a data item.
        /// </summary>
        /// <value>The name of the child property.</value>
        public string ChildPropertyName
        {
            get
            {
                return (string)this.GetValue(ChildPropertyNameProperty);
            }

            set
            {
                this.SetValue(ChildPropertyNameProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the collection of <see cref="HierarchyPropertyDescriptor" />.
        /// </summary>
        /// <value>The hierarchy property descriptors.</value>
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Verified. Suppression is OK here.")]
        public HierarchyPropertyDescriptors HierarchyPropertyDescriptors
        {
            get
            {
                return (HierarchyPropertyDescriptors)this.GetValue(HierarchyPropertyDescriptorsProperty);
            }

            set
            {
                this.SetValue(HierarchyPropertyDescriptorsProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets an object source used to generate the content of the SfTreeView.
        /// </summary>
        /// <value>The items source.</value>
        public object ItemsSource
        {
            get
            {
                return (object)this.GetValue(ItemsSourceProperty);
            }

            set
            {
                this.SetValue(ItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the selection of complete node row is to be enabled or not. 
        /// </summary>
        /// <value> <c>true</c> if entire row is to get selected; <c>false</c> otherwise. The default value is false.</value>
        public bool FullRowSelect
        {
            get
            {
                return (bool)this.GetValue(FullRowSelectProperty);
            }

            set
            {
                this.SetValue(FullRowSelectProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the item selection mode. 
        /// Values are : <see cref="Syncfusion.UI.Xaml.TreeView.SelectionMode.None"/>, <see cref="Syncfusion.UI.Xaml.TreeView.SelectionMode.Single"/>,<see cref="Syncfusion.UI.Xaml.TreeView.SelectionMode.SingleDeselect"/>,
        /// <see cref="Syncfusion.UI.Xaml.TreeView.SelectionMode.Multiple"/>, <see cref="Syncfusion.UI.Xaml.TreeView.SelectionMode.Extended"/>.
        /// </summary>
        /// <value>The selection mode.</value>
        public SelectionMode SelectionMode
        {
            get
            {
                return (SelectionMode)this.GetValue(SelectionModeProperty);
            }

            set
            {
                this.SetValue(SelectionModeProperty, value);
            }
        }

        /// <summary>
        /// Gets  all selected items.
        /// </summary>
        /// <value>The selected items.</value>
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Verified. Suppression is OK here.")]
        public ObservableCollection<object> SelectedItems
        {
            get { return (ObservableCollection<object>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the item that is current in the SfTreeView.
        /// </summary>
        /// <value>The current item.</value>
        public object CurrentItem
        {
            get { return (object)GetValue(CurrentItemProperty); }
            set { SetValue(CurrentItemProperty, value); }
        }

        /// <summary>
        /// Gets the last selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public object SelectedItem
        {
            get { return (object)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Gets or sets the background color of the selected item.
        /// </summary>
        /// <value>The background color of the selection.</value>
        public Brush SelectionBackgroundColor
        {
            get
            {
                return (Brush)this.GetValue(SelectionBackgroundColorProperty);
            }

            set
            {
                this.SetValue(SelectionBackgroundColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the foreground color of the selected item.
        /// </summary>
        /// <value>The foreground color of the selection.</value>
        public Brush SelectionForegroundColor
        {
            get
            {
                return (Brush)this.GetValue(SelectionForegroundColorProperty);
            }

            set
            {
                this.SetValue(SelectionForegroundColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the border color of the focused item.
        /// </summary>
        /// <value>The focus border color.</value>
        public Brush FocusBorderColor
        {
            get
            {
                return (Brush)this.GetValue(FocusBorderColorProperty);
            }

            set
            {
                this.SetValue(FocusBorderColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the border thickness of the focused item.
        /// </summary>
        /// <value>The focus border thickness.</value>
        public Microsoft.UI.Xaml.Thickness FocusBorderThickness
        {
            get
            {
                return (Microsoft.UI.Xaml.Thickness)this.GetValue(FocusBorderThicknessProperty);
            }

            set
            {
                this.SetValue(FocusBorderThicknessProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the action trigger to expand the Node.
        /// </summary>
        /// <value>The expand action trigger.</value>
        public ExpandActionTrigger ExpandActionTrigger
        {
            get
            {
                return (ExpandActionTrigger)this.GetValue(ExpandActionTriggerProperty);
            }

            set
            {
                this.SetValue(ExpandActionTriggerProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the expanding and collapsing animation for Node is to be enabled or not. 
        /// </summary>
        /// <value> <c>true</c> if enabled; <c>false</c> otherwise. The default value is false. </value>
        public bool IsAnimationEnabled
        {
            get
            {
                return (bool)this.GetValue(IsAnimationEnabledProperty);
            }

            set
            {
                this.SetValue(IsAnimationEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the load on demand command.
        /// </summary>
        /// <value>
        /// The load on demand command.
        /// </value>
        public ICommand LoadOnDemandCommand
        {
            get
            {
                return (ICommand)this.GetValue(LoadOnDemandCommandProperty);
            }

            set
            {
                this.SetValue(LoadOnDemandCommandProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether CheckBoxes are to be enabled in the SfTreeView control.
        /// </summary>
        /// <value>The check box mode.</value>
        public CheckBoxMode CheckBoxMode
        {
            get
            {
                return (CheckBoxMode)this.GetValue(CheckBoxModeProperty);
            }

            set
            {
                this.SetValue(CheckBoxModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the data context type of the item template.
        /// </summary>
        /// <value>The item template data context.</value>
        public ItemTemplateDataContextType ItemTemplateDataContextType
        {
            get
            {
                return (ItemTemplateDataContextType)this.GetValue(ItemTemplateDataContextTypeProperty);
            }

            set
            {
                this.SetValue(ItemTemplateDataContextTypeProperty, value);
            }
        }

        /// <summary>
        /// Gets  the items where CheckBoxes are enabled and all checked items in the collection.
        /// </summary>
        /// <value>The check box items.</value>
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Verified. Suppression is OK here.")]
        public ObservableCollection<object> CheckedItems
        {
            get
            {
                return (ObservableCollection<object>)this.GetValue(CheckedItemsProperty);
            }

            set
            {
                this.SetValue(CheckedItemsProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the value that indicates whether the user can view the node lines.
        /// </summary>
        /// <remarks>Property helps to set whether the node should show or hide the lines that indicates the path between a parent and child's within the SfTreeView.</remarks>
        /// <value><c>true</c> if [show lines] [node]; otherwise, <c>false</c>.</value>
        public bool ShowLines
        {
            get
            {
                return (bool)this.GetValue(ShowLinesProperty);
            }

            set
            {
                this.SetValue(ShowLinesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show root lines.
        /// </summary>
        /// <remarks>This property helps to set whether the node should show or hide the lines between the parent nodes.</remarks>
        /// <value><c>true</c> if [should show root lines]; otherwise, <c>false</c>.</value>
        public bool ShowRootLines
        {
            get
            {
                return (bool)this.GetValue(ShowRootLinesProperty);
            }

            set
            {
                this.SetValue(ShowRootLinesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the color of the stroke.
        /// </summary>
        /// <value>The color of the line stroke.</value>
        public SolidColorBrush LineStroke
        {
            get
            {
                return (SolidColorBrush)this.GetValue(LineStrokeProperty);
            }

            set
            {
                this.SetValue(LineStrokeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the stroke thickness.
        /// </summary>
        /// <value>The stroke thickness.</value>
        /// <remarks>This property helps to specify the thickness of the line between the nodes with in an SfTreeView control.</remarks>
        public double LineStrokeThickness
        {
            get
            {
                return (double)this.GetValue(LineStrokeThicknessProperty);
            }

            set
            {
                this.SetValue(LineStrokeThicknessProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the drag and drop controller of the SfTreeview.
        /// </summary>
        /// <value>The drag and drop controller.</value>
        public TreeViewDragDropController DragDropController
        {
            get
            {
                return this.dragDropController;
            }

            set
            {
                if (this.dragDropController != null)
                {
                    this.dragDropController.Dispose();
                }

                this.dragDropController = value;

                if (this.dragDropController != null)
                {
                    this.dragDropController.OnAttach(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the size mode of SfTreeView node items.
        /// </summary>
        /// <value>The size of the node.</value>
        internal NodeSizeMode NodeSizeMode
        {
            get
            {
                return (NodeSizeMode)this.GetValue(NodeSizeModeProperty);
            }

            set
            {
                this.SetValue(NodeSizeModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the foreground color of the expander.
        /// </summary>
        /// <value>The color of the expander.</value>
        internal Brush ExpanderColor
        {
            get
            {
                return (Brush)this.GetValue(ExpanderColorProperty);
            }

            set
            {
                this.SetValue(ExpanderColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the foreground color of the text.
        /// </summary>
        /// <value>The color of the content foreground.</value>
        internal Brush ContentForegroundColor
        {
            get
            {
                return (Brush)this.GetValue(ContentForegroundColorProperty);
            }

            set
            {
                this.SetValue(ContentForegroundColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the automation id.
        /// </summary>
        /// <value>The automation identifier.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Verified. Suppression is  OK here.")]
        internal string AutomationId
        {
            get
            {
                return this.automationId;
            }

            set
            {
                if (this.automationId != value)
                {
                    this.automationId = value;

                    if (this.automationId == null)
                        this.automationId = string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets or sets the treeview container layout manager.
        /// </summary>
        /// <value>The layout.</value>
        internal LayoutBase LayoutManager { get; set; }

        /// <summary>
        /// Gets or sets the treeview items container.
        /// </summary>
        /// <value>The view.</value>
        internal TreeCollectionView View { get; set; }

        /// <summary>
        /// Gets or sets item generator.
        /// </summary>
        internal ItemGenerator ItemGenerator { get; set; }

        /// <summary>
        /// Gets or sets the custom control scroll viewer.
        /// </summary>
        /// <value>The extended scroll view.</value>
        internal ScrollViewer ExtendedScrollView { get; set; }

        /// <summary>
        /// Gets or sets the collection of all generated TreeNode in the treeview.
        /// </summary>
        /// <value>The treeview items.</value>
        internal TreeNodeContainer TreeNodeContainer { get; set; }

        /// <summary>
        /// Gets or sets the selection controller.
        /// </summary>
        /// <value>The selection controller.</value>
        internal SelectionController SelectionController { get; set; }

        /// <summary>
        /// Gets a value indicating whether [can raise item drag starting algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item drag starting algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemDragStarting
        {
            get
            {
                return this.ItemDragStarting != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item drag started algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item drag started algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemDragStarted
        {
            get
            {
                return this.ItemDragStarted != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item dropping algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item dropping algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemDropping
        {
            get
            {
                return this.ItemDropping != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item dropped algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item dropped algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemDropped
        {
            get
            {
                return this.ItemDropped != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item begin edit algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item begin edit algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemBeginEdit
        {
            get
            {
                return this.ItemBeginEdit != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item end edit algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item end edit algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemEndEdit
        {
            get
            {
                return this.ItemEndEdit != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item context menu opening algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item context menu opening algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemContextMenuOpening
        {
            get
            {
                return this.ItemContextFlyoutOpening != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item deleting algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item deleting algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemDeleting
        {
            get
            {
                return this.ItemDeleting != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can raise item deleted algorithm].
        /// </summary>
        /// <value><c>true</c> if [can raise item deleted algorithm]; otherwise, <c>false</c>.</value>
        internal bool CanRaiseItemDeleted
        {
            get
            {
                return this.ItemDeleted != null;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SfTreeView"/> class.
        /// </summary>
        public SfTreeView()
        {
            this.Loaded += this.OnLoaded;
            this.DefaultStyleKey = typeof(SfTreeView);
            this.Background = new SolidColorBrush(Colors.Transparent);
            this.InitializeTreeView();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
            => Syncfusion.Core.WinUI.LicenseHelper.ValidateLicense(this.XamlRoot, false);

        #endregion

        #region Fields

        private long canDragToken;

        private long allowDropToken;

        private long isEnabledToken;

        private long editControlVisibilityToken;

        private long contentViewVisibilityToken;

        private TreeNodeContainer oldContainer;

        private TreeViewDragDropController dragDropController;

        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Verified. Suppression is  OK here.")]
        internal bool IsViewLoaded = false;

        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Verified. Suppression is  OK here.")]
        internal bool IsLoadedEventFired = false;

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1306:FieldNamesMustBeginWithLowerCaseLetter", Justification = "Verified. Suppression is  OK here.")]
        private bool IsInDisposing = false;

        private string automationId = string.Empty;

        internal bool IsInternalPropertyChanged;
        #endregion

        #region Public Methods

        /// <summary>
        ///  Releases the managed and unmanaged to resources on SfTreeView.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Expands the specified node.
        /// </summary>
        /// <param name="treeViewNode">The treeview node.</param>
        public void ExpandNode(TreeViewNode treeViewNode)
        {
            if (treeViewNode == null)
            {
                return;
            }

            // IsInternalPropertyChanged stops Node_PropertyChanged from treating the IsExpanded
            // change as an external one and calling ExpandNode again.
            this.IsInternalPropertyChanged = true;
            this.View.ExpandNode(treeViewNode, treeViewNode.Level);
            this.IsInternalPropertyChanged = false;
            this.RaiseStateChangedEvent(treeViewNode, true);
            // SetDirty and ResetCache make the root recompute its visible row count.
            // RefreshTreeView then reads that count through UpdateRowCount.
            this.View.RootNode.SetDirty();
            this.View.RootNode.ResetCache = true;

            if (this.IsAnimationEnabled)
            {
                // The animating node is recorded before the refresh, so the layout pass that
                // follows can animate that node.
                this.LayoutManager.NodeInAnimation = treeViewNode;
            }

            this.RefreshTreeView(false);
        }

        /// <summary>
        /// Collapses the specified node.
        /// </summary>
        /// <param name="treeViewNode">The treeview node.</param>
        public void CollapseNode(TreeViewNode treeViewNode)
        {
            if (treeViewNode == null)
            {
                return;
            }

            // As in ExpandNode, the guard stops the IsExpanded change from re-entering
            // CollapseNode through Node_PropertyChanged.
            this.IsInternalPropertyChanged = true;
            this.View.CollapseNode(treeViewNode, treeViewNode.Level);
            this.IsInternalPropertyChanged = false;
            this.RaiseStateChangedEvent(treeViewNode, false);
            this.View.RootNode.SetDirty();

            if (this.IsAnimationEnabled)
            {
                this.LayoutManager.NodeInAnimation = treeViewNode;
            }

            this.RefreshTreeView(false);
        }

        /// <summary>
        ///  Collapses the nodes in the treeview.
        /// </summary>
        /// <param name="level">The level for collapsing the nodes</param>
        /// <remarks>This method helps to programmatically collapse the SfTreeView nodes based on an optional level parameter.</remarks>
        public void CollapseNodes(int level = -1)
        {
            // A level of -1 is passed on to the view unchanged; ExpandAll and CollapseAll use that
            // value.
            this.IsInternalPropertyChanged = true;
            this.View.CollapseNodes(level);
            this.IsInternalPropertyChanged = false;
            this.View.RootNode.SetDirty();
            this.RefreshTreeView(false);
        }

        /// <summary>
        ///  Expands the nodes in the treeview.
        /// </summary>
        /// <param name="level">The level to expand the nodes</param>
        /// <remarks>This method helps to programmatically expand the SfTreeView nodes based on an optional level parameter.</remarks>
        public void ExpandNodes(int level = -1)
        {
            this.IsInternalPropertyChanged = true;
            this.View.ExpandNodes(level);
            this.IsInternalPropertyChanged = false;
            this.View.RootNode.SetDirty();
            this.RefreshTreeView(false);
        }

        /// <summary>
        /// Expands all the item container recursively
        /// </summary>
        /// <remarks>  
        /// This method helps to programmatically expand the SfTreeView.
        /// </remarks>
        public void ExpandAll()
        {
            this.ExpandNodes(-1);
        }
        /// <summary>
        /// Collapses all the item container recursively
        /// </summary>
        /// <remarks>  
        /// This method helps to programmatically collapse the SfTreeView.
        /// </remarks>
        public void CollapseAll()
        {
            this.CollapseNodes(-1);
        }
        /// <summary>
        /// Selects all the node items in the treeview.
        /// </summary>
        public void SelectAll()
        {
            // An empty or not-yet-built view, or a missing selection controller, makes this a
            // no-op.
            if (this.View == null || this.View.RootNode == null || this.View.RootNode.Count <= 0 || this.SelectionController == null) return;
            this.SelectionController.SelectAll(this.View.RootNode);
        }

        /// <summary>
        /// Gets the node at a specified relative position. The node at that point is returned as an NodeInfo object. <see cref="TreeViewNode" />
        /// </summary>
        /// <param name="point">The specified position relative to the control.</param>
        /// <returns>Returns a NodeInfo at a specified position.</returns>
        public TreeViewNode GetNodeAt(Windows.Foundation.Point point)
        {
            // Maps a point to a row index first. A point outside any item gives no item info, and
            // then null is returned.
            var rowIndex = this.TreeNodeContainer.PointToRowIndex(point, false);
            var itemInfo = TreeViewHelper.GetItemInfo(this, rowIndex);
            return itemInfo?.Node;
        }

        /// <summary>
        /// Brings the specified node into view(Note: This method is applicable only when virtualization properties were enabled such as VirtualizingPanel.IsVirtualizing property value should to changed to true).
        /// </summary>
        /// <param name="item">The specified node item which we want to bring into view.</param>
        /// <param name="disableAnimation">Indicates whether the animation feature need to be enabled while scrolling to node item.</param>
        /// <param name="canExpand">Indicates whether the parent node items need to expand to bring the node into view.</param>
        /// <param name="scrollToPosition">Specifies the position that indicates, how should the node items scroll into view of its parent node. Values are <see cref="ScrollToPosition.Start"/>, <see cref="ScrollToPosition.End"/>, <see cref="ScrollToPosition.MakeVisible"/> and <see cref="ScrollToPosition.Center"/>.</param>
        /// <example>
        /// <para>To use this feature set the virtualizing properties (IsVirtualizing) value to true.</para>
        /// XAML :
        /// <Code language="xaml">
        /// <![CDATA[
        /// <Grid x:Name="LayoutRoot" Background="White">
        ///        <Button Height="Auto" Width="Auto" Content="Bring into View" Click="Button_Click" />
        /// 
        ///        <treeview:SfTreeView x:Name="treeView"
        ///                             ItemHeight="32"
        ///                             Grid.Row="1">
        ///            <treeview:SfTreeView.Nodes>
        ///               ............
        ///           </treeview:SfTreeView.Nodes>
        ///       </treeview:SfTreeView>
        /// </Grid>
        /// ]]>
        /// </Code>
        /// <para>For the above XAML code sample, we can bring the specific node item into view with the following code.</para>
        /// C#
        /// <code language="c#">
        /// <![CDATA[
        /// TreeViewNode viewNode = this.treeView.Nodes[0] as TreeViewNode;
        /// this.treeView.BringIntoView(viewNode as TreeViewNode, false, true, ScrollToPosition.MakeVisible);
        /// ]]>
        /// </code>
        /// </example>
        /// <remarks>This method helps to programmatically bring the specified node into view.</remarks>
        public void BringIntoView(TreeViewNode item, bool disableAnimation = false, bool canExpand = false,
            ScrollToPosition scrollToPosition = ScrollToPosition.Start)
        {
            if (View == null || View.RootNode == null || item == null) return;
            // IndexOf returns -1 for a node hidden under a collapsed ancestor. With canExpand, the
            // ancestors are expanded and the index is looked up again.
            var itemIndex = this.View.RootNode.IndexOf(item);
            if (canExpand && itemIndex == -1)
            {
                this.ValidateCollapsedNode(this.Nodes, item);
            }

            // Without canExpand a hidden node keeps index -1; the index overload then clamps it to
            // 0 and scrolls to the top.
            itemIndex = this.View.RootNode.IndexOf(item);
            this.BringIntoView(itemIndex, scrollToPosition, disableAnimation);
        }

        /// <summary>
        /// Brings the specified node into view(Note: This method is applicable only when virtualization properties were enabled such as VirtualizingPanel.IsVirtualizing property value should to changed to true).
        /// </summary>
        /// <param name="dataObject">The specified node item which we want to bring into view.</param> 
        /// <param name="disableAnimation">Indicates whether the animation feature need to be enabled while scrolling to node item.</param>
        /// <param name="canExpand">Indicates whether the parent node items need to expand to bring the node into view.</param>
        /// <param name="scrollToPosition">Specifies the position that indicates, how should the node items scroll into view of its parent node. Values are <see cref="ScrollToPosition.Start"/>, <see cref="ScrollToPosition.End"/>, <see cref="ScrollToPosition.MakeVisible"/> and <see cref="ScrollToPosition.Center"/>.</param>
        /// <example>
        /// <para>To use this feature set the virtualizing  properties (IsVirtualizing) value to true.</para>
        /// XAML :
        /// <Code language="xaml">
        /// <![CDATA[
        /// <Grid x:Name="LayoutRoot" Background="White">
        ///        <Button Height="Auto" Width="Auto" Content="Bring into View" Click="Button_Click" />
        /// 
        ///        <treeview:SfTreeView x:Name="treeView"
        ///                               IsVirtualizingMode="True"
        ///                               ItemHeight="32"
        ///                               Grid.Row="1">
        ///        </treeview:SfTreeView>
        /// </Grid>
        /// ]]>
        /// </Code>
        /// <para>For the above XAML code sample, we can bring the specific node item into view with the following code.</para>
        /// C#    
        /// <code language="c#">
        /// <![CDATA[
        /// this.treeView.ItemsSource = new CloudDevelopment().GenerateList(); 
        /// this.treeView.BringIntoView(CloudDevelopment.FourthChapterBook as BookInfo, false, true, ScrollToPosition.MakeVisible);
        /// ]]>       
        /// </code>
        /// </example>
        /// <remarks>This method helps to programmatically bring the specified node into view.</remarks>
        public void BringIntoView(object dataObject, bool disableAnimation = false, bool canExpand = false,
            ScrollToPosition scrollToPosition = ScrollToPosition.Start)
        {
            if (View == null || View.RootNode == null || dataObject == null) return;
            var itemIndex = this.View.RootNode.IndexOf(dataObject);
            if (canExpand && itemIndex == -1)
            {
                this.ValidateCollapsedNode(this.Nodes, dataObject);
            }

            itemIndex = this.View.RootNode.IndexOf(dataObject);
            this.BringIntoView(itemIndex, scrollToPosition, disableAnimation);
        }

        /// <summary>
        /// Begins the edit.
        /// </summary>
        /// <param name="treeViewNode">The treeview node.</param>
        public void BeginEdit(TreeViewNode treeViewNode)
        {
            if (!AllowEditing || treeViewNode == null || SelectionMode == Syncfusion.UI.Xaml.TreeView.SelectionMode.None)
            {
                return;
            }

            // Editing targets the current item, so CurrentItem is moved to the node's resolved
            // content before the edit starts.
            var currentItem = this.SelectionController.ResolveTreeNodeContent(treeViewNode);
            if (this.CurrentItem != currentItem)
            {
                this.CurrentItem = currentItem;
            }

            this.InitializeEditControl(treeViewNode);
        }

        /// <summary>
        /// Ends the edit.
        /// </summary>
        /// <param name="treeViewNode">The treeview node.</param>
        public void EndEdit(TreeViewNode treeViewNode)
        {
            var itemInfo = TreeViewHelper.GetItemInfo(this, treeViewNode);
            if (itemInfo == null)
            {
                return;
            }

            if (!itemInfo.IsEditing)
            {
                return;
            }

            // The editing flag is cleared before the commit, so the LostFocus handler sees the
            // item as already out of edit mode.
            this.SetIsEditingState(itemInfo, false);
            this.EndEdit(itemInfo, true);

            // Only nested (bound) views hold an IEditableObject that needs EndEdit. The lookup
            // mirrors the one in BeginEdit.
            if (this.View is TreeNestedCollectionView)
            {
                IEditableObject editableObject;

                if (itemInfo.ContentView.Content is TreeViewNode)
                    editableObject = (itemInfo.ContentView.Content as TreeViewNode).Content as IEditableObject;
                else
                    editableObject = itemInfo.ContentView.Content as IEditableObject;

                if (editableObject != null)
                    editableObject.EndEdit();
            }
        }
        #endregion

        #region Internal Methods

        internal void RefreshView()
        {
            this.RefreshTreeView(true);
        }

        internal void RaiseStateChangedEvent(TreeViewNode node, bool isExpanded)
        {
            // The item and its peer are looked up only while an automation client listens for
            // property changes, so this costs nothing otherwise.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                var item = TreeViewHelper.GetItemInfo(this, node);

                if (item != null && (Control)item.Element != null)
                {
                    var peer = FrameworkElementAutomationPeer.FromElement((Control)item.Element);
                    if (peer != null && peer is Syncfusion.UI.Xaml.Automation.Peers.TreeViewItemAutomationPeer)
                    {
                        var automationPeer = peer as Syncfusion.UI.Xaml.Automation.Peers.TreeViewItemAutomationPeer;
                        automationPeer.RaiseExpandCollpaseEvent(isExpanded);
                    }
                }
            }
        }

        /// <summary>
        /// With data, only that one item is marked dirty, with index -1, so it is re-prepared.
        /// Without data, every node item is reset.
        /// </summary>
        internal void ResetTreeViewItems(object data = null)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }
            if (data != null)
            {
                var itemInfo = this.LayoutManager.GetItemInfo(data, false);
                if (itemInfo != null)
                {
                    itemInfo.ItemIndex = -1;
                    itemInfo.IsDirty = true;
                }
            }
            else
            {
                this.LayoutManager.ResetTreeViewItems(ItemType.Node, false);
            }

            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        void ITreeCollectionView.RaiseNodeCheckedEvent(TreeViewNode treeViewNode)
        {
            if (this.NodeChecked != null)
            {
                var eventArgs = new NodeCheckedEventArgs
                {
                    Node = treeViewNode
                };

                this.NodeChecked(this, eventArgs);
            }
        }

        /// <summary>
        /// Change notices are ignored before the template is applied and during disposal, because
        /// the layout objects may not exist then.
        /// </summary>
        void ITreeCollectionView.Node_PropertyChanged(
            TreeViewNode node,
            PropertyChangeNotificationSource notificationSource,
            PropertyChangedEventArgs e)
        {
            if (!this.IsViewLoaded || IsInDisposing)
            {
                return;
            }
            // These properties change what the expander shows, so the expander view is reloaded
            // and not just re-measured.
            if (e.PropertyName == "ShowExpanderAnimation" || e.PropertyName == "Content" || e.PropertyName == "HasChildNodes")
            {
                var itemInfo = this.LayoutManager.GetItemInfo(node, false);

                if (itemInfo != null)
                {
                    itemInfo.NeedToReloadExpanderView = true;
                    itemInfo.IsDirty = true;
                    TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
                }
            }
            else if (e.PropertyName == "IsExpanded")
            {
                // Reacts only to IsExpanded changes from outside. The control's own expand and
                // collapse calls raise IsInternalPropertyChanged to skip this branch; ExpandParent
                // sets IsExpanded directly, so it is handled here.
                if (!this.IsInternalPropertyChanged)
                {
                    if (node.IsExpanded)
                    {
                        this.ExpandNode(node);
                    }
                    else
                    {
                        this.CollapseNode(node);
                    }

                    this.View.RootNode.SetDirty();
                    this.RefreshTreeView(false);
                }
            }
        }

        /// <summary>
        /// A node's children start on the row after the node, so the old child rows are removed and
        /// the new ones inserted at IndexOf(node) + 1. Example: node at row 4 with 3 old and 5 new
        /// children: remove 3 rows at row 5, then insert 5 rows at row 5.
        /// </summary>
        void ITreeCollectionView.ChildItemsSourceChanged(
            TreeViewNode node,
            int oldChildNodesCount,
            int newChildNodescount,
            PropertyChangedEventArgs e)
        {
            var rowIndex = this.View.RootNode.IndexOf(node) + 1;
            this.UpdateLineIndex(NotifyCollectionChangedAction.Remove, rowIndex, oldChildNodesCount);
            this.UpdateLineIndex(NotifyCollectionChangedAction.Add, rowIndex, newChildNodescount);
        }

        void ITreeCollectionView.Node_CollectionChanged(
            TreeViewNode parentNode,
            int count,
            NotifyCollectionChangedEventArgs e)
        {
            if (!this.IsViewLoaded || IsInDisposing)
            {
                return;
            }
            if (this.TreeNodeContainer != null)
            {
                // Counts come from GetYAmountCache, so an added expanded subtree inserts one row
                // for every visible descendant, not only one row for the node.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    this.UpdateLineIndex(e.Action, e.NewStartingIndex, (e.NewItems[0] as TreeViewNode).GetYAmountCache());
                }
                else if (e.Action == NotifyCollectionChangedAction.Move)
                {
                    this.UpdateLineIndex(
                        NotifyCollectionChangedAction.Remove,
                        e.OldStartingIndex,
                        (e.OldItems[0] as TreeViewNode).GetYAmountCache());

                    this.UpdateLineIndex(
                        NotifyCollectionChangedAction.Add,
                        e.NewStartingIndex,
                        (e.OldItems[0] as TreeViewNode).GetYAmountCache());
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    // The removed node's item is dropped from SelectedItems unless the selection
                    // controller is itself driving the change, which would otherwise run that
                    // update again.
                    if (!this.SelectionController.IsInSelection)
                    {
                        var selectedItem = this.SelectionController.ResolveTreeNodeContent(e.OldItems[0]);
                        this.SelectedItems.Remove(selectedItem);
                    }

                    this.UpdateLineIndex(
                        e.Action,
                        e.OldStartingIndex,
                        (e.OldItems[0] as TreeViewNode).GetYAmountCache());
                    this.LayoutManager.UpdateRowCount();
                    this.LayoutManager.ResetTreeViewItems();
                }
                else if (e.Action == NotifyCollectionChangedAction.Replace)
                {
                    var rowIndex = this.View.RootNode.IndexOf(e.NewItems[0]);
                    var oldExtent = (e.OldItems[0] as TreeViewNode).GetYAmountCache();
                    var newExtent = (e.NewItems[0] as TreeViewNode).GetYAmountCache();
                    this.UpdateLineIndex(NotifyCollectionChangedAction.Remove, rowIndex, oldExtent);
                    this.UpdateLineIndex(NotifyCollectionChangedAction.Add, rowIndex, newExtent);
                }
                else if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    // A reset removes the rows that followed the parent, starting at row 0 for
                    // root-level nodes. Example: parent at row 2 with count 4 removes rows 3 to 6.
                    var rowIndex = parentNode == null ? 0 : this.View.RootNode.IndexOf(parentNode) + 1;
                    this.UpdateLineIndex(NotifyCollectionChangedAction.Remove, rowIndex, count);
                }

                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        /// <summary>
        /// Returns false when a handler cancels, and the caller then must not expand. With no
        /// handlers, expanding always goes ahead.
        /// </summary>
        internal bool RaiseNodeExpandingEvent(TreeViewNode treeViewNode)
        {
            if (this.NodeExpanding != null)
            {
                var eventArgs = new NodeExpandingCollapsingEventArgs
                {
                    Node = treeViewNode
                };

                this.NodeExpanding(this, eventArgs);
                return !eventArgs.Cancel;
            }

            return true;
        }

        internal void RaiseNodeExpandedEvent(TreeViewNode treeViewNode)
        {
            if (this.NodeExpanded != null)
            {
                var eventArgs = new NodeExpandedCollapsedEventArgs
                {
                    Node = treeViewNode
                };

                this.NodeExpanded(this, eventArgs);
            }
        }

        internal bool RaiseNodeCollapsingEvent(TreeViewNode treeViewNode)
        {
            if (this.NodeCollapsing != null)
            {
                var eventArgs = new NodeExpandingCollapsingEventArgs
                {
                    Node = treeViewNode
                };

                this.NodeCollapsing(this, eventArgs);
                return !eventArgs.Cancel;
            }

            return true;
        }

        internal void RaiseNodeCollapsedEvent(TreeViewNode treeViewNode)
        {
            if (this.NodeCollapsed != null)
            {
                var eventArgs = new NodeExpandedCollapsedEventArgs
                {
                    Node = treeViewNode
                };

                this.NodeCollapsed(this, eventArgs);
            }
        }

        /// <summary>
        /// Returns false when a handler cancels the selection change. With no handlers the change
        /// is always allowed.
        /// </summary>
        internal bool RaiseSelectionChangingEvent(IList<object> addeditems, IList<object> removeditems)
        {
            if (this.SelectionChanging != null)
            {
                var eventArgs = new ItemSelectionChangingEventArgs
                {
                    AddedItems = addeditems,
                    RemovedItems = removeditems
                };

                this.SelectionChanging(this, eventArgs);

                return !eventArgs.Cancel;
            }

            return true;
        }

        internal void RaiseSelectionChangedEvent(IList<object> addeditems, IList<object> removeditems)
        {
            if (this.SelectionChanged != null)
            {
                var eventArgs = new ItemSelectionChangedEventArgs
                {
                    AddedItems = addeditems,
                    RemovedItems = removeditems
                };

                this.SelectionChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// Returns false once a handler marks the tap handled, so the default tap processing is
        /// skipped.
        /// </summary>
        internal bool RaiseItemTapped(TreeViewNode treeViewNode, System.Drawing.Point position)
        {
            if (this.ItemTapped != null)
            {
                var eventArgs = new ItemTappedEventArgs
                {
                    Node = treeViewNode,
                    Position = position
                };

                this.ItemTapped(this, eventArgs);
                return !eventArgs.Handled;
            }

            return true;
        }

        internal bool RaiseItemDoubleTapped(TreeViewNode treeViewNode, System.Drawing.Point position)
        {
            if (this.ItemDoubleTapped != null)
            {
                var eventArgs = new ItemDoubleTappedEventArgs
                {
                    Node = treeViewNode,
                    Position = position
                };

                this.ItemDoubleTapped(this, eventArgs);
                return !eventArgs.Handled;
            }

            return true;
        }

        internal void RaiseItemHolding(TreeViewNode treeViewNode, System.Drawing.Point position)
        {
            if (this.ItemHolding != null)
            {
                var eventArgs = new ItemHoldingEventArgs
                {
                    Node = treeViewNode,
                    Position = position,
                };

                this.ItemHolding(this, eventArgs);
            }
        }

        /// <summary>
        /// LoadOnDemandCommand must be set before this runs; there is no null check.
        /// </summary>
        internal void RaiseLoadOnDemandCommand(TreeViewNode treeViewNode)
        {
            this.LoadOnDemandCommand.Execute(treeViewNode);
        }

        internal void RaiseQueryNodeSize(QueryNodeSizeEventArgs args)
        {
            if (this.QueryNodeSize != null)
            {
                this.QueryNodeSize(this, args);
            }
        }

        internal void RaiseItemDragStarting(TreeViewItemDragStartingEventArgs args)
        {
            if (this.ItemDragStarting != null)
            {
                this.ItemDragStarting(this, args);
            }
        }

        internal void RaiseItemDragStarted(TreeViewItemDragStartedEventArgs args)
        {
            if (this.ItemDragStarted != null)
            {
                this.ItemDragStarted(this, args);
            }
        }

        internal void RaiseItemDropping(TreeViewItemDroppingEventArgs args)
        {
            if (this.ItemDropping != null)
            {
                this.ItemDropping(this, args);
            }
        }

        internal void RaiseItemDropped(TreeViewItemDroppedEventArgs args)
        {
            if (this.ItemDropped != null)
            {
                this.ItemDropped(this, args);
            }
        }

        internal void RaiseItemBeginEdit(TreeViewItemBeginEditEventArgs args)
        {
            if (this.ItemBeginEdit != null)
            {
                this.ItemBeginEdit(this, args);
            }
        }

        internal void RaiseItemEndEdit(TreeViewItemEndEditEventArgs args)
        {
            if (this.ItemEndEdit != null)
            {
                this.ItemEndEdit(this, args);
            }
        }

        internal void RaiseItemContextMenuOpening(ItemContextFlyoutOpeningEventArgs args)
        {
            if (this.ItemContextFlyoutOpening != null) this.ItemContextFlyoutOpening(this, args);
        }

        internal void RaiseItemDeleting(ItemDeletingEventArgs args)
        {
            if (this.ItemDeleting != null) this.ItemDeleting(this, args);
        }

        internal void RaiseItemDeleted(ItemDeletedEventArgs args)
        {
            if (this.ItemDeleted != null) this.ItemDeleted(this, args);
        }

        internal bool CanQueryNodeSize()
        {
            return this.QueryNodeSize != null;
        }

        /// <summary>
        /// canResetRowHeight also discards the row heights; canResetNodeView recreates node views
        /// instead of only refreshing them.
        /// </summary>
        internal void RefreshTreeView(bool canResetRowHeight, bool canResetNodeView = false)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }
            // The row count is updated first, so the reset and the forced layout see the new
            // number of rows.
            this.LayoutManager.UpdateRowCount();

            if (canResetRowHeight)
            {
                this.TreeNodeContainer.ResetRowHeights();
            }

            if (canResetNodeView)
            {
                this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            }
            else
            {
                this.LayoutManager.ResetTreeViewItems();
            }

            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        /// <summary>
        /// A null source yields an empty Nodes collection. When loaded, OnNodesChanged then builds
        /// an empty unbound view, because ItemsSource is null.
        /// </summary>
        internal void CreateTreeCollectionView(object itemsSource)
        {
            if (itemsSource == null)
            {
                this.Nodes = new TreeViewNodeCollection((TreeViewNode)null);
                return;
            }

            // Any non-enumerable source becomes null via GetSourceList, so the nested view gets a
            // null list.
            this.View = new TreeNestedCollectionView(this.GetSourceList(itemsSource), this);
            // CheckedItems is created on demand so the view always has a collection to sync check
            // states into.
            if (CheckedItems == null) this.CheckedItems = new ObservableCollection<object>();
            this.View.SetCheckedItems(this.CheckedItems, false);
            this.View.RootNode = new TopLevelNode(this.Nodes);

            this.View.RootNode.ResetCache = true;
            // Nodes is replaced by the view's generated nodes. OnNodesChanged skips the unbound
            // rebuild, because ItemsSource is not null.
            this.Nodes = this.View.Nodes;
            this.View.RootNode.RootNodes = this.View.Nodes;
            // Recursive checking is synced from CheckedItems only in Instant mode, where every
            // node already exists. OnDemand nodes are not created yet.
            if (this.CheckBoxMode == CheckBoxMode.Recursive && NodePopulationMode == TreeNodePopulationMode.Instant)
            {
                this.View.UpdateIsCheckedBasedOnCheckedItems(null, this.Nodes, true);
            }

            this.View.RootNode.SetDirty();

            if (this.TreeNodeContainer != null)
            {
                // The container's row count follows the freshly dirtied root count; it is set only
                // when the template is already applied.
                this.TreeNodeContainer.RowCount = this.View.RootNode.Count;
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        /// <summary>
        /// Returns false when no descriptor or IsExpanded path is set. Otherwise the property must
        /// hold a bool: the cast throws on null or another type.
        /// </summary>
        internal bool GetExpandedState(TreeViewNode node)
        {
            var propertyDescriptor = TreeViewHelper.GetHierarchyPropertyDescriptor(this, node);
            if (propertyDescriptor == null || string.IsNullOrEmpty(propertyDescriptor.IsExpandedPropertyName)) return false;
            object value = TreeViewCollectionHelper.GetValue(node.Content, propertyDescriptor.IsExpandedPropertyName);
            return (bool)value;
        }

        /// <summary>
        /// Same rule as GetExpandedState, applied to the IsSelected path.
        /// </summary>
        internal bool GetSelectedState(TreeViewNode node)
        {
            var propertyDescriptor = TreeViewHelper.GetHierarchyPropertyDescriptor(this, node);
            if (propertyDescriptor == null || string.IsNullOrEmpty(propertyDescriptor.IsSelectedPropertyName)) return false;
            object value = TreeViewCollectionHelper.GetValue(node.Content, propertyDescriptor.IsSelectedPropertyName);
            return (bool)value;
        }

        /// <summary>
        /// Builds the view over Nodes, the hand-built tree. Node views are recreated because the
        /// old ones belong to the previous view.
        /// </summary>
        internal void CreateTreeUnboundCollectionView()
        {
            this.View = new TreeUnboundCollectionView(this.Nodes, this);
            this.View.RootNode = new TopLevelNode(this.Nodes);

            this.View.RootNode.SetDirty();
            this.View.RootNode.RootNodes = this.View.Nodes;

            this.View.RootNode.ResetCache = true;

            if (this.LayoutManager != null)
            {
                this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            }

            if (this.TreeNodeContainer != null)
            {
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Reviewed. Suppression is OK here.")]
        internal IEnumerable GetSourceList(object source)
        {
            IEnumerable sourceList = null;
            if (source != null)
            {
                sourceList = source as IEnumerable;
            }

            return sourceList;
        }

        /// <summary>
        /// Brings the item at the given rowIndex into view.
        /// </summary>
        /// <param name="itemIndex">The item rowIndex.</param>
        /// <param name="scrollToPosition">The bring into view position.</param>
        /// <param name="disableAnimation">Indicates that whether the animation should be disabled or enabled</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Verified. Suppression is  OK here.")]
        internal void BringIntoView(int itemIndex, ScrollToPosition scrollToPosition = ScrollToPosition.MakeVisible, bool disableAnimation = false)
        {
            // Nothing scrolls before any line is visible or when the tree is empty.
            if (this.TreeNodeContainer.ScrollRows.GetVisibleLines(false).Count <= 0 || (this.Nodes != null && !(this.Nodes.Count > 0)))
            {
                return;
            }

            // Index is clamped into [0, RowCount - 1]. Example: RowCount 10 and index 12 becomes
            // 9; -1 becomes 0.
            if (itemIndex < 0)
            {
                itemIndex = 0;
            }
            else if (itemIndex >= this.TreeNodeContainer.RowCount - 1)
            {
                itemIndex = this.TreeNodeContainer.RowCount - 1;
            }

            double position = 0;
            position = itemIndex >= 0 ? this.TreeNodeContainer.GetCumulativeDistance(itemIndex) : this.TreeNodeContainer.ScrollOffset;

            // When scrolling forward to the very last row, the position is moved to that row's
            // bottom edge, so the whole row ends up in view.
            if (position > this.TreeNodeContainer.ScrollBar.Value && itemIndex == this.TreeNodeContainer.RowCount - 1)
            {
                position += this.TreeNodeContainer.RowHeights[itemIndex];
            }

            // With QueryNodeSize, row heights can change once they are realised, so the target is
            // stored for the layout manager to scroll again after measuring.
            if (this.CanQueryNodeSize())
            {
                this.LayoutManager.ScrollIndex = itemIndex;
                this.LayoutManager.ScrollToPosition = scrollToPosition;
            }

            var scrollPosition = this.ProcessPositionToScroll(position, scrollToPosition, itemIndex);
            TreeViewHelper.UpdateScrollPosition(this, scrollPosition, disableAnimation);
        }

        /// <summary>
        /// Process position to scroll.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="scrollToPosition">The scroll to position.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <returns>System.Double.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Verified. Suppression is  OK here.")]
        internal double ProcessPositionToScroll(double position, ScrollToPosition scrollToPosition, int rowIndex)
        {
            VisibleLinesCollection visibleRows = TreeNodeContainer.ScrollRows.GetVisibleLines(false);
            int lineIndex = visibleRows[visibleRows.LastBodyVisibleIndex].LineIndex;
            DoubleSpan rowBounds = TreeNodeContainer.ScrollRows.GetVisibleLinesClipPoints(lineIndex, lineIndex);
            double rowHeight = TreeNodeContainer.RowHeights[rowIndex];
            switch (scrollToPosition)
            {
                case ScrollToPosition.MakeVisible:
                    double itemSpan = position + rowHeight;
                    var nativeOffset = TreeViewHelper.GetNativeScrollOffset(TreeNodeContainer.ScrollOwner);
                    double bottom = nativeOffset + rowBounds.End;
                    // item is already visible
                    if (position >= nativeOffset && itemSpan <= bottom)
                    {
                        // return the current scroll position
                        return nativeOffset;
                    }
                    else if (itemSpan > bottom)
                    {
                        return position + rowHeight - rowBounds.End;
                    }
                    else return position; // return the position to bring the item before the current view

                case ScrollToPosition.Center:
                    return position + rowHeight / 2 - rowBounds.End / 2;

                case ScrollToPosition.End:
                    return position + rowHeight - rowBounds.End;

                default:
                    return position;
            }
        }

        internal void RefreshTreeNodeContainer()
        {
            if (this.IsViewLoaded)
            {
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        internal void OnSelectionModeChanged(SelectionMode oldValue, SelectionMode newValue)
        {
            // Disposal clears SelectedItems, and that must not start selection work.
            if (IsInDisposing)
            {
                return;
            }
            if (this.SelectionMode == SelectionMode.None || this.SelectionMode == Syncfusion.UI.Xaml.TreeView.SelectionMode.Single || this.SelectionMode == Syncfusion.UI.Xaml.TreeView.SelectionMode.SingleDeselect)
            {
                // Single-item modes keep only the most recently added selection.
                if (this.SelectedItems.Count > 1)
                {
                    var item = this.SelectedItems[this.SelectedItems.Count - 1];
                    this.SelectedItems.Clear();
                    this.SelectedItems.Add(item);
                }

                if (this.SelectedItems != null && this.SelectedItems.Count == 1)
                {
                    var itemInfo = TreeViewHelper.GetItemInfo(this, this.SelectedItems[0]);
                    if (itemInfo != null)
                    {
                        // Single-item modes show the selection indicator on the remaining item;
                        // the multiple modes collapse it.
                        if (itemInfo.Element.SelectionIndicator.Visibility != Visibility.Visible)
                            itemInfo.Element.SelectionIndicator.Visibility = Visibility.Visible;
                    }
                }
            }
            else if ((this.SelectionMode == Syncfusion.UI.Xaml.TreeView.SelectionMode.Multiple
                || this.SelectionMode == Syncfusion.UI.Xaml.TreeView.SelectionMode.Extended)
                && this.SelectedItems != null && this.SelectedItems.Count == 1)
            {
                var itemInfo = TreeViewHelper.GetItemInfo(this, this.SelectedItems[0]);
                if (itemInfo != null && itemInfo.Element.SelectionIndicator.Visibility != Visibility.Collapsed)
                    itemInfo.Element.SelectionIndicator.Visibility = Visibility.Collapsed;
            }

            // None mode clears all selection after the indicator work above.
            if (this.SelectionMode == Syncfusion.UI.Xaml.TreeView.SelectionMode.None && this.SelectedItems.Count > 0)
            {
                this.SelectedItems.Clear();
            }
            
            LayoutManager.UpdateFocusBorderItems();
        }

        /// <summary>
        /// Runs asynchronously: the zero delay yields once so the current input and layout pass
        /// finish before the edit template is swapped in. ConfigureAwait(true) resumes on the UI
        /// thread, which the element access below needs.
        /// </summary>
        internal async void BeginEdit(TreeViewItemInfoBase itemInfo, bool isProgrammatic = false)
        {
            await Task.Delay(0).ConfigureAwait(true);
            // Queryable views have no text fallback, so without an edit template or selector the
            // edit is cancelled and the editing flag is reset.
            if (View is TreeQueryableCollectionView && EditTemplate == null && EditTemplateSelector == null)
            {
                SetIsEditingState(itemInfo, false);
                return;
            }

            // Programmatic edits (BeginEdit(TreeViewNode)) skip the ItemBeginEdit event, so
            // handlers only see and can cancel user-started edits.
            if (CanRaiseItemBeginEdit && !isProgrammatic)
            {
                var args = new TreeViewItemBeginEditEventArgs { Node = itemInfo.Node };
                this.RaiseItemBeginEdit(args);
                if (args.Cancel)
                {
                    SetIsEditingState(itemInfo, false);
                    return;
                }
            }

            // The display TextBlock's binding is kept so OnContentViewVisibilityChanged can rebind
            // an unbound edit TextBox to the same path in two-way mode.
            var textBlock = (TextBlock)itemInfo.Element.ContentView.FindDescendant<TextBlock>();
            if (textBlock!=null)
            {
                var value = textBlock.GetBindingExpression(TextBlock.TextProperty);
                if (value != null && value.ParentBinding.Path != null)
                {
                    itemInfo.Element.displayBinding = value.ParentBinding;
                }
            }

            itemInfo.Element.ContentView.ContentTemplate = TreeViewHelper.GetDataTemplate(this, itemInfo, false);

            // Unbound nodes with no edit template get a plain TextBox seeded from
            // Content.ToString(). Content must not be null here.
            if (itemInfo.Element.ContentView.ContentTemplate == null && this.View is TreeUnboundCollectionView)
            {
                var editControl = new TextBox();
                editControl.Text = itemInfo.Node.Content.ToString();
                itemInfo.Element.ContentView.Content = editControl;
            }

            // The callback must be registered before the visibility toggle below, because the
            // toggle is what fires it.
            contentViewVisibilityToken = itemInfo.Element.ContentView.RegisterPropertyChangedCallback(UIElement.VisibilityProperty, OnContentViewVisibilityChanged);

            // Collapsing and then showing again forces a Visibility change, so
            // OnContentViewVisibilityChanged runs once the new template is realised.
            itemInfo.Element.ContentView.Visibility = Visibility.Collapsed;
            itemInfo.Element.ContentView.Visibility = Visibility.Visible;
            // Only nested (bound) views forward BeginEdit to an IEditableObject. The item may be
            // the node itself or its Content, depending on ItemTemplateDataContextType.
            if (this.View is TreeNestedCollectionView)
            {
                IEditableObject editableObject;

                if (itemInfo.ContentView.Content is TreeViewNode)
                    editableObject = (itemInfo.ContentView.Content as TreeViewNode).Content as IEditableObject;
                else
                    editableObject = itemInfo.ContentView.Content as IEditableObject;

                if (editableObject != null)
                    editableObject.BeginEdit();
            }
        }

        /// <summary>
        /// Commits the edit. A bound TextBox pushes its value to the source; an unbound one writes
        /// its text straight into Node.Content.
        /// </summary>
        internal void EndEdit(TreeViewItemInfoBase itemInfo, bool isProgrammatic = false)
        {
            // If an ItemEndEdit handler cancels, the item goes back to editing and nothing is
            // committed.
            if (CanRaiseItemEndEdit && !isProgrammatic)
            {
                var args = new TreeViewItemEndEditEventArgs { Node = itemInfo.Node };
                this.RaiseItemEndEdit(args);
                if (args.Cancel)
                {
                    SetIsEditingState(itemInfo, true);
                    return;
                }
            }

            var editcontrols = itemInfo.Element.ContentView.FindDescendants<TextBox>();

            foreach (var textbox in editcontrols)
            {
                var value = textbox.GetBindingExpression(TextBox.TextProperty);
                if (value != null && value.ParentBinding.Path != null)
                {
                    value.UpdateSource();
                }
                else
                {
                    itemInfo.Node.Content = textbox.Text;
                    // Content is replaced on the next dispatcher turn so the TextBox is not torn
                    // out while its own focus and text events are still running.
                    this.DispatcherQueue.TryEnqueue(() =>itemInfo.Element.ContentView.Content = itemInfo.Node.Content);
                }
            }
            
            // The display template is restored on a later dispatcher turn, after the content swaps
            // queued above.
            this.DispatcherQueue.TryEnqueue(() =>itemInfo.Element.ContentView.ContentTemplate = TreeViewHelper.GetDataTemplate(this, itemInfo, false));
        
            // Focus returns to the tree so keyboard navigation goes on after the edit box is gone.
            this.Focus(FocusState.Programmatic);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Releases the unmanaged resources and performs other cleanup operations before the  <see cref="SfTreeView" /> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether the call came from based class or from Finalizer.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Only managed cleanup exists, so a finalizer call does nothing.
            if (!disposing)
            {
                return;
            }
            // Set first: clearing Nodes, SelectedItems and the current items below fires property
            // callbacks, and they return early while this flag is set.
            this.IsInDisposing = true;

            this.Loaded -= this.OnLoaded;

            // Handlers are unwired before the objects they use are disposed and nulled.
            this.UnWireEvents();

            this.Nodes = null;

            if (this.View != null)
            {
                this.View.Dispose();
                this.View = null;
            }

            if (this.SelectedItems != null)
            {
                this.SelectedItems = null;
            }

            this.SelectedItem = null;
            this.CurrentItem = null;

            if (this.SelectionController != null)
            {
                this.SelectionController.Dispose();
                this.SelectionController = null;
            }
            if (this.TreeNodeContainer != null)
            {
                this.TreeNodeContainer.Dispose();
                this.TreeNodeContainer = null;
            }

            if (this.LayoutManager != null)
            {
                this.LayoutManager.Dispose();
                this.LayoutManager = null;
            }

            if (this.ItemGenerator != null)
            {
                this.ItemGenerator.Dispose();
                this.ItemGenerator = null;
            }
            
            this.ExtendedScrollView = null;
        }

        /// <summary>
        /// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />.
        /// In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template parts must exist before the view is built, because the view code reads
            // TreeNodeContainer.
            this.InitializeContainer();

            // RefreshLayoutandView sets IsViewLoaded; property callbacks skip their work until
            // then.
            this.RefreshLayoutandView();

            // The row count is taken only after the view exists, so it reflects the root's visible
            // nodes.
            this.TreeNodeContainer.RowCount = this.View.RootNode.Count;

            // The tree lays out as one column, so exactly one column line is inserted.
            this.TreeNodeContainer.ColumnWidths.InsertLines(0, 1, null);

            this.WireEvents();
        }

        /// <summary>
        /// Called before the <see cref="E:System.Windows.UIElement.MeasureCore(System.Windows.Size)" /> method returns a value.
        /// </summary>
        /// <param name="availableSize">
        /// The size available to the element when it is measuring its
        /// desired size.
        /// </param>
        /// <returns>
        /// The desired size of the element.
        /// </returns>
        protected override Windows.Foundation.Size MeasureOverride(Windows.Foundation.Size availableSize)
        {
            // Before initialisation, or after disposal, normal measuring is used.
            if (this.ItemGenerator == null) return base.MeasureOverride(availableSize);

            // Under an unbounded height, such as a StackPanel parent, the full content height is
            // used so the viewport is finite.
            if (double.IsInfinity(availableSize.Height))
            {
                availableSize.Height = this.TreeNodeContainer.TotalExtent;
            }

            this.TreeNodeContainer.ScrollOwner = ExtendedScrollView;
            
            var verticalvisibility = ExtendedScrollView.ComputedVerticalScrollBarVisibility;

            var item = (FrameworkElement)VisualTreeHelper.GetChild(ExtendedScrollView, 0);
            // The width the vertical scrollbar takes is removed from the viewport. The template's
            // scrollbar is used when found; otherwise a fixed 16 is taken off.
            if (item != null && verticalvisibility == Visibility.Visible)
            {
                var scrollbar = (ScrollBar)item.FindName("VerticalScrollBar");

                availableSize.Width = availableSize.Width - scrollbar.DesiredSize.Width;
            }
            else
            {
                if (verticalvisibility == Visibility.Visible)
                {
                    availableSize.Width = availableSize.Width - 16;
                }
            }

            // A zero-sized measure would leave no viewport, so the last good size is kept.
            if (availableSize.Width != 0 && availableSize.Height != 0 && this.TreeNodeContainer != null)
            {
                this.TreeNodeContainer.ViewPortSize = new Windows.Foundation.Size(
                    availableSize.Width,
                    availableSize.Height);
            }

            return base.MeasureOverride(availableSize);
        }

        /// <summary>
        /// Returns class-specific <see cref="T:System.Windows.Automation.Peers.AutomationPeer" />  subclass to be used in the Silverlight automation infrastructure.
        /// </summary>
        /// <returns>
        /// The class-specific subclass of <see cref="T:System.Windows.Automation.Peers.AutomationPeer" />.
        /// </returns>
        protected override Microsoft.UI.Xaml.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new Syncfusion.UI.Xaml.Automation.Peers.TreeViewAutomationPeer(this);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Row-height edits are batched between suspend and resume, so the scroll lines are
        /// recomputed once. Removing is skipped when no lines exist yet.
        /// </summary>
        [SecuritySafeCritical]
        private void UpdateLineIndex(NotifyCollectionChangedAction action, int index, int count)
        {
            var lineSize = this.TreeNodeContainer.RowHeights;
            lineSize.SuspendUpdates();
            if (action == NotifyCollectionChangedAction.Add)
            {
                lineSize.InsertLines(index, count);
            }
            else
            {
                if (lineSize.LineCount > 0)
                {
                    lineSize.RemoveLines(index, count);
                }
            }

            lineSize.ResumeUpdates();
            // The layout manager is told after the heights change, so it shifts realised items
            // using the new line indices.
            this.LayoutManager.ProcessCollectionChanged(action, index, count);
            this.TreeNodeContainer.ScrollOwner.InvalidateScrollInfo();
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnItemHeightChanged(double oldValue, double newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            // The new height becomes the default line size; selection visuals and lines follow it,
            // because they are sized per row.
            this.TreeNodeContainer.SetDefaultLineSize(newValue);
            this.LayoutManager.UpdateSelectedItems();
            if (this.ShowLines)
            {
                this.UpdateLines();
            }

            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnNodesChanged(TreeViewNodeCollection oldValue, TreeViewNodeCollection newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            // A bound tree owns Nodes through its view, so only an unbound tree rebuilds when
            // Nodes is replaced.
            if (this.ItemsSource == null)
            {
                this.CreateTreeUnboundCollectionView();
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnIndentationChanged(double oldValue, double newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            this.LayoutManager.UpdateSelectedItems();
            if (this.ShowLines)
            {
                this.UpdateLines();
            }

            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnExpanderPositionChanged(ExpanderPosition oldValue, ExpanderPosition newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            this.LayoutManager.UpdateSelectedItems();

            // The layout manager is assumed to be a LinearLayout here and in the other loops
            // below. Only realised elements (Element not null) are updated.
            foreach (TreeViewItemInfo item in ((LinearLayout)this.LayoutManager).items)
            {
                if (item.Element == null)
                {
                    continue;
                }

                if (item.Element.isExpanderPositionInternalChanged)
                {
                    item.Element.ExpanderPosition = newValue;
                    item.Element.isExpanderPositionInternalChanged = true;
                }
            }

            this.InvalidateMeasure();
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnExpanderWidthChanged(double oldValue, double newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            this.LayoutManager.UpdateSelectedItems();

            foreach (TreeViewItemInfo item in ((LinearLayout)this.LayoutManager).items)
            {
                if (item.Element == null)
                {
                    continue;
                }

                if (item.Element.isExpanderWidthInternalChanged)
                {
                    item.Element.ExpanderWidth = newValue;
                    item.Element.isExpanderWidthInternalChanged = true;
                }

                // Lines depend on the expander width, so they are redrawn for items showing them.
                if (item.Element.ShowLines)
                {
                    this.ItemGenerator.UpdateLines(item.Node, item);
                }
            }

            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnChildPropertyChanged(string oldValue, string newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            // Child collections are re-read with the new child property name.
            this.View.RequestTreeItems(this.Nodes);

            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        /// <summary>
        /// Any descriptor add or remove rebuilds the whole bound view. It does nothing for unbound
        /// trees or before the view loads.
        /// </summary>
        private void OnHierarchyPropertyDescriptorsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsViewLoaded || this.ItemsSource == null)
            {
                return;
            }
            this.CreateTreeCollectionView(this.ItemsSource);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnLineStrokePropertyChanged(SolidColorBrush oldValue, SolidColorBrush newValue)
        {
            foreach (TreeViewItemInfo item in ((LinearLayout)this.LayoutManager).items)
            {
                if (item.Element == null)
                {
                    continue;
                }

                if (item.Element.HorizontalLine != null)
                {
                    item.Element.HorizontalLine.Stroke = newValue;
                }

                if (item.Element.VerticalLine != null)
                {
                    item.Element.VerticalLine.Stroke = newValue;
                }

                if (item.Element.IndentContainer != null)
                {
                    foreach (var nodeline in item.Element.IndentContainer.Children.OfType<Rectangle>())
                    {
                        nodeline.Stroke = newValue;
                    }
                }
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnLineStrokeThicknessPropertyChanged(double oldValue, double newValue)
        {
            foreach (TreeViewItemInfo node in ((LinearLayout)this.LayoutManager).items)
            {
                if (node.Element == null || node.Element.HorizontalLine == null
                    || node.Element.VerticalLine == null || node.Element.IndentContainer == null)
                {
                    continue;
                }

                node.Element.HorizontalLine.StrokeThickness = newValue;
                node.Element.HorizontalLine.Height = newValue;
                node.Element.VerticalLine.StrokeThickness = newValue;
                node.Element.VerticalLine.Width = newValue;
                // Each indent line gets the new thickness, and the item's lines are laid out again
                // to match.
                foreach (var nodeline in node.Element.IndentContainer.Children.OfType<Rectangle>())
                {
                    nodeline.StrokeThickness = newValue;
                    nodeline.Width = newValue;
                    this.ItemGenerator.UpdateLines(node.Node, node);
                }
            }
        }

        /// <summary>
        /// This is an event behavior for canDrag Property
        /// This will be called from CanDrag dependency property
        /// </summary>
        private void OnCanDragPropertyChanged(Microsoft.UI.Xaml.DependencyObject sender, Microsoft.UI.Xaml.DependencyProperty property)
        {
            // Control-level CanDrag and AllowDrop are copied onto every realised item, because
            // drag and drop starts on the items.
            if (LayoutManager != null)
            {
                List<TreeViewItemInfo> infos = (this.LayoutManager as LinearLayout).items;
                foreach (var item in infos)
                {
                    if (item.Element != null)
                    {
                        item.Element.CanDrag = this.CanDrag;
                    }
                }
            }
        }

        /// <summary>
        /// This is an event behavior for allowDrop Property
        /// This will be called from allowDrop dependency property
        /// </summary>
        private void OnAllowDropPropertyChanged(Microsoft.UI.Xaml.DependencyObject sender, Microsoft.UI.Xaml.DependencyProperty property)
        {
            if (LayoutManager != null)
            {
                List<TreeViewItemInfo> infos = (this.LayoutManager as LinearLayout).items;

                foreach (var item in infos)
                {
                    if (item.Element != null)
                    {
                        item.Element.AllowDrop = this.AllowDrop;
                    }
                }
            }
        }
        /// <summary>
        /// This is an event behavior for IsEnabled Property
        /// This will be called from IsEnabled dependency property
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="property"></param>
        private void OnIsEnabledPropertyChanged(Microsoft.UI.Xaml.DependencyObject sender, Microsoft.UI.Xaml.DependencyProperty property)
        {
            if (!this.IsEnabled)
                this.Opacity = this.Opacity = 0.5;
            else
                this.Opacity = this.Opacity = 1;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnShowLinesPropertyChanged(bool oldValue, bool newValue)
        {
            foreach (TreeViewItemInfo node in ((LinearLayout)this.LayoutManager).items)
            {
                if (node.Element == null)
                {
                    continue;
                }
                if (node.Element.isShowLinesInternalChanged)
                {
                    node.Element.ShowLines = newValue;
                    node.Element.isShowLinesInternalChanged = true;
                }

                this.ItemGenerator.UpdateLines(node.Node, node);
            }
        }

        private void UpdateLines()
        {
            // Redraws connecting lines for realised items only; newly realised items get their
            // lines when they are generated.
            List<TreeViewItemInfo> items = (this.LayoutManager as LinearLayout).items;
            foreach (var item in items)
            {
                this.ItemGenerator.UpdateLines(item.Node, item);
            }
        }

        private void OnHierarchyPropertyDescriptorsChanged(HierarchyPropertyDescriptors oldValue, HierarchyPropertyDescriptors newValue)
        {
            // Subscriptions move from the old to the new collection even before load, so
            // descriptor edits made early are still observed.
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= this.OnHierarchyPropertyDescriptorsCollectionChanged;
            }

            if (newValue != null)
            {
                newValue.CollectionChanged += this.OnHierarchyPropertyDescriptorsCollectionChanged;
            }

            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            if (this.ItemsSource == null)
            {
                return;
            }
            this.CreateTreeCollectionView(this.ItemsSource);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnFullRowSelectChanged(bool oldValue, bool newValue)
        {
            if (!IsViewLoaded) return;
            // Selection visuals are rebuilt only when something is selected, because full-row
            // selection changes their size.
            if (this.SelectedItems.Count > 0)
            {
                this.LayoutManager.ResetTreeViewItems(ItemType.Node, false);
                this.LayoutManager.UpdateSelectedItems();
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }

            foreach (TreeViewItemInfo item in ((LinearLayout)this.LayoutManager).items)
            {
                if (item.Element == null)
                {
                    continue;
                }

                if (item.Element.isFullRowSelectInternalChanged)
                {
                    item.Element.FullRowSelect = newValue;
                    item.Element.isFullRowSelectInternalChanged = true;
                }
            }
        }

        /// <summary>
        /// A replaced SelectedItems collection is replayed to the controller as a Reset, so items
        /// already in it take effect.
        /// </summary>
        private void OnSelectedItemsChanged(ObservableCollection<object> oldValue, ObservableCollection<object> newValue)
        {
            if (IsInDisposing)
            {
                return;
            }
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= this.SelectedItemsCollectionChanged;
            }

            // A null collection leaves the selection unsubscribed; Dispose relies on this.
            if (newValue == null)
            {
                return;
            }

            if (newValue != null)
            {
                newValue.CollectionChanged += this.SelectedItemsCollectionChanged;
            }

            if (this.SelectedItems.Count > 0)
            {
                this.SelectedItemsCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        private void OnCurrentItemChanged(object oldValue, object newValue)
        {
            if (IsInDisposing || this.SelectionController == null)
            {
                return;
            }
            this.SelectionController.ProcessCurrentItemChanged(oldValue, newValue);
        }

        private void OnSelectedItemChanged(object oldValue, object newValue)
        {
            if (IsInDisposing || this.SelectionController == null)
            {
                return;
            }
            this.SelectionController.ProcessSelectedItemChanged(oldValue, newValue);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnSelectionBackgroundColorChanged(object oldValue, object newValue)
        {
            if (!IsViewLoaded) return;
            this.LayoutManager.ResetTreeViewItems(ItemType.Node, false);
            if (this.Nodes.Count > 0 && this.SelectedItems.Count > 0)
            {
                this.LayoutManager.UpdateSelectedItems();
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnSelectionForegroundColorChanged(object oldValue, object newValue)
        {
            if (!IsViewLoaded) return;
            this.LayoutManager.ResetTreeViewItems(ItemType.Node, false);
            // The foreground refresh runs only for unbound trees.
            if (this.Nodes.Count > 0 && this.SelectedItems.Count > 0 && this.ItemsSource == null)
            {
                this.LayoutManager.UpdateSelectedItems();
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnContentForegroundColorChanged(object oldValue, object newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, false);
            this.LayoutManager.UpdateSelectedItems();
            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnExpanderColorChanged(object oldValue, object newValue)
        {
            if (!this.IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, false);
            this.LayoutManager.UpdateSelectedItems();
            this.LayoutManager.UpdateFocusBorderItems();
            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnFocusBorderThicknessChanged(object oldValue, object newValue)
        {
            if (!this.IsViewLoaded)
            {
                return;
            }

            // Focus visuals exist only when nodes exist, so an empty tree skips the update.
            if (this.Nodes != null && this.Nodes.Count > 0)
            {
                this.LayoutManager.UpdateFocusBorderItems();
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnFocusBorderColorChanged(object oldValue, object newValue)
        {
            if (!this.IsViewLoaded)
            {
                return;
            }

            if (this.Nodes != null && this.Nodes.Count > 0)
            {
                this.LayoutManager.UpdateFocusBorderItems();
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnItemTemplateChanged(DataTemplate oldValue, DataTemplate newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnExpanderTemplateChanged(DataTemplate oldValue, DataTemplate newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnExpanderTemplateSelectorChanged(DataTemplateSelector oldValue, DataTemplateSelector newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnItemTemplateSelectorChanged(DataTemplateSelector oldValue, DataTemplateSelector newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            this.LayoutManager.ResetTreeViewItems(ItemType.Node, true);
            TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
        }

        private void SfTreeView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }

            if (this.LayoutManager != null)
            {
                // -1 asks the layout manager to refresh all items for the new size.
                this.LayoutManager.RefreshTreeViewItems(-1);
            }
            if (this.TreeNodeContainer != null)
            {
                TreeViewHelper.InvalidateForceLayout(this.TreeNodeContainer);
            }
        }

        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            // The selection controller handles keys first, so navigation runs before the base
            // Control processing.
            if (this.SelectionController != null && e != null)
            {
                this.SelectionController.HandleKeyBoardInteraction(e);
            }

            base.OnKeyDown(e);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        private void OnItemsSourceChanged(object oldValue, object newValue)
        {
            if (!IsViewLoaded || IsInDisposing)
            {
                return;
            }
            this.CreateTreeCollectionView(this.ItemsSource);
        }

        private void ValidateLicenseKey()
        {
        }

        private void ShowLicenseMessage(string message)
        {
        }

        /// <summary>
        /// Called from the constructor. Objects that property callbacks need are created here,
        /// before any XAML property values are applied.
        /// </summary>
        private void InitializeTreeView()
        {
            this.LayoutManager = new LinearLayout();
            this.SelectedItems = new ObservableCollection<object>();
            this.Nodes = new TreeViewNodeCollection((TreeViewNode)null);
            this.HierarchyPropertyDescriptors = new HierarchyPropertyDescriptors();
            this.ItemGenerator = new ItemGenerator(this);
            this.LayoutManager.TreeView = this;
            this.SelectionController = new SelectionController(this);
            // Register the callback
            canDragToken = RegisterPropertyChangedCallback(UIElement.CanDragProperty, this.OnCanDragPropertyChanged);
            allowDropToken = RegisterPropertyChangedCallback(UIElement.AllowDropProperty, this.OnAllowDropPropertyChanged);
            isEnabledToken = RegisterPropertyChangedCallback(Control.IsEnabledProperty, this.OnIsEnabledPropertyChanged);
        }

        private void InitializeContainer()
        {
            // When the template is applied again, the previous container's children are cleared so
            // no stale item elements stay around.
            this.oldContainer = this.TreeNodeContainer;
            this.TreeNodeContainer = GetTemplateChild("PART_TreeNodeContainer") as TreeNodeContainer;

            // cleanup virtualizing stack panel children
            if (this.oldContainer != null && this.oldContainer != TreeNodeContainer)
            {
                this.oldContainer.ClearChildren();
            }

            this.ExtendedScrollView= GetTemplateChild("PART_ScrollViewer") as ScrollViewer;
            this.TreeNodeContainer.TreeViewLayoutManager = this.LayoutManager;
            this.TreeNodeContainer.TreeViewLayoutManager.TreeView = this;
            // Assigning through the property disposes any earlier controller and attaches the new
            // one to this tree.
            this.DragDropController = new TreeViewDragDropController();
        }

        /// <summary>
        /// A bound source takes priority over Nodes; only one of the two views is built.
        /// </summary>
        private void RefreshLayoutandView()
        {
            if (this.ItemsSource != null)
            {
                this.CreateTreeCollectionView(this.ItemsSource);
            }
            else if (this.Nodes != null)
            {
                this.CreateTreeUnboundCollectionView();
            }

            this.IsViewLoaded = true;
            this.TreeNodeContainer.TreeViewLayoutManager = this.LayoutManager;
            this.TreeNodeContainer.TreeViewLayoutManager.TreeView = this;
            this.TreeNodeContainer.TreeViewLayoutManager.ResetTreeViewItems();
            // The default row height is applied after the view reset, so new rows use ItemHeight.
            this.TreeNodeContainer.SetDefaultLineSize(this.ItemHeight);
        }

        private void SelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsInDisposing || this.SelectionController == null)
            {
                return;
            }

            this.SelectionController.ProcessSelectedItemsCollectionChanged(e);
        }

        private void WireEvents()
        {
            this.SizeChanged += this.SfTreeView_SizeChanged;
        }

        private void UnWireEvents()
        {
            this.SizeChanged -= this.SfTreeView_SizeChanged;
            if (this.HierarchyPropertyDescriptors != null)
            {
                this.HierarchyPropertyDescriptors.CollectionChanged -= this.OnHierarchyPropertyDescriptorsCollectionChanged;
            }
            UnregisterPropertyChangedCallback(UIElement.CanDragProperty, canDragToken);
            UnregisterPropertyChangedCallback(UIElement.AllowDropProperty, allowDropToken);
            UnregisterPropertyChangedCallback(Control.IsEnabledProperty, isEnabledToken);
            if (this.SelectedItems != null)
            {
                this.SelectedItems.CollectionChanged -= this.SelectedItemsCollectionChanged;
            }
        }

        private void LoadDesignerView()
        {
            TreeViewNode node1 = new TreeViewNode() { Content = "Grains", IsExpanded = true };
            TreeViewNode node2 = new TreeViewNode() { Content = "Cereals", IsExpanded = true };
            TreeViewNode node3 = new TreeViewNode() { Content = "Oil Seeds" };

            TreeViewNode node4 = new TreeViewNode() { Content = "Barley" };
            TreeViewNode node5 = new TreeViewNode() { Content = "Rice" };
            TreeViewNode node6 = new TreeViewNode() { Content = "Safflower" };
            TreeViewNode node7 = new TreeViewNode() { Content = "Fruits", IsExpanded = true };
            TreeViewNode node8 = new TreeViewNode() { Content = "Orange" };
            TreeViewNode node9 = new TreeViewNode() { Content = "Apples", IsExpanded = true };
            TreeViewNode node10 = new TreeViewNode() { Content = "Vegetables", IsExpanded = true };
            TreeViewNode node11 = new TreeViewNode() { Content = "Root vegetables", IsExpanded = true };
            TreeViewNode node12 = new TreeViewNode() { Content = "Podded types" };
            TreeViewNode node13 = new TreeViewNode() { Content = "Carrot" };
            TreeViewNode node14 = new TreeViewNode() { Content = "Potato" };
            TreeViewNode node15 = new TreeViewNode() { Content = "Peanut" };
            TreeViewNode node16 = new TreeViewNode() { Content = "Lentil" };

            node1.ChildNodes.Add(node2);
            node1.ChildNodes.Add(node3);
            node2.ChildNodes.Add(node5);
            node2.ChildNodes.Add(node4);
            node3.ChildNodes.Add(node6);

            node7.ChildNodes.Add(node8);
            node7.ChildNodes.Add(node9);

            node11.ChildNodes.Add(node14);
            node11.ChildNodes.Add(node13);
            node12.ChildNodes.Add(node15);
            node12.ChildNodes.Add(node16);
            node10.ChildNodes.Add(node11);
            node10.ChildNodes.Add(node12);

            this.Nodes.Add(node1);
            this.Nodes.Add(node7);
            this.Nodes.Add(node10);
        }

        /// <summary>
        /// Depth-first search by reference. On a match, all of the node's ancestors are expanded.
        /// </summary>
        private void ValidateCollapsedNode(TreeViewNodeCollection nodes, TreeViewNode item)
        {
            foreach (TreeViewNode node in nodes)
            {
                if (node == item)
                {
                    this.ExpandParent(node);
                    break;
                }

                this.ValidateCollapsedNode(node.ChildNodes, item);
            }
        }

        /// <summary>
        /// Matches Content by reference, not by Equals, so an equal but different object is not
        /// found.
        /// </summary>
        private void ValidateCollapsedNode(TreeViewNodeCollection nodes, object dataObject)
        {
            foreach (TreeViewNode node in nodes)
            {
                if (node.Content == dataObject)
                {
                    this.ExpandParent(node);
                    break;
                }

                this.ValidateCollapsedNode(node.ChildNodes, dataObject);
            }
        }

        /// <summary>
        /// Walks up to the root. Setting IsExpanded on each collapsed ancestor goes through
        /// Node_PropertyChanged, which expands it in the view.
        /// </summary>
        private void ExpandParent(TreeViewNode node)
        {
            if (node.ParentNode == null)
            {
                return;
            }

            if (node.ParentNode.HasChildNodes && !node.ParentNode.IsExpanded)
            {
                node.ParentNode.IsExpanded = true;
            }

            this.ExpandParent(node.ParentNode);
        }

        /// <summary>
        /// Runs once per edit, when the edit template becomes visible. It binds and focuses the
        /// first TextBox, then unregisters itself.
        /// </summary>
        private void OnContentViewVisibilityChanged(DependencyObject sender, DependencyProperty dp)
        {
            ContentControl contentView = sender as ContentControl;

            if (contentView.Visibility == Visibility.Visible)
            {
                // UpdateLayout makes the new template's visual tree exist, so FindDescendants can
                // see the TextBox.
                contentView.UpdateLayout();
                var editcontrols = contentView.FindDescendants<TextBox>();
                TextBox textBox = editcontrols.FirstOrDefault();
                if (textBox != null)
                {
                    Microsoft.UI.Xaml.Data.BindingExpression value = textBox.GetBindingExpression(TextBox.TextProperty);
                    // An edit TextBox without its own binding gets a TwoWay copy of the display
                    // binding captured in BeginEdit, so typed text writes back to the same
                    // property.
                    if (value == null)
                    {
                        var item = contentView.FindDescendant<TreeViewItem>();
                        if (item != null && item.displayBinding != null && !string.IsNullOrEmpty(item.displayBinding.Path.Path))
                        {
                            Binding bind = new Binding()
                            {
                                Converter = item.displayBinding.Converter,
                                ConverterParameter = item.displayBinding.ConverterParameter,
                                Mode = BindingMode.TwoWay,
                                Path = item.displayBinding.Path,
                                RelativeSource = item.displayBinding.RelativeSource
                            };
                            textBox.SetBinding(TextBox.TextProperty, bind);
                        }
                    }

                    // The focus callback and GotFocus handler are attached before the toggle
                    // below; the toggle then fires them, which focuses the box and selects all its
                    // text.
                    editControlVisibilityToken = textBox.RegisterPropertyChangedCallback(UIElement.VisibilityProperty, OnTextBoxVisibilityChanged);
                    textBox.GotFocus += OnTextBoxGotFocus;

                    textBox.Visibility= Visibility.Collapsed;
                    textBox.Visibility = Visibility.Visible;
                    
                    // Every TextBox in the template ends the edit when it loses focus, not only
                    // the first one.
                    foreach (var control in editcontrols)
                    {
                        control.LostFocus += OnTextBoxLostFocus;
                    }
                }

                // The token is single-use, so later visibility changes on this ContentView do not
                // rerun the edit setup.
                contentView.UnregisterPropertyChangedCallback(UIElement.VisibilityProperty, contentViewVisibilityToken);
            }
        }

        private void OnTextBoxVisibilityChanged(DependencyObject sender, DependencyProperty dp)
        {
            TextBox editControl = sender as TextBox;
            if (editControl.Visibility == Visibility.Visible)
            {
                editControl.Focus(FocusState.Programmatic);
            }
        }

        /// <summary>
        /// The handler only selects all text while the box is visible; once it fires while hidden
        /// it detaches itself.
        /// </summary>
        private void OnTextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            TextBox editControl = sender as TextBox;
            if (editControl.Visibility == Visibility.Visible)
                editControl.SelectAll();
            else
                editControl.GotFocus -= OnTextBoxGotFocus;
        }

        /// <summary>
        /// Losing focus ends the edit unless focus moved to another element inside the same item
        /// (for example a second TextBox in the edit template).
        /// </summary>
        private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            // During disposal the handler only detaches itself, so it no longer holds onto the
            // TextBox.
            if (IsInDisposing)
            {
                (sender as TextBox).LostFocus -= OnTextBoxLostFocus;
                return;
            }
            var focused = FocusManager.GetFocusedElement(this.XamlRoot) as Control;
            var itemInfo = TreeViewHelper.GetItemInfo(this, this.CurrentItem);
            // If focus moved outside this XamlRoot or to a non-Control, there is nothing to
            // compare against and the edit stays open.
            if (focused == null)
            {
                return;
            }

            var isFocused = this.HasFocus(focused);

            // Edit TextBox control retains the text when the focus is lost by create a new item, and cancelled the edit during programmatically set the focus.
            if (itemInfo != null && itemInfo.IsEditing)
            {
                if (isFocused)
                {
                    var treeViewItem = focused.FindDescendant<TreeViewItem>();
                    if (treeViewItem != null && treeViewItem == itemInfo.Element)
                    {
                        return;
                    }
                }

                List<TextBox> editControls = itemInfo.Element.FindDescendants<TextBox>().ToList();
                itemInfo.IsEditing = false;

                if (itemInfo.IsEditing)
                {
                    var textBox = sender as TextBox;
                    this.DispatcherQueue.TryEnqueue(() => textBox.Focus(FocusState.Programmatic));
                }
                else
                {
                    if (this.View is TreeNestedCollectionView)
                    {
                        var editableObject = itemInfo.ContentView.Content as IEditableObject;
                        if (editableObject != null)
                            editableObject.EndEdit();
                    }

                    // Only the first TextBox had the visibility callback registered, so only that
                    // one is unregistered. Every box drops its LostFocus handler.
                    foreach (TextBox edit in editControls)
                    {
                        if (editControls.FirstOrDefault() == edit)
                        {
                            edit.UnregisterPropertyChangedCallback(UIElement.VisibilityProperty, editControlVisibilityToken);
                        }
                        edit.LostFocus -= OnTextBoxLostFocus;
                    }
                }
            }
        }

        /// <summary>
        /// Deferred to the dispatcher so that a CurrentItem change made just before (see
        /// BeginEdit(TreeViewNode)) has produced the item container first. GetItemInfo is called
        /// with true here, unlike the other lookups, which pass false.
        /// </summary>
        private void InitializeEditControl(TreeViewNode treeViewNode)
        {
            this.DispatcherQueue.TryEnqueue(() => 
            {
                var itemInfo = this.LayoutManager.GetItemInfo(treeViewNode, true);
                if (itemInfo == null)
                {
                    return;
                }

                this.SetIsEditingState(itemInfo, true);
                this.BeginEdit(itemInfo, true);
            });
        }

        /// <summary>
        /// IsInternalPropertyChanged is raised around the flag change so property-change handlers
        /// can tell this internal update from a user change.
        /// </summary>
        private void SetIsEditingState(TreeViewItemInfoBase itemInfo, bool isEditing)
        {
            this.IsInternalPropertyChanged = true;
            itemInfo.IsEditing = isEditing;
            this.IsInternalPropertyChanged = false;
        }

        /// <summary>
        /// True when the element is this control or lies inside it.
        /// </summary>
        private bool HasFocus(DependencyObject dependencyObject)
        {
            if (dependencyObject == this)
            {
                return true;
            }

            var sfTreeView = dependencyObject.FindAscendant<SfTreeView>();
            if (sfTreeView == this)
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
#pragma warning restore 1591
