/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * tracksboard.c: the TracksBoard multitrack editor: items made from sound files, raw files and
 * speech (espeak-ng, as the generator speaks) on tracks, with offsets, load ranges, amplitude, volume points, fades
 * (shaped by their curves), split, clone, attach, select and names; the export and the compose mix the items for real.
 * The view itself is plain: nothing is drawn, its settings and geometry are kept and handed back, and its range,
 * width and paint events fire when a call changes the range, the shown width or repaints it. */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <math.h>
#include <unistd.h>
#include "sndfx.h"

int views_new_handle(void);                                  /* views.c */

/* helpers of internals.c */
typedef struct kv kv;
void kv_set(kv **h, const char *key, const void *val, size_t len);
int  kv_get(kv **h, const char *key, void *dst, size_t len);
void kv_clear(kv **h);

enum { TB_ITEM_SOUNDFILE, TB_ITEM_SOUNDFILE_RAW, TB_ITEM_SPEECH, TB_ITEM_VERTICAL_LINE };
#define TB_MAX_TRACKS 256

typedef struct { int32_t pos; float amp; char *name; int curve; int16_t pts[4]; } tb_vpoint;         /* pts: Bezier points in percent */
typedef struct { int32_t ms; int curve; int32_t pts[4]; } tb_fade;

typedef struct {
    int32_t id; int type; int16_t track; char *name;
    char *path; int rawmode, rawbig, rawrate, rawch;         /* sound file items */
    char *text; int isfile, voice, remove_final_sil;         /* speech items */
    int32_t offset, start_ms, end_ms, orig_ms;
    dj_sound snd;                                            /* the loaded range */
    float amp;
    tb_vpoint *vp; int nvp; int32_t selvp;
    tb_fade fade[2];                                         /* 0 = fade-in, 1 = fade-out */
    int locked, poslocked, muted; int32_t speaker;
    int32_t colors[6];
    char *temp;
} tb_item;

typedef struct { int32_t id; char *name, *desc; int32_t pos; uint8_t settings[24]; } tb_vline;

typedef struct {
    int created; int32_t duration_ms; int16_t tracks;
    uint8_t track_mute[TB_MAX_TRACKS], track_lock[TB_MAX_TRACKS];
    tb_item **items; int nitems; int32_t next_id, selected;
    tb_vline *vl; int nvl; int vl_show, vl_mouse;
    int32_t x, y, w, h, color_parent, range0, range1, playhead_avail, playhead_pos, handle;
    int16_t speakers, view_mode;
    kv *kv;                                               /* settings kept for the view */
} tb_board;

static void tb_item_free(tb_item *it)
{
    if (!it) return;
    free(it->name); free(it->path); free(it->text);
    for (int i = 0; i < it->nvp; i++) free(it->vp[i].name);
    free(it->vp); snd_free(&it->snd);
    if (it->temp) { unlink(it->temp); free(it->temp); }
    free(it);
}

static void tb_clear(tb_board *b)
{
    for (int i = 0; i < b->nitems; i++) tb_item_free(b->items[i]);
    free(b->items); b->items = NULL; b->nitems = 0; b->selected = -1;
    for (int i = 0; i < b->nvl; i++) { free(b->vl[i].name); free(b->vl[i].desc); }
    free(b->vl); b->vl = NULL; b->nvl = 0;
}

static void tb_free(void *p) { tb_board *b = p; tb_clear(b); kv_clear(&b->kv); }

static tb_board *tb_of(dj_editor *e) { return editor_part(e, PART_TRACKSBOARD, sizeof(tb_board), tb_free); }

/* the TracksBoard events (delegates of src/AudioSoundEditorApi/Callbacks.cs), fired when the caller's change happens */
typedef void (*cb_tb_id_pos)(int32_t nUniqueId, int32_t nPosInMs);
typedef void (*cb_tb_id_point)(int32_t nUniqueId, int16_t nVolumePoint);
typedef void (*cb_tb_range)(int32_t nBeginPosInMs, int32_t nEndPosInMs);
typedef void (*cb_tb_playhead)(int32_t bPlayHeadAvailable, int32_t nPosInMs);
typedef void (*cb_tb_width)(int32_t nWidthInMs, int32_t nWidthInPixels);
typedef void (*cb_tb_paint)(void *hWnd);
static void tb_cb_moved(dj_editor *e, int32_t id, int32_t pos) { if (e->cb[CB_TB_ITEM_MOVED]) CB(e, CB_TB_ITEM_MOVED, cb_tb_id_pos)(id, pos); }
static void tb_cb_selected(dj_editor *e, int32_t id) { if (e->cb[CB_TB_ITEM_SELECTED]) CB(e, CB_TB_ITEM_SELECTED, cb_tb_id_point)(id, -1); }
static void tb_cb_volume(dj_editor *e, int32_t id, int point) { if (e->cb[CB_TB_ITEM_VOLUME]) CB(e, CB_TB_ITEM_VOLUME, cb_tb_id_point)(id, (int16_t)point); }
static void tb_cb_width(dj_editor *e, tb_board *b) { if (e->cb[CB_TB_WIDTH]) CB(e, CB_TB_WIDTH, cb_tb_width)(b->range1 - b->range0, b->w); }
/* the range changed from one that was old_ms wide */
static void tb_cb_range(dj_editor *e, tb_board *b, int32_t old_ms)
{
    if (e->cb[CB_TB_RANGE]) CB(e, CB_TB_RANGE, cb_tb_range)(b->range0, b->range1);
    if (b->range1 - b->range0 != old_ms) tb_cb_width(e, b);
}

#define GET_BOARD(e, b, n) GET_EDITOR_OR_FAIL(e, n); tb_board *b = tb_of(e); if (!b->created) return dj_err(e, ERR_NOT_INITIALIZED)
#define GET_ITEM(e, b, it, n, id) GET_BOARD(e, b, n); tb_item *it = tb_find(b, id); if (!it) return dj_err(e, ERR_NOT_FOUND)
#define OK(e) return dj_err(e, ERR_NOERROR)

static tb_item *tb_find(tb_board *b, int32_t id)
{
    for (int i = 0; i < b->nitems; i++) if (b->items[i]->id == id) return b->items[i];
    return NULL;
}
static int tb_index(tb_board *b, int32_t id)
{
    for (int i = 0; i < b->nitems; i++) if (b->items[i]->id == id) return i;
    return -1;
}
static tb_vline *tb_vline_find(tb_board *b, int32_t id)
{
    for (int i = 0; i < b->nvl; i++) if (b->vl[i].id == id) return &b->vl[i];
    return NULL;
}

static int32_t tb_item_ms(const tb_item *it) { return (int32_t)frames_to_ms(it->snd.rate, it->snd.frames); }
static int32_t tb_content_end(tb_board *b, int track)
{
    int32_t end = 0;
    for (int i = 0; i < b->nitems; i++) {
        tb_item *it = b->items[i];
        if (track >= 0 && it->track != track) continue;
        if (it->offset + tb_item_ms(it) > end) end = it->offset + tb_item_ms(it);
    }
    return end;
}
static int32_t tb_duration(tb_board *b) { int32_t c = tb_content_end(b, -1); return c > b->duration_ms ? c : b->duration_ms; }

/* writes s into a C# char[] buffer; the needed length goes back through len */
static int tb_put_str(const char *s, uint16_t *buf, int32_t *len)
{
    int need = utf8_to_utf16_buf(s ? s : "", NULL, 0);
    if (buf && len && *len > 0) utf8_to_utf16_buf(s ? s : "", buf, *len);
    if (len) *len = need;
    return ERR_NOERROR;
}

/* ---------------- loading the sound of an item ---------------- */

/* (re)loads the item's sound from its source, within its load range */
static int tb_load(tb_item *it)
{
    dj_sound s = {0};
    int r;
    if (it->type == TB_ITEM_SPEECH) r = gen_speech(&s, 22050, 1, it->text, it->isfile, it->voice, 1.0f, it->remove_final_sil); /* espeak-ng's rate */
    else if (it->type == TB_ITEM_SOUNDFILE_RAW) r = snd_load_raw_file(it->path, it->rawmode, it->rawbig, it->rawrate, it->rawch, &s);
    else if (it->path) r = snd_load_file(it->path, &s);
    else return ERR_NOERROR;                                 /* pasted from the clipboard: the sound is all there is */
    if (r) { snd_free(&s); return r; }
    it->orig_ms = (int32_t)frames_to_ms(s.rate, s.frames);
    int64_t f0, f1;
    if ((r = snd_range(&s, it->start_ms, it->end_ms, &f0, &f1))) { snd_free(&s); return r; }
    dj_sound t;
    r = snd_extract(&t, &s, f0, f1);
    snd_free(&s);
    if (r) return r;
    snd_free(&it->snd); it->snd = t;
    if (it->temp) { unlink(it->temp); free(it->temp); it->temp = NULL; }
    return ERR_NOERROR;
}

static tb_item *tb_new_item(tb_board *b, int type, const uint16_t *name, int16_t track, int32_t offset)
{
    tb_item *it = calloc(1, sizeof *it);
    it->id = ++b->next_id; it->type = type; it->track = track; it->offset = offset < 0 ? 0 : offset;
    it->name = utf16_to_utf8(name); if (!it->name) it->name = dj_strdup("");
    it->amp = 1.0f; it->selvp = -1; it->end_ms = -1;
    return it;
}

static int tb_add(dj_editor *e, tb_board *b, tb_item *it, int32_t *id)
{
    int r = tb_load(it);
    if (r) { tb_item_free(it); return dj_err(e, r); }
    b->items = realloc(b->items, sizeof(*b->items) * (b->nitems + 1));
    b->items[b->nitems++] = it;
    if (id) *id = it->id;
    return dj_err(e, ERR_NOERROR);
}

