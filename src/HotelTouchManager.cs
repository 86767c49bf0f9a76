/*
 * Lets the player zoom between the hotel and one room and routes touch input to that room.
 * TransitionRoomView and TransitionHotelView tween the room camera and set the view mode. At most
 * one room TouchManager is active at a time. While one is active, LeanTouch finger events and this
 * component's Update and LateUpdate are forwarded to it; with none active, input is ignored. Each
 * transition stops the previous manager before doing anything else.
 */
using System;
using DG.Tweening;
using Lean;
using UnityEngine;

/// <summary>
/// Switches between the hotel view and a room view, moving the room camera, and hands the finger
/// input to the viewed room's TouchManager.
/// </summary>
public class HotelTouchManager : MonoBehaviour
{
    public enum ViewMode
    {
        HOTEL,
        ModeRoom
    }

    public static HotelTouchManager Instance { get; private set; }

    [SerializeField]
    private Camera m_RoomCamera = null;

    [SerializeField]
    private float m_TransitionSeconds = 0.5f;

    /// <summary>
    /// The empty default handlers mean the tween callbacks can raise these events even with no
    /// subscribers.
    /// </summary>
    public event Action OnTransitionToRoomComplete = () => { };
    public event Action OnTransitionToHotelComplete = () => { };

    public ViewMode CurrentViewMode { get; private set; }

    /// <summary>
    /// The room viewed last; it stays set in the hotel view.
    /// </summary>
    public GameObject currentRoom { get; private set; }

    public Camera roomCamera
    {
        get { return m_RoomCamera; }
    }

    private TouchManager m_ActiveTouchManager;
    private Vector3 m_HotelCameraPosition;

    private void Awake()
    {
        Instance = this;
        // The camera's starting local position is taken as the hotel view and as the offset for
        // room views, so this must be read before any transition moves the camera.
        m_HotelCameraPosition = m_RoomCamera.transform.localPosition;
        LeanTouch.OnFingerDown += HandleFingerDown;
        LeanTouch.OnFingerUp += HandleFingerUp;
    }

    private void OnDestroy()
    {
        LeanTouch.OnFingerDown -= HandleFingerDown;
        LeanTouch.OnFingerUp -= HandleFingerUp;
    }

    /// <summary>
    /// Zooms into the room. Its TouchManager starts handling touches; a room without one that is
    /// still locked shows its unlock popup instead, and a room ready to unlock is unlocked.
    /// </summary>
    public void TransitionRoomView(GameObject room)
    {
        if (null == room)
        {
            return;
        }

        // Stopped first so the previous room never keeps handling touches alongside the new one.
        StopTouchManager();
        currentRoom = room;
        CurrentViewMode = ViewMode.ModeRoom;

        m_ActiveTouchManager = room.GetComponentInChildren<TouchManager>();
        if (null != m_ActiveTouchManager)
        {
            m_ActiveTouchManager.StartHandlingTouches();
        }
        else
        {
            // A locked room with no TouchManager shows its unlock popup, then gets its unlock
            // re-evaluated.
            UnlockRoomManager unlockRoomManager = room.GetComponent<UnlockRoomManager>();
            if (null != unlockRoomManager && unlockRoomManager.locked)
            {
                unlockRoomManager.ConfigurePopup();
                unlockRoomManager.EvaluateUnlock();
            }
        }

        // The target is the room's position plus the hotel offset: a hotel offset of (0,0,-10) and
        // a room at (5,3,0) give (5,3,-10).
        m_RoomCamera.transform.DOLocalMove(room.transform.position + m_HotelCameraPosition, m_TransitionSeconds)
            .OnComplete(() => OnTransitionToRoomComplete());
    }

    public void TransitionHotelView()
    {
        // currentRoom is left as it was.
        CurrentViewMode = ViewMode.HOTEL;
        StopTouchManager();
        m_RoomCamera.transform.DOLocalMove(m_HotelCameraPosition, m_TransitionSeconds)
            .OnComplete(() => OnTransitionToHotelComplete());
    }

    private void StopTouchManager()
    {
        if (null != m_ActiveTouchManager)
        {
            // The field is cleared before StopHandlingTouches runs. Anything that call triggers
            // then sees no active manager, and the manager cannot be stopped twice.
            TouchManager touchManager = m_ActiveTouchManager;
            m_ActiveTouchManager = null;
            touchManager.StopHandlingTouches();
        }
    }

    public Vector3 WorldToScreenPoint(Vector3 world)
    {
        return m_RoomCamera.WorldToScreenPoint(world);
    }

    private void HandleFingerDown(LeanFinger finger)
    {
        if (null != m_ActiveTouchManager)
        {
            m_ActiveTouchManager.onFingerDown(finger);
        }
    }

    private void HandleFingerUp(LeanFinger finger)
    {
        if (null != m_ActiveTouchManager)
        {
            m_ActiveTouchManager.onFingerUp(finger);
        }
    }

    private void Update()
    {
        if (null != m_ActiveTouchManager)
        {
            m_ActiveTouchManager.TouchUpdate();
        }
    }

    private void LateUpdate()
    {
        if (null != m_ActiveTouchManager)
        {
            m_ActiveTouchManager.TouchLateUpdate();
        }
    }
}
