/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * analyzer.c: the waveform analyzer view of an editor (nothing is drawn). It keeps its geometry, settings
 * (the struct bytes as given), display range, selection and zoom (computed from the sound's length and the
 * view's width), graphic items (vertical/horizontal lines, wave ranges, buddies) and vertical lines; it
 * analyses the samples into peaks (one min/max pair per channel every 10 ms), saves/loads peaks, items and
 * settings, writes waveform bitmaps (BMP; other formats through ffmpeg) and spectral ones (sox's spectrogram, then ffmpeg),
 * and fires CB_WA_RANGE, CB_WA_SELECTION, CB_WA_WIDTH and CB_WA_PAINT_DONE where a call changes what they report, the
 * spectral view's start/stop around its analysis, and the line/range/horizontal line events as the playback crosses them. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "engine.h"

/* sizes of the C# *_DLL structs as marshalled (src/JalteBex) */
#define SZ_WA_SETTINGS 76
#define SZ_WA_SETTINGS2 100
#define SZ_WA_GENERAL 76
#define SZ_WA_RULERS 44
#define SZ_WA_SCROLLBARS 48
#define SZ_WA_WAVE 68
#define SZ_LOGFONT 28
#define SZ_VLINE 24
#define SZ_HLINE 32
#define SZ_WAVERANGE 12
#define SZ_BUDDY_TEXT 20
#define SZ_BUDDY_PICTURE 24
#define HLINE_VERTPOS_OFFSET 16     /* WANALYZER_HORIZONTAL_LINE_DLL.nVertPosInPerc (Int16) */
/* the properties that also have their own setter are kept once, in their settings struct (offsets of the fields) */
#define GEN_VZOOM 12                /* WANALYZER_GENERAL_SETTINGS_DLL.fVerticalZoomFactor (Single, 1 = 100 %) */
#define GEN_POS_LINE_W 16           /* .nPositionLineWidth (Int16) */
#define GEN_PLAY_LINE_W 30          /* .nPlaybackLineWidth (Int16) */
#define S2_VZOOM 76                 /* WAVEFORM_ANALYZER_SETTINGS_DLL_2.fVerticalZoomFactor: the general one */
#define SB_IN_PLAYBACK 36           /* WANALYZER_SCROLLBARS_SETTINGS_DLL.bEnabledDuringPlayback (Int16) */

enum { GI_VERTICAL_LINE, GI_HORIZONTAL_LINE, GI_WAVE_RANGE, GI_TYPES };
enum { WAVEFORM_TYPE_LEFT, WAVEFORM_TYPE_RIGHT, WAVEFORM_TYPE_MIXED };
enum { WANALYZER_VIEW_MODE_WAVEFORM, WANALYZER_VIEW_MODE_SPECTRAL, WANALYZER_VIEW_MODE_WAVEFORM_ABS };
enum { RECT_TOTAL, RECT_WAVEFORM, RECT_WAVEFORM_LEFT_CH, RECT_WAVEFORM_RIGHT_CH, RECT_SB_TOP, RECT_SB_BOTTOM, RECT_RULER_LEFT,
       RECT_RULER_RIGHT, RECT_RULER_TOP, RECT_RULER_BOTTOM, RECT_SELECTION, RECT_PLAYBACK_LINE, RECT_CUSTOM_LINE,
       RECT_HORZ_LINE_LEFT, RECT_HORZ_LINE_RIGHT, RECT_WAVE_RANGE, RECT_WAVEFORM_CH_0, RECT_WAVEFORM_CH_7 = RECT_WAVEFORM_CH_0 + 7 };
enum { GRAPHIC_FORMAT_ORIGINAL = -1, GRAPHIC_FORMAT_BMP, GRAPHIC_FORMAT_JPEG, GRAPHIC_FORMAT_PNG, GRAPHIC_FORMAT_GIF, GRAPHIC_FORMAT_TIFF };

/* fixed layout of the view (pixels) */
#define SB_H 12
#define RULER_W 40
#define RULER_H 20

int views_new_handle(void);                       /* views.c */
uint32_t djGetCurrentPos(int16_t nPlayerIndex);   /* playback.c */

typedef struct {
    int16_t uid; int16_t type;
    char *name, *desc;
    int32_t begin, end; int shown;
    uint8_t params[SZ_HLINE];
    int has_text; char *text, *face; uint8_t text_params[SZ_BUDDY_TEXT], logfont[SZ_LOGFONT];
    int has_picture; char *picture; int32_t bitmap; uint8_t pic_params[SZ_BUDDY_PICTURE];
} wa_item;

typedef struct { int16_t id; int32_t pos, color; int16_t mode, width; int shown; char *name; } wa_vline;

typedef struct {
    int created; int handle; void *parent; int x, y, w, h, shown, color_parent;
    uint8_t settings2[SZ_WA_SETTINGS2], general[SZ_WA_GENERAL], rulers[SZ_WA_RULERS],   /* settings: the start of settings2 */
            scrollbars[SZ_WA_SCROLLBARS], wave[SZ_WA_WAVE], logfont[SZ_LOGFONT];
    int32_t rulers_font;
    int disp_full; int32_t disp_begin, disp_end;
    int sel_avail; int32_t sel_begin, sel_end;
    int sel_enabled, vline_mouse, gi_mouse_mask, autozoom, view_mode, cursor_mode;
    void *cursor_resize, *cursor_pan;
    int time_hours, time_digits, time_remove_zeroes; char *time_hsep, *time_msep;
    char *back_picture; int32_t back_bitmap; int back_mode;
    int gi_mask;
    int32_t empty_ms; int empty_ch;
    /* analysis */
    int analysed; int channels, rate, peak_frames, npeaks; float *pmin, *pmax;   /* [peak*channels + ch] */
    const float *sig_data; int64_t sig_frames;
    /* graphic items and vertical lines */
    wa_item *items; int nitems; int16_t next_uid;
    wa_vline *vlines; int nvlines;
} dj_analyzer;

static void item_free(wa_item *it) { free(it->name); free(it->desc); free(it->text); free(it->face); free(it->picture); }

static void items_clear(dj_analyzer *a)
{
    for (int i = 0; i < a->nitems; i++) item_free(&a->items[i]);
    free(a->items); a->items = NULL; a->nitems = 0;
}

static void vlines_clear(dj_analyzer *a)
{
    for (int i = 0; i < a->nvlines; i++) free(a->vlines[i].name);
    free(a->vlines); a->vlines = NULL; a->nvlines = 0;
}

static void peaks_clear(dj_analyzer *a)
{
    free(a->pmin); free(a->pmax); a->pmin = a->pmax = NULL; a->npeaks = 0; a->analysed = 0;
}

static void analyzer_free(void *v)
{
    dj_analyzer *a = v;
    items_clear(a); vlines_clear(a); peaks_clear(a);
    free(a->time_hsep); free(a->time_msep); free(a->back_picture);
}

static dj_analyzer *wa_get(dj_editor *e)
{
    dj_analyzer *a = editor_part(e, PART_ANALYZER, sizeof(dj_analyzer), analyzer_free);
    if (a && !a->next_uid) {
        a->next_uid = 1; a->disp_full = 1; a->sel_enabled = 1;
        float one = 1.0f; int16_t w = 1;
        memcpy(a->general + GEN_VZOOM, &one, 4); memcpy(a->general + GEN_POS_LINE_W, &w, 2); memcpy(a->general + GEN_PLAY_LINE_W, &w, 2);
    }
    return a;
}

#define GET_WA_OR_FAIL(e, a, n) GET_EDITOR_OR_FAIL(e, n); dj_analyzer *a = wa_get(e); if (!a) return dj_err(e, ERR_NOT_ENOUGH_MEMORY)
#define NEED_CREATED(e, a) if (!(a)->created) return dj_err(e, ERR_NOT_INITIALIZED)

static int has_sound(dj_editor *e) { return e->snd.data && e->snd.frames > 0; }

/* length shown by the view: the sound, or the empty settings */
static int32_t view_len(dj_editor *e, dj_analyzer *a)
{
    return has_sound(e) ? (int32_t)frames_to_ms(e->snd.rate, e->snd.frames) : a->empty_ms;
}

static void disp_range(dj_editor *e, dj_analyzer *a, int32_t *b, int32_t *en)
{
    int32_t len = view_len(e, a);
    if (a->disp_full || a->disp_end > len) { *b = 0; *en = len; }
    else { *b = a->disp_begin; *en = a->disp_end; }
}

static int wave_width_px(dj_analyzer *a) { int w = a->w - 2 * RULER_W; return w > 0 ? w : (a->w > 0 ? a->w : 1); }

static void fire_range(dj_editor *e, dj_analyzer *a, int width_too)
{
    int32_t b, en; disp_range(e, a, &b, &en);
    if (e->cb[CB_WA_RANGE]) ((void (*)(int32_t, int32_t))e->cb[CB_WA_RANGE])(b, en);
    if (width_too && e->cb[CB_WA_WIDTH]) ((void (*)(int32_t, int32_t))e->cb[CB_WA_WIDTH])(en - b, wave_width_px(a));
}

static void fire_selection(dj_editor *e, dj_analyzer *a)
{
    if (e->cb[CB_WA_SELECTION]) ((void (*)(int32_t, int32_t, int32_t))e->cb[CB_WA_SELECTION])(a->sel_avail, a->sel_begin, a->sel_end);
}

/* sets the display range [b, en] (clamped into the view's length) and tells the callbacks */
static void set_range(dj_editor *e, dj_analyzer *a, int64_t b, int64_t en)
{
    int32_t len = view_len(e, a), ob, oe;
    disp_range(e, a, &ob, &oe);
    if (en - b > len) { b = 0; en = len; }
    if (b < 0) { en -= b; b = 0; }
    if (en > len) { b -= en - len; en = len; }
    a->disp_begin = (int32_t)b; a->disp_end = (int32_t)en; a->disp_full = b == 0 && en == len;
    if (b != ob || en != oe) fire_range(e, a, (en - b) != (oe - ob));
}

/* ---------------- strings, buffers ---------------- */

static char *dup16(const uint16_t *s) { char *r = utf16_to_utf8(s); return r ? r : dj_strdup(""); }

/* copies s into a char[] buffer; *len in: buffer size, out: characters of s */
static int put_string(const char *s, uint16_t *buf, int32_t *len)
{
    int n = utf8_to_utf16_buf(s ? s : "", buf, *len);
    if (n >= *len) { *len = n + 1; return ERR_STRING_TOO_SHORT; }
    *len = n;
    return ERR_NOERROR;
}

typedef struct { uint8_t *p; size_t n, cap; } wbuf;
static void wb_put(wbuf *w, const void *d, size_t len)
{
    if (w->n + len > w->cap) { w->cap = (w->n + len) * 2 + 64; w->p = realloc(w->p, w->cap); }
    memcpy(w->p + w->n, d, len); w->n += len;
}
static void wb_i32(wbuf *w, int32_t v) { wb_put(w, &v, 4); }
static void wb_str(wbuf *w, const char *s) { int32_t n = s ? (int32_t)strlen(s) : -1; wb_i32(w, n); if (n > 0) wb_put(w, s, (size_t)n); }

typedef struct { const uint8_t *p; size_t n, off; int bad; } rbuf;
static void rb_get(rbuf *r, void *d, size_t len)
{
    if (r->bad || r->off + len > r->n) { r->bad = 1; memset(d, 0, len); return; }
    memcpy(d, r->p + r->off, len); r->off += len;
}
static int32_t rb_i32(rbuf *r) { int32_t v; rb_get(r, &v, 4); return v; }
static char *rb_str(rbuf *r)
{
    int32_t n = rb_i32(r);
    if (r->bad || n < 0) return NULL;
    if ((size_t)n > r->n - r->off) { r->bad = 1; return NULL; }
    char *s = malloc((size_t)n + 1); rb_get(r, s, (size_t)n); s[n] = 0;
    return s;
}

static int write_file(const uint16_t *path, const wbuf *w)
{
    char *p = utf16_to_utf8(path);
    FILE *f = p && *p ? fopen(p, "wb") : NULL;
    free(p);
    if (!f) return ERR_CANNOT_CREATE_FILE;
    int ok = fwrite(w->p, 1, w->n, f) == w->n;
    ok = (fclose(f) == 0) && ok;
    return ok ? ERR_NOERROR : ERR_CANNOT_CREATE_FILE;
}

static uint8_t *read_file(const uint16_t *path, size_t *len)
{
    char *p = utf16_to_utf8(path);
    FILE *f = p && *p ? fopen(p, "rb") : NULL;
    free(p);
    if (!f) return NULL;
    fseek(f, 0, SEEK_END); long n = ftell(f); fseek(f, 0, SEEK_SET);
    uint8_t *d = malloc(n > 0 ? (size_t)n : 1);
    if (n > 0 && fread(d, 1, (size_t)n, f) != (size_t)n) { free(d); fclose(f); return NULL; }
    fclose(f); *len = (size_t)(n > 0 ? n : 0);
    return d;
}

static int check_magic(rbuf *r, const char *magic)
{
    char m[8] = { 0 }; rb_get(r, m, 8);
    return !r->bad && memcmp(m, magic, 8) == 0;
}

/* ---------------- analysis ---------------- */

static int analyse(dj_editor *e, dj_analyzer *a)
{
    if (!has_sound(e)) return ERR_SOUND_NOT_LOADED;
    const dj_sound *s = &e->snd;
    peaks_clear(a);
    cb_percentage(e, OPERATION_WAVE_ANALYSIS, 0);
    a->channels = s->channels; a->rate = s->rate;
    a->peak_frames = s->rate / 100 > 0 ? s->rate / 100 : 1;
    a->npeaks = (int)((s->frames + a->peak_frames - 1) / a->peak_frames);
    size_t n = (size_t)a->npeaks * (size_t)a->channels;
    a->pmin = malloc(n * sizeof(float)); a->pmax = malloc(n * sizeof(float));
    if (!a->pmin || !a->pmax) { peaks_clear(a); return ERR_NOT_ENOUGH_MEMORY; }
    for (int p = 0; p < a->npeaks; p++) {
        int64_t f0 = (int64_t)p * a->peak_frames, f1 = f0 + a->peak_frames;
        if (f1 > s->frames) f1 = s->frames;
        for (int c = 0; c < a->channels; c++) {
            float mn = 0, mx = 0;
            for (int64_t f = f0; f < f1; f++) {
                float v = s->data[f * s->channels + c];
                if (f == f0 || v < mn) mn = v;
                if (f == f0 || v > mx) mx = v;
            }
            a->pmin[(size_t)p * a->channels + c] = mn; a->pmax[(size_t)p * a->channels + c] = mx;
        }
    }
    a->sig_data = s->data; a->sig_frames = s->frames;
    a->analysed = 1;
    cb_percentage(e, OPERATION_WAVE_ANALYSIS, 100);
    return ERR_NOERROR;
}

/* peaks ready for the current sound: analysed (again, if the sound changed since) */
static int peaks_ready(dj_editor *e, dj_analyzer *a)
{
    if (!a->analysed) return ERR_SOUND_WAVEFORM_NOT_ANALYSED;
    if (has_sound(e) && (e->snd.data != a->sig_data || e->snd.frames != a->sig_frames)) return analyse(e, a);
    return ERR_NOERROR;
}

static float peak_abs_max(dj_analyzer *a, int c)
{
    float m = 0;
    for (int p = 0; p < a->npeaks; p++) {
        float v = fmaxf(fabsf(a->pmin[(size_t)p * a->channels + c]), fabsf(a->pmax[(size_t)p * a->channels + c]));
        if (v > m) m = v;
    }
    return m;
}

/* peaks index range for a ms range (end -1 = end) */
static int peak_range(dj_analyzer *a, int32_t start, int32_t end, int *p0, int *p1)
{
    int64_t total_ms = (int64_t)a->npeaks * a->peak_frames * 1000 / a->rate;
    if (end < 0) end = (int32_t)total_ms;
    if (start < 0 || start > end) return ERR_INVALID_RANGE;
    int64_t f0 = ms_to_frames(a->rate, start), f1 = ms_to_frames(a->rate, end);
    *p0 = (int)(f0 / a->peak_frames);
    *p1 = (int)((f1 + a->peak_frames - 1) / a->peak_frames);
    if (*p1 > a->npeaks) *p1 = a->npeaks;
    if (*p0 > *p1) *p0 = *p1;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djWaveformAnalyzerAnalyzeSound(int16_t nPlayerIndex)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    LOCK(e);
    int rc = analyse(e, a);
    UNLOCK(e);
    return dj_err(e, rc);
}

DJ_EXPORT int32_t djCancelAnalyseSoundWaveform(int16_t nPlayerIndex)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    (void)a;           /* the analysis runs to its end inside the call: nothing is left to cancel */
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerInfoGet(int16_t nPlayerIndex, int32_t *nTotalPeaksDetected, float *fPeakDurationInMs, int32_t *nMaxPeakLeft,
                                            int32_t *nMaxPeakRight)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    LOCK(e);
    int rc = peaks_ready(e, a);
    if (rc == ERR_NOERROR) {
        *nTotalPeaksDetected = a->npeaks;
        *fPeakDurationInMs = 1000.0f * a->peak_frames / a->rate;
        *nMaxPeakLeft = (int32_t)lrintf(fminf(peak_abs_max(a, 0), 1.0f) * 32767);
        *nMaxPeakRight = (int32_t)lrintf(fminf(peak_abs_max(a, a->channels > 1 ? 1 : 0), 1.0f) * 32767);
    }
    UNLOCK(e);
    return dj_err(e, rc);
}

DJ_EXPORT int16_t djWaveformAnalyzerFreeMemory(int16_t nPlayerIndex)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    peaks_clear(a);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int32_t djGetSoundWaveformPeaksNumForRange(int16_t nPlayerIndex, int32_t nStartPos, int32_t nEndPos)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    LOCK(e);
    int rc = peaks_ready(e, a), p0 = 0, p1 = 0;
    if (rc == ERR_NOERROR) rc = peak_range(a, nStartPos, nEndPos, &p0, &p1);
    UNLOCK(e);
    return rc < 0 ? dj_err(e, rc) : p1 - p0;
}

