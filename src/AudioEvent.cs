/// <summary>
/// The only sound cue defined here is the room-expand popup sound.
/// </summary>
public enum AudioEvent
{
    SFX_UI_POPUP_ROOM_EXPAND
}
