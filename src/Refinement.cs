using Persister;

/// <summary>
/// One product in production in one slot: done once its time has passed.
/// </summary>
public class Refinement
{
    [CloudSerialized] public int ProductId;
    [CloudSerialized] public string SlotId;
    [CloudSerialized] public uint startTime;
    [CloudSerialized] public uint duration;

    public bool isCompleted
    {
        get { return TimerManager.instance.GetNowTimeSpan().TotalSeconds >= startTime + duration; }
    }
}
