using UnityEngine;

/// <summary>
/// The input handler of one room view; HotelTouchManager hands it the finger input while its room
/// is viewed.
/// </summary>
public interface TouchManager
{
    GameObject gameObject { get; }
    string GetName();
    bool IsActive();
    void StartHandlingTouches();
    void StopHandlingTouches();
    void TouchUpdate();
    void TouchLateUpdate();
    void onFingerDown(Lean.LeanFinger finger);
    void onFingerUp(Lean.LeanFinger finger);
}
