/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * views.c: the waveform scroller, the graphic bars, the enhanced spectrum and the volume curve designer.
 * Nothing is drawn: each view gets a unique non-zero handle/id, keeps its geometry, visibility and the
 * settings it is given (the struct bytes as the caller passes them) and hands them back. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "engine.h"

/* sizes of the C# *_DLL structs as marshalled (src/JalteBex) */
#define SZ_WAVEFORM_SCROLLER_SETTINGS 44
#define SZ_WSCROLLER_SETTINGS 72
#define SZ_GRAPHIC_BAR_SETTINGS 28
#define SZ_SPECTR_GENERAL 44
#define SZ_SPECTR_RULERS 24
#define SZ_SPECTR_WAVE 40
#define SZ_CURVE_DESIGNER_SETTINGS 32
#define SZ_LOGFONT 28

static pthread_mutex_t g_views_lock = PTHREAD_MUTEX_INITIALIZER;
static int g_next_handle = 0x4000;

/* unique handle for any view of the stand-in (also used by analyzer.c) */
int views_new_handle(void)
{
    pthread_mutex_lock(&g_views_lock);
    int h = (g_next_handle += 4);
    pthread_mutex_unlock(&g_views_lock);
    return h;
}

typedef struct { int x, y, w, h; } dj_rect;

/* ---------------- waveform scroller ---------------- */

#define MAX_SCROLLERS 64
typedef struct {
    int used, handle; int16_t editor;
    void *parent; dj_rect r; int shown, color_parent;
    uint8_t settings[SZ_WAVEFORM_SCROLLER_SETTINGS], settings2[SZ_WSCROLLER_SETTINGS];
    int duration_ms;                 /* 0 = the whole sound */
    int wheel_ms, wheel_pixels; float wheel_mult;
    int play_on_scroll; int16_t scroll_sens;
    char *back_picture; int back_bitmap, back_mode;
    void *cursor;
} dj_scroller;
static dj_scroller g_scrollers[MAX_SCROLLERS];

static dj_scroller *scroller_get(void *h)
{
    if (!h) return NULL;
    for (int i = 0; i < MAX_SCROLLERS; i++)
        if (g_scrollers[i].used && g_scrollers[i].handle == (int)(intptr_t)h) return &g_scrollers[i];
    return NULL;
}

#define GET_SCROLLER_OR_FAIL(s, h) dj_scroller *s = scroller_get(h); if (!s) return dj_err(NULL, ERR_INVALID_WINDOW)

DJ_EXPORT int32_t djWaveformScrollerCreateDotNet(int16_t nPlayer, void *hWndParent, int32_t dwX, int32_t dwY, int32_t dwWidth,
                                                 int32_t dwHeight, int32_t colorParentBackground)
{
    dj_editor *e = editor_get(nPlayer);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    pthread_mutex_lock(&g_views_lock);
    dj_scroller *s = NULL;
    for (int i = 0; i < MAX_SCROLLERS && !s; i++) if (!g_scrollers[i].used) s = &g_scrollers[i];
    if (!s) { pthread_mutex_unlock(&g_views_lock); dj_err(e, ERR_NOT_ENOUGH_MEMORY); return 0; }
    memset(s, 0, sizeof *s);
    s->used = 1; s->editor = e->index; s->parent = hWndParent;
    s->r = (dj_rect){ dwX, dwY, dwWidth, dwHeight }; s->shown = 1; s->color_parent = colorParentBackground;
    s->wheel_ms = 100; s->wheel_pixels = 10; s->wheel_mult = 1.0f; s->scroll_sens = 1;
    pthread_mutex_unlock(&g_views_lock);
    s->handle = views_new_handle();
    dj_err(e, ERR_NOERROR);
    return s->handle;
}

