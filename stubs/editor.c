/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * editor.c: init, the sound held by each editor (loading in every way, properties, loading
 * modes), edits, undo, clipboard, raw audio pushed from outside, export. */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <math.h>
#include <unistd.h>
#include <sys/stat.h>
#include "engine.h"

int g_undo_enabled = 1;
int g_float_quality = 0;
extern char *g_temp_folder;

/* ---------------- init / versions ---------------- */

DJ_EXPORT int32_t djEditorDotNetInit(const uint16_t *szInitString) { (void)szInitString; return 1; }
DJ_EXPORT int32_t djResetEngineDotNet(const uint16_t *szInitString) { (void)szInitString; return 1; }
DJ_EXPORT void djInitWithoutOutputs(int32_t hWndParent, int32_t hWndCtrl) { (void)hWndParent; (void)hWndCtrl; }
int g_driver_type;   /* enumDriverTypes of the outputs; read by playback.c */
DJ_EXPORT int16_t djInitDriverType(int16_t nDriverType)
{
    if ((nDriverType < 0 || nDriverType > 2) && nDriverType != DRIVER_TYPE_WASAPI) return dj_err(NULL, ERR_INVALID_DRIVER_TYPE);
    g_driver_type = nDriverType;
    return ERR_NOERROR;
}
DJ_EXPORT int16_t djGetDirectSoundVersion(int16_t nRecorderIndex) { (void)nRecorderIndex; return 0; }   /* no DirectSound here */
DJ_EXPORT int32_t djIsWmaAvailable(void) { return ffmpeg_available(); }
DJ_EXPORT void djConsoleWait(int32_t nWaitTimeMs) { if (nWaitTimeMs > 0) usleep((useconds_t)nWaitTimeMs * 1000); }

#define ENGINE_VERSION "1.0.0.0 (NorbeLor64 stand-in, libsndfile)"
DJ_EXPORT int16_t djGetVersionDotNet(uint16_t *bufTmp, uint32_t lenBuffer)
{
    utf8_to_utf16_buf(ENGINE_VERSION, bufTmp, lenBuffer);
    return ERR_NOERROR;
}

DJ_EXPORT void djEditorUndoEnable(int32_t bEnable) { g_undo_enabled = bEnable != 0; }
DJ_EXPORT int32_t djEnableFloatingPointQuality(int32_t bEnable) { int o = g_float_quality; g_float_quality = bEnable != 0; return o; }
DJ_EXPORT void djEnableInternalEncoders(int32_t bEnable) { (void)bEnable; }

DJ_EXPORT int16_t djSetFolderForTempFiles(const uint16_t *strPath)
{
    char *p = utf16_to_utf8(strPath);
    struct stat st;
    if (p && *p && (stat(p, &st) != 0 || !S_ISDIR(st.st_mode))) { free(p); return dj_err(NULL, ERR_INVALID_FILE); }
    free(g_temp_folder); g_temp_folder = p;
    return ERR_NOERROR;
}

/* ---------------- helpers ---------------- */

void editor_clear_sound(dj_editor *e)
{
    snd_free(&e->snd); e->loaded = 0;
    free(e->pathname); e->pathname = NULL;
}

void editor_save_undo(dj_editor *e)
{
    snd_free(&e->undo); e->undo_avail = 0;
    if (!g_undo_enabled || !e->loaded) return;
    if (snd_copy(&e->undo, &e->snd) == ERR_NOERROR) e->undo_avail = 1;
}

static float vol_factor(float v, int scale)
{
    if (scale == SCALE_LOG) return powf(10.0f, v / 20.0f);   /* dB */
    return v / 100.0f;                                         /* linear, percentage: 100 = unchanged */
}

/* Puts a freshly decoded sound into the editor following the loading mode, range and positions. */
int editor_apply_loaded(dj_editor *e, dj_sound *ld, const char *path)
{
    int r = ERR_NOERROR;
    if (e->load_start_ms > 0 || e->load_end_ms >= 0) {           /* loading range (one shot) */
        int64_t f0, f1;
        if ((r = snd_range(ld, e->load_start_ms, e->load_end_ms, &f0, &f1))) { snd_free(ld); return r; }
        dj_sound t; if ((r = snd_extract(&t, ld, f0, f1))) { snd_free(ld); return r; }
        snd_free(ld); *ld = t;
        e->load_start_ms = 0; e->load_end_ms = -1;
    }
    if ((r = snd_downmix(ld, e->multichan_mode))) { snd_free(ld); return r; }
    if (!e->loaded || e->loading_mode == LOAD_MODE_NEW) {
        editor_save_undo(e);
        snd_free(&e->snd);
        e->snd = *ld; e->loaded = 1;
        free(e->pathname); e->pathname = dj_strdup(path ? path : "");
        return ERR_NOERROR;
    }
    editor_save_undo(e);
    dj_sound *s = &e->snd;
    if ((r = snd_convert(ld, s->rate, s->channels))) { snd_free(ld); return r; }
    int c = s->channels;
    switch (e->loading_mode) {
    case LOAD_MODE_APPEND: r = snd_insert(s, s->frames, ld); break;
    case LOAD_MODE_INSERT: {
        int64_t at = ms_to_frames(s->rate, e->insert_pos_ms < 0 ? 0 : e->insert_pos_ms);
        if (at > s->frames) { r = ERR_INVALID_DEST_POS; break; }
        r = snd_insert(s, at, ld); break;
    }
    case LOAD_MODE_OVERWRITE: {
        int64_t a = ms_to_frames(s->rate, e->ovw_start_ms < 0 ? 0 : e->ovw_start_ms);
        int64_t b = e->ovw_end_ms < 0 ? a + ld->frames : ms_to_frames(s->rate, e->ovw_end_ms);
        if (a > s->frames || b < a) { r = ERR_INVALID_DEST_POS; break; }
        if (b > s->frames) b = s->frames;
        snd_delete(s, a, b);
        r = snd_insert(s, a, ld); break;
    }
    case LOAD_MODE_MIX: {
        int64_t a = ms_to_frames(s->rate, e->mix_start_ms < 0 ? 0 : e->mix_start_ms);
        if (a > s->frames) { r = ERR_INVALID_DEST_POS; break; }
        int64_t b;
        if (e->mix_end_ms >= 0) b = ms_to_frames(s->rate, e->mix_end_ms);
        else if (e->mix_loop || e->mix_stop_on_end) b = e->mix_loop ? s->frames : a + ld->frames;
        else b = a + ld->frames;
        if (e->mix_stop_on_end && b > s->frames) b = s->frames;
        if (!e->mix_loop && b > a + ld->frames) b = a + ld->frames;
        if (b > s->frames) {                                      /* new sound longer: extend with silence */
            float *nd = realloc(s->data, (size_t)b * c * sizeof(float));
            if (!nd) { r = ERR_NOT_ENOUGH_MEMORY; break; }
            memset(nd + s->frames * c, 0, (size_t)(b - s->frames) * c * sizeof(float));
            s->data = nd; s->frames = b;
        }
        float vo = vol_factor(e->mix_vol_orig, e->mix_scale), vn = vol_factor(e->mix_vol_new, e->mix_scale);
        for (int64_t i = a; i < b && ld->frames > 0; i++) {
            int64_t k = (i - a) % ld->frames;
            for (int ch = 0; ch < c; ch++) s->data[i * c + ch] = s->data[i * c + ch] * vo + ld->data[k * c + ch] * vn;
        }
        break;
    }
    default: r = ERR_VALUE_OUT_OF_RANGE;
    }
    snd_free(ld);
    return r;
}

