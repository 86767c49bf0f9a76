using System;

/// <summary>
/// A countdown from a start time (Unix seconds) over a duration, which survives restarts because
/// both are saved. TimerManager completes it when the time is up.
/// </summary>
public class PersistentTimer
{
    /// <summary>
    /// Gems to finish a timer now: one for each started minute left.
    /// </summary>
    private const float SECONDS_PER_GEM = 60f;

    public event Action<PersistentTimer> OnComplete = (timer) => { };

    public PersistentTimer(uint startTimeSeconds, uint totalDurationSeconds)
    {
        this.startTimeSeconds = startTimeSeconds;
        this.totalDurationSeconds = totalDurationSeconds;
    }

    public uint startTimeSeconds { get; private set; }

    public uint totalDurationSeconds { get; private set; }

    public bool isRunning { get; private set; }

    public float timeLeftSeconds
    {
        get
        {
            if (m_Completed)
            {
                return 0;
            }
            return Math.Max(0, TimeUtils.GetSecondsLeft(startTimeSeconds + totalDurationSeconds, TimerManager.instance.GetNowTimeSpan()));
        }
    }

    public int speedupCost
    {
        get { return (int)Math.Ceiling(timeLeftSeconds / SECONDS_PER_GEM); }
    }

    private bool m_Completed;

    public void Start()
    {
        isRunning = true;
    }

    /// <summary>
    /// Finishes the timer now and raises OnComplete.
    /// </summary>
    public void Complete()
    {
        m_Completed = true;
        isRunning = false;
        OnComplete(this);
    }
}
