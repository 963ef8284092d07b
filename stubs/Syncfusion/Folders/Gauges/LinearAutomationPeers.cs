// Stand-in for the Syncfusion.Gauge.WinUI linear gauge automation peers that folder 024 (SfLinearGauge, LinearAxis, linear
// pointers and ranges) creates and does not hold: each names its element's class for UI automation.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Gauges;

namespace Syncfusion.UI.Xaml.Automation.Peers
{
    public class LinearGaugeAutomationPeer : FrameworkElementAutomationPeer
    {
        public LinearGaugeAutomationPeer(SfLinearGauge owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore() => nameof(SfLinearGauge);
    }

    public class LinearAxisAutomationPeer : FrameworkElementAutomationPeer
    {
        public LinearAxisAutomationPeer(LinearAxis owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore() => nameof(LinearAxis);
    }

    public class LinearShapePointerAutomationPeer : FrameworkElementAutomationPeer
    {
        public LinearShapePointerAutomationPeer(LinearShapePointer owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore() => nameof(LinearShapePointer);
    }

    public class LinearContentPointerAutomationPeer : FrameworkElementAutomationPeer
    {
        public LinearContentPointerAutomationPeer(LinearContentPointer owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore() => nameof(LinearContentPointer);
    }

    public class LinearGaugeRangeAutomationPeer : FrameworkElementAutomationPeer
    {
        public LinearGaugeRangeAutomationPeer(LinearGaugeRange owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore() => nameof(LinearGaugeRange);
    }
}
