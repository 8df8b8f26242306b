/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * core.c: editor table, last error, callbacks helpers, UTF-16 strings, sound buffer arithmetic. */
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <spawn.h>
#include <sys/wait.h>
#include <fcntl.h>
#include <errno.h>
#include <unistd.h>
#include "engine.h"

extern char **environ;

static dj_editor g_editors[DJ_MAX_EDITORS];
static pthread_mutex_t g_table_lock = PTHREAD_MUTEX_INITIALIZER;
int g_dj_last_error;
dj_sound g_clipboard; int g_clipboard_avail;

int16_t g_dj_current_editor = -1;

dj_editor *editor_get(int16_t n)
{
    if (n >= 2000) n -= 2000;
    if (n < 0 || n >= DJ_MAX_EDITORS || !g_editors[n].used) return NULL;
    g_dj_current_editor = n;
    return &g_editors[n];
}

dj_editor *editor_by_hwnd(void *hwnd)
{
    for (int i = 0; i < DJ_MAX_EDITORS; i++)
        if (g_editors[i].used && g_editors[i].hwnd == hwnd) return &g_editors[i];
    return NULL;
}

void *editor_part(dj_editor *e, int part, size_t size, void (*destroy)(void *))
{
    if (!e || part < 0 || part >= PART_COUNT) return NULL;
    if (!e->part[part]) { e->part[part] = calloc(1, size ? size : 1); e->part_free[part] = destroy; }
    return e->part[part];
}

int dj_err(dj_editor *e, int err)
{
    g_dj_last_error = err;
    if (err < 0 && e && e->cb[CB_SET_LAST_ERROR]) CB(e, CB_SET_LAST_ERROR, CallbackSetLastError)(err);
    return err;
}

void cb_percentage(dj_editor *e, int op, int perc)
{
    if (e && e->cb[CB_PERCENTAGE]) CB(e, CB_PERCENTAGE, CallbackPercentage)(op, (int16_t)perc);
}

void cb_edit_perc(dj_editor *e, int perc, int cmd)
{
    if (e && e->cb[CB_EDIT_PERC]) CB(e, CB_EDIT_PERC, CallbackEditPerc)((int16_t)perc, cmd);
}

static void free_items(dj_autom_item *it, int n) { for (int i = 0; i < n; i++) free(it[i].path); free(it); }

static void editor_free_all(dj_editor *e)
{
    snd_free(&e->snd); snd_free(&e->undo);
    free(e->pathname); free(e->conv_prefix); free(e->conv_ext); free(e->conv_folder);
    for (int i = 0; i < e->conv_count; i++) free(e->conv_files[i]);
    free(e->conv_files); free(e->sil_pos); free(e->trk_pos); free(e->ext_buf);
    free_items(e->append_items, e->append_count); free_items(e->mix_items, e->mix_count);
    free(e->zip_path); free(e->zip_pwd);
    for (int i = 0; i < PART_COUNT; i++) {
        if (e->part[i]) { if (e->part_free[i]) e->part_free[i](e->part[i]); free(e->part[i]); }
    }
}

static void editor_defaults(dj_editor *e)
{
    e->load_end_ms = -1; e->ovw_end_ms = -1; e->mix_end_ms = -1;
    e->multichan_mode = MULTICHAN_DOWNMIX_NONE;
    e->mix_vol_orig = 1.0f; e->mix_vol_new = 1.0f; e->mix_stop_on_end = 1;
    e->conv_norm_target = 100.0f;
}

/* ---------------- entry points: editor life ---------------- */

DJ_EXPORT int16_t djAddEditor(void *hWndCtrl)
{
    pthread_mutex_lock(&g_table_lock);
    for (int i = 0; i < DJ_MAX_EDITORS; i++) {
        if (g_editors[i].used) continue;
        dj_editor *e = &g_editors[i];
        memset(e, 0, sizeof *e);
        pthread_mutexattr_t a; pthread_mutexattr_init(&a);
        pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
        pthread_mutex_init(&e->lock, &a); pthread_mutexattr_destroy(&a);
        e->used = 1; e->index = (int16_t)i; e->hwnd = hWndCtrl;
        editor_defaults(e);
        pthread_mutex_unlock(&g_table_lock);
        return (int16_t)i;
    }
    pthread_mutex_unlock(&g_table_lock);
    return dj_err(NULL, ERROR_TOO_MANY_PLAYERS);
}

