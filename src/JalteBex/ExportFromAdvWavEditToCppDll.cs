/*
 * Declares plain value structs that hold colors, visibility flags, pixel sizes, zoom factors and
 * mode numbers for waveform display parts. They have no methods and share no state. C# structs
 * default to sequential layout, so each struct's byte layout follows its field order. Every Int16
 * followed by an Int32 or Single leaves two bytes of padding, so changing a field's order or type
 * moves every later offset.
 */
using System;
using System.ComponentModel;

namespace JalteBex
{
    /// <summary>
    /// Layout example: bAppearance3d at 0 is padded so colorWaveLine starts at 4. The nine Int32
    /// colors end at 40, and the six Int16 flags fill 40 to 52. bWavePlaybackLineVisible sits at 72
    /// and is padded to a 76-byte total.
    /// </summary>
    internal struct WAVEFORM_ANALYZER_SETTINGS_DLL
    {
	    public Int16 bAppearance3d;
	    public Int32 colorWaveLine;
	    public Int32 colorWaveBackground;
	    public Int32 colorWavePositionLine;
	    public Int32 colorWavePlaybackLine;
	    public Int32 colorRulersBackground;
	    public Int32 colorRulersLines;
	    public Int32 colorRulersText;
	    public Int32 colorScrollbarsBackground;
	    public Int32 colorScrollbarsThumb;
	    public Int16 bRulerAmplitudeVisibleLeft;
	    public Int16 bRulerAmplitudeVisibleRight;
	    public Int16 bRulerTimeVisibleTop;
	    public Int16 bRulerTimeVisibleBottom;
	    public Int16 bScrollbarVisibleTop;
	    public Int16 bScrollbarVisibleBottom;
	    public Int32 nResolution;
	    public Single fZoomFactor;
	    public Int32 nStereoVisualizationMode;
	    public Int32 nWavePositionLineType;
	    public Int32 nWavePlaybackLineType;
	    public Int16 bWavePlaybackLineVisible;
    };

    /// <summary>
    /// The first 22 fields repeat the earlier settings struct in type and order, with
    /// fHorizontalZoomFactor in place of fZoomFactor, so their offsets match. The six added fields
    /// start at offset 76, for 100 bytes in all.
    /// </summary>
    internal struct WAVEFORM_ANALYZER_SETTINGS_DLL_2
    {
        public Int16 bAppearance3d;
        public Int32 colorWaveLine;
        public Int32 colorWaveBackground;
        public Int32 colorWavePositionLine;
        public Int32 colorWavePlaybackLine;
        public Int32 colorRulersBackground;
        public Int32 colorRulersLines;
        public Int32 colorRulersText;
        public Int32 colorScrollbarsBackground;
        public Int32 colorScrollbarsThumb;
        public Int16 bRulerAmplitudeVisibleLeft;
        public Int16 bRulerAmplitudeVisibleRight;
        public Int16 bRulerTimeVisibleTop;
        public Int16 bRulerTimeVisibleBottom;
        public Int16 bScrollbarVisibleTop;
        public Int16 bScrollbarVisibleBottom;
        public Int32 nResolution;
        public Single fHorizontalZoomFactor;
        public Int32 nStereoVisualizationMode;
        public Int32 nWavePositionLineType;
        public Int32 nWavePlaybackLineType;
        public Int16 bWavePlaybackLineVisible;
        public Single fVerticalZoomFactor;
        public Int32 colorVolumeLevelLine;
        public Int32 colorTimeLine;
        public Int16 bUseHalfColorsForPeaks;
        public Int32 nScaleType;
        public Int16 bInvalidateAll;
    };

