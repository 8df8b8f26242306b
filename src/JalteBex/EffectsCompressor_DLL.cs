/*
 * Carries six single-precision compressor parameters packed back to back into 24 bytes, so adding
 * or reordering a field shifts what the receiving side reads.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsCompressor_DLL
    {
        public Single Gain;
        public Single Attack;
        public Single Release;
        public Single Threshold;
        public Single Ratio;
        public Single Predelay;
    };
}
