/*
 * Text overlay settings: the two Int16 values at 8 and 10 share one four-byte slot, nAlignment
 * sits at 12, and the trailing bKeepVisible pads the struct to 20 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_BUDDY_TEXT_DLL
    {
        public Int32 colorText;
        public Int32 colorTextOutline;
        public Int16 nOutlineWidth;
        public Int16 nTranspFactor;
        public Int32 nAlignment;
        public Int16 bKeepVisible;
    };
}
