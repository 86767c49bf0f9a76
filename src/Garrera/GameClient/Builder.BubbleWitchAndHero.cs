/*
 * Turns game telemetry values into event JSON strings. Each static method forwards three things to
 * JsonUtil.CreateEventJson and returns its string unchanged: a fixed integer event code, an object
 * array holding its arguments in parameter order, and a second object array of the same length
 * whose slots are all null. Parameter names never reach CreateEventJson, so a value's meaning
 * rests only on its array position, and inserting or reordering an argument shifts every later
 * slot. The methods keep no state and need no call order. Each value-type argument is boxed as its
 * declared type, and no two methods here use the same event code.
 */
namespace Garrera.GameClient
{
    public static partial class Builder
    {
        /// <summary>
        /// The 54 values are grouped by kind rather than by collectible: the four IDs come first,
        /// then the four targets, then the four collected counts. So collectible2Target lands at
        /// index 24, not next to collectible2ID at index 20. The literal 54 in the second array is
        /// written by hand and does not grow when a parameter is added.
        /// </summary>
        public static string PetPuzzleEndGameInfo4(long coreUserId, string installId, int levelId, string buildString, long gameStartClientTimestamp, long gameEndClientTimestamp, int gameMode, int environment, int score, int stars, int starsAdded, int gameEndReason, string levelHash, int numReshuffles, int livesLeft, int initialMoves, int movesLeft, int petsTarget, int petsRescued, string collectible1ID, string collectible2ID, string collectible3ID, string collectible4ID, int collectible1Target, int collectible2Target, int collectible3Target, int collectible4Target, int collectible1Collected, int collectible2Collected, int collectible3Collected, int collectible4Collected, int boostersUsed, string boostersUsedDetails, int egpOffered, int egpUsed, int egpPurchased, int egpExtraMoves, int invalidClicks, int appGotFocus, int numMovesWithNoPets, string petsRescuedMovesUsed, int numBoardBoostersSpawned, int numBoardBoostersCreated, int numBoardBoostersClicked, int numBoardBoostersTriggered, int numBoardBoostersUsed, int numSpecialBoardBoostersUsed, string boardBoostersSpawnedDetails, string boardBoostersCreatedDetails, string boardBoostersClickedDetails, string boardBoostersTriggeredDetails, string boardBoostersUsedDetails, string specialBoardBoostersUsedDetails, string specialBlocksShown)
        {
            // The detail strings such as boostersUsedDetails and petsRescuedMovesUsed go into the
            // array exactly as given. This method builds no structure inside them and checks none
            // for null.
            return JsonUtil.CreateEventJson(260016, new object[] { coreUserId, installId, levelId, buildString, gameStartClientTimestamp, gameEndClientTimestamp, gameMode, environment, score, stars, starsAdded, gameEndReason, levelHash, numReshuffles, livesLeft, initialMoves, movesLeft, petsTarget, petsRescued, collectible1ID, collectible2ID, collectible3ID, collectible4ID, collectible1Target, collectible2Target, collectible3Target, collectible4Target, collectible1Collected, collectible2Collected, collectible3Collected, collectible4Collected, boostersUsed, boostersUsedDetails, egpOffered, egpUsed, egpPurchased, egpExtraMoves, invalidClicks, appGotFocus, numMovesWithNoPets, petsRescuedMovesUsed, numBoardBoostersSpawned, numBoardBoostersCreated, numBoardBoostersClicked, numBoardBoostersTriggered, numBoardBoostersUsed, numSpecialBoardBoostersUsed, boardBoostersSpawnedDetails, boardBoostersCreatedDetails, boardBoostersClickedDetails, boardBoostersTriggeredDetails, boardBoostersUsedDetails, specialBoardBoostersUsedDetails, specialBlocksShown }, new object[54]);
        }

        /// <summary>
        /// eventId here is only a payload value at index 1. It is separate from the event code
        /// 265013, which is passed as CreateEventJson's first argument.
        /// </summary>
        public static string EdenArchEnemyGuiShown(long coreUserId, long eventId, string guiType, long score, long enemyCoreUserId, long enemyScore)
        {
            return JsonUtil.CreateEventJson(265013, new object[] { coreUserId, eventId, guiType, score, enemyCoreUserId, enemyScore }, new object[6]);
        }

        /// <summary>
        /// messageId leads at index 0, followed by progression, variant and snapshotId.
        /// forceOverride is boxed as a bool at index 4.
        /// </summary>
        public static string EdenGameDataBundleReceived(long messageId, string progression, int variant, int snapshotId, bool forceOverride)
        {
            return JsonUtil.CreateEventJson(265014, new object[] { messageId, progression, variant, snapshotId, forceOverride }, new object[5]);
        }

        /// <summary>
        /// This shares its first four slots with EdenGameDataBundleReceived. An int errorCode takes
        /// index 4 where that method puts the bool forceOverride.
        /// </summary>
        public static string EdenGameDataBundleInvalid(long messageId, string progression, int variant, int snapshotId, int errorCode)
        {
            return JsonUtil.CreateEventJson(265015, new object[] { messageId, progression, variant, snapshotId, errorCode }, new object[5]);
        }

        /// <summary>
        /// With no messageId, progression moves to index 0, so every shared field sits one slot
        /// earlier than in the Received and Invalid variants. forceOverride is at index 3 and
        /// errorCode at index 4.
        /// </summary>
        public static string EdenGameDataBundleRejected(string progression, int variant, int snapshotId, bool forceOverride, int errorCode)
        {
            return JsonUtil.CreateEventJson(265016, new object[] { progression, variant, snapshotId, forceOverride, errorCode }, new object[5]);
        }