static int finish_load(dj_editor *e, int r, dj_sound *ld, const char *path, int channel)
{
    if (!r && channel >= 0) { r = snd_pick_channel(ld, channel); if (r) snd_free(ld); }
    if (!r) r = editor_apply_loaded(e, ld, path);
    cb_percentage(e, OPERATION_SOUND_LOADING, 100);
    UNLOCK(e);
    return dj_err(e, r);
}

#define BEGIN_LOAD(e, n) GET_EDITOR_OR_FAIL(e, n); LOCK(e); e->cancel = 0; cb_percentage(e, OPERATION_SOUND_LOADING, 0); dj_sound ld; int r

/* ---------------- loading ---------------- */

static int16_t load_file(int16_t nEditor, const uint16_t *szPathname, int channel)
{
    BEGIN_LOAD(e, nEditor);
    char *p = utf16_to_utf8(szPathname);
    r = snd_load_file(p, &ld);
    r = finish_load(e, r, &ld, p, channel);
    free(p);
    return (int16_t)r;
}

DJ_EXPORT int16_t djEditorLoadFileFromDisk(int16_t nEditor, const uint16_t *szPathname) { return load_file(nEditor, szPathname, -1); }
DJ_EXPORT int16_t djLoadSoundFast(int16_t nPlayerIndex, const uint16_t *strPathname) { return load_file(nPlayerIndex, strPathname, -1); }
DJ_EXPORT int16_t djEditorLoadFileChannelFromDisk(int16_t nEditor, const uint16_t *szPathname, int16_t nChannel)
{ return load_file(nEditor, szPathname, nChannel); }

static int16_t load_mem(int16_t nEditor, const void *pBuffer, int32_t len, int channel)
{
    BEGIN_LOAD(e, nEditor);
    r = snd_load_memory(pBuffer, len, &ld);
    return (int16_t)finish_load(e, r, &ld, "", channel);
}
DJ_EXPORT int16_t djEditorLoadFileFromMemory(int16_t nEditor, const void *pBuffer, int32_t lenBuffer) { return load_mem(nEditor, pBuffer, lenBuffer, -1); }
DJ_EXPORT int16_t djEditorLoadFileChannelFromMemory(int16_t nEditor, const void *pBuffer, int32_t lenBuffer, int16_t nChannel)
{ return load_mem(nEditor, pBuffer, lenBuffer, nChannel); }

static int16_t load_raw_file(int16_t nEditor, const uint16_t *szPathname, int channel, int16_t mode, int32_t big, int32_t freq, int32_t chans)
{
    BEGIN_LOAD(e, nEditor);
    char *p = utf16_to_utf8(szPathname);
    r = snd_load_raw_file(p, mode, big, freq, chans, &ld);
    r = finish_load(e, r, &ld, p, channel);
    free(p);
    return (int16_t)r;
}
DJ_EXPORT int16_t djEditorLoadFileRawFromDisk(int16_t nEditor, const uint16_t *szPathname, int16_t nEncodeMode, int32_t bIsBigEndian, int32_t nFrequency, int32_t nChannels)
{ return load_raw_file(nEditor, szPathname, -1, nEncodeMode, bIsBigEndian, nFrequency, nChannels); }
DJ_EXPORT int16_t djEditorLoadFileChannelRawFromDisk(int16_t nEditor, const uint16_t *szPathname, int16_t nChannel, int16_t nEncodeMode, int32_t bIsBigEndian, int32_t nFrequency, int32_t nChannels)
{ return load_raw_file(nEditor, szPathname, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels); }

static int16_t load_raw_mem(int16_t nEditor, const void *buf, int32_t len, int channel, int16_t mode, int32_t big, int32_t freq, int32_t chans)
{
    BEGIN_LOAD(e, nEditor);
    r = snd_load_raw(buf, len, mode, big, freq, chans, &ld);
    return (int16_t)finish_load(e, r, &ld, "", channel);
}
DJ_EXPORT int16_t djEditorLoadFileRawFromMemory(int16_t nEditor, const void *pBuffer, int32_t lenBuffer, int16_t nEncodeMode, int32_t bIsBigEndian, int32_t nFrequency, int32_t nChannels)
{ return load_raw_mem(nEditor, pBuffer, lenBuffer, -1, nEncodeMode, bIsBigEndian, nFrequency, nChannels); }
DJ_EXPORT int16_t djEditorLoadFileChannelRawFromMemory(int16_t nEditor, const void *pBuffer, int32_t nBufferLength, int16_t nChannel, int16_t nEncodeMode, int32_t bIsBigEndian, int32_t nFrequency, int32_t nChannels)
{ return load_raw_mem(nEditor, pBuffer, nBufferLength, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels); }