DJ_EXPORT int16_t djGetSoundWaveformPeakLevelsForRangeSize(int16_t nPlayer, int32_t nStartPos, int32_t nEndPos, int32_t *nSize)
{
    int32_t n = djGetSoundWaveformPeaksNumForRange(nPlayer, nStartPos, nEndPos);
    if (n < 0) return (int16_t)n;
    *nSize = n;
    return ERR_NOERROR;
}

/* per peak of the range, the lowest and highest sample of the channel (-1 = all channels together),
 * as sample values (-32768..32767) or percentages (-100..100) */
DJ_EXPORT int16_t djGetSoundWaveformPeakLevelsForRange(int16_t nPlayer, int16_t nChannel, int32_t nStartPos, int32_t nEndPos, int32_t bValueInPerc,
                                                       int16_t *pPeaksMin, int16_t *pPeaksMax, int32_t nBufferLen)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    LOCK(e);
    int rc = peaks_ready(e, a), p0 = 0, p1 = 0;
    if (rc == ERR_NOERROR && (nChannel < -1 || nChannel >= a->channels)) rc = ERR_VALUE_OUT_OF_RANGE;
    if (rc == ERR_NOERROR) rc = peak_range(a, nStartPos, nEndPos, &p0, &p1);
    if (rc == ERR_NOERROR && nBufferLen < p1 - p0) rc = ERR_VALUE_OUT_OF_RANGE;
    if (rc == ERR_NOERROR) {
        float scale = bValueInPerc ? 100.0f : 32767.0f;
        for (int p = p0; p < p1; p++) {
            float mn = 1.0f, mx = -1.0f;
            for (int c = 0; c < a->channels; c++) {
                if (nChannel >= 0 && c != nChannel) continue;
                mn = fminf(mn, a->pmin[(size_t)p * a->channels + c]);
                mx = fmaxf(mx, a->pmax[(size_t)p * a->channels + c]);
            }
            if (pPeaksMin) pPeaksMin[p - p0] = (int16_t)lrintf(fmaxf(-1.0f, mn) * scale);
            if (pPeaksMax) pPeaksMax[p - p0] = (int16_t)lrintf(fminf(1.0f, mx) * scale);
        }
    }
    UNLOCK(e);
    return dj_err(e, rc);
}

