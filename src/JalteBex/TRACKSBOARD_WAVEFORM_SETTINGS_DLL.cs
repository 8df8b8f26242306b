/*
 * Holds waveform drawing settings: eight Int32 colors fill 0 to 31, four Int16 factors and flags
 * fill 32 to 39 without a gap, and nViewMode lands at 40, for 44 bytes in sequential layout.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct TRACKSBOARD_WAVEFORM_SETTINGS_DLL
    {
        public Int32 colorWaveBackground;
        public Int32 colorWaveLinePeak;
        public Int32 colorWaveLineCenter;
        public Int32 colorWaveMuted;
        public Int32 colorVolumeLine;
        public Int32 colorTimeLine;
        public Int32 colorLockedTrackForeground;
        public Int32 colorLockedTrackBackground;
        public Int16 nLockedColorTranspFactor;
        public Int16 nWaveLineIntensityFactor;
        public Int16 bUseHalfColorsForPeaks;
        public Int16 bDrawLinesOverWave;
        public Int32 nViewMode;
    };
}
