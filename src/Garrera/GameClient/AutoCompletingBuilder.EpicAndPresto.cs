/*
 * Each public static method turns its arguments into one event JSON string by calling
 * JsonUtil.CreateEventJson with a fixed numeric event id, an object array of values and a second
 * object array of the same length. The second array is null everywhere except for the name strings
 * "coreUserId" and "installId". Those names always sit at the indexes where the value array holds
 * the placeholder 0 or string.Empty rather than a caller argument. Caller arguments follow the
 * placeholders in parameter order, boxed into the object array. The methods share no fields and
 * call nothing but CreateEventJson, so no call order is needed between them.
 */
namespace Garrera.GameClient;

public static partial class AutoCompletingBuilder {
	/// <summary>
	/// Event 101010. The value array holds the two placeholders plus the 7 arguments, 9 slots in
	/// all. The name array pairs "coreUserId" and "installId" with slots 0 and 1 and leaves the
	/// other 7 null. IsCompleted goes in as a boxed bool.
	/// </summary>
	public static string EpicBattleEndObjectives (string BuildId, string LocalSessionId, string BattleId, string ObjectiveName, bool IsCompleted, long ObjectiveValue, string ObjectiveType) {
		// To add a field, append it to the value array and append one more null to the name array.
		// Every method in this class keeps both arrays the same length, with names only at
		// placeholder slots.
		return JsonUtil.CreateEventJson(101010, new object[] { 0, string.Empty, BuildId, LocalSessionId, BattleId, ObjectiveName, IsCompleted, ObjectiveValue, ObjectiveType },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101011. Two placeholders plus 5 arguments gives 7 slots, so the name array is the two
	/// names followed by 5 nulls. TimesUsed is boxed as a long.
	/// </summary>
	public static string EpicAbilityUseSummary(string BuildId, string LocalSessionId, string BattleId, string Ability, long TimesUsed) {
		return JsonUtil.CreateEventJson(101011, new object[] { 0, string.Empty, BuildId, LocalSessionId, BattleId, Ability, TimesUsed },
			new object[] { "coreUserId", "installId", null, null, null, null, null });
	}

	/// <summary>
	/// Event 101012 shares the 9-slot shape of 101010. BuildId, LocalSessionId and BattleId lead,
	/// then CharacterName, HealthLeft, IsPvp as a boxed bool, and MaxHealth last, so the two health
	/// longs are split by the bool.
	/// </summary>
	public static string EpicCharacterHealthLeft(string BuildId, string LocalSessionId, string BattleId, string CharacterName, long HealthLeft, bool IsPvp, long MaxHealth) {
		return JsonUtil.CreateEventJson(101012, new object[] { 0, string.Empty, BuildId, LocalSessionId, BattleId, CharacterName, HealthLeft, IsPvp, MaxHealth },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101014 is one of three 5-slot shapes here: placeholders, BuildId, LocalSessionId and
	/// one double. LoadTimeSeconds is passed through as given, with no unit conversion or rounding
	/// in this method.
	/// </summary>
	public static string EpicLoadTime(string BuildId, string LocalSessionId, double LoadTimeSeconds) {
		return JsonUtil.CreateEventJson(101014, new object[] { 0, string.Empty, BuildId, LocalSessionId, LoadTimeSeconds },
			new object[] { "coreUserId", "installId", null, null, null });
	}

	/// <summary>
	/// Event 101015 takes exactly the same parameters in the same order as 101016 below, so only
	/// the event id differs between the two payloads. Nine slots, with GoldCost, EssenceCost,
	/// XpAdded and NewLevel as longs.
	/// </summary>
	public static string EpicAbilityUpgrade(string BuildId, string LocalSessionId, string AbilityId, long GoldCost, long EssenceCost, long XpAdded, long NewLevel) {
		return JsonUtil.CreateEventJson(101015, new object[] { 0, string.Empty, BuildId, LocalSessionId, AbilityId, GoldCost, EssenceCost, XpAdded, NewLevel },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Same 9-slot layout as 101015 under id 101016; apart from the id the two methods are copies
	/// of each other.
	/// </summary>
	public static string EpicAbilityUnlock(string BuildId, string LocalSessionId, string AbilityId, long GoldCost, long EssenceCost, long XpAdded, long NewLevel) {
		return JsonUtil.CreateEventJson(101016, new object[] { 0, string.Empty, BuildId, LocalSessionId, AbilityId, GoldCost, EssenceCost, XpAdded, NewLevel },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101017 inserts EssenceType as a string between GoldCost and EssenceCost. That gives 2
	/// + 8 = 10 slots and 8 trailing nulls in the name array.
	/// </summary>
	public static string EpicCharacterUpgrade(string BuildId, string LocalSessionId, string CharacterId, long GoldCost, string EssenceType, long EssenceCost, long XpAdded, long NewLevel) {
		return JsonUtil.CreateEventJson(101017, new object[] { 0, string.Empty, BuildId, LocalSessionId, CharacterId, GoldCost, EssenceType, EssenceCost, XpAdded, NewLevel },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101018 mirrors 101017 field for field. As with the ability pair above, the event id
	/// alone separates the two payloads.
	/// </summary>
	public static string EpicCharacterUnlock(string BuildId, string LocalSessionId, string CharacterId, long GoldCost, string EssenceType, long EssenceCost, long XpAdded, long NewLevel) {
		return JsonUtil.CreateEventJson(101018, new object[] { 0, string.Empty, BuildId, LocalSessionId, CharacterId, GoldCost, EssenceType, EssenceCost, XpAdded, NewLevel },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101019 uses the 5-slot shape of 101014, carrying a single double of seconds; 101025
	/// below has the same shape again.
	/// </summary>
	public static string EpicPvpMatchSearchTime(string BuildId, string LocalSessionId, double PvpMatchSearchTimeSeconds) {
		return JsonUtil.CreateEventJson(101019, new object[] { 0, string.Empty, BuildId, LocalSessionId, PvpMatchSearchTimeSeconds },
			new object[] { "coreUserId", "installId", null, null, null });
	}

	/// <summary>
	/// Event 101020. Slot and Duration are longs, while Rarity, ChestType, LootBoxId and ChestId
	/// are strings, 10 slots in all. ChestId appears again as the first field of 101021.
	/// </summary>
	public static string EpicAddChest(string BuildId, string LocalSessionId, long Slot, string Rarity, long Duration, string ChestType, string LootBoxId, string ChestId) {
		return JsonUtil.CreateEventJson(101020, new object[] { 0, string.Empty, BuildId, LocalSessionId, Slot, Rarity, Duration, ChestType, LootBoxId, ChestId },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101021. ChestId comes first after the session fields, then RewardType and three longs.
	/// RewardMax precedes RewardMin in both the parameter list and the value array, so positional
	/// callers must pass max before min; 9 slots.
	/// </summary>
	public static string EpicChestReward(string BuildId, string LocalSessionId, string ChestId, string RewardType, long RewardMax, long RewardMin, long RewardUnique) {
		return JsonUtil.CreateEventJson(101021, new object[] { 0, string.Empty, BuildId, LocalSessionId, ChestId, RewardType, RewardMax, RewardMin, RewardUnique },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101022 is the widest chest event, with 11 slots. It repeats Slot, Rarity, Duration,
	/// ChestType and LootBoxId from 101020, takes OpenChestEventId where 101020 has ChestId, and
	/// appends EndTime as a long.
	/// </summary>
	public static string EpicOpenChest(string BuildId, string LocalSessionId, long Slot, string Rarity, long Duration, string ChestType, string LootBoxId, string OpenChestEventId, long EndTime) {
		return JsonUtil.CreateEventJson(101022, new object[] { 0, string.Empty, BuildId, LocalSessionId, Slot, Rarity, Duration, ChestType, LootBoxId, OpenChestEventId, EndTime },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 101023 leads with OpenChestEventId, the same identifier 101022 takes, followed by a
	/// reward type string and a long value; 7 slots.
	/// </summary>
	public static string EpicOpenChestReward(string BuildId, string LocalSessionId, string OpenChestEventId, string OpenChestRewardType, long OpenChestRewardValue) {
		return JsonUtil.CreateEventJson(101023, new object[] { 0, string.Empty, BuildId, LocalSessionId, OpenChestEventId, OpenChestRewardType, OpenChestRewardValue },
			new object[] { "coreUserId", "installId", null, null, null, null, null });
	}

	/// <summary>
	/// Event 101025 has the same 5-slot shape as 101019: BuildId, LocalSessionId and one double
	/// wait time after the placeholders.
	/// </summary>
	public static string EpicCancelFindMatch(string BuildId, string LocalSessionId, double WaitTimeSeconds) {
		return JsonUtil.CreateEventJson(101025, new object[] { 0, string.Empty, BuildId, LocalSessionId, WaitTimeSeconds },
			new object[] { "coreUserId", "installId", null, null, null });
	}

	/// <summary>
	/// Event 101026 packs 15 arguments after the placeholders, 17 slots. The value array is laid
	/// out as a row of 10 and a row of 7; the name array splits as 2, 10 and 5, which also totals
	/// 17. Name is the only string among the longs after the session fields.
	/// </summary>
	public static string EpicGameStart2(string BuildId, string LocalSessionId, long DefenseChestLosses, long DefenseLosses, long DefenseWins, long PlayerLevel, string Name, long PvpChestsCollected, long PvpMatchLosses, long PlayerPvpMatchWins, long Score, long Xp, long AttackerChestsCollected, long DefenderChestsCollected, long FreeChestsCollected) {
		return JsonUtil.CreateEventJson(101026, new object[]
		{
			0, string.Empty, BuildId, LocalSessionId, DefenseChestLosses, DefenseLosses, DefenseWins, PlayerLevel, Name, PvpChestsCollected,
			PvpMatchLosses, PlayerPvpMatchWins, Score, Xp, AttackerChestsCollected, DefenderChestsCollected, FreeChestsCollected
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null
		});
	}

	/// <summary>
	/// Event 101027 takes both BattleEventType and BattleEventValue as strings, so a numeric battle
	/// value has to reach this method already formatted as text; 7 slots.
	/// </summary>
	public static string EpicPlayerBattleEvent2(string BuildId, string LocalSessionId, string BattleId, string BattleEventType, string BattleEventValue) {
		return JsonUtil.CreateEventJson(101027, new object[] { 0, string.Empty, BuildId, LocalSessionId, BattleId, BattleEventType, BattleEventValue },
			new object[] { "coreUserId", "installId", null, null, null, null, null });
	}

	/// <summary>
	/// Event 101028. MapId, Name and Description are strings, MapOrdinal and TutorialStep are
	/// longs, giving 9 slots.
	/// </summary>
	public static string EpicTutorialFlow2(string BuildId, string LocalSessionId, string MapId, long MapOrdinal, string Name, string Description, long TutorialStep) {
		return JsonUtil.CreateEventJson(101028, new object[] { 0, string.Empty, BuildId, LocalSessionId, MapId, MapOrdinal, Name, Description, TutorialStep },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 130034 has no BuildId or LocalSessionId. After the placeholders come a long client
	/// timestamp, a checkpoint string and two longs, 6 slots.
	/// </summary>
	public static string AppWordmashMemoryUsage2(long clientTimeStamp, string checkpoint, long memoryUsageBytes, long gameTimeSeconds) {
		return JsonUtil.CreateEventJson(130034, new object[] { 0, string.Empty, clientTimeStamp, checkpoint, memoryUsageBytes, gameTimeSeconds },
			new object[] { "coreUserId", "installId", null, null, null, null });
	}

	/// <summary>
	/// Event 241003 has no string.Empty placeholder and no "installId" name, like the four gate
	/// methods further down. The value array is 0, clientTimeStamp, messageType, and the name array
	/// is "coreUserId" then two nulls; messageType is boxed as an int.
	/// </summary>
	public static string AppPyramidFBMessengerMessageSent(long clientTimeStamp, int messageType) {
		return JsonUtil.CreateEventJson(241003, new object[] { 0, clientTimeStamp, messageType },
			new object[] { "coreUserId", null, null });
	}

	/// <summary>
	/// Event 241008 has the usual two placeholders and a single long timestamp, 3 slots.
	/// </summary>
	public static string AppPyramidFBMessengerAskForLivesPopupShown2(long clientTimeStamp) {
		return JsonUtil.CreateEventJson(241008, new object[] { 0, string.Empty, clientTimeStamp },
			new object[] { "coreUserId", "installId", null });
	}

	/// <summary>
	/// Event 241009 places signInSource between the two placeholders, so "installId" sits at index
	/// 2 of the name array to line up with string.Empty at index 2 of the value array. Any field
	/// inserted ahead of it shifts that index in both arrays together.
	/// </summary>
	public static string AppPyramidStoryBookOpened (string signInSource, long sessionId, long clientTimeStamp) {
		return JsonUtil.CreateEventJson(241009, new object[] { 0, signInSource, string.Empty, sessionId, clientTimeStamp },
			new object[] { "coreUserId", null, "installId", null, null });
	}

	/// <summary>
	/// Event 241010 extends 241009 with two int page counts at the end. The name array keeps
	/// "installId" at index 2 and adds two more nulls, 7 slots.
	/// </summary>
	public static string AppPyramidStoryBookClosed(string signInSource, long sessionId, long clientTimeStamp, int lastPageSeenAtLeastOnce, int totalPagesAvailable) {
		return JsonUtil.CreateEventJson(241010, new object[] { 0, signInSource, string.Empty, sessionId, clientTimeStamp, lastPageSeenAtLeastOnce, totalPagesAvailable },
			new object[] { "coreUserId", null, "installId", null, null, null, null });
	}

	/// <summary>
	/// Event 241011 takes a long funnelId and an int origin after the placeholders, 4 slots.
	/// </summary>
	public static string AppPyramidFunnelInvitesPopupOpened(long funnelId, int origin) {
		return JsonUtil.CreateEventJson(241011, new object[] { 0, string.Empty, funnelId, origin },
			new object[] { "coreUserId", "installId", null, null });
	}

	/// <summary>
	/// Events 241012 and 241013 take only funnelId, giving the 3-slot array 0, string.Empty,
	/// funnelId; the two differ just by id.
	/// </summary>
	public static string AppPyramidGoogleContactsPopupOpened(long funnelId) {
		return JsonUtil.CreateEventJson(241012, new object[] { 0, string.Empty, funnelId },
			new object[] { "coreUserId", "installId", null });
	}

	/// <summary>
	/// Same 3-slot layout as 241012 under id 241013.
	/// </summary>
	public static string AppPyramidGoogleContactsPopupClosed(long funnelId) {
		return JsonUtil.CreateEventJson(241013, new object[] { 0, string.Empty, funnelId },
			new object[] { "coreUserId", "installId", null });
	}

	/// <summary>
	/// Event 242002 is the widest event in this class: 62 arguments plus 2 placeholders, 64 slots.
	/// The strings zodiacChargeMove, screenReachedMoves, transactions, boosters and customMessage1
	/// to customMessage3 sit among the ints at their parameter positions. levelDefinitionId and
	/// gameRoundId are the only longs.
	/// </summary>
	public static string LinkerEndGameRoundStats3 (long gameRoundId, int levelId, long levelDefinitionId, int maxLevelUnlock, int gameEndReason, int gameModeId, int numTargets, int linkerTargetId1, int linkerTargetId2, int linkerTargetId3, int linkerTargetId4, int numNeeded1, int numNeeded2, int numNeeded3, int numNeeded4, int numCollected1, int numCollected2, int numCollected3, int numCollected4, int zodiacId, int zodiacSelection, int zodiacLevelId, string zodiacChargeMove, int movesStart, int movesUsed, int movesLeftEnd, int chainCount, int chainBounce1, int chainBounce2, int chainBounce3, int chainDamage, int chainBounceDamage, int chainPowerup, int chainCoins, int longLinks, int maxLinkLength, int unlinkCounter, int cascadeCount, int cascadeMaxLength, int crossBlast, int superBomb, int doubleBomb, int shiny1, int shiny2, int shiny3, int shiny4, int shiny5, int shuffleCounter, int screenReached, string screenReachedMoves, int coinsTransactionCounter, int coinsCounter, int gbTransactionCounter, int gbSpent, string transactions, string boosters, int egpCounter, int scoreBeforeEndGame, int scoreAfterEndGame, string customMessage1, string customMessage2, string customMessage3) {
		// After the placeholders the value array runs in rows of ten: six full rows and a last row
		// of two. The name array uses the same 2 + 6 × 10 + 2 split, so the two counts can be
		// checked row by row.
		return JsonUtil.CreateEventJson(242002, new object[]
		{
			0, string.Empty,
			gameRoundId, levelId, levelDefinitionId, maxLevelUnlock, gameEndReason, gameModeId, numTargets, linkerTargetId1, linkerTargetId2, linkerTargetId3,
			linkerTargetId4, numNeeded1, numNeeded2, numNeeded3, numNeeded4, numCollected1, numCollected2, numCollected3, numCollected4, zodiacId,
			zodiacSelection, zodiacLevelId, zodiacChargeMove, movesStart, movesUsed, movesLeftEnd, chainCount, chainBounce1, chainBounce2, chainBounce3,
			chainDamage, chainBounceDamage, chainPowerup, chainCoins, longLinks, maxLinkLength, unlinkCounter, cascadeCount, cascadeMaxLength, crossBlast,
			superBomb, doubleBomb, shiny1, shiny2, shiny3, shiny4, shiny5, shuffleCounter, screenReached, screenReachedMoves,
			coinsTransactionCounter, coinsCounter, gbTransactionCounter, gbSpent, transactions, boosters, egpCounter, scoreBeforeEndGame, scoreAfterEndGame, customMessage1,
			customMessage2, customMessage3
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null
		});
	}

	/// <summary>
	/// Event 260000 holds 25 arguments in 27 slots, split 10, 10 and 5 after the placeholders. Two
	/// longs carry the game start and end timestamps, levelDefinitionId is the third long, and
	/// groupQuestKey is the only string.
	/// </summary>
	public static string PrestoEndGameInfo(int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey) {
		return JsonUtil.CreateEventJson(260000, new object[]
		{
			0, string.Empty,
			levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves,
			movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased,
			egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null
		});
	}

	/// <summary>
	/// Event 260001 appends five fields to the 260000 layout, giving 30 arguments and 32 slots;
	/// chargeableBoosterChargedOnLastMove is a bool here.
	/// </summary>
	public static string PrestoEndGameInfo2(int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, bool chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets) {
		return JsonUtil.CreateEventJson(260001, new object[]
		{
			0, string.Empty,
			levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves,
			movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased,
			egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null
		});
	}

	/// <summary>
	/// Event 260002 keeps the 260001 parameter list and order unchanged except that
	/// chargeableBoosterChargedOnLastMove is an int. The boxed value in that slot is therefore an
	/// int rather than a bool.
	/// </summary>
	public static string PrestoEndGameInfo3(int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets) {
		return JsonUtil.CreateEventJson(260002, new object[]
		{
			0, string.Empty,
			levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves,
			movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased,
			egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null
		});
	}

	/// <summary>
	/// Event 260003 extends 260002 with one string, petsRescuedMovesUsed, as the 31st argument. Its
	/// value array gains a fourth row of one and its name array one trailing null, 33 slots.
	/// </summary>
	public static string PrestoEndGameInfo4(int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets, string petsRescuedMovesUsed) {
		return JsonUtil.CreateEventJson(260003, new object[]
		{
			0, string.Empty,
			levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves,
			movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased,
			egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets,
			petsRescuedMovesUsed
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null
		});
	}

	/// <summary>
	/// Events 260004 and 260005 are the smallest here: just the 0 placeholder and a long gateId,
	/// paired with "coreUserId" and null. Neither has a string.Empty or "installId" slot.
	/// </summary>
	public static string PrestoSaga2GateRequirementFulfilled(long gateId) {
		return JsonUtil.CreateEventJson(260004, new object[] { 0, gateId },
			new object[] { "coreUserId", null });
	}

	/// <summary>
	/// Same two-slot layout as 260004 under id 260005.
	/// </summary>
	public static string PrestoSaga2GateOpened(long gateId) {
		return JsonUtil.CreateEventJson(260005, new object[] { 0, gateId },
			new object[] { "coreUserId", null });
	}

	/// <summary>
	/// Event 260006 appends a long client timestamp and an int levelId to the 260004 shape, 4
	/// slots, still without an "installId" slot.
	/// </summary>
	public static string PrestoSaga2GateRequirementFulfilled2(long gateId, long clientTimestampMillis, int levelId) {
		return JsonUtil.CreateEventJson(260006, new object[] { 0, gateId, clientTimestampMillis, levelId },
			new object[] { "coreUserId", null, null, null });
	}

	/// <summary>
	/// Event 260007 adds only the long timestamp to the 260005 shape, 3 slots.
	/// </summary>
	public static string PrestoSaga2GateOpened2(long gateId, long clientTimestampMillis) {
		return JsonUtil.CreateEventJson(260007, new object[] { 0, gateId, clientTimestampMillis },
			new object[] { "coreUserId", null, null });
	}

	/// <summary>
	/// Event 260008 continues the end-game series from 260003, appending eight int counts after
	/// petsRescuedMovesUsed. That makes 39 arguments and 41 slots, with the last row holding 9
	/// values against 9 nulls.
	/// </summary>
	public static string PrestoEndGameInfo5(int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBombsShown, int numColourPopsShown, int numBlasterBlocksShown, int numCloudOverlayBlocksShown, int numIceOverlayBlocksShown, int numEmptyIceBlocksShown, int numPetCarriersShown, int numWoodenBoxesShown) {
		return JsonUtil.CreateEventJson(260008, new object[]
		{
			0, string.Empty,
			levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves,
			movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased,
			egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets,
			petsRescuedMovesUsed, numBombsShown, numColourPopsShown, numBlasterBlocksShown, numCloudOverlayBlocksShown, numIceOverlayBlocksShown, numEmptyIceBlocksShown, numPetCarriersShown, numWoodenBoxesShown
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null
		});
	}

	/// <summary>
	/// Event 260009 takes levelLocation, performanceSpikeAmount, hiFPS and lowFPS as ints, then six
	/// longs from timeSpentInFPS1 to timeSpentInFPS6: 10 arguments in 12 slots.
	/// </summary>
	public static string PrestoSessionPerformance(int levelLocation, int performanceSpikeAmount, int hiFPS, int lowFPS, long timeSpentInFPS1, long timeSpentInFPS2, long timeSpentInFPS3, long timeSpentInFPS4, long timeSpentInFPS5, long timeSpentInFPS6) {
		return JsonUtil.CreateEventJson(260009, new object[] { 0, string.Empty, levelLocation, performanceSpikeAmount, hiFPS, lowFPS, timeSpentInFPS1, timeSpentInFPS2, timeSpentInFPS3, timeSpentInFPS4, timeSpentInFPS5, timeSpentInFPS6 },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 260010 takes levelDefinitionId as an int, two long timestamps, and four strings
	/// including os and model, 9 slots.
	/// </summary>
	public static string PrestoGameBoardFreeze(int levelDefinitionId, string buildString, long gameStartClientTimestamp, long boardFreezeClientTimestamp, string customDetails, string os, string model) {
		return JsonUtil.CreateEventJson(260010, new object[] { 0, string.Empty, levelDefinitionId, buildString, gameStartClientTimestamp, boardFreezeClientTimestamp, customDetails, os, model },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 260011 repeats 260010 with levelDefinitionId as a long and manufacturer appended, 10
	/// slots.
	/// </summary>
	public static string PrestoGameBoardFreeze2(long levelDefinitionId, string buildString, long gameStartClientTimestamp, long boardFreezeClientTimestamp, string customDetails, string os, string model, string manufacturer) {
		return JsonUtil.CreateEventJson(260011, new object[] { 0, string.Empty, levelDefinitionId, buildString, gameStartClientTimestamp, boardFreezeClientTimestamp, customDetails, os, model, manufacturer },
			new object[] { "coreUserId", "installId", null, null, null, null, null, null, null, null });
	}

	/// <summary>
	/// Event 260012 extends the 260008 fields with 11 int counts: three created and eight merged.
	/// That gives 50 arguments and 52 slots, written as five full rows of ten in both arrays after
	/// the two leading entries.
	/// </summary>
	public static string PrestoEndGameInfo6(int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBombsShown, int numColourPopsShown, int numBlasterBlocksShown, int numCloudOverlayBlocksShown, int numIceOverlayBlocksShown, int numEmptyIceBlocksShown, int numPetCarriersShown, int numWoodenBoxesShown, int createdBombs, int createdLineBlasters, int createdColorPops, int mergedBombs, int mergedCrossBlasters, int mergedBombBlasters, int mergedBombCrossBlasters, int mergedColorPops, int mergedBombPops, int mergedBlasterPops, int mergedSupers) {
		return JsonUtil.CreateEventJson(260012, new object[]
		{
			0, string.Empty,
			levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves,
			movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased,
			egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets,
			petsRescuedMovesUsed, numBombsShown, numColourPopsShown, numBlasterBlocksShown, numCloudOverlayBlocksShown, numIceOverlayBlocksShown, numEmptyIceBlocksShown, numPetCarriersShown, numWoodenBoxesShown, createdBombs,
			createdLineBlasters, createdColorPops, mergedBombs, mergedCrossBlasters, mergedBombBlasters, mergedBombCrossBlasters, mergedColorPops, mergedBombPops, mergedBlasterPops, mergedSupers
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null
		});
	}

	/// <summary>
	/// Event 260013 uses its own field order. buildString comes second and is an int here, score,
	/// stars and starsAdded follow the timestamps, and seven detail strings close the list. That is
	/// 37 arguments and 39 slots, in rows of 10, 10, 10 and 7.
	/// </summary>
	public static string PetPuzzleEndGameInfo(int levelId, int buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int score, int stars, int starsAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown) {
		return JsonUtil.CreateEventJson(260013, new object[]
		{
			0, string.Empty,
			levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, score, stars, starsAdded, gameEndReason, levelDefinitionId, livesLeft,
			initialMoves, movesLeft, petsTarget, petsRescued, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves,
			invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed,
			boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null
		});
	}

	/// <summary>
	/// Event 260014 is 260013 with buildString typed as a string; the slot order and the 39-slot
	/// count are otherwise identical.
	/// </summary>
	public static string PetPuzzleEndGameInfo2(int levelId, string buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int score, int stars, int starsAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown) {
		return JsonUtil.CreateEventJson(260014, new object[]
		{
			0, string.Empty,
			levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, score, stars, starsAdded, gameEndReason, levelDefinitionId, livesLeft,
			initialMoves, movesLeft, petsTarget, petsRescued, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves,
			invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed,
			boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown
		}, new object[]
		{
			"coreUserId", "installId",
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null
		});
	}
}