DJ_EXPORT int16_t djWaveformScrollerDestroy(void *hWndScroller)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    free(s->back_picture);
    memset(s, 0, sizeof *s);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerMove(void *hWndScroller, int32_t dwX, int32_t dwY, int32_t dwWidth, int32_t dwHeight)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    s->r = (dj_rect){ dwX, dwY, dwWidth, dwHeight };
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerShow(void *hWndScroller, int32_t bShow)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    s->shown = bShow != 0;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerRefresh(void *hWndScroller)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    (void)s;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerGetSettings(void *hWndScroller, void *config)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    memcpy(config, s->settings, sizeof s->settings);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerSetSettings(void *hWndScroller, const void *config)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    memcpy(s->settings, config, sizeof s->settings);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerSettingsGet(void *hWndScroller, void *config)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    memcpy(config, s->settings2, sizeof s->settings2);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerSettingsSet(void *hWndScroller, const void *config)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    memcpy(s->settings2, config, sizeof s->settings2);
    return dj_err(NULL, ERR_NOERROR);
}

static int set_picture(char **dst, const uint16_t *path)
{
    char *p = utf16_to_utf8(path);
    if (!p || !*p) { free(p); return ERR_INVALID_FILE; }
    FILE *f = fopen(p, "rb");
    if (!f) { free(p); return ERR_INVALID_FILE; }
    fclose(f);
    free(*dst); *dst = p;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djWaveformScrollerSetBackPictureFromFile(void *hWndScroller, const uint16_t *szPathname, int16_t nMode)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    int rc = set_picture(&s->back_picture, szPathname);
    if (rc == ERR_NOERROR) s->back_mode = nMode;
    return dj_err(NULL, rc);
}

DJ_EXPORT int16_t djWaveformScrollerSetBackPictureFromHandle(void *hWndScroller, int32_t hBitmap, int16_t nMode)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    s->back_bitmap = hBitmap; s->back_mode = nMode;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerSetCursor(void *hWndScroller, void *hCursor)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    s->cursor = hCursor;
    return dj_err(NULL, ERR_NOERROR);
}

/* the view shows nDisplayDurationInMs of the sound around the position; 0 = the whole sound */
DJ_EXPORT int16_t djWaveformScrollerSetDisplayDuration(void *hWndScroller, int32_t nDisplayDurationInMs)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    if (nDisplayDurationInMs < 0) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    s->duration_ms = nDisplayDurationInMs;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerGetDisplayDuration(void *hWndScroller, int32_t *nDisplayDurationInMs)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    dj_editor *e = editor_get(s->editor);
    if (!e) return dj_err(NULL, ERR_INVALID_PLAYER);
    int64_t len = e->snd.frames > 0 ? frames_to_ms(e->snd.rate, e->snd.frames) : 0;
    *nDisplayDurationInMs = s->duration_ms > 0 && s->duration_ms < len ? s->duration_ms : (int32_t)len;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerMouseWheelSensitivitySet(void *hWndScroller, int32_t nMsPerWheelMove, int32_t nPixelsPerWheelMove,
                                                             float fSampleRateMultiplier)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    s->wheel_ms = nMsPerWheelMove; s->wheel_pixels = nPixelsPerWheelMove; s->wheel_mult = fSampleRateMultiplier;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerMouseWheelSensitivityGet(void *hWndScroller, int32_t *nMsPerWheelMove, int32_t *nPixelsPerWheelMove,
                                                             float *fSampleRateMultiplier)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    *nMsPerWheelMove = s->wheel_ms; *nPixelsPerWheelMove = s->wheel_pixels; *fSampleRateMultiplier = s->wheel_mult;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerPlaybackOnScrollEnable(void *hWndScroller, int32_t bEnable, int16_t nScrollSensitivity)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    s->play_on_scroll = bEnable != 0; s->scroll_sens = nScrollSensitivity;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWaveformScrollerPlaybackOnScrollInfoGet(void *hWndScroller, int32_t *bEnable, int16_t *nScrollSensitivity)
{
    GET_SCROLLER_OR_FAIL(s, hWndScroller);
    *bEnable = s->play_on_scroll; *nScrollSensitivity = s->scroll_sens;
    return dj_err(NULL, ERR_NOERROR);
}

/* ---------------- graphic bars ---------------- */

#define MAX_BARS 64
typedef struct {
    int used, handle; int parent; dj_rect r; int shown, color_parent;
    int vmin, vmax, value;
    uint8_t settings[SZ_GRAPHIC_BAR_SETTINGS];
    int16_t border_width; int border_color;
} dj_bar;
static dj_bar g_bars[MAX_BARS];

