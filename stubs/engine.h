/* Stand-in for the maker's NorbeLor64 engine (NorbeLor64.dll), written from its callers
 * (the C# wrappers in src/). Shared core: error codes, editor table, per-editor sound,
 * callbacks, UTF-16 helpers, sound buffer helpers. See the conventions at the end. */
#ifndef DJ_ENGINE_H
#define DJ_ENGINE_H

#include <stdint.h>
#include <stddef.h>
#include <pthread.h>

#define DJ_EXPORT __attribute__((visibility("default")))

/* ---- error codes: all of src/AudioSoundEditorApi/enumErrorCodes.cs ---- */
enum {
    WARNING_TRIGGER_REMOVED = 1,
    WARNING_INVALID_DEVICE = 2,
    WARN_SWITCHED_TO_OUTPUT_FILE = 3,
    WARN_SESSION_NOT_FULLY_LOADED = 4,
    ERR_NOERROR = 0,
    ERR_INVALID_PLAYER = -1,
    ERR_NOT_ENOUGH_MEMORY = -2,
    ERR_VALUE_OUT_OF_RANGE = -3,
    ERR_INVALID_WINDOW = -4,
    ERR_INVALID_DS_CARD = -5,
    ERR_INVALID_FILE = -6,
    ERR_INVALID_PLAYLIST_FILE = -7,
    ERR_CANNOT_CREATE_FILE = -8,
    ERR_INVALID_SOURCE_POS = -9,
    ERR_INVALID_DEST_POS = -10,
    ERR_INVALID_MIXER = -11,
    ERR_FX_EFFECT_UNAVAILABLE = -12,
    ERR_BUFFERING = -13,
    ERR_ALREADY_INITIALIZED = -14,
    ERR_INTERNET_UNAVAILABLE = -15,
    ERR_TIMEOUT = -16,
    ERR_EAX_UNAVAILABLE = -17,
    ERR_DMOFX_UNAVAILABLE = -18,
    ERR_DIRECTX_OLDER = -19,
    ERR_SOUND_NOT_LOADED = -20,
    ERR_INVALID_FORMAT = -21,
    ERR_INVALID_DRIVER = -22,
    ERR_CANNOT_LOAD_FOR_MIXING = -23,
    ERR_NOT_LOADED_FOR_MIXING = -24,
    ERR_CHANGING_TEMPO = -25,
    ERR_CHANGING_RATE = -26,
    ERR_CHANGING_PITCH = -27,
    ERR_EQUALIZER_BAND_UNAVAILABLE = -28,
    ERR_FEEDBACK_ALREADY_AVAILABLE = -29,
    ERR_FEEDBACK_NOT_CREATED = -30,
    ERR_CANNOT_FADE_ON_SAME_PLAYER = -31,
    ERR_FADER_NOT_READY = -32,
    ERR_TRIGGER_ALREADY_EXISTS = -33,
    ERR_TRIGGER_NOT_FOUND = -34,
    ERR_INVALID_CD_DRIVE = -35,
    ERR_CD_DRIVE_NOT_READY = -36,
    ERR_CD_INVALID_TRACK = -37,
    ERR_CD_INVALID_ACTION = -38,
    ERR_CD_INVALID_IDENTIF_CODE = -39,
    ERR_CD_IDENTIF_UNAVAIL = -40,
    ERR_CD_TRACK_NOAUDIO = -41,
    ERR_CD_DRIVE_BUSY = -42,
    ERR_CANNOT_FADE_PLAYER_A = -43,
    ERR_CANNOT_FADE_PLAYER_B = -44,
    ERR_CANNOT_FADE_SMALL_SONGS = -45,
    ERR_FADER_BOTH_PLAYING = -46,
    ERR_CANNOT_LOAD_FOR_FADING = -47,
    ERR_INFO_UNAVAILABLE = -48,
    ERR_NOT_INITIALIZED = -49,
    ERR_INVALID_INPUT_DEVICE = -50,
    ERR_INVALID_INPUT_CHANNEL = -51,
    ERR_INVALID_RECORDER = -52,
    ERR_INVALID_INPUT_FORMAT = -53,
    ERR_OPENING_REC_SILENCE_LOGFILE = -54,
    ERR_CD_COVER_URL_NOT_AVAILABLE = -55,
    ERR_CD_COVER_FILE_NOT_AVAILABLE = -56,
    ERR_CDDB_QUERY_FAILED = -57,
    ERR_CDDB_INFO_NOT_AVAIL = -58,
    ERR_CDDB_DATA_NOT_AVAIL = -59,
    ERR_CDDB_SERVERS_NOT_AVAIL = -60,
    ERR_CDDB_CONNECTION_FAILURE = -61,
    ERR_CD_MCI_ERROR = -62,
    ERR_INTERNET_NOT_CONNECTED = -63,
    ERR_RECORDER_BUSY = -64,
    ERR_SOUND_WAVEFORM_NOT_ANALYSED = -65,
    ERR_SPEAKERS_DISABLED = -66,
    ERR_SPEAKER_REAR_UNSUPPORTED = -67,
    ERR_SPEAKER_CENTER_LFE_UNSUPPORTED = -68,
    ERR_SPEAKER_REAR_CENTER_UNSUPPORTED = -69,
    ERR_SPEAKER_NEEDS_MONO = -70,
    ERR_INVALID_SPEAKERS_CONFIG = -71,
    ERR_SOUND_WAV_NOT_IN_MEMORY = -72,
    ERR_RECORDER_EMPTY = -73,
    ERR_REVERSED_SOUND_NOT_AVAIL = -74,
    ERR_INVALID_EQUALIZER_FILE = -75,
    ERR_EQUALIZER_BAND_NOT_AVAIL = -76,
    ERR_ACM_CODEC_FORMAT_UNSUPPORTED = -77,
    ERR_ACM_CODEC_CANCEL = -78,
    ERR_WAV_DATA_NOT_ENOUGH_ROOM = -79,
    ERR_INVALID_POSITION = -80,
    ERR_NO_SELECTION_AVAIL = -81,
    ERR_INVALID_EXPORT_SETTINGS = -82,
    ERR_ENCODER_NOT_AVAILABLE = -83,
    ERR_ENCODER_ERROR = -84,
    ERR_CANNOT_MIX_REMOTE_URL = -85,
    ERR_FTP_CONNECTION_FAILED = -86,
    ERR_FTP_DIRECTORY_NOT_FOUND = -87,
    ERR_FTP_UPLOAD_FAILURE = -88,
    ERR_FTP_UPLOAD_CANCELED = -89,
    ERR_SOCKET_NOT_AVAILABLE = -90,
    ERR_DSP_INVALID_DLL = -91,
    ERR_DSP_FUNCTION_NOT_AVAIL = -92,
    ERR_DSP_INVALID_ID = -93,
    ERR_DSP_FAILURE = -94,
    ERR_DSP_IS_NOT_EXTERNAL = -95,
    ERR_REVERSE_NOT_AVAILABLE = -96,
    ERR_MEMORY_REC_SESSION = -97,
    ERR_UNAVAIL_EDITION = -98,
    ERROR_TOO_MANY_PLAYERS = -99,
    ERR_GENERIC = -100,
    ERR_VST_FILE_NOT_FOUND = -101,
    ERR_VST_INVALID_ID = -102,
    ERR_VST_FAILURE = -103,
    ERR_VST_NOT_LOADED = -104,
    ERR_VST_NOT_COMPATIBLE = -105,
    ERR_VST_NO_EDITOR_AVAIL = -106,
    ERR_VST_EDITOR_IS_VISIBLE = -107,
    ERR_VST_INVALID_PROGRAM = -108,
    ERR_INVALID_EDITOR = -109,
    ERR_EDITOR_BUSY = -110,
    ERR_EDITOR_EMPTY = -111,
    ERR_ALREADY_EXISTS = -112,
    ERR_NOT_FOUND = -113,
    ERR_PLAYER_BUSY = -114,
    ERR_DELAYED_PLAYBACK_OVERLAP = -115,
    ERR_NO_UNDO_AVAILABLE = -116,
    ERR_RAW_PCM_WITHOUT_HEADER = -117,
    ERR_INCOHERENT_REC_SESSION = -118,
    ERR_INVALID_FILTER_NAME = -119,
    ERR_INVALID_FILTER_TYPE = -120,
    ERR_INVALID_WINDOW_TYPE = -121,
    ERR_CANNOT_ADD_PLAYER_TO_MIXER = -122,
    ERR_OUTPUT_NOT_FOR_MIXING = -123,
    ERR_INVALID_CASTING_ID = 124,
    ERR_INVALID_ENCODE_MODE = 125,
    ERR_INVALID_SERVER_ADDRESS = -126,
    ERR_CONNECTION_FAILED = -127,
    ERR_INVALID_PASSWORD = -128,
    ERR_CASTING_ALREADY_STARTED = -129,
    ERR_CONNECTION_DIED = 130,
    ERR_INVALID_STREAM_MIXER = -131,
    ERR_ASIO_INVALID_DEVICE = -132,
    ERR_ASIO_INVALID_CHANNEL = -133,
    ERR_ASIO_CPANEL_NOT_AVAILABLE = -134,
    ERR_ASIO_SYSTEM_NOT_INITIALIZED = -135,
    ERR_ASIO_DEVICE_NOT_INITIALIZED = -136,
    ERR_ASIO_CANNOT_START_DEVICE = -137,
    ERR_ASIO_INPUT_CHAN_BUSY = -138,
    ERR_INVALID_DEVICE = -139,
    ERR_CANNOT_CREATE_DS_BUFFER = -140,
    ERR_INVALID_DRIVER_TYPE = -141,
    ERR_ASIO_DEVICE_ALREADY_STARTED = -142,
    ERR_NOT_IMPLEMENTED = -143,
    ERR_CANNOT_INIT_GDIPLUS = -144,
    ERR_INVALID_ENCR_KEY = -145,
    ERR_NOT_QUEUED_SOUND = -146,
    ERR_MISSING_NOISE_PROFILE = -147,
    ERR_INVALID_BITRATE = -148,
    ERR_AUDIO_RENDERERS_ENUM_FAILED = -149,
    ERR_NO_AUDIO_RENDERERS = -150,
    ERR_INVALID_VIDEO_MIXER_ID = -151,
    ERR_PLAYER_NOT_ON_MIXER = -152,
    ERR_FONT_NOT_GDIPLUS_COMPATIBLE = -153,
    ERR_PL_NOT_AUTOMATION_MODE = -154,
    ERR_INVALID_PLATFORM = -155,
    ERR_NOT_MULTISTREAM = -156,
    ERR_INVALID_FRAME_ID = -157,
    ERR_CANNOT_CREATE_BITMAP = -158,
    ERR_STRING_TOO_SHORT = -159,
    ERR_STRING_TOO_LONG = -160,
    ERR_INVALID_RECORDING_MODE = -161,
    ERR_INVALID_OUTPUT_FORMAT = -162,
    ERR_SOUND_NOT_STEREO = -163,
    ERR_INVALID_STATE = -164,
    ERR_FFDSHOW_NOT_AVAILABLE = -165,
    ERR_SOUND_NOT_MONO = -166,
    ERR_OUTPUT_FORMAT_NOT_STEREO = -167,
    ERR_INVALID_CURVE_DESIGNER_ID = -168,
    ERR_FULLSCREEN_NOT_PREDISPOSED = -169,
    ERR_NOT_MIDI = -170,
    ERR_INVALID_MIDI_SOUNDFONT_ID = -171,
    ERR_INVALID_MIDI_PARAM = -172,
    ERR_LIST_EMPTY = -173,
    ERR_INVALID_MIDI_EVENT_ID = -174,
    ERR_NO_DEFAULT_SOUNDFONT = -175,
    ERR_INVALID_KEYBOARD = -176,
    ERR_MIDI_DEVICE_ALREADY_STARTED = -177,
    ERR_MIDI_DEVICE_NOT_STARTED = -178,
    ERR_INVALID_RANGE = -179,
    ERR_WASAPI_SYSTEM_NOT_INITIALIZED = -180,
    ERR_WASAPI_DEVICE_NOT_STARTED = -181,
    ERR_WASAPI_CANNOT_START_DEVICE = -182,
    ERR_WASAPI_DEVICE_ALREADY_STARTED = -183,
    ERR_WASAPI_DEVICE_BUSY = -184,
    ERR_WASAPI_VOLUME_UNAVAIL = -185,
    ERR_UNSUPPORTED_AUDIO_FORMAT = -186,
    ERR_ASIO_DEVICE_NOT_STARTED = -187,
    ERR_CODEC_NOT_AVAILABLE = -188,
    ERR_INVALID_FUNC = -189,
    ERR_INVALID_PLUGIN = -190,
    ERR_DOWNLOADER_REMOTE_FILE_FAILURE = -191,
    ERR_DOWNLOADER_LOCAL_FILE_FAILURE = -192,
    ERR_DOWNLOADER_INVALID_SERVICE = -193,
    ERR_DOWNLOADER_INVALID_PARAM = -194,
    ERR_DOWNLOADER_INVALID_MEMORY = -195,
    ERR_DOWNLOADER_CONNECTION_TIMEOUT = -196,
    ERR_DOWNLOADER_DATA_TIMEOUT = -197,
    ERR_DOWNLOADER_URL_NOT_FOUND = -198,
    ERR_DOWNLOADER_FILE_NOT_FOUND = -199,
    ERR_SOUNDGEN_CHANNEL_EMPTY = -200,
    ERR_SOUNDGEN_INVALID_TYPE = -201,
    ERR_SOUNDCOMPOSER_EMPTY = -202,
    ERR_SAPI_VOICE_CANNOT_CREATE = -203,
    ERR_SAPI_STREAM_CANNOT_CREATE = -204,
    ERR_SAPI_VOICE_INVALID_OUTPUT = -205,
    ERR_SAPI_VOICE_CANNOT_SPEAK = -206,
    ERR_SAPI_VOICE_CANNOT_ENUM = -207,
    ERR_SAPI_VOICE_CANNOT_SET = -208,
    ERR_SOUNDCOMPOSER_INVALID_CHANNEL = -209,
    ERR_INVALID_CHANNEL_PAIR = -210,
    ERR_LICENSE_PROTECTED = -211,
    ERR_ZIP_CLOSED = -212,
    ERR_INVALID_ZIP_ENCR_TYPE = -213,
    ERR_SOUNDCOMPOSER_NOT_READY = -214,
    ERR_SOUNDCOMPOSER_INVALID_ITEM = -215,
    ERR_TRACK_NOT_EMPTY = -216,
    ERR_NOT_SUPPORTED = -217,
};

