using UnityEngine;

/// <summary>
/// A worker of the village, working while a slot is busy.
/// </summary>
[RequireComponent(typeof(Animator))]
public class MillWorkerController : MonoBehaviour
{
    public enum State
    {
        Idle,
        Work
    }

    public State state
    {
        set { GetComponent<Animator>().Play(value.ToString()); }
    }

    /// <summary>
    /// The reaction when the last product has been collected.
    /// </summary>
    public void StationEmpty()
    {
        GetComponent<Animator>().Play("StationEmpty");
    }
}
