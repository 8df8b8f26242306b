/*
 * Sequential native parameter block of six floats then one 32-bit int, 28 bytes; reordering or
 * retyping a field shifts every later offset.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_AUTOWAH_DLL
    {
        public Single fDryMix;
        public Single fWetMix;
        public Single fFeedback;
        public Single fRate;
        public Single fRange;
        public Single fFreq;
        public Int32 lChannel;
    };
}
