/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * tags.c: the tags of a sound file (job 19), engine-wide for the file last analysed. libsndfile's string
 * metadata (title, artist, album, comment, date, track number, genre, copyright, software) is read from and
 * written to the file for the families it reaches: WAV LIST/INFO, FLAC and OGG Vorbis comments, and the
 * common fields of any format libsndfile writes strings to. The other families (ID3v1/v2, APE, Lyrics3,
 * WMA, MP4, BWF bext/cart, pictures...) keep the values set for the analysed file and hand them back;
 * their SaveChanges answers ERR_NOT_SUPPORTED. The part after "kept values" is generated from the C#
 * declarations: each getter reads what its setter or adder stored. */
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdio.h>
#include <stdarg.h>
#include <ctype.h>
#include <unistd.h>
#include <sndfile.h>
#include "engine.h"

/* helpers of internals.c */
typedef struct i7_kv i7_kv;
void i7_kv_set(i7_kv **h, const char *key, const void *val, size_t len);
void i7_kv_set_str(i7_kv **h, const char *key, const char *s);
const char *i7_kv_str(i7_kv **h, const char *key);
int  i7_kv_get(i7_kv **h, const char *key, void *dst, size_t len);
void i7_kv_del_prefix(i7_kv **h, const char *prefix);
void i7_kv_clear(i7_kv **h);
int  i7_kv_count(i7_kv **h, const char *prefix, const char *suffix);
const char *i7_kv_nth_key(i7_kv **h, const char *prefix, const char *suffix, int n);
void i7_kv_rename_prefix(i7_kv **h, const char *from, const char *to);

/* enumTagAvailable */
enum { TAG_FLAG_ID3V1 = 1, TAG_FLAG_ID3V2 = 2, TAG_FLAG_LYRICS3 = 4, TAG_FLAG_OGG = 8, TAG_FLAG_WMA = 16, TAG_FLAG_MP4 = 32,
       TAG_FLAG_APE = 64, TAG_FLAG_WAV_CART = 128, TAG_FLAG_FLAC = 256, TAG_FLAG_WAV_BEXT = 512, TAG_FLAG_WAV_LIST_INFO = 1024 };

static pthread_mutex_t g_tag_lock = PTHREAD_MUTEX_INITIALIZER;
static i7_kv *g_tag_kv;          /* the values of the analysed file, by key "<Family><Object>|<ids>:<field>" */
static char *g_tag_path;         /* the analysed file */
static int g_tag_major;          /* its libsndfile major format (0: libsndfile can't read it) */

#define TAG_LOCK()   pthread_mutex_lock(&g_tag_lock)
#define TAG_UNLOCK() pthread_mutex_unlock(&g_tag_lock)
#define TAG_RET(r)   do { int r_ = (r); TAG_UNLOCK(); return dj_err(NULL, r_); } while (0)

/* the libsndfile strings and where each family keeps them */
static const struct { int sf; int common; const char *info, *vorbis, *id3v2; } g_map[] = {
    { SF_STR_TITLE,       0, "INAM", "TITLE",       "TIT2" },
    { SF_STR_ARTIST,      1, "IART", "ARTIST",      "TPE1" },
    { SF_STR_ALBUM,       2, "IPRD", "ALBUM",       "TALB" },
    { SF_STR_DATE,        3, "ICRD", "DATE",        "TDRC" },
    { SF_STR_COMMENT,     4, "ICMT", "COMMENT",     NULL },
    { SF_STR_TRACKNUMBER, 5, "ITRK", "TRACKNUMBER", "TRCK" },
    { SF_STR_GENRE,       7, "IGNR", "GENRE",       "TCON" },
    { SF_STR_COPYRIGHT,   9, "ICOP", "COPYRIGHT",   "TCOP" },
    { SF_STR_SOFTWARE,   -1, "ISFT", "ENCODER",     "TSSE" },
    { SF_STR_LICENSE,    -1, NULL,   "LICENSE",     NULL },
};
#define NMAP ((int)(sizeof g_map / sizeof g_map[0]))

/* enumOggFrames -> Vorbis comment names */
static const char *const g_ogg_fields[] = { "ALBUM", "ARTIST", "COMMENT", "CONTACT", "COPYRIGHT", "DATE", "DESCRIPTION", "GENRE",
    "ISRC", "LICENSE", "LOCATION", "ORGANIZATION", "PERFORMER", "TITLE", "TRACKNUMBER", "VENDOR", "VERSION" };

static int is_wav(int major) { return major == SF_FORMAT_WAV || major == SF_FORMAT_WAVEX || major == SF_FORMAT_RF64; }

/* the key a family keeps the i-th libsndfile string under, for the analysed file (NULL: none) */
static const char *family_key(int i, char *k, size_t n)
{
    if (is_wav(g_tag_major) && g_map[i].info) snprintf(k, n, "WAVListInfoChunkTextField|%s:$", g_map[i].info);
    else if (g_tag_major == SF_FORMAT_FLAC) snprintf(k, n, "FLACUserField|%s:$", g_map[i].vorbis);
    else if (g_tag_major == SF_FORMAT_OGG) snprintf(k, n, "OGGUserField|%s:$", g_map[i].vorbis);
    else if (g_tag_major == SF_FORMAT_MPEG && g_map[i].id3v2) snprintf(k, n, "ID3V2TextFrame|%s:$", g_map[i].id3v2);
    else return NULL;
    return k;
}

static int put_text(const char *s, uint16_t *buf, int32_t *len)
{
    int need = utf8_to_utf16_buf(s ? s : "", NULL, 0);
    if (buf && len && *len > 0) utf8_to_utf16_buf(s ? s : "", buf, *len);
    if (len) *len = need;
    return ERR_NOERROR;
}

static void set_text(const char *key, const uint16_t *text)
{
    char *t = utf16_to_utf8(text);
    i7_kv_set_str(&g_tag_kv, key, t ? t : "");
    free(t);
}

static char *upper(const uint16_t *s)
{
    char *u = utf16_to_utf8(s);
    for (char *p = u; p && *p; p++) *p = (char)toupper((unsigned char)*p);
    return u;
}

/* ---------------- analysis ---------------- */

