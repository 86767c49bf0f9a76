/*
 * Builds event strings. Each public static method takes typed event fields and passes them to
 * JsonUtil.CreateEventJson with a fixed numeric type id. The first object array holds the values
 * in the order the event layout expects. The second array lines up with it slot by slot: it holds
 * "coreUserId" or "installId" at some slots and null at the rest. Slot 0 of the values is the
 * literal 0, opposite "coreUserId", and wherever "installId" appears the matching value is
 * string.Empty. The methods read no fields and need no call order; each returns what
 * CreateEventJson returns.
 */
namespace Garrera.GameClient
{
	public static partial class AutoCompletingBuilder
	{
		/// <summary>
		/// Example: AppLiveOpsLiteProceed("a1", 1) passes type id 41, values {0, "a1", 1} and names
		/// {"coreUserId", null, null}. The int accept is boxed as Int32, so the array keeps the C#
		/// type of each argument for CreateEventJson to see.
		/// </summary>
		public static string AppLiveOpsLiteProceed(string lolId, int accept)
		{
			return JsonUtil.CreateEventJson(41, new object[]{0, lolId, accept}, new object[]{"coreUserId", null, null});
		}

		/// <summary>
		/// Same three-slot layout as the proceed event under type id 42. statusCode takes the slot
		/// that accept fills there.
		/// </summary>
		public static string AppLiveOpsLiteCompleted(string lolId, int statusCode)
		{
			return JsonUtil.CreateEventJson(42, new object[]{0, lolId, statusCode}, new object[]{"coreUserId", null, null});
		}

		/// <summary>
		/// Two slots: 0 opposite "coreUserId", then deepLink opposite null. A null deepLink becomes
		/// a null element in the array, and how that is written is decided inside CreateEventJson.
		/// </summary>
		public static string DeepLinkExecuteAction(string deepLink)
		{
			return JsonUtil.CreateEventJson(61, new object[]{0, deepLink}, new object[]{"coreUserId", null});
		}

		/// <summary>
		/// liveOpsType and url fill slots 1 and 2 in that order. Both are strings, so the compiler
		/// cannot catch swapped arguments at a call site; the fields would simply trade places.
		/// </summary>
		public static string LiveOpsActivationAction(string liveOpsType, string url)
		{
			return JsonUtil.CreateEventJson(62, new object[]{0, liveOpsType, url}, new object[]{"coreUserId", null, null});
		}

		/// <summary>
		/// Type 63 uses the same two-slot shape as the deep link event, with the id string in slot
		/// 1.
		/// </summary>
		public static string LiveOpsKillAction(string liveOpsId)
		{
			return JsonUtil.CreateEventJson(63, new object[]{0, liveOpsId}, new object[]{"coreUserId", null});
		}

		/// <summary>
		/// modelId, requestId and payload fill slots 1 to 3. The input event (64) and the output
		/// event (65) share this exact layout and differ only in the type id.
		/// </summary>
		public static string ClientMLServiceInput(string modelId, string requestId, string payload)
		{
			return JsonUtil.CreateEventJson(64, new object[]{0, modelId, requestId, payload}, new object[]{"coreUserId", null, null, null});
		}

		public static string ClientMLServiceOutput(string modelId, string requestId, string payload)
		{
			return JsonUtil.CreateEventJson(65, new object[]{0, modelId, requestId, payload}, new object[]{"coreUserId", null, null, null});
		}

		/// <summary>
		/// Type 145 carries medium and trackingType. PushMessageProcessed2 (162) keeps that order
		/// and adds messageId as a fourth slot, and PushMessageClicked (167) uses the same
		/// four-slot layout.
		/// </summary>
		public static string PushMessageProcessed(string medium, string trackingType)
		{
			return JsonUtil.CreateEventJson(145, new object[]{0, medium, trackingType}, new object[]{"coreUserId", null, null});
		}

		public static string PushMessageProcessed2(string medium, string trackingType, string messageId)
		{
			return JsonUtil.CreateEventJson(162, new object[]{0, medium, trackingType, messageId}, new object[]{"coreUserId", null, null, null});
		}

		public static string PushMessageClicked(string medium, string trackingType, string messageId)
		{
			return JsonUtil.CreateEventJson(167, new object[]{0, medium, trackingType, messageId}, new object[]{"coreUserId", null, null, null});
		}

		/// <summary>
		/// Here string.Empty sits at slot 3, between signInClientId and token, and matches
		/// "installId" at slot 3 of the name array. So the "installId" slot does not always come
		/// right after "coreUserId", and a new field must go into both arrays at the same index to
		/// keep them aligned. Example: (7, 2, "t") gives values {0, 7, 2, "", "t"}.
		/// </summary>
		public static string PushNotificationSoftOptOut(int garreraAppId, int signInClientId, string token)
		{
			return JsonUtil.CreateEventJson(190, new object[]{0, garreraAppId, signInClientId, string.Empty, token}, new object[]{"coreUserId", null, null, "installId", null});
		}

