/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * convert.c: file conversion (one file or a list) with destination options, resampling, normalization and
 * DC offset removal; join, append and mix automation; silence and tracks detection. */
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdio.h>
#include <math.h>
#include <dirent.h>
#include <sys/stat.h>
#include "engine.h"

int editor_encoding(dj_editor *e, dj_encoding *enc);   /* editor.c */

/* ---------------- conversion settings and list ---------------- */

static int add_conv_file(dj_editor *e, const char *p)
{
    char **n = realloc(e->conv_files, sizeof(char *) * (size_t)(e->conv_count + 1));
    if (!n) return ERR_NOT_ENOUGH_MEMORY;
    e->conv_files = n; e->conv_files[e->conv_count++] = strdup(p);
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djEditorConvertAutomationAddFile(int16_t nEditor, const uint16_t *strSourcePathname)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *p = utf16_to_utf8(strSourcePathname);
    struct stat st;
    int r = p && stat(p, &st) == 0 && S_ISREG(st.st_mode) ? add_conv_file(e, p) : ERR_INVALID_FILE;
    free(p);
    return dj_err(e, r);
}

static int is_sound_name(const char *n)
{
    static const char *x[] = { ".wav", ".mp3", ".mp2", ".ogg", ".oga", ".opus", ".flac", ".aif", ".aiff", ".aifc", ".au", ".snd", ".caf", ".w64",
        ".voc", ".paf", ".iff", ".svx", ".nist", ".sph", ".sf", ".ircam", ".pvf", ".wma", ".aac", ".m4a", ".mp4", ".ac3", ".wv", ".rf64", 0 };
    const char *d = strrchr(n, '.');
    if (d) for (int i = 0; x[i]; i++) if (!strcasecmp(d, x[i])) return 1;
    return 0;
}

static int add_folder(dj_editor *e, const char *dir, int sub)
{
    DIR *d = opendir(dir);
    if (!d) return ERR_INVALID_FILE;
    struct dirent *de; int r = ERR_NOERROR;
    while (!r && (de = readdir(d))) {
        if (de->d_name[0] == '.') continue;
        size_t l = strlen(dir) + strlen(de->d_name) + 2;
        char *p = malloc(l); snprintf(p, l, "%s/%s", dir, de->d_name);
        struct stat st;
        if (stat(p, &st) == 0) {
            if (S_ISDIR(st.st_mode)) { if (sub) r = add_folder(e, p, sub); }
            else if (is_sound_name(de->d_name)) r = add_conv_file(e, p);
        }
        free(p);
    }
    closedir(d);
    return r;
}

DJ_EXPORT int32_t djEditorConvertAutomationAddFolder(int16_t nEditor, const uint16_t *strSourcePath, int32_t bLookInSubFolders)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *p = utf16_to_utf8(strSourcePath);
    int r = p ? add_folder(e, p, bLookInSubFolders) : ERR_INVALID_FILE;
    free(p);
    return dj_err(e, r);
}

DJ_EXPORT int32_t djEditorConvertAutomationGetFile(int16_t nEditor, int32_t nIndex, uint16_t *pBuffer, int32_t lenBuffer)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nIndex < 0 || nIndex >= e->conv_count) { utf8_to_utf16_buf("", pBuffer, lenBuffer); return dj_err(e, ERR_VALUE_OUT_OF_RANGE); }
    utf8_to_utf16_buf(e->conv_files[nIndex], pBuffer, lenBuffer);
    return ERR_NOERROR;
}
DJ_EXPORT int32_t djEditorConvertAutomationGetFilesCount(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); return e->conv_count; }
DJ_EXPORT int32_t djEditorConvertAutomationResetFiles(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    for (int i = 0; i < e->conv_count; i++) free(e->conv_files[i]);
    free(e->conv_files); e->conv_files = NULL; e->conv_count = 0;
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djEditorConvertEnableEffects(int16_t nEditor, int32_t bApplyNormalization, float fTargetLevelPerc, int32_t bApplyDcOffsetRemoval)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (bApplyNormalization && (fTargetLevelPerc <= 0 || fTargetLevelPerc > 100)) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    e->conv_normalize = bApplyNormalization != 0; e->conv_norm_target = fTargetLevelPerc; e->conv_dc = bApplyDcOffsetRemoval != 0;
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djEditorConvertFileOptionsSet(int16_t nEditor, const uint16_t *strFilenamePrefix, const uint16_t *strCustomExtension, const uint16_t *strDestFolder, int32_t bKeepTagInfo)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    free(e->conv_prefix); free(e->conv_ext); free(e->conv_folder);
    e->conv_prefix = utf16_to_utf8(strFilenamePrefix); e->conv_ext = utf16_to_utf8(strCustomExtension);
    e->conv_folder = utf16_to_utf8(strDestFolder); e->conv_keeptags = bKeepTagInfo != 0;
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djEditorConvertFileResamplingSet(int16_t nEditor, int32_t nFrequency, int32_t nChannels, int32_t nBitsPerSample)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nFrequency < 0 || nChannels < 0 || nChannels > 8 || nBitsPerSample < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    e->conv_rate = nFrequency; e->conv_channels = nChannels; e->conv_bits = nBitsPerSample;
    return ERR_NOERROR;
}

