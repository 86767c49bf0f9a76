/*
 * Gathers the SDK's numeric event codes, service identifiers and string keys as compile-time
 * constants in one internal class. Event codes come in separate numeric ranges per feature area,
 * mostly consecutive within a group. Service context and placement IDs are fixed 32-bit values
 * with no sequence. The string keys name text, resource and action entries. Being const, each
 * value is copied into the code that uses it at compile time, so changing one needs that code
 * rebuilt.
 */
namespace Garrera.Sdk
{
    /// <summary>
    /// Internal, so these values are visible only inside this assembly and any assembly it names as
    /// a friend.
    /// </summary>
    internal class Constants
    {
        /// <summary>
        /// EventUndefined and EventJsonRpcInvokeCompleted share the value 0, so a comparison
        /// against one also matches the other, and a switch cannot list both as case labels.
        /// </summary>
        public const uint EventUndefined = 0x0;
        public const uint EventJsonRpcInvokeCompleted = 0x0;
        /// <summary>
        /// Network events run consecutively from 0x14B4 (5300) to 0x14B8 (5304); the next free
        /// value, 0x14B9, is used by no other group here.
        /// </summary>
        public const uint EventNetworkConnectStarted = 0x14B4;
        public const uint EventNetworkConnectCompleted = 0x14B5;
        public const uint EventNetworkKingdomLoginCompleted = 0x14B6;
        public const uint EventNetworkLogoutCompleted = 0x14B7;
        public const uint EventNetworkConnectionStatusUpdated = 0x14B8;

        /// <summary>
        /// Account events take 0x1388 (5000) through 0x1394 (5012), one per constant in declaration
        /// order with no gaps.
        /// </summary>
        public const uint EventAccountRequestAppFriendsCompleted = 0x1388;
        public const uint EventAccountRequestCurrentCompleted = 0x1389;
        public const uint EventAccountRequestNonAppFriendsCompleted = 0x138A;
        public const uint EventAccountChanged = 0x138B;
        public const uint EventAccountMergeIntoAccountCompleted = 0x138C;
        public const uint EventAccountQueryEmailAvailabilityCompleted = 0x138D;
        public const uint EventAccountValidateCredentialsCompleted = 0x138E;
        public const uint EventAccountUpdateCredentialsCompleted = 0x138F;
        public const uint EventAccountSetDataFieldsCompleted = 0x1390;
        public const uint EventAccountKingdomRetrievePasswordCompleted = 0x1391;
        public const uint EventAccountAddFriendCompleted = 0x1392;
        public const uint EventAccountRemoveFriendCompleted = 0x1393;
        public const uint EventAccountRequestUsersCompleted = 0x1394;

        /// <summary>
        /// Avatar (0x1518, 5400) and Facebook (0x157C, 5500) each hold a single code, spaced 100
        /// apart like the messages (5200) and network (5300) groups.
        /// </summary>
        public const uint EventAvatarRequestSelectableCompleted = 0x1518;

        public const uint EventFacebookExtendPermissionsCompleted = 0x157C;

        /// <summary>
        /// Messages events run from 0x1450 (5200) to 0x1454 (5204), directly below the network
        /// range.
        /// </summary>
        public const uint EventMessagesRequestMessagesCompleted = 0x1450;
        public const uint EventMessagesSendMessageCompleted = 0x1451;
        public const uint EventMessagesSendAppInviteCompleted = 0x1452;
        public const uint EventMessagesPostToWallCompleted = 0x1453;
        public const uint EventMessagesAppLinkReceived = 0x1454;

        /// <summary>
        /// Store codes 0x29A to 0x29C (666 to 668) sit far below the other event groups.
        /// </summary>
        public const uint EventStoreRequestProducts = 0x29A;
        public const uint EventStorePurchase = 0x29B;
        public const uint EventStoreGenerateTransactionId = 0x29C;

