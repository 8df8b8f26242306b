/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * internals.c: engine internals a caller may reach (BASS module and stream handles, feature enabling,
 * storing the sound on a temp file), plus small helpers shared by tracksboard.c, tags.c and transfers.c
 * (a key/value store for the values the views and tags keep, and spawning Debian programs). */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <spawn.h>
#include <signal.h>
#include <fcntl.h>
#include <unistd.h>
#include <sys/wait.h>
#include <errno.h>
#include "engine.h"

extern char **environ;

/* ---------------- key/value store (hidden helper shared with tracksboard.c) ---------------- */

typedef struct kv { char *key; void *val; size_t len; struct kv *next; } kv;

kv *kv_find(kv **h, const char *key)
{
    for (kv *k = *h; k; k = k->next) if (!strcmp(k->key, key)) return k;
    return NULL;
}

void kv_set(kv **h, const char *key, const void *val, size_t len)
{
    kv *k = kv_find(h, key);
    if (!k) { k = calloc(1, sizeof *k); k->key = dj_strdup(key); k->next = *h; *h = k; }
    free(k->val);
    k->val = malloc(len + 1); memcpy(k->val, val, len); ((char *)k->val)[len] = 0; k->len = len;
}

void kv_set_str(kv **h, const char *key, const char *s) { kv_set(h, key, s ? s : "", s ? strlen(s) : 0); }

const char *kv_str(kv **h, const char *key)
{
    kv *k = kv_find(h, key);
    return k ? (const char *)k->val : NULL;
}

/* copies the stored bytes into dst (at most len); 1 if found */
int kv_get(kv **h, const char *key, void *dst, size_t len)
{
    kv *k = kv_find(h, key);
    if (!k || !dst) return 0;
    memcpy(dst, k->val, k->len < len ? k->len : len);
    return 1;
}

/* removes the keys starting with prefix */
void kv_del_prefix(kv **h, const char *prefix)
{
    size_t n = strlen(prefix);
    while (*h) {
        kv *k = *h;
        if (!strncmp(k->key, prefix, n)) { *h = k->next; free(k->key); free(k->val); free(k); }
        else h = &k->next;
    }
}

void kv_clear(kv **h) { kv_del_prefix(h, ""); }

static int kv_match(const kv *k, const char *prefix, const char *suffix)
{
    size_t l = strlen(k->key), ls = strlen(suffix);
    return !strncmp(k->key, prefix, strlen(prefix)) && l >= ls && !strcmp(k->key + l - ls, suffix);
}

/* number of keys with the prefix and suffix, and the n-th of them (in the order they were first set) */
int kv_count(kv **h, const char *prefix, const char *suffix)
{
    int n = 0;
    for (kv *k = *h; k; k = k->next) n += kv_match(k, prefix, suffix);
    return n;
}

const char *kv_nth_key(kv **h, const char *prefix, const char *suffix, int n)
{
    int total = kv_count(h, prefix, suffix), i = 0;
    for (kv *k = *h; k; k = k->next)                       /* the list is newest first */
        if (kv_match(k, prefix, suffix) && total - 1 - i++ == n) return k->key;
    return NULL;
}

/* renames the keys starting with from to start with to */
void kv_rename_prefix(kv **h, const char *from, const char *to)
{
    size_t n = strlen(from);
    for (kv *k = *h; k; k = k->next)
        if (!strncmp(k->key, from, n)) {
            size_t l = strlen(to) + strlen(k->key + n) + 1;
            char *nk = malloc(l); snprintf(nk, l, "%s%s", to, k->key + n);
            free(k->key); k->key = nk;
        }
}

/* ---------------- BASS handles, features ---------------- */

#define BASS_MODULE_HANDLE_BASE  0x4A0000
#define BASS_STREAM_HANDLE_BASE  0x5B0000

DJ_EXPORT int16_t djGetBassModule(int16_t nModule, int32_t *hModule)
{
    /* enumBassModules: 0..15, 17, 18 */
    if (nModule < 0 || nModule > 18 || nModule == 16) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    if (hModule) *hModule = BASS_MODULE_HANDLE_BASE + nModule;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGetBassStream(int16_t nPlayer, int32_t *hStream)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    if (hStream) *hStream = BASS_STREAM_HANDLE_BASE + e->index;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djBassPluginStreamCreateFunc(const uint16_t *szPluginPathname, const uint16_t *szFuncName, int16_t nType)
{
    /* BASS plug-ins are Windows DLLs */
    return dj_err(NULL, ERR_NOT_SUPPORTED);
}

DJ_EXPORT int16_t djLasciaAndare(int16_t nFeature, int32_t nUserIdentifier)
{
    if (nFeature < 0 || nFeature >= 32) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    return dj_err(NULL, ERR_NOERROR);
}

/* ---------------- the sound in memory on a temp file ---------------- */

DJ_EXPORT int16_t djEditorStoreMemoryOnTempFile(const uint16_t *strPathname)
{
    /* no editor is given: the sound of the editor last addressed */
    dj_editor *e = g_dj_current_editor >= 0 ? editor_get(g_dj_current_editor) : NULL;
    if (!e || !e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    char *path = utf16_to_utf8(strPathname);
    if (!path || !*path) { free(path); return dj_err(e, ERR_CANNOT_CREATE_FILE); }
    dj_encoding enc = { ENCODING_FORMAT_WAV, -1, 0, -1 };
    LOCK(e);
    int r = snd_save_file(&e->snd, path, &enc, e->snd.bits > 0 ? e->snd.bits : 16);
    UNLOCK(e);
    free(path);
    return dj_err(e, r);
}
