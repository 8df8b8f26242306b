/*
 * Defines fixed-value enumerations for encoders, modules, chunk fields, channels, dialogs, effects
 * and events, and field-only structs that group display options for waveform analyzer and scroller
 * views, plus a WAVEFORMATEX sound-format record. There is no logic here: every enum member
 * carries an explicit number, so anything that stores, compares or casts these as integers depends
 * on those exact values staying as written. The structs are mutable value types with public
 * fields, so assigning one copies every field, and a default instance holds zero, false and
 * Color.Empty throughout.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// The numbers are per container: PCM_S16 is 2 here but 1 in enumAUEncodeModes and
    /// enumCAFEncodeModes, so casting one encode-mode enum to another through int silently selects
    /// a different encoding.
    /// </summary>
    public enum enumAIFFEncodeModes
    {
        AIFF_ENCODE_PCM_U8 = 0,
        AIFF_ENCODE_PCM_S8 = 1,
        AIFF_ENCODE_PCM_S16 = 2,
        AIFF_ENCODE_PCM_S24 = 3,
        AIFF_ENCODE_PCM_S32 = 4,
        AIFF_ENCODE_FLOAT32 = 5,
        AIFF_ENCODE_G711_ULAW = 6,
        AIFF_ENCODE_G711_ALAW = 7,
        AIFF_ENCODE_GSM_610 = 8
    }

    /// <summary>
    /// Unlike the AIFF set there is no unsigned 8-bit member, so everything from PCM_S8 onward sits
    /// one lower than its AIFF counterpart.
    /// </summary>
    public enum enumAUEncodeModes
    {
        AU_ENCODE_PCM_S8 = 0,
        AU_ENCODE_PCM_S16 = 1,
        AU_ENCODE_PCM_S24 = 2,
        AU_ENCODE_PCM_S32 = 3,
        AU_ENCODE_FLOAT32 = 4,
        AU_ENCODE_G711_ULAW = 5,
        AU_ENCODE_G711_ALAW = 6,
        AU_ENCODE_G721_ADPCM_32 = 7,
        AU_ENCODE_G723_ADPCM_24 = 8,
        AU_ENCODE_G723_ADPCM_40 = 9
    }

    public enum enumAacEncodeModes
    {
        AAC_ENCODE_VBR_QUALITY = 0,
        AAC_ENCODE_CUSTOM = 1
    }

    public enum enumAacPlusEncodeModes
    {
        AACPLUS_ENCODE_MPEG4_LC = 0,
        AACPLUS_ENCODE_MPEG4_HE = 1,
        AACPLUS_ENCODE_MPEG4_HE_V2 = 2,
        AACPLUS_ENCODE_CUSTOM = 3
    }

    public enum enumAcmEncodeModes
    {
        ACM_ENCODE_USE_CODEC_INDEX = 0,
        ACM_ENCODE_USE_WAV_FORMAT = 1,
        ACM_ENCODE_USE_WAV_FORMAT_FROM_URL = 2
    }
    
    /// <summary>
    /// Values start at 100 rather than 0, so default(enumAnalyzerResolutions), and the nResolution
    /// field of any default-constructed settings struct, is 0 and matches no named member.
    /// </summary>
    public enum enumAnalyzerResolutions
    {
        WAVEANALYZER_RES_MINIMUM = 100,
        WAVEANALYZER_RES_VERY_LOW = 101,
        WAVEANALYZER_RES_LOW = 102,
        WAVEANALYZER_RES_MIDDLE = 103,
        WAVEANALYZER_RES_HIGH = 104,
        WAVEANALYZER_RES_VERY_HIGH = 105,
        WAVEANALYZER_RES_MAXIMUM = 106
    }

    /// <summary>
    /// Values run 0 to 15, then 17 and 18; 16 has no name, so loops or range checks over module
    /// indexes cannot treat the set as contiguous.
    /// </summary>
    public enum enumBassModules
    {
        MODULE_BASS = 0,
        MODULE_BASS_FX = 1,
        MODULE_BASS_CD = 2,
        MODULE_BASS_ENC = 3,
        MODULE_BASS_MIX = 4,
        MODULE_BASS_WMA = 5,
        MODULE_BASS_MIDI = 6,
        MODULE_BASS_VST = 7,
        MODULE_BASS_FLAC = 8,
        MODULE_BASS_AAC = 9,
        MODULE_BASS_AC3 = 10,
        MODULE_BASS_WAVPACK = 11,
        MODULE_BASS_ALAC = 12,
        MODULE_BASS_APE = 13,
        MODULE_BASS_MPC = 14,
        MODULE_BASS_SPX = 15,
        MODULE_BASS_WASAPI = 17,
        MODULE_BASS_OPUS = 18
    }

    public enum enumBassPluginStreamCreateFuncs
    {
        BASS_PLUGIN_STREAM_CREATE_FILE = 0,
        BASS_PLUGIN_STREAM_CREATE_URL = 1
    }

    public enum enumBextChunkBinaryField
    {
        WAV_BEXT_CHUNK_BIN_UMID_0 = 0,
        WAV_BEXT_CHUNK_BIN_Reserved = 1
    }

    /// <summary>
    /// Four members (Low, High, Full, Formatted) all address the time reference, so a caller picks
    /// one view of that value per read rather than one distinct field.
    /// </summary>
    public enum enumBextChunkField
    {
        WAV_BEXT_CHUNK_Description = 0,
        WAV_BEXT_CHUNK_Originator = 1,
        WAV_BEXT_CHUNK_OriginatorReference = 2,
        WAV_BEXT_CHUNK_OriginationDate = 3,
        WAV_BEXT_CHUNK_OriginationTime = 4,
        WAV_BEXT_CHUNK_TimeReference_Low = 5,
        WAV_BEXT_CHUNK_TimeReference_High = 6,
        WAV_BEXT_CHUNK_TimeReference_Full = 7,
        WAV_BEXT_CHUNK_TimeReference_Formatted = 8,
        WAV_BEXT_CHUNK_Version = 9,
        WAV_BEXT_CHUNK_CodHistory = 10
    }

    public enum enumBitmapModes
    {
        BITMAP_MODE_TOP_LEFT = 0,
        BITMAP_MODE_CENTER = 1,
        BITMAP_MODE_STRETCH = 2,
        BITMAP_MODE_TILE = 3
    }

    /// <summary>
    /// Values follow a 3x3 grid laid out as row * 3 + column, with row 0 at the top and column 0 at
    /// the left; for example RIGHT_MIDDLE is row 1, column 2, giving 1 * 3 + 2 = 5.
    /// </summary>
    public enum enumBuddyAlignment
    {
        BUDDY_ALIGN_LEFT_TOP = 0,
        BUDDY_ALIGN_CENTER_TOP = 1,
        BUDDY_ALIGN_RIGHT_TOP = 2,
        BUDDY_ALIGN_LEFT_MIDDLE = 3,
        BUDDY_ALIGN_CENTER_MIDDLE = 4,
        BUDDY_ALIGN_RIGHT_MIDDLE = 5,
        BUDDY_ALIGN_LEFT_BOTTOM = 6,
        BUDDY_ALIGN_CENTER_BOTTOM = 7,
        BUDDY_ALIGN_RIGHT_BOTTOM = 8
    }

    /// <summary>
    /// Shares the S8 through ALAW numbering of enumAUEncodeModes (0 to 6) but stops at 6, so AU's
    /// ADPCM values 7 to 9 have no CAF meaning.
    /// </summary>
    public enum enumCAFEncodeModes
    {
        CAF_ENCODE_PCM_S8 = 0,
        CAF_ENCODE_PCM_S16 = 1,
        CAF_ENCODE_PCM_S24 = 2,
        CAF_ENCODE_PCM_S32 = 3,
        CAF_ENCODE_FLOAT32 = 4,
        CAF_ENCODE_G711_ULAW = 5,
        CAF_ENCODE_G711_ALAW = 6
    }

    public enum enumCartChunkTextField
    {
        WAV_CART_CHUNK_VERSION = 0,
        WAV_CART_CHUNK_TITLE = 1,
        WAV_CART_CHUNK_ARTIST = 2,
        WAV_CART_CHUNK_CUTID = 3,
        WAV_CART_CHUNK_CLIENTID = 4,
        WAV_CART_CHUNK_CATEGORY = 5,
        WAV_CART_CHUNK_CLASSIFICATION = 6,
        WAV_CART_CHUNK_OUTCUE = 7,
        WAV_CART_CHUNK_STARTDATE = 8,
        WAV_CART_CHUNK_STARTTIME = 9,
        WAV_CART_CHUNK_ENDDATE = 10,
        WAV_CART_CHUNK_ENDTIME = 11,
        WAV_CART_CHUNK_PRODUCERAPPID = 12,
        WAV_CART_CHUNK_PRODUCERAPPVERSION = 13,
        WAV_CART_CHUNK_USERDEF = 14,
        WAV_CART_CHUNK_LEVELREFERENCE = 15,
        WAV_CART_CHUNK_URL = 16,
        WAV_CART_CHUNK_TAGTEXT = 17
    }

    /// <summary>
    /// Each marker name is one higher than its value: marker n is n - 1, so MARKER1 is 0 and
    /// MARKER8 is 7.
    /// </summary>
    public enum enumCartChunkTimeMarkerField
    {
        WAV_CART_CHUNK_TIME_MARKER1 = 0,
        WAV_CART_CHUNK_TIME_MARKER2 = 1,
        WAV_CART_CHUNK_TIME_MARKER3 = 2,
        WAV_CART_CHUNK_TIME_MARKER4 = 3,
        WAV_CART_CHUNK_TIME_MARKER5 = 4,
        WAV_CART_CHUNK_TIME_MARKER6 = 5,
        WAV_CART_CHUNK_TIME_MARKER7 = 6,
        WAV_CART_CHUNK_TIME_MARKER8 = 7
    }

    public enum enumCdActions
    {
        CD_ACTION_OPEN = 0,
        CD_ACTION_CLOSE = 1
    }

    public enum enumCdIdCodes
    {
        CD_IDENTIF_TEXT = 0,
        CD_IDENTIF_CDDB = 1
    }

    public enum enumCdStatus
    {
        CD_STATUS_OPEN = 0,
        CD_STATUS_CLOSED = 1,
        CD_STATUS_READY = 2,
        CD_STATUS_BUSY = 3
    }

    /// <summary>
    /// Each single-channel member is one bit (1 &lt;&lt; n), so masks combine with bitwise OR;
    /// LEFTS is 85 (binary 01010101, channels 0, 2, 4, 6), RIGHTS is 170 (10101010, channels 1, 3,
    /// 5, 7), and the two together make ALL, 255.
    /// </summary>
    public enum enumChannelMasks
    {
        CHANNEL_MASK_0 = 1,
        CHANNEL_MASK_1 = 2,
        CHANNEL_MASK_2 = 4,
        CHANNEL_MASK_3 = 8,
        CHANNEL_MASK_4 = 16,
        CHANNEL_MASK_5 = 32,
        CHANNEL_MASK_6 = 64,
        CHANNEL_MASK_7 = 128,
        /// <summary>
        /// Because the enum has no [Flags] attribute, a combined value such as 3 formats as the
        /// number "3" rather than as member names.
        /// </summary>
        CHANNEL_MASK_LEFTS = 85,
        CHANNEL_MASK_RIGHTS = 170,
        CHANNEL_MASK_ALL = 255
    }

    /// <summary>
    /// Unlike enumChannelMasks these are indexes, not bits: 0 means both, and channel n is n + 1,
    /// so CHANNELS_7 is 8.
    /// </summary>
    public enum enumChannels
    {
        CHANNELS_BOTH = 0,
        CHANNELS_LEFT = 1,
        /// <summary>
        /// CHANNELS_0 and CHANNELS_LEFT share the value 1, just as CHANNELS_1 and CHANNELS_RIGHT
        /// share 2, so a switch may list only one name of each pair (the other is a duplicate
        /// case), and ToString returns only one of the two names.
        /// </summary>
        CHANNELS_0 = 1,
        CHANNELS_RIGHT = 2,
        CHANNELS_1 = 2,
        CHANNELS_2 = 3,
        CHANNELS_3 = 4,
        CHANNELS_4 = 5,
        CHANNELS_5 = 6,
        CHANNELS_6 = 7,
        CHANNELS_7 = 8
    }

    public enum enumCommonDialogInfo
    {
        COMMON_DLG_FULLPATHNAME = 0,
        COMMON_DLG_PATH = 1,
        COMMON_DLG_FILENAME = 2,
        COMMON_DLG_FILENAME_NOEXT = 3,
        COMMON_DLG_EXT = 4,
        COMMON_DLG_FILTER_INDEX = 5
    }

    public enum enumDirectXEffects
    {
        DX_CHORUS = 0,
        DX_COMPRESSOR = 1,
        DX_DISTORTION = 2,
        DX_ECHO = 3,
        DX_FLANGER = 4,
        DX_GARGLE = 5,
        DX_I3DL2REVERB = 6,
        DX_PARAMEQ = 7,
        DX_REVERB = 8
    }

    /// <summary>
    /// Numeric order does not follow the order in which a session unfolds (STARTED is 4, COMPLETED
    /// is 0), so handlers should match exact values rather than compare ranges.
    /// </summary>
    public enum enumDownloaderEvents
    {
        EV_DOWNLOADER_SESSION_COMPLETED = 0,
        EV_DOWNLOADER_SESSION_FAILED = 1,
        EV_DOWNLOADER_SESSION_PROGRESS = 2,
        EV_DOWNLOADER_INVALID_FILE = 3,
        EV_DOWNLOADER_SESSION_STARTED = 4,
        EV_DOWNLOADER_SESSION_STOPPED = 5
    }

    /// <summary>
    /// Only 0 and 4 are named; no value between them is declared.
    /// </summary>
    public enum enumDriverTypes
    {
        DRIVER_TYPE_DIRECT_SOUND = 0,
        DRIVER_TYPE_WASAPI = 4
    }

    public enum enumDspExternalFunctions
    {
        DSP_FUNC_CALLBACK = 0,
        DSP_FUNC_PARAMS_GET = 1,
        DSP_FUNC_PARAMS_SET = 2,
        DSP_FUNC_COMMAND_SEND = 3,
        DSP_FUNC_EDITOR_DISPLAY = 4,
        DSP_FUNC_EDITOR_GET_INFO = 5
    }

    public enum enumEditorSoundInfo
    {
        EDITOR_SOUND_INFO_WMA_CODEC = 0,
        EDITOR_SOUND_INFO_WAV_TAG_FORMAT = 1,
        EDITOR_SOUND_INFO_WAV_FORMAT = 2,
        EDITOR_SOUND_INFO_FREQUENCY = 3,
        EDITOR_SOUND_INFO_CHANNELS = 4,
        EDITOR_SOUND_INFO_BITS_PER_SAMPLE = 5
    }

    /// <summary>
    /// NOFILE is 0, so a zeroed or default format field means no file format; the other values run
    /// without gaps from 1 to 22.
    /// </summary>
    public enum enumEncodingFormats
    {
        ENCODING_FORMAT_NOFILE = 0,
        ENCODING_FORMAT_WAV = 1,
        ENCODING_FORMAT_MP3 = 2,
        ENCODING_FORMAT_WMA = 3,
        ENCODING_FORMAT_OGG = 4,
        ENCODING_FORMAT_WAV_IEEE_FLOAT = 5,
        ENCODING_FORMAT_AAC = 6,
        ENCODING_FORMAT_ACM = 7,
        ENCODING_FORMAT_AIFF = 8,
        ENCODING_FORMAT_AU = 9,
        ENCODING_FORMAT_PAF = 10,
        ENCODING_FORMAT_SVX = 11,
        ENCODING_FORMAT_NIST = 12,
        ENCODING_FORMAT_IRCAM = 13,
        ENCODING_FORMAT_VOC = 14,
        ENCODING_FORMAT_W64 = 15,
        ENCODING_FORMAT_PVF = 16,
        ENCODING_FORMAT_CAF = 17,
        ENCODING_FORMAT_RAW = 18,
        ENCODING_FORMAT_FLAC = 19,
        ENCODING_FORMAT_MP2 = 20,
        ENCODING_FORMAT_OPUS = 21,
        ENCODING_FORMAT_AAC_PLUS = 22
    }

    /// <summary>
    /// Seventeen presets numbered 0 to 16 with no gaps, so a value is valid exactly when it falls
    /// in that range.
    /// </summary>
    public enum enumEqualizerPresets
    {
        EQU_PRESET_WINAMP_CLASSICAL = 0,
        EQU_PRESET_WINAMP_CLUB = 1,
        EQU_PRESET_WINAMP_DANCE = 2,
        EQU_PRESET_WINAMP_FULL_BASS = 3,
        EQU_PRESET_WINAMP_FULL_BASS_TREBLE = 4,
        EQU_PRESET_WINAMP_FULL_TREBLE = 5,
        EQU_PRESET_WINAMP_LAPTOP_SPEAKERS = 6,
        EQU_PRESET_WINAMP_LARGE_HALL = 7,
        EQU_PRESET_WINAMP_LIVE = 8,
        EQU_PRESET_WINAMP_PARTY = 9,
        EQU_PRESET_WINAMP_POP = 10,
        EQU_PRESET_WINAMP_REGGAE = 11,
        EQU_PRESET_WINAMP_ROCK = 12,
        EQU_PRESET_WINAMP_SKA = 13,
        EQU_PRESET_WINAMP_SOFT = 14,
        EQU_PRESET_WINAMP_SOFT_ROCK = 15,
        EQU_PRESET_WINAMP_TECHNO = 16
    }

    /// <summary>
    /// Combines a resolution and zoom factors with two separately styled lines, one for position
    /// and one for playback, each with its own width, dash style, caps, color and short factor
    /// field. A default instance has nResolution 0, zoom factors 0 and Color.Empty colors, so
    /// callers normally fill every field before passing it on.
    /// </summary>
    public struct WANALYZER_GENERAL_SETTINGS
    {
        public bool bAppearance3d;
        public enumAnalyzerResolutions nResolution;
        public float fHorizontalZoomFactor;
        public float fVerticalZoomFactor;
        public short nPositionLineWidth;
        public enumWaveformLineDashStyles nPositionLineDashStyle;
        public Color colorPositionLine;
        public bool bPlaybackLineVisible;
        public short nPlaybackLineWidth;
        public enumWaveformLineDashStyles nPlaybackLineDashStyle;
        public Color colorPlaybackLine;
        public enumLineCaps nPositionLineHighCap;
        public enumLineCaps nPositionLineLowCap;
        public enumLineDashCaps nPositionLineDashCap;
        /// <summary>
        /// These short factor fields carry no range check in this struct; any short value can be
        /// stored.
        /// </summary>
        public short nPositionLineTranspFactor;
        public enumLineCaps nPlaybackLineHighCap;
        public enumLineCaps nPlaybackLineLowCap;
        public enumLineDashCaps nPlaybackLineDashCap;
        public short nPlaybackLineTranspFactor;
        public bool bVerticalLinesOnTimeRuler;
        public bool bAutoRefresh;
    }

    /// <summary>
    /// Describes one horizontal line: a chosen channel, a height and a vertical position (both
    /// shorts), with styling. Because it is a struct, changing a copy does not affect a line
    /// already handed to other code.
    /// </summary>
    public struct WANALYZER_HORIZONTAL_LINE
    {
        public Color color;
        public enumHorizontalLineChannel nChannel;
        public enumWaveformLineDashStyles nDashStyle;
        public short nHeightInPix;
        public short nTranspFactor;
        public short nVertPosInPerc;
        public enumLineCaps nLeftCap;
        public enumLineCaps nRightCap;
        public enumLineDashCaps nDashCap;
    }

    /// <summary>
    /// Each of the four sides has its own pair of flags: bVisible shows that ruler and bTicks
    /// controls its ticks, so the top ruler can show while the bottom stays hidden.
    /// </summary>
    public struct WANALYZER_RULERS_SETTINGS
    {
        public enumVolumeScales nAmplitudeScale;
        public bool bVisibleLeft;
        public bool bTicksLeft;
        public bool bVisibleRight;
        public bool bTicksRight;
        public bool bVisibleTop;
        public bool bTicksTop;
        public bool bVisibleBottom;
        public bool bTicksBottom;
        public Color colorBackground;
        public Color colorTicks;
        public Color colorText;
        public short nTopRulerHeightInPix;
        public short nBottomRulerHeightInPix;
        public short nVertRulerWidthInPix;
        /// <summary>
        /// The only float in the struct, so tick spacing may be fractional while the ruler heights
        /// and width are whole shorts.
        /// </summary>
        public float fTimeTicksFrequencyInPix;
    }

    /// <summary>
    /// Top and bottom visibility are independent flags, so both, one or neither scrollbar can be
    /// shown.
    /// </summary>
    public struct WANALYZER_SCROLLBARS_SETTINGS
    {
        public short nHeightInPixels;
        public enumWaveScrollbarType nType;
        public enumGraphicItemMaskValues nGraphicItemsMask;
        public bool bVisibleTop;
        public bool bVisibleBottom;
        public Color colorBackground;
        public Color colorThumb;
        public Color colorVisibleRange;
        public enumScrollbarWaveVisibleRangeType nVisibleRangeType;
        public short nVisibleRangeTranspGlassFactor;
        public short nVisibleRangeLinesWidth;
        public bool bEnabledDuringPlayback;
        public enumTranspGlassType nTransparentGlassType;
        public short nTransparentGlassPos3D;
        public bool bTransparentGlassInvert3D;
    }

    /// <summary>
    /// Carries the same styling fields as a horizontal line but no channel or position, and uses a
    /// width where the horizontal line uses a height.
    /// </summary>
    public struct WANALYZER_VERTICAL_LINE
    {
        public Color color;
        public enumWaveformLineDashStyles nDashStyle;
        public short nWidth;
        public short nTranspFactor;
        public enumLineCaps nHighCap;
        public enumLineCaps nLowCap;
        public enumLineDashCaps nDashCap;
    }

    /// <summary>
    /// Holds two color sets for the wave, peak, center and background for normal drawing and the
    /// Sel variants for a selection, along with the glass options that also appear in the scrollbar
    /// settings.
    /// </summary>
    public struct WANALYZER_WAVEFORM_SETTINGS
    {
        public enumWaveformStereoModes nStereoVisualizationMode;
        public Color colorWaveLinePeak;
        public Color colorWaveLineCenter;
        public short nWaveLineIntensityFactor;
        public Color colorWaveBackground;
        public bool bUseHalfColorsForPeaks;
        public enumWaveformSelectionMode nSelectionMode;
        public Color colorWaveLineSelPeak;
        public Color colorWaveLineSelCenter;
        public Color colorWaveSelBackground;
        public Color colorTransparentGlass;
        public short nTransparentGlassFactor;
        public Color colorVolumeLevelLine;
        public Color colorTimeLine;
        public enumTranspGlassType nTransparentGlassType;
        public short nTransparentGlassPos3D;
        public bool bTransparentGlassInvert3D;
        public bool bDrawLinesOverWave;
    }

    /// <summary>
    /// Three colors only: a background and the two wave-line colors, matching the peak and center
    /// pair used in the waveform settings.
    /// </summary>
    public struct WANALYZER_WAVE_RANGE
    {
        public Color colorBack;
        public Color colorWaveLinePeak;
        public Color colorWaveLineCenter;
    }

    /// <summary>
    /// Field order and widths follow the Windows WAVEFORMATEX layout. For PCM, nBlockAlign is
    /// nChannels * wBitsPerSample / 8 and nAvgBytesPerSec is nSamplesPerSec * nBlockAlign: stereo
    /// 16-bit at 44100 Hz gives 2 * 16 / 8 = 4 and 44100 * 4 = 176400.
    /// </summary>
    public struct WAVEFORMATEX
    {
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wBitsPerSample;
        /// <summary>
        /// Counts extra format bytes that follow the structure in memory; it is 0 when there are
        /// none.
        /// </summary>
        public short cbSize;
    }

    /// <summary>
    /// Has a single fZoomFactor where the later settings structs split zoom into horizontal and
    /// vertical factors.
    /// </summary>
    public struct WAVEFORM_ANALYZER_SETTINGS
    {
        public bool bAppearance3d;
        public Color colorWaveLine;
        public Color colorWaveBackground;
        public Color colorWavePositionLine;
        public Color colorWavePlaybackLine;
        public Color colorRulersBackground;
        public Color colorRulersLines;
        public Color colorRulersText;
        public Color colorScrollbarsBackground;
        public Color colorScrollbarsThumb;
        public bool bRulerAmplitudeVisibleLeft;
        public bool bRulerAmplitudeVisibleRight;
        public bool bRulerTimeVisibleTop;
        public bool bRulerTimeVisibleBottom;
        public bool bScrollbarVisibleTop;
        public bool bScrollbarVisibleBottom;
        public enumAnalyzerResolutions nResolution;
        public float fZoomFactor;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public enumWaveformLineModes nWavePositionLineType;
        public enumWaveformLineModes nWavePlaybackLineType;
        public bool bWavePlaybackLineVisible;
    }

    /// <summary>
    /// Repeats all 22 fields of WAVEFORM_ANALYZER_SETTINGS in the same order, with fZoomFactor
    /// named fHorizontalZoomFactor, then appends six fields, so code that copies between the two
    /// can map them position by position for the shared prefix.
    /// </summary>
    public struct WAVEFORM_ANALYZER_SETTINGS_2
    {
        public bool bAppearance3d;
        public Color colorWaveLine;
        public Color colorWaveBackground;
        public Color colorWavePositionLine;
        public Color colorWavePlaybackLine;
        public Color colorRulersBackground;
        public Color colorRulersLines;
        public Color colorRulersText;
        public Color colorScrollbarsBackground;
        public Color colorScrollbarsThumb;
        public bool bRulerAmplitudeVisibleLeft;
        public bool bRulerAmplitudeVisibleRight;
        public bool bRulerTimeVisibleTop;
        public bool bRulerTimeVisibleBottom;
        public bool bScrollbarVisibleTop;
        public bool bScrollbarVisibleBottom;
        public enumAnalyzerResolutions nResolution;
        public float fHorizontalZoomFactor;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public enumWaveformLineModes nWavePositionLineType;
        public enumWaveformLineModes nWavePlaybackLineType;
        public bool bWavePlaybackLineVisible;
        public float fVerticalZoomFactor;
        public Color colorVolumeLevelLine;
        public Color colorTimeLine;
        public bool bUseHalfColorsForPeaks;
        public enumVolumeScales nScaleType;
        /// <summary>
        /// Defaults to false like every bool here, so a caller must set it explicitly to request
        /// it.
        /// </summary>
        public bool bInvalidateAll;
    }

    /// <summary>
    /// Describes the position line with one nPositionLineType value, where WSCROLLER_SETTINGS
    /// spreads that styling across dash style, caps and a factor field.
    /// </summary>
    public struct WAVEFORM_SCROLLER_SETTINGS
    {
        public bool bAppearance3d;
        public Color colorBackground;
        public Color colorWaveform;
        public Color colorPositionLine;
        public Color colorBorder;
        public short nPositionLineWidth;
        public enumWaveformLineModes nPositionLineType;
        public bool bUseHalfColorsForPeaks;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public bool bPositionLineShow;
        public bool bVerticalLinesShow;
        public enumWaveScrollerAutoUpdate nUpdateSpeed;
    }

    /// <summary>
    /// Overlaps WAVEFORM_SCROLLER_SETTINGS on colors, 3D appearance, half-color peaks, stereo mode
    /// and update speed, and adds a graphic-items mask and a vertical zoom factor, which a default
    /// instance leaves at 0.
    /// </summary>
    public struct WSCROLLER_SETTINGS
    {
        public enumWaveformStereoModes nStereoVisualizationMode;
        public Color colorWaveLinePeak;
        public Color colorWaveLineCenter;
        public short nWaveLineIntensityFactor;
        public Color colorWaveBackground;
        public bool bUseHalfColorsForPeaks;
        public bool bAppearance3d;
        public Color colorPositionLine;
        public Color colorBorder;
        public bool bPositionLineShow;
        public enumWaveformLineDashStyles nPositionLineDashStyle;
        public short nPositionLineWidth;
        public enumLineCaps nPositionLineHighCap;
        public enumLineCaps nPositionLineLowCap;
        public enumLineDashCaps nPositionLineDashCap;
        public short nPositionLineTranspFactor;
        public enumGraphicItemMaskValues nGraphicItemsMask;
        public enumWaveScrollerAutoUpdate nUpdateSpeed;
        public float fVerticalZoomFactor;
    }
}
