/*
 * Picture overlay settings in sequential layout: nTranspFactor at 4 is padded to 8, and
 * bKeepVisible at 20 is rounded up, giving 24 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_BUDDY_PICTURE_DLL
    {
        public Int32 colorTransp;
        public Int16 nTranspFactor;
        public Int32 nAlignment;
        public Int32 nResizeWidth;
        public Int32 nResizeHeight;
        public Int16 bKeepVisible;
    };
}