/* ---------------- conversion ---------------- */

static void dc_remove(dj_sound *s)
{
    for (int c = 0; c < s->channels; c++) {
        double m = 0;
        for (int64_t i = 0; i < s->frames; i++) m += s->data[i * s->channels + c];
        if (s->frames) m /= s->frames;
        for (int64_t i = 0; i < s->frames; i++) s->data[i * s->channels + c] -= (float)m;
    }
}

static void normalize(dj_sound *s, float target_perc)
{
    float peak = 0;
    for (int64_t i = 0; i < s->frames * s->channels; i++) if (fabsf(s->data[i]) > peak) peak = fabsf(s->data[i]);
    if (peak <= 0) return;
    float g = target_perc / 100.0f / peak;
    for (int64_t i = 0; i < s->frames * s->channels; i++) s->data[i] *= g;
}

static const char *default_ext(int fmt)
{
    static const char *x[] = { "wav", "wav", "mp3", "wma", "ogg", "wav", "aac", "wav", "aiff", "au", "paf", "iff", "nist", "sf",
                               "voc", "w64", "pvf", "caf", "raw", "flac", "mp2", "opus", "aac" };
    return fmt >= 0 && fmt < ENCODING_FORMAT_COUNT ? x[fmt] : "wav";
}

static char *dest_path(dj_editor *e, const char *src, int fmt)
{
    const char *slash = strrchr(src, '/');
    const char *base = slash ? slash + 1 : src;
    const char *dot = strrchr(base, '.');
    int blen = dot ? (int)(dot - base) : (int)strlen(base);
    char dir[4096];
    if (e->conv_folder && *e->conv_folder) snprintf(dir, sizeof dir, "%s", e->conv_folder);
    else if (slash) snprintf(dir, sizeof dir, "%.*s", (int)(slash - src), src);
    else snprintf(dir, sizeof dir, ".");
    size_t dl = strlen(dir);
    while (dl > 1 && dir[dl - 1] == '/') dir[--dl] = 0;
    const char *ext = e->conv_ext && *e->conv_ext ? e->conv_ext : default_ext(fmt);
    if (*ext == '.') ext++;
    size_t l = dl + strlen(e->conv_prefix ? e->conv_prefix : "") + (size_t)blen + strlen(ext) + 4;
    char *out = malloc(l);
    snprintf(out, l, "%s/%s%.*s.%s", dir, e->conv_prefix ? e->conv_prefix : "", blen, base, ext);
    return out;
}

