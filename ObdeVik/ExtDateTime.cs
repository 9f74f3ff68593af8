/*
 * Formats DateTime values as a culture-dependent log time with milliseconds, an invariant local
 * timestamp without offset, or a UTC timestamp ending in Z.
 */
using System;
using System.Globalization;

namespace ObdeVik
{
    public static class ExtDateTime
    {
        public static string AsLogTime(this DateTime dt, string formatMilisek=":000 ")
        {
            return dt.ToLongTimeString() + dt.Millisecond.ToString(formatMilisek);
        }
        public static string AsIsoDate(this DateTime dt)
        {
            return dt.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }
        public static string AsUTCDate(this DateTime dt)
        {
            // Only Local values are converted; Utc and Unspecified values print unchanged but
            // still get the Z suffix.
            return (dt.Kind == DateTimeKind.Local ? dt.ToUniversalTime() : dt).ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
        }
    }
}
