/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * playback.c: playback of an editor's sound (nothing is heard). The position follows CLOCK_MONOTONIC at
 * the speed set (rate, tempo, multiplier, direction); one background thread per playing editor sleeps in
 * small steps, fires CB_VUMETER with the peaks of the samples passed, has the analyzer fire the events of the
 * lines and ranges passed and, at the end, CB_SOUND_STATUS and CB_SOUND_DONE. Also the per-player output device and volume. The player index equals the editor index. */
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <time.h>
#include <errno.h>
#include "engine.h"

enum { PLAYBACK_NO_SOUND, PLAYBACK_PLAYING, PLAYBACK_PAUSED, PLAYBACK_STOPPED };
enum { SCALE_MS, SCALE_SEC, SCALE_MIN, SCALE_HOURS, SCALE_PERC };

typedef struct {
    dj_editor *e;
    pthread_mutex_t m;
    int inited;
    pthread_t th; int th_valid; int session;
    int status;
    double anchor_pos, anchor_time;      /* position (ms) at anchor_time (ms, monotonic) */
    double start_ms, end_ms;             /* range being played */
    double vu_pos;                       /* last position the VU meter looked at */
    float mult, rate_perc, tempo_perc;
    int direction, dir_enabled, rewind, preload;
    int output; float volume; int vol_scale;
} dj_playback;

int16_t djGetFormattedTimeFromMs(int64_t nTimeInMs, uint16_t *pBuffer, int32_t lenBuffer, int32_t bShowHour, int32_t bShowMs);
int16_t djWasapiDeviceIsStarted(int16_t nDevice, int16_t nDeviceType);   /* devices.c */
extern int g_driver_type;                                                 /* editor.c */
void wa_playback_moved(dj_editor *e, double from, double to);             /* analyzer.c */

