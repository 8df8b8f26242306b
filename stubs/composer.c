/* Stand-in for the maker's NorbeLor64 engine, written from the callers. Sound composer (SoundComposerMan):
 * items (tones, noise, sliding tones, DTMF, speech, sound files, raw files, memory, other editors) kept per
 * editor with their channel, offset, amplitude, range, loops, stretch, fades and volume slidings, mixed into
 * one sound when the session is composed; the stream-element members keep and hand back what they set. */
#include "sndfx.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <unistd.h>

enum { ITEM_WAVETONE, ITEM_NOISE, ITEM_SLIDING_WAVETONE, ITEM_DTMF, ITEM_TEXT_TO_SPEECH, ITEM_SOUNDFILE };

typedef struct { int id, start, len; float a0, a1; } comp_slide;
typedef struct {
    int id, type, channel, enabled, offset, dur;
    char *name;
    float amp;
    int wave; float freq;                                  /* tone, sliding tone */
    float f0, f1, a0, a1; int logi, fin, fout;             /* sliding tone; fades of DTMF and sliding tone */
    int noise;
    char *dtmf; int tone_ms, sil_ms;
    char *text; int is_file, voice, trim; dj_sound speech;
    dj_sound snd; int downmix, orig_ch, range_start, range_end, loops, stretch_ms; char *temp;
    int has_fade[2], fade_ms[2], fade_curve[2], fade_pts[2][4];
    comp_slide *slides; int nslides, next_slide;
} comp_item;
typedef struct { int prepared, rate, channels, next_id; comp_item **items; int n; } comp_state;

static void item_free(comp_item *it)
{
    free(it->name); free(it->dtmf); free(it->text); free(it->slides);
    snd_free(&it->speech); snd_free(&it->snd);
    if (it->temp) { unlink(it->temp); free(it->temp); }
    free(it);
}
static void clear_items(comp_state *s) { for (int i = 0; i < s->n; i++) item_free(s->items[i]); free(s->items); s->items = NULL; s->n = 0; }
static void comp_state_free(void *p) { clear_items(p); }
static comp_state *cst_of(dj_editor *e) { return editor_part(e, PART_COMPOSER, sizeof(comp_state), comp_state_free); }
static comp_item *item_of(comp_state *s, int id) { for (int i = 0; i < s->n; i++) if (s->items[i]->id == id) return s->items[i]; return NULL; }

#define GET_ITEM(e, s, it, n, id) GET_EDITOR_OR_FAIL(e, n); comp_state *s = cst_of(e); comp_item *it = item_of(s, id); \
    if (!it) return dj_err(e, ERR_SOUNDCOMPOSER_INVALID_ITEM)
#define NEED_TYPE(e, it, t) if ((it)->type != (t)) return dj_err(e, ERR_SOUNDCOMPOSER_INVALID_ITEM)

/* ---------------- rendering ---------------- */

static int render_speech(comp_state *s, comp_item *it)
{
    dj_sound t; int r = gen_speech(&t, s->rate, 1, it->text, it->is_file, it->voice, 1.0f, it->trim);
    if (!r) { snd_free(&it->speech); it->speech = t; }
    return r;
}

/* the item's sound at the session rate: one channel, or the file's channels when not downmixed */
static int render(comp_state *s, comp_item *it, dj_sound *out)
{
    int r;
    switch (it->type) {
    case ITEM_WAVETONE: r = gen_tone(out, s->rate, 1, it->wave, it->freq, 1.0f, it->dur); break;
    case ITEM_NOISE: r = gen_noise(out, s->rate, 1, it->noise, 1.0f, it->dur); break;
    case ITEM_SLIDING_WAVETONE:
        r = gen_sliding(out, s->rate, 1, it->wave, it->f0, it->f1, it->a0, it->a1, it->logi, it->dur);
        if (!r) gen_fade(out, it->fin, it->fout);
        break;
    case ITEM_DTMF: r = gen_dtmf(out, s->rate, 1, it->dtmf, it->tone_ms, it->sil_ms, it->fin, it->fout, 1.0f); break;
    case ITEM_TEXT_TO_SPEECH: r = snd_copy(out, &it->speech); break;
    default: {
        int64_t f0, f1; dj_sound t;
        if ((r = snd_range(&it->snd, it->range_start, it->range_end, &f0, &f1)) || (r = snd_extract(&t, &it->snd, f0, f1))) return r;
        if ((r = snd_convert(&t, s->rate, it->downmix ? 1 : t.channels))) { snd_free(&t); return r; }
        if (it->loops > 1 && t.frames > 0) {
            dj_sound l; if ((r = snd_alloc(&l, t.rate, t.channels, t.frames * it->loops))) { snd_free(&t); return r; }
            for (int k = 0; k < it->loops; k++) memcpy(l.data + k * t.frames * t.channels, t.data, (size_t)(t.frames * t.channels) * sizeof(float));
            snd_free(&t); t = l;
        }
        if (it->stretch_ms > 0 && t.frames > 0) {                  /* sox tempo to the asked duration */
            double cur = (double)t.frames * 1000.0 / t.rate, f = cur / it->stretch_ms;
            char num[32]; long long m = llround(f * 1000000.0);
            snprintf(num, sizeof num, "%lld.%06lld", m / 1000000, m % 1000000);
            const char *fx[] = { "tempo", num, NULL };
            dj_sound st;
            if (f != 1.0 && !(r = fx_sox(&t, &st, fx))) { snd_free(&t); t = st; }
            else if (r) { snd_free(&t); return r; }
            int64_t want = ms_to_frames(t.rate, it->stretch_ms);
            if (t.frames > want) t.frames = want;
        }
        *out = t;
        r = ERR_NOERROR;
    }
    }
    if (r) return r;
    int c = out->channels;
    for (int k = 0; k < 2; k++)                                    /* fades: 0 in, 1 out */
        if (it->has_fade[k]) fx_fade(out, k, ms_to_frames(out->rate, it->fade_ms[k]), it->fade_curve[k], it->fade_pts[k]);
    for (int k = 0; k < it->nslides; k++) {                        /* volume slidings: the end level holds after */
        comp_slide *sl = &it->slides[k];
        int64_t a = ms_to_frames(out->rate, sl->start), n = ms_to_frames(out->rate, sl->len);
        for (int64_t i = a; i < out->frames; i++) {
            float g = i - a >= n ? sl->a1 : sl->a0 + (sl->a1 - sl->a0) * (float)(i - a) / (float)(n ? n : 1);
            for (int ch = 0; ch < c; ch++) out->data[i * c + ch] *= g;
        }
    }
    for (int64_t i = 0; i < out->frames * c; i++) out->data[i] *= it->amp;
    return ERR_NOERROR;
}

