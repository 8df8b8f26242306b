/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * transfers.c: FTP upload of a file or of the edited sound and downloads with their events,
 * both through Debian's curl; extraction of the audio track of a video file through ffmpeg. */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <signal.h>
#include <unistd.h>
#include <sys/stat.h>
#include <sys/types.h>
#include <sys/wait.h>
#include <strings.h>
#include "engine.h"

/* enumDownloaderEvents */
enum { EV_DOWNLOADER_SESSION_COMPLETED, EV_DOWNLOADER_SESSION_FAILED, EV_DOWNLOADER_SESSION_PROGRESS, EV_DOWNLOADER_INVALID_FILE,
       EV_DOWNLOADER_SESSION_STARTED, EV_DOWNLOADER_SESSION_STOPPED };

/* per-editor state: the upload and the extraction running (their programs, for cancel/abort) */
typedef struct { pthread_mutex_t lock; int init; pid_t upload_pid, extract_pid; int upload_cancel, extract_abort; } xfer_state;

static xfer_state *xfer_of(dj_editor *e)
{
    xfer_state *x = editor_part(e, PART_TRANSFERS, sizeof(xfer_state), NULL);
    if (!x->init) { pthread_mutex_init(&x->lock, NULL); x->init = 1; }
    return x;
}

static void set_pid(xfer_state *x, pid_t *slot, pid_t pid) { pthread_mutex_lock(&x->lock); *slot = pid; pthread_mutex_unlock(&x->lock); }

/* percent-encodes a URL path part (keeps '/' when keep_slash) */
static void url_append(char *dst, size_t cap, const char *s, int keep_slash)
{
    size_t n = strlen(dst);
    for (const unsigned char *p = (const unsigned char *)s; *p && n + 4 < cap; p++) {
        if ((*p >= 'a' && *p <= 'z') || (*p >= 'A' && *p <= 'Z') || (*p >= '0' && *p <= '9') || strchr("-._~", *p) || (keep_slash && *p == '/'))
            dst[n++] = (char)*p;
        else n += (size_t)snprintf(dst + n, cap - n, "%%%02X", *p);
    }
    dst[n] = 0;
}

/* ---------------- FTP upload ---------------- */

static int ftp_upload(dj_editor *e, const char *file, const uint16_t *szHost, const uint16_t *szUsername, const uint16_t *szPassword,
                      int32_t nPort, int32_t bPassiveMode, const uint16_t *szDirectory, const uint16_t *szFilename)
{
    char *host = utf16_to_utf8(szHost), *user = utf16_to_utf8(szUsername), *pwd = utf16_to_utf8(szPassword);
    char *dir = utf16_to_utf8(szDirectory), *name = utf16_to_utf8(szFilename);
    int r = ERR_NOERROR;
    if (!host || !*host) { r = ERR_FTP_CONNECTION_FAILED; goto out; }
    if (!name || !*name) { const char *b = strrchr(file, '/'); free(name); name = dj_strdup(b ? b + 1 : file); }
    const char *h = host;
    if (!strncasecmp(h, "ftp://", 6)) h += 6;
    char url[4096]; size_t hl = strcspn(h, "/");
    snprintf(url, sizeof url, "ftp://%.*s:%d/", (int)hl, h, nPort > 0 ? nPort : 21);
    const char *d = dir ? dir : "";
    while (*d == '/') d++;
    url_append(url, sizeof url, d, 1);
    if (*d && url[strlen(url) - 1] != '/') strncat(url, "/", sizeof url - strlen(url) - 1);
    url_append(url, sizeof url, name, 0);
    char cred[1024]; snprintf(cred, sizeof cred, "%s:%s", user && *user ? user : "anonymous", pwd ? pwd : "");
    const char *argv[16]; int n = 0;
    argv[n++] = "curl"; argv[n++] = "-s"; argv[n++] = "-S"; argv[n++] = "-T"; argv[n++] = file; argv[n++] = "--user"; argv[n++] = cred;
    if (bPassiveMode) argv[n++] = "--ftp-pasv"; else { argv[n++] = "--ftp-port"; argv[n++] = "-"; }
    argv[n++] = "--"; argv[n++] = url; argv[n] = NULL;

    xfer_state *x = xfer_of(e);
    x->upload_cancel = 0;
    cb_percentage(e, OPERATION_SOUND_UPLOAD_PERC, 0);
    pid_t pid = prog_spawn(argv, NULL);
    if (pid < 0) { r = ERR_NOT_SUPPORTED; goto out; }
    set_pid(x, &x->upload_pid, pid);
    int rc = prog_wait(pid);
    set_pid(x, &x->upload_pid, 0);
    if (x->upload_cancel) r = ERR_FTP_UPLOAD_CANCELED;
    else switch (rc) {
    case 0: r = ERR_NOERROR; break;
    case 127: r = ERR_NOT_SUPPORTED; break;
    case 6: case 7: case 28: case 67: r = ERR_FTP_CONNECTION_FAILED; break;    /* resolve, connect, timeout, login */
    case 9: r = ERR_FTP_DIRECTORY_NOT_FOUND; break;                           /* remote access denied (CWD) */
    default: r = ERR_FTP_UPLOAD_FAILURE; break;
    }
    if (r == ERR_NOERROR) cb_percentage(e, OPERATION_SOUND_UPLOAD_PERC, 100);
out:
    free(host); free(user); free(pwd); free(dir); free(name);
    return r;
}