static dj_bar *bar_get(int32_t h)
{
    if (!h) return NULL;
    for (int i = 0; i < MAX_BARS; i++) if (g_bars[i].used && g_bars[i].handle == h) return &g_bars[i];
    return NULL;
}

#define GET_BAR_OR_FAIL(b, h) dj_bar *b = bar_get(h); if (!b) return dj_err(NULL, ERR_INVALID_WINDOW)

DJ_EXPORT int32_t djGraphicBarCreateDotNet(int32_t hWndParent, int32_t hWndControl, int32_t dwX, int32_t dwY, int32_t dwWidth,
                                           int32_t dwHeight, int32_t colorParentBackground)
{
    pthread_mutex_lock(&g_views_lock);
    dj_bar *b = NULL;
    for (int i = 0; i < MAX_BARS && !b; i++) if (!g_bars[i].used) b = &g_bars[i];
    if (!b) { pthread_mutex_unlock(&g_views_lock); dj_err(NULL, ERR_NOT_ENOUGH_MEMORY); return 0; }
    memset(b, 0, sizeof *b);
    b->used = 1; b->parent = hWndParent; b->r = (dj_rect){ dwX, dwY, dwWidth, dwHeight }; b->shown = 1;
    b->color_parent = colorParentBackground; b->vmin = 0; b->vmax = 100;
    pthread_mutex_unlock(&g_views_lock);
    b->handle = views_new_handle();
    dj_err(NULL, ERR_NOERROR);
    return b->handle;
}

DJ_EXPORT int16_t djGraphicBarDestroy(int32_t hWndGraphicBar)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    memset(b, 0, sizeof *b);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarMove(int32_t hWndGraphicBar, int32_t dwX, int32_t dwY, int32_t dwWidth, int32_t dwHeight)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    b->r = (dj_rect){ dwX, dwY, dwWidth, dwHeight };
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarShow(int32_t hWndGraphicBar, int32_t bShow)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    b->shown = bShow != 0;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarRefresh(int32_t hWndGraphicBar)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    (void)b;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarSetRange(int32_t hWndGraphicBar, int32_t nMinValue, int32_t nMaxValue)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    if (nMinValue >= nMaxValue) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    b->vmin = nMinValue; b->vmax = nMaxValue;
    if (b->value < b->vmin) b->value = b->vmin;
    if (b->value > b->vmax) b->value = b->vmax;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarGetRange(int32_t hWndGraphicBar, int32_t *pnMinValue, int32_t *pnMaxValue)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    *pnMinValue = b->vmin; *pnMaxValue = b->vmax;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarSetValue(int32_t hWndGraphicBar, int32_t nValue)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    if (nValue < b->vmin || nValue > b->vmax) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    b->value = nValue;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarGetValue(int32_t hWndGraphicBar, int32_t *pnValue)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    *pnValue = b->value;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarSetSettings(int32_t hWndGraphicBar, const void *config)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    memcpy(b->settings, config, sizeof b->settings);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarGetSettings(int32_t hWndGraphicBar, void *config)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    memcpy(config, b->settings, sizeof b->settings);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djGraphicBarSetFlatBorder(int32_t hWndGraphicBar, int16_t nWidth, int32_t color)
{
    GET_BAR_OR_FAIL(b, hWndGraphicBar);
    b->border_width = nWidth; b->border_color = color;
    return dj_err(NULL, ERR_NOERROR);
}

/* ---------------- enhanced spectrum (one per editor) ---------------- */

typedef struct {
    int created; void *hwnd; int own_window; dj_rect r; int shown;
    uint8_t general[SZ_SPECTR_GENERAL], rulers[SZ_SPECTR_RULERS], wave[SZ_SPECTR_WAVE];
    int32_t font;
    char *back_picture; void *back_bitmap;
} dj_spectrum;

static void spectrum_free(void *v) { free(((dj_spectrum *)v)->back_picture); }

static dj_spectrum *spectrum_get(dj_editor *e) { return editor_part(e, PART_VIEWS, sizeof(dj_spectrum), spectrum_free); }

#define GET_SPECTRUM_OR_FAIL(e, sp, n) GET_EDITOR_OR_FAIL(e, n); dj_spectrum *sp = spectrum_get(e); \
    if (!sp) return dj_err(e, ERR_NOT_ENOUGH_MEMORY)