static int item_duration(comp_state *s, comp_item *it, int *ms)
{
    switch (it->type) {
    case ITEM_WAVETONE: case ITEM_NOISE: case ITEM_SLIDING_WAVETONE: *ms = it->dur; return ERR_NOERROR;
    case ITEM_DTMF: { int n = (int)strlen(it->dtmf); *ms = n * it->tone_ms + (n > 0 ? n - 1 : 0) * it->sil_ms; return ERR_NOERROR; }
    case ITEM_TEXT_TO_SPEECH: *ms = (int)frames_to_ms(it->speech.rate, it->speech.frames); return ERR_NOERROR;
    default: {
        if (it->stretch_ms > 0) { *ms = it->stretch_ms; return ERR_NOERROR; }
        int64_t f0, f1; int r = snd_range(&it->snd, it->range_start, it->range_end, &f0, &f1);
        if (!r) *ms = (int)frames_to_ms(it->snd.rate, (f1 - f0) * (it->loops > 1 ? it->loops : 1));
        return r;
    }
    }
}

/* ---------------- session ---------------- */

DJ_EXPORT int16_t djSoundComposerEditorSoundPrepare(int16_t nEditor, int32_t nSampleRate, int16_t nChannels)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nSampleRate <= 0 || nChannels < 1 || nChannels > 8) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    comp_state *s = cst_of(e);
    clear_items(s);
    s->prepared = 1; s->rate = nSampleRate; s->channels = nChannels;
    return dj_err(e, ERR_NOERROR);
}

static void composer_perc(dj_editor *e, int perc)
{
    if (e->cb[CB_SOUND_COMPOSER_PERC]) CB(e, CB_SOUND_COMPOSER_PERC, CallbackSoundComposerPerc)((int16_t)perc);
    cb_percentage(e, OPERATION_SOUND_COMPOSER, perc);
}

DJ_EXPORT int16_t djSoundComposerEditorSoundCreate(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    comp_state *s = cst_of(e);
    if (!s->prepared) return dj_err(e, ERR_SOUNDCOMPOSER_NOT_READY);
    int enabled = 0;
    for (int i = 0; i < s->n; i++) enabled += s->items[i]->enabled;
    if (!enabled) return dj_err(e, ERR_SOUNDCOMPOSER_EMPTY);
    composer_perc(e, 0);
    dj_sound *parts = calloc((size_t)s->n, sizeof *parts);
    if (!parts) return dj_err(e, ERR_NOT_ENOUGH_MEMORY);
    int r = ERR_NOERROR, c = s->channels; int64_t len = 0;
    for (int i = 0; i < s->n && !r; i++) {
        comp_item *it = s->items[i];
        if (!it->enabled) continue;
        if (!(r = render(s, it, &parts[i]))) {
            int64_t end = ms_to_frames(s->rate, it->offset) + parts[i].frames;
            if (end > len) len = end;
        }
        composer_perc(e, (i + 1) * 90 / s->n);
    }
    dj_sound out = {0};
    if (!r && !(r = snd_alloc(&out, s->rate, c, len))) {
        out.bits = 16; out.filetype = SOUNDTYPE_WAV;
        for (int i = 0; i < s->n; i++) {
            comp_item *it = s->items[i]; dj_sound *p = &parts[i];
            if (!it->enabled || !p->data) continue;
            int64_t at = ms_to_frames(s->rate, it->offset);
            if (it->channel < 0 && snd_convert(p, s->rate, c)) continue;
            for (int64_t f = 0; f < p->frames; f++)
                for (int k = 0; k < p->channels; k++) {
                    int ch = it->channel < 0 ? k : it->channel + k;
                    if (ch < c) out.data[(at + f) * c + ch] += p->data[f * p->channels + k];
                }
        }
    }
    for (int i = 0; i < s->n; i++) snd_free(&parts[i]);
    free(parts);
    if (!r) { LOCK(e); r = editor_apply_loaded(e, &out, ""); UNLOCK(e); }
    composer_perc(e, 100);
    return (int16_t)dj_err(e, r);
}

