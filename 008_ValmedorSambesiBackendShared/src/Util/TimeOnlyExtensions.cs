/*
 * Helpers for TimeOnly values: one truncates a time to whole minutes, and one turns a nullable
 * DateTime into its time of day, with midnight for null.
 */
using System;

namespace Valmedor.SambesiBackend.Shared.Util;

public static class TimeOnlyExtensions
{
    public static TimeOnly WithoutSeconds(this TimeOnly time)
    {
        // For example, 14:35:59.9 becomes 14:35:00.
        return new TimeOnly(time.Hour, time.Minute, 0, 0);
    }

    public static TimeOnly GetZeroOnDateTimeNull(this DateTime? dateTime)
    {
        return dateTime == null ? new TimeOnly(0, 0) : TimeOnly.FromDateTime(dateTime.Value);
    }
}
