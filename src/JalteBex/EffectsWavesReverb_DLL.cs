/*
 * Four single-precision reverb settings laid end to end in 16 bytes, copied by position rather
 * than by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsWavesReverb_DLL
    {
        public Single InGain;
        public Single ReverbMix;
        public Single ReverbTime;
        public Single HighFreqRTRatio;
    };
}
