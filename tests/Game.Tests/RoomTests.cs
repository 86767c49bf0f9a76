using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using TMPro;
using UnityEngine;
using Xunit;
using State = UnlockRoomManager.UnlockState;

public class RoomTests : EngineTest
{
    /// <summary>The example's hotel, started from the given saved data.</summary>
    void Hotel(int level, int coins, int gems, string rooms = null)
    {
        Save("Progression", "{ \"level\": " + level + ", \"xp\": 300 }");
        Save("Currency", "{ \"coins\": " + coins + ", \"gems\": " + gems + " }");
        if (rooms != null)
            Save(UnlockRoomManager.UNLOCK_ROOM_MANAGER_FILE_NAME, rooms);
        StartGame();
    }

    static UnlockRoomManager Room(string name)
    {
        return GameObject.Find(name).GetComponent<UnlockRoomManager>();
    }

    static string Text(string name)
    {
        return GameObject.Find(name).GetComponent<TMP_Text>().text;
    }

    static void Enter(string room)
    {
        HotelTouchManager.Instance.TransitionRoomView(GameObject.Find(room));
        EngineHost.Frame();
    }

    static uint Now()
    {
        return (uint)TimerManager.instance.GetNowTimeSpan().TotalSeconds;
    }

    [Fact]
    public void J02_MillUnlock()
    {
        Hotel(3, 1500, 20);
        var bakery = Room("Bakery");
        Assert.Equal(State.UNLOCKABLE, bakery.currentState);
        Assert.Equal(State.NOT_UNLOCKABLE, Room("Dairy").currentState);

        Enter("Bakery");
        Assert.Equal("500", Text("UnlockCost"));
        Assert.Equal("Unlock the Bakery in 2m 0s", Text("Description"));
        Assert.True(EngineHost.Click("UnlockButton"));
        EngineHost.Frame();
        // The Bakery's cost is 500, so 1500 coins leave 1000.
        Assert.Equal(1000, Currency.Instance.SoftCurrency1);
        Assert.Equal(State.UNLOCKING, bakery.currentState);
        Assert.StartsWith("unlocks in 1m 59s", Text("Description"));
        // While the room is unlocking, the cost label shows the gem price of a speed-up.
        Assert.Equal("2", Text("UnlockCost"));

        // The same button now speeds the unlock up with gems.
        Assert.True(EngineHost.Click("UnlockButton"));
        // The speed-up costs 2 gems: 20 - 2 = 18.
        Assert.Equal(18, Currency.Instance.PremiumCurrency);
        Assert.Equal(State.READY_TO_UNLOCK, bakery.currentState);
        Assert.False(PopUpController.Instance.PopupIsActive);

        Enter("Bakery");
        Assert.Equal(State.UNLOCKED, bakery.currentState);
        // The unlock adds 60 XP to the saved 300.
        Assert.Equal(360, ProgressionModel.Instance.xp);
        Assert.Contains("\"currentState\": \"UNLOCKED\"", File.ReadAllText(Path.Combine(SaveFolder, "UnlockRoomManager.json")));
        // The speed-up (37067, building 33554433: serial mill 1) and the unlock (37066) reach the SDK.
        Assert.Contains(Sent(), l => l.StartsWith("track event [37067,") && l.Contains(",3,33554433,"));
        Assert.Contains(Sent(), l => l.StartsWith("track event [37066,") && l.EndsWith(",3,33554433,0,0,0]"));
    }

    [Fact]
    public void WaitingEndsAnUnlock()
    {
        Hotel(3, 1500, 0);
        Enter("Bakery");
        EngineHost.Click("UnlockButton");
        // The start is a whole second; the clock may be up to a second past it.
        EngineHost.Advance(118f);
        Assert.Equal(State.UNLOCKING, Room("Bakery").currentState);
        EngineHost.Advance(2f);
        Assert.Equal(State.READY_TO_UNLOCK, Room("Bakery").currentState);
    }

    [Fact]
    public void StatesFollowTheirOrderFromTheFirstValidState()
    {
        UnlockRoomManager room = null;
        Scene(s => room = new GameObject("Room", typeof(UnlockRoomManager)).GetComponent<UnlockRoomManager>());
        room.validStates = new[] { State.UNLOCKABLE, State.UNLOCKING, State.UNLOCKED };
        var unlockable = new List<UnlockRoomManager>();
        UnlockRoomManager.OnRoomUnlockable += unlockable.Add;
        room.SetState(State.NOT_UNLOCKABLE);
        // NOT_UNLOCKABLE is not in validStates, so the room moves to the first valid state, and
        // that move raises no OnRoomUnlockable.
        Assert.Equal(State.UNLOCKABLE, room.currentState);
        Assert.Empty(unlockable);
        room.StartUnlock();
        Assert.Equal(State.UNLOCKING, room.currentState);
        // The event is static, so the handler is removed here to keep it from reaching rooms made
        // by other tests.
        UnlockRoomManager.OnRoomUnlockable -= unlockable.Add;
    }

    [Fact]
    public void LevelUpMakesAMillUnlockable()
    {
        Hotel(3, 0, 0);
        // 300 + 150 XP takes level 3 to level 4, where the Dairy, locked at level 3, becomes
        // unlockable.
        ProgressionModel.Instance.AddXP(150, ProgressionModel.XpSourceType.MillUnlocked);
        Assert.Equal(4, ProgressionModel.Instance.currentLevel);
        Assert.Equal(State.UNLOCKABLE, Room("Dairy").currentState);
    }

