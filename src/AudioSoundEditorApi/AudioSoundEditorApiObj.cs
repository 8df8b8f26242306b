using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// The main object of the Audio Sound Editor API: owns the editor instance of the engine,
    /// the managers (sub objects) and the events.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("764DD7EB-8D03-4CD4-A7AB-AE49F9B78AA6")]
    [ProgId("AudioSoundEditorApi.AudioSoundEditorApiObj")]
    public partial class AudioSoundEditorApiObj : IAudioSoundEditorApiObj, IDisposable
    {
        //
        //Member variables.
        //============================================================
        //
        //Members shared with the managers.
        //------------------------------------------------------------
        //
        //Wrapper of the native engine (DJx64 in a 64-bit process, DJx86 in a 32-bit one).
        internal JalteBex.djWrapper DJ;
        //Editor index handed out by the engine (-1 when the editor is not initialized).
        internal Int16 m_nEditorIndex = -1;
        //Result of the last operation (see LastError).
        internal enumErrorCodes m_errorLast = enumErrorCodes.ERR_NOERROR;

        //
        //Managers (sub objects).
        //------------------------------------------------------------
        //
        private EffectsMan m_effectsMan;
        private EncodeFormatsMan m_encodeFormatsMan;
        private WaveformAnalyzer m_waveformAnalyzer;
        private WaveformScroller m_waveformScroller;
        private ZipMan m_zipMan;
        private SoundGeneratorMan m_soundGeneratorMan;
        private SoundComposerMan m_soundComposerMan;
        private GraphicBarsMan m_graphicBarsMan;
        private WASAPIMan m_wasapiMan;
        private TracksBoard m_tracksBoard;
        private TagsEditorMan m_tagsEditorMan;
        private SpectrumEnh m_spectrumEnh;
        private DownloaderEd m_downloaderEd;

        //
        //Identification of this object to the engine.
        //------------------------------------------------------------
        //
        //Counter giving each object a process-unique handle (it fits the engine's 32-bit window handles).
        private static int s_nHandleCounter = 0x1000;
        private IntPtr m_hHandle;
        //Keeps this object (and the delegates handed to the engine) alive until Dispose.
        private GCHandle m_gcHandleThis;
        private bool m_bDisposed = false;

        //String passed to the engine's initialization.
        private const string c_strEngineInitString = "";
        //Length in ms of the playback buffer given to the engine on InitEditor.
        private const Int16 c_nOutputBufferLengthMs = 500;

        //
        //Events.
        //------------------------------------------------------------
        //
        //Which event types are enabled (one flag per enumEventTypesEdt value).
        private bool[] m_bEventEnabled = new bool[Enum.GetValues(typeof(enumEventTypesEdt)).Length];

        //Delegates handed to the engine: kept here so that the GC doesn't collect them.
        private CallbackSetLastError m_cbSetLastError;
        private CallbackSoundPlaybackDone m_cbSoundPlaybackDone;
        private CallbackSoundPlaybackStatusChanged m_cbSoundPlaybackStatusChanged;
        private CallbackPercentage m_cbPercentage;
        private CallbackWaveformAnalyzerSelection m_cbWaveformAnalyzerSelection;
        private CallbackWaveformAnalyzerRange m_cbWaveformAnalyzerRange;
        private CallbackWaveformAnalyzerWidth m_cbWaveformAnalyzerWidth;
        private CallbackWaveformAnalyzerMouseNotif m_cbWaveformAnalyzerMouseNotif;
        private CallbackWaveformAnalyzerLineMoved m_cbWaveformAnalyzerLineMoved;
        private CallbackWaveformAnalyzerLineReached m_cbWaveformAnalyzerLineReached;
        private CallbackWaveformAnalyzerPaintDone m_cbWaveformAnalyzerPaintDone;
        private CallbackWaveformScrollerMouseNotif m_cbWaveformScrollerMouseNotif;
        private CallbackWaveformScrollerManualScroll m_cbWaveformScrollerManualScroll;
        private CallbackWaveformAnalyzerHorzLineMoved m_cbWaveformAnalyzerHorzLineMoved;
        private CallbackWaveformAnalyzerHorzLineReached m_cbWaveformAnalyzerHorzLineReached;
        private CallbackWaveformAnalyzerHorzLineLeaved m_cbWaveformAnalyzerHorzLineLeaved;
        private CallbackWaveformAnalyzerWaveRangeReached m_cbWaveformAnalyzerWaveRangeReached;
        private CallbackWaveformAnalyzerWaveRangeLeaved m_cbWaveformAnalyzerWaveRangeLeaved;
        private CallbackWaveformAnalyzerGraphicItemClick m_cbWaveformAnalyzerGraphicItemClick;
        private CallbackWaveformAnalyzerGraphicItemDblClick m_cbWaveformAnalyzerGraphicItemDblClick;
        private CallbackVuMeterValueChange m_cbVuMeterValueChange;
        private CallbackCurveDesignerPointsChange m_cbCurveDesignerPointsChange;
        private CallbackEditPerc m_cbEditPerc;
        private CallbackAppendAutomationFilePerc m_cbAppendAutomationFilePerc;
        private CallbackConvertFilePerc m_cbConvertFilePerc;
        private CallbackConvertFileDone m_cbConvertFileDone;
        private CallbackVstParamChanged m_cbVstParamChanged;
        private CallbackVstEditorResized m_cbVstEditorResized;
        private CallbackWaveAnalyzerSpectralViewStart m_cbWaveAnalyzerSpectralViewStart;
        private CallbackWaveAnalyzerSpectralViewDone m_cbWaveAnalyzerSpectralViewDone;
        private CallbackTracksboardPlayHeadPos m_cbTracksBoardPlayHeadPos;
        private CallbackTracksboardRange m_cbTracksBoardRange;
        private CallbackTracksboardWidth m_cbTracksBoardWidth;
        private CallbackTracksboardMouseNotif m_cbTracksBoardMouseNotif;
        private CallbackTracksboardItemMoved m_cbTracksBoardItemMoved;
        private CallbackTracksboardItemSelected m_cbTracksBoardItemSelected;
        private CallbackTracksboardItemVolumeChanged m_cbTracksBoardItemVolumeChanged;
        private CallbackTracksboardItemClicked m_cbTracksBoardItemClicked;
        private CallbackTracksboardItemDblClicked m_cbTracksBoardItemDblClicked;
        private CallbackTracksboardPaintDone m_cbTracksBoardPaintDone;
        private CallbackForDownloaderEvents m_cbDownloaderEvents;

        //Delegates given by the caller through the Callback*Set methods (one per delegate type).
        private Dictionary<Type, Delegate> m_callbacksFromCaller = new Dictionary<Type, Delegate>();

        //
        //Common dialogs.
        //------------------------------------------------------------
        //
        private string m_strLastOpenPathname = "";
        private int m_nLastOpenFilterIndex = 0;
        private string m_strLastSavePathname = "";
        private int m_nLastSaveFilterIndex = 0;

        /// <summary>Raised when the playback of the sound is done.</summary>
        public event CallbackSoundPlaybackDone OnSoundPlaybackDone;
        /// <summary>Raised when the playback status changes.</summary>
        public event CallbackSoundPlaybackStatusChanged OnSoundPlaybackStatusChanged;
        /// <summary>Raised with the percentage of a long operation.</summary>
        public event CallbackPercentage OnPercentage;
        /// <summary>Raised when the selection of the waveform analyzer changes.</summary>
        public event CallbackWaveformAnalyzerSelection OnWaveformAnalyzerSelection;
        /// <summary>Raised when the displayed range of the waveform analyzer changes.</summary>
        public event CallbackWaveformAnalyzerRange OnWaveformAnalyzerRange;
        /// <summary>Raised when the width of the waveform analyzer changes.</summary>
        public event CallbackWaveformAnalyzerWidth OnWaveformAnalyzerWidth;
        /// <summary>Raised on mouse actions over the waveform analyzer.</summary>
        public event CallbackWaveformAnalyzerMouseNotif OnWaveformAnalyzerMouseNotif;
        /// <summary>Raised when a vertical line of the waveform analyzer is moved.</summary>
        public event CallbackWaveformAnalyzerLineMoved OnWaveformAnalyzerLineMoved;
        /// <summary>Raised when the playback reaches a vertical line of the waveform analyzer.</summary>
        public event CallbackWaveformAnalyzerLineReached OnWaveformAnalyzerLineReached;
        /// <summary>Raised when the waveform analyzer has been painted.</summary>
        public event CallbackWaveformAnalyzerPaintDone OnWaveformAnalyzerPaintDone;
        /// <summary>Raised on mouse actions over a waveform scroller.</summary>
        public event CallbackWaveformScrollerMouseNotif OnWaveformScrollerMouseNotif;
        /// <summary>Raised when a waveform scroller is scrolled manually.</summary>
        public event CallbackWaveformScrollerManualScroll OnWaveformScrollerManualScroll;
        /// <summary>Raised when a horizontal line of the waveform analyzer is moved.</summary>
        public event CallbackWaveformAnalyzerHorzLineMoved OnWaveformAnalyzerHorzLineMoved;
        /// <summary>Raised when the playback reaches a horizontal line of the waveform analyzer.</summary>
        public event CallbackWaveformAnalyzerHorzLineReached OnWaveformAnalyzerHorzLineReached;
        /// <summary>Raised when the playback leaves a horizontal line of the waveform analyzer.</summary>
        public event CallbackWaveformAnalyzerHorzLineLeaved OnWaveformAnalyzerHorzLineLeaved;
        /// <summary>Raised when the playback reaches a wave range of the waveform analyzer.</summary>
        public event CallbackWaveformAnalyzerWaveRangeReached OnWaveformAnalyzerWaveRangeReached;
        /// <summary>Raised when the playback leaves a wave range of the waveform analyzer.</summary>
        public event CallbackWaveformAnalyzerWaveRangeLeaved OnWaveformAnalyzerWaveRangeLeaved;
        /// <summary>Raised when a graphic item of the waveform analyzer is clicked.</summary>
        public event CallbackWaveformAnalyzerGraphicItemClick OnWaveformAnalyzerGraphicItemClick;
        /// <summary>Raised when a graphic item of the waveform analyzer is double clicked.</summary>
        public event CallbackWaveformAnalyzerGraphicItemDblClick OnWaveformAnalyzerGraphicItemDblClick;
        /// <summary>Raised when the VU meter values change.</summary>
        public event CallbackVuMeterValueChange OnVuMeterValueChange;
        /// <summary>Raised when the points of a curve designer change.</summary>
        public event CallbackCurveDesignerPointsChange OnCurveDesignerPointsChange;
        /// <summary>Raised with the percentage of an editing operation.</summary>
        public event CallbackEditPerc OnEditPerc;
        /// <summary>Raised with the percentage of an append automation file.</summary>
        public event CallbackAppendAutomationFilePerc OnAppendAutomationFilePerc;
        /// <summary>Raised with the percentage of a file conversion.</summary>
        public event CallbackConvertFilePerc OnConvertFilePerc;
        /// <summary>Raised when a file conversion is done.</summary>
        public event CallbackConvertFileDone OnConvertFileDone;
        /// <summary>Raised when a parameter of a VST effect changes.</summary>
        public event CallbackVstParamChanged OnVstParamChanged;
        /// <summary>Raised when the editor of a VST effect is resized.</summary>
        public event CallbackVstEditorResized OnVstEditorResized;
        /// <summary>Raised when the spectral view of the waveform analyzer starts.</summary>
        public event CallbackWaveAnalyzerSpectralViewStart OnWaveAnalyzerSpectralViewStart;
        /// <summary>Raised when the spectral view of the waveform analyzer is done.</summary>
        public event CallbackWaveAnalyzerSpectralViewDone OnWaveAnalyzerSpectralViewDone;
        /// <summary>Raised when the play head of the TracksBoard moves.</summary>
        public event CallbackTracksboardPlayHeadPos OnTracksBoardPlayHeadPositionChange;
        /// <summary>Raised when the displayed range of the TracksBoard changes.</summary>
        public event CallbackTracksboardRange OnTracksBoardDisplayRangeChange;
        /// <summary>Raised when the displayed width of the TracksBoard changes.</summary>
        public event CallbackTracksboardWidth OnTracksBoardDisplayWidthChange;
        /// <summary>Raised on mouse actions over the TracksBoard.</summary>
        public event CallbackTracksboardMouseNotif OnTracksBoardMouseNotification;
        /// <summary>Raised while a TracksBoard item is moved.</summary>
        public event CallbackTracksboardItemMoved OnTracksBoardItemMoving;
        /// <summary>Raised when a TracksBoard item is selected.</summary>
        public event CallbackTracksboardItemSelected OnTracksboardItemSelected;
        /// <summary>Raised when the volume of a TracksBoard item changes.</summary>
        public event CallbackTracksboardItemVolumeChanged OnTracksBoardItemVolumeChanged;
        /// <summary>Raised when a TracksBoard item is clicked.</summary>
        public event CallbackTracksboardItemClicked OnTracksBoardItemClick;
        /// <summary>Raised when a TracksBoard item is double clicked.</summary>
        public event CallbackTracksboardItemDblClicked OnTracksBoardItemDblClick;
        /// <summary>Raised when the TracksBoard has been painted.</summary>
        public event CallbackTracksboardPaintDone OnTracksBoardPaintDone;
        /// <summary>Raised on events of the downloader.</summary>
        public event CallbackForDownloaderEvents OnDownloaderEvents;

        //
        //Methods.
        //============================================================
        //
        //Constructor and initialization.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Creates the object, its engine wrapper and its managers.
        /// </summary>
        public AudioSoundEditorApiObj()
        {
            if (IntPtr.Size == 8)
                DJ = new JalteBex.DJx64();
            else
                DJ = new JalteBex.DJx86();

            m_hHandle = new IntPtr(Interlocked.Increment(ref s_nHandleCounter));
            m_gcHandleThis = GCHandle.Alloc(this, GCHandleType.Normal);

            m_effectsMan = new EffectsMan();
            m_effectsMan.Init(this);
            m_encodeFormatsMan = new EncodeFormatsMan();
            m_encodeFormatsMan.Init(this);
            m_waveformAnalyzer = new WaveformAnalyzer();
            m_waveformAnalyzer.Init(this);
            m_waveformScroller = new WaveformScroller();
            m_waveformScroller.Init(this);
            m_zipMan = new ZipMan();
            m_zipMan.Init(this);
            m_soundGeneratorMan = new SoundGeneratorMan();
            m_soundGeneratorMan.Init(this);
            m_soundComposerMan = new SoundComposerMan();
            m_soundComposerMan.Init(this);
            m_graphicBarsMan = new GraphicBarsMan();
            m_graphicBarsMan.Init(this);
            m_wasapiMan = new WASAPIMan();
            m_wasapiMan.Init(this);
            m_tracksBoard = new TracksBoard();
            m_tracksBoard.Init(this);
            m_tagsEditorMan = new TagsEditorMan();
            m_tagsEditorMan.Init(this);
            m_spectrumEnh = new SpectrumEnh();
            m_spectrumEnh.Init(this);
            m_downloaderEd = new DownloaderEd();
            m_downloaderEd.Init(this);

            for (int i = 0; i < m_bEventEnabled.Length; i++)
                m_bEventEnabled[i] = true;
        }

        //
        //Helpers used by the managers.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Converts a color into a Win32 COLORREF (0x00BBGGRR).
        /// </summary>
        internal int ColorToInt(Color color)
        {
            return color.R | (color.G << 8) | (color.B << 16);
        }

        /// <summary>
        /// Converts a Win32 COLORREF (0x00BBGGRR) into an opaque color.
        /// </summary>
        internal void IntToColor(int nColor, ref Color color)
        {
            int nR, nG, nB;
            GetRGB(nColor, out nR, out nG, out nB);
            color = Color.FromArgb(255, nR, nG, nB);
        }

        /// <summary>
        /// Splits a Win32 COLORREF (0x00BBGGRR) into its red, green and blue parts.
        /// </summary>
        internal void GetRGB(int nColor, out int nR, out int nG, out int nB)
        {
            nR = nColor & 0xFF;
            nG = (nColor >> 8) & 0xFF;
            nB = (nColor >> 16) & 0xFF;
        }

        /// <summary>
        /// Gives the pathname to hand to the engine (the engine takes Unicode pathnames as they are).
        /// </summary>
        internal string CheckUnicodePathname(string strPathname, bool bCheckExistence)
        {
            return strPathname;
        }

        /// <summary>
        /// Builds a string from a buffer that the engine filled, up to its first null character.
        /// </summary>
        internal static string BufferToString(char[] pBuffer)
        {
            int nLength = Array.IndexOf(pBuffer, '\0');
            return nLength < 0 ? new string(pBuffer) : new string(pBuffer, 0, nLength);
        }

        /// <summary>
        /// Builds the LOGFONT of a font that the engine describes.
        /// </summary>
        internal static LOGFONT LogfontFromDll(JalteBex.QUAVONIX_LOGFONT_DLL fontInfo, char[] pFontName)
        {
            LOGFONT logfont = new LOGFONT();

            logfont.lfHeight = fontInfo.lfHeight;
            logfont.lfWidth = fontInfo.lfWidth;
            logfont.lfEscapement = fontInfo.lfEscapement;
            logfont.lfOrientation = fontInfo.lfOrientation;
            logfont.lfWeight = fontInfo.lfWeight;
            logfont.lfItalic = fontInfo.lfItalic;
            logfont.lfUnderline = fontInfo.lfUnderline;
            logfont.lfStrikeOut = fontInfo.lfStrikeOut;
            logfont.lfCharSet = fontInfo.lfCharSet;
            logfont.lfOutPrecision = fontInfo.lfOutPrecision;
            logfont.lfClipPrecision = fontInfo.lfClipPrecision;
            logfont.lfQuality = fontInfo.lfQuality;
            logfont.lfPitchAndFamily = fontInfo.lfPitchAndFamily;
            logfont.lfFaceName = BufferToString(pFontName);

            return logfont;
        }

        //
        //Managers.
        //------------------------------------------------------------
        //
        /// <summary>Gets the effects manager.</summary>
        public EffectsMan EffectsGet()
        {
            return m_effectsMan;
        }

        /// <summary>Gets the encoding formats manager.</summary>
        public EncodeFormatsMan EncodeFormatsGet()
        {
            return m_encodeFormatsMan;
        }

        /// <summary>Gets the waveform analyzer.</summary>
        public WaveformAnalyzer DisplayWaveformAnalyzerGet()
        {
            return m_waveformAnalyzer;
        }

        /// <summary>Gets the waveform scroller.</summary>
        public WaveformScroller DisplayWaveformScrollerGet()
        {
            return m_waveformScroller;
        }

        /// <summary>Gets the enhanced spectrum view.</summary>
        public SpectrumEnh DisplaySpectrumEnhGet()
        {
            return m_spectrumEnh;
        }

        /// <summary>Gets the ZIP manager.</summary>
        public ZipMan ZIPGet()
        {
            return m_zipMan;
        }

        /// <summary>Gets the graphic bars manager.</summary>
        public GraphicBarsMan GraphicBarsManagerGet()
        {
            return m_graphicBarsMan;
        }

        /// <summary>Gets the sound composer.</summary>
        public SoundComposerMan SoundComposerGet()
        {
            return m_soundComposerMan;
        }

        /// <summary>Gets the sound generator.</summary>
        public SoundGeneratorMan SoundGeneratorGet()
        {
            return m_soundGeneratorMan;
        }

        /// <summary>Gets the tags editor.</summary>
        public TagsEditorMan TagsEditorGet()
        {
            return m_tagsEditorMan;
        }

        /// <summary>Gets the WASAPI manager.</summary>
        public WASAPIMan WASAPIGet()
        {
            return m_wasapiMan;
        }

        /// <summary>Gets the TracksBoard multitrack editor.</summary>
        public TracksBoard TracksBoardGet()
        {
            return m_tracksBoard;
        }

        /// <summary>Gets the downloader.</summary>
        public DownloaderEd DownloaderGet()
        {
            return m_downloaderEd;
        }

        //
        //The editor's life.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Handle identifying this object to the engine.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_hHandle; }
        }

        //The handle as the engine's 32-bit window handle.
        private int HandleToInt32()
        {
            return (int)m_hHandle.ToInt64();
        }

        /// <summary>
        /// Initializes the editor, with playback.
        /// </summary>
        public enumErrorCodes InitEditor()
        {
            return InitEditorWithPlayback(true);
        }

        /// <summary>
        /// Initializes the editor, without playback.
        /// </summary>
        public enumErrorCodes InitEditorNoPlayback()
        {
            return InitEditorWithPlayback(false);
        }

        private enumErrorCodes InitEditorWithPlayback(bool bPlayback)
        {
            if (m_nEditorIndex >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
                return m_errorLast;
            }

            if (!DJ.EditorDotNetInit(c_strEngineInitString))
            {
                m_errorLast = enumErrorCodes.ERR_NOT_INITIALIZED;
                return m_errorLast;
            }

            Int16 nEditorIndex = DJ.AddEditor(Handle);
            if (nEditorIndex < 0)
            {
                m_errorLast = (enumErrorCodes)nEditorIndex;
                return m_errorLast;
            }
            m_nEditorIndex = nEditorIndex;

            CallbacksRegister();

            if (bPlayback)
                DJ.InitOutputsEx(0, HandleToInt32(), c_nOutputBufferLengthMs);
            else
                DJ.InitWithoutOutputs(0, HandleToInt32());

            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return m_errorLast;
        }

        //Removes the editor from the engine, if any.
        private void EditorRemove()
        {
            if (m_nEditorIndex >= 0)
            {
                DJ.RemoveEditor(m_nEditorIndex);
                m_nEditorIndex = -1;
            }
        }

        /// <summary>
        /// Resets the editor and initializes it again, with playback.
        /// </summary>
        public enumErrorCodes ResetControl()
        {
            EditorRemove();
            return InitEditor();
        }

        /// <summary>
        /// Resets the editor and initializes it again, without playback.
        /// </summary>
        public enumErrorCodes ResetControlNoPlayback()
        {
            EditorRemove();
            return InitEditorNoPlayback();
        }

        /// <summary>
        /// Resets the engine.
        /// </summary>
        public void ResetEngine()
        {
            DJ.ResetEngineDotNet(c_strEngineInitString);
        }

        /// <summary>
        /// Removes the editor from the engine and frees the resources of this object.
        /// </summary>
        public void Dispose()
        {
            if (m_bDisposed)
                return;
            EditorRemove();
            if (m_gcHandleThis.IsAllocated)
                m_gcHandleThis.Free();
            m_bDisposed = true;
        }

        /// <summary>
        /// Gets the version of this component.
        /// </summary>
        public string GetControlVersion()
        {
            return typeof(AudioSoundEditorApiObj).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// Gets the title of this component.
        /// </summary>
        public string GetControlTitle()
        {
            return typeof(AudioSoundEditorApiObj).Assembly.GetName().Name;
        }

        /// <summary>
        /// Gets the version of the engine.
        /// </summary>
        public string GetEngineVersion()
        {
            return DJ.GetVersion().TrimEnd('\0').Trim();
        }

        /// <summary>
        /// Gets the identifier of this editor instance.
        /// </summary>
        public Int16 GetEditorInstanceId()
        {
            return m_nEditorIndex;
        }

        /// <summary>
        /// Gets the version of DirectSound.
        /// </summary>
        public Int16 GetDirectSoundVersion()
        {
            return DJ.GetDirectSoundVersion(m_nEditorIndex);
        }

        /// <summary>
        /// Sets the type of drivers used for output.
        /// </summary>
        public enumErrorCodes InitDriversType(enumDriverTypes nDriverType)
        {
            m_errorLast = (enumErrorCodes)DJ.InitDriverType((Int16)nDriverType);
            return m_errorLast;
        }

        /// <summary>
        /// Gets the result of the last operation.
        /// </summary>
        public enumErrorCodes LastError
        {
            get { return m_errorLast; }
        }

        /// <summary>
        /// Waits the given time letting the engine raise its events (console applications).
        /// </summary>
        public void ConsoleWait(int nWaitTimeMs)
        {
            DJ.ConsoleWait(nWaitTimeMs);
        }

        /// <summary>
        /// Enables a feature of the engine.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes EnableFeature(Int16 nFeatureIdentifier, int nUserIdentifier)
        {
            m_errorLast = (enumErrorCodes)DJ.LasciaAndare(nFeatureIdentifier, nUserIdentifier);
            return m_errorLast;
        }

        /// <summary>
        /// Enables floating point quality.
        /// </summary>
        public bool EnableFloatingPointQuality(bool bEnable)
        {
            return DJ.EnableFloatingPointQuality(bEnable);
        }

        /// <summary>
        /// Enables the internal encoders.
        /// </summary>
        public void EnableInternalEncoders(bool bEnable)
        {
            DJ.EnableInternalEncoders(bEnable);
        }

        /// <summary>
        /// Sets the folder for temporary files.
        /// </summary>
        public enumErrorCodes SetFolderForTempFiles(string strPath)
        {
            m_errorLast = (enumErrorCodes)DJ.SetFolderForTempFiles(strPath);
            return m_errorLast;
        }

        /// <summary>
        /// Tells whether WMA is available.
        /// </summary>
        public bool IsWmaAvailable()
        {
            return DJ.IsWmaAvailable();
        }

        //
        //Events and callbacks.
        //------------------------------------------------------------
        //
        //Registers with the engine the handlers raising the events of this object.
        private void CallbacksRegister()
        {
            m_cbSetLastError = new CallbackSetLastError(HandlerSetLastError);
            m_cbSoundPlaybackDone = new CallbackSoundPlaybackDone(HandlerSoundPlaybackDone);
            m_cbSoundPlaybackStatusChanged = new CallbackSoundPlaybackStatusChanged(HandlerSoundPlaybackStatusChanged);
            m_cbPercentage = new CallbackPercentage(HandlerPercentage);
            m_cbWaveformAnalyzerSelection = new CallbackWaveformAnalyzerSelection(HandlerWaveformAnalyzerSelection);
            m_cbWaveformAnalyzerRange = new CallbackWaveformAnalyzerRange(HandlerWaveformAnalyzerRange);
            m_cbWaveformAnalyzerWidth = new CallbackWaveformAnalyzerWidth(HandlerWaveformAnalyzerWidth);
            m_cbWaveformAnalyzerMouseNotif = new CallbackWaveformAnalyzerMouseNotif(HandlerWaveformAnalyzerMouseNotif);
            m_cbWaveformAnalyzerLineMoved = new CallbackWaveformAnalyzerLineMoved(HandlerWaveformAnalyzerLineMoved);
            m_cbWaveformAnalyzerLineReached = new CallbackWaveformAnalyzerLineReached(HandlerWaveformAnalyzerLineReached);
            m_cbWaveformAnalyzerPaintDone = new CallbackWaveformAnalyzerPaintDone(HandlerWaveformAnalyzerPaintDone);
            m_cbWaveformScrollerMouseNotif = new CallbackWaveformScrollerMouseNotif(HandlerWaveformScrollerMouseNotif);
            m_cbWaveformScrollerManualScroll = new CallbackWaveformScrollerManualScroll(HandlerWaveformScrollerManualScroll);
            m_cbWaveformAnalyzerHorzLineMoved = new CallbackWaveformAnalyzerHorzLineMoved(HandlerWaveformAnalyzerHorzLineMoved);
            m_cbWaveformAnalyzerHorzLineReached = new CallbackWaveformAnalyzerHorzLineReached(HandlerWaveformAnalyzerHorzLineReached);
            m_cbWaveformAnalyzerHorzLineLeaved = new CallbackWaveformAnalyzerHorzLineLeaved(HandlerWaveformAnalyzerHorzLineLeaved);
            m_cbWaveformAnalyzerWaveRangeReached = new CallbackWaveformAnalyzerWaveRangeReached(HandlerWaveformAnalyzerWaveRangeReached);
            m_cbWaveformAnalyzerWaveRangeLeaved = new CallbackWaveformAnalyzerWaveRangeLeaved(HandlerWaveformAnalyzerWaveRangeLeaved);
            m_cbWaveformAnalyzerGraphicItemClick = new CallbackWaveformAnalyzerGraphicItemClick(HandlerWaveformAnalyzerGraphicItemClick);
            m_cbWaveformAnalyzerGraphicItemDblClick = new CallbackWaveformAnalyzerGraphicItemDblClick(HandlerWaveformAnalyzerGraphicItemDblClick);
            m_cbVuMeterValueChange = new CallbackVuMeterValueChange(HandlerVuMeterValueChange);
            m_cbCurveDesignerPointsChange = new CallbackCurveDesignerPointsChange(HandlerCurveDesignerPointsChange);
            m_cbEditPerc = new CallbackEditPerc(HandlerEditPerc);
            m_cbAppendAutomationFilePerc = new CallbackAppendAutomationFilePerc(HandlerAppendAutomationFilePerc);
            m_cbConvertFilePerc = new CallbackConvertFilePerc(HandlerConvertFilePerc);
            m_cbConvertFileDone = new CallbackConvertFileDone(HandlerConvertFileDone);
            m_cbVstParamChanged = new CallbackVstParamChanged(HandlerVstParamChanged);
            m_cbVstEditorResized = new CallbackVstEditorResized(HandlerVstEditorResized);
            m_cbWaveAnalyzerSpectralViewStart = new CallbackWaveAnalyzerSpectralViewStart(HandlerWaveAnalyzerSpectralViewStart);
            m_cbWaveAnalyzerSpectralViewDone = new CallbackWaveAnalyzerSpectralViewDone(HandlerWaveAnalyzerSpectralViewDone);
            m_cbTracksBoardPlayHeadPos = new CallbackTracksboardPlayHeadPos(HandlerTracksBoardPlayHeadPos);
            m_cbTracksBoardRange = new CallbackTracksboardRange(HandlerTracksBoardRange);
            m_cbTracksBoardWidth = new CallbackTracksboardWidth(HandlerTracksBoardWidth);
            m_cbTracksBoardMouseNotif = new CallbackTracksboardMouseNotif(HandlerTracksBoardMouseNotif);
            m_cbTracksBoardItemMoved = new CallbackTracksboardItemMoved(HandlerTracksBoardItemMoved);
            m_cbTracksBoardItemSelected = new CallbackTracksboardItemSelected(HandlerTracksBoardItemSelected);
            m_cbTracksBoardItemVolumeChanged = new CallbackTracksboardItemVolumeChanged(HandlerTracksBoardItemVolumeChanged);
            m_cbTracksBoardItemClicked = new CallbackTracksboardItemClicked(HandlerTracksBoardItemClicked);
            m_cbTracksBoardItemDblClicked = new CallbackTracksboardItemDblClicked(HandlerTracksBoardItemDblClicked);
            m_cbTracksBoardPaintDone = new CallbackTracksboardPaintDone(HandlerTracksBoardPaintDone);
            m_cbDownloaderEvents = new CallbackForDownloaderEvents(HandlerDownloaderEvents);

            DJ.CallbackSetLastErrorSet(m_nEditorIndex, m_cbSetLastError);
            DJ.CallbackSoundDoneSet(m_nEditorIndex, m_cbSoundPlaybackDone);
            DJ.CallbackSoundStatusChangedSet(m_nEditorIndex, m_cbSoundPlaybackStatusChanged);
            DJ.CallbackPercentageSet(m_nEditorIndex, m_cbPercentage);
            DJ.CallbackWaveformAnalyzerSelectionSet(m_nEditorIndex, m_cbWaveformAnalyzerSelection);
            DJ.CallbackWaveformAnalyzerRangeSet(m_nEditorIndex, m_cbWaveformAnalyzerRange);
            DJ.CallbackWaveformAnalyzerWidthSet(m_nEditorIndex, m_cbWaveformAnalyzerWidth);
            DJ.CallbackWaveformAnalyzerMouseNotifSet(m_nEditorIndex, m_cbWaveformAnalyzerMouseNotif);
            DJ.CallbackWaveformAnalyzerLineMovedSet(m_nEditorIndex, m_cbWaveformAnalyzerLineMoved);
            DJ.CallbackWaveformAnalyzerLineReachedSet(m_nEditorIndex, m_cbWaveformAnalyzerLineReached);
            DJ.CallbackWaveformAnalyzerPaintDoneSet(m_nEditorIndex, m_cbWaveformAnalyzerPaintDone);
            DJ.CallbackWaveformScrollerMouseNotifSet(m_nEditorIndex, m_cbWaveformScrollerMouseNotif);
            DJ.CallbackWaveformScrollerManualScrollSet(m_nEditorIndex, m_cbWaveformScrollerManualScroll);
            DJ.CallbackWaveformAnalyzerHorzLineMovedSet(m_nEditorIndex, m_cbWaveformAnalyzerHorzLineMoved);
            DJ.CallbackWaveformAnalyzerHorzLineReachedSet(m_nEditorIndex, m_cbWaveformAnalyzerHorzLineReached);
            DJ.CallbackWaveformAnalyzerHorzLineLeavedSet(m_nEditorIndex, m_cbWaveformAnalyzerHorzLineLeaved);
            DJ.CallbackWaveformAnalyzerWaveRangeReachedSet(m_nEditorIndex, m_cbWaveformAnalyzerWaveRangeReached);
            DJ.CallbackWaveformAnalyzerWaveRangeLeavedSet(m_nEditorIndex, m_cbWaveformAnalyzerWaveRangeLeaved);
            DJ.CallbackWaveformAnalyzerGraphItemClickSet(m_nEditorIndex, m_cbWaveformAnalyzerGraphicItemClick);
            DJ.CallbackWaveformAnalyzerGraphItemDblClickSet(m_nEditorIndex, m_cbWaveformAnalyzerGraphicItemDblClick);
            DJ.CallbackEditorVuMeterValueChangeSet(m_nEditorIndex, m_cbVuMeterValueChange);
            DJ.CallbackCurveDesignerPointsChangeSet(m_nEditorIndex, m_cbCurveDesignerPointsChange);
            DJ.CallbackEditPercSet(m_nEditorIndex, m_cbEditPerc);
            DJ.CallbackAppendAutomationFilePercSet(m_nEditorIndex, m_cbAppendAutomationFilePerc);
            DJ.CallbackConvertFilePercSet(m_nEditorIndex, m_cbConvertFilePerc);
            DJ.CallbackConvertFileDoneSet(m_nEditorIndex, m_cbConvertFileDone);
            DJ.CallbackForVstParamChangedEventsSet(m_nEditorIndex, m_cbVstParamChanged);
            DJ.CallbackForVstEditorResizedEventsSet(m_nEditorIndex, m_cbVstEditorResized);
            DJ.CallbackForWAnalyzerSpectralViewStartEventsSet(m_nEditorIndex, m_cbWaveAnalyzerSpectralViewStart);
            DJ.CallbackForWAnalyzerSpectralViewStopEventsSet(m_nEditorIndex, m_cbWaveAnalyzerSpectralViewDone);
            DJ.CallbackTracksBoardPlayHeadPositionSet(m_nEditorIndex, m_cbTracksBoardPlayHeadPos);
            DJ.CallbackTracksBoardRangeSet(m_nEditorIndex, m_cbTracksBoardRange);
            DJ.CallbackTracksBoardWidthSet(m_nEditorIndex, m_cbTracksBoardWidth);
            DJ.CallbackTracksBoardMouseNotifSet(m_nEditorIndex, m_cbTracksBoardMouseNotif);
            DJ.CallbackTracksBoardItemMovedSet(m_nEditorIndex, m_cbTracksBoardItemMoved);
            DJ.CallbackTracksBoardItemSelectedSet(m_nEditorIndex, m_cbTracksBoardItemSelected);
            DJ.CallbackTracksBoardItemVolumeChangedSet(m_nEditorIndex, m_cbTracksBoardItemVolumeChanged);
            DJ.CallbackTracksBoardItemClickedSet(m_nEditorIndex, m_cbTracksBoardItemClicked);
            DJ.CallbackTracksBoardItemDblClickedSet(m_nEditorIndex, m_cbTracksBoardItemDblClicked);
            DJ.CallbackTracksBoardPaintDoneSet(m_nEditorIndex, m_cbTracksBoardPaintDone);
            DJ.CallbackForDownloaderEventsParamSet(DownloaderTarget(), m_cbDownloaderEvents);
        }

        //Target of the downloader events: the engine finds the editor by the handle it was added with.
        private IntPtr DownloaderTarget()
        {
            return m_hHandle;
        }

        private void HandlerSetLastError(Int32 nLastError)
        {
            m_errorLast = (enumErrorCodes)nLastError;
        }

        private void HandlerSoundPlaybackDone()
        {
            OnSoundPlaybackDone?.Invoke();
        }

        private void HandlerSoundPlaybackStatusChanged(enumPlaybackStatus nStatus)
        {
            OnSoundPlaybackStatusChanged?.Invoke(nStatus);
        }

        private void HandlerPercentage(enumOperationsWithPercentage nOperation, Int16 nPercentage)
        {
            OnPercentage?.Invoke(nOperation, nPercentage);
        }

        private void HandlerWaveformAnalyzerSelection(bool bSelectionAvailable, Int32 nBeginPosInMs, Int32 nEndPosInMs)
        {
            OnWaveformAnalyzerSelection?.Invoke(bSelectionAvailable, nBeginPosInMs, nEndPosInMs);
        }

        private void HandlerWaveformAnalyzerRange(Int32 nBeginPosInMs, Int32 nEndPosInMs)
        {
            OnWaveformAnalyzerRange?.Invoke(nBeginPosInMs, nEndPosInMs);
        }

        private void HandlerWaveformAnalyzerWidth(Int32 nWidthInMs, Int32 nWidthInPixels)
        {
            OnWaveformAnalyzerWidth?.Invoke(nWidthInMs, nWidthInPixels);
        }

        private void HandlerWaveformAnalyzerMouseNotif(enumMouseActions nAction, Int32 nFlags, Int32 xPos, Int32 yPos, Int32 nPressPosInPix, Int32 nPressPosInMs)
        {
            OnWaveformAnalyzerMouseNotif?.Invoke(nAction, nFlags, xPos, yPos, nPressPosInPix, nPressPosInMs);
        }

        private void HandlerWaveformAnalyzerLineMoved(Int16 nUniqueID, Int32 nPosInMs)
        {
            OnWaveformAnalyzerLineMoved?.Invoke(nUniqueID, nPosInMs);
        }

        private void HandlerWaveformAnalyzerLineReached(Int16 nUniqueID, Int32 nPosInMs)
        {
            OnWaveformAnalyzerLineReached?.Invoke(nUniqueID, nPosInMs);
        }

        private void HandlerWaveformAnalyzerPaintDone(IntPtr hWnd)
        {
            OnWaveformAnalyzerPaintDone?.Invoke(hWnd);
        }

        private void HandlerWaveformScrollerMouseNotif(IntPtr hWndWaveformScroller, enumMouseActions nAction, Int32 nFlags, Int32 xPos, Int32 yPos, Int32 nPressPosInPix, Int32 nPressPosInMs)
        {
            OnWaveformScrollerMouseNotif?.Invoke(hWndWaveformScroller, nAction, nFlags, xPos, yPos, nPressPosInPix, nPressPosInMs);
        }

        private void HandlerWaveformScrollerManualScroll(IntPtr hWndWaveformScroller, Int32 nNewPosInMs)
        {
            OnWaveformScrollerManualScroll?.Invoke(hWndWaveformScroller, nNewPosInMs);
        }

        private void HandlerWaveformAnalyzerHorzLineMoved(Int16 nUniqueID, Int32 nStartPosInMs, Int32 nEndPosInMs)
        {
            OnWaveformAnalyzerHorzLineMoved?.Invoke(nUniqueID, nStartPosInMs, nEndPosInMs);
        }

        private void HandlerWaveformAnalyzerHorzLineReached(Int16 nUniqueID, Int32 nStartPosInMs, Int32 nEndPosInMs)
        {
            OnWaveformAnalyzerHorzLineReached?.Invoke(nUniqueID, nStartPosInMs, nEndPosInMs);
        }

        private void HandlerWaveformAnalyzerHorzLineLeaved(Int16 nUniqueID, Int32 nStartPosInMs, Int32 nEndPosInMs)
        {
            OnWaveformAnalyzerHorzLineLeaved?.Invoke(nUniqueID, nStartPosInMs, nEndPosInMs);
        }

        private void HandlerWaveformAnalyzerWaveRangeReached(Int16 nUniqueID, Int32 nStartPosInMs, Int32 nEndPosInMs)
        {
            OnWaveformAnalyzerWaveRangeReached?.Invoke(nUniqueID, nStartPosInMs, nEndPosInMs);
        }

        private void HandlerWaveformAnalyzerWaveRangeLeaved(Int16 nUniqueID, Int32 nStartPosInMs, Int32 nEndPosInMs)
        {
            OnWaveformAnalyzerWaveRangeLeaved?.Invoke(nUniqueID, nStartPosInMs, nEndPosInMs);
        }

        private void HandlerWaveformAnalyzerGraphicItemClick(enumMouseButtons nButton, Int16 nUniqueID, enumGraphicItemType nGraphicItemType, Int32 nFlags, Int32 xPos, Int32 yPos)
        {
            OnWaveformAnalyzerGraphicItemClick?.Invoke(nButton, nUniqueID, nGraphicItemType, nFlags, xPos, yPos);
        }

        private void HandlerWaveformAnalyzerGraphicItemDblClick(enumMouseButtons nButton, Int16 nUniqueID, enumGraphicItemType nGraphicItemType, Int32 nFlags, Int32 xPos, Int32 yPos)
        {
            OnWaveformAnalyzerGraphicItemDblClick?.Invoke(nButton, nUniqueID, nGraphicItemType, nFlags, xPos, yPos);
        }

        private void HandlerVuMeterValueChange(Int16 nPeakLeft, Int16 nPeakRight)
        {
            OnVuMeterValueChange?.Invoke(nPeakLeft, nPeakRight);
        }

        private void HandlerCurveDesignerPointsChange(Int32 nDesignerUniqueId, Int16 nLeftX, Int16 nLeftY, Int16 nRightX, Int16 nRightY)
        {
            OnCurveDesignerPointsChange?.Invoke(nDesignerUniqueId, nLeftX, nLeftY, nRightX, nRightY);
        }

        private void HandlerEditPerc(Int16 nPercentage, enumSoundEditCommands nCommand)
        {
            OnEditPerc?.Invoke(nPercentage, nCommand);
        }

        private void HandlerAppendAutomationFilePerc(Int16 nPercentage, Int16 nFileCounter)
        {
            OnAppendAutomationFilePerc?.Invoke(nPercentage, nFileCounter);
        }

        private void HandlerConvertFilePerc(Int16 nPercentage, Int16 nFileIndex)
        {
            OnConvertFilePerc?.Invoke(nPercentage, nFileIndex);
        }

        private void HandlerConvertFileDone(Int16 nFileIndex, enumErrorCodes nResult)
        {
            OnConvertFileDone?.Invoke(nFileIndex, nResult);
        }

        private void HandlerVstParamChanged(Int32 nIdVST, Int32 nParamIndex, Single fValue)
        {
            OnVstParamChanged?.Invoke(nIdVST, nParamIndex, fValue);
        }

        private void HandlerVstEditorResized(Int32 nIdVST, Int16 nWidth, Int16 nHeight)
        {
            OnVstEditorResized?.Invoke(nIdVST, nWidth, nHeight);
        }

        private void HandlerWaveAnalyzerSpectralViewStart()
        {
            OnWaveAnalyzerSpectralViewStart?.Invoke();
        }

        private void HandlerWaveAnalyzerSpectralViewDone(enumErrorCodes nResult)
        {
            OnWaveAnalyzerSpectralViewDone?.Invoke(nResult);
        }

        private void HandlerTracksBoardPlayHeadPos(bool bPlayHeadAvailable, Int32 nPosInMs)
        {
            OnTracksBoardPlayHeadPositionChange?.Invoke(bPlayHeadAvailable, nPosInMs);
        }

        private void HandlerTracksBoardRange(Int32 nBeginPosInMs, Int32 nEndPosInMs)
        {
            OnTracksBoardDisplayRangeChange?.Invoke(nBeginPosInMs, nEndPosInMs);
        }

        private void HandlerTracksBoardWidth(Int32 nWidthInMs, Int32 nWidthInPixels)
        {
            OnTracksBoardDisplayWidthChange?.Invoke(nWidthInMs, nWidthInPixels);
        }

        private void HandlerTracksBoardMouseNotif(enumMouseActions nAction, Int32 nFlags, Int32 xPos, Int32 yPos, Int32 nPressPosInPix, Int32 nPressPosInMs)
        {
            OnTracksBoardMouseNotification?.Invoke(nAction, nFlags, xPos, yPos, nPressPosInPix, nPressPosInMs);
        }

        private void HandlerTracksBoardItemMoved(Int32 nUniqueId, Int32 nPosInMs)
        {
            OnTracksBoardItemMoving?.Invoke(nUniqueId, nPosInMs);
        }

        private void HandlerTracksBoardItemSelected(Int32 nUniqueId, Int16 nVolumePoint)
        {
            OnTracksboardItemSelected?.Invoke(nUniqueId, nVolumePoint);
        }

        private void HandlerTracksBoardItemVolumeChanged(Int32 nUniqueId, Int16 nVolumePoint)
        {
            OnTracksBoardItemVolumeChanged?.Invoke(nUniqueId, nVolumePoint);
        }

        private void HandlerTracksBoardItemClicked(enumMouseButtons nButton, Int16 nUniqueID, Int32 nPressPosInMs)
        {
            OnTracksBoardItemClick?.Invoke(nButton, nUniqueID, nPressPosInMs);
        }

        private void HandlerTracksBoardItemDblClicked(enumMouseButtons nButton, Int16 nUniqueID, Int32 nPressPosInMs)
        {
            OnTracksBoardItemDblClick?.Invoke(nButton, nUniqueID, nPressPosInMs);
        }

        private void HandlerTracksBoardPaintDone(IntPtr hWnd)
        {
            OnTracksBoardPaintDone?.Invoke(hWnd);
        }

        private void HandlerDownloaderEvents(enumDownloaderEvents nEvent, Int32 nDllSessionUniqueId, Int32 nParam1, Int32 nParam2, Int32 nParam3)
        {
            OnDownloaderEvents?.Invoke(nEvent, nDllSessionUniqueId, nParam1, nParam2, nParam3);
        }

        //Keeps alive a delegate given by the caller and returns the engine's answer as the last error.
        private enumErrorCodes CallbackFromCallerSet(Delegate function, Int16 nResult)
        {
            if (function != null)
                m_callbacksFromCaller[function.GetType()] = function;
            m_errorLast = (enumErrorCodes)nResult;
            return m_errorLast;
        }

        /// <summary>
        /// Enables all the event types.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void COMEventsEnable()
        {
            for (int i = 0; i < m_bEventEnabled.Length; i++)
                m_bEventEnabled[i] = true;
        }

        /// <summary>
        /// Enables the given event type.
        /// </summary>
        public void COMEventEnable(enumEventTypesEdt nEventType)
        {
            int nIndex = (int)nEventType;
            if (nIndex >= 0 && nIndex < m_bEventEnabled.Length)
                m_bEventEnabled[nIndex] = true;
        }

        //
        //Append automation.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Cancels the append automation in progress.
        /// </summary>
        public enumErrorCodes AppendAutomationCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationCancel(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>
        /// Executes the append automation.
        /// </summary>
        public enumErrorCodes AppendAutomationExecute()
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationExecute(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>
        /// Adds to the append automation a range of the sound of another editor.
        /// </summary>
        public enumErrorCodes AppendAutomationItemAddFromEditor(IntPtr hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume)
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromEditingSession(m_nEditorIndex, (int)hWndEditorCtrl.ToInt64(), nStartPosition, nEndPosition, fVolume);
            return m_errorLast;
        }

        /// <summary>
        /// Adds to the append automation a range of a sound file.
        /// </summary>
        public enumErrorCodes AppendAutomationItemAddFromFile(string strPathname, int nStartPosition, int nEndPosition, float fVolume)
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromFile(m_nEditorIndex, strPathname, false, 0, false, 0, 0, nStartPosition, nEndPosition, fVolume);
            return m_errorLast;
        }

        /// <summary>
        /// Adds to the append automation a range of a RAW sound file.
        /// </summary>
        public enumErrorCodes AppendAutomationItemAddFromFileRaw(string strPathname, enumRAWEncodeModes nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume)
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromFile(m_nEditorIndex, strPathname, true, (Int16)nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosition, nEndPosition, fVolume);
            return m_errorLast;
        }

        /// <summary>
        /// Adds to the append automation a range of the sound of a recorder.
        /// </summary>
        public enumErrorCodes AppendAutomationItemAddFromRecorder(IntPtr hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume)
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromRecordingSession(m_nEditorIndex, (int)hWndRecorderCtrl.ToInt64(), nStartPosition, nEndPosition, fVolume);
            return m_errorLast;
        }

        //
        //BASS.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Gets the handle of a BASS module.
        /// </summary>
        public enumErrorCodes BassModuleGet(enumBassModules nModule, ref int hModule)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassModule((Int16)nModule, ref hModule);
            return m_errorLast;
        }

        /// <summary>
        /// Sets the function of a BASS plug-in creating its streams.
        /// </summary>
        public enumErrorCodes BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, enumBassPluginStreamCreateFuncs nType)
        {
            m_errorLast = (enumErrorCodes)DJ.BassPluginStreamCreateFunc(strPluginPathname, strFuncName, (Int16)nType);
            return m_errorLast;
        }

        /// <summary>
        /// Gets the handle of the BASS stream of the editor.
        /// </summary>
        public enumErrorCodes BassStreamGet(ref int hStream)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassStream(m_nEditorIndex, ref hStream);
            return m_errorLast;
        }

        //
        //Callbacks given by the caller.
        //------------------------------------------------------------
        //
        /// <summary>Sets the callback for the append automation percentage.</summary>
        public enumErrorCodes CallbackAppendAutomationFilePercSet(CallbackAppendAutomationFilePerc function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackAppendAutomationFilePercSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the append automation percentage.</summary>
        public enumErrorCodes CallbackAppendAutomationFilePercSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackAppendAutomationFilePercSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the end of a file conversion.</summary>
        public enumErrorCodes CallbackConvertFileDoneSet(CallbackConvertFileDone function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackConvertFileDoneSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the end of a file conversion.</summary>
        public enumErrorCodes CallbackConvertFileDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFileDoneSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the percentage of a file conversion.</summary>
        public enumErrorCodes CallbackConvertFilePercSet(CallbackConvertFilePerc function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackConvertFilePercSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the percentage of a file conversion.</summary>
        public enumErrorCodes CallbackConvertFilePercSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFilePercSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the changes of the curve designer points.</summary>
        public enumErrorCodes CallbackCurveDesignerPointsChangeSet(CallbackCurveDesignerPointsChange function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackCurveDesignerPointsChangeSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the changes of the curve designer points.</summary>
        public enumErrorCodes CallbackCurveDesignerPointsChangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackCurveDesignerPointsChangeSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the percentage of an editing operation.</summary>
        public enumErrorCodes CallbackEditPercSet(CallbackEditPerc function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackEditPercSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the percentage of an editing operation.</summary>
        public enumErrorCodes CallbackEditPercSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackEditPercSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the percentage of long operations.</summary>
        public enumErrorCodes CallbackPercentageSet(CallbackPercentage function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackPercentageSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the percentage of long operations.</summary>
        public enumErrorCodes CallbackPercentageSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackPercentageSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the end of the playback.</summary>
        public enumErrorCodes CallbackSoundPlaybackDoneSet(CallbackSoundPlaybackDone function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackSoundDoneSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the end of the playback.</summary>
        public enumErrorCodes CallbackSoundPlaybackDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundDoneSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the changes of the playback status.</summary>
        public enumErrorCodes CallbackSoundPlaybackStatusChangedSet(CallbackSoundPlaybackStatusChanged function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackSoundStatusChangedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the changes of the playback status.</summary>
        public enumErrorCodes CallbackSoundPlaybackStatusChangedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundStatusChangedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the changes of the VU meter.</summary>
        public enumErrorCodes CallbackVuMeterValueChangeSet(CallbackVuMeterValueChange function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackEditorVuMeterValueChangeSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the changes of the VU meter.</summary>
        public enumErrorCodes CallbackVuMeterValueChangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackEditorVuMeterValueChangeSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the clicks on graphic items of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSet(CallbackWaveformAnalyzerGraphicItemClick function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerGraphItemClickSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the clicks on graphic items of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemClickSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the double clicks on graphic items of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSet(CallbackWaveformAnalyzerGraphicItemDblClick function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerGraphItemDblClickSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the double clicks on graphic items of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemDblClickSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the horizontal lines left by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSet(CallbackWaveformAnalyzerHorzLineLeaved function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerHorzLineLeavedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the horizontal lines left by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineLeavedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the moved horizontal lines.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSet(CallbackWaveformAnalyzerHorzLineMoved function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerHorzLineMovedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the moved horizontal lines.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineMovedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the horizontal lines reached by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSet(CallbackWaveformAnalyzerHorzLineReached function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerHorzLineReachedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the horizontal lines reached by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineReachedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the moved vertical lines.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerLineMovedSet(CallbackWaveformAnalyzerLineMoved function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerLineMovedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the moved vertical lines.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerLineMovedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineMovedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the vertical lines reached by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerLineReachedSet(CallbackWaveformAnalyzerLineReached function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerLineReachedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the vertical lines reached by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerLineReachedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineReachedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the mouse actions over the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerMouseNotifSet(CallbackWaveformAnalyzerMouseNotif function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerMouseNotifSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the mouse actions over the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerMouseNotifSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerMouseNotifSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the end of the painting of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerPaintDoneSet(CallbackWaveformAnalyzerPaintDone function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerPaintDoneSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the end of the painting of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerPaintDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerPaintDoneSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the changes of the displayed range of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerRangeSet(CallbackWaveformAnalyzerRange function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerRangeSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the changes of the displayed range of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerRangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerRangeSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the changes of the selection of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerSelectionSet(CallbackWaveformAnalyzerSelection function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerSelectionSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the changes of the selection of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerSelectionSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerSelectionSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the wave ranges left by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSet(CallbackWaveformAnalyzerWaveRangeLeaved function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerWaveRangeLeavedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the wave ranges left by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the wave ranges reached by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSet(CallbackWaveformAnalyzerWaveRangeReached function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerWaveRangeReachedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the wave ranges reached by the playback.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeReachedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the changes of the width of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerWidthSet(CallbackWaveformAnalyzerWidth function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformAnalyzerWidthSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the changes of the width of the waveform analyzer.</summary>
        public enumErrorCodes CallbackWaveformAnalyzerWidthSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWidthSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the manual scrolls of a waveform scroller.</summary>
        public enumErrorCodes CallbackWaveformScrollerManualScrollSet(CallbackWaveformScrollerManualScroll function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformScrollerManualScrollSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the manual scrolls of a waveform scroller.</summary>
        public enumErrorCodes CallbackWaveformScrollerManualScrollSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerManualScrollSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the mouse actions over a waveform scroller.</summary>
        public enumErrorCodes CallbackWaveformScrollerMouseNotifSet(CallbackWaveformScrollerMouseNotif function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackWaveformScrollerMouseNotifSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the mouse actions over a waveform scroller.</summary>
        public enumErrorCodes CallbackWaveformScrollerMouseNotifSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerMouseNotifSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the start of the spectral view.</summary>
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSet(CallbackWaveAnalyzerSpectralViewStart function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackForWAnalyzerSpectralViewStartEventsSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the start of the spectral view.</summary>
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStartEventsSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the end of the spectral view.</summary>
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSet(CallbackWaveAnalyzerSpectralViewDone function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackForWAnalyzerSpectralViewStopEventsSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the end of the spectral view.</summary>
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStopEventsSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the play head position of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardPlayHeadPosSet(CallbackTracksboardPlayHeadPos function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardPlayHeadPositionSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the play head position of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardPlayHeadPosSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPlayHeadPositionSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the displayed range of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardRangeSet(CallbackTracksboardRange function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardRangeSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the displayed range of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardRangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardRangeSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the displayed width of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardWidthSet(CallbackTracksboardWidth function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardWidthSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the displayed width of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardWidthSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardWidthSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the mouse actions over the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardMouseNotifSet(CallbackTracksboardMouseNotif function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardMouseNotifSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the mouse actions over the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardMouseNotifSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardMouseNotifSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the moved TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemMovedSet(CallbackTracksboardItemMoved function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardItemMovedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the moved TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemMovedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemMovedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the selected TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemSelectedSet(CallbackTracksboardItemSelected function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardItemSelectedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the selected TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemSelectedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemSelectedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the volume changes of TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemVolumeChangedSet(CallbackTracksboardItemVolumeChanged function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardItemVolumeChangedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the volume changes of TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemVolumeChangedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemVolumeChangedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the clicks on TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemClickedSet(CallbackTracksboardItemClicked function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardItemClickedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the clicks on TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemClickedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemClickedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the double clicks on TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemDblClickedSet(CallbackTracksboardItemDblClicked function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardItemDblClickedSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the double clicks on TracksBoard items.</summary>
        public enumErrorCodes CallbackTracksboardItemDblClickedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemDblClickedSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the end of the painting of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardPaintDoneSet(CallbackTracksboardPaintDone function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackTracksBoardPaintDoneSet(m_nEditorIndex, function));
        }

        /// <summary>Sets the callback pointer for the end of the painting of the TracksBoard.</summary>
        public enumErrorCodes CallbackTracksboardPaintDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPaintDoneSetPtr(m_nEditorIndex, function);
            return m_errorLast;
        }

        /// <summary>Sets the callback for the events of the downloader.</summary>
        public enumErrorCodes CallbackForDownloaderEventsSet(CallbackForDownloaderEvents function)
        {
            return CallbackFromCallerSet(function, DJ.CallbackForDownloaderEventsParamSet(DownloaderTarget(), function));
        }

        /// <summary>Sets the callback pointer for the events of the downloader.</summary>
        public enumErrorCodes CallbackForDownloaderEventsSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForDownloaderEventsParamSetPtr(DownloaderTarget(), function);
            return m_errorLast;
        }

        //
        //Cancel and close.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Cancels the joining of files in progress.
        /// </summary>
        public enumErrorCodes CancelJoinFilesFromDisk()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCancelJoinFilesFromDisk(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>
        /// Cancels the FTP upload in progress.
        /// </summary>
        public enumErrorCodes CancelUploadToFTP()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCancelUploadToFTP(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>
        /// Closes the editing session, freeing its memory.
        /// </summary>
        public enumErrorCodes CloseSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorFreeMemory(m_nEditorIndex);
            return m_errorLast;
        }

        //
        //Common dialogs.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Shows the common dialog for opening a file; returns the chosen pathname or an empty string.
        /// </summary>
        public string CommonDialogShowOpen(string strDialogTitle, string strInitialDirectory, string strFilter, ref int nFilterIndex)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = strDialogTitle;
                dlg.InitialDirectory = strInitialDirectory;
                if (!string.IsNullOrEmpty(strFilter))
                    dlg.Filter = strFilter;
                dlg.FilterIndex = nFilterIndex;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return "";
                nFilterIndex = dlg.FilterIndex;
                m_strLastOpenPathname = dlg.FileName;
                m_nLastOpenFilterIndex = dlg.FilterIndex;
                return m_strLastOpenPathname;
            }
        }

        /// <summary>
        /// Gets a part of the pathname chosen with the last open dialog.
        /// </summary>
        public string CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo nInfo)
        {
            return CommonDialogInfoGet(m_strLastOpenPathname, m_nLastOpenFilterIndex, nInfo);
        }

        /// <summary>
        /// Shows the common dialog for saving a file; returns the chosen pathname or an empty string.
        /// </summary>
        public string CommonDialogShowSave(string strDialogTitle, string strInitialDirectory, string strFilter, ref int nFilterIndex)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = strDialogTitle;
                dlg.InitialDirectory = strInitialDirectory;
                if (!string.IsNullOrEmpty(strFilter))
                    dlg.Filter = strFilter;
                dlg.FilterIndex = nFilterIndex;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return "";
                nFilterIndex = dlg.FilterIndex;
                m_strLastSavePathname = dlg.FileName;
                m_nLastSaveFilterIndex = dlg.FilterIndex;
                return m_strLastSavePathname;
            }
        }

        /// <summary>
        /// Gets a part of the pathname chosen with the last save dialog.
        /// </summary>
        public string CommonDialogGetInfoFromLastSave(enumCommonDialogInfo nInfo)
        {
            return CommonDialogInfoGet(m_strLastSavePathname, m_nLastSaveFilterIndex, nInfo);
        }

        //Gives the requested part of a pathname chosen with a common dialog.
        private string CommonDialogInfoGet(string strPathname, int nFilterIndex, enumCommonDialogInfo nInfo)
        {
            if (string.IsNullOrEmpty(strPathname))
                return "";
            switch (nInfo)
            {
                case enumCommonDialogInfo.COMMON_DLG_FULLPATHNAME:
                    return strPathname;
                case enumCommonDialogInfo.COMMON_DLG_PATH:
                    return Path.GetDirectoryName(strPathname);
                case enumCommonDialogInfo.COMMON_DLG_FILENAME:
                    return Path.GetFileName(strPathname);
                case enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT:
                    return Path.GetFileNameWithoutExtension(strPathname);
                case enumCommonDialogInfo.COMMON_DLG_EXT:
                    return Path.GetExtension(strPathname).TrimStart('.');
                case enumCommonDialogInfo.COMMON_DLG_FILTER_INDEX:
                    return nFilterIndex.ToString();
                default:
                    return "";
            }
        }

        //
        //Conversion of files.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Adds a file to the list of the convert automation.
        /// </summary>
        public enumErrorCodes ConvertAutomationAddFile(string strSourcePathname)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertAutomationAddFile(m_nEditorIndex, strSourcePathname);
            return m_errorLast;
        }

        /// <summary>
        /// Adds the files of a folder to the list of the convert automation.
        /// </summary>
        public enumErrorCodes ConvertAutomationAddFolder(string strSourcePath, bool bLookInSubFolders)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertAutomationAddFolder(m_nEditorIndex, strSourcePath, bLookInSubFolders);
            return m_errorLast;
        }

        /// <summary>
        /// Converts the files of the list of the convert automation.
        /// </summary>
        public enumErrorCodes ConvertAutomationExecute()
        {
            EncodingParametersSet();
            m_errorLast = (enumErrorCodes)DJ.EditorConvertAutomationExecute(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>
        /// Gets the pathname of a file of the list of the convert automation.
        /// </summary>
        public string ConvertAutomationGetFilePathname(int nIndex)
        {
            char[] pBuff = new char[1024];
            int nResult = DJ.EditorConvertAutomationGetFile(m_nEditorIndex, nIndex, pBuff, pBuff.Length);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuff);
        }

        /// <summary>
        /// Gets the number of files of the list of the convert automation.
        /// </summary>
        public int ConvertAutomationGetFilesCount()
        {
            int nCount = DJ.EditorConvertAutomationGetFilesCount(m_nEditorIndex);
            if (nCount >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_errorLast = (enumErrorCodes)nCount;
            return (int)m_errorLast;
        }

        /// <summary>
        /// Empties the list of the convert automation.
        /// </summary>
        public enumErrorCodes ConvertAutomationReset()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertAutomationResetFiles(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>
        /// Converts a sound file.
        /// </summary>
        public enumErrorCodes ConvertFile(string strSourcePathname)
        {
            EncodingParametersSet();
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, false, 0, false, 0, 0, 0, -1);
            return m_errorLast;
        }

        /// <summary>
        /// Cancels the file conversion in progress.
        /// </summary>
        public enumErrorCodes ConvertFileCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCancelConvertToFile(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>
        /// Sets the effects applied to the converted files.
        /// </summary>
        public enumErrorCodes ConvertFileDestEffectsSet(bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDCOffsetRemoval)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertEnableEffects(m_nEditorIndex, bApplyNormalization, fTargetLevelPerc, bApplyDCOffsetRemoval);
            return m_errorLast;
        }

        /// <summary>
        /// Sets the destination options of the converted files.
        /// </summary>
        public enumErrorCodes ConvertFileDestOptionsSet(string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertFileOptionsSet(m_nEditorIndex, strFilenamePrefix, strCustomExtension, strDestFolder, bKeepTagInfo);
            return m_errorLast;
        }

        /// <summary>
        /// Sets the resampling of the converted files.
        /// </summary>
        public enumErrorCodes ConvertFileDestResamplingSet(int nFrequency, int nChannels, int nBitsPerSample)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertFileResamplingSet(m_nEditorIndex, nFrequency, nChannels, nBitsPerSample);
            return m_errorLast;
        }

        /// <summary>
        /// Converts a range of a sound file.
        /// </summary>
        public enumErrorCodes ConvertFileRange(string strSourcePathname, int nStartPosition, int nEndPosition)
        {
            EncodingParametersSet();
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, false, 0, false, 0, 0, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        /// <summary>
        /// Converts a RAW sound file.
        /// </summary>
        public enumErrorCodes ConvertFileRaw(string strSourcePathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            EncodingParametersSet();
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, true, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels, 0, -1);
            return m_errorLast;
        }

        /// <summary>
        /// Converts a range of a RAW sound file.
        /// </summary>
        public enumErrorCodes ConvertFileRawRange(string strSourcePathname, int nStartPosition, int nEndPosition, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            EncodingParametersSet();
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, true, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        //
        //Editing.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Copies a range of the sound to the clipboard.
        /// </summary>
        public enumErrorCodes CopyRangeToClipboard(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCopyRangeToClipboard(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        /// <summary>
        /// Deletes a range of the sound.
        /// </summary>
        public enumErrorCodes DeleteRange(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestDeleteRange(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }
    }
}
