/* Stand-in for the native Garrera SDK's social graph and the servers behind it: sign-in (a local
 * account made from what was given), accounts and friends, graph messages and Facebook
 * permissions. The sign-in service's credential checks are plain answers: credentials are valid,
 * e-mails are free, a password reminder is sent; nothing is stored. A message sent to the
 * signed-in account lands in its own inbox; anything else that would go to a server is written to
 * the log. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "standin.h"

#define MAX_ACCOUNTS 64
#define MAX_MESSAGES 64

/* AccountFlag, AccountRelationship, MessagesType */
enum { FLAG_APP_USER = 1, FLAG_NON_FRIEND_USER = 4 };
enum { RELATION_UNKNOWN = 0, RELATION_SELF = 1, RELATION_FRIEND = 2 };
enum { MESSAGE_APP_MESSAGE = 1 };

typedef struct { AccountData data; uint32_t flags; int32_t relationship; char* avatarUrl; } Account;
typedef struct { MessagesIncoming incoming; int32_t sender; char* type; char* data; int fresh; } Message;

static Account g_accounts[MAX_ACCOUNTS];
static int g_account_count;
static Account* g_current;
static NetworkConnectionStatus g_status;
static Message g_inbox[MAX_MESSAGES];
static int g_message_count;
static uint32_t g_last_message_id;
static int32_t g_permissions[8];
static int g_permission_count;
static void (*g_friendly_name_provider)(int64_t, const char*, const char*, char*, uint32_t);

void graph_reset(void)
{
    for (int i = 0; i < g_account_count; i++)
        free(g_accounts[i].avatarUrl);
    for (int i = 0; i < g_message_count; i++) {
        free(g_inbox[i].type);
        free(g_inbox[i].data);
    }
    g_account_count = g_message_count = g_permission_count = 0;
    g_current = NULL;
    g_status.connectionState = STATE_DISCONNECTED;
    g_status.network = 0;
}

static int connected(void)
{
    return g_initialized && g_status.connectionState == STATE_CONNECTED;
}

int64_t current_core_user_id(void)
{
    return g_current ? g_current->data.coreUserId : 0;
}

static Account* account(int32_t accountId)
{
    for (int i = 0; i < g_account_count; i++)
        if (g_accounts[i].data.accountId == accountId)
            return &g_accounts[i];
    return NULL;
}

static Account* account_of_user(int64_t coreUserId)
{
    for (int i = 0; i < g_account_count; i++)
        if (g_accounts[i].data.coreUserId == coreUserId)
            return &g_accounts[i];
    return NULL;
}

static Account* add_account(int64_t coreUserId, uint32_t flags, int32_t relationship)
{
    Account* a = account_of_user(coreUserId);
    if (!a && g_account_count < MAX_ACCOUNTS) {
        a = &g_accounts[g_account_count++];
        memset(a, 0, sizeof *a);
        a->data.accountId = g_account_count;
        a->data.coreUserId = coreUserId;
    }
    if (a) {
        a->flags = flags;
        a->relationship = relationship;
    }
    return a;
}

static void status_updated(void)
{
    queue_event(EV_NETWORK_CONNECTION_STATUS_UPDATED, &g_status, sizeof g_status);
}

static void sign_in(int32_t network, int64_t coreUserId, const char* avatarUrl)
{
    if (g_current)
        g_current->relationship = RELATION_UNKNOWN;
    g_current = add_account(coreUserId, 0, RELATION_SELF);
    free(g_current->avatarUrl);
    g_current->avatarUrl = dup(avatarUrl);
    g_status.connectionState = STATE_CONNECTED;
    g_status.network = network;
    sent("sign in network=%d coreUserId=%lld", network, (long long)coreUserId);
    status_updated();
}

/* Facebook needs the FacebookAppId given at init; the account is made from the network. */
EXPORT int32_t ksdk_network_connect(int32_t network)
{
    const char* facebook = param(KEY_FACEBOOK_APP_ID);
    if (!g_initialized || (network != NETWORK_KINGDOM && network != NETWORK_FACEBOOK) ||
        (network == NETWORK_FACEBOOK && !(facebook && *facebook)))
        return -1;
    char name[64];
    snprintf(name, sizeof name, "%s/%d", str(param(KEY_APP_ID)), network);
    sign_in(network, ksdk_calculate_hash(name), NULL);
    RequestCompleted completed = { next_request(), CONNECT_SUCCESS };
    queue_event(EV_NETWORK_CONNECT_COMPLETED, &completed, sizeof completed);
    return completed.requestId;
}