        /// <summary>
        /// The slots match EdenGameDataBundleRejected with the trailing errorCode dropped, giving
        /// four values.
        /// </summary>
        public static string EdenGameDataBundlePrepared(string progression, int variant, int snapshotId, bool forceOverride)
        {
            return JsonUtil.CreateEventJson(265017, new object[] { progression, variant, snapshotId, forceOverride }, new object[4]);
        }

        /// <summary>
        /// coreUserId and installId fill indexes 0 and 1 in every Frodo method in this group.
        /// </summary>
        public static string FrodoLevelUnlock(long coreUserId, string installId, int levelId, int reasonId)
        {
            return JsonUtil.CreateEventJson(280006, new object[] { coreUserId, installId, levelId, reasonId }, new object[4]);
        }

        /// <summary>
        /// online is an int, not a bool, so it is boxed as Int32 at index 2. levelDefinitionId is
        /// the only long after installId, at index 7.
        /// </summary>
        public static string FrodoGameStart2(long coreUserId, string installId, int online, int gameModeId, int episodeId, int levelId, int nAttempts, long levelDefinitionId)
        {
            return JsonUtil.CreateEventJson(280009, new object[] { coreUserId, installId, online, gameModeId, episodeId, levelId, nAttempts, levelDefinitionId }, new object[8]);
        }

        /// <summary>
        /// The first eight slots repeat FrodoGameStart2 in the same order. score, timeSeconds and
        /// gameEndReason follow at indexes 8 to 10, under code 280010 instead of 280009.
        /// </summary>
        public static string FrodoGameEnd2(long coreUserId, string installId, int online, int gameModeId, int episodeId, int levelId, int nAttempts, long levelDefinitionId, int score, int timeSeconds, int gameEndReason)
        {
            return JsonUtil.CreateEventJson(280010, new object[] { coreUserId, installId, online, gameModeId, episodeId, levelId, nAttempts, levelDefinitionId, score, timeSeconds, gameEndReason }, new object[11]);
        }

        /// <summary>
        /// This sends three values, the fewest in the file, tied with
        /// BubbleWitch3DailyLoginNotAvailable.
        /// </summary>
        public static string FrodoCutsceneStart2(long coreUserId, string installId, string cutsceneId)
        {
            return JsonUtil.CreateEventJson(280012, new object[] { coreUserId, installId, cutsceneId }, new object[3]);
        }

        /// <summary>
        /// This keeps FrodoCutsceneStart2's three slots, then adds a long cutsceneEndReason at
        /// index 3 and the actionTimes string at index 4.
        /// </summary>
        public static string FrodoCutsceneEnd2(long coreUserId, string installId, string cutsceneId, long cutsceneEndReason, string actionTimes)
        {
            return JsonUtil.CreateEventJson(280014, new object[] { coreUserId, installId, cutsceneId, cutsceneEndReason, actionTimes }, new object[5]);
        }

        /// <summary>
        /// The layout matches FrodoGameEnd2 through levelDefinitionId, but masteryFlag is inserted
        /// at index 8. That pushes score to index 9 and gameEndReason to index 11, one slot later
        /// than in FrodoGameEnd2.
        /// </summary>
        public static string FrodoGameEndStats3(long coreUserId, string installId, int online, int gameModeId, int episodeId, int levelId, int nAttempts, long levelDefinitionId, int masteryFlag, int score, int timeSeconds, int gameEndReason, int xpStart, int objectsTapped, int objectsFound, int totalTaps, int highComboLevel, int finalComboLevel, int comboFull, int cumulativeScore, int egpUsed, string boosters, int xpGained, string costumeUsed, string friends)
        {
            return JsonUtil.CreateEventJson(280016, new object[] { coreUserId, installId, online, gameModeId, episodeId, levelId, nAttempts, levelDefinitionId, masteryFlag, score, timeSeconds, gameEndReason, xpStart, objectsTapped, objectsFound, totalTaps, highComboLevel, finalComboLevel, comboFull, cumulativeScore, egpUsed, boosters, xpGained, costumeUsed, friends }, new object[25]);
        }

        /// <summary>
        /// There is no online slot, so gameModeId sits at index 2 rather than 3 as in
        /// FrodoGameStart2. x and y are the only double values in the file and are boxed as Double
        /// at indexes 8 and 9.
        /// </summary>
        public static string FrodoTapStats4(long coreUserId, string installId, int gameModeId, int episodeId, int levelId, int nAttempts, long levelDefinitionId, int clientTimestamp, double x, double y, string panelId, string objectTapped, string objectsShown, int comboLevel, int nSwipes)
        {
            return JsonUtil.CreateEventJson(280017, new object[] { coreUserId, installId, gameModeId, episodeId, levelId, nAttempts, levelDefinitionId, clientTimestamp, x, y, panelId, objectTapped, objectsShown, comboLevel, nSwipes }, new object[15]);
        }

        /// <summary>
        /// The previous game and asset bundle versions (indexes 3 and 4) come before the latest
        /// pair (5 and 6). downloadSuccessStatus at index 9 and downloadError at index 10 are
        /// passed independently, with no check that ties one to the other.
        /// </summary>
        public static string FrodoAssetBundleDownloadAttempt(long coreUserId, string installId, int platformId, string prevClientGameVersion, string prevClientAssetBundleVersion, string latestClientGameVersion, string latestClientAssetBundleVersion, string downloadUrl, string downloadDescription, int downloadSuccessStatus, string downloadError)
        {
            return JsonUtil.CreateEventJson(280019, new object[] { coreUserId, installId, platformId, prevClientGameVersion, prevClientAssetBundleVersion, latestClientGameVersion, latestClientAssetBundleVersion, downloadUrl, downloadDescription, downloadSuccessStatus, downloadError }, new object[11]);
        }

