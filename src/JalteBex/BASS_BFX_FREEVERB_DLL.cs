/*
 * Five floats then two 32-bit ints, lMode and lChannel, 28 bytes in sequential order; all fields
 * are four bytes, so there is no padding.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_FREEVERB_DLL
    {
        public Single fDryMix;
        public Single fWetMix;
        public Single fRoomSize;
        public Single fDamp;
        public Single fWidth;
        public Int32 lMode;
        public Int32 lChannel;
    };
}
