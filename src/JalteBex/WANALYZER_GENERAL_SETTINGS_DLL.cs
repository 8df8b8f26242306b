/*
 * Holds general waveform-analyzer settings in sequential layout, where each lone Int16 before an
 * Int32 or Single adds two padding bytes. bAppearance3d pads nResolution out to 4 and
 * nPositionLineWidth pads to 20. The playback-visible and width pair shares 28 to 31 without a
 * gap, and nPositionLineTranspFactor at 52 pads to 56. The last three Int16 values end at 74, for
 * 76 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_GENERAL_SETTINGS_DLL
    {
        public Int16 bAppearance3d;
        public Int32 nResolution;
        public Single fHorizontalZoomFactor;
        public Single fVerticalZoomFactor;
        public Int16 nPositionLineWidth;
        public Int32 nPositionLineDashStyle;
        public Int32 colorPositionLine;
        public Int16 bPlaybackLineVisible;
        public Int16 nPlaybackLineWidth;
        public Int32 nPlaybackLineDashStyle;
        public Int32 colorPlaybackLine;
        public Int32 nPositionLineHighCap;
        public Int32 nPositionLineLowCap;
        public Int32 nPositionLineDashCap;
        public Int16 nPositionLineTranspFactor;
        public Int32 nPlaybackLineHighCap;
        public Int32 nPlaybackLineLowCap;
        public Int32 nPlaybackLineDashCap;
        public Int16 nPlaybackLineTranspFactor;
        public Int16 bVerticalLinesOnTimeRuler;
        public Int16 bAutoRefresh;
    };
}
