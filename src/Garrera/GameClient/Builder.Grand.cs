/*
 * Turns game telemetry arguments into event JSON strings, one static builder per event, for
 * several games under a `Grand`, `DiamondDigger`, `PetRescue` or `Epic` prefix. Each builder
 * passes three things to `JsonUtil.CreateEventJson`: a literal numeric event id, its parameters
 * packed into an `object[]` in declaration order, and a new `object[]` of the same length whose
 * slots are all null. The builders hold no state, check no input and do not call each other, so
 * they can be called in any order. A value's position in the first array is set only by its place
 * in the parameter list, so reordering parameters changes the layout of the event.
 */
namespace Garrera.GameClient
{
	public static partial class Builder
	{
		// 37025 BuildingUpdateSpeedUp

		public static string GrandBuildingUpdateSpeedUp  (long coreUserId, string installId, long ts, int buildingId, int timeLeftSec) {
			// The five values are boxed into the array in parameter order. For example,
			// `GrandBuildingUpdateSpeedUp(7, "a", 100, 3, 60)` yields `{7, "a", 100, 3, 60}` plus
			// five null slots.
			return JsonUtil.CreateEventJson(37025, new object[] {
				coreUserId, installId, ts, buildingId, timeLeftSec
			}, new object[5]);
		}

		// 37026 BuildingUpdateSpeedUpFail

		public static string GrandBuildingUpdateSpeedUpFail  (long coreUserId, string installId, long ts, int buildingId, int timeLeftSec, string reason, int gemsMissing) {
			// This extends event 37025's layout with `reason` and `gemsMissing` at positions six
			// and seven. The first five positions match 37025, so shared fields line up between
			// the success and failure events.
			return JsonUtil.CreateEventJson(37026, new object[] {
				coreUserId, installId, ts, buildingId, timeLeftSec, reason, gemsMissing
			}, new object[7]);
		}

		// 37027 CheckIn

		public static string GrandCheckIn  (long coreUserId, string installId, long ts, long telegramId, int roomId) {
			// `telegramId` is a `long` here, so it is boxed as a 64-bit value, while `roomId` is
			// boxed as an `int`.
			return JsonUtil.CreateEventJson(37027, new object[] {
				coreUserId, installId, ts, telegramId, roomId
			}, new object[5]);
		}

		// 37028 CheckOut

		public static string GrandCheckOut  (long coreUserId, string installId, long ts, long telegramId, int roomId) {
			// The layout is identical to `GrandCheckIn`, value for value. The event id is the only
			// difference between the two outputs.
			return JsonUtil.CreateEventJson(37028, new object[] {
				coreUserId, installId, ts, telegramId, roomId
			}, new object[5]);
		}

		// 37029 CheckInFail

		public static string GrandCheckInFail  (long coreUserId, string installId, long ts, long telegramId, int roomId, string reason) {
			// This is the check-in layout with `reason` appended as a sixth value. A null `reason`
			// is placed in the array as is, since nothing here checks it.
			return JsonUtil.CreateEventJson(37029, new object[] {
				coreUserId, installId, ts, telegramId, roomId, reason
			}, new object[6]);
		}

		// 37030 TelegramReceive

		public static string GrandTelegramReceive  (long coreUserId, string installId, long ts, int guestId, int guestStarsRequirement, int telegramId, int stayTimeSec, int expireTimeSec, int checkoutRewardXp, int checkoutRewardCoins) {
			// `telegramId` is declared `int` in this builder but `long` in the other telegram
			// builders. The boxed value's runtime type therefore differs between this event and,
			// for example, event 37031.
			return JsonUtil.CreateEventJson(37030, new object[] {
				coreUserId, installId, ts, guestId, guestStarsRequirement, telegramId, stayTimeSec, expireTimeSec, checkoutRewardXp, checkoutRewardCoins
			}, new object[10]);
		}

		// 37031 TelegramOpen

		public static string GrandTelegramOpen  (long coreUserId, string installId, long ts, long telegramId) {
			// There are four values and a four-slot null array. `telegramId` is boxed as a `long`.
			return JsonUtil.CreateEventJson(37031, new object[] {
				coreUserId, installId, ts, telegramId
			}, new object[4]);
		}

		// 37032 TelegramAccept

		public static string GrandTelegramAccept  (long coreUserId, string installId, long ts, long telegramId) {
			// The layout is the same as `GrandTelegramOpen`. Only the event id tells the two
			// apart.
			return JsonUtil.CreateEventJson(37032, new object[] {
				coreUserId, installId, ts, telegramId
			}, new object[4]);
		}

		// 37033 TelegramAcceptFail

		public static string GrandTelegramAcceptFail  (long coreUserId, string installId, long ts, long telegramId, string reason) {
			// This is the accept layout with `reason` appended at position five.
			return JsonUtil.CreateEventJson(37033, new object[] {
				coreUserId, installId, ts, telegramId, reason
			}, new object[5]);
		}

		// 37034 FlowSc

		public static string GrandSCFlow  (long coreUserId, string installId, long ts, int playerLevel, int scDelta, int scBalanceUpdated, string reason, long eventId) {
			// The eight values follow the order `playerLevel`, delta, updated balance, `reason`,
			// then the `long` `eventId`. Events 37035, 37036, 37076 and 37084 use the same
			// eight-slot shape.
			return JsonUtil.CreateEventJson(37034, new object[] {
				coreUserId, installId, ts, playerLevel, scDelta, scBalanceUpdated, reason, eventId
			}, new object[8]);
		}

		// 37035 FlowHc

		public static string GrandHCFlow  (long coreUserId, string installId, long ts, int playerLevel, int hcDelta, int hcBalanceUpdated, string reason, long eventId) {
			// The shape is the same as the `sc` flow event. Only the field names and the event id
			// differ.
			return JsonUtil.CreateEventJson(37035, new object[] {
				coreUserId, installId, ts, playerLevel, hcDelta, hcBalanceUpdated, reason, eventId
			}, new object[8]);
		}

