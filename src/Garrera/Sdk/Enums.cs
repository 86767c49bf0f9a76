using System;

namespace Garrera.Sdk
{
    /// <summary>
    /// Values start at 1, not 0, so a default-initialised field (0) is not any named state. Members
    /// after Disconnected take consecutive values (FindingHost = 2, Leaving = 8); inserting or
    /// reordering members shifts every later value.
    /// </summary>
    public enum MultiplayerClientState
    {
        /// <summary>
        ///     No attempt to connect to a multiplayer session is pending. This is the status when leaving a multiplayer session.
        /// </summary>
        Disconnected = 1,

        /// <summary>
        ///     The client is trying to find an anonymous server network address.
        /// </summary>
        FindingHost,

        /// <summary>
        ///     The client is trying to find who hosts a specific user.
        /// </summary>
        FindingHostForUserid,

        /// <summary>
        ///     The client is trying to connect to a hosting session server.
        /// </summary>
        Connecting,

        /// <summary>
        ///     The client has connected to a hosting session server but requires further action.
        /// </summary>
        Connected,

        /// <summary>
        ///     The client is authenticating itself with the session server.
        /// </summary>
        Joining,

        /// <summary>
        /// The client has successfully authenticated itself with the session server.
        /// </summary>
        Joined,

        /// <summary>
        /// The client is trying to leave its currently active multiplayer session.
        /// </summary>
        Leaving,
    }

    /// <summary>
    /// Numbering starts at 1 and is implicit after None, so RpcCallFailed = 20. Adding a member
    /// anywhere but the end renumbers the reasons that follow it.
    /// </summary>
    public enum MultiplayerReason
    {
        /// <summary>
        ///  No further information about the reason.
        /// </summary>
        None = 1,

        /// <summary>
        ///  Could not create socket.
        /// </summary>
        CouldNotCreateSocket,

        /// <summary>
        ///  Could not find server.
        /// </summary>
        CouldNotFindServer,

        /// <summary>
        ///     Failed during the authentication of the client with the server.
        /// </summary>
        AuthenticationFailed,

        /// <summary>
        ///     There was a error getting the anonymous host network address.
        /// </summary>
        GetHostFailed,

        /// <summary>
        ///     Invalid session.
        /// </summary>
        BadSessionKey,

        /// <summary>
        ///     Operation timed out.
        /// </summary>
        TimedOut,

        /// <summary>
        ///     Connection has unexpectedly been closed.
        /// </summary>
        ReadError,

        /// <summary>
        ///   Could not send appropriate data to the server.
        /// </summary>
        WriteError,

        /// <summary>
        ///     Connection has been closed from the server side.
        /// </summary>
        ServerClosedSocket,

        /// <summary>
        ///     Server not available.
        /// </summary>
        ServerUnavailable,

        /// <summary>
        ///     Server in Maintenance mode.
        /// </summary>
        MaintenanceMode,

        /// <summary>
        ///     Client attempted to talk to server using unknown API.
        /// </summary>
        UnsupportedVersion,

        /// <summary>
        ///     This userid has been signed into several times from different physical hardware.
        /// </summary>
        MultipleSignIn,

        /// <summary>
        ///     The method cannot be invoked because the client is currently not connected.
        /// </summary>
        NotConnected,

        /// <summary>
        /// You are already a member of this session.
        /// </summary>
        AlreadyJoined,

        /// <summary>
        /// Another client is already joining this session.
        /// </summary>
        JoinInProgress,

        /// <summary>
        /// Other failure type returned from server for leaving, see native log.
        /// </summary>
        JoinFailed,

        /// <summary>
        /// The client is not a member of any session.
        /// </summary>
        NotJoinedToRoom,

        /// <summary>
        /// The RPC client failed to make the required RPC call.
        /// </summary>
        RpcCallFailed
    }

    /// <summary>
    /// Starts at 1, so Connected = 1, Disconnected = 2, Unknown = 3; a zero value matches none of
    /// them.
    /// </summary>
    public enum MultiplayerClientStatusType
    {
        /// <summary>
        ///     The client is connected to the authenticated multiplayer host.
        /// </summary>
        MultiplayerClientStatusConnected = 1,

        /// <summary>
        ///     The client is disconnected from the authenticated multiplayer host.
        /// </summary>
        MultiplayerClientStatusDisconnected,

        /// <summary>
        ///     Multiplayer client status is unknown, probably due to an internal error.
        /// </summary>
        MultiplayerClientStatusUnknown
    }

