namespace Garrera.Sdk.Unity
{
    /// <summary>
    /// Receives every polled native event; each handler picks the types it knows.
    /// </summary>
    public interface IGarreraSdkEventHandler
    {
        void ProcessEvent(GarreraSdkEvent e);
    }
}
