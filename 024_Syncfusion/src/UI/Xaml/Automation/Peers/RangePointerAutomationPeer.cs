/*
 * Gives a range pointer its own class name, help text fallback and localized type name for UI
 * Automation. Every other automation behavior comes from GaugePointerAutomationPeer.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using System;
using Syncfusion.UI.Xaml.Gauges;
namespace Syncfusion.UI.Xaml.Automation.Peers
{
    public class RangePointerAutomationPeer : GaugePointerAutomationPeer
    {
  

        public RangePointerAutomationPeer(RangePointer control) : base(control)
        {
           
        }

        protected override string GetClassNameCore()
        {
            return "RangePointer";
        }

        protected override string GetHelpTextCore()
        {
            string text = base.GetHelpTextCore();
            // The class name is returned as help text only when the base supplies none.
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return "RangePointer";
        }
  
        protected override string GetLocalizedControlTypeCore()
        {
            return "Range Pointer";
        }
    }
}
