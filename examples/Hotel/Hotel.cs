// The hotel of the scene, as the scene file holds it: the view and popup controllers, the HUD,
// the floating texts and the mills with their unlock popups; and its commands.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Program
{
    static void BuildHotel(Transform scene)
    {
        var hotel = Add<HotelTouchManager>(scene, "Hotel");
        var camera = Add<Camera>(hotel.transform, "RoomCamera");
        camera.transform.localPosition = new Vector3(0, 0, -10);
        Set(hotel, "m_RoomCamera", camera);

        var ui = Child(scene, "UI").transform;
        var hud = Add<HUDElementsVisibilityManager>(ui, "HUD");
        Set(hud, "m_HotelOnlyElements", new[] { Child(hud.transform, "HotelButtons") });
        hud.guestBookButton = Child(hud.transform, "GuestBookButton");
        hud.guestBookButton.transform.localPosition = new Vector3(450, 900, 0);
        var floating = Add<FloatingFeedbackTextManager>(ui, "FloatingFeedback");
        Set(floating, "m_Text", AddText(floating.transform, "FloatingText", false));
        var rewards = Add<RewardCollectionEffect>(ui, "Rewards");
        Set(rewards, "m_XpText", AddText(rewards.transform, "XpText", false));
        Set(rewards, "m_XpBar", Child(hud.transform, "XpBar").transform);

        var popups = Add<PopUpController>(ui, "Popups");
        Set(popups, "m_PopupRoot", popups.transform);
        Set(popups, "m_Background", AddButton(popups.transform, "PopupBackground", popups.BackgroundTapped, false).gameObject);
        Set(popups, "m_CloseButton", AddButton(popups.transform, "PopupClose", popups.DismissPopup, false).gameObject);
        EngineHost.Prefab("BuyMissingResourcesPopup", go =>
        {
            var buy = go.AddComponent<BuyMissingResourcesPopup>();
            Set(buy, "m_MissingText", AddText(go.transform, "MissingCoins"));
            Set(buy, "m_CostText", AddText(go.transform, "GemCost"));
            AddButton(go.transform, "ConfirmButton", buy.Confirm);
            AddButton(go.transform, "CancelButton", buy.Close);
        });
        // One unlock popup prefab is shared by both mills and the village.
        var unlockPopup = EngineHost.Prefab("UnlockMillsPopup", BuildUnlockMillsPopup);

        var basement = Add<HotelBasementManager>(scene, "Basement");
        var mills = new List<MillController>
        {
            BuildMill(basement.transform, "Bakery", UnlockRoomManager.RoomType.SERIAL_MILL, unlockPopup),
            BuildMill(basement.transform, "Dairy", UnlockRoomManager.RoomType.PARALLEL_MILL, unlockPopup)
        };
        Set(basement, "m_Mills", mills);
        // The village is the basement's base mill, in addition to the two mills in m_Mills.
        Set(basement, "m_BaseMill", BuildVillage(scene, ui, unlockPopup));
        BuildGuestRoom(scene, "RoseRoom", 1);
        BuildGuestRoom(scene, "BlueRoom", 2);
    }

    static void BuildUnlockMillsPopup(GameObject go)
    {
        var popup = go.AddComponent<UnlockMillsPopup>();
        var locked = Child(go.transform, "LockedGroup");
        popup.m_LockedGroup = locked;
        popup.m_UnlockDescriptionText = AddText(locked.transform, "Description");
        // The unlock and speedup buttons both call CallDelegate. What a tap does therefore depends
        // on the delegate the popup holds at that moment.
        popup.m_UnlockButton = AddButton(locked.transform, "UnlockButton", popup.CallDelegate);
        popup.m_UnlockCostText = AddText(popup.m_UnlockButton.transform, "UnlockCost");
        popup.m_UnlockActionIcon = Add<Image>(popup.m_UnlockButton.transform, "UnlockIcon");
        popup.m_UnlockCurrencyIcon = Add<Image>(popup.m_UnlockButton.transform, "CoinIcon");
        var unlocking = Child(go.transform, "UnlockingGroup", false);
        popup.m_UnlockingGroup = unlocking;
        popup.m_SpeedupTimerText = AddText(unlocking.transform, "TimeLeft");
        popup.m_SpeedupButton = AddButton(unlocking.transform, "SpeedupButton", popup.CallDelegate);
        popup.m_SpeedupCostText = AddText(popup.m_SpeedupButton.transform, "SpeedupCost");
        popup.m_SpeedupCurrencyIcon = Add<Image>(popup.m_SpeedupButton.transform, "GemIcon");
        popup.localCloseButton = AddButton(go.transform, "CloseButton", popup.DismissPopup).gameObject;
    }

    /// <summary>A mill: its unlock manager and slots, and what is seen of it while locked, building and open.</summary>
    static MillController BuildMill(Transform parent, string name, UnlockRoomManager.RoomType type, GameObject popup)
    {
        var mill = Add<UnlockRoomManager>(parent, name);
        mill.roomType = type;
        // Both mills use local id 1 and differ by roomType. The two guest rooms share a type and
        // differ by id instead.
        mill.roomLocalId = 1;
        mill.popup = popup;
        SetVisibleStates(mill);
        var slots = mill.gameObject.AddComponent<SlotQueueController>();
        // Category and type id follow the room type. A serial mill gets Serial and "serial1"; any
        // other type gets Parallel and "parallel1".
        var serial = type == UnlockRoomManager.RoomType.SERIAL_MILL;
        Set(slots, "m_Category", serial ? MillStaticData.Category.Serial : MillStaticData.Category.Parallel);
        Set(slots, "m_InstanceId", 1);
        Set(slots, "m_TypeId", serial ? "serial1" : "parallel1");
        return mill.gameObject.AddComponent<MillController>();
    }

    /// <summary>A guest room, revealed by its mesh when it unlocks.</summary>
    static void BuildGuestRoom(Transform scene, string name, int id)
    {
        var room = Add<GuestRoom>(scene, name);
        // Adding GuestRoom must also bring an UnlockRoomManager. If it does not, unlock is null
        // and the next line throws.
        var unlock = room.GetComponent<UnlockRoomManager>();
        unlock.roomType = UnlockRoomManager.RoomType.GUEST_ROOM;
        unlock.roomLocalId = id;
        SetVisibleStates(unlock);
        var mesh = room.gameObject.AddComponent<RoomMeshController>();
        Set(mesh, "m_Reveal", Add<RoomUnlockAnimationManager>(room.transform, "Reveal", false));
    }

    /// <summary>
    /// Maps the five unlock states to what is shown. States 0 and 1 show the Locked object, 2 and 3
    /// show Construction, and 4 shows Open.
    /// </summary>
    static void SetVisibleStates(UnlockRoomManager room)
    {
        var locked = Child(room.transform, "Locked");
        var building = Child(room.transform, "Construction", false);
        room.gameObjectsVisibleState0 = new[] { locked };
        room.gameObjectsVisibleState1 = new[] { locked };
        room.gameObjectsVisibleState2 = new[] { building };
        room.gameObjectsVisibleState3 = new[] { building };
        room.gameObjectsVisibleState4 = new[] { Child(room.transform, "Open", false) };
    }

    /// <summary>The commands to enter and leave rooms, save the rooms and read the wallet.</summary>
    static void StartHotel()
    {
        // a[1] is an object name. GameObject.Find gives null when no active object has that name.
        Commands["enter"] = a => HotelTouchManager.Instance.TransitionRoomView(GameObject.Find(a[1]));
        Commands["leave"] = a => HotelTouchManager.Instance.TransitionHotelView();
        Commands["save"] = a => { UnlockRoomManager.Save(); Console.WriteLine("rooms saved"); };
        // Reading Currency.Instance loads the wallet from player data on first use.
        Commands["status"] = a => Console.WriteLine("level " + ProgressionModel.Instance.currentLevel + ", xp " + ProgressionModel.Instance.xp
            + ", coins " + Currency.Instance.SoftCurrency1 + ", gems " + Currency.Instance.PremiumCurrency + ", "
            + string.Join(", ", UnityEngine.Object.FindObjectsOfType<UnlockRoomManager>().Select(m => m.name + " " + m.currentState)));
    }
}
