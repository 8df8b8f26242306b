/*
 * Five floats then one 32-bit int, 24 bytes, laid out sequentially; EditorBrowsable(Never) only
 * hides it from IntelliSense, not from callers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_COMPRESSOR2_DLL
    {
        public Single fGain;
        public Single fThreshold;
        public Single fRatio;
        public Single fAttack;
        public Single fRelease;
        public Int32 lChannel;
    };
}
