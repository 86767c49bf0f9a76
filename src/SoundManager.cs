/// <summary>
/// Plays the game's sound effects. There is no audio device here, so each effect is logged on the
/// "Audio" channel.
/// </summary>
public static class SoundManager
{
    public static void DispatchAudioEvent(AudioEvent audioEvent)
    {
        UberDebug.LogChannel("Audio", "Play " + audioEvent);
    }
}
