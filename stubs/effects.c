/* Stand-in for the maker's NorbeLor64 engine, written from the callers. Effects (EffectsMan): volume flat,
 * sliding and automation, normalization, reverse, DC offset, vocal removal, channel remap, gargle, auto-wah,
 * dynamic amplifier, de-click and custom DSP computed on the samples; equalizer, filters, bass boost, the
 * DirectX and Fx effects, tempo, rate, pitch and de-noise handed to sox; VST and external DSP DLLs answer
 * the engine's error (Windows plug-ins). */
#include "sndfx.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <fcntl.h>
#include <unistd.h>
#include <sys/stat.h>
#include <sys/wait.h>

#ifndef M_PI
#define M_PI 3.14159265358979323846
#endif

enum { CMD_VOLUME_FLAT = 3, CMD_VOLUME_SLIDING, CMD_VOLUME_AUTOMATION, CMD_DMO, CMD_EQUALIZER, CMD_CUSTOM_DSP, CMD_VST,
       CMD_TEMPO, CMD_PLAYBACKRATE, CMD_PITCH, CMD_REVERSE, CMD_FILTER = 15, CMD_DENOISE, CMD_DECLICK, CMD_NORMALIZE_PEAK,
       CMD_NORMALIZE_TARGET, CMD_DC_OFFSET, CMD_VOCAL_REMOVE, CMD_REMAP = 23, CMD_BASS_BOOST, CMD_FX_CHORUS, CMD_FX_COMPRESSOR,
       CMD_FX_DISTORTION, CMD_FX_ECHO, CMD_FX_PHASER, CMD_FX_FREEVERB, CMD_FX_AUTOWAH, CMD_PLAYER_SETTINGS, CMD_FX_DAMP };
enum { VA_UNIT_SECONDS, VA_UNIT_PERCENTAGE, VA_UNIT_MS };
enum { CURVE_NONE, CURVE_LINEAR, CURVE_EXPONENTIAL, CURVE_COSINE, CURVE_SMOOTH, CURVE_CUSTOM };

/* ---------------- per-editor state ---------------- */

typedef struct { float freq, bw, gain; } eq_band;
typedef struct { char name[64]; int unit; float pos, factor; int curve; float lx, ly, rx, ry; } va_point;
typedef struct {
    eq_band *bands; int nbands;
    va_point *pts; int npts;
    int dc_removal;
    char *noise_prof;
} fx_state;

static void fx_state_free(void *p)
{
    fx_state *s = p;
    free(s->bands); free(s->pts);
    if (s->noise_prof) { unlink(s->noise_prof); free(s->noise_prof); }
}
static fx_state *st_of(dj_editor *e) { return editor_part(e, PART_EFFECTS, sizeof(fx_state), fx_state_free); }

/* ---------------- external programs ---------------- */

/* argument list with numbers printed locale-free */
typedef struct { char buf[48][64]; const char *argv[64]; int n; } fxargs;
static void A(fxargs *a, const char *s) { if (a->n < 62) { a->argv[a->n++] = s; a->argv[a->n] = NULL; } }
static char *fnum(char *b, double v)
{
    long long m = llround(fabs(v) * 10000.0);
    sprintf(b, "%s%lld.%04lld", v < 0 && m ? "-" : "", m / 10000, m % 10000);
    return b;
}
static void AN(fxargs *a, double v, const char *suffix)
{
    if (a->n >= 48) return;
    char *b = fnum(a->buf[a->n], v);
    if (suffix) strcat(b, suffix);
    A(a, b);
}
static double clampd(double v, double lo, double hi) { return v < lo ? lo : v > hi ? hi : v; }

int fx_sox(const dj_sound *in, dj_sound *out, const char *const *effects)
{
    char *ti = dj_temp_path(".wav"), *to = dj_temp_path(".wav");
    int r = ERR_GENERIC;
    dj_encoding enc = { ENCODING_FORMAT_WAV_IEEE_FLOAT, 0, 0, 0 };
    if (ti && to && snd_save_file(in, ti, &enc, 32) == ERR_NOERROR) {
        char rate[24]; snprintf(rate, sizeof rate, "%d", in->rate);
        int n = 0; while (effects && effects[n]) n++;
        const char *argv[12 + n], *head[] = { "sox", "-q", "-D", ti, "-e", "floating-point", "-b", "32", "-r", rate, to };
        memcpy(argv, head, sizeof head);
        for (int i = 0; i <= n; i++) argv[11 + i] = i < n ? effects[i] : NULL;
        int x = prog_run(argv, NULL);
        if (x == -1) r = ERR_NOT_SUPPORTED;
        else if (x == 0 && snd_load_file(to, out) == ERR_NOERROR) { r = snd_convert(out, in->rate, in->channels); if (r) snd_free(out); }
    }
    if (ti) { unlink(ti); free(ti); }
    if (to) { unlink(to); free(to); }
    return r;
}

/* ---------------- curves ---------------- */

float fx_curve(int curve, float t, float lx, float ly, float rx, float ry)
{
    t = t < 0 ? 0 : t > 1 ? 1 : t;
    switch (curve) {
    case CURVE_EXPONENTIAL: return (powf(10.0f, 2.0f * t) - 1.0f) / 99.0f;
    case CURVE_COSINE: return (1.0f - cosf((float)M_PI * t)) / 2.0f;
    case CURVE_SMOOTH: return t * t * (3.0f - 2.0f * t);
    case CURVE_CUSTOM: {                                   /* cubic Bezier (0,0) (lx,ly) (rx,ry) (1,1) */
        float lo = 0, hi = 1, u = t;
        for (int i = 0; i < 40; i++) {
            u = (lo + hi) / 2; float v = 1 - u;
            float x = 3 * v * v * u * lx + 3 * v * u * u * rx + u * u * u;
            if (x < t) lo = u; else hi = u;
        }
        float v = 1 - u;
        return 3 * v * v * u * ly + 3 * v * u * u * ry + u * u * u;
    }
    default: return t;
    }
}

/* a fade over the first (fade_out 0) or the last n frames of s, shaped by the curve; pts: its Bezier points in percent */
void fx_fade(dj_sound *s, int fade_out, int64_t n, int curve, const int32_t pts[4])
{
    int c = s->channels;
    if (n > s->frames) n = s->frames;
    for (int64_t i = 0; i < n; i++) {
        float g = fx_curve(curve, (float)i / (float)n, pts[0] / 100.0f, pts[1] / 100.0f, pts[2] / 100.0f, pts[3] / 100.0f);
        int64_t f = fade_out ? s->frames - 1 - i : i;
        for (int ch = 0; ch < c; ch++) s->data[f * c + ch] *= g;
    }
}

/* ---------------- common frame of an effect ---------------- */

#define FX_BEGIN(e, n, cmd) GET_EDITOR_OR_FAIL(e, n); if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED); \
    LOCK(e); e->cancel = 0; cb_edit_perc(e, 0, cmd); int r = ERR_NOERROR
#define FX_END(e, cmd) do { cb_edit_perc(e, 100, cmd); UNLOCK(e); return (int16_t)dj_err(e, r); } while (0)

/* nAffectedChannel: 10000 + channel mask, or enumChannels (0 all, 1.. one channel) */
static int chan_mask(int n, int channels)
{
    int all = channels >= 31 ? 0x7fffffff : (1 << channels) - 1;
    if (n >= 10000) return (n - 10000) & all;
    if (n <= 0) return all;
    return n - 1 < 31 ? (1 << (n - 1)) & all : 0;
}

static float vol_factor(float v, int scale) { return scale == SCALE_LOG ? powf(10.0f, v / 20.0f) : v / 100.0f; }

/* Puts the processed copy of frames [f0,f1) back: same length -> only the masked channels (dry/wet blend when
 * dry >= 0); other length (tempo, rate) -> the range is replaced. */
static int put_back(dj_editor *e, int64_t f0, int64_t f1, dj_sound *res, int mask, int keep_len, float dry, float wet)
{
    dj_sound *s = &e->snd; int c = s->channels, r = ERR_NOERROR;
    editor_save_undo(e);
    if (keep_len) {
        for (int64_t i = 0; i < f1 - f0; i++)
            for (int ch = 0; ch < c; ch++) if (mask & (1 << ch)) {
                float y = i < res->frames ? res->data[i * c + ch] : 0.0f, *x = &s->data[(f0 + i) * c + ch];
                *x = dry >= 0 ? dry * *x + wet * y : y;
            }
    } else {
        snd_delete(s, f0, f1);
        r = snd_insert(s, f0, res);
    }
    snd_free(res);
    return r;
}

/* Runs sox with the effects on the range and puts the result back. */
static int sox_range_v(dj_editor *e, int start, int end, int mask, int keep_len, const char *const *fx, float dry, float wet)
{
    int64_t f0, f1; int r = snd_range(&e->snd, start, end, &f0, &f1);
    if (r) return r;
    if (!mask) return ERR_VALUE_OUT_OF_RANGE;
    if (f1 <= f0) return ERR_NOERROR;
    dj_sound seg, res;
    if ((r = snd_extract(&seg, &e->snd, f0, f1))) return r;
    r = fx_sox(&seg, &res, fx);
    snd_free(&seg);
    if (r) return r;
    return put_back(e, f0, f1, &res, mask, keep_len, dry, wet);
}
static int sox_range(dj_editor *e, int start, int end, int mask, int keep_len, fxargs *fx, float dry, float wet)
{ return sox_range_v(e, start, end, mask, keep_len, fx->argv, dry, wet); }
static int all_mask(dj_editor *e) { return chan_mask(0, e->snd.channels); }

/* ---------------- volume ---------------- */

