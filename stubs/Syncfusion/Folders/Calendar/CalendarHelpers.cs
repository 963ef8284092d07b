// Stand-in for the Syncfusion.UI.Xaml.Calendar.Helpers namespace, which the date range picker (025) imports but calls
// nothing of; the namespace exists through this empty holder.
namespace Syncfusion.UI.Xaml.Calendar.Helpers
{
    internal static class CalendarHelpers
    {
    }
}
