/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * encodes.c: what EncodeFormatsMan and the Encode* classes ask about encoders: encode modes per format
 * and their descriptions, MP2/MP3/WMA bitrate tables, ACM codecs (Windows only: none here). */
#include <stdio.h>
#include <string.h>
#include "engine.h"

static const char *const d_wav[] = { "PCM unsigned 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit", "32 bit float",
    "G711 u-Law", "G711 A-Law", "IMA ADPCM", "Microsoft ADPCM", "GSM 6.10", "G721 ADPCM 32 kbps", 0 };
static const char *const d_aiff[] = { "PCM unsigned 8 bit", "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit",
    "32 bit float", "G711 u-Law", "G711 A-Law", "GSM 6.10", 0 };
static const char *const d_au[] = { "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit", "32 bit float",
    "G711 u-Law", "G711 A-Law", "G721 ADPCM 32 kbps", "G723 ADPCM 24 kbps", "G723 ADPCM 40 kbps", 0 };
static const char *const d_caf[] = { "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit", "32 bit float",
    "G711 u-Law", "G711 A-Law", 0 };
static const char *const d_flac[] = { "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", 0 };
static const char *const d_ircam[] = { "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit", "32 bit float", "G711 u-Law", "G711 A-Law", 0 };
static const char *const d_nist[] = { "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit", "G711 u-Law", "G711 A-Law", 0 };
static const char *const d_paf[] = { "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", 0 };
static const char *const d_pvf[] = { "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 32 bit", 0 };
static const char *const d_svx[] = { "PCM signed 8 bit", "PCM signed 16 bit", 0 };
static const char *const d_voc[] = { "PCM unsigned 8 bit", "PCM signed 16 bit", "G711 u-Law", "G711 A-Law", 0 };
static const char *const d_w64[] = { "PCM unsigned 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit", "32 bit float",
    "G711 u-Law", "G711 A-Law", "GSM 6.10", "IMA ADPCM", 0 };
static const char *const d_raw[] = { "PCM unsigned 8 bit", "PCM signed 8 bit", "PCM signed 16 bit", "PCM signed 24 bit", "PCM signed 32 bit",
    "32 bit float", "G711 u-Law", "G711 A-Law", "GSM 6.10", "Dialogic VOX ADPCM", 0 };
static const char *const d_mp3[] = { "Presets", "Constant bitrate (CBR)", "Average bitrate (ABR)", "Custom", 0 };
static const char *const d_mp2[] = { "Constant bitrate (CBR)", "Custom", 0 };
static const char *const d_ogg[] = { "Quality", "Bitrate", "Custom", 0 };
static const char *const d_opus[] = { "Variable bitrate (VBR)", "Constrained VBR", "Hard CBR", "Custom", 0 };
static const char *const d_aac[] = { "VBR quality", "Custom", 0 };
static const char *const d_aacp[] = { "MPEG-4 AAC LC", "MPEG-4 HE-AAC", "MPEG-4 HE-AAC v2", "Custom", 0 };
static const char *const d_wma[] = { "VBR quality", "CBR standard 16 bit", "Profile standard", "CBR professional 16 bit",
    "CBR professional 24 bit", "Profile professional", 0 };
static const char *const d_acm[] = { "Use codec index", "Use WAV format", "Use WAV format from URL", 0 };

static const char *const *descs(int f)
{
    switch (f) {
    case ENCODING_FORMAT_WAV: return d_wav;   case ENCODING_FORMAT_AIFF: return d_aiff; case ENCODING_FORMAT_AU: return d_au;
    case ENCODING_FORMAT_CAF: return d_caf;   case ENCODING_FORMAT_FLAC: return d_flac; case ENCODING_FORMAT_IRCAM: return d_ircam;
    case ENCODING_FORMAT_NIST: return d_nist; case ENCODING_FORMAT_PAF: return d_paf;   case ENCODING_FORMAT_PVF: return d_pvf;
    case ENCODING_FORMAT_SVX: return d_svx;   case ENCODING_FORMAT_VOC: return d_voc;   case ENCODING_FORMAT_W64: return d_w64;
    case ENCODING_FORMAT_RAW: return d_raw;   case ENCODING_FORMAT_MP3: return d_mp3;   case ENCODING_FORMAT_MP2: return d_mp2;
    case ENCODING_FORMAT_OGG: return d_ogg;   case ENCODING_FORMAT_OPUS: return d_opus; case ENCODING_FORMAT_AAC: return d_aac;
    case ENCODING_FORMAT_AAC_PLUS: return d_aacp; case ENCODING_FORMAT_WMA: return d_wma; case ENCODING_FORMAT_ACM: return d_acm;
    default: return NULL;
    }
}

DJ_EXPORT int16_t djGetEncodeModesCount(int16_t nFormat)
{
    const char *const *d = descs(nFormat);
    if (!d) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    int16_t n = 0; while (d[n]) n++;
    return n;
}

