using System;

/// <summary>
/// Tells the tutorial scripts what the player has just done.
/// </summary>
public static class TutorialEventHandler
{
    public enum TutorialEvent
    {
        MILL_ENTERED,
        CONCIERGE_BOOK_OPENED,
        EXITED_KITCHEN,
        UNLOCK_MILLS_POPUP_SHOWED,
        ROOM_READY_TO_UNLOCK,
        ROOM_UNLOCKED,
        ROOM_UNLOCK_STARTED
    }

    public static event Action<TutorialEvent> OnTutorialEvent = (evt) => { };

    public static void Dispatch(TutorialEvent evt)
    {
        OnTutorialEvent(evt);
    }
}
