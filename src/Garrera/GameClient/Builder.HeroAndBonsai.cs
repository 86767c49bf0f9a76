/*
 * Turns typed argument lists into strings by handing them to JsonUtil.CreateEventJson, with one
 * static method per numeric id. Every method boxes its parameters into an object array in exactly
 * the order they are declared. It also passes a second array of the same length whose slots are
 * all left at their default null, so methods differ only in the id, the parameter order and the
 * parameter types. Nothing here keeps state or checks arguments: null strings, negative counts and
 * out-of-range codes reach JsonUtil unchanged. The Hero methods use ids 340044 to 340083 and the
 * Bonsai methods use 390000 to 390015, and no method below passes 390008 or 390009.
 */
namespace Garrera.GameClient
{
    public static partial class Builder
    {
        /// <summary>
        /// Builds the 19-value list for id 340044. Unlike most Hero methods it takes no
        /// timeSeconds, so no time argument reaches JsonUtil from this call. The before and after
        /// equipment occupy fixed blocks: the initial item is at indexes 10 to 13 and the final
        /// item at 14 to 17, with isBestMetaScore last at index 18.
        /// </summary>
        public static string HeroEquipmentChange3(long coreUserId, string installId, int heroClass, int heroExpLevel, int heroExpPoints, int mainQuestId, int sideQuestsCompleted, int initialHeroMetaScore, int finalHeroMetaScore, int itemType, string initialEquipment, int initialEquipmentRarity, int initialEquipmentQuality, int initialEquipmentMetaScore, string finalEquipment, int finalEquipmentRarity, int finalEquipmentQuality, int finalEquipmentMetaScore, int isBestMetaScore)
        {
            // The second array is sized to match the 19 values and all of its elements are null.
            // Every method here keeps the two lengths equal, so adding or removing a parameter
            // means changing the value list and this size together.
            return JsonUtil.CreateEventJson(340044, new object[] { coreUserId, installId, heroClass, heroExpLevel, heroExpPoints, mainQuestId, sideQuestsCompleted, initialHeroMetaScore, finalHeroMetaScore, itemType, initialEquipment, initialEquipmentRarity, initialEquipmentQuality, initialEquipmentMetaScore, finalEquipment, finalEquipmentRarity, finalEquipmentQuality, finalEquipmentMetaScore, isBestMetaScore }, new object[19]);
        }

        /// <summary>
        /// amount and staminaAfterChange are both taken as given, and nothing derives one from the
        /// other. A caller may send amount -5 with staminaAfterChange 20, and both land unchanged
        /// at indexes 9 and 10. txnRef is a string, so null compiles and is placed in the last slot
        /// as null.
        /// </summary>
        public static string HeroStaminaChange3(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int amount, int staminaAfterChange, int transactionType, string txnRef)
        {
            return JsonUtil.CreateEventJson(340045, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, amount, staminaAfterChange, transactionType, txnRef }, new object[13]);
        }