    [Fact]
    public void TooFewCoinsOpenTheBuyPopupWhichPaysTheRestInGems()
    {
        Hotel(3, 320, 30);
        Enter("Bakery");
        EngineHost.Click("UnlockButton");
        // The unlock costs 500, so 320 coins leave 180 missing, priced here at 18 gems.
        Assert.Equal("180", Text("MissingCoins"));
        Assert.Equal("18", Text("GemCost"));
        Assert.Equal(State.UNLOCKABLE, Room("Bakery").currentState);

        EngineHost.Click("ConfirmButton");
        Assert.Equal(0, Currency.Instance.SoftCurrency1);
        // Confirming spends all the coins and 18 of the 30 gems: 30 - 18 = 12.
        Assert.Equal(12, Currency.Instance.PremiumCurrency);
        Assert.Equal(State.UNLOCKING, Room("Bakery").currentState);
        Assert.NotNull(GameObject.Find("SpeedupButton"));
    }

    [Fact]
    public void SpeedUpWithTooFewGemsShowsTheFloatingText()
    {
        Hotel(3, 1500, 1);
        Enter("Bakery");
        EngineHost.Click("UnlockButton");
        // The second click is a speed-up the single gem cannot pay for, so nothing changes.
        EngineHost.Click("UnlockButton");
        Assert.Equal(State.UNLOCKING, Room("Bakery").currentState);
        Assert.Equal(1, Currency.Instance.PremiumCurrency);
        Assert.Equal("Not enough gems!", Text("FloatingText"));
    }

    [Fact]
    public void J03_RoomSaveAndLoad()
    {
        var start = Now() - 30;
        // The village house's unlock ended while the game was closed.
        Hotel(3, 0, 0, "{ \"proxies\": {"
            + " \"SERIAL_MILL1\": { \"currentState\": \"UNLOCKING\", \"startTime\": " + start + " },"
            + " \"PARALLEL_MILL1\": { \"currentState\": \"UNLOCKING\", \"startTime\": 1000 },"
            + " \"VILLAGE_HOUSE1\": { \"currentState\": \"UNLOCKING\", \"startTime\": 1000, \"totalDuration\": 60 },"
            + " \"GUEST_ROOM1\": { \"currentState\": \"UNLOCKED\" }, \"GUEST_ROOM2\": { \"currentState\": \"UNLOCKED\" } } }");
        Assert.Equal(State.UNLOCKING, Room("Bakery").currentState);
        // With a 120-second unlock started 30 seconds ago, about 90 seconds remain.
        Assert.InRange(Room("Bakery").timer.timeLeftSeconds, 89, 90);
        // These two starts lie long in the past, so their unlocks have finished by load time.
        Assert.Equal(State.READY_TO_UNLOCK, Room("Dairy").currentState);
        Assert.Equal(State.READY_TO_UNLOCK, Room("Village").currentState);
        Assert.Equal(2, Room("Village").unlockLevel);

        // The next start finds the rooms as this one left them.
        EngineHost.Reset();
        StartGame();
        Assert.Equal(State.UNLOCKING, Room("Bakery").currentState);
        // The reload keeps the saved start time instead of restarting the timer.
        Assert.Equal(start, Room("Bakery").timer.startTimeSeconds);
        Assert.Equal(State.READY_TO_UNLOCK, Room("Dairy").currentState);
        Assert.Equal(State.READY_TO_UNLOCK, Room("Village").currentState);

        // A guest room under an inactive parent still shows its new state.
        var rose = Room("RoseRoom");
        rose.transform.parent.gameObject.SetActive(false);
        rose.SetState(State.UNLOCKING, false);
        Assert.True(rose.transform.Find("Construction").gameObject.activeSelf);
    }

    [Fact]
    public void J09_HeadChefPageUpgrade()
    {
        var page = new HeadChefPageUpgradeData("soup", 2, 18);
        var upgraded = new List<int>();
        page.OnUpgraded += p => upgraded.Add(p.pageCount);
        Assert.True(page.Upgrade());
        Assert.True(page.Upgrade(1));
        Assert.False(page.Upgrade());
        // The page count goes 18, 19, 20; the call that fails raises no event.
        Assert.Equal(new[] { 19, 20 }, upgraded);
        Assert.Equal("soup2", page.uniqueId);

        PlayerDataManager.instance.Save("HeadChefPage", page);
        var back = JsonConvert.DeserializeObject<HeadChefPageUpgradeData>(File.ReadAllText(Path.Combine(SaveFolder, "HeadChefPage.json")));
        Assert.Equal(page.ToString(), back.ToString());
    }

    [Fact]
    public void J10_SerializableDictionary()
    {
        var dictionary = new SerializableDictionary<string, int> { ["bread"] = 2, ["milk"] = 5 };
        // This fills the _keys and _values lists from the dictionary.
        dictionary.OnBeforeSerialize();
        // The engine's serializer writes and reads the two lists; the copy starts from them alone.
        var copy = new SerializableDictionary<string, int>();
        foreach (var field in new[] { "_keys", "_values" })
        {
            var f = typeof(SerializableDictionary<string, int>).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
            f.SetValue(copy, f.GetValue(dictionary));
        }
        // The copy rebuilds its entries from the two lists alone.
        copy.OnAfterDeserialize();
        Assert.Equal(dictionary, copy);
    }
}
