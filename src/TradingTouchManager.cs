using UnityEngine;

public class TradingTouchManager : MonoBehaviour, TouchManager
{
    public GameObject popup;


    public string GetName()
    {
        return "TradingTouchManager";
    }

    public bool IsActive()
    {
        // Always reports inactive, even while the popup is shown.
        return false;
    }

    public void StartHandlingTouches()
    {
        //Display a confirm box - confirm that the player wants to leave the hotel
        PopUpController.Instance.ShowPopup(popup, true, true, false, true);
        // Subscribed per call, so every call adds one handler; the handler removes itself on the
        // first dismissal.
        PopUpController.Instance.OnPopupDismiss += PopupDismissed;
    }

    public void StopHandlingTouches()
    {
    }
    public void TouchUpdate()
    {
    }

    public void TouchLateUpdate()
    {

    }

    //Use the new Lean Touch API.
    public void onFingerDown(Lean.LeanFinger finger)
    {
    }
    public void onFingerUp(Lean.LeanFinger finger)
    {
    }

    public void PopupDismissed()
    {
        // Unsubscribe before transitioning so a later popup dismissal does not trigger another
        // view transition.
        PopUpController.Instance.OnPopupDismiss -= PopupDismissed;
        HotelTouchManager.Instance.TransitionHotelView();
    }
}