int zip_extract_to_malloc(const char *zip, const char *pwd, const char *entry, void **buf, int64_t *len); /* zip.c */

static int16_t load_zip(int16_t nEditor, const uint16_t *zip, const uint16_t *pwd, const uint16_t *entry, int channel)
{
    BEGIN_LOAD(e, nEditor);
    char *z = utf16_to_utf8(zip), *p = utf16_to_utf8(pwd), *en = utf16_to_utf8(entry);
    void *buf = NULL; int64_t len = 0;
    r = zip_extract_to_malloc(z, p, en, &buf, &len);
    if (!r) r = snd_load_memory(buf, len, &ld);
    free(buf);
    r = finish_load(e, r, &ld, en, channel);
    free(z); free(p); free(en);
    return (int16_t)r;
}
DJ_EXPORT int16_t djEditorLoadFileFromZipW(int16_t nEditor, const uint16_t *strZipPathname, const uint16_t *szPassword, const uint16_t *szEntryName, int32_t bFailOnLowMemory)
{ (void)bFailOnLowMemory; return load_zip(nEditor, strZipPathname, szPassword, szEntryName, -1); }
DJ_EXPORT int16_t djEditorLoadFileChannelFromZipW(int16_t nEditor, const uint16_t *strZipPathname, const uint16_t *szPassword, const uint16_t *szEntryName, int16_t nChannel, int32_t bFailOnLowMemory)
{ (void)bFailOnLowMemory; return load_zip(nEditor, strZipPathname, szPassword, szEntryName, nChannel); }

static int load_from_editor(dj_editor *e, dj_editor *src)
{
    LOCK(e); e->cancel = 0;
    cb_percentage(e, OPERATION_SOUND_LOADING, 0);
    dj_sound ld; int r;
    if (!src) r = ERR_INVALID_EDITOR;
    else if (!src->loaded) r = ERR_SOUND_NOT_LOADED;
    else { LOCK(src); r = snd_copy(&ld, &src->snd); UNLOCK(src); }
    return finish_load(e, r, &ld, src && src->pathname ? src->pathname : "", -1);
}
DJ_EXPORT int32_t djEditorLoadSoundFromEditingSession(int16_t nEditor, int32_t hWndEditorCtrl)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    return load_from_editor(e, editor_by_hwnd((void *)(intptr_t)hWndEditorCtrl));
}
DJ_EXPORT int32_t djEditorLoadSoundFromApiEditingSession(int16_t nEditor, int16_t nEditorInstanceId)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    return load_from_editor(e, editor_get(nEditorInstanceId));
}
DJ_EXPORT int32_t djEditorLoadSoundFromRecordingSession(int16_t nEditor, int32_t hWndRecorderCtrl)
{ (void)hWndRecorderCtrl; GET_EDITOR_OR_FAIL(e, nEditor); return dj_err(e, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djEditorLoadFileEncryptedFromDisk(int16_t nEditor, const uint16_t *szPathname, const uint16_t *szDecryptionKey)
{ (void)szPathname; (void)szDecryptionKey; GET_EDITOR_OR_FAIL(e, nEditor); return dj_err(e, ERR_NOT_SUPPORTED); }

DJ_EXPORT int16_t djEditorLoadFileFromClipboard(int16_t nEditor)
{
    BEGIN_LOAD(e, nEditor);
    r = g_clipboard_avail ? snd_copy(&ld, &g_clipboard) : ERR_SOUND_NOT_LOADED;
    return (int16_t)finish_load(e, r, &ld, "", -1);
}
DJ_EXPORT int32_t djIsSoundAvailableInClipboard(void) { return g_clipboard_avail; }

DJ_EXPORT int16_t djEditorLoadSoundCancel(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); e->cancel = 1; return ERR_NOERROR; }
DJ_EXPORT int16_t djEditorEditSoundCancel(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); e->cancel = 1; return ERR_NOERROR; }
DJ_EXPORT int16_t djEditorExportSoundCancel(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); e->cancel = 1; return ERR_NOERROR; }

static int16_t close_sound(int16_t nPlayerIndex)
{
    GET_EDITOR_OR_FAIL(e, nPlayerIndex);
    LOCK(e); editor_clear_sound(e); snd_free(&e->undo); e->undo_avail = 0; UNLOCK(e);
    return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorFreeMemory(int16_t nEditor) { return close_sound(nEditor); }

/* ---------------- loading settings ---------------- */

DJ_EXPORT int16_t djEditorSetLoadingMode(int16_t nEditor, int16_t nMode)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nMode < LOAD_MODE_NEW || nMode > LOAD_MODE_OVERWRITE) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    e->loading_mode = nMode; return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorGetLoadingMode(int16_t nEditor, int32_t *nMode)
{ GET_EDITOR_OR_FAIL(e, nEditor); if (nMode) *nMode = e->loading_mode; return ERR_NOERROR; }
DJ_EXPORT int16_t djEditorSetLoadingRange(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (dwStartPosition < 0 || (dwEndPosition >= 0 && dwEndPosition < dwStartPosition)) return dj_err(e, ERR_INVALID_RANGE);
    e->load_start_ms = dwStartPosition; e->load_end_ms = dwEndPosition; return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorSetStoreMode(int16_t nEditor, int16_t nStoreMode)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nStoreMode != STORE_MODE_MEMORY_BUFFER && nStoreMode != STORE_MODE_TEMP_FILE) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    e->store_mode = nStoreMode; return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorGetStoreMode(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); return (int16_t)e->store_mode; }