static int analyze(const char *path)
{
    i7_kv_clear(&g_tag_kv);
    free(g_tag_path); g_tag_path = NULL; g_tag_major = 0;
    if (!path || access(path, R_OK) != 0) return ERR_INVALID_FILE;
    g_tag_path = dj_strdup(path);
    SF_INFO info; memset(&info, 0, sizeof info);
    SNDFILE *sf = sf_open(path, SFM_READ, &info);
    if (!sf) return 0;                                             /* no family libsndfile reaches: nothing found */
    g_tag_major = info.format & SF_FORMAT_TYPEMASK;
    int any = 0;
    char k[128];
    for (int i = 0; i < NMAP; i++) {
        const char *v = sf_get_string(sf, g_map[i].sf);
        if (!v || !*v) continue;
        any = 1;
        if (g_map[i].common >= 0) { snprintf(k, sizeof k, "Common|%d:$", g_map[i].common); i7_kv_set_str(&g_tag_kv, k, v); }
        if (family_key(i, k, sizeof k)) i7_kv_set_str(&g_tag_kv, k, v);
    }
    sf_close(sf);
    if (!any) return 0;
    return is_wav(g_tag_major) ? TAG_FLAG_WAV_LIST_INFO : g_tag_major == SF_FORMAT_FLAC ? TAG_FLAG_FLAC
         : g_tag_major == SF_FORMAT_OGG ? TAG_FLAG_OGG : g_tag_major == SF_FORMAT_MPEG ? TAG_FLAG_ID3V2 : 0;
}

DJ_EXPORT int16_t djTagsAnalyzeFile(const uint16_t *strPathname)
{
    char *p = utf16_to_utf8(strPathname);
    TAG_LOCK();
    int r = analyze(p);
    free(p);
    TAG_RET(r);
}

DJ_EXPORT int16_t djTagsAnalyzeFromEditor(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->loaded || !e->pathname || !*e->pathname) return dj_err(e, ERR_SOUND_NOT_LOADED);
    TAG_LOCK();
    int r = analyze(e->pathname);
    TAG_UNLOCK();
    return dj_err(e, r);
}

/* ---------------- common fields ---------------- */

DJ_EXPORT int16_t djTagsGetCommonField(int16_t nTagField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    if (nTagField < 0 || nTagField > 11) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    char k[64]; snprintf(k, sizeof k, "Common|%d:$", nTagField);
    TAG_LOCK();
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, k), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djTagsSetCommonField(int16_t nTagField, const uint16_t *szText)
{
    if (nTagField < 0 || nTagField > 11) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    char k[128]; snprintf(k, sizeof k, "Common|%d:$", nTagField);
    TAG_LOCK();
    if (!g_tag_path) TAG_RET(ERR_NOT_INITIALIZED);
    set_text(k, szText);
    for (int i = 0; i < NMAP; i++)                                  /* and in the file's own family */
        if (g_map[i].common == nTagField && family_key(i, k, sizeof k)) set_text(k, szText);
    TAG_RET(ERR_NOERROR);
}

/* ---------------- writing with libsndfile ---------------- */

/* rewrites the analysed file with the strings its family keeps (the common fields where it keeps none) */
static int save_strings(void)
{
    if (!g_tag_path) return ERR_NOT_INITIALIZED;
    int fam = is_wav(g_tag_major) || g_tag_major == SF_FORMAT_FLAC || g_tag_major == SF_FORMAT_OGG;
    if (!g_tag_major || g_tag_major == SF_FORMAT_MPEG) return ERR_NOT_SUPPORTED;
    SF_INFO info; memset(&info, 0, sizeof info);
    SNDFILE *in = sf_open(g_tag_path, SFM_READ, &info);
    if (!in) return ERR_INVALID_FILE;
    size_t l = strlen(g_tag_path) + 16;
    char *tmp = malloc(l); snprintf(tmp, l, "%s.tagtmp", g_tag_path);
    SF_INFO oinfo = info;
    SNDFILE *out = sf_open(tmp, SFM_WRITE, &oinfo);
    if (!out) { sf_close(in); free(tmp); return ERR_CANNOT_CREATE_FILE; }
    int r = ERR_NOERROR;
    char k[128];
    for (int i = 0; i < NMAP && !r; i++) {
        const char *v = NULL;
        if (fam) { if (family_key(i, k, sizeof k)) v = i7_kv_str(&g_tag_kv, k); }
        else if (g_map[i].common >= 0) { snprintf(k, sizeof k, "Common|%d:$", g_map[i].common); v = i7_kv_str(&g_tag_kv, k); }
        if (v && *v && sf_set_string(out, g_map[i].sf, v) != 0 && fam) r = ERR_NOT_SUPPORTED;
    }
    double buf[4096];
    sf_count_t chunk = (sf_count_t)(4096 / (info.channels > 0 ? info.channels : 1)), got;
    while (!r && (got = sf_readf_double(in, buf, chunk)) > 0)
        if (sf_writef_double(out, buf, got) != got) r = ERR_CANNOT_CREATE_FILE;
    sf_close(in);
    if (sf_close(out) != 0 && !r) r = ERR_CANNOT_CREATE_FILE;
    if (!r && rename(tmp, g_tag_path) != 0) r = ERR_CANNOT_CREATE_FILE;
    if (r) unlink(tmp);
    free(tmp);
    return r;
}

DJ_EXPORT int16_t djTagsAllSaveChanges(void) { TAG_LOCK(); TAG_RET(save_strings()); }
DJ_EXPORT int16_t djWAVSaveChanges(void) { TAG_LOCK(); TAG_RET(g_tag_path && !is_wav(g_tag_major) ? ERR_NOT_SUPPORTED : save_strings()); }
DJ_EXPORT int16_t djFLACSaveChanges(void) { TAG_LOCK(); TAG_RET(g_tag_path && g_tag_major != SF_FORMAT_FLAC ? ERR_NOT_SUPPORTED : save_strings()); }
DJ_EXPORT int16_t djOGGSaveChanges(void) { TAG_LOCK(); TAG_RET(g_tag_path && g_tag_major != SF_FORMAT_OGG ? ERR_NOT_SUPPORTED : save_strings()); }

/* ---------------- Vorbis comments (OGG, FLAC) by name ---------------- */

static int16_t vorbis_get(const char *fam, char *name, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256]; snprintf(k, sizeof k, "%sUserField|%s:$", fam, name ? name : "");
    free(name);
    TAG_LOCK();
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, k), pBuffer, lenBuffer));
}
static int16_t vorbis_set(const char *fam, char *name, const uint16_t *szText)
{
    char k[256]; snprintf(k, sizeof k, "%sUserField|%s:$", fam, name ? name : "");
    int empty = !name || !*name;
    free(name);
    if (empty) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    TAG_LOCK();
    set_text(k, szText);
    TAG_RET(ERR_NOERROR);
}
static char *ogg_field(int16_t n) { return n >= 0 && n < (int)(sizeof g_ogg_fields / sizeof *g_ogg_fields) ? dj_strdup(g_ogg_fields[n]) : NULL; }