/* lowest and highest sample (percent) of the range for the left, right or mixed waveform */
DJ_EXPORT int16_t djGetSoundWaveformMinMaxPeakLevelsForRange(int16_t nEditor, int32_t nStartPos, int32_t nEndPos, float *pPeakMinPerc,
                                                             float *pPeakMaxPerc, int16_t nWaveformType)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nWaveformType < WAVEFORM_TYPE_LEFT || nWaveformType > WAVEFORM_TYPE_MIXED) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    LOCK(e);
    int64_t f0, f1;
    int rc = has_sound(e) ? snd_range(&e->snd, nStartPos, nEndPos, &f0, &f1) : ERR_SOUND_NOT_LOADED;
    if (rc == ERR_NOERROR) {
        const dj_sound *s = &e->snd;
        int ch = nWaveformType == WAVEFORM_TYPE_RIGHT && s->channels > 1 ? 1 : 0;
        float mn = 0, mx = 0;
        for (int64_t f = f0; f < f1; f++) {
            float v = s->data[f * s->channels + ch];
            if (nWaveformType == WAVEFORM_TYPE_MIXED) {
                v = 0;
                for (int c = 0; c < s->channels; c++) v += s->data[f * s->channels + c];
                v /= s->channels;
            }
            if (f == f0 || v < mn) mn = v;
            if (f == f0 || v > mx) mx = v;
        }
        *pPeakMinPerc = mn * 100.0f; *pPeakMaxPerc = mx * 100.0f;
    }
    UNLOCK(e);
    return dj_err(e, rc);
}

/* ---------------- peaks file ---------------- */

static const char PEAKS_MAGIC[8] = "DJWAPK1";

DJ_EXPORT int16_t djSoundWaveformPeaksSave(int16_t nPlayerIndex, const uint16_t *strPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    LOCK(e);
    int rc = peaks_ready(e, a);
    if (rc == ERR_NOERROR) {
        wbuf w = { 0 };
        wb_put(&w, PEAKS_MAGIC, 8);
        wb_i32(&w, a->rate); wb_i32(&w, a->channels); wb_i32(&w, a->peak_frames); wb_i32(&w, a->npeaks);
        size_t n = (size_t)a->npeaks * a->channels * sizeof(float);
        wb_put(&w, a->pmin, n); wb_put(&w, a->pmax, n);
        rc = write_file(strPathname, &w);
        free(w.p);
    }
    UNLOCK(e);
    return dj_err(e, rc);
}

static int peaks_parse(dj_editor *e, dj_analyzer *a, const uint8_t *d, size_t len)
{
    rbuf r = { d, len, 0, 0 };
    if (!d || !check_magic(&r, PEAKS_MAGIC)) return ERR_INVALID_FILE;
    int rate = rb_i32(&r), ch = rb_i32(&r), pf = rb_i32(&r), np = rb_i32(&r);
    if (r.bad || rate <= 0 || ch <= 0 || pf <= 0 || np < 0) return ERR_INVALID_FILE;
    size_t n = (size_t)np * (size_t)ch;
    if (len - r.off != 2 * n * sizeof(float)) return ERR_INVALID_FILE;
    peaks_clear(a);
    a->pmin = malloc(n * sizeof(float) + 1); a->pmax = malloc(n * sizeof(float) + 1);
    rb_get(&r, a->pmin, n * sizeof(float)); rb_get(&r, a->pmax, n * sizeof(float));
    a->rate = rate; a->channels = ch; a->peak_frames = pf; a->npeaks = np; a->analysed = 1;
    a->sig_data = e->snd.data; a->sig_frames = e->snd.frames;     /* the peaks stand for the current sound */
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djSoundWaveformPeaksLoad(int16_t nPlayerIndex, const uint16_t *strPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    size_t len = 0;
    uint8_t *d = read_file(strPathname, &len);
    if (!d) return dj_err(e, ERR_INVALID_FILE);
    LOCK(e);
    int rc = peaks_parse(e, a, d, len);
    UNLOCK(e);
    free(d);
    return dj_err(e, rc);
}

DJ_EXPORT int16_t djSoundWaveformPeaksLoadFromMemory(int16_t nPlayerIndex, const void *pBuffer, int32_t lenBuffer)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    if (!pBuffer || lenBuffer <= 0) return dj_err(e, ERR_INVALID_FILE);
    LOCK(e);
    int rc = peaks_parse(e, a, pBuffer, (size_t)lenBuffer);
    UNLOCK(e);
    return dj_err(e, rc);
}

/* ---------------- the view: create, move, show ---------------- */

DJ_EXPORT int16_t djWaveformAnalyzerCreateDotNet(int16_t nPlayerIndex, void *hWndParent, int32_t dwX, int32_t dwY, int32_t dwWidth, int32_t dwHeight,
                                                 int32_t colorParentBackground)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    if (a->created) return dj_err(e, ERR_ALREADY_EXISTS);
    a->created = 1; a->handle = views_new_handle(); a->parent = hWndParent;
    a->x = dwX; a->y = dwY; a->w = dwWidth; a->h = dwHeight; a->shown = 1; a->color_parent = colorParentBackground;
    a->disp_full = 1; a->sel_avail = 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerDestroy(int16_t nPlayerIndex)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    a->created = 0; a->handle = 0; a->shown = 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerMove(int16_t nPlayerIndex, int32_t dwX, int32_t dwY, int32_t dwWidth, int32_t dwHeight)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    int old = wave_width_px(a);
    a->x = dwX; a->y = dwY; a->w = dwWidth; a->h = dwHeight;
    if (wave_width_px(a) != old && e->cb[CB_WA_WIDTH]) {
        int32_t b, en; disp_range(e, a, &b, &en);
        ((void (*)(int32_t, int32_t))e->cb[CB_WA_WIDTH])(en - b, wave_width_px(a));
    }
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerShow(int16_t nPlayerIndex, int32_t bShow)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    a->shown = bShow != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerRefresh(int16_t nPlayerIndex)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    if (e->cb[CB_WA_PAINT_DONE]) ((void (*)(void *))e->cb[CB_WA_PAINT_DONE])((void *)(intptr_t)a->handle);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetEmptySettings(int16_t nPlayer, int32_t nDurationMs, int16_t nChannels)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nDurationMs < 0 || nChannels < 1) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    a->empty_ms = nDurationMs; a->empty_ch = nChannels;
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- display range, selection, zoom ---------------- */

DJ_EXPORT int16_t djWaveformAnalyzerGetDisplayRange(int16_t nPlayerIndex, int32_t *nBeginPosInMs, int32_t *nEndPosInMs)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    LOCK(e); disp_range(e, a, nBeginPosInMs, nEndPosInMs); UNLOCK(e);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetDisplayRange(int16_t nPlayerIndex, int32_t nBeginPosInMs, int32_t nEndPosInMs)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    int32_t len = view_len(e, a);
    if (len <= 0) return dj_err(e, ERR_SOUND_NOT_LOADED);
    if (nEndPosInMs == -1) nEndPosInMs = len;
    if (nBeginPosInMs < 0 || nBeginPosInMs >= nEndPosInMs || nEndPosInMs > len) return dj_err(e, ERR_INVALID_RANGE);
    set_range(e, a, nBeginPosInMs, nEndPosInMs);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGetDisplayWidth(int16_t nPlayerIndex, int32_t *nWidthInMs, int32_t *nWidthInPixels)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    int32_t b, en; disp_range(e, a, &b, &en);
    *nWidthInMs = en - b; *nWidthInPixels = wave_width_px(a);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerScroll(int16_t nPlayerIndex, int32_t nPixels)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    int32_t b, en; disp_range(e, a, &b, &en);
    int64_t shift = (int64_t)llround((double)nPixels * (en - b) / wave_width_px(a));
    set_range(e, a, b + shift, en + shift);
    return dj_err(e, ERR_NOERROR);
}

/* in: half the width around the centre (down to one sample per pixel); out: twice the width */
DJ_EXPORT int16_t djWaveformAnalyzerZoom(int16_t nPlayerIndex, int16_t nZoomDirection)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    if (nZoomDirection != 0 && nZoomDirection != 1) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int32_t len = view_len(e, a);
    if (len <= 0) return dj_err(e, ERR_SOUND_NOT_LOADED);
    int32_t b, en; disp_range(e, a, &b, &en);
    int64_t w = en - b, c = b + w / 2;
    int64_t minw = has_sound(e) ? (int64_t)wave_width_px(a) * 1000 / e->snd.rate : 1;
    if (minw < 1) minw = 1;
    w = nZoomDirection == 0 ? w / 2 : w * 2;
    if (w < minw) w = minw;
    if (w > len) w = len;
    set_range(e, a, c - w / 2, c - w / 2 + w);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerZoomToFullSound(int16_t nPlayerIndex)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    set_range(e, a, 0, view_len(e, a));
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerZoomToSelection(int16_t nPlayerIndex, int32_t bRemoveSelectionAfterZoom)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    if (!a->sel_avail || a->sel_end <= a->sel_begin) return dj_err(e, ERR_NO_SELECTION_AVAIL);
    set_range(e, a, a->sel_begin, a->sel_end);
    if (bRemoveSelectionAfterZoom) { a->sel_avail = 0; a->sel_begin = a->sel_end = 0; fire_selection(e, a); }
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGetSelection(int16_t nPlayerIndex, int32_t *bSelectionAvailable, int32_t *nStartSelectionInMs,
                                                 int32_t *nEndSelectionInMs)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    *bSelectionAvailable = a->sel_avail; *nStartSelectionInMs = a->sel_begin; *nEndSelectionInMs = a->sel_end;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetSelection(int16_t nPlayerIndex, int32_t bSelectionAvailable, int32_t nStartSelectionInMs,
                                                 int32_t nEndSelectionInMs)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    NEED_CREATED(e, a);
    if (bSelectionAvailable) {
        int32_t len = view_len(e, a);
        if (nEndSelectionInMs == -1) nEndSelectionInMs = len;
        if (nStartSelectionInMs < 0 || nStartSelectionInMs > nEndSelectionInMs || nEndSelectionInMs > len)
            return dj_err(e, ERR_INVALID_RANGE);
        a->sel_avail = 1; a->sel_begin = nStartSelectionInMs; a->sel_end = nEndSelectionInMs;
    } else {
        a->sel_avail = 0; a->sel_begin = a->sel_end = 0;
    }
    fire_selection(e, a);
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- kept options ---------------- */

#define KEEP_FN(name, field, type) \
    DJ_EXPORT int16_t name(int16_t nPlayer, type v) { GET_WA_OR_FAIL(e, a, nPlayer); a->field = v; return dj_err(e, ERR_NOERROR); }
KEEP_FN(djWaveformAnalyzerEnableSelection, sel_enabled, int32_t)
KEEP_FN(djWaveformAnalyzerEnableVertLineMouseMove, vline_mouse, int32_t)
KEEP_FN(djWaveformAnalyzerAutoZoomEnable, autozoom, int32_t)
KEEP_FN(djWaveformAnalyzerGraphicItemsMaskSet, gi_mask, int32_t)

