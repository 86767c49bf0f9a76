/*
 * Builds JSON event strings for several groups of events, one static method per event, by handing
 * fixed data to JsonUtil.CreateEventJson. Each method boxes its parameters into an object array in
 * exactly the order they are declared and passes a hard-coded numeric id that differs for every
 * method in this file. It also passes a second array, whose length equals the number of values and
 * whose elements are all null. Nothing is validated, converted or stored, so the methods share no
 * state and need no call order; a value's position in the array is the only contract kept here.
 */
using Garrera.GameClient.Client.RestService;

namespace Garrera.GameClient
{
	public static partial class Builder
	{
		/// <summary>
		/// Both snapshot strings are passed through untouched; this method neither builds nor
		/// checks their contents, and a null argument simply becomes a null element. Like every
		/// Bonsai method here, the values begin with coreUserId, clientTimestamp and end with
		/// fameLevel, famePoints, installId.
		/// </summary>
		public static string BonsaiInventorySnapshot(long coreUserId, long clientTimestamp, string inventorySnapshot, string boosterSnapshot, long hardCurrency, long softCurrency, int fameLevel, int famePoints, string installId)
		{
			// The index follows parameter order, so coreUserId sits at index 0 and installId at
			// index 8. new object[9] is nine nulls, one per value; adding or removing a parameter
			// means changing both arrays together.
			return JsonUtil.CreateEventJson(390016L, new object[]
			{
				coreUserId,
				clientTimestamp,
				inventorySnapshot,
				boosterSnapshot,
				hardCurrency,
				softCurrency,
				fameLevel,
				famePoints,
				installId
			}, new object[9]);
		}

		/// <summary>
		/// The first nine values, coreUserId through seed, occupy the same positions here as in
		/// BonsaiGameEnd2 and BonsaiGameEndStats2, so code reading any of the three can share those
		/// indices.
		/// </summary>
		public static string BonsaiGameStart2(long coreUserId, long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, long seed, int fameLevel, int famePoints, string installId)
		{
			return JsonUtil.CreateEventJson(390017L, new object[]
			{
				coreUserId,
				clientTimestamp,
				levelDefinitionId,
				levelIndex,
				areaId,
				tier,
				questId,
				gameStartTimestamp,
				seed,
				fameLevel,
				famePoints,
				installId
			}, new object[12]);
		}

		/// <summary>
		/// This has the same layout as BonsaiGameStart2, plus score, stars and gameEndReason
		/// inserted at indices 9 to 11 before the trailing three fields, for 15 values.
		/// gameEndReason is an int stored as given; no meaning for its values is defined here.
		/// </summary>
		public static string BonsaiGameEnd2(long coreUserId, long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, long seed, int score, int stars, int gameEndReason, int fameLevel, int famePoints, string installId)
		{
			return JsonUtil.CreateEventJson(390018L, new object[]
			{
				coreUserId,
				clientTimestamp,
				levelDefinitionId,
				levelIndex,
				areaId,
				tier,
				questId,
				gameStartTimestamp,
				seed,
				score,
				stars,
				gameEndReason,
				fameLevel,
				famePoints,
				installId
			}, new object[15]);
		}

		/// <summary>
		/// The target data is laid out group by group, not per target. targetId1 to 4 take indices
		/// 14 to 17, numNeeded1 to 4 take 18 to 21, and numCollected1 to 4 take 22 to 25. For
		/// example, target 2's needed count lands at index 19 and its collected count at index 23.
		/// </summary>
		public static string BonsaiGameEndStats2(long coreUserId, long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, long seed, int score, int stars, int gameEndReason, int movesGiven, int movesUsed, int targetId1, int targetId2, int targetId3, int targetId4, int numNeeded1, int numNeeded2, int numNeeded3, int numNeeded4, int numCollected1, int numCollected2, int numCollected3, int numCollected4, int reshuffles, int totalNumMatches, int goldBarSpend, int egpUsed, int boostersUsed, int fameLevel, int famePoints, string installId)
		{
			// With 34 values this is the longest Bonsai array. A misplaced entry would not fail to
			// compile, since all of them are boxed to object, so any reordering must keep this
			// list and the parameter list in step.
			return JsonUtil.CreateEventJson(390019L, new object[]
			{
				coreUserId,
				clientTimestamp,
				levelDefinitionId,
				levelIndex,
				areaId,
				tier,
				questId,
				gameStartTimestamp,
				seed,
				score,
				stars,
				gameEndReason,
				movesGiven,
				movesUsed,
				targetId1,
				targetId2,
				targetId3,
				targetId4,
				numNeeded1,
				numNeeded2,
				numNeeded3,
				numNeeded4,
				numCollected1,
				numCollected2,
				numCollected3,
				numCollected4,
				reshuffles,
				totalNumMatches,
				goldBarSpend,
				egpUsed,
				boostersUsed,
				fameLevel,
				famePoints,
				installId
			}, new object[34]);
		}

		/// <summary>
		/// Unlike the target groups in BonsaiGameEndStats2, goods and amounts are interleaved in
		/// pairs. goodsId1 is at index 5 and amount1 at 6, up to goodsId3 at 9 and amount3 at 10;
		/// fameLevel follows at 11.
		/// </summary>
		public static string BonsaiOrderGenerated3(long coreUserId, long clientTimestamp, long orderId, int difficulty, int batch, int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int fameLevel, int famePoints, string installId)
		{
			// orderId is a long here, while BonsaiOrderBoardInteraction takes orderID as an int.
			// The same conceptual id is therefore boxed as Int64 in one event and Int32 in the
			// other.
			return JsonUtil.CreateEventJson(390020L, new object[]
			{
				coreUserId,
				clientTimestamp,
				orderId,
				difficulty,
				batch,
				goodsId1,
				amount1,
				goodsId2,
				amount2,
				goodsId3,
				amount3,
				fameLevel,
				famePoints,
				installId
			}, new object[14]);
		}