        /// <summary>
        /// isDuplicate and channel are plain ints, so any value is accepted, not just 0 or 1, and
        /// each is boxed as Int32. With 14 values, details ends up at index 13.
        /// </summary>
        public static string HeroItemTransaction2(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, string itemId, int itemType, int itemRarity, int itemQuality, int channel, int isDuplicate, string details)
        {
            return JsonUtil.CreateEventJson(340046, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, itemId, itemType, itemRarity, itemQuality, channel, isDuplicate, details }, new object[14]);
        }

        /// <summary>
        /// The level here is named currentExpLevel but sits at index 5, the same slot heroExpLevel
        /// takes in HeroStaminaChange3. Both follow coreUserId, installId, timeSeconds, townRoundId
        /// and heroClass.
        /// </summary>
        public static string HeroLevelUp2(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int currentExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, string details)
        {
            return JsonUtil.CreateEventJson(340047, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, currentExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, details }, new object[10]);
        }

        /// <summary>
        /// questInstanceId and gameRoundId are longs and are boxed as Int64, while questId and
        /// questType are boxed as Int32. This start method and HeroGameEnd4 share their first seven
        /// values in the same order.
        /// </summary>
        public static string HeroGameStart4(long coreUserId, string installId, long timeSeconds, int questId, int questType, long questInstanceId, long gameRoundId)
        {
            return JsonUtil.CreateEventJson(340048, new object[] { coreUserId, installId, timeSeconds, questId, questType, questInstanceId, gameRoundId }, new object[7]);
        }

        /// <summary>
        /// This method is the same seven values as HeroGameStart4 with gameEndReason appended at
        /// index 7, under id 340049 instead of 340048.
        /// </summary>
        public static string HeroGameEnd4(long coreUserId, string installId, long timeSeconds, int questId, int questType, long questInstanceId, long gameRoundId, int gameEndReason)
        {
            return JsonUtil.CreateEventJson(340049, new object[] { coreUserId, installId, timeSeconds, questId, questType, questInstanceId, gameRoundId, gameEndReason }, new object[8]);
        }

        /// <summary>
        /// The seven range counts are passed in the order of their parameters, from range30 down to
        /// range05, at indexes 5 to 11. Nothing sums them or compares them with gameRoundDuration,
        /// and no timeSeconds is included.
        /// </summary>
        public static string HeroFPS2(long coreUserId, string installId, int questId, int questType, int gameRoundDuration, int range30, int range25And30, int range20And25, int range15And20, int range10And15, int range05And10, int range05)
        {
            return JsonUtil.CreateEventJson(340050, new object[] { coreUserId, installId, questId, questType, gameRoundDuration, range30, range25And30, range20And25, range15And20, range10And15, range05And10, range05 }, new object[12]);
        }

        /// <summary>
        /// The first 13 values match HeroItemTransaction2. questId, questType and questInstanceId
        /// are then inserted before details, which moves details from index 13 to index 16 and
        /// raises the count to 17.
        /// </summary>
        public static string HeroItemTransaction3(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, string itemId, int itemType, int itemRarity, int itemQuality, int channel, int isDuplicate, int questId, int questType, long questInstanceId, string details)
        {
            return JsonUtil.CreateEventJson(340051, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, itemId, itemType, itemRarity, itemQuality, channel, isDuplicate, questId, questType, questInstanceId, details }, new object[17]);
        }

        /// <summary>
        /// The version strings are forwarded as they are, with no parsing or comparison.
        /// currentVersion is at index 3 and versionToDownload at index 4.
        /// </summary>
        public static string HeroOTADownloadStarted(long coreUserId, string installId, long timeSeconds, string currentVersion, string versionToDownload)
        {
            return JsonUtil.CreateEventJson(340052, new object[] { coreUserId, installId, timeSeconds, currentVersion, versionToDownload }, new object[5]);
        }

        /// <summary>
        /// HeroOTADownloadFinished and HeroOTAPackageConsolidated have identical parameter lists.
        /// Calling the wrong one still compiles and only changes the id, 340053 against 340054.
        /// </summary>
        public static string HeroOTADownloadFinished(long coreUserId, string installId, long timeSeconds, string version)
        {
            return JsonUtil.CreateEventJson(340053, new object[] { coreUserId, installId, timeSeconds, version }, new object[4]);
        }

        /// <summary>
        /// This method has the same four slots as HeroOTADownloadFinished; only the id, 340054,
        /// tells the two apart.
        /// </summary>
        public static string HeroOTAPackageConsolidated(long coreUserId, string installId, long timeSeconds, string version)
        {
            return JsonUtil.CreateEventJson(340054, new object[] { coreUserId, installId, timeSeconds, version }, new object[4]);
        }

        /// <summary>
        /// rollbackVersion takes the slot that versionToDownload takes in HeroOTADownloadStarted,
        /// index 4. Both lists have five values.
        /// </summary>
        public static string HeroOTARollback(long coreUserId, string installId, long timeSeconds, string currentVersion, string rollbackVersion)
        {
            return JsonUtil.CreateEventJson(340055, new object[] { coreUserId, installId, timeSeconds, currentVersion, rollbackVersion }, new object[5]);
        }

        /// <summary>
        /// questOrdinalId is inserted at index 4. Compared with HeroGameStart4, this shifts
        /// questType to 5, questInstanceId to 6 and gameRoundId to 7, giving 8 values in all.
        /// </summary>
        public static string HeroGameStart5(long coreUserId, string installId, long timeSeconds, int questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId)
        {
            return JsonUtil.CreateEventJson(340056, new object[] { coreUserId, installId, timeSeconds, questId, questOrdinalId, questType, questInstanceId, gameRoundId }, new object[8]);
        }

        /// <summary>
        /// This method is HeroGameStart5's eight values with gameEndReason appended at index 8,
        /// under id 340057.
        /// </summary>
        public static string HeroGameEnd5(long coreUserId, string installId, long timeSeconds, int questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId, int gameEndReason)
        {
            return JsonUtil.CreateEventJson(340057, new object[] { coreUserId, installId, timeSeconds, questId, questOrdinalId, questType, questInstanceId, gameRoundId, gameEndReason }, new object[9]);
        }

        /// <summary>
        /// HeroMenuCaptain, HeroMenuBlacksmith, HeroMenuHero, HeroMenuBard and HeroMenuGemCrafter
        /// share one signature and one 12-slot layout, and differ only in ids 340058 to 340062. A
        /// call to the wrong one compiles silently. menuInstanceId is an int here and is boxed as
        /// Int32.
        /// </summary>
        public static string HeroMenuCaptain(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340058, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has the same twelve slots as HeroMenuCaptain, with id 340059.
        /// </summary>
        public static string HeroMenuBlacksmith(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340059, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has the same twelve slots as HeroMenuCaptain, with id 340060.
        /// </summary>
        public static string HeroMenuHero(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340060, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has the same twelve slots as HeroMenuCaptain, with id 340061.
        /// </summary>
        public static string HeroMenuBard(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340061, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has the same twelve slots as HeroMenuCaptain, with id 340062.
        /// </summary>
        public static string HeroMenuGemCrafter(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340062, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// townRoundId sits at index 5, after heroMetaScore, whereas the menu methods put it at
        /// index 3. An int argument passed positionally into the long townRoundId parameter still
        /// compiles, so reused argument lists must be checked by name.
        /// </summary>
        public static string HeroGemCrafting(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, int mainQuestId, int sideQuestsCompleted, int gemTier, int craftingCost, string customField)
        {
            return JsonUtil.CreateEventJson(340063, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, mainQuestId, sideQuestsCompleted, gemTier, craftingCost, customField }, new object[11]);
        }

        /// <summary>
        /// minPowerUp, maxPowerUp, currentPowerUp and previousPowerUp go to indexes 11 to 14 with
        /// no range check. A currentPowerUp outside the min and max is sent as given.
        /// previousHeroMetaScore at index 15 is separate from heroMetaScore at index 4.
        /// </summary>
        public static string HeroGemSocketing(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, int mainQuestId, int sideQuestsCompleted, int gemTier, string itemId, int itemType, int minPowerUp, int maxPowerUp, int currentPowerUp, int previousPowerUp, int previousHeroMetaScore, int socketState, int unsocketCost, int rerollNumber, string customField)
        {
            return JsonUtil.CreateEventJson(340064, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, mainQuestId, sideQuestsCompleted, gemTier, itemId, itemType, minPowerUp, maxPowerUp, currentPowerUp, previousPowerUp, previousHeroMetaScore, socketState, unsocketCost, rerollNumber, customField }, new object[20]);
        }

        /// <summary>
        /// This method builds 20 values under id 340065, with questId as an int at index 8. The
        /// otherSideQuests and details strings take the last two slots, 18 and 19.
        /// </summary>
        public static string HeroQuest2(long coreUserId, string installId, long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore, long questInstanceId, long townRoundId, int questId, int questOrdinalId, int levelId, int questLevelDifficulty, int gameMode, int questType, int difficultyLabel, int questState, int mainQuestId, int sideQuestsCompleted, string otherSideQuests, string details)
        {
            return JsonUtil.CreateEventJson(340065, new object[] { coreUserId, installId, timeSeconds, heroClass, heroExpLevel, heroMetaScore, questInstanceId, townRoundId, questId, questOrdinalId, levelId, questLevelDifficulty, gameMode, questType, difficultyLabel, questState, mainQuestId, sideQuestsCompleted, otherSideQuests, details }, new object[20]);
        }

        /// <summary>
        /// amount and balance are independent ints at indexes 8 and 9, and neither is computed from
        /// the other. A spend of -50 can be sent beside any balance.
        /// </summary>
        public static string HeroSoftCurrencyTransaction2(long coreUserId, string installId, long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int amount, int balance, int channel, string details)
        {
            return JsonUtil.CreateEventJson(340066, new object[] { coreUserId, installId, timeSeconds, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, amount, balance, channel, details }, new object[12]);
        }

        /// <summary>
        /// This method is HeroEquipmentChange3's list with initialEquipmentGem inserted at index 14
        /// and finalEquipmentGem at index 19. That shifts finalEquipment from index 14 to 15 and
        /// isBestMetaScore from 18 to 20, giving 21 values.
        /// </summary>
        public static string HeroEquipmentChange4(long coreUserId, string installId, int heroClass, int heroExpLevel, int heroExpPoints, int mainQuestId, int sideQuestsCompleted, int initialHeroMetaScore, int finalHeroMetaScore, int itemType, string initialEquipment, int initialEquipmentRarity, int initialEquipmentQuality, int initialEquipmentMetaScore, int initialEquipmentGem, string finalEquipment, int finalEquipmentRarity, int finalEquipmentQuality, int finalEquipmentMetaScore, int finalEquipmentGem, int isBestMetaScore)
        {
            return JsonUtil.CreateEventJson(340067, new object[] { coreUserId, installId, heroClass, heroExpLevel, heroExpPoints, mainQuestId, sideQuestsCompleted, initialHeroMetaScore, finalHeroMetaScore, itemType, initialEquipment, initialEquipmentRarity, initialEquipmentQuality, initialEquipmentMetaScore, initialEquipmentGem, finalEquipment, finalEquipmentRarity, finalEquipmentQuality, finalEquipmentMetaScore, finalEquipmentGem, isBestMetaScore }, new object[21]);
        }

        /// <summary>
        /// The slots are the same as HeroGameStart5, but questId is a string. A null questId
        /// compiles and becomes a null element at index 3.
        /// </summary>
        public static string HeroGameStart6(long coreUserId, string installId, long timeSeconds, string questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId)
        {
            return JsonUtil.CreateEventJson(340068, new object[] { coreUserId, installId, timeSeconds, questId, questOrdinalId, questType, questInstanceId, gameRoundId }, new object[8]);
        }

        /// <summary>
        /// This method is HeroGameStart6's eight values plus gameEndReason at index 8, with a
        /// string questId.
        /// </summary>
        public static string HeroGameEnd6(long coreUserId, string installId, long timeSeconds, string questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId, int gameEndReason)
        {
            return JsonUtil.CreateEventJson(340069, new object[] { coreUserId, installId, timeSeconds, questId, questOrdinalId, questType, questInstanceId, gameRoundId, gameEndReason }, new object[9]);
        }

        /// <summary>
        /// This method has the same 20 slots as HeroQuest2, except that questId at index 8 is a
        /// string and therefore is boxed differently from HeroQuest2's int.
        /// </summary>
        public static string HeroQuest3(long coreUserId, string installId, long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore, long questInstanceId, long townRoundId, string questId, int questOrdinalId, int levelId, int questLevelDifficulty, int gameMode, int questType, int difficultyLabel, int questState, int mainQuestId, int sideQuestsCompleted, string otherSideQuests, string details)
        {
            return JsonUtil.CreateEventJson(340070, new object[] { coreUserId, installId, timeSeconds, heroClass, heroExpLevel, heroMetaScore, questInstanceId, townRoundId, questId, questOrdinalId, levelId, questLevelDifficulty, gameMode, questType, difficultyLabel, questState, mainQuestId, sideQuestsCompleted, otherSideQuests, details }, new object[20]);
        }

        /// <summary>
        /// fileUrl is appended as a sixth string after the two version strings, under id 340071.
        /// </summary>
        public static string HeroOTAFileDownloaded(long coreUserId, string installId, long timeSeconds, string currentVersion, string versionToDownload, string fileUrl)
        {
            return JsonUtil.CreateEventJson(340071, new object[] { coreUserId, installId, timeSeconds, currentVersion, versionToDownload, fileUrl }, new object[6]);
        }

        /// <summary>
        /// The layout matches HeroMenuCaptain, but menuInstanceId is a long. The element at index 9
        /// is therefore boxed as Int64: the same number 7 arrives as a long here and as an int in
        /// HeroMenuCaptain.
        /// </summary>
        public static string HeroMenuCaptain2(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340072, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has HeroMenuCaptain2's layout, with a long menuInstanceId, under id 340073.
        /// </summary>
        public static string HeroMenuBlacksmith2(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340073, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has HeroMenuCaptain2's layout, with a long menuInstanceId, under id 340074.
        /// </summary>
        public static string HeroMenuHero2(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340074, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has HeroMenuCaptain2's layout, with a long menuInstanceId, under id 340075.
        /// </summary>
        public static string HeroMenuBard2(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340075, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// This method has HeroMenuCaptain2's layout, with a long menuInstanceId, under id 340076.
        /// </summary>
        public static string HeroMenuGemCrafter2(long coreUserId, string installId, long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState, string customField)
        {
            return JsonUtil.CreateEventJson(340076, new object[] { coreUserId, installId, timeSeconds, townRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField }, new object[12]);
        }

        /// <summary>
        /// Compared with HeroFPS2, this method adds timeSeconds at index 2 and questOrdinalId and
        /// questInstanceId around questType. range30 therefore moves from index 5 to index 8, and a
        /// trailing customField makes 16 values.
        /// </summary>
        public static string HeroFPS3(long coreUserId, string installId, long timeSeconds, int questId, int questOrdinalId, int questType, long questInstanceId, int gameRoundDuration, int range30, int range25And30, int range20And25, int range15And20, int range10And15, int range05And10, int range05, string customField)
        {
            return JsonUtil.CreateEventJson(340077, new object[] { coreUserId, installId, timeSeconds, questId, questOrdinalId, questType, questInstanceId, gameRoundDuration, range30, range25And30, range20And25, range15And20, range10And15, range05And10, range05, customField }, new object[16]);
        }

        /// <summary>
        /// The first nine values follow HeroGemCrafting's order through gemTier. amount, balance
        /// and channel then follow at indexes 9 to 11, and neither amount nor balance is checked
        /// against the other.
        /// </summary>
        public static string HeroGemTransaction(long coreUserId, string installId, long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, int mainQuestId, int sideQuestsCompleted, int gemTier, int amount, int balance, int channel, string customField)
        {
            return JsonUtil.CreateEventJson(340078, new object[] { coreUserId, installId, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, mainQuestId, sideQuestsCompleted, gemTier, amount, balance, channel, customField }, new object[13]);
        }

        /// <summary>
        /// Here timeSeconds is the last of 23 values, at index 22, rather than third as in earlier
        /// Hero methods. Callers that pass arguments by position must put it after customField1.
        /// </summary>
        public static string HeroStartSceneInfo4(long coreUserId, string installId, int onlinePlay, long questInstanceId, long gameRoundId, int heroClass, int heroExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int hpHero, string heroEquipment, int companionClass, int companionLevel, int companionMetaScore, int hpCompanion, int potionsInLevel, int goldCoinsInLevel, string lootInLevel, string enemiesInLevel, int breakabledInLevel, string customField1, long timeSeconds)
        {
            return JsonUtil.CreateEventJson(340079, new object[] { coreUserId, installId, onlinePlay, questInstanceId, gameRoundId, heroClass, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, hpHero, heroEquipment, companionClass, companionLevel, companionMetaScore, hpCompanion, potionsInLevel, goldCoinsInLevel, lootInLevel, enemiesInLevel, breakabledInLevel, customField1, timeSeconds }, new object[23]);
        }

        /// <summary>
        /// All 41 values are passed as given, in declared order. No total is checked against its
        /// parts: totalDamageInflicted need not equal the sum of the hero, companion, mount and
        /// special-attack damage. customField1 and timeSeconds close the list at indexes 39 and 40.
        /// </summary>
        public static string HeroEndGameFightSummary4(long coreUserId, string installId, long questInstanceId, long gameRoundId, int gameEndReason, string enemiesKilledInScene, string enemiesLeftInScene, int heroHpLost, int heroHpGained, int finalHeroHp, int companionHpLost, int companionHpGained, int finalCompanionHp, int companionIsAlive, int totalDamageInflicted, int totalDamageByHero, int totalDamageByCompanion, int totalDamageByMount, int totalDamageBySpecialAttack, int totalDamageByEnemiesToHero, int totalDamageByEnemiesToCompanion, int totalDamageByEnvironmentToHero, int totalDamageByEnvironmentToCompanion, int specialAttackNumber, int specialAttackLevel, int numberOfAttacks, int numberOfSuccessfulAttacks, int numberOfCompanionAttacks, int numberOfSuccessfulCompanionAttacks, int numberOfAttacksByEnemies, int numberOfSuccessfulAttacksByEnemies, int criticalHitsNumber, int getOnMountNumber, int getOffMountNumber, int rollNumber, int maxHitsInCombo, int cliffKills, int objectsThrown, int objectsThrownImpacting, string customField1, long timeSeconds)
        {
            return JsonUtil.CreateEventJson(340080, new object[] { coreUserId, installId, questInstanceId, gameRoundId, gameEndReason, enemiesKilledInScene, enemiesLeftInScene, heroHpLost, heroHpGained, finalHeroHp, companionHpLost, companionHpGained, finalCompanionHp, companionIsAlive, totalDamageInflicted, totalDamageByHero, totalDamageByCompanion, totalDamageByMount, totalDamageBySpecialAttack, totalDamageByEnemiesToHero, totalDamageByEnemiesToCompanion, totalDamageByEnvironmentToHero, totalDamageByEnvironmentToCompanion, specialAttackNumber, specialAttackLevel, numberOfAttacks, numberOfSuccessfulAttacks, numberOfCompanionAttacks, numberOfSuccessfulCompanionAttacks, numberOfAttacksByEnemies, numberOfSuccessfulAttacksByEnemies, criticalHitsNumber, getOnMountNumber, getOffMountNumber, rollNumber, maxHitsInCombo, cliffKills, objectsThrown, objectsThrownImpacting, customField1, timeSeconds }, new object[41]);
        }

        /// <summary>
        /// questProgression is a float and is boxed as Single, the only float parameter in this
        /// class. Each collected count is followed by its matching string, for example
        /// goldCoinsCollected at index 8 and goldCoinsCollectedQp at index 9.
        /// </summary>
        public static string HeroEndGameStatsSummary4(long coreUserId, string installId, long questInstanceId, long gameRoundId, int gameEndReason, string whoKilledMe, float questProgression, int gameRoundDuration, int goldCoinsCollected, string goldCoinsCollectedQp, int itemsCollected, string itemsCollectedQp, int potionsCollected, string potionsCollectedQp, int objectsBroken, string customField1, long timeSeconds)
        {
            return JsonUtil.CreateEventJson(340081, new object[] { coreUserId, installId, questInstanceId, gameRoundId, gameEndReason, whoKilledMe, questProgression, gameRoundDuration, goldCoinsCollected, goldCoinsCollectedQp, itemsCollected, itemsCollectedQp, potionsCollected, potionsCollectedQp, objectsBroken, customField1, timeSeconds }, new object[17]);
        }

        /// <summary>
        /// timeSeconds sits at index 21 and customField comes last at 22, the reverse of
        /// HeroStartSceneInfo4, where customField1 precedes timeSeconds.
        /// </summary>
        public static string HeroBattleEnd4(long coreUserId, string installId, long questInstanceId, long gameRoundId, string battleId, int battleDuration, int battleEndReason, int initialHeroHp, int finalHeroHp, int heroHpLost, int heroHpGained, int initialCompanionHp, int finalCompanionHp, int companionHpLost, int companionHpGained, int damageByHero, int damageByCompanion, int companionIsAlive, int specialAttackNumber, int enemiesBattleStart, int enemiesKilled, long timeSeconds, string customField)
        {
            return JsonUtil.CreateEventJson(340082, new object[] { coreUserId, installId, questInstanceId, gameRoundId, battleId, battleDuration, battleEndReason, initialHeroHp, finalHeroHp, heroHpLost, heroHpGained, initialCompanionHp, finalCompanionHp, companionHpLost, companionHpGained, damageByHero, damageByCompanion, companionIsAlive, specialAttackNumber, enemiesBattleStart, enemiesKilled, timeSeconds, customField }, new object[23]);
        }

        /// <summary>
        /// This method keeps HeroEndGameFightSummary4's 41 positions, but four of them are strings.
        /// totalDamageByEnemiesToHero and totalDamageByEnemiesToCompanion are at indexes 19 and 20,
        /// and numberOfAttacksByEnemies and numberOfSuccessfulAttacksByEnemies are at 29 and 30.
        /// Those elements are boxed as strings rather than Int32.
        /// </summary>
        public static string HeroEndGameFightSummary5(long coreUserId, string installId, long questInstanceId, long gameRoundId, int gameEndReason, string enemiesKilledInScene, string enemiesLeftInScene, int heroHpLost, int heroHpGained, int finalHeroHp, int companionHpLost, int companionHpGained, int finalCompanionHp, int companionIsAlive, int totalDamageInflicted, int totalDamageByHero, int totalDamageByCompanion, int totalDamageByMount, int totalDamageBySpecialAttack, string totalDamageByEnemiesToHero, string totalDamageByEnemiesToCompanion, int totalDamageByEnvironmentToHero, int totalDamageByEnvironmentToCompanion, int specialAttackNumber, int specialAttackLevel, int numberOfAttacks, int numberOfSuccessfulAttacks, int numberOfCompanionAttacks, int numberOfSuccessfulCompanionAttacks, string numberOfAttacksByEnemies, string numberOfSuccessfulAttacksByEnemies, int criticalHitsNumber, int getOnMountNumber, int getOffMountNumber, int rollNumber, int maxHitsInCombo, int cliffKills, int objectsThrown, int objectsThrownImpacting, string customField1, long timeSeconds)
        {
            return JsonUtil.CreateEventJson(340083, new object[] { coreUserId, installId, questInstanceId, gameRoundId, gameEndReason, enemiesKilledInScene, enemiesLeftInScene, heroHpLost, heroHpGained, finalHeroHp, companionHpLost, companionHpGained, finalCompanionHp, companionIsAlive, totalDamageInflicted, totalDamageByHero, totalDamageByCompanion, totalDamageByMount, totalDamageBySpecialAttack, totalDamageByEnemiesToHero, totalDamageByEnemiesToCompanion, totalDamageByEnvironmentToHero, totalDamageByEnvironmentToCompanion, specialAttackNumber, specialAttackLevel, numberOfAttacks, numberOfSuccessfulAttacks, numberOfCompanionAttacks, numberOfSuccessfulCompanionAttacks, numberOfAttacksByEnemies, numberOfSuccessfulAttacksByEnemies, criticalHitsNumber, getOnMountNumber, getOffMountNumber, rollNumber, maxHitsInCombo, cliffKills, objectsThrown, objectsThrownImpacting, customField1, timeSeconds }, new object[41]);
        }

        /// <summary>
        /// The Bonsai methods put clientTimestamp at index 1 and installId last, whereas the Hero
        /// methods put installId at index 1. Here installId is index 8 of 9, and details is an int,
        /// not a string.
        /// </summary>
        public static string BonsaiFameChanged(long coreUserId, long clientTimestamp, int fameEarned, int famePoints, int fameLevel, int reason, int areaId, int details, string installId)
        {
            return JsonUtil.CreateEventJson(390000, new object[] { coreUserId, clientTimestamp, fameEarned, famePoints, fameLevel, reason, areaId, details, installId }, new object[9]);
        }

        /// <summary>
        /// famePoints comes before fameLevel here, at indexes 4 and 5. BonsaiBuildingTier2 reverses
        /// that order.
        /// </summary>
        public static string BonsaiBuildingTier(long coreUserId, long clientTimestamp, int areaId, int tier, int famePoints, int fameLevel, string installId)
        {
            return JsonUtil.CreateEventJson(390001, new object[] { coreUserId, clientTimestamp, areaId, tier, famePoints, fameLevel, installId }, new object[7]);
        }

        /// <summary>
        /// Goods are sent as exactly three fixed id and amount pairs at indexes 4 to 9. A fourth
        /// pair cannot be sent, and unused pairs still need int values.
        /// </summary>
        public static string BonsaiOrderGenerated(long coreUserId, long clientTimestamp, int orderId, int difficulty, int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int famePoints, int fameLevel, string installId)
        {
            return JsonUtil.CreateEventJson(390002, new object[] { coreUserId, clientTimestamp, orderId, difficulty, goodsId1, amount1, goodsId2, amount2, goodsId3, amount3, famePoints, fameLevel, installId }, new object[13]);
        }

        /// <summary>
        /// closedType is inserted at index 3. Compared with BonsaiOrderGenerated, this shifts
        /// difficulty to 4 and the goods pairs to 5 to 10, giving 14 values.
        /// </summary>
        public static string BonsaiOrderComplete(long coreUserId, long clientTimestamp, int orderId, int closedType, int difficulty, int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int famePoints, int fameLevel, string installId)
        {
            return JsonUtil.CreateEventJson(390003, new object[] { coreUserId, clientTimestamp, orderId, closedType, difficulty, goodsId1, amount1, goodsId2, amount2, goodsId3, amount3, famePoints, fameLevel, installId }, new object[14]);
        }

        /// <summary>
        /// This method has the same nine slots as BonsaiFameChanged. The sixth value is named
        /// transactionType, but it is still an int at index 5, and the ids are 390004 against
        /// 390000.
        /// </summary>
        public static string BonsaiFameChanged2(long coreUserId, long clientTimestamp, int fameEarned, int famePoints, int fameLevel, int transactionType, int areaId, int details, string installId)
        {
            return JsonUtil.CreateEventJson(390004, new object[] { coreUserId, clientTimestamp, fameEarned, famePoints, fameLevel, transactionType, areaId, details, installId }, new object[9]);
        }

        /// <summary>
        /// fameLevel now precedes famePoints, at indexes 4 and 5, the reverse of
        /// BonsaiBuildingTier. Both are ints, so arguments swapped by position compile without
        /// warning.
        /// </summary>
        public static string BonsaiBuildingTier2(long coreUserId, long clientTimestamp, int areaId, int tier, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390005, new object[] { coreUserId, clientTimestamp, areaId, tier, fameLevel, famePoints, installId }, new object[7]);
        }

        /// <summary>
        /// orderId is a long here and is boxed as Int64. fameLevel and famePoints are also in the
        /// reverse order from BonsaiOrderGenerated.
        /// </summary>
        public static string BonsaiOrderGenerated2(long coreUserId, long clientTimestamp, long orderId, int difficulty, int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390006, new object[] { coreUserId, clientTimestamp, orderId, difficulty, goodsId1, amount1, goodsId2, amount2, goodsId3, amount3, fameLevel, famePoints, installId }, new object[13]);
        }

        /// <summary>
        /// batch is inserted at index 5, after difficulty. The three goods pairs move to indexes 6
        /// to 11, and orderId is a long as in BonsaiOrderGenerated2.
        /// </summary>
        public static string BonsaiOrderComplete2(long coreUserId, long clientTimestamp, long orderId, int closedType, int difficulty, int batch, int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390007, new object[] { coreUserId, clientTimestamp, orderId, closedType, difficulty, batch, goodsId1, amount1, goodsId2, amount2, goodsId3, amount3, fameLevel, famePoints, installId }, new object[15]);
        }

        /// <summary>
        /// tutorialName is a string and tutorialStatus an int. They are followed by fameLevel,
        /// famePoints and installId, for 7 values under id 390010.
        /// </summary>
        public static string BonsaiTutorial(long coreUserId, long clientTimestamp, string tutorialName, int tutorialStatus, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390010, new object[] { coreUserId, clientTimestamp, tutorialName, tutorialStatus, fameLevel, famePoints, installId }, new object[7]);
        }

        /// <summary>
        /// taskName, taskType and taskStatus precede the same fameLevel, famePoints and installId
        /// tail used by BonsaiTutorial.
        /// </summary>
        public static string BonsaiTaskList(long coreUserId, long clientTimestamp, string taskName, int taskType, int taskStatus, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390011, new object[] { coreUserId, clientTimestamp, taskName, taskType, taskStatus, fameLevel, famePoints, installId }, new object[8]);
        }

        /// <summary>
        /// questId is a long here, unlike the int and string questId parameters of the Hero
        /// methods. gameStartTimestamp at index 7 is a separate value from clientTimestamp at index
        /// 1.
        /// </summary>
        public static string BonsaiGameStart(long coreUserId, long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390012, new object[] { coreUserId, clientTimestamp, levelDefinitionId, levelIndex, areaId, tier, questId, gameStartTimestamp, fameLevel, famePoints, installId }, new object[11]);
        }

        /// <summary>
        /// The first eight values match BonsaiGameStart. score, stars and gameEndReason are then
        /// inserted at indexes 8 to 10, ahead of the fame values.
        /// </summary>
        public static string BonsaiGameEnd(long coreUserId, long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, int score, int stars, int gameEndReason, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390013, new object[] { coreUserId, clientTimestamp, levelDefinitionId, levelIndex, areaId, tier, questId, gameStartTimestamp, score, stars, gameEndReason, fameLevel, famePoints, installId }, new object[14]);
        }

        /// <summary>
        /// The first eleven values match BonsaiGameEnd. The four targets are grouped by kind, not
        /// by target: ids are at 13 to 16, needed counts at 17 to 20 and collected counts at 21 to
        /// 24, so target 2 is spread over indexes 14, 18 and 22.
        /// </summary>
        public static string BonsaiGameEndStats(long coreUserId, long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId, int tier, long questId, long gameStartTimestamp, int score, int stars, int gameEndReason, int movesGiven, int movesUsed, int targetId1, int targetId2, int targetId3, int targetId4, int numNeeded1, int numNeeded2, int numNeeded3, int numNeeded4, int numCollected1, int numCollected2, int numCollected3, int numCollected4, int reshuffles, int totalNumMatches, int goldBarSpend, int egpUsed, int boostersUsed, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390014, new object[] { coreUserId, clientTimestamp, levelDefinitionId, levelIndex, areaId, tier, questId, gameStartTimestamp, score, stars, gameEndReason, movesGiven, movesUsed, targetId1, targetId2, targetId3, targetId4, numNeeded1, numNeeded2, numNeeded3, numNeeded4, numCollected1, numCollected2, numCollected3, numCollected4, reshuffles, totalNumMatches, goldBarSpend, egpUsed, boostersUsed, fameLevel, famePoints, installId }, new object[33]);
        }

        /// <summary>
        /// Both questId and orderId are longs, at indexes 5 and 6. amount is an int whose sign is
        /// not checked, so a negative value is sent as given alongside barnStorage at index 9.
        /// </summary>
        public static string BonsaiGoodsTransaction(long coreUserId, long clientTimestamp, int transactionType, int goodsId, int amount, long questId, long orderId, int areaId, int tier, int barnStorage, int fameLevel, int famePoints, string installId)
        {
            return JsonUtil.CreateEventJson(390015, new object[] { coreUserId, clientTimestamp, transactionType, goodsId, amount, questId, orderId, areaId, tier, barnStorage, fameLevel, famePoints, installId }, new object[13]);
        }
    }
}
