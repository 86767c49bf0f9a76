/*
 * Seconds until a Unix end time, negative once it has passed.
 */
using System;

public static class TimeUtils
{
    public static float GetSecondsLeft(uint endTimeSeconds, TimeSpan now)
    {
        return (float)(endTimeSeconds - now.TotalSeconds);
    }
}