DJ_EXPORT int16_t djWaveformAnalyzerSetVerticalZoomFactor(int16_t nPlayerIndex, int16_t nZoomPercentage)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    if (nZoomPercentage <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    float f = nZoomPercentage / 100.0f;
    memcpy(a->general + GEN_VZOOM, &f, 4);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetPositionLineWidth(int16_t nPlayer, int16_t nWidthInPixels)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nWidthInPixels <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    memcpy(a->general + GEN_POS_LINE_W, &nWidthInPixels, 2);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetPlaybackLineWidth(int16_t nPlayer, int16_t nWidthInPixels)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nWidthInPixels <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    memcpy(a->general + GEN_PLAY_LINE_W, &nWidthInPixels, 2);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEnableScrollbarsDuringPlayback(int16_t nPlayer, int32_t bEnable)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    int16_t v = bEnable != 0;
    memcpy(a->scrollbars + SB_IN_PLAYBACK, &v, 2);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerEnableGraphicItemsMouseMove(int16_t nPlayer, int32_t nGraphicItemsMask, int32_t bEnable)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (bEnable) a->gi_mouse_mask |= nGraphicItemsMask; else a->gi_mouse_mask &= ~nGraphicItemsMask;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetCursors(int16_t nPlayerIndex, int16_t nCursorMode, void *hCursorResize, void *hCursorPan)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    a->cursor_mode = nCursorMode; a->cursor_resize = hCursorResize; a->cursor_pan = hCursorPan;
    return dj_err(e, ERR_NOERROR);
}

static int snapshot_range(dj_editor *e, int32_t start, int32_t end, int w, int h, int64_t *f0, int64_t *f1);
static int save_spectral(dj_editor *e, int64_t f0, int64_t f1, int w, int h, int channel, const char *path, int format);

/* the spectral view: the spectrum of the displayed range analysed at the view's size, between the start and done events */
DJ_EXPORT int16_t djWaveformAnalyzerViewModeSet(int16_t nPlayer, int16_t nMode)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nMode < 0 || nMode > 2) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    a->view_mode = nMode;
    if (nMode != WANALYZER_VIEW_MODE_SPECTRAL) return dj_err(e, ERR_NOERROR);
    if (e->cb[CB_WA_SPECTRAL_START]) ((void (*)(void))e->cb[CB_WA_SPECTRAL_START])();
    char *tmp = dj_temp_path(".png");
    int32_t b, en; int64_t f0, f1;
    LOCK(e);
    disp_range(e, a, &b, &en);
    int rc = snapshot_range(e, b, en, wave_width_px(a), a->h, &f0, &f1);
    if (!rc) rc = save_spectral(e, f0, f1, wave_width_px(a), a->h, -2, tmp, GRAPHIC_FORMAT_PNG);
    UNLOCK(e);
    remove(tmp); free(tmp);
    if (e->cb[CB_WA_SPECTRAL_STOP]) ((void (*)(int32_t))e->cb[CB_WA_SPECTRAL_STOP])(rc);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerViewModeGet(int16_t nPlayer, int16_t *nMode)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    *nMode = (int16_t)a->view_mode;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerFormattedTimeSettings(int16_t nPlayer, int32_t bShowHours, const uint16_t *strHourSeparator,
                                                          const uint16_t *strMsSeparator, int16_t nNumberOfMsDigits, int32_t bRemoveZeroes)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nNumberOfMsDigits < 0 || nNumberOfMsDigits > 3) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    free(a->time_hsep); free(a->time_msep);
    a->time_hsep = dup16(strHourSeparator); a->time_msep = dup16(strMsSeparator);
    a->time_hours = bShowHours != 0; a->time_digits = nNumberOfMsDigits; a->time_remove_zeroes = bRemoveZeroes != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetBackPictureFromFile(int16_t nPlayerIndex, const uint16_t *szPathname, int16_t nMode)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    char *p = utf16_to_utf8(szPathname);
    FILE *f = p && *p ? fopen(p, "rb") : NULL;
    if (!f) { free(p); return dj_err(e, ERR_INVALID_FILE); }
    fclose(f);
    free(a->back_picture); a->back_picture = p; a->back_mode = nMode;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerSetBackPictureFromHandle(int16_t nPlayerIndex, int32_t hBitmap, int16_t nMode)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    a->back_bitmap = hBitmap; a->back_mode = nMode;
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- settings (struct bytes kept as given) ---------------- */

#define SETTINGS_FN(setname, getname, field) \
    DJ_EXPORT int16_t setname(int16_t nPlayer, const void *config) \
    { GET_WA_OR_FAIL(e, a, nPlayer); memcpy(a->field, config, sizeof a->field); return dj_err(e, ERR_NOERROR); } \
    DJ_EXPORT int16_t getname(int16_t nPlayer, void *config) \
    { GET_WA_OR_FAIL(e, a, nPlayer); memcpy(config, a->field, sizeof a->field); return dj_err(e, ERR_NOERROR); }
/* WAVEFORM_ANALYZER_SETTINGS_DLL is the start of WAVEFORM_ANALYZER_SETTINGS_DLL_2, whose vertical zoom is the general one */
DJ_EXPORT int16_t djWaveformAnalyzerSetSettings(int16_t nPlayer, const void *config)
{ GET_WA_OR_FAIL(e, a, nPlayer); memcpy(a->settings2, config, SZ_WA_SETTINGS); return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djWaveformAnalyzerGetSettings(int16_t nPlayer, void *config)
{ GET_WA_OR_FAIL(e, a, nPlayer); memcpy(config, a->settings2, SZ_WA_SETTINGS); return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djWaveformAnalyzerSetSettings2(int16_t nPlayer, const void *config)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    memcpy(a->settings2, config, sizeof a->settings2); memcpy(a->general + GEN_VZOOM, a->settings2 + S2_VZOOM, 4);
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djWaveformAnalyzerGetSettings2(int16_t nPlayer, void *config)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    memcpy(a->settings2 + S2_VZOOM, a->general + GEN_VZOOM, 4); memcpy(config, a->settings2, sizeof a->settings2);
    return dj_err(e, ERR_NOERROR);
}
SETTINGS_FN(djWaveformAnalyzerSetGeneralSettings, djWaveformAnalyzerGetGeneralSettings, general)
SETTINGS_FN(djWaveformAnalyzerSetScrollbarsSettings, djWaveformAnalyzerGetScrollbarsSettings, scrollbars)
SETTINGS_FN(djWaveformAnalyzerSetWaveSettings, djWaveformAnalyzerGetWaveSettings, wave)

DJ_EXPORT int16_t djWaveformAnalyzerSetRulersSettings(int16_t nPlayer, const void *config, int32_t hFont)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    memcpy(a->rulers, config, sizeof a->rulers);
    a->rulers_font = hFont;
    return dj_err(e, ERR_NOERROR);
}

/* the font handle can't be read back on this platform: the logfont kept (zeroed) and an empty face name */
DJ_EXPORT int16_t djWaveformAnalyzerGetRulersSettings(int16_t nPlayer, void *config, void *logfont, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    memcpy(config, a->rulers, sizeof a->rulers);
    if (logfont) memcpy(logfont, a->logfont, SZ_LOGFONT);
    if (pBuffer && lenBuffer && *lenBuffer > 0) pBuffer[0] = 0;
    if (lenBuffer) *lenBuffer = 0;
    return dj_err(e, ERR_NOERROR);
}

static const char SETTINGS_MAGIC[8] = "DJWAST1";

static void settings_write(dj_analyzer *a, wbuf *w)
{
    wb_put(w, SETTINGS_MAGIC, 8);
    wb_put(w, a->settings2, sizeof a->settings2);
    wb_put(w, a->general, sizeof a->general); wb_put(w, a->rulers, sizeof a->rulers);
    wb_put(w, a->scrollbars, sizeof a->scrollbars); wb_put(w, a->wave, sizeof a->wave);
    wb_put(w, a->logfont, sizeof a->logfont);
    wb_i32(w, a->view_mode);
}

static int settings_parse(dj_analyzer *a, const uint8_t *d, size_t len)
{
    rbuf r = { d, len, 0, 0 };
    if (!d || !check_magic(&r, SETTINGS_MAGIC)) return ERR_INVALID_FILE;
    dj_analyzer t;
    rb_get(&r, t.settings2, sizeof t.settings2);
    rb_get(&r, t.general, sizeof t.general); rb_get(&r, t.rulers, sizeof t.rulers);
    rb_get(&r, t.scrollbars, sizeof t.scrollbars); rb_get(&r, t.wave, sizeof t.wave);
    rb_get(&r, t.logfont, sizeof t.logfont);
    int32_t vm = rb_i32(&r);
    if (r.bad || r.off != len) return ERR_INVALID_FILE;
    memcpy(a->settings2, t.settings2, sizeof t.settings2);
    memcpy(a->general, t.general, sizeof t.general); memcpy(a->rulers, t.rulers, sizeof t.rulers);
    memcpy(a->scrollbars, t.scrollbars, sizeof t.scrollbars); memcpy(a->wave, t.wave, sizeof t.wave);
    memcpy(a->logfont, t.logfont, sizeof t.logfont);
    a->view_mode = vm;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djWaveformAnalyzerSaveSettings(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    wbuf w = { 0 };
    settings_write(a, &w);
    int rc = write_file(szPathname, &w);
    free(w.p);
    return dj_err(e, rc);
}

DJ_EXPORT int16_t djWaveformAnalyzerLoadSettings(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    size_t len = 0;
    uint8_t *d = read_file(szPathname, &len);
    int rc = d ? settings_parse(a, d, len) : ERR_INVALID_FILE;
    free(d);
    return dj_err(e, rc);
}

DJ_EXPORT int16_t djWaveformAnalyzerLoadSettingsFromBuffer(int16_t nPlayer, const uint8_t *pBuffer, int32_t lenBuffer)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    return dj_err(e, lenBuffer > 0 ? settings_parse(a, pBuffer, (size_t)lenBuffer) : ERR_INVALID_FILE);
}

/* ---------------- vertical lines (caller's ids) ---------------- */

static wa_vline *vline_find(dj_analyzer *a, int16_t id)
{
    for (int i = 0; i < a->nvlines; i++) if (a->vlines[i].id == id) return &a->vlines[i];
    return NULL;
}

#define GET_VLINE_OR_FAIL(e, a, l, id) wa_vline *l = vline_find(a, id); if (!l) return dj_err(e, ERR_NOT_FOUND)

