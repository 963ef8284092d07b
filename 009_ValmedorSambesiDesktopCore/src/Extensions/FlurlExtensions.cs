/*
 * Adds query parameters to Flurl URLs in fixed text forms: dates as invariant-culture strings,
 * enums as int values, and values copied from Prism navigation parameters. Each operation has a
 * string overload that wraps the string in a new Url and hands over to the Url overload. Nullable
 * overloads pass a null value to Flurl instead of formatting one. Every DateTime that gets
 * formatted must have Kind Unspecified, or an ArgumentException is thrown, because the formats
 * carry no offset and would lose the meaning of a local or UTC value.
 */
using Flurl;
using Prism.Regions;


using System.Globalization;

namespace Valmedor.SambesiDesktop.Core.Extensions {

    public static class FlurlExtensions {

        public static Url SetDateTimeParam(this Url url, string name, DateTime dateTime) {
            // Formats to milliseconds with no offset, e.g. 14:07:09 plus 5 ms gives a time part of
            // T14:07:09.005. The false argument tells Flurl the value is not yet encoded, so Flurl
            // encodes it.
            return url.SetQueryParam(name, CheckKindUnspecified(dateTime, nameof(dateTime)).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture), false, NullValueHandling.Remove);
        }

        public static Url SetDateTimeParam(this string url, string name, DateTime dateTime) {
            return new Url(url).SetDateTimeParam(name, dateTime);
        }

        public static Url SetDateTimeParam(this Url url, string name, DateTime? dateTime) {
            // Null is handed to Flurl with its default null handling instead of the explicit
            // Remove used for formatted values.
            return dateTime is null
                ? url.SetQueryParam(name: name, value: null)
                : url.SetDateTimeParam(name, dateTime.Value);
        }

        public static Url SetDateTimeParam(this string url, string name, DateTime? dateTime) {
            return new Url(url).SetDateTimeParam(name, dateTime);
        }

        public static Url SetDateOnlyParam(this Url url, string name, DateTime dateOnly) {
            // Same Kind rule, but only the date part is written; any time of day is dropped by the
            // yyyy-MM-dd format.
            return url.SetQueryParam(name, CheckKindUnspecified(dateOnly, nameof(dateOnly)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), false, NullValueHandling.Remove);
        }

        public static Url SetDateOnlyParam(this string url, string name, DateTime dateOnly) {
            // Kind is checked before the Url is built, and the Url overload checks it once more.
            CheckKindUnspecified(dateOnly, nameof(dateOnly));
            return new Url(url).SetDateOnlyParam(name, dateOnly);
        }

        public static Url SetDateOnlyParam(this Url url, string name, DateTime? dateOnly) {
            return dateOnly is null
                ? url.SetQueryParam(name: name, value: null)
                : url.SetDateOnlyParam(name, dateOnly.Value);
        }

        public static Url SetDateOnlyParam(this string url, string name, DateTime? dateOnly) {
            return new Url(url).SetDateOnlyParam(name: name, dateOnly);
        }

        public static Url SetStartOfDayParam(this Url url, string name, DateTime date) {
            CheckKindUnspecified(date, nameof(date));
            // Date zeroes the time part, so 14:07:09.123 is sent as T00:00:00.000; Date keeps
            // Kind, so the check in SetDateTimeParam passes again.
            return url.SetDateTimeParam(name, date.Date);
        }

        public static Url SetStartOfDayParam(this string url, string name, DateTime date) {
            CheckKindUnspecified(date, nameof(date));
            return new Url(url).SetStartOfDayParam(name, date);
        }

        public static Url SetStartOfDayParam(this Url url, string name, DateTime? date) {
            return date is null
                ? url.SetQueryParam(name: name, value: null)
                : url.SetStartOfDayParam(name, date.Value.Date);
        }

        public static Url SetStartOfDayParam(this string url, string name, DateTime? date) {
            return new Url(url).SetStartOfDayParam(name, date);
        }

        public static Url SetEndOfDayParam(this Url url, string name, DateTime? bis) {
            return bis is null
                ? url.SetQueryParam(name: name, value: null)
                : url.SetDateTimeParam(name, new DateTime(bis.Value.Year, bis.Value.Month, bis.Value.Day, 23, 59, 59, 999));
        }

        public static Url SetEndOfDayParam(this string url, string name, DateTime? bis) {
            return new Url(url).SetEndOfDayParam(name, bis);
        }

        /// <summary>
        /// Returns the value unchanged so it can be used inline; the exception names the argument
        /// and its actual Kind.
        /// </summary>
        private static DateTime CheckKindUnspecified(DateTime dateTime, string argName) {
            if (dateTime.Kind != DateTimeKind.Unspecified) {
                throw new ArgumentException($"DateTime.Kind von {argName} sollte 'Unspecified' sein, ist aber {dateTime.Kind.ToString()}");
            }

            return dateTime;
        }

        public static Url SetQueryParamEnum(this string url, string name, Enum enumValue) {
            return new Url(url).SetQueryParamEnum(name, enumValue);
        }

        public static Url SetQueryParamEnum(this Url url, string name, Enum enumValue) {
            // Convert.ToInt32 sends the numeric value, not the name. An enum value outside the
            // Int32 range, such as a large ulong-based one, throws OverflowException.
            return url.SetQueryParam(name, Convert.ToInt32(enumValue), NullValueHandling.Remove);
        }

        public static Url SetQueryParamEnum<T>(this string url, string name, IEnumerable<T> enums) where T : struct, Enum {
            return new Url(url).SetQueryParamEnum(name, enums);
        }

        public static Url SetQueryParamEnum<T>(this Url url, string name, IEnumerable<T> enums) where T : struct, Enum {
            // A sequence value makes Flurl add one name=value pair per element, e.g. values 1 and
            // 3 give name=1&name=3; Flurl enumerates the lazy Select.
            return url.SetQueryParam(name, enums.Select(e => Convert.ToInt32(e)), NullValueHandling.Remove);
        }

        public static Flurl.Url SetQueryParamFromNavigationParameter(this Url url, NavigationParameters navigationParameters, params string[] keys) {
            // Flurl's Url is changed in place and the same instance is returned. Each key is read
            // through the indexer and written under the same name, in the order given.
            foreach (var key in keys) { url.SetQueryParam(key, navigationParameters[key]); }
            return url;
        }

    }

}