    /// <summary>
    /// Event ids form a block starting at 1300001, so EventMultiplayerInvitationUpdated = 1300007.
    /// Later members are implicit, so new events belong at the end to keep existing ids stable.
    /// </summary>
    public enum MultiplayerEventType
    {
        /// <summary>
        ///     Connection status event.
        /// </summary>
        EventMultiplayerReconnectionStateUpdated = 1300001,

        /// <summary>
        ///     Client status event.
        /// </summary>
        EventMultiplayerClientStateUpdated,

        /// <summary>
        ///     Remote client status event.
        /// </summary>
        EventMultiplayerRemoteClientStateUpdated,

        /// <summary>
        ///     New packet received event.
        /// </summary>
        EventMultiplayerMessageReceived,

        /// <summary>
        ///     Client error event.
        /// </summary>
        EventMultiplayerError,

        /// <summary>
        ///     Client connection status event.
        /// </summary>
        EventMultiplayerClientStatusUpdated,

        /// <summary>
        ///     Client invitation event.
        /// </summary>
        EventMultiplayerInvitationUpdated,
    }

    /// <summary>
    /// Implicit numbering from 1: InvitationRejected = 4.
    /// </summary>
    public enum MultiplayerInvitationEventType {
        /// <summary>
        ///     You were invited to a session.
        /// </summary>
        MultiplayerInvitationEventInvitationReceived = 1,

        /// <summary>
        ///     You successfully accepted an invitation.
        /// </summary>
        MultiplayerInvitationEventAcceptingInvitationSucceeded,

        /// <summary>
        ///     You failed to accepted an invitation.
        /// </summary>
        MultiplayerInvitationEventAcceptingInvitationFailed,

        /// <summary>
        ///     A user rejected your invitation.
        /// </summary>
        MultiplayerInvitationEventInvitationRejected,
    }

    /// <summary>
    /// Values are explicit, so reordering the members does not change them.
    /// </summary>
    public enum AccountChangedAction
    {
        /// <summary>
        ///     An account has been changed.
        /// </summary>
        ChangeAccount = 1,

        /// <summary>
        ///     Two accounts have been merged.
        /// </summary>
        MergeAccounts = 2
    }

    /// <summary>
    /// Explicit values 1 to 4; Invalid = 4 marks a session that is not usable rather than a kind of
    /// account.
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        ///     This is a Generated (anonymous) account.
        /// </summary>
        Generated = 1,

        /// <summary>
        ///     This is a Weak (email) account.
        /// </summary>
        Weak = 2,

        /// <summary>
        ///     This is a Strong (facebook) account.
        /// </summary>
        Strong = 3,