/* ---- enums mirrored from src/ (values only) ---- */
enum { LOAD_MODE_NEW, LOAD_MODE_APPEND, LOAD_MODE_MIX, LOAD_MODE_INSERT, LOAD_MODE_OVERWRITE };
enum { STORE_MODE_MEMORY_BUFFER, STORE_MODE_TEMP_FILE };
enum { MULTICHAN_DOWNMIX_STEREO_SEPAR, MULTICHAN_DOWNMIX_STEREO_SEPAR_INVERT, MULTICHAN_DOWNMIX_STEREO_MERGED,
       MULTICHAN_DOWNMIX_MONO, MULTICHAN_DOWNMIX_NONE };
enum { RAW_ENCODE_PCM_U8, RAW_ENCODE_PCM_S8, RAW_ENCODE_PCM_S16, RAW_ENCODE_PCM_S24, RAW_ENCODE_PCM_S32,
       RAW_ENCODE_FLOAT32, RAW_ENCODE_G711_ULAW, RAW_ENCODE_G711_ALAW, RAW_ENCODE_GSM_610, RAW_ENCODE_DIALOGIC_VOX };
enum { /* enumEncodingFormats */
    ENCODING_FORMAT_NOFILE, ENCODING_FORMAT_WAV, ENCODING_FORMAT_MP3, ENCODING_FORMAT_WMA, ENCODING_FORMAT_OGG,
    ENCODING_FORMAT_WAV_IEEE_FLOAT, ENCODING_FORMAT_AAC, ENCODING_FORMAT_ACM, ENCODING_FORMAT_AIFF, ENCODING_FORMAT_AU,
    ENCODING_FORMAT_PAF, ENCODING_FORMAT_SVX, ENCODING_FORMAT_NIST, ENCODING_FORMAT_IRCAM, ENCODING_FORMAT_VOC,
    ENCODING_FORMAT_W64, ENCODING_FORMAT_PVF, ENCODING_FORMAT_CAF, ENCODING_FORMAT_RAW, ENCODING_FORMAT_FLAC,
    ENCODING_FORMAT_MP2, ENCODING_FORMAT_OPUS, ENCODING_FORMAT_AAC_PLUS, ENCODING_FORMAT_COUNT };
