/*
 * Builds event payload strings for a game client. Each public static method takes one event's
 * fields as typed arguments and boxes them into an object array in parameter order. It passes that
 * array to JsonUtil.CreateEventJson, together with a fixed integer event id and a second object
 * array of the same length whose slots are all null. The returned string is whatever
 * CreateEventJson produces: no method here validates or transforms its inputs, and none keeps
 * state, so calls are independent and may come in any order. Within this file every id is
 * distinct, and the methods appear in ascending id order from 41 to 37024.
 */
namespace Garrera.GameClient
{
	public static partial class Builder
	{
		/// <summary>
		/// accept is boxed as an Int32, so any integer the caller supplies, including a negative
		/// one, reaches CreateEventJson unchanged.
		/// </summary>
		public static string AppLiveOpsLiteProceed(long coreUserId, string lolId, int accept)
		{
			// Worked example: coreUserId 5, lolId "x" and accept 1 give CreateEventJson(41, {5L,
			// "x", 1}, {null, null, null}).
			return JsonUtil.CreateEventJson(41, new object[]
			{
				coreUserId,
				lolId,
				accept
			}, new object[3]);
		}

		/// <summary>
		/// Has the same three-slot shape as AppLiveOpsLiteProceed and differs only in id 42, so
		/// passing one method's arguments to the other compiles without complaint.
		/// </summary>
		public static string AppLiveOpsLiteCompleted(long coreUserId, string lolId, int statusCode)
		{
			return JsonUtil.CreateEventJson(42, new object[]
			{
				coreUserId,
				lolId,
				statusCode
			}, new object[3]);
		}

		/// <summary>
		/// A null deepLink stays in slot 1 as a null element rather than being dropped, so the
		/// array length stays at two.
		/// </summary>
		public static string DeepLinkExecuteAction(long coreUserId, string deepLink)
		{
			return JsonUtil.CreateEventJson(61, new object[]
			{
				coreUserId,
				deepLink
			}, new object[2]);
		}

		/// <summary>
		/// liveOpsType and url are plain strings that are neither parsed nor checked here, so a
		/// malformed url still produces a call.
		/// </summary>
		public static string LiveOpsActivationAction(long coreUserId, string liveOpsType, string url)
		{
			return JsonUtil.CreateEventJson(62, new object[]
			{
				coreUserId,
				liveOpsType,
				url
			}, new object[3]);
		}

		public static string LiveOpsKillAction(long coreUserId, string liveOpsId)
		{
			return JsonUtil.CreateEventJson(63, new object[]
			{
				coreUserId,
				liveOpsId
			}, new object[2]);
		}

		/// <summary>
		/// This method and ClientMLServiceOutput below have identical signatures, so within this
		/// code only the ids 64 and 65 tell input from output.
		/// </summary>
		public static string ClientMLServiceInput(long coreUserId, string modelId, string requestId, string payload)
		{
			return JsonUtil.CreateEventJson(64, new object[]
			{
				coreUserId,
				modelId,
				requestId,
				payload
			}, new object[4]);
		}

		/// <summary>
		/// Matches ClientMLServiceInput slot for slot and differs only in id 65.
		/// </summary>
		public static string ClientMLServiceOutput(long coreUserId, string modelId, string requestId, string payload)
		{
			return JsonUtil.CreateEventJson(65, new object[]
			{
				coreUserId,
				modelId,
				requestId,
				payload
			}, new object[4]);
		}

		/// <summary>
		/// C# binds these nine arguments by position, so swapping fromCoreUserId with toCoreUserId,
		/// or medium with type, compiles and silently changes which slot holds which value.
		/// </summary>
		public static string AppMessageSentWithRecipient5(long timestamp, long fromCoreUserId, long toCoreUserId, string externalMessageId, string toExternalUserId, long messageId, string medium, string type, string trackingType)
		{
			// Unlike most builders here, slot 0 holds a timestamp rather than a user id; the
			// sender sits in slot 1 and the recipient in slot 2.
			return JsonUtil.CreateEventJson(112, new object[]
			{
				timestamp,
				fromCoreUserId,
				toCoreUserId,
				externalMessageId,
				toExternalUserId,
				messageId,
				medium,
				type,
				trackingType
			}, new object[9]);
		}

		/// <summary>
		/// Event 145 has no message-id slot, so a caller holding a message id can record it only
		/// through PushMessageProcessed2.
		/// </summary>
		public static string PushMessageProcessed(long coreUserId, string medium, string trackingType)
		{
			return JsonUtil.CreateEventJson(145, new object[]
			{
				coreUserId,
				medium,
				trackingType
			}, new object[3]);
		}

		/// <summary>
		/// Keeps the first three slots of event 145 and appends messageId at slot 3 as a string,
		/// unlike the long messageId taken by AppMessageSentWithRecipient5.
		/// </summary>
		public static string PushMessageProcessed2(long coreUserId, string medium, string trackingType, string messageId)
		{
			return JsonUtil.CreateEventJson(162, new object[]
			{
				coreUserId,
				medium,
				trackingType,
				messageId
			}, new object[4]);
		}

		/// <summary>
		/// Types and order match PushMessageProcessed2 exactly, so the two differ only in id, 162
		/// versus 167. The lower-case coreuserId name has no effect on the output.
		/// </summary>
		public static string PushMessageClicked(long coreuserId, string medium, string trackingType, string messageId)
		{
			return JsonUtil.CreateEventJson(167, new object[]
			{
				coreuserId,
				medium,
				trackingType,
				messageId
			}, new object[4]);
		}

		/// <summary>
		/// SoftOptOut (190) and SoftOptIn (191) take identical five-slot lists, so the opt
		/// direction is carried only by which method is called.
		/// </summary>
		public static string PushNotificationSoftOptOut(long coreUserId, int garreraAppId, int signInClientId, string installId, string token)
		{
			// For garreraAppId 3 and signInClientId 9, the array is {coreUserId, 3, 9, installId,
			// token}; both ints are boxed as Int32, while coreUserId stays Int64.
			return JsonUtil.CreateEventJson(190, new object[]
			{
				coreUserId,
				garreraAppId,
				signInClientId,
				installId,
				token
			}, new object[5]);
		}

