/*
 * Describes the radial gauge control itself to UI Automation as a custom control with fixed class
 * and localized type names. It adds no control pattern beyond what the base
 * FrameworkElementAutomationPeer provides.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Syncfusion.UI.Xaml.Gauges;
namespace Syncfusion.UI.Xaml.Automation.Peers
{
    public class RadialGaugeAutomationPeer : FrameworkElementAutomationPeer
    {
     

        /// <summary>
        /// Initializes a new instance of the <see cref="RadialGaugeAutomationPeer"/> class.
        /// </summary>
        public RadialGaugeAutomationPeer(SfRadialGauge control) : base(control)
        {
          

        }

        
        protected override string GetClassNameCore()
        {
            return "SfRadialGauge";
        }

        protected override string GetHelpTextCore()
        {
            string text = base.GetHelpTextCore();
            // Unlike the class name, the fallback help text is the spaced form "Radial Gauge",
            // used only when the base help text is null or empty.
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return "Radial Gauge";
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetLocalizedControlTypeCore()
        {
            return "Radial Gauge";
        }

   
    }
}
