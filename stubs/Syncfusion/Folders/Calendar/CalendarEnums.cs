// Stand-in for the Syncfusion WinUI calendar enums that the first-commit calendar sources (025, SfCalendar*) use.
namespace Syncfusion.UI.Xaml.Calendar
{
    using System;

    /// <summary>The view a calendar shows.</summary>
    public enum CalendarDisplayMode
    {
        Month,
        Year,
        Decade,
        Century,
    }

    /// <summary>State flags of one calendar cell.</summary>
    [Flags]
    public enum CalendarDateInfo
    {
        Normal = 0,
        Selected = 1,
        Today = 2,
        OutOfScope = 4,
        Blackout = 8,
        Disabled = 16,
    }

    /// <summary>Kind of a calendar cell.</summary>
    public enum CalendarItemType
    {
        Day,
        Month,
        Year,
        Decade,
        Week,
        WeekNumber,
    }

    /// <summary>How the calendar selects dates.</summary>
    public enum CalendarSelectionMode
    {
        None,
        Single,
        Multiple,
        Range,
    }

    /// <summary>Where a cell stands in the selected range.</summary>
    public enum RangeSelectionState
    {
        None,
        Start,
        End,
        InRange,
        StartAndEnd,
        Both,
    }

    /// <summary>How a selected cell is highlighted.</summary>
    public enum SelectionHighlightMode
    {
        Filled,
        Outline,
    }

    /// <summary>Shape of the selection highlight.</summary>
    public enum SelectionShape
    {
        Circle,
        Rectangle,
    }

    /// <summary>How the dates outside the current view are shown.</summary>
    public enum OutOfScopeVisibility
    {
        Enabled,
        Disabled,
        Hidden,
    }

    /// <summary>First day of the week; Auto takes the culture's.</summary>
    public enum FirstDayOfWeek
    {
        Auto,
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
    }

    /// <summary>Where the date range picker shows its presets.</summary>
    public enum PresetPosition
    {
        End,
    }
}
