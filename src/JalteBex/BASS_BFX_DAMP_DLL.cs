/*
 * Sequential block of five floats and a 32-bit int, 24 bytes; offsets follow declaration order, so
 * the field order is binding.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_DAMP_DLL
    {
        public Single fTarget;
        public Single fQuiet;
        public Single fRate;
        public Single fGain;
        public Single fDelay;
        public Int32 lChannel;
    };
}
