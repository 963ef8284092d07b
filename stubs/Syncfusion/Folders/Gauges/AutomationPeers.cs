// Stand-in for the Syncfusion.Gauge.WinUI automation peer bases that folder 024's peers derive from.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;

namespace Syncfusion.UI.Xaml.Automation.Peers
{
    public class GaugePointerAutomationPeer : FrameworkElementAutomationPeer
    {
        public GaugePointerAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }
    }

    public class GaugeAxisAutomationPeer : FrameworkElementAutomationPeer
    {
        public GaugeAxisAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }
    }
}