DJ_EXPORT int16_t djEditorEffectVolumeFlatApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int16_t nAffectedChannel, float fVolume, int16_t nScaleType)
{
    FX_BEGIN(e, nEditor, CMD_VOLUME_FLAT);
    int64_t f0, f1; int c = e->snd.channels, mask = chan_mask(nAffectedChannel, c);
    if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1)) && !(r = mask ? 0 : ERR_VALUE_OUT_OF_RANGE)) {
        editor_save_undo(e);
        float g = vol_factor(fVolume, nScaleType);
        for (int64_t i = f0; i < f1; i++) for (int ch = 0; ch < c; ch++) if (mask & (1 << ch)) e->snd.data[i * c + ch] *= g;
    }
    FX_END(e, CMD_VOLUME_FLAT);
}

DJ_EXPORT int16_t djEditorEffectVolumeSlidingApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int16_t nAffectedChannel, float fVolumeInitial, float fVolumeFinal, int16_t nScaleType)
{
    FX_BEGIN(e, nEditor, CMD_VOLUME_SLIDING);
    int64_t f0, f1; int c = e->snd.channels, mask = chan_mask(nAffectedChannel, c);
    if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1)) && !(r = mask ? 0 : ERR_VALUE_OUT_OF_RANGE)) {
        editor_save_undo(e);
        int64_t n = f1 - f0;
        for (int64_t i = f0; i < f1; i++) {
            float t = n > 1 ? (float)(i - f0) / (float)(n - 1) : 0.0f;
            float g = vol_factor(fVolumeInitial + (fVolumeFinal - fVolumeInitial) * t, nScaleType);
            for (int ch = 0; ch < c; ch++) if (mask & (1 << ch)) e->snd.data[i * c + ch] *= g;
        }
    }
    FX_END(e, CMD_VOLUME_SLIDING);
}

/* ---- volume automation points (addressed with the editor index + 2000) ---- */

static double va_to_ms(const va_point *p, double range_ms)
{
    return p->unit == VA_UNIT_SECONDS ? p->pos * 1000.0 : p->unit == VA_UNIT_MS ? p->pos : p->pos / 100.0 * range_ms;
}
static float va_from_ms(double ms, int unit, double range_ms)
{
    return (float)(unit == VA_UNIT_SECONDS ? ms / 1000.0 : unit == VA_UNIT_MS ? ms : range_ms > 0 ? ms * 100.0 / range_ms : 0.0);
}
static float level_out(float factor, int scale) { return scale == SCALE_LOG ? (factor > 0 ? 20.0f * log10f(factor) : -100.0f) : factor * 100.0f; }
static double sound_ms(dj_editor *e) { return e->loaded ? (double)e->snd.frames * 1000.0 / e->snd.rate : 0.0; }

/* "VolumePoint<n>" -> n; other names are searched */
static int va_index(fx_state *s, const uint16_t *name)
{
    char *n = utf16_to_utf8(name); int idx = -1;
    if (n) {
        size_t l = strlen(n), k = l;
        while (k > 0 && n[k - 1] >= '0' && n[k - 1] <= '9') k--;
        if (k < l) idx = atoi(n + k);
        else for (int i = 0; i < s->npts; i++) if (!strcmp(s->pts[i].name, n)) { idx = i; break; }
        free(n);
    }
    return idx >= 0 && idx < s->npts ? idx : -1;
}

static int va_add(dj_editor *e, const char *name, int unit, float pos, float level, int scale, int curve, float lx, float ly, float rx, float ry)
{
    fx_state *s = st_of(e);
    if (unit < VA_UNIT_SECONDS || unit > VA_UNIT_MS || pos < 0) return ERR_VALUE_OUT_OF_RANGE;
    va_point *np = realloc(s->pts, (size_t)(s->npts + 1) * sizeof *np);
    if (!np) return ERR_NOT_ENOUGH_MEMORY;
    s->pts = np;
    va_point *p = &s->pts[s->npts++];
    memset(p, 0, sizeof *p);
    snprintf(p->name, sizeof p->name, "%s", name ? name : "");
    p->unit = unit; p->pos = pos; p->factor = vol_factor(level, scale); p->curve = curve;
    p->lx = lx; p->ly = ly; p->rx = rx; p->ry = ry;
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djVolumeAutomationReset(int16_t nPlayerIndex)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    fx_state *s = st_of(e); free(s->pts); s->pts = NULL; s->npts = 0;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int32_t djVolumeAutomationGetPoints(int16_t nPlayerIndex)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    return st_of(e)->npts;
}
DJ_EXPORT int32_t djVolumeAutomationAddPoint(int16_t nPlayerIndex, float fPositionPerc, float fVolumeLevel, int16_t nScaleType)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    char nm[32]; snprintf(nm, sizeof nm, "VolumePoint%d", st_of(e)->npts);
    return dj_err(e, va_add(e, nm, VA_UNIT_PERCENTAGE, fPositionPerc, fVolumeLevel, nScaleType, CURVE_LINEAR, 0, 0, 0, 0));
}
/* a custom curve drawn in a curve designer (views.c, when there): its Bezier points, in percent */
extern int16_t djVolumeCurveDesignerGetBezierPoints(int32_t dwUniqueId, int16_t *nLeftX, int16_t *nLeftY, int16_t *nRightX, int16_t *nRightY) __attribute__((weak));
int fx_designer_points(int curve, int32_t id, int16_t pts[4])
{
    return curve == CURVE_CUSTOM && id && djVolumeCurveDesignerGetBezierPoints &&
           djVolumeCurveDesignerGetBezierPoints(id, &pts[0], &pts[1], &pts[2], &pts[3]) == ERR_NOERROR;
}
static void designer_points(int curve, int32_t id, va_point *p)
{
    int16_t q[4];
    if (fx_designer_points(curve, id, q)) { p->lx = q[0] / 100.0f; p->ly = q[1] / 100.0f; p->rx = q[2] / 100.0f; p->ry = q[3] / 100.0f; }
}

