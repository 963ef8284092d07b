// Stand-in for Syncfusion's tree view automation peers (Syncfusion.UI.Xaml.Automation.Peers) that the first-commit
// SfTreeView and TreeViewItem (026) create and notify.
namespace Syncfusion.UI.Xaml.Automation.Peers
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Automation.Peers;

    /// <summary>Automation peer of the tree view.</summary>
    public class TreeViewAutomationPeer : FrameworkElementAutomationPeer
    {
        public TreeViewAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }
    }

    /// <summary>Automation peer of one tree view item; reports its expand state changes.</summary>
    public class TreeViewItemAutomationPeer : FrameworkElementAutomationPeer
    {
        public TreeViewItemAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }

        internal void RaiseExpandCollpaseEvent(bool isExpanded)
        {
            this.RaisePropertyChangedEvent(
                ExpandCollapsePatternIdentifiers.ExpandCollapseStateProperty,
                isExpanded ? ExpandCollapseState.Collapsed : ExpandCollapseState.Expanded,
                isExpanded ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed);
        }
    }
}
