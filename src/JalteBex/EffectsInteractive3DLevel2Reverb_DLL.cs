/*
 * Holds twelve reverb parameters of four bytes each, so the sequential layout runs 48 bytes with
 * no padding; the Int32 fields sit at offsets 0, 4, 20 and 28 among the Single ones.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsInteractive3DLevel2Reverb_DLL
    {
        public Int32 Room;
        public Int32 RoomHF;
        public Single RoomRolloffFactor;
        public Single DecayTime;
        public Single DecayHfRatio;
        public Int32 Reflections;
        public Single ReflectionsDelay;
        public Int32 Reverb;
        public Single ReverbDelay;
        public Single Diffusion;
        public Single Density;
        public Single HFReference;
    };
}
