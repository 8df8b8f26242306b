/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * files.c: decoding and encoding sounds with libsndfile; Debian's ffmpeg for what libsndfile lacks. */
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdio.h>
#include <unistd.h>
#include <fcntl.h>
#include <sys/wait.h>
#include <sys/stat.h>
#include <sndfile.h>
#include "engine.h"

char *g_temp_folder;     /* SetFolderForTempFiles */

char *dj_temp_path(const char *ext)
{
    const char *dir = g_temp_folder && *g_temp_folder ? g_temp_folder : (getenv("TMPDIR") ? getenv("TMPDIR") : "/tmp");
    size_t n = strlen(dir) + 64 + (ext ? strlen(ext) : 0);
    char *p = malloc(n);
    snprintf(p, n, "%s/djtmpXXXXXX%s", dir, ext ? ext : "");
    int fd = mkstemps(p, ext ? (int)strlen(ext) : 0);
    if (fd < 0) { free(p); return NULL; }
    close(fd);
    return p;
}

/* ---------------- ffmpeg ---------------- */

int ffmpeg_available(void)
{
    const char *path = getenv("PATH");
    char buf[4096];
    if (!path) path = "/usr/bin:/bin";
    while (*path) {
        const char *c = strchr(path, ':');
        size_t l = c ? (size_t)(c - path) : strlen(path);
        snprintf(buf, sizeof buf, "%.*s/ffmpeg", (int)l, path);
        if (access(buf, X_OK) == 0) return 1;
        path += l + (c ? 1 : 0);
    }
    return 0;
}

int run_ffmpeg(const char *in, const char *out, const char *const *extra)
{
    if (!ffmpeg_available()) return -1;
    const char *argv[48]; int n = 0;
    argv[n++] = "ffmpeg"; argv[n++] = "-nostdin"; argv[n++] = "-y"; argv[n++] = "-loglevel"; argv[n++] = "error";
    argv[n++] = "-i"; argv[n++] = in;
    for (int i = 0; extra && extra[i] && n < 44; i++) argv[n++] = extra[i];
    argv[n++] = out; argv[n] = NULL;
    return prog_run(argv, NULL);
}

/* ---------------- decoding ---------------- */

static int bits_of(int sub)
{
    switch (sub) {
    case SF_FORMAT_PCM_S8: case SF_FORMAT_PCM_U8: case SF_FORMAT_ULAW: case SF_FORMAT_ALAW: return 8;
    case SF_FORMAT_PCM_24: return 24;
    case SF_FORMAT_PCM_32: case SF_FORMAT_FLOAT: return 32;
    case SF_FORMAT_DOUBLE: return 64;
    case SF_FORMAT_IMA_ADPCM: case SF_FORMAT_MS_ADPCM: case SF_FORMAT_VOX_ADPCM: case SF_FORMAT_G721_32: return 4;
    default: return 16;
    }
}

static int filetype_of(int fmt)
{
    int sub = fmt & SF_FORMAT_SUBMASK;
    switch (fmt & SF_FORMAT_TYPEMASK) {
    case SF_FORMAT_WAV: case SF_FORMAT_WAVEX: case SF_FORMAT_RF64:
        return (sub == SF_FORMAT_PCM_U8 || sub == SF_FORMAT_PCM_16 || sub == SF_FORMAT_PCM_24 || sub == SF_FORMAT_PCM_32
                || sub == SF_FORMAT_FLOAT || sub == SF_FORMAT_DOUBLE) ? SOUNDTYPE_WAV : SOUNDTYPE_WAV_ENCODED;
    case SF_FORMAT_AIFF: return SOUNDTYPE_AIFF;
    case SF_FORMAT_AU: return SOUNDTYPE_AU;
    case SF_FORMAT_PAF: return SOUNDTYPE_PAF;
    case SF_FORMAT_SVX: return SOUNDTYPE_SVX;
    case SF_FORMAT_NIST: return SOUNDTYPE_NIST;
    case SF_FORMAT_VOC: return SOUNDTYPE_VOC;
    case SF_FORMAT_IRCAM: return SOUNDTYPE_IRCAM;
    case SF_FORMAT_W64: return SOUNDTYPE_W64;
    case SF_FORMAT_PVF: return SOUNDTYPE_PVF;
    case SF_FORMAT_CAF: return SOUNDTYPE_CAF;
    case SF_FORMAT_RAW: return SOUNDTYPE_RAW;
    case SF_FORMAT_FLAC: return SOUNDTYPE_FLAC;
    case SF_FORMAT_OGG: return sub == SF_FORMAT_OPUS ? SOUNDTYPE_OPUS : SOUNDTYPE_OGG;
    case SF_FORMAT_MPEG: return sub == SF_FORMAT_MPEG_LAYER_III ? SOUNDTYPE_MP3 : SOUNDTYPE_MP2;
    default: return SOUNDTYPE_WAV;
    }
}

