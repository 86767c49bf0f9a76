/* Stand-in for the native Garrera SDK's store, gifting, multiplayer, push notifications,
 * avatars, live-ops and media reporting, and the servers behind them. The store answers unpaid:
 * no purchase ever succeeds. No gift or promo code is known, and no live-op runs. The multiplayer
 * server is plain answers: connecting, joining, leaving and sending succeed, and nothing arrives. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "standin.h"

/* MultiplayerClientState, GiftingClaimGiftResult, GiftingClaimPromoCodeResult,
 * GiftingCheckClaimGiftAllowedResult */
enum { MP_DISCONNECTED = 1, MP_CONNECTED = 5, MP_JOINED = 7 };
enum { CLAIM_INVALID_DEEPLINK = 7, PROMO_NOT_EXECUTED = 1, CLAIM_DENIED = 1 };

typedef struct { char* hostname; int32_t port; } ConnectionInfo;

static int32_t g_mp_state = MP_DISCONNECTED, g_mp_previous = MP_DISCONNECTED;
static int g_push_enabled;

static int32_t set_state(int32_t state)
{
    g_mp_previous = g_mp_state;
    g_mp_state = state;
    return RESULT_SUCCESS;
}

void other_reset(void)
{
    g_mp_state = g_mp_previous = MP_DISCONNECTED;
    g_push_enabled = 0;
}

/* Store */

EXPORT int32_t ksdk_store_request_product_data(const KeyValuePair* state, uint32_t size)
{
    (void)state;
    (void)size;
    return g_initialized ? request_done(EV_STORE_REQUEST_PRODUCTS, RESULT_SUCCESS) : -1;
}

/* The products named by the AppStoreProducts init parameter. */
EXPORT const char* ksdk_store_get_product_data(void)
{
    return param(KEY_APP_STORE_PRODUCTS);
}

EXPORT void ksdk_store_purchase(uint32_t productId, const char* placement)
{
    sent("purchase product=%u placement=%s: not paid", productId, str(placement));
    RequestCompleted completed = { (int32_t)productId, RESULT_ERROR };
    queue_event(EV_STORE_PURCHASE, &completed, sizeof completed);
}

EXPORT const char* ksdk_store_get_purchased_product_data(uint32_t productId)
{
    (void)productId;
    return NULL;
}

EXPORT void ksdk_store_commit_purchase(const char* transactionId)
{
    (void)transactionId;
}

/* Gifting */

EXPORT int32_t ksdk_gifting_enable_notifications_until_next_transition(int32_t enabled)
{
    (void)enabled;
    return g_initialized ? RESULT_SUCCESS : RESULT_ERROR;
}

EXPORT int32_t ksdk_gifting_disable_notifications_until_next_transition(void)
{
    return g_initialized ? RESULT_SUCCESS : RESULT_ERROR;
}

EXPORT int32_t ksdk_gifting_claim_gift(const char* giftingDeeplink, int32_t trustedSource)
{
    (void)giftingDeeplink;
    (void)trustedSource;
    return CLAIM_INVALID_DEEPLINK;
}

EXPORT int32_t ksdk_gifting_claim_promo_code(const char* promoCode, const char* giftUserParameter)
{
    (void)promoCode;
    (void)giftUserParameter;
    return PROMO_NOT_EXECUTED;
}

EXPORT int32_t ksdk_gifting_get_gift_info(const char* giftingDeeplink, void* giftInfo)
{
    (void)giftingDeeplink;
    memset(giftInfo, 0, sizeof(GiftingGiftInfo));
    return RESULT_ERROR;
}

EXPORT int32_t ksdk_gifting_check_claim_gift_allowed(const char* giftingDeeplink)
{
    (void)giftingDeeplink;
    return g_initialized ? request_done(EV_GIFTING_CHECK_CLAIM_GIFT_ALLOWED_COMPLETED, CLAIM_DENIED) : -1;
}

