using System;

namespace Valmedor.SambesiBackend.Shared.Util;

public static class DateTimeExtensions
{
    /// <summary>
    /// The last millisecond of the given day (23:59:59.999), with the Kind of the input; the filters
    /// send it as the inclusive upper bound of a date range.
    /// </summary>
    public static DateTime EndOfDay(this DateTime date)
    {
        return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999, date.Kind);
    }
}
