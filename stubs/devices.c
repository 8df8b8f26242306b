/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * devices.c: output devices (one stand-in device) and WASAPI devices (one render, one capture); nothing is
 * heard: what the caller sets (start, format, volume, mute) is kept and handed back. */
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "engine.h"

/* ---------------- output devices ---------------- */

#define OUTPUTS_COUNT 1
static int g_output_enabled[OUTPUTS_COUNT] = { 1 };
static int g_output_disconnect_sync[OUTPUTS_COUNT];
static int g_outputs_inited;

int devices_output_count(void) { return OUTPUTS_COUNT; }

DJ_EXPORT void djInitOutputsEx(int32_t hWndParent, int32_t hWndCtrl, int16_t nBufferLength)
{
    (void)hWndParent; (void)hWndCtrl; (void)nBufferLength;
    g_outputs_inited = 1;
}

DJ_EXPORT int16_t djGetOutputsCount(void) { return OUTPUTS_COUNT; }

DJ_EXPORT uint32_t djGetOutputDescDotNet(int16_t nOutputIndex, uint16_t *pBuffer, uint32_t lenBuffer)
{
    if (nOutputIndex < 0 || nOutputIndex >= OUTPUTS_COUNT) return (uint32_t)dj_err(NULL, ERR_INVALID_DEVICE);
    utf8_to_utf16_blank("Stand-in output device", pBuffer, lenBuffer);
    return (uint32_t)dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djEnableOutputDevice(int16_t nOutputIndex, int32_t bEnable)
{
    if (nOutputIndex < 0 || nOutputIndex >= OUTPUTS_COUNT) return dj_err(NULL, ERR_INVALID_DEVICE);
    g_output_enabled[nOutputIndex] = bEnable != 0;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djOutputDisconnectSyncEnable(int16_t nOutput, int32_t bEnable)
{
    if (nOutput < 0 || nOutput >= OUTPUTS_COUNT) return dj_err(NULL, ERR_INVALID_DEVICE);
    g_output_disconnect_sync[nOutput] = bEnable != 0;
    return dj_err(NULL, ERR_NOERROR);
}

/* ---------------- WASAPI ---------------- */

enum { WASAPI_RENDER, WASAPI_CAPTURE, WASAPI_LOOPBACK };

typedef struct {
    const char *desc;
    int started, exclusive, rate, channels, buffer_ms, update_ms;
    float volume;          /* linear 0..1 */
    int mute;
} wasapi_dev;

static wasapi_dev g_wasapi[2] = {
    { "Stand-in WASAPI render device", 0, 0, 48000, 2, 0, 0, 1.0f, 0 },
    { "Stand-in WASAPI capture device", 0, 0, 48000, 2, 0, 0, 1.0f, 0 },
};
#define WASAPI_SHARED_RATE 48000
#define WASAPI_SHARED_CHANNELS 2
#define WASAPI_SHARED_BITS 32

/* the capture device also serves loopback */
static wasapi_dev *wasapi_get(int16_t nDevice, int16_t nDeviceType)
{
    if (nDevice != 0) return NULL;
    if (nDeviceType == WASAPI_RENDER) return &g_wasapi[0];
    if (nDeviceType == WASAPI_CAPTURE || nDeviceType == WASAPI_LOOPBACK) return &g_wasapi[1];
    return NULL;
}

#define GET_DEV_OR_FAIL(d, n, t) wasapi_dev *d = wasapi_get(n, t); if (!d) return dj_err(NULL, ERR_INVALID_DEVICE)

DJ_EXPORT int16_t djWasapiGetDevicesCount(int16_t nDeviceType)
{
    if (nDeviceType < WASAPI_RENDER || nDeviceType > WASAPI_LOOPBACK) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
    return 1;
}

DJ_EXPORT int32_t djWasapiGetDeviceDescDotNet(int16_t nDevice, int16_t nDeviceType, uint16_t *pBuffer, int32_t lenBuffer)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    utf8_to_utf16_buf(d->desc, pBuffer, lenBuffer);
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWasapiGetDeviceChannelsCount(int16_t nDevice, int16_t nDeviceType)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    return (int16_t)(d->started ? d->channels : WASAPI_SHARED_CHANNELS);
}

/* shared mode (bExclusiveMode false, nRate 0) takes the shared format */
DJ_EXPORT int16_t djWasapiDeviceStart(int16_t nDevice, int16_t nDeviceType, int32_t nRate, int32_t nChannels, int32_t bExclusiveMode,
                                      int32_t nBufferLengthMs, int32_t nBufferUpdateTimeMs)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    if (d->started) return dj_err(NULL, ERR_WASAPI_DEVICE_ALREADY_STARTED);
    if (bExclusiveMode && (nRate < 8000 || nRate > 384000 || nChannels < 1 || nChannels > 8))
        return dj_err(NULL, ERR_INVALID_FORMAT);
    d->exclusive = bExclusiveMode != 0;
    d->rate = bExclusiveMode ? nRate : WASAPI_SHARED_RATE;
    d->channels = bExclusiveMode ? nChannels : WASAPI_SHARED_CHANNELS;
    d->buffer_ms = nBufferLengthMs; d->update_ms = nBufferUpdateTimeMs;
    d->started = 1;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWasapiDeviceStop(int16_t nDevice, int16_t nDeviceType, int32_t bReset)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    if (!d->started) return dj_err(NULL, ERR_WASAPI_DEVICE_NOT_STARTED);
    d->started = 0;
    if (bReset) { d->rate = WASAPI_SHARED_RATE; d->channels = WASAPI_SHARED_CHANNELS; d->exclusive = 0; }
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWasapiDeviceIsStarted(int16_t nDevice, int16_t nDeviceType)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    return (int16_t)d->started;
}