static int vline_add(dj_analyzer *a, int16_t id, const char *name, int32_t pos, int32_t color, int16_t mode, int16_t width)
{
    if (vline_find(a, id)) return ERR_ALREADY_EXISTS;
    if (pos < 0) return ERR_INVALID_POSITION;
    wa_vline *n = realloc(a->vlines, (size_t)(a->nvlines + 1) * sizeof *n);
    if (!n) return ERR_NOT_ENOUGH_MEMORY;
    a->vlines = n;
    a->vlines[a->nvlines++] = (wa_vline){ id, pos, color, mode, width, 1, dj_strdup(name ? name : "") };
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineAdd(int16_t nPlayerIndex, int16_t nUniqueId, int32_t nPosition, int32_t color, int16_t nMode, int16_t nWidth)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    return dj_err(e, vline_add(a, nUniqueId, "", nPosition, color, nMode, nWidth));
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineAddWithName(int16_t nPlayer, int16_t nUniqueId, const uint16_t *strFriendlyName, int32_t nPosition,
                                                            int32_t color, int16_t nMode, int16_t nWidth)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    char *name = dup16(strFriendlyName);
    int rc = vline_add(a, nUniqueId, name, nPosition, color, nMode, nWidth);
    free(name);
    return dj_err(e, rc);
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineRemove(int16_t nPlayerIndex, int16_t nUniqueId)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    GET_VLINE_OR_FAIL(e, a, l, nUniqueId);
    free(l->name);
    int i = (int)(l - a->vlines);
    memmove(&a->vlines[i], &a->vlines[i + 1], (size_t)(a->nvlines - i - 1) * sizeof *l);
    a->nvlines--;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineSetParams(int16_t nPlayerIndex, int16_t nUniqueId, int32_t color, int16_t nMode, int16_t nWidth)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    GET_VLINE_OR_FAIL(e, a, l, nUniqueId);
    l->color = color; l->mode = nMode; l->width = nWidth;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int32_t djWaveformAnalyzerVerticalLineGetPosition(int16_t nPlayerIndex, int16_t nUniqueId)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    GET_VLINE_OR_FAIL(e, a, l, nUniqueId);
    dj_err(e, ERR_NOERROR);
    return l->pos;
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineSetPosition(int16_t nPlayerIndex, int16_t nUniqueId, int32_t nPosition)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    GET_VLINE_OR_FAIL(e, a, l, nUniqueId);
    if (nPosition < 0) return dj_err(e, ERR_INVALID_POSITION);
    l->pos = nPosition;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineShow(int16_t nPlayerIndex, int16_t nUniqueId, int32_t bShow)
{
    GET_WA_OR_FAIL(e, a, nPlayerIndex);
    GET_VLINE_OR_FAIL(e, a, l, nUniqueId);
    l->shown = bShow != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineGetName(int16_t nPlayer, int16_t nUniqueId, uint16_t *pBuffer, int32_t lenBuffer)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_VLINE_OR_FAIL(e, a, l, nUniqueId);
    return dj_err(e, utf8_to_utf16_blank(l->name, pBuffer, lenBuffer) < lenBuffer ? ERR_NOERROR : ERR_STRING_TOO_SHORT);
}

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLineSetName(int16_t nPlayer, int16_t nUniqueId, const uint16_t *strFriendlyName)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_VLINE_OR_FAIL(e, a, l, nUniqueId);
    free(l->name); l->name = dup16(strFriendlyName);
    return dj_err(e, ERR_NOERROR);
}

static const char VLINES_MAGIC[8] = "DJWAVL1";

DJ_EXPORT int16_t djWaveformAnalyzerVerticalLinesSave(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    wbuf w = { 0 };
    wb_put(&w, VLINES_MAGIC, 8); wb_i32(&w, a->nvlines);
    for (int i = 0; i < a->nvlines; i++) {
        wa_vline *l = &a->vlines[i];
        wb_i32(&w, l->id); wb_i32(&w, l->pos); wb_i32(&w, l->color); wb_i32(&w, l->mode); wb_i32(&w, l->width);
        wb_i32(&w, l->shown); wb_str(&w, l->name);
    }
    int rc = write_file(szPathname, &w);
    free(w.p);
    return dj_err(e, rc);
}

