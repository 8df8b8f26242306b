/*
 * Holds echo settings as four Singles followed by the Int32 PanDelay at offset 16, a 20-byte
 * sequential block.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsEcho_DLL
    {
        public Single WetDryMix;
        public Single Feedback;
        public Single LeftDelay;
        public Single RightDelay;
        public Int32 PanDelay;
    };
}
