/*
 * Turns game and app telemetry arguments into event strings. Each public static method takes one
 * event's fields as parameters and boxes them, in declaration order, into an object array. It
 * builds a second array of type tags with the same length and passes both, with a fixed integer
 * code, to JsonUtil.CreateEventJson, returning that string unchanged. No method keeps state, reads
 * shared data or calls another, so calls may come in any order and each result depends only on its
 * arguments. The tags are "int", "string", "bool" and "float": long and int parameters both get
 * "int", and double gets "float".
 */
namespace Garrera.GameClient
{
	public static partial class Builder
	{
		/// <summary>
		/// Packs twenty battle-result fields. They start with the four leading fields shared by the
		/// Epic methods (core user id, install id, build id, local session id), followed by battle,
		/// map, score and opponent data. IsAttacker and IsPvp go out as booleans tagged "bool".
		/// Every long is tagged "int", and no sign or range check is made, so a negative DeltaScore
		/// passes unchanged.
		/// </summary>
		public static string EpicBattleEnd(long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string MapId, long MapOrdinal, string Reason, long DeltaScore, bool IsAttacker, long PlayerScore, long PlayerLevel, long PlayerXp, string PlayerName, long PlayerPvpMatchLosses, long PlayerPvpMatchWins, long OpponentLevel, string OpponentName, long OpponentScore, bool IsPvp)
		{
			// The two arrays are positional pairs, so the tag at index i describes the value at
			// index i. For example, index 9 pairs IsAttacker with "bool" and index 19 pairs IsPvp
			// with "bool". Adding or moving a parameter means editing both arrays at the same
			// index, or every later pair shifts.
			return JsonUtil.CreateEventJson(
				101008,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, BattleId, MapId, MapOrdinal, Reason, DeltaScore, IsAttacker, PlayerScore, PlayerLevel, PlayerXp, PlayerName, PlayerPvpMatchLosses, PlayerPvpMatchWins, OpponentLevel, OpponentName, OpponentScore, IsPvp },
				new object[] { "int", "string", "string", "string", "string", "string", "int", "string", "int", "bool", "int", "int", "int", "string", "int", "int", "int", "string", "int", "bool" }
			);
		}