static int convert_one(dj_editor *e, const char *src, int raw, int rmode, int rbig, int rrate, int rch, int start, int end, int idx)
{
    if (e->cb[CB_CONVERT_PERC]) CB(e, CB_CONVERT_PERC, CallbackConvertFilePerc)(0, (int16_t)idx);
    dj_sound s; int r = raw ? snd_load_raw_file(src, rmode, rbig, rrate, rch, &s) : snd_load_file(src, &s);
    if (!r) {
        int64_t f0, f1;
        if (!(r = snd_range(&s, start, end, &f0, &f1)) && (f0 > 0 || f1 < s.frames)) {
            dj_sound t; if (!(r = snd_extract(&t, &s, f0, f1))) { snd_free(&s); s = t; }
        }
        if (!r && e->cb[CB_CONVERT_PERC]) CB(e, CB_CONVERT_PERC, CallbackConvertFilePerc)(50, (int16_t)idx);
        if (!r) r = snd_convert(&s, e->conv_rate, e->conv_channels);
        if (!r) {
            if (e->conv_dc) dc_remove(&s);
            if (e->conv_normalize) normalize(&s, e->conv_norm_target);
            dj_encoding enc; editor_encoding(e, &enc);
            if (enc.format == ENCODING_FORMAT_NOFILE) enc.format = ENCODING_FORMAT_WAV;
            char *dst = dest_path(e, src, enc.format);
            r = snd_save_file(&s, dst, &enc, e->conv_bits > 0 ? -e->conv_bits : s.bits);
            if (!r && e->conv_keeptags) r = tags_copy(src, dst);
            free(dst);
        }
        snd_free(&s);
    }
    if (e->cb[CB_CONVERT_PERC]) CB(e, CB_CONVERT_PERC, CallbackConvertFilePerc)(100, (int16_t)idx);
    if (e->cb[CB_CONVERT_DONE]) CB(e, CB_CONVERT_DONE, CallbackConvertFileDone)((int16_t)idx, r);
    return r;
}

/* source given: that file (raw if asked); source empty/NULL: every file of the ConvertAutomation list */
DJ_EXPORT int32_t djEditorRequestConvertToFile(int16_t nEditor, const uint16_t *strSourcePathname, int32_t bIsRawFile, int16_t nRawSourceEncodeMode,
        int32_t bRawIsSourceBigEndian, int32_t nRawSourceFrequency, int32_t nRawSourceChannels, int32_t nStartPosition, int32_t nEndPosition)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    LOCK(e); e->cancel = 0;
    char *src = utf16_to_utf8(strSourcePathname);
    int r = ERR_NOERROR;
    if (src && *src) r = convert_one(e, src, bIsRawFile, nRawSourceEncodeMode, bRawIsSourceBigEndian, nRawSourceFrequency, nRawSourceChannels, nStartPosition, nEndPosition, 0);
    else if (!e->conv_count) r = ERR_LIST_EMPTY;
    else
        for (int i = 0; i < e->conv_count && !e->cancel; i++) {
            int ri = convert_one(e, e->conv_files[i], 0, 0, 0, 0, 0, 0, -1, i);
            if (ri && !r) r = ri;
        }
    free(src);
    UNLOCK(e);
    return dj_err(e, r);
}
DJ_EXPORT int32_t djEditorConvertAutomationExecute(int16_t nEditor)
{ return djEditorRequestConvertToFile(nEditor, NULL, 0, 0, 0, 0, 0, 0, -1); }
DJ_EXPORT int32_t djEditorCancelConvertToFile(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); e->cancel = 1; return ERR_NOERROR; }

/* ---------------- join: left file on the left channel, right file on the right ---------------- */

DJ_EXPORT int16_t djEditorJoinFilesFromDiskW(int16_t nEditor, int32_t nFrequency, const uint16_t *szPathnameLeft, int32_t nOffsetLeftInMs,
        const uint16_t *szPathnameRight, int32_t nOffsetRightInMs, const uint16_t *szPathnameOutput)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    LOCK(e); e->cancel = 0;
    cb_percentage(e, OPERATION_JOIN_SOUNDS, 0);
    char *pl = utf16_to_utf8(szPathnameLeft), *pr = utf16_to_utf8(szPathnameRight), *po = utf16_to_utf8(szPathnameOutput);
    dj_sound l = {0}, rs = {0}, out = {0};
    int r = snd_load_file(pl, &l);
    if (!r) r = snd_load_file(pr, &rs);
    int rate = nFrequency > 0 ? nFrequency : (l.rate ? l.rate : 44100);
    if (!r) r = snd_convert(&l, rate, 1);
    if (!r) r = snd_convert(&rs, rate, 1);
    cb_percentage(e, OPERATION_JOIN_SOUNDS, 50);
    if (!r) {
        int64_t ol = ms_to_frames(rate, nOffsetLeftInMs > 0 ? nOffsetLeftInMs : 0), orr = ms_to_frames(rate, nOffsetRightInMs > 0 ? nOffsetRightInMs : 0);
        int64_t n = ol + l.frames > orr + rs.frames ? ol + l.frames : orr + rs.frames;
        if (!(r = snd_alloc(&out, rate, 2, n))) {
            for (int64_t i = 0; i < l.frames; i++) out.data[(ol + i) * 2] = l.data[i];
            for (int64_t i = 0; i < rs.frames; i++) out.data[(orr + i) * 2 + 1] = rs.data[i];
            dj_encoding enc; editor_encoding(e, &enc);
            r = snd_save_file(&out, po, &enc, 16);
        }
    }
    snd_free(&l); snd_free(&rs); snd_free(&out);
    free(pl); free(pr); free(po);
    cb_percentage(e, OPERATION_JOIN_SOUNDS, 100);
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT int16_t djEditorCancelJoinFilesFromDisk(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); e->cancel = 1; return ERR_NOERROR; }

