using System;

namespace Garrera.Sdk.Unity
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Milliseconds since 1970-01-01 UTC; a local time is converted to UTC first.
        /// </summary>
        public static long ToEpochTimeStampUtc(this DateTime dateTime)
        {
            return new DateTimeOffset(dateTime.ToUniversalTime()).ToUnixTimeMilliseconds();
        }
    }
}