		/// <summary>
		/// Takes one objective name, completion flag, value and type per call, and the method holds
		/// no list, so reporting several objectives of a battle takes one call for each.
		/// </summary>
		public static string EpicBattleEndObjectives(long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string ObjectiveName, bool IsCompleted, long ObjectiveValue, string ObjectiveType)
		{
			// IsCompleted at index 6 is tagged "bool" and ObjectiveValue at index 7 is tagged
			// "int". The method does no checking, so a null ObjectiveName reaches CreateEventJson
			// as it is.
			return JsonUtil.CreateEventJson(
				101010,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, BattleId, ObjectiveName, IsCompleted, ObjectiveValue, ObjectiveType },
				new object[] { "int", "string", "string", "string", "string", "string", "bool", "int", "string" }
			);
		}

		/// <summary>
		/// Carries a single ability name with its use count, so a summary that covers several
		/// abilities takes one call per ability.
		/// </summary>
		public static string EpicAbilityUseSummary(long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string Ability, long TimesUsed)
		{
			// TimesUsed at index 6 is the only numeric field after the shared leading fields and
			// BattleId, and a count of zero is passed like any other.
			return JsonUtil.CreateEventJson(
				101011,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, BattleId, Ability, TimesUsed },
				new object[] { "int", "string", "string", "string", "string", "string", "int" }
			);
		}

		/// <summary>
		/// Reports remaining and maximum health as separate fields, and no ratio is computed here.
		/// With HealthLeft 30 and MaxHealth 120, both raw numbers go out, not 25 percent.
		/// </summary>
		public static string EpicCharacterHealthLeft(long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string CharacterName, long HealthLeft, bool IsPvp, long MaxHealth)
		{
			// IsPvp sits between the two health values at index 7, so its "bool" tag must stay
			// between the "int" tags at indexes 6 and 8.
			return JsonUtil.CreateEventJson(
				101012,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, BattleId, CharacterName, HealthLeft, IsPvp, MaxHealth },
				new object[] { "int", "string", "string", "string", "string", "string", "int", "bool", "int" }
			);
		}

		/// <summary>
		/// Takes the load time as a double in seconds, the only value after the four shared leading
		/// fields, and passes it without rounding.
		/// </summary>
		public static string EpicLoadTime(long coreUserId, string installId, string BuildId, string LocalSessionId, double LoadTimeSeconds)
		{
			// A load of 2.75 seconds travels as the boxed double 2.75 with the tag "float" at
			// index 4, and this method neither rounds nor converts it.
			return JsonUtil.CreateEventJson(
				101014,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, LoadTimeSeconds },
				new object[] { "int", "string", "string", "string", "float" }
			);
		}

		/// <summary>
		/// Takes the same nine parameters, in the same order, as EpicAbilityUnlock and builds
		/// identical arrays. Only the code differs, 101015 here against 101016, so calling the
		/// wrong one of the two changes nothing but that code.
		/// </summary>
		public static string EpicAbilityUpgrade(long coreUserId, string installId, string BuildId, string LocalSessionId, string AbilityId, long GoldCost, long EssenceCost, long XpAdded, long NewLevel)
		{
			// GoldCost, EssenceCost, XpAdded and NewLevel fill indexes 5 to 8, all tagged "int".
			// NewLevel is taken as given and not derived from XpAdded.
			return JsonUtil.CreateEventJson(
				101015,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, AbilityId, GoldCost, EssenceCost, XpAdded, NewLevel },
				new object[] { "int", "string", "string", "string", "string", "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Mirrors EpicAbilityUpgrade under code 101016, and unlike EpicCharacterUnlock it has no
		/// essence type field.
		/// </summary>
		public static string EpicAbilityUnlock(long coreUserId, string installId, string BuildId, string LocalSessionId, string AbilityId, long GoldCost, long EssenceCost, long XpAdded, long NewLevel)
		{
			// A GoldCost or EssenceCost of zero is passed as zero, so nothing here tells a free
			// unlock apart from any other.
			return JsonUtil.CreateEventJson(
				101016,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, AbilityId, GoldCost, EssenceCost, XpAdded, NewLevel },
				new object[] { "int", "string", "string", "string", "string", "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Resembles the ability upgrade but inserts a string EssenceType between GoldCost and
		/// EssenceCost, giving ten fields. It matches EpicCharacterUnlock field for field and
		/// differs only in its code, 101017.
		/// </summary>
		public static string EpicCharacterUpgrade(long coreUserId, string installId, string BuildId, string LocalSessionId, string CharacterId, long GoldCost, string EssenceType, long EssenceCost, long XpAdded, long NewLevel)
		{
			// EssenceType at index 6 is the only string among the cost fields, so its "string" tag
			// sits between the "int" tags for GoldCost at index 5 and EssenceCost at index 7.
			return JsonUtil.CreateEventJson(
				101017,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, CharacterId, GoldCost, EssenceType, EssenceCost, XpAdded, NewLevel },
				new object[] { "int", "string", "string", "string", "string", "int", "string", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Has the same ten fields, in the same order, as EpicCharacterUpgrade and sends them under
		/// code 101018.
		/// </summary>
		public static string EpicCharacterUnlock(long coreUserId, string installId, string BuildId, string LocalSessionId, string CharacterId, long GoldCost, string EssenceType, long EssenceCost, long XpAdded, long NewLevel)
		{
			return JsonUtil.CreateEventJson(
				101018,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, CharacterId, GoldCost, EssenceType, EssenceCost, XpAdded, NewLevel },
				new object[] { "int", "string", "string", "string", "string", "int", "string", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Has the same five-field layout as EpicLoadTime and EpicCancelFindMatch, with the search
		/// duration in seconds as its double, and only the code differs between the three.
		/// </summary>
		public static string EpicPvpMatchSearchTime(long coreUserId, string installId, string BuildId, string LocalSessionId, double PvpMatchSearchTimeSeconds)
		{
			// The double is tagged "float" at index 4, and a search time of zero or below is not
			// filtered out.
			return JsonUtil.CreateEventJson(
				101019,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, PvpMatchSearchTimeSeconds },
				new object[] { "int", "string", "string", "string", "float" }
			);
		}

		/// <summary>
		/// Describes a chest in a slot. Slot and Duration are longs tagged "int", Rarity and
		/// ChestType are strings, and LootBoxId and ChestId close the list as strings.
		/// </summary>
		public static string EpicAddChest(long coreUserId, string installId, string BuildId, string LocalSessionId, long Slot, string Rarity, long Duration, string ChestType, string LootBoxId, string ChestId)
		{
			// ChestId at index 9 is also a parameter of EpicChestReward, so a chest and its reward
			// rows share a value when the caller passes the same id. This method does not create
			// that id.
			return JsonUtil.CreateEventJson(
				101020,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, Slot, Rarity, Duration, ChestType, LootBoxId, ChestId },
				new object[] { "int", "string", "string", "string", "int", "string", "int", "string", "string", "string" }
			);
		}

		/// <summary>
		/// Takes one reward type per call with its range and unique count. RewardMax comes before
		/// RewardMin in both arrays, so swapping the two arguments at a call site swaps the values
		/// without any error.
		/// </summary>
		public static string EpicChestReward(long coreUserId, string installId, string BuildId, string LocalSessionId, string ChestId, string RewardType, long RewardMax, long RewardMin, long RewardUnique)
		{
			// Indexes 6, 7 and 8 are RewardMax, RewardMin and RewardUnique, all tagged "int". No
			// check keeps RewardMin at or below RewardMax, so Max 10 with Min 20 passes unchanged.
			return JsonUtil.CreateEventJson(
				101021,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, ChestId, RewardType, RewardMax, RewardMin, RewardUnique },
				new object[] { "int", "string", "string", "string", "string", "string", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Names its first parameter coreId but places it at index 0 with the tag "int", like every
		/// other method's user id. The rest repeats EpicAddChest's slot fields, puts
		/// OpenChestEventId where ChestId was, and appends EndTime, for eleven fields.
		/// </summary>
		public static string EpicOpenChest(long coreId, string installId, string BuildId, string LocalSessionId, long Slot, string Rarity, long Duration, string ChestType, string LootBoxId, string OpenChestEventId, long EndTime)
		{
			// EndTime at index 10 is tagged "int" and passed as the raw long with no unit
			// conversion, so whatever unit the caller uses is what is sent.
			return JsonUtil.CreateEventJson(
				101022,
				new object[] { coreId, installId, BuildId, LocalSessionId, Slot, Rarity, Duration, ChestType, LootBoxId, OpenChestEventId, EndTime },
				new object[] { "int", "string", "string", "string", "int", "string", "int", "string", "string", "string", "int" }
			);
		}

		/// <summary>
		/// Takes the same kind of OpenChestEventId that EpicOpenChest carries, plus one reward type
		/// and value, so a chest opening with several rewards takes one call per reward.
		/// </summary>
		public static string EpicOpenChestReward(long coreUserId, string installId, string BuildId, string LocalSessionId, string OpenChestEventId, string OpenChestRewardType, long OpenChestRewardValue)
		{
			// OpenChestRewardValue at index 6 is the only "int" after the shared leading fields,
			// and zero is passed unchanged.
			return JsonUtil.CreateEventJson(
				101023,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, OpenChestEventId, OpenChestRewardType, OpenChestRewardValue },
				new object[] { "int", "string", "string", "string", "string", "string", "int" }
			);
		}

		/// <summary>
		/// Has the same five-field layout as EpicPvpMatchSearchTime, here with the double named
		/// WaitTimeSeconds, under code 101025.
		/// </summary>
		public static string EpicCancelFindMatch(long coreUserId, string installId, string BuildId, string LocalSessionId, double WaitTimeSeconds)
		{
			return JsonUtil.CreateEventJson(
				101025,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, WaitTimeSeconds },
				new object[] { "int", "string", "string", "string", "float" }
			);
		}

		/// <summary>
		/// Packs a player snapshot of seventeen fields: defense, match and chest counters, plus
		/// level, name, score and xp. The losses parameter is PvpMatchLosses at index 10 while its
		/// partner is PlayerPvpMatchWins at index 11, and both are plain longs.
		/// </summary>
		public static string EpicGameStart2(long coreUserId, string installId, string BuildId, string LocalSessionId, long DefenseChestLosses, long DefenseLosses, long DefenseWins, long PlayerLevel, string Name, long PvpChestsCollected, long PvpMatchLosses, long PlayerPvpMatchWins, long Score, long Xp, long AttackerChestsCollected, long DefenderChestsCollected, long FreeChestsCollected)
		{
			// Name at index 8 is the only string after the shared leading fields, so its "string"
			// tag breaks an otherwise unbroken run of "int" tags from index 4 to index 16.
			return JsonUtil.CreateEventJson(
				101026,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, DefenseChestLosses, DefenseLosses, DefenseWins, PlayerLevel, Name, PvpChestsCollected, PvpMatchLosses, PlayerPvpMatchWins, Score, Xp, AttackerChestsCollected, DefenderChestsCollected, FreeChestsCollected },
				new object[] { "int", "string", "string", "string", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Sends a battle event as a type and value pair, both strings, so any numeric value must
		/// be formatted by the caller, and no parsing or validation happens here.
		/// </summary>
		public static string EpicPlayerBattleEvent2(long coreUserId, string installId, string BuildId, string LocalSessionId, string BattleId, string BattleEventType, string BattleEventValue)
		{
			// Every field after index 0 is tagged "string", which leaves coreUserId as the only
			// "int" in this event.
			return JsonUtil.CreateEventJson(
				101027,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, BattleId, BattleEventType, BattleEventValue },
				new object[] { "int", "string", "string", "string", "string", "string", "string" }
			);
		}

		/// <summary>
		/// Identifies a tutorial step by map id and ordinal, a name, a description and a numeric
		/// step. Like EpicBattleEnd it carries MapId and MapOrdinal, but it has no BattleId.
		/// </summary>
		public static string EpicTutorialFlow2(long coreUserId, string installId, string BuildId, string LocalSessionId, string MapId, long MapOrdinal, string Name, string Description, long TutorialStep)
		{
			// MapOrdinal at index 5 and TutorialStep at index 8 are the numeric fields, tagged
			// "int", with Name and Description as strings between them.
			return JsonUtil.CreateEventJson(
				101028,
				new object[] { coreUserId, installId, BuildId, LocalSessionId, MapId, MapOrdinal, Name, Description, TutorialStep },
				new object[] { "int", "string", "string", "string", "string", "int", "string", "string", "int" }
			);
		}

		/// <summary>
		/// Has none of the Epic build and local session fields. It carries a client timestamp, a
		/// checkpoint label, a memory figure in bytes and a game time in seconds: six fields under
		/// code 130034.
		/// </summary>
		public static string AppWordmashMemoryUsage2(long coreUserId, string installId, long clientTimeStamp, string checkpoint, long memoryUsageBytes, long gameTimeSeconds)
		{
			// memoryUsageBytes is a long tagged "int". A value such as 3,221,225,472 bytes exceeds
			// the 32-bit int range but fits the long parameter and is boxed unchanged.
			return JsonUtil.CreateEventJson(
				130034,
				new object[] { coreUserId, installId, clientTimeStamp, checkpoint, memoryUsageBytes, gameTimeSeconds },
				new object[] { "int", "string", "int", "string", "int", "int" }
			);
		}

		/// <summary>
		/// Takes a sender id, a timestamp and a message type, with no install id, and tags all
		/// three values "int".
		/// </summary>
		public static string AppPyramidFBMessengerMessageSent(long fromCoreUserId, long clientTimeStamp, int messageType)
		{
			// messageType is declared int while the other two are long, yet all three share the
			// "int" tag, so the tag does not follow the C# width.
			return JsonUtil.CreateEventJson(
				241003,
				new object[] { fromCoreUserId, clientTimeStamp, messageType },
				new object[] { "int", "int", "int" }
			);
		}

		/// <summary>
		/// Adds a recipient toCoreUserId after the sender. It has the same four-field layout as
		/// AppPyramidFBMessengerRequestAccepted, and only the code differs: 241006 here against
		/// 241007.
		/// </summary>
		public static string AppPyramidFBMessengerComingFromFBMessenger(long fromCoreUserId, long toCoreUserId, long clientTimeStamp, int messageType)
		{
			return JsonUtil.CreateEventJson(
				241006,
				new object[] { fromCoreUserId, toCoreUserId, clientTimeStamp, messageType },
				new object[] { "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Takes the same parameters and builds the same arrays as the method above, under code
		/// 241007. Swapping fromCoreUserId and toCoreUserId at a call site goes unnoticed because
		/// both are longs tagged "int".
		/// </summary>
		public static string AppPyramidFBMessengerRequestAccepted(long fromCoreUserId, long toCoreUserId, long clientTimeStamp, int messageType)
		{
			return JsonUtil.CreateEventJson(
				241007,
				new object[] { fromCoreUserId, toCoreUserId, clientTimeStamp, messageType },
				new object[] { "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Takes only user id, install id and client timestamp, tagged "int", "string" and "int".
		/// </summary>
		public static string AppPyramidFBMessengerAskForLivesPopupShown2(long coreUserId, string installId, long clientTimeStamp)
		{
			return JsonUtil.CreateEventJson(
				241008,
				new object[] { coreUserId, installId, clientTimeStamp },
				new object[] { "int", "string", "int" }
			);
		}

		/// <summary>
		/// Puts signInSource before installId, so its order differs from the App methods where
		/// installId directly follows coreUserId. Its sessionId is a long tagged "int", unlike the
		/// string LocalSessionId of the Epic methods.
		/// </summary>
		public static string AppPyramidStoryBookOpened(long coreUserId, string signInSource, string installId, long sessionId, long clientTimeStamp)
		{
			// Index 1 is signInSource and index 2 is installId, both tagged "string", so
			// exchanging the two arguments at a call site causes no type mismatch.
			return JsonUtil.CreateEventJson(
				241009,
				new object[] { coreUserId, signInSource, installId, sessionId, clientTimeStamp },
				new object[] { "int", "string", "string", "int", "int" }
			);
		}

		/// <summary>
		/// Repeats the five opening fields of AppPyramidStoryBookOpened in the same order and
		/// appends two int page counts, giving seven fields.
		/// </summary>
		public static string AppPyramidStoryBookClosed(long coreUserId, string signInSource, string installId, long sessionId, long clientTimeStamp, int lastPageSeenAtLeastOnce, int totalPagesAvailable)
		{
			// The page counts at indexes 5 and 6 are independent. No check keeps the first at or
			// below the second, so 12 and 10 pass unchanged.
			return JsonUtil.CreateEventJson(
				241010,
				new object[] { coreUserId, signInSource, installId, sessionId, clientTimeStamp, lastPageSeenAtLeastOnce, totalPagesAvailable },
				new object[] { "int", "string", "string", "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Carries a funnelId, as the two Google contacts methods also do, and adds an int origin,
		/// for four fields under code 241011.
		/// </summary>
		public static string AppPyramidFunnelInvitesPopupOpened(long coreUserId, string installId, long funnelId, int origin)
		{
			return JsonUtil.CreateEventJson(
				241011,
				new object[] { coreUserId, installId, funnelId, origin },
				new object[] { "int", "string", "int", "int" }
			);
		}

		/// <summary>
		/// Has the same three-field layout as AppPyramidGoogleContactsPopupClosed, and the codes
		/// 241012 and 241013 are the only difference.
		/// </summary>
		public static string AppPyramidGoogleContactsPopupOpened(long coreUserId, string installId, long funnelId)
		{
			return JsonUtil.CreateEventJson(
				241012,
				new object[] { coreUserId, installId, funnelId },
				new object[] { "int", "string", "int" }
			);
		}

		public static string AppPyramidGoogleContactsPopupClosed(long coreUserId, string installId, long funnelId)
		{
			return JsonUtil.CreateEventJson(
				241013,
				new object[] { coreUserId, installId, funnelId },
				new object[] { "int", "string", "int" }
			);
		}

		/// <summary>
		/// Flattens a game round into sixty-four positional fields. Targets, amounts needed and
		/// amounts collected come in fixed groups of four, with three chain bounce fields and five
		/// shiny counters. Every slot needs an argument whatever numTargets holds, because none of
		/// the parameters is optional.
		/// </summary>
		public static string LinkerEndGameRoundStats3(long coreUserId, string installId, long gameRoundId, int levelId, long levelDefinitionId, int maxLevelUnlock, int gameEndReason, int gameModeId, int numTargets, int linkerTargetId1, int linkerTargetId2, int linkerTargetId3, int linkerTargetId4, int numNeeded1, int numNeeded2, int numNeeded3, int numNeeded4, int numCollected1, int numCollected2, int numCollected3, int numCollected4, int zodiacId, int zodiacSelection, int zodiacLevelId, string zodiacChargeMove, int movesStart, int movesUsed, int movesLeftEnd, int chainCount, int chainBounce1, int chainBounce2, int chainBounce3, int chainDamage, int chainBounceDamage, int chainPowerup, int chainCoins, int longLinks, int maxLinkLength, int unlinkCounter, int cascadeCount, int cascadeMaxLength, int crossBlast, int superBomb, int doubleBomb, int shiny1, int shiny2, int shiny3, int shiny4, int shiny5, int shuffleCounter, int screenReached, string screenReachedMoves, int coinsTransactionCounter, int coinsCounter, int gbTransactionCounter, int gbSpent, string transactions, string boosters, int egpCounter, int scoreBeforeEndGame, int scoreAfterEndGame, string customMessage1, string customMessage2, string customMessage3)
		{
			// Only indexes 1, 24, 51, 56, 57 and 61 to 63 are tagged "string": installId,
			// zodiacChargeMove, screenReachedMoves, transactions, boosters and the three custom
			// messages. Every other entry is "int", so inserting a field means counting to the
			// same index in both sixty-four-entry arrays.
			return JsonUtil.CreateEventJson(
				242002,
				new object[] { coreUserId, installId, gameRoundId, levelId, levelDefinitionId, maxLevelUnlock, gameEndReason, gameModeId, numTargets, linkerTargetId1, linkerTargetId2, linkerTargetId3, linkerTargetId4, numNeeded1, numNeeded2, numNeeded3, numNeeded4, numCollected1, numCollected2, numCollected3, numCollected4, zodiacId, zodiacSelection, zodiacLevelId, zodiacChargeMove, movesStart, movesUsed, movesLeftEnd, chainCount, chainBounce1, chainBounce2, chainBounce3, chainDamage, chainBounceDamage, chainPowerup, chainCoins, longLinks, maxLinkLength, unlinkCounter, cascadeCount, cascadeMaxLength, crossBlast, superBomb, doubleBomb, shiny1, shiny2, shiny3, shiny4, shiny5, shuffleCounter, screenReached, screenReachedMoves, coinsTransactionCounter, coinsCounter, gbTransactionCounter, gbSpent, transactions, boosters, egpCounter, scoreBeforeEndGame, scoreAfterEndGame, customMessage1, customMessage2, customMessage3 },
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "string", "string", "int", "int", "int", "string", "string", "string" }
			);
		}

		/// <summary>
		/// Has twenty-seven fields: level, mode, start and end timestamps in milliseconds, moves,
		/// boosters, extra-move counts and a trailing groupQuestKey string. The numbered
		/// PrestoEndGameInfo methods below all begin with these twenty-seven fields in the same
		/// order.
		/// </summary>
		public static string PrestoEndGameInfo(long coreUserId, string installId, int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey)
		{
			// Both timestamps are passed as raw longs tagged "int", and no duration is computed. A
			// game from 1,000,000 to 1,090,000 milliseconds goes out as those two values, not as
			// 90,000.
			return JsonUtil.CreateEventJson(
				260000,
				new object[] { coreUserId, installId, levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased, egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey },
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string" }
			);
		}

		/// <summary>
		/// Appends five fields to the twenty-seven of PrestoEndGameInfo, giving thirty-two, and
		/// declares chargeableBoosterChargedOnLastMove as a bool.
		/// </summary>
		public static string PrestoEndGameInfo2(long coreUserId, string installId, int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, bool chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets)
		{
			// The bool at index 27 is tagged "bool". PrestoEndGameInfo3 declares the same-named
			// parameter as an int with an "int" tag, so a caller moving between the two must turn
			// true or false into a number itself.
			return JsonUtil.CreateEventJson(
				260001,
				new object[] { coreUserId, installId, levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased, egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets },
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "bool", "int", "int", "string", "int" }
			);
		}

		/// <summary>
		/// Has the same thirty-two fields, in the same order, as PrestoEndGameInfo2, except that
		/// chargeableBoosterChargedOnLastMove is an int, under code 260002.
		/// </summary>
		public static string PrestoEndGameInfo3(long coreUserId, string installId, int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets)
		{
			// petsTargetAllMarkers at index 30 is the only string among the five appended fields,
			// and its neighbours petsTarget and numMovesWithNoPets are ints.
			return JsonUtil.CreateEventJson(
				260002,
				new object[] { coreUserId, installId, levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased, egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets },
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "string", "int" }
			);
		}

		/// <summary>
		/// Extends PrestoEndGameInfo3 by one trailing string, petsRescuedMovesUsed, to thirty-three
		/// fields.
		/// </summary>
		public static string PrestoEndGameInfo4(long coreUserId, string installId, int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets, string petsRescuedMovesUsed)
		{
			// The appended string is last, at index 32, so the thirty-two pairs before it match
			// those of PrestoEndGameInfo3 exactly.
			return JsonUtil.CreateEventJson(
				260003,
				new object[] { coreUserId, installId, levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased, egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets, petsRescuedMovesUsed },
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "string", "int", "string" }
			);
		}

		/// <summary>
		/// Takes only the user id and gateId, both longs tagged "int", with no install id and no
		/// timestamp.
		/// </summary>
		public static string PrestoSaga2GateRequirementFulfilled(long coreUserId, long gateId)
		{
			return JsonUtil.CreateEventJson(
				260004,
				new object[] { coreUserId, gateId },
				new object[] { "int", "int" }
			);
		}

		/// <summary>
		/// Has the same layout as PrestoSaga2GateRequirementFulfilled, with code 260005 instead of
		/// 260004.
		/// </summary>
		public static string PrestoSaga2GateOpened(long coreUserId, long gateId)
		{
			return JsonUtil.CreateEventJson(
				260005,
				new object[] { coreUserId, gateId },
				new object[] { "int", "int" }
			);
		}

		/// <summary>
		/// Adds a client timestamp in milliseconds and an int levelId after gateId, for four
		/// fields. PrestoSaga2GateOpened2 adds only the timestamp.
		/// </summary>
		public static string PrestoSaga2GateRequirementFulfilled2(long coreUserId, long gateId, long clientTimestampMillis, int levelId)
		{
			return JsonUtil.CreateEventJson(
				260006,
				new object[] { coreUserId, gateId, clientTimestampMillis, levelId },
				new object[] { "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Takes three fields: user id, gateId and clientTimestampMillis, all tagged "int".
		/// </summary>
		public static string PrestoSaga2GateOpened2(long coreUserId, long gateId, long clientTimestampMillis)
		{
			return JsonUtil.CreateEventJson(
				260007,
				new object[] { coreUserId, gateId, clientTimestampMillis },
				new object[] { "int", "int", "int" }
			);
		}

		/// <summary>
		/// Extends the thirty-three fields of PrestoEndGameInfo4 with eight int counts of special
		/// blocks shown, from bombs to wooden boxes, for forty-one fields.
		/// </summary>
		public static string PrestoEndGameInfo5(long coreUserId, string installId, int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBombsShown, int numColourPopsShown, int numBlasterBlocksShown, int numCloudOverlayBlocksShown, int numIceOverlayBlocksShown, int numEmptyIceBlocksShown, int numPetCarriersShown, int numWoodenBoxesShown)
		{
			// Indexes 33 to 40 are all "int" and are passed as given, not summed, so eight counts
			// of 1 go out as eight separate values rather than a total of 8.
			return JsonUtil.CreateEventJson(
				260008,
				new object[] { coreUserId, installId, levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased, egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets, petsRescuedMovesUsed, numBombsShown, numColourPopsShown, numBlasterBlocksShown, numCloudOverlayBlocksShown, numIceOverlayBlocksShown, numEmptyIceBlocksShown, numPetCarriersShown, numWoodenBoxesShown },
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "string", "int", "string", "int", "int", "int", "int", "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Reports frame-rate figures: high and low FPS as ints and six long durations named
		/// timeSpentInFPS1 to timeSpentInFPS6, twelve fields in all.
		/// </summary>
		public static string PrestoSessionPerformance(long coreUserId, string installId, int levelLocation, int performanceSpikeAmount, int hiFPS, int lowFPS, long timeSpentInFPS1, long timeSpentInFPS2, long timeSpentInFPS3, long timeSpentInFPS4, long timeSpentInFPS5, long timeSpentInFPS6)
		{
			// The six durations at indexes 6 to 11 are passed independently. Nothing checks that
			// they add up to any total or that hiFPS is at least lowFPS.
			return JsonUtil.CreateEventJson(
				260009,
				new object[] { coreUserId, installId, levelLocation, performanceSpikeAmount, hiFPS, lowFPS, timeSpentInFPS1, timeSpentInFPS2, timeSpentInFPS3, timeSpentInFPS4, timeSpentInFPS5, timeSpentInFPS6 },
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Records a freeze with a build string, the game start and freeze timestamps, free-form
		/// details and the device os and model, and declares levelDefinitionId as an int.
		/// </summary>
		public static string PrestoGameBoardFreeze(long coreUserId, string installId, int levelDefinitionId, string buildString, long gameStartClientTimestamp, long boardFreezeClientTimestamp, string customDetails, string os, string model)
		{
			// The timestamps at indexes 4 and 5 are sent raw, so the time from game start to
			// freeze is not computed here, and customDetails, os and model close the list as
			// strings.
			return JsonUtil.CreateEventJson(
				260010,
				new object[] { coreUserId, installId, levelDefinitionId, buildString, gameStartClientTimestamp, boardFreezeClientTimestamp, customDetails, os, model },
				new object[] { "int", "string", "int", "string", "int", "int", "string", "string", "string" }
			);
		}

		/// <summary>
		/// Matches PrestoGameBoardFreeze except that levelDefinitionId is a long and a trailing
		/// manufacturer string is added, for ten fields. The tag for levelDefinitionId is "int" in
		/// both methods.
		/// </summary>
		public static string PrestoGameBoardFreeze2(long coreUserId, string installId, long levelDefinitionId, string buildString, long gameStartClientTimestamp, long boardFreezeClientTimestamp, string customDetails, string os, string model, string manufacturer)
		{
			return JsonUtil.CreateEventJson(
				260011,
				new object[] { coreUserId, installId, levelDefinitionId, buildString, gameStartClientTimestamp, boardFreezeClientTimestamp, customDetails, os, model, manufacturer },
				new object[] { "int", "string", "int", "string", "int", "int", "string", "string", "string", "string" }
			);
		}

		/// <summary>
		/// Extends the forty-one fields of PrestoEndGameInfo5 with eleven int counters for created
		/// and merged special blocks, for fifty-two fields.
		/// </summary>
		public static string PrestoEndGameInfo6(long coreUserId, string installId, int levelId, int modeId, long gameStartClientTimeStampMillis, long gameEndClientTimeStampMillis, int targetMarker, int markersAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int helpReceivedExtraMoves, int petsRescued, int boostersUsed, int chargeableBoostersCharged, int chargeableBoostersUsed, int chargeableBoostersPurchased, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int specialBlocksClicked, int invalidClicks, int appGotFocus, string groupQuestKey, int chargeableBoosterChargedOnLastMove, int numMovesWithChargedBooster, int petsTarget, string petsTargetAllMarkers, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBombsShown, int numColourPopsShown, int numBlasterBlocksShown, int numCloudOverlayBlocksShown, int numIceOverlayBlocksShown, int numEmptyIceBlocksShown, int numPetCarriersShown, int numWoodenBoxesShown, int createdBombs, int createdLineBlasters, int createdColorPops, int mergedBombs, int mergedCrossBlasters, int mergedBombBlasters, int mergedBombCrossBlasters, int mergedColorPops, int mergedBombPops, int mergedBlasterPops, int mergedSupers)
		{
			// The created counts fill indexes 41 to 43 and the merged counts fill 44 to 51.
			// Because all of them are "int", reordering one array without the other would still
			// match every tag but put the wrong counter at each index.
			return JsonUtil.CreateEventJson(
				260012,
				new object[] { coreUserId, installId, levelId, modeId, gameStartClientTimeStampMillis, gameEndClientTimeStampMillis, targetMarker, markersAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, helpReceivedExtraMoves, petsRescued, boostersUsed, chargeableBoostersCharged, chargeableBoostersUsed, chargeableBoostersPurchased, egpOffered, egpUsed, egpPurchased, egpExtraMoves, specialBlocksClicked, invalidClicks, appGotFocus, groupQuestKey, chargeableBoosterChargedOnLastMove, numMovesWithChargedBooster, petsTarget, petsTargetAllMarkers, numMovesWithNoPets, petsRescuedMovesUsed, numBombsShown, numColourPopsShown, numBlasterBlocksShown, numCloudOverlayBlocksShown, numIceOverlayBlocksShown, numEmptyIceBlocksShown, numPetCarriersShown, numWoodenBoxesShown, createdBombs, createdLineBlasters, createdColorPops, mergedBombs, mergedCrossBlasters, mergedBombBlasters, mergedBombCrossBlasters, mergedColorPops, mergedBombPops, mergedBlasterPops, mergedSupers},
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "string", "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int" }
			);
		}

		/// <summary>
		/// Has thirty-nine fields. It adds score, stars and starsAdded, has no modeId or marker
		/// fields, and pairs board-booster counts with string detail fields. buildString is
		/// declared int here and tagged "int".
		/// </summary>
		public static string PetPuzzleEndGameInfo(long coreUserId, string installId, int levelId, int buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int score, int stars, int starsAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown)
		{
			// Each board-booster count at indexes 26 to 31 has a details string at indexes 32 to
			// 37, in the same order: spawned, created, clicked, triggered, used and special used.
			// The method never compares a count with its details, so any agreement between them is
			// up to the caller.
			return JsonUtil.CreateEventJson(
				260013,
				new object[] { coreUserId, installId, levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, score, stars, starsAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, petsTarget, petsRescued, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves, invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed, boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown},
				new object[] { "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "string", "string", "string", "string", "string", "string", "string" }
			);
		}

		/// <summary>
		/// Has the same thirty-nine fields as PetPuzzleEndGameInfo, except that buildString is a
		/// string, under code 260014.
		/// </summary>
		public static string PetPuzzleEndGameInfo2(long coreUserId, string installId, int levelId, string buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int score, int stars, int starsAdded, int gameEndReason, long levelDefinitionId, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown)
		{
			// Index 3 is the only position whose tag differs from the arrays of
			// PetPuzzleEndGameInfo; every other pair is the same.
			return JsonUtil.CreateEventJson(
				260014,
				new object[] { coreUserId, installId, levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, score, stars, starsAdded, gameEndReason, levelDefinitionId, livesLeft, initialMoves, movesLeft, petsTarget, petsRescued, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves, invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed, boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown},
				new object[] { "int", "string", "int", "string", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "string", "string", "string", "string", "string", "string", "string" }
			);
		}

		/// <summary>
		/// Keeps the layout of PetPuzzleEndGameInfo2 but replaces the long levelDefinitionId at
		/// index 10 with a string levelHash, so that tag changes from "int" to "string".
		/// </summary>
		public static string PetPuzzleEndGameInfo3(long coreUserId, string installId, int levelId, string buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int score, int stars, int starsAdded, int gameEndReason, string levelHash, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown)
		{
			// levelHash is passed exactly as the caller gives it, and this method computes no hash
			// of its own.
			return JsonUtil.CreateEventJson(
				260015,
				new object[] { coreUserId, installId, levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, score, stars, starsAdded, gameEndReason, levelHash, livesLeft, initialMoves, movesLeft, petsTarget, petsRescued, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves, invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed, boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown},
				new object[] { "int", "string", "int", "string", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "int", "string", "int", "int", "int", "int", "int", "int", "string", "string", "string", "string", "string", "string", "string" }
			);
		}
	}
}