/* The account is the one of the e-mail; an empty e-mail fails. */
EXPORT int32_t ksdk_network_kingdom_login(const char* email, const char* password, const char* name, const char* avatarurl)
{
    if (!g_initialized)
        return -1;
    (void)password;
    int ok = email && *email;
    if (ok) {
        sent("kingdom login email=%s name=%s", email, str(name));
        sign_in(NETWORK_KINGDOM, ksdk_calculate_hash(email), avatarurl);
    }
    return request_done(EV_NETWORK_KINGDOM_LOGIN_COMPLETED, ok ? CONNECT_SUCCESS : CONNECT_FAILED);
}

EXPORT int32_t ksdk_network_logout(void)
{
    if (!connected())
        return -1;
    g_current = NULL;
    g_status.connectionState = STATE_DISCONNECTED;
    sent("logout");
    status_updated();
    return request_done(EV_NETWORK_LOGOUT_COMPLETED, RESULT_SUCCESS);
}

EXPORT int32_t ksdk_network_disconnect(void)
{
    if (!connected())
        return 0;
    g_status.connectionState = STATE_DISCONNECTED;
    status_updated();
    return 1;
}

EXPORT NetworkConnectionStatus ksdk_network_get_connection_status(void)
{
    return g_status;
}

EXPORT int32_t ksdk_network_has_capability(int32_t capability)
{
    (void)capability;
    return connected();
}

EXPORT int32_t ksdk_network_set_auto_connect_retries(int32_t enabled)
{
    (void)enabled;
    return g_initialized ? RESULT_SUCCESS : RESULT_ERROR;
}

/* Account requests need a signed-in connection; -1 otherwise. */
static int32_t graph_request(uint32_t type, int32_t result)
{
    return connected() ? request_done(type, result) : -1;
}

EXPORT int32_t ksdk_account_request_current(void)
{
    return graph_request(EV_ACCOUNT_REQUEST_CURRENT_COMPLETED, RESULT_SUCCESS);
}

EXPORT int32_t ksdk_account_request_app_friends(void)
{
    return graph_request(EV_ACCOUNT_REQUEST_APP_FRIENDS_COMPLETED, RESULT_SUCCESS);
}

EXPORT int32_t ksdk_account_request_non_app_friends(void)
{
    return graph_request(EV_ACCOUNT_REQUEST_NON_APP_FRIENDS_COMPLETED, RESULT_SUCCESS);
}

/* Users not known yet become app users who are not friends. */
EXPORT int32_t ksdk_account_request_users(const int64_t* coreUserIds, uint32_t numCoreUserIds)
{
    if (!connected())
        return -1;
    for (uint32_t i = 0; i < numCoreUserIds; i++)
        if (!account_of_user(coreUserIds[i]))
            add_account(coreUserIds[i], FLAG_APP_USER | FLAG_NON_FRIEND_USER, RELATION_UNKNOWN);
    return request_done(EV_ACCOUNT_REQUEST_USERS_COMPLETED, RESULT_SUCCESS);
}

/* A mask of 0 selects every account, any other the accounts with one of its flags. */
static int selected(const Account* a, uint32_t mask)
{
    return mask == 0 || (a->flags & mask);
}

EXPORT uint32_t ksdk_account_get_count(uint32_t userFlagMask)
{
    uint32_t count = 0;
    for (int i = 0; i < g_account_count; i++)
        count += selected(&g_accounts[i], userFlagMask);
    return count;
}

EXPORT int32_t ksdk_account_get_id_by_index(uint32_t index, uint32_t userFlagMask)
{
    for (int i = 0; i < g_account_count; i++)
        if (selected(&g_accounts[i], userFlagMask) && index-- == 0)
            return g_accounts[i].data.accountId;
    return -1;
}

EXPORT int32_t ksdk_account_get_current(void)
{
    return g_current ? g_current->data.accountId : -1;
}

EXPORT const AccountData* ksdk_account_get_data(int32_t accountId)
{
    Account* a = account(accountId);
    return a ? &a->data : NULL;
}

EXPORT const AccountData* ksdk_account_get_data_by_core_user_id(int64_t coreUserId)
{
    Account* a = account_of_user(coreUserId);
    return a ? &a->data : NULL;
}

