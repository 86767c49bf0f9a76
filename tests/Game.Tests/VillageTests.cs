/*
 * Tests the village room, its worker and the popups opened from the hotel view. Village writes the
 * progression, the unlock state of VILLAGE_HOUSE1 and any refinement entries to the save before
 * StartGame, then resolves the Blackboard from the scene container. Product builds a 30-second
 * refinement entry started a given number of seconds ago. Enter moves the touch manager into a
 * room, and View reads its current mode. The tests check layers, HUD objects, the worker's
 * animator state, when closing is allowed and how the guests-unlocked popup animates.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;
using State = UnlockRoomManager.UnlockState;

public class VillageTests : EngineTest
{
    /// <summary>
    /// Used to check the facts the game records when the room is entered.
    /// </summary>
    Blackboard m_Blackboard;

    /// <summary>The example's hotel and village, with the village unlocked and the given production.</summary>
    void Village(string production = "", string villageState = "UNLOCKED")
    {
        // The saves must be written before StartGame so the game loads them.
        Save("Progression", "{ \"level\": 3, \"hotelLevel\": 1 }");
        Save(UnlockRoomManager.UNLOCK_ROOM_MANAGER_FILE_NAME, "{ \"proxies\": { \"VILLAGE_HOUSE1\": { \"currentState\": \"" + villageState + "\" } } }");
        // The production text is placed as-is inside "contents", so it must be empty or a
        // comma-separated list of entries such as those Product returns.
        Save("Refinements", "{ \"contents\": {" + production + "} }");
        StartGame();
        m_Blackboard = Object.FindObjectOfType<Zenject.SceneContext>().Container.Resolve<Blackboard>();
    }

    static string Product(int slot, uint secondsAgo)
    {
        // The start time is now minus secondsAgo, in seconds: now 1000 and secondsAgo 10 give 990,
        // leaving 20 of the 30 seconds.
        var start = (uint)TimerManager.instance.GetNowTimeSpan().TotalSeconds - secondsAgo;
        // The entry's key and its SlotId are both "village1_" followed by the slot number.
        return "\"village1_" + slot + "\": { \"ProductId\": 1, \"SlotId\": \"village1_" + slot + "\", \"startTime\": " + start + ", \"duration\": 30 }";
    }

    static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    static string Worker()
    {
        return Find("Worker1").GetComponent<Animator>().currentState;
    }

    static void Enter(string room)
    {
        // One frame lets the room transition begin before the caller asserts.
        HotelTouchManager.Instance.TransitionRoomView(Find(room));
        EngineHost.Frame();
    }

    static HotelTouchManager.ViewMode View
    {
        get { return HotelTouchManager.Instance.CurrentViewMode; }
    }

    [Fact]
    public void J04_MillStation()
    {
        Village(Product(0, 10));
        // A refinement already running in the save has the worker at work before the room is
        // entered.
        Assert.Equal("Work", Worker());

        Enter("Village");
        // Entering puts the village on the Kitchen layer, hides the hotel buttons and stores the
        // entry time as a number fact.
        Assert.Equal(LayerMask.NameToLayer("Kitchen"), Find("Village").layer);
        Assert.Null(Find("HotelButtons"));
        Assert.True(m_Blackboard.FactExistsAsNumber("last_basemill_entered_time"));
        Assert.Null(Find("BookPages"));
        EngineHost.Advance(1.5f);
        // Product(0, 10) fills one of the two slots, and with 20 seconds left nothing is ready
        // yet.
        Assert.Equal("1 of 2 slots busy, 0 ready", Find("Slots").GetComponent<TMP_Text>().text);
        // The book pages appear only after the 1.5-second wait, not on entry.
        Assert.NotNull(Find("BookPages"));
        Assert.Equal("ConciergeAnim", Find("VillageView(Clone)").GetComponent<Animator>().currentState);

        Assert.True(EngineHost.Click("CloseButton"));
        EngineHost.Advance(1f);
        Assert.Equal(HotelTouchManager.ViewMode.HOTEL, View);
        // Closing returns the village to layer 0 and brings back the hotel buttons.
        Assert.Equal(0, Find("Village").layer);
        Assert.NotNull(Find("HotelButtons"));

        Enter("Village");
        EngineHost.Advance(1.5f);
        // Once the room is open, a tap outside the UI also closes it.
        EngineHost.Tap();
        Assert.Equal(HotelTouchManager.ViewMode.HOTEL, View);
    }

    [Fact]
    public void ALockedVillageOpensItsUnlockPopup()
    {
        Village("", "UNLOCKABLE");
        Enter("Village");
        EngineHost.Advance(1.5f);
        // An unlockable village shows its unlock cost instead of the kitchen UI and stays on layer
        // 0.
        Assert.Equal("200", Find("UnlockCost").GetComponent<TMP_Text>().text);
        Assert.Null(Find("KitchenUI"));
        Assert.Equal(0, Find("Village").layer);
    }

    [Fact]
    public void CloseIsRefusedWhileABookTurnsOrAPopupShows()
    {
        Village();
        Enter("Village");
        // At 0.6 seconds the book is still turning: the click lands, but the room stays open.
        EngineHost.Advance(0.6f);
        Assert.True(EngineHost.Click("CloseButton"));
        EngineHost.Advance(1f);
        Assert.Equal(HotelTouchManager.ViewMode.ModeRoom, View);

        PopUpController.Instance.ShowPopup(Find("Slots"), false, false, false, false);
        // A shown popup blocks the close button, and a tap does not close the room either.
        Assert.False(EngineHost.Click("CloseButton"));
        EngineHost.Tap();
        Assert.Equal(HotelTouchManager.ViewMode.ModeRoom, View);
    }

    [Fact]
    public void WorkersFollowTheSlotsAndATapOnTheUIDoesNotClose()
    {
        Village();
        Assert.Equal("Idle", Worker());
        Enter("Village");
        EngineHost.Advance(1.5f);
        // Starting a product puts the worker to work, and the click on the UI does not leave the
        // room.
        Assert.True(EngineHost.Click("Product1"));
        Assert.Equal("Work", Worker());
        Assert.Equal(HotelTouchManager.ViewMode.ModeRoom, View);
        EngineHost.Advance(30f);
        // After the 30-second duration the worker goes idle; collecting empties the station and
        // the refinement contents.
        Assert.Equal("Idle", Worker());
        EngineHost.Click("CollectButton");
        Assert.Equal("StationEmpty", Worker());
        Assert.Empty(Refinements.Contents);
    }

    [Fact]
    public void J05_Trading()
    {
        Village();
        Enter("Trading");
        // Entering Trading opens the leave-hotel popup instead of a room view, and closing it
        // keeps the hotel view.
        Assert.NotNull(Find("LeaveHotelPopup(Clone)"));
        Assert.True(EngineHost.Click("CloseButton"));
        Assert.Null(Find("LeaveHotelPopup(Clone)"));
        Assert.Equal(HotelTouchManager.ViewMode.HOTEL, View);
    }

    [Fact]
    public void J06_GuestsUnlockedPopup()
    {
        Village();
        // The popup is a sibling of the first HUDElementsVisibilityManager and must be active
        // before Initialize.
        var popup = Object.FindObjectsOfType<HUDElementsVisibilityManager>()[0].transform.parent.Find("GuestsUnlockedPopup").GetComponent<GuestsUnlockedPopup>();
        popup.gameObject.SetActive(true);
        bool closed = false;
        popup.OnClose += () => closed = true;
        popup.Initialize(null, HotelTouchManager.Instance);
        var cards = popup.GetComponentsInChildren<GuestBookGuestWidget>();
        Assert.Equal(new[] { "Mr. Pemberton", "The Duchess" }, cards.Select(c => c.transform.Find("Name").GetComponent<TMP_Text>().text));

        // Only active cards fly.
        cards[1].gameObject.SetActive(false);
        popup.StartAnimationSequence();
        // OnClose fires as soon as the sequence starts, not after the animation.
        Assert.True(closed);
        EngineHost.Advance(1f);
        Assert.False(cards[0].gameObject.activeSelf);
        Assert.Equal(Vector3.zero, cards[1].transform.localPosition);
        // After a second the active card is hidden and has moved, while the inactive card stays at
        // its start position.
        Assert.NotEqual(Vector3.zero, cards[0].transform.localPosition);
    }

    [Fact]
    public void GuestsPopupClosesAtOnceWithoutATouchManager()
    {
        Village();
        var popup = Object.FindObjectsOfType<HUDElementsVisibilityManager>()[0].transform.parent.Find("GuestsUnlockedPopup").GetComponent<GuestsUnlockedPopup>();
        popup.gameObject.SetActive(true);
        bool closed = false;
        popup.OnClose += () => closed = true;
        // With no touch manager the popup closes at once, and a second start still leaves every
        // card active and in place.
        popup.Initialize(null, null);
        popup.StartAnimationSequence();
        Assert.True(closed);
        popup.StartAnimationSequence();
        EngineHost.Advance(1f);
        Assert.All(popup.GetComponentsInChildren<GuestBookGuestWidget>(), c => Assert.True(c.gameObject.activeSelf));
    }
}
