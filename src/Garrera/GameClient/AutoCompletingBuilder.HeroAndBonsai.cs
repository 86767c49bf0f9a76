/*
 * Builds payload strings for two groups of game analytics events: hero events with ids 340047 to
 * 340083, and bonsai events starting at 390000. Each method hands JsonUtil.CreateEventJson three
 * things: an event id, an object array of values, and a second object array laid out slot by slot
 * beside the first. The methods keep no state and call nothing but that one helper, so they can be
 * called in any order. In the second array, the slots across from a literal 0 and an empty string
 * hold the strings coreUserId and installId, and every other slot is null. Hero events put those
 * two slots first, while bonsai events put coreUserId first and installId last.
 */
using System;

namespace Garrera.GameClient {
    public static partial class AutoCompletingBuilder {
	    /// <summary>
	    /// Hero level-up payload. timeSeconds and townRoundId are long, and boxing into the object
	    /// array keeps them as long, so the helper sees their runtime type unchanged. details is
	    /// the only free-text field and goes last.
	    /// </summary>
	    public static string HeroLevelUp2(long timeSeconds, long townRoundId, int heroClass, int currentExpLevel, int heroMetaScore, int mainQuestId, int sideQuestsCompleted, string details) {
	    	// The ten values line up with the ten name slots. Index 0 holds 0 across from
	    	// coreUserId, and index 1 holds an empty string across from installId. Indices 2 to 9
	    	// carry the arguments in signature order, across from nulls.
	    	return JsonUtil.CreateEventJson(340047, new object[] {0, global::System.String.Empty, timeSeconds, townRoundId, heroClass, currentExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, details}, new object[] {
	    	    "coreUserId",
	    	    "installId",
	    	    null,
	    	    null,
	    	    null,
	    	    null,
	    	    null,
	    	    null,
	    	    null,
	    	    null});
	    }

