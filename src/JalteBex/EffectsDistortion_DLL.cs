/*
 * Carries five single-precision distortion parameters in declaration order, 20 bytes without
 * padding; any reorder moves every later offset.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsDistortion_DLL
    {
        public Single Gain;
        public Single Edge;
        public Single PostEqCenterFrequency;
        public Single PostEqBandwidth;
        public Single PreLowpassCutoff;
    };
}