		/// <summary>
		/// goodsId is boxed as an Int32, while amount and balance are boxed as Int64 even when they
		/// are small. The boxed type follows the declared parameter type, not the value.
		/// </summary>
		public static string BonsaiRecipePurchaseEvent(long coreUserId, long clientTimestamp, int goodsId, long amount, long balance, int fameLevel, int famePoints, string installId)
		{
			return JsonUtil.CreateEventJson(390021L, new object[]
			{
				coreUserId,
				clientTimestamp,
				goodsId,
				amount,
				balance,
				fameLevel,
				famePoints,
				installId
			}, new object[8]);
		}

		/// <summary>
		/// The board snapshot string is forwarded as is, giving a six-value array with the standard
		/// Bonsai prefix and suffix.
		/// </summary>
		public static string BonsaiOrderBoardSnapshot(long coreUserId, long clientTimestamp, string orderBoardSnapshot, int fameLevel, int famePoints, string installId)
		{
			return JsonUtil.CreateEventJson(390022L, new object[]
			{
				coreUserId,
				clientTimestamp,
				orderBoardSnapshot,
				fameLevel,
				famePoints,
				installId
			}, new object[6]);
		}

		/// <summary>
		/// orderID and orderPosition are ints, and actionStatus is an int code passed through
		/// without any range check.
		/// </summary>
		public static string BonsaiOrderBoardInteraction(long coreUserId, long clientTimestamp, int orderID, int orderPosition, int actionStatus, int fameLevel, int famePoints, string installId)
		{
			return JsonUtil.CreateEventJson(390023L, new object[]
			{
				coreUserId,
				clientTimestamp,
				orderID,
				orderPosition,
				actionStatus,
				fameLevel,
				famePoints,
				installId
			}, new object[8]);
		}

		/// <summary>
		/// tutorialId is a string here, not a numeric id. Any format rules for it belong to the
		/// caller.
		/// </summary>
		public static string BonsaiFtueInteraction(long coreUserId, long clientTimestamp, string tutorialId, int fameLevel, int famePoints, string installId)
		{
			return JsonUtil.CreateEventJson(390024L, new object[]
			{
				coreUserId,
				clientTimestamp,
				tutorialId,
				fameLevel,
				famePoints,
				installId
			}, new object[6]);
		}

		/// <summary>
		/// Breaker methods open with coreUserId, clientFlavourId, installId, so installId sits at
		/// index 2 rather than last as in the Bonsai group. extraInfo is the final string, at index
		/// 9.
		/// </summary>
		public static string BreakerGameStartInfo(long coreUserId, long clientFlavourId, string installId, long timeSeconds, int levelId, long gameRoundId, long seed, long levelDefinitionId, long progressionDefinitionId, string extraInfo)
		{
			return JsonUtil.CreateEventJson(400001L, new object[]
			{
				coreUserId,
				clientFlavourId,
				installId,
				timeSeconds,
				levelId,
				gameRoundId,
				seed,
				levelDefinitionId,
				progressionDefinitionId,
				extraInfo
			}, new object[10]);
		}

		/// <summary>
		/// This is the only Breaker method here without a timeSeconds value. Most round details,
		/// such as stuffInLevel, the powerUps fields, energyBalance, lostBallSpeeds, comboHistory
		/// and ballHits, arrive as preformatted strings that this method does not inspect.
		/// </summary>
		public static string BreakerGameRoundCounters3(long coreUserId, long clientFlavourId, string installId, int levelId, long levelDefinitionId, long gameRoundId, long progressionDefinitionId, int gameEndReason, int gameModeId, int duration, string stuffInLevel, string stuffBroken, string powerUpsInLevel, string powerUpsSpawned, string powerUpsCollected, string powerUpsUsed, string powerUpsDiscarded, string powerUpsDetails, string energyBalance, int ballsLost, string lostBallSpeeds, string projectilesSpawned, string projectilesHitPaddle, int timeInPauseMode, int numTimesInPauseMode, int energyAtGameEnd, string comboHistory, string ballHits, string customText)
		{
			// The 29 values alternate between ints and strings in no regular pattern. For example,
			// ballsLost at index 19 is an int while its neighbours energyBalance and
			// lostBallSpeeds are strings, so positions must be checked one by one when editing.
			return JsonUtil.CreateEventJson(400004L, new object[]
			{
				coreUserId,
				clientFlavourId,
				installId,
				levelId,
				levelDefinitionId,
				gameRoundId,
				progressionDefinitionId,
				gameEndReason,
				gameModeId,
				duration,
				stuffInLevel,
				stuffBroken,
				powerUpsInLevel,
				powerUpsSpawned,
				powerUpsCollected,
				powerUpsUsed,
				powerUpsDiscarded,
				powerUpsDetails,
				energyBalance,
				ballsLost,
				lostBallSpeeds,
				projectilesSpawned,
				projectilesHitPaddle,
				timeInPauseMode,
				numTimesInPauseMode,
				energyAtGameEnd,
				comboHistory,
				ballHits,
				customText
			}, new object[29]);
		}

		/// <summary>
		/// mapSessionId sits at index 4 here, matching BreakerChestTransaction and both map session
		/// methods, so a reader can correlate those events on one position.
		/// </summary>
		public static string BreakerItemUpgrade(long coreUserId, long clientFlavourId, string installId, long timeSeconds, long mapSessionId, int levelId, int channel, int itemTypeId, int currentItemLevel, int scCost, int cardCost, string customText)
		{
			return JsonUtil.CreateEventJson(400005L, new object[]
			{
				coreUserId,
				clientFlavourId,
				installId,
				timeSeconds,
				mapSessionId,
				levelId,
				channel,
				itemTypeId,
				currentItemLevel,
				scCost,
				cardCost,
				customText
			}, new object[12]);
		}