/* the lines of the file replace the current ones */
DJ_EXPORT int16_t djWaveformAnalyzerVerticalLinesLoad(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    size_t len = 0;
    uint8_t *d = read_file(szPathname, &len);
    rbuf r = { d, len, 0, 0 };
    if (!d || !check_magic(&r, VLINES_MAGIC)) { free(d); return dj_err(e, ERR_INVALID_FILE); }
    int32_t n = rb_i32(&r);
    wa_vline *v = n > 0 && n < 32768 ? calloc((size_t)n, sizeof *v) : NULL;
    int i = 0;
    for (; v && i < n && !r.bad; i++) {
        v[i].id = (int16_t)rb_i32(&r); v[i].pos = rb_i32(&r); v[i].color = rb_i32(&r); v[i].mode = (int16_t)rb_i32(&r);
        v[i].width = (int16_t)rb_i32(&r); v[i].shown = rb_i32(&r); v[i].name = rb_str(&r);
        if (!v[i].name) v[i].name = dj_strdup("");
    }
    free(d);
    if (r.bad || (n != 0 && !v) || n < 0) {
        for (int k = 0; v && k < i; k++) free(v[k].name);
        free(v);
        return dj_err(e, ERR_INVALID_FILE);
    }
    vlines_clear(a);
    a->vlines = v; a->nvlines = n;
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- graphic items (engine's unique ids) ---------------- */

/* the playback (playback.c's thread) went from one position to another: the lines it crossed are reached, the ranges and
 * horizontal lines whose start it crossed are reached and those whose end it crossed are left */
void wa_playback_moved(dj_editor *e, double from, double to)
{
    typedef void (*cb_line)(int16_t, int32_t);
    typedef void (*cb_range)(int16_t, int32_t, int32_t);
    dj_analyzer *a = e->part[PART_ANALYZER];
    if (!a) return;
    double lo = from < to ? from : to, hi = from < to ? to : from;
    #define CROSSED(x) ((x) > lo && (x) <= hi)
    for (int i = 0; i < a->nvlines; i++)
        if (CROSSED(a->vlines[i].pos) && e->cb[CB_WA_LINE_REACHED]) ((cb_line)e->cb[CB_WA_LINE_REACHED])(a->vlines[i].id, a->vlines[i].pos);
    for (int i = 0; i < a->nitems; i++) {
        wa_item *it = &a->items[i];
        if (it->type == GI_VERTICAL_LINE) { if (CROSSED(it->begin) && e->cb[CB_WA_LINE_REACHED]) ((cb_line)e->cb[CB_WA_LINE_REACHED])(it->uid, it->begin); continue; }
        int range = it->type == GI_WAVE_RANGE;
        void *reached = e->cb[range ? CB_WA_WAVERANGE_REACHED : CB_WA_HORZLINE_REACHED], *left = e->cb[range ? CB_WA_WAVERANGE_LEAVED : CB_WA_HORZLINE_LEAVED];
        if (CROSSED(from <= to ? it->begin : it->end) && reached) ((cb_range)reached)(it->uid, it->begin, it->end);
        if (CROSSED(from <= to ? it->end : it->begin) && left) ((cb_range)left)(it->uid, it->begin, it->end);
    }
    #undef CROSSED
}

static wa_item *item_find(dj_analyzer *a, int16_t uid)
{
    for (int i = 0; i < a->nitems; i++) if (a->items[i].uid == uid) return &a->items[i];
    return NULL;
}

#define GET_ITEM_OR_FAIL(e, a, it, uid) wa_item *it = item_find(a, uid); if (!it) return dj_err(e, ERR_NOT_FOUND)

static size_t params_size(int type) { return type == GI_VERTICAL_LINE ? SZ_VLINE : type == GI_HORIZONTAL_LINE ? SZ_HLINE : SZ_WAVERANGE; }

/* returns the new unique id, 0 on failure (the error goes to the last error) */
static int16_t item_add(dj_editor *e, dj_analyzer *a, int type, const uint16_t *name, const uint16_t *desc, int32_t begin, int32_t end,
                        const void *params)
{
    if (begin < 0 || (type != GI_VERTICAL_LINE && end != -1 && end < begin)) { dj_err(e, ERR_INVALID_RANGE); return 0; }
    if (type != GI_VERTICAL_LINE && end == -1) end = view_len(e, a);
    wa_item *n = realloc(a->items, (size_t)(a->nitems + 1) * sizeof *n);
    if (!n) { dj_err(e, ERR_NOT_ENOUGH_MEMORY); return 0; }
    a->items = n;
    wa_item *it = &a->items[a->nitems++];
    memset(it, 0, sizeof *it);
    while (item_find(a, a->next_uid) || a->next_uid <= 0) a->next_uid = a->next_uid <= 0 ? 1 : a->next_uid + 1;
    it->uid = a->next_uid++; it->type = (int16_t)type;
    it->name = dup16(name); it->desc = dup16(desc);
    it->begin = begin; it->end = type == GI_VERTICAL_LINE ? begin : end; it->shown = 1;
    memcpy(it->params, params, params_size(type));
    dj_err(e, ERR_NOERROR);
    return it->uid;
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemVerticalLineAddEx(int16_t nPlayer, const uint16_t *strFriendlyName, const uint16_t *strDescription,
                                                                 int32_t nPosInMs, const void *pSettings)
{
    dj_editor *e = editor_get(nPlayer);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    dj_analyzer *a = wa_get(e);
    if (!a) { dj_err(e, ERR_NOT_ENOUGH_MEMORY); return 0; }
    return item_add(e, a, GI_VERTICAL_LINE, strFriendlyName, strDescription, nPosInMs, nPosInMs, pSettings);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemHorizontalLineAddEx(int16_t nPlayer, const uint16_t *strFriendlyName, const uint16_t *strDescription,
                                                                   int32_t nBeginPosition, int32_t nEndPosition, const void *pSettings)
{
    dj_editor *e = editor_get(nPlayer);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    dj_analyzer *a = wa_get(e);
    if (!a) { dj_err(e, ERR_NOT_ENOUGH_MEMORY); return 0; }
    return item_add(e, a, GI_HORIZONTAL_LINE, strFriendlyName, strDescription, nBeginPosition, nEndPosition, pSettings);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemWaveRangeAddEx(int16_t nPlayer, const uint16_t *strFriendlyName, const uint16_t *strDescription,
                                                              int32_t nBeginPosition, int32_t nEndPosition, const void *pSettings)
{
    dj_editor *e = editor_get(nPlayer);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    dj_analyzer *a = wa_get(e);
    if (!a) { dj_err(e, ERR_NOT_ENOUGH_MEMORY); return 0; }
    return item_add(e, a, GI_WAVE_RANGE, strFriendlyName, strDescription, nBeginPosition, nEndPosition, pSettings);
}

static int item_params(dj_editor *e, dj_analyzer *a, int16_t uid, int type, void *dst, const void *src)
{
    wa_item *it = item_find(a, uid);
    if (!it) return ERR_NOT_FOUND;
    if (it->type != type) return ERR_VALUE_OUT_OF_RANGE;
    if (dst) memcpy(dst, it->params, params_size(type));
    if (src) memcpy(it->params, src, params_size(type));
    (void)e;
    return ERR_NOERROR;
}

#define ITEM_PARAMS_FN(getname, setname, type) \
    DJ_EXPORT int16_t getname(int16_t nPlayer, int16_t nUniqueId, void *pSettings) \
    { GET_WA_OR_FAIL(e, a, nPlayer); return dj_err(e, item_params(e, a, nUniqueId, type, pSettings, NULL)); } \
    DJ_EXPORT int16_t setname(int16_t nPlayer, int16_t nUniqueId, const void *pSettings) \
    { GET_WA_OR_FAIL(e, a, nPlayer); return dj_err(e, item_params(e, a, nUniqueId, type, NULL, pSettings)); }
ITEM_PARAMS_FN(djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx, djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx, GI_VERTICAL_LINE)
ITEM_PARAMS_FN(djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx, djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx, GI_HORIZONTAL_LINE)
ITEM_PARAMS_FN(djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx, djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx, GI_WAVE_RANGE)

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemRemove(int16_t nPlayer, int16_t nUniqueId)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    item_free(it);
    int i = (int)(it - a->items);
    memmove(&a->items[i], &a->items[i + 1], (size_t)(a->nitems - i - 1) * sizeof *it);
    a->nitems--;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemPositionSet(int16_t nPlayer, int16_t nUniqueId, int32_t nBeginPosition, int32_t nEndPosition)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    if (it->type == GI_VERTICAL_LINE) nEndPosition = nBeginPosition;
    if (nBeginPosition < 0 || nEndPosition < nBeginPosition) return dj_err(e, ERR_INVALID_RANGE);
    it->begin = nBeginPosition; it->end = nEndPosition;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemPositionGet(int16_t nPlayer, int16_t nUniqueId, int32_t *nBeginPosition, int32_t *nEndPosition)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    *nBeginPosition = it->begin; *nEndPosition = it->end;
    return dj_err(e, ERR_NOERROR);
}

/* vertical position (percent of the height) of a horizontal line: its settings' nVertPosInPerc */
DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemVertPositionSet(int16_t nPlayer, int16_t nUniqueId, int32_t nPosition)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    if (it->type != GI_HORIZONTAL_LINE || nPosition < 0 || nPosition > 100) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int16_t v = (int16_t)nPosition;
    memcpy(it->params + HLINE_VERTPOS_OFFSET, &v, 2);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemVertPositionGet(int16_t nPlayer, int16_t nUniqueId, int32_t *nPosition)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    if (it->type != GI_HORIZONTAL_LINE) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int16_t v; memcpy(&v, it->params + HLINE_VERTPOS_OFFSET, 2);
    *nPosition = v;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemGetName(int16_t nPlayer, int16_t nUniqueId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    return dj_err(e, put_string(it->name, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemSetName(int16_t nPlayer, int16_t nUniqueId, const uint16_t *strFriendlyName)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    free(it->name); it->name = dup16(strFriendlyName);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemGetDescription(int16_t nPlayer, int16_t nUniqueId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    return dj_err(e, put_string(it->desc, pBuffer, lenBuffer));
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemSetDescription(int16_t nPlayer, int16_t nUniqueId, const uint16_t *strDescription)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    free(it->desc); it->desc = dup16(strDescription);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemShow(int16_t nPlayer, int16_t nUniqueId, int32_t bShow)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    it->shown = bShow != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemGetType(int16_t nPlayer, int16_t nUniqueId, int16_t *nType)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nUniqueId);
    *nType = it->type;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemsCountGet(int16_t nPlayer, int16_t nType, int16_t *nCount)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nType < 0 || nType >= GI_TYPES) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int16_t n = 0;
    for (int i = 0; i < a->nitems; i++) if (a->items[i].type == nType) n++;
    *nCount = n;
    return dj_err(e, ERR_NOERROR);
}

/* the nIndex-th item of the type, in order of creation */
DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemUniqueIdGet(int16_t nPlayer, int16_t nType, int16_t nIndex, int16_t *nUniqueId)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nType < 0 || nType >= GI_TYPES) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    for (int i = 0, k = 0; i < a->nitems; i++)
        if (a->items[i].type == nType && k++ == nIndex) { *nUniqueId = a->items[i].uid; return dj_err(e, ERR_NOERROR); }
    return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemsTypeShow(int16_t nPlayer, int16_t nType, int32_t bShow)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nType < 0 || nType >= GI_TYPES) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    for (int i = 0; i < a->nitems; i++) if (a->items[i].type == nType) a->items[i].shown = bShow != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemsTypeRemove(int16_t nPlayer, int16_t nType)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    if (nType < 0 || nType >= GI_TYPES) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int k = 0;
    for (int i = 0; i < a->nitems; i++) {
        if (a->items[i].type == nType) item_free(&a->items[i]);
        else a->items[k++] = a->items[i];
    }
    a->nitems = k;
    return dj_err(e, ERR_NOERROR);
}

/* buddies: a text or a picture shown beside an item */
DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyTextSet(int16_t nPlayer, int16_t nGraphicItemUniqueID, const uint16_t *strText,
                                                            const void *pSettings, const void *pLogfont, const uint16_t *strFacename)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    free(it->text); free(it->face);
    it->text = dup16(strText); it->face = dup16(strFacename);
    memcpy(it->text_params, pSettings, SZ_BUDDY_TEXT);
    if (pLogfont) memcpy(it->logfont, pLogfont, SZ_LOGFONT);
    it->has_text = *it->text != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyTextGet(int16_t nPlayer, int16_t nGraphicItemUniqueID, uint16_t *pBufferText, int32_t *lenBufferText,
                                                            void *pLogfont, uint16_t *pBufferFacename, int32_t *lenBufferFacename)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    if (!it->has_text) return dj_err(e, ERR_NOT_FOUND);
    int rc = put_string(it->text, pBufferText, lenBufferText);
    if (rc == ERR_NOERROR) rc = put_string(it->face, pBufferFacename, lenBufferFacename);
    if (pLogfont) memcpy(pLogfont, it->logfont, SZ_LOGFONT);
    return dj_err(e, rc);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyTextSetParams(int16_t nPlayer, int16_t nGraphicItemUniqueID, const void *pSettings)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    if (!it->has_text) return dj_err(e, ERR_NOT_FOUND);
    memcpy(it->text_params, pSettings, SZ_BUDDY_TEXT);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyTextGetParams(int16_t nPlayer, int16_t nGraphicItemUniqueID, void *pSettings)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    if (!it->has_text) return dj_err(e, ERR_NOT_FOUND);
    memcpy(pSettings, it->text_params, SZ_BUDDY_TEXT);
    return dj_err(e, ERR_NOERROR);
}

static int set_buddy_picture(wa_item *it, char *path, int32_t bitmap, const void *pSettings)
{
    free(it->picture); it->picture = path; it->bitmap = bitmap;
    memcpy(it->pic_params, pSettings, SZ_BUDDY_PICTURE);
    it->has_picture = 1;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyPictureSet(int16_t nPlayer, int16_t nGraphicItemUniqueID, const uint16_t *szPathname,
                                                               const void *pSettings)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    char *p = utf16_to_utf8(szPathname);
    FILE *f = p && *p ? fopen(p, "rb") : NULL;
    if (!f) { free(p); return dj_err(e, ERR_INVALID_FILE); }
    fclose(f);
    return dj_err(e, set_buddy_picture(it, p, 0, pSettings));
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(int16_t nPlayer, int16_t nGraphicItemUniqueID, int32_t hBitmap,
                                                                         const void *pSettings)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    return dj_err(e, set_buddy_picture(it, NULL, hBitmap, pSettings));
}

/* the picture's bytes are kept in a temp file */
DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(int16_t nPlayer, int16_t nGraphicItemUniqueID, const uint8_t *pBuffer,
                                                                         int32_t lenBuffer, const void *pSettings)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    if (!pBuffer || lenBuffer <= 0) return dj_err(e, ERR_INVALID_FILE);
    char *p = dj_temp_path(".img");
    FILE *f = p ? fopen(p, "wb") : NULL;
    if (!f) { free(p); return dj_err(e, ERR_CANNOT_CREATE_FILE); }
    int ok = fwrite(pBuffer, 1, (size_t)lenBuffer, f) == (size_t)lenBuffer;
    fclose(f);
    if (!ok) { remove(p); free(p); return dj_err(e, ERR_CANNOT_CREATE_FILE); }
    return dj_err(e, set_buddy_picture(it, p, 0, pSettings));
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyPictureGet(int16_t nPlayer, int16_t nGraphicItemUniqueID, int32_t *hBitmap)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    if (!it->has_picture) return dj_err(e, ERR_NOT_FOUND);
    *hBitmap = it->bitmap;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyPictureSetParams(int16_t nPlayer, int16_t nGraphicItemUniqueID, const void *pSettings)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    if (!it->has_picture) return dj_err(e, ERR_NOT_FOUND);
    memcpy(it->pic_params, pSettings, SZ_BUDDY_PICTURE);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemBuddyPictureGetParams(int16_t nPlayer, int16_t nGraphicItemUniqueID, void *pSettings)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    GET_ITEM_OR_FAIL(e, a, it, nGraphicItemUniqueID);
    if (!it->has_picture) return dj_err(e, ERR_NOT_FOUND);
    memcpy(pSettings, it->pic_params, SZ_BUDDY_PICTURE);
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- graphic items file ---------------- */

static const char ITEMS_MAGIC[8] = "DJWAGI1";

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemsSave(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    wbuf w = { 0 };
    wb_put(&w, ITEMS_MAGIC, 8); wb_i32(&w, a->nitems);
    for (int i = 0; i < a->nitems; i++) {
        wa_item *it = &a->items[i];
        wb_i32(&w, it->uid); wb_i32(&w, it->type); wb_i32(&w, it->begin); wb_i32(&w, it->end); wb_i32(&w, it->shown);
        wb_str(&w, it->name); wb_str(&w, it->desc);
        wb_put(&w, it->params, sizeof it->params);
        wb_i32(&w, it->has_text); wb_str(&w, it->text); wb_str(&w, it->face);
        wb_put(&w, it->text_params, sizeof it->text_params); wb_put(&w, it->logfont, sizeof it->logfont);
        wb_i32(&w, it->has_picture); wb_str(&w, it->picture); wb_i32(&w, it->bitmap);
        wb_put(&w, it->pic_params, sizeof it->pic_params);
    }
    int rc = write_file(szPathname, &w);
    free(w.p);
    return dj_err(e, rc);
}

/* the items of the file (with their unique ids) replace the current ones */
static int items_parse(dj_analyzer *a, const uint8_t *d, size_t len)
{
    rbuf r = { d, len, 0, 0 };
    if (!d || !check_magic(&r, ITEMS_MAGIC)) return ERR_INVALID_FILE;
    int32_t n = rb_i32(&r);
    if (r.bad || n < 0 || n > 32767) return ERR_INVALID_FILE;
    wa_item *v = calloc((size_t)n + 1, sizeof *v);
    int i = 0;
    for (; i < n && !r.bad; i++) {
        wa_item *it = &v[i];
        it->uid = (int16_t)rb_i32(&r); it->type = (int16_t)rb_i32(&r); it->begin = rb_i32(&r); it->end = rb_i32(&r);
        it->shown = rb_i32(&r); it->name = rb_str(&r); it->desc = rb_str(&r);
        rb_get(&r, it->params, sizeof it->params);
        it->has_text = rb_i32(&r); it->text = rb_str(&r); it->face = rb_str(&r);
        rb_get(&r, it->text_params, sizeof it->text_params); rb_get(&r, it->logfont, sizeof it->logfont);
        it->has_picture = rb_i32(&r); it->picture = rb_str(&r); it->bitmap = rb_i32(&r);
        rb_get(&r, it->pic_params, sizeof it->pic_params);
        if (it->type < 0 || it->type >= GI_TYPES || it->uid <= 0) r.bad = 1;
        if (!it->name) it->name = dj_strdup("");
        if (!it->desc) it->desc = dj_strdup("");
    }
    if (r.bad || r.off != len) {
        for (int k = 0; k < i; k++) item_free(&v[k]);
        free(v);
        return ERR_INVALID_FILE;
    }
    items_clear(a);
    a->items = v; a->nitems = n;
    for (int k = 0; k < n; k++) if (v[k].uid >= a->next_uid) a->next_uid = (int16_t)(v[k].uid + 1);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemsLoad(int16_t nPlayer, const uint16_t *szPathname)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    size_t len = 0;
    uint8_t *d = read_file(szPathname, &len);
    int rc = d ? items_parse(a, d, len) : ERR_INVALID_FILE;
    free(d);
    return dj_err(e, rc);
}

DJ_EXPORT int16_t djWaveformAnalyzerGraphicItemsLoadFromBuffer(int16_t nPlayer, const uint8_t *pBuffer, int32_t lenBuffer)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    return dj_err(e, lenBuffer > 0 ? items_parse(a, pBuffer, (size_t)lenBuffer) : ERR_INVALID_FILE);
}