        /// <summary>
        ///     Invalid account session.
        /// </summary>
        Invalid = 4
    }

    public enum AccountFriendMedium {
        /// <summary>
        ///     Invitation by native sharing.
        /// </summary>
        NativeSharingInvitation = 1
    }

    public enum AccountFriendRemovalReason {
        /// <summary>
        ///     No reason given.
        /// </summary>
        None = 1,

        /// <summary>
        ///     Friend is blocked.
        /// </summary>
        Blocked
    }

    /// <summary>
    /// Values are powers of two (0, 1, 2, 4), so they can be combined bitwise, e.g. NonAppUser |
    /// NonFriendUser = 6. None = 0 is the only member equal to default(AccountFlag). New members
    /// must take the next unused bit (8) to keep combinations unambiguous.
    /// </summary>
    public enum AccountFlag {
        /// <summary>
        ///     no flags
        /// </summary>
        None = 0,

        /// <summary>
        ///     The user is an App User, defined as either having a Weak account or a Strong account.
        /// </summary>
        AppUser = 1,

        /// <summary>
        ///     The user is a NonAppUser, defined as not having an Weak account and not having a Strong account.
        /// </summary>
        NonAppUser = 2,

        /// <summary>
        ///     Friend is not a friend at all.
        /// </summary>
        NonFriendUser = 4
    }

    /// <summary>
    /// Native-callback signature: the provider writes its result into the caller-owned buffer and
    /// must keep within bufferSize bytes, since nothing else bounds the write.
    /// </summary>
    public delegate void AccountFriendlyNameProviderFunc(long coreUserId, string userName, string userCountry, IntPtr buffer, uint bufferSize);

    /// <summary>
    /// Values are grouped by hundreds: 1xx for read permissions and 2xx for publish. A new
    /// permission keeps this grouping only if it takes an explicit value in the matching range.
    /// </summary>
    public enum FacebookPermission {
        /// <summary>
        ///     Read friends.
        /// </summary>
        ReadFriends = 100,

        /// <summary>
        ///     Read public profile.
        /// </summary>
        ReadPublicProfile = 101,

        /// <summary>
        ///     Read email.
        /// </summary>
        ReadEmail = 102,

        /// <summary>
        ///     Publish actions.
        /// </summary>
        PublishActions = 200
    }

    /// <summary>
    /// Field values are explicit and zero-based, unlike most enums here; Username is also the
    /// default(AccountKingdomDataField) value.
    /// </summary>
    public enum AccountKingdomDataField {
        /// <summary>
        ///     User's username.
        /// </summary>
        Username = 0,

        /// <summary>
        ///     User's first name.
        /// </summary>
        Firstname = 1,

        /// <summary>
        ///     User's last name.
        /// </summary>
        Lastname = 2,

        /// <summary>
        ///     Avatar Url.
        /// </summary>
        AvatarUrl = 3,

        /// <summary>
        ///     User's email.
        /// </summary>
        Email = 4,

        /// <summary>
        ///     User's password.
        /// </summary>
        Password = 5
    }

    /// <summary>
    /// Only Valid means success. The remaining members are implicit: ErrorOther = 4.
    /// </summary>
    public enum AccountValidateCredentialsResult {
        Valid = 1,
        WrongEmailOrPassword,
        ErrorNetwork,
        ErrorOther
    }

    /// <summary>
    /// Merged = 1; InvalidSession = 4 through implicit numbering.
    /// </summary>
    public enum AccountMergeAccountResult {
        Merged = 1,
        WrongEmailOrPassword,
        Unknown,
        InvalidSession
    }

    /// <summary>
    /// EmailSent = 1 is the only success value; the others run 2 to 5.
    /// </summary>
    public enum AccountKingdomRetrievePasswordResult {
        EmailSent = 1,
        EmptyEmail,
        UnknownEmail,
        NetworkError,
        OtherError
    }

    public enum AvatarType {
        Selectable = 1,
        Custom = 2
    }

    /// <summary>
    /// Success = 0, so default(GiftingClaimGiftResult) reads as Success. NotExecuted = 8 through
    /// implicit numbering.
    /// </summary>
    public enum GiftingClaimGiftResult {
        Success = 0,
        DiscardedAlreadyExists,
        DiscardedExpired,
        DiscardedInvalidStartDate,
        DiscardedOfflineFromUntrustedSource,
        TransientError,
        AlreadyExecuting,
        InvalidDeeplink,
        NotExecuted
    }

    /// <summary>
    /// Success = 0 is also the default value. The trailing comments mark which failures may be
    /// retried: Expired, ErrorTimeout, ErrorRpcError and ErrorTransient. ErrorMinVersion = 8.
    /// </summary>
    public enum GiftingClaimResultType {
        Success = 0,    // Success
        AlreadyUsed,    // Fail.
        ErrorOther,     // Fail.
        Expired,        // Fail, but may retry.
        UnknownRedeemcode,    // Fail.
        ErrorTimeout,   // Fail, but may retry.
        ErrorRpcError,  // Fail, but may retry.
        ErrorTransient, // Fail, but may retry.
        ErrorMinVersion  // Min version
    }

    /// <summary>
    /// No explicit values: Open = 0 is the default, and AdClickThrough = 16. The numbers depend
    /// entirely on member order.
    /// </summary>
    public enum MediaEvent {
        Open,
        Play,
        Resume,
        Pause,
        Finished,
        Close,
        OrientationChanged,
        VolumeChanged,
        AdVideoFirstQuartile,
        AdVideoMidpoint,
        AdVideoThirdQuartile,
        AdVideoComplete,
        AdLinearStarted,
        AdLinearFinished,
        AdCreativeView,
        AdSkipped,
        AdClickThrough
    }

    /// <summary>
    /// Automatic = 0 is the default value, so an unset orientation means Automatic.
    /// </summary>
    public enum MediaOrientation {
        Automatic = 0,
        Portrait,
        Landscape
    }

    /// <summary>
    /// Only NetworkError keeps the gift's message unconsumed, so it is the only failure worth
    /// retrying.
    /// </summary>
    public enum GiftingCheckClaimGiftAllowedResult {
        Success = 0,
        Denied = 1, // Fail - together with the result for this gift.
        NetworkError = 2 // Fail - but the request may succeed later, the Message for this gift is not consumed.
    }

    /// <summary>
    /// Executed = 0 is the default value. Both non-zero values mean nothing was claimed.
    /// </summary>
    public enum GiftingClaimPromoCodeResult{
	    Executed = 0, // The gift claim promocode is executed.
	    NotExecutedInventoryNotInitialized = 1, // No gift claim promocode is executed since the inventory items are not loaded yet.
	    NotExecutedCannotInsertInInventory = 2 // No gift claim promocode is executed since the gifted items cannot be inserted into the inventory.
    }

    /// <summary>
    /// Callback passed across the native boundary; giftInfo is passed by reference, and userData is
    /// an opaque pointer handed back unchanged to the checker.
    /// </summary>
    public delegate bool GiftingGameDrivenClaimCheckerFunc(ref GiftingGiftInfo giftInfo, IntPtr userData);

    /// <summary>
    /// Starts at 1; Error = 5. RpcError means the call completed and the response carried the
    /// error, while BackoffActive means no request was sent at all.
    /// </summary>
    public enum JsonRpcResult
    {
        /// <summary>
        /// Success!
        /// </summary>
        Ok = 1,
        /// <summary>
        /// The RPC call succeeded but the response indicated an error.
        /// </summary>
        RpcError,
        /// <summary>
        /// The RPC call timed out.
        /// </summary>
        TimedOut,
        /// <summary>
        /// The RPC request was not made due to an active backoff.
        /// </summary>
        BackoffActive,
        /// <summary>
        /// General failure - see logs.
        /// </summary>
        Error
    }

    /// <summary>
    /// Codes of the native events the wrappers handle; each takes the value of its completion
    /// constant in Constants.cs.
    /// </summary>
    public enum SdkEventTypes : uint
    {
        NetworkConnect = Constants.EventNetworkConnectCompleted,
        NetworkConnectionStatusUpdated = Constants.EventNetworkConnectionStatusUpdated,
        AccountRequestAppFriends = Constants.EventAccountRequestAppFriendsCompleted,
        AccountRequestCurrent = Constants.EventAccountRequestCurrentCompleted,
        AccountRequestNonAppFriends = Constants.EventAccountRequestNonAppFriendsCompleted,
        MessagesRequestMessages = Constants.EventMessagesRequestMessagesCompleted,
        MessagesSendMessage = Constants.EventMessagesSendMessageCompleted,
        ServicePropertyMessageAvailable = Constants.EventServicePropertyMessageAvailable,
        ServicePropertyMessageInvalidated = Constants.EventServicePropertyMessageInvalidated
    }

    /// <summary>
    /// Keys of the init parameters. The values are explicit because the native side numbers its
    /// keys the same way.
    /// </summary>
    public enum ConfigKey
    {
        ServerUrl = 0,
        GarreraAppId = 1,
        FacebookAppId = 2,
        ClientVersion = 3,
        RatkoServerUrl = 4,
        ServiceBuildVariation = 5,
        ServiceWhitelistInstallid = 6,
        ProfilePictureSizeHints = 7,
        AppStoreProducts = 8,
        GooglePlayPublicKey = 9,
        AbTestNames = 10,
        ScreenWidth = 11,
        ScreenHeight = 12,
        SslPemFilePath = 13
    }

    public enum MessagesType
    {
        AppMessage = 1,
        AppLink = 2
    }

    /// <summary>
    /// Disconnected = 0 is also the default value.
    /// </summary>
    public enum NetworkConnectionState
    {
        Disconnected = 0,
        Connected = 1
    }

    public enum NetworkConnectResult
    {
        Success = 1,
        Failed = 2
    }

    public enum Network
    {
        Kingdom = 1,
        Facebook = 2
    }

    public enum NetworkCapability
    {
        Messages = 1
    }

    /// <summary>
    /// Text logged below the level set with SetLogLevel is dropped.
    /// </summary>
    public enum LogLevel
    {
        Debug = 1,
        Info,
        Warning,
        Error
    }

    public enum AccountRelationship
    {
        Unknown = 0,
        Self = 1,
        Friend = 2
    }

    public enum ServiceActionUiBehaviour
    {
        None = 0,
        Close = 1
    }

    public enum ServiceMessageInvalidationReason
    {
        Reset = 1,
        Removed = 2
    }

    public enum MultiplayerReconnectionState
    {
        Connected = 1,
        Reconnecting = 2
    }

    public enum MultiplayerRemoteClientState
    {
        Connected = 1,
        Disconnected = 2
    }
}
