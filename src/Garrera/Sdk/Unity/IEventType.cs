namespace Garrera.Sdk.Unity
{
    /// <summary>
    /// An analytics event for GarreraSdkAnalytics.TrackEvent: its type id and its values, which are
    /// sent as one JSON array.
    /// </summary>
    public interface IEventType
    {
        long Id { get; }

        object[] ToArray();
    }
}