		/// <summary>
		/// scCost and hcCost are separate ints at indices 7 and 8, and chestContent is a free-form
		/// string at index 9.
		/// </summary>
		public static string BreakerChestTransaction(long coreUserId, long clientFlavourId, string installId, long timeSeconds, long mapSessionId, int chestType, int channel, int scCost, int hcCost, string chestContent, string customText)
		{
			return JsonUtil.CreateEventJson(400006L, new object[]
			{
				coreUserId,
				clientFlavourId,
				installId,
				timeSeconds,
				mapSessionId,
				chestType,
				channel,
				scCost,
				hcCost,
				chestContent,
				customText
			}, new object[11]);
		}

		/// <summary>
		/// transactionType is a long but transactionSubType is an int, and amount and balance are
		/// longs. Unlike the upgrade and chest events, this one carries no mapSessionId.
		/// </summary>
		public static string BreakerItemTransaction(long coreUserId, long clientFlavourId, string installId, long timeSeconds, int itemTypeId, long transactionType, int transactionSubType, long amount, long balance, string details)
		{
			return JsonUtil.CreateEventJson(400007L, new object[]
			{
				coreUserId,
				clientFlavourId,
				installId,
				timeSeconds,
				itemTypeId,
				transactionType,
				transactionSubType,
				amount,
				balance,
				details
			}, new object[10]);
		}

		/// <summary>
		/// BreakerMapSessionStart and BreakerMapSessionEnd have identical signatures and differ
		/// only in their ids, 400008 and 400009. Calling the wrong one compiles fine and yields the
		/// other event.
		/// </summary>
		public static string BreakerMapSessionStart(long coreUserId, long clientFlavourId, string installId, long timeSeconds, long mapSessionId, int sagaLevelId, string customtext)
		{
			return JsonUtil.CreateEventJson(400008L, new object[]
			{
				coreUserId,
				clientFlavourId,
				installId,
				timeSeconds,
				mapSessionId,
				sagaLevelId,
				customtext
			}, new object[7]);
		}

		/// <summary>
		/// The parameter is spelled customtext here, in lower case, while the other Breaker methods
		/// use customText. Only the position of the value matters in the array.
		/// </summary>
		public static string BreakerMapSessionEnd(long coreUserId, long clientFlavourId, string installId, long timeSeconds, long mapSessionId, int sagaLevelId, string customtext)
		{
			return JsonUtil.CreateEventJson(400009L, new object[]
			{
				coreUserId,
				clientFlavourId,
				installId,
				timeSeconds,
				mapSessionId,
				sagaLevelId,
				customtext
			}, new object[7]);
		}

