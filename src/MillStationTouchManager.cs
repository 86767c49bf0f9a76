/*
 * Drives the mill station view: entering it, showing its product book, and leaving back to the
 * hotel view. Initialize stores the collaborators, loads the base products into the product panel
 * and rebuilds that list on each level change. StartHandlingTouches checks the room unlock, moves
 * the village hierarchy onto the kitchen layer and waits for the room transition.
 * HandleTransitionToRoomComplete then opens the UI and arms OnTransitionToHotelComplete, which
 * puts the hierarchy back on the default layer. StopHandlingTouches undoes the event wiring and
 * hides the UI.
 */
using DG.Tweening;
using Grand;
using Grand.Extensions;
using Lean;
using System.Collections.Generic;
using TimeExtensions;
using UnityEngine;
using UnityEngine.UI;

public class MillStationTouchManager : MonoBehaviour, TouchManager
{
    [SerializeField]
    private GameObject m_UI;
    [SerializeField]
    private VillageManager m_ParentVillageManager;
    [SerializeField]
    private Button m_CloseButton;
    [SerializeField]
    private BaseBookPageTransitionController m_PageTransitionController;
    [SerializeField]
    private ProductPanelController m_ProductPanel;

    private Blackboard m_Blackboard;
    /// <summary>
    /// Reported by IsActive; set only after the unlock check in StartHandlingTouches passes, and
    /// cleared in StopHandlingTouches.
    /// </summary>
    private bool m_LockInput = false;

    private HotelTouchManager m_HotelTouchManager;
    private UnlockRoomManager m_UnlockRoomManager;

    /// <summary>
    /// Set when a finger goes down over GUI and cleared on every finger up, so a gesture that
    /// started on UI never closes the view.
    /// </summary>
    private bool m_TapOnUI;

    private List<ProductStaticData> m_BaseProducts = new List<ProductStaticData>();

    /// <summary>
    /// Detaches from the singletons so they don't call back into a destroyed object.
    /// </summary>
    private void OnDestroy()
    {
        ProgressionModel.Instance.OnLevelUpdate -= OnLevelUpdate;
        PopUpController.Instance.OnPopupShow -= onPopupShow;
        PopUpController.Instance.OnPopupDismiss -= onPopupDismiss;
    }

    public void Initialize(HotelTouchManager hotelTouchManager, UnlockRoomManager unlockRoomManager, Blackboard blackboard)
    {
        m_HotelTouchManager = hotelTouchManager;
        m_UnlockRoomManager = unlockRoomManager;
        m_Blackboard = blackboard;

        // Clearing first keeps repeated Initialize calls from duplicating base products.
        m_BaseProducts.Clear();
        ProductStaticData.GetAllBaseProducts(m_BaseProducts);

        m_ProductPanel.Initialize(m_BaseProducts);
        m_ParentVillageManager = GetComponentInParent<VillageManager>();

        // Removing before adding keeps a single subscription however often Initialize runs.
        ProgressionModel.Instance.OnLevelUpdate -= OnLevelUpdate;
        ProgressionModel.Instance.OnLevelUpdate += OnLevelUpdate;
    }

    /// <summary>
    /// Any level change rebuilds the panel's product list; the level and reward arguments are
    /// unused.
    /// </summary>
    private void OnLevelUpdate(int levelId, int rewardSoft1Currency, int rewardSoft2Currency, int rewardHardCurrency)
    {
        m_ProductPanel.InitializeProductList();
    }

    private void RefreshProductsMenu()
    {

    }

    public string GetName()
    {
        return GetType().Name;
    }

    public bool IsActive()
    {
        return m_LockInput;
    }

    GameObject TouchManager.gameObject
    {
        get { return base.gameObject; }
    }

    public void StartHandlingTouches()
    {
        if (null == m_HotelTouchManager)
        {
            return;
        }

        if (null == m_UnlockRoomManager)
        {
            return;
        }

        // A locked room gets its popup configured before re-evaluation; if it is still locked
        // afterwards, entry stops before layers or input change.
        if (m_UnlockRoomManager.locked)
        {
            m_UnlockRoomManager.ConfigurePopup();
        }

        m_UnlockRoomManager.EvaluateUnlock();
        if (m_UnlockRoomManager.locked)
        {
            return;
        }

        // The mask holds only the UI layer's bit, e.g. UI layer index 5 gives 1 << 5 = 32.
        int mask = 1 << LayerMask.NameToLayer(StringConsts.Layers.UI);
        int layer = LayerMask.NameToLayer(StringConsts.Layers.KITCHEN);
        m_ParentVillageManager.gameObject.SetLayerIndexRecursively(layer, true, mask);

        // get input ready
        m_LockInput = true;

        m_ProductPanel.RefreshProductPanel();

        // Remove-then-add prevents a double subscription if entry is started twice.
        m_HotelTouchManager.OnTransitionToRoomComplete -= HandleTransitionToRoomComplete;
        m_HotelTouchManager.OnTransitionToRoomComplete += HandleTransitionToRoomComplete;

        if (HUDElementsVisibilityManager.Instance)
        {
            // Popup handlers hide the close button while a popup is up, which also makes CanClose
            // false.
            PopUpController.Instance.OnPopupShow += onPopupShow;
            PopUpController.Instance.OnPopupDismiss += onPopupDismiss;

            HUDElementsVisibilityManager.Instance.SetHUDElementsVisibilityMode(HUDElementsVisibilityManager.VisibilityMode.KITCHEN);
        }

        ResourceIconsManager.SetIconsEnabled(false);
        TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.MILL_ENTERED);