/* ---------------- rectangles of the view ---------------- */

static void rect_set(int32_t *l, int32_t *t, int32_t *w, int32_t *h, int x, int y, int ww, int hh)
{
    *l = x; *t = y; *w = ww > 0 ? ww : 0; *h = hh > 0 ? hh : 0;
}

static int ms_to_x(dj_editor *e, dj_analyzer *a, int32_t ms)
{
    int32_t b, en; disp_range(e, a, &b, &en);
    if (en <= b) return RULER_W;
    return RULER_W + (int)((int64_t)(ms - b) * wave_width_px(a) / (en - b));
}

static int view_rect(dj_editor *e, dj_analyzer *a, int id, int sec, int32_t *l, int32_t *t, int32_t *w, int32_t *h)
{
    int wy = SB_H + RULER_H, ww = wave_width_px(a), wh = a->h - 2 * (SB_H + RULER_H);
    int ch = has_sound(e) ? e->snd.channels : (a->empty_ch > 0 ? a->empty_ch : 1);
    if (wh < 0) wh = 0;
    switch (id) {
    case RECT_TOTAL: rect_set(l, t, w, h, 0, 0, a->w, a->h); break;
    case RECT_WAVEFORM: rect_set(l, t, w, h, RULER_W, wy, ww, wh); break;
    case RECT_WAVEFORM_LEFT_CH: rect_set(l, t, w, h, RULER_W, wy, ww, ch > 1 ? wh / 2 : wh); break;
    case RECT_WAVEFORM_RIGHT_CH:
        if (ch < 2) return ERR_SOUND_NOT_STEREO;
        rect_set(l, t, w, h, RULER_W, wy + wh / 2, ww, wh - wh / 2); break;
    case RECT_SB_TOP: rect_set(l, t, w, h, 0, 0, a->w, SB_H); break;
    case RECT_SB_BOTTOM: rect_set(l, t, w, h, 0, a->h - SB_H, a->w, SB_H); break;
    case RECT_RULER_LEFT: rect_set(l, t, w, h, 0, SB_H, RULER_W, a->h - 2 * SB_H); break;
    case RECT_RULER_RIGHT: rect_set(l, t, w, h, a->w - RULER_W, SB_H, RULER_W, a->h - 2 * SB_H); break;
    case RECT_RULER_TOP: rect_set(l, t, w, h, RULER_W, SB_H, ww, RULER_H); break;
    case RECT_RULER_BOTTOM: rect_set(l, t, w, h, RULER_W, a->h - SB_H - RULER_H, ww, RULER_H); break;
    case RECT_SELECTION: {
        if (!a->sel_avail) return ERR_NO_SELECTION_AVAIL;
        int x0 = ms_to_x(e, a, a->sel_begin), x1 = ms_to_x(e, a, a->sel_end);
        rect_set(l, t, w, h, x0, wy, x1 - x0, wh); break;
    }
    case RECT_PLAYBACK_LINE: {
        int32_t pos = (int32_t)djGetCurrentPos(e->index);
        if (pos < 0) return pos;
        int16_t pw; memcpy(&pw, a->general + GEN_PLAY_LINE_W, 2);
        rect_set(l, t, w, h, ms_to_x(e, a, pos), wy, pw, wh); break;
    }
    case RECT_CUSTOM_LINE: case RECT_HORZ_LINE_LEFT: case RECT_HORZ_LINE_RIGHT: case RECT_WAVE_RANGE: {
        wa_item *it = item_find(a, (int16_t)sec);
        wa_vline *vl = id == RECT_CUSTOM_LINE && !it ? vline_find(a, (int16_t)sec) : NULL;
        if (vl) { rect_set(l, t, w, h, ms_to_x(e, a, vl->pos), wy, vl->width > 0 ? vl->width : 1, wh); break; }
        int want = id == RECT_CUSTOM_LINE ? GI_VERTICAL_LINE : id == RECT_WAVE_RANGE ? GI_WAVE_RANGE : GI_HORIZONTAL_LINE;
        if (!it || it->type != want) return ERR_NOT_FOUND;
        int x0 = ms_to_x(e, a, it->begin), x1 = ms_to_x(e, a, it->end);
        if (want == GI_VERTICAL_LINE) { int16_t lw; memcpy(&lw, it->params + 8, 2); rect_set(l, t, w, h, x0, wy, lw > 0 ? lw : 1, wh); }
        else if (want == GI_WAVE_RANGE) rect_set(l, t, w, h, x0, wy, x1 - x0, wh);
        else {
            int16_t vp, hp; memcpy(&vp, it->params + HLINE_VERTPOS_OFFSET, 2); memcpy(&hp, it->params + 12, 2);
            int y = wy + wh * vp / 100, hh = hp > 0 ? hp : 1;
            rect_set(l, t, w, h, id == RECT_HORZ_LINE_LEFT ? x0 : x1, y, hh, hh);
        }
        break;
    }
    default:
        if (id >= RECT_WAVEFORM_CH_0 && id <= RECT_WAVEFORM_CH_7) {
            int c = id - RECT_WAVEFORM_CH_0;
            if (c >= ch) return ERR_VALUE_OUT_OF_RANGE;
            rect_set(l, t, w, h, RULER_W, wy + wh * c / ch, ww, wh * (c + 1) / ch - wh * c / ch);
            break;
        }
        return ERR_VALUE_OUT_OF_RANGE;
    }
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djWaveformAnalyzerGetRectangle(int16_t nEditor, int16_t nIdRectangle, int16_t nIdSecondary, int32_t *nLeft, int32_t *nTop,
                                                 int32_t *nWidth, int32_t *nHeight)
{
    GET_WA_OR_FAIL(e, a, nEditor);
    NEED_CREATED(e, a);
    return dj_err(e, view_rect(e, a, nIdRectangle, nIdSecondary, nLeft, nTop, nWidth, nHeight));
}

DJ_EXPORT int16_t djWaveformAnalyzerMouseActionRectangleGet(int16_t nPlayer, int32_t xPos, int32_t yPos, int16_t *nRectangle)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    NEED_CREATED(e, a);
    static const int order[] = { RECT_SB_TOP, RECT_SB_BOTTOM, RECT_RULER_TOP, RECT_RULER_BOTTOM, RECT_RULER_LEFT, RECT_RULER_RIGHT,
                                 RECT_WAVEFORM_LEFT_CH, RECT_WAVEFORM_RIGHT_CH, RECT_TOTAL };
    for (size_t i = 0; i < sizeof order / sizeof *order; i++) {
        int32_t l, t, w, h;
        if (view_rect(e, a, order[i], 0, &l, &t, &w, &h) != ERR_NOERROR) continue;
        if (xPos >= l && xPos < l + w && yPos >= t && yPos < t + h) { *nRectangle = (int16_t)order[i]; return dj_err(e, ERR_NOERROR); }
    }
    return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
}

/* ---------------- bitmaps ---------------- */

static int g_last_bitmap;   /* no bitmap handles on this platform */

/* the frames of [start,end] (ms) of the sound, for a w*h snapshot */
static int snapshot_range(dj_editor *e, int32_t start, int32_t end, int w, int h, int64_t *f0, int64_t *f1)
{
    int rc = has_sound(e) ? snd_range(&e->snd, start, end, f0, f1) : ERR_SOUND_NOT_LOADED;
    return rc ? rc : w <= 0 || h <= 0 || w > 16384 || h > 16384 ? ERR_VALUE_OUT_OF_RANGE : ERR_NOERROR;
}