		// 37036 FlowXp2

		public static string GrandXpFlow2  (long coreUserId, string installId, long ts, int playerLevel, int xpDelta, int coinsBalanceUpdated, string reason, long eventId) {
			// The sixth value comes from a parameter named `coinsBalanceUpdated`, unlike event
			// 37076, whose sixth value comes from `xpBalanceUpdated`. Callers must supply whatever
			// this event expects at position six.
			return JsonUtil.CreateEventJson(37036, new object[] {
				coreUserId, installId, ts, playerLevel, xpDelta, coinsBalanceUpdated, reason, eventId
			}, new object[8]);
		}

		// 37037 BonusRewardProgress2

		public static string GrandBonusRewardProgress2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int pointsRequired, int pointsUpdated) {
			// The seven values end with `pointsRequired` followed by `pointsUpdated`. Both are
			// taken as given, with no comparison between them.
			return JsonUtil.CreateEventJson(37037, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, pointsRequired, pointsUpdated
			}, new object[7]);
		}

		// 37038 BonusRewardCollect2

		public static string GrandBonusRewardCollect2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int pointsRequired, int hc, int fc) {
			// This collect event replaces `pointsUpdated` with two values, `hc` then `fc`, giving
			// eight slots. Event 37069 later appends `fragment` to the same layout.
			return JsonUtil.CreateEventJson(37038, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, pointsRequired, hc, fc
			}, new object[8]);
		}

		// 37039 OrderRewardAvail2

		public static string GrandOrderRewardAvail2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int orderId, int xp, int sc) {
			// There are eight values. `xp` comes before `sc` at positions seven and eight, the
			// same order event 37052 uses after its extra `orderIdDB`.
			return JsonUtil.CreateEventJson(37039, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, xp, sc
			}, new object[8]);
		}

		// 37040 EnterRoom

		public static string GrandEnterRoom  (long coreUserId, string installId, long ts, int playerLevel, int roomId, int roomSize, int decoAmount, int roomRating, int guestOccupy) {
			// There are nine values. The room fields run `roomId`, `roomSize`, `decoAmount`,
			// `roomRating`, `guestOccupy`, in that fixed order.
			return JsonUtil.CreateEventJson(37040, new object[] {
				coreUserId, installId, ts, playerLevel, roomId, roomSize, decoAmount, roomRating, guestOccupy
			}, new object[9]);
		}

		// 37041 LeaveRoom

		public static string GrandLeaveRoom  (long coreUserId, string installId, long ts, int playerLevel, int roomId, int roomSize, int decoAmount, int roomRating, int guestOccupy) {
			// The layout is identical to `GrandEnterRoom`, so one set of room values can be sent
			// to both events unchanged.
			return JsonUtil.CreateEventJson(37041, new object[] {
				coreUserId, installId, ts, playerLevel, roomId, roomSize, decoAmount, roomRating, guestOccupy
			}, new object[9]);
		}

		// 37042 DecoPick

		public static string GrandDecoPick  (long coreUserId, string installId, long ts, int playerLevel, int decoId, int result) {
			// `result` is an `int` here, while event 37082 takes `result` as a string. The two
			// events therefore carry different runtime types at their result position.
			return JsonUtil.CreateEventJson(37042, new object[] {
				coreUserId, installId, ts, playerLevel, decoId, result
			}, new object[6]);
		}

		// 37043 DecoPlace

		public static string GrandDecoPlace  (long coreUserId, string installId, long ts, int playerLevel, int decoId, int rotations) {
			// There are six values, with `rotations` last. Event 37075 adds `placed` after it.
			return JsonUtil.CreateEventJson(37043, new object[] {
				coreUserId, installId, ts, playerLevel, decoId, rotations
			}, new object[6]);
		}

		// 37044 DecoScroll

		public static string GrandDecoScroll  (long coreUserId, string installId, long ts, int playerLevel, int decoId, int decoSeen) {
			// Six values, ending with `decoId` then `decoSeen`, are boxed in order.
			return JsonUtil.CreateEventJson(37044, new object[] {
				coreUserId, installId, ts, playerLevel, decoId, decoSeen
			}, new object[6]);
		}

		// 37045 Funnel

		public static string GrandFunnel  (long coreUserId, string installId, long ts, int name, int ftue, int funnelId, string checkpoint, string description) {
			// `name` is declared `int` in this builder, while `GrandFunnel2` (event 37081) takes
			// `name` as a string. Otherwise the eight-slot layouts match position for position.
			return JsonUtil.CreateEventJson(37045, new object[] {
				coreUserId, installId, ts, name, ftue, funnelId, checkpoint, description
			}, new object[8]);
		}

		// 37046 BuildingOpen

		public static string GrandBuildingOpen  (long coreUserId, string installId, long ts, int playerLevel, int buildingId, int funnelId, int slots) {
			// There are seven values. `funnelId` sits between `buildingId` and `slots`.
			return JsonUtil.CreateEventJson(37046, new object[] {
				coreUserId, installId, ts, playerLevel, buildingId, funnelId, slots
			}, new object[7]);
		}

		// 37047 BuildingClose

		public static string GrandBuildingClose  (long coreUserId, string installId, long ts, int playerLevel, int buildingId, int funnelId, int slots) {
			// This is the same layout as `GrandBuildingOpen`, differing only in event id.
			return JsonUtil.CreateEventJson(37047, new object[] {
				coreUserId, installId, ts, playerLevel, buildingId, funnelId, slots
			}, new object[7]);
		}

		// 37048 LevelUp2

		public static string GrandLevelUp2  (long coreUserId, string installId, long ts, int levelUpdated, int scBalance, int hcBalance, int totalRoomRating) {
			// The seventh value is a single `int` `totalRoomRating`. Event 37049 puts a string of
			// per-room ratings in that position instead.
			return JsonUtil.CreateEventJson(37048, new object[] {
				coreUserId, installId, ts, levelUpdated, scBalance, hcBalance, totalRoomRating
			}, new object[7]);
		}

		// 37049 LevelUp3

		/// <param name="roomRatings">"60,59,59,69,71,62,55,59,57,58,58,59,44"</param>
		public static string GrandLevelUp3  (long coreUserId, string installId, long ts, int levelUpdated, int scBalance, int hcBalance, string roomRatings) {
			// `roomRatings` is placed into the array as the caller built it. Nothing here splits,
			// counts or validates the entries.
			return JsonUtil.CreateEventJson(37049, new object[] {
				coreUserId, installId, ts, levelUpdated, scBalance, hcBalance, roomRatings
			}, new object[7]);
		}

		// 37050 OrderCreate2

		public static string GrandOrderCreate2  (long coreUserId, string installId, long ts, long playerLevel, int guestId, int orderId, int xpReward, int coinsReward, int orderItemId1, int orderItemCount1, int orderItemId2, int orderItemCount2, int orderItemId3, int orderItemCount3, int orderItemId4, int orderItemCount4, int orderItemId5, int orderItemCount5, int orderItemId6, int orderItemCount6, int orderIdDB, int orderItemCount1Have, int orderItemCount2Have, int orderItemCount3Have, int orderItemCount4Have, int orderItemCount5Have, int orderItemCount6Have) {
			// There are 27 values. After the eight header fields come six id/count pairs, then
			// `orderIdDB` at position 21, then the six have-counts in the same item order as the
			// pairs. `playerLevel` is declared `long` here, unlike the `int` in the other order
			// builders.
			return JsonUtil.CreateEventJson(37050, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, xpReward, coinsReward, orderItemId1, orderItemCount1, orderItemId2, orderItemCount2, orderItemId3, orderItemCount3, orderItemId4, orderItemCount4, orderItemId5, orderItemCount5, orderItemId6, orderItemCount6, orderIdDB, orderItemCount1Have, orderItemCount2Have, orderItemCount3Have, orderItemCount4Have, orderItemCount5Have, orderItemCount6Have
			}, new object[27]);
		}

		// 37051 OrderComplete2

		/// <param name="inventory">"235:0;234:3;233:5;231:5;230:4"</param>
		public static string GrandOrderComplete2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int orderId, int orderIdDB, string inventory, int storageAmount) {
			// `inventory` is one pre-formatted string, passed as is, so this event has nine slots
			// however many items it lists.
			return JsonUtil.CreateEventJson(37051, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderIdDB, inventory, storageAmount
			}, new object[9]);
		}

		// 37052 OrderCollect2

		public static string GrandOrderCollect2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int orderId, int orderIdDB, int xp, int sc) {
			// This matches the event 37051 layout up to `orderIdDB`, then ends with `xp` and `sc`
			// instead of `inventory` and `storageAmount`.
			return JsonUtil.CreateEventJson(37052, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderIdDB, xp, sc
			}, new object[9]);
		}

		// 37053 OrderCompleteFail2

		public static string GrandOrderCompleteFail2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int orderId, int orderItemId1, int orderItemMissing1, int orderItemId2, int orderItemMissing2, int orderItemId3, int orderItemMissing3, int orderItemId4, int orderItemMissing4, int orderItemId5, int orderItemMissing5, int orderItemId6, int orderItemMissing6, int orderIdDB) {
			// There are 19 values. After six header fields come six id/missing pairs, and
			// `orderIdDB` is last, unlike event 37050, where it follows the pairs but precedes the
			// have-counts.
			return JsonUtil.CreateEventJson(37053, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderItemId1, orderItemMissing1, orderItemId2, orderItemMissing2, orderItemId3, orderItemMissing3, orderItemId4, orderItemMissing4, orderItemId5, orderItemMissing5, orderItemId6, orderItemMissing6, orderIdDB
			}, new object[19]);
		}

		// 37054 OrderRefresh2

		public static string GrandOrderRefresh2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int orderId, int orderIdDB) {
			// There are seven values, ending with `orderId` then `orderIdDB`, both as `int`.
			return JsonUtil.CreateEventJson(37054, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderIdDB
			}, new object[7]);
		}

		// 37055 OrderDelete2

		public static string GrandOrderDelete2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int orderId, int orderIdDB) {
			// The layout is identical to `GrandOrderRefresh2`. Only the event id differs.
			return JsonUtil.CreateEventJson(37055, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderIdDB
			}, new object[7]);
		}

		// 37056 ItemRequest2

		public static string GrandItemRequest2  (long coreUserId, string installId, long ts, int playerLevel, int requestItemId, int timeLeftSec, int buildingId) {
			// There are seven values. `timeLeftSec` comes before `buildingId`, and event 37092
			// repeats this exact layout under another id.
			return JsonUtil.CreateEventJson(37056, new object[] {
				coreUserId, installId, ts, playerLevel, requestItemId, timeLeftSec, buildingId
			}, new object[7]);
		}

		// 37057 ItemRequestFail2

		public static string GrandItemRequestFail2  (long coreUserId, string installId, long ts, int playerLevel, int requestItemId, string reason, int buildingId) {
			// `reason` takes the sixth slot that holds `timeLeftSec` in the request event, so
			// `buildingId` stays at position seven in both.
			return JsonUtil.CreateEventJson(37057, new object[] {
				coreUserId, installId, ts, playerLevel, requestItemId, reason, buildingId
			}, new object[7]);
		}

		// 37058 ItemCollect2

		public static string GrandItemCollect2  (long coreUserId, string installId, long ts, int playerLevel, int collectItemId, int buildingId, string reason) {
			// Here `buildingId` precedes `reason`. In events 37059 and 37094, `reason` comes
			// first, so arguments cannot be forwarded between these builders unchanged.
			return JsonUtil.CreateEventJson(37058, new object[] {
				coreUserId, installId, ts, playerLevel, collectItemId, buildingId, reason
			}, new object[7]);
		}

		// 37059 ItemCollectFail2

		public static string GrandItemCollectFail2  (long coreUserId, string installId, long ts, int playerLevel, int collectItemId, string reason, int buildingId) {
			// `reason` is sixth and `buildingId` seventh, the reverse of `GrandItemCollect2`.
			return JsonUtil.CreateEventJson(37059, new object[] {
				coreUserId, installId, ts, playerLevel, collectItemId, reason, buildingId
			}, new object[7]);
		}

		// 37060 ItemUnlock2

		public static string GrandItemUnlock2  (long coreUserId, string installId, long ts, int playerLevel, int unlockItemId, string reason, int buildingId) {
			// This uses the failure-style order: item id, `reason`, then `buildingId`.
			return JsonUtil.CreateEventJson(37060, new object[] {
				coreUserId, installId, ts, playerLevel, unlockItemId, reason, buildingId
			}, new object[7]);
		}

		// 37061 ItemSpeedUp2

		public static string GrandItemSpeedUp2  (long coreUserId, string installId, long ts, int playerLevel, int speedUpItemId, int timeLeftSec, int buildingId) {
			// This is the same shape as the item request events: item id, `timeLeftSec`,
			// `buildingId`.
			return JsonUtil.CreateEventJson(37061, new object[] {
				coreUserId, installId, ts, playerLevel, speedUpItemId, timeLeftSec, buildingId
			}, new object[7]);
		}

		// 37062 ItemSpeedUpFail2

		public static string GrandItemSpeedUpFail2  (long coreUserId, string installId, long ts, int playerLevel, int speedUpItemId, string reason, int gemsMissing, int buildingId, int timeLeftSec) {
			// There are nine values. After `reason`, `gemsMissing` and `buildingId`, `timeLeftSec`
			// comes last, not right after the item id as in event 37061.
			return JsonUtil.CreateEventJson(37062, new object[] {
				coreUserId, installId, ts, playerLevel, speedUpItemId, reason, gemsMissing, buildingId, timeLeftSec
			}, new object[9]);
		}

		// 37063 ItemSpend2

		public static string GrandItemSpend2  (long coreUserId, string installId, long ts, int playerLevel, int spendItemId, int spendItemCount, string reason, int reasonId, int buildingId, long orderId) {
			// There are ten values. `orderId` is boxed as a `long` at the end, while `reasonId`
			// and `buildingId` are `int`.
			return JsonUtil.CreateEventJson(37063, new object[] {
				coreUserId, installId, ts, playerLevel, spendItemId, spendItemCount, reason, reasonId, buildingId, orderId
			}, new object[10]);
		}

		// 37064 BuildingUpdateStart2

		public static string GrandBuildingUpdateStart2  (long coreUserId, string installId, long ts, int playerLevel, int buildingId, int slotId, int timeLeftSec, int sc) {
			// There are eight values. `slotId` comes right after `buildingId`, and the single `sc`
			// amount is last.
			return JsonUtil.CreateEventJson(37064, new object[] {
				coreUserId, installId, ts, playerLevel, buildingId, slotId, timeLeftSec, sc
			}, new object[8]);
		}

		// 37065 BuildingUpdateFail2

		public static string GrandBuildingUpdateFail2  (long coreUserId, string installId, long ts, int playerLevel, int buildingId, int slotId, string reason, int hcMissing, int scMissing, int sc) {
			// There are ten values. After `reason`, two missing amounts, `hcMissing` then
			// `scMissing`, come before the final `sc`.
			return JsonUtil.CreateEventJson(37065, new object[] {
				coreUserId, installId, ts, playerLevel, buildingId, slotId, reason, hcMissing, scMissing, sc
			}, new object[10]);
		}

		// 37066 BuildingUpdateUnlock2

		public static string GrandBuildingUpdateUnlock2  (long coreUserId, string installId, long ts, int playerLevel, int buildingId, int slotId, int sc, int hc) {
			// Eight values end with `sc` then `hc`.
			return JsonUtil.CreateEventJson(37066, new object[] {
				coreUserId, installId, ts, playerLevel, buildingId, slotId, sc, hc
			}, new object[8]);
		}

		// 37067 BuildingUpdateSpeedUp2

		public static string GrandBuildingUpdateSpeedUp2  (long coreUserId, string installId, long ts, int playerLevel, int buildingId, int timeLeftSec) {
			// This is event 37025's layout with `playerLevel` inserted at position four, which
			// shifts `buildingId` and `timeLeftSec` one slot right.
			return JsonUtil.CreateEventJson(37067, new object[] {
				coreUserId, installId, ts, playerLevel, buildingId, timeLeftSec
			}, new object[6]);
		}

		// 37068 BuildingUpdateSpeedUpFail2

		public static string GrandBuildingUpdateSpeedUpFail2  (long coreUserId, string installId, long ts, int playerLevel, int buildingId, int timeLeftSec, string reason, int hcMissing) {
			// The event 37026 fields are shifted right by `playerLevel` at position four. The last
			// value is named `hcMissing` rather than `gemsMissing`.
			return JsonUtil.CreateEventJson(37068, new object[] {
				coreUserId, installId, ts, playerLevel, buildingId, timeLeftSec, reason, hcMissing
			}, new object[8]);
		}

		// 37069 BonusRewardCollect3

		public static string GrandBonusRewardCollect3  (long coreUserId, string installId, long ts, int playerLevel, int guestId, int pointsRequired, int hc, int fc, int fragment) {
			// This is event 37038's eight-value layout with `fragment` appended, giving nine
			// slots.
			return JsonUtil.CreateEventJson(37069, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, pointsRequired, hc, fc, fragment
			}, new object[9]);
		}

		// 37070 CheckIn2

		public static string GrandCheckIn2  (long coreUserId, string installId, long ts, long telegramId, int roomId, int playerLevel, string roomRatings) {
			// The check-in fields are followed by `playerLevel` and the `roomRatings` string. The
			// string is passed through as given.
			return JsonUtil.CreateEventJson(37070, new object[] {
				coreUserId, installId, ts, telegramId, roomId, playerLevel, roomRatings
			}, new object[7]);
		}

		// 37071 CheckOut2

		public static string GrandCheckOut2  (long coreUserId, string installId, long ts, long telegramId, int roomId, int playerLevel, string roomRatings) {
			// This is the same seven-value layout as `GrandCheckIn2`, under its own id.
			return JsonUtil.CreateEventJson(37071, new object[] {
				coreUserId, installId, ts, telegramId, roomId, playerLevel, roomRatings
			}, new object[7]);
		}

		// 37072 TelegramReceive2

		public static string GrandTelegramReceive2  (long coreUserId, string installId, long ts, int guestId, int guestRoomRequirement, long telegramId, int playerLevel, int stayTimeSec, int expireTimeSec, int checkoutRewardXp, int checkoutRewardSC, string roomRatings) {
			// There are twelve values. Here `telegramId` is a `long`, unlike the `int` in event
			// 37030, and `guestRoomRequirement` takes the slot that held `guestStarsRequirement`
			// there.
			return JsonUtil.CreateEventJson(37072, new object[] {
				coreUserId, installId, ts, guestId, guestRoomRequirement, telegramId, playerLevel, stayTimeSec, expireTimeSec, checkoutRewardXp, checkoutRewardSC, roomRatings
			}, new object[12]);
		}

		// 37073 TelegramOpen2

		public static string GrandTelegramOpen2  (long coreUserId, string installId, long ts, long telegramId, int playerLevel, string roomRatings) {
			// Six values, with `playerLevel` and `roomRatings` appended after `telegramId`.
			return JsonUtil.CreateEventJson(37073, new object[] {
				coreUserId, installId, ts, telegramId, playerLevel, roomRatings
			}, new object[6]);
		}

		// 37074 TelegramAcceptFail2

		public static string GrandTelegramAcceptFail2  (long coreUserId, string installId, long ts, long telegramId, string reason, int playerLevel, string roomRatings) {
			// `reason` stays at position five as in event 37033. `playerLevel` and `roomRatings`
			// follow it.
			return JsonUtil.CreateEventJson(37074, new object[] {
				coreUserId, installId, ts, telegramId, reason, playerLevel, roomRatings
			}, new object[7]);
		}

		// 37075 DecoRotate

		public static string GrandDecoRotate  (long coreUserId, string installId, long ts, int playerLevel, int decoId, int rotations, int placed) {
			// This is the event 37043 layout plus `placed` as a seventh value.
			return JsonUtil.CreateEventJson(37075, new object[] {
				coreUserId, installId, ts, playerLevel, decoId, rotations, placed
			}, new object[7]);
		}

		// 37076 FlowXp3

		public static string GrandXpFlow3  (long coreUserId, string installId, long ts, int playerLevel, int xpDelta, int xpBalanceUpdated, string reason, long eventId) {
			// This has the same shape as event 37036, but the sixth value comes from
			// `xpBalanceUpdated`.
			return JsonUtil.CreateEventJson(37076, new object[] {
				coreUserId, installId, ts, playerLevel, xpDelta, xpBalanceUpdated, reason, eventId
			}, new object[8]);
		}

		// 37077 SoundToggle

		public static string GrandSoundToggle  (long coreUserId, string installId, long ts, int playerLevel, int toggle, string effect) {
			// There are six values. `toggle` is an `int` and `effect` a string, each boxed as
			// given.
			return JsonUtil.CreateEventJson(37077, new object[] {
				coreUserId, installId, ts, playerLevel, toggle, effect
			}, new object[6]);
		}

		// 37078 Notifications

		public static string GrandNotifications  (long coreUserId, string installId, long ts, int playerLevel, string reason, string deviceType) {
			// Five fixed fields are followed by two strings, `reason` then `deviceType`.
			return JsonUtil.CreateEventJson(37078, new object[] {
				coreUserId, installId, ts, playerLevel, reason, deviceType
			}, new object[6]);
		}

		// 37079 Hints

		public static string GrandHints  (long coreUserId, string installId, long ts, int playerLevel, string hintId, string hintText, int hint) {
			// `hintId` is a string here but an `int` in event 37089, and the trailing `int` `hint`
			// comes after `hintText`.
			return JsonUtil.CreateEventJson(37079, new object[] {
				coreUserId, installId, ts, playerLevel, hintId, hintText, hint
			}, new object[7]);
		}

		// 37080 Feedback

		public static string GrandFeedback  (long coreUserId, string installId, long ts, int playerLevel, string deviceType) {
			// The shortest `Grand` layout here: the three common fields, `playerLevel`, then
			// `deviceType`.
			return JsonUtil.CreateEventJson(37080, new object[] {
				coreUserId, installId, ts, playerLevel, deviceType
			}, new object[5]);
		}

		// 37081 Funnel2

		public static string GrandFunnel2  (long coreUserId, string installId, long ts, string name, int ftue, int funnelId, string checkpoint, string description) {
			// This is the event 37045 layout with `name` boxed as a string rather than an `int`.
			return JsonUtil.CreateEventJson(37081, new object[] {
				coreUserId, installId, ts, name, ftue, funnelId, checkpoint, description
			}, new object[8]);
		}

		// 37082 DecoPosition

		public static string GrandDecoPosition  (long coreUserId, string installId, long ts, int playerLevel, int decoId, string result, string placement, int sc, int hc, int rotations) {
			// There are ten values. `result` and `placement` are strings, followed by `sc`, `hc`
			// and `rotations`.
			return JsonUtil.CreateEventJson(37082, new object[] {
				coreUserId, installId, ts, playerLevel, decoId, result, placement, sc, hc, rotations
			}, new object[10]);
		}

		// 37083 Settings

		public static string GrandSettings  (long coreUserId, string installId, long ts, int playerLevel, int state) {
			// Five values, with a single `int` `state` after `playerLevel`.
			return JsonUtil.CreateEventJson(37083, new object[] {
				coreUserId, installId, ts, playerLevel, state
			}, new object[5]);
		}

		// 37084 FlowFc

		public static string GrandFCFlow  (long coreUserId, string installId, long ts, int playerLevel, int fcDelta, int fcBalanceUpdated, string reason, long eventId) {
			// This has the same eight-value shape as the `sc` and `hc` flow events, with `fc`
			// fields.
			return JsonUtil.CreateEventJson(37084, new object[] {
				coreUserId, installId, ts, playerLevel, fcDelta, fcBalanceUpdated, reason, eventId
			}, new object[8]);
		}

		// 37085 FragmentFlow

		public static string GrandFragmentFlow  (long coreUserId, string installId, long ts, int playerLevel, int fragmentDelta, int fragmentUpdated, string reason, int guestId) {
			// Unlike the other flow events, the eighth value is an `int` `guestId` rather than a
			// `long` `eventId`.
			return JsonUtil.CreateEventJson(37085, new object[] {
				coreUserId, installId, ts, playerLevel, fragmentDelta, fragmentUpdated, reason, guestId
			}, new object[8]);
		}

		// 37086 Narrative

		public static string GrandNarrative  (long coreUserId, string installId, long ts, int playerLevel, string narrativeType) {
			// Five values, ending with the `narrativeType` string.
			return JsonUtil.CreateEventJson(37086, new object[] {
				coreUserId, installId, ts, playerLevel, narrativeType
			}, new object[5]);
		}

		// 37087 Narrative2

		public static string GrandNarrative2  (long coreUserId, string installId, long ts, int playerLevel, string narrativeType, int guestId, int scene) {
			// This is event 37086 with `guestId` and `scene` appended.
			return JsonUtil.CreateEventJson(37087, new object[] {
				coreUserId, installId, ts, playerLevel, narrativeType, guestId, scene
			}, new object[7]);
		}

		// 37088 CurrencyFlow

		public static string GrandCurrencyFlow  (long coreUserId, string installId, long ts, int playerLevel, int scDelta, int scBalanceUpdated, string reason, string currencyType) {
			// The first seven values match event 37034's shape. The eighth is a `currencyType`
			// string in place of the `long` `eventId`.
			return JsonUtil.CreateEventJson(37088, new object[] {
				coreUserId, installId, ts, playerLevel, scDelta, scBalanceUpdated, reason, currencyType
			}, new object[8]);
		}

		// 37089 Hints2

		public static string GrandHints2  (long coreUserId, string installId, long ts, int playerLevel, int hintId, string hitType, int hintParameter) {
			// `hitType` is the parameter name as declared. It fills the sixth slot between
			// `hintId` and `hintParameter`.
			return JsonUtil.CreateEventJson(37089, new object[] {
				coreUserId, installId, ts, playerLevel, hintId, hitType, hintParameter
			}, new object[7]);
		}

		// 37090 OrderExpired

		public static string GrandOrderExpired  (long coreUserId, string installId, long ts, int playerLevel, int guestId, long orderId, long orderIdDB) {
			// `orderId` and `orderIdDB` are `long` here, while events 37054 and 37055 box them as
			// `int`.
			return JsonUtil.CreateEventJson(37090, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderIdDB
			}, new object[7]);
		}

		// 37091 OrderRefreshSpeedUp

		public static string GrandOrderRefreshSpeedUp  (long coreUserId, string installId, long ts, int playerLevel, int guestId, long orderId, long orderIdDB) {
			// This is the same layout and types as `GrandOrderExpired`, only the event id differs.
			return JsonUtil.CreateEventJson(37091, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderIdDB
			}, new object[7]);
		}

		// 37092 ItemRequest3

		public static string GrandItemRequest3  (long coreUserId, string installId, long ts, int playerLevel, int requestItemId, int timeLeftSec, int buildingId) {
			// This is identical in shape to `GrandItemRequest2`, under a separate event id.
			return JsonUtil.CreateEventJson(37092, new object[] {
				coreUserId, installId, ts, playerLevel, requestItemId, timeLeftSec, buildingId
			}, new object[7]);
		}

		// 37093 ItemRequestFail3

		public static string GrandItemRequestFail3  (long coreUserId, string installId, long ts, int playerLevel, int requestItemId, string reason, int buildingId) {
			// This is identical in shape to `GrandItemRequestFail2`.
			return JsonUtil.CreateEventJson(37093, new object[] {
				coreUserId, installId, ts, playerLevel, requestItemId, reason, buildingId
			}, new object[7]);
		}

		// 37094 ItemCollect3

		public static string GrandItemCollect3  (long coreUserId, string installId, long ts, int playerLevel, int collectItemId, string reason, int buildingId) {
			// `reason` precedes `buildingId`, the failure-style order, unlike `GrandItemCollect2`.
			return JsonUtil.CreateEventJson(37094, new object[] {
				coreUserId, installId, ts, playerLevel, collectItemId, reason, buildingId
			}, new object[7]);
		}

		// 37095 OrderRefreshSpeedUp2

		public static string GrandOrderRefreshSpeedUp2  (long coreUserId, string installId, long ts, int playerLevel, int guestId, long orderId, long orderIdDB, int timeLeftSec, int costhc) {
			// This is event 37091's layout plus `timeLeftSec` and `costhc`, giving nine slots.
			return JsonUtil.CreateEventJson(37095, new object[] {
				coreUserId, installId, ts, playerLevel, guestId, orderId, orderIdDB, timeLeftSec, costhc
			}, new object[9]);
		}

		// 37096 ItemRequest4

		public static string GrandItemRequest4  (long coreUserId, string installId, long ts, int playerLevel, int requestItemId, int timeLeftSec, int buildingId, int slotId, int pageNumber) {
			// This is the item request layout with `slotId` and `pageNumber` appended at positions
			// eight and nine.
			return JsonUtil.CreateEventJson(37096, new object[] {
				coreUserId, installId, ts, playerLevel, requestItemId, timeLeftSec, buildingId, slotId, pageNumber
			}, new object[9]);
		}

		// 37097 ItemRequestFail4

		public static string GrandItemRequestFail4  (long coreUserId, string installId, long ts, int playerLevel, int requestItemId, string reason, int buildingId, int slotId, int pageNumber) {
			// This is the request-fail layout with the same two trailing fields, `slotId` and
			// `pageNumber`.
			return JsonUtil.CreateEventJson(37097, new object[] {
				coreUserId, installId, ts, playerLevel, requestItemId, reason, buildingId, slotId, pageNumber
			}, new object[9]);
		}

		// 37098 ItemCollect4

		public static string GrandItemCollect4  (long coreUserId, string installId, long ts, int playerLevel, int collectItemId, string reason, int buildingId, int slotId, int pageNumber) {
			// `reason` comes before `buildingId`, then `slotId` and `pageNumber`. There are nine
			// values.
			return JsonUtil.CreateEventJson(37098, new object[] {
				coreUserId, installId, ts, playerLevel, collectItemId, reason, buildingId, slotId, pageNumber
			}, new object[9]);
		}

		// 50022 endgameroundcounters3
		public static string DiamondDiggerEndGameRoundCounters3  (
			long coreUserId,
			long clientFlavourId,
			string installId,
			bool gameOnline,
			int levelId,
			long gameStartTimestamp,
			int gameEndReason,
			string gameMode,
			int targetCompletion,
			float percentageTargetCompletion,
			string pathInMineMap,
			string boostersBoughtInGame,
			string boostersUsedInGame,
			int numberOfEndGameBoosters,
			int initialAmountOfGoldBars,
			int finalAmountOfGoldBars,
			int score,
			long timeSpentInMs,
			int numberOfMovesBeforeReachingBonusMode,
			int scoreBeforeReachingBonusMode,
			bool isReplayed,
			int goalsLeft)
		{
			// This layout has no `ts` field. `installId` is third, after `clientFlavourId`. It
			// mixes `bool`, `float`, `int`, `long` and string values, each boxed in parameter
			// order, for 22 slots in all.
			return JsonUtil.CreateEventJson(50022, new object[] {
				coreUserId,
				clientFlavourId,
				installId,
				gameOnline,
				levelId,
				gameStartTimestamp,
				gameEndReason,
				gameMode,
				targetCompletion,
				percentageTargetCompletion,
				pathInMineMap,
				boostersBoughtInGame,
				boostersUsedInGame,
				numberOfEndGameBoosters,
				initialAmountOfGoldBars,
				finalAmountOfGoldBars,
				score,
				timeSpentInMs,
				numberOfMovesBeforeReachingBonusMode,
				scoreBeforeReachingBonusMode,
				isReplayed,
				goalsLeft
			}, new object[22]);
		}

		// 50023 communicationvotes
		public static string DiamondDiggerCommunicationVotes  (long coreUserId, int levelId, string emote, string emoteMsg) {
			// There are only four values, with no `installId` or timestamp. `levelId` is followed
			// by two strings.
			return JsonUtil.CreateEventJson(50023, new object[] {
				coreUserId, levelId, emote, emoteMsg
			}, new object[4]);
		}

		// 50024 emotestreammessage
		public static string DiamondDiggerEmoteStreamMessage  (long coreUserId, string origin) {
			// This is the smallest event here, with two values and a two-slot null array.
			return JsonUtil.CreateEventJson(50024, new object[] {
				coreUserId, origin
			}, new object[2]);
		}

		// 51016 appassert
		public static string PetRescueAppAssert  (
			long coreUserId,
			string installId,
			string appVersion,
			string message)
		{
			// There are four values: the user id followed by three strings. A null `message` is
			// stored as is.
			return JsonUtil.CreateEventJson(51016, new object[] {
				coreUserId,
				installId,
				appVersion,
				message
			}, new object[4]);
		}

		// 51023 gamestatemove
		public static string PetRescueGameStateMove  (
			long coreUserId,
			string installId,
			long gameRoundId,
			int levelId,
			string gameState)
		{
			// There is no timestamp. `gameRoundId` is a `long` in the third slot, and the
			// `gameState` string is last.
			return JsonUtil.CreateEventJson(51023, new object[] {
				coreUserId,
				installId,
				gameRoundId,
				levelId,
				gameState
			}, new object[5]);
		}

		// 51024 gamestatemove2
		public static string PetRescueGameStateMove2  (
			long coreUserId,
			string installId,
			long gameRoundId,
			int episodeId,
			int levelId,
			string gameState)
		{
			// This is event 51023's layout with `episodeId` inserted before `levelId`.
			return JsonUtil.CreateEventJson(51024, new object[] {
				coreUserId,
				installId,
				gameRoundId,
				episodeId,
				levelId,
				gameState
			}, new object[6]);
		}

		// 51025 omgspinoutcome
		public static string PetRescueOmgSpinOutcome  (
			long coreUserId,
			string installId,
			long spinId,
			int episodeId,
			int levelId,
			long gameRoundId,
			int cloverNumber,
			string outcome)
		{
			// There are eight values. Note that `gameRoundId` comes after `levelId` here, not
			// before it as in the game-state events.
			return JsonUtil.CreateEventJson(51025, new object[] {
				coreUserId,
				installId,
				spinId,
				episodeId,
				levelId,
				gameRoundId,
				cloverNumber,
				outcome
			}, new object[8]);
		}

		// 51026 RollerCoasterChunkInteraction
		public static string PetRescueRollerCoasterChunkInteraction  (
			long coreUserId,
			string installId,
			string interactionType,
			int chunkId,
			int chunkOrdinal,
			int abGroup,
			int numGameRounds)
		{
			// There are seven values: one string `interactionType` followed by five `int` fields.
			return JsonUtil.CreateEventJson(51026, new object[] {
				coreUserId,
				installId,
				interactionType,
				chunkId,
				chunkOrdinal,
				abGroup,
				numGameRounds
			}, new object[7]);
		}

		// 51027 omgspinoutcome2
		public static string PetRescueOmgSpinOutcome2  (
			long coreUserId,
			string installId,
			long spinId,
			int episodeId,
			int levelId,
			long gameRoundId,
			int cloverNumber,
			string outcome,
			float movesWeight,
			float livesWeight,
			float rechargeableBoosterWeight,
			float paintBrushWeight,
			float lineBlasterWeight,
			float colorBombWeight,
			float jackpotWeight)
		{
			// This is event 51025's eight values followed by seven `float` weights in a fixed
			// order, giving fifteen slots. No check is made that the weights sum to anything.
			return JsonUtil.CreateEventJson(51027, new object[] {
				coreUserId,
				installId,
				spinId,
				episodeId,
				levelId,
				gameRoundId,
				cloverNumber,
				outcome,
				movesWeight,
				livesWeight,
				rechargeableBoosterWeight,
				paintBrushWeight,
				lineBlasterWeight,
				colorBombWeight,
				jackpotWeight
			}, new object[15]);
		}

		// 101001 TapButton
		public static string EpicTapButtonEvent  (long coreUserId, string installId, string BuildId, string LocalSessionId, string ButtonId) {
			// The `Epic` events take `BuildId` and `LocalSessionId` as strings after `installId`.
			// This one adds only `ButtonId`.
			return JsonUtil.CreateEventJson(101001, new object[] {
				coreUserId, installId, BuildId, LocalSessionId, ButtonId
			}, new object[5]);
		}

		// 101002 BattleStart
		public static string EpicBattleStart  (long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string MapId, long MapOrdinal, long Difficulty, long NumberOfWaves, bool IsPvp, long PlayerScore, long PlayerLevel, long PlayerXp, string PlayerName, long PlayerPvpMatchLosses, long PlayerPvpMatchWins, long OpponentScore, long OpponentLevel, long OpponentXp, string OpponentName, long OpponentPvpMatchLosses, long OpponentPvpMatchWins, long TimeLimit) {
			// There are 23 values. Player fields and opponent fields use the same internal order:
			// score, level, xp, name, losses, wins. `TimeLimit` comes last.
			return JsonUtil.CreateEventJson(101002, new object[] {
				coreUserId, installId, BuildId, LocalSessionId, BattleId, MapId, MapOrdinal, Difficulty, NumberOfWaves, IsPvp, PlayerScore, PlayerLevel, PlayerXp, PlayerName, PlayerPvpMatchLosses, PlayerPvpMatchWins, OpponentScore, OpponentLevel, OpponentXp, OpponentName, OpponentPvpMatchLosses, OpponentPvpMatchWins, TimeLimit
			}, new object[23]);
		}

		// 101003 BattleStartDefender
		public static string EpicBattleStartDefender  (long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string Name, long DefenderLevel) {
			// This shares the five leading `Epic` fields, then `Name` and a `long`
			// `DefenderLevel`.
			return JsonUtil.CreateEventJson(101003, new object[] {
				coreUserId, installId, BuildId, LocalSessionId, BattleId, Name, DefenderLevel
			}, new object[7]);
		}

		// 101004 BattleStartRaider
		public static string EpicBattleStartRaider  (long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string Name, long RaiderLevel) {
			// This is the same layout as the defender start event, with `RaiderLevel` in the
			// seventh slot.
			return JsonUtil.CreateEventJson(101004, new object[] {
				coreUserId, installId, BuildId, LocalSessionId, BattleId, Name, RaiderLevel
			}, new object[7]);
		}

		// 101005 BattleStartRaiderAbilities
		public static string EpicBattleStartRaiderAbilities  (long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string AbilityName, long AbilityLevel) {
			// Seven values, with `AbilityName` and `AbilityLevel` after `BattleId`.
			return JsonUtil.CreateEventJson(101005, new object[] {
				coreUserId, installId, BuildId, LocalSessionId, BattleId, AbilityName, AbilityLevel
			}, new object[7]);
		}

		// 101006 BattleStartObjectives
		public static string EpicBattleStartObjectives  (long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string ObjectiveName, bool IsCompleted, long ObjectiveValue, string ObjectiveType) {
			// There are nine values. The `bool` `IsCompleted` sits between `ObjectiveName` and
			// `ObjectiveValue`.
			return JsonUtil.CreateEventJson(101006, new object[] {
				coreUserId, installId, BuildId, LocalSessionId, BattleId, ObjectiveName, IsCompleted, ObjectiveValue, ObjectiveType
			}, new object[9]);
		}

		// 101007 DefenderAbilities
		public static string EpicDefenderAbilities  (long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string Name, long AbilityLevel) {
			// This is the same seven-value shape as the raider abilities event, with `Name` in
			// place of `AbilityName`.
			return JsonUtil.CreateEventJson(101007, new object[] {
				coreUserId, installId, BuildId, LocalSessionId, BattleId, Name, AbilityLevel
			}, new object[7]);
		}

	}
}