		/// <summary>
		/// This method and several other Shutupn methods take only coreUserId and produce a
		/// one-element array with one null in the second array. They differ from each other only in
		/// the id passed.
		/// </summary>
		public static string ShutupnEnterPhoneNumber(long coreUserId)
		{
			// For example, ShutupnEnterPhoneNumber(42) calls CreateEventJson(471100L, { 42L }, {
			// null }).
			return JsonUtil.CreateEventJson(471100L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		public static string ShutupnVerifyPhoneNumber(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471101L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		public static string ShutupnPickUsername(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471102L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		public static string ShutupnEnterPinCode(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471103L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		/// <summary>
		/// numAccessoriesEquipped is an int at index 1, forwarded without a lower or upper bound.
		/// </summary>
		public static string ShutupnEnterWardrobe(long coreUserId, int numAccessoriesEquipped)
		{
			return JsonUtil.CreateEventJson(471105L, new object[]
			{
				coreUserId,
				numAccessoriesEquipped
			}, new object[2]);
		}

		/// <summary>
		/// The three counts follow coreUserId in declaration order, at indices 1 to 3.
		/// </summary>
		public static string ShutupnEnterFriendsList(long coreUserId, int numFriends, int numInvitations, int numUnread)
		{
			return JsonUtil.CreateEventJson(471106L, new object[]
			{
				coreUserId,
				numFriends,
				numInvitations,
				numUnread
			}, new object[4]);
		}

		/// <summary>
		/// friendUserId is a long like coreUserId, so swapping the two arguments compiles without
		/// error and silently swaps the users in the event.
		/// </summary>
		public static string ShutupnEnterConversation(long coreUserId, long friendUserId, int numMessages)
		{
			return JsonUtil.CreateEventJson(471107L, new object[]
			{
				coreUserId,
				friendUserId,
				numMessages
			}, new object[3]);
		}

		public static string ShutupnEnterNewMessage(long coreUserId, long friendUserId)
		{
			return JsonUtil.CreateEventJson(471108L, new object[]
			{
				coreUserId,
				friendUserId
			}, new object[2]);
		}

		/// <summary>
		/// hasQuickText is boxed as a Boolean, the only bool in the Shutupn group. Similarly named
		/// flags elsewhere, such as accepted, accept and hasAvatarSmiley, are ints.
		/// </summary>
		public static string ShutupnEnterContinueMessage(long coreUserId, long friendUserId, bool hasQuickText)
		{
			return JsonUtil.CreateEventJson(471109L, new object[]
			{
				coreUserId,
				friendUserId,
				hasQuickText
			}, new object[3]);
		}

		/// <summary>
		/// numMessageObjects is an int passed as is.
		/// </summary>
		public static string ShutupnPreviewingMessage(long coreUserId, int numMessageObjects)
		{
			return JsonUtil.CreateEventJson(471110L, new object[]
			{
				coreUserId,
				numMessageObjects
			}, new object[2]);
		}

		public static string ShutupnEnterSettings(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471111L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		public static string ShutupnEnterUserSearch(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471112L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		/// <summary>
		/// This has the same shape as ShutupnEnterNewMessage, two longs, but uses its own id,
		/// 471113.
		/// </summary>
		public static string ShutupnEnterNewFriendRequestMessage(long coreUserId, long friendUserId)
		{
			return JsonUtil.CreateEventJson(471113L, new object[]
			{
				coreUserId,
				friendUserId
			}, new object[2]);
		}

		/// <summary>
		/// durationMillis is an int, so a caller holding a long elapsed time must narrow it
		/// explicitly before calling. Values above int.MaxValue cannot be passed.
		/// </summary>
		public static string ShutupnWaitedForGenerateHead(long coreUserId, int durationMillis)
		{
			return JsonUtil.CreateEventJson(471114L, new object[]
			{
				coreUserId,
				durationMillis
			}, new object[2]);
		}

		/// <summary>
		/// The ten sticker slots are fixed positions 1 to 10, with totalCount at index 11. The
		/// method does not relate totalCount to how many slots are filled or non-null.
		/// </summary>
		public static string ShutupnStickersUsage(long coreUserId, string sticker01, string sticker02, string sticker03, string sticker04, string sticker05, string sticker06, string sticker07, string sticker08, string sticker09, string sticker10, int totalCount)
		{
			return JsonUtil.CreateEventJson(471115L, new object[]
			{
				coreUserId,
				sticker01,
				sticker02,
				sticker03,
				sticker04,
				sticker05,
				sticker06,
				sticker07,
				sticker08,
				sticker09,
				sticker10,
				totalCount
			}, new object[12]);
		}

		/// <summary>
		/// This has the same twelve-value layout as ShutupnStickersUsage and differs only in its
		/// id, 471116.
		/// </summary>
		public static string ShutupnAnimatedStickersUsage(long coreUserId, string sticker01, string sticker02, string sticker03, string sticker04, string sticker05, string sticker06, string sticker07, string sticker08, string sticker09, string sticker10, int totalCount)
		{
			return JsonUtil.CreateEventJson(471116L, new object[]
			{
				coreUserId,
				sticker01,
				sticker02,
				sticker03,
				sticker04,
				sticker05,
				sticker06,
				sticker07,
				sticker08,
				sticker09,
				sticker10,
				totalCount
			}, new object[12]);
		}

		/// <summary>
		/// background is a string and hasAvatarSmiley is an int, not a bool. messageLength is an
		/// int at index 4.
		/// </summary>
		public static string ShutupnMessageSent(long coreUserId, long receiverUserId, string background, int hasAvatarSmiley, int messageLength)
		{
			return JsonUtil.CreateEventJson(471117L, new object[]
			{
				coreUserId,
				receiverUserId,
				background,
				hasAvatarSmiley,
				messageLength
			}, new object[5]);
		}

		/// <summary>
		/// accepted is an int, and whatever number the caller passes is recorded.
		/// </summary>
		public static string ShutupnFriendRequestRespond(long coreUserId, int accepted)
		{
			return JsonUtil.CreateEventJson(471118L, new object[]
			{
				coreUserId,
				accepted
			}, new object[2]);
		}

		public static string ShutupnEnterTakeASelfie(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471119L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		public static string ShutupnTakeSelfieAttempt(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471120L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		/// <summary>
		/// This is paired by name with ShutupnTakeSelfieAttempt, but it takes the extra int accept,
		/// giving two values instead of one.
		/// </summary>
		public static string ShutupnTakeSelfieAttemptResponse(long coreUserId, int accept)
		{
			return JsonUtil.CreateEventJson(471121L, new object[]
			{
				coreUserId,
				accept
			}, new object[2]);
		}

		/// <summary>
		/// reportedResult is an int code with no range enforced here.
		/// </summary>
		public static string ShutupnGeneratedHeadResult(long coreUserId, int reportedResult)
		{
			return JsonUtil.CreateEventJson(471122L, new object[]
			{
				coreUserId,
				reportedResult
			}, new object[2]);
		}

		public static string ShutupnChangedPhoneNumber(long coreUserId)
		{
			return JsonUtil.CreateEventJson(471123L, new object[]
			{
				coreUserId
			}, new object[1]);
		}

		/// <summary>
		/// fromUserId is a long at index 1; as in the other two-user events, an argument swap with
		/// coreUserId would compile.
		/// </summary>
		public static string ShutupnReadUnreadMessage(long coreUserId, long fromUserId)
		{
			return JsonUtil.CreateEventJson(471124L, new object[]
			{
				coreUserId,
				fromUserId
			}, new object[2]);
		}

		/// <summary>
		/// This is the only Stritz method here without installId; levelId follows coreUserId
		/// directly at index 1.
		/// </summary>
		public static string StritzChinaLevelInteraction(long coreUserId, int levelId, int numberInteractions, int numSuccessfulInteractions, int blocksCleared, int scoreIncrement, int movesRemaining, int objectiveLevel)
		{
			return JsonUtil.CreateEventJson(1002001L, new object[]
			{
				coreUserId,
				levelId,
				numberInteractions,
				numSuccessfulInteractions,
				blocksCleared,
				scoreIncrement,
				movesRemaining,
				objectiveLevel
			}, new object[8]);
		}

		/// <summary>
		/// levelDefinitionId is an int here, whereas the Stritz methods take it as a long, so the
		/// same field is boxed with different types across these events.
		/// </summary>
		public static string JuegoChinaGameInterruption(long coreUserId, long gameRoundId, int levelDefinitionId, int levelId, int gameInterruptionReasonId)
		{
			return JsonUtil.CreateEventJson(1002002L, new object[]
			{
				coreUserId,
				gameRoundId,
				levelDefinitionId,
				levelId,
				gameInterruptionReasonId
			}, new object[5]);
		}

		/// <summary>
		/// The values after levelDefinitionId are per-swipe ints, from success through
		/// targetRemaining, at indices 5 to 12. timeMilliseconds comes last as a long.
		/// </summary>
		public static string StritzChinaLevelSwipe(long coreUserId, string installId, long gameRoundId, int levelId, long levelDefinitionId, int success, int specialCandy, int hintId, int matchSize, int blocksCleared, int scoreIncrement, int movesRemaining, int targetRemaining, long timeMilliseconds)
		{
			return JsonUtil.CreateEventJson(1002004L, new object[]
			{
				coreUserId,
				installId,
				gameRoundId,
				levelId,
				levelDefinitionId,
				success,
				specialCandy,
				hintId,
				matchSize,
				blocksCleared,
				scoreIncrement,
				movesRemaining,
				targetRemaining,
				timeMilliseconds
			}, new object[14]);
		}

		/// <summary>
		/// timeMilliseconds comes before movesRemaining here; in BreakerLevelSwipe-style ordering
		/// those fields appear the other way round, so positions are not interchangeable.
		/// </summary>
		public static string StritzChinaHintShown(long coreUserId, string installId, long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int movesRemaining)
		{
			return JsonUtil.CreateEventJson(1002005L, new object[]
			{
				coreUserId,
				installId,
				gameRoundId,
				levelId,
				levelDefinitionId,
				timeMilliseconds,
				movesRemaining
			}, new object[7]);
		}

		/// <summary>
		/// This method and the two after it share one signature and differ only in their ids,
		/// 1002006, 1002007 and 1002008. Choosing the method picks the event.
		/// </summary>
		public static string StritzChinaTutorialGUIShown(long coreUserId, string installId, long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int tutorialType)
		{
			return JsonUtil.CreateEventJson(1002006L, new object[]
			{
				coreUserId,
				installId,
				gameRoundId,
				levelId,
				levelDefinitionId,
				timeMilliseconds,
				tutorialType
			}, new object[7]);
		}

		/// <summary>
		/// tutorialType is an int at index 6, the last value, as in the other two tutorial methods.
		/// </summary>
		public static string StritzChinaTutorialGUIClicked(long coreUserId, string installId, long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int tutorialType)
		{
			return JsonUtil.CreateEventJson(1002007L, new object[]
			{
				coreUserId,
				installId,
				gameRoundId,
				levelId,
				levelDefinitionId,
				timeMilliseconds,
				tutorialType
			}, new object[7]);
		}

		/// <summary>
		/// The array layout is the same as in the two methods above; only the id 1002008
		/// distinguishes the resulting event.
		/// </summary>
		public static string StritzChinaCustomTutorialGUIClick(long coreUserId, string installId, long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int tutorialType)
		{
			return JsonUtil.CreateEventJson(1002008L, new object[]
			{
				coreUserId,
				installId,
				gameRoundId,
				levelId,
				levelDefinitionId,
				timeMilliseconds,
				tutorialType
			}, new object[7]);
		}

		/// <summary>
		/// inviteId and funnelId are strings at indices 4 and 8. highestlevelId, spelled with a
		/// lower-case l, is an int at index 3.
		/// </summary>
		public static string AppChinaInviteSent2(long coreUserId, string installId, long timeMilliseconds, int highestlevelId, string inviteId, int templateId, int sendMethod, int guiId, string funnelId)
		{
			return JsonUtil.CreateEventJson(1002013L, new object[]
			{
				coreUserId,
				installId,
				timeMilliseconds,
				highestlevelId,
				inviteId,
				templateId,
				sendMethod,
				guiId,
				funnelId
			}, new object[9]);
		}

		/// <summary>
		/// There is no installId here, so timeMilliseconds moves up to index 1, compared with index
		/// 2 in the neighbouring methods.
		/// </summary>
		public static string AppChinaInviteProcessed2(long coreUserId, long timeMilliseconds, string inviteId, string funnelId)
		{
			return JsonUtil.CreateEventJson(1002014L, new object[]
			{
				coreUserId,
				timeMilliseconds,
				inviteId,
				funnelId
			}, new object[4]);
		}

		/// <summary>
		/// AppGuiInteraction3 and AppGuiLeft3 have identical signatures, with guiId and
		/// guiElementId as ints. They are told apart only by their ids.
		/// </summary>
		public static string AppGuiInteraction3(long coreUserId, string installId, long timeMilliseconds, int guiId, int guiElementId, string funnelId)
		{
			return JsonUtil.CreateEventJson(1002015L, new object[]
			{
				coreUserId,
				installId,
				timeMilliseconds,
				guiId,
				guiElementId,
				funnelId
			}, new object[6]);
		}

		/// <summary>
		/// This has the same six-value layout as AppGuiInteraction3, with id 1002016.
		/// </summary>
		public static string AppGuiLeft3(long coreUserId, string installId, long timeMilliseconds, int guiId, int guiElementId, string funnelId)
		{
			return JsonUtil.CreateEventJson(1002016L, new object[]
			{
				coreUserId,
				installId,
				timeMilliseconds,
				guiId,
				guiElementId,
				funnelId
			}, new object[6]);
		}

		/// <summary>
		/// Index 4 holds the string sourceScreen, where the two methods above hold the int
		/// guiElementId. Code reading that position must expect a different type.
		/// </summary>
		public static string AppGuiShown4(long coreUserId, string installId, long timeMilliseconds, int guiId, string sourceScreen, string funnelId)
		{
			return JsonUtil.CreateEventJson(1002017L, new object[]
			{
				coreUserId,
				installId,
				timeMilliseconds,
				guiId,
				sourceScreen,
				funnelId
			}, new object[6]);
		}

		/// <summary>
		/// redeemResult is an int at index 4, and funnelId stays last, as in the other GUI events.
		/// </summary>
		public static string AppChinaInviteeRedeemResult(long coreUserId, string installId, long timeMilliseconds, int guiId, int redeemResult, string funnelId)
		{
			return JsonUtil.CreateEventJson(1002018L, new object[]
			{
				coreUserId,
				installId,
				timeMilliseconds,
				guiId,
				redeemResult,
				funnelId
			}, new object[6]);
		}

		/// <summary>
		/// Myling methods open with coreUserId, installId, clientFlavourId, clientTimestamp.
		/// installId comes before clientFlavourId, the reverse of the Breaker order; because one is
		/// a string and one a long, a swapped argument fails to compile.
		/// </summary>
		public static string MylingAppCandySurpriseReceived(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, string candySurpriseClientId, int candySurpriseType, int candySurpriseSource, long gameRoundId, int levelId, int movesMade)
		{
			return JsonUtil.CreateEventJson(3100000L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				candySurpriseClientId,
				candySurpriseType,
				candySurpriseSource,
				gameRoundId,
				levelId,
				movesMade
			}, new object[10]);
		}

		/// <summary>
		/// candySurpriseReward is a string at index 6, and candySurpriseClientId sits at index 4,
		/// matching the received event.
		/// </summary>
		public static string MylingAppCandySurpriseOpened(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, string candySurpriseClientId, int candySurpriseType, string candySurpriseReward)
		{
			return JsonUtil.CreateEventJson(3100001L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				candySurpriseClientId,
				candySurpriseType,
				candySurpriseReward
			}, new object[7]);
		}

		/// <summary>
		/// candySurpriseClientId is carried here too, at index 4. itemType is a long, while amount,
		/// balance and unlockAmount are ints.
		/// </summary>
		public static string MylingAppChampionPieceCollected(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, string candySurpriseClientId, int collectionType, long itemType, int amount, int balance, int unlockAmount, int levelId, long gameRoundId)
		{
			return JsonUtil.CreateEventJson(3100010L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				candySurpriseClientId,
				collectionType,
				itemType,
				amount,
				balance,
				unlockAmount,
				levelId,
				gameRoundId
			}, new object[12]);
		}

		/// <summary>
		/// preGameBoosterUse, championsAvailable and candySurpriseCreated are strings passed
		/// through unparsed. gameMode is also a string.
		/// </summary>
		public static string MylingAppGameStartInfo(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, long gameRoundId, int levelId, long levelDefinitionId, string gameMode, int initialMovesLimit, string preGameBoosterUse, int championUsed, string championsAvailable, int playerLevelProgression, string candySurpriseCreated)
		{
			return JsonUtil.CreateEventJson(3100020L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				gameRoundId,
				levelId,
				levelDefinitionId,
				gameMode,
				initialMovesLimit,
				preGameBoosterUse,
				championUsed,
				championsAvailable,
				playerLevelProgression,
				candySurpriseCreated
			}, new object[14]);
		}

		/// <summary>
		/// gameBoosterUse and gameCounters are strings. candySurpriseGiven is an int, not a bool.
		/// </summary>
		public static string MylingAppGameEndInfo(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, long gameRoundId, int levelId, long levelDefinitionId, int gameEndReason, int score, int stars, int movesMade, int movesLeft, int championUsed, string gameBoosterUse, int candySurpriseGiven, string gameCounters)
		{
			return JsonUtil.CreateEventJson(3100021L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				gameRoundId,
				levelId,
				levelDefinitionId,
				gameEndReason,
				score,
				stars,
				movesMade,
				movesLeft,
				championUsed,
				gameBoosterUse,
				candySurpriseGiven,
				gameCounters
			}, new object[16]);
		}

		/// <summary>
		/// The first 14 values match MylingAppGameStartInfo position for position. The four
		/// dynamicDifficulty values are appended at indices 14 to 17, so moving callers to this
		/// version leaves existing positions unchanged.
		/// </summary>
		public static string MylingAppGameStartInfo2(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, long gameRoundId, int levelId, long levelDefinitionId, string gameMode, int initialMovesLimit, string preGameBoosterUse, int championUsed, string championsAvailable, int playerLevelProgression, string candySurpriseCreated, int dynamicDifficulty, int dynamicDifficultyTriggerType, int dynamicDifficultyMethodType, string dynamicDifficultyModifier)
		{
			return JsonUtil.CreateEventJson(3100024L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				gameRoundId,
				levelId,
				levelDefinitionId,
				gameMode,
				initialMovesLimit,
				preGameBoosterUse,
				championUsed,
				championsAvailable,
				playerLevelProgression,
				candySurpriseCreated,
				dynamicDifficulty,
				dynamicDifficultyTriggerType,
				dynamicDifficultyMethodType,
				dynamicDifficultyModifier
			}, new object[18]);
		}

		/// <summary>
		/// bankFloor comes before bankCap here, the opposite of the Rakdos piggy bank events, so
		/// copied arguments must not be reordered by analogy.
		/// </summary>
		public static string MylingGotPiggyBank(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, string bankType, int bankFloor, int bankCap)
		{
			return JsonUtil.CreateEventJson(3100025L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				bankType,
				bankFloor,
				bankCap
			}, new object[7]);
		}

		/// <summary>
		/// bankBalance at index 5 precedes the bank description fields, which keep the
		/// floor-then-cap order.
		/// </summary>
		public static string MylingPiggyBankPurchase(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, long gameRoundId, int bankBalance, string bankType, int bankFloor, int bankCap)
		{
			return JsonUtil.CreateEventJson(3100026L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				gameRoundId,
				bankBalance,
				bankType,
				bankFloor,
				bankCap
			}, new object[9]);
		}

		/// <summary>
		/// amount and bankBalance are ints at indices 7 and 8. levelDefinitionId is a long at index
		/// 5, placed before the int levelId at index 6.
		/// </summary>
		public static string MylingPiggyBankBalanceUpdated(long coreUserId, string installId, long clientFlavourId, long clientTimestamp, long gameRoundId, long levelDefinitionId, int levelId, int amount, int bankBalance, string bankType, int bankFloor, int bankCap)
		{
			return JsonUtil.CreateEventJson(3100027L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				clientTimestamp,
				gameRoundId,
				levelDefinitionId,
				levelId,
				amount,
				bankBalance,
				bankType,
				bankFloor,
				bankCap
			}, new object[12]);
		}