    /// <summary>
    /// Padding follows bAppearance3d, nPositionLineWidth and bUseHalfColorsForPeaks, while
    /// bPositionLineShow and bShowMaskedGraphicItems share one four-byte slot; the total is 44
    /// bytes.
    /// </summary>
    internal struct WAVEFORM_SCROLLER_SETTINGS_DLL
    {
        public Int16 bAppearance3d;
        public Int32 colorBackground;
        public Int32 colorWaveform;
        public Int32 colorPositionLine;
        public Int32 colorBorder;
        public Int16 nPositionLineWidth;
        public Int32 nPositionLineType;
        public Int16 bUseHalfColorsForPeaks;
        public Int32 nStereoVisualizationMode;
        public Int16 bPositionLineShow;
        public Int16 bShowMaskedGraphicItems;
        public Int32 nUpdateSpeed;
    };

    /// <summary>
    /// EditorBrowsableState.Never hides this public type from IntelliSense lists without limiting
    /// access; its three Int32 fields take 12 bytes.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WANALYZER_WAVE_RANGE_DLL
    {
        public Int32 colorBack;
        public Int32 colorWaveLinePeak;
        public Int32 colorWaveLineCenter;
    };

    /// <summary>
    /// The eight Int16 flags fill offsets 4 to 20 without gaps, and fTimeTicksFrequencyInPix lands
    /// at 40 after padding behind nVertRulerWidthInPix.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WANALYZER_RULERS_SETTINGS_DLL
    {
        public Int32 nAmplitudeScale;
        public Int16 bVisibleLeft;
        public Int16 bTicksLeft;
        public Int16 bVisibleRight;
        public Int16 bTicksRight;
        public Int16 bVisibleTop;
        public Int16 bTicksTop;
        public Int16 bVisibleBottom;
        public Int16 bTicksBottom;
        public Int32 colorBackground;
        public Int32 colorTicks;
        public Int32 colorText;
        public Int16 nTopRulerHeightInPix;
        public Int16 nBottomRulerHeightInPix;
        public Int16 nVertRulerWidthInPix;
        public Single fTimeTicksFrequencyInPix;
    };

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WSCROLLER_SETTINGS_DLL
    {
        public Int32 nStereoVisualizationMode;
        public Int32 colorWaveLinePeak;
        public Int32 colorWaveLineCenter;
        public Int16 nWaveLineIntensityFactor;
        public Int32 colorWaveBackground;
        public Int16 bUseHalfColorsForPeaks;
        public Int16 bAppearance3d;
        public Int32 colorPositionLine;
        public Int32 colorBorder;
        public Int16 bPositionLineShow;
        public Int32 nPositionLineDashStyle;
        public Int16 nPositionLineWidth;
        public Int32 nPositionLineHighCap;
        public Int32 nPositionLineLowCap;
        public Int32 nPositionLineDashCap;
        public Int16 nPositionLineTranspFactor;
        public Int32 nGraphicItemsMask;
        public Int32 nUpdateSpeed;
        public Single fVerticalZoomFactor;
    };

    /// <summary>
    /// Pairing nWidth with nTranspFactor keeps every Int32 aligned without padding: offsets 0, 4,
    /// 8, 10, 12, 16, 20, for 24 bytes.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WANALYZER_VERTICAL_LINE_DLL
    {
        public Int32 color;
        public Int32 nDashStyle;
        public Int16 nWidth;
        public Int16 nTranspFactor;
        public Int32 nHighCap;
        public Int32 nLowCap;
        public Int32 nDashCap;
    };

    /// <summary>
    /// Two bytes of padding after nHeightInPixels put nType at offset 4.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WANALYZER_SCROLLBARS_SETTINGS_DLL
    {
        public Int16 nHeightInPixels;
        public Int32 nType;
        public Int32 nGraphicItemsMask;
        public Int16 bVisibleTop;
        public Int16 bVisibleBottom;
        public Int32 colorBackground;
        public Int32 colorThumb;
        public Int32 colorVisibleRange;
        public Int32 nVisibleRangeType;
        public Int16 nVisibleRangeTranspGlassFactor;
        public Int16 nVisibleRangeLinesWidth;
        public Int16 bEnabledDuringPlayback;
        public Int32 nTransparentGlassType;
        public Int16 nTransparentGlassPos3D;
        public Int16 bTransparentGlassInvert3D;
    }
}