		/// <summary>
		/// Same five-slot layout as the soft opt-out event; only the type id (191 against 190)
		/// differs.
		/// </summary>
		public static string PushNotificationSoftOptIn(int garreraAppId, int signInClientId, string token)
		{
			return JsonUtil.CreateEventJson(191, new object[]{0, garreraAppId, signInClientId, string.Empty, token}, new object[]{"coreUserId", null, null, "installId", null});
		}

		/// <summary>
		/// In this event, 0 and string.Empty take slots 0 and 1, opposite "coreUserId" and
		/// "installId", and the event's own fields follow. Many later events use the same pattern.
		/// timeSeconds is a long and boxes as Int64.
		/// </summary>
		public static string AppCustomMessage(long timeSeconds, string customMessage)
		{
			return JsonUtil.CreateEventJson(1372, new object[]{0, string.Empty, timeSeconds, customMessage}, new object[]{"coreUserId", "installId", null, null});
		}

		/// <summary>
		/// Extends AppCustomMessage's four slots with funnelName and interaction at slots 4 and 5,
		/// under type id 1373.
		/// </summary>
		public static string AppCustomMessage2(long timeSeconds, string customMessage, string funnelName, string interaction)
		{
			return JsonUtil.CreateEventJson(1373, new object[]{0, string.Empty, timeSeconds, customMessage, funnelName, interaction}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// The gui events 1683 to 1686 put the timestamp at slot 2 and guiId at slot 3.
		/// Interaction2 and Left2 add an int guiElementId at slot 4, while Shown3 puts the string
		/// sourceScreen there.
		/// </summary>
		public static string AppGuiShown2(long timestamp, int guiId)
		{
			return JsonUtil.CreateEventJson(1683, new object[]{0, string.Empty, timestamp, guiId}, new object[]{"coreUserId", "installId", null, null});
		}

		public static string AppGuiInteraction2(long timestamp, int guiId, int guiElementId)
		{
			return JsonUtil.CreateEventJson(1684, new object[]{0, string.Empty, timestamp, guiId, guiElementId}, new object[]{"coreUserId", "installId", null, null, null});
		}

		public static string AppGuiLeft2(long timestamp, int guiId, int guiElementId)
		{
			return JsonUtil.CreateEventJson(1685, new object[]{0, string.Empty, timestamp, guiId, guiElementId}, new object[]{"coreUserId", "installId", null, null, null});
		}

		public static string AppGuiShown3(long eventTimeStamp, int guiId, string sourceScreen)
		{
			return JsonUtil.CreateEventJson(1686, new object[]{0, string.Empty, eventTimeStamp, guiId, sourceScreen}, new object[]{"coreUserId", "installId", null, null, null});
		}

		/// <summary>
		/// The three Monocle events (2430, 2440, 2450) share slots 2 to 4, holding timeSeconds,
		/// monocleSessionId and avatarChangeSessionId, all longs. The latter two add one int at
		/// slot 5: monocleAvatarElementId for the interaction, monocleAvatarLeftReason for leaving.
		/// </summary>
		public static string MonocleAvatarGuiShown(long timeSeconds, long monocleSessionId, long avatarChangeSessionId)
		{
			return JsonUtil.CreateEventJson(2430, new object[]{0, string.Empty, timeSeconds, monocleSessionId, avatarChangeSessionId}, new object[]{"coreUserId", "installId", null, null, null});
		}

		public static string MonocleAvatarElementInteraction(long timeSeconds, long monocleSessionId, long avatarChangeSessionId, int monocleAvatarElementId)
		{
			return JsonUtil.CreateEventJson(2440, new object[]{0, string.Empty, timeSeconds, monocleSessionId, avatarChangeSessionId, monocleAvatarElementId}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string MonocleAvatarGuiLeft(long timeSeconds, long monocleSessionId, long avatarChangeSessionId, int monocleAvatarLeftReason)
		{
			return JsonUtil.CreateEventJson(2450, new object[]{0, string.Empty, timeSeconds, monocleSessionId, avatarChangeSessionId, monocleAvatarLeftReason}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// name, checkpoint and funnelId are three adjacent strings in slots 3 to 5. Their order at
		/// call sites is therefore not checked by the compiler.
		/// </summary>
		public static string AppCustomFunnel2(long timeSeconds, string name, string checkpoint, string funnelId)
		{
			return JsonUtil.CreateEventJson(12005, new object[]{0, string.Empty, timeSeconds, name, checkpoint, funnelId}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// gameSwaps is passed as one string, so any structure inside it must be encoded by the
		/// caller before the call.
		/// </summary>
		public static string CandyCrushSodaGameSwaps(long timeSeconds, long gameRoundId, string gameSwaps)
		{
			return JsonUtil.CreateEventJson(17011, new object[]{0, string.Empty, timeSeconds, gameRoundId, gameSwaps}, new object[]{"coreUserId", "installId", null, null, null});
		}

		/// <summary>
		/// The slots hold gameRoundId (long), then levelId (int), then gameState (string). The
		/// swaps event has no levelId slot, so the two layouts diverge after gameRoundId.
		/// </summary>
		public static string CandyCrushGameStateMove(long timeSeconds, long gameRoundId, int levelId, string gameState)
		{
			return JsonUtil.CreateEventJson(17012, new object[]{0, string.Empty, timeSeconds, gameRoundId, levelId, gameState}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// The LiveOps started and error events (17062, 17063) carry no timestamp. Their two
		/// strings come straight after string.Empty, in slots 2 and 3.
		/// </summary>
		public static string CandyCrushLiveOpsStarted(string liveOpName, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17062, new object[]{0, string.Empty, liveOpName, liveOpUID}, new object[]{"coreUserId", "installId", null, null});
		}

		public static string CandyCrushLiveOpsError(string liveOpName, string errorMessage)
		{
			return JsonUtil.CreateEventJson(17063, new object[]{0, string.Empty, liveOpName, errorMessage}, new object[]{"coreUserId", "installId", null, null});
		}

		/// <summary>
		/// levelId comes before gameRoundId here, and seed is a long at slot 4. liveOpUID is last,
		/// as it is in the game-end event.
		/// </summary>
		public static string CandyCrushLiveOpsGameStart(int levelId, long gameRoundId, long seed, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17064, new object[]{0, string.Empty, levelId, gameRoundId, seed, liveOpUID}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// Twelve slots: after 0 and string.Empty come levelId, score, stars, gameEndReason,
		/// timeLeftPercent, movesInit, movesMade, movesLeft, gameRoundId and liveOpUID, in that
		/// order. Seven of these are ints in a row, so transposed arguments compile without
		/// complaint. The name array names only the first two slots.
		/// </summary>
		public static string CandyCrushLiveOpsGameEnd(int levelId, long score, int stars, int gameEndReason, int timeLeftPercent, int movesInit, int movesMade, int movesLeft, long gameRoundId, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17065, new object[]{0, string.Empty, levelId, score, stars, gameEndReason, timeLeftPercent, movesInit, movesMade, movesLeft, gameRoundId, liveOpUID}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// transactionType is a long, not an int, so it boxes as Int64. goldBarAmount is last, at
		/// slot 5.
		/// </summary>
		public static string CandyCrushPiggyBankTransactionBegin(long transactionType, long productPackageVersionId, string transactionId, int goldBarAmount)
		{
			return JsonUtil.CreateEventJson(17096, new object[]{0, string.Empty, transactionType, productPackageVersionId, transactionId, goldBarAmount}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string CandyCrushLiveOpsWildTreasureChestReached(int garreraAppId, int chestId, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17098, new object[]{0, string.Empty, garreraAppId, chestId, liveOpUID}, new object[]{"coreUserId", "installId", null, null, null});
		}

		/// <summary>
		/// garreraAppId comes before the two strings, and step is the final int at slot 5.
		/// </summary>
		public static string CandyCrushPetInteraction(int garreraAppId, string liveOpUID, string description, int step)
		{
			return JsonUtil.CreateEventJson(17099, new object[]{0, string.Empty, garreraAppId, liveOpUID, description, step}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// The Farm events put string.Empty last, opposite "installId" in the final slot of the
		/// name array, instead of at slot 1. This call yields ten values ending in "". A new field
		/// must be inserted before that last pair in both arrays.
		/// </summary>
		public static string FarmGarreraGotPiggy_Client(long clientTimestamp, int sagaLevel, int balance, int goldbarCap, int goldbarFloor, int bankIndex, long scBalance, long hcBalance)
		{
			return JsonUtil.CreateEventJson(19231, new object[]{0, clientTimestamp, sagaLevel, balance, goldbarCap, goldbarFloor, bankIndex, scBalance, hcBalance, string.Empty}, new object[]{"coreUserId", null, null, null, null, null, null, null, null, "installId"});
		}

		/// <summary>
		/// Sixteen values: the fourteen parameters in declaration order, between the leading 0 and
		/// the trailing string.Empty. txnRef is the only string. clientTimestamp, gameRoundId,
		/// scBalance and hcBalance box as Int64, and the rest as Int32.
		/// </summary>
		public static string FarmGarreraPiggyBankBalanceUpdated_Client(long clientTimestamp, int sagaLevel, int amount, int levelId, int levelDefinitionId, long gameRoundId, int reason, string txnRef, int balance, int goldbarCap, int goldbarFloor, int bankIndex, long scBalance, long hcBalance)
		{
			return JsonUtil.CreateEventJson(19232, new object[]{0, clientTimestamp, sagaLevel, amount, levelId, levelDefinitionId, gameRoundId, reason, txnRef, balance, goldbarCap, goldbarFloor, bankIndex, scBalance, hcBalance, string.Empty}, new object[]{"coreUserId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, "installId"});
		}

		/// <summary>
		/// Same sixteen-entry layout as FarmGarreraPiggyBankBalanceUpdated_Client. Only the type
		/// id (19233 instead of 19232) differs.
		/// </summary>
		public static string FarmGarreraPiggyBankGoldBarDiscard_Client(long clientTimestamp, int sagaLevel, int amount, int levelId, int levelDefinitionId, long gameRoundId, int reason, string txnRef, int balance, int goldbarCap, int goldbarFloor, int bankIndex, long scBalance, long hcBalance)
		{
			return JsonUtil.CreateEventJson(19233, new object[]{0, clientTimestamp, sagaLevel, amount, levelId, levelDefinitionId, gameRoundId, reason, txnRef, balance, goldbarCap, goldbarFloor, bankIndex, scBalance, hcBalance, string.Empty}, new object[]{"coreUserId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, "installId"});
		}

		/// <summary>
		/// changeDate is a long placed after both zodiac ids, at slot 4.
		/// </summary>
		public static string LinkerZodiacSelection(int zodiacId, int zodiacIdPrevious, long changeDate)
		{
			return JsonUtil.CreateEventJson(24230, new object[]{0, string.Empty, zodiacId, zodiacIdPrevious, changeDate}, new object[]{"coreUserId", "installId", null, null, null});
		}

		/// <summary>
		/// No "installId" slot here: messageId (long) and messageData follow the leading 0
		/// directly.
		/// </summary>
		public static string SLDirectMessageClientEvaluation(long messageId, string messageData)
		{
			return JsonUtil.CreateEventJson(28502, new object[]{0, messageId, messageData}, new object[]{"coreUserId", null, null});
		}

		/// <summary>
		/// Twenty-six values. string.Empty sits at slot 3, after clientFlavourId and
		/// levelDefinitionId, facing "installId" at slot 3 of the name array. From episodeId on,
		/// each parameter lands two slots after its zero-based parameter index. Example: episodeId
		/// is parameter index 2 and lands in slot 4; extraInfo is index 23 and lands in slot 25,
		/// the last one.
		/// </summary>
		public static string SliderEndGameStats2(long clientFlavourId, long levelDefinitionId, int episodeId, int levelId, int gameEndReason, long score, long gameRoundId, long seed, int movesStart, int movesEnd, string boostersUsed, int modeId, string modeData, string dynamicBoard, int multipleObjectives, int screenTouches, int successfulScreenSlides, int unsuccessfulScreenSlides, string blockersDestroyed, string powerUpBehaviour, string fps, string goalsBooster, int difficulty, string extraInfo)
		{
			return JsonUtil.CreateEventJson(31008, new object[]{0, clientFlavourId, levelDefinitionId, string.Empty, episodeId, levelId, gameEndReason, score, gameRoundId, seed, movesStart, movesEnd, boostersUsed, modeId, modeData, dynamicBoard, multipleObjectives, screenTouches, successfulScreenSlides, unsuccessfulScreenSlides, blockersDestroyed, powerUpBehaviour, fps, goalsBooster, difficulty, extraInfo}, new object[]{"coreUserId", null, null, "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// The string albumAction comes first, then the ints balance and revealed, then
		/// customMessage. There is no timestamp slot.
		/// </summary>
		public static string StritzStickersUpdateAlbum(string albumAction, int balance, int revealed, string customMessage)
		{
			return JsonUtil.CreateEventJson(33032, new object[]{0, string.Empty, albumAction, balance, revealed, customMessage}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// clientFlavourId is a long at slot 2, followed by the memory name string and an int.
		/// </summary>
		public static string StritzStickerComplete(long clientFlavourId, string memoryName, int playerLevelProgreesion)
		{
			return JsonUtil.CreateEventJson(33033, new object[]{0, string.Empty, clientFlavourId, memoryName, playerLevelProgreesion}, new object[]{"coreUserId", "installId", null, null, null});
		}

		/// <summary>
		/// The shuffle events have no "installId" slot. Version 2 (33056) drops eventId, so levelId
		/// moves from slot 2 to slot 1.
		/// </summary>
		public static string StritzShuffleTracking(long eventId, int levelId, int movesMade, int movesLeft)
		{
			return JsonUtil.CreateEventJson(33055, new object[]{0, eventId, levelId, movesMade, movesLeft}, new object[]{"coreUserId", null, null, null, null});
		}

		public static string StritzShuffleTracking2(int levelId, int movesMade, int movesLeft)
		{
			return JsonUtil.CreateEventJson(33056, new object[]{0, levelId, movesMade, movesLeft}, new object[]{"coreUserId", null, null, null});
		}

		/// <summary>
		/// The start and end events here (33100, 33101) both put timeSeconds, castleId, levelId and
		/// gameRoundId in slots 2 to 5. Start then adds seed and levelDefinitionId. End adds score,
		/// stars, gameEndReason and gameEndInfo, with levelDefinitionId last at slot 10.
		/// </summary>
		public static string StritzAppKotcGameStart3(long timeSeconds, int castleId, int levelId, long gameRoundId, long seed, long levelDefinitionId)
		{
			return JsonUtil.CreateEventJson(33100, new object[]{0, string.Empty, timeSeconds, castleId, levelId, gameRoundId, seed, levelDefinitionId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}

		public static string StritzAppKotcGameEnd3(long timeSeconds, int castleId, int levelId, long gameRoundId, int score, int stars, int gameEndReason, string gameEndInfo, long levelDefinitionId)
		{
			return JsonUtil.CreateEventJson(33101, new object[]{0, string.Empty, timeSeconds, castleId, levelId, gameRoundId, score, stars, gameEndReason, gameEndInfo, levelDefinitionId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// The task and quest completion events carry only string ids after the leading 0, with no
		/// "installId" slot. questId sits in slot 1 in both.
		/// </summary>
		public static string StritzTaskCompleted2(string questId, string taskType)
		{
			return JsonUtil.CreateEventJson(33102, new object[]{0, questId, taskType}, new object[]{"coreUserId", null, null});
		}

		public static string StritzQuestCompleted2(string questId)
		{
			return JsonUtil.CreateEventJson(33103, new object[]{0, questId}, new object[]{"coreUserId", null});
		}

		/// <summary>
		/// eventId is the only field here. The reward-shown and reward-claimed events reuse eventId
		/// in slot 1 and put teamId in slot 2.
		/// </summary>
		public static string StritzLeaderboardGUIShown(long eventId)
		{
			return JsonUtil.CreateEventJson(33170, new object[]{0, eventId}, new object[]{"coreUserId", null});
		}

		/// <summary>
		/// Nine values. The six ints after teamId are matched by position only, so rewardIndex,
		/// numRewards, itemIndex and numItems must be passed in that order.
		/// </summary>
		public static string StritzRewardGUIShown(long eventId, string teamId, int rewardIndex, int numRewards, int itemIndex, int numItems, int itemType, int amount)
		{
			return JsonUtil.CreateEventJson(33178, new object[]{0, eventId, teamId, rewardIndex, numRewards, itemIndex, numItems, itemType, amount}, new object[]{"coreUserId", null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// teamPosition and contestSize come before rewardIndex here. In the reward-shown layout,
		/// rewardIndex follows teamId directly.
		/// </summary>
		public static string StritzEventRewardClaimed2(long eventId, string teamId, int teamPosition, int contestSize, int rewardIndex, int itemType, int amount)
		{
			return JsonUtil.CreateEventJson(33179, new object[]{0, eventId, teamId, teamPosition, contestSize, rewardIndex, itemType, amount}, new object[]{"coreUserId", null, null, null, null, null, null, null});
		}

		/// <summary>
		/// The piggy bank events 33180 to 33185 end with the type string and the cap int. The "2"
		/// versions (33184, 33185) drop gameRoundId and levelDefinitionId, so in the got event type
		/// moves from slot 5 to slot 3.
		/// </summary>
		public static string StritzGotPiggyBank(long timeseconds, long gameroundid, long leveldefinitionid, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33180, new object[]{0, string.Empty, timeseconds, gameroundid, leveldefinitionid, type, cap}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}

		public static string StritzPiggyBankPurchase(long timeSeconds, long gameRoundid, long levelDefinitionId, int balance, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33181, new object[]{0, string.Empty, timeSeconds, gameRoundid, levelDefinitionId, balance, type, cap}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}

		/// <summary>
		/// levelId, amount and balance sit between levelDefinitionId and type, for ten values in
		/// all.
		/// </summary>
		public static string StritzPiggyBankBalanceUpdated(long timeSeconds, long gameRoundid, long levelDefinitionId, int levelId, int amount, int balance, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33182, new object[]{0, string.Empty, timeSeconds, gameRoundid, levelDefinitionId, levelId, amount, balance, type, cap}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}

		public static string StritzGotPiggyBank2(long timeseconds, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33184, new object[]{0, string.Empty, timeseconds, type, cap}, new object[]{"coreUserId", "installId", null, null, null});
		}

		public static string StritzPiggyBankPurchase2(long timeSeconds, int balance, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33185, new object[]{0, string.Empty, timeSeconds, balance, type, cap}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// boardX and boardY are the last two slots, 6 and 7. gameroundid and itemTypeId are longs.
		/// </summary>
		public static string StritzBoosterRecommended(long gameroundid, long itemTypeId, int amount, int remainingMoves, int boardX, int boardY)
		{
			return JsonUtil.CreateEventJson(33189, new object[]{0, string.Empty, gameroundid, itemTypeId, amount, remainingMoves, boardX, boardY}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}

		/// <summary>
		/// memoryConsumed is a long while the three texture counts are ints, so the boxed types
		/// differ within this one event.
		/// </summary>
		public static string StritzMemoryConsumed(long memoryConsumed, int numTextures, int numTexturesInMemory, int textureMemoryUsed)
		{
			return JsonUtil.CreateEventJson(33200, new object[]{0, string.Empty, memoryConsumed, numTextures, numTexturesInMemory, textureMemoryUsed}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// The Phoenix events 34994 to 34999 put a build string or a long id at slot 2, then
		/// phoenixEvent and phoenixAction at slots 3 and 4, then a run of strings. This one has ten
		/// trailing strings (fifteen values), PhoenixSinlessEvent2 has eight, and the rest have
		/// five.
		/// </summary>
		public static string PhoenixSinlessEvent3(string buildString, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10)
		{
			return JsonUtil.CreateEventJson(34994, new object[]{0, string.Empty, buildString, phoenixEvent, phoenixAction, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null});
		}

		public static string PhoenixSinlessEvent2(string buildString, string phoenixEvent, string phoenixAction, string one, string two, string three, string four, string five, string six, string seven, string eight)
		{
			return JsonUtil.CreateEventJson(34995, new object[]{0, string.Empty, buildString, phoenixEvent, phoenixAction, one, two, three, four, five, six, seven, eight}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// PhoenixSinlessEvent and PhoenixCustomEvent4 have identical ten-slot layouts; only the
		/// type ids 34996 and 34997 differ.
		/// </summary>
		public static string PhoenixSinlessEvent(string buildString, string phoenixEvent, string phoenixAction, string one, string two, string three, string four, string five)
		{
			return JsonUtil.CreateEventJson(34996, new object[]{0, string.Empty, buildString, phoenixEvent, phoenixAction, one, two, three, four, five}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}

		public static string PhoenixCustomEvent4(string buildString, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
			return JsonUtil.CreateEventJson(34997, new object[]{0, string.Empty, buildString, phoenixEvent, phoenixAction, arg1, arg2, arg3, arg4, arg5}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// Slot 2 here holds the long phoenixFlavourId rather than the buildString string, so the
		/// same slot carries a different boxed type across the Phoenix events. PhoenixCustomEvent2
		/// puts uniqueLevelId, also a long, in that slot.
		/// </summary>
		public static string PhoenixCustomEvent3(long phoenixFlavourId, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
			return JsonUtil.CreateEventJson(34998, new object[]{0, string.Empty, phoenixFlavourId, phoenixEvent, phoenixAction, arg1, arg2, arg3, arg4, arg5}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}

		public static string PhoenixCustomEvent2(long uniqueLevelId, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
			return JsonUtil.CreateEventJson(34999, new object[]{0, string.Empty, uniqueLevelId, phoenixEvent, phoenixAction, arg1, arg2, arg3, arg4, arg5}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// The flow events 37000 to 37002 share one layout: ts, a delta, a balance and a reason
		/// string in slots 2 to 5. The gems and XP variants also pass their balance through a
		/// parameter named coinsBalanceUpdated, which fills slot 4.
		/// </summary>
		public static string GrandCoinsFlow(long ts, int coinsDelta, int coinsBalanceUpdated, string reason)
		{
			return JsonUtil.CreateEventJson(37000, new object[]{0, string.Empty, ts, coinsDelta, coinsBalanceUpdated, reason}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandGemsFlow(long ts, int gemsDelta, int coinsBalanceUpdated, string reason)
		{
			return JsonUtil.CreateEventJson(37001, new object[]{0, string.Empty, ts, gemsDelta, coinsBalanceUpdated, reason}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandXpFlow(long ts, int xpDelta, int coinsBalanceUpdated, string reason)
		{
			return JsonUtil.CreateEventJson(37002, new object[]{0, string.Empty, ts, xpDelta, coinsBalanceUpdated, reason}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// The smallest layout in this group: four values, with ts and levelUpdated after the two
		/// id slots.
		/// </summary>
		public static string GrandLevelUp(long ts, int levelUpdated)
		{
			return JsonUtil.CreateEventJson(37003, new object[]{0, string.Empty, ts, levelUpdated}, new object[]{"coreUserId", "installId", null, null});
		}

		/// <summary>
		/// Progress and collect both carry guestId and pointsRequired. Only progress adds
		/// pointsUpdated, at slot 5.
		/// </summary>
		public static string GrandBonusRewardProgress(long ts, int guestId, int pointsRequired, int pointsUpdated)
		{
			return JsonUtil.CreateEventJson(37004, new object[]{0, string.Empty, ts, guestId, pointsRequired, pointsUpdated}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandBonusRewardCollect(long ts, int guestId, int pointsRequired)
		{
			return JsonUtil.CreateEventJson(37005, new object[]{0, string.Empty, ts, guestId, pointsRequired}, new object[]{"coreUserId", "installId", null, null, null});
		}

		/// <summary>
		/// Avail (37006) and collect (37007) have the same seven-slot layout: ts, guestId, orderId,
		/// xp and sc.
		/// </summary>
		public static string GrandOrderRewardAvail(long ts, int guestId, int orderId, int xp, int sc)
		{
			return JsonUtil.CreateEventJson(37006, new object[]{0, string.Empty, ts, guestId, orderId, xp, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}

		public static string GrandOrderRewardCollect(long ts, int guestId, int orderId, int xp, int sc)
		{
			return JsonUtil.CreateEventJson(37007, new object[]{0, string.Empty, ts, guestId, orderId, xp, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}

		/// <summary>
		/// Twenty values. After ts, guestId, orderId, xpReward and coinsReward come six id/count
		/// pairs in order 1 to 6, then orderIdDB last at slot 19. Example: orderItemId3 is slot 11
		/// and orderItemCount3 is slot 12. Each pair still needs arguments even when unused,
		/// because no parameter has a default.
		/// </summary>
		public static string GrandOrderCreate(long ts, int guestId, int orderId, int xpReward, int coinsReward, int orderItemId1, int orderItemCount1, int orderItemId2, int orderItemCount2, int orderItemId3, int orderItemCount3, int orderItemId4, int orderItemCount4, int orderItemId5, int orderItemCount5, int orderItemId6, int orderItemCount6, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37008, new object[]{0, string.Empty, ts, guestId, orderId, xpReward, coinsReward, orderItemId1, orderItemCount1, orderItemId2, orderItemCount2, orderItemId3, orderItemCount3, orderItemId4, orderItemCount4, orderItemId5, orderItemCount5, orderItemId6, orderItemCount6, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}

		/// <summary>
		/// Complete, collect, refresh and delete (37009, 37010, 37012, 37013) share the six-slot
		/// layout ts, guestId, orderId, orderIdDB.
		/// </summary>
		public static string GrandOrderComplete(long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37009, new object[]{0, string.Empty, ts, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandOrderCollect(long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37010, new object[]{0, string.Empty, ts, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// Uses the same pairing as GrandOrderCreate, but each pair holds a missing count and there
		/// are no reward slots. So the pairs start at slot 5, and orderIdDB lands at slot 17 of
		/// eighteen values.
		/// </summary>
		public static string GrandOrderCompleteFail(long ts, int guestId, int orderId, int orderItemId1, int orderItemMissing1, int orderItemId2, int orderItemMissing2, int orderItemId3, int orderItemMissing3, int orderItemId4, int orderItemMissing4, int orderItemId5, int orderItemMissing5, int orderItemId6, int orderItemMissing6, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37011, new object[]{0, string.Empty, ts, guestId, orderId, orderItemId1, orderItemMissing1, orderItemId2, orderItemMissing2, orderItemId3, orderItemMissing3, orderItemId4, orderItemMissing4, orderItemId5, orderItemMissing5, orderItemId6, orderItemMissing6, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null});
		}

		public static string GrandOrderRefresh(long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37012, new object[]{0, string.Empty, ts, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandOrderDelete(long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37013, new object[]{0, string.Empty, ts, guestId, orderId, orderIdDB}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// In the request, request-fail, collect-fail, unlock and speed-up events, buildingId is
		/// the last slot. The collect event puts reason after buildingId instead.
		/// </summary>
		public static string GrandItemRequest(long ts, int requestItemId, int timeLeftSec, int buildingId)
		{
			return JsonUtil.CreateEventJson(37014, new object[]{0, string.Empty, ts, requestItemId, timeLeftSec, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandItemRequestFail(long ts, int requestItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37015, new object[]{0, string.Empty, ts, requestItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandItemCollect(long ts, int collectItemId, int buildingId, string reason)
		{
			return JsonUtil.CreateEventJson(37016, new object[]{0, string.Empty, ts, collectItemId, buildingId, reason}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandItemCollectFail(long ts, int collectItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37017, new object[]{0, string.Empty, ts, collectItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandItemUnlock(long ts, int unlockItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37018, new object[]{0, string.Empty, ts, unlockItemId, reason, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		public static string GrandItemSpeedUp(long ts, int speedUpItemId, int timeLeftSec, int buildingId)
		{
			return JsonUtil.CreateEventJson(37019, new object[]{0, string.Empty, ts, speedUpItemId, timeLeftSec, buildingId}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// timeLeftSec comes last here, after buildingId. GrandItemSpeedUp puts it before
		/// buildingId.
		/// </summary>
		public static string GrandItemSpeedUpFail(long ts, int speedUpItemId, string reason, int gemsMissing, int buildingId, int timeLeftSec)
		{
			return JsonUtil.CreateEventJson(37020, new object[]{0, string.Empty, ts, speedUpItemId, reason, gemsMissing, buildingId, timeLeftSec}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}

		/// <summary>
		/// orderId is a long here, while the order events take an int orderId. The boxed type for
		/// that field therefore differs between events.
		/// </summary>
		public static string GrandItemSpend(long ts, int spendItemId, int spendItemCount, string reason, int buildingId, long orderId)
		{
			return JsonUtil.CreateEventJson(37021, new object[]{0, string.Empty, ts, spendItemId, spendItemCount, reason, buildingId, orderId}, new object[]{"coreUserId", "installId", null, null, null, null, null, null});
		}

		/// <summary>
		/// In the building events 37022 to 37026, slot 3 is buildingId. The fail event carries
		/// gemsMissing and scMissing before sc.
		/// </summary>
		public static string GrandBuildingUpdateStart(long ts, int buildingId, int slotId, int timeLeftSec, int sc)
		{
			return JsonUtil.CreateEventJson(37022, new object[]{0, string.Empty, ts, buildingId, slotId, timeLeftSec, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}

		public static string GrandBuildingUpdateFail(long ts, int buildingId, int slotId, string reason, int gemsMissing, int scMissing, int sc)
		{
			return JsonUtil.CreateEventJson(37023, new object[]{0, string.Empty, ts, buildingId, slotId, reason, gemsMissing, scMissing, sc}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null});
		}

		public static string GrandBuildingUpdateUnlock(long ts, int buildingId, int slotId, int sc)
		{
			return JsonUtil.CreateEventJson(37024, new object[]{0, string.Empty, ts, buildingId, slotId, sc}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// The speed-up success and fail events share ts, buildingId and timeLeftSec. The fail
		/// version appends reason and gemsMissing.
		/// </summary>
		public static string GrandBuildingUpdateSpeedUp(long ts, int buildingId, int timeLeftSec)
		{
			return JsonUtil.CreateEventJson(37025, new object[]{0, string.Empty, ts, buildingId, timeLeftSec}, new object[]{"coreUserId", "installId", null, null, null});
		}

		public static string GrandBuildingUpdateSpeedUpFail(long ts, int buildingId, int timeLeftSec, string reason, int gemsMissing)
		{
			return JsonUtil.CreateEventJson(37026, new object[]{0, string.Empty, ts, buildingId, timeLeftSec, reason, gemsMissing}, new object[]{"coreUserId", "installId", null, null, null, null, null});
		}

		/// <summary>
		/// telegramId is a long in check-in, check-out and the telegram open and accept events.
		/// GrandTelegramReceive takes it as an int, so there the same field boxes as Int32.
		/// </summary>
		public static string GrandCheckIn(long ts, long telegramId, int roomId)
		{
			return JsonUtil.CreateEventJson(37027, new object[]{0, string.Empty, ts, telegramId, roomId}, new object[]{"coreUserId", "installId", null, null, null});
		}

		public static string GrandCheckOut(long ts, long telegramId, int roomId)
		{
			return JsonUtil.CreateEventJson(37028, new object[]{0, string.Empty, ts, telegramId, roomId}, new object[]{"coreUserId", "installId", null, null, null});
		}

		public static string GrandCheckInFail(long ts, long telegramId, int roomId, string reason)
		{
			return JsonUtil.CreateEventJson(37029, new object[]{0, string.Empty, ts, telegramId, roomId, reason}, new object[]{"coreUserId", "installId", null, null, null, null});
		}

		/// <summary>
		/// Ten values. telegramId sits at slot 5 here, after guestId and guestStarsRequirement, not
		/// at slot 3 as in the other telegram events.
		/// </summary>
		public static string GrandTelegramReceive(long ts, int guestId, int guestStarsRequirement, int telegramId, int stayTimeSec, int expireTimeSec, int checkoutRewardXp, int checkoutRewardCoins)
		{
			return JsonUtil.CreateEventJson(37030, new object[]{0, string.Empty, ts, guestId, guestStarsRequirement, telegramId, stayTimeSec, expireTimeSec, checkoutRewardXp, checkoutRewardCoins}, new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null});
		}

		public static string GrandTelegramOpen(long ts, long telegramId)
		{
			return JsonUtil.CreateEventJson(37031, new object[]{0, string.Empty, ts, telegramId}, new object[]{"coreUserId", "installId", null, null});
		}

		public static string GrandTelegramAccept(long ts, long telegramId)
		{
			return JsonUtil.CreateEventJson(37032, new object[]{0, string.Empty, ts, telegramId}, new object[]{"coreUserId", "installId", null, null});
		}

		/// <summary>
		/// Accept-fail adds reason at slot 4 to the four-slot accept layout.
		/// </summary>
		public static string GrandTelegramAcceptFail(long ts, long telegramId, string reason)
		{
			return JsonUtil.CreateEventJson(37033, new object[]{0, string.Empty, ts, telegramId, reason}, new object[]{"coreUserId", "installId", null, null, null});
		}
	}
}
