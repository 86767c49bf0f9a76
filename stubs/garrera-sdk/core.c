/* Stand-in for the native Garrera SDK's core: init and term, the app lifecycle, the event queue
 * that ksdk_poll_event drains, the JSON-RPC game server, tracking, logging, hashing and the
 * version. No network is touched: what would go to a server is written as one line to the file
 * named by GARRERA_SDK_LOG (standard error when it is unset). */
#define _GNU_SOURCE
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "standin.h"

#define VERSION "0.0.0-stand-in"

int g_initialized;
static InitParameter g_params[64];
static uint32_t g_param_count;
static int32_t g_last_request;
static int32_t g_log_level = 1;
static char g_install_id[32];

static const char* const config_names[KEY_COUNT] = {
    "ServerUrl", "GarreraAppId", "FacebookAppId", "ClientVersion", "RatkoServerUrl",
    "ServiceBuildVariation", "ServiceWhitelistInstallid", "ProfilePictureSizeHints",
    "AppStoreProducts", "GooglePlayPublicKey", "AbTestNames", "ScreenWidth", "ScreenHeight",
    "SslPemFilePath"
};

/* The JSON-RPC methods the project calls; any other is answered "Method not found". */
static const char* const known_methods[] = {
    "AppClientHealthTracking.trackCrashReport", "AppClientHealthTracking.trackCrashReport2",
    "ResetApi.setLevel", "ResetApi.addHardCurrency", "ResetApi.removeHardCurrency",
    "ResetApi.addItemCount", "ResetApi.removeItemCount", "ResetApi.resetItemsFromItemCategory",
    "ResetApi.addLives", "ResetApi.removeLives", "ResetApi.fillCollaborationContainer",
    "ResetApi.resetCollaborationContainer", NULL
};

char* dup(const char* s)
{
    return s ? strdup(s) : NULL;
}

const char* str(const char* s)
{
    return s ? s : "";
}

void kv_set(KvList* list, const char* key, const char* value)
{
    for (uint32_t i = 0; i < list->count; i++) {
        if (strcmp(list->items[i].key, str(key)) == 0) {
            free((char*)list->items[i].value);
            list->items[i].value = dup(value);
            return;
        }
    }
    list->items = realloc(list->items, (list->count + 1) * sizeof(KeyValuePair));
    list->items[list->count].key = strdup(str(key));
    list->items[list->count].value = dup(value);
    list->count++;
}

const char* kv_get(const KvList* list, const char* key)
{
    for (uint32_t i = 0; i < list->count; i++)
        if (strcmp(list->items[i].key, str(key)) == 0)
            return list->items[i].value;
    return NULL;
}

void kv_clear(KvList* list)
{
    for (uint32_t i = 0; i < list->count; i++) {
        free((char*)list->items[i].key);
        free((char*)list->items[i].value);
    }
    free(list->items);
    list->items = NULL;
    list->count = 0;
}

const char* param(int key)
{
    const char* value = NULL;
    for (uint32_t i = 0; i < g_param_count; i++)
        if (g_params[i].key == key)
            value = g_params[i].value;
    return value;
}

/* One line to the log; line breaks inside the text are written as \n. */
void sent(const char* format, ...)
{
    va_list args;
    char* line = NULL;
    va_start(args, format);
    if (vasprintf(&line, format, args) < 0)
        line = NULL;
    va_end(args);
    if (!line)
        return;
    const char* path = getenv("GARRERA_SDK_LOG");
    FILE* out = path && *path ? fopen(path, "a") : stderr;
    if (out) {
        fputs("garrera-sdk: ", out);
        for (const char* c = line; *c; c++) {
            if (*c == '\n')
                fputs("\\n", out);
            else if (*c != '\r')
                fputc(*c, out);
        }
        fputc('\n', out);
        if (out != stderr)
            fclose(out);
    }
    free(line);
}

/* Events: a queue of blocks the library owns. The block last polled is freed by the next poll. */
typedef struct node { ksdk_event event; struct node* next; } node;
static node *g_head, *g_tail, *g_polled;

static void free_node(node* n)
{
    if (n) {
        free(n->event.data);
        free(n);
    }
}

void queue_event(uint32_t type, const void* payload, size_t size)
{
    node* n = calloc(1, sizeof(node));
    n->event.type = type;
    n->event.data = malloc(size);
    memcpy(n->event.data, payload, size);
    if (g_tail)
        g_tail->next = n;
    else
        g_head = n;
    g_tail = n;
}

static void clear_events(void)
{
    while (g_head) {
        node* next = g_head->next;
        free_node(g_head);
        g_head = next;
    }
    g_tail = NULL;
    free_node(g_polled);
    g_polled = NULL;
}

int32_t next_request(void)
{
    return ++g_last_request;
}

/* A request that completes at once: its id, with the completion queued. */
int32_t request_done(uint32_t type, int32_t result)
{
    RequestCompleted completed = { next_request(), result };
    queue_event(type, &completed, sizeof completed);
    return completed.requestId;
}

