/* Stand-in for the maker's NorbeLor64 engine, written from the callers. Sound generator (SoundGeneratorMan):
 * wave tones, noise, DTMF strings, sliding and composite tones computed at the rate and channels asked for,
 * speech through espeak-ng and its voices (SpeechVoicesNumGet / SpeechVoiceAttributeGet); the generated sound
 * lands in the editor following its loading mode (editor_apply_loaded). */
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

enum { WAVE_SINE, WAVE_SQUARE, WAVE_SAWTOOTH, WAVE_SAWTOOTH_NEGATIVE, WAVE_TRIANGLE };
enum { SLIDING_SINE, SLIDING_SQUARE, SLIDING_SAWTOOTH, SLIDING_SQUARE_NO_ALIAS };
enum { NOISE_WHITE, NOISE_PINK, NOISE_BROWN };
enum { VOICE_ATTR_NAME, VOICE_ATTR_AGE, VOICE_ATTR_GENDER, VOICE_ATTR_LANGUAGE, VOICE_ATTR_VENDOR, VOICE_ATTR_VERSION };

/* ---------------- waves ---------------- */

float gen_wave(int type, double phase)
{
    phase -= floor(phase);
    switch (type) {
    case WAVE_SQUARE: return phase < 0.5 ? 1.0f : -1.0f;
    case WAVE_SAWTOOTH: return (float)(2.0 * phase - 1.0);
    case WAVE_SAWTOOTH_NEGATIVE: return (float)(1.0 - 2.0 * phase);
    case WAVE_TRIANGLE: return (float)(phase < 0.5 ? 4.0 * phase - 1.0 : 3.0 - 4.0 * phase);
    default: return (float)sin(2.0 * M_PI * phase);
    }
}

static int check_format(int rate, int ch, int dur_ms) { return rate <= 0 || ch < 1 || ch > 8 || dur_ms < 0 ? ERR_VALUE_OUT_OF_RANGE : ERR_NOERROR; }

static int alloc_gen(dj_sound *out, int rate, int ch, int dur_ms)
{
    int r = snd_alloc(out, rate, ch, ms_to_frames(rate, dur_ms));
    if (!r) { out->bits = 16; out->filetype = SOUNDTYPE_WAV; }
    return r;
}

int gen_tone(dj_sound *out, int rate, int ch, int type, float freq, float amp, int dur_ms)
{
    int r = check_format(rate, ch, dur_ms);
    if (r || freq <= 0 || type < WAVE_SINE || type > WAVE_TRIANGLE) return r ? r : ERR_VALUE_OUT_OF_RANGE;
    if ((r = alloc_gen(out, rate, ch, dur_ms))) return r;
    for (int64_t i = 0; i < out->frames; i++) {
        float v = amp * gen_wave(type, (double)i * freq / rate);
        for (int c = 0; c < ch; c++) out->data[i * ch + c] = v;
    }
    return ERR_NOERROR;
}

int gen_noise(dj_sound *out, int rate, int ch, int type, float amp, int dur_ms)
{
    int r = check_format(rate, ch, dur_ms);
    if (r || type < NOISE_WHITE || type > NOISE_BROWN) return r ? r : ERR_VALUE_OUT_OF_RANGE;
    if ((r = alloc_gen(out, rate, ch, dur_ms))) return r;
    uint32_t seed = 22222u;
    for (int c = 0; c < ch; c++) {
        double b0 = 0, b1 = 0, b2 = 0, b3 = 0, b4 = 0, b5 = 0, b6 = 0, br = 0;
        for (int64_t i = 0; i < out->frames; i++) {
            seed = seed * 1664525u + 1013904223u;
            double w = (double)(seed >> 8) / (double)(1u << 24) * 2.0 - 1.0, v;
            if (type == NOISE_PINK) {                           /* Paul Kellet's filter */
                b0 = 0.99886 * b0 + w * 0.0555179; b1 = 0.99332 * b1 + w * 0.0750759; b2 = 0.96900 * b2 + w * 0.1538520;
                b3 = 0.86650 * b3 + w * 0.3104856; b4 = 0.55000 * b4 + w * 0.5329522; b5 = -0.7616 * b5 - w * 0.0168980;
                v = (b0 + b1 + b2 + b3 + b4 + b5 + b6 + w * 0.5362) * 0.11; b6 = w * 0.115926;
            } else if (type == NOISE_BROWN) {
                br = (br + 0.02 * w) / 1.02; v = br * 3.5;
            } else v = w;
            out->data[i * ch + c] = (float)(amp * (v > 1 ? 1 : v < -1 ? -1 : v));
        }
    }
    return ERR_NOERROR;
}

