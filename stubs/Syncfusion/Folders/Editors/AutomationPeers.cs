// Stand-in for the Syncfusion.Editors.WinUI automation peers (ComboBoxAutomationPeer, SegmentedItemAutomationPeer) that folder 001
// (SfComboBox, SfSegmentedItem) creates and does not hold.
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls.Primitives;
using Syncfusion.UI.Xaml.Editors;

namespace Syncfusion.UI.Xaml.Automation.Peers
{
    public class ComboBoxAutomationPeer : FrameworkElementAutomationPeer
    {
        public ComboBoxAutomationPeer(SfComboBox owner)
            : base(owner)
        {
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.ComboBox;
        }

        internal void RaiseSelectedItemChangedEvent()
        {
            this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, string.Empty, ((SfComboBox)this.Owner).Text ?? string.Empty);
        }

        internal void RaiseExpandCollpaseEvent()
        {
            var isOpen = ((SfComboBox)this.Owner).IsDropDownOpen;
            this.RaisePropertyChangedEvent(
                ExpandCollapsePatternIdentifiers.ExpandCollapseStateProperty,
                isOpen ? ExpandCollapseState.Collapsed : ExpandCollapseState.Expanded,
                isOpen ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed);
        }
    }

    public class SegmentedItemAutomationPeer : FrameworkElementAutomationPeer
    {
        public SegmentedItemAutomationPeer(SelectorItem owner)
            : base(owner)
        {
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.ListItem;
        }
    }
}