EXPORT void* ksdk_poll_event(void)
{
    free_node(g_polled);
    g_polled = g_head;
    if (!g_head)
        return NULL;
    g_head = g_head->next;
    if (!g_head)
        g_tail = NULL;
    return &g_polled->event;
}

EXPORT void* ksdk_free_event(void* e)
{
    if (g_polled && e == &g_polled->event) {
        free_node(g_polled);
        g_polled = NULL;
    }
    return NULL;
}

EXPORT int32_t ksdk_init(const InitParameter* initData, uint32_t size)
{
    if (!initData || size == 0 || size > 64)
        return RESULT_ERROR;
    clear_events();
    for (uint32_t i = 0; i < g_param_count; i++)
        free((char*)g_params[i].value);
    graph_reset();
    service_reset();
    other_reset();
    char* line = NULL;
    size_t length = 0;
    FILE* text = open_memstream(&line, &length);
    fprintf(text, "init version=%s", VERSION);
    for (g_param_count = 0; g_param_count < size; g_param_count++) {
        g_params[g_param_count].key = initData[g_param_count].key;
        g_params[g_param_count].value = dup(initData[g_param_count].value);
        int key = initData[g_param_count].key;
        fprintf(text, " %s=%s", key >= 0 && key < KEY_COUNT ? config_names[key] : "?",
                str(initData[g_param_count].value));
    }
    fclose(text);
    snprintf(g_install_id, sizeof g_install_id, "install-%08x", ksdk_calculate_hash(param(KEY_APP_ID)));
    g_initialized = 1;
    sent("%s", line);
    free(line);
    return RESULT_SUCCESS;
}

EXPORT int32_t ksdk_term(void)
{
    if (!g_initialized)
        return RESULT_ERROR;
    g_initialized = 0;
    clear_events();
    sent("term");
    return RESULT_SUCCESS;
}

EXPORT void ksdk_on_app_start(void) { sent("app start"); }
EXPORT void ksdk_on_app_pause(void) { sent("app pause"); }
EXPORT void ksdk_on_app_resume(void) { sent("app resume"); }
EXPORT void ksdk_on_app_terminate(void) { sent("app terminate"); }

/* Completions are queued when the request is made; nothing arrives later. */
EXPORT void ksdk_update(void)
{
}

EXPORT const char* ksdk_get_version(void)
{
    return VERSION;
}

EXPORT void ksdk_set_log_level(int32_t logLevel)
{
    g_log_level = logLevel;
}

EXPORT void ksdk_log_text(int32_t loglevel, const char* filename, int32_t line, const char* function, const char* text)
{
    if (loglevel >= g_log_level)
        sent("log %d %s:%d %s: %s", loglevel, str(filename), line, str(function), str(text));
}

/* FNV-1a over the bytes of the text. */
EXPORT uint32_t ksdk_calculate_hash(const char* text)
{
    uint32_t hash = 2166136261u;
    for (const char* c = str(text); *c; c++)
        hash = (hash ^ (uint8_t)*c) * 16777619u;
    return hash;
}

EXPORT int32_t ksdk_json_rpc_invoke(const char* method, const char* params)
{
    if (!g_initialized)
        return -1;
    JsonRpcInvokeCompleted completed = { next_request(), JSONRPC_OK, NULL, 0, NULL };
    int known = 0;
    for (int i = 0; known_methods[i]; i++)
        known |= strcmp(known_methods[i], str(method)) == 0;
    if (!known) {
        completed.result = JSONRPC_RPC_ERROR;
        completed.jsonRpcErrorCode = -32601;
        completed.jsonRpcErrorMessage = "Method not found";
    }
    sent("rpc %s %s", str(method), str(params));
    queue_event(EV_JSON_RPC_INVOKE_COMPLETED, &completed, sizeof completed);
    return completed.requestId;
}

EXPORT int32_t ksdk_tracking_track_custom(const char* method, const char* params)
{
    if (!g_initialized)
        return RESULT_ERROR;
    sent("track custom %s %s", str(method), str(params));
    return RESULT_SUCCESS;
}

EXPORT int32_t ksdk_tracking_track_event(const char* data)
{
    if (!g_initialized)
        return RESULT_ERROR;
    sent("track event %s", str(data));
    return RESULT_SUCCESS;
}

EXPORT const char* ksdk_tracking_get_install_id(void)
{
    return g_initialized ? g_install_id : NULL;
}

EXPORT int64_t ksdk_tracking_get_core_user_id(void)
{
    return current_core_user_id();
}

/* A test is one of the AbTestNames given at init (comma separated): the user is in case 1 of it. */
EXPORT uint32_t ksdk_abtests_get_user_ab_case(const char* testName)
{
    const char* names = str(param(KEY_AB_TEST_NAMES));
    size_t length = strlen(str(testName));
    for (const char* at = names; length && (at = strstr(at, testName)); at += length)
        if ((at == names || at[-1] == ',' || at[-1] == ' ') && (at[length] == ',' || at[length] == '\0'))
            return 1;
    return 0;
}
