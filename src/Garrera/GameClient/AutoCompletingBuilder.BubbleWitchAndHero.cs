/*
 * Turns game-event parameters into JSON strings. Each static method boxes its arguments into an
 * object array, puts a 0 and usually a string.Empty in front, and passes that array to
 * JsonUtil.CreateEventJson together with a fixed integer event number and a second array that
 * names a few slots. It returns whatever string that call builds. The methods keep no state and
 * never call each other, so they can be called in any order. Arguments are tied to slots by
 * position, not by name, so the order of values in each array is the contract a maintainer must
 * keep.
 */
namespace Garrera.GameClient {
    public static partial class AutoCompletingBuilder {

        /// <summary>
        /// Builds event 260015. The leading 0 and string.Empty sit at indexes 0 and 1, the same
        /// indexes as "coreUserId" and "installId" in the name array. The 37 parameters follow in
        /// declaration order at indexes 2 to 38. After its first two entries, the name array holds
        /// only nulls.
        /// </summary>
        public static string PetPuzzleEndGameInfo3( int levelId, string buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int score, int stars, int starsAdded, int gameEndReason, string levelHash, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown ){
			// The two arrays are read side by side by index. If a parameter is added to the
			// values, a null must go in at the same index in the second array, or every later
			// field moves away from its slot.
			return JsonUtil.CreateEventJson(
				260015,
				new object[]{0, string.Empty, levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, score, stars, starsAdded, gameEndReason, levelHash, livesLeft, initialMoves, movesLeft, petsTarget, petsRescued, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves, invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed, boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 260016 using the layout of PetPuzzleEndGameInfo3 with extra fields.
        /// gameMode and environment come after the two timestamps, and numReshuffles comes after
        /// levelHash. After petsRescued come four blocks (collectible IDs, then targets, then
        /// collected counts), each ordered 1 to 4. From boostersUsed to specialBlocksShown the
        /// order matches the 260015 layout.
        /// </summary>
        public static string PetPuzzleEndGameInfo4( int levelId, string buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int gameMode, int environment, int score, int stars, int starsAdded, int gameEndReason, string levelHash, int numReshuffles, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, string collectible1ID, string collectible2ID, string collectible3ID, string collectible4ID, int collectible1Target, int collectible2Target, int collectible3Target, int collectible4Target, int collectible1Collected, int collectible2Collected, int collectible3Collected, int collectible4Collected, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown ){
			// The 12 extra fields shift everything after them. For example, boostersUsed sits at
			// index 16 in event 260015 but at index 31 here. A reader of one layout cannot reuse
			// the other's indexes.
			return JsonUtil.CreateEventJson(
				260016,
				new object[]{0, string.Empty, levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, gameMode, environment, score, stars, starsAdded, gameEndReason, levelHash, numReshuffles, livesLeft, initialMoves, movesLeft, petsTarget, petsRescued, collectible1ID, collectible2ID, collectible3ID, collectible4ID, collectible1Target, collectible2Target, collectible3Target, collectible4Target, collectible1Collected, collectible2Collected, collectible3Collected, collectible4Collected, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves, invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed, boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 265013. This is the only method here without an installId slot and without
        /// a string.Empty placeholder. Its 0 sits under "coreUserId", and eventId follows directly,
        /// so the five parameters fill indexes 1 to 5 of two six-entry arrays.
        /// </summary>
        public static string EdenArchEnemyGuiShown( long eventId, string guiType, long score, long enemyCoreUserId, long enemyScore ){
			// The name array has "coreUserId" and five nulls, matching the 0 plus the five boxed
			// arguments one for one.
			return JsonUtil.CreateEventJson(
				265013,
				new object[]{0, eventId, guiType, score, enemyCoreUserId, enemyScore}
			,
				new object[]{"coreUserId", null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 310003. Here the install slot is index 3, not 1. clientFlavourId and
        /// levelDefinitionId take indexes 1 and 2, string.Empty sits under "installId" at index 3,
        /// and episodeId onward fills the rest. hasPayed is boxed as a bool, while flags elsewhere
        /// in this file, such as isEquiped, are ints.
        /// </summary>
        public static string GravityGameEndStats4( long clientFlavourId, long levelDefinitionId, int episodeId, int levelOrdinal, int gameEndReason, long score, long gameRoundId, long seed, int movesStart, int movesEnd, int goalsStart, int goalsEnd, int gameModeId, int stars, string linksLength, string powerUpsUsed, string boostersUsed, string blockersRemoved, string egpsUsed, int initialGoldbars, int finalGoldbars, bool hasPayed, string fps ){
			// The name array puts "installId" at index 3 with nulls at 1 and 2, matching where
			// string.Empty lands in the value array. Moving either placeholder means moving the
			// other.
			return JsonUtil.CreateEventJson(
				310003,
				new object[]{0, clientFlavourId, levelDefinitionId, string.Empty, episodeId, levelOrdinal, gameEndReason, score, gameRoundId, seed, movesStart, movesEnd, goalsStart, goalsEnd, gameModeId, stars, linksLength, powerUpsUsed, boostersUsed, blockersRemoved, egpsUsed, initialGoldbars, finalGoldbars, hasPayed, fps}
			,
				new object[]{"coreUserId", null, null, "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 310004. It carries the same 25 values as GravityGameEndStats4 at the same
        /// indexes 0 to 24, then appends livesEndGame and buildString at indexes 25 and 26. Fields
        /// shared by both Gravity events therefore have the same index in either one.
        /// </summary>
        public static string GravityGameEndStats5( long clientFlavourId, long levelDefinitionId, int episodeId, int levelOrdinal, int gameEndReason, long score, long gameRoundId, long seed, int movesStart, int movesEnd, int goalsStart, int goalsEnd, int gameModeId, int stars, string linksLength, string powerUpsUsed, string boostersUsed, string blockersRemoved, string egpsUsed, int initialGoldbars, int finalGoldbars, bool hasPayed, string fps, int livesEndGame, string buildString ){
			return JsonUtil.CreateEventJson(
				310004,
				new object[]{0, clientFlavourId, levelDefinitionId, string.Empty, episodeId, levelOrdinal, gameEndReason, score, gameRoundId, seed, movesStart, movesEnd, goalsStart, goalsEnd, gameModeId, stars, linksLength, powerUpsUsed, boostersUsed, blockersRemoved, egpsUsed, initialGoldbars, finalGoldbars, hasPayed, fps, livesEndGame, buildString}
			,
				new object[]{"coreUserId", null, null, "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330003 from 44 parameters, giving 46 values. clientFlavourId takes index 1,
        /// the install placeholder is index 2, and levelId starts the declaration-order run at
        /// index 3. Parameters such as EgpPurchases and rewardSateAchieved are passed as they
        /// stand, with no renaming or conversion.
        /// </summary>
        public static string BubbleWitch3GameRoundCounters1( long clientFlavourId, int levelId, long levelDefinitionId, long gameRoundId, int gameModeId, int initialColorsInBoard, int initialBubblesInBoard, int initialBubblesInShooter, int initialTarget, string levelLabels, int fairiesInRound, int gameEndReason, int bubblesLeftInBoard, int bubblesLeftInShooter, int rowsLeftInBoard, int score, int stars, int remainingTarget, int boardReiterations, int avgFrameRate, string chainReactions, int bubblesUsed, int wallBounces, int shooterSwaps, int lostShots, int maxConsecutiveSuccessfulShots, int orbUses, int orbCharges, int bubblesSentToOrb, string specialBubbleActivations, string specialBubbleHits, int bubblesExplodedByFairies, int avgTimeNextShotAvailable, int EgpPurchases, int boosterUses, string detailedBoosterUses, string customField1, string customField2, string customField3, string rewardSateAchieved, int soClosePopupSeen, int EgpPurchasesinSoClose, int bouncesMatches, int swapMatches ){
			// "installId" sits at index 2 of the name array, matching string.Empty here. This
			// pattern (flavour id, then install slot) differs from
			// BubbleWitch3BoostersUsedContext1.
			return JsonUtil.CreateEventJson(
				330003,
				new object[]{0, clientFlavourId, string.Empty, levelId, levelDefinitionId, gameRoundId, gameModeId, initialColorsInBoard, initialBubblesInBoard, initialBubblesInShooter, initialTarget, levelLabels, fairiesInRound, gameEndReason, bubblesLeftInBoard, bubblesLeftInShooter, rowsLeftInBoard, score, stars, remainingTarget, boardReiterations, avgFrameRate, chainReactions, bubblesUsed, wallBounces, shooterSwaps, lostShots, maxConsecutiveSuccessfulShots, orbUses, orbCharges, bubblesSentToOrb, specialBubbleActivations, specialBubbleHits, bubblesExplodedByFairies, avgTimeNextShotAvailable, EgpPurchases, boosterUses, detailedBoosterUses, customField1, customField2, customField3, rewardSateAchieved, soClosePopupSeen, EgpPurchasesinSoClose, bouncesMatches, swapMatches}
			,
				new object[]{"coreUserId", null, "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330004. Unlike BubbleWitch3GameRoundCounters1, the install placeholder is
        /// index 1 and clientFlavourId follows at index 2, so clientFlavourId's index is not the
        /// same across the BubbleWitch3 methods. The context counters, isSoCloseContext and
        /// clientTimeinseconds close the array at index 15.
        /// </summary>
        public static string BubbleWitch3BoostersUsedContext1( long clientFlavourId, int levelId, long levelDefinitionId, long gameRoundId, long itemTypeId, long transactionTypeId, long amount, long balance, int contextBubblesInShooter, int contextBubblesInBoard, int contextNumberRemainingRows, int contextRemainingTarget, int isSoCloseContext, long clientTimeinseconds ){
			return JsonUtil.CreateEventJson(
				330004,
				new object[]{0, string.Empty, clientFlavourId, levelId, levelDefinitionId, gameRoundId, itemTypeId, transactionTypeId, amount, balance, contextBubblesInShooter, contextBubblesInBoard, contextNumberRemainingRows, contextRemainingTarget, isSoCloseContext, clientTimeinseconds}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330005. It has the usual 0 and string.Empty, then clientFlavourId at index
        /// 2, questId at 3, questTemplateId at 4, then the two strings questParameters and
        /// difficulty.
        /// </summary>
        public static string BubbleWitch3QuestGenerated( long clientFlavourId, long questId, long questTemplateId, string questParameters, string difficulty ){
			return JsonUtil.CreateEventJson(
				330005,
				new object[]{0, string.Empty, clientFlavourId, questId, questTemplateId, questParameters, difficulty}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330006. It has the same five-entry shape as BubbleWitch3QuestProgress:
        /// clientFlavourId at index 2 and questId at index 3. The two methods differ only in the
        /// event number and in which string fills index 4.
        /// </summary>
        public static string BubbleWitch3QuestState( long clientFlavourId, long questId, string questState ){
			return JsonUtil.CreateEventJson(
				330006,
				new object[]{0, string.Empty, clientFlavourId, questId, questState}
			,
				new object[]{"coreUserId", "installId", null, null, null})
;
		}

        /// <summary>
        /// Builds event 330007. progress is passed as a string at index 4 and is not parsed or
        /// checked here.
        /// </summary>
        public static string BubbleWitch3QuestProgress( long clientFlavourId, long questId, string progress ){
			return JsonUtil.CreateEventJson(
				330007,
				new object[]{0, string.Empty, clientFlavourId, questId, progress}
			,
				new object[]{"coreUserId", "installId", null, null, null})
;
		}

        /// <summary>
        /// Builds event 330008. rewardId sits at index 3, the same index it has in
        /// BubbleWitch3RewardItem. details and customField follow, and transactionType and
        /// transactionSubtype are boxed as ints at indexes 6 and 7.
        /// </summary>
        public static string BubbleWitch3RewardBox( long clientFlavourId, long rewardId, string details, string customField, int transactionType, int transactionSubtype ){
			return JsonUtil.CreateEventJson(
				330008,
				new object[]{0, string.Empty, clientFlavourId, rewardId, details, customField, transactionType, transactionSubtype}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330009. itemType and amount are longs, so they are boxed as Int64 at
        /// indexes 4 and 5. This differs from the int amount used in
        /// BubbleWitch3PiggyBankGoldbarsAdded.
        /// </summary>
        public static string BubbleWitch3RewardItem( long clientFlavourId, long rewardId, long itemType, long amount ){
			return JsonUtil.CreateEventJson(
				330009,
				new object[]{0, string.Empty, clientFlavourId, rewardId, itemType, amount}
			,
				new object[]{"coreUserId", "installId", null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330010. The arrays have six entries: 0, string.Empty, clientFlavourId,
        /// newRank (int) at 3, stars (long) at 4, and customField at 5. Each entry after index 1
        /// pairs with a null name.
        /// </summary>
        public static string BubbleWitch3RankUp( long clientFlavourId, int newRank, long stars, string customField ){
			return JsonUtil.CreateEventJson(
				330010,
				new object[]{0, string.Empty, clientFlavourId, newRank, stars, customField}
			,
				new object[]{"coreUserId", "installId", null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330011. castleZone, castleLevel and castleStyle come as three ints at
        /// indexes 3 to 5, then the castleState string at 6, then playerRank and customField at 7
        /// and 8.
        /// </summary>
        public static string BubbleWitch3CastleUpgrade( long clientFlavourId, int castleZone, int castleLevel, int castleStyle, string castleState, int playerRank, string customField ){
			return JsonUtil.CreateEventJson(
				330011,
				new object[]{0, string.Empty, clientFlavourId, castleZone, castleLevel, castleStyle, castleState, playerRank, customField}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330012. It has no clientFlavourId, so clientMilliseconds comes right after
        /// the install placeholder at index 2. funnelId is a string here, as it is in
        /// BubbleWitch3MinigameEnd.
        /// </summary>
        public static string BubbleWitch3CustomFunnel( long clientMilliseconds, string funnelName, string funnelId, string checkpoint, string extraInfo ){
			return JsonUtil.CreateEventJson(
				330012,
				new object[]{0, string.Empty, clientMilliseconds, funnelName, funnelId, checkpoint, extraInfo}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330013. Three int counts fill indexes 2 to 4 and extraInfo fills index 5.
        /// They are passed as given, with no total computed.
        /// </summary>
        public static string BubbleWitch3FriendsListGenerated( int facebookFriends, int kingdomFriends, int npcs, string extraInfo ){
			return JsonUtil.CreateEventJson(
				330013,
				new object[]{0, string.Empty, facebookFriends, kingdomFriends, npcs, extraInfo}
			,
				new object[]{"coreUserId", "installId", null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330015. fairies and fairiesCollected are separate ints at indexes 2 and 3,
        /// followed by funnelId and extraInfo.
        /// </summary>
        public static string BubbleWitch3MinigameEnd( int fairies, int fairiesCollected, string funnelId, string extraInfo ){
			return JsonUtil.CreateEventJson(
				330015,
				new object[]{0, string.Empty, fairies, fairiesCollected, funnelId, extraInfo}
			,
				new object[]{"coreUserId", "installId", null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330019. The three mission events (330019, 330020, 330021) share missionId,
        /// versionId, levelUnlock and rankReached at indexes 2 to 5, and all end with
        /// playerStatusId then customField. This one puts missionConfiguration at index 6.
        /// </summary>
        public static string BubbleWitch3MissionStart2( long missionId, long versionId, int levelUnlock, int rankReached, string missionConfiguration, string playerStatusId, string customField ){
			return JsonUtil.CreateEventJson(
				330019,
				new object[]{0, string.Empty, missionId, versionId, levelUnlock, rankReached, missionConfiguration, playerStatusId, customField}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330020. It uses the same layout as BubbleWitch3MissionStart2, with progress
        /// at index 6 in place of missionConfiguration. playerStatusId therefore stays at index 7.
        /// </summary>
        public static string BubbleWitch3MissionProgress2( long missionId, long versionId, int levelUnlock, int rankReached, string progress, string playerStatusId, string customField ){
			return JsonUtil.CreateEventJson(
				330020,
				new object[]{0, string.Empty, missionId, versionId, levelUnlock, rankReached, progress, playerStatusId, customField}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330021. It has no sixth-index payload field, so playerStatusId moves to
        /// index 6 and customField to index 7, giving eight entries instead of nine.
        /// </summary>
        public static string BubbleWitch3MissionEnd2( long missionId, long versionId, int levelUnlock, int rankReached, string playerStatusId, string customField ){
			return JsonUtil.CreateEventJson(
				330021,
				new object[]{0, string.Empty, missionId, versionId, levelUnlock, rankReached, playerStatusId, customField}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330023. This is the smallest layout here: three entries, namely 0 under
        /// "coreUserId", string.Empty under "installId", and reason at index 2.
        /// </summary>
        public static string BubbleWitch3DailyLoginNotAvailable( int reason ){
			return JsonUtil.CreateEventJson(
				330023,
				new object[]{0, string.Empty, reason}
			,
				new object[]{"coreUserId", "installId", null})
;
		}

        /// <summary>
        /// Builds event 330024. calendarID and rewardSchemeId are boxed as longs, calendarDay as an
        /// int, and reward is passed as a string at index 5.
        /// </summary>
        public static string BubbleWitch3DailyLoginCalendarReward( long calendarID, long rewardSchemeId, int calendarDay, string reward ){
			return JsonUtil.CreateEventJson(
				330024,
				new object[]{0, string.Empty, calendarID, rewardSchemeId, calendarDay, reward}
			,
				new object[]{"coreUserId", "installId", null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330025. Like BubbleWitch3GameRoundCounters1, clientFlavourId takes index 1
        /// and the install placeholder index 2. Worked count: 8 parameters plus 2 placeholders give
        /// 10 values. The name array is "coreUserId", null, "installId" and seven nulls, also 10.
        /// </summary>
        public static string BubbleWitch3GameStartInfo2( long clientFlavourId, long timeSeconds, int levelId, long gameRoundId, long seed, long levelDefinitionId, long progressionDefinitionId, string extraInfo ){
			return JsonUtil.CreateEventJson(
				330025,
				new object[]{0, clientFlavourId, string.Empty, timeSeconds, levelId, gameRoundId, seed, levelDefinitionId, progressionDefinitionId, extraInfo}
			,
				new object[]{"coreUserId", null, "installId", null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 330026 from four entries: 0, clientFlavourId, string.Empty under
        /// "installId" at index 2, and clientTimeStamp at index 3.
        /// </summary>
        public static string BubbleWitch3PiggyBankUnlocked( long clientFlavourId, long clientTimeStamp ){
			return JsonUtil.CreateEventJson(
				330026,
				new object[]{0, clientFlavourId, string.Empty, clientTimeStamp}
			,
				new object[]{"coreUserId", null, "installId", null})
;
		}

        /// <summary>
        /// Builds event 330027. It opens exactly like BubbleWitch3PiggyBankUnlocked through
        /// clientTimeStamp at index 3, then adds amount, balance, gameRoundId, levelId,
        /// levelDefinitionId and txnRef. levelDefinitionId is an int here and is boxed as Int32,
        /// while the other methods take it as a long.
        /// </summary>
        public static string BubbleWitch3PiggyBankGoldbarsAdded( long clientFlavourId, long clientTimeStamp, int amount, int balance, long gameRoundId, int levelId, int levelDefinitionId, string txnRef ){
			return JsonUtil.CreateEventJson(
				330027,
				new object[]{0, clientFlavourId, string.Empty, clientTimeStamp, amount, balance, gameRoundId, levelId, levelDefinitionId, txnRef}
			,
				new object[]{"coreUserId", null, "installId", null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340008. Like most Hero methods here, timeSeconds comes first after the two
        /// placeholders, at index 2, followed by levelId and the hero class, level, points and meta
        /// score.
        /// </summary>
        public static string HeroSceneUnlock3( long timeSeconds, int levelId, int heroClass, int heroExpLevel, int heroExpPoints, int heroMetaScore ){
			return JsonUtil.CreateEventJson(
				340008,
				new object[]{0, string.Empty, timeSeconds, levelId, heroClass, heroExpLevel, heroExpPoints, heroMetaScore}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340014. identificationTimeWaited is a long here, boxed as Int64, while
        /// HeroIdentification takes a field of the same name as an int.
        /// </summary>
        public static string HeroItemIdentified( long timeSeconds, int heroClass, int heroExpLevel, int heroExpPoints, string itemid, int identificationReason, long identificationTimeWaited, int identificationHcPaid ){
			return JsonUtil.CreateEventJson(
				340014,
				new object[]{0, string.Empty, timeSeconds, heroClass, heroExpLevel, heroExpPoints, itemid, identificationReason, identificationTimeWaited, identificationHcPaid}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340015. itemId is a string at index 6, after lastUnlockedScene. There is no
        /// heroClass field, unlike HeroItemIdentified.
        /// </summary>
        public static string HeroItemUnlocked( long timeSeconds, int heroExpLevel, int heroExpPoints, int lastUnlockedScene, string itemId ){
			return JsonUtil.CreateEventJson(
				340015,
				new object[]{0, string.Empty, timeSeconds, heroExpLevel, heroExpPoints, lastUnlockedScene, itemId}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340021. metascoreBeforeUpdate and metascoreAfterUpdate are both passed, and
        /// no difference is computed here. isEquiped comes before softCurrencyCost, the reverse of
        /// their order in HeroUpgradeAvailable.
        /// </summary>
        public static string HeroItemLevelUp3( long timeSeconds, int heroExpLevel, int heroExpPoints, int lastUnlockedScene, string itemId, int currentItemLevel, int metascoreBeforeUpdate, int metascoreAfterUpdate, int isEquiped, int softCurrencyCost ){
			return JsonUtil.CreateEventJson(
				340021,
				new object[]{0, string.Empty, timeSeconds, heroExpLevel, heroExpPoints, lastUnlockedScene, itemId, currentItemLevel, metascoreBeforeUpdate, metascoreAfterUpdate, isEquiped, softCurrencyCost}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340028. It takes a ready metascoreChange at index 11 instead of before and
        /// after values, and it also carries heroClass at index 3, which HeroItemLevelUp3 lacks.
        /// </summary>
        public static string HeroUpgradeAvailable( long timeSeconds, int heroClass, int heroExpLevel, int heroExpPoints, int lastUnlockedScene, string itemId, int currentItemLevel, int softCurrencyCost, int isEquiped, int metascoreChange ){
			return JsonUtil.CreateEventJson(
				340028,
				new object[]{0, string.Empty, timeSeconds, heroClass, heroExpLevel, heroExpPoints, lastUnlockedScene, itemId, currentItemLevel, softCurrencyCost, isEquiped, metascoreChange}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340029. It has no timeSeconds. The seven range counts, from range30 down to
        /// range05, fill indexes 5 to 11 in declaration order and are passed through as given.
        /// </summary>
        public static string HeroFPS( int levelId, long levelDefinitionId, int gameRoundDuration, int range30, int range25And30, int range20And25, int range15And20, int range10And15, int range05And10, int range05 ){
			return JsonUtil.CreateEventJson(
				340029,
				new object[]{0, string.Empty, levelId, levelDefinitionId, gameRoundDuration, range30, range25And30, range20And25, range15And20, range10And15, range05And10, range05}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340030. amount and balance are separate ints at indexes 3 and 4. The method
        /// does not derive either from the other.
        /// </summary>
        public static string HeroSoftCurrencyTransaction( long timeSeconds, int amount, int balance, int channel, string details ){
			return JsonUtil.CreateEventJson(
				340030,
				new object[]{0, string.Empty, timeSeconds, amount, balance, channel, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340031. townRoundId sits at index 3, the same index it has in HeroTownQuit
        /// and HeroTownInteraction, so these three town events share it by position.
        /// </summary>
        public static string HeroTownEnter( long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, string details ){
			return JsonUtil.CreateEventJson(
				340031,
				new object[]{0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340032 with five entries: the two placeholders, timeSeconds, townRoundId
        /// and details.
        /// </summary>
        public static string HeroTownQuit( long timeSeconds, long townRoundId, string details ){
			return JsonUtil.CreateEventJson(
				340032,
				new object[]{0, string.Empty, timeSeconds, townRoundId, details}
			,
				new object[]{"coreUserId", "installId", null, null, null})
;
		}

        /// <summary>
        /// Builds event 340033. townElementId is an int at index 4, between townRoundId and
        /// details.
        /// </summary>
        public static string HeroTownInteraction( long timeSeconds, long townRoundId, int townElementId, string details ){
			return JsonUtil.CreateEventJson(
				340033,
				new object[]{0, string.Empty, timeSeconds, townRoundId, townElementId, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340034. identificationId is a string placed at index 3, before townRoundId.
        /// This shifts townRoundId to index 4, unlike the town events.
        /// </summary>
        public static string HeroIdentification( long timeSeconds, string identificationId, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int itemType, int itemRarity, int itemQuality, int identificationState, int identificationReason, int identificationTimeWaited, string details ){
			return JsonUtil.CreateEventJson(
				340034,
				new object[]{0, string.Empty, timeSeconds, identificationId, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, itemType, itemRarity, itemQuality, identificationState, identificationReason, identificationTimeWaited, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340035. chestContent and details are the two trailing strings, at indexes 8
        /// and 9.
        /// </summary>
        public static string HeroFreeChest( long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, int mainQuestId, int sideQuestsCompleted, string chestContent, string details ){
			return JsonUtil.CreateEventJson(
				340035,
				new object[]{0, string.Empty, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, mainQuestId, sideQuestsCompleted, chestContent, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340036. It carries both townRoundId and gameRoundId, and both
        /// softCurrencyCost and hardCurrencyCost, each as a separate value. Nothing is combined
        /// here.
        /// </summary>
        public static string HeroGacha( long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, long gameRoundId, int mainQuestId, int sideQuestsCompleted, int chestType, int gachaChannel, int softCurrencyCost, int hardCurrencyCost, string chestContent, string details ){
			return JsonUtil.CreateEventJson(
				340036,
				new object[]{0, string.Empty, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, gameRoundId, mainQuestId, sideQuestsCompleted, chestType, gachaChannel, softCurrencyCost, hardCurrencyCost, chestContent, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340037 from 17 parameters, giving 19 values. questInstanceId sits at index
        /// 6 here but at index 3 in HeroGameStart3 and HeroGameEnd3, so a consumer matching quests
        /// across events cannot rely on one index.
        /// </summary>
        public static string HeroQuest( long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore, long questInstanceId, long townRoundId, int questId, int levelId, int questLevelDifficulty, int gameMode, int questType, int difficultyLabel, int questState, int mainQuestId, int sideQuestsCompleted, string otherSideQuests, string details ){
			return JsonUtil.CreateEventJson(
				340037,
				new object[]{0, string.Empty, timeSeconds, heroClass, heroExpLevel, heroMetaScore, questInstanceId, townRoundId, questId, levelId, questLevelDifficulty, gameMode, questType, difficultyLabel, questState, mainQuestId, sideQuestsCompleted, otherSideQuests, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340038 with five entries: placeholders, timeSeconds, questInstanceId and
        /// gameRoundId.
        /// </summary>
        public static string HeroGameStart3( long timeSeconds, long questInstanceId, long gameRoundId ){
			return JsonUtil.CreateEventJson(
				340038,
				new object[]{0, string.Empty, timeSeconds, questInstanceId, gameRoundId}
			,
				new object[]{"coreUserId", "installId", null, null, null})
;
		}

        /// <summary>
        /// Builds event 340039. It has the HeroGameStart3 layout, with gameEndReason appended at
        /// index 5.
        /// </summary>
        public static string HeroGameEnd3( long timeSeconds, long questInstanceId, long gameRoundId, int gameEndReason ){
			return JsonUtil.CreateEventJson(
				340039,
				new object[]{0, string.Empty, timeSeconds, questInstanceId, gameRoundId, gameEndReason}
			,
				new object[]{"coreUserId", "installId", null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340040. It has no timeSeconds. onlinePlay is an int at index 2, and hero
        /// then companion stats follow, ending with customField1 at index 21.
        /// </summary>
        public static string HeroStartSceneInfo3( int onlinePlay, long questInstanceId, long gameRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int hpHero, string heroEquipment, int companionClass, int companionLevel, int companionMetaScore, int hpCompanion, int potionsInLevel, int goldCoinsInLevel, string lootInLevel, string enemiesInLevel, int breakabledInLevel, string customField1 ){
			return JsonUtil.CreateEventJson(
				340040,
				new object[]{0, string.Empty, onlinePlay, questInstanceId, gameRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, hpHero, heroEquipment, companionClass, companionLevel, companionMetaScore, hpCompanion, potionsInLevel, goldCoinsInLevel, lootInLevel, enemiesInLevel, breakabledInLevel, customField1}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340041. Every total is passed as given. For example, totalDamageInflicted
        /// is not summed here from the by-hero, by-companion, by-mount and special-attack damage
        /// parameters.
        /// </summary>
        public static string HeroEndGameFightSummary3( long questInstanceId, long gameRoundId, int gameEndReason, string enemiesKilledInScene, string enemiesLeftInScene, int heroHpLost, int heroHpGained, int finalHeroHp, int companionHpLost, int companionHpGained, int finalCompanionHp, int companionIsAlive, int totalDamageInflicted, int totalDamageByHero, int totalDamageByCompanion, int totalDamageByMount, int totalDamageBySpecialAttack, int totalDamageByEnemiesToHero, int totalDamageByEnemiesToCompanion, int totalDamageByEnvironmentToHero, int totalDamageByEnvironmentToCompanion, int specialAttackNumber, int specialAttackLevel, int numberOfAttacks, int numberOfSuccessfulAttacks, int numberOfCompanionAttacks, int numberOfSuccessfulCompanionAttacks, int numberOfAttacksByEnemies, int numberOfSuccessfulAttacksByEnemies, int criticalHitsNumber, int getOnMountNumber, int getOffMountNumber, int rollNumber, int maxHitsInCombo, int cliffKills, int objectsThrown, int objectsThrownImpacting, string customField1 ){
			return JsonUtil.CreateEventJson(
				340041,
				new object[]{0, string.Empty, questInstanceId, gameRoundId, gameEndReason, enemiesKilledInScene, enemiesLeftInScene, heroHpLost, heroHpGained, finalHeroHp, companionHpLost, companionHpGained, finalCompanionHp, companionIsAlive, totalDamageInflicted, totalDamageByHero, totalDamageByCompanion, totalDamageByMount, totalDamageBySpecialAttack, totalDamageByEnemiesToHero, totalDamageByEnemiesToCompanion, totalDamageByEnvironmentToHero, totalDamageByEnvironmentToCompanion, specialAttackNumber, specialAttackLevel, numberOfAttacks, numberOfSuccessfulAttacks, numberOfCompanionAttacks, numberOfSuccessfulCompanionAttacks, numberOfAttacksByEnemies, numberOfSuccessfulAttacksByEnemies, criticalHitsNumber, getOnMountNumber, getOffMountNumber, rollNumber, maxHitsInCombo, cliffKills, objectsThrown, objectsThrownImpacting, customField1}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340042. questProgression is the only float parameter in this file and is
        /// boxed as Single at index 6. Each count is followed by its matching Qp string.
        /// </summary>
        public static string HeroEndGameStatsSummary3( long questInstanceId, long gameRoundId, int gameEndReason, string whoKilledMe, float questProgression, int gameRoundDuration, int goldCoinsCollected, string goldCoinsCollectedQp, int itemsCollected, string itemsCollectedQp, int potionsCollected, string potionsCollectedQp, int objectsBroken, string customField1 ){
			return JsonUtil.CreateEventJson(
				340042,
				new object[]{0, string.Empty, questInstanceId, gameRoundId, gameEndReason, whoKilledMe, questProgression, gameRoundDuration, goldCoinsCollected, goldCoinsCollectedQp, itemsCollected, itemsCollectedQp, potionsCollected, potionsCollectedQp, objectsBroken, customField1}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340043. battleId is a string at index 4. HP values come in the order
        /// initial, final, lost, gained, first for the hero and then for the companion.
        /// </summary>
        public static string HeroBattleEnd3( long questInstanceId, long gameRoundId, string battleId, int battleDuration, int battleEndReason, int initialHeroHp, int finalHeroHp, int heroHpLost, int heroHpGained, int initialCompanionHp, int finalCompanionHp, int companionHpLost, int companionHpGained, int damageByHero, int damageByCompanion, int companionIsAlive, int specialAttackNumber, int enemiesBattleStart, int enemiesKilled ){
			return JsonUtil.CreateEventJson(
				340043,
				new object[]{0, string.Empty, questInstanceId, gameRoundId, battleId, battleDuration, battleEndReason, initialHeroHp, finalHeroHp, heroHpLost, heroHpGained, initialCompanionHp, finalCompanionHp, companionHpLost, companionHpGained, damageByHero, damageByCompanion, companionIsAlive, specialAttackNumber, enemiesBattleStart, enemiesKilled}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340044. It has no timeSeconds. The initial and final equipment groups each
        /// run id, rarity, quality, meta score in the same order, at indexes 10 to 13 and 14 to 17.
        /// </summary>
        public static string HeroEquipmentChange3( int heroClass, int heroExpLevel, int heroExpPoints, int mainQuestId, int sideQuestsCompleted, int initialHeroMetaScore, int finalHeroMetaScore, int itemType, string initialEquipment, int initialEquipmentRarity, int initialEquipmentQuality, int initialEquipmentMetaScore, string finalEquipment, int finalEquipmentRarity, int finalEquipmentQuality, int finalEquipmentMetaScore, int isBestMetaScore ){
			return JsonUtil.CreateEventJson(
				340044,
				new object[]{0, string.Empty, heroClass, heroExpLevel, heroExpPoints, mainQuestId, sideQuestsCompleted, initialHeroMetaScore, finalHeroMetaScore, itemType, initialEquipment, initialEquipmentRarity, initialEquipmentQuality, initialEquipmentMetaScore, finalEquipment, finalEquipmentRarity, finalEquipmentQuality, finalEquipmentMetaScore, isBestMetaScore}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340045. amount and staminaAfterChange are both passed without being checked
        /// against each other, and txnRef is the last string, as in
        /// BubbleWitch3PiggyBankGoldbarsAdded.
        /// </summary>
        public static string HeroStaminaChange3( long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int amount, int staminaAfterChange, int transactionType, string txnRef ){
			return JsonUtil.CreateEventJson(
				340045,
				new object[]{0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, amount, staminaAfterChange, transactionType, txnRef}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null})
;
		}

        /// <summary>
        /// Builds event 340046. itemId is a string at index 7, followed by item type, rarity,
        /// quality and channel. isDuplicate is an int flag at index 12, before details.
        /// </summary>
        public static string HeroItemTransaction2( long timeSeconds, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, string itemId, int itemType, int itemRarity, int itemQuality, int channel, int isDuplicate, string details ){
			return JsonUtil.CreateEventJson(
				340046,
				new object[]{0, string.Empty, timeSeconds, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, itemId, itemType, itemRarity, itemQuality, channel, isDuplicate, details}
			,
				new object[]{"coreUserId", "installId", null, null, null, null, null, null, null, null, null, null, null, null})
;
		}
	}
}
