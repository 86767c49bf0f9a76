/* Stand-in for the native Garrera SDK's service module (in-app messages) and its server. A link
 * the app is opened with (ksdk_on_app_invoked) carries a property message: its extras are the
 * message's properties, and each extra is also a sub-message of it. Resetting the monitor
 * invalidates every message; removing a game button invalidates its message. */
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "standin.h"

#define MAX_SERVICE_MESSAGES 64
#define NULL_MESSAGE_ID 0xFFFFFFFFu

/* ServiceMessageInvalidationReason, ServiceActionUiBehaviour */
enum { REASON_RESET = 1, REASON_REMOVED = 2 };
enum { UI_NONE = 0, UI_CLOSE = 1 };

typedef struct { ServiceMessage message; uint32_t parent; KvList properties; KvList metadata; int valid; } Item;

static Item g_items[MAX_SERVICE_MESSAGES];
static int g_item_count;
static KvList g_properties;
static ServiceResource g_resource;

void service_reset(void)
{
    for (int i = 0; i < g_item_count; i++) {
        kv_clear(&g_items[i].properties);
        kv_clear(&g_items[i].metadata);
    }
    g_item_count = 0;
    kv_clear(&g_properties);
}

static Item* item(uint32_t messageId)
{
    for (int i = 0; i < g_item_count; i++)
        if (g_items[i].message.messageId == messageId && g_items[i].valid)
            return &g_items[i];
    return NULL;
}

static Item* add_item(uint32_t serviceId, uint32_t parent)
{
    if (g_item_count == MAX_SERVICE_MESSAGES)
        return NULL;
    Item* it = &g_items[g_item_count++];
    memset(it, 0, sizeof *it);
    it->message.messageId = (uint32_t)g_item_count;
    it->message.serviceId = serviceId;
    it->parent = parent;
    it->valid = 1;
    return it;
}

/* The event points at the message's own property array, which lives until the next init. */
static void announce(Item* it, uint32_t type, int32_t reason)
{
    ServicePropertyMessage event = { it->message.messageId, it->properties.items, it->properties.count, NULL, 0, reason };
    queue_event(type, &event, type == EV_SERVICE_PROPERTY_MESSAGE_AVAILABLE ? offsetof(ServicePropertyMessage, invalidationReason) : sizeof event);
}

static void invalidate(Item* it, int32_t reason)
{
    it->valid = 0;
    for (int i = 0; i < g_item_count; i++)
        if (g_items[i].parent == it->message.messageId)
            g_items[i].valid = 0;
    announce(it, EV_SERVICE_PROPERTY_MESSAGE_INVALIDATED, reason);
}

EXPORT int32_t ksdk_on_app_invoked(const char* url, const KeyValuePair* extras, uint32_t extrasSize)
{
    if (!g_initialized || !(url && *url))
        return RESULT_ERROR;
    sent("app invoked url=%s extras=%u", url, extrasSize);
    Item* parent = add_item(ksdk_calculate_hash(url), 0);
    if (!parent)
        return RESULT_ERROR;
    for (uint32_t i = 0; i < extrasSize; i++) {
        kv_set(&parent->properties, extras[i].key, extras[i].value);
        Item* sub = add_item(ksdk_calculate_hash(extras[i].key), parent->message.messageId);
        if (sub)
            kv_set(&sub->properties, extras[i].key, extras[i].value);
    }
    announce(parent, EV_SERVICE_PROPERTY_MESSAGE_AVAILABLE, 0);
    return RESULT_SUCCESS;
}

EXPORT int32_t ksdk_service_monitor_reset(void)
{
    for (int i = 0; i < g_item_count; i++)
        if (g_items[i].valid && g_items[i].parent == 0)
            invalidate(&g_items[i], REASON_RESET);
    return RESULT_SUCCESS;
}

/* Announces every valid message again. */
EXPORT int32_t ksdk_service_monitor_request_messages(void)
{
    for (int i = 0; i < g_item_count; i++)
        if (g_items[i].valid && g_items[i].parent == 0)
            announce(&g_items[i], EV_SERVICE_PROPERTY_MESSAGE_AVAILABLE, 0);
    return RESULT_SUCCESS;
}

/* A/B cases come from the init parameters and never change. */
EXPORT int32_t ksdk_service_monitor_request_abtest_sync(void)
{
    return g_initialized ? RESULT_SUCCESS : RESULT_ERROR;
}

/* Whether a message is there to show; context and placement do not narrow it here. */
EXPORT int32_t ksdk_service_process_query(uint32_t context, uint32_t placement)
{
    (void)context;
    (void)placement;
    for (int i = 0; i < g_item_count; i++)
        if (g_items[i].valid && g_items[i].parent == 0)
            return 1;
    return 0;
}