        /// <summary>
        /// abTestVersion and caseNum are ints at indexes 3 and 4. The free-form details string
        /// closes the six slots.
        /// </summary>
        public static string FrodoAbTestCaseAssigned(long coreUserId, string installId, string abTestName, int abTestVersion, int caseNum, string details)
        {
            return JsonUtil.CreateEventJson(280020, new object[] { coreUserId, installId, abTestName, abTestVersion, caseNum, details }, new object[6]);
        }

        /// <summary>
        /// clientTimestamp is a long placed at index 2, ahead of the reward fields. durablesAwarded
        /// is the only string among the award values and sits last, at index 9.
        /// </summary>
        public static string FrodoGiftBoxRedeemed(long coreUserId, string installId, long clientTimestamp, int rewardType, int levelId, int xpAwarded, int energyAwarded, int hintsAwarded, int booster2Awarded, string durablesAwarded)
        {
            return JsonUtil.CreateEventJson(280021, new object[] { coreUserId, installId, clientTimestamp, rewardType, levelId, xpAwarded, energyAwarded, hintsAwarded, booster2Awarded, durablesAwarded }, new object[10]);
        }

        /// <summary>
        /// Unlike FrodoGiftBoxRedeemed, clientTimestamp comes last here, at index 4, after
        /// atticItem and interactionId.
        /// </summary>
        public static string FrodoHomeTapStats(long coreUserId, string installId, string atticItem, int interactionId, long clientTimestamp)
        {
            return JsonUtil.CreateEventJson(280022, new object[] { coreUserId, installId, atticItem, interactionId, clientTimestamp }, new object[5]);
        }

        /// <summary>
        /// The leading seven slots follow FrodoTapStats4's order from coreUserId to
        /// levelDefinitionId. masteryFlag, scoreAtEGP and timeSeconds then occupy indexes 7 to 9.
        /// </summary>
        public static string FrodoEndSwipeReached(long coreUserId, string installId, int gameModeId, int episodeId, int levelId, int nAttempts, long levelDefinitionId, int masteryFlag, int scoreAtEGP, int timeSeconds)
        {
            return JsonUtil.CreateEventJson(280023, new object[] { coreUserId, installId, gameModeId, episodeId, levelId, nAttempts, levelDefinitionId, masteryFlag, scoreAtEGP, timeSeconds }, new object[10]);
        }

        /// <summary>
        /// clientFlavourId and levelDefinitionId come before installId, which puts installId at
        /// index 3 rather than 1. hasPayed is boxed as a bool at index 23 and fps is a string at
        /// index 24.
        /// </summary>
        public static string GravityGameEndStats4(long coreUserId, long clientFlavourId, long levelDefinitionId, string installId, int episodeId, int levelOrdinal, int gameEndReason, long score, long gameRoundId, long seed, int movesStart, int movesEnd, int goalsStart, int goalsEnd, int gameModeId, int stars, string linksLength, string powerUpsUsed, string boostersUsed, string blockersRemoved, string egpsUsed, int initialGoldbars, int finalGoldbars, bool hasPayed, string fps)
        {
            return JsonUtil.CreateEventJson(310003, new object[] { coreUserId, clientFlavourId, levelDefinitionId, installId, episodeId, levelOrdinal, gameEndReason, score, gameRoundId, seed, movesStart, movesEnd, goalsStart, goalsEnd, gameModeId, stars, linksLength, powerUpsUsed, boostersUsed, blockersRemoved, egpsUsed, initialGoldbars, finalGoldbars, hasPayed, fps }, new object[25]);
        }

        /// <summary>
        /// The first 25 slots are identical to GravityGameEndStats4. livesEndGame and buildString
        /// are appended at indexes 25 and 26, and the event code is 310004 instead of 310003, so
        /// the two methods can coexist.
        /// </summary>
        public static string GravityGameEndStats5(long coreUserId, long clientFlavourId, long levelDefinitionId, string installId, int episodeId, int levelOrdinal, int gameEndReason, long score, long gameRoundId, long seed, int movesStart, int movesEnd, int goalsStart, int goalsEnd, int gameModeId, int stars, string linksLength, string powerUpsUsed, string boostersUsed, string blockersRemoved, string egpsUsed, int initialGoldbars, int finalGoldbars, bool hasPayed, string fps, int livesEndGame, string buildString)
        {
            return JsonUtil.CreateEventJson(310004, new object[] { coreUserId, clientFlavourId, levelDefinitionId, installId, episodeId, levelOrdinal, gameEndReason, score, gameRoundId, seed, movesStart, movesEnd, goalsStart, goalsEnd, gameModeId, stars, linksLength, powerUpsUsed, boostersUsed, blockersRemoved, egpsUsed, initialGoldbars, finalGoldbars, hasPayed, fps, livesEndGame, buildString }, new object[27]);
        }