void gen_fade(dj_sound *s, int fin_ms, int fout_ms)
{
    static const int32_t linear[4];
    fx_fade(s, 0, fin_ms > 0 ? ms_to_frames(s->rate, fin_ms) : 0, 0, linear);
    fx_fade(s, 1, fout_ms > 0 ? ms_to_frames(s->rate, fout_ms) : 0, 0, linear);
}

static int dtmf_freqs(char d, float *lo, float *hi)
{
    static const char keys[] = "123A456B789C*0#D";
    static const float rows[4] = { 697, 770, 852, 941 }, cols[4] = { 1209, 1336, 1477, 1633 };
    if (d >= 'a' && d <= 'd') d = (char)(d - 'a' + 'A');
    const char *p = strchr(keys, d);
    if (!d || !p) return 0;
    *lo = rows[(p - keys) / 4]; *hi = cols[(p - keys) % 4];
    return 1;
}

int gen_dtmf(dj_sound *out, int rate, int ch, const char *dtmf, int tone_ms, int sil_ms, int fin_ms, int fout_ms, float amp)
{
    int r = check_format(rate, ch, tone_ms);
    float lo, hi;
    if (!r && (!dtmf || !*dtmf || sil_ms < 0)) r = ERR_VALUE_OUT_OF_RANGE;
    for (const char *p = dtmf; !r && *p; p++) if (!dtmf_freqs(*p, &lo, &hi)) r = ERR_VALUE_OUT_OF_RANGE;
    if (r) return r;
    int n = (int)strlen(dtmf);
    int64_t tf = ms_to_frames(rate, tone_ms), sf = ms_to_frames(rate, sil_ms);
    if ((r = snd_alloc(out, rate, ch, n * tf + (n - 1) * sf))) return r;
    out->bits = 16; out->filetype = SOUNDTYPE_WAV;
    for (int k = 0; k < n; k++) {
        dtmf_freqs(dtmf[k], &lo, &hi);
        dj_sound t; if ((r = snd_alloc(&t, rate, 1, tf))) { snd_free(out); return r; }
        for (int64_t i = 0; i < tf; i++) t.data[i] = amp * 0.5f * (float)(sin(2 * M_PI * lo * i / rate) + sin(2 * M_PI * hi * i / rate));
        gen_fade(&t, fin_ms, fout_ms);
        int64_t at = k * (tf + sf);
        for (int64_t i = 0; i < tf; i++) for (int c = 0; c < ch; c++) out->data[(at + i) * ch + c] = t.data[i];
        snd_free(&t);
    }
    return ERR_NOERROR;
}

int gen_sliding(dj_sound *out, int rate, int ch, int type, float f0, float f1, float a0, float a1, int logi, int dur_ms)
{
    int r = check_format(rate, ch, dur_ms);
    if (r || f0 <= 0 || f1 <= 0 || type < SLIDING_SINE || type > SLIDING_SQUARE_NO_ALIAS) return r ? r : ERR_VALUE_OUT_OF_RANGE;
    if ((r = alloc_gen(out, rate, ch, dur_ms))) return r;
    double ph = 0;
    for (int64_t i = 0; i < out->frames; i++) {
        double t = out->frames > 1 ? (double)i / (double)(out->frames - 1) : 0;
        double f = logi ? f0 * pow((double)f1 / f0, t) : f0 + (f1 - f0) * t, a = a0 + (a1 - a0) * t, v;
        if (type == SLIDING_SQUARE_NO_ALIAS) {
            v = 0;
            for (int k = 1; k * f < rate / 2.0; k += 2) v += 4.0 / (M_PI * k) * sin(2 * M_PI * k * ph);
        } else v = gen_wave(type == SLIDING_SQUARE ? WAVE_SQUARE : type == SLIDING_SAWTOOTH ? WAVE_SAWTOOTH : WAVE_SINE, ph);
        for (int c = 0; c < ch; c++) out->data[i * ch + c] = (float)(a * v);
        ph += f / rate; ph -= floor(ph);
    }
    return ERR_NOERROR;
}

/* ---------------- speech (espeak-ng) ---------------- */

typedef struct { char lang[64], name[96], age[16], gender[16]; } voice_info;
static voice_info *g_voices; static int g_nvoices = -1; static char g_espeak_version[64];
static pthread_mutex_t g_voice_lock = PTHREAD_MUTEX_INITIALIZER;

