/*
 * Two Int32 gargle settings, the rate at offset 0 and the wave shape at 4, eight bytes in all.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsGargle_DLL
    {
        public Int32 RateHz;
        public Int32 WaveShape;
    };
}