DJ_EXPORT int32_t djVolumeAutomationAddPointEx(int16_t nPlayerIndex, const uint16_t *strVolumePointName, int16_t nPositionUnit, float fPosition, float fVolumeLevel, int16_t nScaleType, int16_t nCurveType, int32_t nCurveDesignerId)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    char *nm = utf16_to_utf8(strVolumePointName);
    int r = va_add(e, nm, nPositionUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, 0.25f, 0.1f, 0.75f, 0.9f);
    if (!r) designer_points(nCurveType, nCurveDesignerId, &st_of(e)->pts[st_of(e)->npts - 1]);
    free(nm);
    return dj_err(e, r);
}
DJ_EXPORT int32_t djVolumeAutomationAddPointCustom(int16_t nPlayerIndex, const uint16_t *strVolumePointName, int16_t nPositionUnit, float fPosition, float fVolumeLevel, int16_t nScaleType, int32_t nLeftX, int32_t nLeftY, int32_t nRightX, int32_t nRightY)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    char *nm = utf16_to_utf8(strVolumePointName);
    int r = va_add(e, nm, nPositionUnit, fPosition, fVolumeLevel, nScaleType, CURVE_CUSTOM,
                   nLeftX / 100.0f, nLeftY / 100.0f, nRightX / 100.0f, nRightY / 100.0f);
    free(nm);
    return dj_err(e, r);
}
DJ_EXPORT int32_t djVolumeAutomationRemovePoint(int16_t nPlayer, int32_t nIndexVolumePoint)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    fx_state *s = st_of(e);
    if (nIndexVolumePoint < 0 || nIndexVolumePoint >= s->npts) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    memmove(&s->pts[nIndexVolumePoint], &s->pts[nIndexVolumePoint + 1], (size_t)(s->npts - nIndexVolumePoint - 1) * sizeof *s->pts);
    s->npts--;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int32_t djVolumeAutomationGetPointParams(int16_t nPlayerIndex, int32_t nIndexVolumePoint, float *fPositionPerc, float *fVolumeLevel, int16_t nScaleType)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    fx_state *s = st_of(e);
    if (nIndexVolumePoint < 0 || nIndexVolumePoint >= s->npts) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    va_point *p = &s->pts[nIndexVolumePoint]; double d = sound_ms(e);
    if (fPositionPerc) *fPositionPerc = p->unit == VA_UNIT_PERCENTAGE ? p->pos : va_from_ms(va_to_ms(p, d), VA_UNIT_PERCENTAGE, d);
    if (fVolumeLevel) *fVolumeLevel = level_out(p->factor, nScaleType);
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int32_t djVolumeAutomationSetPointParams(int16_t nPlayerIndex, int32_t nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, int16_t nScaleType)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    fx_state *s = st_of(e);
    if (nIndexVolumePoint < 0 || nIndexVolumePoint >= s->npts || fPositionPerc < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    va_point *p = &s->pts[nIndexVolumePoint];
    p->unit = VA_UNIT_PERCENTAGE; p->pos = fPositionPerc; p->factor = vol_factor(fVolumeLevel, nScaleType);
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int32_t djVolumeAutomationGetPointParamsEx(int16_t nPlayerIndex, const uint16_t *strVolumePointName, int16_t nPosUnit, float *fPosition, float *fVolumeLevel, int16_t nScaleType, int16_t *nCurveType)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    fx_state *s = st_of(e);
    int i = va_index(s, strVolumePointName);
    if (i < 0) return dj_err(e, ERR_NOT_FOUND);
    va_point *p = &s->pts[i]; double d = sound_ms(e);
    if (fPosition) *fPosition = p->unit == nPosUnit ? p->pos : va_from_ms(va_to_ms(p, d), nPosUnit, d);
    if (fVolumeLevel) *fVolumeLevel = level_out(p->factor, nScaleType);
    if (nCurveType) *nCurveType = (int16_t)p->curve;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int32_t djVolumeAutomationSetPointParamsEx(int16_t nPlayerIndex, const uint16_t *strVolumePointName, int16_t nPositionUnit, float fPosition, float fVolumeLevel, int16_t nScaleType, int16_t nCurveType, int32_t dwCurveDesignerId)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    fx_state *s = st_of(e);
    int i = va_index(s, strVolumePointName);
    if (i < 0) return dj_err(e, ERR_NOT_FOUND);
    if (nPositionUnit < VA_UNIT_SECONDS || nPositionUnit > VA_UNIT_MS || fPosition < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    va_point *p = &s->pts[i];
    p->unit = nPositionUnit; p->pos = fPosition; p->factor = vol_factor(fVolumeLevel, nScaleType); p->curve = nCurveType;
    designer_points(nCurveType, dwCurveDesignerId, p);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int32_t djVolumeAutomationSave(int16_t nPlayerIndex, const uint16_t *strPathname)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    fx_state *s = st_of(e);
    char *p = utf16_to_utf8(strPathname);
    FILE *f = p ? fopen(p, "w") : NULL;
    free(p);
    if (!f) return dj_err(e, ERR_CANNOT_CREATE_FILE);
    fprintf(f, "DJVOLUMEAUTOMATION 1\n");
    for (int i = 0; i < s->npts; i++) {
        va_point *q = &s->pts[i];
        fprintf(f, "%d %.6f %.6f %d %.4f %.4f %.4f %.4f %s\n", q->unit, q->pos, q->factor, q->curve, q->lx, q->ly, q->rx, q->ry, q->name);
    }
    fclose(f);
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int32_t djVolumeAutomationLoad(int16_t nPlayerIndex, const uint16_t *strPathname)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    char *p = utf16_to_utf8(strPathname);
    FILE *f = p ? fopen(p, "r") : NULL;
    free(p);
    if (!f) return dj_err(e, ERR_INVALID_FILE);
    char line[256]; int ver = 0;
    if (!fgets(line, sizeof line, f) || sscanf(line, "DJVOLUMEAUTOMATION %d", &ver) != 1) { fclose(f); return dj_err(e, ERR_INVALID_FILE); }
    fx_state *s = st_of(e);
    va_point *pts = NULL; int n = 0, bad = 0;
    while (fgets(line, sizeof line, f)) {
        va_point q; memset(&q, 0, sizeof q);
        if (sscanf(line, "%d %f %f %d %f %f %f %f %63s", &q.unit, &q.pos, &q.factor, &q.curve, &q.lx, &q.ly, &q.rx, &q.ry, q.name) < 8) { bad = 1; break; }
        va_point *np = realloc(pts, (size_t)(n + 1) * sizeof *np);
        if (!np) { bad = 1; break; }
        pts = np; pts[n++] = q;
    }
    fclose(f);
    if (bad) { free(pts); return dj_err(e, ERR_INVALID_FILE); }
    free(s->pts); s->pts = pts; s->npts = n;
    return dj_err(e, ERR_NOERROR);
}

typedef struct { double frame; float factor; const va_point *p; } va_node;
static int va_cmp(const void *a, const void *b) { double d = ((const va_node *)a)->frame - ((const va_node *)b)->frame; return d < 0 ? -1 : d > 0; }

DJ_EXPORT int16_t djEditorEffectVolumeAutomationApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int16_t nAffectedChannel)
{
    FX_BEGIN(e, nEditor, CMD_VOLUME_AUTOMATION);
    fx_state *s = st_of(e);
    int64_t f0, f1; int c = e->snd.channels, mask = chan_mask(nAffectedChannel, c);
    if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1)) && !(r = mask ? 0 : ERR_VALUE_OUT_OF_RANGE)
        && !(r = s->npts ? 0 : ERR_LIST_EMPTY)) {
        va_node *nd = malloc((size_t)s->npts * sizeof *nd);
        double range_ms = (double)(f1 - f0) * 1000.0 / e->snd.rate;
        for (int i = 0; i < s->npts; i++) {
            nd[i].frame = f0 + va_to_ms(&s->pts[i], range_ms) * e->snd.rate / 1000.0;
            nd[i].factor = s->pts[i].factor; nd[i].p = &s->pts[i];
        }
        qsort(nd, (size_t)s->npts, sizeof *nd, va_cmp);
        editor_save_undo(e);
        int k = 0;
        for (int64_t i = f0; i < f1; i++) {
            while (k < s->npts && nd[k].frame <= (double)i) k++;
            float g;
            if (k == 0) g = nd[0].factor;
            else if (k == s->npts) g = nd[s->npts - 1].factor;
            else {
                const va_node *a = &nd[k - 1], *b = &nd[k];
                float t = (float)((i - a->frame) / (b->frame - a->frame));
                g = a->factor + (b->factor - a->factor) * fx_curve(b->p->curve, t, b->p->lx, b->p->ly, b->p->rx, b->p->ry);
            }
            for (int ch = 0; ch < c; ch++) if (mask & (1 << ch)) e->snd.data[i * c + ch] *= g;
        }
        free(nd);
    }
    FX_END(e, CMD_VOLUME_AUTOMATION);
}

/* ---------------- normalization, DC offset, reverse, vocal removal, remap ---------------- */

static void remove_dc(dj_sound *s, int64_t f0, int64_t f1)
{
    int c = s->channels;
    for (int ch = 0; ch < c && f1 > f0; ch++) {
        double m = 0; for (int64_t i = f0; i < f1; i++) m += s->data[i * c + ch];
        m /= (double)(f1 - f0);
        for (int64_t i = f0; i < f1; i++) s->data[i * c + ch] -= (float)m;
    }
}
static float peak_of(const dj_sound *s, int64_t f0, int64_t f1)
{
    float p = 0; for (int64_t i = f0 * s->channels; i < f1 * s->channels; i++) { float v = fabsf(s->data[i]); if (v > p) p = v; }
    return p;
}
static void scale_range(dj_sound *s, int64_t f0, int64_t f1, float g) { for (int64_t i = f0 * s->channels; i < f1 * s->channels; i++) s->data[i] *= g; }

DJ_EXPORT int16_t djEditorEffectNormalizeToPeakApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition)
{
    FX_BEGIN(e, nEditor, CMD_NORMALIZE_PEAK);
    int64_t f0, f1;
    if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1))) {
        float p = peak_of(&e->snd, f0, f1);
        editor_save_undo(e);
        if (p > 0) scale_range(&e->snd, f0, f1, 1.0f / p);
    }
    FX_END(e, CMD_NORMALIZE_PEAK);
}

/* The range is brought to fTargetLevelPerc (% of full scale) when its peak is below fBelowLevelPerc or above fAboveLevelPerc. */
DJ_EXPORT int16_t djEditorEffectNormalizeToTargetApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
{
    FX_BEGIN(e, nEditor, CMD_NORMALIZE_TARGET);
    int64_t f0, f1;
    if (fTargetLevelPerc <= 0 || fTargetLevelPerc > 100) r = ERR_VALUE_OUT_OF_RANGE;
    else if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1))) {
        editor_save_undo(e);
        if (st_of(e)->dc_removal) remove_dc(&e->snd, f0, f1);
        float p = peak_of(&e->snd, f0, f1) * 100.0f;
        if (p > 0 && (p < fBelowLevelPerc || p > fAboveLevelPerc)) scale_range(&e->snd, f0, f1, fTargetLevelPerc / p);
    }
    FX_END(e, CMD_NORMALIZE_TARGET);
}

DJ_EXPORT int16_t djEditorEffectEnableDcOffsetRemoval(int16_t nEditor, int32_t bRemoveDcOffset)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    st_of(e)->dc_removal = bRemoveDcOffset != 0;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorEffectDcOffsetRemovalApply(int16_t nEditor)
{
    FX_BEGIN(e, nEditor, CMD_DC_OFFSET);
    editor_save_undo(e);
    remove_dc(&e->snd, 0, e->snd.frames);
    FX_END(e, CMD_DC_OFFSET);
}

DJ_EXPORT int16_t djEditorSoundReverseApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition)
{
    FX_BEGIN(e, nEditor, CMD_REVERSE);
    int64_t f0, f1; int c = e->snd.channels;
    if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1))) {
        editor_save_undo(e);
        float *d = e->snd.data;
        for (int64_t a = f0, b = f1 - 1; a < b; a++, b--)
            for (int ch = 0; ch < c; ch++) { float t = d[a * c + ch]; d[a * c + ch] = d[b * c + ch]; d[b * c + ch] = t; }
    }
    FX_END(e, CMD_REVERSE);
}

/* biquad low-pass (RBJ) */
typedef struct { double b0, b1, b2, a1, a2, x1, x2, y1, y2; } biquad;
static void bq_lowpass(biquad *q, double fc, double rate)
{
    double w = 2 * M_PI * clampd(fc, 10, rate * 0.45) / rate, al = sin(w) / (2 * 0.7071), cw = cos(w), a0 = 1 + al;
    memset(q, 0, sizeof *q);
    q->b0 = (1 - cw) / 2 / a0; q->b1 = (1 - cw) / a0; q->b2 = q->b0; q->a1 = -2 * cw / a0; q->a2 = (1 - al) / a0;
}
static double bq_run(biquad *q, double x)
{
    double y = q->b0 * x + q->b1 * q->x1 + q->b2 * q->x2 - q->a1 * q->y1 - q->a2 * q->y2;
    q->x2 = q->x1; q->x1 = x; q->y2 = q->y1; q->y1 = y;
    return y;
}