#define CHECK_TRACK(e, b, t) if ((t) < 0 || (t) >= (b)->tracks) return dj_err(e, ERR_VALUE_OUT_OF_RANGE)

DJ_EXPORT int16_t djTrackBoardAddFile(int16_t nPlayer, const uint16_t *strFriendlyName, int16_t nTrack, const uint16_t *szPathname,
    int32_t nOffsetMs, int32_t nStartPosMs, int32_t nEndPosMs, int32_t *nUniqueId, int32_t bFromThread)
{
    GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack);
    tb_item *it = tb_new_item(b, TB_ITEM_SOUNDFILE, strFriendlyName, nTrack, nOffsetMs);
    it->path = utf16_to_utf8(szPathname); it->start_ms = nStartPosMs < 0 ? 0 : nStartPosMs; it->end_ms = nEndPosMs <= 0 ? -1 : nEndPosMs;
    return tb_add(e, b, it, nUniqueId);
}

DJ_EXPORT int16_t djTrackBoardAddFileRaw(int16_t nPlayer, const uint16_t *strFriendlyName, int16_t nTrack, const uint16_t *szPathname,
    int16_t nEncodeMode, int32_t bIsBigEndian, int32_t nFrequency, int32_t nChannels, int32_t nOffsetMs, int32_t nStartPosMs,
    int32_t nEndPosMs, int32_t *nUniqueId, int32_t bFromThread)
{
    GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack);
    tb_item *it = tb_new_item(b, TB_ITEM_SOUNDFILE_RAW, strFriendlyName, nTrack, nOffsetMs);
    it->path = utf16_to_utf8(szPathname); it->rawmode = nEncodeMode; it->rawbig = bIsBigEndian; it->rawrate = nFrequency; it->rawch = nChannels;
    it->start_ms = nStartPosMs < 0 ? 0 : nStartPosMs; it->end_ms = nEndPosMs <= 0 ? -1 : nEndPosMs;
    return tb_add(e, b, it, nUniqueId);
}

static int16_t tb_add_speech(int16_t nPlayer, const uint16_t *name, int16_t nTrack, const uint16_t *text, int isfile, int32_t nVoice,
    int32_t nOffsetMs, int32_t bRemoveFinalSilence, int32_t *nUniqueId)
{
    GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack);
    tb_item *it = tb_new_item(b, TB_ITEM_SPEECH, name, nTrack, nOffsetMs);
    it->text = utf16_to_utf8(text); it->isfile = isfile; it->voice = nVoice; it->remove_final_sil = bRemoveFinalSilence != 0;
    if (isfile && (!it->text || access(it->text, R_OK) != 0)) { tb_item_free(it); return dj_err(e, ERR_INVALID_FILE); }
    return tb_add(e, b, it, nUniqueId);
}

DJ_EXPORT int16_t djTrackBoardAddSpeechFromFile(int16_t nPlayer, const uint16_t *strFriendlyName, int16_t nTrack, const uint16_t *szPathname,
    int32_t nVoice, int32_t nOffsetMs, int32_t bRemoveFinalSilence, int32_t *nUniqueId, int32_t bFromThread)
{ return tb_add_speech(nPlayer, strFriendlyName, nTrack, szPathname, 1, nVoice, nOffsetMs, bRemoveFinalSilence, nUniqueId); }

DJ_EXPORT int16_t djTrackBoardAddSpeechFromString(int16_t nPlayer, const uint16_t *strFriendlyName, int16_t nTrack, const uint16_t *szTextToSpeech,
    int32_t nVoice, int32_t nOffsetMs, int32_t bRemoveFinalSilence, int32_t *nUniqueId, int32_t bFromThread)
{ return tb_add_speech(nPlayer, strFriendlyName, nTrack, szTextToSpeech, 0, nVoice, nOffsetMs, bRemoveFinalSilence, nUniqueId); }

DJ_EXPORT void djTrackBoardClipboardDataAvailable(int32_t *bIsAvail) { if (bIsAvail) *bIsAvail = g_clipboard_avail != 0; }

DJ_EXPORT int16_t djTrackBoardPasteFromClipboard(int16_t nPlayer, int32_t nOffsetMs, int16_t nTrack)
{
    GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack);
    if (!g_clipboard_avail) return dj_err(e, ERR_LIST_EMPTY);
    static const uint16_t name[] = { 'C', 'l', 'i', 'p', 'b', 'o', 'a', 'r', 'd', 0 };
    tb_item *it = tb_new_item(b, TB_ITEM_SOUNDFILE, name, nTrack, nOffsetMs);
    if (snd_copy(&it->snd, &g_clipboard)) { tb_item_free(it); return dj_err(e, ERR_NOT_ENOUGH_MEMORY); }
    it->orig_ms = tb_item_ms(it);
    return tb_add(e, b, it, NULL);
}

/* ---------------- rendering and mixing ---------------- */

static float tb_env(const tb_item *it, int32_t ms)
{
    if (it->nvp == 0) return 1.0f;
    for (int i = 0; i < it->nvp; i++)
        if (ms <= it->vp[i].pos) {                           /* from the previous point (or full level) along this point's curve */
            const tb_vpoint *c = &it->vp[i];
            float a_amp = i ? it->vp[i - 1].amp : 1.0f; int32_t a_pos = i ? it->vp[i - 1].pos : 0;
            float t = c->pos > a_pos ? (float)(ms - a_pos) / (float)(c->pos - a_pos) : 1.0f;
            return a_amp + (c->amp - a_amp) * fx_curve(c->curve, t, c->pts[0] / 100.0f, c->pts[1] / 100.0f, c->pts[2] / 100.0f, c->pts[3] / 100.0f);
        }
    return it->vp[it->nvp - 1].amp;
}

/* the item's sound at rate/channels (0 = its own) with amplitude, volume points and fades applied */
static int tb_render(const tb_item *it, int rate, int channels, dj_sound *out)
{
    int r = snd_copy(out, &it->snd);
    if (r) return r;
    int srate = it->snd.rate;
    for (int64_t f = 0; f < out->frames; f++) {
        int32_t ms = (int32_t)frames_to_ms(srate, f);
        float g = it->amp * tb_env(it, ms);
        for (int c = 0; c < out->channels; c++) out->data[f * out->channels + c] *= g;
    }
    for (int k = 0; k < 2; k++) fx_fade(out, k, ms_to_frames(srate, it->fade[k].ms), it->fade[k].curve, it->fade[k].pts);
    if (rate > 0 || channels > 0) r = snd_convert(out, rate > 0 ? rate : out->rate, channels > 0 ? channels : out->channels);
    return r;
}