static double now_ms(void)
{
    struct timespec ts; clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

static void pb_stop_thread(dj_playback *p);

static void pb_destroy(void *v)
{
    dj_playback *p = v;
    pb_stop_thread(p);
    pthread_mutex_destroy(&p->m);
}

static dj_playback *pb_get(dj_editor *e)
{
    dj_playback *p = editor_part(e, PART_PLAYBACK, sizeof(dj_playback), pb_destroy);
    if (p && !p->inited) {
        pthread_mutex_init(&p->m, NULL);
        p->e = e; p->inited = 1; p->status = PLAYBACK_STOPPED; p->mult = 1.0f; p->rewind = 1;
        p->volume = 100.0f; p->end_ms = -1;
    }
    return p;
}

static double sound_ms(dj_editor *e) { return e->snd.frames > 0 ? e->snd.frames * 1000.0 / e->snd.rate : 0; }

static double pb_speed(dj_playback *p)
{
    double s = p->mult * (1.0 + p->rate_perc / 100.0) * (1.0 + p->tempo_perc / 100.0);
    return s < 0 ? 0 : s;
}

/* current position (ms); call with p->m held */
static double pb_pos(dj_playback *p)
{
    if (p->status != PLAYBACK_PLAYING) return p->anchor_pos;
    double d = (now_ms() - p->anchor_time) * pb_speed(p);
    double pos = p->direction ? p->anchor_pos - d : p->anchor_pos + d;
    if (pos > p->end_ms) pos = p->end_ms;
    if (pos < p->start_ms) pos = p->start_ms;
    return pos;
}

static void pb_reanchor(dj_playback *p) { p->anchor_pos = pb_pos(p); p->anchor_time = now_ms(); }

static void fire_status(dj_editor *e, int status)
{
    if (e->cb[CB_SOUND_STATUS]) CB(e, CB_SOUND_STATUS, CallbackSoundPlaybackStatusChanged)(status);
}

/* peaks (0..32767) of the samples between two positions, read only if the editor is not busy */
static int vu_peaks(dj_editor *e, double a_ms, double b_ms, int16_t *l, int16_t *r)
{
    if (a_ms > b_ms) { double t = a_ms; a_ms = b_ms; b_ms = t; }
    if (pthread_mutex_trylock(&e->lock) != 0) return 0;
    float pl = 0, pr = 0;
    const dj_sound *s = &e->snd;
    if (s->data && s->frames > 0) {
        int64_t f0 = ms_to_frames(s->rate, (int64_t)a_ms), f1 = ms_to_frames(s->rate, (int64_t)ceil(b_ms));
        if (f1 > s->frames) f1 = s->frames;
        if (f0 < 0) f0 = 0;
        for (int64_t f = f0; f < f1; f++) {
            float vl = fabsf(s->data[f * s->channels]);
            float vr = s->channels > 1 ? fabsf(s->data[f * s->channels + 1]) : vl;
            if (vl > pl) pl = vl;
            if (vr > pr) pr = vr;
        }
    }
    UNLOCK(e);
    *l = (int16_t)(fminf(pl, 1.0f) * 32767); *r = (int16_t)(fminf(pr, 1.0f) * 32767);
    return 1;
}

typedef struct { dj_playback *p; int session; } pb_arg;

/* the thread's session is still the playing one (not stopped meanwhile) */
static int pb_current(dj_playback *p, int session)
{
    pthread_mutex_lock(&p->m);
    int cur = p->session == session;
    pthread_mutex_unlock(&p->m);
    return cur;
}

static void *pb_thread(void *v)
{
    pb_arg a = *(pb_arg *)v; free(v);
    dj_playback *p = a.p; dj_editor *e = p->e;
    for (;;) {
        struct timespec ts = { 0, 10 * 1000000L };
        nanosleep(&ts, NULL);
        pthread_mutex_lock(&p->m);
        if (p->session != a.session) { pthread_mutex_unlock(&p->m); break; }
        if (p->status != PLAYBACK_PLAYING) { pthread_mutex_unlock(&p->m); continue; }
        double pos = pb_pos(p), from = p->vu_pos;
        int ended = p->direction ? pos <= p->start_ms : pos >= p->end_ms;
        p->vu_pos = pos;
        if (ended) {
            p->status = PLAYBACK_STOPPED;
            p->anchor_pos = p->rewind ? (p->direction ? p->end_ms : p->start_ms) : pos;
        }
        pthread_mutex_unlock(&p->m);
        int16_t l, r;
        if (e->cb[CB_VUMETER] && vu_peaks(e, from, pos, &l, &r) && pb_current(p, a.session))
            CB(e, CB_VUMETER, CallbackVuMeterValueChange)(l, r);
        if (pb_current(p, a.session)) wa_playback_moved(e, from, pos);
        if (ended && pb_current(p, a.session)) {
            fire_status(e, PLAYBACK_STOPPED);
            if (e->cb[CB_SOUND_DONE]) CB(e, CB_SOUND_DONE, CallbackSoundPlaybackDone)();
            break;
        }
    }
    return NULL;
}

/* ends the playing thread (joined, or detached when called from the thread itself) */
static void pb_stop_thread(dj_playback *p)
{
    pthread_mutex_lock(&p->m);
    if (!p->th_valid) { pthread_mutex_unlock(&p->m); return; }
    pthread_t th = p->th; p->th_valid = 0; p->session++;
    pthread_mutex_unlock(&p->m);
    if (pthread_equal(th, pthread_self())) pthread_detach(th);
    else pthread_join(th, NULL);
}

/* starts playing [start_ms, end_ms] from the position by the direction; with the WASAPI driver type, through the
 * render device chosen as output, which the caller starts (WASAPIMan) */
static int pb_start(dj_editor *e, dj_playback *p, double start_ms, double end_ms, float mult)
{
    if (g_driver_type == DRIVER_TYPE_WASAPI && djWasapiDeviceIsStarted((int16_t)p->output, 0) <= 0)
        return dj_err(e, ERR_WASAPI_DEVICE_NOT_STARTED);
    pb_stop_thread(p);
    pthread_mutex_lock(&p->m);
    p->start_ms = start_ms; p->end_ms = end_ms; p->mult = mult;
    p->anchor_pos = p->direction ? end_ms : start_ms; p->vu_pos = p->anchor_pos;
    p->anchor_time = now_ms(); p->status = PLAYBACK_PLAYING;
    pb_arg *a = malloc(sizeof *a);
    a->p = p; a->session = ++p->session;
    int rc = pthread_create(&p->th, NULL, pb_thread, a);
    if (rc) { free(a); p->status = PLAYBACK_STOPPED; pthread_mutex_unlock(&p->m); return dj_err(e, ERR_GENERIC); }
    p->th_valid = 1;
    pthread_mutex_unlock(&p->m);
    fire_status(e, PLAYBACK_PLAYING);
    return dj_err(e, ERR_NOERROR);
}

#define GET_PB(e, p) dj_playback *p = pb_get(e); if (!p) return dj_err(e, ERR_NOT_ENOUGH_MEMORY)

/* ---------------- play, pause, resume, stop, seek ---------------- */

DJ_EXPORT int16_t djEditorPlaySound(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    double len = sound_ms(e);
    if (len <= 0) return dj_err(e, ERR_SOUND_NOT_LOADED);
    return pb_start(e, p, 0, len, 1.0f);
}

DJ_EXPORT int16_t djEditorPlaySoundFromTo(int16_t nEditor, int32_t nFrom, int32_t nTo)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    double len = sound_ms(e);
    if (len <= 0) return dj_err(e, ERR_SOUND_NOT_LOADED);
    double to = nTo < 0 || nTo > len ? len : nTo;
    if (nFrom < 0 || nFrom >= to) return dj_err(e, ERR_INVALID_RANGE);
    return pb_start(e, p, nFrom, to, 1.0f);
}