EXPORT int64_t ksdk_service_get_current_server_time(void)
{
    return (int64_t)time(NULL);
}

EXPORT const ServiceMessage* ksdk_service_get_message(uint32_t messageId)
{
    Item* it = item(messageId);
    return it ? &it->message : NULL;
}

EXPORT const ServiceMessage* ksdk_service_get_message_by_service_id(uint32_t serviceId, int32_t provider, const char* providerId)
{
    (void)provider;
    (void)providerId;
    for (int i = 0; i < g_item_count; i++)
        if (g_items[i].valid && g_items[i].message.serviceId == serviceId)
            return &g_items[i].message;
    return NULL;
}

EXPORT uint32_t ksdk_service_get_sub_message_count(uint32_t messageId)
{
    uint32_t count = 0;
    for (int i = 0; i < g_item_count; i++)
        count += g_items[i].valid && g_items[i].parent == messageId;
    return count;
}

EXPORT uint32_t ksdk_service_get_sub_message_by_index(uint32_t messageId, uint32_t index)
{
    for (int i = 0; i < g_item_count; i++)
        if (g_items[i].valid && g_items[i].parent == messageId && index-- == 0)
            return g_items[i].message.messageId;
    return NULL_MESSAGE_ID;
}

EXPORT const char* ksdk_service_get_message_text(uint32_t messageId, const char* textKey)
{
    Item* it = item(messageId);
    return it ? kv_get(&it->properties, textKey) : NULL;
}

/* A resource is a property whose value is the resource's path. */
EXPORT const ServiceResource* ksdk_service_get_message_resource(uint32_t messageId, const char* resourceKey)
{
    g_resource.path = ksdk_service_get_message_text(messageId, resourceKey);
    return g_resource.path ? &g_resource : NULL;
}

EXPORT int32_t ksdk_service_get_message_action_ui_behaviour(uint32_t messageId, const char* actionKey)
{
    (void)actionKey;
    return item(messageId) ? UI_CLOSE : UI_NONE;
}

EXPORT void ksdk_service_set_message_metadata(uint32_t messageId, const char* metadataKey, const char* metadata)
{
    Item* it = item(messageId);
    if (it)
        kv_set(&it->metadata, metadataKey, metadata);
}

EXPORT const char* ksdk_service_get_message_metadata(uint32_t messageId, const char* metadataKey)
{
    Item* it = item(messageId);
    return it ? kv_get(&it->metadata, metadataKey) : NULL;
}

/* What the player did with a message is tracked: written to the log. */
static int32_t tracked(uint32_t messageId, const char* what, const char* detail)
{
    if (!item(messageId))
        return RESULT_ERROR;
    sent("service message %u %s %s", messageId, what, str(detail));
    return RESULT_SUCCESS;
}

EXPORT int32_t ksdk_service_message_displayed(uint32_t messageId, int32_t isIconTouch, int32_t success)
{
    return tracked(messageId, "displayed", isIconTouch ? (success ? "icon ok" : "icon failed") : (success ? "ok" : "failed"));
}

EXPORT int32_t ksdk_service_execute_message_action(uint32_t messageId, const char* actionKey)
{
    return tracked(messageId, "action", actionKey);
}

/* Actions finish as they are executed. */
EXPORT int32_t ksdk_service_is_message_action_executing(uint32_t messageId, const char* actionKey)
{
    (void)messageId;
    (void)actionKey;
    return 0;
}

EXPORT int32_t ksdk_service_message_icon_removed(uint32_t messageId)
{
    return tracked(messageId, "icon removed", NULL);
}

EXPORT int32_t ksdk_service_message_resource_error(uint32_t messageId, int32_t error, const char* resourceKey)
{
    (void)error;
    return tracked(messageId, "resource error", resourceKey);
}

EXPORT const char* ksdk_service_get_property(const char* name)
{
    return kv_get(&g_properties, name);
}

EXPORT void ksdk_service_set_property(const char* name, const char* value)
{
    kv_set(&g_properties, name, value);
}

EXPORT int32_t ksdk_service_is_game_button_available(uint32_t messageId)
{
    return item(messageId) != NULL;
}

EXPORT int32_t ksdk_service_game_button_shown(uint32_t messageId)
{
    return tracked(messageId, "button shown", NULL);
}

EXPORT int32_t ksdk_service_game_button_clicked(uint32_t messageId)
{
    return tracked(messageId, "button clicked", NULL);
}

EXPORT int32_t ksdk_service_game_button_remove(uint32_t messageId)
{
    Item* it = item(messageId);
    if (!it)
        return RESULT_ERROR;
    invalidate(it, REASON_REMOVED);
    return RESULT_SUCCESS;
}