static int read_all(SNDFILE *sf, const SF_INFO *info, dj_sound *out)
{
    memset(out, 0, sizeof *out);
    out->rate = info->samplerate; out->channels = info->channels;
    out->sf_format = info->format; out->bits = bits_of(info->format & SF_FORMAT_SUBMASK);
    out->filetype = filetype_of(info->format);
    int64_t cap = info->frames > 0 && info->frames < ((int64_t)1 << 40) ? info->frames : 65536, n = 0;
    out->data = malloc((size_t)(cap + 1) * info->channels * sizeof(float));
    if (!out->data) return ERR_NOT_ENOUGH_MEMORY;
    for (;;) {
        if (n == cap) {
            cap *= 2;
            float *d = realloc(out->data, (size_t)(cap + 1) * info->channels * sizeof(float));
            if (!d) { snd_free(out); return ERR_NOT_ENOUGH_MEMORY; }
            out->data = d;
        }
        sf_count_t r = sf_readf_float(sf, out->data + n * info->channels, cap - n);
        if (r <= 0) break;
        n += r;
    }
    out->frames = n;
    return ERR_NOERROR;
}

static int load_via_ffmpeg(const char *path, dj_sound *out)
{
    char *tmp = dj_temp_path(".wav");
    if (!tmp) return ERR_INVALID_FILE;
    const char *extra[] = { "-vn", "-c:a", "pcm_f32le", NULL };
    int r = run_ffmpeg(path, tmp, extra), ret = ERR_INVALID_FILE;
    if (r == 0) {
        SF_INFO info = {0};
        SNDFILE *sf = sf_open(tmp, SFM_READ, &info);
        if (sf) { ret = read_all(sf, &info, out); sf_close(sf); }
        if (!ret) {
            const char *x = strrchr(path, '.');
            out->bits = 16; out->sf_format = 0;
            out->filetype = !x ? SOUNDTYPE_WAV : !strcasecmp(x, ".wma") ? SOUNDTYPE_WMA : !strcasecmp(x, ".aac") ? SOUNDTYPE_AAC
                          : !strcasecmp(x, ".m4a") ? SOUNDTYPE_ALAC : !strcasecmp(x, ".mp4") ? SOUNDTYPE_MP4
                          : !strcasecmp(x, ".ac3") ? SOUNDTYPE_AC3 : !strcasecmp(x, ".wv") ? SOUNDTYPE_WV
                          : !strcasecmp(x, ".mp3") ? SOUNDTYPE_MP3 : !strcasecmp(x, ".mp2") ? SOUNDTYPE_MP2 : SOUNDTYPE_WAV;
        }
    }
    unlink(tmp); free(tmp);
    return ret;
}

int snd_load_file(const char *path, dj_sound *out)
{
    if (!path || !*path) return ERR_INVALID_FILE;
    struct stat st;
    if (stat(path, &st) != 0 || !S_ISREG(st.st_mode)) return ERR_INVALID_FILE;
    SF_INFO info = {0};
    SNDFILE *sf = sf_open(path, SFM_READ, &info);
    if (!sf) return load_via_ffmpeg(path, out);
    int r = read_all(sf, &info, out);
    sf_close(sf);
    return r;
}

int snd_file_info(const char *path, dj_sound *h)
{
    memset(h, 0, sizeof *h);
    SF_INFO info = {0};
    SNDFILE *sf = path ? sf_open(path, SFM_READ, &info) : NULL;
    if (!sf) {
        dj_sound full;
        int r = path ? load_via_ffmpeg(path, &full) : ERR_INVALID_FILE;
        if (r) return r;
        *h = full; h->data = NULL; free(full.data);
        return ERR_NOERROR;
    }
    h->rate = info.samplerate; h->channels = info.channels; h->frames = info.frames;
    h->sf_format = info.format; h->bits = bits_of(info.format & SF_FORMAT_SUBMASK); h->filetype = filetype_of(info.format);
    if (info.frames <= 0 || info.frames == SF_COUNT_MAX) {       /* streams without a length: count them */
        float buf[4096]; sf_count_t r, n = 0;
        while ((r = sf_readf_float(sf, buf, 4096 / (info.channels ? info.channels : 1))) > 0) n += r;
        h->frames = n;
    }
    sf_close(sf);
    return ERR_NOERROR;
}