enum { /* enumFileTypes */
    SOUNDTYPE_MP3 = 0, SOUNDTYPE_WAV = 1, SOUNDTYPE_MP2 = 2, SOUNDTYPE_OGG = 4, SOUNDTYPE_WMA = 5,
    SOUNDTYPE_AIFF = 13, SOUNDTYPE_FLAC = 14, SOUNDTYPE_AAC = 15, SOUNDTYPE_MP4 = 16, SOUNDTYPE_AC3 = 17,
    SOUNDTYPE_ALAC = 18, SOUNDTYPE_WV = 19, SOUNDTYPE_WAV_ENCODED = 20, SOUNDTYPE_AU = 21, SOUNDTYPE_PAF = 22,
    SOUNDTYPE_SVX = 23, SOUNDTYPE_NIST = 24, SOUNDTYPE_VOC = 25, SOUNDTYPE_IRCAM = 26, SOUNDTYPE_W64 = 27,
    SOUNDTYPE_PVF = 28, SOUNDTYPE_CAF = 29, SOUNDTYPE_RAW = 30, SOUNDTYPE_OPUS = 36 };
enum { /* enumOperationsWithPercentage */
    OPERATION_WAVE_ANALYSIS, OPERATION_SOUND_UPLOAD_PERC, OPERATION_SOUND_LOADING, OPERATION_SOUND_EXPORT,
    OPERATION_SILENCE_DETECTION, OPERATION_APPEND_AUTOM_TOTAL, OPERATION_MIX_AUTOM, OPERATION_AUDIO_EXTRACT,
    OPERATION_JOIN_SOUNDS, OPERATION_SOUND_COMPOSER, OPERATION_SPECTRAL_ANALYSIS, OPERATION_ZIP, OPERATION_TRACKS_DETECTION };