EXPORT int32_t ksdk_account_get_relationship(int32_t accountId)
{
    Account* a = account(accountId);
    return a ? a->relationship : RELATION_UNKNOWN;
}

EXPORT const char* ksdk_account_get_avatar_url(int32_t accountId, const char* sizeHint)
{
    (void)sizeHint;
    Account* a = account(accountId);
    return a ? a->avatarUrl : NULL;
}

/* AccountValidateCredentialsResult: Valid = 1. */
EXPORT int32_t ksdk_account_validate_credentials(const char* email, const char* password)
{
    (void)email;
    (void)password;
    return g_initialized ? request_done(EV_ACCOUNT_VALIDATE_CREDENTIALS_COMPLETED, 1) : -1;
}

EXPORT int32_t ksdk_account_kingdom_update_credentials(const char* email, const char* password)
{
    (void)password;
    if (!connected())
        return -1;
    sent("update credentials email=%s", str(email));
    return request_done(EV_ACCOUNT_UPDATE_CREDENTIALS_COMPLETED, RESULT_SUCCESS);
}

EXPORT const AccountCredentials* ksdk_account_get_credentials(void)
{
    return NULL;
}

/* AccountKingdomDataField: the password (5) is not written to the log. */
EXPORT int32_t ksdk_account_kingdom_set_data_fields(const AccountKingdomDataFieldValue* dataFields, uint32_t numDataFields)
{
    if (!connected())
        return -1;
    for (uint32_t i = 0; i < numDataFields; i++)
        sent("set data field %d=%s", dataFields[i].field, dataFields[i].field == 5 ? "***" : str(dataFields[i].value));
    return request_done(EV_ACCOUNT_SET_DATA_FIELDS_COMPLETED, RESULT_SUCCESS);
}

/* AccountKingdomRetrievePasswordResult: EmailSent = 1. */
EXPORT int32_t ksdk_account_kingdom_retrieve_password(const char* email)
{
    (void)email;
    return g_initialized ? request_done(EV_ACCOUNT_RETRIEVE_PASSWORD_COMPLETED, 1) : -1;
}

EXPORT int32_t ksdk_account_query_email_availability(const char* email)
{
    (void)email;
    return g_initialized ? request_done(EV_ACCOUNT_QUERY_EMAIL_AVAILABILITY_COMPLETED, RESULT_SUCCESS) : -1;
}

EXPORT int32_t ksdk_account_add_friend(int64_t coreUserId, int32_t medium, const char* details)
{
    if (!connected() || coreUserId == current_core_user_id())
        return -1;
    int ok = add_account(coreUserId, FLAG_APP_USER, RELATION_FRIEND) != NULL;
    sent("add friend coreUserId=%lld medium=%d details=%s", (long long)coreUserId, medium, str(details));
    return request_done(EV_ACCOUNT_ADD_FRIEND_COMPLETED, ok ? RESULT_SUCCESS : RESULT_ERROR);
}

EXPORT int32_t ksdk_account_remove_friend(int64_t coreUserId, int32_t reason, int32_t medium, const char* details)
{
    if (!connected())
        return -1;
    Account* a = account_of_user(coreUserId);
    int ok = a && a->relationship == RELATION_FRIEND;
    if (ok)
        add_account(coreUserId, FLAG_APP_USER | FLAG_NON_FRIEND_USER, RELATION_UNKNOWN);
    sent("remove friend coreUserId=%lld reason=%d medium=%d details=%s", (long long)coreUserId, reason, medium, str(details));
    return request_done(EV_ACCOUNT_REMOVE_FRIEND_COMPLETED, ok ? RESULT_SUCCESS : RESULT_ERROR);
}

/* Kept; the stand-in has no names to ask it for. */
EXPORT void ksdk_account_set_friendly_name_provider(void (*providerFunc)(int64_t, const char*, const char*, char*, uint32_t))
{
    g_friendly_name_provider = providerFunc;
}

static Message* message(uint32_t messageId)
{
    for (int i = 0; i < g_message_count; i++)
        if (g_inbox[i].incoming.messageId == messageId)
            return &g_inbox[i];
    return NULL;
}

