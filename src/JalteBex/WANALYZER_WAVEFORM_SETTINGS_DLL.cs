/*
 * Holds waveform drawing settings in one plain struct that EditorBrowsableState.Never hides from
 * IntelliSense. Under sequential layout, the Int16 fields at 12, 20 and 44 each get two bytes of
 * padding before the next Int32. The three Int16 fields at the end pack at 60, 62 and 64, for 68
 * bytes.
 */
using System;
using System.ComponentModel;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WANALYZER_WAVEFORM_SETTINGS_DLL
    {
        public Int32 nStereoVisualizationMode;
        public Int32 colorWaveLinePeak;
        public Int32 colorWaveLineCenter;
        public Int16 nWaveLineIntensityFactor;
        public Int32 colorWaveBackground;
        public Int16 bUseHalfColorsForPeaks;
        public Int32 nSelectionMode;
        public Int32 colorWaveLineSelPeak;
        public Int32 colorWaveLineSelCenter;
        public Int32 colorWaveSelBackground;
        public Int32 colorTransparentGlass;
        public Int16 nTransparentGlassFactor;
        public Int32 colorVolumeLevelLine;
        public Int32 colorTimeLine;
        public Int32 nTransparentGlassType;
        public Int16 nTransparentGlassPos3D;
        public Int16 bTransparentGlassInvert3D;
        public Int16 bDrawLinesOverWave;
    };
}
