/*
 * Exposes a gauge range to UI Automation as a read-only range value whose bounds come from the
 * owner's start and end values. Clients reach these values through GetPatternCore, which returns
 * this peer for the RangeValue pattern. The other Core overrides supply fixed class, control type
 * and localized names, plus a help text that defers to the base peer when it has one.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using System;
using Syncfusion.UI.Xaml.Gauges;
namespace Syncfusion.UI.Xaml.Automation.Peers
{ 
    /// <summary>
    /// Implements IRangeValueProvider directly so the peer object itself serves as the pattern
    /// provider.
    /// </summary>
    public class GaugeRangeAutomationPeer :FrameworkElementAutomationPeer,IRangeValueProvider
    {
         
        /// <summary>
        /// Initializes a new instance of the <see cref="GaugeRangeAutomationPeer"/> class.
        /// </summary>
        public GaugeRangeAutomationPeer(GaugeRange control): base(control)
        {
 
        }

        /// <summary>
        /// Get the owner gauge range
        /// </summary>
        GaugeRange GaugeRange => (GaugeRange)this.Owner;
      
        #region Range value pattern

        /// <inheritdoc/>
        public void SetValue(double value)
        {
            // We have nothing for GaugeRange
        }

        /// <inheritdoc/>
        public bool IsReadOnly
        {
            get
            {
                return true;// ReadOnly is set to true 
            }
        }

        /// <inheritdoc/>
        public double LargeChange
        {
            get 
            {
                return 0;// LargeChange is not applicable
            }
        }

      
        /// <inheritdoc/>
        public double Maximum
        {
            get
            {
                // Maximum and Minimum read the owner on every call, so a range from 20 to 80
                // reports Minimum 20 and Maximum 80.
                return this.GaugeRange.EndValue;
            }
        }

        /// <inheritdoc/>
        public double Minimum
        {
            get
            {
                return this.GaugeRange.StartValue;
            }
        }

      
        /// <inheritdoc/>
        public double SmallChange
        {
            get
            {
                return 0;// SmallChange is not applicable
            }
        }

        /// <inheritdoc/>
        double IRangeValueProvider.Value
        {
            get
            {
                // Value reports StartValue, so it always equals Minimum; for the 20 to 80 range
                // above, a client reads 20.
                return this.GaugeRange.StartValue;
            }
        }

       
        #endregion
        protected override object GetPatternCore(PatternInterface patternInterface)
        {
            // Only RangeValue is answered here; any other pattern request is passed to the base
            // peer.
            if (patternInterface == PatternInterface.RangeValue)
            {
                return this;
            }
            else
            {
                return base.GetPatternCore(patternInterface);
            }
        }
        protected override string GetClassNameCore()
        {
            return "GaugeRange";
        }
        protected override string GetHelpTextCore()
        {
            string text = base.GetHelpTextCore();
            // Falls back to the type name only when the base help text is null or empty.
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return "GaugeRange";
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetLocalizedControlTypeCore()
        {
            return "Gauge Range";
        }
    }
}
