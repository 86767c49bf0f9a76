/*
 * Binds the native garrera-sdk library to C# as one static class of thin wrappers. Each public
 * method calls a private extern entry point with the same arguments and returns its value
 * unchanged, or drops it where the wrapper is void. Results come back in three shapes: plain
 * numbers, bools and enums returned as they are; native pointers turned into managed strings or
 * nullable structs by the AsString and As<T> extensions; and the event record that PollEvent reads
 * by hand. The class has no field besides the library name, so every call reads or changes state
 * kept by the native library. Native objects such as invitations, connection info and client
 * status lists stay raw IntPtr handles that the caller passes between the matching create, copy,
 * query and free wrappers.
 */
using System;
using System.Runtime.InteropServices;
using Garrera.Sdk.Unity;

namespace Garrera.Sdk {
/// <summary>
/// Every native function gets two members here: a private static extern bound by DllImport and a
/// public static wrapper that forwards to it. Usually the extern comes first, but for the friend
/// calls the wrapper comes first, and member order in a C# class does not affect binding.
/// </summary>
public static class GarreraSdk
{
    /// <summary>
    /// Every DllImport below resolves this bare name, and the runtime adds the platform's usual
    /// file prefix and suffix while probing. Binding is lazy: a missing library raises
    /// DllNotFoundException and a missing symbol raises EntryPointNotFoundException at the first
    /// call of that wrapper, not when the class loads.
    /// </summary>
    private const string libraryName = "garrera-sdk";

    /// <summary>
    /// CharSet.Ansi makes the marshaler copy testName into a temporary narrow, NUL-terminated
    /// buffer that lives only for the call. A null string goes across as a null pointer, and the
    /// wrapper adds no check of its own.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_abtests_get_user_ab_case", CharSet = CharSet.Ansi)]
    static extern UInt32 ksdk_abtests_get_user_ab_case(string testName);
    public static UInt32 AbtestsGetUserAbCase(string testName)
    {
        return ksdk_abtests_get_user_ab_case(testName);
    }