DJ_EXPORT int16_t djEditorRequestUploadFileToFTP(int16_t nEditor, const uint16_t *szInputPathname, const uint16_t *szHost, const uint16_t *szUsername,
    const uint16_t *szPassword, int32_t nPort, int32_t bPassiveMode, const uint16_t *szDirectory, const uint16_t *szFilename)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    char *in = utf16_to_utf8(szInputPathname);
    if (!in || access(in, R_OK) != 0) { free(in); return dj_err(e, ERR_INVALID_FILE); }
    int r = ftp_upload(e, in, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
    free(in);
    return dj_err(e, r);
}

/* uploads the edited sound, encoded with the editor's export settings (or from the file name's extension) */
DJ_EXPORT int16_t djEditorRequestUploadToFTP(int16_t nEditor, const uint16_t *szHost, const uint16_t *szUsername, const uint16_t *szPassword,
    int32_t nPort, int32_t bPassiveMode, const uint16_t *szDirectory, const uint16_t *szFilename)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    char *name = utf16_to_utf8(szFilename);
    const char *ext = name ? strrchr(name, '.') : NULL;
    char *tmp = dj_temp_path(ext && strlen(ext) < 8 ? ext : ".wav");
    free(name);
    if (!tmp) return dj_err(e, ERR_CANNOT_CREATE_FILE);
    dj_encoding enc = { e->enc_format, e->enc_format ? e->enc_mode : -1, e->enc_bitrate, e->enc_quality };
    LOCK(e);
    int r = snd_save_file(&e->snd, tmp, &enc, e->snd.bits > 0 ? e->snd.bits : 16);
    UNLOCK(e);
    if (!r) r = ftp_upload(e, tmp, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
    unlink(tmp); free(tmp);
    return dj_err(e, r);
}

DJ_EXPORT int16_t djEditorCancelUploadToFTP(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    xfer_state *x = xfer_of(e);
    pthread_mutex_lock(&x->lock);
    if (x->upload_pid > 0) { x->upload_cancel = 1; kill(x->upload_pid, SIGTERM); }
    pthread_mutex_unlock(&x->lock);
    return dj_err(e, ERR_NOERROR);
}

/* ---------------- downloads ---------------- */

typedef struct dl_session {
    int32_t id; int16_t editor; char *url, *user, *pwd, *dest; int nocache;
    pid_t pid; int stop; pthread_t thread; int done;
    struct dl_session *next;
} dl_session;

static pthread_mutex_t g_dl_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_mutex_t g_dl_serial = PTHREAD_MUTEX_INITIALIZER;      /* one download at a time unless parallel */
static dl_session *g_dl_sessions;
static int32_t g_dl_next_id;
static int g_dl_timeout_conn_ms = 10000, g_dl_timeout_data_ms = 30000, g_dl_parallel = 1;

static void dl_event(int16_t editor, int ev, int32_t id, int32_t p1, int32_t p2, int32_t p3)
{
    dj_editor *e = editor_get(editor);
    if (e && e->cb[CB_DOWNLOADER]) CB(e, CB_DOWNLOADER, CallbackForDownloaderEvents)(ev, id, p1, p2, p3);
}