enum { /* enumSoundEditCommands (those editor.c uses) */
    SOUND_EDIT_CMD_REDUCE_TO_RANGE = 0, SOUND_EDIT_CMD_DELETE_RANGE = 1, SOUND_EDIT_CMD_INSERT_SILENCE = 2,
    SOUND_EDIT_CMD_APPLY_REMOVE_SILENCE = 14, SOUND_EDIT_CMD_TRIM_SILENCE = 22 };
enum { SCALE_LINEAR, SCALE_LOG };
enum { DRIVER_TYPE_DIRECT_SOUND = 0, DRIVER_TYPE_WASAPI = 4 };   /* enumDriverTypes */

/* ---- callbacks: C function pointers mirroring the delegates of src/AudioSoundEditorApi/Callbacks.cs ---- */
typedef void (*CallbackSetLastError)(int32_t nLastError);
typedef void (*CallbackPercentage)(int32_t nOperation, int16_t nPercentage);
typedef void (*CallbackEditPerc)(int16_t nPercentage, int32_t nCommand);
typedef void (*CallbackAppendAutomationFilePerc)(int16_t nPercentage, int16_t nFileCounter);
typedef void (*CallbackConvertFileDone)(int16_t nFileIndex, int32_t nResult);
typedef void (*CallbackConvertFilePerc)(int16_t nPercentage, int16_t nFileIndex);
typedef void (*CallbackSoundPlaybackDone)(void);
typedef void (*CallbackSoundPlaybackStatusChanged)(int32_t nStatus);
typedef void (*CallbackVuMeterValueChange)(int16_t nPeakLeft, int16_t nPeakRight);
typedef void (*CallbackSoundComposerPerc)(int16_t nPercentage);
typedef void (*CallbackCurveDesignerPointsChange)(int32_t nDesignerUniqueId, int16_t nLeftX, int16_t nLeftY, int16_t nRightX, int16_t nRightY);
typedef void (*CallbackForDownloaderEvents)(int32_t nEvent, int32_t nDllSessionUniqueId, int32_t nParam1, int32_t nParam2, int32_t nParam3);