/* draws the waveform of frames [f0,f1) of the channel (-1 mixed, -2 all) into a w*h BGR image */
static uint8_t *draw_wave(dj_editor *e, int64_t f0, int64_t f1, int w, int h, int channel, int *rc)
{
    const dj_sound *s = &e->snd;
    uint8_t *img = calloc((size_t)w * h, 3);
    if (!img) { *rc = ERR_NOT_ENOUGH_MEMORY; return NULL; }
    int strips = channel == -2 ? s->channels : 1;
    for (int k = 0; k < strips; k++) {
        int y0 = h * k / strips, hh = h * (k + 1) / strips - y0, c = channel == -2 ? k : channel;
        for (int x = 0; x < w; x++) {
            int64_t a0 = f0 + (f1 - f0) * x / w, a1 = f0 + (f1 - f0) * (x + 1) / w;
            if (a1 <= a0) a1 = a0 + 1;
            if (a1 > f1) a1 = f1;
            float mn = 0, mx = 0;
            for (int64_t f = a0; f < a1; f++) {
                float v = 0;
                if (c < 0) { for (int q = 0; q < s->channels; q++) v += s->data[f * s->channels + q]; v /= s->channels; }
                else v = s->data[f * s->channels + (c < s->channels ? c : 0)];
                if (f == a0 || v < mn) mn = v;
                if (f == a0 || v > mx) mx = v;
            }
            int ya = y0 + (int)((1.0f - fminf(1, mx)) * (hh - 1) / 2), yb = y0 + (int)((1.0f - fmaxf(-1, mn)) * (hh - 1) / 2);
            for (int y = ya; y <= yb && y < h; y++) { uint8_t *p = img + ((size_t)y * w + x) * 3; p[0] = 0; p[1] = 200; p[2] = 0; }
        }
    }
    return img;
}

static int write_bmp(const char *path, const uint8_t *img, int w, int h)
{
    FILE *f = fopen(path, "wb");
    if (!f) return ERR_CANNOT_CREATE_FILE;
    int row = (w * 3 + 3) & ~3; uint32_t size = 54 + (uint32_t)row * h;
    uint8_t hd[54] = { 'B', 'M' };
    #define P32(o, v) do { uint32_t _v = (uint32_t)(v); memcpy(hd + (o), &_v, 4); } while (0)
    P32(2, size); P32(10, 54); P32(14, 40); P32(18, w); P32(22, h);
    hd[26] = 1; hd[28] = 24; P32(34, (uint32_t)row * h); P32(38, 2835); P32(42, 2835);
    fwrite(hd, 1, 54, f);
    uint8_t pad[4] = { 0 };
    for (int y = h - 1; y >= 0; y--) { fwrite(img + (size_t)y * w * 3, 1, (size_t)w * 3, f); fwrite(pad, 1, (size_t)(row - w * 3), f); }
    return fclose(f) == 0 ? ERR_NOERROR : ERR_CANNOT_CREATE_FILE;
}

/* an image file converted by ffmpeg into the format at w*h */
static int image_convert(const char *src, const char *path, int format, int w, int h)
{
    static const char *fmts[] = { "bmp", "mjpeg", "png", "gif", "tiff" };
    char size[32]; snprintf(size, sizeof size, "scale=%d:%d", w, h);
    const char *extra[] = { "-vf", size, "-f", "image2", "-c:v", fmts[format < 0 ? 0 : format], "-frames:v", "1", NULL };
    int r = run_ffmpeg(src, path, extra);
    return r == 0 ? ERR_NOERROR : r == -1 ? ERR_ENCODER_NOT_AVAILABLE : ERR_CANNOT_CREATE_FILE;
}

/* BMP written directly; other formats converted by ffmpeg */
static int save_image(const uint8_t *img, int w, int h, const char *path, int format)
{
    if (format == GRAPHIC_FORMAT_BMP || format == GRAPHIC_FORMAT_ORIGINAL) return write_bmp(path, img, w, h);
    char *tmp = dj_temp_path(".bmp");
    int rc = write_bmp(tmp, img, w, h);
    if (rc == ERR_NOERROR) rc = image_convert(tmp, path, format, w, h);
    remove(tmp); free(tmp);
    return rc;
}

/* the spectrum of frames [f0,f1) of the channel (-1 mixed, -2 all) drawn by sox's spectrogram (within its own size limits),
 * then brought to w*h and the format by ffmpeg */
static int save_spectral(dj_editor *e, int64_t f0, int64_t f1, int w, int h, int channel, const char *path, int format)
{
    dj_sound part;
    int rc = snd_extract(&part, &e->snd, f0, f1);
    if (rc) return rc;
    char *wav = dj_temp_path(".wav"), *png = dj_temp_path(".png");
    dj_encoding enc = { ENCODING_FORMAT_WAV, -1, 0, -1 };
    rc = snd_save_file(&part, wav, &enc, 16);
    int rows = channel == -2 ? h / part.channels : h;
    char xs[16], ys[16], remix[16];
    snprintf(xs, sizeof xs, "%d", w < 100 ? 100 : w);
    snprintf(ys, sizeof ys, "%d", rows < 64 ? 64 : rows > 1200 ? 1200 : rows);
    snprintf(remix, sizeof remix, "%d", channel >= 0 && channel < part.channels ? channel + 1 : 1);
    const char *argv[16]; int n = 0;
    argv[n++] = "sox"; argv[n++] = wav; argv[n++] = "-n";
    if (channel != -2) { argv[n++] = "remix"; argv[n++] = channel == -1 ? "-" : remix; }
    const char *tail[] = { "spectrogram", "-x", xs, "-y", ys, "-r", "-o", png, NULL };
    memcpy(argv + n, tail, sizeof tail);
    if (!rc) {
        int x = prog_run(argv, NULL);
        rc = x == -1 ? ERR_NOT_SUPPORTED : x ? ERR_GENERIC : image_convert(png, path, format, w, h);
    }
    remove(wav); remove(png); free(wav); free(png); snd_free(&part);
    return rc;
}

static int16_t bitmap_to_file(int16_t nPlayer, int16_t nMode, int32_t start, int32_t end, int32_t w, int32_t h, int channel,
                              const uint16_t *path16, int16_t format)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    if (!path16 || !path16[0]) { g_last_bitmap = 0; return dj_err(e, ERR_NOT_SUPPORTED); }  /* in-memory bitmaps are Windows objects */
    if (format < GRAPHIC_FORMAT_ORIGINAL || format > GRAPHIC_FORMAT_TIFF) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    char *path = utf16_to_utf8(path16);
    LOCK(e);
    int64_t f0, f1;
    int rc = snapshot_range(e, start, end, w, h, &f0, &f1);
    if (!rc && nMode == 1) rc = save_spectral(e, f0, f1, w, h, channel, path, format);
    else if (!rc) {
        uint8_t *img = draw_wave(e, f0, f1, w, h, channel, &rc);
        if (img) rc = save_image(img, w, h, path, format);
        free(img);
    }
    UNLOCK(e);
    free(path);
    return dj_err(e, rc);
}

static int waveform_type_channel(int16_t t) { return t == WAVEFORM_TYPE_LEFT ? 0 : t == WAVEFORM_TYPE_RIGHT ? 1 : -1; }

DJ_EXPORT int16_t djCreateSoundWaveformOnSizedBitmap(int16_t nPlayerIndex, int32_t nStartPos, int32_t nEndPos, int32_t nBitmapWidth, int32_t nBitmapHeight,
                                                     int16_t nWaveformType, const uint16_t *strFileName)
{
    return bitmap_to_file(nPlayerIndex, 0, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, waveform_type_channel(nWaveformType), strFileName, GRAPHIC_FORMAT_BMP);
}

DJ_EXPORT int16_t djCreateSoundWaveformOnSizedBitmap2(int16_t nPlayerIndex, int32_t nStartPos, int32_t nEndPos, int32_t nBitmapWidth, int32_t nBitmapHeight,
                                                      int16_t nWaveformType, const uint16_t *strFileName, int16_t nFormat, int32_t nFormatParameter)
{
    return bitmap_to_file(nPlayerIndex, 0, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, waveform_type_channel(nWaveformType), strFileName, nFormat);
}

DJ_EXPORT int16_t djCreateWaveSnapshotViewOnSizedBitmap(int16_t nPlayer, int16_t nMode, int32_t nStartPos, int32_t nEndPos, int32_t nBitmapWidth,
                                                        int32_t nBitmapHeight, int16_t nChannel, const uint16_t *szPathname, int16_t nFormat,
                                                        int32_t nFormatParameter)
{
    return bitmap_to_file(nPlayer, nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nChannel, szPathname, nFormat);
}

DJ_EXPORT int32_t djGetSoundWaveformBitmap(int16_t nPlayerIndex)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    dj_err(e, ERR_NOERROR);
    return g_last_bitmap;
}

/* a snapshot of the whole view: the displayed range over the view's size */
DJ_EXPORT int16_t djWaveformAnalyzerSnapshotWindowSaveToFile(int16_t nPlayer, const uint16_t *szPathname, int16_t nFormat, int32_t nFormatParameter)
{
    GET_WA_OR_FAIL(e, a, nPlayer);
    NEED_CREATED(e, a);
    int32_t b, en; disp_range(e, a, &b, &en);
    return bitmap_to_file(nPlayer, 0, b, en, a->w, a->h, -2, szPathname, nFormat);
}

/* device contexts are Windows objects */
DJ_EXPORT int16_t djDrawWaveformOnHDC(int16_t nPlayer, int32_t hDC, int32_t nPosLeft, int32_t nPosTop, int32_t nWidth, int32_t nHeight,
                                      int16_t nWaveformType, int32_t bUseHalfColorsForPeaks, int32_t bShowVerticalLines, int32_t nStartPosInMs,
                                      int32_t nEndPosInMs)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    return dj_err(e, ERR_NOT_SUPPORTED);
}

DJ_EXPORT int16_t djDrawWaveSnapshotViewOnHDC(int16_t nPlayer, int16_t nMode, int32_t hDC, int32_t nPosLeft, int32_t nPosTop, int32_t nWidth,
                                              int32_t nHeight, int16_t nChannel, int32_t bShowMaskedGraphicItems, int32_t nStartPosInMs,
                                              int32_t nEndPosInMs)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    return dj_err(e, ERR_NOT_SUPPORTED);
}
