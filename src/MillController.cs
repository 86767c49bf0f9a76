using UnityEngine;

/// <summary>
/// A mill in the hotel's basement, with its production slots.
/// </summary>
public class MillController : MonoBehaviour
{
    public SlotQueueController GetSlotQueueController()
    {
        return GetComponent<SlotQueueController>();
    }
}