DJ_EXPORT int16_t djEditorAutoWaveAnalysisOnLoadEnable(int16_t nEditor, int32_t bEnable)
{ GET_EDITOR_OR_FAIL(e, nEditor); e->auto_wave_analysis = bEnable != 0; return ERR_NOERROR; }


DJ_EXPORT int16_t djEditorMultiChannelLoadingModeSet(int16_t nEditor, int16_t nMode)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nMode < MULTICHAN_DOWNMIX_STEREO_SEPAR || nMode > MULTICHAN_DOWNMIX_NONE) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    e->multichan_mode = nMode; return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorMultiChannelLoadingModeGet(int16_t nEditor, int32_t *nMode)
{ GET_EDITOR_OR_FAIL(e, nEditor); if (nMode) *nMode = e->multichan_mode; return ERR_NOERROR; }
DJ_EXPORT int16_t djEditorSetDownmixFilterQuality(int16_t nEditor, int16_t nQuality)
{ GET_EDITOR_OR_FAIL(e, nEditor); e->downmix_quality = nQuality; return ERR_NOERROR; }
DJ_EXPORT int16_t djEditorSetInsertPos(int16_t nEditor, int32_t nPosition)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nPosition < 0) return dj_err(e, ERR_INVALID_POSITION);
    e->insert_pos_ms = nPosition; return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorSetOverwritePos(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (dwStartPosition < 0 || (dwEndPosition >= 0 && dwEndPosition < dwStartPosition)) return dj_err(e, ERR_INVALID_RANGE);
    e->ovw_start_ms = dwStartPosition; e->ovw_end_ms = dwEndPosition; return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorSetMixingPos(int16_t nEditor, int32_t dwStartPosition, int32_t dwEndPosition)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (dwStartPosition < 0 || (dwEndPosition >= 0 && dwEndPosition < dwStartPosition)) return dj_err(e, ERR_INVALID_RANGE);
    e->mix_start_ms = dwStartPosition; e->mix_end_ms = dwEndPosition; return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorSetMixingParams(int16_t nEditor, int32_t bStopMixOnEndOfSound, int32_t bLoop, float fVolumeOriginalSound, float fVolumeNewSound, int16_t nScaleType)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    e->mix_stop_on_end = bStopMixOnEndOfSound != 0; e->mix_loop = bLoop != 0;
    e->mix_vol_orig = fVolumeOriginalSound; e->mix_vol_new = fVolumeNewSound; e->mix_scale = nScaleType;
    return ERR_NOERROR;
}

/* ---------------- properties ---------------- */

DJ_EXPORT int32_t djEditorGetSoundDuration(int16_t nEditor)
{ GET_EDITOR_OR_FAIL(e, nEditor); return e->loaded ? (int32_t)frames_to_ms(e->snd.rate, e->snd.frames) : 0; }
DJ_EXPORT uint32_t djGetFileType(int16_t nPlayerIndex)
{ dj_editor *e = editor_get(nPlayerIndex); return e && e->loaded ? (uint32_t)e->snd.filetype : (uint32_t)dj_err(e, e ? ERR_SOUND_NOT_LOADED : ERR_INVALID_PLAYER); }

static const char *wav_tag_desc(int sf_format)
{
    switch (sf_format & 0xFFFF) {
    case 0x0001: case 0x0002: case 0x0003: case 0x0004: return "PCM";
    case 0x0006: return "IEEE Float";
    case 0x0010: return "u-Law"; case 0x0011: return "A-Law";
    case 0x0012: return "IMA ADPCM"; case 0x0013: return "Microsoft ADPCM";
    case 0x0020: return "GSM 6.10"; case 0x0030: return "G721 ADPCM";
    default: return "";
    }
}
static int wav_tag(int sf_format)
{
    switch (sf_format & 0xFFFF) {
    case 0x0006: case 0x0007: return 3;
    case 0x0010: return 7; case 0x0011: return 6; case 0x0012: return 0x11; case 0x0013: return 2;
    case 0x0020: return 0x31; case 0x0030: return 0x40;
    default: return 1;
    }
}

DJ_EXPORT int16_t djEditorGetFileInfo(int16_t nEditor, int16_t nInfo, uint16_t *pBuffer, int32_t lenBuffer)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    char b[128] = "";
    switch (nInfo) {
    case 0: break;                                                         /* WMA codec */
    case 1: snprintf(b, sizeof b, "%d", wav_tag(e->snd.sf_format)); break; /* WAV tag format */
    case 2: snprintf(b, sizeof b, "%s", wav_tag_desc(e->snd.sf_format)); break;
    case 3: snprintf(b, sizeof b, "%d", e->snd.rate); break;
    case 4: snprintf(b, sizeof b, "%d", e->snd.channels); break;
    case 5: snprintf(b, sizeof b, "%d", e->snd.bits); break;
    default: return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    }
    utf8_to_utf16_buf(b, pBuffer, lenBuffer);
    return ERR_NOERROR;
}

static const char *format_name(int ft)
{
    switch (ft) {
    case SOUNDTYPE_MP3: return "MP3"; case SOUNDTYPE_WAV: return "WAV"; case SOUNDTYPE_MP2: return "MP2";
    case SOUNDTYPE_OGG: return "OGG Vorbis"; case SOUNDTYPE_WMA: return "WMA"; case SOUNDTYPE_AIFF: return "AIFF";
    case SOUNDTYPE_FLAC: return "FLAC"; case SOUNDTYPE_AAC: return "AAC"; case SOUNDTYPE_MP4: return "MP4";
    case SOUNDTYPE_AC3: return "AC3"; case SOUNDTYPE_ALAC: return "M4A"; case SOUNDTYPE_WV: return "WavPack";
    case SOUNDTYPE_WAV_ENCODED: return "WAV (encoded)"; case SOUNDTYPE_AU: return "AU"; case SOUNDTYPE_PAF: return "PAF";
    case SOUNDTYPE_SVX: return "SVX"; case SOUNDTYPE_NIST: return "NIST"; case SOUNDTYPE_VOC: return "VOC";
    case SOUNDTYPE_IRCAM: return "IRCAM"; case SOUNDTYPE_W64: return "W64"; case SOUNDTYPE_PVF: return "PVF";
    case SOUNDTYPE_CAF: return "CAF"; case SOUNDTYPE_RAW: return "RAW"; case SOUNDTYPE_OPUS: return "OPUS";
    default: return "";
    }
}