/* Kept; with no gifts it is never asked. */
static int32_t (*g_claim_checker)(GiftingGiftInfo*, void*);
static void* g_claim_checker_data;

EXPORT int32_t ksdk_gifting_set_game_driven_claim_checker_func(int32_t (*delegateFunc)(GiftingGiftInfo*, void*), void* userData)
{
    g_claim_checker = delegateFunc;
    g_claim_checker_data = userData;
    return RESULT_SUCCESS;
}

EXPORT int32_t ksdk_gifting_game_driven_claim_prepared(uint32_t claimId)
{
    (void)claimId;
    return RESULT_ERROR;
}

EXPORT int32_t ksdk_gifting_game_driven_claim_ending_prepared(uint32_t claimId)
{
    (void)claimId;
    return RESULT_ERROR;
}

/* Multiplayer: the local user is the signed-in account. */

EXPORT void ksdk_multiplayer_init(void)
{
    g_mp_state = g_mp_previous = MP_DISCONNECTED;
}

EXPORT void ksdk_multiplayer_term(void)
{
    set_state(MP_DISCONNECTED);
}

EXPORT void ksdk_multiplayer_update(void)
{
}

EXPORT int32_t ksdk_multiplayer_connect(void)
{
    return set_state(MP_CONNECTED);
}

EXPORT int32_t ksdk_multiplayer_disconnect(void)
{
    return set_state(MP_DISCONNECTED);
}

EXPORT int32_t ksdk_multiplayer_join_room(const MultiplayerRoomDiscriminator* roomDiscriminator)
{
    (void)roomDiscriminator;
    return set_state(MP_JOINED);
}

EXPORT int32_t ksdk_multiplayer_join_room_custom_discriminator(const char* roomDiscriminator, uint64_t roomDiscriminatorLen)
{
    (void)roomDiscriminator;
    (void)roomDiscriminatorLen;
    return set_state(MP_JOINED);
}

EXPORT int32_t ksdk_multiplayer_leave_current_room(void)
{
    return set_state(MP_CONNECTED);
}

EXPORT int32_t ksdk_multiplayer_send_invitation(const MultiplayerRoomDiscriminator* roomDiscriminator, const int64_t* userIds, uint32_t numUserIds, const char* data)
{
    (void)roomDiscriminator;
    (void)userIds;
    (void)numUserIds;
    (void)data;
    return RESULT_SUCCESS;
}

/* No invitation or message ever arrives, so none is handed to these. */
EXPORT void* ksdk_multiplayer_invitation_copy(void* invitation)
{
    (void)invitation;
    return NULL;
}

EXPORT void ksdk_multiplayer_invitation_free(void* invitation)
{
    (void)invitation;
}

EXPORT int64_t ksdk_multiplayer_invitation_get_room_id(void* invitation)
{
    (void)invitation;
    return 0;
}

EXPORT int64_t ksdk_multiplayer_invitation_get_sender(void* invitation)
{
    (void)invitation;
    return 0;
}

EXPORT int64_t ksdk_multiplayer_invitation_get_receiver(void* invitation)
{
    (void)invitation;
    return 0;
}

EXPORT const char* ksdk_multiplayer_invitation_get_data(void* invitation)
{
    (void)invitation;
    return NULL;
}

EXPORT int32_t ksdk_multiplayer_accept_invitation(void* invitation)
{
    (void)invitation;
    return RESULT_ERROR;
}

EXPORT int32_t ksdk_multiplayer_reject_invitation(void* invitation)
{
    (void)invitation;
    return RESULT_ERROR;
}

EXPORT int32_t ksdk_multiplayer_send_message(const char* type, const char* data, int64_t userId, int32_t requireAck)
{
    (void)type;
    (void)data;
    (void)userId;
    (void)requireAck;
    return RESULT_SUCCESS;
}