DJ_EXPORT int16_t djWasapiDeviceIsFormatSupported(int16_t nDevice, int16_t nDeviceType, int32_t nFrequency, int16_t nChannels, int16_t bExclusiveMode)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    (void)d;
    if (!bExclusiveMode) return nFrequency == WASAPI_SHARED_RATE && nChannels == WASAPI_SHARED_CHANNELS;
    return nFrequency >= 8000 && nFrequency <= 384000 && nChannels >= 1 && nChannels <= 8;
}

DJ_EXPORT int16_t djWasapiDeviceSharedFormatGet(int16_t nDevice, int16_t nDeviceType, int32_t *nFrequency, int16_t *nChannels, int32_t *nBitDepth)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    (void)d;
    *nFrequency = WASAPI_SHARED_RATE; *nChannels = WASAPI_SHARED_CHANNELS; *nBitDepth = WASAPI_SHARED_BITS;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWasapiDeviceLatencyGet(int16_t nDevice, int16_t nDeviceType, int32_t *nLatency)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    if (!d->started) return dj_err(NULL, ERR_WASAPI_DEVICE_NOT_STARTED);
    *nLatency = d->buffer_ms;
    return dj_err(NULL, ERR_NOERROR);
}

/* volume kept linear (0..1); the linear scale is a percentage (0..100), the log scale is in dB (0 = full, -100 = silence) */
DJ_EXPORT int16_t djWasapiDeviceVolumeSet(int16_t nDevice, int16_t nDeviceType, int16_t nScaleType, float fVolume)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    if (nScaleType == SCALE_LOG) {
        if (fVolume > 0 || fVolume < -100) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
        d->volume = fVolume <= -100 ? 0 : powf(10.0f, fVolume / 20.0f);
    } else {
        if (fVolume < 0 || fVolume > 100) return dj_err(NULL, ERR_VALUE_OUT_OF_RANGE);
        d->volume = fVolume / 100.0f;
    }
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWasapiDeviceVolumeGet(int16_t nDevice, int16_t nDeviceType, int16_t nScaleType, float *fVolume)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    *fVolume = nScaleType == SCALE_LOG ? (d->volume <= 0 ? -100.0f : 20.0f * log10f(d->volume)) : d->volume * 100.0f;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWasapiDeviceMuteSet(int16_t nDevice, int16_t nDeviceType, int16_t bMute)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    d->mute = bMute != 0;
    return dj_err(NULL, ERR_NOERROR);
}

DJ_EXPORT int16_t djWasapiDeviceMuteGet(int16_t nDevice, int16_t nDeviceType, int32_t *bMute)
{
    GET_DEV_OR_FAIL(d, nDevice, nDeviceType);
    *bMute = d->mute;
    return dj_err(NULL, ERR_NOERROR);
}
