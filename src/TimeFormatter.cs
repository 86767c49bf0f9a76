/// <summary>
/// Short durations for the UI: the two most significant units, such as "1h 5m" or "45s".
/// </summary>
public static class TimeFormatter
{
    public static string GetMostSignificantValuesFromRawTime(int seconds)
    {
        int[] sizes = { 86400, 3600, 60, 1 };
        string[] units = { "d", "h", "m", "s" };
        string result = string.Empty;
        int shown = 0;
        for (int i = 0; i < sizes.Length && shown < 2; i++)
        {
            int value = seconds / sizes[i];
            seconds %= sizes[i];
            if (value > 0 || (shown > 0) || (i == sizes.Length - 1 && result.Length == 0))
            {
                result += (result.Length > 0 ? " " : string.Empty) + value + units[i];
                shown++;
            }
        }
        return result;
    }
}
