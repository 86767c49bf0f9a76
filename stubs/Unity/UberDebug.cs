// Stand-in for the UberLogger plugin: channel logging through the engine's log.
public static class UberDebug
{
    public static void LogChannel(string channel, string message)
    {
        UnityEngine.Debug.Log("[" + channel + "] " + message);
    }
}
