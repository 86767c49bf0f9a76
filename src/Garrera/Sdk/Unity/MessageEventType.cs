namespace Garrera.Sdk.Unity
{
    /// <summary>
    /// What happened to a graph message: it arrived with a request, or it was deleted.
    /// </summary>
    public enum MessageEventType
    {
        Received,
        Consumed
    }
}
