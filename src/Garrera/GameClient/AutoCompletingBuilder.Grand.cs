/*
 * Turns typed game and analytics event fields into JSON strings, with one static method per event
 * kind and no state of its own. Every method is a single call to JsonUtil.CreateEventJson with
 * three inputs: a numeric event identifier, an object array of field values in a fixed order, and
 * a second array that lines up with it by position. In that second array, "coreUserId" sits beside
 * the placeholder 0 and "installId" beside the placeholder string.Empty, and every other slot is
 * null. The caller's arguments are boxed into the first array in the order they are declared,
 * behind those placeholders, so a field is tied to the event layout by its position and not by its
 * parameter name. No method checks its input or reads shared data, so the same arguments always
 * give the same call, whatever order the methods are called in.
 */
namespace Garrera.GameClient
{
	public static partial class AutoCompletingBuilder
	{
		/// <summary>
		/// Example: GrandSCFlow(1700, 5, -20, 80, "shop", 9) builds the values {0, "", 1700, 5,
		/// -20, 80, "shop", 9} beside eight names, of which only the first two are non-null. The
		/// delta and the resulting balance are passed exactly as given, and nothing checks that
		/// they agree with each other.
		/// </summary>
		public static string GrandSCFlow(long ts, int playerLevel, int scDelta, int scBalanceUpdated, string reason, long eventId)
		{
			return JsonUtil.CreateEventJson(37034, new object[]{0, string.Empty, ts, playerLevel, scDelta, scBalanceUpdated, reason, eventId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// This uses the same eight-slot layout as GrandSCFlow, with the hc delta and balance in
		/// the fifth and sixth slots. Only the event number separates the two, so a wrong number
		/// would file the entry under the other kind.
		/// </summary>
		public static string GrandHCFlow(long ts, int playerLevel, int hcDelta, int hcBalanceUpdated, string reason, long eventId)
		{
			return JsonUtil.CreateEventJson(37035, new object[]{0, string.Empty, ts, playerLevel, hcDelta, hcBalanceUpdated, reason, eventId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// The xp delta goes in the fifth slot and the argument named coinsBalanceUpdated goes in
		/// the sixth. GrandXpFlow3 builds the same eight-slot shape under a different event number.
		/// </summary>
		public static string GrandXpFlow2(long ts, int playerLevel, int xpDelta, int coinsBalanceUpdated, string reason, long eventId)
		{
			return JsonUtil.CreateEventJson(37036, new object[]{0, string.Empty, ts, playerLevel, xpDelta, coinsBalanceUpdated, reason, eventId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// There are seven slots: the two placeholders, ts, playerLevel, then guestId,
		/// pointsRequired and pointsUpdated in argument order. The names array also has seven
		/// entries, so each value keeps its position.
		/// </summary>
		public static string GrandBonusRewardProgress2(long ts, int playerLevel, int guestId, int pointsRequired, int pointsUpdated)
		{
			return JsonUtil.CreateEventJson(37037, new object[]{0, string.Empty, ts, playerLevel, guestId, pointsRequired, pointsUpdated}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// The hc and fc amounts follow the point threshold. GrandBonusRewardCollect3 repeats this
		/// sequence and appends a fragment value as a ninth slot.
		/// </summary>
		public static string GrandBonusRewardCollect2(long ts, int playerLevel, int guestId, int pointsRequired, int hc, int fc)
		{
			return JsonUtil.CreateEventJson(37038, new object[]{0, string.Empty, ts, playerLevel, guestId, pointsRequired, hc, fc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// The xp and sc rewards come after the guest and order identifiers, in the same order as
		/// in GrandOrderCollect2, which also inserts orderIdDB before them.
		/// </summary>
		public static string GrandOrderRewardAvail2(long ts, int playerLevel, int guestId, int orderId, int xp, int sc)
		{
			return JsonUtil.CreateEventJson(37039, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, xp, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// Enter and leave build the same nine-value layout from the same arguments. Only 37040
		/// versus 37041 tells them apart, so swapping the numbers would invert what the event
		/// means.
		/// </summary>
		public static string GrandEnterRoom(long ts, int playerLevel, int roomId, int roomSize, int decoAmount, int roomRating, int guestOccupy)
		{
			return JsonUtil.CreateEventJson(37040, new object[]{0, string.Empty, ts, playerLevel, roomId, roomSize, decoAmount, roomRating, guestOccupy}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		public static string GrandLeaveRoom(long ts, int playerLevel, int roomId, int roomSize, int decoAmount, int roomRating, int guestOccupy)
		{
			return JsonUtil.CreateEventJson(37041, new object[]{0, string.Empty, ts, playerLevel, roomId, roomSize, decoAmount, roomRating, guestOccupy}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		/// <summary>
		/// The deco events from here to GrandDecoScroll each carry four payload values. Only the
		/// meaning of the int after decoId changes (pick result, rotation count or seen count), so
		/// callers must pass that value in that slot.
		/// </summary>
		public static string GrandDecoPick(long ts, int playerLevel, int decoId, int result)
		{
			return JsonUtil.CreateEventJson(37042, new object[]{0, string.Empty, ts, playerLevel, decoId, result}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		public static string GrandDecoPlace(long ts, int playerLevel, int decoId, int rotations)
		{
			return JsonUtil.CreateEventJson(37043, new object[]{0, string.Empty, ts, playerLevel, decoId, rotations}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		public static string GrandDecoScroll(long ts, int playerLevel, int decoId, int decoSeen)
		{
			return JsonUtil.CreateEventJson(37044, new object[]{0, string.Empty, ts, playerLevel, decoId, decoSeen}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		/// <summary>
		/// This layout has no playerLevel slot; the int argument called name takes the fourth
		/// position instead. GrandFunnel2 puts a string name in the same slot, which the object
		/// array accepts because every value is boxed.
		/// </summary>
		public static string GrandFunnel(long ts, int name, int ftue, int funnelId, string checkpoint, string description)
		{
			return JsonUtil.CreateEventJson(37045, new object[]{0, string.Empty, ts, name, ftue, funnelId, checkpoint, description}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// Open and close share one seven-slot layout, differing only in event number.
		/// </summary>
		public static string GrandBuildingOpen(long ts, int playerLevel, int buildingId, int funnelId, int slots)
		{
			return JsonUtil.CreateEventJson(37046, new object[]{0, string.Empty, ts, playerLevel, buildingId, funnelId, slots}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string GrandBuildingClose(long ts, int playerLevel, int buildingId, int funnelId, int slots)
		{
			return JsonUtil.CreateEventJson(37047, new object[]{0, string.Empty, ts, playerLevel, buildingId, funnelId, slots}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// The last slot holds one int for the total room rating, while GrandLevelUp3 puts a
		/// roomRatings string there. The new level takes the fourth slot, where most Grand events
		/// carry the current level.
		/// </summary>
		public static string GrandLevelUp2(long ts, int levelUpdated, int scBalance, int hcBalance, int totalRoomRating)
		{
			return JsonUtil.CreateEventJson(37048, new object[]{0, string.Empty, ts, levelUpdated, scBalance, hcBalance, totalRoomRating}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string GrandLevelUp3(long ts, int levelUpdated, int scBalance, int hcBalance, string roomRatings)
		{
			return JsonUtil.CreateEventJson(37049, new object[]{0, string.Empty, ts, levelUpdated, scBalance, hcBalance, roomRatings}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// There are twenty-seven values: eight leading fields, then six item id and count pairs
		/// interleaved as id, count, then orderIdDB, then the six have-counts in item order. No
		/// parameter is optional, so a caller with fewer than six items must still supply all
		/// eighteen item arguments. playerLevel is a long here rather than an int.
		/// </summary>
		public static string GrandOrderCreate2(long ts, long playerLevel, int guestId, int orderId, int xpReward, int coinsReward, int orderItemId1, int orderItemCount1, int orderItemId2, int orderItemCount2, int orderItemId3, int orderItemCount3, int orderItemId4, int orderItemCount4, int orderItemId5, int orderItemCount5, int orderItemId6, int orderItemCount6, int orderIdDB, int orderItemCount1Have, int orderItemCount2Have, int orderItemCount3Have, int orderItemCount4Have, int orderItemCount5Have, int orderItemCount6Have)
		{
			return JsonUtil.CreateEventJson(37050, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, xpReward, coinsReward, orderItemId1, orderItemCount1, orderItemId2, orderItemCount2, orderItemId3, orderItemCount3, orderItemId4, orderItemCount4, orderItemId5, orderItemCount5, orderItemId6, orderItemCount6, orderIdDB, orderItemCount1Have, orderItemCount2Have, orderItemCount3Have, orderItemCount4Have, orderItemCount5Have, orderItemCount6Have}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}
		/// <summary>
		/// The inventory goes in as a single string, followed by the storageAmount int.
		/// </summary>
		public static string GrandOrderComplete2(long ts, int playerLevel, int guestId, int orderId, int orderIdDB, string inventory, int storageAmount)
		{
			return JsonUtil.CreateEventJson(37051, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderIdDB, inventory, storageAmount}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		public static string GrandOrderCollect2(long ts, int playerLevel, int guestId, int orderId, int orderIdDB, int xp, int sc)
		{
			return JsonUtil.CreateEventJson(37052, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderIdDB, xp, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		/// <summary>
		/// This builds nineteen values. The six item id and missing-count pairs come straight after
		/// orderId, and orderIdDB is last, whereas GrandOrderCreate2 places orderIdDB before its
		/// have-counts. Callers therefore cannot reuse the same argument order between the two
		/// methods.
		/// </summary>
		public static string GrandOrderCompleteFail2(long ts, int playerLevel, int guestId, int orderId, int orderItemId1, int orderItemMissing1, int orderItemId2, int orderItemMissing2, int orderItemId3, int orderItemMissing3, int orderItemId4, int orderItemMissing4, int orderItemId5, int orderItemMissing5, int orderItemId6, int orderItemMissing6, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37053, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderItemId1, orderItemMissing1, orderItemId2, orderItemMissing2, orderItemId3, orderItemMissing3, orderItemId4, orderItemMissing4, orderItemId5, orderItemMissing5, orderItemId6, orderItemMissing6, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}
		/// <summary>
		/// Refresh and delete share the same seven-slot layout, with orderIdDB last.
		/// </summary>
		public static string GrandOrderRefresh2(long ts, int playerLevel, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37054, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string GrandOrderDelete2(long ts, int playerLevel, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37055, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// The fail variant puts a reason string in the slot where this method carries timeLeftSec.
		/// buildingId stays last in both.
		/// </summary>
		public static string GrandItemRequest2(long ts, int playerLevel, int requestItemId, int timeLeftSec, int buildingId)
		{
			return JsonUtil.CreateEventJson(37056, new object[]{0, string.Empty, ts, playerLevel, requestItemId, timeLeftSec, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string GrandItemRequestFail2(long ts, int playerLevel, int requestItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37057, new object[]{0, string.Empty, ts, playerLevel, requestItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// Here buildingId comes before reason, while GrandItemCollectFail2 and GrandItemCollect3
		/// put reason first. Because only position matters, the arguments must follow each method's
		/// own order.
		/// </summary>
		public static string GrandItemCollect2(long ts, int playerLevel, int collectItemId, int buildingId, string reason)
		{
			return JsonUtil.CreateEventJson(37058, new object[]{0, string.Empty, ts, playerLevel, collectItemId, buildingId, reason}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string GrandItemCollectFail2(long ts, int playerLevel, int collectItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37059, new object[]{0, string.Empty, ts, playerLevel, collectItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// The unlock event follows the same reason-then-buildingId order as the fail events.
		/// </summary>
		public static string GrandItemUnlock2(long ts, int playerLevel, int unlockItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37060, new object[]{0, string.Empty, ts, playerLevel, unlockItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// The speed-up event keeps the request layout: item id, time left, then building.
		/// </summary>
		public static string GrandItemSpeedUp2(long ts, int playerLevel, int speedUpItemId, int timeLeftSec, int buildingId)
		{
			return JsonUtil.CreateEventJson(37061, new object[]{0, string.Empty, ts, playerLevel, speedUpItemId, timeLeftSec, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// This builds nine values. gemsMissing sits between reason and buildingId, and timeLeftSec
		/// moves to the end, unlike GrandItemSpeedUp2 where it comes before buildingId.
		/// </summary>
		public static string GrandItemSpeedUpFail2(long ts, int playerLevel, int speedUpItemId, string reason, int gemsMissing, int buildingId, int timeLeftSec)
		{
			return JsonUtil.CreateEventJson(37062, new object[]{0, string.Empty, ts, playerLevel, speedUpItemId, reason, gemsMissing, buildingId, timeLeftSec}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		/// <summary>
		/// There are ten values. orderId is a long here and closes the array, after reasonId and
		/// buildingId.
		/// </summary>
		public static string GrandItemSpend2(long ts, int playerLevel, int spendItemId, int spendItemCount, string reason, int reasonId, int buildingId, long orderId)
		{
			return JsonUtil.CreateEventJson(37063, new object[]{0, string.Empty, ts, playerLevel, spendItemId, spendItemCount, reason, reasonId, buildingId, orderId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}
		/// <summary>
		/// The sc amount closes the slot-based building update layout, after the time left.
		/// </summary>
		public static string GrandBuildingUpdateStart2(long ts, int playerLevel, int buildingId, int slotId, int timeLeftSec, int sc)
		{
			return JsonUtil.CreateEventJson(37064, new object[]{0, string.Empty, ts, playerLevel, buildingId, slotId, timeLeftSec, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// This builds ten values. hcMissing and scMissing follow the reason, and the sc amount is
		/// last, as in the start event.
		/// </summary>
		public static string GrandBuildingUpdateFail2(long ts, int playerLevel, int buildingId, int slotId, string reason, int hcMissing, int scMissing, int sc)
		{
			return JsonUtil.CreateEventJson(37065, new object[]{0, string.Empty, ts, playerLevel, buildingId, slotId, reason, hcMissing, scMissing, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}
		/// <summary>
		/// sc precedes hc in the unlock payload, after the building and slot ids.
		/// </summary>
		public static string GrandBuildingUpdateUnlock2(long ts, int playerLevel, int buildingId, int slotId, int sc, int hc)
		{
			return JsonUtil.CreateEventJson(37066, new object[]{0, string.Empty, ts, playerLevel, buildingId, slotId, sc, hc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// This event has no slotId, only building and time left.
		/// </summary>
		public static string GrandBuildingUpdateSpeedUp2(long ts, int playerLevel, int buildingId, int timeLeftSec)
		{
			return JsonUtil.CreateEventJson(37067, new object[]{0, string.Empty, ts, playerLevel, buildingId, timeLeftSec}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		/// <summary>
		/// hcMissing follows the reason at the end of the eight-slot array.
		/// </summary>
		public static string GrandBuildingUpdateSpeedUpFail2(long ts, int playerLevel, int buildingId, int timeLeftSec, string reason, int hcMissing)
		{
			return JsonUtil.CreateEventJson(37068, new object[]{0, string.Empty, ts, playerLevel, buildingId, timeLeftSec, reason, hcMissing}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// This matches GrandBonusRewardCollect2 with a fragment count appended, so there are nine
		/// slots in all.
		/// </summary>
		public static string GrandBonusRewardCollect3(long ts, int playerLevel, int guestId, int pointsRequired, int hc, int fc, int fragment)
		{
			return JsonUtil.CreateEventJson(37069, new object[]{0, string.Empty, ts, playerLevel, guestId, pointsRequired, hc, fc, fragment}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		/// <summary>
		/// The long telegramId comes before roomId, and playerLevel follows the room. This differs
		/// from most Grand events, which put playerLevel fourth.
		/// </summary>
		public static string GrandCheckIn2(long ts, long telegramId, int roomId, int playerLevel, string roomRatings)
		{
			return JsonUtil.CreateEventJson(37070, new object[]{0, string.Empty, ts, telegramId, roomId, playerLevel, roomRatings}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// Check-out mirrors check-in slot for slot, under the next event number.
		/// </summary>
		public static string GrandCheckOut2(long ts, long telegramId, int roomId, int playerLevel, string roomRatings)
		{
			return JsonUtil.CreateEventJson(37071, new object[]{0, string.Empty, ts, telegramId, roomId, playerLevel, roomRatings}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// This builds twelve values. guestId and the room requirement come before telegramId,
		/// playerLevel is seventh, and the roomRatings string closes the array after the two reward
		/// amounts.
		/// </summary>
		public static string GrandTelegramReceive2(long ts, int guestId, int guestRoomRequirement, long telegramId, int playerLevel, int stayTimeSec, int expireTimeSec, int checkoutRewardXp, int checkoutRewardSC, string roomRatings)
		{
			return JsonUtil.CreateEventJson(37072, new object[]{0, string.Empty, ts, guestId, guestRoomRequirement, telegramId, playerLevel, stayTimeSec, expireTimeSec, checkoutRewardXp, checkoutRewardSC, roomRatings}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null});
		}
		/// <summary>
		/// The six-slot layout reuses the telegram id, level and ratings, in the same order as
		/// check-in minus the room.
		/// </summary>
		public static string GrandTelegramOpen2(long ts, long telegramId, int playerLevel, string roomRatings)
		{
			return JsonUtil.CreateEventJson(37073, new object[]{0, string.Empty, ts, telegramId, playerLevel, roomRatings}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		/// <summary>
		/// The reason string sits between telegramId and playerLevel.
		/// </summary>
		public static string GrandTelegramAcceptFail2(long ts, long telegramId, string reason, int playerLevel, string roomRatings)
		{
			return JsonUtil.CreateEventJson(37074, new object[]{0, string.Empty, ts, telegramId, reason, playerLevel, roomRatings}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// placed follows rotations and extends the GrandDecoPlace layout by one slot.
		/// </summary>
		public static string GrandDecoRotate(long ts, int playerLevel, int decoId, int rotations, int placed)
		{
			return JsonUtil.CreateEventJson(37075, new object[]{0, string.Empty, ts, playerLevel, decoId, rotations, placed}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// This is the same shape as GrandXpFlow2, but the sixth slot takes an argument named
		/// xpBalanceUpdated.
		/// </summary>
		public static string GrandXpFlow3(long ts, int playerLevel, int xpDelta, int xpBalanceUpdated, string reason, long eventId)
		{
			return JsonUtil.CreateEventJson(37076, new object[]{0, string.Empty, ts, playerLevel, xpDelta, xpBalanceUpdated, reason, eventId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// The int toggle comes before the effect string.
		/// </summary>
		public static string GrandSoundToggle(long ts, int playerLevel, int toggle, string effect)
		{
			return JsonUtil.CreateEventJson(37077, new object[]{0, string.Empty, ts, playerLevel, toggle, effect}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		public static string GrandNotifications(long ts, int playerLevel, string reason, string deviceType)
		{
			return JsonUtil.CreateEventJson(37078, new object[]{0, string.Empty, ts, playerLevel, reason, deviceType}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		/// <summary>
		/// The string hintId and hintText come before the int hint. GrandHints2 instead takes an
		/// int hintId and a type string.
		/// </summary>
		public static string GrandHints(long ts, int playerLevel, string hintId, string hintText, int hint)
		{
			return JsonUtil.CreateEventJson(37079, new object[]{0, string.Empty, ts, playerLevel, hintId, hintText, hint}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// There are five slots: the two placeholders, ts, level and device type.
		/// </summary>
		public static string GrandFeedback(long ts, int playerLevel, string deviceType)
		{
			return JsonUtil.CreateEventJson(37080, new object[]{0, string.Empty, ts, playerLevel, deviceType}, new object[]{"coreUserId", "installId", null, null, null});
		}
		/// <summary>
		/// This is identical to GrandFunnel except that name is a string, under a different event
		/// number.
		/// </summary>
		public static string GrandFunnel2(long ts, string name, int ftue, int funnelId, string checkpoint, string description)
		{
			return JsonUtil.CreateEventJson(37081, new object[]{0, string.Empty, ts, name, ftue, funnelId, checkpoint, description}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// This builds ten values. The result and placement strings come before the sc and hc
		/// amounts, and rotations is last.
		/// </summary>
		public static string GrandDecoPosition(long ts, int playerLevel, int decoId, string result, string placement, int sc, int hc, int rotations)
		{
			return JsonUtil.CreateEventJson(37082, new object[]{0, string.Empty, ts, playerLevel, decoId, result, placement, sc, hc, rotations}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}
		/// <summary>
		/// The single state int is the only payload after the level.
		/// </summary>
		public static string GrandSettings(long ts, int playerLevel, int state)
		{
			return JsonUtil.CreateEventJson(37083, new object[]{0, string.Empty, ts, playerLevel, state}, new object[]{"coreUserId", "installId", null, null, null});
		}
		/// <summary>
		/// This is the GrandSCFlow layout with fc fields in the fifth and sixth slots.
		/// </summary>
		public static string GrandFCFlow(long ts, int playerLevel, int fcDelta, int fcBalanceUpdated, string reason, long eventId)
		{
			return JsonUtil.CreateEventJson(37084, new object[]{0, string.Empty, ts, playerLevel, fcDelta, fcBalanceUpdated, reason, eventId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		/// <summary>
		/// The last slot holds an int guestId, where the currency flow events carry a long eventId.
		/// </summary>
		public static string GrandFragmentFlow(long ts, int playerLevel, int fragmentDelta, int fragmentUpdated, string reason, int guestId)
		{
			return JsonUtil.CreateEventJson(37085, new object[]{0, string.Empty, ts, playerLevel, fragmentDelta, fragmentUpdated, reason, guestId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		public static string GrandNarrative(long ts, int playerLevel, string narrativeType)
		{
			return JsonUtil.CreateEventJson(37086, new object[]{0, string.Empty, ts, playerLevel, narrativeType}, new object[]{"coreUserId", "installId", null, null, null});
		}
		/// <summary>
		/// This extends GrandNarrative with guestId and scene after the type string.
		/// </summary>
		public static string GrandNarrative2(long ts, int playerLevel, string narrativeType, int guestId, int scene)
		{
			return JsonUtil.CreateEventJson(37087, new object[]{0, string.Empty, ts, playerLevel, narrativeType, guestId, scene}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// The sixth and seventh slots are the same as in GrandSCFlow. The last slot carries the
		/// currencyType string where GrandSCFlow carries a long eventId.
		/// </summary>
		public static string GrandCurrencyFlow(long ts, int playerLevel, int scDelta, int scBalanceUpdated, string reason, string currencyType)
		{
			return JsonUtil.CreateEventJson(37088, new object[]{0, string.Empty, ts, playerLevel, scDelta, scBalanceUpdated, reason, currencyType}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		public static string GrandHints2(long ts, int playerLevel, int hintId, string hitType, int hintParameter)
		{
			return JsonUtil.CreateEventJson(37089, new object[]{0, string.Empty, ts, playerLevel, hintId, hitType, hintParameter}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// orderId and orderIdDB are longs here, while the older order events take ints.
		/// </summary>
		public static string GrandOrderExpired(long ts, int playerLevel, int guestId, long orderId, long orderIdDB)
		{
			return JsonUtil.CreateEventJson(37090, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// This has the same long id layout as GrandOrderExpired, under the next event number.
		/// </summary>
		public static string GrandOrderRefreshSpeedUp(long ts, int playerLevel, int guestId, long orderId, long orderIdDB)
		{
			return JsonUtil.CreateEventJson(37091, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// This matches GrandItemRequest2 slot for slot and differs only in event number.
		/// </summary>
		public static string GrandItemRequest3(long ts, int playerLevel, int requestItemId, int timeLeftSec, int buildingId)
		{
			return JsonUtil.CreateEventJson(37092, new object[]{0, string.Empty, ts, playerLevel, requestItemId, timeLeftSec, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string GrandItemRequestFail3(long ts, int playerLevel, int requestItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37093, new object[]{0, string.Empty, ts, playerLevel, requestItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// This follows the reason-then-buildingId order, unlike GrandItemCollect2.
		/// </summary>
		public static string GrandItemCollect3(long ts, int playerLevel, int collectItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37094, new object[]{0, string.Empty, ts, playerLevel, collectItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		/// <summary>
		/// This extends GrandOrderRefreshSpeedUp with timeLeftSec and the hc cost, giving nine
		/// slots.
		/// </summary>
		public static string GrandOrderRefreshSpeedUp2(long ts, int playerLevel, int guestId, long orderId, long orderIdDB, int timeLeftSec, int costhc)
		{
			return JsonUtil.CreateEventJson(37095, new object[]{0, string.Empty, ts, playerLevel, guestId, orderId, orderIdDB, timeLeftSec, costhc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		/// <summary>
		/// The request, fail and collect events from here on append slotId and pageNumber after
		/// buildingId, giving nine slots each.
		/// </summary>
		public static string GrandItemRequest4(long ts, int playerLevel, int requestItemId, int timeLeftSec, int buildingId, int slotId, int pageNumber)
		{
			return JsonUtil.CreateEventJson(37096, new object[]{0, string.Empty, ts, playerLevel, requestItemId, timeLeftSec, buildingId, slotId, pageNumber}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		public static string GrandItemRequestFail4(long ts, int playerLevel, int requestItemId, string reason, int buildingId, int slotId, int pageNumber)
		{
			return JsonUtil.CreateEventJson(37097, new object[]{0, string.Empty, ts, playerLevel, requestItemId, reason, buildingId, slotId, pageNumber}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		public static string GrandItemCollect4(long ts, int playerLevel, int collectItemId, string reason, int buildingId, int slotId, int pageNumber)
		{
			return JsonUtil.CreateEventJson(37098, new object[]{0, string.Empty, ts, playerLevel, collectItemId, reason, buildingId, slotId, pageNumber}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		public static string DiamondDiggerEndGameRoundCounters3(long clientFlavourId, bool gameOnline, int levelId, long gameStartTimestamp, int gameEndReason, string gameMode, int targetCompletion, float percentageTargetCompletion, string pathInMineMap, string boostersBoughtInGame, string boostersUsedInGame, int numberOfEndGameBoosters, int initialAmountOfGoldBars, int finalAmountOfGoldBars, int score, long timeSpentInMs, int numberOfMovesBeforeReachingBonusMode, int scoreBeforeReachingBonusMode, bool isReplayed, int goalsLeft)
		{
			// There is no ts argument. clientFlavourId is placed between the 0 and string.Empty
			// placeholders, so "installId" pairs with index 2 and index 1 has a null name. This
			// builds twenty-two values, and the float and bool arguments are boxed as they are.
			return JsonUtil.CreateEventJson(50022, new object[]{0, clientFlavourId, string.Empty, gameOnline, levelId, gameStartTimestamp, gameEndReason, gameMode, targetCompletion, percentageTargetCompletion, pathInMineMap, boostersBoughtInGame, boostersUsedInGame, numberOfEndGameBoosters, initialAmountOfGoldBars, finalAmountOfGoldBars, score, timeSpentInMs, numberOfMovesBeforeReachingBonusMode, scoreBeforeReachingBonusMode, isReplayed, goalsLeft}, new object[]{"coreUserId", null, "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}
		public static string DiamondDiggerCommunicationVotes(int levelId, string emote, string emoteMsg)
		{
			// There are four slots and only "coreUserId" is named. There is no string.Empty
			// placeholder, so no slot pairs with "installId".
			return JsonUtil.CreateEventJson(50023, new object[]{0, levelId, emote, emoteMsg}, new object[]{"coreUserId", null, null, null});
		}
		public static string DiamondDiggerEmoteStreamMessage(string origin)
		{
			// The smallest layout: the 0 placeholder beside "coreUserId", and the origin string.
			return JsonUtil.CreateEventJson(50024, new object[]{0, origin}, new object[]{"coreUserId", null});
		}
		public static string PetRescueAppAssert(string appVersion, string message)
		{
			// The Pet Rescue events keep the two leading placeholders but carry no timestamp
			// argument.
			return JsonUtil.CreateEventJson(51016, new object[]{0, string.Empty, appVersion, message}, new object[]{"coreUserId", "installId", null, null});
		}
		public static string PetRescueGameStateMove(long gameRoundId, int levelId, string gameState)
		{
			return JsonUtil.CreateEventJson(51023, new object[]{0, string.Empty, gameRoundId, levelId, gameState}, new object[]{"coreUserId", "installId", null, null, null});
		}
		public static string PetRescueGameStateMove2(long gameRoundId, int episodeId, int levelId, string gameState)
		{
			// This is GrandStateMove with episodeId inserted before levelId, giving six slots.
			return JsonUtil.CreateEventJson(51024, new object[]{0, string.Empty, gameRoundId, episodeId, levelId, gameState}, new object[]{"coreUserId", "installId", null, null, null, null});
		}
		public static string PetRescueOmgSpinOutcome(long spinId, int episodeId, int levelId, long gameRoundId, int cloverNumber, string outcome)
		{
			// spinId comes first, the game round id comes after the level, and the outcome string
			// closes the eight slots.
			return JsonUtil.CreateEventJson(51025, new object[]{0, string.Empty, spinId, episodeId, levelId, gameRoundId, cloverNumber, outcome}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}
		public static string PetRescueRollerCoasterChunkInteraction(string interactionType, int chunkId, int chunkOrdinal, int abGroup, int numGameRounds)
		{
			// The interaction type string comes first, followed by four ints ending in the round
			// count.
			return JsonUtil.CreateEventJson(51026, new object[]{0, string.Empty, interactionType, chunkId, chunkOrdinal, abGroup, numGameRounds}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string PetRescueOmgSpinOutcome2(long spinId, int episodeId, int levelId, long gameRoundId, int cloverNumber, string outcome, float movesWeight, float livesWeight, float rechargeableBoosterWeight, float paintBrushWeight, float lineBlasterWeight, float colorBombWeight, float jackpotWeight)
		{
			// This extends GrandSpinOutcome with seven float weights, in the order moves, lives,
			// rechargeable booster, paint brush, line blaster, color bomb and jackpot, for fifteen
			// slots. Any reordering of the arguments shifts every later weight.
			return JsonUtil.CreateEventJson(51027, new object[]{0, string.Empty, spinId, episodeId, levelId, gameRoundId, cloverNumber, outcome, movesWeight, livesWeight, rechargeableBoosterWeight, paintBrushWeight, lineBlasterWeight, colorBombWeight, jackpotWeight}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null});
		}
		public static string EpicTapButtonEvent(string BuildId, string LocalSessionId, string ButtonId)
		{
			// In the Epic events, BuildId and LocalSessionId follow the two placeholders, and from
			// 101002 on BattleId comes next.
			return JsonUtil.CreateEventJson(101001, new object[]{0, string.Empty, BuildId, LocalSessionId, ButtonId}, new object[]{"coreUserId", "installId", null, null, null});
		}
		public static string EpicBattleStart(string BuildId, string LocalSessionId, string BattleId, string MapId, long MapOrdinal, long Difficulty, long NumberOfWaves, bool IsPvp, long PlayerScore, long PlayerLevel, long PlayerXp, string PlayerName, long PlayerPvpMatchLosses, long PlayerPvpMatchWins, long OpponentScore, long OpponentLevel, long OpponentXp, string OpponentName, long OpponentPvpMatchLosses, long OpponentPvpMatchWins, long TimeLimit)
		{
			// This builds twenty-three values. Map and difficulty data and IsPvp come first, then
			// the player block (score, level, xp, name, losses, wins), then the opponent block in
			// the same order, with TimeLimit last.
			return JsonUtil.CreateEventJson(101002, new object[]{0, string.Empty, BuildId, LocalSessionId, BattleId, MapId, MapOrdinal, Difficulty, NumberOfWaves, IsPvp, PlayerScore, PlayerLevel, PlayerXp, PlayerName, PlayerPvpMatchLosses, PlayerPvpMatchWins, OpponentScore, OpponentLevel, OpponentXp, OpponentName, OpponentPvpMatchLosses, OpponentPvpMatchWins, TimeLimit}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}
		public static string EpicBattleStartDefender(string BuildId, string LocalSessionId, string BattleId, string Name, long DefenderLevel)
		{
			// The defender and raider start events share one seven-slot shape and differ only in
			// event number.
			return JsonUtil.CreateEventJson(101003, new object[]{0, string.Empty, BuildId, LocalSessionId, BattleId, Name, DefenderLevel}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string EpicBattleStartRaider(string BuildId, string LocalSessionId, string BattleId, string Name, long RaiderLevel)
		{
			return JsonUtil.CreateEventJson(101004, new object[]{0, string.Empty, BuildId, LocalSessionId, BattleId, Name, RaiderLevel}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string EpicBattleStartRaiderAbilities(string BuildId, string LocalSessionId, string BattleId, string AbilityName, long AbilityLevel)
		{
			// Each call carries one ability, so several abilities need several calls.
			return JsonUtil.CreateEventJson(101005, new object[]{0, string.Empty, BuildId, LocalSessionId, BattleId, AbilityName, AbilityLevel}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string EpicBattleStartObjectives(string BuildId, string LocalSessionId, string BattleId, string ObjectiveName, bool IsCompleted, long ObjectiveValue, string ObjectiveType)
		{
			// IsCompleted is boxed as a bool, followed by the long value and the type string.
			return JsonUtil.CreateEventJson(101006, new object[]{0, string.Empty, BuildId, LocalSessionId, BattleId, ObjectiveName, IsCompleted, ObjectiveValue, ObjectiveType}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}
		public static string EpicDefenderAbilities(string BuildId, string LocalSessionId, string BattleId, string Name, long AbilityLevel)
		{
			// This is the same shape as EpicBattleStartRaiderAbilities, under its own event
			// number.
			return JsonUtil.CreateEventJson(101007, new object[]{0, string.Empty, BuildId, LocalSessionId, BattleId, Name, AbilityLevel}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}
		public static string EpicBattleEnd(string BuildId, string LocalSessionId, string BattleId, string MapId, long MapOrdinal, string Reason, long DeltaScore, bool IsAttacker, long PlayerScore, long PlayerLevel, long PlayerXp, string PlayerName, long PlayerPvpMatchLosses, long PlayerPvpMatchWins, long OpponentLevel, string OpponentName, long OpponentScore, bool IsPvp)
		{
			// This builds twenty values. The opponent fields come in the order level, name, score,
			// which differs from EpicBattleStart, and IsPvp is last rather than near the front, so
			// arguments cannot be copied in the start event's order.
			return JsonUtil.CreateEventJson(101008, new object[]{0, string.Empty, BuildId, LocalSessionId, BattleId, MapId, MapOrdinal, Reason, DeltaScore, IsAttacker, PlayerScore, PlayerLevel, PlayerXp, PlayerName, PlayerPvpMatchLosses, PlayerPvpMatchWins, OpponentLevel, OpponentName, OpponentScore, IsPvp}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}
	}
}
