/*
 * Places the village view prefab under this object and keeps its mill workers' states in step with
 * the production slot queue. Awake registers the required UnlockRoomManager. Initialize is called
 * later: it creates the view through the injection container, enables the room, and wires the
 * view's slot queue and touch managers. It also subscribes to queue events, so every worker works
 * while any slot is busy and idles otherwise. Clean destroys the view again.
 */
using DG.Tweening;
using UnityEngine;
using Zenject;

/// <summary>
/// Manages a set of millworker controllers that correspond to the workers creating mill products.
/// </summary>
[RequireComponent(typeof(UnlockRoomManager))]
public class VillageManager : MonoBehaviour
{
	public GameObject viewPrefab;
	public string slotCategory;
	public ResourceIconsManager iconsManager;
	public Renderer villageRenderer;
	public Animator villageAnimator;
	public MillWorkerController[] m_WorkerControllers;

	public MillSlotQueueController slotQueueController { get { return m_SlotQueueController; } }

	[SerializeField] private GameObject village;
	private MillSlotQueueController m_SlotQueueController;

	[Inject] private DiContainer m_DiContainer;

	void Awake ()
	{
		var room = GetComponent<UnlockRoomManager> ();
		room.Register ();
	}

	//====================================
	// Public Functions
	//------------------------------------
	public void 
	Initialize (HotelTouchManager hotelTouchManager, Blackboard blackboard)
	{
		// Creating the view through the container lets components on the prefab receive injected
		// dependencies. The next lines then pin it under this transform at the local origin.
		village = m_DiContainer.InstantiatePrefab (viewPrefab, Vector3.zero, Quaternion.identity, transform);
		village.transform.SetParent (transform);
		village.transform.localPosition = Vector3.zero;

		var unlockRoomManager = GetComponent<UnlockRoomManager> ();
		unlockRoomManager.enabled = true;
		m_SlotQueueController = village.GetComponent<MillSlotQueueController> ();
		if (m_SlotQueueController) {
			m_SlotQueueController.SetVillageAnimator (villageAnimator);
			m_SlotQueueController.InitializeWithPageControllers (MillStaticData.Category.Base,
			                                                     slotCategory,
			                                                     unlockRoomManager.roomLocalId,
			                                                     iconsManager);
			m_SlotQueueController.OnEventTriggered += HandleQueueController_OnEventTriggered;
		}
		var millStationTouchManager = village.GetComponent<MillStationTouchManager> ();
		if (millStationTouchManager) {
			millStationTouchManager.Initialize (hotelTouchManager, unlockRoomManager, blackboard);
		}

		// This sets the starting worker state. For example, 2 busy slots make every worker Work,
		// and 0 busy slots make them Idle.
		var slotCount = m_SlotQueueController.GetBusySlotCount ();
		SetWorkerBusy (0 < slotCount);
	}

	//====================================
	// Private Functions
	//------------------------------------
	private void 
	HandleQueueController_OnEventTriggered (SlotQueueController.EventType evt)
	{
		if (null == m_SlotQueueController) {
			Debug.LogWarning ("Missing slot queue controller.");
			return;
		}
		// Started and Completed recount the busy slots and set every worker's state from that
		// count. Collected changes no state. It only tells the workers the station is empty, and
		// only when no busy slot remains.
		switch (evt) {
		case SlotQueueController.EventType.ProductStarted:
		case SlotQueueController.EventType.ProductCompleted:
			var busySlotCount = m_SlotQueueController.GetBusySlotCount ();
			SetWorkerBusy (0 < busySlotCount);
			break;
		case SlotQueueController.EventType.ProductCollected:
			var remainingBusySlotCount = m_SlotQueueController.GetBusySlotCount ();
			if (remainingBusySlotCount <= 0)
				WorkerStationEmpty ();
			break;
		}
	}

	private void 
	WorkerStationEmpty ()
	{
		var workerCount = m_WorkerControllers.Length;
		for (var i = 0; i < workerCount; ++i)
			m_WorkerControllers [i].StationEmpty ();
	}

	/// <summary>
	/// Every worker gets the same state, so one busy slot is enough to keep all of them in Work.
	/// </summary>
	private void
	SetWorkerBusy (bool busy)
	{
		var workerCount = m_WorkerControllers.Length;
		var state = busy ? MillWorkerController.State.Work : MillWorkerController.State.Idle;
		for (var i = 0; i < workerCount; ++i) {
			m_WorkerControllers [i].state = state;
		}
	}

	/// <summary>
	/// The reference is cleared after Destroy, so a second call does nothing.
	/// </summary>
	public void Clean()
	{
		if (null != village) {
			Destroy (village);
			village = null;
		}
	}
}
