/*
 * Holds chorus effect parameters as seven four-byte fields in declaration order, so the sequential
 * layout is 28 bytes with no padding, matching the flanger struct field for field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsChorus_DLL
    {
        public Single WetDryMix;
        public Single Depth;
        public Single Feedback;
        public Single Frequency;
        public Int32 Waveform;
        public Single Delay;
        public Int32 Phase;
    };
}
