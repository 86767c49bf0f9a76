/* Stand-in for the native Garrera SDK (libgarrera-sdk.so) and the servers behind it: the
 * declarations its files share. The structs mirror the C# declarations in src/Garrera/Sdk
 * (Structs.cs, SdkEvents.cs, ServiceEvents.generated.cs), the numbers the C# enums. */
#ifndef GARRERA_SDK_STANDIN_H
#define GARRERA_SDK_STANDIN_H

#include <stddef.h>
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

/* Result, JsonRpcResult, Network, NetworkConnectionState, NetworkConnectResult */
enum { RESULT_SUCCESS = 1, RESULT_ERROR = 2 };
enum { JSONRPC_OK = 1, JSONRPC_RPC_ERROR = 2 };
enum { NETWORK_KINGDOM = 1, NETWORK_FACEBOOK = 2 };
enum { STATE_DISCONNECTED = 0, STATE_CONNECTED = 1 };
enum { CONNECT_SUCCESS = 1, CONNECT_FAILED = 2 };
/* ConfigKey */
enum { KEY_SERVER_URL = 0, KEY_APP_ID = 1, KEY_FACEBOOK_APP_ID = 2, KEY_CLIENT_VERSION = 3,
       KEY_APP_STORE_PRODUCTS = 8, KEY_AB_TEST_NAMES = 10, KEY_COUNT = 14 };

/* Event codes (Constants.cs, MultiplayerEventType). */
#define EV_JSON_RPC_INVOKE_COMPLETED 0x0
#define EV_NETWORK_CONNECT_COMPLETED 0x14B5
#define EV_NETWORK_KINGDOM_LOGIN_COMPLETED 0x14B6
#define EV_NETWORK_LOGOUT_COMPLETED 0x14B7
#define EV_NETWORK_CONNECTION_STATUS_UPDATED 0x14B8
#define EV_ACCOUNT_REQUEST_APP_FRIENDS_COMPLETED 0x1388
#define EV_ACCOUNT_REQUEST_CURRENT_COMPLETED 0x1389
#define EV_ACCOUNT_REQUEST_NON_APP_FRIENDS_COMPLETED 0x138A
#define EV_ACCOUNT_QUERY_EMAIL_AVAILABILITY_COMPLETED 0x138D
#define EV_ACCOUNT_VALIDATE_CREDENTIALS_COMPLETED 0x138E
#define EV_ACCOUNT_UPDATE_CREDENTIALS_COMPLETED 0x138F
#define EV_ACCOUNT_SET_DATA_FIELDS_COMPLETED 0x1390
#define EV_ACCOUNT_RETRIEVE_PASSWORD_COMPLETED 0x1391
#define EV_ACCOUNT_ADD_FRIEND_COMPLETED 0x1392
#define EV_ACCOUNT_REMOVE_FRIEND_COMPLETED 0x1393
#define EV_ACCOUNT_REQUEST_USERS_COMPLETED 0x1394
#define EV_AVATAR_REQUEST_SELECTABLE_COMPLETED 0x1518
#define EV_FACEBOOK_EXTEND_PERMISSIONS_COMPLETED 0x157C
#define EV_MESSAGES_REQUEST_MESSAGES_COMPLETED 0x1450
#define EV_MESSAGES_SEND_MESSAGE_COMPLETED 0x1451
#define EV_MESSAGES_SEND_APP_INVITE_COMPLETED 0x1452
#define EV_STORE_REQUEST_PRODUCTS 0x29A
#define EV_STORE_PURCHASE 0x29B
#define EV_SERVICE_PROPERTY_MESSAGE_AVAILABLE 0x7D0
#define EV_SERVICE_PROPERTY_MESSAGE_INVALIDATED 0x7D1
#define EV_GIFTING_CHECK_CLAIM_GIFT_ALLOWED_COMPLETED 0x963

typedef struct { int32_t key; const char* value; } InitParameter;
typedef struct { const char* key; const char* value; } KeyValuePair;
typedef struct { int32_t accountId; int64_t coreUserId; } AccountData;
typedef struct { uint32_t messageId; int32_t messageType; uint64_t timestamp; } MessagesIncoming;
typedef struct { int32_t connectionState; int32_t network; } NetworkConnectionStatus;
typedef struct { const char* email; } AccountCredentials;
typedef struct { int32_t field; const char* value; } AccountKingdomDataFieldValue;
typedef struct { uint32_t claimId; } GiftingGiftInfo;
typedef struct { const char* type; const char* data; } MessagesOutgoing;
typedef struct { const char* message; } MessagesAppInvite;
typedef struct { int64_t userId; int32_t status; } MultiplayerClientStatus;
typedef struct { const char* name; } MultiplayerRoomDiscriminator;
typedef struct { uint32_t messageId; uint32_t serviceId; } ServiceMessage;
typedef struct { const char* path; } ServiceResource;
typedef struct { const char* path; } ServiceAsset;
typedef struct { const char* url; } Avatar;

#pragma pack(push, 1)
/* The block ksdk_poll_event returns: the payload pointer sits right after the type, at +4. */
typedef struct { uint32_t type; void* data; } ksdk_event;
/* The payload of every plain completion: the request id and its result. */
typedef struct { int32_t requestId; int32_t result; } RequestCompleted;
typedef struct { int32_t requestId; int32_t result; int32_t newMessageCount; } RequestMessagesCompleted;
typedef struct { int32_t requestId; int32_t result; const char* responseData; int32_t jsonRpcErrorCode;
                 const char* jsonRpcErrorMessage; } JsonRpcInvokeCompleted;
typedef struct { uint32_t messageId; const KeyValuePair* propertyArray; uint32_t propertyCount;
                 const ServiceAsset* assetArray; uint32_t assetCount; int32_t invalidationReason; } ServicePropertyMessage;
#pragma pack(pop)

/* A list of owned key/value strings. */
typedef struct { KeyValuePair* items; uint32_t count; } KvList;
void kv_set(KvList* list, const char* key, const char* value);
const char* kv_get(const KvList* list, const char* key);
void kv_clear(KvList* list);

/* core.c */
extern int g_initialized;
const char* param(int key);
char* dup(const char* s);
const char* str(const char* s);
void sent(const char* format, ...) __attribute__((format(printf, 1, 2)));
int32_t next_request(void);
void queue_event(uint32_t type, const void* payload, size_t size);
int32_t request_done(uint32_t type, int32_t result);
EXPORT uint32_t ksdk_calculate_hash(const char* text);
EXPORT int32_t ksdk_account_get_current(void);
EXPORT const char* ksdk_account_get_avatar_url(int32_t accountId, const char* sizeHint);

/* graph.c, service.c, other.c */
int64_t current_core_user_id(void);
void graph_reset(void);
void service_reset(void);
void other_reset(void);

#endif