		/// <summary>
		/// This has 65 values and the only double in this file, lowestPctHP, at index 39.
		/// dungeonIsMythic is boxed as a Boolean, and damage and healing totals are longs.
		/// unused_osname is still passed and holds index 17.
		/// </summary>
		public static string TapCraftEncounterComplete(long coreUserId, string installId, long logts, long occurts, string gameid, string skuid, int playerLevel, string sid, string eid, string gameversion, string region, string ipaddress, string countryid, string languageid, string timezone, string hardwarefamily, string devicetypeid, string unused_osname, string osinfoid, string playerClass, int playerPowerLevel, string participationType, string participationSegment, string dungeonName, int dungeonTier, int dungeonDifficulty, bool dungeonIsMythic, string uniqueDungeonId, string encounter, int encounterPowerLevel, int minPlayerCount, int maxPlayerCount, int totalDeaths, int totalLives, int encounterTime, int participationTime, int aliveTime, int autoTime, string encounterResult, double lowestPctHP, long playerDamageDealt, long playerDamageReceived, long healingSelf, long healingOther, long healingReceived, int objectsTapped, int manaCollected, int slot1UseCount, int slot2UseCount, int slot3UseCount, int slot4UseCount, int slot5UseCount, int totalEncounterEnemies, int enemiesFaced, int enemiesDefeated, int interrupts, int interruptsPossible, int totalManaUsed, int totalManaGenerated, int combosInitiated, int combosSuccessful, int combosPossible, int consumablesCountHealth, int consumablesCountMana, int consumablesCountResurrection)
		{
			return JsonUtil.CreateEventJson(4000000L, new object[]
			{
				coreUserId,
				installId,
				logts,
				occurts,
				gameid,
				skuid,
				playerLevel,
				sid,
				eid,
				gameversion,
				region,
				ipaddress,
				countryid,
				languageid,
				timezone,
				hardwarefamily,
				devicetypeid,
				unused_osname,
				osinfoid,
				playerClass,
				playerPowerLevel,
				participationType,
				participationSegment,
				dungeonName,
				dungeonTier,
				dungeonDifficulty,
				dungeonIsMythic,
				uniqueDungeonId,
				encounter,
				encounterPowerLevel,
				minPlayerCount,
				maxPlayerCount,
				totalDeaths,
				totalLives,
				encounterTime,
				participationTime,
				aliveTime,
				autoTime,
				encounterResult,
				lowestPctHP,
				playerDamageDealt,
				playerDamageReceived,
				healingSelf,
				healingOther,
				healingReceived,
				objectsTapped,
				manaCollected,
				slot1UseCount,
				slot2UseCount,
				slot3UseCount,
				slot4UseCount,
				slot5UseCount,
				totalEncounterEnemies,
				enemiesFaced,
				enemiesDefeated,
				interrupts,
				interruptsPossible,
				totalManaUsed,
				totalManaGenerated,
				combosInitiated,
				combosSuccessful,
				combosPossible,
				consumablesCountHealth,
				consumablesCountMana,
				consumablesCountResurrection
			}, new object[65]);
		}

