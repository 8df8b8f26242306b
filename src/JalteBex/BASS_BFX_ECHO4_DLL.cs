/*
 * Four floats then two 32-bit ints, 24 bytes; bStereo is an Int32, not a bool, so it takes no bool
 * marshaling.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_ECHO4_DLL
    {
        public Single fDryMix;
        public Single fWetMix;
        public Single fFeedback;
        public Single fDelay;
        public Int32 bStereo;
        public Int32 lChannel;
    };
}
