// The village (the base mill) with its view prefab, the trading room and the guests popup of the
// scene, as the scene file holds them; and their commands.
using System;
using UnityEngine;
using UnityEngine.UI;

public static partial class Program
{
    /// <summary>
    /// Kept so the "guests" command can show this same instance.
    /// </summary>
    static GuestsUnlockedPopup s_GuestsPopup;

    static VillageManager BuildVillage(Transform scene, Transform ui, GameObject unlockPopup)
    {
        var view = EngineHost.Prefab("VillageView", BuildVillageView);
        var village = Add<VillageManager>(scene, "Village");
        // Adding VillageManager must bring an UnlockRoomManager. Otherwise room is null and the
        // next line throws.
        var room = village.GetComponent<UnlockRoomManager>();
        room.roomType = UnlockRoomManager.RoomType.VILLAGE_HOUSE;
        // Uses id 1, as the mills do, but under its own room type.
        room.roomLocalId = 1;
        // Uses the same unlock popup prefab as the mills.
        room.popup = unlockPopup;
        SetVisibleStates(room);
        village.viewPrefab = view;
        village.slotCategory = "village";
        village.villageAnimator = village.gameObject.AddComponent<Animator>();
        village.iconsManager = Add<ResourceIconsManager>(village.transform, "Icons");
        Set(village.iconsManager, "m_ReadyIcon", Child(village.iconsManager.transform, "ReadyIcon", false));
        village.m_WorkerControllers = new[] { Add<MillWorkerController>(village.transform, "Worker1"), Add<MillWorkerController>(village.transform, "Worker2") };

        var trading = Add<TradingTouchManager>(scene, "Trading");
        trading.popup = EngineHost.Prefab("LeaveHotelPopup", go =>
        {
            AddText(go.transform, "Question").text = "Leave the hotel for the market?";
            AddButton(go.transform, "CloseButton", () => PopUpController.Instance.DismissPopup());
        });

        EngineHost.Prefab("GuestBookGuestWidget", go =>
        {
            go.AddComponent<CanvasGroup>();
            var card = go.AddComponent<GuestBookGuestWidget>();
            Set(card, "m_Name", AddText(go.transform, "Name"));
            Set(card, "m_Portrait", Add<Image>(go.transform, "Portrait"));
            Set(card, "m_VisitedStamp", Child(go.transform, "Visited", false));
        });
        var guests = s_GuestsPopup = Add<GuestsUnlockedPopup>(ui, "GuestsUnlockedPopup", false);
        Set(guests, "m_BannerImage", Add<Image>(guests.transform, "Banner"));
        Set(guests, "m_BackRayImage", Add<Image>(guests.transform, "BackRays"));
        Set(guests, "m_GuestWidgetsTransform", Child(guests.transform, "Cards").transform);
        return village;
    }

    /// <summary>The village's view: its slot queue, station touch manager, kitchen UI, product panel and book.</summary>
    static void BuildVillageView(GameObject go)
    {
        var slots = go.AddComponent<MillSlotQueueController>();
        go.AddComponent<Animator>();
        var station = go.AddComponent<MillStationTouchManager>();
        var kitchenUI = Child(go.transform, "KitchenUI", false);
        Set(station, "m_UI", kitchenUI);
        Set(station, "m_CloseButton", AddButton(kitchenUI.transform, "CloseButton", station.Close));
        var panel = Add<ProductPanelController>(kitchenUI.transform, "ProductPanel");
        Set(panel, "m_SlotQueue", slots);
        Set(panel, "m_List", Child(panel.transform, "Products").transform);
        Set(panel, "m_SlotsText", AddText(panel.transform, "Slots"));
        // Collect is wired straight to the slot queue, not through the panel.
        AddButton(panel.transform, "CollectButton", slots.Collect);
        Set(station, "m_ProductPanel", panel);
        var book = Add<BaseBookPageTransitionController>(kitchenUI.transform, "Book");
        Set(book, "m_Book", Add<CanvasGroup>(book.transform, "BookPages", false));
        book.onShown.AddListener(station.HandleBookAnimationCompleted);
        Set(station, "m_PageTransitionController", book);
    }

    /// <summary>A fact of the blackboard, and the guests popup on demand, as the rest of the game would show it.</summary>
    static void StartVillage(Blackboard blackboard)
    {
        // Prints the number with no decimals (F0), or "none" when FactExistsAsNumber is false.
        Commands["fact"] = a => Console.WriteLine(a[1] + " = " + (blackboard.FactExistsAsNumber(a[1]) ? blackboard.getFactAsNumber(a[1]).ToString("F0") : "none"));
        Commands["guests"] = a =>
        {
            var popup = s_GuestsPopup;
            // Shown first, so Initialize and the animation then run on an active object.
            popup.gameObject.SetActive(true);
            popup.OnClose += () => Console.WriteLine("guests popup closed");
            popup.Initialize(null, HotelTouchManager.Instance);
            popup.StartAnimationSequence();
        };
    }
}