        /// <summary>
        /// Provider IDs follow no event range: 0x61A8 is 25000, and the two ad providers are
        /// consecutive at 0x6590 and 0x6591 (26000, 26001).
        /// </summary>
        public const uint ServiceProviderCrossPromotions = 0x02;
        public const uint ServiceProviderGifting = 0x61A8;
        public const uint ServiceProviderVideoAd = 0x6590;
        public const uint ServiceProviderStaticImageAd = 0x6591;
        /// <summary>
        /// Context and placement values follow no order, so each must be matched by exact value,
        /// never by range.
        /// </summary>
        public const uint ServiceContextNoContext = 0xDBD46787;
        public const uint ServiceContextStartapp = 0xF45BAE33;
        public const uint ServiceContextTransition = 0x3156AC8F;
        public const uint ServiceContextIdle = 0x2FAFCF5E;
        public const uint ServicePlacementNoPlacement = 0x1945773F;
        public const uint ServicePlacementMainMenu = 0x9929CEA1;
        public const uint ServicePlacementBackToMap = 0xB30F7C90;
        public const uint ServicePlacementForwardToMap = 0x58C48D1A;
        public const uint ServicePlacementOutOfLives = 0x81D21628;
        public const uint ServicePlacementMap = 0x90C4199E;
        public const uint ServicePlacementForwardToMainMenu = 0xE7220FED;
        public const uint ServicePlacementBackToMainMenu = 0xC4686387;
        /// <summary>
        /// 0xFFFFFFFF equals uint.MaxValue, with all 32 bits set.
        /// </summary>
        public const uint ServiceNullMessageId = 0xFFFFFFFF;
        /// <summary>
        /// Keys are plain case-sensitive strings, so they must match their counterparts exactly.
        /// </summary>
        public const string ServiceTextKeyTitle = "TITLE";
        public const string ServiceTextKeyDescription = "MESSAGE";
        public const string ServiceTextKeyButton = "BUTTON";
        public const string ServiceTextKeySiadCallToAction = "CTA";
        public const string ServiceTextKeySiadAdChoices = "ADCHOICES";
        /// <summary>
        /// The first question key has no digit, while the second and third end in 2 and 3.
        /// </summary>
        public const string ServiceTextKeySurveyQuestion1 = "QUESTION";
        public const string ServiceTextKeySurveyQuestion2 = "QUESTION2";
        public const string ServiceTextKeySurveyQuestion3 = "QUESTION3";
        /// <summary>
        /// Answers to question 1 use ANSWERn, and questions 2 and 3 use ANSWERq_n. ANSWER2 here is
        /// therefore a prefix of every question-2 key, so prefix matching on it would catch both.
        /// </summary>
        public const string ServiceTextKeySurveyAnswer11 = "ANSWER1";
        public const string ServiceTextKeySurveyAnswer12 = "ANSWER2";
        public const string ServiceTextKeySurveyAnswer13 = "ANSWER3";
        public const string ServiceTextKeySurveyAnswer14 = "ANSWER4";
        public const string ServiceTextKeySurveyAnswer15 = "ANSWER5";
        public const string ServiceTextKeySurveyAnswer21 = "ANSWER2_1";
        public const string ServiceTextKeySurveyAnswer22 = "ANSWER2_2";
        public const string ServiceTextKeySurveyAnswer23 = "ANSWER2_3";
        public const string ServiceTextKeySurveyAnswer24 = "ANSWER2_4";
        public const string ServiceTextKeySurveyAnswer25 = "ANSWER2_5";
        public const string ServiceTextKeySurveyAnswer31 = "ANSWER3_1";
        public const string ServiceTextKeySurveyAnswer32 = "ANSWER3_2";
        public const string ServiceTextKeySurveyAnswer33 = "ANSWER3_3";
        public const string ServiceTextKeySurveyAnswer34 = "ANSWER3_4";
        public const string ServiceTextKeySurveyAnswer35 = "ANSWER3_5";
        public const string ServiceTextKeySurveyPrevious = "PREVIOUS";
        public const string ServiceTextKeySurveyNext = "NEXT";
        public const string ServiceTextKeySurveySkip = "SKIP";
        public const string ServiceTextKeySuccessTitle = "SUCCESS_TITLE";
        public const string ServiceTextKeySuccessDescription = "SUCCESS_MESSAGE";
        public const string ServiceTextKeySuccessButton = "SUCCESS_BUTTON";
        public const string ServiceTextKeyFailureTitle = "FAILURE_TITLE";
        public const string ServiceTextKeyFailureDescription = "FAILURE_MESSAGE";
        public const string ServiceTextKeyFailureButton = "FAILURE_BUTTON";
        public const string ServiceResourceKeyIcon = "ICON";
        public const string ServiceResourceKeyBackground = "BACKGROUND";
        public const string ServiceResourceKeySuccessBackground = "SUCCESS_BACKGROUND";
        public const string ServiceResourceKeyFailureBackground = "FAILURE_BACKGROUND";
        /// <summary>
        /// These three keys use mixed case, unlike every other key here, which matters wherever
        /// keys are compared case-sensitively.
        /// </summary>
        public const string ServiceResourceKeySiadMain = "MainImagePath";
        public const string ServiceResourceKeySiadIcon = "IconImagePath";
        public const string ServiceResourceKeySiadAdChoices = "AdChoicesImagePath";
        /// <summary>
        /// Some action keys repeat text key strings. ServiceActionKeyLink equals
        /// ServiceTextKeyButton (BUTTON), ServiceActionKeySurveySkip equals
        /// ServiceTextKeySurveySkip (SKIP), and ServiceActionKeySiadAdChoices equals
        /// ServiceTextKeySiadAdChoices (ADCHOICES), so the two kinds cannot be told apart by value
        /// alone.
        /// </summary>
        public const string ServiceActionKeyIcon = "SL_ICON";
        public const string ServiceActionKeyClose = "SL_CLOSE";
        public const string ServiceActionKeyLink = "BUTTON";
        public const string ServiceActionKeyPlayVideo = "VIDEO";
        public const string ServiceActionKeySurveySend = "ACTION";
        public const string ServiceActionKeySurveySkip = "SKIP";
        public const string ServiceActionKeySiadAdChoices = "ADCHOICES";
        /// <summary>
        /// Service events run from 0x7D0 (2000) to 0x7D6 (2006). Game-button events continue at
        /// 0x834 (2100) to 0x838 (2104).
        /// </summary>
        public const uint EventServicePropertyMessageAvailable = 0x7D0;
        public const uint EventServicePropertyMessageInvalidated = 0x7D1;
        public const uint EventServiceDisplayNotification = 0x7D2;
        public const uint EventServiceDisplayMessage = 0x7D3;
        public const uint EventServiceHideMessage = 0x7D4;
        public const uint EventServiceExecuteAction = 0x7D5;
        public const uint EventServiceReset = 0x7D6;
        public const uint EventServiceGameButtonCreated = 0x834;
        public const uint EventServiceGameButtonActionStarted = 0x835;
        public const uint EventServiceGameButtonActionProgress = 0x836;
        public const uint EventServiceGameButtonWatched = 0x837;
        public const uint EventServiceGameButtonActionFinished = 0x838;
        /// <summary>
        /// A string property name among numeric codes; liveop events take 0x9C4 (2500) to 0x9C6
        /// (2502).
        /// </summary>
        public const string LiveopPropertyName = "LIVE_OPS";
        public const uint EventLiveopAvailable = 0x9C4;
        public const uint EventLiveopTerminated = 0x9C5;
        public const uint EventLiveopInvalidated = 0x9C6;
        /// <summary>
        /// Gifting events run consecutively from 0x960 (2400) to 0x965 (2405).
        /// </summary>
        public const uint EventGiftingClaimGiftStart = 0x960;
        public const uint EventGiftingGiftPartDelivered = 0x961;
        public const uint EventGiftingClaimGiftFinish = 0x962;
        public const uint EventGiftingCheckClaimGiftAllowedCompleted = 0x963;
        public const uint EventGiftingPrepareGameDrivenClaim = 0x964;
        public const uint EventGiftingPrepareGameDrivenClaimEnding = 0x965;
        /// <summary>
        /// Media takes 0x8FC (2300); the A/B-test code is 0x44D (1101).
        /// </summary>
        public const uint EventMediaPlayVideo = 0x8FC;
        public const uint EventAbtestsUpdated = 0x44D;
    }
}