static int tb_mix(tb_board *b, int rate, int channels, dj_sound *out)
{
    int n = 0;
    for (int i = 0; i < b->nitems; i++) {
        tb_item *it = b->items[i];
        if (it->muted || b->track_mute[it->track]) continue;
        if (rate <= 0 && it->snd.rate > rate) rate = it->snd.rate;
        if (channels <= 0 && it->snd.channels > channels) channels = it->snd.channels;
        n++;
    }
    if (!n) return ERR_LIST_EMPTY;
    int64_t frames = 0;
    for (int i = 0; i < b->nitems; i++) {
        tb_item *it = b->items[i];
        if (it->muted || b->track_mute[it->track]) continue;
        int64_t end = ms_to_frames(rate, it->offset) + ms_to_frames(rate, tb_item_ms(it)) + 1;
        if (end > frames) frames = end;
    }
    int r = snd_alloc(out, rate, channels, frames);
    if (r) return r;
    int64_t used = 0;
    for (int i = 0; i < b->nitems; i++) {
        tb_item *it = b->items[i];
        if (it->muted || b->track_mute[it->track]) continue;
        dj_sound s;
        if ((r = tb_render(it, rate, channels, &s))) { snd_free(out); return r; }
        int64_t at = ms_to_frames(rate, it->offset);
        for (int64_t f = 0; f < s.frames && at + f < frames; f++)
            for (int c = 0; c < channels; c++) out->data[(at + f) * channels + c] += s.data[f * channels + c];
        if (at + s.frames > used) used = at + s.frames;
        snd_free(&s);
    }
    out->frames = used < frames ? used : frames;
    out->bits = 16;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djTrackBoardExportToFile(int16_t nPlayer, int32_t nFrequency, int32_t nChannels, const uint16_t *strPathname)
{
    GET_BOARD(e, b, nPlayer);
    if (nFrequency <= 0 || nChannels <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    char *path = utf16_to_utf8(strPathname);
    if (!path || !*path) { free(path); return dj_err(e, ERR_CANNOT_CREATE_FILE); }
    cb_percentage(e, OPERATION_SOUND_EXPORT, 0);
    dj_sound mix;
    int r = tb_mix(b, nFrequency, nChannels, &mix);
    if (!r) {
        dj_encoding enc = { e->enc_format, e->enc_format ? e->enc_mode : -1, e->enc_bitrate, e->enc_quality };
        r = snd_save_file(&mix, path, &enc, 16);
        snd_free(&mix);
    }
    if (!r) cb_percentage(e, OPERATION_SOUND_EXPORT, 100);
    free(path);
    return dj_err(e, r);
}

/* composes into the editor's sound: the given item, or the whole mix for -1 */
DJ_EXPORT int16_t djTrackBoardItemCompose(int16_t nPlayer, int32_t nUniqueId)
{
    GET_BOARD(e, b, nPlayer);
    dj_sound s; int r;
    if (nUniqueId == -1) r = tb_mix(b, 0, 0, &s);
    else {
        tb_item *it = tb_find(b, nUniqueId);
        if (!it) return dj_err(e, ERR_NOT_FOUND);
        r = tb_render(it, 0, 0, &s);
    }
    if (r) return dj_err(e, r);
    if (s.bits <= 0) s.bits = 16;
    LOCK(e);
    editor_save_undo(e);
    snd_free(&e->snd); e->snd = s; e->loaded = 1;
    free(e->pathname); e->pathname = dj_strdup("");
    UNLOCK(e);
    OK(e);
}

/* ---------------- board ---------------- */

DJ_EXPORT int16_t djTrackBoardCreateDotNet(int16_t nPlayer, void *hWndParent, int32_t dwX, int32_t dwY, int32_t dwWidth, int32_t dwHeight,
    int32_t colorParentBackground, int32_t nInitialDurationMs, int16_t nInitialTracks)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    tb_board *b = tb_of(e);
    if (b->created) return dj_err(e, ERR_ALREADY_EXISTS);
    if (nInitialTracks <= 0 || nInitialTracks > TB_MAX_TRACKS || nInitialDurationMs < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    b->created = 1; b->tracks = nInitialTracks; b->duration_ms = nInitialDurationMs; b->selected = -1;
    b->x = dwX; b->y = dwY; b->w = dwWidth; b->h = dwHeight; b->color_parent = colorParentBackground;
    b->range0 = 0; b->range1 = nInitialDurationMs; b->speakers = 2; b->vl_show = 1; b->handle = views_new_handle();
    memset(b->track_mute, 0, sizeof b->track_mute); memset(b->track_lock, 0, sizeof b->track_lock);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardDestroy(int16_t nPlayer)
{
    GET_BOARD(e, b, nPlayer);
    tb_clear(b); b->created = 0;
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardFreeMemory(int16_t nPlayer) { GET_BOARD(e, b, nPlayer); tb_clear(b); OK(e); }

DJ_EXPORT int16_t djTrackBoardCurrentDurationGet(int16_t nPlayer, int32_t *nDurationMs)
{ GET_BOARD(e, b, nPlayer); if (nDurationMs) *nDurationMs = tb_duration(b); OK(e); }

DJ_EXPORT int16_t djTrackBoardTrackDurationGet(int16_t nPlayer, int16_t nTrack, int32_t *nDurationMs)
{ GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack); if (nDurationMs) *nDurationMs = tb_content_end(b, nTrack); OK(e); }

DJ_EXPORT void djTrackBoardRemoveInitialUnusedSpace(int16_t nPlayer)
{
    dj_editor *e = editor_get(nPlayer); if (!e) return;
    tb_board *b = tb_of(e);
    if (!b->nitems) return;
    int32_t m = b->items[0]->offset;
    for (int i = 1; i < b->nitems; i++) if (b->items[i]->offset < m) m = b->items[i]->offset;
    for (int i = 0; i < b->nitems; i++) b->items[i]->offset -= m;
}

DJ_EXPORT void djTrackBoardRemoveFinalUnusedSpace(int16_t nPlayer)
{
    dj_editor *e = editor_get(nPlayer); if (!e) return;
    tb_board *b = tb_of(e);
    b->duration_ms = tb_content_end(b, -1);
}

DJ_EXPORT int16_t djTrackBoardTrackAdd(int16_t nPlayer, int16_t nIndex)
{
    GET_BOARD(e, b, nPlayer);
    if (b->tracks >= TB_MAX_TRACKS) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    if (nIndex < 0 || nIndex > b->tracks) nIndex = b->tracks;             /* out of range: at the end */
    memmove(b->track_mute + nIndex + 1, b->track_mute + nIndex, (size_t)(b->tracks - nIndex));
    memmove(b->track_lock + nIndex + 1, b->track_lock + nIndex, (size_t)(b->tracks - nIndex));
    b->track_mute[nIndex] = b->track_lock[nIndex] = 0;
    for (int i = 0; i < b->nitems; i++) if (b->items[i]->track >= nIndex) b->items[i]->track++;
    b->tracks++;
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardTrackRemove(int16_t nPlayer, int16_t nTrack)
{
    GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack);
    int j = 0;
    for (int i = 0; i < b->nitems; i++) {
        tb_item *it = b->items[i];
        if (it->track == nTrack) { if (b->selected == it->id) b->selected = -1; tb_item_free(it); continue; }
        if (it->track > nTrack) it->track--;
        b->items[j++] = it;
    }
    b->nitems = j;
    memmove(b->track_mute + nTrack, b->track_mute + nTrack + 1, (size_t)(b->tracks - nTrack - 1));
    memmove(b->track_lock + nTrack, b->track_lock + nTrack + 1, (size_t)(b->tracks - nTrack - 1));
    b->tracks--;
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardTracksCountGet(int16_t nPlayer, int16_t *nTracks) { GET_BOARD(e, b, nPlayer); if (nTracks) *nTracks = b->tracks; OK(e); }

DJ_EXPORT int16_t djTrackBoardTrackLockGet(int16_t nPlayer, int16_t nTrack, int32_t *bLock)
{ GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack); if (bLock) *bLock = b->track_lock[nTrack]; OK(e); }
DJ_EXPORT int16_t djTrackBoardTrackLockSet(int16_t nPlayer, int16_t nTrack, int32_t bLock)
{ GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack); b->track_lock[nTrack] = bLock != 0; OK(e); }

/* ---------------- items ---------------- */

DJ_EXPORT int16_t djTrackBoardItemsCountGet(int16_t nPlayer, int32_t *nItems) { GET_BOARD(e, b, nPlayer); if (nItems) *nItems = b->nitems; OK(e); }

DJ_EXPORT int16_t djTrackBoardItemUniqueIdGet(int16_t nPlayer, int32_t nItem, int32_t *nUniqueId)
{
    GET_BOARD(e, b, nPlayer);
    if (nItem < 0 || nItem >= b->nitems) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    if (nUniqueId) *nUniqueId = b->items[nItem]->id;
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemIndexGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nIndex)
{ GET_ITEM(e, b, it, nPlayer, nUniqueId); if (nIndex) *nIndex = tb_index(b, it->id); OK(e); }

DJ_EXPORT int16_t djTrackBoardItemRemove(int16_t nPlayer, int32_t nUniqueId)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    int i = tb_index(b, nUniqueId);
    memmove(b->items + i, b->items + i + 1, sizeof(*b->items) * (size_t)(b->nitems - i - 1));
    b->nitems--;
    if (b->selected == nUniqueId) b->selected = -1;
    tb_item_free(it);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemTypeGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nType)
{
    GET_BOARD(e, b, nPlayer);
    tb_item *it = tb_find(b, nUniqueId);
    if (it) { if (nType) *nType = it->type; OK(e); }
    if (tb_vline_find(b, nUniqueId)) { if (nType) *nType = TB_ITEM_VERTICAL_LINE; OK(e); }
    return dj_err(e, ERR_NOT_FOUND);
}

DJ_EXPORT int16_t djTrackBoardItemSelect(int16_t nPlayer, int32_t nUniqueId)
{
    GET_BOARD(e, b, nPlayer);
    if (nUniqueId != -1 && !tb_find(b, nUniqueId)) return dj_err(e, ERR_NOT_FOUND);
    b->selected = nUniqueId;
    tb_cb_selected(e, nUniqueId);
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemSelectedGet(int16_t nPlayer, int32_t *nUniqueId) { GET_BOARD(e, b, nPlayer); if (nUniqueId) *nUniqueId = b->selected; OK(e); }

DJ_EXPORT int16_t djTrackBoardItemFriendlyNameGet(int16_t nPlayer, int32_t nUniqueId, uint16_t *pBuffer, int32_t *lenBuffer)
{ GET_ITEM(e, b, it, nPlayer, nUniqueId); return dj_err(e, tb_put_str(it->name, pBuffer, lenBuffer)); }
DJ_EXPORT int16_t djTrackBoardItemFriendlyNameSet(int16_t nPlayer, int32_t nUniqueId, const uint16_t *strFriendlyName)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    free(it->name); it->name = utf16_to_utf8(strFriendlyName); if (!it->name) it->name = dj_strdup("");
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemTrackGet(int16_t nPlayer, int32_t nUniqueId, int16_t *nTrack) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (nTrack) *nTrack = it->track; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemTrackSet(int16_t nPlayer, int32_t nUniqueId, int16_t nTrack)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId); CHECK_TRACK(e, b, nTrack);
    if (it->poslocked || it->locked || b->track_lock[it->track] || b->track_lock[nTrack]) return dj_err(e, ERR_INVALID_STATE);
    it->track = nTrack;
    OK(e);
}

static int16_t tb_set_offset(dj_editor *e, tb_board *b, tb_item *it, int64_t ms)
{
    if (it->poslocked || it->locked || b->track_lock[it->track]) return dj_err(e, ERR_INVALID_STATE);
    it->offset = ms < 0 ? 0 : (int32_t)ms;
    tb_cb_moved(e, it->id, it->offset);
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djTrackBoardItemOffsetGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nOffsetMs) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (nOffsetMs) *nOffsetMs = it->offset; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemOffsetSet(int16_t nPlayer, int32_t nUniqueId, int32_t nOffsetMs) { GET_ITEM(e, b, it, nPlayer, nUniqueId); return tb_set_offset(e, b, it, nOffsetMs); }
DJ_EXPORT int16_t djTrackBoardItemOffsetMove(int16_t nPlayer, int32_t nUniqueId, int32_t nOffsetMs) { GET_ITEM(e, b, it, nPlayer, nUniqueId); return tb_set_offset(e, b, it, (int64_t)it->offset + nOffsetMs); }

