/*
 * Binds exported functions of NorbeLor64.dll through P/Invoke and exposes each one as an instance
 * method of DJx64 that passes its arguments on unchanged and returns the native result as is. Some
 * wrappers override members of djWrapper, so calls through a djWrapper reference dispatch to them.
 * The ones declared without override are reached only through a DJx64-typed reference. The
 * wrappers keep no managed state: every call carries its own editor, player, recorder, device or
 * zip element number, and any state linking one call to the next lives in the native library.
 * Results come back as short, int or long values, through ref parameters, or in char, byte and int
 * buffers that the marshaller hands to the native side.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        /// <summary>
        /// With no EntryPoint given, the runtime binds the export of the same name as this extern
        /// method. The DLL is loaded on the first call of any import in this class, so a missing
        /// library or export shows up as an exception at that first call, not at startup.
        /// SetLastError is left at false, so Marshal.GetLastWin32Error is not meaningful after any
        /// of these calls.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeSlidingAdd(short nEditor, int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId);
        /// <summary>
        /// nVolumeSlidingUniqueId is passed by address, so the value the native side writes there
        /// is the value the caller holds after return. The short status is returned unchecked and
        /// is never turned into an exception, so callers must test it themselves.
        /// </summary>
        public override short SoundComposerEditorItemSoundFileVolumeSlidingAdd(short nEditor, int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingAdd(nEditor, nUniqueId, nSlideStartPosMs, nSlideLengthMs, fVolumeAmpltudeStart, fVolumeAmpltudeEnd, ref nVolumeSlidingUniqueId);
        }

        /// <summary>
        /// This call has no ref or buffer parameter, so the short result is its only output. Both
        /// ids are passed by value and are not checked on the managed side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeSlidingRemove(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId);
        public override short SoundComposerEditorItemSoundFileVolumeSlidingRemove(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingRemove(nEditor, nUniqueId, nVolumeSlidingUniqueId);
        }

        /// <summary>
        /// bFadeIn has no MarshalAs, so it travels as a 4-byte Win32 BOOL: false becomes 0 and true
        /// becomes 1. Each of the six ref ints is passed as its own pointer and is overwritten in
        /// place by whatever the native side stores.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeFadingGet(short nEditor, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY);
        public override short SoundComposerEditorItemSoundFileVolumeFadingGet(short nEditor, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY)
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingGet(nEditor, nUniqueId, bFadeIn, ref nFadeLengthMs, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        /// <summary>
        /// The entry is chosen by nVolumeSlidingUniqueId, passed by value. The two int outputs and
        /// the two float outputs are written through ref, so the caller's variables hold the native
        /// values only if the call fills them.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeSlidingGet(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId, ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd);
        public override short SoundComposerEditorItemSoundFileVolumeSlidingGet(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId, ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingGet(nEditor, nUniqueId, nVolumeSlidingUniqueId, ref nSlideStartPosMs, ref nSlideLengthMs, ref fVolumeAmpltudeStart, ref fVolumeAmpltudeEnd);
        }

        /// <summary>
        /// No index or bounds check happens in the wrapper. Whatever count the native side writes
        /// through nVolumeSlidingNum is handed back untouched.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeSlidingNumGet(short nEditor, int nUniqueId, ref int nVolumeSlidingNum);
        public override short SoundComposerEditorItemSoundFileVolumeSlidingNumGet(short nEditor, int nUniqueId, ref int nVolumeSlidingNum)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingNumGet(nEditor, nUniqueId, ref nVolumeSlidingNum);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(short nEditor, int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId);
        /// <summary>
        /// nIndex goes in by value and is not range-checked here, so an out-of-range index is seen
        /// only by the native code and reported only through the short result.
        /// </summary>
        public override short SoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(short nEditor, int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(nEditor, nUniqueId, nIndex, ref nVolumeSlidingUniqueId);
        }

        /// <summary>
        /// nChannels is a ref short, so the native side gets a 2-byte slot to write into. That
        /// differs from the ref int slots used by most other getters in this class.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileOriginalChannelsGet(short nEditor, int nUniqueId, ref short nChannels);
        public override short SoundComposerEditorItemSoundFileOriginalChannelsGet(short nEditor, int nUniqueId, ref short nChannels)
        {
            return djSoundComposerEditorItemSoundFileOriginalChannelsGet(nEditor, nUniqueId, ref nChannels);
        }

        /// <summary>
        /// bEnable marshals as a 4-byte BOOL. The wrapper adds no logic of its own, so enabling an
        /// already enabled item is handled entirely by the native code.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemEnable(short nEditor, int nUniqueId, bool bEnable);
        public override short SoundComposerEditorItemEnable(short nEditor, int nUniqueId, bool bEnable)
        {
            return djSoundComposerEditorItemEnable(nEditor, nUniqueId, bEnable);
        }

        /// <summary>
        /// The ref bool is read back from a 4-byte BOOL, so any nonzero native value, for example
        /// 2, arrives in C# as true.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemIsEnabled(short nEditor, int nUniqueId, ref bool bEnabled);
        public override short SoundComposerEditorItemIsEnabled(short nEditor, int nUniqueId, ref bool bEnabled)
        {
            return djSoundComposerEditorItemIsEnabled(nEditor, nUniqueId, ref bEnabled);
        }

        /// <summary>
        /// nLoops is a short in both the setter and the getter, so the usable range is -32768 to
        /// 32767. An int of 40000 cast to short becomes -25536 before it ever reaches the native
        /// side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileLoopSet(short nEditor, int nUniqueId, short nLoops);
        public override short SoundComposerEditorItemSoundFileLoopSet(short nEditor, int nUniqueId, short nLoops)
        {
            return djSoundComposerEditorItemSoundFileLoopSet(nEditor, nUniqueId, nLoops);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileLoopGet(short nEditor, int nUniqueId, ref short nLoops);
        public override short SoundComposerEditorItemSoundFileLoopGet(short nEditor, int nUniqueId, ref short nLoops)
        {
            return djSoundComposerEditorItemSoundFileLoopGet(nEditor, nUniqueId, ref nLoops);
        }

        /// <summary>
        /// CharSet.Unicode makes each char a 2-byte UTF-16 unit at the boundary. [In, Out] makes
        /// the characters the native side writes into pBuffer visible in the caller's array after
        /// the call.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorItemSoundFileTempPathGet(short nEditor, int nUniqueId, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// lenBuffer is passed by value and the marshaller never compares it with pBuffer.Length,
        /// so a 260-element array should be paired with a length of at most 260. The path comes
        /// back as raw characters; cutting it at the first '\0' and building a string is left to
        /// the caller.
        /// </summary>
        public override short SoundComposerEditorItemSoundFileTempPathGet(short nEditor, int nUniqueId, char[] pBuffer, int lenBuffer)
        {
            return djSoundComposerEditorItemSoundFileTempPathGet(nEditor, nUniqueId, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Public but not an override, so a call made through a djWrapper reference never
        /// dispatches to this method. Only a DJx64-typed reference reaches it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetEditorEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding);
        /// <summary>
        /// descEncoding is handed over without ref. This differs from the settings methods below,
        /// which pass their descriptor types by reference.
        /// </summary>
        public short SetEditorEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding)
        {
            return djSetEditorEncodingParametersOpus(nEditor, descEncoding);
        }

        /// <summary>
        /// Same shape as the editor variant above, but keyed by a recorder number, and likewise not
        /// an override.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecordingParametersOpus(short nRecorder, RECORDING_OPUS_DESC descRecording);
        public short SetRecordingParametersOpus(short nRecorder, RECORDING_OPUS_DESC descRecording)
        {
            return djSetRecordingParametersOpus(nRecorder, descRecording);
        }

        /// <summary>
        /// The getter and the setter below take the same SPECTR_ENH_GENERAL_SETTINGS_DLL type by
        /// ref. A caller can therefore read into one variable, change fields and pass the same
        /// variable back to the setter.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhGetGeneralSettings(short nPlayer, ref SPECTR_ENH_GENERAL_SETTINGS_DLL config);
        public override short SpectrumEnhGetGeneralSettings(short nPlayer, ref SPECTR_ENH_GENERAL_SETTINGS_DLL config)
        {
            return djSpectrumEnhGetGeneralSettings(nPlayer, ref config);
        }

        /// <summary>
        /// Because config is passed by ref, anything the native setter writes into it is also
        /// visible to the caller after return.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhSetGeneralSettings(short nPlayer, ref SPECTR_ENH_GENERAL_SETTINGS_DLL config);
        public override short SpectrumEnhSetGeneralSettings(short nPlayer, ref SPECTR_ENH_GENERAL_SETTINGS_DLL config)
        {
            return djSpectrumEnhSetGeneralSettings(nPlayer, ref config);
        }

        /// <summary>
        /// One call returns three things: config and logfont by reference, and text in pBuffer.
        /// lenBuffer is passed by address, so whatever length the native side leaves there replaces
        /// the caller's value.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSpectrumEnhGetRulersSettings(short nPlayer, ref SPECTR_ENH_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short SpectrumEnhGetRulersSettings(short nPlayer, ref SPECTR_ENH_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
        {
            return djSpectrumEnhGetRulersSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The setter takes the font as an int handle, not the QUAVONIX_LOGFONT_DLL that the getter
        /// fills. The logfont read back above therefore cannot be passed here directly.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhSetRulersSettings(short nPlayer, ref SPECTR_ENH_RULERS_SETTINGS_DLL config, int hFont);
        public override short SpectrumEnhSetRulersSettings(short nPlayer, ref SPECTR_ENH_RULERS_SETTINGS_DLL config, int hFont)
        {
            return djSpectrumEnhSetRulersSettings(nPlayer, ref config, hFont);
        }

        /// <summary>
        /// Uses the same by-ref pattern as the general settings pair: SPECTR_ENH_WAVE_SETTINGS_DLL
        /// flows into the getter and out of the setter as one type.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhGetWaveSettings(short nPlayer, ref SPECTR_ENH_WAVE_SETTINGS_DLL config);
        public override short SpectrumEnhGetWaveSettings(short nPlayer, ref SPECTR_ENH_WAVE_SETTINGS_DLL config)
        {
            return djSpectrumEnhGetWaveSettings(nPlayer, ref config);
        }

        /// <summary>
        /// Nothing is copied or validated on the managed side; the caller's variable is handed to
        /// the native side by reference.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhSetWaveSettings(short nPlayer, ref SPECTR_ENH_WAVE_SETTINGS_DLL config);
        public override short SpectrumEnhSetWaveSettings(short nPlayer, ref SPECTR_ENH_WAVE_SETTINGS_DLL config)
        {
            return djSpectrumEnhSetWaveSettings(nPlayer, ref config);
        }

        /// <summary>
        /// strLogFile is sent as a null-terminated UTF-16 copy, and a null string arrives as a null
        /// pointer. nSilenceThreshold is a short while nSilenceMinLength is an int, so only the
        /// second accepts values above 32767.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundActivationSystemSet(short nRecorder, short nMode, short nSilenceThreshold, int nSilenceMinLength, string strLogFile);
        public short SoundActivationSystemSet(short nRecorder, short nMode, short nSilenceThreshold, int nSilenceMinLength, string strLogFile)
        {
            return djSoundActivationSystemSet(nRecorder, nMode, nSilenceThreshold, nSilenceMinLength, strLogFile);
        }

        /// <summary>
        /// These mixer wrappers return int, not short. Narrowing their result to short would change
        /// large values, for example 70000 would become 4464, so compare them as ints.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djRecorderWasapiMixerAttachInput(short nRecorder, short nDeviceIndex, short nDeviceType);
        public int RecorderWasapiMixerAttachInput(short nRecorder, short nDeviceIndex, short nDeviceType)
        {
            return djRecorderWasapiMixerAttachInput(nRecorder, nDeviceIndex, nDeviceType);
        }

        /// <summary>
        /// Takes the same three arguments as the attach call, passed the same way.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djRecorderWasapiMixerDetachInput(short nRecorder, short nDeviceIndex, short nDeviceType);
        public int RecorderWasapiMixerDetachInput(short nRecorder, short nDeviceIndex, short nDeviceType)
        {
            return djRecorderWasapiMixerDetachInput(nRecorder, nDeviceIndex, nDeviceType);
        }

        /// <summary>
        /// bIsAttached is a ref int, not a ref bool, so no BOOL-to-bool conversion happens. The
        /// caller compares it with 0 itself.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djRecorderWasapiMixerInputIsAttached(short nRecorder, short nDeviceIndex, short nDeviceType, ref int bIsAttached);
        public int RecorderWasapiMixerInputIsAttached(short nRecorder, short nDeviceIndex, short nDeviceType, ref int bIsAttached)
        {
            return djRecorderWasapiMixerInputIsAttached(nRecorder, nDeviceIndex, nDeviceType, ref bIsAttached);
        }

        /// <summary>
        /// nDeviceCount is an int written in place. The wrapper does not cache it, so each call
        /// asks the native side afresh.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djRecorderWasapiMixerAttachedInputCountGet(short nRecorder, ref int nDeviceCount);
        public int RecorderWasapiMixerAttachedInputCountGet(short nRecorder, ref int nDeviceCount)
        {
            return djRecorderWasapiMixerAttachedInputCountGet(nRecorder, ref nDeviceCount);
        }

        /// <summary>
        /// The info call returns the device index and type as ref ints, while attach, detach and
        /// the attached check take them as shorts. A value read here must be cast, for example
        /// (short)nDeviceIndex, before it is passed back to those calls.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djRecorderWasapiMixerAttachedInputInfoGet(short nRecorder, int nIndex, ref int nDeviceIndex, ref int nDeviceType);
        public int RecorderWasapiMixerAttachedInputInfoGet(short nRecorder, int nIndex, ref int nDeviceIndex, ref int nDeviceType)
        {
            return djRecorderWasapiMixerAttachedInputInfoGet(nRecorder, nIndex, ref nDeviceIndex, ref nDeviceType);
        }

        /// <summary>
        /// dwFrequency, dwChannels and dwBits are plain ints passed in that order.
        /// strOutputPathname crosses as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djRecorderStartParamFromWasapiMixer(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string strOutputPathname);
        public int RecorderStartParamFromWasapiMixer(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string strOutputPathname)
        {
            return djRecorderStartParamFromWasapiMixer(nRecorder, dwFrequency, dwChannels, dwBits, strOutputPathname);
        }

        /// <summary>
        /// Save and Load take only a recorder number and a path, so the marker data itself never
        /// passes through managed code.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPositionMarkerSave(short nRecorder, string strPathname);
        public short PositionMarkerSave(short nRecorder, string strPathname)
        {
            return djPositionMarkerSave(nRecorder, strPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPositionMarkerLoad(short nRecorder, string strPathname);
        public short PositionMarkerLoad(short nRecorder, string strPathname)
        {
            return djPositionMarkerLoad(nRecorder, strPathname);
        }

        /// <summary>
        /// nUniqueId is supplied by the caller and passed in by value; nothing is returned through
        /// it.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPositionMarkerAddOffline(short nRecorder, int nUniqueId, string strDescription, int nPositionInMs);
        public short PositionMarkerAddOffline(short nRecorder, int nUniqueId, string strDescription, int nPositionInMs)
        {
            return djPositionMarkerAddOffline(nRecorder, nUniqueId, strDescription, nPositionInMs);
        }

        /// <summary>
        /// Both seek and play-range take unique ids by value. The wrappers do not check that the
        /// ids exist, or that nUniqueIdStart comes before nUniqueIdEnd.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPositionMarkerSeekTo(short nRecorder, int nUniqueId);
        public short PositionMarkerSeekTo(short nRecorder, int nUniqueId)
        {
            return djPositionMarkerSeekTo(nRecorder, nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPositionMarkerPlayFromTo(short nRecorder, int nUniqueIdStart, int nUniqueIdEnd);
        public short PositionMarkerPlayFromTo(short nRecorder, int nUniqueIdStart, int nUniqueIdEnd)
        {
            return djPositionMarkerPlayFromTo(nRecorder, nUniqueIdStart, nUniqueIdEnd);
        }

        /// <summary>
        /// The getter writes a 4-byte BOOL through bUse. The setter below sends its bool as one, so
        /// false and true cross as 0 and 1.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumUseLogarithmicGet(short nPlayer, ref bool bUse);
        public short SpectrumUseLogarithmicGet(short nPlayer, ref bool bUse)
        {
            return djSpectrumUseLogarithmicGet(nPlayer, ref bUse);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumUseLogarithmicSet(short nPlayer, bool bUse);
        public short SpectrumUseLogarithmicSet(short nPlayer, bool bUse)
        {
            return djSpectrumUseLogarithmicSet(nPlayer, bUse);
        }

        /// <summary>
        /// The four ints are passed in the order left, top, width, height; only a status comes
        /// back.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhMove(short nPlayer, int nLeft, int nTop, int nWidth, int nHeight);
        public override short SpectrumEnhMove(short nPlayer, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return djSpectrumEnhMove(nPlayer, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The native function is void, so the wrapper has no status to pass on and cannot report a
        /// failure inside the call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djConsoleWait(int nWaitTimeMs);
        public override void ConsoleWait(int nWaitTimeMs)
        {
            djConsoleWait(nWaitTimeMs);
        }

        /// <summary>
        /// The getter and setter share one flag through bool marshalling: 4 bytes going in, and any
        /// nonzero value read back as true.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFaderCheckItemsDurationOnStartGet(short nFaderID, ref bool bCheck);
        public short FaderCheckItemsDurationOnStartGet(short nFaderID, ref bool bCheck)
        {
            return djFaderCheckItemsDurationOnStartGet(nFaderID, ref bCheck);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djFaderCheckItemsDurationOnStartSet(short nFaderID, bool bCheck);
        public short FaderCheckItemsDurationOnStartSet(short nFaderID, bool bCheck)
        {
            return djFaderCheckItemsDurationOnStartSet(nFaderID, bCheck);
        }

        /// <summary>
        /// nPositionUnit is passed in, and the three float outputs come back in whatever unit that
        /// value selects natively. The wrapper performs no conversion.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListItemVolAutomGetMixPos(short nPlayer, short nIndex, short nPositionUnit, ref float fStartPos, ref float fMixPos, ref float fEndPos);
        public short PlayListItemVolAutomGetMixPos(short nPlayer, short nIndex, short nPositionUnit, ref float fStartPos, ref float fMixPos, ref float fEndPos)
        {
            return djPlayListItemVolAutomGetMixPos(nPlayer, nIndex, nPositionUnit, ref fStartPos, ref fMixPos, ref fEndPos);
        }

        /// <summary>
        /// nCount is a ref short, so the native side writes a 2-byte value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListItemVolAutomPointCountGet(short nPlayer, short nIndex, ref short nCount);
        public short PlayListItemVolAutomPointCountGet(short nPlayer, short nIndex, ref short nCount)
        {
            return djPlayListItemVolAutomPointCountGet(nPlayer, nIndex, ref nCount);
        }

        /// <summary>
        /// PlayListItemVolAutomPointParamsGet below takes the point as a string. Text read into
        /// pBuffer therefore has to be turned into a string before it can be passed there.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemVolAutomPointNameGet(short nPlayer, short nIndex, short nPointIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public short PlayListItemVolAutomPointNameGet(short nPlayer, short nIndex, short nPointIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djPlayListItemVolAutomPointNameGet(nPlayer, nIndex, nPointIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// strVolumePointName, nPositionUnit and nVolumeScaleType go in by value. Position, level,
        /// curve type and the four curve coordinates are written back through ref. The coordinates
        /// are shorts here but ints in SoundComposerEditorItemSoundFileVolumeFadingGet, so values
        /// moved between the two need a cast.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemVolAutomPointParamsGet(short nPlayer, short nIndex, string strVolumePointName, short nPositionUnit, ref float fPosition, short nVolumeScaleType, ref float fVolumeLevel, ref short nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);
        public short PlayListItemVolAutomPointParamsGet(short nPlayer, short nIndex, string strVolumePointName, short nPositionUnit, ref float fPosition, short nVolumeScaleType, ref float fVolumeLevel, ref short nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
        {
            return djPlayListItemVolAutomPointParamsGet(nPlayer, nIndex, strVolumePointName, nPositionUnit, ref fPosition, nVolumeScaleType, ref fVolumeLevel, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        /// <summary>
        /// The count comes back as a ref short, just as the volume-point count above does.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListItemCuePointCountGet(short nPlayer, short nIndex, ref short nCount);
        public short PlayListItemCuePointCountGet(short nPlayer, short nIndex, ref short nCount)
        {
            return djPlayListItemCuePointCountGet(nPlayer, nIndex, ref nCount);
        }

        /// <summary>
        /// nCuePointIndex, passed by value, selects the point. The name comes back through pBuffer
        /// with a length passed by address, and fPosition is expressed in the unit chosen by
        /// nPositionUnit.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemCuePointGet(short nPlayer, short nIndex, short nCuePointIndex, [In, Out] char[] pBuffer, ref int lenBuffer, short nPositionUnit, ref float fPosition);
        public short PlayListItemCuePointGet(short nPlayer, short nIndex, short nCuePointIndex, char[] pBuffer, ref int lenBuffer, short nPositionUnit, ref float fPosition)
        {
            return djPlayListItemCuePointGet(nPlayer, nIndex, nCuePointIndex, pBuffer, ref lenBuffer, nPositionUnit, ref fPosition);
        }

        /// <summary>
        /// bEnable crosses as a 4-byte BOOL, and the result is the only feedback.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVideoAutoLoadEnable(short nPlayer, bool bEnable);
        public short VideoAutoLoadEnable(short nPlayer, bool bEnable)
        {
            return djVideoAutoLoadEnable(nPlayer, bEnable);
        }

        /// <summary>
        /// No ref parameter is used, so the short result is the call's only output.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djIsDirectShowLoadedFile(short nPlayer);
        public short IsDirectShowLoadedFile(short nPlayer)
        {
            return djIsDirectShowLoadedFile(nPlayer);
        }

        /// <summary>
        /// The view mode is a short both ways, so a mode read back here can be passed straight to
        /// the setter.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerViewModeSet(short nPlayer, short nMode);
        public override short WaveformAnalyzerViewModeSet(short nPlayer, short nMode)
        {
            return djWaveformAnalyzerViewModeSet(nPlayer, nMode);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerViewModeGet(short nPlayer, ref short nMode);
        public override short WaveformAnalyzerViewModeGet(short nPlayer, ref short nMode)
        {
            return djWaveformAnalyzerViewModeGet(nPlayer, ref nMode);
        }

        /// <summary>
        /// szPathname crosses as UTF-16. nFormat and nFormatParameter are forwarded as a short and
        /// an int without any check here.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCreateWaveSnapshotViewOnSizedBitmap(short nPlayer, short nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nChannel, string szPathname, short nFormat, int nFormatParameter);
        public override short CreateWaveSnapshotViewOnSizedBitmap(short nPlayer, short nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nChannel, string szPathname, short nFormat, int nFormatParameter)
        {
            return djCreateWaveSnapshotViewOnSizedBitmap(nPlayer, nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nChannel, szPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// nStartPosInMs and nEndPosInMs are ints, so the range they can express tops out at
        /// 2,147,483,647. bShowMaskedGraphicItems crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djDrawWaveSnapshotViewOnHDC(short nPlayer, short nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nChannel, bool bShowMaskedGraphicItems, int nStartPosInMs, int nEndPosInMs);
        public override short DrawWaveSnapshotViewOnHDC(short nPlayer, short nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nChannel, bool bShowMaskedGraphicItems, int nStartPosInMs, int nEndPosInMs)
        {
            return djDrawWaveSnapshotViewOnHDC(nPlayer, nMode, hDC, nPosLeft, nPosTop, nWidth, nHeight, nChannel, bShowMaskedGraphicItems, nStartPosInMs, nEndPosInMs);
        }

        /// <summary>
        /// lenBuffer is passed by value here, unlike the ref-length getters. The caller's length
        /// variable is left unchanged, and pBuffer is the only output besides the status.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetSoundFileInfoString(string strPathname, short nInfo, [In, Out] char[] pBuffer, int lenBuffer);
        public override short GetSoundFileInfoString(string strPathname, short nInfo, char[] pBuffer, int lenBuffer)
        {
            return djGetSoundFileInfoString(strPathname, nInfo, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Same buffer rules as the file variant above, but the info is read from a player instead
        /// of a pathname.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetLoadedSoundInfoString(short nPlayer, short nInfo, [In, Out] char[] pBuffer, int lenBuffer);
        public override short GetLoadedSoundInfoString(short nPlayer, short nInfo, char[] pBuffer, int lenBuffer)
        {
            return djGetLoadedSoundInfoString(nPlayer, nInfo, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The Start, PushData and Stop wrappers keep nothing between calls. Any sequencing among
        /// them exists only inside the native library, keyed by nEditor.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djExternalSoundLoadingStart(short nEditor, short nEncodeModeSrc, bool bIsBigEndianSrc, int nFrequencySrc, int nChannelsSrc);
        public override short ExternalSoundLoadingStart(short nEditor, short nEncodeModeSrc, bool bIsBigEndianSrc, int nFrequencySrc, int nChannelsSrc)
        {
            return djExternalSoundLoadingStart(nEditor, nEncodeModeSrc, bIsBigEndianSrc, nFrequencySrc, nChannelsSrc);
        }

        /// <summary>
        /// A byte[] is blittable, so the marshaller pins it for the call instead of copying it.
        /// nBufferLength must not exceed pBuffer.Length; a 4096-byte array takes at most 4096.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djExternalSoundLoadingPushData(short nEditor, byte[] pBuffer, int nBufferLength);
        public override short ExternalSoundLoadingPushData(short nEditor, byte[] pBuffer, int nBufferLength)
        {
            return djExternalSoundLoadingPushData(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// This IntPtr overload binds the same export as the byte[] overload. The pointer is passed
        /// raw, so the caller must keep the memory valid, and at least nBufferLength bytes long,
        /// for the whole call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djExternalSoundLoadingPushData(short nEditor, IntPtr pBuffer, int nBufferLength);
        public override short ExternalSoundLoadingPushData(short nEditor, IntPtr pBuffer, int nBufferLength)
        {
            return djExternalSoundLoadingPushData(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// bSuccess crosses as a 4-byte BOOL. The wrapper does nothing further, so releasing
        /// anything started earlier is left to the native side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djExternalSoundLoadingStop(short nEditor, bool bSuccess);
        public override short ExternalSoundLoadingStop(short nEditor, bool bSuccess)
        {
            return djExternalSoundLoadingStop(nEditor, bSuccess);
        }

        /// <summary>
        /// szPathname crosses as UTF-16 and nChannel as a short, with no managed-side check.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileChannelFromDisk(short nEditor, string szPathname, short nChannel);
        public override short EditorLoadFileChannelFromDisk(short nEditor, string szPathname, short nChannel)
        {
            return djEditorLoadFileChannelFromDisk(nEditor, szPathname, nChannel);
        }

        /// <summary>
        /// The array is pinned, not copied, and lenBuffer is passed without being compared with
        /// pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileChannelFromMemory(short nEditor, byte[] pBuffer, int lenBuffer, short nChannel);
        public override short EditorLoadFileChannelFromMemory(short nEditor, byte[] pBuffer, int lenBuffer, short nChannel)
        {
            return djEditorLoadFileChannelFromMemory(nEditor, pBuffer, lenBuffer, nChannel);
        }

        /// <summary>
        /// C# overload resolution picks this version whenever the caller passes an IntPtr. The
        /// caller owns that memory for the duration of the call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileChannelFromMemory(short nEditor, IntPtr pBuffer, int lenBuffer, short nChannel);
        public override short EditorLoadFileChannelFromMemory(short nEditor, IntPtr pBuffer, int lenBuffer, short nChannel)
        {
            return djEditorLoadFileChannelFromMemory(nEditor, pBuffer, lenBuffer, nChannel);
        }

        /// <summary>
        /// The raw variant adds the sample description as separate arguments: nEncodeMode, a 4-byte
        /// BOOL for byte order, then frequency and channel count as ints.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileChannelRawFromDisk(short nEditor, string szPathname, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public override short EditorLoadFileChannelRawFromDisk(short nEditor, string szPathname, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileChannelRawFromDisk(nEditor, szPathname, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// Same raw description as the disk variant, with a pinned byte array and nBufferLength in
        /// place of a path.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileChannelRawFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public override short EditorLoadFileChannelRawFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileChannelRawFromMemory(nEditor, pBuffer, nBufferLength, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// Pointer version of the raw memory load; the caller must keep nBufferLength bytes valid
        /// at pBuffer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileChannelRawFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public override short EditorLoadFileChannelRawFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileChannelRawFromMemory(nEditor, pBuffer, nBufferLength, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// The int[] is blittable and pinned, and nChannelsToMap is a separate short count. With a
        /// 6-element map the count should be at most 6, because only the pointer crosses, not the
        /// array's length.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRemapChannels(short nEditor, int[] mapChans, short nChannelsToMap);
        public override short EditorRemapChannels(short nEditor, int[] mapChans, short nChannelsToMap)
        {
            return djEditorRemapChannels(nEditor, mapChans, nChannelsToMap);
        }

        /// <summary>
        /// The map is passed as a raw pointer; the caller supplies nChannelsToMap ints of readable
        /// memory.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRemapChannels(short nEditor, IntPtr mapChans, short nChannelsToMap);
        public override short EditorRemapChannels(short nEditor, IntPtr mapChans, short nChannelsToMap)
        {
            return djEditorRemapChannels(nEditor, mapChans, nChannelsToMap);
        }

        /// <summary>
        /// The range is given as two int positions and the boost as a float; the wrapper does not
        /// check that the start comes before the end.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectBassBoostApply(short nEditor, int nStartPositionInMs, int nEndPositionInMs, int nFrequencyInHz, float fBoostIndB);
        public override short EditorEffectBassBoostApply(short nEditor, int nStartPositionInMs, int nEndPositionInMs, int nFrequencyInHz, float fBoostIndB)
        {
            return djEditorEffectBassBoostApply(nEditor, nStartPositionInMs, nEndPositionInMs, nFrequencyInHz, fBoostIndB);
        }

        /// <summary>
        /// EffectDesc is an opaque pointer. The wrapper neither allocates nor frees it, so the
        /// caller owns that memory and must keep it valid across the call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorFxEffectApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, short nEffect, IntPtr EffectDesc);
        public override short EditorFxEffectApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, short nEffect, IntPtr EffectDesc)
        {
            return djEditorFxEffectApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, nEffect, EffectDesc);
        }

        /// <summary>
        /// FilterApplyRecorder takes the filter name and type as shorts, but
        /// FilterGetParametersRecorder returns them as ref ints. Read-back values need a cast, for
        /// example (short)nFilterName, before they can be passed here again.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterApplyRecorder(short nRecorder, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);
        public short FilterApplyRecorder(short nRecorder, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djFilterApplyRecorder(nRecorder, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        /// <summary>
        /// Takes only the recorder number; the short result is the only feedback.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterResetRecorder(short nRecorder);
        public short FilterResetRecorder(short nRecorder)
        {
            return djFilterResetRecorder(nRecorder);
        }

        /// <summary>
        /// Takes no filter name or type, only the four floats, in the same order that
        /// FilterApplyRecorder uses after its two shorts.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterSetParametersRecorder(short nRecorder, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);
        public short FilterSetParametersRecorder(short nRecorder, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djFilterSetParametersRecorder(nRecorder, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        /// <summary>
        /// All six outputs are written through ref: two ints and four floats.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterGetParametersRecorder(short nRecorder, ref int nFilterName, ref int nFilterType, ref float fFrequency1, ref float fFrequency2, ref float fGain, ref float fTransitionTime);
        public short FilterGetParametersRecorder(short nRecorder, ref int nFilterName, ref int nFilterType, ref float fFrequency1, ref float fFrequency2, ref float fGain, ref float fTransitionTime)
        {
            return djFilterGetParametersRecorder(nRecorder, ref nFilterName, ref nFilterType, ref fFrequency1, ref fFrequency2, ref fGain, ref fTransitionTime);
        }

        /// <summary>
        /// After the two int positions, the remaining six arguments follow FilterApplyRecorder's
        /// order, so one set of filter values can feed both calls.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundRequestApplyFilter(short nRecorder, int nStartPosition, int nEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);
        public short RecordedSoundRequestApplyFilter(short nRecorder, int nStartPosition, int nEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djRecordedSoundRequestApplyFilter(nRecorder, nStartPosition, nEndPosition, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        /// <summary>
        /// Every zip wrapper is keyed by nElement. szPathname and szPassword cross as UTF-16, and a
        /// null password arrives as a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipOpenFileW(short nElement, string szPathname, string szPassword);
        public override short ZipOpenFileW(short nElement, string szPathname, string szPassword)
        {
            return djZipOpenFileW(nElement, szPathname, szPassword);
        }

        /// <summary>
        /// nEncryptionType is a short, and bReplaceExisting crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipCreateFileW(short nElement, string szPathname, short nEncryptionType, string strPassword, bool bReplaceExisting);
        public override short ZipCreateFileW(short nElement, string szPathname, short nEncryptionType, string strPassword, bool bReplaceExisting)
        {
            return djZipCreateFileW(nElement, szPathname, nEncryptionType, strPassword, bReplaceExisting);
        }

        /// <summary>
        /// Save and Close are separate exports that take only nElement. No wrapper calls one from
        /// the other, so the caller decides their order.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djZipSaveFile(short nElement);
        public override short ZipSaveFile(short nElement)
        {
            return djZipSaveFile(nElement);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djZipCloseFile(short nElement);
        public override short ZipCloseFile(short nElement)
        {
            return djZipCloseFile(nElement);
        }

        /// <summary>
        /// The entry count is written into a ref int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djZipEntriesNumGet(short nElement, ref int nEntries);
        public override short ZipEntriesNumGet(short nElement, ref int nEntries)
        {
            return djZipEntriesNumGet(nElement, ref nEntries);
        }

        /// <summary>
        /// bIsDirectory comes back as a 4-byte BOOL alongside the name. nBuffLength is passed by
        /// address, so the native side can leave a new length in it.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryGetName(short nElement, int nFileIndex, ref bool bIsDirectory, [In, Out] char[] pBuffer, ref int nBuffLength);
        public override short ZipEntryGetName(short nElement, int nFileIndex, ref bool bIsDirectory, char[] pBuffer, ref int nBuffLength)
        {
            return djZipEntryGetName(nElement, nFileIndex, ref bIsDirectory, pBuffer, ref nBuffLength);
        }

        /// <summary>
        /// nLength is an int, so the reported size cannot exceed int.MaxValue. The memory extract
        /// calls below also take their buffer length as an int.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryGetUncompressedSizeW(short nElement, string szEntryName, ref int nLength);
        public override short ZipEntryGetUncompressedSizeW(short nElement, string szEntryName, ref int nLength)
        {
            return djZipEntryGetUncompressedSizeW(nElement, szEntryName, ref nLength);
        }

        /// <summary>
        /// bAddRelativePathToDest crosses as a 4-byte BOOL; the strings are sent as separate UTF-16
        /// copies.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryExtractW(short nElement, string szEntryName, string szPassword, string szDestinationPath, bool bAddRelativePathToDest);
        public override short ZipEntryExtractW(short nElement, string szEntryName, string szPassword, string szDestinationPath, bool bAddRelativePathToDest)
        {
            return djZipEntryExtractW(nElement, szEntryName, szPassword, szDestinationPath, bAddRelativePathToDest);
        }

        /// <summary>
        /// pBuffer is pinned, so bytes the native side writes land directly in the caller's array.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryExtractToMemoryW(short nElement, string szEntryName, string szPassword, byte[] pBuffer, int nBufferLength);
        public override short ZipEntryExtractToMemoryW(short nElement, string szEntryName, string szPassword, byte[] pBuffer, int nBufferLength)
        {
            return djZipEntryExtractToMemoryW(nElement, szEntryName, szPassword, pBuffer, nBufferLength);
        }

        /// <summary>
        /// The pointer version binds the same export; the caller provides nBufferLength writable
        /// bytes.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryExtractToMemoryW(short nElement, string szEntryName, string szPassword, IntPtr pBuffer, int nBufferLength);
        public override short ZipEntryExtractToMemoryW(short nElement, string szEntryName, string szPassword, IntPtr pBuffer, int nBufferLength)
        {
            return djZipEntryExtractToMemoryW(nElement, szEntryName, szPassword, pBuffer, nBufferLength);
        }

        /// <summary>
        /// Two 4-byte BOOLs are read back, and each nonzero value becomes true.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djZipIsProtected(short nElement, ref bool bHasPassword, ref bool bHasEncryption);
        public override short ZipIsProtected(short nElement, ref bool bHasPassword, ref bool bHasEncryption)
        {
            return djZipIsProtected(nElement, ref bHasPassword, ref bHasEncryption);
        }

        /// <summary>
        /// bRecurse and bAddExtraPath each cross as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryAddW(short nElement, string szSourcePath, bool bRecurse, bool bAddExtraPath);
        public override short ZipEntryAddW(short nElement, string szSourcePath, bool bRecurse, bool bAddExtraPath)
        {
            return djZipEntryAddW(nElement, szSourcePath, bRecurse, bAddExtraPath);
        }

        /// <summary>
        /// The entry name crosses as UTF-16 while the pinned byte array supplies the data;
        /// nBufferLength is not checked against pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryAddFromMemory(short nElement, string szEntryName, byte[] pBuffer, int nBufferLength);
        public override short ZipEntryAddFromMemory(short nElement, string szEntryName, byte[] pBuffer, int nBufferLength)
        {
            return djZipEntryAddFromMemory(nElement, szEntryName, pBuffer, nBufferLength);
        }

        /// <summary>
        /// The IntPtr overload binds the same export; the caller owns the memory.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryAddFromMemory(short nElement, string szEntryName, IntPtr pBuffer, int nBufferLength);
        public override short ZipEntryAddFromMemory(short nElement, string szEntryName, IntPtr pBuffer, int nBufferLength)
        {
            return djZipEntryAddFromMemory(nElement, szEntryName, pBuffer, nBufferLength);
        }

        /// <summary>
        /// Only the entry name and the element number are passed.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djZipEntryRemoveW(short nElement, string szEntryName);
        public override short ZipEntryRemoveW(short nElement, string szEntryName)
        {
            return djZipEntryRemoveW(nElement, szEntryName);
        }

        /// <summary>
        /// Unlike the zip wrappers above, this one is keyed by nRecorder rather than nElement, and
        /// it is not an override.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecordedSoundAddToZip(short nRecorder, string strEntryName, bool bAddExtraPath);
        public short RecordedSoundAddToZip(short nRecorder, string strEntryName, bool bAddExtraPath)
        {
            return djRecordedSoundAddToZip(nRecorder, strEntryName, bAddExtraPath);
        }

        /// <summary>
        /// Five strings are each copied to their own UTF-16 buffer for the call. The three ints
        /// repeat the frequency, channels and bits order of RecorderStartParamFromWasapiMixer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromZipW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szZipFile, string szPassword, string szEntryName);
        public short RecorderStartParamFromZipW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szZipFile, string szPassword, string szEntryName)
        {
            return djRecorderStartParamFromZipW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, szZipFile, szPassword, szEntryName);
        }

        /// <summary>
        /// The three loaders have identical parameter lists bound to different exports. They pass
        /// the same six arguments in the same order, so choosing one is only a choice of export.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFromZipW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory);
        public short LoadSoundFromZipW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory)
        {
            return djLoadSoundFromZipW(nPlayer, strZipPathname, szPassword, szEntryName, bForMixing, bFailOnLowMemory);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFastFromZipW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory);
        public short LoadSoundFastFromZipW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory)
        {
            return djLoadSoundFastFromZipW(nPlayer, strZipPathname, szPassword, szEntryName, bForMixing, bFailOnLowMemory);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFromZipSyncW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory);
        public short LoadSoundFromZipSyncW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory)
        {
            return djLoadSoundFromZipSyncW(nPlayer, strZipPathname, szPassword, szEntryName, bForMixing, bFailOnLowMemory);
        }

        /// <summary>
        /// The editor variant drops bForMixing; the other arguments match the player loaders.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory);
        public override short EditorLoadFileFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            return djEditorLoadFileFromZipW(nEditor, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);
        }

        /// <summary>
        /// Adds nChannel as a short between the entry name and the low-memory flag.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileChannelFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, short nChannel, bool bFailOnLowMemory);
        public override short EditorLoadFileChannelFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, short nChannel, bool bFailOnLowMemory)
        {
            return djEditorLoadFileChannelFromZipW(nEditor, strZipPathname, szPassword, szEntryName, nChannel, bFailOnLowMemory);
        }

        /// <summary>
        /// Start takes a capture device and a render device, but Stop takes only the capture
        /// device, so the capture number is what identifies the session when stopping.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWasapiListenCaptureDeviceStart(short nCaptureDevice, short nRenderDevice);
        public short WasapiListenCaptureDeviceStart(short nCaptureDevice, short nRenderDevice)
        {
            return djWasapiListenCaptureDeviceStart(nCaptureDevice, nRenderDevice);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWasapiListenCaptureDeviceStop(short nCaptureDevice);
        public short WasapiListenCaptureDeviceStop(short nCaptureDevice)
        {
            return djWasapiListenCaptureDeviceStop(nCaptureDevice);
        }

        /// <summary>
        /// A ref IntPtr is pointer-sized, 8 bytes in a 64-bit process, so the id round-trips
        /// without truncation. The native function is void, so no status comes back.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djRequestUniqueIdInPlaceOfHwndCtrl(short nPlayer, ref IntPtr nUniqueId);
        public void RequestUniqueIdInPlaceOfHwndCtrl(short nPlayer, ref IntPtr nUniqueId)
        {
            djRequestUniqueIdInPlaceOfHwndCtrl(nPlayer, ref nUniqueId);
        }

        /// <summary>
        /// Each of the enabled and applied queries from here on writes a 4-byte BOOL through a ref
        /// bool. The short result is separate from that flag, so a caller checks both.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMPXIsEnabled(short nPlayer, ref bool bEnabled);
        public short MPXIsEnabled(short nPlayer, ref bool bEnabled)
        {
            return djMPXIsEnabled(nPlayer, ref bEnabled);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundDirectionIsEnabled(short nPlayer, ref bool bEnabled);
        public short SoundDirectionIsEnabled(short nPlayer, ref bool bEnabled)
        {
            return djSoundDirectionIsEnabled(nPlayer, ref bEnabled);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPreAmplifierIsEnabled(short nPlayer, ref bool bEnabled);
        public short PreAmplifierIsEnabled(short nPlayer, ref bool bEnabled)
        {
            return djPreAmplifierIsEnabled(nPlayer, ref bEnabled);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerEqualizerIsEnabled(short nPlayer, ref bool bEnable);
        public short PlayerEqualizerIsEnabled(short nPlayer, ref bool bEnable)
        {
            return djPlayerEqualizerIsEnabled(nPlayer, ref bEnable);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djIsNormalizationEnabledOnPlayer(short nPlayer, ref bool bEnabled);
        public short IsNormalizationEnabledOnPlayer(short nPlayer, ref bool bEnabled)
        {
            return djIsNormalizationEnabledOnPlayer(nPlayer, ref bEnabled);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djDcOffsetRemovalIsEnabledOnPlayer(short nPlayer, ref bool bEnabled);
        public short DcOffsetRemovalIsEnabledOnPlayer(short nPlayer, ref bool bEnabled)
        {
            return djDcOffsetRemovalIsEnabledOnPlayer(nPlayer, ref bEnabled);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterIsApplied(short nPlayer, ref bool bApplied);
        public short FilterIsApplied(short nPlayer, ref bool bApplied)
        {
            return djFilterIsApplied(nPlayer, ref bApplied);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterVocalRemoverIsApplied(short nPlayer, ref bool bIsApplied);
        public short FilterVocalRemoverIsApplied(short nPlayer, ref bool bIsApplied)
        {
            return djFilterVocalRemoverIsApplied(nPlayer, ref bIsApplied);
        }

        /// <summary>
        /// The map is pinned, and nChannelsToMap must not exceed mapChans.Length, as with
        /// EditorRemapChannels. This version targets a player instead of an editor.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djChannelsRemapApply(short nPlayer, int[] mapChans, short nChannelsToMap);
        public short ChannelsRemapApply(short nPlayer, int[] mapChans, short nChannelsToMap)
        {
            return djChannelsRemapApply(nPlayer, mapChans, nChannelsToMap);
        }

        /// <summary>
        /// Pointer version of the player remap; the caller keeps the memory valid during the call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djChannelsRemapApply(short nPlayer, IntPtr mapChans, short nChannelsToMap);
        public short ChannelsRemapApply(short nPlayer, IntPtr mapChans, short nChannelsToMap)
        {
            return djChannelsRemapApply(nPlayer, mapChans, nChannelsToMap);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djChannelsRemapIsApplied(short nPlayer, ref bool bApplied);
        public short ChannelsRemapIsApplied(short nPlayer, ref bool bApplied)
        {
            return djChannelsRemapIsApplied(nPlayer, ref bApplied);
        }

        /// <summary>
        /// Takes only the player number; no map is passed.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djChannelsRemapReset(short nPlayer);
        public short ChannelsRemapReset(short nPlayer)
        {
            return djChannelsRemapReset(nPlayer);
        }

        /// <summary>
        /// nPriority is a short passed through unchanged next to the frequency and boost.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djBassBoostApply(short nPlayer, int nFrequencyInHz, float fBoostIndB, short nPriority);
        public short BassBoostApply(short nPlayer, int nFrequencyInHz, float fBoostIndB, short nPriority)
        {
            return djBassBoostApply(nPlayer, nFrequencyInHz, fBoostIndB, nPriority);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djBassBoostIsApplied(short nPlayer, ref bool bApplied);
        public short BassBoostIsApplied(short nPlayer, ref bool bApplied)
        {
            return djBassBoostIsApplied(nPlayer, ref bApplied);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djBassBoostReset(short nPlayer);
        public short BassBoostReset(short nPlayer)
        {
            return djBassBoostReset(nPlayer);
        }

        /// <summary>
        /// As with EditorFxEffectApply, EffectDesc stays the caller's memory. This variant has no
        /// positions and takes a priority instead.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFxEffectApply(short nPlayer, short nAffectedChannel, short nEffect, IntPtr EffectDesc, short nPriority);
        public short FxEffectApply(short nPlayer, short nAffectedChannel, short nEffect, IntPtr EffectDesc, short nPriority)
        {
            return djFxEffectApply(nPlayer, nAffectedChannel, nEffect, EffectDesc, nPriority);
        }

        /// <summary>
        /// Query and reset are keyed by the same nEffect value that FxEffectApply takes.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFxEffectIsApplied(short nPlayer, short nEffect, ref bool bApplied);
        public short FxEffectIsApplied(short nPlayer, short nEffect, ref bool bApplied)
        {
            return djFxEffectIsApplied(nPlayer, nEffect, ref bApplied);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djFxEffectReset(short nPlayer, short nEffect);
        public short FxEffectReset(short nPlayer, short nEffect)
        {
            return djFxEffectReset(nPlayer, nEffect);
        }

        /// <summary>
        /// A ref double gives an 8-byte slot, and bKeepCountOfRate crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVideoGetDurationEx(short nPlayer, bool bKeepCountOfRate, ref double nDuration);
        public short VideoGetDurationEx(short nPlayer, bool bKeepCountOfRate, ref double nDuration)
        {
            return djVideoGetDurationEx(nPlayer, bKeepCountOfRate, ref nDuration);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djVideoGetPositionEx(short nPlayer, bool bKeepCountOfRate, ref double nPosition);
        public short VideoGetPositionEx(short nPlayer, bool bKeepCountOfRate, ref double nPosition)
        {
            return djVideoGetPositionEx(nPlayer, bKeepCountOfRate, ref nPosition);
        }

        /// <summary>
        /// Takes and returns nothing, so its only effects are inside the native library.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djContainerIsWinService();
        public void ContainerIsWinService()
        {
            djContainerIsWinService();
        }

        /// <summary>
        /// The ASIO wrappers return int rather than short. The listen start takes its first input
        /// channel, first output channel and total channel count as shorts.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djAsioDeviceListenInputStart(short nDevice, short nFirstInputChannel, short nFirstOutputChannel, short nTotalChannels);
        public int AsioDeviceListenInputStart(short nDevice, short nFirstInputChannel, short nFirstOutputChannel, short nTotalChannels)
        {
            return djAsioDeviceListenInputStart(nDevice, nFirstInputChannel, nFirstOutputChannel, nTotalChannels);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djAsioDeviceListenInputPause(short nDevice);
        public int AsioDeviceListenInputPause(short nDevice)
        {
            return djAsioDeviceListenInputPause(nDevice);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djAsioDeviceListenInputResume(short nDevice);
        public int AsioDeviceListenInputResume(short nDevice)
        {
            return djAsioDeviceListenInputResume(nDevice);
        }

        /// <summary>
        /// nPlayer comes back as a ref short, so it can be passed straight to the short nPlayer
        /// parameters elsewhere in this class without a cast.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djAsioDeviceListenInputPlayerGet(short nDevice, ref short nPlayer);
        public int AsioDeviceListenInputPlayerGet(short nDevice, ref short nPlayer)
        {
            return djAsioDeviceListenInputPlayerGet(nDevice, ref nPlayer);
        }

        /// <summary>
        /// These 64-suffixed exports return a long, so a value above int.MaxValue, for example
        /// 3,000,000,000, arrives intact instead of wrapping to a negative number.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern long djRecordedSoundGetDuration64(short nRecorder);
        public long RecordedSoundGetDuration64(short nRecorder)
        {
            return djRecordedSoundGetDuration64(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern long djRecordedSoundGetDurationRealTime64(short nRecorder);
        public long RecordedSoundGetDurationRealTime64(short nRecorder)
        {
            return djRecordedSoundGetDurationRealTime64(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern long djRecordedSoundGetPositionRealTime64(short nRecorder);
        public long RecordedSoundGetPositionRealTime64(short nRecorder)
        {
            return djRecordedSoundGetPositionRealTime64(nRecorder);
        }

        /// <summary>
        /// Same long return as the other 64-bit recorder queries, taking only the recorder number.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern long djRecordedSoundSwitchGetDurationRealTime64(short nRecorder);
        public long RecordedSoundSwitchGetDurationRealTime64(short nRecorder)
        {
            return djRecordedSoundSwitchGetDurationRealTime64(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern long djRecordedSoundGetSizeRealTime64(short nRecorder);
        public long RecordedSoundGetSizeRealTime64(short nRecorder)
        {
            return djRecordedSoundGetSizeRealTime64(nRecorder);
        }

        /// <summary>
        /// Takes no player or editor argument, so the call is identified by the data alone. The
        /// byte array is pinned for the call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djMidiSoundFontInitFromMemory(byte[] pBuffer, int nBufferLength);
        public int MidiSoundFontInitFromMemory(byte[] pBuffer, int nBufferLength)
        {
            return djMidiSoundFontInitFromMemory(pBuffer, nBufferLength);
        }

        /// <summary>
        /// The IntPtr overload binds the same export; the caller supplies nBufferLength readable
        /// bytes.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djMidiSoundFontInitFromMemory(IntPtr pBuffer, int nBufferLength);
        public int MidiSoundFontInitFromMemory(IntPtr pBuffer, int nBufferLength)
        {
            return djMidiSoundFontInitFromMemory(pBuffer, nBufferLength);
        }

        /// <summary>
        /// Unlike the memory variants, this one takes a player number and returns int. The strings
        /// cross as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djMidiSoundFontInitFromZip(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory);
        public int MidiSoundFontInitFromZip(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            return djMidiSoundFontInitFromZip(nPlayer, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);
        }

        /// <summary>
        /// szURL crosses as a UTF-16 copy, and nFormat as a short.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadInternetStreamWithFormat(short nPlayer, string szURL, short nFormat);
        public short LoadInternetStreamWithFormat(short nPlayer, string szURL, short nFormat)
        {
            return djLoadInternetStreamWithFormat(nPlayer, szURL, nFormat);
        }

        /// <summary>
        /// nOffsetInSizePerc is an int passed through with no range check here.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFromUrl(short nPlayer, string szURL, short nFormat, int nOffsetInSizePerc);
        public short LoadSoundFromUrl(short nPlayer, string szURL, short nFormat, int nOffsetInSizePerc)
        {
            return djLoadSoundFromUrl(nPlayer, szURL, nFormat, nOffsetInSizePerc);
        }

        /// <summary>
        /// The native function is void and takes no argument, so nothing is reported back.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djStopRealTimeClock();
        public void StopRealTimeClock()
        {
            djStopRealTimeClock();
        }

        /// <summary>
        /// The private-frame wrappers are keyed by nIndex alone, with no player or editor number.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PrivateFrameSizeGet(short nIndex, ref int nSize);
        public override short ID3V2PrivateFrameSizeGet(short nIndex, ref int nSize)
        {
            return djID3V2PrivateFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// lenBuffer is passed by address beside the [In, Out] character buffer, so both the text
        /// and the length can change.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PrivateFrameUrlGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2PrivateFrameUrlGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2PrivateFrameUrlGet(nIndex, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PrivateFrameDataGet(short nIndex, string strPathname);
        public override short ID3V2PrivateFrameDataGet(short nIndex, string strPathname)
        {
            return djID3V2PrivateFrameDataGet(nIndex, strPathname);
        }

        /// <summary>
        /// The array is pinned, and lenBuffer is not compared with pBuffer.Length by the
        /// marshaller.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer);
        public override short ID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djID3V2PrivateFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Pointer version of the memory read; the caller owns lenBuffer writable bytes at pBuffer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PrivateFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer);
        public override short ID3V2PrivateFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djID3V2PrivateFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Both strings cross as UTF-16 copies.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PrivateFrameAddFromFile(string szPathname, string strUrl);
        public override short ID3V2PrivateFrameAddFromFile(string szPathname, string strUrl)
        {
            return djID3V2PrivateFrameAddFromFile(szPathname, strUrl);
        }

        /// <summary>
        /// The data comes from a pinned byte array of lenBuffer bytes, and strUrl crosses as
        /// UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PrivateFrameAddFromMemoryFile(byte[] pBuffer, int lenBuffer, string strUrl);
        public override short ID3V2PrivateFrameAddFromMemoryFile(byte[] pBuffer, int lenBuffer, string strUrl)
        {
            return djID3V2PrivateFrameAddFromMemoryFile(pBuffer, lenBuffer, strUrl);
        }
    }
}