        /// <summary>
        /// This has 46 values, with clientFlavourId at index 1 and installId at index 2. As a
        /// worked position, customField1, customField2 and customField3 land at indexes 38 to 40,
        /// just after detailedBoosterUses at 37.
        /// </summary>
        public static string BubbleWitch3GameRoundCounters1(long coreUserId, long clientFlavourId, string installId, int levelId, long levelDefinitionId, long gameRoundId, int gameModeId, int initialColorsInBoard, int initialBubblesInBoard, int initialBubblesInShooter, int initialTarget, string levelLabels, int fairiesInRound, int gameEndReason, int bubblesLeftInBoard, int bubblesLeftInShooter, int rowsLeftInBoard, int score, int stars, int remainingTarget, int boardReiterations, int avgFrameRate, string chainReactions, int bubblesUsed, int wallBounces, int shooterSwaps, int lostShots, int maxConsecutiveSuccessfulShots, int orbUses, int orbCharges, int bubblesSentToOrb, string specialBubbleActivations, string specialBubbleHits, int bubblesExplodedByFairies, int avgTimeNextShotAvailable, int EgpPurchases, int boosterUses, string detailedBoosterUses, string customField1, string customField2, string customField3, string rewardSateAchieved, int soClosePopupSeen, int EgpPurchasesinSoClose, int bouncesMatches, int swapMatches)
        {
            return JsonUtil.CreateEventJson(330003, new object[] { coreUserId, clientFlavourId, installId, levelId, levelDefinitionId, gameRoundId, gameModeId, initialColorsInBoard, initialBubblesInBoard, initialBubblesInShooter, initialTarget, levelLabels, fairiesInRound, gameEndReason, bubblesLeftInBoard, bubblesLeftInShooter, rowsLeftInBoard, score, stars, remainingTarget, boardReiterations, avgFrameRate, chainReactions, bubblesUsed, wallBounces, shooterSwaps, lostShots, maxConsecutiveSuccessfulShots, orbUses, orbCharges, bubblesSentToOrb, specialBubbleActivations, specialBubbleHits, bubblesExplodedByFairies, avgTimeNextShotAvailable, EgpPurchases, boosterUses, detailedBoosterUses, customField1, customField2, customField3, rewardSateAchieved, soClosePopupSeen, EgpPurchasesinSoClose, bouncesMatches, swapMatches }, new object[46]);
        }

        /// <summary>
        /// installId and clientFlavourId are swapped relative to BubbleWitch3GameRoundCounters1. A
        /// swapped call would not compile, because one is a string and the other a long. Swapping
        /// two long arguments such as amount and balance would compile silently and move the data.
        /// </summary>
        public static string BubbleWitch3BoostersUsedContext1(long coreUserId, string installId, long clientFlavourId, int levelId, long levelDefinitionId, long gameRoundId, long itemTypeId, long transactionTypeId, long amount, long balance, int contextBubblesInShooter, int contextBubblesInBoard, int contextNumberRemainingRows, int contextRemainingTarget, int isSoCloseContext, long clientTimeinseconds)
        {
            return JsonUtil.CreateEventJson(330004, new object[] { coreUserId, installId, clientFlavourId, levelId, levelDefinitionId, gameRoundId, itemTypeId, transactionTypeId, amount, balance, contextBubblesInShooter, contextBubblesInBoard, contextNumberRemainingRows, contextRemainingTarget, isSoCloseContext, clientTimeinseconds }, new object[16]);
        }

        /// <summary>
        /// coreUserId, installId, clientFlavourId and questId fill indexes 0 to 3, the same as in
        /// the quest state and progress methods. questParameters and difficulty are strings at
        /// indexes 5 and 6.
        /// </summary>
        public static string BubbleWitch3QuestGenerated(long coreUserId, string installId, long clientFlavourId, long questId, long questTemplateId, string questParameters, string difficulty)
        {
            return JsonUtil.CreateEventJson(330005, new object[] { coreUserId, installId, clientFlavourId, questId, questTemplateId, questParameters, difficulty }, new object[7]);
        }

        /// <summary>
        /// The argument layout is identical to BubbleWitch3QuestProgress: four leading values plus
        /// one string. Only the event code, 330006 versus 330007, tells the two apart.
        /// </summary>
        public static string BubbleWitch3QuestState(long coreUserId, string installId, long clientFlavourId, long questId, string questState)
        {
            return JsonUtil.CreateEventJson(330006, new object[] { coreUserId, installId, clientFlavourId, questId, questState }, new object[5]);
        }

        /// <summary>
        /// The final progress string sits at index 4, exactly where BubbleWitch3QuestState puts
        /// questState.
        /// </summary>
        public static string BubbleWitch3QuestProgress(long coreUserId, string installId, long clientFlavourId, long questId, string progress)
        {
            return JsonUtil.CreateEventJson(330007, new object[] { coreUserId, installId, clientFlavourId, questId, progress }, new object[5]);
        }

        /// <summary>
        /// rewardId at index 3 is the same field that BubbleWitch3RewardItem carries at index 3.
        /// transactionType and transactionSubtype are ints at the end.
        /// </summary>
        public static string BubbleWitch3RewardBox(long coreUserId, string installId, long clientFlavourId, long rewardId, string details, string customField, int transactionType, int transactionSubtype)
        {
            return JsonUtil.CreateEventJson(330008, new object[] { coreUserId, installId, clientFlavourId, rewardId, details, customField, transactionType, transactionSubtype }, new object[8]);
        }

        /// <summary>
        /// itemType and amount are both longs at indexes 4 and 5, so passing them in swapped order
        /// would still compile.
        /// </summary>
        public static string BubbleWitch3RewardItem(long coreUserId, string installId, long clientFlavourId, long rewardId, long itemType, long amount)
        {
            return JsonUtil.CreateEventJson(330009, new object[] { coreUserId, installId, clientFlavourId, rewardId, itemType, amount }, new object[6]);
        }