DJ_EXPORT int16_t djTrackBoardItemDurationGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nLoadedDurationMs, int32_t *nOriginalDurationMs)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (nLoadedDurationMs) *nLoadedDurationMs = tb_item_ms(it);
    if (nOriginalDurationMs) *nOriginalDurationMs = it->orig_ms;
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemSoundFileLoadRangeGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nStartPositionMs, int32_t *nEndPositionMs)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (nStartPositionMs) *nStartPositionMs = it->start_ms;
    if (nEndPositionMs) *nEndPositionMs = it->end_ms;
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemSoundFileLoadRangeSet(int16_t nPlayer, int32_t nUniqueId, int32_t nStartPositionMs, int32_t nEndPositionMs, int32_t bAutoRefresh)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (it->type == TB_ITEM_SPEECH || !it->path) return dj_err(e, ERR_INVALID_STATE);
    int32_t s0 = it->start_ms, e0 = it->end_ms;
    it->start_ms = nStartPositionMs < 0 ? 0 : nStartPositionMs; it->end_ms = nEndPositionMs <= 0 ? -1 : nEndPositionMs;
    int r = tb_load(it);
    if (r) { it->start_ms = s0; it->end_ms = e0; }
    return dj_err(e, r);
}

DJ_EXPORT int16_t djTrackBoardItemSoundFileTempPathGet(int16_t nPlayer, int32_t nUniqueId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (!it->temp) {
        char *t = dj_temp_path(".wav");
        dj_encoding enc = { ENCODING_FORMAT_WAV, -1, 0, -1 };
        int r = t ? snd_save_file(&it->snd, t, &enc, 16) : ERR_CANNOT_CREATE_FILE;
        if (r) { free(t); return dj_err(e, r); }
        it->temp = t;
    }
    return dj_err(e, tb_put_str(it->temp, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djTrackBoardItemAmplitudeGet(int16_t nPlayer, int32_t nUniqueId, float *fAmplitude) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (fAmplitude) *fAmplitude = it->amp; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemAmplitudeSet(int16_t nPlayer, int32_t nUniqueId, float fAmplitude, int32_t bAutoRefresh)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (fAmplitude < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->amp = fAmplitude;
    tb_cb_volume(e, it->id, -1);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemMuteGet(int16_t nPlayer, int32_t bIsTrack, int32_t nUniqueId, int32_t *bMute)
{
    GET_BOARD(e, b, nPlayer);
    if (bIsTrack) { CHECK_TRACK(e, b, nUniqueId); if (bMute) *bMute = b->track_mute[nUniqueId]; OK(e); }
    tb_item *it = tb_find(b, nUniqueId); if (!it) return dj_err(e, ERR_NOT_FOUND);
    if (bMute) *bMute = it->muted;
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemMuteSet(int16_t nPlayer, int32_t bIsTrack, int32_t nUniqueId, int32_t bMute)
{
    GET_BOARD(e, b, nPlayer);
    if (bIsTrack) { CHECK_TRACK(e, b, nUniqueId); b->track_mute[nUniqueId] = bMute != 0; OK(e); }
    tb_item *it = tb_find(b, nUniqueId); if (!it) return dj_err(e, ERR_NOT_FOUND);
    it->muted = bMute != 0;
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemLockedStateGet(int16_t nPlayer, int32_t nUniqueId, int32_t *bLock) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (bLock) *bLock = it->locked; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemLockedStateSet(int16_t nPlayer, int32_t nUniqueId, int32_t bLock) { GET_ITEM(e, b, it, nPlayer, nUniqueId); it->locked = bLock != 0; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemPositionLockedStateGet(int16_t nPlayer, int32_t nUniqueId, int32_t *bIsPositionLocked) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (bIsPositionLocked) *bIsPositionLocked = it->poslocked; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemPositionLockedStateSet(int16_t nPlayer, int32_t nUniqueId, int32_t bPositionLock) { GET_ITEM(e, b, it, nPlayer, nUniqueId); it->poslocked = bPositionLock != 0; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemSpeakerGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nSpeaker) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (nSpeaker) *nSpeaker = it->speaker; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemSpeakerSet(int16_t nPlayer, int32_t nUniqueId, int32_t nSpeaker) { GET_ITEM(e, b, it, nPlayer, nUniqueId); it->speaker = nSpeaker; OK(e); }

DJ_EXPORT int16_t djTrackBoardItemGetWaveColors(int16_t nPlayer, int32_t nUniqueId, int32_t *c0, int32_t *c1, int32_t *c2, int32_t *c3, int32_t *c4, int32_t *c5)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    int32_t *o[6] = { c0, c1, c2, c3, c4, c5 };
    for (int i = 0; i < 6; i++) if (o[i]) *o[i] = it->colors[i];
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemSetWaveColors(int16_t nPlayer, int32_t nUniqueId, int32_t c0, int32_t c1, int32_t c2, int32_t c3, int32_t c4, int32_t c5)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    int32_t v[6] = { c0, c1, c2, c3, c4, c5 };
    memcpy(it->colors, v, sizeof v);
    OK(e);
}

/* ---------------- speech items ---------------- */

static int16_t tb_speech_set(int16_t nPlayer, int32_t nUniqueId, const uint16_t *text, int isfile)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (it->type != TB_ITEM_SPEECH) return dj_err(e, ERR_INVALID_STATE);
    char *t = utf16_to_utf8(text);
    if (isfile && (!t || access(t, R_OK) != 0)) { free(t); return dj_err(e, ERR_INVALID_FILE); }
    char *old = it->text; int oldf = it->isfile;
    it->text = t; it->isfile = isfile;
    int r = tb_load(it);
    if (r) { free(it->text); it->text = old; it->isfile = oldf; } else free(old);
    return dj_err(e, r);
}
DJ_EXPORT int16_t djTrackBoardItemSpeechFileSet(int16_t nPlayer, int32_t nUniqueId, const uint16_t *strPathname) { return tb_speech_set(nPlayer, nUniqueId, strPathname, 1); }
DJ_EXPORT int16_t djTrackBoardItemSpeechStringSet(int16_t nPlayer, int32_t nUniqueId, const uint16_t *strTextToSpeech) { return tb_speech_set(nPlayer, nUniqueId, strTextToSpeech, 0); }

DJ_EXPORT int16_t djTrackBoardItemSpeechTextGet(int16_t nPlayer, int32_t nUniqueId, int32_t *bIsFile, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (it->type != TB_ITEM_SPEECH) return dj_err(e, ERR_INVALID_STATE);
    if (bIsFile) *bIsFile = it->isfile;
    return dj_err(e, tb_put_str(it->text, pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djTrackBoardItemSpeechTextGetLength(int16_t nPlayer, int32_t nUniqueId, int32_t *nLength)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (it->type != TB_ITEM_SPEECH) return dj_err(e, ERR_INVALID_STATE);
    if (nLength) *nLength = utf8_to_utf16_buf(it->text, NULL, 0);
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemSpeechVoiceGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nVoice)
{ GET_ITEM(e, b, it, nPlayer, nUniqueId); if (it->type != TB_ITEM_SPEECH) return dj_err(e, ERR_INVALID_STATE); if (nVoice) *nVoice = it->voice; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemSpeechVoiceSet(int16_t nPlayer, int32_t nUniqueId, int32_t nVoice)
{ GET_ITEM(e, b, it, nPlayer, nUniqueId); if (it->type != TB_ITEM_SPEECH) return dj_err(e, ERR_INVALID_STATE); it->voice = nVoice; return dj_err(e, tb_load(it)); }

/* ---------------- split, clone, attach, stretch ---------------- */

static tb_item *tb_dup(tb_board *b, const tb_item *src, int vpoints, int amp, int fading)
{
    tb_item *it = calloc(1, sizeof *it);
    *it = *src;
    it->id = ++b->next_id; it->temp = NULL;
    it->name = dj_strdup(src->name); it->path = src->path ? dj_strdup(src->path) : NULL; it->text = src->text ? dj_strdup(src->text) : NULL;
    snd_copy(&it->snd, &src->snd);
    it->vp = NULL; it->nvp = 0; it->selvp = -1;
    if (vpoints && src->nvp) {
        it->vp = malloc(sizeof *it->vp * (size_t)src->nvp); it->nvp = src->nvp;
        for (int i = 0; i < src->nvp; i++) { it->vp[i] = src->vp[i]; it->vp[i].name = dj_strdup(src->vp[i].name); }
    }
    if (!amp) it->amp = 1.0f;
    if (!fading) memset(it->fade, 0, sizeof it->fade);
    return it;
}

static void tb_insert_after(tb_board *b, int at, tb_item *it)
{
    b->items = realloc(b->items, sizeof(*b->items) * (b->nitems + 1));
    memmove(b->items + at + 2, b->items + at + 1, sizeof(*b->items) * (size_t)(b->nitems - at - 1));
    b->items[at + 1] = it; b->nitems++;
}

DJ_EXPORT int16_t djTrackBoardItemSplit(int16_t nPlayer, int32_t nUniqueId, int32_t nPositionMs)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (it->locked) return dj_err(e, ERR_INVALID_STATE);
    int64_t f = ms_to_frames(it->snd.rate, nPositionMs);
    if (nPositionMs <= 0 || f >= it->snd.frames) return dj_err(e, ERR_INVALID_POSITION);
    tb_item *n = tb_dup(b, it, 0, 1, 0);
    dj_sound tail;
    if (snd_extract(&tail, &it->snd, f, it->snd.frames)) { tb_item_free(n); return dj_err(e, ERR_NOT_ENOUGH_MEMORY); }
    snd_free(&n->snd); n->snd = tail;
    snd_delete(&it->snd, f, it->snd.frames);
    n->offset = it->offset + nPositionMs;
    n->start_ms = it->start_ms + nPositionMs;
    it->end_ms = it->start_ms + nPositionMs;
    n->fade[1] = it->fade[1]; memset(&it->fade[1], 0, sizeof it->fade[1]);
    /* the volume points after the split go with the second part */
    int k = 0;
    for (int i = 0; i < it->nvp; i++) {
        if (it->vp[i].pos >= nPositionMs) {
            n->vp = realloc(n->vp, sizeof *n->vp * (size_t)(n->nvp + 1));
            n->vp[n->nvp] = it->vp[i]; n->vp[n->nvp++].pos -= nPositionMs;
        } else it->vp[k++] = it->vp[i];
    }
    it->nvp = k;
    if (it->temp) { unlink(it->temp); free(it->temp); it->temp = NULL; }
    tb_insert_after(b, tb_index(b, it->id), n);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemClone(int16_t nPlayer, int32_t nUniqueId, int32_t nTotalClones, int32_t bSameVolumePoints, int32_t bSameAmplitude, int32_t bSameFading)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (nTotalClones <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int at = tb_index(b, it->id);
    int32_t dur = tb_item_ms(it);
    for (int k = 0; k < nTotalClones; k++) {
        tb_item *c = tb_dup(b, it, bSameVolumePoints, bSameAmplitude, bSameFading);
        c->offset = it->offset + dur * (k + 1);
        c->locked = c->poslocked = 0;
        tb_insert_after(b, at + k, c);
    }
    OK(e);
}

/* the item on the same track that ends last before it starts (prev) or starts first after it ends (next) */
static tb_item *tb_neighbour(tb_board *b, tb_item *it, int next)
{
    tb_item *best = NULL;
    for (int i = 0; i < b->nitems; i++) {
        tb_item *o = b->items[i];
        if (o == it || o->track != it->track) continue;
        if (!next && o->offset < it->offset && (!best || o->offset > best->offset)) best = o;
        if (next && o->offset > it->offset && (!best || o->offset < best->offset)) best = o;
    }
    return best;
}

DJ_EXPORT int16_t djTrackBoardItemAttachToPrevious(int16_t nPlayer, int32_t nUniqueId)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    tb_item *p = tb_neighbour(b, it, 0);
    if (!p) return dj_err(e, ERR_NOT_FOUND);
    return tb_set_offset(e, b, it, p->offset + tb_item_ms(p));
}

DJ_EXPORT int16_t djTrackBoardItemAttachToNext(int16_t nPlayer, int32_t nUniqueId)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    tb_item *n = tb_neighbour(b, it, 1);
    if (!n) return dj_err(e, ERR_NOT_FOUND);
    return tb_set_offset(e, b, it, (int64_t)n->offset - tb_item_ms(it));
}

static int tb_cmp_offset(const void *a, const void *c) { return (*(tb_item *const *)a)->offset - (*(tb_item *const *)c)->offset; }

DJ_EXPORT int16_t djTrackBoardItemAttachAll(int16_t nPlayer, int16_t nTrack)
{
    GET_BOARD(e, b, nPlayer); CHECK_TRACK(e, b, nTrack);
    if (b->track_lock[nTrack]) return dj_err(e, ERR_INVALID_STATE);
    tb_item **l = malloc(sizeof *l * (size_t)(b->nitems + 1)); int n = 0;
    for (int i = 0; i < b->nitems; i++) if (b->items[i]->track == nTrack) l[n++] = b->items[i];
    qsort(l, (size_t)n, sizeof *l, tb_cmp_offset);
    for (int i = 1; i < n; i++) if (!l[i]->poslocked && !l[i]->locked) l[i]->offset = l[i - 1]->offset + tb_item_ms(l[i - 1]);
    free(l);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemStretchDuration(int16_t nPlayer, int32_t nUniqueId, int32_t nNewDurationMs)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (nNewDurationMs <= 0 || it->snd.frames == 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    if (it->locked) return dj_err(e, ERR_INVALID_STATE);
    int rate = it->snd.rate;
    int64_t want = ms_to_frames(rate, nNewDurationMs);
    /* resample to a rate giving the new length, then read it back at the item's rate */
    int tmp_rate = (int)((double)rate * (double)want / (double)it->snd.frames + 0.5);
    if (tmp_rate <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int r = snd_convert(&it->snd, tmp_rate, 0);
    it->snd.rate = rate;
    return dj_err(e, r);
}

/* ---------------- volume points and fades ---------------- */

static int tb_cmp_vp(const void *a, const void *c) { return ((const tb_vpoint *)a)->pos - ((const tb_vpoint *)c)->pos; }

#define GET_VP(e, b, it, vp, n, id, idx) GET_ITEM(e, b, it, n, id); if ((idx) < 0 || (idx) >= it->nvp) return dj_err(e, ERR_VALUE_OUT_OF_RANGE); tb_vpoint *vp = &it->vp[idx]

DJ_EXPORT int16_t djTrackBoardItemVolumePointAdd(int16_t nPlayer, int32_t nUniqueId, int32_t nPositionMs, float fAmplitude, const uint16_t *strFriendlyName,
    int16_t nCurveType, int32_t nCurveEditorUniqueId)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (nPositionMs < 0 || nPositionMs > tb_item_ms(it)) return dj_err(e, ERR_INVALID_POSITION);
    if (fAmplitude < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->vp = realloc(it->vp, sizeof *it->vp * (size_t)(it->nvp + 1));
    tb_vpoint *p = &it->vp[it->nvp++];
    memset(p, 0, sizeof *p);
    p->pos = nPositionMs; p->amp = fAmplitude; p->name = utf16_to_utf8(strFriendlyName); p->curve = nCurveType; fx_designer_points(nCurveType, nCurveEditorUniqueId, p->pts);
    if (!p->name) p->name = dj_strdup("");
    qsort(it->vp, (size_t)it->nvp, sizeof *it->vp, tb_cmp_vp);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardItemVolumePointCountGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nCount) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (nCount) *nCount = it->nvp; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemVolumePointSelectedGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nIndex) { GET_ITEM(e, b, it, nPlayer, nUniqueId); if (nIndex) *nIndex = it->selvp; OK(e); }

DJ_EXPORT int16_t djTrackBoardItemVolumePointAmplitudeGet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, float *fAmplitude)
{ GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex); if (fAmplitude) *fAmplitude = vp->amp; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemVolumePointAmplitudeSet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, float fAmplitude, int32_t bAutoRefresh)
{ GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex); if (fAmplitude < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE); vp->amp = fAmplitude; tb_cb_volume(e, it->id, nIndex); OK(e); }
DJ_EXPORT int16_t djTrackBoardItemVolumePointPositionGet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, int32_t *nPositionMs)
{ GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex); if (nPositionMs) *nPositionMs = vp->pos; OK(e); }
DJ_EXPORT int16_t djTrackBoardItemVolumePointPositionSet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, int32_t nPositionMs, int32_t bAutoRefresh)
{
    GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex);
    if (nPositionMs < 0 || nPositionMs > tb_item_ms(it)) return dj_err(e, ERR_INVALID_POSITION);
    vp->pos = nPositionMs;
    qsort(it->vp, (size_t)it->nvp, sizeof *it->vp, tb_cmp_vp);
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemVolumePointFriendlyNameGet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex); return dj_err(e, tb_put_str(vp->name, pBuffer, lenBuffer)); }
DJ_EXPORT int16_t djTrackBoardItemVolumePointFriendlyNameSet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, const uint16_t *strFriendlyName)
{ GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex); free(vp->name); vp->name = utf16_to_utf8(strFriendlyName); if (!vp->name) vp->name = dj_strdup(""); OK(e); }
DJ_EXPORT int16_t djTrackBoardItemVolumePointRemove(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex)
{
    GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex);
    free(vp->name);
    memmove(it->vp + nIndex, it->vp + nIndex + 1, sizeof *it->vp * (size_t)(it->nvp - nIndex - 1));
    it->nvp--;
    if (it->selvp >= it->nvp) it->selvp = -1;
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemVolumePointCurveGet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, int32_t *nCurveType,
    int16_t *nLeftX, int16_t *nLeftY, int16_t *nRightX, int16_t *nRightY)
{
    GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex);
    if (nCurveType) *nCurveType = vp->curve;
    if (nLeftX) *nLeftX = vp->pts[0];
    if (nLeftY) *nLeftY = vp->pts[1];
    if (nRightX) *nRightX = vp->pts[2];
    if (nRightY) *nRightY = vp->pts[3];
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemVolumePointCurveSet(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, int16_t nCurveType, int32_t nDesignerUniqueId, int32_t bAutoRefresh)
{ GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex); vp->curve = nCurveType; fx_designer_points(nCurveType, nDesignerUniqueId, vp->pts); OK(e); }
DJ_EXPORT int16_t djTrackBoardItemVolumePointCurveSetEx(int16_t nPlayer, int32_t nUniqueId, int32_t nIndex, int16_t nCurveType,
    int16_t nLeftX, int16_t nLeftY, int16_t nRightX, int16_t nRightY, int32_t bAutoRefresh)
{ GET_VP(e, b, it, vp, nPlayer, nUniqueId, nIndex); vp->curve = nCurveType; vp->pts[0] = nLeftX; vp->pts[1] = nLeftY; vp->pts[2] = nRightX; vp->pts[3] = nRightY; OK(e); }

