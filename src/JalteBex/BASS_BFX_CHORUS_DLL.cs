/*
 * Six floats followed by one 32-bit int, 28 bytes in sequential order; each field's position must
 * match the native struct exactly.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_CHORUS_DLL
    {
        public Single fDryMix;
        public Single fWetMix;
        public Single fFeedback;
        public Single fMinSweep;
        public Single fMaxSweep;
        public Single fRate;
        public Int32 lChannel;
    };
}
