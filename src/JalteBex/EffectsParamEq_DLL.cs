/*
 * Three Singles for one equalizer band (center, bandwidth and gain) in a 12-byte sequential block.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsParamEq_DLL
    {
        public Single Center;
        public Single Bandwidth;
        public Single Gain;
    };
}
