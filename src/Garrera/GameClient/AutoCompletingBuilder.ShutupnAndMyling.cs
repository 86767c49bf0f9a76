/*
 * Builds JSON event strings for several game and app clients by passing JsonUtil.CreateEventJson
 * an integer literal and two object arrays that are paired by index. The first array holds the
 * values, with each argument boxed in a fixed order. The second array holds a name or null for
 * each position. Every values array starts with the int 0 paired with "coreUserId", and many also
 * hold a string.Empty paired with "installId"; all other name slots are null. The methods are
 * static and keep no state, so they can be called in any order. They do not validate, convert or
 * store their inputs, and they return whatever CreateEventJson produces.
 */
namespace Garrera.GameClient
{
    public static partial class AutoCompletingBuilder
    {
        /// <summary>
        /// The 11 parameters become a 13-entry values array. Index 0 is the int 0 paired with
        /// "coreUserId". Indexes 1 to 11 are clientTimestamp through famePoints, in parameter
        /// order, with null names. Index 12 is string.Empty paired with "installId". In this Bonsai
        /// group the installId slot always comes last, so a new field must be inserted before it at
        /// the same index in both arrays; otherwise every later value would sit beside the wrong
        /// name slot.
        /// </summary>
        public static string BonsaiGoodsTransaction(long clientTimestamp, int transactionType, int goodsId, int amount, long questId, long orderId, int areaId, int tier, int barnStorage, int fameLevel, int famePoints)
        {
            // The Bonsai builders pass the consecutive literals 390015 to 390024. No two methods
            // here pass the same literal, and that literal is what tells otherwise similar
            // builders apart.
            return JsonUtil.CreateEventJson(390015, new object[]
					{
						0, 
						clientTimestamp, 
						transactionType, 
						goodsId, 
						amount, 
						questId, 
						orderId, 
						areaId, 
						tier, 
						barnStorage, 
						fameLevel, 
						famePoints, 
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// inventorySnapshot and boosterSnapshot are strings placed into the array exactly as
        /// given, so their format is decided entirely by the caller; nothing here parses them or
        /// replaces a null. Seven parameters give nine entries, with installId at index 8.
        /// </summary>
        public static string BonsaiInventorySnapshot(long clientTimestamp, string inventorySnapshot, string boosterSnapshot, long hardCurrency, long softCurrency, int fameLevel, int famePoints)
        {
            // hardCurrency and softCurrency are boxed as long and fameLevel and famePoints as int,
            // so each value keeps its own runtime type inside the object array.
            return JsonUtil.CreateEventJson(390016, new object[]
					{
						0, 
						clientTimestamp, 
						inventorySnapshot, 
						boosterSnapshot, 
						hardCurrency, 
						softCurrency, 
						fameLevel, 
						famePoints, 
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// gameStartTimestamp and seed come from the caller; this method reads no clock and makes
        /// no seed. BonsaiGameEnd2 and BonsaiGameEndStats2 place levelDefinitionId through seed at
        /// the same indexes, 2 to 8, so the first nine entries of all three arrays line up. Ten
        /// parameters give twelve entries.
        /// </summary>
        public static string BonsaiGameStart2(long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, long seed, int fameLevel, int famePoints)
        {
            return JsonUtil.CreateEventJson(390017, new object[]
					{
						0, 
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
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// Extends the BonsaiGameStart2 layout by inserting score, stars and gameEndReason at
        /// indexes 9 to 11, ahead of fameLevel and famePoints at 12 and 13. Thirteen parameters
        /// give fifteen entries, with installId at index 14.
        /// </summary>
        public static string BonsaiGameEnd2(long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, long seed, int score, int stars, int gameEndReason, int fameLevel, int famePoints)
        {
            return JsonUtil.CreateEventJson(390018, new object[]
					{
						0, 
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
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// The four targets are grouped by field, not by target: all four targetId values come
        /// first, then all four numNeeded, then all four numCollected. Target k therefore sits at
        /// indexes 13+k, 17+k and 21+k; for example, target 1 is at 14, 18 and 22. All twelve slots
        /// are always written, so what an unused target looks like is up to the caller. Thirty-two
        /// parameters give thirty-four entries.
        /// </summary>
        public static string BonsaiGameEndStats2(long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, long seed, int score, int stars, int gameEndReason, int movesGiven, int movesUsed, int targetId1, int targetId2, int targetId3, int targetId4, int numNeeded1, int numNeeded2, int numNeeded3, int numNeeded4, int numCollected1, int numCollected2, int numCollected3, int numCollected4, int reshuffles, int totalNumMatches, int goldBarSpend, int egpUsed, int boostersUsed, int fameLevel, int famePoints)
        {
            // The name array must stay exactly 34 entries long, with "installId" only at the final
            // index 33, matching the string.Empty at the end of the values array.
            return JsonUtil.CreateEventJson(390019, new object[]
					{
						0, 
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
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// Unlike the grouped targets in BonsaiGameEndStats2, the three goods here are interleaved
        /// as id then amount pairs. Good k is at indexes 2k+3 and 2k+4; for example, good 2 is at 7
        /// and 8. Twelve parameters give fourteen entries.
        /// </summary>
        public static string BonsaiOrderGenerated3(long clientTimestamp, long orderId, int difficulty, int batch, int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int fameLevel, int famePoints)
        {
            return JsonUtil.CreateEventJson(390020, new object[]
					{
						0, 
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
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// amount and balance are taken as long and goodsId as int. The balance is passed in by the
        /// caller rather than worked out from amount. Six parameters give eight entries.
        /// </summary>
        public static string BonsaiRecipePurchaseEvent(long clientTimestamp, int goodsId, long amount, long balance, int fameLevel, int famePoints)
        {
            return JsonUtil.CreateEventJson(390021, new object[]
					{
						0, 
						clientTimestamp, 
						goodsId, 
						amount, 
						balance, 
						fameLevel, 
						famePoints, 
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// The whole board is carried as the single string orderBoardSnapshot at index 2, so its
        /// layout is set by whoever builds that string. Four parameters give six entries.
        /// </summary>
        public static string BonsaiOrderBoardSnapshot(long clientTimestamp, string orderBoardSnapshot, int fameLevel, int famePoints)
        {
            return JsonUtil.CreateEventJson(390022, new object[]
					{
						0, 
						clientTimestamp, 
						orderBoardSnapshot, 
						fameLevel, 
						famePoints, 
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// orderID, orderPosition and actionStatus are written as ints at indexes 2 to 4 without
        /// any range check.
        /// </summary>
        public static string BonsaiOrderBoardInteraction(long clientTimestamp, int orderID, int orderPosition, int actionStatus, int fameLevel, int famePoints)
        {
            return JsonUtil.CreateEventJson(390023, new object[]
					{
						0, 
						clientTimestamp, 
						orderID, 
						orderPosition, 
						actionStatus, 
						fameLevel, 
						famePoints, 
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// tutorialId is a string at index 2; no other field describes the tutorial step. Four
        /// parameters give six entries.
        /// </summary>
        public static string BonsaiFtueInteraction(long clientTimestamp, string tutorialId, int fameLevel, int famePoints)
        {
            return JsonUtil.CreateEventJson(390024, new object[]
					{
						0, 
						clientTimestamp, 
						tutorialId, 
						fameLevel, 
						famePoints, 
						string.Empty
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						"installId"
					});
        }

        /// <summary>
        /// In the Breaker builders the string.Empty paired with "installId" sits at index 2,
        /// between clientFlavourId at index 1 and the first remaining argument at index 3.
        /// extraInfo is last and has a null name. Eight parameters give ten entries.
        /// </summary>
        public static string BreakerGameStartInfo(long clientFlavourId, long timeSeconds, int levelId, long gameRoundId, long seed, long levelDefinitionId, long progressionDefinitionId, string extraInfo)
        {
            // The Breaker literals used here are 400001 and 400004 to 400009.
            return JsonUtil.CreateEventJson(400001, new object[]
					{
						0, 
						clientFlavourId, 
						string.Empty, 
						timeSeconds, 
						levelId, 
						gameRoundId, 
						seed, 
						levelDefinitionId, 
						progressionDefinitionId, 
						extraInfo
					}, new object[]
					{
						"coreUserId", 
						null, 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Unlike the other Breaker builders, this one has no timeSeconds, so levelId follows the
        /// installId slot directly at index 3. Most counters, such as stuffInLevel,
        /// powerUpsSpawned, comboHistory and ballHits, are strings, so any list or map they carry
        /// is flattened by the caller. Ints such as ballsLost and timeInPauseMode sit between them
        /// in the fixed order shown. Twenty-seven parameters give twenty-nine entries.
        /// </summary>
        public static string BreakerGameRoundCounters3(long clientFlavourId, int levelId, long levelDefinitionId, long gameRoundId, long progressionDefinitionId, int gameEndReason, int gameModeId, int duration, string stuffInLevel, string stuffBroken, string powerUpsInLevel, string powerUpsSpawned, string powerUpsCollected, string powerUpsUsed, string powerUpsDiscarded, string powerUpsDetails, string energyBalance, int ballsLost, string lostBallSpeeds, string projectilesSpawned, string projectilesHitPaddle, int timeInPauseMode, int numTimesInPauseMode, int energyAtGameEnd, string comboHistory, string ballHits, string customText)
        {
            // Both arrays must keep 29 entries, with "installId" at index 2 only, or every later
            // counter would move onto a different name slot.
            return JsonUtil.CreateEventJson(400004, new object[]
					{
						0, 
						clientFlavourId, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						null, 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// scCost and cardCost are separate int fields at indexes 9 and 10. currentItemLevel is
        /// passed as given; this method does not derive the next level. Ten parameters give twelve
        /// entries.
        /// </summary>
        public static string BreakerItemUpgrade(long clientFlavourId, long timeSeconds, long mapSessionId, int levelId, int channel, int itemTypeId, int currentItemLevel, int scCost, int cardCost, string customText)
        {
            return JsonUtil.CreateEventJson(400005, new object[]
					{
						0, 
						clientFlavourId, 
						string.Empty, 
						timeSeconds, 
						mapSessionId, 
						levelId, 
						channel, 
						itemTypeId, 
						currentItemLevel, 
						scCost, 
						cardCost, 
						customText
					}, new object[]
					{
						"coreUserId", 
						null, 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// chestContent is a caller-built string at index 9, and customText is last. scCost and
        /// hcCost are separate ints at indexes 7 and 8. Nine parameters give eleven entries.
        /// </summary>
        public static string BreakerChestTransaction(long clientFlavourId, long timeSeconds, long mapSessionId, int chestType, int channel, int scCost, int hcCost, string chestContent, string customText)
        {
            return JsonUtil.CreateEventJson(400006, new object[]
					{
						0, 
						clientFlavourId, 
						string.Empty, 
						timeSeconds, 
						mapSessionId, 
						chestType, 
						channel, 
						scCost, 
						hcCost, 
						chestContent, 
						customText
					}, new object[]
					{
						"coreUserId", 
						null, 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// transactionType is a long while transactionSubType is an int, and each is boxed with its
        /// own type. balance is supplied by the caller alongside amount rather than computed. Eight
        /// parameters give ten entries.
        /// </summary>
        public static string BreakerItemTransaction(long clientFlavourId, long timeSeconds, int itemTypeId, long transactionType, int transactionSubType, long amount, long balance, string details)
        {
            return JsonUtil.CreateEventJson(400007, new object[]
					{
						0, 
						clientFlavourId, 
						string.Empty, 
						timeSeconds, 
						itemTypeId, 
						transactionType, 
						transactionSubType, 
						amount, 
						balance, 
						details
					}, new object[]
					{
						"coreUserId", 
						null, 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// BreakerMapSessionStart and BreakerMapSessionEnd build identical arrays from identical
        /// parameters. Only the literals 400008 and 400009 separate them, so a session start and
        /// its end are told apart solely by which method is called.
        /// </summary>
        public static string BreakerMapSessionStart(long clientFlavourId, long timeSeconds, long mapSessionId, int sagaLevelId, string customtext)
        {
            return JsonUtil.CreateEventJson(400008, new object[]
					{
						0, 
						clientFlavourId, 
						string.Empty, 
						timeSeconds, 
						mapSessionId, 
						sagaLevelId, 
						customtext
					}, new object[]
					{
						"coreUserId", 
						null, 
						"installId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Same seven-entry layout as BreakerMapSessionStart; mapSessionId at index 4 is the value
        /// shared with the start event and with BreakerItemUpgrade and BreakerChestTransaction.
        /// </summary>
        public static string BreakerMapSessionEnd(long clientFlavourId, long timeSeconds, long mapSessionId, int sagaLevelId, string customtext)
        {
            return JsonUtil.CreateEventJson(400009, new object[]
					{
						0, 
						clientFlavourId, 
						string.Empty, 
						timeSeconds, 
						mapSessionId, 
						sagaLevelId, 
						customtext
					}, new object[]
					{
						"coreUserId", 
						null, 
						"installId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// The Shutupn builders have no installId slot. A Shutupn builder with no parameters sends
        /// one-entry arrays, the int 0 paired with "coreUserId", so those builders differ only in
        /// their literal.
        /// </summary>
        public static string ShutupnEnterPhoneNumber()
        {
            // The Shutupn literals used here run from 471100 to 471123.
            return JsonUtil.CreateEventJson(471100, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// Same one-entry arrays as ShutupnEnterPhoneNumber; only the literal differs.
        /// </summary>
        public static string ShutupnVerifyPhoneNumber()
        {
            return JsonUtil.CreateEventJson(471101, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// Same one-entry arrays as the other parameterless Shutupn builders.
        /// </summary>
        public static string ShutupnPickUsername()
        {
            return JsonUtil.CreateEventJson(471102, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// Same one-entry arrays; only the literal 471103 sets this builder apart.
        /// </summary>
        public static string ShutupnEnterPinCode()
        {
            return JsonUtil.CreateEventJson(471103, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// numAccessoriesEquipped is the single value at index 1, paired with a null name; it is
        /// not checked for being negative.
        /// </summary>
        public static string ShutupnEnterWardrobe(int numAccessoriesEquipped)
        {
            return JsonUtil.CreateEventJson(471105, new object[]
					{
						0, 
						numAccessoriesEquipped
					}, new object[]
					{
						"coreUserId", 
						null
					});
        }

        /// <summary>
        /// The three counts go to indexes 1 to 3 in the order friends, invitations, unread. They
        /// are independent ints, and nothing checks that numUnread fits within the other two.
        /// </summary>
        public static string ShutupnEnterFriendsList(int numFriends, int numInvitations, int numUnread)
        {
            return JsonUtil.CreateEventJson(471106, new object[]
					{
						0, 
						numFriends, 
						numInvitations, 
						numUnread
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// numMessageObjects is written at index 1 as given.
        /// </summary>
        public static string ShutupnPreviewingMessage(int numMessageObjects)
        {
            return JsonUtil.CreateEventJson(471110, new object[]
					{
						0, 
						numMessageObjects
					}, new object[]
					{
						"coreUserId", 
						null
					});
        }

        /// <summary>
        /// Same one-entry arrays as the other parameterless Shutupn builders.
        /// </summary>
        public static string ShutupnEnterSettings()
        {
            return JsonUtil.CreateEventJson(471111, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// Same one-entry arrays as the other parameterless Shutupn builders.
        /// </summary>
        public static string ShutupnEnterUserSearch()
        {
            return JsonUtil.CreateEventJson(471112, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// durationMillis is an int, so the longest wait it can hold is 2,147,483,647 ms, about
        /// 24.8 days. Any clamping or conversion from a long timer is left to the caller.
        /// </summary>
        public static string ShutupnWaitedForGenerateHead(int durationMillis)
        {
            return JsonUtil.CreateEventJson(471114, new object[]
					{
						0, 
						durationMillis
					}, new object[]
					{
						"coreUserId", 
						null
					});
        }

        /// <summary>
        /// There are always exactly ten sticker slots at indexes 1 to 10, and totalCount comes last
        /// at index 11. totalCount is a separate argument, not a count of the non-empty slots, and
        /// the caller fills any unused slot.
        /// </summary>
        public static string ShutupnStickersUsage(string sticker01, string sticker02, string sticker03, string sticker04, string sticker05, string sticker06, string sticker07, string sticker08, string sticker09, string sticker10, int totalCount)
        {
            return JsonUtil.CreateEventJson(471115, new object[]
					{
						0, 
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
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Builds the same twelve-entry arrays as ShutupnStickersUsage from the same parameters;
        /// only the literal 471116 separates animated from static sticker usage.
        /// </summary>
        public static string ShutupnAnimatedStickersUsage(string sticker01, string sticker02, string sticker03, string sticker04, string sticker05, string sticker06, string sticker07, string sticker08, string sticker09, string sticker10, int totalCount)
        {
            return JsonUtil.CreateEventJson(471116, new object[]
					{
						0, 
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
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// accepted is an int, not a bool, so the caller chooses the numeric encoding that is
        /// written at index 1.
        /// </summary>
        public static string ShutupnFriendRequestRespond(int accepted)
        {
            return JsonUtil.CreateEventJson(471118, new object[]
					{
						0, 
						accepted
					}, new object[]
					{
						"coreUserId", 
						null
					});
        }

        /// <summary>
        /// Same one-entry arrays as the other parameterless Shutupn builders.
        /// </summary>
        public static string ShutupnEnterTakeASelfie()
        {
            return JsonUtil.CreateEventJson(471119, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// Same one-entry arrays as the other parameterless Shutupn builders.
        /// </summary>
        public static string ShutupnTakeSelfieAttempt()
        {
            return JsonUtil.CreateEventJson(471120, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// accept is an int written at index 1, not converted to a bool.
        /// </summary>
        public static string ShutupnTakeSelfieAttemptResponse(int accept)
        {
            return JsonUtil.CreateEventJson(471121, new object[]
					{
						0, 
						accept
					}, new object[]
					{
						"coreUserId", 
						null
					});
        }

        /// <summary>
        /// reportedResult is an int at index 1, passed through without mapping.
        /// </summary>
        public static string ShutupnGeneratedHeadResult(int reportedResult)
        {
            return JsonUtil.CreateEventJson(471122, new object[]
					{
						0, 
						reportedResult
					}, new object[]
					{
						"coreUserId", 
						null
					});
        }

        /// <summary>
        /// Same one-entry arrays as the other parameterless Shutupn builders.
        /// </summary>
        public static string ShutupnChangedPhoneNumber()
        {
            return JsonUtil.CreateEventJson(471123, new object[]
					{
						0
					}, new object[]
					{
						"coreUserId"
					});
        }

        /// <summary>
        /// This builder has neither a string.Empty nor an "installId" slot, so the seven parameters
        /// fill indexes 1 to 7 directly after the 0 and coreUserId pair.
        /// </summary>
        public static string StritzChinaLevelInteraction(int levelId, int numberInteractions, int numSuccessfulInteractions, int blocksCleared, int scoreIncrement, int movesRemaining, int objectiveLevel)
        {
            return JsonUtil.CreateEventJson(1002001, new object[]
					{
						0, 
						levelId, 
						numberInteractions, 
						numSuccessfulInteractions, 
						blocksCleared, 
						scoreIncrement, 
						movesRemaining, 
						objectiveLevel
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// This builder also has no installId slot. Note that levelDefinitionId is declared as int
        /// here and is boxed as an int. Four parameters give five entries.
        /// </summary>
        public static string JuegoChinaGameInterruption(long gameRoundId, int levelDefinitionId, int levelId, int gameInterruptionReasonId)
        {
            return JsonUtil.CreateEventJson(1002002, new object[]
					{
						0, 
						gameRoundId, 
						levelDefinitionId, 
						levelId, 
						gameInterruptionReasonId
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// In this and the later China, App, Myling, TapCraft and Rakdos builders that carry an
        /// installId, the string.Empty and "installId" pair sits at index 1, right after the 0.
        /// gameRoundId therefore starts at index 2 and timeMilliseconds ends the array at index 13.
        /// Twelve parameters give fourteen entries.
        /// </summary>
        public static string StritzChinaLevelSwipe(long gameRoundId, int levelId, long levelDefinitionId, int success, int specialCandy, int hintId, int matchSize, int blocksCleared, int scoreIncrement, int movesRemaining, int targetRemaining, long timeMilliseconds)
        {
            return JsonUtil.CreateEventJson(1002004, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Shares indexes 0 to 5 with StritzChinaLevelSwipe's leading fields but puts
        /// timeMilliseconds at index 5 and movesRemaining at index 6. Five parameters give seven
        /// entries.
        /// </summary>
        public static string StritzChinaHintShown(long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int movesRemaining)
        {
            return JsonUtil.CreateEventJson(1002005, new object[]
					{
						0, 
						string.Empty, 
						gameRoundId, 
						levelId, 
						levelDefinitionId, 
						timeMilliseconds, 
						movesRemaining
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// StritzChinaTutorialGUIShown, StritzChinaTutorialGUIClicked and
        /// StritzChinaCustomTutorialGUIClick take the same parameters and build identical
        /// seven-entry arrays. Only the literals 1002006, 1002007 and 1002008 distinguish them.
        /// </summary>
        public static string StritzChinaTutorialGUIShown(long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int tutorialType)
        {
            return JsonUtil.CreateEventJson(1002006, new object[]
					{
						0, 
						string.Empty, 
						gameRoundId, 
						levelId, 
						levelDefinitionId, 
						timeMilliseconds, 
						tutorialType
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Identical arrays to StritzChinaTutorialGUIShown; only the literal differs.
        /// </summary>
        public static string StritzChinaTutorialGUIClicked(long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int tutorialType)
        {
            return JsonUtil.CreateEventJson(1002007, new object[]
					{
						0, 
						string.Empty, 
						gameRoundId, 
						levelId, 
						levelDefinitionId, 
						timeMilliseconds, 
						tutorialType
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Identical arrays to StritzChinaTutorialGUIShown; only the literal differs.
        /// </summary>
        public static string StritzChinaCustomTutorialGUIClick(long gameRoundId, int levelId, long levelDefinitionId, long timeMilliseconds, int tutorialType)
        {
            return JsonUtil.CreateEventJson(1002008, new object[]
					{
						0, 
						string.Empty, 
						gameRoundId, 
						levelId, 
						levelDefinitionId, 
						timeMilliseconds, 
						tutorialType
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// inviteId and funnelId are caller-supplied strings at indexes 4 and 8. The installId slot
        /// is at index 1, so timeMilliseconds is at index 2. Seven parameters give nine entries.
        /// </summary>
        public static string AppChinaInviteSent2(long timeMilliseconds, int highestlevelId, string inviteId, int templateId, int sendMethod, int guiId, string funnelId)
        {
            return JsonUtil.CreateEventJson(1002013, new object[]
					{
						0, 
						string.Empty, 
						timeMilliseconds, 
						highestlevelId, 
						inviteId, 
						templateId, 
						sendMethod, 
						guiId, 
						funnelId
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Unlike AppChinaInviteSent2, this builder has no installId slot, so timeMilliseconds
        /// moves to index 1 and inviteId to index 2. A maintainer aligning the two events must
        /// account for that one-place shift.
        /// </summary>
        public static string AppChinaInviteProcessed2(long timeMilliseconds, string inviteId, string funnelId)
        {
            return JsonUtil.CreateEventJson(1002014, new object[]
					{
						0, 
						timeMilliseconds, 
						inviteId, 
						funnelId
					}, new object[]
					{
						"coreUserId", 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// AppGuiInteraction3 and AppGuiLeft3 take the same parameters and build identical
        /// six-entry arrays; only the literals 1002015 and 1002016 tell them apart.
        /// </summary>
        public static string AppGuiInteraction3(long timeMilliseconds, int guiId, int guiElementId, string funnelId)
        {
            return JsonUtil.CreateEventJson(1002015, new object[]
					{
						0, 
						string.Empty, 
						timeMilliseconds, 
						guiId, 
						guiElementId, 
						funnelId
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Identical arrays to AppGuiInteraction3; only the literal differs.
        /// </summary>
        public static string AppGuiLeft3(long timeMilliseconds, int guiId, int guiElementId, string funnelId)
        {
            return JsonUtil.CreateEventJson(1002016, new object[]
					{
						0, 
						string.Empty, 
						timeMilliseconds, 
						guiId, 
						guiElementId, 
						funnelId
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Same layout as AppGuiInteraction3 except that index 4 holds the string sourceScreen
        /// instead of the int guiElementId.
        /// </summary>
        public static string AppGuiShown4(long timeMilliseconds, int guiId, string sourceScreen, string funnelId)
        {
            return JsonUtil.CreateEventJson(1002017, new object[]
					{
						0, 
						string.Empty, 
						timeMilliseconds, 
						guiId, 
						sourceScreen, 
						funnelId
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Same layout as AppGuiInteraction3 with redeemResult at index 4. The result code is
        /// passed through unmapped.
        /// </summary>
        public static string AppChinaInviteeRedeemResult(long timeMilliseconds, int guiId, int redeemResult, string funnelId)
        {
            return JsonUtil.CreateEventJson(1002018, new object[]
					{
						0, 
						string.Empty, 
						timeMilliseconds, 
						guiId, 
						redeemResult, 
						funnelId
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// In the Myling builders the installId slot is at index 1, clientFlavourId at index 2 and
        /// clientTimestamp at index 3. Here candySurpriseClientId sits at index 4. Eight parameters
        /// give ten entries.
        /// </summary>
        public static string MylingAppCandySurpriseReceived(long clientFlavourId, long clientTimestamp, string candySurpriseClientId, int candySurpriseType, int candySurpriseSource, long gameRoundId, int levelId, int movesMade)
        {
            return JsonUtil.CreateEventJson(3100000, new object[]
					{
						0, 
						string.Empty, 
						clientFlavourId, 
						clientTimestamp, 
						candySurpriseClientId, 
						candySurpriseType, 
						candySurpriseSource, 
						gameRoundId, 
						levelId, 
						movesMade
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// candySurpriseClientId stays at index 4 and candySurpriseType at index 5, as in
        /// MylingAppCandySurpriseReceived, so the two events line up on those fields.
        /// candySurpriseReward is a caller-built string.
        /// </summary>
        public static string MylingAppCandySurpriseOpened(long clientFlavourId, long clientTimestamp, string candySurpriseClientId, int candySurpriseType, string candySurpriseReward)
        {
            return JsonUtil.CreateEventJson(3100001, new object[]
					{
						0, 
						string.Empty, 
						clientFlavourId, 
						clientTimestamp, 
						candySurpriseClientId, 
						candySurpriseType, 
						candySurpriseReward
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// candySurpriseClientId is again at index 4. itemType is a long while amount, balance and
        /// unlockAmount are ints, and balance is supplied rather than derived from amount. Ten
        /// parameters give twelve entries.
        /// </summary>
        public static string MylingAppChampionPieceCollected(long clientFlavourId, long clientTimestamp, string candySurpriseClientId, int collectionType, long itemType, int amount, int balance, int unlockAmount, int levelId, long gameRoundId)
        {
            return JsonUtil.CreateEventJson(3100010, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// preGameBoosterUse, championsAvailable and candySurpriseCreated are caller-built strings.
        /// gameMode is also a string here rather than an id. Twelve parameters give fourteen
        /// entries, ending with candySurpriseCreated at index 13.
        /// </summary>
        public static string MylingAppGameStartInfo(long clientFlavourId, long clientTimestamp, long gameRoundId, int levelId, long levelDefinitionId, string gameMode, int initialMovesLimit, string preGameBoosterUse, int championUsed, string championsAvailable, int playerLevelProgression, string candySurpriseCreated)
        {
            return JsonUtil.CreateEventJson(3100020, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// gameBoosterUse and gameCounters are strings whose content the caller decides. movesMade
        /// and movesLeft are separate arguments, and no total is derived from them. Fourteen
        /// parameters give sixteen entries.
        /// </summary>
        public static string MylingAppGameEndInfo(long clientFlavourId, long clientTimestamp, long gameRoundId, int levelId, long levelDefinitionId, int gameEndReason, int score, int stars, int movesMade, int movesLeft, int championUsed, string gameBoosterUse, int candySurpriseGiven, string gameCounters)
        {
            return JsonUtil.CreateEventJson(3100021, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// The first fourteen entries match MylingAppGameStartInfo index for index. The four
        /// dynamicDifficulty fields are appended at indexes 14 to 17, so both arrays must grow by
        /// exactly four null-named slots. Sixteen parameters give eighteen entries.
        /// </summary>
        public static string MylingAppGameStartInfo2(long clientFlavourId, long clientTimestamp, long gameRoundId, int levelId, long levelDefinitionId, string gameMode, int initialMovesLimit, string preGameBoosterUse, int championUsed, string championsAvailable, int playerLevelProgression, string candySurpriseCreated, int dynamicDifficulty, int dynamicDifficultyTriggerType, int dynamicDifficultyMethodType, string dynamicDifficultyModifier)
        {
            return JsonUtil.CreateEventJson(3100024, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// bankType is a string here. bankFloor comes before bankCap, at indexes 5 and 6. Five
        /// parameters give seven entries.
        /// </summary>
        public static string MylingGotPiggyBank(long clientFlavourId, long clientTimestamp, string bankType, int bankFloor, int bankCap)
        {
            return JsonUtil.CreateEventJson(3100025, new object[]
					{
						0, 
						string.Empty, 
						clientFlavourId, 
						clientTimestamp, 
						bankType, 
						bankFloor, 
						bankCap
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// gameRoundId and bankBalance precede the bank description, so bankType, bankFloor and
        /// bankCap shift to indexes 6 to 8.
        /// </summary>
        public static string MylingPiggyBankPurchase(long clientFlavourId, long clientTimestamp, long gameRoundId, int bankBalance, string bankType, int bankFloor, int bankCap)
        {
            return JsonUtil.CreateEventJson(3100026, new object[]
					{
						0, 
						string.Empty, 
						clientFlavourId, 
						clientTimestamp, 
						gameRoundId, 
						bankBalance, 
						bankType, 
						bankFloor, 
						bankCap
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// amount and bankBalance are separate ints at indexes 7 and 8; bankBalance is not computed
        /// from amount. bankFloor still precedes bankCap, at indexes 10 and 11.
        /// </summary>
        public static string MylingPiggyBankBalanceUpdated(long clientFlavourId, long clientTimestamp, long gameRoundId, long levelDefinitionId, int levelId, int amount, int bankBalance, string bankType, int bankFloor, int bankCap)
        {
            return JsonUtil.CreateEventJson(3100027, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// logts and occurts, the device fields and ipaddress are all passed in by the caller.
        /// unused_osname is still written, at index 17 between devicetypeid and osinfoid.
        /// lowestPctHP is the only double in the file, and dungeonIsMythic is boxed as a bool.
        /// Sixty-three parameters give sixty-five entries.
        /// </summary>
        public static string TapCraftEncounterComplete(long logts, long occurts, string gameid, string skuid, int playerLevel, string sid, string eid, string gameversion, string region, string ipaddress, string countryid, string languageid, string timezone, string hardwarefamily, string devicetypeid, string unused_osname, string osinfoid, string playerClass, int playerPowerLevel, string participationType, string participationSegment, string dungeonName, int dungeonTier, int dungeonDifficulty, bool dungeonIsMythic, string uniqueDungeonId, string encounter, int encounterPowerLevel, int minPlayerCount, int maxPlayerCount, int totalDeaths, int totalLives, int encounterTime, int participationTime, int aliveTime, int autoTime, string encounterResult, double lowestPctHP, long playerDamageDealt, long playerDamageReceived, long healingSelf, long healingOther, long healingReceived, int objectsTapped, int manaCollected, int slot1UseCount, int slot2UseCount, int slot3UseCount, int slot4UseCount, int slot5UseCount, int totalEncounterEnemies, int enemiesFaced, int enemiesDefeated, int interrupts, int interruptsPossible, int totalManaUsed, int totalManaGenerated, int combosInitiated, int combosSuccessful, int combosPossible, int consumablesCountHealth, int consumablesCountMana, int consumablesCountResurrection)
        {
            // Both arrays must hold 65 entries, with names only at index 0 ("coreUserId") and
            // index 1 ("installId"). Dropping or adding a single value would shift every later
            // field onto a different slot.
            return JsonUtil.CreateEventJson(4000000, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Indexes 0 to 27, from the leading 0 through uniqueDungeonId, match
        /// TapCraftEncounterComplete. From dungeonResult at index 28 the layouts diverge. Each of
        /// the five slots is written as a name, level and use-count triple at indexes 43+3k to
        /// 45+3k; for example, slot 1 is at 46 to 48 and slot 5 at 58 to 60. Sixty-five parameters
        /// give sixty-seven entries.
        /// </summary>
        public static string TapCraftDungeonComplete(long logts, long occurts, string gameid, string skuid, int playerLevel, string sid, string eid, string gameversion, string region, string ipaddress, string countryid, string languageid, string timezone, string hardwarefamily, string devicetypeid, string unused_osname, string osinfoid, string playerClass, int playerPowerLevel, string participationType, string participationSegment, string dungeonName, int dungeonTier, int dungeonDifficulty, bool dungeonIsMythic, string uniqueDungeonId, string dungeonResult, int minPlayerCount, int maxPlayerCount, int observedPlayers, int totalDeaths, int totalLives, int totalPartyWipes, int dungeonTime, int participationTime, int aliveTime, int autoTime, string lootStatus, int lootItemsDropped, long playerDamageDealt, long playerDamageReceived, long healingSelf, long healingOther, long healingReceived, string slot1Name, int slot1Level, int slot1UseCount, string slot2Name, int slot2Level, int slot2UseCount, string slot3Name, int slot3Level, int slot3UseCount, string slot4Name, int slot4Level, int slot4UseCount, string slot5Name, int slot5Level, int slot5UseCount, int totalDungeonEnemies, int enemiesFaced, int enemiesDefeated, int consumablesCountHealth, int consumablesCountMana, int consumablesCountResurrection)
        {
            // The name array must stay 67 entries long, with only its first two positions named.
            return JsonUtil.CreateEventJson(4000001, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// gameRoundIdd and levellD are placed at indexes 2 and 3. The three numNeeded values are
        /// separate fields, while numCollected is a single field at index 13. boosters is a
        /// caller-built string. Nineteen parameters give twenty-one entries.
        /// </summary>
        public static string RakdosBlockerMarathonEndGameStats(long gameRoundIdd, int levellD, long levelDefinitionId, int maxPreviousTargetReached, int gameEndReason, string blockerType, int numSeeded, int numSpawned, int numNeeded1, int numNeeded2, int numNeeded3, int numCollected, int maxTargetReached, int movesStart, int shuffleCounter, int gbTransactionCounter, int gbSpent, string boosters, int egpCounter)
        {
            return JsonUtil.CreateEventJson(7900401, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// The three chest levels are fixed slots at indexes 4 to 6 after liveOpId and
        /// highestLevelUnlocked. Five parameters give seven entries.
        /// </summary>
        public static string RakdosTreasuresSagaSnapshot(int liveOpId, int highestLevelUnlocked, int chest1Level, int chest2Level, int chest3Level)
        {
            return JsonUtil.CreateEventJson(7900410, new object[]
					{
						0, 
						string.Empty, 
						liveOpId, 
						highestLevelUnlocked, 
						chest1Level, 
						chest2Level, 
						chest3Level
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// installFlavourId sits at index 2 and teamId is a string at index 3. milestone is an int
        /// passed as given. Four parameters give six entries.
        /// </summary>
        public static string RakdosTvTTeamMilestoneReached2(long installFlavourId, string teamId, long liveOpId, int milestone)
        {
            return JsonUtil.CreateEventJson(7900425, new object[]
					{
						0, 
						string.Empty, 
						installFlavourId, 
						teamId, 
						liveOpId, 
						milestone
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// All three time forms, timeSeconds, clientMsts and clientDt, come from the caller.
        /// bankType is an int here, not a string as in the Myling piggy-bank builders. bankCap is
        /// written before bankFloor, at indexes 10 and 11, which is the reverse of the Myling
        /// order.
        /// </summary>
        public static string RakdosPiggyBankReceived(long clientFlavourId, int garreraAppId, long timeSeconds, long clientMsts, string clientDt, long clientUniqueEventId, int bankType, int timed, int bankCap, int bankFloor)
        {
            return JsonUtil.CreateEventJson(7900430, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }

        /// <summary>
        /// Indexes 2 to 7 match RakdosPiggyBankReceived. Round and level fields and bankAmount and
        /// bankBalance are then inserted before bankType, and bankCap and bankFloor end the array
        /// at indexes 15 and 16. Fifteen parameters give seventeen entries.
        /// </summary>
        public static string RakdosPiggyBankBalanceUpdated(long clientFlavourId, int garreraAppId, long timeSeconds, long clientMsts, string clientDt, long clientUniqueEventId, long gameRoundId, long levelDefinitionId, long levelId, int bankAmount, int bankBalance, int bankType, int timed, int bankCap, int bankFloor)
        {
            return JsonUtil.CreateEventJson(7900431, new object[]
					{
						0, 
						string.Empty, 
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
					}, new object[]
					{
						"coreUserId", 
						"installId", 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null, 
						null
					});
        }
    }
}
