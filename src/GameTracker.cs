using System;
using Garrera.GameClient;
using Garrera.Sdk;
using Grand.Tracker;
using UnityEngine;

/// <summary>
/// The game's analytics. Each call builds one event with the GameClient builders, which fill in
/// the user and install ids, and sends it through the SDK; the static calls and the injected
/// IGameTracker go the same way.
/// </summary>
public class GameTracker : IGameTracker
{
    private static void Send(string json)
    {
        if (GarreraSdk.TrackingTrackEvent(json) == Garrera.Sdk.Unity.Result.Error)
        {
            Debug.LogError("The SDK refused the tracking event " + json);
        }
    }

    private static long Now()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>
    /// The chapter goes in the event's guest slot; the event has no slot for the line.
    /// </summary>
    public void TrackNarrative(NarrativeTrackerType type, int chapter, int sceneId, int lineNo)
    {
        Send(AutoCompletingBuilder.GrandNarrative2(Now(), ProgressionModel.Instance.currentLevel, type.ToString(), chapter, sceneId));
    }

    public static void TrackFunnel(string name, int ftue, string checkpoint, int funnelId)
    {
        Send(AutoCompletingBuilder.GrandFunnel2(Now(), name, ftue, funnelId, checkpoint, string.Empty));
    }

    public static void TrackBuildingUpdateUnlock(int level, int trackingId)
    {
        Send(AutoCompletingBuilder.GrandBuildingUpdateUnlock2(Now(), level, trackingId, 0, 0, 0));
    }

    public static void TrackBuildingUpdateSpeedUp(int level, int trackingId, int timeLeftSeconds)
    {
        Send(AutoCompletingBuilder.GrandBuildingUpdateSpeedUp2(Now(), level, trackingId, timeLeftSeconds));
    }

    public static void TrackBuildingUpdateSpeedUpFail(int level, int trackingId, int timeLeftSeconds, string reason, int missingPremium)
    {
        Send(AutoCompletingBuilder.GrandBuildingUpdateSpeedUpFail2(Now(), level, trackingId, timeLeftSeconds, reason, missingPremium));
    }
}
