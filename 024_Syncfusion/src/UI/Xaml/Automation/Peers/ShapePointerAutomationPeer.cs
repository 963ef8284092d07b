/*
 * Gives a shape pointer its own class name, help text fallback and localized type name for UI
 * Automation. The remaining peer behavior is inherited from GaugePointerAutomationPeer.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Syncfusion.UI.Xaml.Gauges;
namespace Syncfusion.UI.Xaml.Automation.Peers
{
    public class ShapePointerAutomationPeer : GaugePointerAutomationPeer
    {
       

        public ShapePointerAutomationPeer(ShapePointer control) : base(control)
        {
           

        }

        /// <summary>
        /// Typed view of Owner; the cast holds because the only constructor takes a ShapePointer.
        /// </summary>
        ShapePointer ShapePointer => (ShapePointer)Owner;



        protected override string GetClassNameCore()
        {
            return "ShapePointer";
        }

        protected override string GetHelpTextCore()
        {
            string text = base.GetHelpTextCore();
            // A null or empty base help text falls back to the class name.
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return "ShapePointer";
        }
       

        protected override string GetLocalizedControlTypeCore()
        {
            return "shape pointer";
        }
    }
}