/* shows the spectrum in the caller's window */
DJ_EXPORT int16_t djSpectrumEnhCreate(int16_t nPlayer, void *hWndTarget)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    if (sp->created) return dj_err(e, ERR_ALREADY_EXISTS);
    sp->created = 1; sp->own_window = 0; sp->hwnd = hWndTarget; sp->shown = 1;
    return dj_err(e, ERR_NOERROR);
}

/* creates a window of its own in the parent */
DJ_EXPORT int16_t djSpectrumEnhCreateNew(int16_t nPlayer, void *hWndParent, int32_t nLeft, int32_t nTop, int32_t nWidth, int32_t nHeight)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    if (sp->created) return dj_err(e, ERR_ALREADY_EXISTS);
    sp->created = 1; sp->own_window = 1; sp->hwnd = (void *)(intptr_t)views_new_handle();
    sp->r = (dj_rect){ nLeft, nTop, nWidth, nHeight }; sp->shown = 1;
    (void)hWndParent;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhSetHwnd(int16_t nPlayer, void *hWndTarget)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    if (!sp->created) return dj_err(e, ERR_NOT_INITIALIZED);
    sp->hwnd = hWndTarget; sp->own_window = 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhMove(int16_t nPlayer, int32_t nLeft, int32_t nTop, int32_t nWidth, int32_t nHeight)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    if (!sp->created) return dj_err(e, ERR_NOT_INITIALIZED);
    sp->r = (dj_rect){ nLeft, nTop, nWidth, nHeight };
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhShow(int16_t nPlayer, int32_t bShow)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    if (!sp->created) return dj_err(e, ERR_NOT_INITIALIZED);
    sp->shown = bShow != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhSetBackPictureFromFile(int16_t nPlayer, const uint16_t *strPathname)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    return dj_err(e, set_picture(&sp->back_picture, strPathname));
}

DJ_EXPORT int16_t djSpectrumEnhSetBackPictureFromHandle(int16_t nPlayer, void *hBitmap)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    sp->back_bitmap = hBitmap;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhSetGeneralSettings(int16_t nPlayer, const void *config)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    memcpy(sp->general, config, sizeof sp->general);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhGetGeneralSettings(int16_t nPlayer, void *config)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    memcpy(config, sp->general, sizeof sp->general);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhSetWaveSettings(int16_t nPlayer, const void *config)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    memcpy(sp->wave, config, sizeof sp->wave);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhGetWaveSettings(int16_t nPlayer, void *config)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    memcpy(config, sp->wave, sizeof sp->wave);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSpectrumEnhSetRulersSettings(int16_t nPlayer, const void *config, int32_t hFont)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    memcpy(sp->rulers, config, sizeof sp->rulers);
    sp->font = hFont;
    return dj_err(e, ERR_NOERROR);
}