        /// <summary>
        /// newRank is an int while stars is a long, so the two are boxed as different runtime
        /// types.
        /// </summary>
        public static string BubbleWitch3RankUp(long coreUserId, string installId, long clientFlavourId, int newRank, long stars, string customField)
        {
            return JsonUtil.CreateEventJson(330010, new object[] { coreUserId, installId, clientFlavourId, newRank, stars, customField }, new object[6]);
        }

        /// <summary>
        /// castleState is a string between the int fields, at index 6. playerRank is at index 7 and
        /// customField at index 8.
        /// </summary>
        public static string BubbleWitch3CastleUpgrade(long coreUserId, string installId, long clientFlavourId, int castleZone, int castleLevel, int castleStyle, string castleState, int playerRank, string customField)
        {
            return JsonUtil.CreateEventJson(330011, new object[] { coreUserId, installId, clientFlavourId, castleZone, castleLevel, castleStyle, castleState, playerRank, customField }, new object[9]);
        }

        /// <summary>
        /// There is no clientFlavourId here, so clientMilliseconds takes index 2. funnelName,
        /// funnelId, checkpoint and extraInfo are strings at indexes 3 to 6.
        /// </summary>
        public static string BubbleWitch3CustomFunnel(long coreUserId, string installId, long clientMilliseconds, string funnelName, string funnelId, string checkpoint, string extraInfo)
        {
            return JsonUtil.CreateEventJson(330012, new object[] { coreUserId, installId, clientMilliseconds, funnelName, funnelId, checkpoint, extraInfo }, new object[7]);
        }

        /// <summary>
        /// facebookFriends, kingdomFriends and npcs are three int counts at indexes 2 to 4.
        /// extraInfo is a trailing string.
        /// </summary>
        public static string BubbleWitch3FriendsListGenerated(long coreUserId, string installId, int facebookFriends, int kingdomFriends, int npcs, string extraInfo)
        {
            return JsonUtil.CreateEventJson(330013, new object[] { coreUserId, installId, facebookFriends, kingdomFriends, npcs, extraInfo }, new object[6]);
        }

        /// <summary>
        /// friendCoreUserId is a long at index 2, right after the caller's own ids. pos and
        /// friendRank are ints at indexes 4 and 5.
        /// </summary>
        public static string BubbleWitch3FriendProfileVisited(long coreUserId, string installId, long friendCoreUserId, string friendType, int pos, int friendRank, string friendMode, string funnelId, string extraInfo)
        {
            return JsonUtil.CreateEventJson(330014, new object[] { coreUserId, installId, friendCoreUserId, friendType, pos, friendRank, friendMode, funnelId, extraInfo }, new object[9]);
        }

        /// <summary>
        /// fairies and fairiesCollected are separate ints at indexes 2 and 3. No relation between
        /// them is enforced here.
        /// </summary>
        public static string BubbleWitch3MinigameEnd(long coreUserId, string installId, int fairies, int fairiesCollected, string funnelId, string extraInfo)
        {
            return JsonUtil.CreateEventJson(330015, new object[] { coreUserId, installId, fairies, fairiesCollected, funnelId, extraInfo }, new object[6]);
        }

        /// <summary>
        /// The mission start, progress and end methods share their first six slots, from coreUserId
        /// to rankReached. Here missionConfiguration fills index 6.
        /// </summary>
        public static string BubbleWitch3MissionStart2(long coreUserId, string installId, long missionId, long versionId, int levelUnlock, int rankReached, string missionConfiguration, string playerStatusId, string customField)
        {
            return JsonUtil.CreateEventJson(330019, new object[] { coreUserId, installId, missionId, versionId, levelUnlock, rankReached, missionConfiguration, playerStatusId, customField }, new object[9]);
        }

        /// <summary>
        /// The progress string takes index 6, where the start method places missionConfiguration.
        /// playerStatusId and customField stay at 7 and 8.
        /// </summary>
        public static string BubbleWitch3MissionProgress2(long coreUserId, string installId, long missionId, long versionId, int levelUnlock, int rankReached, string progress, string playerStatusId, string customField)
        {
            return JsonUtil.CreateEventJson(330020, new object[] { coreUserId, installId, missionId, versionId, levelUnlock, rankReached, progress, playerStatusId, customField }, new object[9]);
        }

        /// <summary>
        /// With no field at index 6, playerStatusId moves up to index 6 and customField to 7,
        /// giving eight values instead of nine.
        /// </summary>
        public static string BubbleWitch3MissionEnd2(long coreUserId, string installId, long missionId, long versionId, int levelUnlock, int rankReached, string playerStatusId, string customField)
        {
            return JsonUtil.CreateEventJson(330021, new object[] { coreUserId, installId, missionId, versionId, levelUnlock, rankReached, playerStatusId, customField }, new object[8]);
        }

        /// <summary>
        /// The single int reason follows the two ids, for three values in all.
        /// </summary>
        public static string BubbleWitch3DailyLoginNotAvailable(long coreUserId, string installId, int reason)
        {
            return JsonUtil.CreateEventJson(330023, new object[] { coreUserId, installId, reason }, new object[3]);
        }

        /// <summary>
        /// calendarID and rewardSchemeId are longs at indexes 2 and 3. calendarDay is an int at
        /// index 4 and the reward string at index 5.
        /// </summary>
        public static string BubbleWitch3DailyLoginCalendarReward(long coreUserId, string installId, long calendarID, long rewardSchemeId, int calendarDay, string reward)
        {
            return JsonUtil.CreateEventJson(330024, new object[] { coreUserId, installId, calendarID, rewardSchemeId, calendarDay, reward }, new object[6]);
        }