		/// <summary>
		/// The first 28 values, through uniqueDungeonId at index 27, match
		/// TapCraftEncounterComplete exactly, and the layouts diverge after that. Slot data here is
		/// interleaved per slot as name, level and use count, starting at index 46, while the
		/// encounter event carries only five use counts in a row.
		/// </summary>
		public static string TapCraftDungeonComplete(long coreUserId, string installId, long logts, long occurts, string gameid, string skuid, int playerLevel, string sid, string eid, string gameversion, string region, string ipaddress, string countryid, string languageid, string timezone, string hardwarefamily, string devicetypeid, string unused_osname, string osinfoid, string playerClass, int playerPowerLevel, string participationType, string participationSegment, string dungeonName, int dungeonTier, int dungeonDifficulty, bool dungeonIsMythic, string uniqueDungeonId, string dungeonResult, int minPlayerCount, int maxPlayerCount, int observedPlayers, int totalDeaths, int totalLives, int totalPartyWipes, int dungeonTime, int participationTime, int aliveTime, int autoTime, string lootStatus, int lootItemsDropped, long playerDamageDealt, long playerDamageReceived, long healingSelf, long healingOther, long healingReceived, string slot1Name, int slot1Level, int slot1UseCount, string slot2Name, int slot2Level, int slot2UseCount, string slot3Name, int slot3Level, int slot3UseCount, string slot4Name, int slot4Level, int slot4UseCount, string slot5Name, int slot5Level, int slot5UseCount, int totalDungeonEnemies, int enemiesFaced, int enemiesDefeated, int consumablesCountHealth, int consumablesCountMana, int consumablesCountResurrection)
		{
			return JsonUtil.CreateEventJson(4000001L, new object[]
			{
				coreUserId,
				installId,
				logts,
				occurts,
				gameid,
				skuid,
				playerLevel,
				sid,
				eid,
				gameversion,
				region,
				ipaddress,
				countryid,
				languageid,
				timezone,
				hardwarefamily,
				devicetypeid,
				unused_osname,
				osinfoid,
				playerClass,
				playerPowerLevel,
				participationType,
				participationSegment,
				dungeonName,
				dungeonTier,
				dungeonDifficulty,
				dungeonIsMythic,
				uniqueDungeonId,
				dungeonResult,
				minPlayerCount,
				maxPlayerCount,
				observedPlayers,
				totalDeaths,
				totalLives,
				totalPartyWipes,
				dungeonTime,
				participationTime,
				aliveTime,
				autoTime,
				lootStatus,
				lootItemsDropped,
				playerDamageDealt,
				playerDamageReceived,
				healingSelf,
				healingOther,
				healingReceived,
				slot1Name,
				slot1Level,
				slot1UseCount,
				slot2Name,
				slot2Level,
				slot2UseCount,
				slot3Name,
				slot3Level,
				slot3UseCount,
				slot4Name,
				slot4Level,
				slot4UseCount,
				slot5Name,
				slot5Level,
				slot5UseCount,
				totalDungeonEnemies,
				enemiesFaced,
				enemiesDefeated,
				consumablesCountHealth,
				consumablesCountMana,
				consumablesCountResurrection
			}, new object[67]);
		}