		public static string PushNotificationSoftOptIn(long coreUserId, int garreraAppId, int signInClientId, string installId, string token)
		{
			return JsonUtil.CreateEventJson(191, new object[]
			{
				coreUserId,
				garreraAppId,
				signInClientId,
				installId,
				token
			}, new object[5]);
		}

		/// <summary>
		/// AppCustomMessage2 keeps these four slots in the same positions and appends two more.
		/// </summary>
		public static string AppCustomMessage(long coreUserId, string installId, long timeSeconds, string customMessage)
		{
			return JsonUtil.CreateEventJson(1372, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				customMessage
			}, new object[4]);
		}

		/// <summary>
		/// Slots 0 to 3 line up exactly with event 1372; only funnelName and interaction, in slots
		/// 4 and 5, are new.
		/// </summary>
		public static string AppCustomMessage2(long coreUserId, string installId, long timeSeconds, string customMessage, string funnelName, string interaction)
		{
			return JsonUtil.CreateEventJson(1373, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				customMessage,
				funnelName,
				interaction
			}, new object[6]);
		}

		/// <summary>
		/// Holds a single int guiId with no element id, unlike the 1684 and 1685 variants.
		/// </summary>
		public static string AppGuiShown2(long coreUserId, string installId, long timestamp, int guiId)
		{
			return JsonUtil.CreateEventJson(1683, new object[]
			{
				coreUserId,
				installId,
				timestamp,
				guiId
			}, new object[4]);
		}

		/// <summary>
		/// AppGuiInteraction2 (1684) and AppGuiLeft2 (1685) share this five-slot list, so only the
		/// id separates them.
		/// </summary>
		public static string AppGuiInteraction2(long coreUserId, string installId, long timestamp, int guiId, int guiElementId)
		{
			return JsonUtil.CreateEventJson(1684, new object[]
			{
				coreUserId,
				installId,
				timestamp,
				guiId,
				guiElementId
			}, new object[5]);
		}

		/// <summary>
		/// guiElementId is not optional, so every call supplies some int for it.
		/// </summary>
		public static string AppGuiLeft2(long coreUserId, string installId, long timestamp, int guiId, int guiElementId)
		{
			return JsonUtil.CreateEventJson(1685, new object[]
			{
				coreUserId,
				installId,
				timestamp,
				guiId,
				guiElementId
			}, new object[5]);
		}

		/// <summary>
		/// Adds sourceScreen as a string in slot 4. The timestamp parameter is named eventTimeStamp
		/// but still sits in slot 2, as in event 1683.
		/// </summary>
		public static string AppGuiShown3(long coreUserId, string installId, long eventTimeStamp, int guiId, string sourceScreen)
		{
			return JsonUtil.CreateEventJson(1686, new object[]
			{
				coreUserId,
				installId,
				eventTimeStamp,
				guiId,
				sourceScreen
			}, new object[5]);
		}

		/// <summary>
		/// The 2402, 2412 and 2422 builders all begin with coreUserId, toCoreUserId, installId,
		/// sessionId and timeSeconds. Here installId is in slot 2, not slot 1 as in the App events.
		/// </summary>
		public static string MonocleGuiShown3(long coreUserId, long toCoreUserId, string installId, long sessionId, long timeSeconds, int monocleEntryPointId)
		{
			return JsonUtil.CreateEventJson(2402, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				sessionId,
				timeSeconds,
				monocleEntryPointId
			}, new object[6]);
		}

		/// <summary>
		/// Appends interactionId and monocleElementId to the shared five-slot prefix, for seven
		/// slots.
		/// </summary>
		public static string MonocleElementInteraction3(long coreUserId, long toCoreUserId, string installId, long sessionId, long timeSeconds, int interactionId, int monocleElementId)
		{
			return JsonUtil.CreateEventJson(2412, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				sessionId,
				timeSeconds,
				interactionId,
				monocleElementId
			}, new object[7]);
		}

		/// <summary>
		/// Same types and slot count as event 2412, with the int monocleLeftReason in slot 6 in
		/// place of the element id, so the compiler cannot catch a mix-up between the two methods.
		/// </summary>
		public static string MonocleGuiLeft3(long coreUserId, long toCoreUserId, string installId, long sessionId, long timeSeconds, int interactionId, int monocleLeftReason)
		{
			return JsonUtil.CreateEventJson(2422, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				sessionId,
				timeSeconds,
				interactionId,
				monocleLeftReason
			}, new object[7]);
		}

		/// <summary>
		/// The 2430–2450 avatar builders have no toCoreUserId and put installId back in slot 1.
		/// They follow it with timeSeconds and then the two long session ids.
		/// </summary>
		public static string MonocleAvatarGuiShown(long coreUserId, string installId, long timeSeconds, long monocleSessionId, long avatarChangeSessionId)
		{
			return JsonUtil.CreateEventJson(2430, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				avatarChangeSessionId
			}, new object[5]);
		}

		/// <summary>
		/// Extends event 2430's five slots with monocleAvatarElementId in slot 5.
		/// </summary>
		public static string MonocleAvatarElementInteraction(long coreUserId, string installId, long timeSeconds, long monocleSessionId, long avatarChangeSessionId, int monocleAvatarElementId)
		{
			return JsonUtil.CreateEventJson(2440, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				avatarChangeSessionId,
				monocleAvatarElementId
			}, new object[6]);
		}

		/// <summary>
		/// Same types and order as event 2440; slot 5 carries the leave reason, and only id 2450
		/// distinguishes the two.
		/// </summary>
		public static string MonocleAvatarGuiLeft(long coreUserId, string installId, long timeSeconds, long monocleSessionId, long avatarChangeSessionId, int monocleAvatarLeftReason)
		{
			return JsonUtil.CreateEventJson(2450, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				avatarChangeSessionId,
				monocleAvatarLeftReason
			}, new object[6]);
		}

		/// <summary>
		/// Reintroduces toCoreUserId in slot 1, which pushes installId to slot 2. The last long is
		/// avatarReportSessionID rather than the change session id used by 2430–2450.
		/// </summary>
		public static string MonocleAvatarReportGuiShown(long coreUserId, long toCoreUserId, string installId, long timeSeconds, long monocleSessionId, long avatarReportSessionID)
		{
			return JsonUtil.CreateEventJson(2460, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				avatarReportSessionID
			}, new object[6]);
		}

		/// <summary>
		/// Appends monocleAvatarReportElementId to the 2460 layout.
		/// </summary>
		public static string MonocleAvatarReportElementInteraction(long coreUserId, long toCoreUserId, string installId, long timeSeconds, long monocleSessionId, long avatarReportSessionID, int monocleAvatarReportElementId)
		{
			return JsonUtil.CreateEventJson(2470, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				avatarReportSessionID,
				monocleAvatarReportElementId
			}, new object[7]);
		}

		/// <summary>
		/// Takes the same seven parameters in the same order as MonocleAvatarReportGuiLeft below,
		/// including avatarReportSessionID; the two calls differ only in id, 2480 here and 2481
		/// there.
		/// </summary>
		public static string MonocleAvatarChangeGuiLeft(long coreUserId, long toCoreUserId, string installId, long timeSeconds, long monocleSessionId, long avatarReportSessionID, int monocleAvatarReportLeftReason)
		{
			return JsonUtil.CreateEventJson(2480, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				avatarReportSessionID,
				monocleAvatarReportLeftReason
			}, new object[7]);
		}

		/// <summary>
		/// The int reason in slot 6 is passed through without any range check.
		/// </summary>
		public static string MonocleAvatarReportGuiLeft(long coreUserId, long toCoreUserId, string installId, long timeSeconds, long monocleSessionId, long avatarReportSessionID, int monocleAvatarReportLeftReason)
		{
			return JsonUtil.CreateEventJson(2481, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				avatarReportSessionID,
				monocleAvatarReportLeftReason
			}, new object[7]);
		}

		/// <summary>
		/// Puts timeSeconds before monocleSessionId, the reverse of the 2402 group, where sessionId
		/// comes first. pageId and pageOrder fill slots 5 and 6.
		/// </summary>
		public static string MonoclePageShown(long coreUserId, long toCoreUserId, string installId, long timeSeconds, long monocleSessionId, int pageId, int pageOrder)
		{
			return JsonUtil.CreateEventJson(2490, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				pageId,
				pageOrder
			}, new object[7]);
		}

		/// <summary>
		/// Same layout as event 2490, with leaderboardId and leaderboardSize in slots 5 and 6.
		/// Because leaderboardSize is an int, it cannot exceed 2,147,483,647.
		/// </summary>
		public static string MonocleLeaderboardShown(long coreUserId, long toCoreUserId, string installId, long timeSeconds, long monocleSessionId, int leaderboardId, int leaderboardSize)
		{
			return JsonUtil.CreateEventJson(2491, new object[]
			{
				coreUserId,
				toCoreUserId,
				installId,
				timeSeconds,
				monocleSessionId,
				leaderboardId,
				leaderboardSize
			}, new object[7]);
		}

		/// <summary>
		/// After the usual coreUserId, installId and timeSeconds prefix come three strings: name,
		/// checkpoint and funnelId.
		/// </summary>
		public static string AppCustomFunnel2(long coreUserId, string installId, long timeSeconds, string name, string checkpoint, string funnelId)
		{
			return JsonUtil.CreateEventJson(12005, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				name,
				checkpoint,
				funnelId
			}, new object[6]);
		}

		/// <summary>
		/// gameSwaps is a single string, so any collection of swaps has to be turned into text by
		/// the caller before this call.
		/// </summary>
		public static string CandyCrushSodaGameSwaps(long coreUserId, string installId, long timeSeconds, long gameRoundId, string gameSwaps)
		{
			return JsonUtil.CreateEventJson(17011, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				gameRoundId,
				gameSwaps
			}, new object[5]);
		}

		/// <summary>
		/// gameState, like gameSwaps, arrives as text; levelId is an int placed after the long
		/// gameRoundId.
		/// </summary>
		public static string CandyCrushGameStateMove(long coreUserId, string installId, long timeSeconds, long gameRoundId, int levelId, string gameState)
		{
			return JsonUtil.CreateEventJson(17012, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				gameRoundId,
				levelId,
				gameState
			}, new object[6]);
		}

		/// <summary>
		/// The 17062–17065 builders all begin with coreUserId and installId. Started, GameStart and
		/// GameEnd carry liveOpUID, while Error does not.
		/// </summary>
		public static string CandyCrushLiveOpsStarted(long coreUserId, string installId, string liveOpName, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17062, new object[]
			{
				coreUserId,
				installId,
				liveOpName,
				liveOpUID
			}, new object[4]);
		}

		/// <summary>
		/// There is no liveOpUID slot, so within this event an error is linked to a live op only
		/// through liveOpName.
		/// </summary>
		public static string CandyCrushLiveOpsError(long coreUserId, string installId, string liveOpName, string errorMessage)
		{
			return JsonUtil.CreateEventJson(17063, new object[]
			{
				coreUserId,
				installId,
				liveOpName,
				errorMessage
			}, new object[4]);
		}

		/// <summary>
		/// seed is boxed as Int64, so a value such as 123456789012 is kept in full.
		/// </summary>
		public static string CandyCrushLiveOpsGameStart(long coreUserId, string installId, int levelId, long gameRoundId, long seed, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17064, new object[]
			{
				coreUserId,
				installId,
				levelId,
				gameRoundId,
				seed,
				liveOpUID
			}, new object[6]);
		}

		/// <summary>
		/// Example: level 5, score 12000, 3 stars, 20 starting moves, 14 made and 6 left gives
		/// {user, install, 5, 12000L, 3, reason, pct, 20, 14, 6, round, uid}. Nothing checks that
		/// movesMade plus movesLeft equals movesInit.
		/// </summary>
		public static string CandyCrushLiveOpsGameEnd(long coreUserId, string installId, int levelId, long score, int stars, int gameEndReason, int timeLeftPercent, int movesInit, int movesMade, int movesLeft, long gameRoundId, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17065, new object[]
			{
				coreUserId,
				installId,
				levelId,
				score,
				stars,
				gameEndReason,
				timeLeftPercent,
				movesInit,
				movesMade,
				movesLeft,
				gameRoundId,
				liveOpUID
			}, new object[12]);
		}

		/// <summary>
		/// didWin is the only bool argument in this file and is boxed as Boolean. The long
		/// opponentUserId sits in slot 2, beside the string archEnemyEventId in slot 1.
		/// </summary>
		public static string CandyCrushArchEnemyEventSummary(long coreUserId, string archEnemyEventId, long opponentUserId, int starsCollected, bool didWin, int signInNetwork)
		{
			return JsonUtil.CreateEventJson(17082, new object[]
			{
				coreUserId,
				archEnemyEventId,
				opponentUserId,
				starsCollected,
				didWin,
				signInNetwork
			}, new object[6]);
		}

		/// <summary>
		/// This is the only builder here with no user id. Slot 0 is the int recommendationRuleId
		/// and slot 1 the long itemType.
		/// </summary>
		public static string CandyCrushInGameBoosterRecommended(int recommendationRuleId, long itemType)
		{
			return JsonUtil.CreateEventJson(17083, new object[]
			{
				recommendationRuleId,
				itemType
			}, new object[2]);
		}

		/// <summary>
		/// transactionType and productPackageVersionId are longs, transactionId is a string in slot
		/// 4, and goldBarAmount is an int in the last slot.
		/// </summary>
		public static string CandyCrushPiggyBankTransactionBegin(long coreUserId, string installId, long transactionType, long productPackageVersionId, string transactionId, int goldBarAmount)
		{
			return JsonUtil.CreateEventJson(17096, new object[]
			{
				coreUserId,
				installId,
				transactionType,
				productPackageVersionId,
				transactionId,
				goldBarAmount
			}, new object[6]);
		}

		/// <summary>
		/// The int garreraAppId in slot 2 comes before chestId and the string liveOpUID.
		/// </summary>
		public static string CandyCrushLiveOpsWildTreasureChestReached(long coreUserId, string installId, int garreraAppId, int chestId, string liveOpUID)
		{
			return JsonUtil.CreateEventJson(17098, new object[]
			{
				coreUserId,
				installId,
				garreraAppId,
				chestId,
				liveOpUID
			}, new object[5]);
		}

		/// <summary>
		/// description is free text passed through unchanged; step is the final int slot.
		/// </summary>
		public static string CandyCrushPetInteraction(long coreUserId, string installId, int garreraAppId, string liveOpUID, string description, int step)
		{
			return JsonUtil.CreateEventJson(17099, new object[]
			{
				coreUserId,
				installId,
				garreraAppId,
				liveOpUID,
				description,
				step
			}, new object[6]);
		}

		/// <summary>
		/// installId is last, at slot 9, unlike most builders, where it is slot 1. scBalance and
		/// hcBalance are longs, while balance, cap and floor are ints.
		/// </summary>
		public static string FarmGarreraGotPiggy_Client(long coreUserId, long clientTimestamp, int sagaLevel, int balance, int goldbarCap, int goldbarFloor, int bankIndex, long scBalance, long hcBalance, string installId)
		{
			return JsonUtil.CreateEventJson(19231, new object[]
			{
				coreUserId,
				clientTimestamp,
				sagaLevel,
				balance,
				goldbarCap,
				goldbarFloor,
				bankIndex,
				scBalance,
				hcBalance,
				installId
			}, new object[10]);
		}

		/// <summary>
		/// Keeps the 19231 fields but inserts amount, levelId, levelDefinitionId, gameRoundId,
		/// reason and txnRef after sagaLevel, which moves balance from slot 3 to slot 9.
		/// </summary>
		public static string FarmGarreraPiggyBankBalanceUpdated_Client(long coreUserId, long clientTimestamp, int sagaLevel, int amount, int levelId, int levelDefinitionId, long gameRoundId, int reason, string txnRef, int balance, int goldbarCap, int goldbarFloor, int bankIndex, long scBalance, long hcBalance, string installId)
		{
			// Nothing here derives balance from amount: amount 10 with balance 50 is sent exactly
			// as given, whether or not the two agree with an earlier balance.
			return JsonUtil.CreateEventJson(19232, new object[]
			{
				coreUserId,
				clientTimestamp,
				sagaLevel,
				amount,
				levelId,
				levelDefinitionId,
				gameRoundId,
				reason,
				txnRef,
				balance,
				goldbarCap,
				goldbarFloor,
				bankIndex,
				scBalance,
				hcBalance,
				installId
			}, new object[16]);
		}

		/// <summary>
		/// Same sixteen parameters and order as event 19232, so only id 19233 distinguishes the
		/// two.
		/// </summary>
		public static string FarmGarreraPiggyBankGoldBarDiscard_Client(long coreUserId, long clientTimestamp, int sagaLevel, int amount, int levelId, int levelDefinitionId, long gameRoundId, int reason, string txnRef, int balance, int goldbarCap, int goldbarFloor, int bankIndex, long scBalance, long hcBalance, string installId)
		{
			return JsonUtil.CreateEventJson(19233, new object[]
			{
				coreUserId,
				clientTimestamp,
				sagaLevel,
				amount,
				levelId,
				levelDefinitionId,
				gameRoundId,
				reason,
				txnRef,
				balance,
				goldbarCap,
				goldbarFloor,
				bankIndex,
				scBalance,
				hcBalance,
				installId
			}, new object[16]);
		}

		/// <summary>
		/// zodiacId and zodiacIdPrevious are adjacent int slots, so passing them transposed
		/// compiles. changeDate is a long in slot 4.
		/// </summary>
		public static string LinkerZodiacSelection(long coreUserId, string installId, int zodiacId, int zodiacIdPrevious, long changeDate)
		{
			return JsonUtil.CreateEventJson(24230, new object[]
			{
				coreUserId,
				installId,
				zodiacId,
				zodiacIdPrevious,
				changeDate
			}, new object[5]);
		}

		/// <summary>
		/// Carries only the user, a long messageId and the string messageData, with no installId.
		/// </summary>
		public static string SLDirectMessageClientEvaluation(long coreUserId, long messageId, string messageData)
		{
			return JsonUtil.CreateEventJson(28502, new object[]
			{
				coreUserId,
				messageId,
				messageData
			}, new object[3]);
		}

		/// <summary>
		/// At 26 slots, this is the widest builder in the file. Fields such as boostersUsed,
		/// modeData, blockersDestroyed, fps and extraInfo are strings, so the caller supplies them
		/// already formatted as text.
		/// </summary>
		public static string SliderEndGameStats2(long coreUserId, long clientFlavourId, long levelDefinitionId, string installId, int episodeId, int levelId, int gameEndReason, long score, long gameRoundId, long seed, int movesStart, int movesEnd, string boostersUsed, int modeId, string modeData, string dynamicBoard, int multipleObjectives, int screenTouches, int successfulScreenSlides, int unsuccessfulScreenSlides, string blockersDestroyed, string powerUpBehaviour, string fps, string goalsBooster, int difficulty, string extraInfo)
		{
			// Slot indices: installId 3, gameRoundId 8, seed 9, boostersUsed 12, fps 22,
			// difficulty 24, extraInfo 25. A new field needs adding to the parameters and to this
			// array, and the null array must be grown to the same length.
			return JsonUtil.CreateEventJson(31008, new object[]
			{
				coreUserId,
				clientFlavourId,
				levelDefinitionId,
				installId,
				episodeId,
				levelId,
				gameEndReason,
				score,
				gameRoundId,
				seed,
				movesStart,
				movesEnd,
				boostersUsed,
				modeId,
				modeData,
				dynamicBoard,
				multipleObjectives,
				screenTouches,
				successfulScreenSlides,
				unsuccessfulScreenSlides,
				blockersDestroyed,
				powerUpBehaviour,
				fps,
				goalsBooster,
				difficulty,
				extraInfo
			}, new object[26]);
		}

		/// <summary>
		/// albumAction is a string, balance and revealed are ints in slots 3 and 4, and
		/// customMessage is free text in slot 5.
		/// </summary>
		public static string StritzStickersUpdateAlbum(long coreUserId, string installId, string albumAction, int balance, int revealed, string customMessage)
		{
			return JsonUtil.CreateEventJson(33032, new object[]
			{
				coreUserId,
				installId,
				albumAction,
				balance,
				revealed,
				customMessage
			}, new object[6]);
		}

		/// <summary>
		/// clientFlavourId is a long in slot 2; slot 4 takes the int named playerLevelProgreesion.
		/// </summary>
		public static string StritzStickerComplete(long coreUserId, string installId, long clientFlavourId, string memoryName, int playerLevelProgreesion)
		{
			return JsonUtil.CreateEventJson(33033, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				memoryName,
				playerLevelProgreesion
			}, new object[5]);
		}

		/// <summary>
		/// Version 2 (33056) drops the long eventId, which moves levelId from slot 2 here to slot 1
		/// there.
		/// </summary>
		public static string StritzShuffleTracking(long coreUserId, long eventId, int levelId, int movesMade, int movesLeft)
		{
			return JsonUtil.CreateEventJson(33055, new object[]
			{
				coreUserId,
				eventId,
				levelId,
				movesMade,
				movesLeft
			}, new object[5]);
		}

		/// <summary>
		/// Four slots with no installId or event id.
		/// </summary>
		public static string StritzShuffleTracking2(long coreUserId, int levelId, int movesMade, int movesLeft)
		{
			return JsonUtil.CreateEventJson(33056, new object[]
			{
				coreUserId,
				levelId,
				movesMade,
				movesLeft
			}, new object[4]);
		}

		/// <summary>
		/// Events 33100 and 33101 share the first six slots, coreUserId through gameRoundId; this
		/// start event then adds seed and levelDefinitionId.
		/// </summary>
		public static string StritzAppKotcGameStart3(long coreUserId, string installId, long timeSeconds, int castleId, int levelId, long gameRoundId, long seed, long levelDefinitionId)
		{
			return JsonUtil.CreateEventJson(33100, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				castleId,
				levelId,
				gameRoundId,
				seed,
				levelDefinitionId
			}, new object[8]);
		}

		/// <summary>
		/// score is an int here but a long in event 17065. gameEndInfo is a string, and
		/// levelDefinitionId comes last, at slot 10.
		/// </summary>
		public static string StritzAppKotcGameEnd3(long coreUserId, string installId, long timeSeconds, int castleId, int levelId, long gameRoundId, int score, int stars, int gameEndReason, string gameEndInfo, long levelDefinitionId)
		{
			return JsonUtil.CreateEventJson(33101, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				castleId,
				levelId,
				gameRoundId,
				score,
				stars,
				gameEndReason,
				gameEndInfo,
				levelDefinitionId
			}, new object[11]);
		}

		/// <summary>
		/// questId and taskType are both strings, so passing them swapped compiles.
		/// </summary>
		public static string StritzTaskCompleted2(long coreUserId, string questId, string taskType)
		{
			return JsonUtil.CreateEventJson(33102, new object[]
			{
				coreUserId,
				questId,
				taskType
			}, new object[3]);
		}

		public static string StritzQuestCompleted2(long coreUserId, string questId)
		{
			return JsonUtil.CreateEventJson(33103, new object[]
			{
				coreUserId,
				questId
			}, new object[2]);
		}

		/// <summary>
		/// eventId is a long, as in events 33055, 33178 and 33179.
		/// </summary>
		public static string StritzLeaderboardGUIShown(long coreUserId, long eventId)
		{
			return JsonUtil.CreateEventJson(33170, new object[]
			{
				coreUserId,
				eventId
			}, new object[2]);
		}

		/// <summary>
		/// Nothing ties rewardIndex to numRewards or itemIndex to numItems, so an index at or above
		/// its count is passed through.
		/// </summary>
		public static string StritzRewardGUIShown(long coreUserId, long eventId, string teamId, int rewardIndex, int numRewards, int itemIndex, int numItems, int itemType, int amount)
		{
			return JsonUtil.CreateEventJson(33178, new object[]
			{
				coreUserId,
				eventId,
				teamId,
				rewardIndex,
				numRewards,
				itemIndex,
				numItems,
				itemType,
				amount
			}, new object[9]);
		}

		/// <summary>
		/// teamPosition and contestSize sit between teamId and rewardIndex; unlike event 33178,
		/// there is no item index.
		/// </summary>
		public static string StritzEventRewardClaimed2(long coreUserId, long eventId, string teamId, int teamPosition, int contestSize, int rewardIndex, int itemType, int amount)
		{
			return JsonUtil.CreateEventJson(33179, new object[]
			{
				coreUserId,
				eventId,
				teamId,
				teamPosition,
				contestSize,
				rewardIndex,
				itemType,
				amount
			}, new object[8]);
		}

		/// <summary>
		/// The parameter names here are lower-case, but slots 0 to 4 carry the same kinds of values
		/// as events 33181 and 33182.
		/// </summary>
		public static string StritzGotPiggyBank(long coreUserId, string installId, long timeseconds, long gameroundid, long leveldefinitionid, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33180, new object[]
			{
				coreUserId,
				installId,
				timeseconds,
				gameroundid,
				leveldefinitionid,
				type,
				cap
			}, new object[7]);
		}

		/// <summary>
		/// The int balance inserted at slot 5 shifts type from slot 5 in event 33180 to slot 6
		/// here.
		/// </summary>
		public static string StritzPiggyBankPurchase(long coreUserId, string installId, long timeSeconds, long gameRoundid, long levelDefinitionId, int balance, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33181, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				gameRoundid,
				levelDefinitionId,
				balance,
				type,
				cap
			}, new object[8]);
		}

		/// <summary>
		/// For amount 5 and balance 25, the array ends {..., levelId, 5, 25, type, cap}; the two
		/// numbers are not checked against each other.
		/// </summary>
		public static string StritzPiggyBankBalanceUpdated(long coreUserId, string installId, long timeSeconds, long gameRoundid, long levelDefinitionId, int levelId, int amount, int balance, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33182, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				gameRoundid,
				levelDefinitionId,
				levelId,
				amount,
				balance,
				type,
				cap
			}, new object[10]);
		}

		/// <summary>
		/// Drops the round and level-definition ids from event 33180, leaving five slots.
		/// </summary>
		public static string StritzGotPiggyBank2(long coreUserId, string installId, long timeseconds, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33184, new object[]
			{
				coreUserId,
				installId,
				timeseconds,
				type,
				cap
			}, new object[5]);
		}

		/// <summary>
		/// Drops the same two ids from event 33181, which keeps balance, type and cap in slots 3 to
		/// 5.
		/// </summary>
		public static string StritzPiggyBankPurchase2(long coreUserId, string installId, long timeSeconds, int balance, string type, int cap)
		{
			return JsonUtil.CreateEventJson(33185, new object[]
			{
				coreUserId,
				installId,
				timeSeconds,
				balance,
				type,
				cap
			}, new object[6]);
		}

		/// <summary>
		/// boardX and boardY are separate int slots 6 and 7. gameroundid and itemTypeId are longs.
		/// </summary>
		public static string StritzBoosterRecommended(long coreUserId, string installId, long gameroundid, long itemTypeId, int amount, int remainingMoves, int boardX, int boardY)
		{
			return JsonUtil.CreateEventJson(33189, new object[]
			{
				coreUserId,
				installId,
				gameroundid,
				itemTypeId,
				amount,
				remainingMoves,
				boardX,
				boardY
			}, new object[8]);
		}

		/// <summary>
		/// memoryConsumed is a long, but textureMemoryUsed is an int and cannot exceed
		/// 2,147,483,647.
		/// </summary>
		public static string StritzMemoryConsumed(long coreUserId, string installId, long memoryConsumed, int numTextures, int numTexturesInMemory, int textureMemoryUsed)
		{
			return JsonUtil.CreateEventJson(33200, new object[]
			{
				coreUserId,
				installId,
				memoryConsumed,
				numTextures,
				numTexturesInMemory,
				textureMemoryUsed
			}, new object[6]);
		}

		/// <summary>
		/// The builders for 34994–34999 share a five-slot head: coreUserId, installId, a third
		/// identifier, phoenixEvent and phoenixAction. String arguments follow; there are ten here,
		/// for fifteen slots.
		/// </summary>
		public static string PhoenixSinlessEvent3(long coreUserId, string installId, string buildString, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10)
		{
			return JsonUtil.CreateEventJson(34994, new object[]
			{
				coreUserId,
				installId,
				buildString,
				phoenixEvent,
				phoenixAction,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9,
				arg10
			}, new object[15]);
		}

		/// <summary>
		/// Eight trailing strings give thirteen slots. None is optional, so every call passes all
		/// eight.
		/// </summary>
		public static string PhoenixSinlessEvent2(long coreUserId, string installId, string buildString, string phoenixEvent, string phoenixAction, string one, string two, string three, string four, string five, string six, string seven, string eight)
		{
			return JsonUtil.CreateEventJson(34995, new object[]
			{
				coreUserId,
				installId,
				buildString,
				phoenixEvent,
				phoenixAction,
				one,
				two,
				three,
				four,
				five,
				six,
				seven,
				eight
			}, new object[13]);
		}

		/// <summary>
		/// The parameter list is identical to PhoenixCustomEvent4, so swapping the two methods
		/// changes only the id.
		/// </summary>
		public static string PhoenixSinlessEvent(long coreUserId, string installId, string buildString, string phoenixEvent, string phoenixAction, string one, string two, string three, string four, string five)
		{
			return JsonUtil.CreateEventJson(34996, new object[]
			{
				coreUserId,
				installId,
				buildString,
				phoenixEvent,
				phoenixAction,
				one,
				two,
				three,
				four,
				five
			}, new object[10]);
		}

		/// <summary>
		/// Slot 2 is the string buildString, whereas events 34998 and 34999 place a long there.
		/// </summary>
		public static string PhoenixCustomEvent4(long coreUserId, string installId, string buildString, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
			return JsonUtil.CreateEventJson(34997, new object[]
			{
				coreUserId,
				installId,
				buildString,
				phoenixEvent,
				phoenixAction,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5
			}, new object[10]);
		}

		/// <summary>
		/// Slot 2 is the long phoenixFlavourId; the other nine slots match event 34997.
		/// </summary>
		public static string PhoenixCustomEvent3(long coreUserId, string installId, long phoenixFlavourId, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
			return JsonUtil.CreateEventJson(34998, new object[]
			{
				coreUserId,
				installId,
				phoenixFlavourId,
				phoenixEvent,
				phoenixAction,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5
			}, new object[10]);
		}

		/// <summary>
		/// Same as event 34998, except that the long in slot 2 comes from uniqueLevelId.
		/// </summary>
		public static string PhoenixCustomEvent2(long coreUserId, string installId, long uniqueLevelId, string phoenixEvent, string phoenixAction, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
			return JsonUtil.CreateEventJson(34999, new object[]
			{
				coreUserId,
				installId,
				uniqueLevelId,
				phoenixEvent,
				phoenixAction,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5
			}, new object[10]);
		}

		/// <summary>
		/// Events 37000–37002 share one layout: an int delta, an int balance and a string reason. A
		/// call with coinsDelta -50 and coinsBalanceUpdated 150 sends those numbers without
		/// checking them against each other.
		/// </summary>
		public static string GrandCoinsFlow(long coreUserId, string installId, long ts, int coinsDelta, int coinsBalanceUpdated, string reason)
		{
			return JsonUtil.CreateEventJson(37000, new object[]
			{
				coreUserId,
				installId,
				ts,
				coinsDelta,
				coinsBalanceUpdated,
				reason
			}, new object[6]);
		}

		/// <summary>
		/// gemsDelta goes in slot 3, and slot 4 takes the argument named coinsBalanceUpdated, as in
		/// event 37000.
		/// </summary>
		public static string GrandGemsFlow(long coreUserId, string installId, long ts, int gemsDelta, int coinsBalanceUpdated, string reason)
		{
			return JsonUtil.CreateEventJson(37001, new object[]
			{
				coreUserId,
				installId,
				ts,
				gemsDelta,
				coinsBalanceUpdated,
				reason
			}, new object[6]);
		}

		/// <summary>
		/// xpDelta goes in slot 3, and slot 4 again takes coinsBalanceUpdated.
		/// </summary>
		public static string GrandXpFlow(long coreUserId, string installId, long ts, int xpDelta, int coinsBalanceUpdated, string reason)
		{
			return JsonUtil.CreateEventJson(37002, new object[]
			{
				coreUserId,
				installId,
				ts,
				xpDelta,
				coinsBalanceUpdated,
				reason
			}, new object[6]);
		}

		/// <summary>
		/// Every Grand builder starts with coreUserId, installId and ts; this one adds only
		/// levelUpdated.
		/// </summary>
		public static string GrandLevelUp(long coreUserId, string installId, long ts, int levelUpdated)
		{
			return JsonUtil.CreateEventJson(37003, new object[]
			{
				coreUserId,
				installId,
				ts,
				levelUpdated
			}, new object[4]);
		}

		/// <summary>
		/// Progress and collect (37005) both carry guestId and pointsRequired; only progress adds
		/// pointsUpdated.
		/// </summary>
		public static string GrandBonusRewardProgress(long coreUserId, string installId, long ts, int guestId, int pointsRequired, int pointsUpdated)
		{
			return JsonUtil.CreateEventJson(37004, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				pointsRequired,
				pointsUpdated
			}, new object[6]);
		}

		public static string GrandBonusRewardCollect(long coreUserId, string installId, long ts, int guestId, int pointsRequired)
		{
			return JsonUtil.CreateEventJson(37005, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				pointsRequired
			}, new object[5]);
		}

		/// <summary>
		/// RewardAvail (37006) and RewardCollect (37007) take the same seven values, with xp and sc
		/// as ints in slots 5 and 6.
		/// </summary>
		public static string GrandOrderRewardAvail(long coreUserId, string installId, long ts, int guestId, int orderId, int xp, int sc)
		{
			return JsonUtil.CreateEventJson(37006, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				xp,
				sc
			}, new object[7]);
		}

		public static string GrandOrderRewardCollect(long coreUserId, string installId, long ts, int guestId, int orderId, int xp, int sc)
		{
			return JsonUtil.CreateEventJson(37007, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				xp,
				sc
			}, new object[7]);
		}

		/// <summary>
		/// Item n's id sits at slot 5 + 2n and its count at 6 + 2n, so item 1 uses slots 7–8 and
		/// item 6 uses slots 17–18, and orderIdDB is slot 19. Orders with fewer than six items
		/// still pass all twelve ints.
		/// </summary>
		public static string GrandOrderCreate(long coreUserId, string installId, long ts, int guestId, int orderId, int xpReward, int coinsReward, int orderItemId1, int orderItemCount1, int orderItemId2, int orderItemCount2, int orderItemId3, int orderItemCount3, int orderItemId4, int orderItemCount4, int orderItemId5, int orderItemCount5, int orderItemId6, int orderItemCount6, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37008, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				xpReward,
				coinsReward,
				orderItemId1,
				orderItemCount1,
				orderItemId2,
				orderItemCount2,
				orderItemId3,
				orderItemCount3,
				orderItemId4,
				orderItemCount4,
				orderItemId5,
				orderItemCount5,
				orderItemId6,
				orderItemCount6,
				orderIdDB
			}, new object[20]);
		}

		/// <summary>
		/// Complete (37009), Collect (37010), Refresh (37012) and Delete (37013) take the same six
		/// parameters, so only the id records which action occurred.
		/// </summary>
		public static string GrandOrderComplete(long coreUserId, string installId, long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37009, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				orderIdDB
			}, new object[6]);
		}

		public static string GrandOrderCollect(long coreUserId, string installId, long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37010, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				orderIdDB
			}, new object[6]);
		}

		/// <summary>
		/// With no reward fields, the pairs start earlier: item n's id is at slot 3 + 2n and its
		/// missing count at 4 + 2n, so item 6 uses slots 15–16, and orderIdDB is slot 17.
		/// </summary>
		public static string GrandOrderCompleteFail(long coreUserId, string installId, long ts, int guestId, int orderId, int orderItemId1, int orderItemMissing1, int orderItemId2, int orderItemMissing2, int orderItemId3, int orderItemMissing3, int orderItemId4, int orderItemMissing4, int orderItemId5, int orderItemMissing5, int orderItemId6, int orderItemMissing6, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37011, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				orderItemId1,
				orderItemMissing1,
				orderItemId2,
				orderItemMissing2,
				orderItemId3,
				orderItemMissing3,
				orderItemId4,
				orderItemMissing4,
				orderItemId5,
				orderItemMissing5,
				orderItemId6,
				orderItemMissing6,
				orderIdDB
			}, new object[18]);
		}

		public static string GrandOrderRefresh(long coreUserId, string installId, long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37012, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				orderIdDB
			}, new object[6]);
		}

		public static string GrandOrderDelete(long coreUserId, string installId, long ts, int guestId, int orderId, int orderIdDB)
		{
			return JsonUtil.CreateEventJson(37013, new object[]
			{
				coreUserId,
				installId,
				ts,
				guestId,
				orderId,
				orderIdDB
			}, new object[6]);
		}

		/// <summary>
		/// ItemRequest puts the int timeLeftSec in slot 4, whereas ItemRequestFail puts a string
		/// reason there; both end with buildingId.
		/// </summary>
		public static string GrandItemRequest(long coreUserId, string installId, long ts, int requestItemId, int timeLeftSec, int buildingId)
		{
			return JsonUtil.CreateEventJson(37014, new object[]
			{
				coreUserId,
				installId,
				ts,
				requestItemId,
				timeLeftSec,
				buildingId
			}, new object[6]);
		}

		public static string GrandItemRequestFail(long coreUserId, string installId, long ts, int requestItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37015, new object[]
			{
				coreUserId,
				installId,
				ts,
				requestItemId,
				reason,
				buildingId
			}, new object[6]);
		}

		/// <summary>
		/// ItemCollect puts buildingId in slot 4 and reason last, whereas ItemCollectFail and
		/// ItemUnlock put reason in slot 4 and buildingId last.
		/// </summary>
		public static string GrandItemCollect(long coreUserId, string installId, long ts, int collectItemId, int buildingId, string reason)
		{
			return JsonUtil.CreateEventJson(37016, new object[]
			{
				coreUserId,
				installId,
				ts,
				collectItemId,
				buildingId,
				reason
			}, new object[6]);
		}

		public static string GrandItemCollectFail(long coreUserId, string installId, long ts, int collectItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37017, new object[]
			{
				coreUserId,
				installId,
				ts,
				collectItemId,
				reason,
				buildingId
			}, new object[6]);
		}

		public static string GrandItemUnlock(long coreUserId, string installId, long ts, int unlockItemId, string reason, int buildingId)
		{
			return JsonUtil.CreateEventJson(37018, new object[]
			{
				coreUserId,
				installId,
				ts,
				unlockItemId,
				reason,
				buildingId
			}, new object[6]);
		}

		/// <summary>
		/// Uses the same layout as event 37014: timeLeftSec in slot 4, then buildingId.
		/// </summary>
		public static string GrandItemSpeedUp(long coreUserId, string installId, long ts, int speedUpItemId, int timeLeftSec, int buildingId)
		{
			return JsonUtil.CreateEventJson(37019, new object[]
			{
				coreUserId,
				installId,
				ts,
				speedUpItemId,
				timeLeftSec,
				buildingId
			}, new object[6]);
		}

		/// <summary>
		/// timeLeftSec moves to the end, at slot 7, after reason, gemsMissing and buildingId.
		/// </summary>
		public static string GrandItemSpeedUpFail(long coreUserId, string installId, long ts, int speedUpItemId, string reason, int gemsMissing, int buildingId, int timeLeftSec)
		{
			return JsonUtil.CreateEventJson(37020, new object[]
			{
				coreUserId,
				installId,
				ts,
				speedUpItemId,
				reason,
				gemsMissing,
				buildingId,
				timeLeftSec
			}, new object[8]);
		}

		/// <summary>
		/// orderId is a long here, although the order builders 37006–37013 take orderId as an int.
		/// </summary>
		public static string GrandItemSpend(long coreUserId, string installId, long ts, int spendItemId, int spendItemCount, string reason, int buildingId, long orderId)
		{
			return JsonUtil.CreateEventJson(37021, new object[]
			{
				coreUserId,
				installId,
				ts,
				spendItemId,
				spendItemCount,
				reason,
				buildingId,
				orderId
			}, new object[8]);
		}

		/// <summary>
		/// Events 37022–37024 all put buildingId and slotId in slots 3 and 4 and end with the int
		/// sc.
		/// </summary>
		public static string GrandBuildingUpdateStart(long coreUserId, string installId, long ts, int buildingId, int slotId, int timeLeftSec, int sc)
		{
			return JsonUtil.CreateEventJson(37022, new object[]
			{
				coreUserId,
				installId,
				ts,
				buildingId,
				slotId,
				timeLeftSec,
				sc
			}, new object[7]);
		}

		/// <summary>
		/// Inserts a string reason and the ints gemsMissing and scMissing before sc, for nine
		/// slots.
		/// </summary>
		public static string GrandBuildingUpdateFail(long coreUserId, string installId, long ts, int buildingId, int slotId, string reason, int gemsMissing, int scMissing, int sc)
		{
			return JsonUtil.CreateEventJson(37023, new object[]
			{
				coreUserId,
				installId,
				ts,
				buildingId,
				slotId,
				reason,
				gemsMissing,
				scMissing,
				sc
			}, new object[9]);
		}

		public static string GrandBuildingUpdateUnlock(long coreUserId, string installId, long ts, int buildingId, int slotId, int sc)
		{
			return JsonUtil.CreateEventJson(37024, new object[]
			{
				coreUserId,
				installId,
				ts,
				buildingId,
				slotId,
				sc
			}, new object[6]);
		}
	}
}