DJ_EXPORT int32_t djGetEncodeModeDescDotNet(int16_t nFormat, int16_t nIndexEncodeMode, uint16_t *pBuffer, int32_t lenBuffer)
{
    int16_t n = djGetEncodeModesCount(nFormat);
    if (n < 0) return n;
    if (nIndexEncodeMode < 0 || nIndexEncodeMode >= n) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    utf8_to_utf16_blank(descs(nFormat)[nIndexEncodeMode], pBuffer, lenBuffer);
    return ERR_NOERROR;
}

/* MPEG bitrates (kbps): MPEG-1 for 32/44.1/48 kHz, MPEG-2 LSF below */
static const int mp3_v1[] = { 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };
static const int mp3_v2[] = { 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };
static const int mp2_v1[] = { 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384 };
#define N(a) ((int16_t)(sizeof(a) / sizeof((a)[0])))

/* bitrate (kbps) in the header of the first MPEG layer III frame of a file, past an ID3v2 tag; 0 if none */
int mp3_frame_kbps(const char *path)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (!f) return 0;
    unsigned char h[10]; long pos = 0; int kbps = 0, c, prev = -1;
    if (fread(h, 1, 10, f) == 10 && !memcmp(h, "ID3", 3))
        pos = 10 + ((h[6] & 0x7F) << 21 | (h[7] & 0x7F) << 14 | (h[8] & 0x7F) << 7 | (h[9] & 0x7F)) + (h[5] & 0x10 ? 10 : 0);
    fseek(f, pos, SEEK_SET);
    while (!kbps && (c = fgetc(f)) != EOF) {
        if (prev == 0xFF && (c & 0xE6) == 0xE2 && (c & 0x18) != 0x08) {      /* frame sync, layer III, MPEG 1/2/2.5 */
            int b = fgetc(f), i = b >> 4;
            if (b != EOF && i > 0 && i < 15 && (b & 0x0C) != 0x0C) kbps = (c & 0x18) == 0x18 ? mp3_v1[i - 1] : mp3_v2[i - 1];
            c = b;
        }
        prev = c;
    }
    fclose(f);
    return kbps;
}

static int valid_freq(int f) { return f == 8000 || f == 11025 || f == 12000 || f == 16000 || f == 22050 || f == 24000 || f == 32000 || f == 44100 || f == 48000; }

