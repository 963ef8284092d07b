// Stand-in for the Syncfusion.Editors.WinUI date-time field types that folder 001 (DateTimeHandler) uses and does not hold.
namespace Syncfusion.UI.Xaml.Editors
{
    internal enum DateTimeField
    {
        None,
        Year,
        Month,
        MonthName,
        Day,
        DayName,
        Hour,
        Hour12,
        Hour24,
        Minute,
        Second,
        Millisecond,
        Meridiem,
        Others
    }

    internal enum DateTimeEditMode
    {
        None,
        Mask
    }

    internal class DateTimeProperties
    {
        internal string Content { get; set; }

        internal string Pattern { get; set; }

        internal int StartPosition { get; set; }

        internal int Length { get; set; }

        internal int KeyPressCount { get; set; }

        internal bool IsReadOnly { get; set; }

        internal DateTimeField DateTimeField { get; set; }
    }

    internal class DateTimePropertiesChangedEventArgs : EventArgs
    {
        internal DateTimeOffset? NewDateTime { get; set; }

        internal string Text { get; set; }

        internal int? SelectionStart { get; set; }

        internal int? SelectionEnd { get; set; }

        internal string SelectedText { get; set; }
    }
}