/* The centre (L+R) above nCutoffFrequency is removed by nVoiceAttenuation percent; nSoundGain is dB on the result. */
DJ_EXPORT int16_t djEditorEffectVocalRemoveApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int16_t nVoiceAttenuation, int16_t nSoundGain, int32_t nCutoffFrequency)
{
    FX_BEGIN(e, nEditor, CMD_VOCAL_REMOVE);
    int64_t f0, f1; int c = e->snd.channels;
    if (c < 2) r = ERR_SOUND_NOT_STEREO;
    else if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1))) {
        editor_save_undo(e);
        float att = (float)clampd(nVoiceAttenuation / 100.0, 0, 1), g = powf(10.0f, nSoundGain / 20.0f);
        biquad lp; bq_lowpass(&lp, nCutoffFrequency > 0 ? nCutoffFrequency : 200, e->snd.rate);
        for (int64_t i = f0; i < f1; i++) {
            float *x = &e->snd.data[i * c];
            double mid = (x[0] + x[1]) / 2, hi = mid - bq_run(&lp, mid);
            x[0] = (float)((x[0] - att * hi) * g); x[1] = (float)((x[1] - att * hi) * g);
        }
    }
    FX_END(e, CMD_VOCAL_REMOVE);
}

/* Output channel i = average of the source channels whose bits are set in mapChans[i] (0 = silent). */
DJ_EXPORT int16_t djEditorRemapChannels(int16_t nEditor, const int32_t *mapChans, int16_t nChannelsToMap)
{
    FX_BEGIN(e, nEditor, CMD_REMAP);
    int c = e->snd.channels;
    if (!mapChans || nChannelsToMap < 1 || nChannelsToMap > 8) r = ERR_VALUE_OUT_OF_RANGE;
    for (int i = 0; !r && i < nChannelsToMap; i++) if (mapChans[i] < 0 || (mapChans[i] >> c)) r = ERR_VALUE_OUT_OF_RANGE;
    dj_sound t;
    if (!r && !(r = snd_alloc(&t, e->snd.rate, nChannelsToMap, e->snd.frames))) {
        for (int64_t f = 0; f < t.frames; f++)
            for (int o = 0; o < nChannelsToMap; o++) {
                float sum = 0; int n = 0;
                for (int ch = 0; ch < c; ch++) if (mapChans[o] & (1 << ch)) { sum += e->snd.data[f * c + ch]; n++; }
                t.data[f * nChannelsToMap + o] = n ? sum / n : 0.0f;
            }
        t.bits = e->snd.bits; t.filetype = e->snd.filetype; t.sf_format = e->snd.sf_format;
        editor_save_undo(e);
        snd_free(&e->snd); e->snd = t;
    }
    FX_END(e, CMD_REMAP);
}

/* ---------------- equalizer ---------------- */

static int band_find(fx_state *s, float f) { for (int i = 0; i < s->nbands; i++) if (fabsf(s->bands[i].freq - f) < 0.5f) return i; return -1; }
static int band_add(fx_state *s, float f, float bw, float g)
{
    if (f <= 0 || bw <= 0) return ERR_VALUE_OUT_OF_RANGE;
    if (band_find(s, f) >= 0) return ERR_ALREADY_EXISTS;
    eq_band *nb = realloc(s->bands, (size_t)(s->nbands + 1) * sizeof *nb);
    if (!nb) return ERR_NOT_ENOUGH_MEMORY;
    s->bands = nb; s->bands[s->nbands++] = (eq_band){ f, bw, g };
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djEditorEqualizerReset(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    fx_state *s = st_of(e); free(s->bands); s->bands = NULL; s->nbands = 0;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djEditorEqualizerBandAdd(int16_t nEditor, float fFrequency, float fBandwidthHz, float fGainDecibel)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    return (int16_t)dj_err(e, band_add(st_of(e), fFrequency, fBandwidthHz, fGainDecibel));
}
DJ_EXPORT int32_t djEditorEqualizerBandGetCount(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    return st_of(e)->nbands;
}
DJ_EXPORT float djEditorEqualizerBandGetFrequency(int16_t nEditor, int32_t nIndex)
{
    dj_editor *e = editor_get(nEditor);
    if (!e) return (float)dj_err(NULL, ERR_INVALID_PLAYER);
    fx_state *s = st_of(e);
    if (nIndex < 0 || nIndex >= s->nbands) return (float)dj_err(e, ERR_EQUALIZER_BAND_NOT_AVAIL);
    return s->bands[nIndex].freq;
}
DJ_EXPORT int16_t djEditorEqualizerBandGetParams(int16_t nEditor, float fFrequency, float *fBandwidthHz, float *fGain)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    fx_state *s = st_of(e); int i = band_find(s, fFrequency);
    if (i < 0) return dj_err(e, ERR_EQUALIZER_BAND_NOT_AVAIL);
    if (fBandwidthHz) *fBandwidthHz = s->bands[i].bw;
    if (fGain) *fGain = s->bands[i].gain;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djEditorEqualizerBandSetParams(int16_t nEditor, float fFrequency, float fBandwidthHz, float fGain)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    fx_state *s = st_of(e); int i = band_find(s, fFrequency);
    if (i < 0) return dj_err(e, ERR_EQUALIZER_BAND_NOT_AVAIL);
    if (fBandwidthHz <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    s->bands[i].bw = fBandwidthHz; s->bands[i].gain = fGain;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djEditorEqualizerBandSetGain(int16_t nEditor, float fFrequency, float fGainDecibel)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    fx_state *s = st_of(e); int i = band_find(s, fFrequency);
    if (i < 0) return dj_err(e, ERR_EQUALIZER_BAND_NOT_AVAIL);
    s->bands[i].gain = fGainDecibel;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djEditorEqualizerBandRemove(int16_t nEditor, float fFrequency)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    fx_state *s = st_of(e); int i = band_find(s, fFrequency);
    if (i < 0) return dj_err(e, ERR_EQUALIZER_BAND_NOT_AVAIL);
    memmove(&s->bands[i], &s->bands[i + 1], (size_t)(s->nbands - i - 1) * sizeof *s->bands);
    s->nbands--;
    return dj_err(e, ERR_NOERROR);
}

/* Winamp presets (dB) on its ten bands */
static const float g_preset_freq[10] = { 60, 170, 310, 600, 1000, 3000, 6000, 12000, 14000, 16000 };
static const float g_presets[17][10] = {
    { 0, 0, 0, 0, 0, 0, -7.2f, -7.2f, -7.2f, -9.6f },               /* classical */
    { 0, 0, 8, 5.6f, 5.6f, 5.6f, 3.2f, 0, 0, 0 },                   /* club */
    { 9.6f, 7.2f, 2.4f, 0, 0, -5.6f, -7.2f, -7.2f, 0, 0 },          /* dance */
    { -8, 9.6f, 9.6f, 5.6f, 1.6f, -4, -8, -10.4f, -11.2f, -11.2f }, /* full bass */
    { 7.2f, 5.6f, 0, -7.2f, -4.8f, 1.6f, 8, 11.2f, 12, 12 },        /* full bass & treble */
    { -9.6f, -9.6f, -9.6f, -4, 2.4f, 11.2f, 16, 16, 16, 16.8f },    /* full treble */
    { 4.8f, 11.2f, 5.6f, -3.2f, -2.4f, 1.6f, 4.8f, 9.6f, 12.8f, 14.4f }, /* laptop speakers */
    { 10.4f, 10.4f, 5.6f, 5.6f, 0, -4.8f, -4.8f, -4.8f, 0, 0 },     /* large hall */
    { -4.8f, 0, 4, 5.6f, 5.6f, 5.6f, 4, 2.4f, 2.4f, 2.4f },         /* live */
    { 7.2f, 7.2f, 0, 0, 0, 0, 0, 0, 7.2f, 7.2f },                   /* party */
    { -1.6f, 4.8f, 7.2f, 8, 5.6f, 0, -2.4f, -2.4f, -1.6f, -1.6f },  /* pop */
    { 0, 0, 0, -5.6f, 0, 6.4f, 6.4f, 0, 0, 0 },                     /* reggae */
    { 8, 4.8f, -5.6f, -8, -3.2f, 4, 8.8f, 11.2f, 11.2f, 11.2f },    /* rock */
    { -2.4f, -4.8f, -4, 0, 4, 5.6f, 8.8f, 9.6f, 11.2f, 9.6f },      /* ska */
    { 4.8f, 1.6f, 0, -2.4f, 0, 4, 8, 9.6f, 11.2f, 12 },             /* soft */
    { 4, 4, 2.4f, 0, -4, -5.6f, -3.2f, 0, 2.4f, 8.8f },             /* soft rock */
    { 8, 5.6f, 0, -5.6f, -4.8f, 0, 8, 9.6f, 9.6f, 8.8f },           /* techno */
};

DJ_EXPORT int32_t djEditorEqualizerLoadPresets(int16_t nEditor, int16_t nPreset)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nPreset < 0 || nPreset >= 17) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    fx_state *s = st_of(e); free(s->bands); s->bands = NULL; s->nbands = 0;
    for (int i = 0; i < 10; i++) band_add(s, g_preset_freq[i], g_preset_freq[i] / 2, g_presets[nPreset][i]);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorEqualizerSave(int16_t nEditor, const uint16_t *strPathname)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    fx_state *s = st_of(e);
    char *p = utf16_to_utf8(strPathname);
    FILE *f = p ? fopen(p, "w") : NULL;
    free(p);
    if (!f) return dj_err(e, ERR_CANNOT_CREATE_FILE);
    fprintf(f, "DJEQUALIZER 1\n");
    for (int i = 0; i < s->nbands; i++) fprintf(f, "%.3f %.3f %.3f\n", s->bands[i].freq, s->bands[i].bw, s->bands[i].gain);
    fclose(f);
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djEditorEqualizerLoad(int16_t nEditor, const uint16_t *strPathname)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *p = utf16_to_utf8(strPathname);
    FILE *f = p ? fopen(p, "r") : NULL;
    free(p);
    if (!f) return dj_err(e, ERR_INVALID_FILE);
    char line[128]; int ver;
    if (!fgets(line, sizeof line, f) || sscanf(line, "DJEQUALIZER %d", &ver) != 1) { fclose(f); return dj_err(e, ERR_INVALID_EQUALIZER_FILE); }
    fx_state t = {0}; int bad = 0;
    while (fgets(line, sizeof line, f)) {
        float a, b, c;
        if (sscanf(line, "%f %f %f", &a, &b, &c) != 3 || band_add(&t, a, b, c)) { bad = 1; break; }
    }
    fclose(f);
    if (bad) { free(t.bands); return dj_err(e, ERR_INVALID_EQUALIZER_FILE); }
    fx_state *s = st_of(e); free(s->bands); s->bands = t.bands; s->nbands = t.nbands;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorEqualizerApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition)
{
    FX_BEGIN(e, nEditor, CMD_EQUALIZER);
    fx_state *s = st_of(e);
    char num[3 * s->nbands + 1][32]; const char *fx[4 * s->nbands + 1]; int n = 0;   /* sox's equalizer, one a band */
    for (int i = 0; i < s->nbands; i++) {
        eq_band *b = &s->bands[i];
        if (b->gain == 0 || b->freq >= e->snd.rate / 2.0f) continue;
        fx[n++] = "equalizer"; fx[n++] = fnum(num[3 * i], b->freq);
        fx[n++] = strcat(fnum(num[3 * i + 1], b->bw), "h"); fx[n++] = fnum(num[3 * i + 2], b->gain);
    }
    fx[n] = NULL;
    if (!s->nbands) r = ERR_LIST_EMPTY;
    else if (n) r = sox_range_v(e, dwStartPosition, dwEndPosition, all_mask(e), 1, fx, -1, 0);
    FX_END(e, CMD_EQUALIZER);
}