static int dl_error_of(int rc)
{
    switch (rc) {
    case 0: return ERR_NOERROR;
    case 127: return ERR_NOT_SUPPORTED;
    case 1: case 3: return ERR_DOWNLOADER_INVALID_SERVICE;       /* unsupported protocol, malformed URL */
    case 22: return ERR_DOWNLOADER_URL_NOT_FOUND;                /* HTTP error >= 400 */
    case 23: return ERR_DOWNLOADER_LOCAL_FILE_FAILURE;
    case 28: return ERR_DOWNLOADER_CONNECTION_TIMEOUT;
    default: return ERR_DOWNLOADER_REMOTE_FILE_FAILURE;
    }
}

/* curl's arguments common to the size request and the download */
static int dl_args(const char **argv, char *cto, char *dto, char *cred, const char *user, const char *pwd, int nocache)
{
    int n = 0;
    argv[n++] = "curl"; argv[n++] = "-s"; argv[n++] = "-S"; argv[n++] = "-f"; argv[n++] = "-L";
    snprintf(cto, 32, "%.3f", g_dl_timeout_conn_ms / 1000.0);
    argv[n++] = "--connect-timeout"; argv[n++] = cto;
    snprintf(dto, 32, "%d", g_dl_timeout_data_ms / 1000 > 0 ? g_dl_timeout_data_ms / 1000 : 1);
    argv[n++] = "--speed-limit"; argv[n++] = "1"; argv[n++] = "--speed-time"; argv[n++] = dto;
    if (user && *user) { snprintf(cred, 1024, "%s:%s", user, pwd ? pwd : ""); argv[n++] = "--user"; argv[n++] = cred; }
    if (nocache) { argv[n++] = "-H"; argv[n++] = "Cache-Control: no-cache"; argv[n++] = "-H"; argv[n++] = "Pragma: no-cache"; }
    return n;
}

/* size of the data at url from the response headers; curl's exit code */
static int dl_size(const char *url, const char *user, const char *pwd, int64_t *size)
{
    char *hdr = dj_temp_path(".txt");
    if (!hdr) return 23;
    const char *argv[32]; char cto[32], dto[32], cred[1024];
    int n = dl_args(argv, cto, dto, cred, user, pwd, 0);
    argv[n++] = "-I"; argv[n++] = "--"; argv[n++] = url; argv[n] = NULL;
    pid_t pid = prog_spawn(argv, hdr);
    int rc = pid < 0 ? 127 : prog_wait(pid);
    *size = -1;
    FILE *f = fopen(hdr, "r");
    if (f) {
        char line[1024];
        while (fgets(line, sizeof line, f)) if (!strncasecmp(line, "content-length:", 15)) *size = atoll(line + 15);
        fclose(f);
    }
    unlink(hdr); free(hdr);
    return rc;
}

static int64_t file_size(const char *p) { struct stat st; return p && stat(p, &st) == 0 ? (int64_t)st.st_size : 0; }

/* runs one download to s->dest, firing the session's events */
static int dl_run(dl_session *s)
{
    if (!g_dl_parallel) pthread_mutex_lock(&g_dl_serial);
    int64_t total = -1;
    dl_size(s->url, s->user, s->pwd, &total);
    dl_event(s->editor, EV_DOWNLOADER_SESSION_STARTED, s->id, (int32_t)total, 0, 0);
    const char *argv[40]; char cto[32], dto[32], cred[1024];
    int n = dl_args(argv, cto, dto, cred, s->user, s->pwd, s->nocache);
    argv[n++] = "-o"; argv[n++] = s->dest; argv[n++] = "--"; argv[n++] = s->url; argv[n] = NULL;
    pthread_mutex_lock(&g_dl_lock);
    pid_t pid = s->stop ? -1 : prog_spawn(argv, NULL);
    s->pid = pid;
    pthread_mutex_unlock(&g_dl_lock);
    int rc = 127;
    if (pid > 0) {
        int last = -1;
        for (;;) {
            int st; pid_t w = waitpid(pid, &st, WNOHANG);
            int64_t got = file_size(s->dest);
            int perc = total > 0 ? (int)(got * 100 / total) : 0;
            if (w == pid) { rc = WIFEXITED(st) ? WEXITSTATUS(st) : -1; break; }
            if (perc != last && got > 0) { dl_event(s->editor, EV_DOWNLOADER_SESSION_PROGRESS, s->id, perc, (int32_t)got, (int32_t)total); last = perc; }
            usleep(20000);
        }
    }
    pthread_mutex_lock(&g_dl_lock); s->pid = 0; pthread_mutex_unlock(&g_dl_lock);
    int64_t got = file_size(s->dest);
    int r;
    if (s->stop) { r = ERR_NOERROR; dl_event(s->editor, EV_DOWNLOADER_SESSION_STOPPED, s->id, 0, 0, 0); }
    else if ((r = dl_error_of(rc)) == ERR_NOERROR) {
        dl_event(s->editor, EV_DOWNLOADER_SESSION_PROGRESS, s->id, 100, (int32_t)got, (int32_t)(total > 0 ? total : got));
        dl_event(s->editor, EV_DOWNLOADER_SESSION_COMPLETED, s->id, (int32_t)got, 0, 0);
    } else dl_event(s->editor, EV_DOWNLOADER_SESSION_FAILED, s->id, r, rc, 0);
    if (!g_dl_parallel) pthread_mutex_unlock(&g_dl_serial);
    s->done = 1;
    return r;
}