void zip_close_editor(dj_editor *e);   /* zip.c */

DJ_EXPORT void djRemoveEditor(int16_t nEditor)
{
    pthread_mutex_lock(&g_table_lock);
    dj_editor *e = editor_get(nEditor);
    if (e) {
        LOCK(e);
        zip_close_editor(e);
        editor_free_all(e);
        e->used = 0;
        UNLOCK(e);
        pthread_mutex_destroy(&e->lock);
    }
    pthread_mutex_unlock(&g_table_lock);
}



DJ_EXPORT int32_t djGetLastError(void) { return g_dj_last_error; }

/* ---------------- UTF-16 ---------------- */

size_t utf16_len(const uint16_t *s) { size_t n = 0; if (s) while (s[n]) n++; return n; }

char *utf16_to_utf8(const uint16_t *s)
{
    if (!s) return NULL;
    size_t n = utf16_len(s);
    char *out = malloc(n * 3 + 1), *p = out;
    if (!out) return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00); i++;
        }
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = (char)(0xC0 | (c >> 6)); *p++ = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { *p++ = (char)(0xE0 | (c >> 12)); *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
        else { *p++ = (char)(0xF0 | (c >> 18)); *p++ = (char)(0x80 | ((c >> 12) & 0x3F)); *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
    }
    *p = 0;
    return out;
}