EXPORT int32_t ksdk_messages_send_message(const MessagesOutgoing* outgoing, const int32_t* recipients, uint32_t numRecipients)
{
    if (!connected())
        return -1;
    int32_t result = numRecipients ? RESULT_SUCCESS : RESULT_ERROR;
    for (uint32_t i = 0; i < numRecipients; i++) {
        Account* to = account(recipients[i]);
        if (!to) {
            result = RESULT_ERROR;
            continue;
        }
        sent("message to=%lld type=%s data=%s", (long long)to->data.coreUserId, str(outgoing->type), str(outgoing->data));
        if (to == g_current && g_message_count < MAX_MESSAGES) {
            Message* m = &g_inbox[g_message_count++];
            m->incoming.messageId = ++g_last_message_id;
            m->incoming.messageType = MESSAGE_APP_MESSAGE;
            m->incoming.timestamp = (uint64_t)time(NULL);
            m->sender = g_current->data.accountId;
            m->type = dup(outgoing->type);
            m->data = dup(outgoing->data);
            m->fresh = 1;
        }
    }
    return request_done(EV_MESSAGES_SEND_MESSAGE_COMPLETED, result);
}

EXPORT int32_t ksdk_messages_send_app_invite(const MessagesAppInvite* appInvite, const KeyValuePair* extras, uint32_t numExtras)
{
    if (!connected())
        return -1;
    sent("app invite message=%s extras=%u", str(appInvite->message), numExtras);
    (void)extras;
    return request_done(EV_MESSAGES_SEND_APP_INVITE_COMPLETED, RESULT_SUCCESS);
}

/* The new message count is the number of messages that arrived since the last request. */
EXPORT int32_t ksdk_messages_request_messages(void)
{
    if (!connected())
        return -1;
    RequestMessagesCompleted completed = { next_request(), RESULT_SUCCESS, 0 };
    for (int i = 0; i < g_message_count; i++) {
        completed.newMessageCount += g_inbox[i].fresh;
        g_inbox[i].fresh = 0;
    }
    queue_event(EV_MESSAGES_REQUEST_MESSAGES_COMPLETED, &completed, sizeof completed);
    return completed.requestId;
}

EXPORT uint32_t ksdk_messages_get_message_count(int32_t messageType)
{
    uint32_t count = 0;
    for (int i = 0; i < g_message_count; i++)
        count += g_inbox[i].incoming.messageType == messageType;
    return count;
}

EXPORT const MessagesIncoming* ksdk_messages_get_message_by_index(uint32_t index, int32_t messageType)
{
    for (int i = 0; i < g_message_count; i++)
        if (g_inbox[i].incoming.messageType == messageType && index-- == 0)
            return &g_inbox[i].incoming;
    return NULL;
}

EXPORT int32_t ksdk_messages_delete_message(uint32_t messageId)
{
    Message* m = message(messageId);
    if (!m)
        return RESULT_ERROR;
    free(m->type);
    free(m->data);
    *m = g_inbox[--g_message_count];
    return RESULT_SUCCESS;
}

EXPORT int32_t ksdk_messages_get_message_sender(uint32_t messageId)
{
    Message* m = message(messageId);
    return m ? m->sender : -1;
}

EXPORT const char* ksdk_messages_get_message_type(uint32_t messageId)
{
    Message* m = message(messageId);
    return m ? m->type : NULL;
}

EXPORT const char* ksdk_messages_get_message_data(uint32_t messageId)
{
    Message* m = message(messageId);
    return m ? m->data : NULL;
}

/* Messages carry no extras here. */
EXPORT const char* ksdk_messages_get_message_extra(uint32_t messageId, const char* key)
{
    (void)messageId;
    (void)key;
    return NULL;
}

EXPORT int32_t ksdk_messages_can_send_message_to(int32_t recipient)
{
    return connected() && account(recipient) != NULL;
}

EXPORT int32_t ksdk_facebook_has_permission(int32_t permission)
{
    for (int i = 0; i < g_permission_count; i++)
        if (g_permissions[i] == permission)
            return 1;
    return 0;
}

/* Granted only to an account signed in with Facebook. */
EXPORT int32_t ksdk_facebook_extend_permissions(const int32_t* permissions, uint32_t size)
{
    if (!g_initialized)
        return -1;
    int facebook = connected() && g_status.network == NETWORK_FACEBOOK;
    for (uint32_t i = 0; facebook && i < size && g_permission_count < 8; i++)
        g_permissions[g_permission_count++] = permissions[i];
    return request_done(EV_FACEBOOK_EXTEND_PERMISSIONS_COMPLETED, facebook ? RESULT_SUCCESS : RESULT_ERROR);
}
