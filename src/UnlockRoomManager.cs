/*
 * Tracks a room's progress through an ordered list of unlock states, and for each state shows one
 * of five configured sets of scene objects and may play an animation. Each instance registers in a
 * static list. Static queries filter that list, and the static Save writes the whole list under
 * one file name, while the static Load restores only village houses. State moves forward on
 * level-ups (subscribed in Initialize), when StartUnlock runs from the popup path, when a
 * PersistentTimer completes, and in EvaluateUnlock, which finishes the unlock and grants XP.
 * SetState raises the unlock events and tutorial dispatches and drives the visibility refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CollectionExtensions;

public class UnlockRoomManager : MonoBehaviour {

	public enum RoomType {
		SERIAL_MILL,
		PARALLEL_MILL,
		VILLAGE_HOUSE,
		GUEST_ROOM
	}

	/// <summary>
	/// Declaration order matters: SetState clamps with "&lt;" and SetVisibility tests "&gt;
	/// UNLOCKING", so these comparisons depend on this order.
	/// </summary>
	public enum UnlockState {
		NOT_UNLOCKABLE,
		UNLOCKABLE,
		UNLOCKING,
		READY_TO_UNLOCK,
		UNLOCKED,
	}

	/// <summary>
	/// Reset, ForceUnlockable and Load(proxy) also assign this directly, which skips the events and
	/// visibility work that SetState does.
	/// </summary>
	public UnlockState currentState { get; private set; }

	public Sprite unlockIcon;
	public GameObject popup;
	public RoomUnlockAnimationManager roomUnlockAnimationManager;
	public static readonly string UNLOCK_ROOM_MANAGER_FILE_NAME = "UnlockRoomManager";

	/// <summary>
	/// Ordered steps this room walks through. SetNextState moves to the next entry, and an entry's
	/// index selects the visibility row and the animation. An empty array is replaced by all five
	/// states in declaration order.
	/// </summary>
	public UnlockState[] validStates;

	/// <summary>
	/// The rows are matched to validStates by index, not by enum value. For example, with
	/// validStates {UNLOCKABLE, UNLOCKED}, the UNLOCKED state shows gameObjectsVisibleState1.
	/// </summary>
	public GameObject[] gameObjectsVisibleState0;
	public GameObject[] gameObjectsVisibleState1;
	public GameObject[] gameObjectsVisibleState2;
	public GameObject[] gameObjectsVisibleState3;
	public GameObject[] gameObjectsVisibleState4;
	/// <summary>
	/// Indexed like the visibility rows. A missing or null entry means that state has no animation.
	/// </summary>
	public RoomUnlockAnimationManager[] animationOnState;

	private GameObject[][] gameObjectsMangedVisibility;
	/// <summary>
	/// Union of all non-null rows. UpdateObjectsVisibility switches off every object in it that is
	/// not in the current row.
	/// </summary>
	private HashSet<GameObject> flattenedGameObjectsMangedVisibility;

	/// <summary>
	/// Unlock duration in seconds. StartUnlock passes it to SetTimer, and ConfigurePopup formats
	/// it.
	/// </summary>
	public int totalTime = 0;
	private string roomName;
	public AudioEvent unlockSound = AudioEvent.SFX_UI_POPUP_ROOM_EXPAND;

	/// <summary>
	/// Starting with empty handlers lets these events be invoked without a null check.
	/// </summary>
	public static event System.Action<UnlockRoomManager> OnRoomUnlockable = (m) => {};
	public static event System.Action<UnlockRoomManager> OnRoomUnlocked = (m) => {};
    /// <summary>
    /// Raised after each SetState finishes its visibility work. For guest rooms this happens only
    /// after the mesh is ready. StartUnlock subscribes RoomStateChangeComplete to it.
    /// </summary>
    private event System.Action OnRoomStateChanged = () => {};
	public event System.Action<UnlockState> OnVisibilityStateChanged = (state) => {};
	
	public RoomType roomType = RoomType.SERIAL_MILL;
	public int roomLocalId;
	public PersistentTimer timer { get; private set; }
	public int placementSlotId;
	public int unlockLevel;
	/// <summary>
	/// Stays int.MaxValue until SetParamsFromMillStaticData or Load supplies a price.
	/// </summary>
	private int costSoftCurrency1 = int.MaxValue;
	/// <summary>
	/// Set only by ForceUnlockable and passed to the popup's Configure call.
	/// </summary>
	private bool forcedUnlockable = false;

	/// <summary>
	/// Registry shared by the static queries and by Save and Load. StaticInit empties it for each
	/// scene.
	/// </summary>
	private static List<UnlockRoomManager> s_UnlockRoomManagers = new List<UnlockRoomManager>();

	private bool m_IsPlayingUnlockingAnimation;

	/// <summary>
	/// StartUnlock sets this to true. It is cleared when objects are refreshed, when an animation
	/// completes, or when no animation exists for the current state.
	/// </summary>
	public bool isPlayingUnlockingAnimation
    {
		get { return m_IsPlayingUnlockingAnimation; }
		private set { m_IsPlayingUnlockingAnimation = value; }
    }

	public bool locked
    {
		get 
		{
			return currentState != UnlockState.UNLOCKED;
		}
    }

	/// <summary>
	/// True in every state except NOT_UNLOCKABLE, including UNLOCKED.
	/// </summary>
	public bool unlockable
    {
		get
        {
			return currentState != UnlockState.NOT_UNLOCKABLE;
        }
    }

	/// <summary>
	/// Resets the static unlock events so handlers from a previous scene are not kept alive or
	/// invoked.
	/// </summary>
	[StaticClean]
	public static void StaticClean()
	{
		UnlockRoomManager.OnRoomUnlocked = delegate(UnlockRoomManager obj) { };
		UnlockRoomManager.OnRoomUnlockable = delegate(UnlockRoomManager obj) { };
	}

	[StaticInit(StaticInitGroup.SCENE_OBJECTS)]
	public static void StaticInit() 
	{
		s_UnlockRoomManagers.Clear();
	}

	public void Reset() 
	{
		currentState = UnlockState.NOT_UNLOCKABLE;
	}

	/// <summary>
	/// Returns every registered serial and parallel mill whatever its state. Like the other queries
	/// it is a lazy LINQ filter, so calling Register or Unregister while enumerating it throws.
	/// </summary>
	public static IEnumerable<UnlockRoomManager> GetPurchasedMills() 
	{
		return s_UnlockRoomManagers.Where(x => RoomType.SERIAL_MILL == x.roomType || RoomType.PARALLEL_MILL == x.roomType);
	}

	/// <summary>
	/// Includes village houses as well as mills, because only guest rooms are excluded.
	/// </summary>
	public static IEnumerable<UnlockRoomManager> GetReadyToUnlockMills() 
	{
		return s_UnlockRoomManagers.Where(x => {
			return x.roomType != RoomType.GUEST_ROOM
				&& UnlockState.READY_TO_UNLOCK == x.currentState;
		});
	}

	/// <summary>
	/// Guest rooms must also have a static unlock level no higher than the player's current level.
	/// </summary>
	public static IEnumerable<UnlockRoomManager> GetUnlockableGuestRooms() 
	{
		return s_UnlockRoomManagers.Where(x => {
			return x.roomType == RoomType.GUEST_ROOM
				&& x.currentState == UnlockState.UNLOCKABLE
				&& !( RoomStaticData.Get(x.roomLocalId).unlockLevel > ProgressionModel.Instance.currentLevel );
		});
	}

	public static IEnumerable<UnlockRoomManager> GetUnlockedGuestRooms()
	{
		return s_UnlockRoomManagers.Where(x => {
			return x.roomType == RoomType.GUEST_ROOM
			    && UnlockState.UNLOCKED == x.currentState;
		});
	}

	public static IEnumerable<UnlockRoomManager> GetGuestRooms()
	{
		return s_UnlockRoomManagers.Where(unlockRoomManager =>
			RoomType.GUEST_ROOM == unlockRoomManager.roomType);
	}

	/// <summary>
	/// Looks up a config entry by id in the table for the room type. Guest rooms log a warning and
	/// get null, and an unknown id also gives null.
	/// </summary>
	public static Dictionary<string, object> GetMillsStaticData(RoomType roomType, int roomTypeId ) {
		Dictionary<int, Dictionary<string, object>> millsStaticData = null;
		switch( roomType ) {
		case RoomType.SERIAL_MILL:
			millsStaticData = GameConfig.Instance.mills_serial;
			break;
		case RoomType.PARALLEL_MILL:
			millsStaticData = GameConfig.Instance.mills_parallel;
			break;
		case RoomType.VILLAGE_HOUSE:
			millsStaticData = GameConfig.Instance.mills_base;
			break;
		default:
			Debug.LogWarning("Invalid room type = " + roomType);
			break;
		}

		if( null == millsStaticData ) {
			return null;
		}

		Dictionary<string, object> millData=null;
		millsStaticData.TryGetValue( roomTypeId, out millData );
		return millData;
	}

	/// <summary>
	/// Only mills are looked up. Other types, and mills without data, get MillStaticData.Empty, so
	/// the result is never null.
	/// </summary>
	public MillStaticData GetMillStaticData()
	{
		MillStaticData data = null;
		switch(roomType)
		{
			case RoomType.SERIAL_MILL:
				data = MillStaticData.Get(MillStaticData.Category.Serial, roomLocalId);
				break;
			case RoomType.PARALLEL_MILL:
				data = MillStaticData.Get(MillStaticData.Category.Parallel, roomLocalId);
				break;
			default:
				break;
		}
		return data ?? MillStaticData.Empty;
	}

	/// <summary>
	/// Has an effect only in READY_TO_UNLOCK. It advances to the next valid state with animation,
	/// grants XP and records tracking.
	/// </summary>
	public void EvaluateUnlock() {
		if(currentState==UnlockState.READY_TO_UNLOCK) {
			SetNextState(true, false);
			GiveUnlockRewards();

			GameTracker.TrackBuildingUpdateUnlock(ProgressionModel.Instance.currentLevel, GetMillStaticData().GetTrackingID());
		}
	}

	/// <summary>
	/// Runs by name through Invoke after the camera reaches the room. It turns on the animation
	/// object for the current state and plays it, and the completion handler then refreshes
	/// visibility.
	/// </summary>
	public void PlayAnimationsForCurrentState() 
	{
		InitGameObjectsMangedVisibility(false);
		int index = System.Array.IndexOf(validStates, currentState);
		if (index < animationOnState.Length && null != animationOnState[index])
		{
			animationOnState[index].animationCompleted += new RoomUnlockAnimationManager.completedAnimation(onAnimationCompleted);
			animationOnState[index].gameObject.SetActive(true);
			animationOnState[index].Play();
		}
		else
		{
			isPlayingUnlockingAnimation = false;
		}
	}

	public void PlayAudioForCurrentState()
	{
		SoundManager.DispatchAudioEvent( unlockSound );
	}

	/// <summary>
	/// initializing skips the Save call. Loading paths use this so that restoring state does not
	/// write the file back.
	/// </summary>
	private void SetNextState(bool withAnimation, bool delayAnimation, bool initializing=false) {
		if( validStates.Length == 0 ) {
			validStates = new UnlockState[] {
				UnlockState.NOT_UNLOCKABLE,
				UnlockState.UNLOCKABLE,
				UnlockState.UNLOCKING,
				UnlockState.READY_TO_UNLOCK,
				UnlockState.UNLOCKED
			};
		}

		// IndexOf returns -1 for a state not in the list, so the step lands on validStates[0].
		int newIndex = System.Array.IndexOf(validStates, currentState) + 1;
		SetState(validStates[newIndex], withAnimation, delayAnimation);
		if( true == initializing ) {
			return;
		}
		// The static Save writes every registered manager, not just this one.
		Save();
	}

	/// <summary>
	/// The events and dispatches below test the requested state, not the clamped one. For example,
	/// with validStates starting at UNLOCKABLE, SetState(NOT_UNLOCKABLE) stores UNLOCKABLE but does
	/// not raise OnRoomUnlockable.
	/// </summary>
	public void SetState(UnlockState state, bool performAnimations=true, bool delayAnimation=false) {
		UnlockState oldState = currentState;
		if (validStates.Length > 0 && state < validStates[0])
		{
			currentState = validStates[0];
		}
		else
		{
			currentState = state;
		}

		if( state == UnlockState.UNLOCKABLE )
		{
			OnRoomUnlockable(this);
		}

		// OnRoomUnlocked is raised only when moving to UNLOCKED from UNLOCKABLE or
		// READY_TO_UNLOCK. Any other route, such as a load from the reset state, does not raise
		// it.
		if( oldState == UnlockState.UNLOCKABLE || oldState == UnlockState.READY_TO_UNLOCK )
		{
			if( state == UnlockState.UNLOCKED )
            {
				OnRoomUnlocked(this);
				if (!delayAnimation && null != roomUnlockAnimationManager)
                {
					roomUnlockAnimationManager.Play();
					SoundManager.DispatchAudioEvent(unlockSound);
				}
            }
		}

		if (null != roomUnlockAnimationManager && state == UnlockState.READY_TO_UNLOCK)
		{
			roomUnlockAnimationManager.Show();
		}

		if (state == UnlockState.READY_TO_UNLOCK)
		{
			TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.ROOM_READY_TO_UNLOCK);
		}

		// Guest rooms wait in a coroutine for their mesh, which StartCoroutine can only run on an
		// object active in the hierarchy. Other guest rooms and all other types update visibility
		// immediately.
		if (roomType == RoomType.GUEST_ROOM && gameObject.activeInHierarchy)
		{
			StartCoroutine(UnlockStateChange(state, oldState, performAnimations, delayAnimation));
		}
		else
		{
			SetVisibility(true, performAnimations, delayAnimation);
			OnRoomStateChanged();
		}

	}

	/// <summary>
	/// Waits frame by frame for RoomMeshController to report a finished structure before showing
	/// the new state's objects.
	/// </summary>
	private IEnumerator UnlockStateChange(UnlockState state, UnlockState prevState, bool performAnimations=true, bool delayAnimation=false)
	{
		RoomMeshController meshController = GetComponent<RoomMeshController>();

		if (null == meshController)
		{
			Debug.LogWarning("Missing RoomMeshController");
			yield break;
		}

		while (!meshController.isStructureReady) {
			yield return null;
		}

		// performAnimations is passed as delayAnimation. When animating, the object switch is
		// therefore left out here and the mesh controller's unlock animation plays instead.
		SetVisibility(true, false, performAnimations);

		if (performAnimations)
		{
			meshController.DoUnlockAnimation();
		}
		
		OnRoomStateChanged();
	}

	UnlockPopupManager unlockPopupManager;
	/// <summary>
	/// Shows the popup, caches its UnlockPopupManager, then sets its text and button from the
	/// current state. The dismiss handler is subscribed on each call and unsubscribes itself.
	/// </summary>
	public void ConfigurePopup() 
	{
		if( null != popup && null != PopUpController.Instance ) {
			PopUpController.Instance.ShowPopup(popup, true,false,false,true);
			unlockPopupManager = PopUpController.Instance.ActivePopup.GetComponent<UnlockPopupManager>();
			
			if ( null != unlockPopupManager.localCloseButton )
			{
				PopUpController.Instance.SetCloseButtonOverride(unlockPopupManager.localCloseButton);
			}
			
			unlockPopupManager.Configure(roomLocalId, roomType, forcedUnlockable);
			PopUpController.Instance.OnPopupDismiss += OnPopupDismiss;
		}

		SetVisibility(true, false, false);

		if (null == unlockPopupManager)
		{
			return;
		}

		if (roomType == RoomType.GUEST_ROOM)
		{
			unlockPopupManager.OnButtonDown = OnUnlockPopupManagerClick;
		}
		else if (unlockable) {

			// An UNLOCKABLE room has no timer yet; StartUnlock sets it.
			if(timer != null && timer.isRunning) {
				unlockPopupManager.SetDescription(TextManager.Instance.GetText("popup-unlocking", TimeFormatter.GetMostSignificantValuesFromRawTime(totalTime)));
			} else {
				unlockPopupManager.SetDescription(TextManager.Instance.GetText("popup-unlock", TimeFormatter.GetMostSignificantValuesFromRawTime(totalTime), roomName));
			}
			// In UNLOCKABLE the price is the soft-currency cost. In the later unlockable states
			// the button shows the timer's premium speed-up cost.
			bool usingSoftCurrency = currentState==UnlockState.UNLOCKABLE;
			int cost;
			if (usingSoftCurrency)
			{
				cost = costSoftCurrency1;
			}
			else
			{
				cost = timer.speedupCost;
			}
			unlockPopupManager.ConfigureButton(true, cost, usingSoftCurrency);
			unlockPopupManager.OnButtonDown = OnUnlockPopupManagerClick;
		}
		else {
			unlockPopupManager.SetDescription(TextManager.Instance.GetText("popup-non-unlockable", unlockLevel));
			unlockPopupManager.ConfigureButton(false, 0, true);
		}
	}

	/// <summary>
	/// Leaves room view on dismiss unless the room is READY_TO_UNLOCK.
	/// </summary>
	private void OnPopupDismiss() {
		PopUpController.Instance.OnPopupDismiss -= OnPopupDismiss;
		if (null != GameConfig.Instance && HotelTouchManager.ViewMode.ModeRoom == HotelTouchManager.Instance.CurrentViewMode && currentState != UnlockState.READY_TO_UNLOCK)
		{
			HotelTouchManager.Instance.TransitionHotelView();
		}
	}

	/// <summary>
	/// If an animation exists and is not delayed, it plays and returns, and onAnimationCompleted
	/// then switches objects. With delayAnimation true, objects are not switched at all, and a
	/// later PlayAnimationsForCurrentState or UpdateObjectsVisibility call does it.
	/// </summary>
	private void SetVisibility(bool forceRefresh, bool withAnimation, bool delayAnimation) {

		InitGameObjectsMangedVisibility(forceRefresh);

		// Once past UNLOCKING, that is READY_TO_UNLOCK or UNLOCKED, any open popup is dismissed
		// and the cached manager is dropped.
		if (currentState > UnlockState.UNLOCKING && PopUpController.Instance != null && PopUpController.Instance.PopupIsActive)
		{
			PopUpController.Instance.DismissPopup();
			unlockPopupManager = null;
		}

		int newIndex = System.Array.IndexOf(validStates, currentState);
		if (withAnimation && newIndex < animationOnState.Length && null != animationOnState[newIndex])
		{
			if (!delayAnimation)
			{
				animationOnState[newIndex].animationCompleted += new RoomUnlockAnimationManager.completedAnimation(onAnimationCompleted);
				animationOnState[newIndex].Play();
				return;
			}
		}
		else if (currentState == UnlockState.UNLOCKED)
		{
			if (roomType == RoomType.PARALLEL_MILL || roomType == RoomType.SERIAL_MILL || roomType == RoomType.VILLAGE_HOUSE)
			{
				if ((null != HUDElementsVisibilityManager.Instance) && (HotelTouchManager.Instance.currentRoom == gameObject))
				{
					HUDElementsVisibilityManager.Instance.SetHUDElementsVisibilityMode(HUDElementsVisibilityManager.VisibilityMode.KITCHEN);
				}
			}
			TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.ROOM_UNLOCKED);
		}

		if (!delayAnimation)
		{
			UpdateObjectsVisibility();
		}
	}

	/// <summary>
	/// Shows only the current row's objects. For example, an object listed in rows 1 and 2 stays
	/// active while moving from state index 1 to 2, and is switched off at index 3 unless row 3
	/// lists it.
	/// </summary>
	public void UpdateObjectsVisibility()
	{
		int index = System.Array.IndexOf(validStates, currentState);
		if (0 > index)
		{
			return;
		}

		GameObject[] managed = gameObjectsMangedVisibility[index];

		foreach (GameObject go in flattenedGameObjectsMangedVisibility)
		{
			go.SetActive(System.Array.IndexOf(managed, go) > -1);
		}

		isPlayingUnlockingAnimation = false;
		OnVisibilityStateChanged(validStates[index]);
	}
	
	/// <summary>
	/// Removing a freshly created delegate works because delegates with the same target and method
	/// compare equal.
	/// </summary>
	private void onAnimationCompleted(RoomUnlockAnimationManager am)
	{
		am.animationCompleted -= new RoomUnlockAnimationManager.completedAnimation(onAnimationCompleted);
		isPlayingUnlockingAnimation = false;
		if (currentState == UnlockState.UNLOCKED)
		{
			if (roomType == RoomType.GUEST_ROOM)
			{
				//noop
			}
			else if(roomType == RoomType.PARALLEL_MILL || roomType == RoomType.SERIAL_MILL || roomType == RoomType.VILLAGE_HOUSE)
			{
				HUDElementsVisibilityManager.Instance.SetHUDElementsVisibilityMode(HUDElementsVisibilityManager.VisibilityMode.KITCHEN);
				TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.ROOM_UNLOCKED);
			}
		}

		UpdateObjectsVisibility();
	}

	/// <summary>
	/// Advances a single step out of NOT_UNLOCKABLE once ProgressionModel reports the unlock level
	/// as reached.
	/// </summary>
	public void EvaluateUnlockable(bool initializing=false)
	{
		if (!unlockable && ProgressionModel.Instance.LevelIsUnlocked(unlockLevel))
		{
			SetNextState(false, false, initializing);
		}
	}

	/// <summary>
	/// Uses the current level as the unlock level and resets the state, so EvaluateUnlockable's
	/// first condition holds.
	/// </summary>
	public void ForceUnlockable()
	{
		unlockLevel = ProgressionModel.Instance.currentLevel;
		currentState = UnlockState.NOT_UNLOCKABLE;
		forcedUnlockable = true;
		EvaluateUnlockable();
	}

	/// <summary>
	/// Rooms inactive in the hierarchy ignore level-ups until Initialize evaluates them again.
	/// </summary>
	void OnLevelUpdate(int levelId, int rewardSoft1Currency, int rewardSoft2Currency, int rewardHardCurrency) {
		if(gameObject.activeInHierarchy==false) {
			return;
		}

		EvaluateUnlockable();
	}

	void GiveUnlockRewards() {

		// Don't give XP if in the tutorial. Tutorial will handle its own rewards
		if ( ProgressionModel.Instance.IsBeforeTutorialEndLevel() )
		{
			return;
		}

		// Guest rooms get null here and receive no XP.
		Dictionary<string, object> staticData = GetMillsStaticData( roomType, roomLocalId );

		if( null == staticData ) {
			return;
		}

		int xpReward = staticData.GetAs<string, object, int>( "xp", 0 );
		if( 0 >= xpReward ) {
			return;
		}

		// The reward animation starts two world units above the room, converted to a screen
		// position.
		Vector3 animOrigin = HotelTouchManager.Instance.WorldToScreenPoint(transform.position + Vector3.up * 2f);
		RewardCollectionEffect.Instance.AnimateCollectingXp(xpReward, animOrigin);
		ProgressionModel.Instance.AddXP( xpReward, ProgressionModel.XpSourceType.MillUnlocked );
	}
	
	/// <summary>
	/// Starts the countdown, moves to the next state with its animation delayed, and lets
	/// RoomStateChangeComplete move the camera into the room. The animation then plays from
	/// OnTransitionToRoomComplete.
	/// </summary>
	public void StartUnlock() {

		// Removing before adding keeps repeated calls from subscribing twice. The handler stays
		// subscribed for later changes, such as when the timer completes.
		OnRoomStateChanged -= RoomStateChangeComplete;
		OnRoomStateChanged += RoomStateChangeComplete;

		TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.ROOM_UNLOCK_STARTED);
		// The timer starts before the state moves on, so the save made there holds its start.
		SetTimer((uint)TimerManager.instance.GetNowTimeSpan().TotalSeconds, (uint)totalTime);
		
		SetNextState(true, true);
		
		isPlayingUnlockingAnimation = true;
        
    }

	/// <summary>
	/// Does nothing if room view is already active. Otherwise it starts the transition and waits,
	/// subscribed once, for it to finish.
	/// </summary>
	private void RoomStateChangeComplete()
    {
		var hoteltouchManager = HotelTouchManager.Instance;
		if (null == hoteltouchManager) return;

		if (HotelTouchManager.Instance.CurrentViewMode == HotelTouchManager.ViewMode.ModeRoom) return;

		hoteltouchManager.TransitionRoomView(hoteltouchManager.currentRoom);

        hoteltouchManager.OnTransitionToRoomComplete -= OnTransitionToRoomComplete;
		hoteltouchManager.OnTransitionToRoomComplete += OnTransitionToRoomComplete;
    }

	
	/// <summary>
	/// UNLOCKABLE hands the purchase to the popup's TryUnlock. While UNLOCKING, only mills can pay
	/// premium currency to finish the timer at once.
	/// </summary>
	private void OnUnlockPopupManagerClick() {
		if(currentState==UnlockState.UNLOCKABLE) {
			if (unlockPopupManager.TryUnlock(this))
				return;
		}
		else if (currentState == UnlockState.UNLOCKING)
		{
			if (roomType == RoomType.SERIAL_MILL || roomType == RoomType.PARALLEL_MILL)
			{
				if (Currency.Instance.CanAffordPremium(timer.speedupCost))
				{
					Currency.Instance.DeductPremium(timer.speedupCost, Currency.GemSpendType.BuildMillSpeedup);
					GameTracker.TrackBuildingUpdateSpeedUp(ProgressionModel.Instance.currentLevel, GetMillStaticData().GetTrackingID(), (int)timer.timeLeftSeconds);
					timer.Complete();
				}
				else
				{
					// The amount short is tracked. For example, a cost of 30 with 12 held records
					// 18.
					int premiumCost = timer.speedupCost - Currency.Instance.PremiumCurrency;
					GameTracker.TrackBuildingUpdateSpeedUpFail(ProgressionModel.Instance.currentLevel, GetMillStaticData().GetTrackingID(), (int)timer.timeLeftSeconds, "NotEnoughGems", premiumCost);
					FloatingFeedbackTextManager.Instance.ShowText( TextManager.Instance.GetText("floating_text-not_enough_premiumCurrency"), new Vector2(Screen.width * 0.5f, Screen.height * 0.8f), 100f, 2f );
				}
			}
		}		
	}

	/// <summary>
	/// Both calls go through Invoke with a method name string, so renaming PlayAudioForCurrentState
	/// or PlayAnimationsForCurrentState breaks them without a compile error.
	/// </summary>
	private void OnTransitionToRoomComplete() 
	{
		HotelTouchManager.Instance.OnTransitionToRoomComplete -= OnTransitionToRoomComplete;
		if(currentState==UnlockState.UNLOCKED) {
			Invoke("PlayAudioForCurrentState", 0.4f);
		}
		Invoke("PlayAnimationsForCurrentState", 0.4f);
    }

	/// <summary>
	/// The end time is start plus duration in uint seconds. For example, start 1000 and total 300
	/// give an end of 1300, and a timer runs only if TimeUtils still reports seconds left before
	/// 1300.
	/// </summary>
	public void SetTimer(uint startTimeSeconds, uint totalTimeSeconds)
	{
		uint endTimeSeconds = startTimeSeconds + totalTimeSeconds;

		System.TimeSpan timeNowTimeSpan = TimerManager.instance.GetNowTimeSpan();
		float secondsLeft = TimeUtils.GetSecondsLeft(endTimeSeconds, timeNowTimeSpan);
		if (secondsLeft > 0)
		{
			timer = TimerManager.instance.AddNewTimer(startTimeSeconds, totalTimeSeconds);
			// On completion the timer calls the PersistentTimer overload, which advances with
			// animation and saves.
			timer.OnComplete += SetNextState;
			timer.Start();
		}
		else if (currentState == UnlockState.UNLOCKING)
		{
			SetNextState(false, false);
		}
	}

	/// <summary>
	/// Builds the visibility tables, takes a guest room's unlock level from room data, and
	/// subscribes to level-ups exactly once before the first evaluation.
	/// </summary>
	public void Initialize(bool forceRefresh)
	{
		InitGameObjectsMangedVisibility(forceRefresh);
		if (roomType == RoomType.GUEST_ROOM)
		{
			RoomStaticData roomStaticData = RoomStaticData.Get(roomLocalId);
			unlockLevel = roomStaticData.unlockLevel;
		}

		ProgressionModel.Instance.OnLevelUpdate -= OnLevelUpdate;
		ProgressionModel.Instance.OnLevelUpdate += OnLevelUpdate;

		EvaluateUnlockable();
	}

	/// <summary>
	/// Cached after the first build unless force is set. Null rows are skipped when building the
	/// flattened set.
	/// </summary>
	private void InitGameObjectsMangedVisibility(bool force)
	{
		if (validStates.Length == 0)
		{
			validStates = new UnlockState[] {
				UnlockState.NOT_UNLOCKABLE,
				UnlockState.UNLOCKABLE,
				UnlockState.UNLOCKING,
				UnlockState.READY_TO_UNLOCK,
				UnlockState.UNLOCKED
			};
		}

		if (null != gameObjectsMangedVisibility && !force)
		{
			return;
		}

		gameObjectsMangedVisibility = new GameObject[][] {
			gameObjectsVisibleState0,
			gameObjectsVisibleState1,
			gameObjectsVisibleState2,
			gameObjectsVisibleState3,
			gameObjectsVisibleState4,
		};

		flattenedGameObjectsMangedVisibility = new HashSet<GameObject>();

		foreach (GameObject[] managedState in gameObjectsMangedVisibility)
		{
			if (null == managedState)
			{
				continue;
			}

			flattenedGameObjectsMangedVisibility.UnionWith(managedState);
		}
	}

	/// <summary>
	/// A second registration of the same instance only logs a warning, so the registry never holds
	/// duplicates.
	/// </summary>
	public void Register()
	{
		if (s_UnlockRoomManagers.Contains(this))
		{
			Debug.LogWarning("Duplicated registration = " + roomType.ToString() + "_" + roomLocalId);
			return;
		}

		s_UnlockRoomManagers.Add(this);
	}

	public void Unregister()
	{
		s_UnlockRoomManagers.Remove(this);
	}

	/// <summary>
	/// Restores a mill from static data and saved values. The state is applied without animation,
	/// an interrupted unlock resumes or completes, and unlockability is then evaluated.
	/// </summary>
	public void InitializeForMill(
		MillStaticData millStaticData,
		UnlockState unlockState,
		int placementSlotId,
		uint startTime)
	{
		Register();
		SetParamsFromMillStaticData(millStaticData);

		SetState(unlockState, false);
		this.placementSlotId = placementSlotId;

		if (unlockState == UnlockState.UNLOCKING)
		{
			uint endTime = startTime + (uint)millStaticData.unlockDurationSeconds;

			System.TimeSpan timeNowTimeSpan = TimerManager.instance.GetNowTimeSpan();
			float secondsLeft = TimeUtils.GetSecondsLeft(endTime, timeNowTimeSpan);

			if (secondsLeft > 0)
			{
				SetTimer(startTime, (uint)millStaticData.unlockDurationSeconds);
			}
			else
			{
				// The unlock finished while away, so the state advances without saving.
				SetNextState(false, false, true);
			}
		}

		Initialize(false);
		UberDebug.LogChannel("UNLOCKROOM", "register = " + this.roomType + " - " + this.roomLocalId);
	}

	void SetNextState(PersistentTimer self)
	{
		SetNextState(true, false);
	}

	/// <summary>
	/// While the popup is showing and the timer runs, the remaining time and speed-up cost are
	/// refreshed every frame.
	/// </summary>
	void Update()
	{
		if (timer == null) return;

		// update text
		if(null != unlockPopupManager && unlockPopupManager.gameObject.activeInHierarchy && timer.isRunning) {
			unlockPopupManager.SetDescription("unlocks in " + TimeFormatter.GetMostSignificantValuesFromRawTime((int)timer.timeLeftSeconds));

			unlockPopupManager.SetCost(timer.speedupCost);
		}
	}

	public void SetParamsFromMillStaticData(MillStaticData staticData)
	{
		costSoftCurrency1 = staticData.costSoftCurrency;
		totalTime = staticData.unlockDurationSeconds;
		roomName = TextManager.Instance.GetText(staticData.nameKey);
		unlockLevel = staticData.unlockLevel;
	}

	public static void Save()
	{
		UnlockRoomManagerDataCollection persistantRooms = new UnlockRoomManagerDataCollection(s_UnlockRoomManagers.ToArray());
		PlayerDataManager.instance.Save(UNLOCK_ROOM_MANAGER_FILE_NAME, persistantRooms);
	}

	/// <summary>
	/// Handles only village houses, keyed by type name plus local id, for example "VILLAGE_HOUSE3".
	/// Prices and times come from the base mill config before the saved states are applied.
	/// </summary>
	public static void Load()
	{
		var orderedMills = s_UnlockRoomManagers
			.Where(x => RoomType.VILLAGE_HOUSE == x.roomType)
			.ToArray();

		Dictionary<string, UnlockRoomManager> orderedIndex = new Dictionary<string, UnlockRoomManager>();
		foreach( UnlockRoomManager manager in orderedMills )
		{
			string uri = manager.roomType.ToString() + manager.roomLocalId;
			orderedIndex[uri] = manager;
		}

		Dictionary<int, Dictionary<string, object>> millsStaticData = GameConfig.Instance.mills_base;
		foreach( KeyValuePair<int, Dictionary<string, object>> millData in millsStaticData )
		{
			if( orderedIndex.ContainsKey( RoomType.VILLAGE_HOUSE.ToString() + millData.Key ) ) {
				UnlockRoomManager manager = orderedIndex[ RoomType.VILLAGE_HOUSE.ToString() + millData.Key ];
				Dictionary<string, object> data = millData.Value;
				manager.costSoftCurrency1 = data.GetAs<string, object, int>("cost_soft_currency1", 0);
				manager.totalTime = data.GetAs<string, object, int>("time", 0);
				manager.roomName = TextManager.Instance.GetText(data.GetAs<string, object, string>("text_key", string.Empty));
				manager.unlockLevel = data.GetAs<string, object, int>("unlock_level", 0);
			}
		}

		// The collection is built from the same managers, so the loaded data can be written back
		// into them.
		var persistantRooms = new UnlockRoomManagerDataCollection(orderedMills);
		PlayerDataManager.instance.Load(UNLOCK_ROOM_MANAGER_FILE_NAME, persistantRooms);

		persistantRooms.UpdateManagers(orderedMills);

		// Running unlocks get their timers back once every house is restored; one that elapsed
		// meanwhile moves on without saving, as in InitializeForMill.
		foreach( KeyValuePair<string, UnlockRoomManagerData> saved in persistantRooms.proxies ) {
			if( orderedIndex.ContainsKey( saved.Key ) && UnlockState.UNLOCKING.ToString() == saved.Value.currentState ) {
				if( TimeUtils.GetSecondsLeft( saved.Value.startTime + (uint)saved.Value.totalDuration, TimerManager.instance.GetNowTimeSpan() ) > 0 )
					orderedIndex[ saved.Key ].SetTimer( saved.Value.startTime, (uint)saved.Value.totalDuration );
				else
					orderedIndex[ saved.Key ].SetNextState( false, false, true );
			}
		}

		// Rooms still NOT_UNLOCKABLE are set again with animation so their visibility is
		// refreshed.
		foreach( KeyValuePair<string, UnlockRoomManager> entry in orderedIndex ) {
			if( UnlockState.NOT_UNLOCKABLE == entry.Value.currentState )
			{
				entry.Value.SetState( UnlockState.NOT_UNLOCKABLE, true );
			}
		}

		foreach (UnlockRoomManager urm in orderedMills)
		{
			// Initialize runs last, so a house whose level is already reached moves on from its
			// restored state.
			urm.Initialize(false);
		}
	}

	public void Load(UnlockRoomManagerData proxy)
	{
		currentState = UnlockState.NOT_UNLOCKABLE; //Reset the state so that bypass filtering works properly

		// Enum.Parse throws ArgumentException if the saved name is not an UnlockState member.
		UnlockState newState = (UnlockState)System.Enum.Parse(typeof(UnlockState), proxy.currentState);
		SetState(newState, false);

		// A stored state that clamps or stays at NOT_UNLOCKABLE is applied again with animations
		// on.
		if (currentState == UnlockState.NOT_UNLOCKABLE)
		{
			SetState(UnlockState.NOT_UNLOCKABLE, true);
		}
	}

	/// <summary>
	/// Without a timer, the start time and duration are saved as zero. The state is stored by enum
	/// name to match Enum.Parse in Load.
	/// </summary>
	public void Save(UnlockRoomManagerData proxy)
	{
		proxy.roomLocalId = roomLocalId;
		proxy.roomType = roomType.ToString();
		proxy.startTime = timer == null ? 0 : timer.startTimeSeconds;
		proxy.totalDuration = timer == null ? 0f : timer.totalDurationSeconds;
		proxy.currentState = currentState.ToString();
    }
}