		/// <summary>
		/// The parameters gameRoundIdd and levellD are used as spelled. There are three numNeeded
		/// values but a single numCollected, so index 13 holds the only collected count.
		/// </summary>
		public static string RakdosBlockerMarathonEndGameStats(long coreUserId, string installId, long gameRoundIdd, int levellD, long levelDefinitionId, int maxPreviousTargetReached, int gameEndReason, string blockerType, int numSeeded, int numSpawned, int numNeeded1, int numNeeded2, int numNeeded3, int numCollected, int maxTargetReached, int movesStart, int shuffleCounter, int gbTransactionCounter, int gbSpent, string boosters, int egpCounter)
		{
			return JsonUtil.CreateEventJson(7900401L, new object[]
			{
				coreUserId,
				installId,
				gameRoundIdd,
				levellD,
				levelDefinitionId,
				maxPreviousTargetReached,
				gameEndReason,
				blockerType,
				numSeeded,
				numSpawned,
				numNeeded1,
				numNeeded2,
				numNeeded3,
				numCollected,
				maxTargetReached,
				movesStart,
				shuffleCounter,
				gbTransactionCounter,
				gbSpent,
				boosters,
				egpCounter
			}, new object[21]);
		}

		/// <summary>
		/// liveOpId is an int here but a long in RakdosTvTTeamMilestoneReached2, so the two events
		/// box it with different types.
		/// </summary>
		public static string RakdosTreasuresSagaSnapshot(long coreUserId, string installId, int liveOpId, int highestLevelUnlocked, int chest1Level, int chest2Level, int chest3Level)
		{
			return JsonUtil.CreateEventJson(7900410L, new object[]
			{
				coreUserId,
				installId,
				liveOpId,
				highestLevelUnlocked,
				chest1Level,
				chest2Level,
				chest3Level
			}, new object[7]);
		}

