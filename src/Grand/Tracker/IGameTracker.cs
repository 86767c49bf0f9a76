/*
 * GameTracker implements this and sends each call as one SDK analytics event.
 */
namespace Grand.Tracker
{
    public interface IGameTracker
    {
        void TrackNarrative(NarrativeTrackerType type, int chapter, int sceneId, int lineNo);
    }
}