/* runs argv, returns its standard output (malloc'd) or NULL */
static char *capture(const char *const *argv)
{
    char *tmp = dj_temp_path(".txt"), *b = NULL;
    if (!tmp) return NULL;
    FILE *f = prog_run(argv, tmp) == 0 ? fopen(tmp, "rb") : NULL;
    if (f) {
        fseek(f, 0, SEEK_END); long n = ftell(f); fseek(f, 0, SEEK_SET);
        b = n >= 0 ? malloc((size_t)n + 1) : NULL;
        if (b) b[fread(b, 1, (size_t)n, f)] = 0;
        fclose(f);
    }
    unlink(tmp); free(tmp);
    return b;
}

/* `espeak-ng --voices`: Pty Language Age/Gender VoiceName File Other-languages */
static int load_voices(void)
{
    pthread_mutex_lock(&g_voice_lock);
    if (g_nvoices < 0) {
        const char *argv[] = { "espeak-ng", "--voices", NULL };
        char *out = capture(argv);
        if (out) {
            g_nvoices = 0;
            char *save = NULL;
            for (char *line = strtok_r(out, "\n", &save); line; line = strtok_r(NULL, "\n", &save)) {
                char pty[16], lang[64], ag[32], name[96];
                if (sscanf(line, "%15s %63s %31s %95s", pty, lang, ag, name) != 4 || !strcmp(pty, "Pty")) continue;
                voice_info *nv = realloc(g_voices, (size_t)(g_nvoices + 1) * sizeof *nv);
                if (!nv) break;
                g_voices = nv;
                voice_info *v = &g_voices[g_nvoices++];
                memset(v, 0, sizeof *v);
                snprintf(v->lang, sizeof v->lang, "%s", lang);
                snprintf(v->name, sizeof v->name, "%s", name);
                for (char *p = v->name; *p; p++) if (*p == '_') *p = ' ';
                char *sl = strchr(ag, '/');
                if (sl) { *sl = 0; snprintf(v->age, sizeof v->age, "%.15s", strcmp(ag, "--") ? ag : "");
                          snprintf(v->gender, sizeof v->gender, "%s", sl[1] == 'M' ? "Male" : sl[1] == 'F' ? "Female" : ""); }
            }
            free(out);
            const char *av[] = { "espeak-ng", "--version", NULL };
            char *ver = capture(av);
            if (ver) {
                char *p = strchr(ver, ':');
                if (p) { while (*++p == ' ') {} sscanf(p, "%63s", g_espeak_version); }
                free(ver);
            }
        }
    }
    int n = g_nvoices;
    pthread_mutex_unlock(&g_voice_lock);
    return n;
}