DJ_EXPORT int16_t djSoundComposerEditorItemsCountGet(int16_t nEditor, int32_t *nItems)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nItems) *nItems = cst_of(e)->n;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemUniqueIdGet(int16_t nEditor, int32_t nItem, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    comp_state *s = cst_of(e);
    if (nItem < 0 || nItem >= s->n) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    if (nUniqueId) *nUniqueId = s->items[nItem]->id;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemRemove(int16_t nEditor, int32_t nUniqueId)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId);
    int i = 0; while (s->items[i] != it) i++;
    memmove(&s->items[i], &s->items[i + 1], (size_t)(s->n - i - 1) * sizeof *s->items);
    s->n--;
    item_free(it);
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- adding items ---------------- */

/* new item on the session (prepared, valid channel); NULL with *err set otherwise */
static comp_item *new_item(dj_editor *e, int type, const uint16_t *name, int channel, float amp, int offset, int *err)
{
    comp_state *s = cst_of(e);
    *err = !s->prepared ? ERR_SOUNDCOMPOSER_NOT_READY : channel < -1 || channel >= s->channels ? ERR_SOUNDCOMPOSER_INVALID_CHANNEL
         : offset < 0 ? ERR_VALUE_OUT_OF_RANGE : ERR_NOERROR;
    if (*err) return NULL;
    comp_item *it = calloc(1, sizeof *it);
    if (!it) { *err = ERR_NOT_ENOUGH_MEMORY; return NULL; }
    it->type = type; it->name = utf16_to_utf8(name); if (!it->name) it->name = dj_strdup("");
    it->channel = channel; it->amp = amp; it->offset = offset; it->enabled = 1; it->range_end = -1; it->loops = 1; it->voice = -1;
    return it;
}
static int16_t add_item(dj_editor *e, comp_item *it, int err, int32_t *nUniqueId)
{
    if (err) { if (it) item_free(it); return (int16_t)dj_err(e, err); }
    comp_state *s = cst_of(e);
    comp_item **ni = realloc(s->items, (size_t)(s->n + 1) * sizeof *ni);
    if (!ni) { item_free(it); return (int16_t)dj_err(e, ERR_NOT_ENOUGH_MEMORY); }
    s->items = ni; s->items[s->n++] = it;
    it->id = ++s->next_id;
    if (nUniqueId) *nUniqueId = it->id;
    return (int16_t)dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSoundComposerEditorAddTone(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, int16_t nWaveType, float fFrequency, float fAmplitude, int32_t nDurationMs, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    int err; comp_item *it = new_item(e, ITEM_WAVETONE, strFriendlyName, nChannel, fAmplitude, nOffsetMs, &err);
    if (it) { it->wave = nWaveType; it->freq = fFrequency; it->dur = nDurationMs;
              if (nWaveType < 0 || nWaveType > 4 || fFrequency <= 0 || nDurationMs < 0) err = ERR_VALUE_OUT_OF_RANGE; }
    return add_item(e, it, err, nUniqueId);
}

DJ_EXPORT int16_t djSoundComposerEditorAddNoise(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, int16_t nNoiseType, float fReservedForFrequency, float fAmplitude, int32_t nDurationMs, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    int err; comp_item *it = new_item(e, ITEM_NOISE, strFriendlyName, nChannel, fAmplitude, nOffsetMs, &err);
    if (it) { it->noise = nNoiseType; it->dur = nDurationMs; if (nNoiseType < 0 || nNoiseType > 2 || nDurationMs < 0) err = ERR_VALUE_OUT_OF_RANGE; }
    return add_item(e, it, err, nUniqueId);
}

DJ_EXPORT int16_t djSoundComposerEditorAddSlidingTone(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, int16_t nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, int32_t bLogInterpolation, int32_t nDurationMs, int32_t nOffsetMs, int32_t nFadeInMs, int32_t nFadeOutMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    int err; comp_item *it = new_item(e, ITEM_SLIDING_WAVETONE, strFriendlyName, nChannel, 1.0f, nOffsetMs, &err);
    if (it) {
        it->wave = nWaveType; it->f0 = fFrequencyStart; it->f1 = fFrequencyEnd; it->a0 = fAmplitudeStart; it->a1 = fAmplitudeEnd;
        it->logi = bLogInterpolation != 0; it->dur = nDurationMs; it->fin = nFadeInMs; it->fout = nFadeOutMs;
        if (nWaveType < 0 || nWaveType > 3 || fFrequencyStart <= 0 || fFrequencyEnd <= 0 || nDurationMs < 0) err = ERR_VALUE_OUT_OF_RANGE;
    }
    return add_item(e, it, err, nUniqueId);
}

static int check_dtmf(const char *d)
{
    if (!d || !*d) return ERR_VALUE_OUT_OF_RANGE;
    for (; *d; d++) if (!strchr("0123456789*#ABCDabcd", *d)) return ERR_VALUE_OUT_OF_RANGE;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djSoundComposerEditorAddDtmfString(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, const uint16_t *szDtmf, int32_t nToneDurationMs, int32_t nSilenceMs, int32_t nFadeInMs, int32_t nFadeOutMs, float fAmplitude, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    int err; comp_item *it = new_item(e, ITEM_DTMF, strFriendlyName, nChannel, fAmplitude, nOffsetMs, &err);
    if (it) {
        it->dtmf = utf16_to_utf8(szDtmf); it->tone_ms = nToneDurationMs; it->sil_ms = nSilenceMs; it->fin = nFadeInMs; it->fout = nFadeOutMs;
        err = check_dtmf(it->dtmf);
        if (!err && (nToneDurationMs < 0 || nSilenceMs < 0)) err = ERR_VALUE_OUT_OF_RANGE;
    }
    return add_item(e, it, err, nUniqueId);
}

static int16_t add_speech(int16_t nEditor, const uint16_t *name, int16_t ch, const uint16_t *text, int is_file, int32_t voice, float amp, int32_t off, int32_t trim, int32_t *id)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    int err; comp_item *it = new_item(e, ITEM_TEXT_TO_SPEECH, name, ch, amp, off, &err);
    if (it) {
        it->text = utf16_to_utf8(text); it->is_file = is_file; it->voice = voice; it->trim = trim != 0;
        err = render_speech(cst_of(e), it);
    }
    return add_item(e, it, err, id);
}
DJ_EXPORT int16_t djSoundComposerEditorAddSpeechFromString(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, const uint16_t *szTextToSpeech, int32_t nVoice, float fAmplitude, int32_t nOffsetMs, int32_t bRemoveFinalSilence, int32_t *nUniqueId)
{ return add_speech(nEditor, strFriendlyName, nChannel, szTextToSpeech, 0, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, nUniqueId); }
DJ_EXPORT int16_t djSoundComposerEditorAddSpeechFromFile(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, const uint16_t *szPathname, int32_t nVoice, float fAmplitude, int32_t nOffsetMs, int32_t bRemoveFinalSilence, int32_t *nUniqueId)
{ return add_speech(nEditor, strFriendlyName, nChannel, szPathname, 1, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, nUniqueId); }

/* sound file items: the decoded sound is kept by the item */
static int16_t add_sound(dj_editor *e, const uint16_t *name, int16_t ch, int r, dj_sound *snd, int32_t downmix, float amp, int32_t off, int32_t *id)
{
    int err; comp_item *it = new_item(e, ITEM_SOUNDFILE, name, ch, amp, off, &err);
    if (!err && r) err = r;
    if (it && !err) { it->snd = *snd; it->orig_ch = snd->channels; it->downmix = downmix != 0; }
    else if (!r) snd_free(snd);
    return add_item(e, it, err, id);
}
DJ_EXPORT int16_t djSoundComposerEditorAddFileW(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, const uint16_t *szPathname, int32_t bDownMixToMono, float fAmplitude, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *p = utf16_to_utf8(szPathname); dj_sound s = {0};
    int r = snd_load_file(p, &s);
    free(p);
    return add_sound(e, strFriendlyName, nChannel, r, &s, bDownMixToMono, fAmplitude, nOffsetMs, nUniqueId);
}
DJ_EXPORT int16_t djSoundComposerEditorAddFileRawW(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, const uint16_t *szPathname, int16_t nEncodeMode, int32_t bIsBigEndian, int32_t nFrequency, int32_t nChannels, int32_t bDownMixToMono, float fAmplitude, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *p = utf16_to_utf8(szPathname); dj_sound s = {0};
    int r = snd_load_raw_file(p, nEncodeMode, bIsBigEndian, nFrequency, nChannels, &s);
    free(p);
    return add_sound(e, strFriendlyName, nChannel, r, &s, bDownMixToMono, fAmplitude, nOffsetMs, nUniqueId);
}
DJ_EXPORT int16_t djSoundComposerEditorAddMemory(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, const void *pBuffer, int32_t nBufferLen, int32_t bDownMixToMono, float fAmplitude, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_sound s = {0};
    int r = pBuffer && nBufferLen > 0 ? snd_load_memory(pBuffer, nBufferLen, &s) : ERR_INVALID_FILE;
    return add_sound(e, strFriendlyName, nChannel, r, &s, bDownMixToMono, fAmplitude, nOffsetMs, nUniqueId);
}
DJ_EXPORT int16_t djSoundComposerEditorAddMemoryRaw(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, const void *pBuffer, int32_t nBufferLen, int16_t nEncodeMode, int32_t bIsBigEndian, int32_t nFrequency, int32_t nChannels, int32_t bDownMixToMono, float fAmplitude, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_sound s = {0};
    int r = pBuffer && nBufferLen > 0 ? snd_load_raw(pBuffer, nBufferLen, nEncodeMode, bIsBigEndian, nFrequency, nChannels, &s) : ERR_INVALID_FILE;
    return add_sound(e, strFriendlyName, nChannel, r, &s, bDownMixToMono, fAmplitude, nOffsetMs, nUniqueId);
}
/* another editor, by its index or its window handle */
DJ_EXPORT int16_t djSoundComposerEditorAddInstance(int16_t nEditor, const uint16_t *strFriendlyName, int16_t nChannel, int32_t hWndCtrl, int32_t bDownMixToMono, float fAmplitude, int32_t nOffsetMs, int32_t *nUniqueId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_editor *src = hWndCtrl >= -32768 && hWndCtrl <= 32767 ? editor_get((int16_t)hWndCtrl) : NULL;
    if (!src) src = editor_by_hwnd((void *)(intptr_t)hWndCtrl);
    dj_sound s = {0}; int r;
    if (!src) r = ERR_INVALID_PLAYER;
    else { LOCK(src); r = src->loaded ? snd_copy(&s, &src->snd) : ERR_SOUND_NOT_LOADED; UNLOCK(src); }
    return add_sound(e, strFriendlyName, nChannel, r, &s, bDownMixToMono, fAmplitude, nOffsetMs, nUniqueId);
}

/* ---------------- composer item members ---------------- */

DJ_EXPORT int16_t djSoundComposerEditorItemEnable(int16_t nEditor, int32_t nUniqueId, int32_t bEnable)
{ GET_ITEM(e, s, it, nEditor, nUniqueId); it->enabled = bEnable != 0; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundComposerEditorItemIsEnabled(int16_t nEditor, int32_t nUniqueId, int32_t *bEnabled)
{ GET_ITEM(e, s, it, nEditor, nUniqueId); if (bEnabled) *bEnabled = it->enabled; return dj_err(e, ERR_NOERROR); }

DJ_EXPORT int16_t djSoundComposerEditorItemDtmfStringSet(int16_t nEditor, int32_t nUniqueId, const uint16_t *szDtmf, int32_t nWaveToneDurationMs, int32_t nSilenceMs, int32_t nFadeInMs, int32_t nFadeOutMs)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId); NEED_TYPE(e, it, ITEM_DTMF);
    char *d = utf16_to_utf8(szDtmf);
    if (check_dtmf(d) || nWaveToneDurationMs < 0 || nSilenceMs < 0) { free(d); return dj_err(e, ERR_VALUE_OUT_OF_RANGE); }
    free(it->dtmf); it->dtmf = d;
    it->tone_ms = nWaveToneDurationMs; it->sil_ms = nSilenceMs; it->fin = nFadeInMs; it->fout = nFadeOutMs;
    return dj_err(e, ERR_NOERROR);
}