DJ_EXPORT int16_t djEditorPlaySoundRangeWithRate(int16_t nEditor, float fInitialPos, float fFinalPos, int32_t bUseFinalPosAsOffset,
                                                 float nSampleRateMultiplier)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    double len = sound_ms(e);
    if (len <= 0) return dj_err(e, ERR_SOUND_NOT_LOADED);
    if (nSampleRateMultiplier <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    double to = bUseFinalPosAsOffset ? fInitialPos + fFinalPos : fFinalPos;
    if (fFinalPos < 0 || to > len) to = len;
    if (fInitialPos < 0 || fInitialPos >= to) return dj_err(e, ERR_INVALID_RANGE);
    return pb_start(e, p, fInitialPos, to, nSampleRateMultiplier);
}

DJ_EXPORT int16_t djEditorPauseSound(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    pthread_mutex_lock(&p->m);
    if (p->status != PLAYBACK_PLAYING) { pthread_mutex_unlock(&p->m); return dj_err(e, ERR_INVALID_STATE); }
    p->anchor_pos = pb_pos(p); p->status = PLAYBACK_PAUSED;
    pthread_mutex_unlock(&p->m);
    fire_status(e, PLAYBACK_PAUSED);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorResumeSound(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    pthread_mutex_lock(&p->m);
    if (p->status != PLAYBACK_PAUSED) { pthread_mutex_unlock(&p->m); return dj_err(e, ERR_INVALID_STATE); }
    p->anchor_time = now_ms(); p->status = PLAYBACK_PLAYING;
    pthread_mutex_unlock(&p->m);
    fire_status(e, PLAYBACK_PLAYING);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorStopSound(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    pb_stop_thread(p);
    pthread_mutex_lock(&p->m);
    int was = p->status;
    p->status = PLAYBACK_STOPPED; p->anchor_pos = 0;
    pthread_mutex_unlock(&p->m);
    if (was == PLAYBACK_PLAYING || was == PLAYBACK_PAUSED) fire_status(e, PLAYBACK_STOPPED);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorSeekSound(int16_t nEditor, int32_t nPosition, int16_t nScaleUnits)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    double len = sound_ms(e);
    if (len <= 0) return dj_err(e, ERR_SOUND_NOT_LOADED);
    double ms;
    switch (nScaleUnits) {
    case SCALE_MS: ms = nPosition; break;
    case SCALE_SEC: ms = nPosition * 1000.0; break;
    case SCALE_MIN: ms = nPosition * 60000.0; break;
    case SCALE_HOURS: ms = nPosition * 3600000.0; break;
    case SCALE_PERC: ms = len * nPosition / 100.0; break;
    default: return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    }
    if (ms < 0 || ms > len) return dj_err(e, ERR_INVALID_POSITION);
    pthread_mutex_lock(&p->m);
    if (p->status != PLAYBACK_PLAYING && p->status != PLAYBACK_PAUSED) { p->start_ms = 0; p->end_ms = len; }
    if (ms < p->start_ms) ms = p->start_ms;
    if (ms > p->end_ms) ms = p->end_ms;
    p->anchor_pos = ms; p->vu_pos = ms; p->anchor_time = now_ms();
    pthread_mutex_unlock(&p->m);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT void djSetRewindOnEOF(int16_t nPlayerIndex, int32_t bRewind)
{
    dj_editor *e = editor_get(nPlayerIndex);
    if (!e) { dj_err(NULL, ERR_INVALID_PLAYER); return; }
    dj_playback *p = pb_get(e);
    if (p) { pthread_mutex_lock(&p->m); p->rewind = bRewind != 0; pthread_mutex_unlock(&p->m); }
}

DJ_EXPORT int16_t djEditorEnableSoundPreloadForPlayback(int16_t nEditor, int32_t bEnable)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    p->preload = bEnable != 0;
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- position and status ---------------- */

DJ_EXPORT uint32_t djGetCurrentPos(int16_t nPlayerIndex)
{
    dj_editor *e = editor_get(nPlayerIndex);
    if (!e) return (uint32_t)dj_err(NULL, ERR_INVALID_PLAYER);
    dj_playback *p = pb_get(e);
    if (!p) return (uint32_t)dj_err(e, ERR_NOT_ENOUGH_MEMORY);
    pthread_mutex_lock(&p->m);
    double pos = pb_pos(p);
    pthread_mutex_unlock(&p->m);
    return (uint32_t)(pos + 0.5);
}

DJ_EXPORT uint32_t djGetCurrentPosString(int16_t nPlayerIndex, int32_t bShowHour, int32_t bShowMs, uint16_t *pBuffer, uint32_t lenBuffer)
{
    int32_t pos = (int32_t)djGetCurrentPos(nPlayerIndex);
    if (pos < 0) return (uint32_t)pos;
    djGetFormattedTimeFromMs(pos, pBuffer, (int32_t)lenBuffer, bShowHour, bShowMs);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djEditorGetPlaybackStatus(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    if (sound_ms(e) <= 0) return PLAYBACK_NO_SOUND;
    pthread_mutex_lock(&p->m);
    int s = p->status;
    pthread_mutex_unlock(&p->m);
    return (int16_t)s;
}

/* levels of the last nLengthInMs played: one float (stereo: two, left and right) */
DJ_EXPORT int16_t djStreamPeakLevelsGet(int16_t nPlayer, void *pPeakLevels, int32_t nLengthInMs, int32_t bRms, int32_t bStereo, int16_t nScaleType)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    GET_PB(e, p);
    if (!pPeakLevels || nLengthInMs <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    const dj_sound *s = &e->snd;
    if (!s->data || s->frames <= 0) return dj_err(e, ERR_SOUND_NOT_LOADED);
    pthread_mutex_lock(&p->m);
    double pos = pb_pos(p);
    pthread_mutex_unlock(&p->m);
    LOCK(e);
    int64_t f1 = ms_to_frames(s->rate, (int64_t)pos), f0 = f1 - ms_to_frames(s->rate, nLengthInMs);
    if (f0 < 0) f0 = 0;
    if (f1 > s->frames) f1 = s->frames;
    double acc[2] = { 0, 0 };
    for (int64_t f = f0; f < f1; f++)
        for (int c = 0; c < 2; c++) {
            float v = fabsf(s->data[f * s->channels + (c < s->channels ? c : 0)]);
            if (bRms) acc[c] += (double)v * v; else if (v > acc[c]) acc[c] = v;
        }
    if (bRms && f1 > f0) for (int c = 0; c < 2; c++) acc[c] = sqrt(acc[c] / (double)(f1 - f0));
    UNLOCK(e);
    float *out = pPeakLevels;
    for (int c = 0; c < (bStereo ? 2 : 1); c++) {
        double v = bStereo ? acc[c] : fmax(acc[0], acc[1]);
        if (nScaleType == SCALE_LOG) v = v > 0 ? 20.0 * log10(v) : -100.0;
        else v *= 100.0;
        out[c] = (float)v;
    }
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- tempo, rate, direction ---------------- */

DJ_EXPORT int16_t djEditorPlaybackTempoSet(int16_t nEditor, float fTempoPerc)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    if (fTempoPerc <= -100.0f) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    pthread_mutex_lock(&p->m); pb_reanchor(p); p->tempo_perc = fTempoPerc; pthread_mutex_unlock(&p->m);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorPlaybackTempoGet(int16_t nEditor, float *fTempoPerc)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    *fTempoPerc = p->tempo_perc;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorPlaybackRateSet(int16_t nEditor, float fRatePerc)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    if (fRatePerc <= -100.0f) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    pthread_mutex_lock(&p->m); pb_reanchor(p); p->rate_perc = fRatePerc; pthread_mutex_unlock(&p->m);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorPlaybackRateGet(int16_t nEditor, float *fRatePerc)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    *fRatePerc = p->rate_perc;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorPlaybackRateRatioGet(int16_t nEditor, float *fRatio)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    *fRatio = 1.0f + p->rate_perc / 100.0f;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorDirectionEnable(int16_t nEditor, int32_t bEnable)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    pthread_mutex_lock(&p->m);
    p->dir_enabled = bEnable != 0;
    if (!p->dir_enabled && p->direction) { pb_reanchor(p); p->direction = 0; }
    pthread_mutex_unlock(&p->m);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorDirectionIsEnabled(int16_t nEditor, int32_t *bEnabled)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    *bEnabled = p->dir_enabled;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorDirectionSet(int16_t nEditor, int16_t nDirection)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    if (!p->dir_enabled) return dj_err(e, ERR_INVALID_STATE);
    if (nDirection != 0 && nDirection != 1) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    pthread_mutex_lock(&p->m); pb_reanchor(p); p->direction = nDirection; pthread_mutex_unlock(&p->m);
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djEditorDirectionGet(int16_t nEditor, int32_t *nDirection)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    GET_PB(e, p);
    *nDirection = p->direction;
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- per-player output device and volume ---------------- */

int devices_output_count(void);      /* devices.c */

DJ_EXPORT int16_t djChangeOutputDevice(int16_t nPlayerIndex, int16_t nOutput)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    GET_PB(e, p);
    if (nOutput < 0 || nOutput >= devices_output_count()) return dj_err(e, ERR_INVALID_DEVICE);
    p->output = nOutput;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djGetOutputDevice(int16_t nPlayerIndex)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    GET_PB(e, p);
    return (int16_t)p->output;
}

/* volume kept as a linear percentage (0..100); the log scale is in dB (0 = full, -100 = silence) */
DJ_EXPORT int16_t djSetPlayerVolume(int16_t nPlayerIndex, float fNewVolume, int16_t nScaleType)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    GET_PB(e, p);
    float lin;
    if (nScaleType == SCALE_LOG) {
        if (fNewVolume > 0 || fNewVolume < -100) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
        lin = fNewVolume <= -100 ? 0 : 100.0f * powf(10.0f, fNewVolume / 20.0f);
    } else {
        if (fNewVolume < 0 || fNewVolume > 100) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
        lin = fNewVolume;
    }
    p->volume = lin;
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djGetPlayerVolumeEx(int16_t nPlayerIndex, float *fValue, int16_t nScaleType)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    GET_PB(e, p);
    if (nScaleType == SCALE_LOG) *fValue = p->volume <= 0 ? -100.0f : 20.0f * log10f(p->volume / 100.0f);
    else *fValue = p->volume;
    return dj_err(e, ERR_NOERROR);
}
