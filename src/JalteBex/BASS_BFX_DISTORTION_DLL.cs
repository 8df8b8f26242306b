/*
 * Native parameter block of five floats and one 32-bit int, 24 bytes, marshaled in declared order;
 * every field is four bytes, so there is no padding.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_DISTORTION_DLL
    {
        public Single fDrive;
        public Single fDryMix;
        public Single fWetMix;
        public Single fFeedback;
        public Single fVolume;
        public Int32 lChannel;
    };
}
