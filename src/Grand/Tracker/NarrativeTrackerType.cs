/*
 * Kinds of dialogue tap; GameTracker sends the member's name as text.
 */
namespace Grand.Tracker
{
    public enum NarrativeTrackerType
    {
        TapOnDialogue,
        TapOnDialogueAdvance
    }
}