/* Slots of the per-editor callback table; every Callback*Set(Ptr) stores into one slot. */
enum {
    CB_SET_LAST_ERROR, CB_PERCENTAGE, CB_EDIT_PERC, CB_APPEND_AUTOM_PERC, CB_CONVERT_DONE, CB_CONVERT_PERC,
    CB_SOUND_DONE, CB_SOUND_STATUS, CB_VUMETER, CB_SOUND_COMPOSER_PERC, CB_CURVE_DESIGNER, CB_DOWNLOADER,
    CB_WA_GRAPHITEM_CLICK, CB_WA_GRAPHITEM_DBLCLICK, CB_WA_HORZLINE_LEAVED, CB_WA_HORZLINE_MOVED,
    CB_WA_HORZLINE_REACHED, CB_WA_LINE_MOVED, CB_WA_LINE_REACHED, CB_WA_MOUSE_NOTIF, CB_WA_PAINT_DONE,
    CB_WA_RANGE, CB_WA_SELECTION, CB_WA_WAVERANGE_LEAVED, CB_WA_WAVERANGE_REACHED, CB_WA_WIDTH,
    CB_WA_SPECTRAL_START, CB_WA_SPECTRAL_STOP, CB_WS_MANUAL_SCROLL, CB_WS_MOUSE_NOTIF,
    CB_TB_PLAYHEAD, CB_TB_RANGE, CB_TB_WIDTH, CB_TB_MOUSE_NOTIF, CB_TB_ITEM_MOVED, CB_TB_ITEM_SELECTED,
    CB_TB_ITEM_VOLUME, CB_TB_ITEM_CLICKED, CB_TB_ITEM_DBLCLICKED, CB_TB_PAINT_DONE, CB_TB_CONTROL,
    CB_TB_DROP_FILE, CB_TB_LINE_MOVED, CB_TB_LINE_REACHED, CB_VST_PARAM_CHANGED, CB_VST_EDITOR_RESIZED,
    CB_COUNT
};

