using System;
using System.Collections.Generic;
using TimeExtensions;
using UnityEngine;

/// <summary>
/// Runs the persistent timers. Now is the wall clock at start-up moved on by the game's own
/// clock, so time passes with the frames.
/// </summary>
public class TimerManager : MonoBehaviour
{
    private static TimerManager s_Instance;

    public static TimerManager instance
    {
        get
        {
            if (s_Instance == null)
            {
                GameObject host = new GameObject("TimerManager");
                DontDestroyOnLoad(host);
                s_Instance = host.AddComponent<TimerManager>();
            }
            return s_Instance;
        }
    }

    private readonly double m_StartSeconds = DateTime.UtcNow.ToUnixTime() - Time.realtimeSinceStartup;
    private readonly List<PersistentTimer> m_Timers = new List<PersistentTimer>();

    /// <summary>
    /// Now, as the time since the Unix epoch.
    /// </summary>
    public TimeSpan GetNowTimeSpan()
    {
        return TimeSpan.FromSeconds(m_StartSeconds + Time.realtimeSinceStartup);
    }

    public PersistentTimer AddNewTimer(uint startTimeSeconds, uint totalTimeSeconds)
    {
        PersistentTimer timer = new PersistentTimer(startTimeSeconds, totalTimeSeconds);
        m_Timers.Add(timer);
        return timer;
    }

    private void Update()
    {
        foreach (PersistentTimer timer in m_Timers.ToArray())
        {
            if (timer.timeLeftSeconds <= 0)
            {
                m_Timers.Remove(timer);
                if (timer.isRunning)
                {
                    timer.Complete();
                }
            }
        }
    }
}