/* bakes the volume points into the item's sound */
DJ_EXPORT int16_t djTrackBoardItemVolumePointApply(int16_t nPlayer, int32_t nUniqueId)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (!it->nvp) return dj_err(e, ERR_LIST_EMPTY);
    for (int64_t f = 0; f < it->snd.frames; f++) {
        float g = tb_env(it, (int32_t)frames_to_ms(it->snd.rate, f));
        for (int c = 0; c < it->snd.channels; c++) it->snd.data[f * it->snd.channels + c] *= g;
    }
    for (int i = 0; i < it->nvp; i++) free(it->vp[i].name);
    free(it->vp); it->vp = NULL; it->nvp = 0; it->selvp = -1;
    OK(e);
}

static int16_t tb_fade_set(int16_t nPlayer, int32_t nUniqueId, int32_t bFadeIn, int32_t nFadeMs, int curve, int designer, const int32_t *pts)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    if (nFadeMs < 0 || nFadeMs > tb_item_ms(it)) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    tb_fade *f = &it->fade[bFadeIn ? 0 : 1];
    f->ms = nFadeMs; f->curve = curve;
    int16_t q[4];
    if (pts) memcpy(f->pts, pts, sizeof f->pts);
    else if (fx_designer_points(curve, designer, q)) for (int i = 0; i < 4; i++) f->pts[i] = q[i];
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemVolumeFadingSet(int16_t nPlayer, int32_t nUniqueId, int32_t bFadeIn, int32_t nFadeMs, int16_t nCurveType, int32_t nDesignerUniqueId, int32_t bAutoRefresh)
{ return tb_fade_set(nPlayer, nUniqueId, bFadeIn, nFadeMs, nCurveType, nDesignerUniqueId, NULL); }
DJ_EXPORT int16_t djTrackBoardItemVolumeFadingSetEx(int16_t nPlayer, int32_t nUniqueId, int32_t bFadeIn, int32_t nFadeMs, int16_t nCurveType,
    int32_t nLeftX, int32_t nLeftY, int32_t nRightX, int32_t nRightY, int32_t bAutoRefresh)
{ int32_t p[4] = { nLeftX, nLeftY, nRightX, nRightY }; return tb_fade_set(nPlayer, nUniqueId, bFadeIn, nFadeMs, nCurveType, 0, p); }
DJ_EXPORT int16_t djTrackBoardItemVolumeFadingGet(int16_t nPlayer, int32_t nUniqueId, int32_t bFadeIn, int32_t *nFadeLengthMs, int32_t *nCurveType,
    int32_t *nLeftX, int32_t *nLeftY, int32_t *nRightX, int32_t *nRightY)
{
    GET_ITEM(e, b, it, nPlayer, nUniqueId);
    tb_fade *f = &it->fade[bFadeIn ? 0 : 1];
    if (nFadeLengthMs) *nFadeLengthMs = f->ms;
    if (nCurveType) *nCurveType = f->curve;
    if (nLeftX) *nLeftX = f->pts[0];
    if (nLeftY) *nLeftY = f->pts[1];
    if (nRightX) *nRightX = f->pts[2];
    if (nRightY) *nRightY = f->pts[3];
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardItemVolumeFadingRemove(int16_t nPlayer, int32_t nUniqueId, int32_t bFadeIn, int32_t bAutoRefresh)
{ GET_ITEM(e, b, it, nPlayer, nUniqueId); memset(&it->fade[bFadeIn ? 0 : 1], 0, sizeof(tb_fade)); OK(e); }

/* ---------------- vertical lines ---------------- */

DJ_EXPORT int16_t djTrackBoardVerticalLineAdd(int16_t nPlayer, const uint16_t *strFriendlyName, const uint16_t *strDescription, int32_t nPosInMs,
    const void *pSettings, int32_t *nUniqueID)
{
    GET_BOARD(e, b, nPlayer);
    if (nPosInMs < 0) return dj_err(e, ERR_INVALID_POSITION);
    b->vl = realloc(b->vl, sizeof *b->vl * (size_t)(b->nvl + 1));
    tb_vline *l = &b->vl[b->nvl++];
    memset(l, 0, sizeof *l);
    l->id = ++b->next_id; l->pos = nPosInMs;
    l->name = utf16_to_utf8(strFriendlyName); l->desc = utf16_to_utf8(strDescription);
    if (!l->name) l->name = dj_strdup("");
    if (!l->desc) l->desc = dj_strdup("");
    if (pSettings) memcpy(l->settings, pSettings, sizeof l->settings);
    if (nUniqueID) *nUniqueID = l->id;
    OK(e);
}
#define GET_VL(e, b, l, n, id) GET_BOARD(e, b, n); tb_vline *l = tb_vline_find(b, id); if (!l) return dj_err(e, ERR_NOT_FOUND)
DJ_EXPORT int16_t djTrackBoardVerticalLineCountGet(int16_t nPlayer, int16_t *nCount) { GET_BOARD(e, b, nPlayer); if (nCount) *nCount = (int16_t)b->nvl; OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLineUniqueIdGet(int16_t nPlayer, int16_t nIndex, int32_t *nUniqueId)
{ GET_BOARD(e, b, nPlayer); if (nIndex < 0 || nIndex >= b->nvl) return dj_err(e, ERR_VALUE_OUT_OF_RANGE); if (nUniqueId) *nUniqueId = b->vl[nIndex].id; OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLineRemove(int16_t nPlayer, int32_t nUniqueId)
{
    GET_VL(e, b, l, nPlayer, nUniqueId);
    free(l->name); free(l->desc);
    int i = (int)(l - b->vl);
    memmove(b->vl + i, b->vl + i + 1, sizeof *b->vl * (size_t)(b->nvl - i - 1));
    b->nvl--;
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardVerticalLinePositionGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nPositionMs) { GET_VL(e, b, l, nPlayer, nUniqueId); if (nPositionMs) *nPositionMs = l->pos; OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLinePositionSet(int16_t nPlayer, int32_t nUniqueId, int32_t nPositionMs)
{
    GET_VL(e, b, l, nPlayer, nUniqueId);
    if (nPositionMs < 0) return dj_err(e, ERR_INVALID_POSITION);
    l->pos = nPositionMs;
    if (e->cb[CB_TB_LINE_MOVED]) CB(e, CB_TB_LINE_MOVED, cb_tb_id_pos)(nUniqueId, nPositionMs);
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardVerticalLineGetName(int16_t nPlayer, int32_t nUniqueId, uint16_t *pBuffer, int32_t *lenBuffer) { GET_VL(e, b, l, nPlayer, nUniqueId); return dj_err(e, tb_put_str(l->name, pBuffer, lenBuffer)); }
DJ_EXPORT int16_t djTrackBoardVerticalLineGetDescription(int16_t nPlayer, int32_t nUniqueId, uint16_t *pBuffer, int32_t *lenBuffer) { GET_VL(e, b, l, nPlayer, nUniqueId); return dj_err(e, tb_put_str(l->desc, pBuffer, lenBuffer)); }
DJ_EXPORT int16_t djTrackBoardVerticalLineSetName(int16_t nPlayer, int32_t nUniqueId, const uint16_t *s) { GET_VL(e, b, l, nPlayer, nUniqueId); free(l->name); l->name = utf16_to_utf8(s); if (!l->name) l->name = dj_strdup(""); OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLineSetDescription(int16_t nPlayer, int32_t nUniqueId, const uint16_t *s) { GET_VL(e, b, l, nPlayer, nUniqueId); free(l->desc); l->desc = utf16_to_utf8(s); if (!l->desc) l->desc = dj_strdup(""); OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLineGetParams(int16_t nPlayer, int32_t nUniqueId, void *pSettings) { GET_VL(e, b, l, nPlayer, nUniqueId); if (pSettings) memcpy(pSettings, l->settings, sizeof l->settings); OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLineSetParams(int16_t nPlayer, int32_t nUniqueId, const void *pSettings) { GET_VL(e, b, l, nPlayer, nUniqueId); if (pSettings) memcpy(l->settings, pSettings, sizeof l->settings); OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLinesShow(int16_t nPlayer, int32_t bShow) { GET_BOARD(e, b, nPlayer); b->vl_show = bShow != 0; OK(e); }
DJ_EXPORT int16_t djTrackBoardVerticalLineEnableMouseMove(int16_t nPlayer, int32_t bEnable) { GET_BOARD(e, b, nPlayer); b->vl_mouse = bEnable != 0; OK(e); }

/* ---------------- the view: kept and handed back, nothing drawn ---------------- */

/* mirrors of the C# settings structs (sequential layout) */
typedef struct { int16_t bAppearance3d; float fH, fV; int16_t nPlayHeadLineWidth; int32_t a, b, c, d, e; int16_t f, g, h; } tb_general;
typedef struct { int32_t c0, c1, c2, c3; int16_t b0; int32_t c4, c5, c6; int16_t b1, b2; int32_t c7, c8, c9, n0, c10, c11, c12, c13; } tb_itemset;
typedef struct { int32_t nAmplitudeScale; int16_t v[8]; int32_t c0, c1, c2; int16_t h0, h1, h2; float fTicks; } tb_rulers;
typedef struct { int16_t n0, b0, b1, b2; int32_t c0, c1; } tb_scrollbars;
typedef struct { int32_t c[8]; int16_t n0, n1, b0, b1; int32_t nViewMode; } tb_wave;
typedef struct { int32_t lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight; uint8_t b[8]; } tb_logfont;

#define KEEP_SET(fn, key, T) \
    DJ_EXPORT int16_t fn(int16_t nPlayer, const T *p) { GET_BOARD(e, b, nPlayer); if (p) kv_set(&b->kv, key, p, sizeof(T)); OK(e); }
#define KEEP_GET(fn, key, T) \
    DJ_EXPORT int16_t fn(int16_t nPlayer, T *p) { GET_BOARD(e, b, nPlayer); if (p) kv_get(&b->kv, key, p, sizeof(T)); OK(e); }

KEEP_SET(djTrackBoardSetGeneralSettings, "general", tb_general)
KEEP_GET(djTrackBoardGetGeneralSettings, "general", tb_general)
KEEP_SET(djTrackBoardSetScrollbarsSettings, "scrollbars", tb_scrollbars)
KEEP_GET(djTrackBoardGetScrollbarsSettings, "scrollbars", tb_scrollbars)
KEEP_SET(djTrackBoardSetWaveSettings, "wave", tb_wave)
KEEP_GET(djTrackBoardGetWaveSettings, "wave", tb_wave)

static int16_t tb_font_get(dj_editor *e, tb_board *b, const char *key, void *cfg, size_t size, tb_logfont *lf, uint16_t *pBuffer, int32_t *lenBuffer)
{
    if (cfg) kv_get(&b->kv, key, cfg, size);
    if (lf) { memset(lf, 0, sizeof *lf); lf->lfHeight = -11; lf->lfWeight = 400; }
    return dj_err(e, tb_put_str("Arial", pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djTrackBoardSetItemSettings(int16_t nPlayer, const tb_itemset *config, int32_t hFont)
{ GET_BOARD(e, b, nPlayer); if (config) kv_set(&b->kv, "item", config, sizeof *config); OK(e); }
DJ_EXPORT int16_t djTrackBoardGetItemSettings(int16_t nPlayer, tb_itemset *config, tb_logfont *logfont, uint16_t *pBuffer, int32_t *lenBuffer)
{ GET_BOARD(e, b, nPlayer); return tb_font_get(e, b, "item", config, sizeof *config, logfont, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djTrackBoardSetRulersSettings(int16_t nPlayer, const tb_rulers *config, int32_t hFont)
{ GET_BOARD(e, b, nPlayer); if (config) kv_set(&b->kv, "rulers", config, sizeof *config); OK(e); }
DJ_EXPORT int16_t djTrackBoardGetRulersSettings(int16_t nPlayer, tb_rulers *config, tb_logfont *logfont, uint16_t *pBuffer, int32_t *lenBuffer)
{ GET_BOARD(e, b, nPlayer); return tb_font_get(e, b, "rulers", config, sizeof *config, logfont, pBuffer, lenBuffer); }

DJ_EXPORT int16_t djTrackBoardFormattedTimeSettings(int16_t nPlayer, int32_t bShowHours, const uint16_t *strHourSeparator, const uint16_t *strMsSeparator,
    int16_t nNumberOfMsDigits, int32_t bRemoveZeroes)
{ GET_BOARD(e, b, nPlayer); if (nNumberOfMsDigits < 0 || nNumberOfMsDigits > 3) return dj_err(e, ERR_VALUE_OUT_OF_RANGE); OK(e); }

DJ_EXPORT int16_t djTrackBoardViewModeGet(int16_t nPlayer, int32_t *nMode) { GET_BOARD(e, b, nPlayer); if (nMode) *nMode = b->view_mode; OK(e); }
DJ_EXPORT int16_t djTrackBoardViewModeSet(int16_t nPlayer, int16_t nMode) { GET_BOARD(e, b, nPlayer); b->view_mode = nMode; OK(e); }
DJ_EXPORT int16_t djTrackBoardSpeakersNumGet(int16_t nPlayer, int16_t *nSpeakers) { GET_BOARD(e, b, nPlayer); if (nSpeakers) *nSpeakers = b->speakers; OK(e); }
DJ_EXPORT int16_t djTrackBoardSpeakersNumSet(int16_t nPlayer, int16_t nSpeakers)
{ GET_BOARD(e, b, nPlayer); if (nSpeakers <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE); b->speakers = nSpeakers; OK(e); }
DJ_EXPORT int16_t djTrackBoardSetPlayHeadLineWidth(int16_t nPlayer, int16_t nWidthInPixels)   /* kept once, in the general settings */
{
    GET_BOARD(e, b, nPlayer); tb_general g = {0};
    kv_get(&b->kv, "general", &g, sizeof g); g.nPlayHeadLineWidth = nWidthInPixels; kv_set(&b->kv, "general", &g, sizeof g); OK(e);
}
DJ_EXPORT int16_t djTrackBoardSetPlayHeadPosition(int16_t nPlayer, int32_t bPlayHeadAvailable, int32_t nPosInMs)
{
    GET_BOARD(e, b, nPlayer);
    b->playhead_avail = bPlayHeadAvailable != 0; b->playhead_pos = nPosInMs;
    if (e->cb[CB_TB_PLAYHEAD]) CB(e, CB_TB_PLAYHEAD, cb_tb_playhead)(b->playhead_avail, nPosInMs);
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardGetPlayHeadPosition(int16_t nPlayer, int32_t *bPlayHeadAvailable, int32_t *nPosInMs)
{ GET_BOARD(e, b, nPlayer); if (bPlayHeadAvailable) *bPlayHeadAvailable = b->playhead_avail; if (nPosInMs) *nPosInMs = b->playhead_pos; OK(e); }

DJ_EXPORT int16_t djTrackBoardSetDisplayRange(int16_t nPlayer, int32_t nStartPosInMs, int32_t nEndPosInMs)
{
    GET_BOARD(e, b, nPlayer);
    if (nStartPosInMs < 0 || nEndPosInMs <= nStartPosInMs) return dj_err(e, ERR_INVALID_RANGE);
    int32_t w = b->range1 - b->range0;
    b->range0 = nStartPosInMs; b->range1 = nEndPosInMs;
    tb_cb_range(e, b, w);
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardGetDisplayRange(int16_t nPlayer, int32_t *nStartPosInMs, int32_t *nEndPosInMs)
{ GET_BOARD(e, b, nPlayer); if (nStartPosInMs) *nStartPosInMs = b->range0; if (nEndPosInMs) *nEndPosInMs = b->range1; OK(e); }
DJ_EXPORT int16_t djTrackBoardGetDisplayWidth(int16_t nPlayer, int32_t *nWidthInMs, int32_t *nWidthInPixels)
{ GET_BOARD(e, b, nPlayer); if (nWidthInMs) *nWidthInMs = b->range1 - b->range0; if (nWidthInPixels) *nWidthInPixels = b->w; OK(e); }
DJ_EXPORT int16_t djTrackBoardZoomToFullSound(int16_t nPlayer)
{ GET_BOARD(e, b, nPlayer); int32_t w = b->range1 - b->range0; b->range0 = 0; b->range1 = tb_duration(b); tb_cb_range(e, b, w); OK(e); }
DJ_EXPORT int16_t djTrackBoardZoom(int16_t nPlayer, int32_t bHorizontal, int16_t nZoomDirection)
{
    GET_BOARD(e, b, nPlayer);
    if (!bHorizontal) OK(e);
    int32_t mid = (b->range0 + b->range1) / 2, half = (b->range1 - b->range0) / 2, w = b->range1 - b->range0;
    half = nZoomDirection == 0 ? half / 2 : half * 2;                    /* enumZoomDirections: 0 in, 1 out */
    if (half < 1) half = 1;
    b->range0 = mid - half < 0 ? 0 : mid - half; b->range1 = b->range0 + 2 * half;
    tb_cb_range(e, b, w);
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardScroll(int16_t nPlayer, int32_t bHorizontal, int32_t nAmount)
{
    GET_BOARD(e, b, nPlayer);
    if (bHorizontal) { int32_t w = b->range1 - b->range0; b->range0 += nAmount; if (b->range0 < 0) b->range0 = 0; b->range1 = b->range0 + w; tb_cb_range(e, b, w); }
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardMove(int16_t nPlayer, int32_t dwX, int32_t dwY, int32_t dwWidth, int32_t dwHeight)
{ GET_BOARD(e, b, nPlayer); int32_t w = b->w; b->x = dwX; b->y = dwY; b->w = dwWidth; b->h = dwHeight; if (w != dwWidth) tb_cb_width(e, b); OK(e); }
DJ_EXPORT int16_t djTrackBoardGetRectangle(int16_t nPlayer, int16_t nIdRectangle, int32_t nFirstId, int32_t nSecondId, int32_t *nLeft, int32_t *nTop, int32_t *nWidth, int32_t *nHeight)
{
    GET_BOARD(e, b, nPlayer);
    if (nLeft) *nLeft = 0;
    if (nTop) *nTop = 0;
    if (nWidth) *nWidth = nIdRectangle == 0 ? b->w : 0;
    if (nHeight) *nHeight = nIdRectangle == 0 ? b->h : 0;
    OK(e);
}
DJ_EXPORT int16_t djTrackBoardMouseActionRectangleGet(int16_t nPlayer, int32_t xPos, int32_t yPos, int16_t *nRectangle, int16_t *nTrack, int32_t *nItemUniqueId, int32_t *nItemVolumePointIndex)
{
    GET_BOARD(e, b, nPlayer);
    if (nRectangle) *nRectangle = 0;
    if (nTrack) *nTrack = -1;
    if (nItemUniqueId) *nItemUniqueId = -1;
    if (nItemVolumePointIndex) *nItemVolumePointIndex = -1;
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardShow(int16_t nPlayer, int32_t bShow) { GET_BOARD(e, b, nPlayer); OK(e); }
DJ_EXPORT int16_t djTrackBoardRefresh(int16_t nPlayer)
{ GET_BOARD(e, b, nPlayer); if (e->cb[CB_TB_PAINT_DONE]) CB(e, CB_TB_PAINT_DONE, cb_tb_paint)((void *)(intptr_t)b->handle); OK(e); }
DJ_EXPORT int16_t djTrackBoardSetCursors(int16_t nPlayer, int16_t nCursorMode, void *hCursorResize, void *hCursorPan) { GET_BOARD(e, b, nPlayer); OK(e); }
DJ_EXPORT int16_t djTrackBoardSetBackPictureFromHandle(int16_t nPlayer, void *hBitmap, int16_t nMode) { GET_BOARD(e, b, nPlayer); OK(e); }
DJ_EXPORT int16_t djTrackBoardSetBackPictureFromFile(int16_t nPlayer, const uint16_t *szPathname, int16_t nMode)
{
    GET_BOARD(e, b, nPlayer);
    char *p = utf16_to_utf8(szPathname); int ok = p && access(p, R_OK) == 0; free(p);
    return dj_err(e, ok ? ERR_NOERROR : ERR_INVALID_FILE);
}
DJ_EXPORT int16_t djTrackBoardControlIconsAlignSet(int16_t nPlayer, int32_t bCenterHorz, int32_t bCenterVert) { GET_BOARD(e, b, nPlayer); OK(e); }

static int16_t tb_icon(int16_t nPlayer, int32_t *nUniqueId)
{ GET_BOARD(e, b, nPlayer); if (nUniqueId) *nUniqueId = ++b->next_id; OK(e); }
DJ_EXPORT int16_t djTrackBoardAddControlIcon(int16_t nPlayer, int32_t *nUniqueId, void *hIcon1, const uint16_t *t1, void *hIcon2, const uint16_t *t2, int16_t nReserved)
{ return tb_icon(nPlayer, nUniqueId); }
DJ_EXPORT int16_t djTrackBoardAddControlIconFromMemory(int16_t nPlayer, int32_t *nUniqueId, const uint8_t *p1, int32_t n1, const uint16_t *t1, const uint8_t *p2, int32_t n2, const uint16_t *t2, int16_t nReserved)
{ return tb_icon(nPlayer, nUniqueId); }
DJ_EXPORT int16_t djTrackBoardAddControlIconFromFile(int16_t nPlayer, int32_t *nUniqueId, const uint16_t *f1, const uint16_t *t1, const uint16_t *f2, const uint16_t *t2, int16_t nReserved)
{
    char *a = utf16_to_utf8(f1); int ok = a && access(a, R_OK) == 0; free(a);
    if (!ok) { GET_EDITOR_OR_FAIL(e, nPlayer); return dj_err(e, ERR_INVALID_FILE); }
    return tb_icon(nPlayer, nUniqueId);
}

/* settings files: the kept settings blobs, one "key size" line and the bytes each */
static const struct { const char *key; size_t size; } tb_blobs[] = {
    { "general", sizeof(tb_general) }, { "item", sizeof(tb_itemset) }, { "rulers", sizeof(tb_rulers) },
    { "scrollbars", sizeof(tb_scrollbars) }, { "wave", sizeof(tb_wave) } };

static int tb_settings_read(tb_board *b, FILE *f)
{
    char key[32]; unsigned sz;
    int n = 0;
    while (fscanf(f, "%31s %u", key, &sz) == 2 && sz < 4096) {
        if (fgetc(f) != '\n') return ERR_INVALID_FILE;
        char buf[4096];
        if (fread(buf, 1, sz, f) != sz) return ERR_INVALID_FILE;
        kv_set(&b->kv, key, buf, sz); n++;
    }
    return n ? ERR_NOERROR : ERR_INVALID_FILE;
}

DJ_EXPORT int16_t djTrackBoardSaveSettings(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_BOARD(e, b, nPlayer);
    char *p = utf16_to_utf8(szPathname);
    FILE *f = p ? fopen(p, "wb") : NULL; free(p);
    if (!f) return dj_err(e, ERR_CANNOT_CREATE_FILE);
    fprintf(f, "TBSETTINGS 0\n");
    for (size_t i = 0; i < sizeof tb_blobs / sizeof *tb_blobs; i++) {
        char buf[256];
        if (!kv_get(&b->kv, tb_blobs[i].key, buf, sizeof buf)) continue;
        fprintf(f, "%s %u\n", tb_blobs[i].key, (unsigned)tb_blobs[i].size);
        fwrite(buf, 1, tb_blobs[i].size, f);
    }
    fclose(f);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardLoadSettings(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_BOARD(e, b, nPlayer);
    char *p = utf16_to_utf8(szPathname);
    FILE *f = p ? fopen(p, "rb") : NULL; free(p);
    if (!f) return dj_err(e, ERR_INVALID_FILE);
    char magic[16]; int v;
    int r = fscanf(f, "%15s %d", magic, &v) == 2 && !strcmp(magic, "TBSETTINGS") && fgetc(f) == '\n' ? tb_settings_read(b, f) : ERR_INVALID_FILE;
    fclose(f);
    return dj_err(e, r);
}

DJ_EXPORT int16_t djTrackBoardLoadSettingsFromBuffer(int16_t nPlayer, const uint8_t *pBuffer, int32_t nBufferlen)
{
    GET_BOARD(e, b, nPlayer);
    if (!pBuffer || nBufferlen <= 0) return dj_err(e, ERR_INVALID_FILE);
    FILE *f = fmemopen((void *)pBuffer, (size_t)nBufferlen, "rb");
    if (!f) return dj_err(e, ERR_NOT_ENOUGH_MEMORY);
    char magic[16]; int v;
    int r = fscanf(f, "%15s %d", magic, &v) == 2 && !strcmp(magic, "TBSETTINGS") && fgetc(f) == '\n' ? tb_settings_read(b, f) : ERR_INVALID_FILE;
    fclose(f);
    return dj_err(e, r);
}

/* sessions: the items of the board as text, one item a line with its fades (curve and points), its name and source lines,
 * then a line for each volume point ending with its name; sound files are referenced by path */
DJ_EXPORT int16_t djTrackBoardSessionSave(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_BOARD(e, b, nPlayer);
    char *p = utf16_to_utf8(szPathname);
    FILE *f = p ? fopen(p, "w") : NULL; free(p);
    if (!f) return dj_err(e, ERR_CANNOT_CREATE_FILE);
    fprintf(f, "TBSESSION %d %d\n", b->tracks, b->duration_ms);
    for (int i = 0; i < b->nitems; i++) {
        tb_item *it = b->items[i];
        if (it->type != TB_ITEM_SPEECH && !it->path) continue;            /* clipboard items have no source */
        fprintf(f, "%d %d %d %d %d %d %d %d %d %d %d %g %d %d %d", it->type, it->track, it->offset, it->start_ms, it->end_ms,
                it->rawmode, it->rawbig, it->rawrate, it->rawch, it->isfile, it->voice, (double)it->amp, it->fade[0].ms, it->fade[1].ms, it->muted);
        for (int k = 0; k < 2; k++) { tb_fade *d = &it->fade[k]; fprintf(f, " %d %d %d %d %d", d->curve, d->pts[0], d->pts[1], d->pts[2], d->pts[3]); }
        fprintf(f, " %d\n%s\n%s\n", it->nvp, it->name, it->type == TB_ITEM_SPEECH ? it->text : it->path);
        for (int k = 0; k < it->nvp; k++) {
            tb_vpoint *v = &it->vp[k];
            fprintf(f, "%d %.9g %d %d %d %d %d %s\n", v->pos, (double)v->amp, v->curve, v->pts[0], v->pts[1], v->pts[2], v->pts[3], v->name);
        }
    }
    fclose(f);
    OK(e);
}

DJ_EXPORT int16_t djTrackBoardSessionLoad(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_BOARD(e, b, nPlayer);
    char *p = utf16_to_utf8(szPathname);
    FILE *f = p ? fopen(p, "r") : NULL; free(p);
    if (!f) return dj_err(e, ERR_INVALID_FILE);
    int tracks, dur;
    if (fscanf(f, "TBSESSION %d %d\n", &tracks, &dur) != 2 || tracks <= 0 || tracks > TB_MAX_TRACKS) { fclose(f); return dj_err(e, ERR_INVALID_FILE); }
    tb_clear(b); b->tracks = (int16_t)tracks; b->duration_ms = dur;
    int r = ERR_NOERROR;
    for (;;) {
        tb_item t = {0}; double amp; int track;
        int n = fscanf(f, "%d %d %d %d %d %d %d %d %d %d %d %lf %d %d %d", &t.type, &track, &t.offset, &t.start_ms, &t.end_ms,
                       &t.rawmode, &t.rawbig, &t.rawrate, &t.rawch, &t.isfile, &t.voice, &amp, &t.fade[0].ms, &t.fade[1].ms, &t.muted);
        for (int k = 0; k < 2; k++) { tb_fade *d = &t.fade[k]; n += fscanf(f, "%d %d %d %d %d", &d->curve, &d->pts[0], &d->pts[1], &d->pts[2], &d->pts[3]); }
        n += fscanf(f, "%d\n", &t.nvp);
        if (n != 26) break;
        char name[4096], src[4096];
        if (t.nvp < 0 || !fgets(name, sizeof name, f) || !fgets(src, sizeof src, f)) { r = ERR_INVALID_FILE; break; }
        name[strcspn(name, "\n")] = 0; src[strcspn(src, "\n")] = 0;
        tb_item *it = calloc(1, sizeof *it);
        *it = t; it->id = ++b->next_id; it->track = (int16_t)track; it->amp = (float)amp; it->selvp = -1;
        it->name = dj_strdup(name);
        if (it->type == TB_ITEM_SPEECH) it->text = dj_strdup(src); else it->path = dj_strdup(src);
        it->vp = calloc((size_t)t.nvp + 1, sizeof *it->vp);
        for (int k = 0; k < t.nvp && r == ERR_NOERROR; k++) {
            tb_vpoint *v = &it->vp[k];
            if (fscanf(f, "%d %f %d %hd %hd %hd %hd", &v->pos, &v->amp, &v->curve, &v->pts[0], &v->pts[1], &v->pts[2], &v->pts[3]) != 7 ||
                fgetc(f) != ' ' || !fgets(name, sizeof name, f)) { it->nvp = k; r = ERR_INVALID_FILE; break; }
            name[strcspn(name, "\n")] = 0; v->name = dj_strdup(name);
        }
        if (r) { tb_item_free(it); break; }
        if ((r = tb_add(e, b, it, NULL))) break;
    }
    fclose(f);
    return dj_err(e, r);
}