/* ---- sound held in memory ---- */
typedef struct {
    int32_t rate;        /* frames per second */
    int32_t channels;
    int32_t bits;        /* bits per sample reported for the loaded file */
    int32_t filetype;    /* enumFileTypes of the source */
    int32_t sf_format;   /* libsndfile format of the source (0 if none) */
    float  *data;        /* interleaved, frames*channels */
    int64_t frames;
} dj_sound;

/* parts other files may attach to an editor (editor_part) */
enum { PART_EFFECTS, PART_GENERATOR, PART_COMPOSER, PART_PLAYBACK, PART_VIEWS, PART_TAGS, PART_TRANSFERS,
       PART_ANALYZER, PART_SCROLLER, PART_TRACKSBOARD, PART_MISC1, PART_MISC2, PART_COUNT };

typedef struct { char *path; int israw, rawmode, rawbig, rawrate, rawch; int start_ms, end_ms; float vol; int mixpos_ms;
                 int16_t src_editor; } dj_autom_item;

typedef struct dj_editor {
    int      used;
    int16_t  index;
    void    *hwnd;
    pthread_mutex_t lock;            /* recursive; held by the dj* entry points while they work on the sound */

    dj_sound snd;                    /* the sound; snd.data==NULL && frames==0 => nothing loaded */
    int      loaded;
    char    *pathname;               /* loaded file (UTF-8) */
    dj_sound undo;  int undo_avail;

    int      loading_mode, load_start_ms, load_end_ms;   /* load range: end -1 = to the end */
    int      store_mode, multichan_mode, downmix_quality, auto_wave_analysis;
    int      insert_pos_ms, ovw_start_ms, ovw_end_ms, mix_start_ms, mix_end_ms;
    int      mix_stop_on_end, mix_loop, mix_scale; float mix_vol_orig, mix_vol_new;

    /* export settings (djSetEditorEncodingParameters) */
    int      enc_format, enc_mode, enc_bitrate, enc_quality;

    /* conversion settings */
    char    *conv_prefix, *conv_ext, *conv_folder; int conv_keeptags;
    int      conv_rate, conv_channels, conv_bits;
    int      conv_normalize, conv_dc; float conv_norm_target;
    char   **conv_files; int conv_count;
    volatile int cancel;

    /* detection results, in ms pairs */
    int32_t *sil_pos; int sil_count;
    int32_t *trk_pos; int trk_count;

    dj_autom_item *append_items; int append_count;
    dj_autom_item *mix_items; int mix_count;

    /* raw audio pushed from outside */
    int      ext_active, ext_mode, ext_big, ext_rate, ext_ch;
    uint8_t *ext_buf; size_t ext_len, ext_cap;

    void    *zip; int zip_writing; char *zip_path; int zip_encr; char *zip_pwd;

    void    *cb[CB_COUNT];
    void    *part[PART_COUNT];
    void   (*part_free[PART_COUNT])(void *);
} dj_editor;

