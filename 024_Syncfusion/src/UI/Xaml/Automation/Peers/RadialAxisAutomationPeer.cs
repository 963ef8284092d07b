/*
 * Describes a radial gauge axis to UI Automation as a custom control with fixed class and
 * localized type names. Its help text prefers whatever the base peer returns.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Syncfusion.UI.Xaml.Gauges;
namespace Syncfusion.UI.Xaml.Automation.Peers
{
    public class RadialAxisAutomationPeer : GaugeAxisAutomationPeer
    {


        /// <summary>
        /// Initializes a new instance of the <see cref="RadialAxisAutomationPeer" /> class.
        /// </summary>
        /// <param name="control">The control.</param>
        public RadialAxisAutomationPeer(RadialAxis control) : base(control)
        {
           

        }

        /// <summary>
        /// The cast holds because the only constructor takes a RadialAxis as owner.
        /// </summary>
        RadialAxis RadialAxis => (RadialAxis)this.Owner;

    
        protected override string GetClassNameCore()
        {
            return "RadialAxis";
        }

        protected override string GetHelpTextCore()
        {
            string text = base.GetHelpTextCore();
            // A null or empty base help text falls back to the class name.
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return "RadialAxis";
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetLocalizedControlTypeCore()
        {
            return "Radial Axis";
        }
    }
}