typedef struct { const uint8_t *buf; sf_count_t len, pos; } vmem;
static sf_count_t vm_len(void *u) { return ((vmem *)u)->len; }
static sf_count_t vm_seek(sf_count_t off, int wh, void *u)
{
    vmem *m = u; sf_count_t p = wh == SEEK_SET ? off : wh == SEEK_CUR ? m->pos + off : m->len + off;
    if (p < 0) p = 0;
    if (p > m->len) p = m->len;
    m->pos = p; return p;
}
static sf_count_t vm_read(void *ptr, sf_count_t n, void *u)
{
    vmem *m = u; if (n > m->len - m->pos) n = m->len - m->pos;
    memcpy(ptr, m->buf + m->pos, (size_t)n); m->pos += n; return n;
}
static sf_count_t vm_write(const void *p, sf_count_t n, void *u) { (void)p; (void)n; (void)u; return 0; }
static sf_count_t vm_tell(void *u) { return ((vmem *)u)->pos; }

static int load_vmem(const void *buf, int64_t len, SF_INFO *info, dj_sound *out)
{
    if (!buf || len <= 0) return ERR_INVALID_FILE;
    vmem m = { buf, len, 0 };
    SF_VIRTUAL_IO io = { vm_len, vm_seek, vm_read, vm_write, vm_tell };
    SNDFILE *sf = sf_open_virtual(&io, SFM_READ, info, &m);
    if (!sf) return ERR_INVALID_FILE;
    int r = read_all(sf, info, out);
    sf_close(sf);
    return r;
}

int snd_load_memory(const void *buf, int64_t len, dj_sound *out)
{
    SF_INFO info = {0};
    int r = load_vmem(buf, len, &info, out);
    if (r == ERR_INVALID_FILE && buf && len > 0 && ffmpeg_available()) {   /* formats only ffmpeg reads */
        char *tmp = dj_temp_path(".bin");
        FILE *f = tmp ? fopen(tmp, "wb") : NULL;
        if (f) { fwrite(buf, 1, (size_t)len, f); fclose(f); r = load_via_ffmpeg(tmp, out); }
        if (tmp) { unlink(tmp); free(tmp); }
    }
    return r;
}

static int raw_sub(int mode)
{
    static const int m[] = { SF_FORMAT_PCM_U8, SF_FORMAT_PCM_S8, SF_FORMAT_PCM_16, SF_FORMAT_PCM_24, SF_FORMAT_PCM_32,
                             SF_FORMAT_FLOAT, SF_FORMAT_ULAW, SF_FORMAT_ALAW, SF_FORMAT_GSM610, SF_FORMAT_VOX_ADPCM };
    return mode >= 0 && mode < 10 ? m[mode] : 0;
}

int snd_load_raw(const void *buf, int64_t len, int mode, int bigendian, int rate, int channels, dj_sound *out)
{
    if (!raw_sub(mode) || rate <= 0 || channels <= 0) return ERR_VALUE_OUT_OF_RANGE;
    SF_INFO info = {0};
    info.samplerate = rate; info.channels = channels;
    info.format = SF_FORMAT_RAW | raw_sub(mode) | (bigendian ? SF_ENDIAN_BIG : SF_ENDIAN_LITTLE);
    int r = load_vmem(buf, len, &info, out);
    if (!r) out->filetype = SOUNDTYPE_RAW;
    return r;
}

int snd_load_raw_file(const char *path, int mode, int bigendian, int rate, int channels, dj_sound *out)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (!f) return ERR_INVALID_FILE;
    fseek(f, 0, SEEK_END); long n = ftell(f); fseek(f, 0, SEEK_SET);
    void *b = malloc(n > 0 ? (size_t)n : 1);
    size_t got = b ? fread(b, 1, (size_t)n, f) : 0;
    fclose(f);
    int r = b ? snd_load_raw(b, (int64_t)got, mode, bigendian, rate, channels, out) : ERR_NOT_ENOUGH_MEMORY;
    free(b);
    return r;
}

