/* Stand-in for the maker's NorbeLor64 engine, written from the callers. Helpers shared by effects.c,
 * generator.c and composer.c (not exported): external programs, wave shapes, volume curves. */
#ifndef DJ_SNDFX_H
#define DJ_SNDFX_H
#include "engine.h"

/* effects.c */
int   fx_sox(const dj_sound *in, dj_sound *out, const char *const *effects); /* runs sox on a copy; out has in's rate */
float fx_curve(int curve, float t, float lx, float ly, float rx, float ry); /* enumVolumeCurves shape, t and result 0..1 */
void  fx_fade(dj_sound *s, int fade_out, int64_t n, int curve, const int32_t pts[4]); /* curved fade of the first/last n frames */
int   fx_designer_points(int curve, int32_t id, int16_t pts[4]);   /* a curve designer's Bezier points (percent) for CURVE_CUSTOM */

/* generator.c */
float gen_wave(int type, double phase);                              /* enumSoundGenWaveTypes, phase in cycles */
int   gen_tone(dj_sound *out, int rate, int ch, int type, float freq, float amp, int dur_ms);
int   gen_noise(dj_sound *out, int rate, int ch, int type, float amp, int dur_ms);
int   gen_dtmf(dj_sound *out, int rate, int ch, const char *dtmf, int tone_ms, int sil_ms, int fin_ms, int fout_ms, float amp);
int   gen_sliding(dj_sound *out, int rate, int ch, int type, float f0, float f1, float a0, float a1, int logi, int dur_ms);
int   gen_speech(dj_sound *out, int rate, int ch, const char *text, int is_file, int voice, float amp, int trim_end);
void  gen_fade(dj_sound *s, int fin_ms, int fout_ms);
#endif