/* ---------------- filters, bass boost, tempo, rate, pitch ---------------- */

enum { FILTER_BESSEL, FILTER_BUTTERWORTH };
enum { FILTER_LOW_PASS, FILTER_HIGH_PASS, FILTER_BAND_PASS, FILTER_BAND_STOP };

/* fGain arrives as a factor (the caller divides the percentage by 100); 0 leaves the level as it is. */
DJ_EXPORT int16_t djEditorFilterApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int16_t nFilterName, int16_t nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
{
    FX_BEGIN(e, nEditor, CMD_FILTER);
    fxargs a = {0}; float ny = e->snd.rate / 2.0f;
    int band = nFilterType == FILTER_BAND_PASS || nFilterType == FILTER_BAND_STOP;
    if (nFilterName < 0 || nFilterName > 6 || nFilterType < 0 || nFilterType > 3 || fFrequency1 <= 0 || fFrequency1 >= ny
        || (band && (fFrequency2 <= fFrequency1 || fFrequency2 >= ny))) r = ERR_VALUE_OUT_OF_RANGE;
    else {
        if (nFilterName == FILTER_BESSEL || nFilterName == FILTER_BUTTERWORTH) {      /* IIR */
            double fc = sqrt((double)fFrequency1 * fFrequency2), bw = fFrequency2 - fFrequency1;
            switch (nFilterType) {
            case FILTER_LOW_PASS: A(&a, "lowpass"); A(&a, "-2"); AN(&a, fFrequency1, NULL); break;
            case FILTER_HIGH_PASS: A(&a, "highpass"); A(&a, "-2"); AN(&a, fFrequency1, NULL); break;
            case FILTER_BAND_PASS: A(&a, "bandpass"); AN(&a, fc, NULL); AN(&a, bw, "h"); break;
            default: A(&a, "bandreject"); AN(&a, fc, NULL); AN(&a, bw, "h"); break;
            }
        } else {                                                                        /* windowed FIR */
            char *b = a.buf[47];
            A(&a, "sinc");
            if (nFilterName == 6) { A(&a, "-b"); A(&a, "8"); }
            switch (nFilterType) {
            case FILTER_LOW_PASS: snprintf(b, 64, "-%d", (int)lroundf(fFrequency1)); break;
            case FILTER_HIGH_PASS: snprintf(b, 64, "%d", (int)lroundf(fFrequency1)); break;
            case FILTER_BAND_PASS: snprintf(b, 64, "%d-%d", (int)lroundf(fFrequency1), (int)lroundf(fFrequency2)); break;
            default: snprintf(b, 64, "%d-%d", (int)lroundf(fFrequency2), (int)lroundf(fFrequency1)); break;
            }
            A(&a, b);
        }
        if (fGain > 0 && fGain != 1.0f) { A(&a, "vol"); AN(&a, fGain, NULL); }
        r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    }
    FX_END(e, CMD_FILTER);
}

DJ_EXPORT int16_t djEditorEffectBassBoostApply(int16_t nEditor, int32_t nStartPositionInMs, int32_t nEndPositionInMs, int32_t nFrequencyInHz, float fBoostIndB)
{
    FX_BEGIN(e, nEditor, CMD_BASS_BOOST);
    fxargs a = {0};
    if (nFrequencyInHz <= 0 || nFrequencyInHz >= e->snd.rate / 2) r = ERR_VALUE_OUT_OF_RANGE;
    else {
        A(&a, "bass"); AN(&a, fBoostIndB, NULL); AN(&a, nFrequencyInHz, NULL);
        r = sox_range(e, nStartPositionInMs, nEndPositionInMs, all_mask(e), 1, &a, -1, 0);
    }
    FX_END(e, CMD_BASS_BOOST);
}

/* tempo and rate: percentage of change, 0 = unchanged, +100 = twice as fast */
static int tempo_or_rate(dj_editor *e, int start, int end, float perc, int rate)
{
    if (perc <= -100.0f) return ERR_VALUE_OUT_OF_RANGE;
    if (perc == 0.0f) return ERR_NOERROR;
    fxargs a = {0};
    A(&a, rate ? "speed" : "tempo"); AN(&a, 1.0 + perc / 100.0, NULL);
    return sox_range(e, start, end, all_mask(e), 0, &a, -1, 0);
}
DJ_EXPORT int16_t djEditorChangeTempoApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, float fTempoPerc)
{
    FX_BEGIN(e, nEditor, CMD_TEMPO);
    r = tempo_or_rate(e, dwStartPosition, dwEndPosition, fTempoPerc, 0);
    FX_END(e, CMD_TEMPO);
}
DJ_EXPORT int16_t djEditorChangePlaybackRateApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, float fPlaybackRatePerc)
{
    FX_BEGIN(e, nEditor, CMD_PLAYBACKRATE);
    r = tempo_or_rate(e, dwStartPosition, dwEndPosition, fPlaybackRatePerc, 1);
    FX_END(e, CMD_PLAYBACKRATE);
}
/* fPitch in semitones */
DJ_EXPORT int16_t djEditorChangePitchApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, float fPitch)
{
    FX_BEGIN(e, nEditor, CMD_PITCH);
    fxargs a = {0};
    if (fPitch != 0.0f) { A(&a, "pitch"); AN(&a, fPitch * 100.0, NULL); r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0); }
    FX_END(e, CMD_PITCH);
}

/* the playback tempo and rate of the player (playback part), when it is there */
extern int16_t djEditorPlaybackTempoGet(int16_t nEditor, float *fTempoPerc) __attribute__((weak));
extern int16_t djEditorPlaybackRateGet(int16_t nEditor, float *fRatePerc) __attribute__((weak));

DJ_EXPORT int16_t djEditorApplyPlayerEffects(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int32_t nPlayerHandle)
{
    FX_BEGIN(e, nEditor, CMD_PLAYER_SETTINGS);
    float tempo = 0, rate = 0;
    if (!editor_get((int16_t)nPlayerHandle)) r = ERR_INVALID_PLAYER;
    else {
        if (djEditorPlaybackTempoGet) djEditorPlaybackTempoGet((int16_t)nPlayerHandle, &tempo);
        if (djEditorPlaybackRateGet) djEditorPlaybackRateGet((int16_t)nPlayerHandle, &rate);
        int64_t f0, f1;
        if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1)) && rate != 0) {
            r = tempo_or_rate(e, dwStartPosition, dwEndPosition, rate, 1);
            if (dwEndPosition >= 0) dwEndPosition = dwStartPosition + (int32_t)((dwEndPosition - dwStartPosition) / (1.0 + rate / 100.0));
        }
        if (!r && tempo != 0) r = tempo_or_rate(e, dwStartPosition, dwEndPosition, tempo, 0);
    }
    FX_END(e, CMD_PLAYER_SETTINGS);
}

/* ---------------- de-click (on the samples) and de-noise (sox noiseprof / noisered) ---------------- */

/* A click is a run of samples far from the mean of their neighbours: farther than a multiple of the channel's
 * mean deviation that falls as nSensitivity grows; runs up to nGroupSensitivity samples are interpolated. */