        /// <summary>
        /// Round-start event with an int questId. HeroGameStart5 adds questOrdinalId, and
        /// HeroGameStart6 turns questId into a string, so callers choose the variant by the data
        /// they hold as well as by event id.
        /// </summary>
        public static string HeroGameStart4(long timeSeconds, int questId, int questType, long questInstanceId, long gameRoundId) {
    	    // Seven values against seven name slots. questInstanceId and gameRoundId are boxed as
    	    // long, while questId and questType are boxed as int.
    	    return JsonUtil.CreateEventJson(340048, new object[]
    	    {
    		    0, 
    		    string.Empty, 
    		    timeSeconds, 
    		    questId, 
    		    questType, 
    		    questInstanceId, 
    		    gameRoundId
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
	    /// Matches HeroGameStart4 field for field and appends gameEndReason, so the start and end
	    /// payloads of one round can carry the same questInstanceId and gameRoundId in the same
	    /// positions.
	    /// </summary>
	    public static string HeroGameEnd4(long timeSeconds, int questId, int questType, long questInstanceId, long gameRoundId, int gameEndReason) {
    	    // Eight values and eight slots. gameEndReason is the last value at index 7, right
    	    // after gameRoundId at index 6.
    	    return JsonUtil.CreateEventJson(340049, new object[]
    	    {
    		    0, 
    		    string.Empty, 
    		    timeSeconds, 
    		    questId, 
    		    questType, 
    		    questInstanceId, 
    		    gameRoundId,
    		    gameEndReason
    	    }, new object[]
    	    {
    		    "coreUserId", 
    		    "installId",
    		    null,
    		    null,
    		    null,
    		    null,
    		    null,
    		    null
    	    });
	    }

	    /// <summary>
	    /// Frame-rate histogram event. The seven range buckets arrive as separate ints, from
	    /// range30 down to range05. Unlike HeroFPS3, no timestamp, quest instance or custom field
	    /// is sent.
	    /// </summary>
	    public static string HeroFPS2(int questId, int questType, int gameRoundDuration, int range30, int range25And30, 
		    int range20And25, int range15And20, int range10And15, int range05And10, int range05) {
    	    // Twelve values and twelve slots, with the buckets kept in signature order from index
    	    // 5 to index 11. Every bucket is a plain int, so swapping two range arguments at a
    	    // call site still compiles and moves counts into the wrong bucket.
    	    return JsonUtil.CreateEventJson(340050, new object[] {0, string.Empty, questId, questType, gameRoundDuration, range30, range25And30, range20And25, range15And20, range10And15, range05And10, range05}, new object[] {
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
	    /// Item transaction event with fifteen arguments. timeSeconds and questInstanceId are long;
	    /// itemId and details are strings; everything else is int, including the isDuplicate flag
	    /// and the channel code.
	    /// </summary>
	    public static string HeroItemTransaction3(long timeSeconds, int heroExpLevel, int heroMetaScore, int mainQuestId, 
	            int sideQuestsCompleted, string itemId, int itemType, int itemRarity, int itemQuality,
		        int channel, int isDuplicate, int questId, int questType, long questInstanceId, string details) {
    	    // Seventeen values against seventeen name slots: the leading 0 and empty string, then
    	    // the fifteen arguments in signature order, with details at index 16.
    	    return JsonUtil.CreateEventJson(340051, new object[] {0, string.Empty, timeSeconds, heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, itemId, itemType, itemRarity, itemQuality, 
    		    channel, isDuplicate, questId, questType, questInstanceId, details}, new object[] {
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

		/// <summary>
		/// Over-the-air download start event. Both version arguments are strings and go into the
		/// array exactly as given, null included, since nothing here checks them.
		/// </summary>
		public static string HeroOTADownloadStarted(long timeSeconds, string currentVersion, string versionToDownload) {
	    	// Five values and five slots: the leading pair, then timeSeconds, currentVersion and
	    	// versionToDownload at indices 2 to 4.
	    	return JsonUtil.CreateEventJson(340052, new object[]
	    	{
	    		0,
	    		string.Empty,
	    		timeSeconds,
	    		currentVersion,
	    		versionToDownload
	    	}, new object[]
	    	{
	    		"coreUserId",
	    		"installId",
	    		null,
	    		null,
	    		null
	    	});
		}

		/// <summary>
		/// Download-finished event carrying only the timestamp and one version string.
		/// </summary>
		public static string HeroOTADownloadFinished(long timeSeconds, string version) {
	    	// Four values and four slots. This is the same shape as HeroOTAPackageConsolidated;
	    	// the two differ only in event id.
	    	return JsonUtil.CreateEventJson(340053, new object[]
	    	{
	    		0,
	    		string.Empty,
	    		timeSeconds,
	    		version
	    	}, new object[]
	    	{
	    		"coreUserId",
	    		"installId",
	    		null,
	    		null
	    	});
		}

		/// <summary>
		/// Same signature and layout as HeroOTADownloadFinished, and only event id 340054 tells
		/// them apart. A call to the wrong one compiles cleanly and reports the other event.
		/// </summary>
		public static string HeroOTAPackageConsolidated(long timeSeconds, string version) {
	    	// Four values: the leading pair, timeSeconds at index 2, and version at index 3.
	    	return JsonUtil.CreateEventJson(340054, new object[]
	    	{
	    		0,
	    		string.Empty,
	    		timeSeconds,
	    		version
	    	}, new object[]
	    	{
	    		"coreUserId",
	    		"installId",
	    		null,
	    		null
	    	});
		}

		/// <summary>
		/// Rollback event with the same three-argument shape as HeroOTADownloadStarted, pairing the
		/// running version with the version it rolls back to.
		/// </summary>
		public static string HeroOTARollback(long timeSeconds, string currentVersion, string rollbackVersion) {
	    	// Five values against five slots. It is written on one line, unlike its neighbours,
	    	// but built the same way.
	    	return JsonUtil.CreateEventJson(340055, new object[] {0, string.Empty, timeSeconds, currentVersion, rollbackVersion}, new object[] {
		    	"coreUserId",
		    	"installId",
		    	null,
		    	null,
		    	null
		    });
	    }

        /// <summary>
        /// Extends HeroGameStart4 by putting questOrdinalId between questId and questType. That
        /// moves questType from index 4 in the older payload to index 5 here, and moves the later
        /// fields along with it.
        /// </summary>
        public static string HeroGameStart5(long timeSeconds, int questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId) {
    	    // Eight values and eight slots, with questOrdinalId at index 4 and gameRoundId last at
    	    // index 7.
    	    return JsonUtil.CreateEventJson(340056, new object[]
    	    {
    		    0, 
    		    string.Empty, 
    		    timeSeconds, 
    		    questId, 
    		    questOrdinalId,
    		    questType, 
    		    questInstanceId, 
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
    		    null
    	    });
	    }
	
	    /// <summary>
	    /// HeroGameStart5 plus gameEndReason at the end. The shared fields keep the positions they
	    /// have in the start event.
	    /// </summary>
	    public static string HeroGameEnd5(long timeSeconds, int questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId, int gameEndReason) {
    	    // Nine values and nine slots, with gameEndReason at index 8.
    	    return JsonUtil.CreateEventJson(340057, new object[]
    	    {
    		    0, 
    		    string.Empty, 
    		    timeSeconds, 
    		    questId, 
    		    questOrdinalId,
    		    questType, 
    		    questInstanceId, 
    		    gameRoundId,
    		    gameEndReason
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
	    /// Captain menu event. HeroMenuBlacksmith, HeroMenuHero, HeroMenuBard and
	    /// HeroMenuGemCrafter take the identical parameter list and differ only in event id, so the
	    /// method name is the only thing that chooses which menu is reported.
	    /// </summary>
	    public static string HeroMenuCaptain(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
		        int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState,
		        string customField) {
    	    // Twelve values and twelve slots. menuInstanceId is an int here and a long in
    	    // HeroMenuCaptain2, and customField closes the list at index 11.
    	    return JsonUtil.CreateEventJson(340058, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
    	        heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
        /// Blacksmith menu event, id 340059, laid out exactly like HeroMenuCaptain.
        /// </summary>
        public static string HeroMenuBlacksmith(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
            int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState,
            string customField) {
    	    // The same twelve-slot layout: timeSeconds, townRoundId and the hero progress fields,
    	    // then menuInstanceId, menuState and customField.
    	    return JsonUtil.CreateEventJson(340059, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
    	    heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
	    /// Hero menu event, id 340060, with the same parameters in the same order as the other menu
	    /// methods.
	    /// </summary>
	    public static string HeroMenuHero(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
		        int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState,
		        string customField) {
    	    // Twelve values and twelve slots, the first two across from coreUserId and installId
    	    // and the rest across from nulls.
    	    return JsonUtil.CreateEventJson(340060, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
    	        heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
	    /// Bard menu event, id 340061, again identical in shape to HeroMenuCaptain.
	    /// </summary>
	    public static string HeroMenuBard(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
	            int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState,
	            string customField) {
    	    // Twelve values and twelve slots, in HeroMenuCaptain order.
    	    return JsonUtil.CreateEventJson(340061, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
	            heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
        /// Gem crafter menu event, id 340062, the last of the menu group whose menuInstanceId is an
        /// int.
        /// </summary>
        public static string HeroMenuGemCrafter(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
            int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int menuInstanceId, int menuState,
            string customField) {
    	    // Twelve values and twelve slots. menuState at index 10 sits right before customField
    	    // at index 11.
    	    return JsonUtil.CreateEventJson(340062, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
            heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
	    /// Gem crafting event. Unlike the menu methods, it sends no heroClass, and townRoundId
	    /// comes after heroMetaScore instead of right after timeSeconds.
	    /// </summary>
	    public static string HeroGemCrafting(long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, 
		        int mainQuestId, int sideQuestsCompleted, int gemTier, int craftingCost, string customField) {
    	    // Eleven values and eleven slots. gemTier and craftingCost sit at indices 8 and 9,
    	    // just before customField.
    	    return JsonUtil.CreateEventJson(340063, new object[] {0, string.Empty, timeSeconds, heroExpLevel, 
		    heroMetaScore, townRoundId, mainQuestId, sideQuestsCompleted, gemTier, craftingCost, customField}, new object[] {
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
    		    null
    	    });
	    }

	    /// <summary>
	    /// Gem socketing event with eighteen arguments. itemId and customField are strings, and
	    /// timeSeconds and townRoundId are long. The power-up figures come as separate min, max,
	    /// current and previous ints, so any range check on them is left to the caller.
	    /// </summary>
	    public static string HeroGemSocketing(long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, 
            int mainQuestId, int sideQuestsCompleted, int gemTier, string itemId, int itemType, int minPowerUp,
            int maxPowerUp, int currentPowerUp, int previousPowerUp, int previousHeroMetaScore, int socketState,
            int unsocketCost, int rerollNumber, string customField) {
    	    // Twenty values against twenty slots. previousHeroMetaScore at index 15 sits apart
    	    // from heroMetaScore at index 4, so one payload holds the score both before and after
    	    // the socketing.
    	    return JsonUtil.CreateEventJson(340064, new object[] {0, string.Empty, timeSeconds, heroExpLevel, heroMetaScore, townRoundId, 
            mainQuestId, sideQuestsCompleted, gemTier, itemId, itemType, minPowerUp, maxPowerUp, currentPowerUp, 
            previousPowerUp, previousHeroMetaScore, socketState, unsocketCost, rerollNumber, customField}, new object[] {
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
    		    null
    	    });
	    }

        /// <summary>
        /// Quest event with eighteen arguments. questId is an int here, while HeroQuest3 takes it
        /// as a string and otherwise uses the same list in the same order.
        /// </summary>
        public static string HeroQuest2(long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore, long questInstanceId,
		        long townRoundId, int questId, int questOrdinalId, int levelId, int questLevelDifficulty, int gameMode,
		        int questType, int difficultyLabel, int questState, int mainQuestId, int sideQuestsCompleted,
		        string otherSideQuests, string details) {
            // Twenty values and twenty slots. otherSideQuests and details are the only strings and
            // close the list at indices 18 and 19.
            return JsonUtil.CreateEventJson(340065, new object[] {0, string.Empty, timeSeconds, heroClass, heroExpLevel, 
	            heroMetaScore, questInstanceId, townRoundId, questId, questOrdinalId, levelId, questLevelDifficulty, gameMode,
            	questType, difficultyLabel, questState, mainQuestId, sideQuestsCompleted, otherSideQuests,
            	details}, new object[] {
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
    		    null
    	    });
	    }

        /// <summary>
        /// Soft currency change event. amount and balance are separate ints supplied by the caller;
        /// nothing here adds amount to a prior balance. For example, a caller gaining 50 on top of
        /// 200 passes amount 50 and balance 250 itself.
        /// </summary>
        public static string HeroSoftCurrencyTransaction2(long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore,
            int mainQuestId, int sideQuestsCompleted, int amount, int balance, int channel, string details) {
    	    // Twelve values and twelve slots, with channel at index 10 between balance and
    	    // details.
    	    return JsonUtil.CreateEventJson(340066, new object[] {0, string.Empty, timeSeconds, heroClass, heroExpLevel, heroMetaScore, 
            mainQuestId, sideQuestsCompleted, amount, balance, channel, details}, new object[] {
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
        /// Equipment change event comparing two items. The initial and final groups each carry the
        /// item string, rarity, quality, meta score and gem, and the hero meta score is sent before
        /// and after. No timestamp is sent.
        /// </summary>
        public static string HeroEquipmentChange4(int heroClass, int heroExpLevel, int heroExpPoints, int mainQuestId,
		        int sideQuestsCompleted, int initialHeroMetaScore, int finalHeroMetaScore, int itemType,
		        string initialEquipment, int initialEquipmentRarity, int initialEquipmentQuality,
		        int initialEquipmentMetaScore, int initialEquipmentGem, string finalEquipment,
		        int finalEquipmentRarity, int finalEquipmentQuality, int finalEquipmentMetaScore,
		        int finalEquipmentGem, int isBestMetaScore) {
	        // Twenty-one values, the leading pair then nineteen arguments, against twenty-one
	        // slots written one per line with leading commas.
	        return JsonUtil.CreateEventJson(340067, new object[] {0
		        , string.Empty
		        , heroClass
		        , heroExpLevel
		        , heroExpPoints
		        , mainQuestId
		        , sideQuestsCompleted
		        , initialHeroMetaScore
		        , finalHeroMetaScore
		        , itemType
		        , initialEquipment
		        , initialEquipmentRarity
		        , initialEquipmentQuality
		        , initialEquipmentMetaScore
		        , initialEquipmentGem
		        , finalEquipment
		        , finalEquipmentRarity
		        , finalEquipmentQuality
		        , finalEquipmentMetaScore
		        , finalEquipmentGem
		        , isBestMetaScore},
		        new object[] {"coreUserId"
		        , "installId"
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null
		        , null});
        }

        /// <summary>
        /// Same as HeroGameStart5 except that questId is a string. The string goes into the array
        /// as the object it is, so the payload's type for that slot differs from the int version.
        /// </summary>
        public static string HeroGameStart6(long timeSeconds, string questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId) {
    	    // Eight values and eight slots, with the string questId at index 3.
    	    return JsonUtil.CreateEventJson(340068, new object[]
    	    {
    		    0, 
    		    string.Empty, 
    		    timeSeconds, 
    		    questId, 
    		    questOrdinalId,
    		    questType, 
    		    questInstanceId, 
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
    		    null
    	    });
	    }
	
	    /// <summary>
	    /// HeroGameStart6 with gameEndReason appended. It pairs with the start event through
	    /// questInstanceId and gameRoundId, just as the 4 and 5 versions do.
	    /// </summary>
	    public static string HeroGameEnd6(long timeSeconds, string questId, int questOrdinalId, int questType, long questInstanceId, long gameRoundId, int gameEndReason) {
    	    // Nine values and nine slots, with gameEndReason at index 8.
    	    return JsonUtil.CreateEventJson(340069, new object[]
    	    {
    		    0, 
    		    string.Empty, 
    		    timeSeconds, 
    		    questId, 
    		    questOrdinalId,
    		    questType, 
    		    questInstanceId, 
    		    gameRoundId,
    		    gameEndReason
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
        /// Quest event identical to HeroQuest2 except for the string questId.
        /// </summary>
        public static string HeroQuest3(long timeSeconds, int heroClass, int heroExpLevel, int heroMetaScore, long questInstanceId,
		        long townRoundId, string questId, int questOrdinalId, int levelId, int questLevelDifficulty, int gameMode,
		        int questType, int difficultyLabel, int questState, int mainQuestId, int sideQuestsCompleted,
		        string otherSideQuests, string details) {
            // Twenty values and twenty slots in HeroQuest2 order, so questId stays at index 8
            // whatever its type.
            return JsonUtil.CreateEventJson(340070, new object[] {0, string.Empty, timeSeconds, heroClass, heroExpLevel, 
	            heroMetaScore, questInstanceId, townRoundId, questId, questOrdinalId, levelId, questLevelDifficulty, gameMode,
            	questType, difficultyLabel, questState, mainQuestId, sideQuestsCompleted, otherSideQuests,
            	details}, new object[] {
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
    		    null
    	    });
	    }

        /// <summary>
        /// File-downloaded event: HeroOTADownloadStarted plus a fileUrl string passed through
        /// unchanged.
        /// </summary>
        public static string HeroOTAFileDownloaded(long timeSeconds, string currentVersion, string versionToDownload,
		        string fileUrl) {
	    	// Six values and six slots, with fileUrl last at index 5.
	    	return JsonUtil.CreateEventJson(340071, new object[] {0,
		    string.Empty,
		    timeSeconds,
		    currentVersion,
		    versionToDownload,
		    fileUrl},
		    new object[] {"coreUserId",
		    "installId",
		    null,
		    null,
		    null,
		    null});
		}
		
		/// <summary>
		/// Captain menu event with menuInstanceId widened to long. Boxing keeps the long in the
		/// array, so this variant and HeroMenuCaptain differ in that slot's type as well as in
		/// event id.
		/// </summary>
		public static string HeroMenuCaptain2(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
		        int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState,
		        string customField) {
    	    // Twelve values and twelve slots in the same order as HeroMenuCaptain.
    	    return JsonUtil.CreateEventJson(340072, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
    	        heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
        /// Blacksmith menu event with a long menuInstanceId; otherwise it matches
        /// HeroMenuBlacksmith.
        /// </summary>
        public static string HeroMenuBlacksmith2(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
            int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState,
            string customField) {
    	    // Twelve values and twelve slots, with the long menuInstanceId at index 9.
    	    return JsonUtil.CreateEventJson(340073, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
    	    heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
	    /// Hero menu event with a long menuInstanceId, under id 340074.
	    /// </summary>
	    public static string HeroMenuHero2(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
		        int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState,
		        string customField) {
    	    // Twelve values and twelve slots in the shared menu order.
    	    return JsonUtil.CreateEventJson(340074, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
    	        heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
	    /// Bard menu event with a long menuInstanceId, under id 340075.
	    /// </summary>
	    public static string HeroMenuBard2(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
	            int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState,
	            string customField) {
    	    // Twelve values and twelve slots in the shared menu order.
    	    return JsonUtil.CreateEventJson(340075, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
	            heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
        /// Gem crafter menu event with a long menuInstanceId, under id 340076.
        /// </summary>
        public static string HeroMenuGemCrafter2(long timeSeconds, long townRoundId, int heroClass, int heroExpLevel, 
            int heroMetaScore, int mainQuestId, int sideQuestsCompleted, long menuInstanceId, int menuState,
            string customField) {
    	    // Twelve values and twelve slots in the shared menu order.
    	    return JsonUtil.CreateEventJson(340076, new object[] {0, string.Empty, timeSeconds, townRoundId, heroClass, heroExpLevel, 
            heroMetaScore, mainQuestId, sideQuestsCompleted, menuInstanceId, menuState, customField}, new object[] {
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
        /// Frame-rate histogram extended from HeroFPS2. It adds timeSeconds, questOrdinalId,
        /// questInstanceId and customField, while the seven range buckets keep their order.
        /// </summary>
        public static string HeroFPS3(long timeSeconds, int questId, int questOrdinalId, int questType, long questInstanceId,
            int gameRoundDuration, int range30, int range25And30, int range20And25, int range15And20, int range10And15,
            int range05And10, int range05, string customField) {
    	    // Sixteen values and sixteen slots. range30 sits at index 8 and range05 at index 14,
    	    // with gameRoundDuration just before them at index 7.
    	    return JsonUtil.CreateEventJson(340077, new object[] {0, string.Empty, timeSeconds, questId, questOrdinalId, questType,
	    	    questInstanceId, gameRoundDuration, range30, range25And30, range20And25, range15And20, range10And15, range05And10,
		    	range05, customField}, new object[] {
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
    	/// Gem stock change event. It combines the leading fields of HeroGemCrafting with the
    	/// amount, balance and channel trio used by HeroSoftCurrencyTransaction2.
    	/// </summary>
    	public static string HeroGemTransaction(long timeSeconds, int heroExpLevel, int heroMetaScore, long townRoundId, 
		        int mainQuestId, int sideQuestsCompleted, int gemTier, int amount, int balance, int channel, string customField) {
    	    // Thirteen values and thirteen slots. gemTier at index 8 comes before amount, balance
    	    // and channel, and customField is last.
    	    return JsonUtil.CreateEventJson(340078, new object[] {0, string.Empty, timeSeconds, heroExpLevel, 
		    heroMetaScore, townRoundId, mainQuestId, sideQuestsCompleted, gemTier, amount, balance, channel, customField}, new object[] {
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
    		    null
    	    });
    	}
    
        /// <summary>
        /// Scene start event. timeSeconds is the last parameter here, not the first, and onlinePlay
        /// is the first value after the leading pair. The hero equipment, loot and enemy contents
        /// of the level arrive as strings the caller has already built.
        /// </summary>
        public static string HeroStartSceneInfo4(int onlinePlay, long questInstanceId, long gameRoundId, int heroClass, int heroExpLevel, 
		        int heroMetaScore, int mainQuestId, int sideQuestsCompleted, int hpHero, string heroEquipment, int companionClass, 
		        int companionLevel, int companionMetaScore, int hpCompanion, int potionsInLevel, int goldCoinsInLevel,
		        string lootInLevel, string enemiesInLevel, int breakabledInLevel, string customField1, long timeSeconds) {
            // Twenty-three values. The arguments keep signature order, so onlinePlay lands at
            // index 2 and timeSeconds at the final index, 22.
            return JsonUtil.CreateEventJson(340079, new object[] {0, string.Empty, onlinePlay, questInstanceId, gameRoundId, heroClass, 
            	heroExpLevel, heroMetaScore, mainQuestId, sideQuestsCompleted, hpHero, heroEquipment, companionClass, 
		    		companionLevel, companionMetaScore, hpCompanion, potionsInLevel, goldCoinsInLevel, lootInLevel, enemiesInLevel, 
		    		breakabledInLevel, customField1, timeSeconds}, new object[] {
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
    		    null});
        }
        
    	/// <summary>
    	/// End-of-game fight summary with thirty-nine arguments. The damage by enemies to hero and
    	/// companion, and the attack counts by enemies, are ints here and strings in
    	/// HeroEndGameFightSummary5; apart from the event id, that is the only difference.
    	/// </summary>
    	public static string HeroEndGameFightSummary4(long questInstanceId, long gameRoundId, int gameEndReason, string enemiesKilledInScene,
		        string enemiesLeftInScene, int heroHpLost, int heroHpGained, int finalHeroHp, int companionHpLost, int companionHpGained,
		        int finalCompanionHp, int companionIsAlive, int totalDamageInflicted, int totalDamageByHero, int totalDamageByCompanion,
		        int totalDamageByMount, int totalDamageBySpecialAttack, int totalDamageByEnemiesToHero, int totalDamageByEnemiesToCompanion,
		        int totalDamageByEnvironmentToHero, int totalDamageByEnvironmentToCompanion, int specialAttackNumber, int specialAttackLevel,
				int numberOfAttacks, int numberOfSuccessfulAttacks, int numberOfCompanionAttacks, int numberOfSuccessfulCompanionAttacks,
				int numberOfAttacksByEnemies, int numberOfSuccessfulAttacksByEnemies, int criticalHitsNumber, int getOnMountNumber,
				int getOffMountNumber, int rollNumber, int maxHitsInCombo, int cliffKills, int objectsThrown, int objectsThrownImpacting,
				string customField1, long timeSeconds) {
            // Forty-one values: the leading pair, then every argument in signature order, with
            // customField1 and timeSeconds last.
            return JsonUtil.CreateEventJson(340080, new object[] {0, string.Empty, questInstanceId, gameRoundId, gameEndReason, enemiesKilledInScene,
            	enemiesLeftInScene, heroHpLost, heroHpGained, finalHeroHp, companionHpLost, companionHpGained, finalCompanionHp, companionIsAlive,
		    		totalDamageInflicted, totalDamageByHero, totalDamageByCompanion, totalDamageByMount, totalDamageBySpecialAttack, 
		    		totalDamageByEnemiesToHero, totalDamageByEnemiesToCompanion, totalDamageByEnvironmentToHero, totalDamageByEnvironmentToCompanion, 
		    		specialAttackNumber, specialAttackLevel, numberOfAttacks, numberOfSuccessfulAttacks, numberOfCompanionAttacks, numberOfSuccessfulCompanionAttacks, 
		    		numberOfAttacksByEnemies, numberOfSuccessfulAttacksByEnemies, criticalHitsNumber, getOnMountNumber, getOffMountNumber, rollNumber, 
		    		maxHitsInCombo, cliffKills, objectsThrown, objectsThrownImpacting, customField1, timeSeconds}, new object[] {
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
    		    null});
        }

        /// <summary>
        /// End-of-game stats summary. questProgression is a float, the only floating-point value in
        /// these payloads. The gold, item and potion counts each have a companion string parameter
        /// whose name ends in Qp.
        /// </summary>
        public static string HeroEndGameStatsSummary4(long questInstanceId, long gameRoundId, int gameEndReason, string whoKilledMe,
		        float questProgression, int gameRoundDuration, int goldCoinsCollected, string goldCoinsCollectedQp,
		        int itemsCollected, string itemsCollectedQp, int potionsCollected, string potionsCollectedQp,
		        int objectsBroken, string customField1, long timeSeconds) {
            // Seventeen values, with customField1 and timeSeconds closing the list at indices 15
            // and 16.
            return JsonUtil.CreateEventJson(340081, new object[] {0, string.Empty, questInstanceId, gameRoundId, gameEndReason, whoKilledMe,
            	questProgression, gameRoundDuration, goldCoinsCollected, goldCoinsCollectedQp, itemsCollected, 
		    		itemsCollectedQp, potionsCollected, potionsCollectedQp, objectsBroken, customField1, timeSeconds}, new object[] {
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
		        null});
        }

        /// <summary>
        /// Per-battle end event. battleId is a string, and hit points come as initial, final, lost
        /// and gained for both hero and companion.
        /// </summary>
        public static string HeroBattleEnd4(long questInstanceId, long gameRoundId, string battleId, int battleDuration,
            	int battleEndReason, int initialHeroHp, int finalHeroHp, int heroHpLost, int heroHpGained, int initialCompanionHp,
            	int finalCompanionHp, int companionHpLost, int companionHpGained, int damageByHero, int damageByCompanion,
            	int companionIsAlive, int specialAttackNumber, int enemiesBattleStart, int enemiesKilled, long timeSeconds,
            	string customField) {
            // Twenty-three values. Here timeSeconds comes before customField, the reverse of the
            // order in the end-of-game summaries.
            return JsonUtil.CreateEventJson(340082, new object[] {0, string.Empty, questInstanceId, gameRoundId, battleId, 
                battleDuration, battleEndReason, initialHeroHp, finalHeroHp, heroHpLost, heroHpGained, initialCompanionHp,
		    		finalCompanionHp, companionHpLost, companionHpGained, damageByHero, damageByCompanion, companionIsAlive,
		    		specialAttackNumber, enemiesBattleStart, enemiesKilled, timeSeconds, customField}, new object[] {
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
    		    null});
        }

	    /// <summary>
	    /// Fight summary variant whose four enemy-side figures are strings, so callers format those
	    /// values themselves before the call. The rest matches HeroEndGameFightSummary4 position
	    /// for position.
	    /// </summary>
	    public static string HeroEndGameFightSummary5(long questInstanceId, long gameRoundId, int gameEndReason, string enemiesKilledInScene,
		        string enemiesLeftInScene, int heroHpLost, int heroHpGained, int finalHeroHp, int companionHpLost, int companionHpGained,
		        int finalCompanionHp, int companionIsAlive, int totalDamageInflicted, int totalDamageByHero, int totalDamageByCompanion,
		        int totalDamageByMount, int totalDamageBySpecialAttack, string totalDamageByEnemiesToHero, string totalDamageByEnemiesToCompanion,
		        int totalDamageByEnvironmentToHero, int totalDamageByEnvironmentToCompanion, int specialAttackNumber, int specialAttackLevel,
				int numberOfAttacks, int numberOfSuccessfulAttacks, int numberOfCompanionAttacks, int numberOfSuccessfulCompanionAttacks,
				string numberOfAttacksByEnemies, string numberOfSuccessfulAttacksByEnemies, int criticalHitsNumber, int getOnMountNumber,
				int getOffMountNumber, int rollNumber, int maxHitsInCombo, int cliffKills, int objectsThrown, int objectsThrownImpacting,
				string customField1, long timeSeconds) {
            // Forty-one values in the same order as HeroEndGameFightSummary4, so only the types at
            // indices 19, 20, 29 and 30 differ between the two payloads.
            return JsonUtil.CreateEventJson(340083, new object[] {0, string.Empty, questInstanceId, gameRoundId, gameEndReason, enemiesKilledInScene,
            	enemiesLeftInScene, heroHpLost, heroHpGained, finalHeroHp, companionHpLost, companionHpGained, finalCompanionHp, companionIsAlive,
		    		totalDamageInflicted, totalDamageByHero, totalDamageByCompanion, totalDamageByMount, totalDamageBySpecialAttack, 
		    		totalDamageByEnemiesToHero, totalDamageByEnemiesToCompanion, totalDamageByEnvironmentToHero, totalDamageByEnvironmentToCompanion, 
		    		specialAttackNumber, specialAttackLevel, numberOfAttacks, numberOfSuccessfulAttacks, numberOfCompanionAttacks, numberOfSuccessfulCompanionAttacks, 
		    		numberOfAttacksByEnemies, numberOfSuccessfulAttacksByEnemies, criticalHitsNumber, getOnMountNumber, getOffMountNumber, rollNumber, 
		    		maxHitsInCombo, cliffKills, objectsThrown, objectsThrownImpacting, customField1, timeSeconds}, new object[] {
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
    		    null});
        }

        /*
        * Bonsai Autocompleted Events
        */

        public static string BonsaiFameChanged(long clientTimestamp, int fameEarned, int famePoints, 
            int fameLevel, int reason, int areaId, int details)        
        {
            // Bonsai fame change event. Bonsai payloads put coreUserId in the first slot and
            // installId in the last, so the empty string across from installId is the final value,
            // not the second. Nine values and nine slots, with the timestamp named
            // clientTimestamp.
            return JsonUtil.CreateEventJson(390000, new object[] 
            {
                0,
                clientTimestamp,
                fameEarned,
                famePoints,
                fameLevel,
                reason,
                areaId,
                details,
                String.Empty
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
        /// Building tier event. famePoints comes before fameLevel here, the reverse of
        /// BonsaiBuildingTier2.
        /// </summary>
        public static string BonsaiBuildingTier(long clientTimestamp, int areaId, int tier, int famePoints, int fameLevel)
        {
            // Seven values and seven slots, with the closing empty string across from installId.
            return JsonUtil.CreateEventJson(390001, new object[] 
            {
                0,
                clientTimestamp,
                areaId,
                tier,
                famePoints,
                fameLevel,
                String.Empty
            }, new object[]
            {
                "coreUserId", 
                null,
                null,
                null,
                null,
                null,
                "installId"
            });
        }

        /// <summary>
        /// Order generation event with three fixed goods and amount pairs. orderId is an int here
        /// and a long in BonsaiOrderGenerated2, which also swaps fame level and fame points.
        /// </summary>
        public static string BonsaiOrderGenerated(long clientTimestamp, int orderId, int difficulty, int goodsId1, int amount1, 
            int goodsId2, int amount2, int goodsId3, int amount3, int famePoints, int fameLevel)
        {
            // Thirteen values and thirteen slots. famePoints and fameLevel sit at indices 10 and
            // 11, just before the closing empty string.
            return JsonUtil.CreateEventJson(390002, new object[] 
            {
                0,
                clientTimestamp,
                orderId,
                difficulty,
                goodsId1,
                amount1,
                goodsId2,
                amount2,
                goodsId3,
                amount3,
                famePoints,
                fameLevel,
                String.Empty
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
        /// Order completion event. closedType sits between orderId and difficulty, so each goods
        /// pair is one slot later than in BonsaiOrderGenerated.
        /// </summary>
        public static string BonsaiOrderComplete(long clientTimestamp, int orderId, int closedType, int difficulty, 
            int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int famePoints, 
            int fameLevel)
        {
            // Fourteen values and fourteen slots, with goodsId1 at index 5.
            return JsonUtil.CreateEventJson(390003, new object[] 
            {
                0,
                clientTimestamp,
                orderId,
                closedType,
                difficulty,
                goodsId1,
                amount1,
                goodsId2,
                amount2,
                goodsId3,
                amount3,
                famePoints,
                fameLevel,
                String.Empty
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
        /// Same layout as BonsaiFameChanged, with transactionType in the slot that reason fills
        /// there, under id 390004.
        /// </summary>
        public static string BonsaiFameChanged2(long clientTimestamp, int fameEarned, int famePoints, 
            int fameLevel, int transactionType, int areaId, int details)
        {
            // Nine values and nine slots; installId still pairs with the final empty string.
            return JsonUtil.CreateEventJson(390004, new object[] 
            {
                0,
                clientTimestamp,
                fameEarned,
                famePoints,
                fameLevel,
                transactionType,
                areaId,
                details,
                String.Empty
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
        /// BonsaiBuildingTier with fameLevel before famePoints. Both are int, so a caller switching
        /// between the two methods without swapping its arguments compiles and puts each value in
        /// the other's slot.
        /// </summary>
        public static string BonsaiBuildingTier2(long clientTimestamp, int areaId, int tier, int fameLevel, int famePoints)
        {
            // Seven values and seven slots, with fameLevel at index 4 and famePoints at index 5.
            return JsonUtil.CreateEventJson(390005, new object[] 
            {
                0,
                clientTimestamp,
                areaId,
                tier,
                fameLevel,
                famePoints,
                String.Empty
            }, new object[]
            {
                "coreUserId", 
                null,
                null,
                null,
                null,
                null,
                "installId"
            });
        }

        /// <summary>
        /// Order generation with a long orderId and fame level before fame points. The long stays a
        /// long once boxed.
        /// </summary>
        public static string BonsaiOrderGenerated2(long clientTimestamp, long orderId, int difficulty, 
            int goodsId1, int amount1, int goodsId2, int amount2, int goodsId3, int amount3, int fameLevel, 
            int famePoints)
        {
            // Thirteen values and thirteen slots.
            return JsonUtil.CreateEventJson(390006, new object[] 
            {
                0,
                clientTimestamp,
                orderId,
                difficulty,
                goodsId1,
                amount1,
                goodsId2,
                amount2,
                goodsId3,
                amount3,
                fameLevel,
                famePoints,
                String.Empty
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
        /// Order completion with a long orderId and a batch int between difficulty and the goods
        /// pairs.
        /// </summary>
        public static string BonsaiOrderComplete2(long clientTimestamp, long orderId, int closedType, 
            int difficulty, int batch, int goodsId1, int amount1, int goodsId2, int amount2, 
            int goodsId3, int amount3, int fameLevel, int famePoints) 
        {
            // Fifteen values and fifteen slots, with batch at index 5 and the fame pair at indices
            // 12 and 13.
            return JsonUtil.CreateEventJson(390007, new object[] 
            {
                0,
                clientTimestamp,
                orderId,
                closedType,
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
                String.Empty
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
        /// Tutorial progress event, naming the tutorial by a string and reporting an int status.
        /// </summary>
        public static string BonsaiTutorial(long clientTimestamp, string tutorialName, int tutorialStatus,
            int fameLevel, int famePoints) 
        {
            // Seven values and seven slots.
            return JsonUtil.CreateEventJson(390010, new object[] 
            {
                0,
                clientTimestamp,
                tutorialName,
                tutorialStatus,
                fameLevel,
                famePoints,
                String.Empty
            }, new object[]
            {
                "coreUserId", 
                null,
                null,
                null,
                null,
                null,
                "installId"
            });
        }

        /// <summary>
        /// Task list event: a taskName string plus type and status ints.
        /// </summary>
        public static string BonsaiTaskList(long clientTimestamp, string taskName, int taskType, int taskStatus,
            int fameLevel, int famePoints) 
        {
            // Eight values and eight slots.
            return JsonUtil.CreateEventJson(390011, new object[] 
            {
                0,
                clientTimestamp,
                taskName,
                taskType,
                taskStatus,
                fameLevel,
                famePoints,
                String.Empty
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
        /// Level start event. levelDefinitionId, questId and gameStartTimestamp are long and
        /// separate from clientTimestamp, so the start and end events of one level can carry the
        /// same gameStartTimestamp.
        /// </summary>
        public static string BonsaiGameStart(long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId,
            int tier, long questId, long gameStartTimestamp, int fameLevel, int famePoints)
        {
            // Eleven values and eleven slots, with gameStartTimestamp at index 7.
            return JsonUtil.CreateEventJson(390012, new object[] 
            {
                0,
                clientTimestamp,
                levelDefinitionId,
                levelIndex,
                areaId,
                tier,
                questId,
                gameStartTimestamp,
                fameLevel,
                famePoints,
                String.Empty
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
                "installId"
            });
        }

        /// <summary>
        /// BonsaiGameStart's fields plus score, stars and gameEndReason, placed before the fame
        /// pair.
        /// </summary>
        public static string BonsaiGameEnd(long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId,
            int tier, long questId, long gameStartTimestamp, int score, int stars, int gameEndReason,
            int fameLevel, int famePoints)
        {
            // Fourteen values and fourteen slots. The first eight match BonsaiGameStart position
            // for position.
            return JsonUtil.CreateEventJson(390013, new object[] 
            {
                0,
                clientTimestamp,
                levelDefinitionId,
                levelIndex,
                areaId,
                tier,
                questId,
                gameStartTimestamp,
                score,
                stars,
                gameEndReason,
                fameLevel,
                famePoints,
                String.Empty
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
        /// Detailed end-of-level stats built on BonsaiGameEnd's fields. There are four target
        /// slots, each described by a targetId, numNeeded and numCollected with matching suffixes,
        /// followed by reshuffle, match, spend and booster counts.
        /// </summary>
        public static string BonsaiGameEndStats(long clientTimestamp, long levelDefinitionId, int levelIndex, int areaId,
            int tier, long questId, long gameStartTimestamp, int score, int stars, int gameEndReason, 
            int movesGiven, int movesUsed, int targetId1, int targetId2, int targetId3, int targetId4, int numNeeded1,
            int numNeeded2, int numNeeded3, int numNeeded4, int numCollected1, int numCollected2, int numCollected3,
            int numCollected4, int reshuffles, int totalNumMatches, int goldBarSpend, int egpUsed, int boostersUsed, 
            int fameLevel, int famePoints)
        {
            // Thirty-three values: the leading 0, thirty-one arguments in signature order, and the
            // closing empty string across from installId.
            return JsonUtil.CreateEventJson(390014, new object[] 
            {
                0,
                clientTimestamp,
                levelDefinitionId,
                levelIndex,
                areaId,
                tier,
                questId,
                gameStartTimestamp,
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
                String.Empty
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
                "installId"
            });
        }
    }
}
