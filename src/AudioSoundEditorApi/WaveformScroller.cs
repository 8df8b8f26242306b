/*
 * Exposes a waveform scroller window to .NET and COM callers as a thin layer over the DJ member of
 * the shared AudioSoundEditorApiObj. Each method converts its arguments (System.Drawing colors to
 * packed integers, bools to Int16 flags, enums to int or Int16), forwards them with the scroller's
 * window handle, and stores the returned code in the editor's m_errorLast before returning it.
 * Create returns the handle that every other method expects as its first argument. Two settings
 * layouts are copied field by field to and from JalteBex DLL structs, while hidden overloads pass
 * the DLL struct through unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ClassInterfaceType.None lets COM clients reach this class only through IWaveformScroller,
    /// and COM registration and late-bound creation rely on the fixed Guid and ProgId, so changing
    /// them affects existing clients.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("62A98AA1-5C49-4E10-A189-0425D8A60685"), ProgId("AudioSoundEditorApiObj.WaveformScroller")]
    public class WaveformScroller : IWaveformScroller
    {
        //
        //Member variables.
        //============================================================
        //
        //Members.
        //------------------------------------------------------------
        //
        //Objects.
        //
        //Reference to our main object (see explanation in constructor section).
        private AudioSoundEditorApiObj m_editor = null;
        
        //Methods.
        //============================================================
        //
        //Constructor and initialization.
        //------------------------------------------------------------
        //
        public WaveformScroller()
        {
        }
        /// <summary>
        /// Binds this wrapper to the owning editor. Every method dereferences m_editor, so calling
        /// anything before Init throws NullReferenceException.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //
        //Methods.
        //------------------------------------------------------------
        //
        public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
        {
            // Reset before the conversion and native call. Both outcomes below set it again, so
            // this value only survives if ColorToInt or the DJ call throws.
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            // The parent's back color is sent as a packed integer from ColorToInt, the same
            // conversion SetGraphicalSettings and SettingsSet use for their colors.
            int nColor = m_editor.ColorToInt(colorParentBackColor);

            // The Int16 value m_nEditorIndex + 2000 is the same one ZipMan passes on each of its
            // calls. The native result is turned into an IntPtr, and zero means creation failed.
            IntPtr hWndWaveformScroller = (IntPtr)m_editor.DJ.WaveformScrollerCreateDotNet((Int16)(m_editor.m_nEditorIndex + 2000), hWndParent, nLeft, nTop, nWidth, nHeight, nColor);
            if (hWndWaveformScroller == IntPtr.Zero)
            {
                // Failure is signalled by a zero handle rather than a return code, so the reason
                // is fetched separately from DJ.GetLastError. IntPtr.Zero is still returned, and
                // callers must test for it.
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
                return hWndWaveformScroller;
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return hWndWaveformScroller;
        }
        public enumErrorCodes Move(IntPtr hWndWaveformScroller, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // As in every wrapper in this class, the native result becomes both m_errorLast and
            // the return value, so the editor's last-error state reflects the most recent scroller
            // call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerMove(hWndWaveformScroller, nLeft, nTop, nWidth, nHeight);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes Show(IntPtr hWndWaveformScroller, bool bShow)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerShow(hWndWaveformScroller, bShow);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes Destroy(IntPtr hWndWaveformScroller)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerDestroy(hWndWaveformScroller);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes Refresh(IntPtr hWndWaveformScroller)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerRefresh(hWndWaveformScroller);
            return m_editor.m_errorLast;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetGraphicalSettings(IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings)
        {
            int nRed, nGreen, nBlue;
            // The DJ call fills this default struct, and its fields are then copied into settings
            // whatever code comes back. Callers should check the returned code before trusting
            // settings.
            JalteBex.WAVEFORM_SCROLLER_SETTINGS_DLL stWind = new JalteBex.WAVEFORM_SCROLLER_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerGetSettings(hWndWaveformScroller, ref stWind);

            // Only the exact value 1 becomes true, and any other value, including other nonzero
            // ones, becomes false. The same test is used for each flag below.
            if (stWind.bAppearance3d == 1)
			{
				settings.bAppearance3d = true;
			}
			else
			{
				settings.bAppearance3d = false;
			}
			int nColor = stWind.colorBackground;
			// GetRGB splits the packed integer into components, and alpha is forced to 0xFF, so
			// colors read here are always fully opaque whatever alpha was set.
			m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
			settings.colorBackground = Color.FromArgb(0xFF, nRed, nGreen, nBlue);
			nColor = stWind.colorWaveform;
			m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
			settings.colorWaveform = Color.FromArgb(0xFF, nRed, nGreen, nBlue);
			nColor = stWind.colorPositionLine;
			m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
			settings.colorPositionLine = Color.FromArgb(0xFF, nRed, nGreen, nBlue);
			nColor = stWind.colorBorder;
			m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
			settings.colorBorder = Color.FromArgb(0xFF, nRed, nGreen, nBlue);
			settings.nPositionLineWidth = stWind.nPositionLineWidth;
			// Integer codes are cast straight to the enums without range checks, so an unknown
			// code yields an enum value that has no named member.
			settings.nPositionLineType = (enumWaveformLineModes)stWind.nPositionLineType;
            if (stWind.bUseHalfColorsForPeaks == 1)
            {
                settings.bUseHalfColorsForPeaks = true;
            }
            else
            {
                settings.bUseHalfColorsForPeaks = false;
            }
            settings.nStereoVisualizationMode = (enumWaveformStereoModes)stWind.nStereoVisualizationMode;
			if (stWind.bPositionLineShow == 1)
			{
				settings.bPositionLineShow = true;
			}
			else
			{
				settings.bPositionLineShow = false;
            }
            // The DLL field bShowMaskedGraphicItems is surfaced as bVerticalLinesShow, and
            // SetGraphicalSettings maps it back the same way.
            if (stWind.bShowMaskedGraphicItems == 1)
            {
                settings.bVerticalLinesShow = true;
            }
            else
            {
                settings.bVerticalLinesShow = false;
            }
            settings.nUpdateSpeed = (enumWaveScrollerAutoUpdate)stWind.nUpdateSpeed;
            return m_editor.m_errorLast;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetGraphicalSettings(IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings)
        {
            // The DLL struct is built from scratch, so any field not assigned below is sent with
            // its default value.
            JalteBex.WAVEFORM_SCROLLER_SETTINGS_DLL stWind = new JalteBex.WAVEFORM_SCROLLER_SETTINGS_DLL();

			// Bools become Int16 1 or 0, which matches the == 1 test GetGraphicalSettings applies
			// when reading them back.
			stWind.bAppearance3d = (Int16)((settings.bAppearance3d == true) ? 1 : 0);
			stWind.colorBackground = m_editor.ColorToInt(settings.colorBackground);
			stWind.colorWaveform = m_editor.ColorToInt(settings.colorWaveform);
			stWind.colorPositionLine = m_editor.ColorToInt(settings.colorPositionLine);
			stWind.colorBorder = m_editor.ColorToInt(settings.colorBorder);
			stWind.nPositionLineWidth = settings.nPositionLineWidth;
			stWind.nPositionLineType = (int)settings.nPositionLineType;
            stWind.bUseHalfColorsForPeaks = (Int16)((settings.bUseHalfColorsForPeaks == true) ? 1 : 0);
            stWind.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
            stWind.bPositionLineShow = (Int16)((settings.bPositionLineShow == true) ? 1 : 0);
            // bVerticalLinesShow is written to bShowMaskedGraphicItems, the reverse of the mapping
            // in GetGraphicalSettings.
            stWind.bShowMaskedGraphicItems = (Int16)((settings.bVerticalLinesShow == true) ? 1 : 0);
            stWind.nUpdateSpeed = (int)settings.nUpdateSpeed;

            // m_errorLast is set only here, after the struct is built, so an exception thrown by a
            // conversion above leaves the previous code in place.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetSettings(hWndWaveformScroller, ref stWind);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SetBackPictureFromFile(IntPtr hWndWaveformScroller, string strPathname, enumBitmapModes nMode)
        {
            // nMode is narrowed to Int16 for the DLL, and the path string is passed as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetBackPictureFromFile(hWndWaveformScroller, strPathname, (Int16)nMode);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes SetBackPictureFromHandle(IntPtr hWndWaveformScroller, IntPtr hBitmap, enumBitmapModes nMode)
        {
            // The bitmap handle goes through an explicit IntPtr-to-Int32 conversion. In a 64-bit
            // process that conversion throws OverflowException if the handle value does not fit in
            // 32 bits.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetBackPictureFromHandle(hWndWaveformScroller, (Int32)hBitmap, (Int16)nMode);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes SetViewLength(IntPtr hWndWaveformScroller, int nLengthInMs)
        {
            // SetViewLength and GetViewLength map onto the DLL's display-duration pair, and the
            // millisecond value passes through unchanged in both directions.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetDisplayDuration(hWndWaveformScroller, nLengthInMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes GetViewLength(IntPtr hWndWaveformScroller, ref int nLengthInMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerGetDisplayDuration(hWndWaveformScroller, ref nLengthInMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SetCursor(IntPtr hWndWaveformScroller, IntPtr hCursor)
        {
            // The cursor handle is passed on as an IntPtr without conversion, unlike the bitmap
            // handle in SetBackPictureFromHandle.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetCursor(hWndWaveformScroller, hCursor);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsGet(IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS settings)
        {
            // Reads the newer settings layout. Flags again count as true only when equal to 1, but
            // colors go through IntToColor by ref rather than GetRGB, so alpha here depends on
            // IntToColor.
            JalteBex.WSCROLLER_SETTINGS_DLL dllSettings = new JalteBex.WSCROLLER_SETTINGS_DLL();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsGet(hWndWaveformScroller, ref dllSettings);

            settings.bAppearance3d = (dllSettings.bAppearance3d == 1);
            m_editor.IntToColor(dllSettings.colorWaveBackground, ref settings.colorWaveBackground);
            m_editor.IntToColor(dllSettings.colorWaveLinePeak, ref settings.colorWaveLinePeak);
            m_editor.IntToColor(dllSettings.colorWaveLineCenter, ref settings.colorWaveLineCenter);
            m_editor.IntToColor(dllSettings.colorPositionLine, ref settings.colorPositionLine);
            m_editor.IntToColor(dllSettings.colorBorder, ref settings.colorBorder);
            // Numeric factors such as nWaveLineIntensityFactor, nPositionLineTranspFactor and
            // fVerticalZoomFactor are copied without range checks, both here and in SettingsSet.
            settings.nWaveLineIntensityFactor = dllSettings.nWaveLineIntensityFactor;

            settings.bPositionLineShow = (dllSettings.bPositionLineShow == 1);
            settings.nPositionLineDashStyle = (enumWaveformLineDashStyles)dllSettings.nPositionLineDashStyle;
            settings.nPositionLineWidth = dllSettings.nPositionLineWidth;
            settings.nPositionLineHighCap = (enumLineCaps)dllSettings.nPositionLineHighCap;
            settings.nPositionLineLowCap = (enumLineCaps)dllSettings.nPositionLineLowCap;
            settings.nPositionLineDashCap = (enumLineDashCaps)dllSettings.nPositionLineDashCap;
            settings.nPositionLineTranspFactor = dllSettings.nPositionLineTranspFactor;

            settings.bUseHalfColorsForPeaks = (dllSettings.bUseHalfColorsForPeaks == 1);
            settings.nStereoVisualizationMode = (enumWaveformStereoModes)dllSettings.nStereoVisualizationMode;
            // The whole mask integer is cast to enumGraphicItemMaskValues, so combined bits are
            // kept together as one value.
            settings.nGraphicItemsMask = (enumGraphicItemMaskValues)dllSettings.nGraphicItemsMask;
            settings.nUpdateSpeed = (enumWaveScrollerAutoUpdate)dllSettings.nUpdateSpeed;

            settings.fVerticalZoomFactor = dllSettings.fVerticalZoomFactor;

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden from IntelliSense. It hands the raw DLL struct to the native call and returns it
        /// with no conversion, for callers that already use that layout.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGet(IntPtr hWndWaveformScroller, ref JalteBex.WSCROLLER_SETTINGS_DLL settings)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsGet(hWndWaveformScroller, ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Mirrors SettingsGet field by field. settings is taken without ref, unlike in
        /// SetGraphicalSettings, and is only read.
        /// </summary>
        public enumErrorCodes SettingsSet(IntPtr hWndWaveformScroller, WSCROLLER_SETTINGS settings)
        {
            JalteBex.WSCROLLER_SETTINGS_DLL dllSettings = new JalteBex.WSCROLLER_SETTINGS_DLL();

            dllSettings.bAppearance3d = (Int16)((settings.bAppearance3d == true) ? 1 : 0);
            dllSettings.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
            dllSettings.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
            dllSettings.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
            dllSettings.colorPositionLine = m_editor.ColorToInt(settings.colorPositionLine);
            dllSettings.colorBorder = m_editor.ColorToInt(settings.colorBorder);
            dllSettings.nWaveLineIntensityFactor = settings.nWaveLineIntensityFactor;

            dllSettings.bPositionLineShow = (Int16)((settings.bPositionLineShow == true) ? 1 : 0);
            dllSettings.nPositionLineDashStyle = (int)settings.nPositionLineDashStyle;
            dllSettings.nPositionLineWidth = settings.nPositionLineWidth;
            dllSettings.nPositionLineHighCap = (int)settings.nPositionLineHighCap;
            dllSettings.nPositionLineLowCap = (int)settings.nPositionLineLowCap;
            dllSettings.nPositionLineDashCap = (int)settings.nPositionLineDashCap;
            dllSettings.nPositionLineTranspFactor = settings.nPositionLineTranspFactor;

            dllSettings.bUseHalfColorsForPeaks = (Int16)((settings.bUseHalfColorsForPeaks == true) ? 1 : 0);
            dllSettings.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
            dllSettings.nGraphicItemsMask = (int)settings.nGraphicItemsMask;
            dllSettings.nUpdateSpeed = (int)settings.nUpdateSpeed;

            dllSettings.fVerticalZoomFactor = settings.fVerticalZoomFactor;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsSet(hWndWaveformScroller, ref dllSettings);
            return m_editor.m_errorLast;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsSet(IntPtr hWndWaveformScroller, ref JalteBex.WSCROLLER_SETTINGS_DLL settings)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsSet(hWndWaveformScroller, ref settings);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes PlaybackOnScrollEnable(IntPtr hWndWaveformScroller, bool bEnable, int nScrollSensitivity)
        {
            // nScrollSensitivity is narrowed to Int16, which wraps unless the build enables
            // checked arithmetic: for example 40000 arrives as -25536, so keep values within
            // -32768 to 32767.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerPlaybackOnScrollEnable(hWndWaveformScroller, bEnable, (Int16)nScrollSensitivity);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes PlaybackOnScrollInfoGet(IntPtr hWndWaveformScroller, ref bool bEnable, ref int nScrollSensitivity)
        {
            // The DLL reports sensitivity as an Int16, so a local variable receives it and is
            // widened to int for the caller. bEnable is passed straight through by ref.
            Int16 nSens = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerPlaybackOnScrollInfoGet(hWndWaveformScroller, ref bEnable, ref nSens);
            nScrollSensitivity = (int)nSens;

            return m_editor.m_errorLast;
        }

        public enumErrorCodes MouseWheelSensitivitySet(IntPtr hWndWaveformScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerMouseWheelSensitivitySet(hWndWaveformScroller, nMsPerWheelMove, nPixelsPerWheelMove, fSampleRateMultiplier);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes MouseWheelSensitivityGet(IntPtr hWndWaveformScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier)
        {
            // The three values are written by the DLL call directly into the caller's variables
            // and are not reset here on failure.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerMouseWheelSensitivityGet(hWndWaveformScroller, ref nMsPerWheelMove, ref nPixelsPerWheelMove, ref fSampleRateMultiplier);
            return m_editor.m_errorLast;
        }
        //============================================================
    }
}