DJ_EXPORT int16_t djEditorDeClickFilterApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int32_t nSensitivity, int32_t nGroupSensitivity, int32_t bSavePitch)
{
    FX_BEGIN(e, nEditor, CMD_DECLICK);
    int64_t f0, f1; int c = e->snd.channels;
    if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1)) && f1 - f0 > 2) {
        editor_save_undo(e);
        double k = clampd(nSensitivity > 0 ? 2.0 + 1000.0 / nSensitivity : 12.0, 3.0, 50.0);
        int64_t maxrun = nGroupSensitivity > 0 ? nGroupSensitivity : 8;
        float *d = e->snd.data;
        for (int ch = 0; ch < c; ch++) {
            double m = 0;
            for (int64_t i = f0 + 1; i < f1 - 1; i++) m += fabs(d[i * c + ch] - (d[(i - 1) * c + ch] + d[(i + 1) * c + ch]) / 2);
            m /= (double)(f1 - f0 - 2);
            double thr = m * k;
            if (thr <= 0) continue;
            for (int64_t i = f0 + 1; i < f1 - 1; i++) {
                if (fabs(d[i * c + ch] - (d[(i - 1) * c + ch] + d[(i + 1) * c + ch]) / 2) <= thr) continue;
                int64_t j = i;
                while (j < f1 - 1 && j - i < maxrun && fabs(d[j * c + ch] - d[(i - 1) * c + ch]) > thr / 2) j++;
                float a0 = d[(i - 1) * c + ch], a1 = d[j * c + ch];
                for (int64_t q = i; q < j; q++) d[q * c + ch] = a0 + (a1 - a0) * (float)(q - i + 1) / (float)(j - i + 1);
                i = j;
            }
        }
    }
    FX_END(e, CMD_DECLICK);
}

DJ_EXPORT int16_t djEditorDeNoiseFilterProfileSet(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition)
{
    FX_BEGIN(e, nEditor, CMD_DENOISE);
    int64_t f0, f1; dj_sound seg;
    if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1)) && !(r = snd_extract(&seg, &e->snd, f0, f1))) {
        fx_state *s = st_of(e);
        char *tw = dj_temp_path(".wav"), *tp = dj_temp_path(".prof");
        dj_encoding enc = { ENCODING_FORMAT_WAV_IEEE_FLOAT, 0, 0, 0 };
        r = ERR_GENERIC;
        if (tw && tp && snd_save_file(&seg, tw, &enc, 32) == ERR_NOERROR) {
            const char *argv[] = { "sox", "-q", tw, "-n", "noiseprof", tp, NULL };
            int x = prog_run(argv, NULL);
            r = x == 0 ? ERR_NOERROR : x == -1 ? ERR_NOT_SUPPORTED : ERR_GENERIC;
        }
        if (tw) { unlink(tw); free(tw); }
        if (!r) { if (s->noise_prof) { unlink(s->noise_prof); free(s->noise_prof); } s->noise_prof = tp; }
        else if (tp) { unlink(tp); free(tp); }
        snd_free(&seg);
    }
    FX_END(e, CMD_DENOISE);
}

/* fNoiseGain (dB of reduction, negative) gives sox's noisered amount; the other settings have no sox counterpart. */
DJ_EXPORT int16_t djEditorDeNoiseFilterApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int16_t nWindowType, int32_t nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime)
{
    FX_BEGIN(e, nEditor, CMD_DENOISE);
    fx_state *s = st_of(e);
    if (!s->noise_prof) r = ERR_MISSING_NOISE_PROFILE;
    else {
        double amount = fNoiseGain < 0 ? clampd(-fNoiseGain / 48.0, 0.01, 1.0) : fNoiseGain > 0 && fNoiseGain <= 1 ? fNoiseGain : 0.5;
        fxargs a = {0};
        A(&a, "noisered"); A(&a, s->noise_prof); AN(&a, amount, NULL);
        r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    }
    FX_END(e, CMD_DENOISE);
}

/* ---------------- DirectX (DMO) effects through sox ---------------- */

typedef struct { float WetDryMix, Depth, Feedback, Frequency; int32_t Waveform; float Delay; int32_t Phase; } dmo_chorus; /* also flanger */
typedef struct { float Gain, Attack, Release, Threshold, Ratio, Predelay; } dmo_compressor;
typedef struct { float Gain, Edge, PostEqCenterFrequency, PostEqBandwidth, PreLowpassCutoff; } dmo_distortion;
typedef struct { float WetDryMix, Feedback, LeftDelay, RightDelay; int32_t PanDelay; } dmo_echo;
typedef struct { int32_t RateHz, WaveShape; } dmo_gargle;
typedef struct { int32_t Room, RoomHF; float RoomRolloffFactor, DecayTime, DecayHfRatio; int32_t Reflections; float ReflectionsDelay;
                 int32_t Reverb; float ReverbDelay, Diffusion, Density, HFReference; } dmo_i3dl2;
typedef struct { float Center, Bandwidth, Gain; } dmo_parameq;
typedef struct { float InGain, ReverbMix, ReverbTime, HighFreqRTRatio; } dmo_wavesreverb;

/* compressor -> sox compand attack,release -90,-90,thr,thr,0,thr-thr/ratio gain */
static void compand_args(fxargs *a, double attack_ms, double release_ms, double thr, double ratio, double gain)
{
    char *b = a->buf[46], *p = a->buf[45], x[32], y[32], z[32];
    thr = clampd(thr, -89, -0.01); ratio = ratio < 1 ? 1 : ratio;
    snprintf(b, 64, "%s,%s", fnum(x, clampd(attack_ms, 0.01, 5000) / 1000.0), fnum(y, clampd(release_ms, 1, 10000) / 1000.0));
    snprintf(p, 64, "-90,-90,%.15s,%.15s,0,%.15s", fnum(x, thr), fnum(y, thr), fnum(z, thr - thr / ratio));
    A(a, "compand"); A(a, b); A(a, p); AN(a, gain, NULL);
}

DJ_EXPORT int16_t djEditorDMOChorusApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_chorus *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0};
    A(&a, "chorus"); AN(&a, 1.0 - d->WetDryMix / 200.0, NULL); AN(&a, 0.9, NULL);
    AN(&a, 25.0 + d->Delay, NULL); AN(&a, clampd(fabs(d->Feedback) / 100.0, 0.05, 1), NULL);
    AN(&a, clampd(d->Frequency, 0.1, 4.9), NULL); AN(&a, clampd(d->Depth / 10.0, 0.1, 10), NULL); A(&a, d->Waveform ? "-s" : "-t");
    r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    FX_END(e, CMD_DMO);
}
DJ_EXPORT int16_t djEditorDMOCompressorApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_compressor *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0};
    compand_args(&a, d->Attack, d->Release, d->Threshold, d->Ratio, d->Gain);
    r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    FX_END(e, CMD_DMO);
}
DJ_EXPORT int16_t djEditorDMODistortionApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_distortion *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0}; double ny = e->snd.rate / 2.0 - 1;
    A(&a, "lowpass"); AN(&a, clampd(d->PreLowpassCutoff, 100, ny), NULL);
    A(&a, "overdrive"); AN(&a, clampd(d->Edge / 2.0, 0, 100), NULL);
    A(&a, "equalizer"); AN(&a, clampd(d->PostEqCenterFrequency, 100, ny), NULL); AN(&a, clampd(d->PostEqBandwidth, 10, ny), "h"); AN(&a, 6, NULL);
    A(&a, "gain"); AN(&a, d->Gain, NULL);
    r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    FX_END(e, CMD_DMO);
}
DJ_EXPORT int16_t djEditorDMOEchoApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_echo *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0}; double wet = clampd(d->WetDryMix / 100.0, 0.01, 1), fb = clampd(d->Feedback / 100.0, 0, 0.95);
    double delay = clampd((d->LeftDelay + d->RightDelay) / 2.0, 1, 2000);
    A(&a, "echos"); AN(&a, 1.0 - wet / 2, NULL); AN(&a, 1.0, NULL);
    AN(&a, delay, NULL); AN(&a, wet, NULL);
    for (int k = 2; k <= 4 && fb > 0; k++) { AN(&a, delay * k, NULL); AN(&a, clampd(wet * pow(fb, k - 1), 0.001, 1), NULL); }
    r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    FX_END(e, CMD_DMO);
}
DJ_EXPORT int16_t djEditorDMOFlangerApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_chorus *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0};
    A(&a, "flanger"); AN(&a, clampd(d->Delay, 0, 30), NULL); AN(&a, clampd(d->Depth / 10.0, 0, 10), NULL);
    AN(&a, clampd(d->Feedback, -95, 95), NULL); AN(&a, clampd(d->WetDryMix, 0, 100), NULL);
    AN(&a, clampd(d->Frequency, 0.1, 10), NULL); A(&a, d->Waveform ? "sine" : "triangle"); AN(&a, clampd(d->Phase * 25.0, 0, 100), NULL);
    r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    FX_END(e, CMD_DMO);
}
/* gargle: amplitude modulation at RateHz, triangle (0) or square (1) */
DJ_EXPORT int16_t djEditorDMOGargleApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_gargle *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    int64_t f0, f1; int c = e->snd.channels;
    if (d->RateHz < 1 || d->RateHz > 1000) r = ERR_VALUE_OUT_OF_RANGE;
    else if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1))) {
        editor_save_undo(e);
        for (int64_t i = f0; i < f1; i++) {
            double ph = fmod((double)(i - f0) * d->RateHz / e->snd.rate, 1.0);
            float m = d->WaveShape ? (ph < 0.5 ? 1.0f : 0.0f) : (float)(1.0 - fabs(2.0 * ph - 1.0));
            for (int ch = 0; ch < c; ch++) e->snd.data[i * c + ch] *= m;
        }
    }
    FX_END(e, CMD_DMO);
}
DJ_EXPORT int16_t djEditorDMOInteractive3DLevel2ReverbApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_i3dl2 *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0};
    A(&a, "reverb"); AN(&a, clampd(d->DecayTime * 25.0, 0, 100), NULL); AN(&a, clampd((1.0 - d->DecayHfRatio / 2.0) * 100.0, 0, 100), NULL);
    AN(&a, clampd(d->Density, 0, 100), NULL); AN(&a, clampd(d->Diffusion, 0, 100), NULL);
    AN(&a, clampd(d->ReverbDelay * 1000.0, 0, 500), NULL); AN(&a, clampd(d->Reverb / 100.0, -10, 10), NULL);
    r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    FX_END(e, CMD_DMO);
}
DJ_EXPORT int16_t djEditorDMOParamEqApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_parameq *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0};
    if (d->Center <= 0 || d->Center >= e->snd.rate / 2.0f) r = ERR_VALUE_OUT_OF_RANGE;
    else {
        A(&a, "equalizer"); AN(&a, d->Center, NULL); AN(&a, clampd(d->Bandwidth / 12.0, 0.01, 3), "o"); AN(&a, d->Gain, NULL);
        r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    }
    FX_END(e, CMD_DMO);
}
DJ_EXPORT int16_t djEditorDMOWavesReverbApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, const dmo_wavesreverb *d)
{
    FX_BEGIN(e, nEditor, CMD_DMO);
    fxargs a = {0};
    A(&a, "gain"); AN(&a, clampd(d->InGain, -96, 0), NULL);
    A(&a, "reverb"); AN(&a, clampd(d->ReverbTime / 30.0, 0, 100), NULL); AN(&a, clampd((1.0 - d->HighFreqRTRatio) * 100.0, 0, 100), NULL);
    AN(&a, 100, NULL); AN(&a, 100, NULL); AN(&a, 0, NULL); AN(&a, clampd(d->ReverbMix, -10, 10), NULL);
    r = sox_range(e, dwStartPosition, dwEndPosition, all_mask(e), 1, &a, -1, 0);
    FX_END(e, CMD_DMO);
}

