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

/* ---------------- kept values (generated from the C# declarations) ---------------- */
DJ_EXPORT int16_t djAPEGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "APETextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djAPEGetUserField(const uint16_t *szFieldId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "APEUserField", f[600];
    key_str(k, sizeof k, szFieldId);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djAPERemoveTag(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "APE");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djAPESaveChanges(void)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* no served package writes this family */
}

DJ_EXPORT int16_t djAPESetTextField(int16_t nField, const uint16_t *szText)
{
    char k[512] = "APETextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djAPESetUserField(const uint16_t *szFieldId, const uint16_t *szText)
{
    char k[512] = "APEUserField", f[600];
    key_str(k, sizeof k, szFieldId);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djFLACAllFramesRemove(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "FLAC");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djFLACPictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djFLACPictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djFLACPictureFrameCount(void)
{
    char k[256] = "FLACPictureFrame";
    TAG_LOCK();
    int n = list_count(k);
    TAG_UNLOCK();
    return (int16_t)n;
}

DJ_EXPORT int16_t djFLACPictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{
    char k[256] = "FLACPictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_to_file(f, strPathname));
}

DJ_EXPORT int16_t djFLACPictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{
    char k[256] = "FLACPictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("FLACPictureFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nPictureType"); keep_i32(f, nPictureType);
    field(f, sizeof f, k, "bAsLink"); keep_i32(f, bAsLink);
    field(f, sizeof f, k, "data");
    int r = bAsLink ? (set_text(f, strPathname), ERR_NOERROR) : blob_from_file(f, strPathname);   /* a link keeps the URL */
    if (r) { list_remove("FLACPictureFrame", list_count("FLACPictureFrame") - 1); TAG_RET(r); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djFLACPictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "FLACPictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    static const char *const info[] = { "-", "strDescription", "-", "-", "-", "-" };
    field(f, sizeof f, k, nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djFLACPictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "FLACPictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djFLACPictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{
    char k[256] = "FLACPictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("FLACPictureFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nPictureType"); keep_i32(f, nPictureType);
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djFLACPictureFrameRemove(int16_t nIndex)
{
    char k[256] = "FLACPictureFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djFLACPictureFrameSizeGet(int16_t nIndex, int32_t *nSize)
{
    char k[256] = "FLACPictureFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djFLACPictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType)
{
    char k[256] = "FLACPictureFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "nPictureType"); if (nPictureType) *nPictureType = (int32_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V1GetTextFrame(int16_t nFrame, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "ID3V1TextFrame", f[600];
    key_int(k, sizeof k, nFrame);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V1RemoveTag(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "ID3V1");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V1SaveChanges(void)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* no served package writes this family */
}

DJ_EXPORT int16_t djID3V1SetTextFrame(int16_t nFrame, const uint16_t *szText)
{
    char k[512] = "ID3V1TextFrame", f[600];
    key_int(k, sizeof k, nFrame);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2CommentFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strComment)
{
    char k[256] = "ID3V2CommentFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2CommentFrame"));
    field(f, sizeof f, k, "strLanguage"); set_text(f, strLanguage);
    field(f, sizeof f, k, "s0"); set_text(f, strLanguage);
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s1"); set_text(f, strDescription);
    field(f, sizeof f, k, "strComment"); set_text(f, strComment);
    field(f, sizeof f, k, "s2"); set_text(f, strComment);
    field(f, sizeof f, k, "$"); set_text(f, strComment);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2CommentFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2CommentFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2CommentFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2CommentFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    static const char *const info[] = { "strLanguage", "strDescription", "-", "-", "-", "-" };
    field(f, sizeof f, k, nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2CommentFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2CommentFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2CommercialFrameAddWithBitmap(int32_t hPictureBitmap, int16_t nFormat, int32_t nFormatParameter, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djID3V2CommercialFrameAddWithFile(const uint16_t *strPicturePathname, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{
    char k[256] = "ID3V2CommercialFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2CommercialFrame"));
    field(f, sizeof f, k, "strPrice"); set_text(f, strPrice);
    field(f, sizeof f, k, "s0"); set_text(f, strPrice);
    field(f, sizeof f, k, "strValidUntil"); set_text(f, strValidUntil);
    field(f, sizeof f, k, "s1"); set_text(f, strValidUntil);
    field(f, sizeof f, k, "strContactUrl"); set_text(f, strContactUrl);
    field(f, sizeof f, k, "s2"); set_text(f, strContactUrl);
    field(f, sizeof f, k, "strSeller"); set_text(f, strSeller);
    field(f, sizeof f, k, "s3"); set_text(f, strSeller);
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s4"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nReceivedAs"); keep_i32(f, nReceivedAs);
    field(f, sizeof f, k, "data");
    int r = blob_from_file(f, strPicturePathname);
    if (r) { list_remove("ID3V2CommercialFrame", list_count("ID3V2CommercialFrame") - 1); TAG_RET(r); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2CommercialFrameAddWithMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{
    char k[256] = "ID3V2CommercialFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2CommercialFrame"));
    field(f, sizeof f, k, "strPrice"); set_text(f, strPrice);
    field(f, sizeof f, k, "s0"); set_text(f, strPrice);
    field(f, sizeof f, k, "strValidUntil"); set_text(f, strValidUntil);
    field(f, sizeof f, k, "s1"); set_text(f, strValidUntil);
    field(f, sizeof f, k, "strContactUrl"); set_text(f, strContactUrl);
    field(f, sizeof f, k, "s2"); set_text(f, strContactUrl);
    field(f, sizeof f, k, "strSeller"); set_text(f, strSeller);
    field(f, sizeof f, k, "s3"); set_text(f, strSeller);
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s4"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nReceivedAs"); keep_i32(f, nReceivedAs);
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2CommercialFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2CommercialFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    char fi[16]; snprintf(fi, sizeof fi, "s%d", nInfo); field(f, sizeof f, k, fi);
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2CommercialFramePictureBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djID3V2CommercialFramePictureFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{
    char k[256] = "ID3V2CommercialFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_to_file(f, strPathname));
}

DJ_EXPORT int16_t djID3V2CommercialFramePictureMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "ID3V2CommercialFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2CommercialFramePictureSizeGet(int16_t nIndex, int32_t *nSize)
{
    char k[256] = "ID3V2CommercialFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2CommercialFrameReceivedAsGet(int16_t nIndex, int32_t *nReceivedAs)
{
    char k[256] = "ID3V2CommercialFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "nReceivedAs"); if (nReceivedAs) *nReceivedAs = (int32_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2CommercialFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2CommercialFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2EventTimingsFrameEventAdd(int16_t nEventTimingType, int32_t nPositionInMs)
{
    char k[256] = "ID3V2EventTimingsFrameEvent", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2EventTimingsFrameEvent"));
    field(f, sizeof f, k, "nEventTimingType"); keep_i32(f, nEventTimingType);
    field(f, sizeof f, k, "nPositionInMs"); keep_i32(f, nPositionInMs);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2EventTimingsFrameEventCountGet(int16_t *nCount, int32_t *nTimeStampFormat)
{
    char k[256] = "ID3V2EventTimingsFrameEvent";
    TAG_LOCK();
    key_int(k, sizeof k, 0);
    if (nCount) *nCount = (int16_t)list_count("ID3V2EventTimingsFrameEvent");
    if (nTimeStampFormat) *nTimeStampFormat = 0;
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2EventTimingsFrameEventInfoGet(int16_t nIndex, int32_t *nEventTimingType, int32_t *nPosition)
{
    char k[256] = "ID3V2EventTimingsFrameEvent";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "nEventTimingType"); if (nEventTimingType) *nEventTimingType = (int32_t)kept_i32(fs); }
    { char fs[300]; field(fs, sizeof fs, k, "nPositionInMs"); if (nPosition) *nPosition = (int32_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2EventTimingsFrameEventRemove(int16_t nIndex)
{
    char k[256] = "ID3V2EventTimingsFrameEvent";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2EventTimingsFrameRemove(void)
{
    char k[256] = "ID3V2EventTimingsFrame";
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, k);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2GeneralObjectFrameAddFromFile(const uint16_t *szPathname, const uint16_t *strPathname, const uint16_t *strDescription, const uint16_t *strMimeType)
{
    char k[256] = "ID3V2GeneralObjectFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2GeneralObjectFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "strMimeType"); set_text(f, strMimeType);
    field(f, sizeof f, k, "s1"); set_text(f, strMimeType);
    field(f, sizeof f, k, "$"); set_text(f, strMimeType);
    field(f, sizeof f, k, "data");
    int r = blob_from_file(f, szPathname);
    if (r) { list_remove("ID3V2GeneralObjectFrame", list_count("ID3V2GeneralObjectFrame") - 1); TAG_RET(r); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2GeneralObjectFrameAddFromMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strFilename, const uint16_t *strDescription, const uint16_t *strMimeType)
{
    char k[256] = "ID3V2GeneralObjectFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2GeneralObjectFrame"));
    field(f, sizeof f, k, "strFilename"); set_text(f, strFilename);
    field(f, sizeof f, k, "s0"); set_text(f, strFilename);
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s1"); set_text(f, strDescription);
    field(f, sizeof f, k, "strMimeType"); set_text(f, strMimeType);
    field(f, sizeof f, k, "s2"); set_text(f, strMimeType);
    field(f, sizeof f, k, "$"); set_text(f, strMimeType);
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2GeneralObjectFrameFileGet(int16_t nIndex, const uint16_t *strPathname)
{
    char k[256] = "ID3V2GeneralObjectFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_to_file(f, strPathname));
}

DJ_EXPORT int16_t djID3V2GeneralObjectFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2GeneralObjectFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    static const char *const info[] = { "-", "strDescription", "-", "-", "strMimeType", "strFilename" };
    field(f, sizeof f, k, nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2GeneralObjectFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "ID3V2GeneralObjectFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2GeneralObjectFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2GeneralObjectFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2GeneralObjectFrameSizeGet(int16_t nIndex, int32_t *nSize)
{
    char k[256] = "ID3V2GeneralObjectFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2GetTextFrame(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "ID3V2TextFrame", f[600];
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2GetUrlFrame(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "ID3V2UrlFrame", f[600];
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameAdd(void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "ID3V2MusicCdIdentifierFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2MusicCdIdentifierFrame"));
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameGet(void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "ID3V2MusicCdIdentifierFrame", f[300];
    TAG_LOCK();
    if (list_count(k) == 0) TAG_RET(ERR_NOT_FOUND);
    key_int(k, sizeof k, 0);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameRemove(void)
{
    char k[256] = "ID3V2MusicCdIdentifierFrame";
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, k);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameSizeGet(int32_t *nSize)
{
    char k[256] = "ID3V2MusicCdIdentifierFrame";
    TAG_LOCK();
    if (list_count(k) == 0) TAG_RET(ERR_NOT_FOUND);
    key_int(k, sizeof k, 0);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2OwnershipFrameInfoGet(int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2OwnershipFrame", f[300];
    TAG_LOCK();
    if (list_count(k) == 0) TAG_RET(ERR_NOT_FOUND);
    key_int(k, sizeof k, 0);
    char fi[16]; snprintf(fi, sizeof fi, "s%d", nInfo); field(f, sizeof f, k, fi);
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2OwnershipFrameRemove(void)
{
    char k[256] = "ID3V2OwnershipFrame";
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, k);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2OwnershipFrameSet(const uint16_t *strPrice, const uint16_t *strDateOfPurchase, const uint16_t *strSeller)
{
    char k[256] = "ID3V2OwnershipFrame", f[300];
    TAG_LOCK();
    if (list_count("ID3V2OwnershipFrame") == 0) list_add("ID3V2OwnershipFrame");
    key_int(k, sizeof k, 0);
    field(f, sizeof f, k, "strPrice"); set_text(f, strPrice);
    field(f, sizeof f, k, "s0"); set_text(f, strPrice);
    field(f, sizeof f, k, "strDateOfPurchase"); set_text(f, strDateOfPurchase);
    field(f, sizeof f, k, "s1"); set_text(f, strDateOfPurchase);
    field(f, sizeof f, k, "strSeller"); set_text(f, strSeller);
    field(f, sizeof f, k, "s2"); set_text(f, strSeller);
    field(f, sizeof f, k, "$"); set_text(f, strSeller);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djID3V2PictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djID3V2PictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{
    char k[256] = "ID3V2PictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_to_file(f, strPathname));
}

DJ_EXPORT int16_t djID3V2PictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{
    char k[256] = "ID3V2PictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2PictureFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nPictureType"); keep_i32(f, nPictureType);
    field(f, sizeof f, k, "bAsLink"); keep_i32(f, bAsLink);
    field(f, sizeof f, k, "data");
    int r = bAsLink ? (set_text(f, strPathname), ERR_NOERROR) : blob_from_file(f, strPathname);   /* a link keeps the URL */
    if (r) { list_remove("ID3V2PictureFrame", list_count("ID3V2PictureFrame") - 1); TAG_RET(r); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2PictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    static const char *const info[] = { "-", "strDescription", "-", "-", "-", "-" };
    field(f, sizeof f, k, nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2PictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "ID3V2PictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2PictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{
    char k[256] = "ID3V2PictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2PictureFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nPictureType"); keep_i32(f, nPictureType);
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PictureFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2PictureFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2PictureFrameSizeGet(int16_t nIndex, int32_t *nSize)
{
    char k[256] = "ID3V2PictureFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType)
{
    char k[256] = "ID3V2PictureFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "nPictureType"); if (nPictureType) *nPictureType = (int32_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PlayCounterFrameCountGet(int32_t *nCount)
{
    char k[256] = "ID3V2PlayCounterFrame";
    TAG_LOCK();
    if (list_count(k) == 0) TAG_RET(ERR_NOT_FOUND);
    key_int(k, sizeof k, 0);
    { char fs[300]; field(fs, sizeof fs, k, "nCount"); if (nCount) *nCount = (int32_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PlayCounterFrameCountSet(int32_t nCount)
{
    char k[256] = "ID3V2PlayCounterFrame", f[300];
    TAG_LOCK();
    if (list_count("ID3V2PlayCounterFrame") == 0) list_add("ID3V2PlayCounterFrame");
    key_int(k, sizeof k, 0);
    field(f, sizeof f, k, "nCount"); keep_i32(f, nCount);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PlayCounterFrameRemove(void)
{
    char k[256] = "ID3V2PlayCounterFrame";
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, k);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PopularimeterFrameAdd(const uint16_t *strEmail, int16_t nRating, int32_t nCounter)
{
    char k[256] = "ID3V2PopularimeterFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2PopularimeterFrame"));
    field(f, sizeof f, k, "strEmail"); set_text(f, strEmail);
    field(f, sizeof f, k, "s0"); set_text(f, strEmail);
    field(f, sizeof f, k, "$"); set_text(f, strEmail);
    field(f, sizeof f, k, "nRating"); keep_i32(f, nRating);
    field(f, sizeof f, k, "nCounter"); keep_i32(f, nCounter);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PopularimeterFrameCounterGet(int16_t nIndex, int32_t *nCounter)
{
    char k[256] = "ID3V2PopularimeterFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "nCounter"); if (nCounter) *nCounter = (int32_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PopularimeterFrameEmailGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2PopularimeterFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "strEmail");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2PopularimeterFrameRatingGet(int16_t nIndex, int16_t *nRating)
{
    char k[256] = "ID3V2PopularimeterFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "nRating"); if (nRating) *nRating = (int16_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PopularimeterFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2PopularimeterFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2PrivateFrameAddFromFile(const uint16_t *szPathname, const uint16_t *strUrl)
{
    char k[256] = "ID3V2PrivateFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2PrivateFrame"));
    field(f, sizeof f, k, "strUrl"); set_text(f, strUrl);
    field(f, sizeof f, k, "s0"); set_text(f, strUrl);
    field(f, sizeof f, k, "$"); set_text(f, strUrl);
    field(f, sizeof f, k, "data");
    int r = blob_from_file(f, szPathname);
    if (r) { list_remove("ID3V2PrivateFrame", list_count("ID3V2PrivateFrame") - 1); TAG_RET(r); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PrivateFrameAddFromMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strUrl)
{
    char k[256] = "ID3V2PrivateFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2PrivateFrame"));
    field(f, sizeof f, k, "strUrl"); set_text(f, strUrl);
    field(f, sizeof f, k, "s0"); set_text(f, strUrl);
    field(f, sizeof f, k, "$"); set_text(f, strUrl);
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PrivateFrameDataGet(int16_t nIndex, const uint16_t *strPathname)
{
    char k[256] = "ID3V2PrivateFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_to_file(f, strPathname));
}

DJ_EXPORT int16_t djID3V2PrivateFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "ID3V2PrivateFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2PrivateFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2PrivateFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2PrivateFrameSizeGet(int16_t nIndex, int32_t *nSize)
{
    char k[256] = "ID3V2PrivateFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2PrivateFrameUrlGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2PrivateFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "strUrl");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2RemoveTag(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "ID3V2");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2SaveChanges(int16_t nFormat, int16_t nEncoding)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* no served package writes this family */
}

DJ_EXPORT int16_t djID3V2SetTextFrame(const uint16_t *szFrameId, const uint16_t *szText)
{
    char k[512] = "ID3V2TextFrame", f[600];
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2SetUrlFrame(const uint16_t *szFrameId, const uint16_t *szUrl)
{
    char k[512] = "ID3V2UrlFrame", f[600];
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szUrl);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2SynchLyricsFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strLyrics, int16_t nType, int16_t nTimeStampFormat)
{
    char k[256] = "ID3V2SynchLyricsFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2SynchLyricsFrame"));
    field(f, sizeof f, k, "strLanguage"); set_text(f, strLanguage);
    field(f, sizeof f, k, "s0"); set_text(f, strLanguage);
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s1"); set_text(f, strDescription);
    field(f, sizeof f, k, "strLyrics"); set_text(f, strLyrics);
    field(f, sizeof f, k, "s2"); set_text(f, strLyrics);
    field(f, sizeof f, k, "$"); set_text(f, strLyrics);
    field(f, sizeof f, k, "nType"); keep_i32(f, nType);
    field(f, sizeof f, k, "nTimeStampFormat"); keep_i32(f, nTimeStampFormat);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2SynchLyricsFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2SynchLyricsFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2SynchLyricsFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2SynchLyricsFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    static const char *const info[] = { "strLanguage", "strDescription", "-", "-", "-", "-" };
    field(f, sizeof f, k, nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2SynchLyricsFrameInfoNumGet(int16_t nIndex, int32_t *nContentType, int32_t *nTimeFormat)
{
    char k[256] = "ID3V2SynchLyricsFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    if (nContentType) *nContentType = 0;
    if (nTimeFormat) *nTimeFormat = 0;
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2SynchLyricsFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2SynchLyricsFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2TermsOfUseFrameAdd(const uint16_t *strLanguage, const uint16_t *strText)
{
    char k[256] = "ID3V2TermsOfUseFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2TermsOfUseFrame"));
    field(f, sizeof f, k, "strLanguage"); set_text(f, strLanguage);
    field(f, sizeof f, k, "s0"); set_text(f, strLanguage);
    field(f, sizeof f, k, "strText"); set_text(f, strText);
    field(f, sizeof f, k, "s1"); set_text(f, strText);
    field(f, sizeof f, k, "$"); set_text(f, strText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2TermsOfUseFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2TermsOfUseFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2TermsOfUseFrameLanguageGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2TermsOfUseFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "strLanguage");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2TermsOfUseFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2TermsOfUseFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strLyrics)
{
    char k[256] = "ID3V2UnsynchLyricsFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2UnsynchLyricsFrame"));
    field(f, sizeof f, k, "strLanguage"); set_text(f, strLanguage);
    field(f, sizeof f, k, "s0"); set_text(f, strLanguage);
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s1"); set_text(f, strDescription);
    field(f, sizeof f, k, "strLyrics"); set_text(f, strLyrics);
    field(f, sizeof f, k, "s2"); set_text(f, strLyrics);
    field(f, sizeof f, k, "$"); set_text(f, strLyrics);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2UnsynchLyricsFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2UnsynchLyricsFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    static const char *const info[] = { "strLanguage", "strDescription", "-", "-", "-", "-" };
    field(f, sizeof f, k, nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2UnsynchLyricsFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2UserTextFrameAdd(const uint16_t *strDescription, const uint16_t *strText)
{
    char k[256] = "ID3V2UserTextFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2UserTextFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "strText"); set_text(f, strText);
    field(f, sizeof f, k, "s1"); set_text(f, strText);
    field(f, sizeof f, k, "$"); set_text(f, strText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2UserTextFrameDescriptionGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2UserTextFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "strDescription");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2UserTextFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2UserTextFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2UserTextFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2UserTextFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djID3V2UserURLFrameAdd(const uint16_t *strDescription, const uint16_t *strUrl)
{
    char k[256] = "ID3V2UserURLFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("ID3V2UserURLFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "strUrl"); set_text(f, strUrl);
    field(f, sizeof f, k, "s1"); set_text(f, strUrl);
    field(f, sizeof f, k, "$"); set_text(f, strUrl);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djID3V2UserURLFrameDescriptionGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2UserURLFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "strDescription");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2UserURLFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "ID3V2UserURLFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djID3V2UserURLFrameRemove(int16_t nIndex)
{
    char k[256] = "ID3V2UserURLFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djLYRICS3GetImageLink(uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "LYRICS3ImageLink", f[600];
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djLYRICS3GetLyrics(uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "LYRICS3Lyrics", f[600];
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djLYRICS3GetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "LYRICS3TextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djLYRICS3RemoveTag(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "LYRICS3");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djLYRICS3SaveChanges(void)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* no served package writes this family */
}

DJ_EXPORT int16_t djLYRICS3SetImageLink(const uint16_t *szText)
{
    char k[512] = "LYRICS3ImageLink", f[600];
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djLYRICS3SetLyrics(const uint16_t *szText)
{
    char k[512] = "LYRICS3Lyrics", f[600];
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djLYRICS3SetTextField(int16_t nField, const uint16_t *szText)
{
    char k[512] = "LYRICS3TextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djMP4AllFramesRemove(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "MP4");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djMP4GetTextField(int16_t nFrameId, const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "MP4TextField", f[600];
    key_int(k, sizeof k, nFrameId);
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djMP4PictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djMP4PictureFrameBitmapSet(int32_t hBitmap, int16_t nFormat, int32_t nFormatParameter)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djMP4PictureFrameCount(void)
{
    char k[256] = "MP4PictureFrame";
    TAG_LOCK();
    int n = list_count(k);
    TAG_UNLOCK();
    return (int16_t)n;
}

DJ_EXPORT int16_t djMP4PictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{
    char k[256] = "MP4PictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_to_file(f, strPathname));
}

DJ_EXPORT int16_t djMP4PictureFrameFileSet(const uint16_t *strPathname)
{
    char k[256] = "MP4PictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("MP4PictureFrame"));
    field(f, sizeof f, k, "data");
    int r = blob_from_file(f, strPathname);
    if (r) { list_remove("MP4PictureFrame", list_count("MP4PictureFrame") - 1); TAG_RET(r); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djMP4PictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "MP4PictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djMP4PictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "MP4PictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("MP4PictureFrame"));
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djMP4PictureFrameMimeGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "MP4PictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "Mime");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djMP4PictureFrameRemove(int16_t nIndex)
{
    char k[256] = "MP4PictureFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djMP4PictureFrameSizeGet(int16_t nIndex, int32_t *nSize)
{
    char k[256] = "MP4PictureFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djMP4SaveChanges(void)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* no served package writes this family */
}

DJ_EXPORT int16_t djMP4SetTextField(int16_t nFrameId, const uint16_t *szFrameId, const uint16_t *szText)
{
    char k[512] = "MP4TextField", f[600];
    key_int(k, sizeof k, nFrameId);
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djOGGRemoveTag(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "OGG");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVBextChunkGetBinaryField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "WAVBextChunkBinaryField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get_len(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWAVBextChunkGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "WAVBextChunkTextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWAVBextChunkRemove(int32_t bExternal)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "WAVBextChunk");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVBextChunkSetBinaryField(int16_t nField, void *pBuffer, int32_t lenBuffer)
{
    char k[512] = "WAVBextChunkBinaryField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVBextChunkSetTextField(int16_t nField, const uint16_t *szText)
{
    char k[512] = "WAVBextChunkTextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVCartChunkGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "WAVCartChunkTextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWAVCartChunkGetTimerField(int16_t nField, int32_t *nPositionInSamples, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "WAVCartChunkTimerField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "PositionInSamples"); if (nPositionInSamples) *nPositionInSamples = (int32_t)kept_i32(f);
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWAVCartChunkRemove(int32_t bExternal)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "WAVCartChunk");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVCartChunkSetTextField(int16_t nField, const uint16_t *szText)
{
    char k[512] = "WAVCartChunkTextField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVCartChunkSetTimerField(int16_t nField, const uint16_t *szFourccId, int32_t nPositionInSamples)
{
    char k[512] = "WAVCartChunkTimerField", f[600];
    key_int(k, sizeof k, nField);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szFourccId);
    field(f, sizeof f, k, "PositionInSamples"); keep_i32(f, nPositionInSamples);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVDisplayChunkGetText(uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "WAVDisplayChunkText", f[600];
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWAVDisplayChunkSetText(const uint16_t *szText)
{
    char k[512] = "WAVDisplayChunkText", f[600];
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVListInfoChunkGetTextField(const uint16_t *strFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "WAVListInfoChunkTextField", f[600];
    key_str(k, sizeof k, strFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWAVListInfoChunkRemove(int32_t bExternal)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "WAVListInfoChunk");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWAVListInfoChunkSetTextField(const uint16_t *strFrameId, const uint16_t *szText)
{
    char k[512] = "WAVListInfoChunkTextField", f[600];
    key_str(k, sizeof k, strFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWMAAllFramesRemove(void)
{
    TAG_LOCK();
    i7_kv_del_prefix(&g_tag_kv, "WMA");
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWMAGetTextField(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[512] = "WMATextField", f[600];
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWMAPictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djWMAPictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* Windows bitmaps */
}

DJ_EXPORT int16_t djWMAPictureFrameCount(void)
{
    char k[256] = "WMAPictureFrame";
    TAG_LOCK();
    int n = list_count(k);
    TAG_UNLOCK();
    return (int16_t)n;
}

DJ_EXPORT int16_t djWMAPictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{
    char k[256] = "WMAPictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_to_file(f, strPathname));
}

DJ_EXPORT int16_t djWMAPictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{
    char k[256] = "WMAPictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("WMAPictureFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nPictureType"); keep_i32(f, nPictureType);
    field(f, sizeof f, k, "bAsLink"); keep_i32(f, bAsLink);
    field(f, sizeof f, k, "data");
    int r = bAsLink ? (set_text(f, strPathname), ERR_NOERROR) : blob_from_file(f, strPathname);   /* a link keeps the URL */
    if (r) { list_remove("WMAPictureFrame", list_count("WMAPictureFrame") - 1); TAG_RET(r); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWMAPictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    char k[256] = "WMAPictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    static const char *const info[] = { "-", "strDescription", "-", "-", "-", "-" };
    field(f, sizeof f, k, nInfo >= 0 && nInfo < 6 ? info[nInfo] : "-");
    TAG_RET(put_text(i7_kv_str(&g_tag_kv, f), pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWMAPictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{
    char k[256] = "WMAPictureFrame", f[300];
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    field(f, sizeof f, k, "data");
    TAG_RET(blob_get(f, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWMAPictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{
    char k[256] = "WMAPictureFrame", f[300];
    TAG_LOCK();
    key_int(k, sizeof k, list_add("WMAPictureFrame"));
    field(f, sizeof f, k, "strDescription"); set_text(f, strDescription);
    field(f, sizeof f, k, "s0"); set_text(f, strDescription);
    field(f, sizeof f, k, "$"); set_text(f, strDescription);
    field(f, sizeof f, k, "nPictureType"); keep_i32(f, nPictureType);
    field(f, sizeof f, k, "data"); blob_set(f, pBuffer, lenBuffer);
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWMAPictureFrameRemove(int16_t nIndex)
{
    char k[256] = "WMAPictureFrame";
    TAG_LOCK();
    TAG_RET(list_remove(k, nIndex));
}

DJ_EXPORT int16_t djWMAPictureFrameSizeGet(int16_t nIndex, int32_t *nSize)
{
    char k[256] = "WMAPictureFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "data"); if (nSize) *nSize = blob_len(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWMAPictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType)
{
    char k[256] = "WMAPictureFrame";
    TAG_LOCK();
    if (nIndex < 0 || nIndex >= list_count(k)) TAG_RET(ERR_VALUE_OUT_OF_RANGE);
    key_int(k, sizeof k, nIndex);
    { char fs[300]; field(fs, sizeof fs, k, "nPictureType"); if (nPictureType) *nPictureType = (int32_t)kept_i32(fs); }
    TAG_RET(ERR_NOERROR);
}

DJ_EXPORT int16_t djWMASaveChanges(void)
{
    return dj_err(NULL, ERR_NOT_SUPPORTED);              /* no served package writes this family */
}

DJ_EXPORT int16_t djWMASetTextField(const uint16_t *szFrameId, const uint16_t *szText)
{
    char k[512] = "WMATextField", f[600];
    key_str(k, sizeof k, szFrameId);
    TAG_LOCK();
    field(f, sizeof f, k, "$"); set_text(f, szText);
    TAG_RET(ERR_NOERROR);
}