#define FILE_ITEM(e, s, it, n, id) GET_ITEM(e, s, it, n, id); NEED_TYPE(e, it, ITEM_SOUNDFILE)

DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileDownmixToMonoGet(int16_t nEditor, int32_t nUniqueId, int32_t *bDownMixToMono)
{ FILE_ITEM(e, s, it, nEditor, nUniqueId); if (bDownMixToMono) *bDownMixToMono = it->downmix; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileDownmixToMonoSet(int16_t nEditor, int32_t nUniqueId, int32_t bDownMixToMono)
{ FILE_ITEM(e, s, it, nEditor, nUniqueId); it->downmix = bDownMixToMono != 0; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileDurationGet(int16_t nEditor, int32_t nUniqueId, int32_t *nDurationMs)
{ FILE_ITEM(e, s, it, nEditor, nUniqueId); if (nDurationMs) *nDurationMs = (int32_t)frames_to_ms(it->snd.rate, it->snd.frames); return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileOriginalChannelsGet(int16_t nEditor, int32_t nUniqueId, int16_t *nChannels)
{ FILE_ITEM(e, s, it, nEditor, nUniqueId); if (nChannels) *nChannels = (int16_t)it->orig_ch; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileLoadRangeGet(int16_t nEditor, int32_t nUniqueId, int32_t *nStartPositionMs, int32_t *nEndPositionMs)
{
    FILE_ITEM(e, s, it, nEditor, nUniqueId);
    if (nStartPositionMs) *nStartPositionMs = it->range_start;
    if (nEndPositionMs) *nEndPositionMs = it->range_end;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileLoadRangeSet(int16_t nEditor, int32_t nUniqueId, int32_t nStartPositionMs, int32_t nEndPositionMs)
{
    FILE_ITEM(e, s, it, nEditor, nUniqueId);
    int64_t f0, f1; int r = snd_range(&it->snd, nStartPositionMs, nEndPositionMs, &f0, &f1);
    if (!r) { it->range_start = nStartPositionMs; it->range_end = nEndPositionMs; }
    return dj_err(e, r);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileLoopGet(int16_t nEditor, int32_t nUniqueId, int16_t *nLoops)
{ FILE_ITEM(e, s, it, nEditor, nUniqueId); if (nLoops) *nLoops = (int16_t)it->loops; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileLoopSet(int16_t nEditor, int32_t nUniqueId, int16_t nLoops)
{
    FILE_ITEM(e, s, it, nEditor, nUniqueId);
    if (nLoops < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->loops = nLoops;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileStretch(int16_t nEditor, int32_t nUniqueId, int32_t nDurationMs)
{
    FILE_ITEM(e, s, it, nEditor, nUniqueId);
    if (nDurationMs < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->stretch_ms = nDurationMs;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileTempPathGet(int16_t nEditor, int32_t nUniqueId, uint16_t *pBuffer, int32_t lenBuffer)
{
    FILE_ITEM(e, s, it, nEditor, nUniqueId);
    if (!it->temp) {
        dj_encoding enc = { ENCODING_FORMAT_WAV, 0, 0, 0 };
        char *t = dj_temp_path(".wav");
        if (!t || snd_save_file(&it->snd, t, &enc, 16)) { if (t) { unlink(t); free(t); } return dj_err(e, ERR_CANNOT_CREATE_FILE); }
        it->temp = t;
    }
    if ((int64_t)strlen(it->temp) + 1 > lenBuffer) { utf8_to_utf16_buf(it->temp, pBuffer, lenBuffer); return dj_err(e, ERR_STRING_TOO_SHORT); }
    utf8_to_utf16_blank(it->temp, pBuffer, lenBuffer);
    return dj_err(e, ERR_NOERROR);
}

/* fades: nCurveType of enumVolumeCurves; custom Bezier control points in percent of the fade */
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeFadingSet(int16_t nEditor, int32_t nUniqueId, int32_t bFadeIn, int32_t nFadeMs, int16_t nCurveType, int32_t nLeftX, int32_t nLeftY, int32_t nRightX, int32_t nRightY)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId);
    if (nFadeMs < 0 || nCurveType < 0 || nCurveType > 5) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int k = bFadeIn ? 0 : 1;
    it->has_fade[k] = 1; it->fade_ms[k] = nFadeMs; it->fade_curve[k] = nCurveType;
    it->fade_pts[k][0] = nLeftX; it->fade_pts[k][1] = nLeftY; it->fade_pts[k][2] = nRightX; it->fade_pts[k][3] = nRightY;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeFadingGet(int16_t nEditor, int32_t nUniqueId, int32_t bFadeIn, int32_t *nFadeLengthMs, int32_t *nCurveType, int32_t *nLeftX, int32_t *nLeftY, int32_t *nRightX, int32_t *nRightY)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId);
    int k = bFadeIn ? 0 : 1;
    if (!it->has_fade[k]) return dj_err(e, ERR_NOT_FOUND);
    if (nFadeLengthMs) *nFadeLengthMs = it->fade_ms[k];
    if (nCurveType) *nCurveType = it->fade_curve[k];
    if (nLeftX) *nLeftX = it->fade_pts[k][0];
    if (nLeftY) *nLeftY = it->fade_pts[k][1];
    if (nRightX) *nRightX = it->fade_pts[k][2];
    if (nRightY) *nRightY = it->fade_pts[k][3];
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeFadingRemove(int16_t nEditor, int32_t nUniqueId, int32_t bFadeIn)
{ GET_ITEM(e, s, it, nEditor, nUniqueId); it->has_fade[bFadeIn ? 0 : 1] = 0; return dj_err(e, ERR_NOERROR); }

DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeSlidingAdd(int16_t nEditor, int32_t nUniqueId, int32_t nSlideStartPosMs, int32_t nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, int32_t *nVolumeSlidingUniqueId)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId);
    if (nSlideStartPosMs < 0 || nSlideLengthMs < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    comp_slide *ns = realloc(it->slides, (size_t)(it->nslides + 1) * sizeof *ns);
    if (!ns) return dj_err(e, ERR_NOT_ENOUGH_MEMORY);
    it->slides = ns;
    it->slides[it->nslides++] = (comp_slide){ ++it->next_slide, nSlideStartPosMs, nSlideLengthMs, fVolumeAmpltudeStart, fVolumeAmpltudeEnd };
    if (nVolumeSlidingUniqueId) *nVolumeSlidingUniqueId = it->next_slide;
    return dj_err(e, ERR_NOERROR);
}
static int slide_index(comp_item *it, int id) { for (int i = 0; i < it->nslides; i++) if (it->slides[i].id == id) return i; return -1; }
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeSlidingGet(int16_t nEditor, int32_t nUniqueId, int32_t nVolumeSlidingUniqueId, int32_t *nSlideStartPosMs, int32_t *nSlideLengthMs, float *fVolumeAmpltudeStart, float *fVolumeAmpltudeEnd)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId);
    int i = slide_index(it, nVolumeSlidingUniqueId);
    if (i < 0) return dj_err(e, ERR_NOT_FOUND);
    comp_slide *sl = &it->slides[i];
    if (nSlideStartPosMs) *nSlideStartPosMs = sl->start;
    if (nSlideLengthMs) *nSlideLengthMs = sl->len;
    if (fVolumeAmpltudeStart) *fVolumeAmpltudeStart = sl->a0;
    if (fVolumeAmpltudeEnd) *fVolumeAmpltudeEnd = sl->a1;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeSlidingNumGet(int16_t nEditor, int32_t nUniqueId, int32_t *nVolumeSlidingNum)
{ GET_ITEM(e, s, it, nEditor, nUniqueId); if (nVolumeSlidingNum) *nVolumeSlidingNum = it->nslides; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeSlidingRemove(int16_t nEditor, int32_t nUniqueId, int32_t nVolumeSlidingUniqueId)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId);
    int i = slide_index(it, nVolumeSlidingUniqueId);
    if (i < 0) return dj_err(e, ERR_NOT_FOUND);
    memmove(&it->slides[i], &it->slides[i + 1], (size_t)(it->nslides - i - 1) * sizeof *it->slides);
    it->nslides--;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(int16_t nEditor, int32_t nUniqueId, int32_t nIndex, int32_t *nVolumeSlidingUniqueId)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId);
    if (nIndex < 0 || nIndex >= it->nslides) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    if (nVolumeSlidingUniqueId) *nVolumeSlidingUniqueId = it->slides[nIndex].id;
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- stream-element members (editor index + 2000) ---------------- */

DJ_EXPORT int16_t djSoundGeneratorStreamElementTypeGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nType)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); if (nType) *nType = it->type; return dj_err(e, ERR_NOERROR); }

DJ_EXPORT int16_t djSoundGeneratorStreamElementDurationGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nDurationInMs)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId);
    int ms = 0, r = item_duration(s, it, &ms);
    if (!r && nDurationInMs) *nDurationInMs = ms;
    return dj_err(e, r);
}
/* the duration of tones and noise; a sound file is stretched to it */
DJ_EXPORT int16_t djSoundGeneratorStreamElementDurationSet(int16_t nPlayer, int32_t nUniqueId, int32_t nDurationMs)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId);
    if (nDurationMs < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    switch (it->type) {
    case ITEM_WAVETONE: case ITEM_NOISE: case ITEM_SLIDING_WAVETONE: it->dur = nDurationMs; break;
    case ITEM_SOUNDFILE: it->stretch_ms = nDurationMs; break;
    default: return dj_err(e, ERR_SOUNDCOMPOSER_INVALID_ITEM);
    }
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementOffsetGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nOffsetInMs)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); if (nOffsetInMs) *nOffsetInMs = it->offset; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementOffsetSet(int16_t nPlayer, int32_t nUniqueId, int32_t nOffsetMs)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId);
    if (nOffsetMs < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->offset = nOffsetMs;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamChannelAmplitudeGet(int16_t nPlayer, int32_t nUniqueId, float *fAmplitude)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); if (fAmplitude) *fAmplitude = it->amp; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamChannelAmplitudeSet(int16_t nPlayer, int32_t nUniqueId, float fAmplitude)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); it->amp = fAmplitude; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamChannelFrequencyGet(int16_t nPlayer, int32_t nUniqueId, float *fFrequency)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_WAVETONE); if (fFrequency) *fFrequency = it->freq; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamChannelFrequencySet(int16_t nPlayer, int32_t nUniqueId, float fFrequency)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_WAVETONE);
    if (fFrequency <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->freq = fFrequency;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementChannelGet(int16_t nPlayer, int32_t nUniqueId, int16_t *nChannel)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); if (nChannel) *nChannel = (int16_t)it->channel; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementChannelSet(int16_t nPlayer, int32_t nUniqueId, int16_t nChannel)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId);
    if (nChannel < -1 || nChannel >= s->channels) return dj_err(e, ERR_SOUNDCOMPOSER_INVALID_CHANNEL);
    it->channel = nChannel;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementFriendlyNameGet(int16_t nPlayer, int32_t nUniqueId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId);
    if (!lenBuffer) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    *lenBuffer = utf8_to_utf16_blank(it->name, pBuffer, *lenBuffer);
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementFriendlyNameSet(int16_t nPlayer, int32_t nUniqueId, const uint16_t *strFriendlyName)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId);
    char *n = utf16_to_utf8(strFriendlyName);
    free(it->name); it->name = n ? n : dj_strdup("");
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementToneTypeGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nType)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_WAVETONE); if (nType) *nType = it->wave; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementToneTypeSet(int16_t nPlayer, int32_t nUniqueId, int16_t nType)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_WAVETONE);
    if (nType < 0 || nType > 4) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->wave = nType;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementSlidingToneTypeGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nType)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_SLIDING_WAVETONE); if (nType) *nType = it->wave; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementSlidingToneTypeSet(int16_t nPlayer, int32_t nUniqueId, int16_t nType)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_SLIDING_WAVETONE);
    if (nType < 0 || nType > 3) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->wave = nType;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementSlidingToneLimitsGet(int16_t nPlayer, int32_t nUniqueId, float *fFreqStart, float *fFreqEnd, float *fAmplitudeStart, float *fAmplitudeEnd)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_SLIDING_WAVETONE);
    if (fFreqStart) *fFreqStart = it->f0;
    if (fFreqEnd) *fFreqEnd = it->f1;
    if (fAmplitudeStart) *fAmplitudeStart = it->a0;
    if (fAmplitudeEnd) *fAmplitudeEnd = it->a1;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementSlidingToneLimitsSet(int16_t nPlayer, int32_t nUniqueId, float fFreqStart, float fFreqEnd, float fAmplitudeStart, float fAmplitudeEnd)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_SLIDING_WAVETONE);
    if (fFreqStart <= 0 || fFreqEnd <= 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->f0 = fFreqStart; it->f1 = fFreqEnd; it->a0 = fAmplitudeStart; it->a1 = fAmplitudeEnd;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementNoiseTypeGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nType)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_NOISE); if (nType) *nType = it->noise; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementNoiseTypeSet(int16_t nPlayer, int32_t nUniqueId, int16_t nType)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_NOISE);
    if (nType < 0 || nType > 2) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    it->noise = nType;
    return dj_err(e, ERR_NOERROR);
}
/* string lengths include the terminating NUL the caller's buffer needs */
DJ_EXPORT int16_t djSoundGeneratorStreamElementDtmfStringGetLength(int16_t nPlayer, int32_t nUniqueId, int32_t *nLength)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_DTMF); if (nLength) *nLength = (int32_t)strlen(it->dtmf) + 1; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementDtmfStringGet(int16_t nPlayer, int32_t nUniqueId, uint16_t *pBuffer, int32_t lenBuffer, int32_t *nToneDurationMs, int32_t *nSilenceMs, int32_t *nFadeInMs, int32_t *nFadeOutMs)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_DTMF);
    utf8_to_utf16_blank(it->dtmf, pBuffer, lenBuffer);
    if (nToneDurationMs) *nToneDurationMs = it->tone_ms;
    if (nSilenceMs) *nSilenceMs = it->sil_ms;
    if (nFadeInMs) *nFadeInMs = it->fin;
    if (nFadeOutMs) *nFadeOutMs = it->fout;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementSpeechTextGetLength(int16_t nPlayer, int32_t nUniqueId, int32_t *nLength)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_TEXT_TO_SPEECH);
    if (nLength) *nLength = (int32_t)utf8_to_utf16_buf(it->text ? it->text : "", NULL, 0) + 1;
    return dj_err(e, ERR_NOERROR);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementSpeechTextGet(int16_t nPlayer, int32_t nUniqueId, int32_t *bIsFile, uint16_t *pBuffer, int32_t *lenBuffer)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_TEXT_TO_SPEECH);
    if (bIsFile) *bIsFile = it->is_file;
    if (lenBuffer) *lenBuffer = utf8_to_utf16_blank(it->text ? it->text : "", pBuffer, *lenBuffer);
    return dj_err(e, ERR_NOERROR);
}
static int16_t speech_set(int16_t nPlayer, int32_t nUniqueId, const uint16_t *text, int is_file)
{
    GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_TEXT_TO_SPEECH);
    char *old = it->text; int old_file = it->is_file;
    it->text = utf16_to_utf8(text); it->is_file = is_file;
    int r = render_speech(s, it);
    if (r) { free(it->text); it->text = old; it->is_file = old_file; } else free(old);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT int16_t djSoundGeneratorStreamElementSpeechStringSet(int16_t nPlayer, int32_t nUniqueId, const uint16_t *szTextToSpeech) { return speech_set(nPlayer, nUniqueId, szTextToSpeech, 0); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementSpeechFileSet(int16_t nPlayer, int32_t nUniqueId, const uint16_t *szPathname) { return speech_set(nPlayer, nUniqueId, szPathname, 1); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementSpeechVoiceGet(int16_t nPlayer, int32_t nUniqueId, int32_t *nVoice)
{ GET_ITEM(e, s, it, nPlayer, nUniqueId); NEED_TYPE(e, it, ITEM_TEXT_TO_SPEECH); if (nVoice) *nVoice = it->voice; return dj_err(e, ERR_NOERROR); }
DJ_EXPORT int16_t djSoundGeneratorStreamElementSpeechVoiceSet(int16_t nEditor, int32_t nUniqueId, int32_t nVoice)
{
    GET_ITEM(e, s, it, nEditor, nUniqueId); NEED_TYPE(e, it, ITEM_TEXT_TO_SPEECH);
    int old = it->voice; it->voice = nVoice;
    int r = render_speech(s, it);
    if (r) it->voice = old;
    return (int16_t)dj_err(e, r);
}
