/*
 * Converts between DateTime values and seconds counted from the Unix epoch in UTC, and gives the
 * seconds elapsed since a stored timestamp.
 */
using System;

namespace TimeExtensions
{
    public static class DateTimeHelper
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        public static double ToUnixTime(this DateTime time)
        {
            return (time.ToUniversalTime() - UnixEpoch).TotalSeconds;
        }

        public static DateTime FromUnixTime(this double unixSeconds)
        {
            return UnixEpoch.AddSeconds(unixSeconds);
        }

        public static double SecondsSinceUnixTime(this DateTime now, double unixSeconds)
        {
            // The subtraction ignores Kind, so now should be a UTC time to match the UTC result of
            // FromUnixTime.
            return (now - unixSeconds.FromUnixTime()).TotalSeconds;
        }
    }
}