/* ---------------- append / mix automation ---------------- */

static int add_item(dj_autom_item **items, int *count, dj_autom_item *it)
{
    dj_autom_item *n = realloc(*items, sizeof *n * (size_t)(*count + 1));
    if (!n) { free(it->path); return ERR_NOT_ENOUGH_MEMORY; }
    *items = n; n[(*count)++] = *it;
    return ERR_NOERROR;
}

static int file_item(const uint16_t *path, int raw, int mode, int big, int rate, int ch, int start, int end, float vol, int mixpos, dj_autom_item *it)
{
    memset(it, 0, sizeof *it);
    it->path = utf16_to_utf8(path);
    struct stat st;
    if (!it->path || stat(it->path, &st) != 0) { free(it->path); return ERR_INVALID_FILE; }
    if (start < 0 || (end >= 0 && end < start)) { free(it->path); return ERR_INVALID_RANGE; }
    it->israw = raw; it->rawmode = mode; it->rawbig = big; it->rawrate = rate; it->rawch = ch;
    it->start_ms = start; it->end_ms = end; it->vol = vol; it->mixpos_ms = mixpos; it->src_editor = -1;
    return ERR_NOERROR;
}

static int editor_item(int32_t hwnd, int start, int end, float vol, int mixpos, dj_autom_item *it)
{
    dj_editor *src = editor_by_hwnd((void *)(intptr_t)hwnd);
    if (!src) return ERR_INVALID_EDITOR;
    if (start < 0 || (end >= 0 && end < start)) return ERR_INVALID_RANGE;
    memset(it, 0, sizeof *it);
    it->src_editor = src->index; it->start_ms = start; it->end_ms = end; it->vol = vol; it->mixpos_ms = mixpos;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djAppendAutomationItemAddFromFile(int16_t nEditor, const uint16_t *szPathname, int32_t bIsRawFile, int16_t nRawEncodeMode, int32_t bRawIsBigEndian,
        int32_t nRawFrequency, int32_t nRawChannels, int32_t nStartPosInMs, int32_t nEndPosInMs, float fVolume)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_autom_item it;
    int r = file_item(szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume, 0, &it);
    if (!r) r = add_item(&e->append_items, &e->append_count, &it);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT int32_t djAppendAutomationItemAddFromEditingSession(int16_t nEditor, int32_t hWndEditorCtrl, int32_t nStartPosInMs, int32_t nEndPosInMs, float fVolume)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_autom_item it;
    int r = editor_item(hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume, 0, &it);
    if (!r) r = add_item(&e->append_items, &e->append_count, &it);
    return dj_err(e, r);
}
DJ_EXPORT int32_t djAppendAutomationItemAddFromRecordingSession(int16_t nEditor, int32_t hWndRecorderCtrl, int32_t nStartPosInMs, int32_t nEndPosInMs, float fVolume)
{ (void)hWndRecorderCtrl; (void)nStartPosInMs; (void)nEndPosInMs; (void)fVolume; GET_EDITOR_OR_FAIL(e, nEditor); return dj_err(e, ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djMixAutomationItemAddFromFile(int16_t nEditor, const uint16_t *szPathname, int32_t bIsRawFile, int16_t nRawEncodeMode, int32_t bRawIsBigEndian,
        int32_t nRawFrequency, int32_t nRawChannels, int32_t nStartPosInMs, int32_t nEndPosInMs, float fVolume, int32_t nMixPosInMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_autom_item it;
    int r = file_item(szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs, &it);
    if (!r) r = add_item(&e->mix_items, &e->mix_count, &it);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT int32_t djMixAutomationItemAddFromEditingSession(int16_t nEditor, int32_t hWndEditorCtrl, int32_t nStartPosInMs, int32_t nEndPosInMs, float fVolume, int32_t nMixPosInMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    dj_autom_item it;
    int r = editor_item(hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs, &it);
    if (!r) r = add_item(&e->mix_items, &e->mix_count, &it);
    return dj_err(e, r);
}
DJ_EXPORT int32_t djMixAutomationItemAddFromRecordingSession(int16_t nEditor, int32_t hWndRecorderCtrl, int32_t nStartPosInMs, int32_t nEndPosInMs, float fVolume, int32_t nMixPosInMs)
{ (void)hWndRecorderCtrl; (void)nStartPosInMs; (void)nEndPosInMs; (void)fVolume; (void)nMixPosInMs; GET_EDITOR_OR_FAIL(e, nEditor); return dj_err(e, ERR_NOT_SUPPORTED); }

/* the item's sound, its range cut out and its volume (percentage, 100 = unchanged) applied */
static int item_sound(dj_editor *e, const dj_autom_item *it, dj_sound *out)
{
    int r;
    if (it->src_editor >= 0) {
        dj_editor *src = editor_get(it->src_editor);
        if (!src) return ERR_INVALID_EDITOR;
        if (!src->loaded) return ERR_SOUND_NOT_LOADED;
        if (src != e) LOCK(src);
        r = snd_copy(out, &src->snd);
        if (src != e) UNLOCK(src);
    } else r = it->israw ? snd_load_raw_file(it->path, it->rawmode, it->rawbig, it->rawrate, it->rawch, out) : snd_load_file(it->path, out);
    if (r) return r;
    int64_t f0, f1;
    if ((r = snd_range(out, it->start_ms, it->end_ms, &f0, &f1))) { snd_free(out); return r; }
    dj_sound t;
    if ((r = snd_extract(&t, out, f0, f1))) { snd_free(out); return r; }
    snd_free(out); *out = t;
    float g = it->vol / 100.0f;
    for (int64_t i = 0; i < out->frames * out->channels; i++) out->data[i] *= g;
    return ERR_NOERROR;
}

static void free_items(dj_autom_item **items, int *count)
{
    for (int i = 0; i < *count; i++) free((*items)[i].path);
    free(*items); *items = NULL; *count = 0;
}

DJ_EXPORT int16_t djAppendAutomationExecute(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->append_count) return dj_err(e, ERR_LIST_EMPTY);
    LOCK(e); e->cancel = 0;
    dj_sound acc = {0}; int have = e->loaded, r = ERR_NOERROR;
    if (have) r = snd_copy(&acc, &e->snd);
    for (int i = 0; !r && i < e->append_count && !e->cancel; i++) {
        if (e->cb[CB_APPEND_AUTOM_PERC]) CB(e, CB_APPEND_AUTOM_PERC, CallbackAppendAutomationFilePerc)(0, (int16_t)i);
        dj_sound s;
        if ((r = item_sound(e, &e->append_items[i], &s))) break;
        if (!have) { acc = s; have = 1; }
        else { r = snd_insert(&acc, acc.frames, &s); snd_free(&s); }
        if (e->cb[CB_APPEND_AUTOM_PERC]) CB(e, CB_APPEND_AUTOM_PERC, CallbackAppendAutomationFilePerc)(100, (int16_t)i);
        cb_percentage(e, OPERATION_APPEND_AUTOM_TOTAL, (i + 1) * 100 / e->append_count);
    }
    if (!r && e->cancel) r = ERR_GENERIC;
    if (!r) { editor_save_undo(e); snd_free(&e->snd); e->snd = acc; e->loaded = 1; }
    else snd_free(&acc);
    free_items(&e->append_items, &e->append_count);
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT int16_t djAppendAutomationCancel(int16_t nEditor)
{ GET_EDITOR_OR_FAIL(e, nEditor); e->cancel = 1; free_items(&e->append_items, &e->append_count); return ERR_NOERROR; }

DJ_EXPORT int16_t djMixAutomationExecute(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->mix_count) return dj_err(e, ERR_LIST_EMPTY);
    LOCK(e); e->cancel = 0;
    dj_sound acc = {0}; int have = e->loaded, r = ERR_NOERROR;
    if (have) r = snd_copy(&acc, &e->snd);
    for (int i = 0; !r && i < e->mix_count && !e->cancel; i++) {
        dj_sound s;
        if ((r = item_sound(e, &e->mix_items[i], &s))) break;
        if (!have) { r = snd_alloc(&acc, s.rate, s.channels, 0); acc.filetype = s.filetype; acc.bits = s.bits; have = 1; }
        if (!r) r = snd_convert(&s, acc.rate, acc.channels);
        int64_t at = ms_to_frames(acc.rate, e->mix_items[i].mixpos_ms > 0 ? e->mix_items[i].mixpos_ms : 0), c = acc.channels;
        if (!r && at + s.frames > acc.frames) {
            float *nd = realloc(acc.data, (size_t)(at + s.frames) * c * sizeof(float));
            if (!nd) r = ERR_NOT_ENOUGH_MEMORY;
            else { memset(nd + acc.frames * c, 0, (size_t)(at + s.frames - acc.frames) * c * sizeof(float)); acc.data = nd; acc.frames = at + s.frames; }
        }
        if (!r) for (int64_t k = 0; k < s.frames * c; k++) acc.data[at * c + k] += s.data[k];
        snd_free(&s);
        cb_percentage(e, OPERATION_MIX_AUTOM, (i + 1) * 100 / e->mix_count);
    }
    if (!r && e->cancel) r = ERR_GENERIC;
    if (!r) { editor_save_undo(e); snd_free(&e->snd); e->snd = acc; e->loaded = 1; }
    else snd_free(&acc);
    free_items(&e->mix_items, &e->mix_count);
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT int16_t djMixAutomationCancel(int16_t nEditor)
{ GET_EDITOR_OR_FAIL(e, nEditor); e->cancel = 1; free_items(&e->mix_items, &e->mix_count); return ERR_NOERROR; }

/* ---------------- silence and tracks detection ---------------- */
/* threshold: sample amplitude on the 16-bit scale (0..32767); a frame is silent when every channel is within it */

static int find_silences(dj_editor *e, int16_t thr, int minms, int32_t **out, int *count, int op)
{
    *out = NULL; *count = 0;
    const dj_sound *s = &e->snd;
    float t = threshold_from_short(thr);
    int64_t minf = ms_to_frames(s->rate, minms > 0 ? minms : 0), i = 0, step = s->frames / 10 + 1, next = step;
    if (minf < 1) minf = 1;
    cb_percentage(e, op, 0);
    while (i < s->frames && !e->cancel) {
        if (i >= next) { cb_percentage(e, op, (int)(i * 100 / s->frames)); while (next <= i) next += step; }
        if (!snd_is_silent(s, i, t)) { i++; continue; }
        int64_t j = i; while (j < s->frames && snd_is_silent(s, j, t)) j++;
        if (j - i >= minf) {
            int32_t *n = realloc(*out, sizeof(int32_t) * (size_t)(*count + 1) * 2);
            if (!n) return ERR_NOT_ENOUGH_MEMORY;
            *out = n; n[*count * 2] = (int32_t)frames_to_ms(s->rate, i); n[*count * 2 + 1] = (int32_t)frames_to_ms(s->rate, j);
            (*count)++;
        }
        i = j;
    }
    cb_percentage(e, op, 100);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djEditorSilenceDetectionStart(int16_t nEditor, int16_t nSilenceThreshold, int32_t nSilenceMinLength, int32_t bIgnoreInitAndFinal)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    LOCK(e); e->cancel = 0;
    free(e->sil_pos); e->sil_pos = NULL; e->sil_count = 0;
    int32_t *p; int n; int r = find_silences(e, nSilenceThreshold, nSilenceMinLength, &p, &n, OPERATION_SILENCE_DETECTION);
    if (!r && bIgnoreInitAndFinal && n) {
        int32_t dur = (int32_t)frames_to_ms(e->snd.rate, e->snd.frames);
        if (n && p[0] == 0) { memmove(p, p + 2, sizeof(int32_t) * (size_t)(n - 1) * 2); n--; }
        if (n && p[(n - 1) * 2 + 1] >= dur) n--;
    }
    if (!r) { e->sil_pos = p; e->sil_count = n; } else free(p);
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT void djEditorSilenceDetectionCancel(int16_t nEditor) { dj_editor *e = editor_get(nEditor); if (e) e->cancel = 1; }
DJ_EXPORT int32_t djEditorSilenceDetectionGetPortionsNum(int16_t nEditor) { GET_EDITOR_OR_FAIL(e, nEditor); return e->sil_count; }
DJ_EXPORT int16_t djEditorSilenceDetectionGetPortion(int16_t nEditor, int32_t nPortionIndex, int32_t *nStartInMs, int32_t *nEndInMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nPortionIndex < 0 || nPortionIndex >= e->sil_count) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    if (nStartInMs) *nStartInMs = e->sil_pos[nPortionIndex * 2];
    if (nEndInMs) *nEndInMs = e->sil_pos[nPortionIndex * 2 + 1];
    return ERR_NOERROR;
}

/* tracks: the non silent ranges between silences at least nSilenceMinLength long */
DJ_EXPORT int16_t djEditorTracksDetectionStart(int16_t nEditor, int16_t nSilenceThreshold, int32_t nSilenceMinLength)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    LOCK(e); e->cancel = 0;
    free(e->trk_pos); e->trk_pos = NULL; e->trk_count = 0;
    int32_t *p; int n; int r = find_silences(e, nSilenceThreshold, nSilenceMinLength, &p, &n, OPERATION_TRACKS_DETECTION);
    if (!r) {
        int32_t dur = (int32_t)frames_to_ms(e->snd.rate, e->snd.frames), pos = 0;
        int32_t *t = malloc(sizeof(int32_t) * (size_t)(n + 1) * 2); int k = 0;
        for (int i = 0; i <= n && t; i++) {
            int32_t end = i < n ? p[i * 2] : dur;
            if (end > pos) { t[k * 2] = pos; t[k * 2 + 1] = end; k++; }
            if (i < n) pos = p[i * 2 + 1];
        }
        if (!t) r = ERR_NOT_ENOUGH_MEMORY;
        else { e->trk_pos = t; e->trk_count = k; }
    }
    free(p);
    UNLOCK(e);
    return (int16_t)dj_err(e, r);
}
DJ_EXPORT void djEditorTracksDetectionCancel(int16_t nEditor) { dj_editor *e = editor_get(nEditor); if (e) e->cancel = 1; }
DJ_EXPORT int16_t djEditorTracksDetectionRangeNumGet(int16_t nEditor, int32_t *nRanges)
{ GET_EDITOR_OR_FAIL(e, nEditor); if (nRanges) *nRanges = e->trk_count; return ERR_NOERROR; }
DJ_EXPORT int16_t djEditorTracksDetectionRangeGet(int16_t nEditor, int32_t nRangeIndex, int32_t *pStartInMs, int32_t *pEndInMs, int32_t *pDurationInMs)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nRangeIndex < 0 || nRangeIndex >= e->trk_count) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    int32_t a = e->trk_pos[nRangeIndex * 2], b = e->trk_pos[nRangeIndex * 2 + 1];
    if (pStartInMs) *pStartInMs = a;
    if (pEndInMs) *pEndInMs = b;
    if (pDurationInMs) *pDurationInMs = b - a;
    return ERR_NOERROR;
}
DJ_EXPORT int16_t djEditorTracksDetectionRangesAttachToNext(int16_t nEditor, int32_t nRangeIndex)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (nRangeIndex < 0 || nRangeIndex + 1 >= e->trk_count) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    e->trk_pos[nRangeIndex * 2 + 1] = e->trk_pos[(nRangeIndex + 1) * 2 + 1];
    memmove(e->trk_pos + (nRangeIndex + 1) * 2, e->trk_pos + (nRangeIndex + 2) * 2, sizeof(int32_t) * (size_t)(e->trk_count - nRangeIndex - 2) * 2);
    e->trk_count--;
    return ERR_NOERROR;
}