static void *dl_thread(void *p) { dl_run(p); return NULL; }

static dl_session *dl_new(int32_t hWndTarget, const uint16_t *strAddress, const uint16_t *strUsername, const uint16_t *strPassword, int nocache)
{
    dl_session *s = calloc(1, sizeof *s);
    s->editor = (int16_t)hWndTarget;
    s->url = utf16_to_utf8(strAddress); s->user = utf16_to_utf8(strUsername); s->pwd = utf16_to_utf8(strPassword); s->nocache = nocache != 0;
    pthread_mutex_lock(&g_dl_lock);
    s->id = ++g_dl_next_id; s->next = g_dl_sessions; g_dl_sessions = s;
    pthread_mutex_unlock(&g_dl_lock);
    return s;
}

static dl_session *dl_find(int32_t id)
{
    for (dl_session *s = g_dl_sessions; s; s = s->next) if (s->id == id) return s;
    return NULL;
}

DJ_EXPORT void djDownloaderInit(int32_t nTimeoutConnectionInMs, int32_t nTimeoutDataInMs)
{
    if (nTimeoutConnectionInMs > 0) g_dl_timeout_conn_ms = nTimeoutConnectionInMs;
    if (nTimeoutDataInMs > 0) g_dl_timeout_data_ms = nTimeoutDataInMs;
}
DJ_EXPORT void djDownloaderSetTimeouts(int32_t nTimeoutConnectionInMs, int32_t nTimeoutDataInMs) { djDownloaderInit(nTimeoutConnectionInMs, nTimeoutDataInMs); }
DJ_EXPORT void djDownloaderSetMode(int32_t bEnableParallelDownload) { g_dl_parallel = bEnableParallelDownload != 0; }

DJ_EXPORT int16_t djDownloaderSessionStop(int32_t nSessionUniqueId)
{
    pthread_mutex_lock(&g_dl_lock);
    dl_session *s = dl_find(nSessionUniqueId);
    if (s && !s->done) { s->stop = 1; if (s->pid > 0) kill(s->pid, SIGTERM); }
    pthread_mutex_unlock(&g_dl_lock);
    return dj_err(s ? editor_get(s->editor) : NULL, s ? ERR_NOERROR : ERR_DOWNLOADER_INVALID_PARAM);
}

DJ_EXPORT void djDownloaderExit(void)
{
    pthread_mutex_lock(&g_dl_lock);
    dl_session *all = g_dl_sessions; g_dl_sessions = NULL;
    for (dl_session *s = all; s; s = s->next) if (!s->done) { s->stop = 1; if (s->pid > 0) kill(s->pid, SIGTERM); }
    pthread_mutex_unlock(&g_dl_lock);
    while (all) {
        dl_session *s = all; all = s->next;
        if (s->thread) pthread_join(s->thread, NULL);
        free(s->url); free(s->user); free(s->pwd); free(s->dest); free(s);
    }
}

