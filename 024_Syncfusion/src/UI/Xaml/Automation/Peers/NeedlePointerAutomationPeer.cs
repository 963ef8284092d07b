using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Syncfusion.UI.Xaml.Gauges;
namespace Syncfusion.UI.Xaml.Automation.Peers
{
    /// <summary>
    /// Exposes <see cref="NeedlePointer"/> types to UI Automation.
    /// </summary>
    public class NeedlePointerAutomationPeer : GaugePointerAutomationPeer
    {
       
        /// <summary>
        /// Initializes a new instance of the <see cref="NeedlePointerAutomationPeer"/> class.
        /// </summary>
        /// <param name="control">The owner of the automation peer.</param>
        public NeedlePointerAutomationPeer(NeedlePointer control) : base(control)
        {

        }

        /// <summary>
        /// The class name is a fixed string, so renaming the NeedlePointer type does not change
        /// what testing tools match on.
        /// </summary>
        protected override string GetClassNameCore()
        {
            return "NeedlePointer";
        }

        protected override string GetHelpTextCore()
        {
            string text = base.GetHelpTextCore();
            // Help text set on the element takes precedence, and "NeedlePointer" is used only when
            // it is null or empty.
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return "NeedlePointer";
        }
     

        /// <summary>
        /// Only the readable type name is set here, and the control type is inherited.
        /// </summary>
        protected override string GetLocalizedControlTypeCore()
        {
            return "Needle Pointer";
        }
    }
}
