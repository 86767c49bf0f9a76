/*
 * Builds a popup listing guest widgets for the guest records GuestStaticData.GetAllNonAlloc
 * returns at the current hotel level, then sends each widget flying toward the guest book button
 * and closes. Initialize must run first: it stores the touch manager that StartAnimationSequence
 * checks and creates one widget per record. StartAnimationSequence hides the banner and rays,
 * blocks repeat runs, and starts the fly effects; Close notifies OnClose listeners.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Reflection;
using System;

public class GuestsUnlockedPopup : MonoBehaviour
{
	public event Action OnClose = () => { };

	[SerializeField] private Image m_BannerImage;
	[SerializeField] private Image m_BackRayImage;

	[SerializeField] private Transform m_GuestWidgetsTransform;

	private int m_TweenCounter;

	HotelTouchManager m_HotelTouchManager;

	/// <summary>
	/// Set on the first full StartAnimationSequence call and never cleared here, so later calls
	/// return at once.
	/// </summary>
	bool m_IsPlaying = false;

	public void Initialize(Transform wishingWellCameraTarget, HotelTouchManager hotelTouchManager) {
		m_HotelTouchManager = hotelTouchManager;
		PopulateGuestWidgets();
	}

	void PopulateGuestWidgets() {
		int currentHotelLevel = ProgressionModel.Instance.currentHotelLevel;
		List<GuestStaticData> unlockCriteria = new List<GuestStaticData>();
		// Fills the list in place; an empty result leaves the container with no widgets.
		GuestStaticData.GetAllNonAlloc(unlockCriteria, currentHotelLevel, false);
		var prefab = Resources.Load<GuestBookGuestWidget> (typeof(GuestBookGuestWidget).Name);
		if(null == prefab) {
			Debug.LogWarning("Missing prefab.");
			return;
		}
		foreach(GuestStaticData gsd in unlockCriteria) {
			var widget = Instantiate<GuestBookGuestWidget> (prefab);
			// Passing false keeps the prefab's local layout under the container.
			widget.transform.SetParent (m_GuestWidgetsTransform, false);
			widget.Initialize (gsd, null);
			widget.state = GuestBookGuestWidget.State.Unlocked_Visited;
		}
	}

	public void StartAnimationSequence() {
		// Without a touch manager from Initialize, the popup closes with no animation.
		if (null == m_HotelTouchManager) {
			Close ();
			return;
		}
		if (m_IsPlaying) {
			return;
		}
		m_IsPlaying = true;
		m_BannerImage.gameObject.SetActive (false);
		m_BackRayImage.gameObject.SetActive (false);
		HandleHotelTouchManager_OnAutoPanCameraCompleted ();
	}

	void HandleHotelTouchManager_OnAutoPanCameraCompleted()
	{
		if (null == HUDElementsVisibilityManager.Instance) {
			Close ();
			return;//Failsafe
		}

		GuestBookGuestWidget[] guestWidgets = GetComponentsInChildren<GuestBookGuestWidget> ();

		for (int i = 0, count = guestWidgets.Length; i < count; ++i) {
			GuestBookGuestWidget guestWidget = guestWidgets[i];

			// Only widgets whose own active flag is set get the effect.
			if (guestWidget.gameObject.activeSelf)				
				RewardCollectionEffect.Instance.AnimateFragmentFliesToGuestBook(guestWidget.gameObject, 0.5f,guestWidget.transform.position, HUDElementsVisibilityManager.Instance.guestBookButton.transform);
		}
		// Close is called straight after the loop, with nothing here waiting on the effects.
		Close ();
	}

	void HandleTweenComplete(GuestBookGuestWidget widget)
	{
		m_TweenCounter--;

		DOTween.To(()=> widget.GetComponent<CanvasGroup>().alpha, x=> widget.GetComponent<CanvasGroup>().alpha = x, 0, 0.25f)
			.SetEase(Ease.OutCubic);

		if (m_TweenCounter == 0) {
			Invoke ("Close", 0.25f);
		}
	}

	public void Close()
	{
		// Copied and cleared before invoking, so listeners run only once even if a listener calls
		// Close again; a second Close finds the event null and tells no one.
		var onClose = this.OnClose;
		this.OnClose = null;
		if (onClose != null)
			onClose.Invoke();
	}
}