/* ---------------- encoding ---------------- */

int enc_format_from_ext(const char *path)
{
    const char *x = path ? strrchr(path, '.') : NULL;
    static const struct { const char *ext; int fmt; } t[] = {
        {".wav", ENCODING_FORMAT_WAV}, {".mp3", ENCODING_FORMAT_MP3}, {".wma", ENCODING_FORMAT_WMA}, {".ogg", ENCODING_FORMAT_OGG},
        {".aac", ENCODING_FORMAT_AAC}, {".m4a", ENCODING_FORMAT_AAC}, {".mp4", ENCODING_FORMAT_AAC}, {".aif", ENCODING_FORMAT_AIFF},
        {".aiff", ENCODING_FORMAT_AIFF}, {".au", ENCODING_FORMAT_AU}, {".snd", ENCODING_FORMAT_AU}, {".paf", ENCODING_FORMAT_PAF},
        {".iff", ENCODING_FORMAT_SVX}, {".svx", ENCODING_FORMAT_SVX}, {".nist", ENCODING_FORMAT_NIST}, {".sph", ENCODING_FORMAT_NIST},
        {".sf", ENCODING_FORMAT_IRCAM}, {".ircam", ENCODING_FORMAT_IRCAM}, {".voc", ENCODING_FORMAT_VOC}, {".w64", ENCODING_FORMAT_W64},
        {".pvf", ENCODING_FORMAT_PVF}, {".caf", ENCODING_FORMAT_CAF}, {".raw", ENCODING_FORMAT_RAW}, {".pcm", ENCODING_FORMAT_RAW},
        {".flac", ENCODING_FORMAT_FLAC}, {".mp2", ENCODING_FORMAT_MP2}, {".opus", ENCODING_FORMAT_OPUS} };
    if (x) for (size_t i = 0; i < sizeof t / sizeof t[0]; i++) if (!strcasecmp(x, t[i].ext)) return t[i].fmt;
    return ENCODING_FORMAT_WAV;
}

/* subformats per encode mode, index = enum value of Encode<Fmt>.EncodeMode */
#define U8 SF_FORMAT_PCM_U8
#define S8 SF_FORMAT_PCM_S8
#define S16 SF_FORMAT_PCM_16
#define S24 SF_FORMAT_PCM_24
#define S32 SF_FORMAT_PCM_32
#define FL SF_FORMAT_FLOAT
#define UL SF_FORMAT_ULAW
#define AL SF_FORMAT_ALAW
static const int m_wav[] = { U8, S16, S24, S32, FL, UL, AL, SF_FORMAT_IMA_ADPCM, SF_FORMAT_MS_ADPCM, SF_FORMAT_GSM610, SF_FORMAT_G721_32, 0 };
static const int m_aiff[] = { U8, S8, S16, S24, S32, FL, UL, AL, SF_FORMAT_GSM610, 0 };
static const int m_au[] = { S8, S16, S24, S32, FL, UL, AL, SF_FORMAT_G721_32, SF_FORMAT_G723_24, SF_FORMAT_G723_40, 0 };
static const int m_caf[] = { S8, S16, S24, S32, FL, UL, AL, 0 };
static const int m_flac[] = { S8, S16, S24, 0 };
static const int m_ircam[] = { S16, S24, S32, FL, UL, AL, 0 };
static const int m_nist[] = { S8, S16, S24, S32, UL, AL, 0 };
static const int m_paf[] = { S8, S16, S24, 0 };
static const int m_pvf[] = { S8, S16, S32, 0 };
static const int m_svx[] = { S8, S16, 0 };
static const int m_voc[] = { U8, S16, UL, AL, 0 };
static const int m_w64[] = { U8, S16, S24, S32, FL, UL, AL, SF_FORMAT_GSM610, SF_FORMAT_IMA_ADPCM, 0 };
static const int m_raw[] = { U8, S8, S16, S24, S32, FL, UL, AL, SF_FORMAT_GSM610, SF_FORMAT_VOX_ADPCM, 0 };