/* enumSoundFileInfo strings about a decoded header */
static int sound_info_string(const dj_sound *h, const char *path, int64_t filesize, int nInfo, char *b, size_t n)
{
    int64_t ms = frames_to_ms(h->rate, h->frames);
    switch (nInfo) {
    case 0: snprintf(b, n, "%s", format_name(h->filetype)); break;
    case 1: snprintf(b, n, "%d", h->rate); break;
    case 2: snprintf(b, n, "%d", h->channels); break;
    case 3: snprintf(b, n, "%d", h->bits); break;
    case 4: snprintf(b, n, "%d", wav_tag(h->sf_format)); break;
    case 5: snprintf(b, n, "%s", wav_tag_desc(h->sf_format)); break;
    case 6: snprintf(b, n, "%d", h->sf_format & 0xFFFF); break;
    case 7: snprintf(b, n, "%s", wav_tag_desc(h->sf_format)); break;
    case 8: snprintf(b, n, "%lld", ms > 0 && filesize > 0 ? (long long)(filesize * 8 / ms) : 0LL); break;  /* kbps */
    case 9: snprintf(b, n, "%d", (h->sf_format & 0x30000000) != 0x20000000); break;
    case 10: case 11: case 12: case 13: case 14: case 15:                  /* MP3 details */
        if (h->filetype != SOUNDTYPE_MP3) return ERR_INFO_UNAVAILABLE;
        if (nInfo == 10) snprintf(b, n, "%lld", (long long)(h->frames / 1152));
        else if (nInfo == 11) snprintf(b, n, "%d", h->rate >= 32000 ? 1 : 2);
        else if (nInfo == 12) snprintf(b, n, "3");
        else if (nInfo == 13) snprintf(b, n, "%d", mp3_frame_kbps(path));
        else if (nInfo == 14) snprintf(b, n, "%s", h->channels == 1 ? "Mono" : "Stereo");
        else snprintf(b, n, "0");
        break;
    case 16: if (h->filetype != SOUNDTYPE_WMA) return ERR_INFO_UNAVAILABLE; snprintf(b, n, "WMA"); break;
    case 17: snprintf(b, n, "%lld", (long long)ms); break;
    default: return ERR_VALUE_OUT_OF_RANGE;
    }
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djGetLoadedSoundInfoString(int16_t nPlayer, int16_t nInfo, uint16_t *pBuffer, int32_t lenBuffer)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    struct stat st; int64_t sz = e->pathname && stat(e->pathname, &st) == 0 ? st.st_size : 0;
    char b[256]; int r = sound_info_string(&e->snd, e->pathname, sz, nInfo, b, sizeof b);
    if (r) return dj_err(e, r);
    utf8_to_utf16_buf(b, pBuffer, lenBuffer);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djGetSoundFileInfoString(const uint16_t *strPathname, int16_t nInfo, uint16_t *pBuffer, int32_t lenBuffer)
{
    char *p = utf16_to_utf8(strPathname);
    dj_sound h; int r = snd_file_info(p, &h);
    struct stat st; int64_t sz = p && stat(p, &st) == 0 ? st.st_size : 0;
    char b[256]; if (!r) r = sound_info_string(&h, p, sz, nInfo, b, sizeof b);
    free(p);
    if (r) return dj_err(NULL, r);
    utf8_to_utf16_buf(b, pBuffer, lenBuffer);
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djGetSoundFileDuration(const uint16_t *szPathname)
{
    char *p = utf16_to_utf8(szPathname);
    dj_sound h; int r = snd_file_info(p, &h);
    free(p);
    return r ? dj_err(NULL, r) : (int32_t)frames_to_ms(h.rate, h.frames);
}

DJ_EXPORT double djGetSoundFileSizeAfterLoad(const uint16_t *szPathname)
{
    char *p = utf16_to_utf8(szPathname);
    dj_sound h; int r = snd_file_info(p, &h);
    free(p);
    if (r) return dj_err(NULL, r);
    return (double)h.frames * h.channels * (g_float_quality ? 4 : 2);
}

/* in-memory WAV image of the sound for GetMemoryPtr/Size; temp file for GetTempFile*.
 * Images handed out earlier stay (old) until the editor goes: a caller may still read them. */
typedef struct { void *wav; int64_t len; char *tmp; void **old; int nold; } mem_image;
static void mem_image_free(void *p)
{
    mem_image *m = p; free(m->wav);
    for (int i = 0; i < m->nold; i++) free(m->old[i]);
    free(m->old);
    if (m->tmp) { unlink(m->tmp); free(m->tmp); }
}

static int write_temp(dj_editor *e, mem_image *m)
{
    if (!e->loaded) return ERR_SOUND_NOT_LOADED;
    if (!m->tmp) m->tmp = dj_temp_path(".wav");
    if (!m->tmp) return ERR_CANNOT_CREATE_FILE;
    dj_encoding enc = { ENCODING_FORMAT_WAV, g_float_quality ? 4 : 1, 0, 0 };
    return snd_save_file(&e->snd, m->tmp, &enc, 16);
}

static mem_image *build_image(dj_editor *e)
{
    mem_image *m = editor_part(e, PART_MISC1, sizeof(mem_image), mem_image_free);
    FILE *f = write_temp(e, m) ? NULL : fopen(m->tmp, "rb");
    if (!f) return m;
    fseek(f, 0, SEEK_END); int64_t len = ftell(f); fseek(f, 0, SEEK_SET);
    void *wav = malloc((size_t)len), **old;
    if (!wav || fread(wav, 1, (size_t)len, f) != (size_t)len) { free(wav); wav = NULL; len = 0; }
    fclose(f);
    if (m->wav && len == m->len && !memcmp(wav, m->wav, (size_t)len)) free(wav);   /* unchanged: the same image */
    else if (m->wav && !(old = realloc(m->old, sizeof *old * (size_t)(m->nold + 1)))) free(wav);
    else {
        if (m->wav) (m->old = old)[m->nold++] = m->wav;
        m->wav = wav; m->len = len;
    }
    return m;
}

DJ_EXPORT int64_t djEditorGetMemoryPtr(int16_t nEditor)
{ GET_EDITOR_OR_FAIL(e, nEditor); LOCK(e); mem_image *m = build_image(e); UNLOCK(e); return e->loaded ? (int64_t)(intptr_t)m->wav : 0; }
DJ_EXPORT uint32_t djEditorGetTempFileDotNet(int16_t nEditor, uint16_t *pBuffer, uint32_t lenBuffer)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    mem_image *m = editor_part(e, PART_MISC1, sizeof(mem_image), mem_image_free);
    LOCK(e); int r = write_temp(e, m); UNLOCK(e);
    if (r) { utf8_to_utf16_buf("", pBuffer, lenBuffer); dj_err(e, r); return 0; }
    return (uint32_t)utf8_to_utf16_buf(m->tmp, pBuffer, lenBuffer);
}
static int64_t temp_file_size(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    mem_image *m = editor_part(e, PART_MISC1, sizeof(mem_image), mem_image_free);
    LOCK(e); int r = write_temp(e, m); UNLOCK(e);
    struct stat st;
    return r ? dj_err(e, r) : (m->tmp && stat(m->tmp, &st) == 0 ? st.st_size : 0);
}
DJ_EXPORT int32_t djEditorGetTempFileSize(int16_t nEditor) { return (int32_t)temp_file_size(nEditor); }
DJ_EXPORT int64_t djEditorGetMemorySize(int16_t nEditor) { return temp_file_size(nEditor); }   /* the image of the sound as it is now */

/* ---------------- edits ---------------- */

#define BEGIN_EDIT(e, n) GET_EDITOR_OR_FAIL(e, n); if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED); LOCK(e); e->cancel = 0
#define END_EDIT(e, r, cmd) do { cb_edit_perc(e, 100, cmd); UNLOCK(e); return (int16_t)dj_err(e, r); } while (0)

DJ_EXPORT int16_t djEditorRequestDeleteRange(int16_t nEditor, int32_t nStartPosition, int32_t nEndPosition)
{
    BEGIN_EDIT(e, nEditor);
    cb_edit_perc(e, 0, SOUND_EDIT_CMD_DELETE_RANGE);
    int64_t f0, f1; int r = snd_range(&e->snd, nStartPosition, nEndPosition, &f0, &f1);
    if (!r) { editor_save_undo(e); snd_delete(&e->snd, f0, f1); }
    END_EDIT(e, r, SOUND_EDIT_CMD_DELETE_RANGE);
}

DJ_EXPORT int16_t djEditorRequestKeepRange(int16_t nEditor, int32_t nStartPosition, int32_t nEndPosition)
{
    BEGIN_EDIT(e, nEditor);
    cb_edit_perc(e, 0, SOUND_EDIT_CMD_REDUCE_TO_RANGE);
    int64_t f0, f1; int r = snd_range(&e->snd, nStartPosition, nEndPosition, &f0, &f1);
    if (!r) {
        dj_sound t;
        if (!(r = snd_extract(&t, &e->snd, f0, f1))) { editor_save_undo(e); snd_free(&e->snd); e->snd = t; }
    }
    END_EDIT(e, r, SOUND_EDIT_CMD_REDUCE_TO_RANGE);
}

DJ_EXPORT int16_t djEditorRequestInsertSilence(int16_t nEditor, int32_t nStartPosition, int32_t nSilenceLength)
{
    BEGIN_EDIT(e, nEditor);
    cb_edit_perc(e, 0, SOUND_EDIT_CMD_INSERT_SILENCE);
    int r = ERR_NOERROR;
    int64_t at = nStartPosition < 0 ? e->snd.frames : ms_to_frames(e->snd.rate, nStartPosition);
    if (at > e->snd.frames || nSilenceLength < 0) r = ERR_INVALID_POSITION;
    else {
        dj_sound sil;
        if (!(r = snd_alloc(&sil, e->snd.rate, e->snd.channels, ms_to_frames(e->snd.rate, nSilenceLength)))) {
            editor_save_undo(e); r = snd_insert(&e->snd, at, &sil); snd_free(&sil);
        }
    }
    END_EDIT(e, r, SOUND_EDIT_CMD_INSERT_SILENCE);
}

DJ_EXPORT int16_t djEditorFillWithSilence(int16_t nEditor, int32_t nSampleRate, int16_t nChannels, int32_t nSilenceMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nSampleRate <= 0 || nChannels <= 0 || nSilenceMs < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    LOCK(e);
    dj_sound sil;
    int r = snd_alloc(&sil, nSampleRate, nChannels, ms_to_frames(nSampleRate, nSilenceMs));
    if (!r) { sil.filetype = SOUNDTYPE_WAV; r = editor_apply_loaded(e, &sil, ""); }
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}

static int64_t first_loud(const dj_sound *s, int64_t a, int64_t b, float thr) { while (a < b && snd_is_silent(s, a, thr)) a++; return a; }
static int64_t last_loud(const dj_sound *s, int64_t a, int64_t b, float thr) { while (b > a && snd_is_silent(s, b - 1, thr)) b--; return b; }

static int16_t trim(int16_t nEditor, int16_t thrInit, int16_t thrFinal)
{
    BEGIN_EDIT(e, nEditor);
    cb_edit_perc(e, 0, SOUND_EDIT_CMD_TRIM_SILENCE);
    int64_t a = first_loud(&e->snd, 0, e->snd.frames, threshold_from_short(thrInit));
    int64_t b = last_loud(&e->snd, a, e->snd.frames, threshold_from_short(thrFinal));
    dj_sound t; int r = snd_extract(&t, &e->snd, a, b);
    if (!r) { editor_save_undo(e); snd_free(&e->snd); e->snd = t; }
    END_EDIT(e, r, SOUND_EDIT_CMD_TRIM_SILENCE);
}
DJ_EXPORT int16_t djEditorRequestTrimSilence(int16_t nEditor, int16_t nSilenceThreshold) { return trim(nEditor, nSilenceThreshold, nSilenceThreshold); }
DJ_EXPORT int16_t djEditorRequestTrimSilenceEnh(int16_t nEditor, int16_t nSilenceThresholdInitial, int16_t nSilenceThresholdFinal)
{ return trim(nEditor, nSilenceThresholdInitial, nSilenceThresholdFinal); }

DJ_EXPORT int16_t djEditorRemoveSilence(int16_t nEditor, int32_t nStartPosition, int32_t nEndPosition, int16_t nSilenceThreshold, int32_t nSilenceMinLength)
{
    BEGIN_EDIT(e, nEditor);
    cb_edit_perc(e, 0, SOUND_EDIT_CMD_APPLY_REMOVE_SILENCE);
    int64_t f0, f1; int r = snd_range(&e->snd, nStartPosition, nEndPosition, &f0, &f1);
    if (!r) {
        float thr = threshold_from_short(nSilenceThreshold);
        int64_t minf = ms_to_frames(e->snd.rate, nSilenceMinLength > 0 ? nSilenceMinLength : 0);
        if (minf < 1) minf = 1;
        editor_save_undo(e);
        int64_t i = f0, end = f1;
        while (i < end) {
            if (!snd_is_silent(&e->snd, i, thr)) { i++; continue; }
            int64_t j = i; while (j < end && snd_is_silent(&e->snd, j, thr)) j++;
            if (j - i >= minf) { snd_delete(&e->snd, i, j); end -= j - i; } else i = j;
        }
    }
    END_EDIT(e, r, SOUND_EDIT_CMD_APPLY_REMOVE_SILENCE);
}

DJ_EXPORT int16_t djEditorCopyRangeToClipboard(int16_t nEditor, int32_t nStartPositionInMs, int32_t nEndPositionInMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    LOCK(e);
    int64_t f0, f1; int r = snd_range(&e->snd, nStartPositionInMs, nEndPositionInMs, &f0, &f1);
    dj_sound t;
    if (!r && !(r = snd_extract(&t, &e->snd, f0, f1))) { snd_free(&g_clipboard); g_clipboard = t; g_clipboard_avail = 1; }
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}

DJ_EXPORT int16_t djEditorUndoIsAvailable(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); return (int16_t)(e->undo_avail != 0); }
DJ_EXPORT int16_t djEditorUndoApply(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->undo_avail) return dj_err(e, ERR_NO_UNDO_AVAILABLE);
    LOCK(e);
    snd_free(&e->snd); e->snd = e->undo; memset(&e->undo, 0, sizeof e->undo);
    e->undo_avail = 0; e->loaded = 1;
    UNLOCK(e);
    return ERR_NOERROR;
}

