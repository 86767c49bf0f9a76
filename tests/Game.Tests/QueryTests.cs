using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class QueryTests : EngineTest
{
    Blackboard m_Blackboard;

    /// <summary>The example's whole hotel, from one of its save folders, with files changed by the test.</summary>
    void Hotel(string folder, Action change = null)
    {
        SaveFrom(folder);
        change?.Invoke();
        StartGame();
        m_Blackboard = UnityEngine.Object.FindObjectOfType<Zenject.SceneContext>().Container.Resolve<Blackboard>();
    }

    bool Ask(Query query)
    {
        // Clearing the target means each assertion on it sees only what the last query set.
        m_Blackboard.cameraTarget = null;
        return query.Verify(m_Blackboard);
    }

    static double Now()
    {
        // Facts hold times as Unix seconds.
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    [Fact]
    public void J07_HintQueries()
    {
        Hotel("busy");
        Assert.True(Ask(new AffordableFloorUnlockExists()));
        Assert.True(Ask(new EmptyGuestRoomExists()));
        Assert.False(Ask(new UnlockableGuestRoomExists()));
        Assert.True(Ask(new IdleMillExists()));
        Assert.Equal("Bakery", m_Blackboard.cameraTarget.name);
        Assert.True(Ask(new BaseProductionHasCapacity()));
        Assert.True(Ask(new MillToUnveilExists()));
        Assert.Equal("Dairy", m_Blackboard.cameraTarget.name);
        Assert.True(Ask(new AffordableMillUnlockExists()));
        Assert.False(Ask(new AffordableGuestRoomExists()));
        Assert.True(Ask(new UpgradableGuestRoomExists()));
        Assert.Equal("RoseRoom", m_Blackboard.cameraTarget.name);
        Assert.True(Ask(new CollectibleProductExistsTimeGreaterThan(60)));
        Assert.Equal("VillageView(Clone)", m_Blackboard.cameraTarget.name);
        var facts = m_Blackboard.ToString();
        foreach (var fact in new[] { "@floor_upgrade_sign = second_floor_upgrade_sign", "@idle_mill_ui_hint_target = hint_target_serial1",
            "ready_to_unlock_mill_name = mill-dairy", "affordable_mill_name = mill-smokehouse",
            "affordable_guest_room_upgrade_name = room-rose", "collectible_hint_product_id = 1" })
            Assert.Contains(fact, facts);
    }

    [Fact]
    public void RecentVisitsHoldTheHintsBack()
    {
        Hotel("busy");
        m_Blackboard.addFact("last_mill_entered_time", Now() - 100);
        m_Blackboard.addFact("last_build_popup_opened_time", Now() - 290);
        HotelTouchManager.Instance.TransitionRoomView(GameObject.Find("Village"));
        // A mill entered 100 seconds ago holds back the idle-mill hint, but one entered 130
        // seconds ago does not.
        Assert.False(Ask(new IdleMillExists()));
        Assert.False(Ask(new BaseProductionHasCapacity()));
        // A build popup opened 290 seconds ago holds back the floor-unlock hint.
        Assert.False(Ask(new AffordableFloorUnlockExists()));
        m_Blackboard.addFact("last_mill_entered_time", Now() - 130);
        Assert.True(Ask(new IdleMillExists()));
    }

    [Fact]
    public void FactIsLessThanPassesAMissingFact()
    {
        Hotel("rich");
        // A missing fact counts as less than any bound.
        Assert.True(Ask(new FactIsLessThan("missing", 5)));
        m_Blackboard.addFact("word", "seven");
        // A fact that is not a number also passes.
        Assert.True(Ask(new FactIsLessThan("word", 5)));
        m_Blackboard.addFact("five", 5);
        // The bound is strict, so 5 is not less than 5.
        Assert.False(Ask(new FactIsLessThan("five", 5)));
    }

    [Fact]
    public void UpgradableGuestRoomsLookPastOneThatFails()
    {
        // The Rose Room, registered first, has no guest; the full Blue Room is upgradable.
        Hotel("busy", () =>
        {
            Save("GuestRoom1", "{ \"upgradeLevel\": 1, \"occupied\": false }");
            Save("GuestRoom2", "{ \"upgradeLevel\": 1, \"occupied\": true }");
        });
        Assert.True(Ask(new UpgradableGuestRoomExists()));
        Assert.Equal("BlueRoom", m_Blackboard.cameraTarget.name);
    }

    [Fact]
    public void AFloorNeedsTheStarRatingOfTheNextFloor()
    {
        // The third floor needs three stars; the player has two.
        Hotel("busy", () => Save("Progression", "{ \"level\": 5, \"hotelLevel\": 2, \"hotelStarRating\": 2 }"));
        Assert.False(Ask(new AffordableFloorUnlockExists()));
    }

    [Fact]
    public void J08_RoomVoxelSandbox()
    {
        Program.BuildSandbox();
        var room = GameObject.Find("Room").GetComponent<RoomVoxelController>();
        Assert.StartsWith("Room 8x8 with 3 decorations", room.ToString());
        Assert.Equal(new Vector3(3, 0, 2), GameObject.Find("Deco2").transform.localPosition);
        // A second load replaces the first: a tap reaches only the new scene's touch manager.
        Program.BuildSandbox();
        EngineHost.Tap();
        Assert.Single(Logs, l => l.Contains("Nothing selected"));
    }
}