static const int *modes_of(int fmt, int *major)
{
    switch (fmt) {
    case ENCODING_FORMAT_WAV: *major = SF_FORMAT_WAV; return m_wav;
    case ENCODING_FORMAT_AIFF: *major = SF_FORMAT_AIFF; return m_aiff;
    case ENCODING_FORMAT_AU: *major = SF_FORMAT_AU; return m_au;
    case ENCODING_FORMAT_CAF: *major = SF_FORMAT_CAF; return m_caf;
    case ENCODING_FORMAT_FLAC: *major = SF_FORMAT_FLAC; return m_flac;
    case ENCODING_FORMAT_IRCAM: *major = SF_FORMAT_IRCAM; return m_ircam;
    case ENCODING_FORMAT_NIST: *major = SF_FORMAT_NIST; return m_nist;
    case ENCODING_FORMAT_PAF: *major = SF_FORMAT_PAF; return m_paf;
    case ENCODING_FORMAT_PVF: *major = SF_FORMAT_PVF; return m_pvf;
    case ENCODING_FORMAT_SVX: *major = SF_FORMAT_SVX; return m_svx;
    case ENCODING_FORMAT_VOC: *major = SF_FORMAT_VOC; return m_voc;
    case ENCODING_FORMAT_W64: *major = SF_FORMAT_W64; return m_w64;
    case ENCODING_FORMAT_RAW: *major = SF_FORMAT_RAW; return m_raw;
    default: *major = 0; return NULL;
    }
}

static int pick_sub(const int *m, int mode, int bits)
{
    int n = 0; while (m[n]) n++;
    if (mode >= 0 && mode < n) return m[mode];
    int want = bits == 8 ? S8 : bits == 24 ? S24 : bits == 32 ? S32 : S16;
    for (int i = 0; i < n; i++) if (m[i] == want || (bits == 8 && m[i] == U8)) return m[i];
    for (int i = 0; i < n; i++) if (m[i] == S16) return S16;
    return m[0];
}

static int write_sf(const dj_sound *s, const char *path, int format, double vbr_quality, int bitrate_mode)
{
    SF_INFO info = {0};
    info.samplerate = s->rate; info.channels = s->channels; info.format = format;
    if (!sf_format_check(&info)) return ERR_INVALID_EXPORT_SETTINGS;
    SNDFILE *sf = sf_open(path, SFM_WRITE, &info);
    if (!sf) return ERR_CANNOT_CREATE_FILE;
    if (bitrate_mode >= 0) sf_command(sf, SFC_SET_BITRATE_MODE, &bitrate_mode, sizeof bitrate_mode);
    if (vbr_quality >= 0) {
        double lvl = 1.0 - vbr_quality;       /* compression level 0 = best quality */
        sf_command(sf, SFC_SET_COMPRESSION_LEVEL, &lvl, sizeof lvl);
    }
    int clip = SF_TRUE; sf_command(sf, SFC_SET_CLIPPING, &clip, sizeof clip);
    sf_count_t w = s->frames ? sf_writef_float(sf, s->data, s->frames) : 0;
    sf_close(sf);
    return w == s->frames ? ERR_NOERROR : ERR_ENCODER_ERROR;
}

static int save_via_ffmpeg(const dj_sound *s, const char *path, const dj_encoding *enc)
{
    if (!ffmpeg_available()) return ERR_CODEC_NOT_AVAILABLE;
    char *tmp = dj_temp_path(".wav");
    if (!tmp) return ERR_CANNOT_CREATE_FILE;
    int r = write_sf(s, tmp, SF_FORMAT_WAV | SF_FORMAT_FLOAT, -1, -1);
    if (!r) {
        char br[32]; const char *extra[8]; int n = 0;
        if (enc->format == ENCODING_FORMAT_OGG) { extra[n++] = "-c:a"; extra[n++] = "libvorbis"; }
        else if (enc->format == ENCODING_FORMAT_WMA) { extra[n++] = "-c:a"; extra[n++] = "wmav2"; extra[n++] = "-f"; extra[n++] = "asf"; }
        else if (enc->format == ENCODING_FORMAT_MP2) { extra[n++] = "-c:a"; extra[n++] = "mp2"; extra[n++] = "-f"; extra[n++] = "mp2"; }
        else if (enc->format == ENCODING_FORMAT_AAC || enc->format == ENCODING_FORMAT_AAC_PLUS) {
            extra[n++] = "-c:a"; extra[n++] = "aac";
            const char *x = strrchr(path, '.');
            if (!x || (strcasecmp(x, ".m4a") && strcasecmp(x, ".mp4"))) { extra[n++] = "-f"; extra[n++] = "adts"; }
        }
        if (enc->bitrate > 0) {                          /* kbps, or bps when above 1000 (WMA) */
            snprintf(br, sizeof br, enc->bitrate > 1000 ? "%d" : "%dk", enc->bitrate); extra[n++] = "-b:a"; extra[n++] = br;
        }
        extra[n] = NULL;
        int f = run_ffmpeg(tmp, path, extra);
        r = f == 0 ? ERR_NOERROR : f == -1 ? ERR_CODEC_NOT_AVAILABLE : ERR_ENCODER_ERROR;
    }
    unlink(tmp); free(tmp);
    return r;
}