        /// <summary>
        /// seed and progressionDefinitionId are longs at indexes 6 and 8, around levelDefinitionId
        /// at 7. The extraInfo string closes the ten slots.
        /// </summary>
        public static string BubbleWitch3GameStartInfo2(long coreUserId, long clientFlavourId, string installId, long timeSeconds, int levelId, long gameRoundId, long seed, long levelDefinitionId, long progressionDefinitionId, string extraInfo)
        {
            return JsonUtil.CreateEventJson(330025, new object[] { coreUserId, clientFlavourId, installId, timeSeconds, levelId, gameRoundId, seed, levelDefinitionId, progressionDefinitionId, extraInfo }, new object[10]);
        }

        /// <summary>
        /// The four slots here are the same first four that BubbleWitch3PiggyBankGoldbarsAdded
        /// sends.
        /// </summary>
        public static string BubbleWitch3PiggyBankUnlocked(long coreUserId, long clientFlavourId, string installId, long clientTimeStamp)
        {
            return JsonUtil.CreateEventJson(330026, new object[] { coreUserId, clientFlavourId, installId, clientTimeStamp }, new object[4]);
        }

        /// <summary>
        /// amount and balance are ints at indexes 4 and 5. gameRoundId is a long at 6, levelId and
        /// levelDefinitionId are ints at 7 and 8, and txnRef is a string at 9.
        /// </summary>
        public static string BubbleWitch3PiggyBankGoldbarsAdded(long coreUserId, long clientFlavourId, string installId, long clientTimeStamp, int amount, int balance, long gameRoundId, int levelId, int levelDefinitionId, string txnRef)
        {
            return JsonUtil.CreateEventJson(330027, new object[] { coreUserId, clientFlavourId, installId, clientTimeStamp, amount, balance, gameRoundId, levelId, levelDefinitionId, txnRef }, new object[10]);
        }

        /// <summary>
        /// Like most Hero methods in this group, this puts timeSeconds as a long at index 2.
        /// heroClass, heroExpLevel, heroExpPoints and heroMetaScore follow levelId.
        /// </summary>
        public static string HeroSceneUnlock3(long coreUserId, string installId, long timeSeconds, int levelId, int heroClass, int heroExpLevel, int heroExpPoints, int heroMetaScore)
        {
            return JsonUtil.CreateEventJson(340008, new object[] { coreUserId, installId, timeSeconds, levelId, heroClass, heroExpLevel, heroExpPoints, heroMetaScore }, new object[8]);
        }

        /// <summary>
        /// itemid is a string at index 6. identificationTimeWaited is a long at index 8 and
        /// identificationHcPaid an int at index 9.
        /// </summary>
        public static string HeroItemIdentified(long coreUserId, string installId, long timeSeconds, int heroClass, int heroExpLevel, int heroExpPoints, string itemid, int identificationReason, long identificationTimeWaited, int identificationHcPaid)
        {
            return JsonUtil.CreateEventJson(340014, new object[] { coreUserId, installId, timeSeconds, heroClass, heroExpLevel, heroExpPoints, itemid, identificationReason, identificationTimeWaited, identificationHcPaid }, new object[10]);
        }

        /// <summary>
        /// There is no heroClass slot, so heroExpLevel falls at index 3. itemId closes the seven
        /// values at index 6.
        /// </summary>
        public static string HeroItemUnlocked(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroExpPoints, int lastUnlockedScene, string itemId)
        {
            return JsonUtil.CreateEventJson(340015, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroExpPoints, lastUnlockedScene, itemId }, new object[7]);
        }

