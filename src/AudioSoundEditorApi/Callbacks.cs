/*
 * Declares the value types and delegate signatures that the editor API uses to pass settings and
 * report events. Two structs group display options for a curve designer and a graphic bar, and one
 * holds font metrics. Each delegate fixes the parameter list a handler must accept for one kind of
 * notification: progress percentages, playback status, tracksboard and waveform analyzer mouse and
 * line events, VST changes, VU meter peaks and raw DSP buffers. These types hold no logic and
 * share no state; they only fix shapes.
 */
namespace AudioSoundEditorApi
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// Font description whose fields follow the Win32 LOGFONT names and order. A C# struct without
    /// a layout attribute is laid out sequentially, so reordering fields changes its memory layout
    /// if it is ever marshalled.
    /// </summary>
    public struct QUAVONIX_LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        /// <summary>
        /// Italic, underline and strike-out are byte flags rather than Booleans, so each occupies
        /// exactly one byte.
        /// </summary>
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
    }

    /// <summary>
    /// Appearance options for a curve designer. Colours are System.Drawing.Color values and the
    /// line width is a 16-bit integer.
    /// </summary>
    public struct CURVE_DESIGNER_SETTINGS
    {
        public System.Boolean bAppearance3d;
        public System.Boolean bFadeIn;
        public System.Drawing.Color colorCurveLine;
        public System.Drawing.Color colorBackground;
        public System.Drawing.Color colorHandles;
        public System.Drawing.Color colorHandlesBorder;
        public System.Drawing.Color colorHandleLines;
        public System.Drawing.Color colorBorder;
        public System.Int16 nCurveLineWidth;
        public System.Boolean bHandleLinesVisible;
    }
    /// <summary>
    /// Progress callbacks like this one pair a 16-bit percentage with an index or counter that
    /// identifies which file the value refers to.
    /// </summary>
    public delegate void CallbackAppendAutomationFilePerc(System.Int16 nPercentage, System.Int16 nFileCounter);
    public delegate void CallbackConvertFileDone(System.Int16 nFileIndex, enumErrorCodes nResult);
    public delegate void CallbackConvertFilePerc(System.Int16 nPercentage, System.Int16 nFileIndex);
    /// <summary>
    /// Reports two points as left and right X/Y pairs of 16-bit values, keyed by a 32-bit designer
    /// id so one handler can tell several designers apart.
    /// </summary>
    public delegate void CallbackCurveDesignerPointsChange(System.Int32 nDesignerUniqueId, System.Int16 nLeftX, System.Int16 nLeftY, System.Int16 nRightX, System.Int16 nRightY);
    public delegate void CallbackEditPerc(System.Int16 nPercentage, enumSoundEditCommands nCommand);
    /// <summary>
    /// The three Int32 parameters are untyped; their meaning depends on nEvent, and the session id
    /// ties the event to one session.
    /// </summary>
    public delegate void CallbackForDownloaderEvents(enumDownloaderEvents nEvent, System.Int32 nDllSessionUniqueId, System.Int32 nParam1, System.Int32 nParam2, System.Int32 nParam3);
    public delegate void CallbackPercentage(enumOperationsWithPercentage nOperation, System.Int16 nPercentage);
    /// <summary>
    /// Internal, so unlike the other delegates here it is visible only inside this assembly.
    /// </summary>
    internal delegate void CallbackSetLastError(System.Int32 nLastError);
    /// <summary>
    /// The attribute hides this delegate from IntelliSense in editors that honour it; the type
    /// stays public and usable.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void CallbackSoundComposerPerc(System.Int16 nPercentage);
    public delegate void CallbackSoundPlaybackDone();
    public delegate void CallbackSoundPlaybackStatusChanged(enumPlaybackStatus nStatus);
    public delegate void CallbackTracksboardControl(System.Int32 nUniqueID, System.Int16 nTrack);
    public delegate void CallbackTracksboardDropFile(System.Int32 nUniqueID);
    /// <summary>
    /// The item id here is System.Int16, while the moved, selected and volume callbacks below carry
    /// it as System.Int32.
    /// </summary>
    public delegate void CallbackTracksboardItemClicked(enumMouseButtons nButton, System.Int16 nUniqueID, System.Int32 nPressPosInMs);
    public delegate void CallbackTracksboardItemDblClicked(enumMouseButtons nButton, System.Int16 nUniqueID, System.Int32 nPressPosInMs);
    public delegate void CallbackTracksboardItemMoved(System.Int32 nUniqueId, System.Int32 nPosInMs);
    public delegate void CallbackTracksboardItemSelected(System.Int32 nUniqueId, System.Int16 nVolumePoint);
    public delegate void CallbackTracksboardItemVolumeChanged(System.Int32 nUniqueId, System.Int16 nVolumePoint);
    public delegate void CallbackTracksboardLineMoved(System.Int32 nUniqueID, System.Int32 nPositionMs);
    public delegate void CallbackTracksboardLineReached(System.Int32 nUniqueID, System.Int32 nPositionMs);
    /// <summary>
    /// Carries the raw nFlags and the x/y coordinates, plus the press position in both pixels and
    /// milliseconds.
    /// </summary>
    public delegate void CallbackTracksboardMouseNotif(enumMouseActions nAction, System.Int32 nFlags, System.Int32 xPos, System.Int32 yPos, System.Int32 nPressPosInPix, System.Int32 nPressPosInMs);
    public delegate void CallbackTracksboardPaintDone(System.IntPtr hWnd);
    public delegate void CallbackTracksboardPlayHeadPos(System.Boolean bPlayHeadAvailable, System.Int32 nPosInMs);
    public delegate void CallbackTracksboardRange(System.Int32 nBeginPosInMs, System.Int32 nEndPosInMs);
    /// <summary>
    /// Width comes in both milliseconds and pixels, so a handler can derive the scale. For example,
    /// 60000 ms over 1200 pixels gives 50 ms per pixel.
    /// </summary>
    public delegate void CallbackTracksboardWidth(System.Int32 nWidthInMs, System.Int32 nWidthInPixels);
    public delegate void CallbackVstEditorResized(System.Int32 nIdVST, System.Int16 nWidth, System.Int16 nHeight);
    /// <summary>
    /// The parameter value arrives as a single-precision float, indexed by nParamIndex within the
    /// plugin identified by nIdVST.
    /// </summary>
    public delegate void CallbackVstParamChanged(System.Int32 nIdVST, System.Int32 nParamIndex, System.Single fValue);
    public delegate void CallbackVuMeterValueChange(System.Int16 nPeakLeft, System.Int16 nPeakRight);
    public delegate void CallbackWaveAnalyzerSpectralViewDone(enumErrorCodes nResult);
    public delegate void CallbackWaveAnalyzerSpectralViewStart();
    /// <summary>
    /// Click and double-click share an identical signature, so one method can be assigned to both
    /// delegate types.
    /// </summary>
    public delegate void CallbackWaveformAnalyzerGraphicItemClick(enumMouseButtons nButton, System.Int16 nUniqueID, enumGraphicItemType nGraphicItemType, System.Int32 nFlags, System.Int32 xPos, System.Int32 yPos);
    public delegate void CallbackWaveformAnalyzerGraphicItemDblClick(enumMouseButtons nButton, System.Int16 nUniqueID, enumGraphicItemType nGraphicItemType, System.Int32 nFlags, System.Int32 xPos, System.Int32 yPos);
    /// <summary>
    /// The leaved, moved and reached horizontal-line callbacks share one shape with the wave-range
    /// ones: a 16-bit id plus start and end positions in milliseconds.
    /// </summary>
    public delegate void CallbackWaveformAnalyzerHorzLineLeaved(System.Int16 nUniqueID, System.Int32 nStartPosInMs, System.Int32 nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerHorzLineMoved(System.Int16 nUniqueID, System.Int32 nStartPosInMs, System.Int32 nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerHorzLineReached(System.Int16 nUniqueID, System.Int32 nStartPosInMs, System.Int32 nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerLineMoved(System.Int16 nUniqueID, System.Int32 nPosInMs);
    public delegate void CallbackWaveformAnalyzerLineReached(System.Int16 nUniqueID, System.Int32 nPosInMs);
    public delegate void CallbackWaveformAnalyzerMouseNotif(enumMouseActions nAction, System.Int32 nFlags, System.Int32 xPos, System.Int32 yPos, System.Int32 nPressPosInPix, System.Int32 nPressPosInMs);
    public delegate void CallbackWaveformAnalyzerPaintDone(System.IntPtr hWnd);
    public delegate void CallbackWaveformAnalyzerRange(System.Int32 nBeginPosInMs, System.Int32 nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerSelection(System.Boolean bSelectionAvailable, System.Int32 nBeginPosInMs, System.Int32 nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerWaveRangeLeaved(System.Int16 nUniqueID, System.Int32 nStartPosInMs, System.Int32 nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerWaveRangeReached(System.Int16 nUniqueID, System.Int32 nStartPosInMs, System.Int32 nEndPosInMs);
    /// <summary>
    /// Same pairing as the tracksboard width callback: one extent in milliseconds and in pixels,
    /// from which a ms-per-pixel ratio follows.
    /// </summary>
    public delegate void CallbackWaveformAnalyzerWidth(System.Int32 nWidthInMs, System.Int32 nWidthInPixels);
    public delegate void CallbackWaveformScrollerManualScroll(System.IntPtr hWndWaveformScroller, System.Int32 nNewPosInMs);
    /// <summary>
    /// Unlike the analyzer mouse callback, this one prefixes the scroller's window handle, letting
    /// one handler distinguish several scrollers.
    /// </summary>
    public delegate void CallbackWaveformScrollerMouseNotif(System.IntPtr hWndWaveformScroller, enumMouseActions nAction, System.Int32 nFlags, System.Int32 xPos, System.Int32 yPos, System.Int32 nPressPosInPix, System.Int32 nPressPosInMs);
    /// <summary>
    /// The buffer arrives as a raw IntPtr, so a handler reads it through Marshal or unsafe code;
    /// this signature does not fix the unit of bufferLength.
    /// </summary>
    public delegate void DSPCallbackFunction(System.IntPtr bufferSamples, System.Int32 bufferLength, System.Int32 userData);
    /// <summary>
    /// Graphic bar display options: orientation and shape enums, start, end and background colours,
    /// and three Boolean flags.
    /// </summary>
    public struct GRAPHIC_BAR_SETTINGS
    {
        public enumGraphicBarOrientations nOrientation;
        public System.Boolean bAppearance3d;
        public System.Boolean bSmoothing;
        public System.Boolean bAutomaticDrop;
        public System.Drawing.Color colorStart;
        public System.Drawing.Color colorEnd;
        public System.Drawing.Color colorBackground;
        public enumGraphicBarShapes nShape;
    }
}