		/// <summary>
		/// installFlavourId is a long at index 2, and teamId is a string at index 3.
		/// </summary>
		public static string RakdosTvTTeamMilestoneReached2(long coreUserId, string installId, long installFlavourId, string teamId, long liveOpId, int milestone)
		{
			return JsonUtil.CreateEventJson(7900425L, new object[]
			{
				coreUserId,
				installId,
				installFlavourId,
				teamId,
				liveOpId,
				milestone
			}, new object[6]);
		}

		/// <summary>
		/// The first eight values, coreUserId through clientUniqueEventId, are shared with the
		/// balance and purchase events that follow. bankCap precedes bankFloor here, the reverse of
		/// the Myling order.
		/// </summary>
		public static string RakdosPiggyBankReceived(long coreUserId, string installId, long clientFlavourId, int garreraAppId, long timeSeconds, long clientMsts, string clientDt, long clientUniqueEventId, int bankType, int timed, int bankCap, int bankFloor)
		{
			return JsonUtil.CreateEventJson(7900430L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				garreraAppId,
				timeSeconds,
				clientMsts,
				clientDt,
				clientUniqueEventId,
				bankType,
				timed,
				bankCap,
				bankFloor
			}, new object[12]);
		}

		/// <summary>
		/// levelId is a long here, unlike the int levelId in most other methods. bankAmount and
		/// bankBalance are ints at indices 11 and 12.
		/// </summary>
		public static string RakdosPiggyBankBalanceUpdated(long coreUserId, string installId, long clientFlavourId, int garreraAppId, long timeSeconds, long clientMsts, string clientDt, long clientUniqueEventId, long gameRoundId, long levelDefinitionId, long levelId, int bankAmount, int bankBalance, int bankType, int timed, int bankCap, int bankFloor)
		{
			return JsonUtil.CreateEventJson(7900431L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				garreraAppId,
				timeSeconds,
				clientMsts,
				clientDt,
				clientUniqueEventId,
				gameRoundId,
				levelDefinitionId,
				levelId,
				bankAmount,
				bankBalance,
				bankType,
				timed,
				bankCap,
				bankFloor
			}, new object[17]);
		}

		/// <summary>
		/// After the shared eight-value prefix, bankBalance is at index 8 and the cap-then-floor
		/// order is kept.
		/// </summary>
		public static string RakdosPiggyBankPurchase(long coreUserId, string installId, long clientFlavourId, int garreraAppId, long timeSeconds, long clientMsts, string clientDt, long clientUniqueEventId, int bankBalance, int bankType, int timed, int bankCap, int bankFloor)
		{
			return JsonUtil.CreateEventJson(7900432L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				garreraAppId,
				timeSeconds,
				clientMsts,
				clientDt,
				clientUniqueEventId,
				bankBalance,
				bankType,
				timed,
				bankCap,
				bankFloor
			}, new object[13]);
		}

		/// <summary>
		/// This version drops clientMsts, clientDt and clientUniqueEventId, so bankType moves from
		/// index 8 in RakdosPiggyBankReceived to index 5 here. Readers must not assume the
		/// positions are the same.
		/// </summary>
		public static string RakdosPiggyBankReceived2(long coreUserId, string installId, long clientFlavourId, int garreraAppId, long timeSeconds, int bankType, int timed, int bankCap, int bankFloor)
		{
			return JsonUtil.CreateEventJson(7900433L, new object[]
			{
				coreUserId,
				installId,
				clientFlavourId,
				garreraAppId,
				timeSeconds,
				bankType,
				timed,
				bankCap,
				bankFloor
			}, new object[9]);
		}
	}
}
