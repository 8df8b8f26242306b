/*
 * Settings for one horizontal line: three Int16 values at 12 to 17 are padded to 20, where the
 * Int32 cap and dash values start, for 32 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_HORIZONTAL_LINE_DLL
    {
        public Int32 color;
        public Int32 nChannel;
        public Int32 nDashStyle;
        public Int16 nHeightInPix;
        public Int16 nTranspFactor;
        public Int16 nVertPosInPerc;
        public Int32 nLeftCap;
        public Int32 nRightCap;
        public Int32 nDashCap;
    };
}