/* ---------------- raw audio pushed from outside ---------------- */

DJ_EXPORT int16_t djExternalSoundLoadingStart(int16_t nEditor, int16_t nEncodeModeSrc, int32_t bIsBigEndianSrc, int32_t nFrequencySrc, int32_t nChannelsSrc)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nEncodeModeSrc < RAW_ENCODE_PCM_U8 || nEncodeModeSrc > RAW_ENCODE_DIALOGIC_VOX || nFrequencySrc <= 0 || nChannelsSrc <= 0)
        return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    if (e->ext_active) return dj_err(e, ERR_EDITOR_BUSY);
    e->ext_active = 1; e->ext_mode = nEncodeModeSrc; e->ext_big = bIsBigEndianSrc; e->ext_rate = nFrequencySrc; e->ext_ch = nChannelsSrc;
    e->ext_len = 0;
    cb_percentage(e, OPERATION_SOUND_LOADING, 0);
    return ERR_NOERROR;
}
DJ_EXPORT int16_t djExternalSoundLoadingPushData(int16_t nEditor, const void *pBuffer, int32_t nBufferLength)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->ext_active) return dj_err(e, ERR_INVALID_STATE);
    if (nBufferLength <= 0 || !pBuffer) return ERR_NOERROR;
    if (e->ext_len + (size_t)nBufferLength > e->ext_cap) {
        size_t nc = (e->ext_len + (size_t)nBufferLength) * 2;
        uint8_t *nb = realloc(e->ext_buf, nc);
        if (!nb) return dj_err(e, ERR_NOT_ENOUGH_MEMORY);
        e->ext_buf = nb; e->ext_cap = nc;
    }
    memcpy(e->ext_buf + e->ext_len, pBuffer, (size_t)nBufferLength);
    e->ext_len += (size_t)nBufferLength;
    return ERR_NOERROR;
}
DJ_EXPORT int16_t djExternalSoundLoadingStop(int16_t nEditor, int32_t bSuccess)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->ext_active) return dj_err(e, ERR_INVALID_STATE);
    e->ext_active = 0;
    int r = ERR_NOERROR;
    if (bSuccess) {
        LOCK(e);
        dj_sound ld;
        r = e->ext_len ? snd_load_raw(e->ext_buf, (int64_t)e->ext_len, e->ext_mode, e->ext_big, e->ext_rate, e->ext_ch, &ld)
                       : snd_alloc(&ld, e->ext_rate, e->ext_ch, 0);
        if (!r) r = editor_apply_loaded(e, &ld, "");
        UNLOCK(e);
    }
    free(e->ext_buf); e->ext_buf = NULL; e->ext_len = e->ext_cap = 0;
    cb_percentage(e, OPERATION_SOUND_LOADING, 100);
    return (int16_t)dj_err(e, r);
}