/* ---------------- Fx (BASS_FX) effects ---------------- */

typedef struct { float fDryMix, fWetMix, fFeedback, fMinSweep, fMaxSweep, fRate; int32_t lChannel; } bfx_chorus;
typedef struct { float fGain, fThreshold, fRatio, fAttack, fRelease; int32_t lChannel; } bfx_compressor;
typedef struct { float fDrive, fDryMix, fWetMix, fFeedback, fVolume; int32_t lChannel; } bfx_distortion;
typedef struct { float fDryMix, fWetMix, fFeedback, fDelay; int32_t bStereo, lChannel; } bfx_echo;
typedef struct { float fDryMix, fWetMix, fRoomSize, fDamp, fWidth; int32_t lMode, lChannel; } bfx_freeverb;
typedef struct { float fDryMix, fWetMix, fFeedback, fRate, fRange, fFreq; int32_t lChannel; } bfx_wah;  /* also phaser */
typedef struct { float fTarget, fQuiet, fRate, fGain, fDelay; int32_t lChannel; } bfx_damp;
enum { FX_CHORUS, FX_COMPRESSOR, FX_DISTORTION, FX_ECHO, FX_FREEVERB, FX_AUTOWAH, FX_PHASER, FX_DAMP };

/* auto-wah: a band-pass (state variable) swept between fFreq and fFreq * 2^fRange at fRate Hz */
static void autowah(dj_sound *s, int64_t f0, int64_t f1, int mask, const bfx_wah *w)
{
    int c = s->channels;
    for (int ch = 0; ch < c; ch++) {
        if (!(mask & (1 << ch))) continue;
        double low = 0, band = 0;
        for (int64_t i = f0; i < f1; i++) {
            double t = (double)(i - f0) / s->rate;
            double fc = clampd(w->fFreq, 20, s->rate / 4.0) * pow(2.0, w->fRange * (0.5 + 0.5 * sin(2 * M_PI * w->fRate * t)));
            double f = 2 * sin(M_PI * clampd(fc, 20, s->rate / 4.0) / s->rate), q = 0.5;
            float *x = &s->data[i * c + ch];
            double in = *x + w->fFeedback * band;
            low += f * band; double high = in - low - q * band; band += f * high;
            *x = (float)(w->fDryMix * *x + w->fWetMix * band);
        }
    }
}

/* dynamic amplification: the gain follows fTarget / level (level above fQuiet) at fRate, limited by fGain */
static void damp(dj_sound *s, int64_t f0, int64_t f1, int mask, const bfx_damp *d)
{
    int c = s->channels;
    double rel = exp(-1.0 / (s->rate * clampd(d->fDelay, 0.01, 10))), coef = clampd(d->fRate, 0.0001, 1) * 10.0 / s->rate;
    double maxg = d->fGain > 1 ? d->fGain : 10.0, env = 0, g = 1.0;
    for (int64_t i = f0; i < f1; i++) {
        double pk = 0;
        for (int ch = 0; ch < c; ch++) if (mask & (1 << ch)) pk = fmax(pk, fabs(s->data[i * c + ch]));
        env = pk > env ? pk : env * rel;
        double want = env > d->fQuiet && env > 0 ? clampd(d->fTarget / env, 0, maxg) : g;
        g += (want - g) * coef;
        for (int ch = 0; ch < c; ch++) if (mask & (1 << ch)) s->data[i * c + ch] *= (float)g;
    }
}

DJ_EXPORT int16_t djEditorFxEffectApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int16_t nAffectedChannel, int16_t nEffect, const void *EffectDesc)
{
    int cmd = nEffect == FX_CHORUS ? CMD_FX_CHORUS : nEffect == FX_COMPRESSOR ? CMD_FX_COMPRESSOR : nEffect == FX_DISTORTION ? CMD_FX_DISTORTION
            : nEffect == FX_ECHO ? CMD_FX_ECHO : nEffect == FX_FREEVERB ? CMD_FX_FREEVERB : nEffect == FX_AUTOWAH ? CMD_FX_AUTOWAH
            : nEffect == FX_PHASER ? CMD_FX_PHASER : CMD_FX_DAMP;
    FX_BEGIN(e, nEditor, cmd);
    int mask = chan_mask(nAffectedChannel, e->snd.channels);
    fxargs a = {0}; float dry = -1, wet = 0; int64_t f0, f1;
    if (!EffectDesc || nEffect < FX_CHORUS || nEffect > FX_DAMP) { r = ERR_VALUE_OUT_OF_RANGE; goto done; }
    switch (nEffect) {
    case FX_CHORUS: {
        const bfx_chorus *d = EffectDesc;
        A(&a, "chorus"); AN(&a, clampd(fabs(d->fDryMix), 0.05, 1), NULL); AN(&a, 0.9, NULL);
        AN(&a, clampd((d->fMinSweep + d->fMaxSweep) / 2.0 + 20.0, 20, 100), NULL); AN(&a, clampd(fabs(d->fWetMix), 0.05, 1), NULL);
        AN(&a, clampd(d->fRate, 0.1, 4.9), NULL); AN(&a, clampd(fabs(d->fMaxSweep - d->fMinSweep) / 2.0, 0.1, 10), NULL); A(&a, "-s");
        break;
    }
    case FX_COMPRESSOR: { const bfx_compressor *d = EffectDesc; compand_args(&a, d->fAttack, d->fRelease, d->fThreshold, d->fRatio, d->fGain); break; }
    case FX_DISTORTION: {
        const bfx_distortion *d = EffectDesc;
        A(&a, "overdrive"); AN(&a, clampd(d->fDrive * 10.0, 0, 100), NULL); AN(&a, 20, NULL);
        dry = d->fDryMix * d->fVolume; wet = d->fWetMix * d->fVolume;
        break;
    }
    case FX_ECHO: {
        const bfx_echo *d = EffectDesc; double delay = clampd(d->fDelay * 1000.0, 1, 6000), fb = clampd(fabs(d->fFeedback), 0, 0.95);
        double w = clampd(fabs(d->fWetMix), 0.001, 1);
        A(&a, "echos"); AN(&a, clampd(fabs(d->fDryMix), 0.001, 1), NULL); AN(&a, 1.0, NULL); AN(&a, delay, NULL); AN(&a, w, NULL);
        for (int k = 2; k <= 4 && fb > 0; k++) { AN(&a, delay * k, NULL); AN(&a, clampd(w * pow(fb, k - 1), 0.001, 1), NULL); }
        break;
    }
    case FX_FREEVERB: {
        const bfx_freeverb *d = EffectDesc;
        A(&a, "reverb"); A(&a, "-w"); AN(&a, clampd(d->fRoomSize * 100.0, 0, 100), NULL); AN(&a, clampd(d->fDamp * 100.0, 0, 100), NULL);
        AN(&a, 100, NULL); AN(&a, clampd(d->fWidth * 100.0, 0, 100), NULL);
        dry = d->fDryMix; wet = d->fWetMix;
        break;
    }
    case FX_PHASER: {
        const bfx_wah *d = EffectDesc;
        A(&a, "phaser"); AN(&a, clampd(fabs(d->fDryMix), 0.05, 1), NULL); AN(&a, clampd(fabs(d->fWetMix), 0.05, 1), NULL);
        AN(&a, clampd(d->fRange, 0.1, 5), NULL); AN(&a, clampd(fabs(d->fFeedback), 0, 0.49), NULL); AN(&a, clampd(d->fRate, 0.1, 2), NULL); A(&a, "-s");
        break;
    }
    default: break;
    }
    if (nEffect == FX_AUTOWAH || nEffect == FX_DAMP) {
        if (!mask) r = ERR_VALUE_OUT_OF_RANGE;
        else if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1))) {
            editor_save_undo(e);
            if (nEffect == FX_AUTOWAH) autowah(&e->snd, f0, f1, mask, EffectDesc); else damp(&e->snd, f0, f1, mask, EffectDesc);
        }
    } else r = sox_range(e, dwStartPosition, dwEndPosition, mask, 1, &a, dry, wet);