DJ_EXPORT int16_t djDownloaderSessionStartToFile(int32_t hWndTarget, const uint16_t *strAddress, const uint16_t *strUsername, const uint16_t *strPassword,
    int16_t nMediaType, const uint16_t *strDestinationPath, int32_t bDisableCache, int32_t *nDllSessionUniqueId, int16_t *nExceptionCause)
{
    dj_editor *e = editor_get((int16_t)hWndTarget);
    if (nExceptionCause) *nExceptionCause = 0;
    char *url = utf16_to_utf8(strAddress), *dest = utf16_to_utf8(strDestinationPath);
    int bad_url = !url || !*url, bad_dest = !dest || !*dest;
    free(url);
    if (bad_url) { free(dest); return dj_err(e, ERR_DOWNLOADER_INVALID_PARAM); }
    FILE *f = bad_dest ? NULL : fopen(dest, "wb");
    if (!f) { free(dest); return dj_err(e, ERR_DOWNLOADER_LOCAL_FILE_FAILURE); }
    fclose(f);
    dl_session *s = dl_new(hWndTarget, strAddress, strUsername, strPassword, bDisableCache);
    s->dest = dest;
    if (nDllSessionUniqueId) *nDllSessionUniqueId = s->id;
    if (pthread_create(&s->thread, NULL, dl_thread, s)) { s->thread = 0; s->done = 1; return dj_err(e, ERR_NOT_ENOUGH_MEMORY); }
    return dj_err(e, ERR_NOERROR);
}

/* into the caller's buffer: done before returning, since the buffer is the caller's only while the call lasts */
DJ_EXPORT int16_t djDownloaderSessionStartToMemory(int32_t hWndTarget, const uint16_t *strAddress, const uint16_t *strUsername, const uint16_t *strPassword,
    int16_t nMediaType, void *pDestinationBuffer, int32_t nDestinationBufferSize, int32_t bDisableCache, int32_t *nDllSessionUniqueId, int16_t *nExceptionCause)
{
    dj_editor *e = editor_get((int16_t)hWndTarget);
    if (nExceptionCause) *nExceptionCause = 0;
    if (!pDestinationBuffer || nDestinationBufferSize <= 0) return dj_err(e, ERR_DOWNLOADER_INVALID_MEMORY);
    char *url = utf16_to_utf8(strAddress); int bad = !url || !*url; free(url);
    if (bad) return dj_err(e, ERR_DOWNLOADER_INVALID_PARAM);
    dl_session *s = dl_new(hWndTarget, strAddress, strUsername, strPassword, bDisableCache);
    s->dest = dj_temp_path(".bin");
    if (nDllSessionUniqueId) *nDllSessionUniqueId = s->id;
    if (!s->dest) { s->done = 1; return dj_err(e, ERR_DOWNLOADER_LOCAL_FILE_FAILURE); }
    int r = dl_run(s);
    if (r == ERR_NOERROR) {
        FILE *f = fopen(s->dest, "rb");
        if (f) { size_t got = fread(pDestinationBuffer, 1, (size_t)nDestinationBufferSize, f); (void)got; fclose(f); }
    }
    unlink(s->dest);
    return dj_err(e, r);
}

DJ_EXPORT int16_t djDownloaderSessionPathnameGet(int32_t nSessionUniqueId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    pthread_mutex_lock(&g_dl_lock);
    dl_session *s = dl_find(nSessionUniqueId);
    int r = s ? ERR_NOERROR : ERR_DOWNLOADER_INVALID_PARAM;
    int need = utf8_to_utf16_buf(s ? s->dest : "", pBuffer, pBuffer && lenBuffer ? *lenBuffer : 0);
    if (lenBuffer) *lenBuffer = need;
    pthread_mutex_unlock(&g_dl_lock);
    return dj_err(s ? editor_get(s->editor) : NULL, r);
}