DJ_EXPORT int16_t djOGGGetUserField(const uint16_t *szFieldId, uint16_t *pBuffer, int32_t *lenBuffer) { return vorbis_get("OGG", upper(szFieldId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djOGGSetUserField(const uint16_t *szFieldId, const uint16_t *szText) { return vorbis_set("OGG", upper(szFieldId), szText); }
DJ_EXPORT int16_t djFLACGetUserField(const uint16_t *szFieldId, uint16_t *pBuffer, int32_t *lenBuffer) { return vorbis_get("FLAC", upper(szFieldId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djFLACSetUserField(const uint16_t *szFieldId, const uint16_t *szText) { return vorbis_set("FLAC", upper(szFieldId), szText); }
DJ_EXPORT int16_t djOGGGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ if (!ogg_field(nField)) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); return vorbis_get("OGG", ogg_field(nField), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djOGGSetTextField(int16_t nField, const uint16_t *szText)
{ return vorbis_set("OGG", ogg_field(nField), szText); }

/* ---------------- frames of a family ---------------- */

/* where each family keeps its frames identified by name */
static const char *const *frame_prefixes(int flag)
{
    static const char *const id3v1[] = { "ID3V1TextFrame|", NULL }, *const id3v2[] = { "ID3V2TextFrame|", "ID3V2UrlFrame|", NULL },
        *const lyr[] = { "LYRICS3TextField|", NULL }, *const ogg[] = { "OGGUserField|", NULL }, *const wma[] = { "WMATextField|", NULL },
        *const mp4[] = { "MP4TextField|", NULL }, *const ape[] = { "APETextField|", "APEUserField|", NULL },
        *const cart[] = { "WAVCartChunkTextField|", NULL }, *const flac[] = { "FLACUserField|", NULL },
        *const bext[] = { "WAVBextChunkTextField|", NULL }, *const info[] = { "WAVListInfoChunkTextField|", NULL };
    switch (flag) {
    case TAG_FLAG_ID3V1: return id3v1; case TAG_FLAG_ID3V2: return id3v2; case TAG_FLAG_LYRICS3: return lyr;
    case TAG_FLAG_OGG: return ogg; case TAG_FLAG_WMA: return wma; case TAG_FLAG_MP4: return mp4; case TAG_FLAG_APE: return ape;
    case TAG_FLAG_WAV_CART: return cart; case TAG_FLAG_FLAC: return flac; case TAG_FLAG_WAV_BEXT: return bext;
    case TAG_FLAG_WAV_LIST_INFO: return info;
    }
    return NULL;
}

DJ_EXPORT int16_t djTagsGetAllFramesCount(int16_t nTagFormat)
{
    const char *const *p = frame_prefixes(nTagFormat);
    if (!p) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    TAG_LOCK();
    int n = 0;
    for (; *p; p++) n += i7_kv_count(&g_tag_kv, *p, ":$");
    TAG_UNLOCK();
    return (int16_t)n;
}

DJ_EXPORT int16_t djTagsGetUniqueFrame(int16_t nTagFormat, int16_t nIndex, uint16_t *pBuffer, int32_t lenBuffer)
{
    const char *const *p = frame_prefixes(nTagFormat);
    if (!p) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    TAG_LOCK();
    int i = nIndex;
    for (; *p; p++) {
        int n = i7_kv_count(&g_tag_kv, *p, ":$");
        if (i < n) {
            const char *k = i7_kv_nth_key(&g_tag_kv, *p, ":$", i) + strlen(*p);
            char id[256]; snprintf(id, sizeof id, "%.*s", (int)(strrchr(k, ':') - k), k);
            utf8_to_utf16_buf(id, pBuffer, lenBuffer);
            TAG_RET(ERR_NOERROR);
        }
        i -= n;
    }
    TAG_RET(ERR_VALUE_OUT_OF_RANGE);
}

DJ_EXPORT int16_t djID3V2GetSpecificFrameCount(const uint16_t *szFrameId)
{
    char *id = utf16_to_utf8(szFrameId);
    char k1[256], k2[256];
    snprintf(k1, sizeof k1, "ID3V2TextFrame|%s:$", id ? id : ""); snprintf(k2, sizeof k2, "ID3V2UrlFrame|%s:$", id ? id : "");
    free(id);
    TAG_LOCK();
    int n = (i7_kv_str(&g_tag_kv, k1) != NULL) + (i7_kv_str(&g_tag_kv, k2) != NULL);
    TAG_UNLOCK();
    return (int16_t)n;
}

/* ---------------- kept values: helpers of the generated part ---------------- */

static int32_t kept_i32(const char *key) { int32_t v = 0; i7_kv_get(&g_tag_kv, key, &v, sizeof v); return v; }
static void keep_i32(const char *key, int32_t v) { i7_kv_set(&g_tag_kv, key, &v, sizeof v); }

static int list_count(const char *base) { char k[256]; snprintf(k, sizeof k, "%s#", base); return kept_i32(k); }
static void list_count_set(const char *base, int n) { char k[256]; snprintf(k, sizeof k, "%s#", base); keep_i32(k, n); }
static int list_add(const char *base) { int n = list_count(base); list_count_set(base, n + 1); return n; }
static int list_remove(const char *base, int idx)
{
    int n = list_count(base);
    if (idx < 0 || idx >= n) return ERR_VALUE_OUT_OF_RANGE;
    char from[256], to[256];
    snprintf(from, sizeof from, "%s|%d:", base, idx); i7_kv_del_prefix(&g_tag_kv, from);
    for (int i = idx + 1; i < n; i++) {
        snprintf(from, sizeof from, "%s|%d:", base, i); snprintf(to, sizeof to, "%s|%d:", base, i - 1);
        i7_kv_rename_prefix(&g_tag_kv, from, to);
    }
    list_count_set(base, n - 1);
    return ERR_NOERROR;
}

static int blob_len(const char *key)
{
    int32_t n = 0;
    char k[700]; snprintf(k, sizeof k, "%s#len", key);
    i7_kv_get(&g_tag_kv, k, &n, sizeof n);
    return n;
}
static void blob_set(const char *key, const void *p, int32_t len)
{
    char k[700]; snprintf(k, sizeof k, "%s#len", key);
    if (len < 0) len = 0;
    i7_kv_set(&g_tag_kv, key, p ? p : "", p ? (size_t)len : 0); keep_i32(k, p ? len : 0);
}
static int blob_from_file(const char *key, const uint16_t *path)
{
    char *p = utf16_to_utf8(path);
    FILE *f = p ? fopen(p, "rb") : NULL; free(p);
    if (!f) return ERR_INVALID_FILE;
    fseek(f, 0, SEEK_END); long n = ftell(f); fseek(f, 0, SEEK_SET);
    char *b = malloc(n > 0 ? (size_t)n : 1);
    size_t got = fread(b, 1, n > 0 ? (size_t)n : 0, f); fclose(f);
    blob_set(key, b, (int32_t)got); free(b);
    return ERR_NOERROR;
}
static int blob_to_file(const char *key, const uint16_t *path)
{
    int n = blob_len(key);
    char *b = malloc(n > 0 ? (size_t)n : 1);
    i7_kv_get(&g_tag_kv, key, b, (size_t)n);
    char *p = utf16_to_utf8(path);
    FILE *f = p ? fopen(p, "wb") : NULL; free(p);
    int r = f && fwrite(b, 1, (size_t)n, f) == (size_t)n ? ERR_NOERROR : ERR_CANNOT_CREATE_FILE;
    if (f) fclose(f);
    free(b);
    return r;
}
static int blob_get(const char *key, void *dst, int32_t len)
{
    if (!dst || len < blob_len(key)) return ERR_STRING_TOO_SHORT;
    i7_kv_get(&g_tag_kv, key, dst, (size_t)len);
    return ERR_NOERROR;
}
static int blob_get_len(const char *key, void *dst, int32_t *len)
{
    int n = blob_len(key);
    if (dst && len && *len >= n) i7_kv_get(&g_tag_kv, key, dst, (size_t)n);
    int r = dst && len && *len < n ? ERR_STRING_TOO_SHORT : ERR_NOERROR;
    if (len) *len = n;
    return r;
}
static void key_str(char *k, size_t n, const uint16_t *s)
{
    char *u = utf16_to_utf8(s);
    size_t l = strlen(k);
    snprintf(k + l, n - l, "|%s", u ? u : "");
    free(u);
}
static void key_int(char *k, size_t n, int v) { size_t l = strlen(k); snprintf(k + l, n - l, "|%d", v); }
static void field(char *dst, size_t n, const char *k, const char *f) { snprintf(dst, n, "%s:%s", k, f); }

/* a field kept under the key "<base>[|<id>][|<name>]:<fld>" (BY_ID, BY_NAME: which parts follow the base) */
enum { BY_ID = 1, BY_NAME = 2 };
static void kept_field(char *f, size_t n, const char *base, int by, int id, const uint16_t *name, const char *fld)
{
    char k[512];
    snprintf(k, sizeof k, "%s", base);
    if (by & BY_ID) key_int(k, sizeof k, id);
    if (by & BY_NAME) key_str(k, sizeof k, name);
    field(f, n, k, fld);
}
static int16_t text_get(const char *base, int by, int id, const uint16_t *name, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char f[600]; kept_field(f, sizeof f, base, by, id, name, "$");
    TAG_LOCK();
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}
static int16_t text_set(const char *base, int by, int id, const uint16_t *name, const uint16_t *szText)
{
    char f[600]; kept_field(f, sizeof f, base, by, id, name, "$");
    TAG_LOCK();
    set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}
static int16_t kept_remove(const char *prefix) { TAG_LOCK(); i7_kv_del_prefix(&g_tag_kv, prefix); TAG_RET(ERR_NOERROR); }

/* frames kept in a list: "<base>#" their count, "<base>|<i>:<fld>" their fields; nIndex THE_ONE: the one frame
 * of a family that keeps a single one (ERR_NOT_FOUND while there is none) */
#define THE_ONE (-0x10000)
static int frame_key(char *k, size_t n, const char *base, int nIndex)
{
    int c = list_count(base);
    if (nIndex == THE_ONE) { if (!c) return ERR_NOT_FOUND; nIndex = 0; }
    else if (nIndex < 0 || nIndex >= c) return ERR_VALUE_OUT_OF_RANGE;
    snprintf(k, n, "%s|%d", base, nIndex);
    return ERR_NOERROR;
}
static int frame_field(char *f, size_t n, const char *base, int nIndex, const char *fld)
{
    char k[256]; int r = frame_key(k, sizeof k, base, nIndex);
    if (!r) field(f, n, k, fld);
    return r;
}
static int16_t frame_count(const char *base) { TAG_LOCK(); int n = list_count(base); TAG_UNLOCK(); return (int16_t)n; }
static int16_t frame_remove(const char *base, int nIndex) { TAG_LOCK(); TAG_RET(list_remove(base, nIndex)); }
static int16_t frame_text(const char *base, int nIndex, const char *fld, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char f[300]; TAG_LOCK();
    int r = frame_field(f, sizeof f, base, nIndex, fld);
    TAG_RET(r ? r : put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}
/* the nInfo-th of a frame's 6 infos (info NULL: the nInfo-th text its adder kept, "s<nInfo>") */
static const char *const g_info_pic[6] = { "-", "strDescription", "-", "-", "-", "-" },
    *const g_info_lang[6] = { "strLanguage", "strDescription", "-", "-", "-", "-" },
    *const g_info_obj[6] = { "-", "strDescription", "-", "-", "strMimeType", "strFilename" };
static int16_t frame_info(const char *base, int nIndex, const char *const *info, int nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char s[16]; snprintf(s, sizeof s, "s%d", nInfo);
    return frame_text(base, nIndex, !info ? s : nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-", pBuffer, lenBuffer);
}
/* up to two numbers of a frame (a NULL field reads 0; "data#len" is the size of its data) */
static int16_t frame_nums(const char *base, int nIndex, const char *f1, int32_t *v1, const char *f2, int32_t *v2)
{
    char k[256], f[300]; TAG_LOCK();
    int r = frame_key(k, sizeof k, base, nIndex);
    if (!r && v1) *v1 = f1 ? (field(f, sizeof f, k, f1), kept_i32(f)) : 0;
    if (!r && v2) *v2 = f2 ? (field(f, sizeof f, k, f2), kept_i32(f)) : 0;
    TAG_RET(r);
}
static int16_t frame_num(const char *base, int nIndex, const char *fld, int32_t *v) { return frame_nums(base, nIndex, fld, v, NULL, NULL); }
static int16_t frame_data_file(const char *base, int nIndex, const uint16_t *strPathname)
{
    char f[300]; TAG_LOCK();
    int r = frame_field(f, sizeof f, base, nIndex, "data");
    TAG_RET(r ? r : blob_to_file(f, strPathname));
}
static int16_t frame_data_mem(const char *base, int nIndex, void *pBuffer, int32_t lenBuffer)
{
    char f[300]; TAG_LOCK();
    int r = frame_field(f, sizeof f, base, nIndex, "data");
    TAG_RET(r ? r : blob_get(f, pBuffer, lenBuffer));
}

/* adds a frame (ADD) or sets the one frame of the family (SET) with the fields fmt lists, a letter each:
 * t: name, text (kept under its name and as s<i>; the last of the texts also as the frame's text "$");
 * n: name, number; m: the data from memory (pointer, length); f: the data from a file (pathname, as link:
 * keep the pathname itself), the frame dropped again if the file can't be read */
enum { ADD, SET };
#define KV(x) #x, x
static int16_t frame_keep(int how, const char *base, const char *fmt, ...)
{
    char k[256], f[300];
    int r = ERR_NOERROR, s = 0;
    TAG_LOCK();
    if (how == SET && list_count(base) == 0) list_add(base);
    snprintf(k, sizeof k, "%s|%d", base, how == SET ? 0 : list_add(base));
    va_list ap; va_start(ap, fmt);
    for (const char *c = fmt; *c; c++) {
        const char *name = *c == 't' || *c == 'n' ? va_arg(ap, const char *) : "data";
        field(f, sizeof f, k, name);
        if (*c == 't') {
            const uint16_t *text = va_arg(ap, const uint16_t *);
            char si[16]; snprintf(si, sizeof si, "s%d", s++);
            set_text(f, text);
            field(f, sizeof f, k, si); set_text(f, text);
            if (c[1] != 't') { field(f, sizeof f, k, "$"); set_text(f, text); }
        } else if (*c == 'n') keep_i32(f, va_arg(ap, int));
        else if (*c == 'm') { void *p = va_arg(ap, void *); blob_set(f, p, va_arg(ap, int32_t)); }
        else {
            const uint16_t *path = va_arg(ap, const uint16_t *);
            r = va_arg(ap, int) ? (set_text(f, path), ERR_NOERROR) : blob_from_file(f, path);   /* a link keeps the URL */
            if (r) list_remove(base, list_count(base) - 1);
        }
    }
    va_end(ap);
    TAG_RET(r);
}

/* ---------------- kept values (generated from the C# declarations) ---------------- */

/* ERR_NOT_SUPPORTED: Windows bitmaps, and saving the families no served package writes */
DJ_EXPORT int16_t djAPEGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("APETextField", BY_ID, nField, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djAPEGetUserField(const uint16_t *szFieldId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("APEUserField", BY_NAME, 0, szFieldId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djAPESetTextField(int16_t nField, const uint16_t *szText) { return text_set("APETextField", BY_ID, nField, NULL, szText); }
DJ_EXPORT int16_t djAPESetUserField(const uint16_t *szFieldId, const uint16_t *szText)
{ return text_set("APEUserField", BY_NAME, 0, szFieldId, szText); }
DJ_EXPORT int16_t djAPERemoveTag(void) { return kept_remove("APE"); }
DJ_EXPORT int16_t djAPESaveChanges(void) { return dj_err(NULL, ERR_NOT_SUPPORTED); }

DJ_EXPORT int16_t djFLACAllFramesRemove(void) { return kept_remove("FLAC"); }
DJ_EXPORT int16_t djFLACPictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djFLACPictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djFLACPictureFrameCount(void) { return frame_count("FLACPictureFrame"); }
DJ_EXPORT int16_t djFLACPictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return frame_data_file("FLACPictureFrame", nIndex, strPathname); }
DJ_EXPORT int16_t djFLACPictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{ return frame_keep(ADD, "FLACPictureFrame", "tnnf", KV(strDescription), KV(nPictureType), KV(bAsLink), strPathname, bAsLink); }
DJ_EXPORT int16_t djFLACPictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("FLACPictureFrame", nIndex, g_info_pic, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djFLACPictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("FLACPictureFrame", nIndex, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djFLACPictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{ return frame_keep(ADD, "FLACPictureFrame", "tnm", KV(strDescription), KV(nPictureType), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djFLACPictureFrameRemove(int16_t nIndex) { return frame_remove("FLACPictureFrame", nIndex); }
DJ_EXPORT int16_t djFLACPictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return frame_num("FLACPictureFrame", nIndex, "data#len", nSize); }
DJ_EXPORT int16_t djFLACPictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType)
{ return frame_num("FLACPictureFrame", nIndex, "nPictureType", nPictureType); }

DJ_EXPORT int16_t djID3V1GetTextFrame(int16_t nFrame, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("ID3V1TextFrame", BY_ID, nFrame, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V1SetTextFrame(int16_t nFrame, const uint16_t *szText) { return text_set("ID3V1TextFrame", BY_ID, nFrame, NULL, szText); }
DJ_EXPORT int16_t djID3V1RemoveTag(void) { return kept_remove("ID3V1"); }
DJ_EXPORT int16_t djID3V1SaveChanges(void) { return dj_err(NULL, ERR_NOT_SUPPORTED); }

DJ_EXPORT int16_t djID3V2CommentFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strComment)
{ return frame_keep(ADD, "ID3V2CommentFrame", "ttt", KV(strLanguage), KV(strDescription), KV(strComment)); }
DJ_EXPORT int16_t djID3V2CommentFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2CommentFrame", nIndex, "$", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommentFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("ID3V2CommentFrame", nIndex, g_info_lang, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommentFrameRemove(int16_t nIndex) { return frame_remove("ID3V2CommentFrame", nIndex); }

DJ_EXPORT int16_t djID3V2CommercialFrameAddWithBitmap(int32_t hPictureBitmap, int16_t nFormat, int32_t nFormatParameter, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djID3V2CommercialFrameAddWithFile(const uint16_t *strPicturePathname, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{ return frame_keep(ADD, "ID3V2CommercialFrame", "tttttnf", KV(strPrice), KV(strValidUntil), KV(strContactUrl), KV(strSeller), KV(strDescription),
                  KV(nReceivedAs), strPicturePathname, 0); }
DJ_EXPORT int16_t djID3V2CommercialFrameAddWithMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{ return frame_keep(ADD, "ID3V2CommercialFrame", "tttttnm", KV(strPrice), KV(strValidUntil), KV(strContactUrl), KV(strSeller), KV(strDescription),
                  KV(nReceivedAs), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommercialFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("ID3V2CommercialFrame", nIndex, NULL, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommercialFramePictureBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djID3V2CommercialFramePictureFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return frame_data_file("ID3V2CommercialFrame", nIndex, strPathname); }
DJ_EXPORT int16_t djID3V2CommercialFramePictureMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("ID3V2CommercialFrame", nIndex, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommercialFramePictureSizeGet(int16_t nIndex, int32_t *nSize)
{ return frame_num("ID3V2CommercialFrame", nIndex, "data#len", nSize); }
DJ_EXPORT int16_t djID3V2CommercialFrameReceivedAsGet(int16_t nIndex, int32_t *nReceivedAs)
{ return frame_num("ID3V2CommercialFrame", nIndex, "nReceivedAs", nReceivedAs); }
DJ_EXPORT int16_t djID3V2CommercialFrameRemove(int16_t nIndex) { return frame_remove("ID3V2CommercialFrame", nIndex); }

DJ_EXPORT int16_t djID3V2EventTimingsFrameEventAdd(int16_t nEventTimingType, int32_t nPositionInMs)
{ return frame_keep(ADD, "ID3V2EventTimingsFrameEvent", "nn", KV(nEventTimingType), KV(nPositionInMs)); }
DJ_EXPORT int16_t djID3V2EventTimingsFrameEventCountGet(int16_t *nCount, int32_t *nTimeStampFormat)
{
    TAG_LOCK();
    if (nCount) *nCount = (int16_t)list_count("ID3V2EventTimingsFrameEvent");
    if (nTimeStampFormat) *nTimeStampFormat = 0;
    TAG_RET(ERR_NOERROR);
}
DJ_EXPORT int16_t djID3V2EventTimingsFrameEventInfoGet(int16_t nIndex, int32_t *nEventTimingType, int32_t *nPosition)
{ return frame_nums("ID3V2EventTimingsFrameEvent", nIndex, "nEventTimingType", nEventTimingType, "nPositionInMs", nPosition); }
DJ_EXPORT int16_t djID3V2EventTimingsFrameEventRemove(int16_t nIndex) { return frame_remove("ID3V2EventTimingsFrameEvent", nIndex); }
DJ_EXPORT int16_t djID3V2EventTimingsFrameRemove(void) { return kept_remove("ID3V2EventTimingsFrame"); }

DJ_EXPORT int16_t djID3V2GeneralObjectFrameAddFromFile(const uint16_t *szPathname, const uint16_t *strPathname, const uint16_t *strDescription, const uint16_t *strMimeType)
{ return frame_keep(ADD, "ID3V2GeneralObjectFrame", "ttf", KV(strDescription), KV(strMimeType), szPathname, 0); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameAddFromMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strFilename, const uint16_t *strDescription, const uint16_t *strMimeType)
{ return frame_keep(ADD, "ID3V2GeneralObjectFrame", "tttm", KV(strFilename), KV(strDescription), KV(strMimeType), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameFileGet(int16_t nIndex, const uint16_t *strPathname)
{ return frame_data_file("ID3V2GeneralObjectFrame", nIndex, strPathname); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("ID3V2GeneralObjectFrame", nIndex, g_info_obj, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("ID3V2GeneralObjectFrame", nIndex, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameRemove(int16_t nIndex) { return frame_remove("ID3V2GeneralObjectFrame", nIndex); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameSizeGet(int16_t nIndex, int32_t *nSize)
{ return frame_num("ID3V2GeneralObjectFrame", nIndex, "data#len", nSize); }

DJ_EXPORT int16_t djID3V2GetTextFrame(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("ID3V2TextFrame", BY_NAME, 0, szFrameId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2GetUrlFrame(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("ID3V2UrlFrame", BY_NAME, 0, szFrameId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2SetTextFrame(const uint16_t *szFrameId, const uint16_t *szText)
{ return text_set("ID3V2TextFrame", BY_NAME, 0, szFrameId, szText); }
DJ_EXPORT int16_t djID3V2SetUrlFrame(const uint16_t *szFrameId, const uint16_t *szUrl)
{ return text_set("ID3V2UrlFrame", BY_NAME, 0, szFrameId, szUrl); }

DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameAdd(void *pBuffer, int32_t lenBuffer)
{ return frame_keep(ADD, "ID3V2MusicCdIdentifierFrame", "m", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameGet(void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("ID3V2MusicCdIdentifierFrame", THE_ONE, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameRemove(void) { return kept_remove("ID3V2MusicCdIdentifierFrame"); }
DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameSizeGet(int32_t *nSize)
{ return frame_num("ID3V2MusicCdIdentifierFrame", THE_ONE, "data#len", nSize); }

DJ_EXPORT int16_t djID3V2OwnershipFrameInfoGet(int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("ID3V2OwnershipFrame", THE_ONE, NULL, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2OwnershipFrameRemove(void) { return kept_remove("ID3V2OwnershipFrame"); }
DJ_EXPORT int16_t djID3V2OwnershipFrameSet(const uint16_t *strPrice, const uint16_t *strDateOfPurchase, const uint16_t *strSeller)
{ return frame_keep(SET, "ID3V2OwnershipFrame", "ttt", KV(strPrice), KV(strDateOfPurchase), KV(strSeller)); }

DJ_EXPORT int16_t djID3V2PictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djID3V2PictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djID3V2PictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return frame_data_file("ID3V2PictureFrame", nIndex, strPathname); }
DJ_EXPORT int16_t djID3V2PictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{ return frame_keep(ADD, "ID3V2PictureFrame", "tnnf", KV(strDescription), KV(nPictureType), KV(bAsLink), strPathname, bAsLink); }
DJ_EXPORT int16_t djID3V2PictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("ID3V2PictureFrame", nIndex, g_info_pic, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("ID3V2PictureFrame", nIndex, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{ return frame_keep(ADD, "ID3V2PictureFrame", "tnm", KV(strDescription), KV(nPictureType), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PictureFrameRemove(int16_t nIndex) { return frame_remove("ID3V2PictureFrame", nIndex); }
DJ_EXPORT int16_t djID3V2PictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return frame_num("ID3V2PictureFrame", nIndex, "data#len", nSize); }
DJ_EXPORT int16_t djID3V2PictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType)
{ return frame_num("ID3V2PictureFrame", nIndex, "nPictureType", nPictureType); }

DJ_EXPORT int16_t djID3V2PlayCounterFrameCountGet(int32_t *nCount) { return frame_num("ID3V2PlayCounterFrame", THE_ONE, "nCount", nCount); }
DJ_EXPORT int16_t djID3V2PlayCounterFrameCountSet(int32_t nCount) { return frame_keep(SET, "ID3V2PlayCounterFrame", "n", KV(nCount)); }
DJ_EXPORT int16_t djID3V2PlayCounterFrameRemove(void) { return kept_remove("ID3V2PlayCounterFrame"); }

DJ_EXPORT int16_t djID3V2PopularimeterFrameAdd(const uint16_t *strEmail, int16_t nRating, int32_t nCounter)
{ return frame_keep(ADD, "ID3V2PopularimeterFrame", "tnn", KV(strEmail), KV(nRating), KV(nCounter)); }
DJ_EXPORT int16_t djID3V2PopularimeterFrameCounterGet(int16_t nIndex, int32_t *nCounter)
{ return frame_num("ID3V2PopularimeterFrame", nIndex, "nCounter", nCounter); }
DJ_EXPORT int16_t djID3V2PopularimeterFrameEmailGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2PopularimeterFrame", nIndex, "strEmail", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PopularimeterFrameRatingGet(int16_t nIndex, int16_t *nRating)
{
    int32_t n;
    int16_t r = frame_num("ID3V2PopularimeterFrame", nIndex, "nRating", &n);
    if (!r && nRating) *nRating = (int16_t)n;
    return r;
}
DJ_EXPORT int16_t djID3V2PopularimeterFrameRemove(int16_t nIndex) { return frame_remove("ID3V2PopularimeterFrame", nIndex); }

DJ_EXPORT int16_t djID3V2PrivateFrameAddFromFile(const uint16_t *szPathname, const uint16_t *strUrl)
{ return frame_keep(ADD, "ID3V2PrivateFrame", "tf", KV(strUrl), szPathname, 0); }
DJ_EXPORT int16_t djID3V2PrivateFrameAddFromMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strUrl)
{ return frame_keep(ADD, "ID3V2PrivateFrame", "tm", KV(strUrl), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PrivateFrameDataGet(int16_t nIndex, const uint16_t *strPathname)
{ return frame_data_file("ID3V2PrivateFrame", nIndex, strPathname); }
DJ_EXPORT int16_t djID3V2PrivateFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("ID3V2PrivateFrame", nIndex, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PrivateFrameRemove(int16_t nIndex) { return frame_remove("ID3V2PrivateFrame", nIndex); }
DJ_EXPORT int16_t djID3V2PrivateFrameSizeGet(int16_t nIndex, int32_t *nSize) { return frame_num("ID3V2PrivateFrame", nIndex, "data#len", nSize); }
DJ_EXPORT int16_t djID3V2PrivateFrameUrlGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2PrivateFrame", nIndex, "strUrl", pBuffer, lenBuffer); }

DJ_EXPORT int16_t djID3V2RemoveTag(void) { return kept_remove("ID3V2"); }
DJ_EXPORT int16_t djID3V2SaveChanges(int16_t nFormat, int16_t nEncoding) { return dj_err(NULL, ERR_NOT_SUPPORTED); }

DJ_EXPORT int16_t djID3V2SynchLyricsFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strLyrics, int16_t nType, int16_t nTimeStampFormat)
{ return frame_keep(ADD, "ID3V2SynchLyricsFrame", "tttnn", KV(strLanguage), KV(strDescription), KV(strLyrics), KV(nType), KV(nTimeStampFormat)); }
DJ_EXPORT int16_t djID3V2SynchLyricsFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2SynchLyricsFrame", nIndex, "$", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2SynchLyricsFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("ID3V2SynchLyricsFrame", nIndex, g_info_lang, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2SynchLyricsFrameInfoNumGet(int16_t nIndex, int32_t *nContentType, int32_t *nTimeFormat)
{ return frame_nums("ID3V2SynchLyricsFrame", nIndex, NULL, nContentType, NULL, nTimeFormat); }
DJ_EXPORT int16_t djID3V2SynchLyricsFrameRemove(int16_t nIndex) { return frame_remove("ID3V2SynchLyricsFrame", nIndex); }

DJ_EXPORT int16_t djID3V2TermsOfUseFrameAdd(const uint16_t *strLanguage, const uint16_t *strText)
{ return frame_keep(ADD, "ID3V2TermsOfUseFrame", "tt", KV(strLanguage), KV(strText)); }
DJ_EXPORT int16_t djID3V2TermsOfUseFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2TermsOfUseFrame", nIndex, "$", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2TermsOfUseFrameLanguageGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2TermsOfUseFrame", nIndex, "strLanguage", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2TermsOfUseFrameRemove(int16_t nIndex) { return frame_remove("ID3V2TermsOfUseFrame", nIndex); }

DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strLyrics)
{ return frame_keep(ADD, "ID3V2UnsynchLyricsFrame", "ttt", KV(strLanguage), KV(strDescription), KV(strLyrics)); }
DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2UnsynchLyricsFrame", nIndex, "$", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("ID3V2UnsynchLyricsFrame", nIndex, g_info_lang, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameRemove(int16_t nIndex) { return frame_remove("ID3V2UnsynchLyricsFrame", nIndex); }

DJ_EXPORT int16_t djID3V2UserTextFrameAdd(const uint16_t *strDescription, const uint16_t *strText)
{ return frame_keep(ADD, "ID3V2UserTextFrame", "tt", KV(strDescription), KV(strText)); }
DJ_EXPORT int16_t djID3V2UserTextFrameDescriptionGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2UserTextFrame", nIndex, "strDescription", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UserTextFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2UserTextFrame", nIndex, "$", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UserTextFrameRemove(int16_t nIndex) { return frame_remove("ID3V2UserTextFrame", nIndex); }

DJ_EXPORT int16_t djID3V2UserURLFrameAdd(const uint16_t *strDescription, const uint16_t *strUrl)
{ return frame_keep(ADD, "ID3V2UserURLFrame", "tt", KV(strDescription), KV(strUrl)); }
DJ_EXPORT int16_t djID3V2UserURLFrameDescriptionGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2UserURLFrame", nIndex, "strDescription", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UserURLFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("ID3V2UserURLFrame", nIndex, "$", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UserURLFrameRemove(int16_t nIndex) { return frame_remove("ID3V2UserURLFrame", nIndex); }

DJ_EXPORT int16_t djLYRICS3GetImageLink(uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("LYRICS3ImageLink", 0, 0, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djLYRICS3GetLyrics(uint16_t *pBuffer, int32_t *lenBuffer) { return text_get("LYRICS3Lyrics", 0, 0, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djLYRICS3GetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("LYRICS3TextField", BY_ID, nField, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djLYRICS3SetImageLink(const uint16_t *szText) { return text_set("LYRICS3ImageLink", 0, 0, NULL, szText); }
DJ_EXPORT int16_t djLYRICS3SetLyrics(const uint16_t *szText) { return text_set("LYRICS3Lyrics", 0, 0, NULL, szText); }
DJ_EXPORT int16_t djLYRICS3SetTextField(int16_t nField, const uint16_t *szText) { return text_set("LYRICS3TextField", BY_ID, nField, NULL, szText); }
DJ_EXPORT int16_t djLYRICS3RemoveTag(void) { return kept_remove("LYRICS3"); }
DJ_EXPORT int16_t djLYRICS3SaveChanges(void) { return dj_err(NULL, ERR_NOT_SUPPORTED); }

DJ_EXPORT int16_t djMP4AllFramesRemove(void) { return kept_remove("MP4"); }
DJ_EXPORT int16_t djMP4GetTextField(int16_t nFrameId, const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("MP4TextField", BY_ID | BY_NAME, nFrameId, szFrameId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djMP4SetTextField(int16_t nFrameId, const uint16_t *szFrameId, const uint16_t *szText)
{ return text_set("MP4TextField", BY_ID | BY_NAME, nFrameId, szFrameId, szText); }
DJ_EXPORT int16_t djMP4PictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djMP4PictureFrameBitmapSet(int32_t hBitmap, int16_t nFormat, int32_t nFormatParameter) { return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djMP4PictureFrameCount(void) { return frame_count("MP4PictureFrame"); }
DJ_EXPORT int16_t djMP4PictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return frame_data_file("MP4PictureFrame", nIndex, strPathname); }
DJ_EXPORT int16_t djMP4PictureFrameFileSet(const uint16_t *strPathname) { return frame_keep(ADD, "MP4PictureFrame", "f", strPathname, 0); }
DJ_EXPORT int16_t djMP4PictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("MP4PictureFrame", nIndex, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djMP4PictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer)
{ return frame_keep(ADD, "MP4PictureFrame", "m", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djMP4PictureFrameMimeGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_text("MP4PictureFrame", nIndex, "Mime", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djMP4PictureFrameRemove(int16_t nIndex) { return frame_remove("MP4PictureFrame", nIndex); }
DJ_EXPORT int16_t djMP4PictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return frame_num("MP4PictureFrame", nIndex, "data#len", nSize); }
DJ_EXPORT int16_t djMP4SaveChanges(void) { return dj_err(NULL, ERR_NOT_SUPPORTED); }

DJ_EXPORT int16_t djOGGRemoveTag(void) { return kept_remove("OGG"); }

DJ_EXPORT int16_t djWAVBextChunkGetBinaryField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char f[600]; kept_field(f, sizeof f, "WAVBextChunkBinaryField", BY_ID, nField, NULL, "data");
    TAG_LOCK();
    TAG_RET(blob_get_len(f, pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djWAVBextChunkSetBinaryField(int16_t nField, void *pBuffer, int32_t lenBuffer)
{
    char f[600]; kept_field(f, sizeof f, "WAVBextChunkBinaryField", BY_ID, nField, NULL, "data");
    TAG_LOCK();
    blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}
DJ_EXPORT int16_t djWAVBextChunkGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("WAVBextChunkTextField", BY_ID, nField, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWAVBextChunkSetTextField(int16_t nField, const uint16_t *szText)
{ return text_set("WAVBextChunkTextField", BY_ID, nField, NULL, szText); }
DJ_EXPORT int16_t djWAVBextChunkRemove(int32_t bExternal) { return kept_remove("WAVBextChunk"); }

DJ_EXPORT int16_t djWAVCartChunkGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("WAVCartChunkTextField", BY_ID, nField, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWAVCartChunkSetTextField(int16_t nField, const uint16_t *szText)
{ return text_set("WAVCartChunkTextField", BY_ID, nField, NULL, szText); }
DJ_EXPORT int16_t djWAVCartChunkGetTimerField(int16_t nField, int32_t *nPositionInSamples, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char f[600], p[600];
    kept_field(f, sizeof f, "WAVCartChunkTimerField", BY_ID, nField, NULL, "$");
    kept_field(p, sizeof p, "WAVCartChunkTimerField", BY_ID, nField, NULL, "PositionInSamples");
    TAG_LOCK();
    if (nPositionInSamples) *nPositionInSamples = kept_i32(p);
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djWAVCartChunkSetTimerField(int16_t nField, const uint16_t *szFourccId, int32_t nPositionInSamples)
{
    char f[600], p[600];
    kept_field(f, sizeof f, "WAVCartChunkTimerField", BY_ID, nField, NULL, "$");
    kept_field(p, sizeof p, "WAVCartChunkTimerField", BY_ID, nField, NULL, "PositionInSamples");
    TAG_LOCK();
    set_text(f, szFourccId); keep_i32(p, nPositionInSamples);
    TAG_RET(ERR_NOERROR);
}
DJ_EXPORT int16_t djWAVCartChunkRemove(int32_t bExternal) { return kept_remove("WAVCartChunk"); }

DJ_EXPORT int16_t djWAVDisplayChunkGetText(uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("WAVDisplayChunkText", 0, 0, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWAVDisplayChunkSetText(const uint16_t *szText) { return text_set("WAVDisplayChunkText", 0, 0, NULL, szText); }

DJ_EXPORT int16_t djWAVListInfoChunkGetTextField(const uint16_t *strFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("WAVListInfoChunkTextField", BY_NAME, 0, strFrameId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWAVListInfoChunkSetTextField(const uint16_t *strFrameId, const uint16_t *szText)
{ return text_set("WAVListInfoChunkTextField", BY_NAME, 0, strFrameId, szText); }
DJ_EXPORT int16_t djWAVListInfoChunkRemove(int32_t bExternal) { return kept_remove("WAVListInfoChunk"); }

DJ_EXPORT int16_t djWMAAllFramesRemove(void) { return kept_remove("WMA"); }
DJ_EXPORT int16_t djWMAGetTextField(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return text_get("WMATextField", BY_NAME, 0, szFrameId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWMASetTextField(const uint16_t *szFrameId, const uint16_t *szText)
{ return text_set("WMATextField", BY_NAME, 0, szFrameId, szText); }
DJ_EXPORT int16_t djWMAPictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djWMAPictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter)
{ return dj_err(NULL, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djWMAPictureFrameCount(void) { return frame_count("WMAPictureFrame"); }
DJ_EXPORT int16_t djWMAPictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return frame_data_file("WMAPictureFrame", nIndex, strPathname); }
DJ_EXPORT int16_t djWMAPictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{ return frame_keep(ADD, "WMAPictureFrame", "tnnf", KV(strDescription), KV(nPictureType), KV(bAsLink), strPathname, bAsLink); }
DJ_EXPORT int16_t djWMAPictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_info("WMAPictureFrame", nIndex, g_info_pic, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWMAPictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data_mem("WMAPictureFrame", nIndex, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWMAPictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{ return frame_keep(ADD, "WMAPictureFrame", "tnm", KV(strDescription), KV(nPictureType), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWMAPictureFrameRemove(int16_t nIndex) { return frame_remove("WMAPictureFrame", nIndex); }
DJ_EXPORT int16_t djWMAPictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return frame_num("WMAPictureFrame", nIndex, "data#len", nSize); }
DJ_EXPORT int16_t djWMAPictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType)
{ return frame_num("WMAPictureFrame", nIndex, "nPictureType", nPictureType); }
DJ_EXPORT int16_t djWMASaveChanges(void) { return dj_err(NULL, ERR_NOT_SUPPORTED); }