EXPORT int32_t ksdk_multiplayer_send_message_to_all(const char* type, const char* data, int32_t requireAck)
{
    return ksdk_multiplayer_send_message(type, data, 0, requireAck);
}

EXPORT int32_t ksdk_multiplayer_send_message_to_others(const char* type, const char* data, int32_t requireAck)
{
    return ksdk_multiplayer_send_message(type, data, 0, requireAck);
}

EXPORT int32_t ksdk_multiplayer_send_game_message(const char* type, const char* data, int32_t requireAck)
{
    return ksdk_multiplayer_send_message(type, data, 0, requireAck);
}

EXPORT const char* ksdk_multiplayer_message_get_type(void* message)
{
    (void)message;
    return NULL;
}

EXPORT const char* ksdk_multiplayer_message_get_data(void* message)
{
    (void)message;
    return NULL;
}

EXPORT int64_t ksdk_multiplayer_get_user_id(void)
{
    return current_core_user_id();
}

EXPORT int64_t ksdk_multiplayer_get_room_id(void)
{
    return 0;
}

EXPORT uint32_t ksdk_multiplayer_get_client_count(void)
{
    return 0;
}

EXPORT int64_t ksdk_multiplayer_get_client_by_index(uint32_t index)
{
    (void)index;
    return 0;
}

EXPORT uint32_t ksdk_multiplayer_get_last_round_trip_time(void)
{
    return 0;
}

EXPORT int32_t ksdk_multiplayer_get_state(void)
{
    return g_mp_state;
}

EXPORT int32_t ksdk_multiplayer_get_previous_state(void)
{
    return g_mp_previous;
}

EXPORT void* ksdk_multiplayer_connection_info_create(void)
{
    return calloc(1, sizeof(ConnectionInfo));
}

EXPORT void ksdk_multiplayer_connection_info_free(void* connectionInfo)
{
    if (connectionInfo) {
        free(((ConnectionInfo*)connectionInfo)->hostname);
        free(connectionInfo);
    }
}

/* The host and port of the ServerUrl given at init. */
EXPORT int32_t ksdk_multiplayer_get_connection_info(void* connectionInfo)
{
    char host[256] = "";
    int port = 80;
    if (!connectionInfo || g_mp_state < MP_CONNECTED ||
        sscanf(str(param(KEY_SERVER_URL)), "%*[^:]://%255[^:/]:%d", host, &port) < 1)
        return RESULT_ERROR;
    ConnectionInfo* info = connectionInfo;
    free(info->hostname);
    info->hostname = strdup(host);
    info->port = port;
    return RESULT_SUCCESS;
}

EXPORT const char* ksdk_multiplayer_connection_info_get_hostname(void* connectionInfo)
{
    return connectionInfo ? ((ConnectionInfo*)connectionInfo)->hostname : NULL;
}

EXPORT int32_t ksdk_multiplayer_connection_info_get_port(void* connectionInfo)
{
    return connectionInfo ? ((ConnectionInfo*)connectionInfo)->port : 0;
}

/* No status list ever arrives. */
EXPORT int32_t ksdk_multiplayer_get_client_statuses(const int64_t* userIds, uint32_t numUserIds)
{
    (void)userIds;
    (void)numUserIds;
    return RESULT_SUCCESS;
}

EXPORT uint32_t ksdk_multiplayer_client_status_list_get_size(void* clientStatusList)
{
    (void)clientStatusList;
    return 0;
}

EXPORT int32_t ksdk_multiplayer_client_status_list_get_client_status(void* clientStatusList, uint32_t index, MultiplayerClientStatus* status)
{
    (void)clientStatusList;
    (void)index;
    (void)status;
    return 0;
}

/* The names of the C# enum members. */
static const char* name_of(const char* const* names, int count, int32_t value)
{
    return value >= 1 && value <= count ? names[value - 1] : NULL;
}