/* ---------------- export ---------------- */

/* EDITOR_ENCODING_DESC as the stand-in reads it: the C# struct (LayoutKind.Sequential) must declare
 * four Int32 fields in this order: nFormat (enumEncodingFormats), nEncodeMode (the chosen format's
 * EncodeMode enum value), nBitrate (kbps for CBR/ABR), nQuality (VBR quality / preset; OGG: quality x 100). */
typedef struct { int32_t nFormat, nEncodeMode, nBitrate, nQuality; } EDITOR_ENCODING_DESC;

DJ_EXPORT int16_t djSetEditorEncodingParameters(int16_t nEditor, EDITOR_ENCODING_DESC EncodingDesc)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (EncodingDesc.nFormat < 0 || EncodingDesc.nFormat >= ENCODING_FORMAT_COUNT) return dj_err(e, ERR_INVALID_EXPORT_SETTINGS);
    e->enc_format = EncodingDesc.nFormat; e->enc_mode = EncodingDesc.nEncodeMode;
    e->enc_bitrate = EncodingDesc.nBitrate; e->enc_quality = EncodingDesc.nQuality;
    return ERR_NOERROR;
}

int editor_encoding(dj_editor *e, dj_encoding *enc)
{
    enc->format = e->enc_format; enc->mode = e->enc_format ? e->enc_mode : -1;
    enc->bitrate = e->enc_bitrate; enc->quality = e->enc_quality;
    return 0;
}

