// Stand-in for Syncfusion's DateTimeOffsetCollection (Syncfusion.UI.Xaml.Editors), as the first-commit calendar (025) uses it.
namespace Syncfusion.UI.Xaml.Editors
{
    using System;
    using System.Collections.ObjectModel;

    /// <summary>An observable collection of dates (selected dates, blackout dates).</summary>
    public class DateTimeOffsetCollection : ObservableCollection<DateTimeOffset>
    {
    }
}