int snd_save_file(const dj_sound *s0, const char *path, const dj_encoding *enc0, int bits)
{
    if (!path || !*path) return ERR_CANNOT_CREATE_FILE;
    dj_encoding enc = *enc0;
    if (enc.format <= ENCODING_FORMAT_NOFILE || enc.format >= ENCODING_FORMAT_COUNT) enc.format = enc_format_from_ext(path);
    int major; const int *m = modes_of(enc.format, &major);
    if (m) return write_sf(s0, path, major | (bits < 0 ? pick_sub(m, -1, -bits) : pick_sub(m, enc.mode, bits)), -1, -1);
    switch (enc.format) {
    case ENCODING_FORMAT_WAV_IEEE_FLOAT: return write_sf(s0, path, SF_FORMAT_WAV | SF_FORMAT_FLOAT, -1, -1);
    case ENCODING_FORMAT_OGG: {
        if (enc.mode == 1 && enc.bitrate > 0) return save_via_ffmpeg(s0, path, &enc);   /* bitrate mode: ffmpeg's libvorbis at that bitrate */
        /* Vorbis quality in hundredths of the 0..10 scale (-1 = not given) */
        double q = enc.quality >= 0 ? (enc.quality > 1000 ? 1.0 : enc.quality / 1000.0) : 0.3;
        int r = write_sf(s0, path, SF_FORMAT_OGG | SF_FORMAT_VORBIS, q, -1);
        return r == ERR_INVALID_EXPORT_SETTINGS ? save_via_ffmpeg(s0, path, &enc) : r;
    }
    case ENCODING_FORMAT_OPUS: {
        dj_sound t; int r = snd_copy(&t, s0);
        if (r) return r;
        int rt = t.rate;
        if (rt != 8000 && rt != 12000 && rt != 16000 && rt != 24000 && rt != 48000) snd_convert(&t, 48000, 0);
        r = write_sf(&t, path, SF_FORMAT_OGG | SF_FORMAT_OPUS, -1, -1);
        snd_free(&t);
        return r == ERR_INVALID_EXPORT_SETTINGS ? save_via_ffmpeg(s0, path, &enc) : r;
    }
    case ENCODING_FORMAT_MP3: {
        if (enc.mode == 0 && enc.quality == 3) { enc.mode = 1; enc.bitrate = 320; }   /* preset insane: CBR 320 kbps */
        int mode = enc.mode == 1 ? SF_BITRATE_MODE_CONSTANT : enc.mode == 2 ? SF_BITRATE_MODE_AVERAGE : SF_BITRATE_MODE_VARIABLE;
        double q = -1;                                  /* CBR/ABR bitrate in kbps -> libsndfile's 0..1 level (1 = 320 kbps) */
        if (enc.mode != 0 && enc.bitrate > 0) { q = (enc.bitrate - 32) / 288.0; q = q < 0 ? 0 : q > 1 ? 1 : q; }
        else if (enc.mode == 0 && enc.quality >= 0 && enc.quality < 3) q = 0.6 + 0.2 * enc.quality; /* presets medium, standard, extreme: LAME's VBR V4, V2, V0 */
        int r = write_sf(s0, path, SF_FORMAT_MPEG | SF_FORMAT_MPEG_LAYER_III, q, mode);
        return r == ERR_INVALID_EXPORT_SETTINGS ? save_via_ffmpeg(s0, path, &enc) : r;
    }
    case ENCODING_FORMAT_ACM: return ERR_CODEC_NOT_AVAILABLE;      /* Windows ACM codecs */
    default: return save_via_ffmpeg(s0, path, &enc);              /* WMA, AAC, AAC+, MP2 */
    }
}