/* exports frames [f0,f1) of channels [ch0, ch0+nch) (nch 0 = all), converted to rate/channels (0 = keep) */
int export_part(dj_editor *e, int64_t f0, int64_t f1, int ch0, int nch, int rate, int chans, int bits, const char *path)
{
    dj_sound t; int r = snd_extract(&t, &e->snd, f0, f1);
    if (r) return r;
    if (nch > 0) {
        int c = t.channels;
        for (int64_t i = 0; i < t.frames; i++)
            for (int k = 0; k < nch; k++) t.data[i * nch + k] = t.data[i * c + ch0 + k];
        t.channels = nch;
    }
    if (!(r = snd_convert(&t, rate, chans))) {
        dj_encoding enc; editor_encoding(e, &enc);
        r = snd_save_file(&t, path, &enc, bits > 0 ? bits : e->snd.bits);
    }
    snd_free(&t);
    return r;
}

DJ_EXPORT int32_t djEditorRequestExportToFile(int16_t nEditor, int32_t nFrequency, int32_t nChannels, int32_t nBitsPerSample, int32_t nStartPosition, int32_t nEndPosition, const uint16_t *strPathname)
{
    BEGIN_EDIT(e, nEditor);
    cb_percentage(e, OPERATION_SOUND_EXPORT, 0);
    char *p = utf16_to_utf8(strPathname);
    int64_t f0, f1; int r = snd_range(&e->snd, nStartPosition, nEndPosition, &f0, &f1);
    if (!r) r = export_part(e, f0, f1, 0, 0, nFrequency, nChannels, nBitsPerSample, p);
    free(p);
    cb_percentage(e, OPERATION_SOUND_EXPORT, 100);
    UNLOCK(e);
    return dj_err(e, r);
}

DJ_EXPORT int16_t djEditorRequestSplitChannelsToFileW(int16_t nEditor, int16_t nFirstChannel, int32_t bStereoOut, int32_t nStartPosition, int32_t nEndPosition, const uint16_t *strPathname)
{
    BEGIN_EDIT(e, nEditor);
    int nch = bStereoOut ? 2 : 1, r;
    if (nFirstChannel < 0 || nFirstChannel + nch > e->snd.channels) { UNLOCK(e); return dj_err(e, bStereoOut ? ERR_INVALID_CHANNEL_PAIR : ERR_VALUE_OUT_OF_RANGE); }
    cb_percentage(e, OPERATION_SOUND_EXPORT, 0);
    char *p = utf16_to_utf8(strPathname);
    int64_t f0, f1; r = snd_range(&e->snd, nStartPosition, nEndPosition, &f0, &f1);
    if (!r) r = export_part(e, f0, f1, nFirstChannel, nch, 0, 0, 0, p);
    free(p);
    cb_percentage(e, OPERATION_SOUND_EXPORT, 100);
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}

DJ_EXPORT int16_t djEditorRequestSplitToFileW(int16_t nEditor, int32_t nStartPosition, int32_t nEndPosition, const uint16_t *strPathnameLeft, const uint16_t *strPathnameRight)
{
    BEGIN_EDIT(e, nEditor);
    if (e->snd.channels < 2) { UNLOCK(e); return dj_err(e, ERR_SOUND_NOT_STEREO); }
    cb_percentage(e, OPERATION_SOUND_EXPORT, 0);
    char *l = utf16_to_utf8(strPathnameLeft), *rt = utf16_to_utf8(strPathnameRight);
    int64_t f0, f1; int r = snd_range(&e->snd, nStartPosition, nEndPosition, &f0, &f1);
    if (!r) r = export_part(e, f0, f1, 0, 1, 0, 0, 0, l);
    cb_percentage(e, OPERATION_SOUND_EXPORT, 50);
    if (!r) r = export_part(e, f0, f1, 1, 1, 0, 0, 0, rt);
    free(l); free(rt);
    cb_percentage(e, OPERATION_SOUND_EXPORT, 100);
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}