DJ_EXPORT int16_t djSapiVoicesGetNum(int32_t *nVoices)
{
    int n = load_voices();
    if (n < 0) return (int16_t)dj_err(NULL, ERR_SAPI_VOICE_CANNOT_ENUM);
    if (nVoices) *nVoices = n;
    return (int16_t)dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djSapiVoiceGetAttribute(int32_t nVoice, int16_t nAttribute, uint16_t *pBuffer, int32_t *lenBuffer)
{
    int n = load_voices();
    if (n < 0) return (int16_t)dj_err(NULL, ERR_SAPI_VOICE_CANNOT_ENUM);
    if (nVoice < 0 || nVoice >= n || nAttribute < VOICE_ATTR_NAME || nAttribute > VOICE_ATTR_VERSION || !lenBuffer)
        return (int16_t)dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    voice_info *v = &g_voices[nVoice];
    const char *s = nAttribute == VOICE_ATTR_NAME ? v->name : nAttribute == VOICE_ATTR_AGE ? v->age : nAttribute == VOICE_ATTR_GENDER ? v->gender
                  : nAttribute == VOICE_ATTR_LANGUAGE ? v->lang : nAttribute == VOICE_ATTR_VENDOR ? "eSpeak NG" : g_espeak_version;
    *lenBuffer = utf8_to_utf16_buf(s, pBuffer, *lenBuffer);
    return (int16_t)dj_err(NULL, ERR_NOERROR);
}

/* nVoice: index in the voice list, negative = espeak-ng's default voice */
int gen_speech(dj_sound *out, int rate, int ch, const char *text, int is_file, int voice, float amp, int trim_end)
{
    int r = check_format(rate, ch, 0);
    if (r) return r;
    if (!text) return is_file ? ERR_INVALID_FILE : ERR_VALUE_OUT_OF_RANGE;
    const char *vname = NULL;
    if (voice >= 0) {
        if (voice >= load_voices()) return ERR_SAPI_VOICE_CANNOT_SET;
        vname = g_voices[voice].lang;
    }
    char *txt = NULL, *wav = dj_temp_path(".wav");
    if (!wav) return ERR_CANNOT_CREATE_FILE;
    struct stat st;
    if (is_file) { if (stat(text, &st) != 0 || !S_ISREG(st.st_mode)) { free(wav); return ERR_INVALID_FILE; } }
    else {                                      /* the text goes through a file: no option parsing of user text */
        txt = dj_temp_path(".txt");
        FILE *f = txt ? fopen(txt, "w") : NULL;
        if (!f) { free(txt); free(wav); return ERR_CANNOT_CREATE_FILE; }
        fputs(text, f); fclose(f);
    }
    const char *argv[10]; int n = 0;
    argv[n++] = "espeak-ng"; argv[n++] = "-w"; argv[n++] = wav;
    if (vname) { argv[n++] = "-v"; argv[n++] = vname; }
    argv[n++] = "-f"; argv[n++] = is_file ? text : txt; argv[n] = NULL;
    int x = prog_run(argv, NULL);
    r = x == -1 ? ERR_NOT_SUPPORTED : x ? ERR_SAPI_VOICE_CANNOT_SPEAK : snd_load_file(wav, out);
    if (x == 0 && r) r = ERR_SAPI_VOICE_CANNOT_SPEAK;
    unlink(wav); free(wav);
    if (txt) { unlink(txt); free(txt); }
    if (r) return r;
    if ((r = snd_convert(out, rate, ch))) { snd_free(out); return r; }
    for (int64_t i = 0; i < out->frames * ch; i++) out->data[i] *= amp;
    if (trim_end) {
        int64_t e = out->frames;
        while (e > 0 && snd_is_silent(out, e - 1, 0.001f)) e--;
        out->frames = e;
    }
    out->bits = 16; out->filetype = SOUNDTYPE_WAV;
    return ERR_NOERROR;
}

/* ---------------- entry points ---------------- */

static int16_t land(dj_editor *e, int r, dj_sound *s)
{
    if (!r) { LOCK(e); r = editor_apply_loaded(e, s, ""); UNLOCK(e); }
    return (int16_t)dj_err(e, r);
}

DJ_EXPORT int16_t djSoundGeneratorEditorCreateTone(int16_t nEditor, int16_t nWaveType, int32_t nSampleRate, int16_t nChannels, float fFrequency, float fAmplitude, int32_t nDurationMs, int32_t nFadeInMs, int32_t nFadeOutMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_sound s; int r = gen_tone(&s, nSampleRate, nChannels, nWaveType, fFrequency, fAmplitude, nDurationMs);
    if (!r) gen_fade(&s, nFadeInMs, nFadeOutMs);
    return land(e, r, &s);
}

DJ_EXPORT int16_t djSoundGeneratorEditorCreateNoise(int16_t nEditor, int16_t nNoiseType, int32_t nSampleRate, int16_t nChannels, float fReservedForFrequency, float fAmplitude, int32_t nDurationMs, int32_t nFadeInMs, int32_t nFadeOutMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_sound s; int r = gen_noise(&s, nSampleRate, nChannels, nNoiseType, fAmplitude, nDurationMs);
    if (!r) gen_fade(&s, nFadeInMs, nFadeOutMs);
    return land(e, r, &s);
}

DJ_EXPORT int16_t djSoundGeneratorEditorCreateDtmfString(int16_t nEditor, const uint16_t *szDtmf, int32_t nSampleRate, int16_t nChannels, int32_t nToneDurationMs, int32_t nSilenceMs, int32_t nFadeInMs, int32_t nFadeOutMs, float fAmplitude)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *d = utf16_to_utf8(szDtmf);
    dj_sound s; int r = gen_dtmf(&s, nSampleRate, nChannels, d, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude);
    free(d);
    return land(e, r, &s);
}

DJ_EXPORT int16_t djSoundGeneratorEditorCreateSlidingTone(int16_t nEditor, int16_t nWaveType, int32_t nSampleRate, int16_t nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, int32_t bLogInterpolation, int32_t nDurationMs, int32_t nFadeInMs, int32_t nFadeOutMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_sound s; int r = gen_sliding(&s, nSampleRate, nChannels, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs);
    if (!r) gen_fade(&s, nFadeInMs, nFadeOutMs);
    return land(e, r, &s);
}