DJ_EXPORT int16_t djDownloaderSessionGetDataSize(int32_t hWndTarget, const uint16_t *strAddress, const uint16_t *strUsername, const uint16_t *strPassword,
    int32_t *nDataSize, int32_t *nSdkError, uint8_t *pBuffer, int32_t *lenBuffer)
{
    dj_editor *e = editor_get((int16_t)hWndTarget);
    char *url = utf16_to_utf8(strAddress), *user = utf16_to_utf8(strUsername), *pwd = utf16_to_utf8(strPassword);
    int r;
    char msg[128] = "";
    if (!url || !*url) r = ERR_DOWNLOADER_INVALID_PARAM;
    else {
        int64_t size = -1;
        int rc = dl_size(url, user, pwd, &size);
        if (nSdkError) *nSdkError = rc;
        r = dl_error_of(rc);
        if (r == ERR_NOERROR && size < 0) r = ERR_INFO_UNAVAILABLE;
        if (r == ERR_NOERROR && nDataSize) *nDataSize = (int32_t)size;
        if (rc) snprintf(msg, sizeof msg, "curl exit code %d", rc);
    }
    if (pBuffer && lenBuffer && *lenBuffer > 0) {
        int l = (int)strlen(msg); if (l >= *lenBuffer) l = *lenBuffer - 1;
        memcpy(pBuffer, msg, (size_t)l); pBuffer[l] = 0; *lenBuffer = l;
    }
    free(url); free(user); free(pwd);
    return dj_err(e, r);
}

/* ---------------- audio of a video file ---------------- */

DJ_EXPORT int32_t djExtractAudioFromVideoFileParamW(int16_t nPlayer, int32_t nFrequency, int32_t nChannels, int32_t nBits,
    const uint16_t *strOutputPath, const uint16_t *strInputPath)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    char *in = utf16_to_utf8(strInputPath), *out = utf16_to_utf8(strOutputPath);
    char *wav = NULL;
    int r = ERR_NOERROR;
    if (!in || access(in, R_OK) != 0) { r = ERR_INVALID_FILE; goto done; }
    if (!out || !*out) { r = ERR_CANNOT_CREATE_FILE; goto done; }
    if (nFrequency < 0 || nChannels < 0) { r = ERR_VALUE_OUT_OF_RANGE; goto done; }
    if (!(wav = dj_temp_path(".wav"))) { r = ERR_CANNOT_CREATE_FILE; goto done; }
    char ar[16], ac[16];
    snprintf(ar, sizeof ar, "%d", nFrequency); snprintf(ac, sizeof ac, "%d", nChannels);
    const char *argv[24]; int n = 0;
    argv[n++] = "ffmpeg"; argv[n++] = "-nostdin"; argv[n++] = "-y"; argv[n++] = "-loglevel"; argv[n++] = "error";
    argv[n++] = "-i"; argv[n++] = in; argv[n++] = "-vn";
    if (nFrequency > 0) { argv[n++] = "-ar"; argv[n++] = ar; }
    if (nChannels > 0) { argv[n++] = "-ac"; argv[n++] = ac; }
    argv[n++] = "-f"; argv[n++] = "wav"; argv[n++] = wav; argv[n] = NULL;
    xfer_state *x = xfer_of(e);
    x->extract_abort = 0;
    cb_percentage(e, OPERATION_AUDIO_EXTRACT, 0);
    pid_t pid = prog_spawn(argv, NULL);
    if (pid < 0) { r = ERR_CODEC_NOT_AVAILABLE; goto done; }
    set_pid(x, &x->extract_pid, pid);
    int rc = prog_wait(pid);
    set_pid(x, &x->extract_pid, 0);
    if (x->extract_abort) { r = ERR_GENERIC; goto done; }
    if (rc == 127) { r = ERR_CODEC_NOT_AVAILABLE; goto done; }
    if (rc != 0) { r = ERR_INVALID_FORMAT; goto done; }                    /* no audio track, or not a media file */
    dj_sound s = {0};
    if ((r = snd_load_file(wav, &s))) goto done;
    if (s.frames == 0) { snd_free(&s); r = ERR_INVALID_FORMAT; goto done; }
    dj_encoding enc = { enc_format_from_ext(out), -1, 0, -1 };
    r = snd_save_file(&s, out, &enc, nBits > 0 ? nBits : 16);
    snd_free(&s);
    if (!r) cb_percentage(e, OPERATION_AUDIO_EXTRACT, 100);
done:
    if (wav) { unlink(wav); free(wav); }
    free(in); free(out);
    return dj_err(e, r);
}

DJ_EXPORT uint32_t djVideoAudioTrackExtractAbort(int16_t nPlayer)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    xfer_state *x = xfer_of(e);
    pthread_mutex_lock(&x->lock);
    if (x->extract_pid > 0) { x->extract_abort = 1; kill(x->extract_pid, SIGTERM); }
    pthread_mutex_unlock(&x->lock);
    return (uint32_t)dj_err(e, ERR_NOERROR);
}