EXPORT const char* ksdk_multiplayer_reason_to_string(int32_t e)
{
    static const char* const names[] = { "None", "CouldNotCreateSocket", "CouldNotFindServer",
        "AuthenticationFailed", "GetHostFailed", "BadSessionKey", "TimedOut", "ReadError",
        "WriteError", "ServerClosedSocket", "ServerUnavailable", "MaintenanceMode",
        "UnsupportedVersion", "MultipleSignIn", "NotConnected", "AlreadyJoined", "JoinInProgress",
        "JoinFailed", "NotJoinedToRoom", "RpcCallFailed" };
    return name_of(names, 20, e);
}

EXPORT const char* ksdk_multiplayer_client_state_to_string(int32_t e)
{
    static const char* const names[] = { "Disconnected", "FindingHost", "FindingHostForUserid",
        "Connecting", "Connected", "Joining", "Joined", "Leaving" };
    return name_of(names, 8, e);
}

EXPORT const char* ksdk_multiplayer_reconnection_state_to_string(int32_t e)
{
    static const char* const names[] = { "Connected", "Reconnecting" };
    return name_of(names, 2, e);
}

EXPORT const char* ksdk_multiplayer_remote_client_state_to_string(int32_t e)
{
    static const char* const names[] = { "Connected", "Disconnected" };
    return name_of(names, 2, e);
}

EXPORT const char* ksdk_multiplayer_invitation_event_type_to_string(int32_t e)
{
    static const char* const names[] = { "MultiplayerInvitationEventInvitationReceived",
        "MultiplayerInvitationEventAcceptingInvitationSucceeded",
        "MultiplayerInvitationEventAcceptingInvitationFailed",
        "MultiplayerInvitationEventInvitationRejected" };
    return name_of(names, 4, e);
}

EXPORT const char* ksdk_multiplayer_client_status_type_to_string(int32_t e)
{
    static const char* const names[] = { "MultiplayerClientStatusConnected",
        "MultiplayerClientStatusDisconnected", "MultiplayerClientStatusUnknown" };
    return name_of(names, 3, e);
}

/* Push notifications: the token goes to the server. */

EXPORT void ksdk_notifications_enable_for_push(void)
{
    g_push_enabled = 1;
}

EXPORT int32_t ksdk_notifications_is_push_supported(void)
{
    return 1;
}

EXPORT int32_t ksdk_notifications_is_push_enabled(void)
{
    return g_push_enabled;
}

EXPORT void ksdk_notifications_send_push_token(const char* token)
{
    sent("push token %s", str(token));
}

/* Avatars: the one given at sign-in, if any. */

EXPORT void ksdk_avatar_request_selectable(void)
{
    if (g_initialized)
        request_done(EV_AVATAR_REQUEST_SELECTABLE_COMPLETED, RESULT_SUCCESS);
}

EXPORT uint32_t ksdk_avatar_get_selectable_count(void)
{
    int32_t current = ksdk_account_get_current();
    return current != -1 && ksdk_account_get_avatar_url(current, NULL) ? 1 : 0;
}

EXPORT const Avatar* ksdk_avatar_get_selectable_by_index(uint32_t avatarIndex)
{
    static Avatar avatar;
    if (avatarIndex >= ksdk_avatar_get_selectable_count())
        return NULL;
    avatar.url = ksdk_account_get_avatar_url(ksdk_account_get_current(), NULL);
    return &avatar;
}

/* Live-ops: none runs. */

EXPORT void ksdk_liveop_cleanup(int64_t eventId)
{
    (void)eventId;
}

EXPORT int32_t ksdk_liveop_is_alive(int64_t eventId)
{
    (void)eventId;
    return 0;
}

/* Media reports are tracked: written to the log. */

EXPORT void ksdk_media_report_event(int32_t event, int32_t positionMs, int32_t orientation)
{
    sent("media event %d at %d ms orientation %d", event, positionMs, orientation);
}

EXPORT void ksdk_media_report_error(uint32_t error)
{
    sent("media error %u", error);
}