DJ_EXPORT int16_t djSoundGeneratorEditorCreateSpeechFromString(int16_t nEditor, int32_t nSampleRate, int16_t nChannels, const uint16_t *szTextToSpeech, int32_t nVoice, float fAmplitude, int32_t bRemoveFinalSilence)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *t = utf16_to_utf8(szTextToSpeech);
    dj_sound s; int r = gen_speech(&s, nSampleRate, nChannels, t, 0, nVoice, fAmplitude, bRemoveFinalSilence);
    free(t);
    return land(e, r, &s);
}

DJ_EXPORT int16_t djSoundGeneratorEditorCreateSpeechFromFile(int16_t nEditor, int32_t nSampleRate, int16_t nChannels, const uint16_t *szPathname, int32_t nVoice, float fAmplitude, int32_t bRemoveFinalSilence)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *t = utf16_to_utf8(szPathname);
    dj_sound s; int r = gen_speech(&s, nSampleRate, nChannels, t, 1, nVoice, fAmplitude, bRemoveFinalSilence);
    free(t);
    return land(e, r, &s);
}

/* ---- composite tone: prepared, filled with tones at offsets, then generated ---- */

typedef struct { int type; float freq, amp; int dur, offset, channel; } comp_tone;
typedef struct { int prepared, rate, channels; comp_tone *tones; int n; } gen_state;
static void gen_state_free(void *p) { gen_state *g = p; free(g->tones); }
static gen_state *gst_of(dj_editor *e) { return editor_part(e, PART_GENERATOR, sizeof(gen_state), gen_state_free); }

DJ_EXPORT int16_t djSoundGeneratorEditorCompositeTonePrepare(int16_t nEditor, int32_t nSampleRate, int16_t nChannels)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (check_format(nSampleRate, nChannels, 0)) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    gen_state *g = gst_of(e);
    free(g->tones); g->tones = NULL; g->n = 0;
    g->prepared = 1; g->rate = nSampleRate; g->channels = nChannels;
    return dj_err(e, ERR_NOERROR);
}

/* nChannel: the channel index, -1 = every channel */
DJ_EXPORT int16_t djSoundGeneratorEditorCompositeToneAddNewTone(int16_t nEditor, int16_t nWaveType, float fFrequency, float fAmplitude, int32_t nDurationMs, int32_t nOffsetMs, int16_t nChannel)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    gen_state *g = gst_of(e);
    if (!g->prepared) return dj_err(e, ERR_NOT_INITIALIZED);
    if (nWaveType < WAVE_SINE || nWaveType > WAVE_TRIANGLE || fFrequency <= 0 || nDurationMs <= 0 || nOffsetMs < 0
        || nChannel < -1 || nChannel >= g->channels) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    comp_tone *nt = realloc(g->tones, (size_t)(g->n + 1) * sizeof *nt);
    if (!nt) return dj_err(e, ERR_NOT_ENOUGH_MEMORY);
    g->tones = nt;
    g->tones[g->n++] = (comp_tone){ nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, nChannel };
    return dj_err(e, ERR_NOERROR);
}

DJ_EXPORT int16_t djSoundGeneratorEditorCompositeToneGenerate(int16_t nEditor, int32_t nFadeInMs, int32_t nFadeOutMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    gen_state *g = gst_of(e);
    if (!g->prepared) return dj_err(e, ERR_NOT_INITIALIZED);
    if (!g->n) return dj_err(e, ERR_SOUNDGEN_CHANNEL_EMPTY);
    int64_t len = 0;
    for (int i = 0; i < g->n; i++) { int64_t end = ms_to_frames(g->rate, g->tones[i].offset) + ms_to_frames(g->rate, g->tones[i].dur); if (end > len) len = end; }
    dj_sound s; int r = snd_alloc(&s, g->rate, g->channels, len), c = g->channels;
    if (r) return dj_err(e, r);
    s.bits = 16; s.filetype = SOUNDTYPE_WAV;
    for (int i = 0; i < g->n; i++) {
        comp_tone *t = &g->tones[i];
        int64_t at = ms_to_frames(g->rate, t->offset), n = ms_to_frames(g->rate, t->dur);
        for (int64_t k = 0; k < n; k++) {
            float v = t->amp * gen_wave(t->type, (double)k * t->freq / g->rate);
            for (int ch = 0; ch < c; ch++) if (t->channel < 0 || t->channel == ch) s.data[(at + k) * c + ch] += v;
        }
    }
    gen_fade(&s, nFadeInMs, nFadeOutMs);
    return land(e, ERR_NOERROR, &s);
}
