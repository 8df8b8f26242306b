/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * timefmt.c: time conversions (ms <-> samples) and formatted times. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "engine.h"

/* "HH:MM:SS.mmm": without hours the minutes run past 59; ms with nDigits digits (1..3). */
static void fmt_time(double ms, int show_hour, int show_ms, const char *hsep, const char *msep, int digits, char *b, size_t n)
{
    if (ms < 0) ms = 0;
    if (digits < 1) digits = 1;
    if (digits > 3) digits = 3;
    int64_t t = (int64_t)ms;
    int64_t h = t / 3600000, m = (t / 60000) % 60, s = (t / 1000) % 60, f = t % 1000;
    if (!show_hour) m += h * 60;
    int len = show_hour ? snprintf(b, n, "%02lld%s%02lld%s%02lld", (long long)h, hsep, (long long)m, hsep, (long long)s)
                        : snprintf(b, n, "%02lld%s%02lld", (long long)m, hsep, (long long)s);
    if (show_ms && len >= 0 && (size_t)len < n) {
        int div = digits == 1 ? 100 : digits == 2 ? 10 : 1;
        snprintf(b + len, n - (size_t)len, "%s%0*lld", msep, digits, (long long)(f / div));
    }
}

DJ_EXPORT int16_t djGetFormattedTimeFromMs(int64_t nTimeInMs, uint16_t *pBuffer, int32_t lenBuffer, int32_t bShowHour, int32_t bShowMs)
{
    char b[96]; fmt_time((double)nTimeInMs, bShowHour, bShowMs, ":", ".", 3, b, sizeof b);
    utf8_to_utf16_buf(b, pBuffer, lenBuffer);
    return ERR_NOERROR;
}

DJ_EXPORT int32_t djGetFormattedTimeFloat(double fTimeInMs, uint16_t *pBuffer, int32_t lenBuffer, int32_t bShowHour, int32_t bShowMs,
                                          const uint16_t *strHourSeparator, const uint16_t *strMsSeparator, int16_t nNumberOfMsDigits)
{
    char *hs = utf16_to_utf8(strHourSeparator), *ms = utf16_to_utf8(strMsSeparator), b[128];
    fmt_time(fTimeInMs, bShowHour, bShowMs, hs ? hs : ":", ms ? ms : ".", nNumberOfMsDigits, b, sizeof b);
    free(hs); free(ms);
    utf8_to_utf16_buf(b, pBuffer, lenBuffer);
    return ERR_NOERROR;
}


DJ_EXPORT int64_t djGetMsFromSamples(int16_t nPlayer, int64_t nTimeInSamples)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    return frames_to_ms(e->snd.rate, nTimeInSamples);
}

DJ_EXPORT int64_t djGetSamplesFromMs(int16_t nPlayer, int64_t nTimeInMs)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    return ms_to_frames(e->snd.rate, nTimeInMs);
}

DJ_EXPORT int16_t djGetFormattedTimeFromSamples(int16_t nPlayer, int64_t nTimeInSamples, uint16_t *pBuffer, int32_t lenBuffer, int32_t bShowHour, int32_t bShowMs)
{
    GET_EDITOR_OR_FAIL(e, nPlayer);
    if (!e->loaded) return dj_err(e, ERR_SOUND_NOT_LOADED);
    char b[96]; fmt_time((double)frames_to_ms(e->snd.rate, nTimeInSamples), bShowHour, bShowMs, ":", ".", 3, b, sizeof b);
    utf8_to_utf16_buf(b, pBuffer, lenBuffer);
    return ERR_NOERROR;
}


