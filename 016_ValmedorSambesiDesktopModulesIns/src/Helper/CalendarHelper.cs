namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Start and end of the calendar year of a date.
/// </summary>
public static class CalendarHelper
{
    public static DateTime StartOfYear(DateTime date) => new(date.Year, 1, 1);

    public static DateTime EndOfYear(DateTime date) => new(date.Year, 12, 31);
}