        m_Blackboard.addFact("last_basemill_entered_time", System.DateTime.UtcNow.ToUnixTime(), true);
    }

    //on popup actions
    private void onPopupShow()
    {
        m_CloseButton.gameObject.SetActive(false);
    }

    private void onPopupDismiss() 
    {
        m_CloseButton.gameObject.SetActive(true);
    }

    /// <summary>
    /// Acts once per entry: it detaches itself and arms the hotel-transition handler for the way
    /// back.
    /// </summary>
    private void HandleTransitionToRoomComplete()
    {
        Animator anim = this.GetComponent<Animator>();
        anim.enabled = true;

        anim.Play("ConciergeAnim");

        if (null == m_HotelTouchManager)
        {
            return;
        }

        m_HotelTouchManager.OnTransitionToRoomComplete -= HandleTransitionToRoomComplete;
        m_HotelTouchManager.OnTransitionToHotelComplete -= OnTransitionToHotelComplete;
        m_HotelTouchManager.OnTransitionToHotelComplete += OnTransitionToHotelComplete;

        if (null == m_UnlockRoomManager)
        {
            return;
        }

        // The book UI opens only when the room is unlocked at this point.
        if (!m_UnlockRoomManager.locked)
        {
            m_UI.gameObject.SetActive(true);
            m_PageTransitionController.Show();
        }
    }


    public void HandleBookAnimationCompleted()
    {
        TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.CONCIERGE_BOOK_OPENED);
    }


    public void StopHandlingTouches()
    {
        m_LockInput = false;

        PopUpController.Instance.OnPopupShow -= onPopupShow;
        PopUpController.Instance.OnPopupDismiss -= onPopupDismiss;

        if (null == m_HotelTouchManager)
        {
            return;
        }

        m_HotelTouchManager.OnTransitionToRoomComplete -= HandleTransitionToRoomComplete;

        m_UI.SetActive(false);
        m_PageTransitionController.Hide();

        // The full HUD returns only when the current view mode is the hotel view.
        if(HotelTouchManager.Instance.CurrentViewMode == HotelTouchManager.ViewMode.HOTEL)
        {
            if (HUDElementsVisibilityManager.Instance)
            {
                HUDElementsVisibilityManager.Instance.SetHUDElementsVisibilityMode(HUDElementsVisibilityManager.VisibilityMode.ALL_VISIBLE);
            }
        }

       
        TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.EXITED_KITCHEN);
        ResourceIconsManager.SetIconsEnabled(true);

        // The funnel step is tracked only while the player is on level 1.
        if(ProgressionModel.Instance.currentLevel == 1)
        {
            GameTracker.TrackFunnel("ExitLobby", 28, "ExitLobby", 41);
        }
    }

    /// <summary>
    /// Also acts once, restoring the default layer with the same UI-bit mask used on entry.
    /// </summary>
    public void OnTransitionToHotelComplete()
    {
        m_HotelTouchManager.OnTransitionToHotelComplete -= OnTransitionToHotelComplete;

        int mask = 1 << LayerMask.NameToLayer(StringConsts.Layers.UI);
        m_ParentVillageManager.gameObject.SetLayerIndexRecursively(LayerMask.NameToLayer(StringConsts.Layers.DEFAULT), true, mask);
        
    }

    public void TouchUpdate()
    {
    }

    public void TouchLateUpdate()
    {

    }

    /// <summary>
    /// Every touch re-checks the unlock so the room state stays current.
    /// </summary>
    public void onFingerDown(LeanFinger finger)
    {
        if (finger.IsOverGui)
        {
            m_TapOnUI = true;
        }

        if (m_UnlockRoomManager)
        {
            m_UnlockRoomManager.EvaluateUnlock();
        }
    }

    public void Close()
    {
        if(!CanClose())
        {
            return;
        }

        m_HotelTouchManager.TransitionHotelView();
    }

    /// <summary>
    /// Closing is blocked during a page transition, and otherwise needs an active close button.
    /// </summary>
    public bool CanClose()
    {
        if (m_PageTransitionController.IsTransitioning())
        {
            return false;
        }

        return m_CloseButton && m_CloseButton.gameObject.activeSelf;
    }

    /// <summary>
    /// A tap closes the view only when closing is allowed and the gesture neither started nor ended
    /// on GUI. An unlimited raycast from the room camera against its culling mask must also hit
    /// nothing.
    /// </summary>
    public void onFingerUp(LeanFinger finger)
    {
        if (CanClose())
        {
            if (!finger.IsOverGui && !m_TapOnUI)
            {
                Ray ray = finger.GetRay(m_HotelTouchManager.roomCamera);
                float maxDistance = float.PositiveInfinity;
                if (!Physics.Raycast(ray, maxDistance, m_HotelTouchManager.roomCamera.cullingMask))
                {
                    m_HotelTouchManager.TransitionHotelView();
                }
            }
        }

        // Reset on every release so the next gesture starts clean.
        m_TapOnUI = false;

    }
}