#define DJ_MAX_EDITORS 64

/* ---- core API (core.c) ---- */
dj_editor *editor_get(int16_t n);          /* n or n-2000; NULL if unknown */
extern int16_t g_dj_current_editor;          /* the editor last addressed by an entry point */
dj_editor *editor_by_hwnd(void *hwnd);
void      *editor_part(dj_editor *e, int part, size_t size, void (*destroy)(void *)); /* calloc'd on first use */
int        dj_err(dj_editor *e, int err);  /* records err as last error; on failure (<0) calls CB_SET_LAST_ERROR; returns err */
extern int g_dj_last_error;

#define CB(e, slot, type) ((type)((e)->cb[slot]))
void cb_percentage(dj_editor *e, int op, int perc);
void cb_edit_perc(dj_editor *e, int perc, int cmd);

char   *utf16_to_utf8(const uint16_t *s);                 /* malloc'd, NULL if s NULL */
size_t  utf16_len(const uint16_t *s);
int     utf8_to_utf16_buf(const char *s, uint16_t *dst, int64_t len); /* writes with NUL, truncates; returns UTF-16 units of the full string */
int     utf8_to_utf16_blank(const char *s, uint16_t *dst, int64_t len); /* the same, blanks instead of the NUL to the end */
char   *dj_strdup(const char *s);
int     tags_copy(const char *src, const char *dst);           /* tags.cpp: the tags of src saved to dst */

/* sound buffers */
void    snd_free(dj_sound *s);
int     snd_copy(dj_sound *dst, const dj_sound *src);
int     snd_alloc(dj_sound *s, int rate, int channels, int64_t frames); /* zeroed */
int64_t ms_to_frames(int rate, int64_t ms);
int64_t frames_to_ms(int rate, int64_t frames);
int     snd_range(const dj_sound *s, int start_ms, int end_ms, int64_t *f0, int64_t *f1); /* end -1 = end */
int     snd_convert(dj_sound *s, int rate, int channels);  /* linear resample + channel up/down mix */
int     snd_extract(dj_sound *dst, const dj_sound *src, int64_t f0, int64_t f1);
int     snd_delete(dj_sound *s, int64_t f0, int64_t f1);
int     snd_insert(dj_sound *s, int64_t at, const dj_sound *ins); /* ins converted to s format first */
int     snd_pick_channel(dj_sound *s, int ch);
int     snd_downmix(dj_sound *s, int mode);
int     snd_is_silent(const dj_sound *s, int64_t f, float thr);
float   threshold_from_short(int16_t t);                 /* 0..32767 sample amplitude -> 0..1 */