    /// <summary>
    /// The request/get pairs in this class split a call that starts work, with an int result, from
    /// a getter that reads native state. The wrapper returns the int as native gives it and does
    /// not interpret it.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_request_current")]
    static extern int ksdk_account_request_current();
    public static int AccountRequestCurrent()
    {
        return ksdk_account_request_current();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_account_request_app_friends")]
    static extern int ksdk_account_request_app_friends();
    public static int AccountRequestAppFriends()
    {
        return ksdk_account_request_app_friends();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_account_request_non_app_friends")]
    static extern int ksdk_account_request_non_app_friends();
    public static int AccountRequestNonAppFriends()
    {
        return ksdk_account_request_non_app_friends();
    }

    /// <summary>
    /// Int64 is blittable, so the marshaler pins the array and passes a pointer to its first
    /// element without copying. numCoreUserIds goes through exactly as given and is never compared
    /// with coreUserIds.Length, so the caller keeps it no larger than the array.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_request_users")]
    static extern int ksdk_account_request_users(Int64[] coreUserIds, UInt32 numCoreUserIds);
    public static int AccountRequestUsers(Int64[] coreUserIds, UInt32 numCoreUserIds)
    {
        return ksdk_account_request_users(coreUserIds, numCoreUserIds);
    }

    /// <summary>
    /// The same userFlagMask argument appears in AccountGetIdByIndex, and both wrappers hand it to
    /// native untouched. Any filtering by mask happens on the native side.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_get_count")]
    static extern UInt32 ksdk_account_get_count(UInt32 userFlagMask);
    public static UInt32 AccountGetCount(UInt32 userFlagMask)
    {
        return ksdk_account_get_count(userFlagMask);
    }

    /// <summary>
    /// index and userFlagMask are forwarded unchecked. The int result is the account id form that
    /// AccountGetData, AccountGetRelationship and AccountGetAvatarUrl take.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_get_id_by_index")]
    static extern int ksdk_account_get_id_by_index(UInt32 index, UInt32 userFlagMask);
    public static int AccountGetIdByIndex(UInt32 index, UInt32 userFlagMask)
    {
        return ksdk_account_get_id_by_index(index, userFlagMask);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_account_get_current")]
    static extern int ksdk_account_get_current();
    public static int AccountGetCurrent()
    {
        return ksdk_account_get_current();
    }

    /// <summary>
    /// The extern returns a raw native address rather than a struct. The wrapper turns it into a
    /// nullable AccountData through As&lt;AccountData&gt;, so whether a zero pointer becomes null
    /// is decided by that extension, not here.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_get_data")]
    static extern IntPtr ksdk_account_get_data(int accountId);
    public static AccountData? AccountGetData(int accountId)
    {
        return ksdk_account_get_data(accountId).As<AccountData>();
    }


    /// <summary>
    /// This is the same conversion as AccountGetData, but the record is looked up by the Int64 core
    /// user id instead of the int account id.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_get_data_by_core_user_id")]
    static extern IntPtr ksdk_account_get_data_by_core_user_id(Int64 coreUserId);
    public static AccountData? AccountGetDataByCoreUserId(Int64 coreUserId)
    {
        return ksdk_account_get_data_by_core_user_id(coreUserId).As<AccountData>();
    }

    /// <summary>
    /// The enum comes back by value in a return register, so no pointer or conversion step is
    /// involved.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_get_relationship")]
    static extern AccountRelationship ksdk_account_get_relationship(int accountId);
    public static AccountRelationship AccountGetRelationship(int accountId)
    {
        return ksdk_account_get_relationship(accountId);
    }

    /// <summary>
    /// The native result is a char pointer, and AsString turns it into a managed string. sizeHint
    /// goes over as an ANSI buffer that exists only during the call.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_get_avatar_url", CharSet = CharSet.Ansi)]
    static extern IntPtr ksdk_account_get_avatar_url(int accountId, string sizeHint);
    public static string AccountGetAvatarUrl(int accountId, string sizeHint)
    {
        return ksdk_account_get_avatar_url(accountId, sizeHint).AsString();
    }

    /// <summary>
    /// email and password are each copied into temporary ANSI buffers for the call, and the int
    /// result is returned as is.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_validate_credentials", CharSet = CharSet.Ansi)]
    static extern int ksdk_account_validate_credentials(string email, string password);
    public static int AccountValidateCredentials(string email, string password)
    {
        return ksdk_account_validate_credentials(email, password);
    }

    /// <summary>
    /// This takes the same pair of ANSI strings as AccountValidateCredentials and binds to a
    /// different native entry point.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_kingdom_update_credentials", CharSet = CharSet.Ansi)]
    static extern int ksdk_account_kingdom_update_credentials(string email, string password);
    public static int AccountKingdomUpdateCredentials(string email, string password)
    {
        return ksdk_account_kingdom_update_credentials(email, password);
    }

    /// <summary>
    /// The extern takes no arguments and returns a pointer, which As&lt;AccountCredentials&gt;
    /// turns into a nullable struct.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_get_credentials")]
    static extern IntPtr ksdk_account_get_credentials();
    public static AccountCredentials? AccountGetCredentials()
    {
        return ksdk_account_get_credentials().As<AccountCredentials>();
    }

    /// <summary>
    /// The array of AccountKingdomDataFieldValue structs goes over as a native array. If the struct
    /// is not blittable, the marshaler builds a temporary copy in native layout. numDataFields is
    /// passed independently of the array's Length.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_kingdom_set_data_fields")]
    static extern int ksdk_account_kingdom_set_data_fields(AccountKingdomDataFieldValue[] dataFields, UInt32 numDataFields);
    public static int AccountKingdomSetDataFields(AccountKingdomDataFieldValue[] dataFields, UInt32 numDataFields)
    {
        return ksdk_account_kingdom_set_data_fields(dataFields, numDataFields);
    }

    /// <summary>
    /// The single email string is marshaled as ANSI, and the int result comes straight back.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_kingdom_retrieve_password", CharSet = CharSet.Ansi)]
    static extern int ksdk_account_kingdom_retrieve_password(string email);
    public static int AccountKingdomRetrievePassword(string email)
    {
        return ksdk_account_kingdom_retrieve_password(email);
    }

    /// <summary>
    /// This has the same shape as AccountKingdomRetrievePassword: one ANSI email in, one int out.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_account_query_email_availability", CharSet = CharSet.Ansi)]
    static extern int ksdk_account_query_email_availability(string email);
    public static int AccountQueryEmailAvailability(string email)
    {
        return ksdk_account_query_email_availability(email);
    }

    /// <summary>
    /// Both enum arguments go across as their underlying integer values, and details is marshaled
    /// as a string.
    /// </summary>
    static public int AccountAddFriend(Int64 coreUserId, AccountFriendMedium medium, string details)
    {
        return ksdk_account_add_friend(coreUserId, medium, details);
    }
    /// <summary>
    /// There is no CharSet here, but DllImport's default is CharSet.Ansi, so details is marshaled
    /// the same way as the explicitly Ansi calls.
    /// </summary>
    [DllImport(libraryName, EntryPoint = "ksdk_account_add_friend")]
    static extern int ksdk_account_add_friend(Int64 coreUserId, AccountFriendMedium medium, string details);

    /// <summary>
    /// The wrapper forwards reason, medium and details in the order the extern declares them.
    /// </summary>
    static public int AccountRemoveFriend(Int64 coreUserId, AccountFriendRemovalReason reason, AccountFriendMedium medium, string details)
    {
        return ksdk_account_remove_friend(coreUserId, reason, medium, details);
    }
    [DllImport(libraryName, EntryPoint = "ksdk_account_remove_friend")]
    static extern int ksdk_account_remove_friend(Int64 coreUserId, AccountFriendRemovalReason reason, AccountFriendMedium medium, string details);

    /// <summary>
    /// The marshaler hands native a function pointer that stays valid only while this delegate
    /// object is alive. The wrapper keeps no reference to providerFunc, so the caller holds one for
    /// as long as native may call it.
    /// </summary>
    static public void AccountSetFriendlyNameProvider(AccountFriendlyNameProviderFunc providerFunc)
    {
        ksdk_account_set_friendly_name_provider(providerFunc);
    }
    [DllImport(libraryName, EntryPoint = "ksdk_account_set_friendly_name_provider")]
    static extern void ksdk_account_set_friendly_name_provider(AccountFriendlyNameProviderFunc providerFunc);

    /// <summary>
    /// Each poll returns the address of a native event record or IntPtr.Zero, and the record is
    /// read field by field in PollEvent instead of through a marshaled struct.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_poll_event")]
    static extern IntPtr ksdk_poll_event();
    /// <summary>
    /// A returned event owns its EventPtr until it is handed to FreeEvent, so each non-null result
    /// of PollEvent is meant to reach FreeEvent once.
    /// </summary>
    public static GarreraSdkEvent PollEvent()
    {
        IntPtr nextPtr = ksdk_poll_event();

        // A zero pointer is the only case that returns null, so callers loop on PollEvent until
        // they get null and check for it before touching any fields.
        if (nextPtr == IntPtr.Zero)
        {
            return null;
        }

        // A new managed object is filled on every call, so earlier events returned by PollEvent
        // are never changed by later polls.
        GarreraSdkEvent nextEvent = new GarreraSdkEvent();
        // The first 4 bytes of the record hold the event type, read as a signed Int32 and cast to
        // UInt32. For example, a record whose first 4 bytes hold -1 gives Type 4294967295.
        nextEvent.Type = (UInt32) Marshal.ReadInt32(nextPtr);
        // The data pointer is taken to start 4 bytes after the record's start. For a record at
        // address 0x1000, Type is read from 0x1000 to 0x1003 and the pointer from 0x1004 onward.
        IntPtr dataField = new IntPtr(nextPtr.ToInt64() + 4);
        // ReadIntPtr reads a pointer-sized value: 4 bytes in a 32-bit process and 8 in a 64-bit
        // one. Data keeps only the address. Nothing it points at is copied into managed memory, so
        // reading through it still reads native memory.
        nextEvent.Data = Marshal.ReadIntPtr(dataField);
        // The record's own address is kept so FreeEvent can pass exactly the pointer that
        // ksdk_poll_event returned back to ksdk_free_event.
        nextEvent.EventPtr = nextPtr;
        return nextEvent;
    }

    /// <summary>
    /// [In] marks the pointer as input only, and the IntPtr that the extern returns is dropped by
    /// the FreeEvent wrapper.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_free_event")]
    static extern IntPtr ksdk_free_event([In] IntPtr e);
    /// <summary>
    /// e.EventPtr is dereferenced without a null check, so passing the null that PollEvent returns
    /// on an empty queue throws NullReferenceException. Data points at native memory tied to the
    /// event, so read it before this call.
    /// </summary>
    public static void FreeEvent(GarreraSdkEvent e)
    {
        ksdk_free_event(e.EventPtr);
    }

    /// <summary>
    /// The native Result is dropped, and the public wrapper is void. This holds for all three
    /// ServiceMonitor calls.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_service_monitor_reset")]
    static extern Result ksdk_service_monitor_reset();
    public static void ServiceMonitorReset()
    {
        ksdk_service_monitor_reset();
    }

    /// <summary>
    /// Like ServiceMonitorReset, this triggers the native request and discards its Result.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_service_monitor_request_messages")]
    static extern Result ksdk_service_monitor_request_messages();
    public static void ServiceMonitorRequestMessages()
    {
        ksdk_service_monitor_request_messages();
    }

    /// <summary>
    /// This is the third ServiceMonitor wrapper that discards its Result.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_service_monitor_request_abtest_sync")]
    static extern Result ksdk_service_monitor_request_abtest_sync();
    public static void ServiceMonitorRequestAbTestSync()
    {
        ksdk_service_monitor_request_abtest_sync();
    }

    /// <summary>
    /// Without a MarshalAs attribute, a bool return is marshaled as a 4-byte Win32 BOOL, where any
    /// nonzero value becomes true. The same holds for every bool parameter and return in this
    /// class.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_facebook_has_permission")]
    static extern bool ksdk_facebook_has_permission(FacebookPermission permission);
    /// <summary>
    /// Can be used to find out whether current Facebook access token has a given permission. This method
    /// can return false before user is logged in and the correct permissions are known.
    /// </summary>
    public static bool FacebookHasPermission(FacebookPermission permission)
    {
        return ksdk_facebook_has_permission(permission);
    }

    /// <summary>
    /// The enum array goes over as a native array of its underlying integers, and size is passed
    /// alongside it without being checked against permissions.Length.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_facebook_extend_permissions")]
    static extern int ksdk_facebook_extend_permissions(FacebookPermission[] permissions, UInt32 size);
    public static int FacebookExtendPermissions(FacebookPermission[] permissions, UInt32 size)
    {
        return ksdk_facebook_extend_permissions(permissions, size);
    }

    // Gifting

    [DllImport (libraryName, EntryPoint = "ksdk_gifting_enable_notifications_until_next_transition")]
    static extern Result ksdk_gifting_enable_notifications_until_next_transition(bool enabled);
    /// <summary>
    /// Unlike the disable variant below, this entry point takes a bool. The bool is marshaled as a
    /// 4-byte value.
    /// </summary>
    public static Result GiftingEnableNotificationsUntilNextTransition(bool enabled)
    {
        return ksdk_gifting_enable_notifications_until_next_transition(enabled);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_gifting_disable_notifications_until_next_transition")]
    static extern Result ksdk_gifting_disable_notifications_until_next_transition();
    public static Result GiftingDisableNotificationsUntilNextTransition()
    {
        return ksdk_gifting_disable_notifications_until_next_transition();
    }

    /// <summary>
    /// String and string are the same type in C#. giftingDeeplink is marshaled under the default
    /// ANSI character set, and the result struct is returned by value.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_gifting_claim_gift")]
    static extern GiftingClaimGiftResult ksdk_gifting_claim_gift(String giftingDeeplink, bool trustedSource);
    public static GiftingClaimGiftResult GiftingClaimGift(string giftingDeeplink, bool trustedSource)
    {
        return ksdk_gifting_claim_gift(giftingDeeplink, trustedSource);
    }

    /// <summary>
    /// Both strings are marshaled as ANSI, and the GiftingClaimPromoCodeResult comes back by value.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_gifting_claim_promo_code")]
    static extern GiftingClaimPromoCodeResult ksdk_gifting_claim_promo_code(String promoCode, string giftUserParameter);
    public static GiftingClaimPromoCodeResult GiftingClaimPromoCode(string promoCode, string giftUserParameter)
    {
        return ksdk_gifting_claim_promo_code(promoCode, giftUserParameter);
    }

    /// <summary>
    /// The extern takes a raw pointer for the gift info rather than a ref, so the wrapper supplies
    /// native memory through StructRefWrapper.
    /// </summary>
    [DllImport(libraryName, EntryPoint = "ksdk_gifting_get_gift_info")]
    static extern Result ksdk_gifting_get_gift_info(String giftingDeeplink, IntPtr giftInfo);
    /// <summary>
    /// giftInfo is both input and output: its current value seeds the wrapper, and afterwards it is
    /// overwritten with the unmarshaled native contents.
    /// </summary>
    public static Result GiftingGetGiftInfo(string giftingDeeplink, ref GiftingGiftInfo giftInfo)
    {
        // The using block ties the wrapper's lifetime to the call, so its NativePtr is valid only
        // inside these braces.
        using (StructRefWrapper<GiftingGiftInfo> giftInfo_ = new StructRefWrapper<GiftingGiftInfo>(ref giftInfo))
        {
            // Native writes into the memory behind NativePtr, not into the managed giftInfo, which
            // is why a separate unmarshal step follows.
            Result rval = ksdk_gifting_get_gift_info(giftingDeeplink, giftInfo_.NativePtr);
            // Unmarshal runs before the wrapper is disposed at the end of the using block, and it
            // runs whatever rval holds. So giftInfo is always replaced, even when native reports a
            // failure.
            giftInfo = giftInfo_.Unmarshal();
            return rval;
        }
    }

    [DllImport (libraryName, EntryPoint = "ksdk_gifting_check_claim_gift_allowed")]
    static extern int ksdk_gifting_check_claim_gift_allowed(string giftingDeeplink);
    /// <summary>
    /// The deeplink string is marshaled as ANSI, and the int answer is returned untranslated.
    /// </summary>
    public static int GiftingCheckClaimGiftAllowed(string giftingDeeplink)
    {
        return ksdk_gifting_check_claim_gift_allowed(giftingDeeplink);
    }

    /// <summary>
    /// userData is an opaque pointer that native stores next to the callback. The same lifetime
    /// rule as the friendly-name provider applies: the caller keeps delegateFunc reachable while it
    /// is registered.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_gifting_set_game_driven_claim_checker_func")]
    static extern Result ksdk_gifting_set_game_driven_claim_checker_func(GiftingGameDrivenClaimCheckerFunc delegateFunc, IntPtr userData);
    /// <summary>
    /// The Result of the registration is passed straight back to the caller.
    /// </summary>
    public static Result GiftingSetGameDrivenClaimCheckerFunc(GiftingGameDrivenClaimCheckerFunc delegateFunc, IntPtr userData)
    {
        return ksdk_gifting_set_game_driven_claim_checker_func(delegateFunc, userData);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_gifting_game_driven_claim_prepared")]
    static extern Result ksdk_gifting_game_driven_claim_prepared(UInt32 claimId);
    /// <summary>
    /// The claimId is a UInt32 that the caller supplies, presumably taken from the checker
    /// callback, and it is forwarded untouched.
    /// </summary>
    public static Result GiftingGameDrivenClaimPrepared(UInt32 claimId)
    {
        return ksdk_gifting_game_driven_claim_prepared(claimId);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_gifting_game_driven_claim_ending_prepared")]
    static extern Result ksdk_gifting_game_driven_claim_ending_prepared(UInt32 claimId);
    /// <summary>
    /// This has the same shape as GiftingGameDrivenClaimPrepared and calls the ending entry point.
    /// </summary>
    public static Result GiftingGameDrivenClaimEndingPrepared(UInt32 claimId)
    {
        return ksdk_gifting_game_driven_claim_ending_prepared(claimId);
    }

    // JSONRPC

    [DllImport (libraryName, EntryPoint = "ksdk_json_rpc_invoke")]
    static extern Int32 ksdk_json_rpc_invoke(string method, string @params);
    public static Int32 JsonRpcInvoke(string method, string @params)
    {
        return ksdk_json_rpc_invoke(method, @params);
    }



    [DllImport (libraryName, EntryPoint = "ksdk_messages_request_messages")]
    static extern int ksdk_messages_request_messages();
    /// <summary>
    /// This starts the native request with no arguments. The count and index getters below read
    /// whatever native holds at the moment they are called.
    /// </summary>
    public static int MessagesRequestMessages()
    {
        return ksdk_messages_request_messages();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_get_message_count")]
    static extern UInt32 ksdk_messages_get_message_count(MessagesType messageType);
    /// <summary>
    /// The enum value picks which message list is counted, and it is forwarded as its underlying
    /// integer.
    /// </summary>
    public static UInt32 MessagesGetMessageCount(MessagesType messageType)
    {
        return ksdk_messages_get_message_count(messageType);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_get_message_by_index")]
    static extern IntPtr ksdk_messages_get_message_by_index(uint index, MessagesType messageType);
    /// <summary>
    /// index and messageType are forwarded unchecked, and the returned pointer becomes a nullable
    /// MessagesIncoming through As&lt;T&gt;.
    /// </summary>
    public static MessagesIncoming? MessagesGetMessageByIndex(uint index, MessagesType messageType)
    {
        return ksdk_messages_get_message_by_index(index, messageType).As<MessagesIncoming>();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_delete_message")]
    static extern Result ksdk_messages_delete_message(uint messageId);
    /// <summary>
    /// messageId is a uint, the same id type the sender, type, data and extra getters take.
    /// </summary>
    public static Result MessagesDeleteMessage(uint messageId)
    {
        return ksdk_messages_delete_message(messageId);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_get_message_sender")]
    static extern int ksdk_messages_get_message_sender(uint messageId);
    public static int MessagesGetMessageSender(uint messageId)
    {
        return ksdk_messages_get_message_sender(messageId);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_get_message_type")]
    static extern IntPtr ksdk_messages_get_message_type(uint messageId);
    /// <summary>
    /// Each string getter here converts a native char pointer with AsString, so the managed string
    /// is built when the getter is called.
    /// </summary>
    public static string MessagesGetMessageType(uint messageId)
    {
        return ksdk_messages_get_message_type(messageId).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_get_message_data")]
    static extern IntPtr ksdk_messages_get_message_data(uint messageId);
    public static string MessagesGetMessageData(uint messageId)
    {
        return ksdk_messages_get_message_data(messageId).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_get_message_extra", CharSet = CharSet.Ansi)]
    static extern IntPtr ksdk_messages_get_message_extra(uint messageId, string key);
    /// <summary>
    /// key is marshaled as a temporary ANSI string, and the result pointer goes through AsString.
    /// </summary>
    public static string MessagesGetMessageExtra(uint messageId, string key)
    {
        return ksdk_messages_get_message_extra(messageId, key).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_messages_can_send_message_to")]
    static extern bool ksdk_messages_can_send_message_to(int recipient);
    /// <summary>
    /// recipient is the int account id form, the same as the recipients array of
    /// MessagesSendMessage.
    /// </summary>
    public static bool MessagesCanSendMessageTo(int recipient)
    {
       return ksdk_messages_can_send_message_to(recipient);
    }

    /// <summary>
    /// [In] ref passes a pointer to the caller's MessagesOutgoing and asks the marshaler to copy
    /// data only into the call. recipients is a blittable int array pinned for the call, with
    /// numRecipients passed separately.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_messages_send_message")]
    static extern int ksdk_messages_send_message([In] ref MessagesOutgoing message, int[] recipients, UInt32 numRecipients);
    public static int MessagesSendMessage(ref MessagesOutgoing message, int[] recipients, UInt32 numRecipients)
    {
        return ksdk_messages_send_message(ref message, recipients, numRecipients);
    }

    /// <summary>
    /// The same pattern as MessagesSendMessage: the app invite struct goes in by [In] ref, and the
    /// extras array is paired with its own count.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_messages_send_app_invite")]
    static extern int ksdk_messages_send_app_invite([In] ref MessagesAppInvite appInvite, KeyValuePair[] extras, UInt32 numExtras);
    public static int MessagesSendAppInvite(ref MessagesAppInvite appInvite, KeyValuePair[] extras, UInt32 numExtras)
    {
        return ksdk_messages_send_app_invite(ref appInvite, extras, numExtras);
    }

    

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_message_get_type")]
    static extern IntPtr ksdk_multiplayer_message_get_type(IntPtr message);
    /// <summary>
    /// message is a native handle, taken as IntPtr, and the wrapper cannot check it. Its type and
    /// data strings are read through AsString.
    /// </summary>
    public static  string MultiplayerMessageGetType(IntPtr message)
    {
        return ksdk_multiplayer_message_get_type(message).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_message_get_data")]
    static extern IntPtr ksdk_multiplayer_message_get_data(IntPtr message);
    public static string MultiplayerMessageGetData(IntPtr message)
    {
        return ksdk_multiplayer_message_get_data(message).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_invitation_copy")]
    static extern IntPtr ksdk_multiplayer_invitation_copy(IntPtr invitation);
    /// <summary>
    /// This returns a new native handle for the invitation. The wrapper tracks nothing, so pairing
    /// it with MultiplayerInvitationFree is left to the caller.
    /// </summary>
    public static IntPtr MultiplayerInvitationCopy(IntPtr invitation)
    {
        return ksdk_multiplayer_invitation_copy(invitation);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_invitation_free")]
    static extern void ksdk_multiplayer_invitation_free(IntPtr invitation);
    /// <summary>
    /// This takes the same kind of handle that MultiplayerInvitationCopy returns and forwards it
    /// without a null check.
    /// </summary>
    public static void MultiplayerInvitationFree(IntPtr invitation)
    {
        ksdk_multiplayer_invitation_free(invitation);
    }



    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_invitation_get_room_id")]
    static extern Int64 ksdk_multiplayer_invitation_get_room_id(IntPtr invitation);
    /// <summary>
    /// The room id, sender and receiver getters each read one Int64 from the invitation handle.
    /// </summary>
    public static Int64 MultiplayerInvitationGetRoomId(IntPtr invitation)
    {
        return ksdk_multiplayer_invitation_get_room_id(invitation);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_invitation_get_sender")]
    static extern Int64 ksdk_multiplayer_invitation_get_sender(IntPtr invitation);
    public static Int64 MultiplayerInvitationGetSender(IntPtr invitation)
    {
        return ksdk_multiplayer_invitation_get_sender(invitation);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_invitation_get_receiver")]
    static extern Int64 ksdk_multiplayer_invitation_get_receiver(IntPtr invitation);
    public static Int64 MultiplayerInvitationGetReceiver(IntPtr invitation)
    {
        return ksdk_multiplayer_invitation_get_receiver(invitation);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_invitation_get_data")]
    static extern IntPtr ksdk_multiplayer_invitation_get_data(IntPtr invitation);
    /// <summary>
    /// The invitation payload string is read through AsString, with the same handle form as the
    /// Int64 getters above.
    /// </summary>
    public static string MultiplayerInvitationGetData(IntPtr invitation)
    {
        return ksdk_multiplayer_invitation_get_data(invitation).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_connection_info_create")]
    static extern IntPtr ksdk_multiplayer_connection_info_create();
    /// <summary>
    /// This creates a native connection-info object and returns its handle. The same IntPtr is what
    /// MultiplayerGetConnectionInfo, the hostname and port getters and
    /// MultiplayerConnectionInfoFree take.
    /// </summary>
    public static IntPtr MultiplayerConnectionInfoCreate()
    {
        return ksdk_multiplayer_connection_info_create();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_connection_info_free")]
    static extern void ksdk_multiplayer_connection_info_free(IntPtr connectionInfo);
    /// <summary>
    /// This hands the handle back to native. The IntPtr value the caller holds is not cleared here.
    /// </summary>
    public static void MultiplayerConnectionInfoFree(IntPtr connectionInfo)
    {
        ksdk_multiplayer_connection_info_free(connectionInfo);
    }



    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_connection_info_get_hostname")]
    static extern IntPtr ksdk_multiplayer_connection_info_get_hostname(IntPtr connectionInfo);
    /// <summary>
    /// This reads the hostname from a connection-info handle as a managed string.
    /// </summary>
    public static string MultiplayerConnectionInfoGetHostname(IntPtr connectionInfo)
    {
        return ksdk_multiplayer_connection_info_get_hostname(connectionInfo).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_connection_info_get_port")]
    static extern Int32 ksdk_multiplayer_connection_info_get_port(IntPtr connectionInfo);
    /// <summary>
    /// The port comes back as a plain Int32 with no conversion.
    /// </summary>
    public static Int32 MultiplayerConnectionInfoGetPort(IntPtr connectionInfo)
    {
        return ksdk_multiplayer_connection_info_get_port(connectionInfo);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_client_status_list_get_size")]
    static extern UInt32 ksdk_multiplayer_client_status_list_get_size(IntPtr clientStatusList);
    /// <summary>
    /// The size and the element getter below both take the same list handle, so callers read the
    /// size first and then ask for each index.
    /// </summary>
    public static UInt32 MultiplayerClientStatusListGetSize(IntPtr clientStatusList)
    {
        return ksdk_multiplayer_client_status_list_get_size(clientStatusList);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_client_status_list_get_client_status")]
    static extern bool ksdk_multiplayer_client_status_list_get_client_status(IntPtr clientStatusList, UInt32 index, [Out] [In] ref MultiplayerClientStatus status);
    /// <summary>
    /// ref status is marshaled [In][Out]: the caller's struct is copied in and native's contents
    /// are copied back out when the call returns. The bool result is passed on untranslated.
    /// </summary>
    public static bool MultiplayerClientStatusListGetClientStatus(IntPtr clientStatusList, UInt32 index, ref MultiplayerClientStatus status)
    {
        return ksdk_multiplayer_client_status_list_get_client_status(clientStatusList, index, ref status);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_init")]
    static extern void ksdk_multiplayer_init();
    /// <summary>
    /// Init, Term and Update take no arguments and return nothing, so no failure from them is seen
    /// on the managed side.
    /// </summary>
    public static void MultiplayerInit()
    {
        ksdk_multiplayer_init();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_term")]
    static extern void ksdk_multiplayer_term();
    public static void MultiplayerTerm()
    {
        ksdk_multiplayer_term();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_update")]
    static extern void ksdk_multiplayer_update();
    /// <summary>
    /// This is a plain forward to the native per-frame step for the multiplayer part.
    /// </summary>
    public static void MultiplayerUpdate()
    {
        ksdk_multiplayer_update();
    }



    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_connect")]
    static extern Result ksdk_multiplayer_connect();
    /// <summary>
    /// This returns the native Result as is. The state getters below report what follows.
    /// </summary>
    public static Result MultiplayerConnect()
    {
        return ksdk_multiplayer_connect();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_disconnect")]
    static extern Result ksdk_multiplayer_disconnect();
    public static Result MultiplayerDisconnect()
    {
        return ksdk_multiplayer_disconnect();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_join_room")]
    static extern Result ksdk_multiplayer_join_room([In] ref MultiplayerRoomDiscriminator roomDiscriminator);
    /// <summary>
    /// [In] ref gives native a pointer to the caller's discriminator struct, which is copied only
    /// into the call.
    /// </summary>
    public static Result MultiplayerJoinRoom(ref MultiplayerRoomDiscriminator roomDiscriminator)
    {
        return ksdk_multiplayer_join_room(ref roomDiscriminator);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_join_room_custom_discriminator", CharSet = CharSet.Ansi)]
    static extern Result ksdk_multiplayer_join_room_custom_discriminator(string roomDiscriminator, UInt64 roomDiscriminatorLen);
    /// <summary>
    /// The string and its length travel separately. For an ASCII-only value such as "lobby", the
    /// ANSI buffer has 5 bytes, matching a Length of 5, but characters outside ASCII need not map
    /// one to one.
    /// </summary>
    public static Result MultiplayerJoinRoomCustomDiscriminator(string roomDiscriminator, UInt64 roomDiscriminatorLen)
    {
        return ksdk_multiplayer_join_room_custom_discriminator(roomDiscriminator, roomDiscriminatorLen);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_leave_current_room")]
    static extern Result ksdk_multiplayer_leave_current_room();
    public static Result MultiplayerLeaveCurrentRoom()
    {
        return ksdk_multiplayer_leave_current_room();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_send_invitation")]
    static extern Result ksdk_multiplayer_send_invitation([In] ref MultiplayerRoomDiscriminator roomDiscriminator, Int64[] userIds, UInt32 numUserIds, string data);
    /// <summary>
    /// The room discriminator goes in by [In] ref, the Int64 user ids are a pinned array with their
    /// own count, and data is marshaled as ANSI.
    /// </summary>
    public static Result MultiplayerSendInvitation(ref MultiplayerRoomDiscriminator roomDiscriminator, Int64[] userIds, UInt32 numUserIds, string data)
    {
        return ksdk_multiplayer_send_invitation(ref roomDiscriminator, userIds, numUserIds, data);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_accept_invitation")]
    static extern Result ksdk_multiplayer_accept_invitation(IntPtr invitation);
    /// <summary>
    /// Accept and reject take the same invitation handle form as the invitation getters.
    /// </summary>
    public static Result MultiplayerAcceptInvitation(IntPtr invitation)
    {
        return ksdk_multiplayer_accept_invitation(invitation);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_reject_invitation")]
    static extern Result ksdk_multiplayer_reject_invitation(IntPtr invitation);
    public static Result MultiplayerRejectInvitation(IntPtr invitation)
    {
        return ksdk_multiplayer_reject_invitation(invitation);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_send_message")]
    static extern Result ksdk_multiplayer_send_message(string type, string data, Int64 userId, bool requireAck);
    /// <summary>
    /// This is the only send variant with a target userId. The three below differ only in which
    /// entry point they call.
    /// </summary>
    public static Result MultiplayerSendMessage(string type, string data, Int64 userId, bool requireAck)
    {
        return ksdk_multiplayer_send_message(type, data, userId, requireAck);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_send_message_to_all")]
    static extern Result ksdk_multiplayer_send_message_to_all(string type, string data, bool requireAck);
    public static Result MultiplayerSendMessageToAll(string type, string data, bool requireAck)
    {
        return ksdk_multiplayer_send_message_to_all(type, data, requireAck);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_send_message_to_others")]
    static extern Result ksdk_multiplayer_send_message_to_others(string type, string data, bool requireAck);

    /// <summary>
    /// This is the same argument list as MultiplayerSendMessageToAll, bound to the
    /// send_message_to_others entry point.
    /// </summary>
    public static Result MultiplayerSendMessageToOthers(string type, string data, bool requireAck)
    {
        return ksdk_multiplayer_send_message_to_others(type, data, requireAck);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_send_game_message")]
    static extern Result ksdk_multiplayer_send_game_message(string type, string data, bool requireAck);
    /// <summary>
    /// type, data and requireAck are forwarded in the same order as in the other send variants.
    /// </summary>
    public static Result MultiplayerSendGameMessage(string type, string data, bool requireAck)
    {
        return ksdk_multiplayer_send_game_message(type, data, requireAck);
    }
   
	[DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_user_id")]
	static extern Int64 ksdk_multiplayer_get_user_id();
    /// <summary>
    /// The getters from here to MultiplayerGetLastRoundTripTime take no arguments and read current
    /// native multiplayer state.
    /// </summary>
    public static Int64 MultiplayerGetUserId()
    {
        return ksdk_multiplayer_get_user_id();
    }
   
	[DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_room_id")]
	static extern Int64 ksdk_multiplayer_get_room_id();
    public static Int64 MultiplayerGetRoomId()
    {
        return ksdk_multiplayer_get_room_id();
    }

	[DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_client_count")]
	static extern UInt32 ksdk_multiplayer_get_client_count();
    /// <summary>
    /// This is the count matching MultiplayerGetClientByIndex, whose index is forwarded unchecked.
    /// </summary>
    public static UInt32 MultiplayerGetClientCount()
    {
        return ksdk_multiplayer_get_client_count();
    }

	[DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_client_by_index")]
	static extern Int64 ksdk_multiplayer_get_client_by_index(UInt32 index);
    public static Int64 MultiplayerGetClientByIndex(UInt32 index)
    {
        return ksdk_multiplayer_get_client_by_index(index);
    }

	[DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_last_round_trip_time")]
	static extern UInt32 ksdk_multiplayer_get_last_round_trip_time();
    /// <summary>
    /// This is returned as a raw UInt32, with no unit conversion on the managed side.
    /// </summary>
    public static UInt32 MultiplayerGetLastRoundTripTime()
    {
        return ksdk_multiplayer_get_last_round_trip_time();
    }



    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_state")]
    static extern MultiplayerClientState ksdk_multiplayer_get_state();
    /// <summary>
    /// The current state and the previous state share the same enum, so a caller can compare the
    /// two to see a transition.
    /// </summary>
    public static MultiplayerClientState MultiplayerGetState()
    {
        return ksdk_multiplayer_get_state();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_previous_state")]
    static extern MultiplayerClientState ksdk_multiplayer_get_previous_state();
    public static MultiplayerClientState MultiplayerGetPreviousState()
    {
        return ksdk_multiplayer_get_previous_state();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_connection_info")]
    static extern Result ksdk_multiplayer_get_connection_info(IntPtr connectionInfo);
    /// <summary>
    /// connectionInfo is a handle that the caller has already created. The Result reports the
    /// native outcome, and the details are then read through the connection-info getters.
    /// </summary>
    public static Result MultiplayerGetConnectionInfo(IntPtr connectionInfo)
    {
        return ksdk_multiplayer_get_connection_info(connectionInfo);
    }

	[DllImport (libraryName, EntryPoint = "ksdk_multiplayer_get_client_statuses")]
	static extern Result ksdk_multiplayer_get_client_statuses(Int64[] userIds, UInt32 numUserIds);
    /// <summary>
    /// The user id array is pinned for the call, and numUserIds is passed independently of its
    /// Length.
    /// </summary>
    public static Result MultiplayerGetClientStatuses(Int64[] userIds, UInt32 numUserIds)
    {
        return ksdk_multiplayer_get_client_statuses(userIds, numUserIds);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_reason_to_string")]
    static extern IntPtr ksdk_multiplayer_reason_to_string(MultiplayerReason e);
    /// <summary>
    /// Each ToString wrapper from here on passes its enum value to native and converts the returned
    /// char pointer with AsString.
    /// </summary>
    public static string MultiplayerReasonToString(MultiplayerReason e)
    {
        return ksdk_multiplayer_reason_to_string(e).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_client_state_to_string")]
    static extern IntPtr ksdk_multiplayer_client_state_to_string(MultiplayerClientState e);
    public static string MultiplayerClientStateToString(MultiplayerClientState e)
    {
        return ksdk_multiplayer_client_state_to_string(e).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_reconnection_state_to_string")]
    static extern IntPtr ksdk_multiplayer_reconnection_state_to_string(MultiplayerReconnectionState e);
    public static string MultiplayerReconnectionStateToString(MultiplayerReconnectionState e)
    {
        return ksdk_multiplayer_reconnection_state_to_string(e).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_remote_client_state_to_string")]
    static extern IntPtr ksdk_multiplayer_remote_client_state_to_string(MultiplayerRemoteClientState e);
    public static string MultiplayerRemoteClientStateToString(MultiplayerRemoteClientState e)
    {
        return ksdk_multiplayer_remote_client_state_to_string(e).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_multiplayer_invitation_event_type_to_string")]
    static extern IntPtr ksdk_multiplayer_invitation_event_type_to_string(MultiplayerInvitationEventType e);
    public static string MultiplayerInvitationEventTypeToString(MultiplayerInvitationEventType e)
    {
        return ksdk_multiplayer_invitation_event_type_to_string(e).AsString();
    }

    [DllImport(libraryName, EntryPoint = "ksdk_multiplayer_client_status_type_to_string")]
    static extern IntPtr ksdk_multiplayer_client_status_type_to_string(MultiplayerClientStatusType e);
    /// <summary>
    /// This enum-to-string wrapper follows the same pattern as the five before it.
    /// </summary>
    public static string MultiplayerClientStatusTypeToString(MultiplayerClientStatusType e)
    {
        return ksdk_multiplayer_client_status_type_to_string(e).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_network_has_capability")]
    static extern bool ksdk_network_has_capability(NetworkCapability capability);
    /// <summary>
    /// The enum is forwarded as its integer value, and the bool result uses the 4-byte BOOL
    /// convention.
    /// </summary>
    public static bool NetworkHasCapability(NetworkCapability capability)
    {
        return ksdk_network_has_capability(capability);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_network_set_auto_connect_retries")]
    static extern Result ksdk_network_set_auto_connect_retries(bool enabled);
    /// <summary>
    /// This is one of the bool-parameter calls, and the flag goes over as a 4-byte value.
    /// </summary>
    public static Result NetworkSetAutoConnectRetries(bool enabled)
    {
        return ksdk_network_set_auto_connect_retries(enabled);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_network_connect")]
    static extern int ksdk_network_connect(Network network);
    /// <summary>
    /// The Network enum picks which network to connect to, and the int result comes back unchanged.
    /// </summary>
    public static int NetworkConnect(Network network)
    {
        return ksdk_network_connect(network);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_network_disconnect")]
    static extern bool ksdk_network_disconnect();
    public static bool NetworkDisconnect()
    {
        return ksdk_network_disconnect();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_network_get_connection_status")]
    static extern NetworkConnectionStatus ksdk_network_get_connection_status();
    /// <summary>
    /// The status enum is returned by value with no other conversion.
    /// </summary>
    public static NetworkConnectionStatus NetworkGetConnectionStatus()
    {
        return ksdk_network_get_connection_status();
    }



    [DllImport (libraryName, EntryPoint = "ksdk_network_kingdom_login", CharSet = CharSet.Ansi)]
    static extern int ksdk_network_kingdom_login(string email, string password, string name, string avatarurl);
    /// <summary>
    /// All four strings are marshaled as temporary ANSI buffers. A null avatarurl or name goes
    /// across as a null pointer.
    /// </summary>
    public static int NetworkKingdomLogin(string email, string password, string name, string avatarurl)
    {
        return ksdk_network_kingdom_login(email, password, name, avatarurl);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_network_logout")]
    static extern int ksdk_network_logout();
    /// <summary>
    /// This is a plain forward, and the int result comes back unchanged.
    /// </summary>
    public static int NetworkLogout()
    {
        return ksdk_network_logout();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_notifications_enable_for_push")]
    static extern void ksdk_notifications_enable_for_push();
    /// <summary>
    /// NotificationsEnableForPush and NotificationsSendPushToken are void and report nothing back.
    /// </summary>
    public static void NotificationsEnableForPush()
    {
        ksdk_notifications_enable_for_push();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_notifications_is_push_supported")]
    static extern bool ksdk_notifications_is_push_supported();
    /// <summary>
    /// Supported and enabled are separate native queries, both returned as 4-byte BOOL values.
    /// </summary>
    public static bool NotificationsIsPushSupported()
    {
        return ksdk_notifications_is_push_supported();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_notifications_is_push_enabled")]
    static extern bool ksdk_notifications_is_push_enabled();
    public static bool NotificationsIsPushEnabled()
    {
        return ksdk_notifications_is_push_enabled();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_notifications_send_push_token")]
    static extern void ksdk_notifications_send_push_token(string token);
    /// <summary>
    /// token uses the default ANSI marshaling because this DllImport sets no CharSet.
    /// </summary>
    public static void NotificationsSendPushToken(string token)
    {
        ksdk_notifications_send_push_token(token);
    }



    [DllImport (libraryName, EntryPoint = "ksdk_service_process_query")]
    static extern bool ksdk_service_process_query(UInt32 context, UInt32 placement);
    /// <summary>
    /// context and placement are forwarded as raw UInt32 values, and the bool answer comes from
    /// native.
    /// </summary>
    public static bool ServiceProcessQuery(UInt32 context, UInt32 placement)
    {
        return ksdk_service_process_query(context, placement);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_current_server_time")]
    static extern Int64 ksdk_service_get_current_server_time();
    /// <summary>
    /// The server time arrives as a raw Int64, and its unit and epoch are set by the native side.
    /// </summary>
    public static Int64 ServiceGetCurrentServerTime()
    {
        return ksdk_service_get_current_server_time();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_message")]
    static extern IntPtr ksdk_service_get_message(UInt32 messageId);
    /// <summary>
    /// This returns a nullable ServiceMessage built from the native pointer by As&lt;T&gt;.
    /// </summary>
    public static ServiceMessage? ServiceGetMessage(UInt32 messageId)
    {
        return ksdk_service_get_message(messageId).As<ServiceMessage>();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_message_by_service_id")]
    static extern IntPtr ksdk_service_get_message_by_service_id(UInt32 serviceId, int provider, string providerId);
    /// <summary>
    /// The lookup is by the (serviceId, provider, providerId) triple instead of the message id.
    /// providerId is marshaled as ANSI.
    /// </summary>
    public static ServiceMessage? ServiceGetMessageByServiceId(UInt32 serviceId, int provider, string providerId)
    {
        return ksdk_service_get_message_by_service_id(serviceId, provider, providerId).As<ServiceMessage>();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_sub_message_count")]
    static extern UInt32 ksdk_service_get_sub_message_count(UInt32 messageId);
    /// <summary>
    /// The sub-message count and the by-index getter both take the parent messageId. The index is
    /// forwarded unchecked.
    /// </summary>
    public static UInt32 ServiceGetSubMessageCount(UInt32 messageId)
    {
        return ksdk_service_get_sub_message_count(messageId);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_sub_message_by_index")]
    static extern UInt32 ksdk_service_get_sub_message_by_index(UInt32 messageId, UInt32 index);
    public static UInt32 ServiceGetSubMessageByIndex(UInt32 messageId, UInt32 index)
    {
        return ksdk_service_get_sub_message_by_index(messageId, index);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_message_text", CharSet = CharSet.Ansi)]
    static extern IntPtr ksdk_service_get_message_text(UInt32 messageId, string textKey);
    /// <summary>
    /// textKey is marshaled explicitly as Ansi, and the result pointer is converted with AsString.
    /// </summary>
    public static string ServiceGetMessageText(UInt32 messageId, string textKey)
    {
        return ksdk_service_get_message_text(messageId, textKey).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_message_resource")]
    static extern IntPtr ksdk_service_get_message_resource(UInt32 messageId, string resourceKey);
    /// <summary>
    /// resourceKey uses the default ANSI marshaling, and the pointer becomes a nullable
    /// ServiceResource.
    /// </summary>
    public static ServiceResource? ServiceGetMessageResource(UInt32 messageId, string resourceKey)
    {
        return ksdk_service_get_message_resource(messageId, resourceKey).As<ServiceResource>();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_get_message_action_ui_behaviour")]
    static extern ServiceActionUiBehaviour ksdk_service_get_message_action_ui_behaviour(UInt32 messageId, string actionKey);
    /// <summary>
    /// The action key picks the action, and the behaviour enum is returned by value.
    /// </summary>
    public static ServiceActionUiBehaviour ServiceGetMessageActionUiBehaviour(UInt32 messageId, string actionKey)
    {
        return ksdk_service_get_message_action_ui_behaviour(messageId, actionKey);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_set_message_metadata", CharSet = CharSet.Ansi)]
    static extern void ksdk_service_set_message_metadata(UInt32 messageId, string metadataKey, string metadata);
    /// <summary>
    /// Metadata is stored natively under messageId and metadataKey. ServiceGetMessageMetadata reads
    /// it back with the same pair.
    /// </summary>
    public static void ServiceSetMessageMetadata(UInt32 messageId, string metadataKey, string metadata)
    {
        ksdk_service_set_message_metadata(messageId, metadataKey, metadata);
    }

    [DllImport(libraryName, EntryPoint = "ksdk_service_get_message_metadata", CharSet = CharSet.Ansi)]
    static extern IntPtr ksdk_service_get_message_metadata(UInt32 messageId, string metadataKey);
    public static string ServiceGetMessageMetadata(UInt32 messageId, string metadataKey)
    {
        return ksdk_service_get_message_metadata(messageId, metadataKey).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_message_displayed")]
    static extern Result ksdk_service_message_displayed(UInt32 messageId, bool isIconTouch, bool success);
    /// <summary>
    /// Both bools are marshaled as 4-byte values, and the Result comes back unchanged.
    /// </summary>
    public static Result ServiceMessageDisplayed(UInt32 messageId, bool isIconTouch, bool success)
    {
        return ksdk_service_message_displayed(messageId, isIconTouch, success);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_execute_message_action", CharSet = CharSet.Ansi)]
    static extern Result ksdk_service_execute_message_action(UInt32 messageId, string actionKey);
    /// <summary>
    /// The execute and is-executing calls share the (messageId, actionKey) pair, so polling the
    /// second tracks an action started by the first.
    /// </summary>
    public static Result ServiceExecuteMessageAction(UInt32 messageId, string actionKey)
    {
        return ksdk_service_execute_message_action(messageId, actionKey);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_is_message_action_executing", CharSet = CharSet.Ansi)]
    static extern bool ksdk_service_is_message_action_executing(UInt32 messageId, string actionKey);
    public static bool ServiceIsMessageActionExecuting(UInt32 messageId, string actionKey)
    {
        return ksdk_service_is_message_action_executing(messageId, actionKey);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_message_icon_removed")]
    static extern Result ksdk_service_message_icon_removed(UInt32 messageId);
    /// <summary>
    /// The icon-removal notice takes only the message id.
    /// </summary>
    public static Result ServiceMessageIconRemoved(UInt32 messageId)
    {
        return ksdk_service_message_icon_removed(messageId);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_service_message_resource_error", CharSet = CharSet.Ansi)]
    static extern Result ksdk_service_message_resource_error(UInt32 messageId, int error, string resourceKey);
    /// <summary>
    /// error is a plain int forwarded next to the message id and the ANSI resource key.
    /// </summary>
    public static Result ServiceMessageResourceError(UInt32 messageId, int error, string resourceKey)
    {
        return ksdk_service_message_resource_error(messageId, error, resourceKey);
    }



    [DllImport (libraryName, EntryPoint = "ksdk_service_get_property", CharSet = CharSet.Ansi)]
    static extern IntPtr ksdk_service_get_property(string name);
    /// <summary>
    /// The property getter and ServiceSetProperty share the ANSI name key. The getter's char
    /// pointer is converted through AsString.
    /// </summary>
    public static string ServiceGetProperty(string name)
    {
        return ksdk_service_get_property(name).AsString();
    }

    [DllImport(libraryName, EntryPoint = "ksdk_service_set_property", CharSet = CharSet.Ansi)]
    static extern void ksdk_service_set_property(string name, string value);
    public static void ServiceSetProperty(string name, string value)
    {
        ksdk_service_set_property(name, value);
    }

    [DllImport(libraryName, EntryPoint="ksdk_service_is_game_button_available")]
    static extern bool ksdk_service_is_game_button_available(UInt32 messageId);
    /// <summary>
    /// The availability check and the three game-button calls all take the same message id.
    /// </summary>
    public static bool ServiceIsGameButtonAvailable(UInt32 messageId)
    {
        return ksdk_service_is_game_button_available(messageId);
    }

    [DllImport(libraryName, EntryPoint="ksdk_service_game_button_shown")]
    static extern Result ksdk_service_game_button_shown(UInt32 messageId);
    public static Result ServiceGameButtonShown(UInt32 messageId)
    {
        return ksdk_service_game_button_shown(messageId);
    }

    [DllImport(libraryName, EntryPoint="ksdk_service_game_button_clicked")]
    static extern Result ksdk_service_game_button_clicked(UInt32 messageId);
    public static Result ServiceGameButtonClicked(UInt32 messageId)
    {
        return ksdk_service_game_button_clicked(messageId);
    }

    [DllImport(libraryName, EntryPoint="ksdk_service_game_button_remove")]
    static extern Result ksdk_service_game_button_remove(UInt32 messageId);
    public static Result ServiceGameButtonRemove(UInt32 messageId)
    {
        return ksdk_service_game_button_remove(messageId);
    }

    // Store

    [DllImport (libraryName, EntryPoint = "ksdk_store_request_product_data")]
    static extern int ksdk_store_request_product_data(KeyValuePair[] state, UInt32 size);
    /// <summary>
    /// The key/value array is marshaled as a native array, with size passed independently of
    /// state.Length.
    /// </summary>
    public static int StoreRequestProductData(KeyValuePair[] state, UInt32 size)
    {
        return ksdk_store_request_product_data(state, size);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_store_get_product_data")]
    static extern IntPtr ksdk_store_get_product_data();
    /// <summary>
    /// The product data comes back as a single native string, converted through AsString.
    /// </summary>
    public static string StoreGetProductData()
    {
        return ksdk_store_get_product_data().AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_store_purchase", CharSet = CharSet.Ansi)]
    static extern void ksdk_store_purchase(UInt32 productId, String placement);
    /// <summary>
    /// This is void, so nothing is reported back from the purchase call itself.
    /// </summary>
    public static void StorePurchase(UInt32 productId, string placement)
    {
        ksdk_store_purchase(productId, placement);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_store_get_purchased_product_data")]
    static extern IntPtr ksdk_store_get_purchased_product_data(UInt32 productId);
    public static string StoreGetPurchasedProductData(UInt32 productId)
    {
        // The purchased product's data is fetched by productId and converted to a managed string.
        return ksdk_store_get_purchased_product_data(productId).AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_store_commit_purchase", CharSet = CharSet.Ansi)]
    static extern void ksdk_store_commit_purchase(String transactionId);
    /// <summary>
    /// The transaction id is passed as an ANSI string, and the call returns nothing.
    /// </summary>
    public static void StoreCommitPurchase(string transactionId)
    {
        ksdk_store_commit_purchase(transactionId);
    }

    // Tracking

    [DllImport (libraryName, EntryPoint = "ksdk_tracking_track_custom")]
    static extern Result ksdk_tracking_track_custom(string method, string @params);
    public static Result TrackingTrackCustom(string method, String @params)
    {
        return ksdk_tracking_track_custom(method, @params);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_tracking_track_event")]
    static extern Result ksdk_tracking_track_event(string data);
    /// <summary>
    /// data is forwarded as a single ANSI string, and the native Result is returned.
    /// </summary>
    public static Result TrackingTrackEvent(string data)
    {
        return ksdk_tracking_track_event(data);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_tracking_get_install_id")]
    static extern IntPtr ksdk_tracking_get_install_id();
    /// <summary>
    /// The install id comes back as a native char pointer converted with AsString.
    /// </summary>
    public static string TrackingGetInstallId()
    {
        return ksdk_tracking_get_install_id().AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_tracking_get_core_user_id")]
    static extern Int64 ksdk_tracking_get_core_user_id();
    /// <summary>
    /// The core user id is the same Int64 form taken by AccountRequestUsers and
    /// AccountGetDataByCoreUserId.
    /// </summary>
    public static Int64 TrackingGetCoreUserId()
    {
        return ksdk_tracking_get_core_user_id();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_calculate_hash", CharSet = CharSet.Ansi)]
    static extern UInt32 ksdk_calculate_hash(string text);
    /// <summary>
    /// The text is hashed natively after ANSI conversion, so only characters that survive that
    /// conversion affect the UInt32 result.
    /// </summary>
    public static UInt32 CalculateHash(string text)
    {
        return ksdk_calculate_hash(text);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_log_text", CharSet = CharSet.Ansi)]
    static extern void ksdk_log_text(LogLevel loglevel, string filename, Int32 line, string function, string text);
    /// <summary>
    /// The five arguments are forwarded in order. filename and function are marshaled as ANSI
    /// strings and line as an Int32.
    /// </summary>
    public static void LogText(LogLevel loglevel, string filename, Int32 line, string function, string text)
    {
        ksdk_log_text(loglevel, filename, line, function, text);
    }


    [DllImport (libraryName, EntryPoint = "ksdk_init")]
    static extern Result ksdk_init(InitParameter[] initData, UInt32 size);
    /// <summary>
    /// The InitParameter array and its size go over separately, and the Result reports the native
    /// outcome.
    /// </summary>
    public static Result Init(InitParameter[] initData, UInt32 size)
    {
        return ksdk_init(initData, size);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_term")]
    static extern Result ksdk_term();
    public static Result Term()
    {
        // This takes no arguments and returns the native Result.
        return ksdk_term();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_on_app_start")]
    static extern void ksdk_on_app_start();
    /// <summary>
    /// The four lifecycle calls take no arguments and return nothing.
    /// </summary>
    public static void OnAppStart()
    {
        ksdk_on_app_start();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_on_app_pause")]
    static extern void ksdk_on_app_pause();
    public static void OnAppPause()
    {
        ksdk_on_app_pause();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_on_app_resume")]
    static extern void ksdk_on_app_resume();
    public static void OnAppResume()
    {
        ksdk_on_app_resume();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_on_app_terminate")]
    static extern void ksdk_on_app_terminate();
    public static void OnAppTerminate()
    {
        ksdk_on_app_terminate();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_on_app_invoked", CharSet = CharSet.Ansi)]
    static extern Result ksdk_on_app_invoked(string url, KeyValuePair[] extras, UInt32 extrasSize);
    /// <summary>
    /// The url and extras follow the same array-plus-count pattern as the store and app-invite
    /// calls.
    /// </summary>
    public static Result OnAppInvoked(string url, KeyValuePair[] extras, UInt32 extrasSize)
    {
        return ksdk_on_app_invoked(url, extras, extrasSize);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_update")]
    static extern void ksdk_update();
    public static void Update()
    {
        // This is a plain forward to the native update step, separate from MultiplayerUpdate.
        ksdk_update();
    }


    [DllImport (libraryName, EntryPoint = "ksdk_get_version")]
    static extern IntPtr ksdk_get_version();
    public static string GetVersion()
    {
        // The version string is read through AsString each time this is called.
        return ksdk_get_version().AsString();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_set_log_level")]
    static extern void ksdk_set_log_level(LogLevel logLevel);
    public static void SetLogLevel(LogLevel logLevel)
    {
        // The LogLevel enum goes over as its integer value.
        ksdk_set_log_level(logLevel);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_avatar_request_selectable")]
    static extern void ksdk_avatar_request_selectable();
    /// <summary>
    /// The request, count and by-index getters follow the same pattern as the message list: request
    /// first, then read.
    /// </summary>
    public static void AvatarRequestSelectable()
    {
        ksdk_avatar_request_selectable();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_avatar_get_selectable_count")]
    static extern uint ksdk_avatar_get_selectable_count();
    public static uint AvatarGetSelectableCount()
    {
        return ksdk_avatar_get_selectable_count();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_avatar_get_selectable_by_index")]
    static extern IntPtr ksdk_avatar_get_selectable_by_index(uint avatarIndex);
    public static Avatar? AvatarGetSelectableByIndex(uint avatarIndex)
    {
        // avatarIndex is forwarded unchecked, and the pointer becomes a nullable Avatar through
        // As<T>.
        return ksdk_avatar_get_selectable_by_index(avatarIndex).As<Avatar>();
    }

    [DllImport (libraryName, EntryPoint = "ksdk_liveop_cleanup")]
    static extern void ksdk_liveop_cleanup(Int64 eventId);
    /// <summary>
    /// The Int64 eventId is passed to both the cleanup call and LiveopIsAlive.
    /// </summary>
    public static void LiveopCleanup(Int64 eventId)
    {
        ksdk_liveop_cleanup(eventId);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_liveop_is_alive")]
    static extern bool ksdk_liveop_is_alive(Int64 eventId);
    /// <summary>
    /// This returns the native 4-byte BOOL, converted to a managed bool.
    /// </summary>
    public static bool LiveopIsAlive(Int64 eventId)
    {
        return ksdk_liveop_is_alive(eventId);
    }

    [DllImport (libraryName, EntryPoint = "ksdk_media_report_event")]
    static extern void ksdk_media_report_event(MediaEvent @event, int positionMs, MediaOrientation orientation);
    /// <summary>
	/// Must be called when media gets played. 
    /// Allows GarreraSDK to report Media-specific Tracking events.
    /// </summary>
    public static void MediaReportEvent(MediaEvent @event, int positionMs, MediaOrientation orientation)
    {
        ksdk_media_report_event(@event, positionMs, orientation);
    }

    /// <summary>
    /// The error code is forwarded as a raw UInt32.
    /// </summary>
    [DllImport (libraryName, EntryPoint = "ksdk_media_report_error")]
    static extern void ksdk_media_report_error(UInt32 error);
    /// <summary>
	/// Must be called when media triggered an error. 
    /// Allows GarreraSDK to report Media-specific Tracking events.
    /// </summary>
    public static void MediaReportError(UInt32 error)
    {
        // This is void, so the native call reports nothing back to the caller.
        ksdk_media_report_error(error);
    }
}
}