DJ_EXPORT int16_t djGetEncodingMp3BitratesCountEx(int32_t nFrequency)
{ return valid_freq(nFrequency) ? (nFrequency >= 32000 ? N(mp3_v1) : N(mp3_v2)) : dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djGetEncodingMp3BitrateEx(int32_t nFrequency, int16_t nBitrateIndex)
{
    int16_t n = djGetEncodingMp3BitratesCountEx(nFrequency);
    if (n < 0) return n;
    if (nBitrateIndex < 0 || nBitrateIndex >= n) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    return nFrequency >= 32000 ? mp3_v1[nBitrateIndex] : mp3_v2[nBitrateIndex];
}
/* recorder-style variants: the input device's format is not known here, so the 44.1 kHz table applies */
DJ_EXPORT int16_t djGetEncodingMp3BitratesCount(int16_t nInputDevice, int16_t nFormatIndex) { (void)nInputDevice; (void)nFormatIndex; return N(mp3_v1); }
DJ_EXPORT int32_t djGetEncodingMp3Bitrate(int16_t nInputDevice, int16_t nFormatIndex, int16_t nBitrateIndex)
{ (void)nInputDevice; (void)nFormatIndex; return djGetEncodingMp3BitrateEx(44100, nBitrateIndex); }

DJ_EXPORT int16_t djGetEncodingMp2BitratesCountEx(int32_t nFrequency)
{ return valid_freq(nFrequency) ? (nFrequency >= 32000 ? N(mp2_v1) : N(mp3_v2)) : dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djGetEncodingMp2BitrateEx(int32_t nFrequency, int16_t nBitrateIndex)
{
    int16_t n = djGetEncodingMp2BitratesCountEx(nFrequency);
    if (n < 0) return n;
    if (nBitrateIndex < 0 || nBitrateIndex >= n) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    return nFrequency >= 32000 ? mp2_v1[nBitrateIndex] : mp3_v2[nBitrateIndex];
}

/* WMA goes through ffmpeg's wmav2 encoder: its bitrates; VBR qualities as the WMA scale; no Windows profiles */
static const int wma_br[] = { 32, 48, 64, 80, 96, 128, 160, 192 };
static const int wma_q[] = { 10, 25, 50, 75, 90, 98 };
DJ_EXPORT int16_t djGetEncodingWmaBitratesCountEx(int32_t nFrequency, int16_t nChannels)
{ return nFrequency > 0 && nChannels > 0 ? N(wma_br) : dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djGetEncodingWmaBitrateEx(int32_t nFrequency, int16_t nChannels, int16_t nBitrateIndex)
{
    if (nFrequency <= 0 || nChannels <= 0 || nBitrateIndex < 0 || nBitrateIndex >= N(wma_br)) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    return wma_br[nBitrateIndex] * 1000;
}
DJ_EXPORT int16_t djGetEncodingWmaBitratesCount(int16_t nInputDevice, int16_t nFormatIndex) { (void)nInputDevice; (void)nFormatIndex; return N(wma_br); }
DJ_EXPORT int32_t djGetEncodingWmaBitrate(int16_t nInputDevice, int16_t nFormatIndex, int16_t nBitrateIndex)
{ (void)nInputDevice; (void)nFormatIndex; return djGetEncodingWmaBitrateEx(44100, 2, nBitrateIndex); }
DJ_EXPORT int16_t djGetEncodingWmaCBRCount(int32_t nFrequency, int16_t nChannels, int16_t nEncodeMode)
{ (void)nEncodeMode; return djGetEncodingWmaBitratesCountEx(nFrequency, nChannels); }
DJ_EXPORT int32_t djGetEncodingWmaCBR(int32_t nFrequency, int16_t nChannels, int16_t nEncodeMode, int16_t nBitrateIndex)
{ (void)nEncodeMode; return djGetEncodingWmaBitrateEx(nFrequency, nChannels, nBitrateIndex); }
DJ_EXPORT int16_t djGetEncodingWmaVBRQualitiesCountEx(int32_t nFrequency, int16_t nChannels)
{ return nFrequency > 0 && nChannels > 0 ? N(wma_q) : dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djGetEncodingWmaVBRQualityEx(int32_t nFrequency, int16_t nChannels, int16_t nVBRQualityIndex)
{
    if (nFrequency <= 0 || nChannels <= 0 || nVBRQualityIndex < 0 || nVBRQualityIndex >= N(wma_q)) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    return wma_q[nVBRQualityIndex];
}
DJ_EXPORT int16_t djGetEncodingWmaVBRQualitiesCount(int16_t nInputDevice, int16_t nFormatIndex) { (void)nInputDevice; (void)nFormatIndex; return N(wma_q); }
DJ_EXPORT int32_t djGetEncodingWmaVBRQuality(int16_t nInputDevice, int16_t nFormatIndex, int16_t nBitrateIndex)
{ (void)nInputDevice; (void)nFormatIndex; return djGetEncodingWmaVBRQualityEx(44100, 2, nBitrateIndex); }
DJ_EXPORT int16_t djGetEncodingWmaProfileCount(void) { return 0; }
DJ_EXPORT int16_t djGetEncodingWmaProfileProCount(void) { return 0; }
DJ_EXPORT int16_t djGetEncodingWmaProfileInfo(int16_t nIndexProfile, int32_t *nFrequency, int16_t *nChannels, int32_t *nInfo, int32_t *nEncodeMode, uint16_t *pBuffer, int32_t lenBuffer)
{ (void)nIndexProfile; (void)nFrequency; (void)nChannels; (void)nInfo; (void)nEncodeMode; utf8_to_utf16_buf("", pBuffer, lenBuffer); return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int16_t djGetEncodingWmaProfileProInfo(int16_t nIndexProfile, int32_t *nFrequency, int16_t *nChannels, int16_t *nBitsPerSample, int32_t *nInfo, int32_t *nEncodeMode, uint16_t *pBuffer, int32_t lenBuffer)
{ (void)nIndexProfile; (void)nFrequency; (void)nChannels; (void)nBitsPerSample; (void)nInfo; (void)nEncodeMode; utf8_to_utf16_buf("", pBuffer, lenBuffer); return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }

/* ACM: Windows audio compression manager; no codecs on this system */
DJ_EXPORT int32_t djACMCreate(void) { return ERR_NOERROR; }
DJ_EXPORT int32_t djACMGetCodecsCount(void) { return 0; }
DJ_EXPORT int32_t djACMGetCodecDescDotNet(int16_t nCodecIndex, uint16_t *pBuffer, uint32_t lenBuffer)
{ (void)nCodecIndex; utf8_to_utf16_buf("", pBuffer, lenBuffer); return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djACMGetCodecFormatsCount(int16_t nCodecIndex) { (void)nCodecIndex; return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djACMGetCodecFormatDescDotNet(int16_t nCodecIndex, int16_t nFormatIndex, uint16_t *pBuffer, uint32_t lenBuffer)
{ (void)nCodecIndex; (void)nFormatIndex; utf8_to_utf16_buf("", pBuffer, lenBuffer); return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djACMGetCodecFormatWavDataLength(int16_t nCodecIndex, int16_t nFormatIndex, int32_t *sizeWavData)
{ (void)nCodecIndex; (void)nFormatIndex; if (sizeWavData) *sizeWavData = 0; return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djACMGetCodecFormatWavData(int16_t nCodecIndex, int16_t nFormatIndex, void *pWavData, int32_t sizeWavData)
{ (void)nCodecIndex; (void)nFormatIndex; (void)pWavData; (void)sizeWavData; return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE); }
DJ_EXPORT int32_t djSetCodecFormatWavData(int16_t nRecorder, const void *pWavData, int32_t sizeWavData)
{
    (void)pWavData; (void)sizeWavData;
    dj_editor *e = editor_get(nRecorder);
    return dj_err(e, e ? ERR_CODEC_NOT_AVAILABLE : ERR_INVALID_PLAYER);
}
