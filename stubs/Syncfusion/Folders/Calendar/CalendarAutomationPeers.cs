// Stand-in for Syncfusion's calendar automation peers (Syncfusion.UI.Xaml.Automation.Peers) that the first-commit
// calendar (025) creates and notifies: they report the selection changes as value changes.
namespace Syncfusion.UI.Xaml.Automation.Peers
{
    using System;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Automation.Peers;
    using Syncfusion.UI.Xaml.Calendar;

    /// <summary>Automation peer of the calendar (SfCalendar).</summary>
    public class CalendarAutomationPeer : FrameworkElementAutomationPeer
    {
        public CalendarAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }

        internal void RaiseSelectedDateChangedEvent(DateTimeOffset? newValue)
        {
            this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, string.Empty, newValue?.ToString() ?? string.Empty);
        }

        internal void RaiseSelectedDatesChangedEvent(List<DateTimeOffset> newValue)
        {
            this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, string.Empty, newValue == null ? string.Empty : string.Join(", ", newValue));
        }
    }

    /// <summary>Automation peer of one calendar cell.</summary>
    public class CalendarItemAutomationPeer : FrameworkElementAutomationPeer
    {
        public CalendarItemAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }
    }

    /// <summary>Automation peer of the date range picker.</summary>
    public class CalendarDateRangePickerAutomationPeer : FrameworkElementAutomationPeer
    {
        public CalendarDateRangePickerAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }

        internal void RaiseSelectedRangeChangedEvent(DateTimeOffsetRange newValue)
        {
            var text = newValue == null ? string.Empty : newValue.StartDate + " - " + newValue.EndDate;
            this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, string.Empty, text);
        }
    }
}
