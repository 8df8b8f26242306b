/*
 * Declares a sequentially laid out struct of seven 32-bit integers and one native pointer, so its
 * memory layout can match unmanaged code for interop.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct VstEffectInfo_DLL
    {
        public Int32 nRegisteredUniqueID;
        public Int32 nVersion;
        public Int32 nVstVersion;
        public Int32 nVstMaxSupportedVersion;
        public Int32 nInputChannels;
        public Int32 nOutputChannels;
        public Int32 nInitialDelay;
        /// <summary>
        /// Pointer width follows the process: the struct is 32 bytes in 32-bit processes and 40 in
        /// 64-bit ones, where padding aligns this field to offset 32.
        /// </summary>
        public IntPtr ptrUnderlyingAEffect;
    };
}