/* the font handle can't be read back on this platform: the logfont comes back zeroed, the face name empty */
DJ_EXPORT int16_t djSpectrumEnhGetRulersSettings(int16_t nPlayer, void *config, void *logfont, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_SPECTRUM_OR_FAIL(e, sp, nPlayer);
    memcpy(config, sp->rulers, sizeof sp->rulers);
    if (logfont) memset(logfont, 0, SZ_LOGFONT);
    if (pBuffer && lenBuffer && *lenBuffer > 0) pBuffer[0] = 0;
    if (lenBuffer) *lenBuffer = 0;
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- volume curve designer ---------------- */

#define MAX_DESIGNERS 64
typedef struct {
    int used, id; int16_t editor; int parent; dj_rect r; int shown, color_parent;
    uint8_t settings[SZ_CURVE_DESIGNER_SETTINGS];
    int16_t lx, ly, rx, ry; int16_t curve_type;
    char *back_picture; int back_bitmap, back_mode;
} dj_designer;
static dj_designer g_designers[MAX_DESIGNERS];

static dj_designer *designer_get(int32_t id)
{
    if (id <= 0) return NULL;
    for (int i = 0; i < MAX_DESIGNERS; i++) if (g_designers[i].used && g_designers[i].id == id) return &g_designers[i];
    return NULL;
}

#define GET_DESIGNER_OR_FAIL(d, id) dj_designer *d = designer_get(id); if (!d) return dj_err(NULL, ERR_INVALID_WINDOW)

/* hWndCtrl carries the editor index whose callbacks receive the points changes */
DJ_EXPORT int32_t djVolumeCurveDesignerCreateDotNet(int32_t hWndParent, int32_t hWndCtrl, int32_t nLeft, int32_t nTop, int32_t nWidth,
                                                    int32_t nHeight, int32_t colorParentBackground)
{
    dj_editor *e = editor_get((int16_t)hWndCtrl);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    pthread_mutex_lock(&g_views_lock);
    dj_designer *d = NULL;
    for (int i = 0; i < MAX_DESIGNERS && !d; i++) if (!g_designers[i].used) d = &g_designers[i];
    if (!d) { pthread_mutex_unlock(&g_views_lock); dj_err(e, ERR_NOT_ENOUGH_MEMORY); return 0; }
    memset(d, 0, sizeof *d);
    d->used = 1; d->editor = e->index; d->parent = hWndParent;
    d->r = (dj_rect){ nLeft, nTop, nWidth, nHeight }; d->shown = 1; d->color_parent = colorParentBackground;
    pthread_mutex_unlock(&g_views_lock);
    d->id = views_new_handle();
    dj_err(e, ERR_NOERROR);
    return d->id;
}

DJ_EXPORT int16_t djVolumeCurveDesignerDestroy(int32_t dwUniqueId)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    free(d->back_picture);
    memset(d, 0, sizeof *d);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerMove(int32_t dwUniqueId, int32_t nLeft, int32_t nTop, int32_t nWidth, int32_t nHeight)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    d->r = (dj_rect){ nLeft, nTop, nWidth, nHeight };
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerShow(int32_t dwUniqueId, int32_t bShow)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    d->shown = bShow != 0;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerRefresh(int32_t dwUniqueId)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    (void)d;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerSetBackPictureFromFile(int32_t dwUniqueId, const uint16_t *strPathname, int16_t nMode)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    int rc = set_picture(&d->back_picture, strPathname);
    if (rc == ERR_NOERROR) d->back_mode = nMode;
    return dj_err(NULL, rc);
}

DJ_EXPORT int16_t djVolumeCurveDesignerSetBackPictureFromHandle(int32_t dwUniqueId, int32_t hBitmap, int16_t nMode)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    d->back_bitmap = hBitmap; d->back_mode = nMode;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerSetSettings(int32_t dwUniqueId, const void *config)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    memcpy(d->settings, config, sizeof d->settings);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerGetSettings(int32_t dwUniqueId, void *config)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    memcpy(config, d->settings, sizeof d->settings);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerDisplayCurveType(int32_t dwUniqueId, int16_t nCurveType)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    d->curve_type = nCurveType;
    return dj_err(NULL, ERR_NOERROR);
}

/* the points changed: the editor's CB_CURVE_DESIGNER hears of it */
DJ_EXPORT int16_t djVolumeCurveDesignerSetBezierPoints(int32_t dwUniqueId, int16_t nLeftX, int16_t nLeftY, int16_t nRightX, int16_t nRightY)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    int changed = d->lx != nLeftX || d->ly != nLeftY || d->rx != nRightX || d->ry != nRightY;
    d->lx = nLeftX; d->ly = nLeftY; d->rx = nRightX; d->ry = nRightY;
    dj_editor *e = editor_get(d->editor);
    if (changed && e && e->cb[CB_CURVE_DESIGNER])
        CB(e, CB_CURVE_DESIGNER, CallbackCurveDesignerPointsChange)(d->id, nLeftX, nLeftY, nRightX, nRightY);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djVolumeCurveDesignerGetBezierPoints(int32_t dwUniqueId, int16_t *nLeftX, int16_t *nLeftY, int16_t *nRightX, int16_t *nRightY)
{
    GET_DESIGNER_OR_FAIL(d, dwUniqueId);
    *nLeftX = d->lx; *nLeftY = d->ly; *nRightX = d->rx; *nRightY = d->ry;
    return dj_err(NULL, ERR_NOERROR);
}