int utf8_to_utf16_buf(const char *s, uint16_t *dst, int64_t len)
{
    int64_t n = 0;
    const unsigned char *p = (const unsigned char *)(s ? s : "");
    while (*p) {
        uint32_t c = *p++;
        if (c >= 0xF0 && p[0] && p[1] && p[2]) { c = ((c & 7) << 18) | ((p[0] & 0x3F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); p += 3; }
        else if (c >= 0xE0 && p[0] && p[1]) { c = ((c & 0xF) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F); p += 2; }
        else if (c >= 0xC0 && p[0]) { c = ((c & 0x1F) << 6) | (p[0] & 0x3F); p += 1; }
        if (c >= 0x10000) {
            c -= 0x10000;
            if (dst && n + 1 < len) dst[n] = (uint16_t)(0xD800 + (c >> 10));
            n++;
            c = 0xDC00 + (c & 0x3FF);
        }
        if (dst && n + 1 < len) dst[n] = (uint16_t)c;
        n++;
    }
    if (dst && len > 0) dst[n < len ? n : len - 1] = 0;
    return (int)n;
}

/* for the *DotNet string entry points: the text, then blanks to the end of the buffer (their callers Trim() it whole) */
int utf8_to_utf16_blank(const char *s, uint16_t *dst, int64_t len)
{
    int n = utf8_to_utf16_buf(s, dst, len);
    for (int64_t i = n; dst && i < len; i++) dst[i] = ' ';
    return n;
}

char *dj_strdup(const char *s) { return s ? strdup(s) : NULL; }

/* ---------------- sound buffers ---------------- */

void snd_free(dj_sound *s) { free(s->data); memset(s, 0, sizeof *s); }

int snd_alloc(dj_sound *s, int rate, int channels, int64_t frames)
{
    memset(s, 0, sizeof *s);
    s->rate = rate; s->channels = channels; s->bits = 16; s->frames = frames;
    s->data = calloc((size_t)(frames > 0 ? frames : 1) * (size_t)channels, sizeof(float));
    return s->data ? ERR_NOERROR : ERR_NOT_ENOUGH_MEMORY;
}

int snd_copy(dj_sound *dst, const dj_sound *src)
{
    dj_sound t = *src;
    t.data = malloc((size_t)(src->frames > 0 ? src->frames : 1) * (size_t)(src->channels ? src->channels : 1) * sizeof(float));
    if (!t.data) return ERR_NOT_ENOUGH_MEMORY;
    if (src->data && src->frames) memcpy(t.data, src->data, (size_t)src->frames * src->channels * sizeof(float));
    *dst = t;
    return ERR_NOERROR;
}

int64_t ms_to_frames(int rate, int64_t ms) { return (ms * (int64_t)rate + 500) / 1000; }
int64_t frames_to_ms(int rate, int64_t frames) { return rate ? (frames * 1000 + rate / 2) / rate : 0; }

int snd_range(const dj_sound *s, int start_ms, int end_ms, int64_t *f0, int64_t *f1)
{
    if (start_ms < 0) return ERR_INVALID_POSITION;
    int64_t a = ms_to_frames(s->rate, start_ms);
    int64_t b = end_ms < 0 ? s->frames : ms_to_frames(s->rate, end_ms);
    if (b > s->frames) b = s->frames;
    if (a > s->frames || a > b) return ERR_INVALID_RANGE;
    *f0 = a; *f1 = b;
    return ERR_NOERROR;
}

int snd_convert(dj_sound *s, int rate, int channels)
{
    if (rate <= 0) rate = s->rate;
    if (channels <= 0) channels = s->channels;
    if (rate == s->rate && channels == s->channels) return ERR_NOERROR;
    int sc = s->channels;
    int64_t nf = s->rate == rate ? s->frames : (int64_t)((double)s->frames * rate / s->rate + 0.5);
    float *out = calloc((size_t)(nf > 0 ? nf : 1) * channels, sizeof(float));
    if (!out) return ERR_NOT_ENOUGH_MEMORY;
    double step = (double)s->rate / rate;
    for (int64_t i = 0; i < nf; i++) {
        double pos = i * step; int64_t k = (int64_t)pos; double fr = pos - k;
        if (k >= s->frames) k = s->frames - 1;
        int64_t k2 = k + 1 < s->frames ? k + 1 : k;
        float in[64];
        int n = sc < 64 ? sc : 64;
        for (int c = 0; c < n; c++)
            in[c] = (float)(s->data[k * sc + c] * (1.0 - fr) + s->data[k2 * sc + c] * fr);
        for (int c = 0; c < channels; c++) {
            float v;
            if (channels == 1) { v = 0; for (int j = 0; j < n; j++) v += in[j]; v /= n; }
            else if (n == 1) v = in[0];
            else v = c < n ? in[c] : 0.0f;
            out[i * channels + c] = v;
        }
    }
    free(s->data);
    s->data = out; s->frames = nf; s->rate = rate; s->channels = channels;
    return ERR_NOERROR;
}

int snd_extract(dj_sound *dst, const dj_sound *src, int64_t f0, int64_t f1)
{
    dj_sound t = *src;
    t.frames = f1 - f0;
    t.data = malloc((size_t)(t.frames > 0 ? t.frames : 1) * src->channels * sizeof(float));
    if (!t.data) return ERR_NOT_ENOUGH_MEMORY;
    if (t.frames > 0) memcpy(t.data, src->data + f0 * src->channels, (size_t)t.frames * src->channels * sizeof(float));
    *dst = t;
    return ERR_NOERROR;
}

int snd_delete(dj_sound *s, int64_t f0, int64_t f1)
{
    int c = s->channels;
    memmove(s->data + f0 * c, s->data + f1 * c, (size_t)(s->frames - f1) * c * sizeof(float));
    s->frames -= f1 - f0;
    return ERR_NOERROR;
}

int snd_insert(dj_sound *s, int64_t at, const dj_sound *ins0)
{
    dj_sound ins;
    int r = snd_copy(&ins, ins0);
    if (r) return r;
    if ((r = snd_convert(&ins, s->rate, s->channels))) { snd_free(&ins); return r; }
    int c = s->channels;
    float *nd = realloc(s->data, (size_t)(s->frames + ins.frames + 1) * c * sizeof(float));
    if (!nd) { snd_free(&ins); return ERR_NOT_ENOUGH_MEMORY; }
    s->data = nd;
    if (at > s->frames) at = s->frames;
    memmove(s->data + (at + ins.frames) * c, s->data + at * c, (size_t)(s->frames - at) * c * sizeof(float));
    memcpy(s->data + at * c, ins.data, (size_t)ins.frames * c * sizeof(float));
    s->frames += ins.frames;
    snd_free(&ins);
    return ERR_NOERROR;
}

int snd_pick_channel(dj_sound *s, int ch)
{
    if (ch < 0 || ch >= s->channels) return ERR_VALUE_OUT_OF_RANGE;
    int c = s->channels;
    for (int64_t i = 0; i < s->frames; i++) s->data[i] = s->data[i * c + ch];
    s->channels = 1;
    return ERR_NOERROR;
}

int snd_downmix(dj_sound *s, int mode)
{
    if (mode == MULTICHAN_DOWNMIX_NONE) return ERR_NOERROR;
    if (mode == MULTICHAN_DOWNMIX_MONO) return snd_convert(s, 0, 1);
    if (s->channels <= 2) return ERR_NOERROR;
    int c = s->channels;
    for (int64_t i = 0; i < s->frames; i++) {
        float l = 0, r = 0; int nl = 0, nr = 0;
        for (int k = 0; k < c; k++) {
            float v = s->data[i * c + k];
            if (mode == MULTICHAN_DOWNMIX_STEREO_MERGED) { l += v; r += v; nl++; nr++; }
            else if ((k % 2 == 0) != (mode == MULTICHAN_DOWNMIX_STEREO_SEPAR_INVERT)) { l += v; nl++; }
            else { r += v; nr++; }
        }
        s->data[i * 2] = nl ? l / nl : 0; s->data[i * 2 + 1] = nr ? r / nr : 0;
    }
    s->channels = 2;
    return ERR_NOERROR;
}

float threshold_from_short(int16_t t) { return t <= 0 ? 0.0f : (float)t / 32768.0f; }

int snd_is_silent(const dj_sound *s, int64_t f, float thr)
{
    for (int c = 0; c < s->channels; c++) if (fabsf(s->data[f * s->channels + c]) > thr) return 0;
    return 1;
}

/* ---------------- Debian's programs (no shell) ---------------- */

/* starts argv[0] from PATH, stdin and stderr on /dev/null, stdout to stdout_file (or /dev/null); returns its pid or -1 */
pid_t prog_spawn(const char *const *argv, const char *stdout_file)
{
    posix_spawn_file_actions_t fa;
    posix_spawn_file_actions_init(&fa);
    posix_spawn_file_actions_addopen(&fa, 0, "/dev/null", O_RDONLY, 0);
    posix_spawn_file_actions_addopen(&fa, 1, stdout_file ? stdout_file : "/dev/null", O_WRONLY | O_CREAT | O_TRUNC, 0644);
    posix_spawn_file_actions_addopen(&fa, 2, "/dev/null", O_WRONLY, 0);
    pid_t pid;
    int r = posix_spawnp(&pid, argv[0], &fa, NULL, (char *const *)argv, environ);
    posix_spawn_file_actions_destroy(&fa);
    return r == 0 ? pid : -1;
}

/* waits for pid; returns its exit code, 127 if it could not run, -1 if it was killed */
int prog_wait(pid_t pid)
{
    int st;
    while (waitpid(pid, &st, 0) < 0) if (errno != EINTR) return -1;
    return WIFEXITED(st) ? WEXITSTATUS(st) : -1;
}

int prog_run(const char *const *argv, const char *stdout_file)
{
    pid_t pid = prog_spawn(argv, stdout_file);
    int rc = pid < 0 ? 127 : prog_wait(pid);
    return rc == 0 ? 0 : rc == 127 ? -1 : -2;
}
