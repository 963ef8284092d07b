// Stand-in for the Syncfusion WinUI tree view enums that the first-commit SfTreeView sources (026) use.
namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>Where BringIntoView puts the item.</summary>
    public enum ScrollToPosition
    {
        MakeVisible,
        Start,
        Center,
        End,
    }

    /// <summary>The gesture that selects an item.</summary>
    public enum SelectionTrigger
    {
        Tap,
        DoubleTap,
    }

    /// <summary>Side of the expander in an item.</summary>
    public enum ExpanderPosition
    {
        Start,
        End,
    }

    /// <summary>Where a dragged item is dropped relative to the target.</summary>
    public enum DropPosition
    {
        None,
        DropAbove,
        DropBelow,
        DropAsChild,
        DropHere,
    }

    /// <summary>Kind of an item of the tree view.</summary>
    public enum ItemType
    {
        Node,
    }

    /// <summary>When the tree view refreshes its view after a change.</summary>
    public enum TreeViewRefreshMode
    {
        None,
        DeferRefresh,
    }

    /// <summary>When child nodes are made: all at once or on expanding.</summary>
    public enum TreeNodePopulationMode
    {
        Instant,
        OnDemand,
    }

    /// <summary>Which notifications of the bound items the tree view follows.</summary>
    [System.Flags]
    public enum NotificationSubscriptionMode
    {
        CollectionChange = 1,
        PropertyChange = 2,
    }

    /// <summary>How item heights are measured.</summary>
    public enum NodeSizeMode
    {
        None,
    }

    /// <summary>What an item template gets as its data context.</summary>
    public enum ItemTemplateDataContextType
    {
        Item,
        Node,
    }

    /// <summary>What expands a node on tap.</summary>
    public enum ExpandActionTrigger
    {
        Expander,
        Node,
    }

    /// <summary>How check boxes of nodes act.</summary>
    public enum CheckBoxMode
    {
        None,
        Individual,
        Recursive,
    }

    /// <summary>Which nodes expand when the tree is made.</summary>
    public enum AutoExpandMode
    {
        None,
        RootNodes,
        AllNodes,
    }

    /// <summary>Where a property change came from: the node or its content.</summary>
    public enum PropertyChangeNotificationSource
    {
        Node,
        Content,
    }

    /// <summary>How many items the tree view selects.</summary>
    public enum SelectionMode
    {
        None,
        Single,
        SingleDeselect,
        Multiple,
        Extended,
    }

    /// <summary>Animation of an item while a node expands or collapses.</summary>
    internal enum AnimationType
    {
        None,
        FadeIn,
        Transform,
    }
}