/* decode/encode (files.c) */
int     snd_load_file(const char *path, dj_sound *out);
int     snd_load_memory(const void *buf, int64_t len, dj_sound *out);
int     snd_load_raw(const void *buf, int64_t len, int mode, int bigendian, int rate, int channels, dj_sound *out);
int     snd_load_raw_file(const char *path, int mode, int bigendian, int rate, int channels, dj_sound *out);
int     snd_file_info(const char *path, dj_sound *hdr_only);   /* fills rate/channels/bits/filetype/frames, no data */
typedef struct { int format, mode, bitrate, quality; } dj_encoding;
int     snd_save_file(const dj_sound *s, const char *path, const dj_encoding *enc, int bits); /* bits < 0: -bits asked, over the encoder's mode */
int     enc_format_from_ext(const char *path);
int     mp3_frame_kbps(const char *path);          /* encodes.c: bitrate in the first MPEG frame header */
int     run_ffmpeg(const char *in, const char *out, const char *const *extra); /* 0 ok, -1 not available, -2 failed */
#include <sys/types.h>
pid_t   prog_spawn(const char *const *argv, const char *stdout_file); /* Debian's programs, no shell: pid or -1 */
int     prog_wait(pid_t pid);                                     /* exit code, 127 could not run, -1 killed */
int     prog_run(const char *const *argv, const char *stdout_file); /* 0 ok, -1 not installed, -2 failed */
int     ffmpeg_available(void);
char   *dj_temp_path(const char *ext);                /* malloc'd unique temp pathname */

/* editor operations shared by entry points (editor.c) */
int     editor_apply_loaded(dj_editor *e, dj_sound *loaded, const char *path); /* obeys loading mode/range; takes ownership */
void    editor_save_undo(dj_editor *e);
void    editor_clear_sound(dj_editor *e);

/* clipboard (core.c): engine-wide */
extern dj_sound g_clipboard; extern int g_clipboard_avail;

#define LOCK(e)   pthread_mutex_lock(&(e)->lock)
#define UNLOCK(e) pthread_mutex_unlock(&(e)->lock)
#define GET_EDITOR_OR_FAIL(e, n) dj_editor *e = editor_get(n); if (!e) return dj_err(NULL, ERR_INVALID_PLAYER)

/* Conventions for every .c file of stubs/:
 *  - every file starts with the comment "Stand-in for the maker's NorbeLor64 engine, written from the callers".
 *  - export only reached dj* functions, with DJ_EXPORT; everything else static or plain (hidden by -fvisibility).
 *  - C# string -> const uint16_t* (use utf16_to_utf8); char[] -> uint16_t* filled with utf8_to_utf16_buf;
 *    bool -> int32_t; short -> int16_t; long/Int64 -> int64_t; IntPtr -> void*; ref T -> T*; delegates -> fn ptr.
 *  - editor index: editor_get(n) accepts n and n+2000; NULL -> return dj_err(NULL, ERR_INVALID_PLAYER).
 *    Player functions (nPlayer/nPlayerIndex) receive the editor index too: one slot serves both.
 *  - return codes go through dj_err(e, code) so djGetLastError and the SetLastError callback see them.
 *  - positions are ms unless the C# parameter says samples; end -1 = end of sound (snd_range).
 *  - per-editor state of other parts: editor_part(e, PART_xxx, sizeof(struct), destroy) (freed by RemoveEditor).
 *  - callbacks: e->cb[CB_xxx] cast with CB(e, CB_xxx, CallbackType); called synchronously on the calling thread.
 */
#endif