done:
    FX_END(e, cmd);
}

/* ---------------- custom DSP ---------------- */

typedef void (*DSPCallbackFunction)(void *bufferSamples, int32_t bufferLength, int32_t userData);
typedef struct { int used; int16_t editor; DSPCallbackFunction fn; } dsp_slot;
#define MAX_DSP 64
static dsp_slot g_dsp[MAX_DSP + 1];
static int g_dsp_float;
static pthread_mutex_t g_dsp_lock = PTHREAD_MUTEX_INITIALIZER;

DJ_EXPORT int32_t djCustomDSPUseFloatSamples(int32_t bUseFloatSamples) { g_dsp_float = bUseFloatSamples != 0; return ERR_NOERROR; }

DJ_EXPORT int32_t djCustomDSPInternalLoad(int16_t nPlayer)
{
    dj_editor *e = editor_get(nPlayer);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    pthread_mutex_lock(&g_dsp_lock);
    int id = 0;
    for (int i = 1; i <= MAX_DSP; i++) if (!g_dsp[i].used) { id = i; g_dsp[i].used = 1; g_dsp[i].editor = e->index; g_dsp[i].fn = NULL; break; }
    pthread_mutex_unlock(&g_dsp_lock);
    if (!id) dj_err(e, ERR_NOT_ENOUGH_MEMORY); else dj_err(e, ERR_NOERROR);
    return id;
}
static dsp_slot *dsp_get(int32_t id) { return id >= 1 && id <= MAX_DSP && g_dsp[id].used ? &g_dsp[id] : NULL; }

DJ_EXPORT int32_t djCustomDSPInternalInitFunc(int16_t nPlayer, int32_t nIdDsp, void *function)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    dsp_slot *d = dsp_get(nIdDsp);
    if (!d) return dj_err(e, ERR_DSP_INVALID_ID);
    d->fn = (DSPCallbackFunction)function;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int32_t djCustomDSPFree(int32_t nIdDsp)
{
    dsp_slot *d = dsp_get(nIdDsp);
    if (!d) return dj_err(NULL, ERR_DSP_INVALID_ID);
    memset(d, 0, sizeof *d);
    return dj_err(NULL, ERR_NOERROR);
}

/* The callback gets the range in blocks of interleaved samples (float or 16-bit, per CustomDspUseFloatSamples),
 * bufferLength in bytes, and may change them in place. */
DJ_EXPORT int16_t djEditorCustomDspApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int32_t nIdDsp, int32_t nUserData)
{
    FX_BEGIN(e, nEditor, CMD_CUSTOM_DSP);
    dsp_slot *d = dsp_get(nIdDsp); int64_t f0, f1; int c = e->snd.channels;
    if (!d || !d->fn) r = ERR_DSP_INVALID_ID;
    else if (!(r = snd_range(&e->snd, dwStartPosition, dwEndPosition, &f0, &f1))) {
        editor_save_undo(e);
        const int64_t block = 4096;
        void *buf = malloc((size_t)block * c * sizeof(float));
        for (int64_t i = f0; buf && i < f1; i += block) {
            int64_t n = f1 - i < block ? f1 - i : block;
            float *x = &e->snd.data[i * c];
            if (g_dsp_float) {
                memcpy(buf, x, (size_t)(n * c) * sizeof(float));
                d->fn(buf, (int32_t)(n * c * sizeof(float)), nUserData);
                memcpy(x, buf, (size_t)(n * c) * sizeof(float));
            } else {
                int16_t *b = buf;
                for (int64_t k = 0; k < n * c; k++) b[k] = (int16_t)lrintf(clampd(x[k], -1.0, 32767.0 / 32768.0) * 32768.0f);
                d->fn(buf, (int32_t)(n * c * sizeof(int16_t)), nUserData);
                for (int64_t k = 0; k < n * c; k++) x[k] = b[k] / 32768.0f;
            }
            cb_edit_perc(e, (int)((i - f0) * 100 / (f1 - f0 ? f1 - f0 : 1)), CMD_CUSTOM_DSP);
        }
        if (!buf) r = ERR_NOT_ENOUGH_MEMORY;
        free(buf);
    }
    FX_END(e, CMD_CUSTOM_DSP);
}

/* External DSP libraries are Windows DLLs: none can be loaded here. */
DJ_EXPORT int32_t djCustomDSPExternalLoad(int16_t nPlayer, const uint16_t *strPathname)
{
    dj_editor *e = editor_get(nPlayer);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    char *p = utf16_to_utf8(strPathname); struct stat st;
    int exists = p && stat(p, &st) == 0;
    free(p);
    dj_err(e, exists ? ERR_NOT_SUPPORTED : ERR_INVALID_FILE);
    return 0;
}
static int32_t ext_dsp_err(int16_t nPlayer, int32_t nIdDsp)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    return dj_err(e, dsp_get(nIdDsp) ? ERR_DSP_IS_NOT_EXTERNAL : ERR_DSP_INVALID_ID);
}
DJ_EXPORT int32_t djCustomDSPExternalInitFunc(int16_t nPlayer, int32_t nIdDsp, int16_t nFunctionType, const uint16_t *strFunctionName) { return ext_dsp_err(nPlayer, nIdDsp); }
DJ_EXPORT int32_t djCustomDSPExternalGetParams(int16_t nPlayer, int32_t nIdDsp, int32_t pParameters) { return ext_dsp_err(nPlayer, nIdDsp); }
DJ_EXPORT int32_t djCustomDSPExternalSetParams(int16_t nPlayer, int32_t nIdDsp, int32_t pParameters) { return ext_dsp_err(nPlayer, nIdDsp); }
DJ_EXPORT int32_t djCustomDSPExternalSendCmd(int16_t nPlayer, int32_t nIdDsp, int32_t hWndContainer, const uint16_t *strCommand) { return ext_dsp_err(nPlayer, nIdDsp); }
DJ_EXPORT int32_t djCustomDSPExternalEditorShow(int16_t nPlayer, int32_t nIdDsp, int32_t bShow, int32_t hWndContainer, int32_t left, int32_t top) { return ext_dsp_err(nPlayer, nIdDsp); }
DJ_EXPORT int32_t djCustomDSPExternalEditorGetInfo(int16_t nPlayer, int32_t nIdDsp, int32_t pInfoUI) { return ext_dsp_err(nPlayer, nIdDsp); }

/* ---------------- VST plug-ins: Windows DLLs, none can be loaded here ---------------- */

DJ_EXPORT int32_t djVSTLoad(int16_t nPlayer, const uint16_t *strPathname)
{
    dj_editor *e = editor_get(nPlayer);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return 0; }
    char *p = utf16_to_utf8(strPathname); struct stat st;
    int exists = p && stat(p, &st) == 0;
    free(p);
    dj_err(e, exists ? ERR_NOT_SUPPORTED : ERR_VST_FILE_NOT_FOUND);
    return 0;
}
static int32_t vst_err(int16_t nPlayer) { GET_EDITOR_OR_FAIL(e, nPlayer); return dj_err(e, ERR_VST_INVALID_ID); }
DJ_EXPORT int32_t djVSTFree(int32_t nIdVST) { return dj_err(NULL, ERR_VST_INVALID_ID); }
DJ_EXPORT int16_t djEditorVstApply(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition, int32_t nIdVST)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    return (int16_t)dj_err(e, e->loaded ? ERR_VST_INVALID_ID : ERR_SOUND_NOT_LOADED);
}
DJ_EXPORT int32_t djVSTGetInfo(int16_t nPlayer, int32_t nIdVST, void *info) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTGetInfoStringDotNet(int16_t nPlayer, int32_t nIdVST, int16_t nInfo, uint16_t *pBuffer, uint32_t lenBuffer)
{ if (pBuffer && lenBuffer) pBuffer[0] = 0; return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTEditorShowForEditing(int16_t nPlayer, int32_t nIdVST, int32_t bShow, void *hWndContainer, int32_t left, int32_t top) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTEditorMove(int16_t nPlayer, int32_t nIdVST, int32_t left, int32_t top) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTEditorGetInfo(int16_t nPlayer, int32_t nIdVST, void *info) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramsGetCount(int16_t nPlayer, int32_t nIdVST) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramGetCurrent(int16_t nPlayer, int32_t nIdVST) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramSetCurrent(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramParamsGetCount(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramParamGetDefaultValue(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex, int16_t nParamIndex, float *pValue) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramParamGetValue(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex, int16_t nParamIndex, float *pValue) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramParamSetValue(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex, int16_t nParamIndex, float fValue) { return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramParamGetInfoDotNet(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex, int16_t nParamIndex, int16_t nInfo, uint16_t *pBuffer, uint32_t lenBuffer)
{ if (pBuffer && lenBuffer) pBuffer[0] = 0; return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramNameGetDotNet(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex, uint16_t *pBuffer, uint32_t lenBuffer)
{ if (pBuffer && lenBuffer) pBuffer[0] = 0; return vst_err(nPlayer); }
DJ_EXPORT int32_t djVSTProgramNameSet(int16_t nPlayer, int32_t nIdVST, int16_t nProgramIndex, const uint16_t *strName) { return vst_err(nPlayer); }