        /// <summary>
        /// metascoreBeforeUpdate and metascoreAfterUpdate sit at indexes 8 and 9, followed by
        /// isEquiped at 10 and softCurrencyCost at 11.
        /// </summary>
        public static string HeroItemLevelUp3(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroExpPoints, int lastUnlockedScene, string itemId, int currentItemLevel, int metascoreBeforeUpdate, int metascoreAfterUpdate, int isEquiped, int softCurrencyCost)
        {
            return JsonUtil.CreateEventJson(340021, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroExpPoints, lastUnlockedScene, itemId, currentItemLevel, metascoreBeforeUpdate, metascoreAfterUpdate, isEquiped, softCurrencyCost }, new object[12]);
        }

        /// <summary>
        /// This carries the item fields of HeroItemLevelUp3 plus heroClass, but in a different
        /// order: softCurrencyCost at index 9 precedes isEquiped at 10. In HeroItemLevelUp3 those
        /// are at 11 and 10.
        /// </summary>
        public static string HeroUpgradeAvailable(long coreUserId, string installId, long timeSeconds, int heroClass, int heroExpLevel, int heroExpPoints, int lastUnlockedScene, string itemId, int currentItemLevel, int softCurrencyCost, int isEquiped, int metascoreChange)
        {
            return JsonUtil.CreateEventJson(340028, new object[] { coreUserId, installId, timeSeconds, heroClass, heroExpLevel, heroExpPoints, lastUnlockedScene, itemId, currentItemLevel, softCurrencyCost, isEquiped, metascoreChange }, new object[12]);
        }

        /// <summary>
        /// There is no timeSeconds slot. The seven range counts occupy indexes 5 to 11 in declared
        /// order, from range30 down to range05.
        /// </summary>
        public static string HeroFPS(long coreUserId, string installId, int levelId, long levelDefinitionId, int gameRoundDuration, int range30, int range25And30, int range20And25, int range15And20, int range10And15, int range05And10, int range05)
        {
            return JsonUtil.CreateEventJson(340029, new object[] { coreUserId, installId, levelId, levelDefinitionId, gameRoundDuration, range30, range25And30, range20And25, range15And20, range10And15, range05And10, range05 }, new object[12]);
        }

        /// <summary>
        /// amount, balance and channel are ints at indexes 3 to 5. details is a trailing string.
        /// </summary>
        public static string HeroSoftCurrencyTransaction(long coreUserId, string installId, long timeSeconds, int amount, int balance, int channel, string details)
        {
            return JsonUtil.CreateEventJson(340030, new object[] { coreUserId, installId, timeSeconds, amount, balance, channel, details }, new object[7]);
        }

        /// <summary>
        /// townRoundId is a long at index 3, the position the quit and interaction methods also
        /// use. This lets the three town events carry the same value in the same slot.
        /// </summary>
        public static string HeroTownEnter(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, string details)
        {
            return JsonUtil.CreateEventJson(340031, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, details }, new object[10]);
        }

        /// <summary>
        /// This keeps only timeSeconds and townRoundId beyond the ids, plus the details string, for
        /// five values.
        /// </summary>
        public static string HeroTownQuit(long coreUserId, string installId, long timeSeconds, long townRoundId, string details)
        {
            return JsonUtil.CreateEventJson(340032, new object[] { coreUserId, installId, timeSeconds, townRoundId, details }, new object[5]);
        }

        /// <summary>
        /// townElementId is an int at index 4, between townRoundId and details.
        /// </summary>
        public static string HeroTownInteraction(long coreUserId, string installId, long timeSeconds, long townRoundId, int townElementId, string details)
        {
            return JsonUtil.CreateEventJson(340033, new object[] { coreUserId, installId, timeSeconds, townRoundId, townElementId, details }, new object[6]);
        }

        /// <summary>
        /// identificationId is a string at index 3, which pushes townRoundId to index 4 rather than
        /// the 3 used by the town methods. The 17 values end with details at index 16.
        /// </summary>
        public static string HeroIdentification(long coreUserId, string installId, long timeSeconds, string identificationId, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int itemType, int itemRarity, int itemQuality, int identificationState, int identificationReason, int identificationTimeWaited, string details)
        {
            return JsonUtil.CreateEventJson(340034, new object[] { coreUserId, installId, timeSeconds, identificationId, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, itemType, itemRarity, itemQuality, identificationState, identificationReason, identificationTimeWaited, details }, new object[17]);
        }

        /// <summary>
        /// heroExpLevel and heroMetaScore come before townRoundId, which lands at index 5.
        /// chestContent and details are the final two strings.
        /// </summary>
        public static string HeroFreeChest(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, int mainQuestId, int sideQuestsCompleted, string chestContent, string details)
        {
            return JsonUtil.CreateEventJson(340035, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, mainQuestId, sideQuestsCompleted, chestContent, details }, new object[10]);
        }

        /// <summary>
        /// This carries both townRoundId at index 5 and gameRoundId at index 6. softCurrencyCost
        /// and hardCurrencyCost are ints at indexes 11 and 12.
        /// </summary>
        public static string HeroGacha(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, long gameRoundId, int mainQuestId, int sideQuestsCompleted, int chestType, int gachaChannel, int softCurrencyCost, int hardCurrencyCost, string chestContent, string details)
        {
            return JsonUtil.CreateEventJson(340036, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, gameRoundId, mainQuestId, sideQuestsCompleted, chestType, gachaChannel, softCurrencyCost, hardCurrencyCost, chestContent, details }, new object[15]);
        }

        /// <summary>
        /// questInstanceId is a long at index 6 and townRoundId at 7. questId, levelId and the five
        /// difficulty, mode, type and state ints fill indexes 8 to 14 in that order.
        /// </summary>
        public static string HeroQuest(long coreUserId, string installId, long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore, long questInstanceId, long townRoundId, int questId, int levelId, int questLevelDifficulty, int gameMode, int questType, int difficultyLabel, int questState, int mainQuestId, int sideQuestsCompleted, string otherSideQuests, string details)
        {
            return JsonUtil.CreateEventJson(340037, new object[] { coreUserId, installId, timeSeconds, heroClass, heroExpLevel, heroMetaScore, questInstanceId, townRoundId, questId, levelId, questLevelDifficulty, gameMode, questType, difficultyLabel, questState, mainQuestId, sideQuestsCompleted, otherSideQuests, details }, new object[19]);
        }

        /// <summary>
        /// questInstanceId and gameRoundId are longs at indexes 3 and 4. HeroGameEnd3 reuses both
        /// positions.
        /// </summary>
        public static string HeroGameStart3(long coreUserId, string installId, long timeSeconds, long questInstanceId, long gameRoundId)
        {
            return JsonUtil.CreateEventJson(340038, new object[] { coreUserId, installId, timeSeconds, questInstanceId, gameRoundId }, new object[5]);
        }

        /// <summary>
        /// This repeats HeroGameStart3's five slots and appends gameEndReason at index 5.
        /// </summary>
        public static string HeroGameEnd3(long coreUserId, string installId, long timeSeconds, long questInstanceId, long gameRoundId, int gameEndReason)
        {
            return JsonUtil.CreateEventJson(340039, new object[] { coreUserId, installId, timeSeconds, questInstanceId, gameRoundId, gameEndReason }, new object[6]);
        }

        /// <summary>
        /// onlinePlay is an int at index 2, where most Hero methods put timeSeconds. heroEquipment,
        /// lootInLevel and enemiesInLevel are strings mixed among the int fields.
        /// </summary>
        public static string HeroStartSceneInfo3(long coreUserId, string installId, int onlinePlay, long questInstanceId, long gameRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int hpHero, string heroEquipment, int companionClass, int companionLevel, int companionMetaScore, int hpCompanion, int potionsInLevel, int goldCoinsInLevel, string lootInLevel, string enemiesInLevel, int breakabledInLevel, string customField1)
        {
            return JsonUtil.CreateEventJson(340040, new object[] { coreUserId, installId, onlinePlay, questInstanceId, gameRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, hpHero, heroEquipment, companionClass, companionLevel, companionMetaScore, hpCompanion, potionsInLevel, goldCoinsInLevel, lootInLevel, enemiesInLevel, breakabledInLevel, customField1 }, new object[22]);
        }

        /// <summary>
        /// This sends 40 values. The damage totals run from totalDamageInflicted at index 14
        /// through totalDamageByEnvironmentToCompanion at 22, and customField1 closes at index 39.
        /// </summary>
        public static string HeroEndGameFightSummary3(long coreUserId, string installId, long questInstanceId, long gameRoundId, int gameEndReason, string enemiesKilledInScene, string enemiesLeftInScene, int heroHpLost, int heroHpGained, int finalHeroHp, int companionHpLost, int companionHpGained, int finalCompanionHp, int companionIsAlive, int totalDamageInflicted, int totalDamageByHero, int totalDamageByCompanion, int totalDamageByMount, int totalDamageBySpecialAttack, int totalDamageByEnemiesToHero, int totalDamageByEnemiesToCompanion, int totalDamageByEnvironmentToHero, int totalDamageByEnvironmentToCompanion, int specialAttackNumber, int specialAttackLevel, int numberOfAttacks, int numberOfSuccessfulAttacks, int numberOfCompanionAttacks, int numberOfSuccessfulCompanionAttacks, int numberOfAttacksByEnemies, int numberOfSuccessfulAttacksByEnemies, int criticalHitsNumber, int getOnMountNumber, int getOffMountNumber, int rollNumber, int maxHitsInCombo, int cliffKills, int objectsThrown, int objectsThrownImpacting, string customField1)
        {
            return JsonUtil.CreateEventJson(340041, new object[] { coreUserId, installId, questInstanceId, gameRoundId, gameEndReason, enemiesKilledInScene, enemiesLeftInScene, heroHpLost, heroHpGained, finalHeroHp, companionHpLost, companionHpGained, finalCompanionHp, companionIsAlive, totalDamageInflicted, totalDamageByHero, totalDamageByCompanion, totalDamageByMount, totalDamageBySpecialAttack, totalDamageByEnemiesToHero, totalDamageByEnemiesToCompanion, totalDamageByEnvironmentToHero, totalDamageByEnvironmentToCompanion, specialAttackNumber, specialAttackLevel, numberOfAttacks, numberOfSuccessfulAttacks, numberOfCompanionAttacks, numberOfSuccessfulCompanionAttacks, numberOfAttacksByEnemies, numberOfSuccessfulAttacksByEnemies, criticalHitsNumber, getOnMountNumber, getOffMountNumber, rollNumber, maxHitsInCombo, cliffKills, objectsThrown, objectsThrownImpacting, customField1 }, new object[40]);
        }

        /// <summary>
        /// questProgression is the only float in the file and is boxed as Single at index 6. Each
        /// collected count at indexes 8, 10 and 12 is followed by its matching Qp string.
        /// </summary>
        public static string HeroEndGameStatsSummary3(long coreUserId, string installId, long questInstanceId, long gameRoundId, int gameEndReason, string whoKilledMe, float questProgression, int gameRoundDuration, int goldCoinsCollected, string goldCoinsCollectedQp, int itemsCollected, string itemsCollectedQp, int potionsCollected, string potionsCollectedQp, int objectsBroken, string customField1)
        {
            return JsonUtil.CreateEventJson(340042, new object[] { coreUserId, installId, questInstanceId, gameRoundId, gameEndReason, whoKilledMe, questProgression, gameRoundDuration, goldCoinsCollected, goldCoinsCollectedQp, itemsCollected, itemsCollectedQp, potionsCollected, potionsCollectedQp, objectsBroken, customField1 }, new object[16]);
        }

        /// <summary>
        /// battleId is a string at index 4. The hero's initial and final hp sit at 7 and 8, and the
        /// companion's at 11 and 12, giving 21 values in all.
        /// </summary>
        public static string HeroBattleEnd3(long coreUserId, string installId, long questInstanceId, long gameRoundId, string battleId, int battleDuration, int battleEndReason, int initialHeroHp, int finalHeroHp, int heroHpLost, int heroHpGained, int initialCompanionHp, int finalCompanionHp, int companionHpLost, int companionHpGained, int damageByHero, int damageByCompanion, int companionIsAlive, int specialAttackNumber, int enemiesBattleStart, int enemiesKilled)
        {
            return JsonUtil.CreateEventJson(340043, new object[] { coreUserId, installId, questInstanceId, gameRoundId, battleId, battleDuration, battleEndReason, initialHeroHp, finalHeroHp, heroHpLost, heroHpGained, initialCompanionHp, finalCompanionHp, companionHpLost, companionHpGained, damageByHero, damageByCompanion, companionIsAlive, specialAttackNumber, enemiesBattleStart, enemiesKilled }, new object[21]);
        }
    }
}
