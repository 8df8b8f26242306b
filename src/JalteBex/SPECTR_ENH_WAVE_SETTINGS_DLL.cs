/*
 * Holds spectrum-wave colors and options: two Int16 values fill the first four bytes, so the nine
 * Int32 colors start at offset 4 without padding and the struct is 40 bytes. The left and right
 * channel colors come in pairs for the line, covered line, area and covered area.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct SPECTR_ENH_WAVE_SETTINGS_DLL
    {
        public Int16 nAreaTransparency;
        public Int16 bClearSpectralViewOnEnd;
        public Int32 colorLineTopLeftChan;
        public Int32 colorLineTopRightChan;
        public Int32 colorLineCoveredLeftChan;
        public Int32 colorLineCoveredRightChan;
        public Int32 colorAreaLeftChan;
        public Int32 colorAreaRightChan;
        public Int32 colorAreaCoveredLeftChan;
        public Int32 colorAreaCoveredRightChan;
        public Int32 colorVertLineSpectralView;
    };
}
