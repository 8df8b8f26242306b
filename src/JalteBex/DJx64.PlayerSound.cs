/*
 * Binds the djWrapper members of DJx64 to exports of the native NorbeLor64.dll. Each public
 * override passes its arguments unchanged to an internal static extern of the same name with a dj
 * prefix, and returns the native result as it is. This part of the class keeps no state of its
 * own. The players, recorders, editors, composer items and search results named by indices and ids
 * live on the native side, so the caller carries sizes, counts and ids from one call to the next.
 * Marshalling comes only from the extern signatures: Unicode strings and char buffers, pinned
 * arrays, ref outputs, and IntPtr blocks the caller manages.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        /// <summary>
        /// The runtime finds the export by the extern's own name, so renaming
        /// djID3V2PrivateFrameAddFromMemoryFile breaks the binding at its first call with
        /// EntryPointNotFoundException. CharSet.Unicode sends strUrl as a null-terminated UTF-16
        /// copy made just for the call.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PrivateFrameAddFromMemoryFile(IntPtr pBuffer, int lenBuffer, string strUrl);
        /// <summary>
        /// pBuffer is raw memory the caller owns and must keep valid for the whole call. lenBuffer
        /// is passed beside it, and nothing here checks that the two agree.
        /// </summary>
        public override short ID3V2PrivateFrameAddFromMemoryFile(IntPtr pBuffer, int lenBuffer, string strUrl)
        {
            return djID3V2PrivateFrameAddFromMemoryFile(pBuffer, lenBuffer, strUrl);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PrivateFrameRemove(short nIndex);
        /// <summary>
        /// nIndex is a 16-bit short, so only values from -32768 to 32767 can be passed, and no
        /// range check runs before the native call.
        /// </summary>
        public override short ID3V2PrivateFrameRemove(short nIndex)
        {
            return djID3V2PrivateFrameRemove(nIndex);
        }

        /// <summary>
        /// bEnable has no MarshalAs, so it crosses as a 4-byte Win32 BOOL, with true sent as 1;
        /// this is the platform-invoke default for bool.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformScrollerPlaybackOnScrollEnable(IntPtr hWndScroller, bool bEnable, short nScrollSensitivity);
        /// <summary>
        /// hWndScroller is passed as the raw handle value. This method does not check that the
        /// handle still names a window.
        /// </summary>
        public override short WaveformScrollerPlaybackOnScrollEnable(IntPtr hWndScroller, bool bEnable, short nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollEnable(hWndScroller, bEnable, nScrollSensitivity);
        }

        /// <summary>
        /// Both outputs are ref, so the runtime passes their addresses and the caller's starting
        /// values go in first. C# requires both to be assigned before the call, and each keeps its
        /// starting value unless the native side writes to it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndScroller, ref bool bEnable, ref short nScrollSensitivity);
        public override short WaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndScroller, ref bool bEnable, ref short nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollInfoGet(hWndScroller, ref bEnable, ref nScrollSensitivity);
        }

        /// <summary>
        /// The descriptor is forwarded in the form the extern declares. How its fields reach native
        /// code depends on how EDITOR_ENCODING_AACP_DESC is laid out, not on anything in this
        /// method.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetEditorEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding);
        public override short SetEditorEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
        {
            return djSetEditorEncodingParametersAacPlus(nEditor, descEncoding);
        }

        /// <summary>
        /// Same shape as the editor variant, but keyed by a recorder index and taking a
        /// RECORDING_AACP_DESC instead.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecordingParametersAacPlus(short nRecorder, RECORDING_AACP_DESC descRecording);
        public override short SetRecordingParametersAacPlus(short nRecorder, RECORDING_AACP_DESC descRecording)
        {
            return djSetRecordingParametersAacPlus(nRecorder, descRecording);
        }

        /// <summary>
        /// The rate, tempo and direction pairs for a recorder read through ref and write by value.
        /// A reader's variable only needs to be assigned before the call, as C# requires for ref.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundPlaybackRateGet(short nRecorder, ref float fRatePerc);
        public override short RecordedSoundPlaybackRateGet(short nRecorder, ref float fRatePerc)
        {
            return djRecordedSoundPlaybackRateGet(nRecorder, ref fRatePerc);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundPlaybackRateSet(short nRecorder, float fRatePerc);
        /// <summary>
        /// fRatePerc crosses as a 32-bit float with no clamping or conversion, so this method
        /// enforces no range on it.
        /// </summary>
        public override short RecordedSoundPlaybackRateSet(short nRecorder, float fRatePerc)
        {
            return djRecordedSoundPlaybackRateSet(nRecorder, fRatePerc);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundPlaybackTempoGet(short nRecorder, ref float fTempoPerc);
        public override short RecordedSoundPlaybackTempoGet(short nRecorder, ref float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoGet(nRecorder, ref fTempoPerc);
        }

        /// <summary>
        /// Like the rate setter, the tempo goes out as a plain float. Rate and tempo travel through
        /// separate entry points and are never combined here.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundPlaybackTempoSet(short nRecorder, float fTempoPerc);
        public override short RecordedSoundPlaybackTempoSet(short nRecorder, float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoSet(nRecorder, fTempoPerc);
        }

        /// <summary>
        /// Only a getter is bound for the ratio. The value arrives through fRatio as a 32-bit
        /// float, and the short result is a separate return value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundPlaybackRateRatioGet(short nRecorder, ref float fRatio);
        public override short RecordedSoundPlaybackRateRatioGet(short nRecorder, ref float fRatio)
        {
            return djRecordedSoundPlaybackRateRatioGet(nRecorder, ref fRatio);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundDirectionEnable(short nRecorder, bool bEnable);
        public override short RecordedSoundDirectionEnable(short nRecorder, bool bEnable)
        {
            return djRecordedSoundDirectionEnable(nRecorder, bEnable);
        }

        /// <summary>
        /// ref bool is passed as a pointer to a 4-byte BOOL, and any nonzero value written there
        /// reads back as true.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundDirectionIsEnabled(short nRecorder, ref bool bEnabled);
        public override short RecordedSoundDirectionIsEnabled(short nRecorder, ref bool bEnabled)
        {
            return djRecordedSoundDirectionIsEnabled(nRecorder, ref bEnabled);
        }

        /// <summary>
        /// The getter writes an int while the setter below takes a short. A direction read here
        /// must fit in -32768 to 32767 before it can go back through RecordedSoundDirectionSet,
        /// because a plain cast wraps silently: 40000 becomes -25536.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundDirectionGet(short nRecorder, ref int nDirection);
        public override short RecordedSoundDirectionGet(short nRecorder, ref int nDirection)
        {
            return djRecordedSoundDirectionGet(nRecorder, ref nDirection);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundDirectionSet(short nRecorder, short nDirection);
        public override short RecordedSoundDirectionSet(short nRecorder, short nDirection)
        {
            return djRecordedSoundDirectionSet(nRecorder, nDirection);
        }

        /// <summary>
        /// Both separators go out as UTF-16 copies, and a null string reaches the native side as a
        /// null pointer. bShowHours and bRemoveZeroes each cross as 4-byte BOOLs.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerFormattedTimeSettings(short nPlayer, bool bShowHours, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes);
        /// <summary>
        /// nNumberOfMsDigits is a short passed without a bounds check, so any value in the short
        /// range reaches the native function.
        /// </summary>
        public override short WaveformAnalyzerFormattedTimeSettings(short nPlayer, bool bShowHours, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes)
        {
            return djWaveformAnalyzerFormattedTimeSettings(nPlayer, bShowHours, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerAutoZoomEnable(short nPlayer, bool bAutoVertZoom);
        /// <summary>
        /// bAutoVertZoom is the only setting, passed as a 4-byte BOOL for the given player index.
        /// </summary>
        public override short WaveformAnalyzerAutoZoomEnable(short nPlayer, bool bAutoVertZoom)
        {
            return djWaveformAnalyzerAutoZoomEnable(nPlayer, bAutoVertZoom);
        }

        /// <summary>
        /// pPeakLevels is raw memory passed by address. This method computes no size for it from
        /// nLengthInMs, bRms or bStereo, so sizing it falls to the caller. nLengthInMs is an int,
        /// which caps it at 2,147,483,647 ms, about 24.8 days.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamPeakLevelsGet(short nPlayer, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType);
        public override short StreamPeakLevelsGet(short nPlayer, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType)
        {
            return djStreamPeakLevelsGet(nPlayer, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderWasapiMixerStreamPeakLevelsGet(short nRecorder, int nIndex, ref int nDeviceIndex, ref int nDeviceType, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType);
        /// <summary>
        /// Inputs and outputs are mixed: nIndex is passed by value, while nDeviceIndex and
        /// nDeviceType are ref and can be written back along with whatever lands at pPeakLevels.
        /// </summary>
        public override short RecorderWasapiMixerStreamPeakLevelsGet(short nRecorder, int nIndex, ref int nDeviceIndex, ref int nDeviceType, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType)
        {
            return djRecorderWasapiMixerStreamPeakLevelsGet(nRecorder, nIndex, ref nDeviceIndex, ref nDeviceType, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorTracksDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength);
        /// <summary>
        /// nSilenceThreshold is a short and nSilenceMinLength an int. SoundActivationSystemGet uses
        /// the same pair of types and returns both by ref.
        /// </summary>
        public override short EditorTracksDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength)
        {
            return djEditorTracksDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djEditorTracksDetectionCancel(short nEditor);
        /// <summary>
        /// The return type is void, so the caller gets no status from a cancel request through this
        /// method.
        /// </summary>
        public override void EditorTracksDetectionCancel(short nEditor)
        {
            djEditorTracksDetectionCancel(nEditor);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorTracksDetectionRangeNumGet(short nEditor, ref int nRanges);
        /// <summary>
        /// The count comes back by ref. The caller carries it to EditorTracksDetectionRangeGet,
        /// since this wrapper never links the two calls.
        /// </summary>
        public override short EditorTracksDetectionRangeNumGet(short nEditor, ref int nRanges)
        {
            return djEditorTracksDetectionRangeNumGet(nEditor, ref nRanges);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorTracksDetectionRangeGet(short nEditor, int nRangeIndex, ref int pStartInMs, ref int pEndInMs, ref int pDurationInMs);
        /// <summary>
        /// Each range comes back as three ref ints for start, end and duration in milliseconds. All
        /// three are passed by address, so the caller's own variables are written in place.
        /// </summary>
        public override short EditorTracksDetectionRangeGet(short nEditor, int nRangeIndex, ref int pStartInMs, ref int pEndInMs, ref int pDurationInMs)
        {
            return djEditorTracksDetectionRangeGet(nEditor, nRangeIndex, ref pStartInMs, ref pEndInMs, ref pDurationInMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorTracksDetectionRangesAttachToNext(short nEditor, int nRangeIndex);
        /// <summary>
        /// Only the editor and an int range index are passed. Any change to how ranges are numbered
        /// happens on the native side, and the caller would need to read the count again to see it.
        /// </summary>
        public override short EditorTracksDetectionRangesAttachToNext(short nEditor, int nRangeIndex)
        {
            return djEditorTracksDetectionRangesAttachToNext(nEditor, nRangeIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetSoundWaveformPeakLevelsForRangeSize(short nPlayer, int nStartPos, int nEndPos, ref int nSize);
        /// <summary>
        /// The int written to nSize is what a caller has in hand when allocating the two buffers
        /// for GetSoundWaveformPeakLevelsForRange. Nothing in this wrapper passes it along
        /// automatically.
        /// </summary>
        public override short GetSoundWaveformPeakLevelsForRangeSize(short nPlayer, int nStartPos, int nEndPos, ref int nSize)
        {
            return djGetSoundWaveformPeakLevelsForRangeSize(nPlayer, nStartPos, nEndPos, ref nSize);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, Int16[] pPeaksMin, Int16[] pPeaksMax, int nBufferLen);
        /// <summary>
        /// Int16 is blittable, so both arrays are pinned and any native writes land directly in the
        /// managed arrays. nBufferLen is passed separately and is not compared with
        /// pPeaksMin.Length or pPeaksMax.Length.
        /// </summary>
        public override short GetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, Int16[] pPeaksMin, Int16[] pPeaksMax, int nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }

        /// <summary>
        /// This overload reaches the same export as the Int16[] version, so each pointer should
        /// address storage laid out the same way: 2 bytes per value, for example 2000 bytes for
        /// 1000 values.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pPeaksMin, IntPtr pPeaksMax, int nBufferLen);
        /// <summary>
        /// C# overload resolution picks this version when IntPtr arguments are given. The caller
        /// allocates both blocks, frees them and keeps them alive across the call.
        /// </summary>
        public override short GetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pPeaksMin, IntPtr pPeaksMax, int nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorApplyPlayerEffects(short nEditor, int dwStartPosition, int dwEndPosition, int nPlayerHandle);
        /// <summary>
        /// nPlayerHandle is an int, while other player arguments in this file are short. It is
        /// forwarded unchanged between the two int positions.
        /// </summary>
        public override short EditorApplyPlayerEffects(short nEditor, int dwStartPosition, int dwEndPosition, int nPlayerHandle)
        {
            return djEditorApplyPlayerEffects(nEditor, dwStartPosition, dwEndPosition, nPlayerHandle);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern void djSetProxyConfiguration(bool bUseProxy, string szHost, int nPort, string szUser, string szPassword);
        /// <summary>
        /// All four strings cross as UTF-16 copies that exist only for the call. The method returns
        /// void, so the caller gets no status back from the configuration.
        /// </summary>
        public override void SetProxyConfiguration(bool bUseProxy, string szHost, int nPort, string szUser, string szPassword)
        {
            djSetProxyConfiguration(bUseProxy, szHost, nPort, szUser, szPassword);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerSnapshotWindowSaveToFile(short nPlayer, string szPathname, short nFormat, int nFormatParameter);
        /// <summary>
        /// szPathname goes out as UTF-16. nFormat and nFormatParameter are passed as they are, with
        /// no check on which combinations are allowed.
        /// </summary>
        public override short WaveformAnalyzerSnapshotWindowSaveToFile(short nPlayer, string szPathname, short nFormat, int nFormatParameter)
        {
            return djWaveformAnalyzerSnapshotWindowSaveToFile(nPlayer, szPathname, nFormat, nFormatParameter);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerCreate(short nPlayer, int dwRate, short nChannels);
        /// <summary>
        /// dwRate is an int and nChannels a short. The composer calls that follow all take the same
        /// short nPlayer first, so the index used here is the one they need.
        /// </summary>
        public override short PlayerSoundComposerCreate(short nPlayer, int dwRate, short nChannels)
        {
            return djPlayerSoundComposerCreate(nPlayer, dwRate, nChannels);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerAutomaticStopGet(short nPlayer, ref bool bAutomaticStop);
        /// <summary>
        /// Read and write of the automatic-stop flag use the usual pair: a ref BOOL for the getter
        /// and a by-value BOOL for the setter.
        /// </summary>
        public override short PlayerSoundComposerAutomaticStopGet(short nPlayer, ref bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopGet(nPlayer, ref bAutomaticStop);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerAutomaticStopSet(short nPlayer, bool bAutomaticStop);
        public override short PlayerSoundComposerAutomaticStopSet(short nPlayer, bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopSet(nPlayer, bAutomaticStop);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// nUniqueId is ref, and the int left in it has the type the PlayerSoundComposerItem
        /// methods take as nUniqueId. Offsets and start and end positions are int milliseconds;
        /// nChannel is a short channel slot, while bDownMixToMono is a BOOL.
        /// </summary>
        public override short PlayerSoundComposerAddFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFile(nPlayer, szFriendlyName, nChannel, szPathname, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, byte[] pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// For the byte[] overload the array is pinned only for the call, so the pin does not cover
        /// the memory after the method returns. lenBuffer is not checked against pBuffer.Length.
        /// </summary>
        public override short PlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, Byte[] pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, IntPtr pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// For the IntPtr overload the caller allocates the block, for example with
        /// Marshal.AllocHGlobal, and decides when to free it. C# picks this version when an IntPtr
        /// is passed instead of a byte[].
        /// </summary>
        public override short PlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, IntPtr pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFileRaw(short nPlayer, string szFriendlyName, short nChannel, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// Raw input carries its own format in the arguments: nEncodeMode as a short, bIsBigEndian
        /// as a BOOL, and nFrequency and nChannels as ints. Here the channel count is an int,
        /// unlike the short used by PlayerSoundComposerCreate.
        /// </summary>
        public override short PlayerSoundComposerAddFileRaw(short nPlayer, string szFriendlyName, short nChannel, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFileRaw(nPlayer, szFriendlyName, nChannel, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// This combines the raw-format arguments with an in-memory source. The pinned byte[] is
        /// read during the call, and lenBuffer is trusted as given.
        /// </summary>
        public override short PlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, Byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, System.IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// This is the IntPtr form of the raw memory add. The full signature matches the byte[]
        /// overload except for the buffer type, so both reach the same export.
        /// </summary>
        public override short PlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, System.IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPosition, ref int nEndPosition);
        /// <summary>
        /// nUniqueId selects the item, and its range comes back through two ref ints.
        /// </summary>
        public override short PlayerSoundComposerLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPosition, ref int nEndPosition)
        {
            return djPlayerSoundComposerLoadRangeGet(nPlayer, nUniqueId, ref nStartPosition, ref nEndPosition);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerAppendNext(short nPlayer, int nUniqueIdAppendTo, int nOffsetFromAppendPosInMs);
        /// <summary>
        /// nUniqueIdAppendTo names an existing item, and the offset in milliseconds is an int.
        /// Unlike the add methods, no new id comes back through this call.
        /// </summary>
        public override short PlayerSoundComposerAppendNext(short nPlayer, int nUniqueIdAppendTo, int nOffsetFromAppendPosInMs)
        {
            return djPlayerSoundComposerAppendNext(nPlayer, nUniqueIdAppendTo, nOffsetFromAppendPosInMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs);
        /// <summary>
        /// Updates an item's offset by its id, with the offset as int milliseconds.
        /// </summary>
        public override short PlayerSoundComposerItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs)
        {
            return djPlayerSoundComposerItemOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemChannelSet(short nPlayer, int nUniqueId, short nChannel, bool bDownMixToMono);
        /// <summary>
        /// Channel and mono downmix are set together here; PlayerSoundComposerItemDownMixToMonoSet
        /// changes the downmix alone.
        /// </summary>
        public override short PlayerSoundComposerItemChannelSet(short nPlayer, int nUniqueId, short nChannel, bool bDownMixToMono)
        {
            return djPlayerSoundComposerItemChannelSet(nPlayer, nUniqueId, nChannel, bDownMixToMono);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemVolumeSet(short nPlayer, int nUniqueId, float fVolumeAmplitude);
        /// <summary>
        /// fVolumeAmplitude is a 32-bit float passed unchecked. The same value type comes back in
        /// PlayerSoundComposerItemInfoGet.
        /// </summary>
        public override short PlayerSoundComposerItemVolumeSet(short nPlayer, int nUniqueId, float fVolumeAmplitude)
        {
            return djPlayerSoundComposerItemVolumeSet(nPlayer, nUniqueId, fVolumeAmplitude);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemInfoGet(short nPlayer, int nUniqueId, ref short nChannel, ref int nOffsetMs, ref bool bDownmixToMono, ref int nDurationMs, ref float fVolumeAmplitude, ref short nChannelsSource);
        /// <summary>
        /// Six outputs come back by ref in one call. nChannel and nChannelsSource are shorts and
        /// nOffsetMs and nDurationMs are ints, so variables of other widths need a local copy
        /// first.
        /// </summary>
        public override short PlayerSoundComposerItemInfoGet(short nPlayer, int nUniqueId, ref short nChannel, ref int nOffsetMs, ref bool bDownmixToMono, ref int nDurationMs, ref float fVolumeAmplitude, ref short nChannelsSource)
        {
            return djPlayerSoundComposerItemInfoGet(nPlayer, nUniqueId, ref nChannel, ref nOffsetMs, ref bDownmixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelsSource);
        }

        /// <summary>
        /// Both CharSet.Unicode and [In, Out] matter. With Unicode, char is a 2-byte blittable
        /// type, so the array is pinned and text is written straight into pBuffer. Without it, char
        /// would marshal as 1 byte and the array would be copied.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerItemContentGet(short nPlayer, short nStringType, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The override needs no attributes of its own, because marshalling follows the extern.
        /// lenBuffer is ref, so the native side can report a length back through it.
        /// </summary>
        public override short PlayerSoundComposerItemContentGet(short nPlayer, short nStringType, int nUniqueId, Char[] pBuffer, ref int lenBuffer)
        {
            return djPlayerSoundComposerItemContentGet(nPlayer, nStringType, nUniqueId, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemRemove(short nPlayer, int nUniqueId);
        /// <summary>
        /// Removal is keyed by the id only, so a stale id is passed straight to the native side
        /// without any check here.
        /// </summary>
        public override short PlayerSoundComposerItemRemove(short nPlayer, int nUniqueId)
        {
            return djPlayerSoundComposerItemRemove(nPlayer, nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemCountGet(short nPlayer, ref int nCount);
        /// <summary>
        /// The count is written by ref, and the caller carries it into the by-index lookup below,
        /// since nothing here links the two.
        /// </summary>
        public override short PlayerSoundComposerItemCountGet(short nPlayer, ref int nCount)
        {
            return djPlayerSoundComposerItemCountGet(nPlayer, ref nCount);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId);
        /// <summary>
        /// This maps an int position to an item's id, which the other Item methods take. It is the
        /// way to enumerate items whose ids were not kept from the add calls.
        /// </summary>
        public override short PlayerSoundComposerItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId)
        {
            return djPlayerSoundComposerItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemSmoothingGet(short nPlayer, int nUniqueId, ref int nSlideDurationStartMs, ref int nSlideDurationEndMs);
        /// <summary>
        /// The start and end slide durations are int milliseconds and come back through ref.
        /// </summary>
        public override short PlayerSoundComposerItemSmoothingGet(short nPlayer, int nUniqueId, ref int nSlideDurationStartMs, ref int nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingGet(nPlayer, nUniqueId, ref nSlideDurationStartMs, ref nSlideDurationEndMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemSmoothingSet(short nPlayer, int nUniqueId, int nSlideDurationStartMs, int nSlideDurationEndMs);
        /// <summary>
        /// This is the setter matching the smoothing getter. It takes the same two int durations by
        /// value.
        /// </summary>
        public override short PlayerSoundComposerItemSmoothingSet(short nPlayer, int nUniqueId, int nSlideDurationStartMs, int nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingSet(nPlayer, nUniqueId, nSlideDurationStartMs, nSlideDurationEndMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemDownMixToMonoSet(short nPlayer, int nUniqueId, bool bDownMixToMono);
        public override short PlayerSoundComposerItemDownMixToMonoSet(short nPlayer, int nUniqueId, bool bDownMixToMono)
        {
            // This changes only the downmix flag, leaving the channel as it is.
            return djPlayerSoundComposerItemDownMixToMonoSet(nPlayer, nUniqueId, bDownMixToMono);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemIsPlaying(short nPlayer, int nUniqueId, ref bool bIsPlaying);
        public override short PlayerSoundComposerItemIsPlaying(short nPlayer, int nUniqueId, ref bool bIsPlaying)
        {
            // bIsPlaying is a ref BOOL for one item id. The short result is separate from the
            // flag.
            return djPlayerSoundComposerItemIsPlaying(nPlayer, nUniqueId, ref bIsPlaying);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerItemFriendlyNameSet(short nPlayer, int nUniqueId, string szFriendlyName);
        public override short PlayerSoundComposerItemFriendlyNameSet(short nPlayer, int nUniqueId, string szFriendlyName)
        {
            // The new name goes out as a UTF-16 copy. The id is the only key, so names do not need
            // to be distinct for this call to work.
            return djPlayerSoundComposerItemFriendlyNameSet(nPlayer, nUniqueId, szFriendlyName);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemPlaybackPosGet(short nPlayer, int nUniqueId, ref int nPosInMs);
        public override short PlayerSoundComposerItemPlaybackPosGet(short nPlayer, int nUniqueId, ref int nPosInMs)
        {
            // The position comes back as an int in milliseconds through nPosInMs.
            return djPlayerSoundComposerItemPlaybackPosGet(nPlayer, nUniqueId, ref nPosInMs);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddSpeechFromFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        /// <summary>
        /// szPathname names a file whose text is used. nVoice is an int, and bRemoveFinalSilence
        /// crosses as a 4-byte BOOL. Unlike the audio adds, there is no start or end position.
        /// </summary>
        public override short PlayerSoundComposerAddSpeechFromFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromFile(nPlayer, szFriendlyName, nChannel, szPathname, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddSpeechFromString(short nPlayer, string szFriendlyName, short nChannel, string szTextToSpeech, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        /// <summary>
        /// This has the same arguments as the file-based speech add, except that szTextToSpeech
        /// carries the text itself as UTF-16.
        /// </summary>
        public override short PlayerSoundComposerAddSpeechFromString(short nPlayer, string szFriendlyName, short nChannel, string szTextToSpeech, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromString(nPlayer, szFriendlyName, nChannel, szTextToSpeech, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice);
        public override short PlayerSoundComposerItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice)
        {
            // The voice is read back as an int through a ref, for an item added by one of the
            // speech methods.
            return djPlayerSoundComposerItemSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice);
        public override short PlayerSoundComposerItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice)
        {
            // The setter matching the voice getter, taking nVoice by value.
            return djPlayerSoundComposerItemSpeechVoiceSet(nPlayer, nUniqueId, nVoice);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerItemSpeechTextSet(short nPlayer, int nUniqueId, string szTextToSpeech, bool bFromFile);
        public override short PlayerSoundComposerItemSpeechTextSet(short nPlayer, int nUniqueId, string szTextToSpeech, bool bFromFile)
        {
            // bFromFile decides how szTextToSpeech is read: as text or as a pathname, matching the
            // two speech add methods.
            return djPlayerSoundComposerItemSpeechTextSet(nPlayer, nUniqueId, szTextToSpeech, bFromFile);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override short PlayerSoundComposerItemTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            // The item type comes back as an int through a ref. Its values are not interpreted
            // here.
            return djPlayerSoundComposerItemTypeGet(nPlayer, nUniqueId, ref nType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerSoundComposerItemRawInfoGet(short nPlayer, int nUniqueId, ref int nEncodeMode, ref int nFrequency, ref int nChannels, ref bool bBigEndian);
        public override short PlayerSoundComposerItemRawInfoGet(short nPlayer, int nUniqueId, ref int nEncodeMode, ref int nFrequency, ref int nChannels, ref bool bBigEndian)
        {
            // This returns the raw-format fields given to the raw add methods. Here nEncodeMode is
            // an int, while the add methods take it as a short.
            return djPlayerSoundComposerItemRawInfoGet(nPlayer, nUniqueId, ref nEncodeMode, ref nFrequency, ref nChannels, ref bBigEndian);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerSessionSave(short nPlayer, string szPathname);
        /// <summary>
        /// Save and load each take a UTF-16 pathname and nothing else besides the player index.
        /// </summary>
        public override short PlayerSoundComposerSessionSave(short nPlayer, string szPathname)
        {
            return djPlayerSoundComposerSessionSave(nPlayer, szPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerSessionLoad(short nPlayer, string szPathname);
        /// <summary>
        /// Loading goes through the native side only. Any item ids cached by the caller are not
        /// refreshed by this wrapper.
        /// </summary>
        public override short PlayerSoundComposerSessionLoad(short nPlayer, string szPathname)
        {
            return djPlayerSoundComposerSessionLoad(nPlayer, szPathname);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListCurrIndexGet(short nPlayer, ref short nIndex);
        /// <summary>
        /// nIndex is declared short on the extern and Int16 on the override; they are the same
        /// type, so the ref passes straight through.
        /// </summary>
        public override short PlayListCurrIndexGet(short nPlayer, ref Int16 nIndex)
        {
            return djPlayListCurrIndexGet(nPlayer, ref nIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListExecOrderTableGet(short nPlayer, Int16[] tableValues, short nTableLength);
        /// <summary>
        /// The Int16[] is pinned for the call, so native writes appear in tableValues. nTableLength
        /// is a short, so it can describe at most 32767 entries and is not checked against
        /// tableValues.Length.
        /// </summary>
        public override short PlayListExecOrderTableGet(short nPlayer, Int16[] tableValues, short nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListExecOrderTableGet(short nPlayer, IntPtr tableValues, short nTableLength);
        /// <summary>
        /// The IntPtr form of the same export expects storage laid out like the Int16[] version, 2
        /// bytes per entry, so 100 entries need 200 bytes.
        /// </summary>
        public override short PlayListExecOrderTableGet(short nPlayer, IntPtr tableValues, short nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListSetNextIndex(short nPlayer, short nNextIndex);
        /// <summary>
        /// nNextIndex is a short, matching the type the current-index getter returns.
        /// </summary>
        public override short PlayListSetNextIndex(short nPlayer, short nNextIndex)
        {
            return djPlayListSetNextIndex(nPlayer, nNextIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformScrollerPlayerGet(IntPtr hWndScroller, ref short nPlayer);
        /// <summary>
        /// Maps a scroller window handle back to a player index through a ref short.
        /// </summary>
        public override short WaveformScrollerPlayerGet(IntPtr hWndScroller, ref short nPlayer)
        {
            return djWaveformScrollerPlayerGet(hWndScroller, ref nPlayer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundActivationSystemGet(short nRecorder, ref short nMode, ref short nSilenceThreshold, ref int nSilenceMinLength);
        /// <summary>
        /// Three settings come back by ref: nMode and nSilenceThreshold as shorts,
        /// nSilenceMinLength as an int.
        /// </summary>
        public override short SoundActivationSystemGet(short nRecorder, ref short nMode, ref short nSilenceThreshold, ref int nSilenceMinLength)
        {
            return djSoundActivationSystemGet(nRecorder, ref nMode, ref nSilenceThreshold, ref nSilenceMinLength);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djAnalyseSoundPeakForNormalization(short nPlayer);
        /// <summary>
        /// Takes only the player and returns a short status. Unlike the other two analysis calls,
        /// no peak value comes back through this method.
        /// </summary>
        public override short AnalyseSoundPeakForNormalization(short nPlayer)
        {
            return djAnalyseSoundPeakForNormalization(nPlayer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djAnalyseSoundPeakForNormalizationSync(short nPlayer, ref float fPeak);
        /// <summary>
        /// The peak comes back as a float through fPeak for a loaded player.
        /// </summary>
        public override short AnalyseSoundPeakForNormalizationSync(short nPlayer, ref float fPeak)
        {
            return djAnalyseSoundPeakForNormalizationSync(nPlayer, ref fPeak);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAnalyseSoundFilePeakForNormalizationSyncW(string szPathname, ref float fPeak);
        /// <summary>
        /// This is the same as the player analysis but for a file named by a UTF-16 path, with no
        /// player involved.
        /// </summary>
        public override short AnalyseSoundFilePeakForNormalizationSyncW(string szPathname, ref float fPeak)
        {
            return djAnalyseSoundFilePeakForNormalizationSyncW(szPathname, ref fPeak);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPeakForNormalizationOnPlayer(short nPlayer, float fPeak);
        /// <summary>
        /// Takes a peak float by value; its type matches the fPeak the two analysis calls write.
        /// </summary>
        public override short SetPeakForNormalizationOnPlayer(short nPlayer, float fPeak)
        {
            return djSetPeakForNormalizationOnPlayer(nPlayer, fPeak);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerReset(short nRecorder);
        /// <summary>
        /// The recorder equalizer calls below mirror one another: enable flags, load and save by
        /// path or buffer, and bands keyed by frequency.
        /// </summary>
        public override short RecorderEqualizerReset(short nRecorder)
        {
            return djRecorderEqualizerReset(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerEnable(short nRecorder, bool bEnable);
        /// <summary>
        /// Enable and query use the usual by-value BOOL and ref BOOL pair.
        /// </summary>
        public override short RecorderEqualizerEnable(short nRecorder, bool bEnable)
        {
            return djRecorderEqualizerEnable(nRecorder, bEnable);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerIsEnabled(short nRecorder, ref bool bEnable);
        public override short RecorderEqualizerIsEnabled(short nRecorder, ref bool bEnable)
        {
            return djRecorderEqualizerIsEnabled(nRecorder, ref bEnable);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderEqualizerLoad(short nRecorder, string strPathname);
        /// <summary>
        /// The pathname goes out as UTF-16. The save method below has the same shape.
        /// </summary>
        public override short RecorderEqualizerLoad(short nRecorder, string strPathname)
        {
            return djRecorderEqualizerLoad(nRecorder, strPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderEqualizerSave(short nRecorder, string strPathname);
        public override short RecorderEqualizerSave(short nRecorder, string strPathname)
        {
            return djRecorderEqualizerSave(nRecorder, strPathname);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djRecorderEqualizerBandGetCount(short nRecorder);
        /// <summary>
        /// This returns an int count directly instead of a short status, so the call has no
        /// separate error code.
        /// </summary>
        public override int RecorderEqualizerBandGetCount(short nRecorder)
        {
            return djRecorderEqualizerBandGetCount(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern float djRecorderEqualizerBandGetFrequency(short nRecorder, int nIndex);
        /// <summary>
        /// The frequency is the float return value itself; nIndex is an int position.
        /// </summary>
        public override float RecorderEqualizerBandGetFrequency(short nRecorder, int nIndex)
        {
            return djRecorderEqualizerBandGetFrequency(nRecorder, nIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerBandAdd(short nRecorder, float fFrequency, float fBandwidth, float fGainDecibel);
        /// <summary>
        /// Bands are added by frequency, bandwidth and gain in decibels, all 32-bit floats.
        /// </summary>
        public override short RecorderEqualizerBandAdd(short nRecorder, float fFrequency, float fBandwidth, float fGainDecibel)
        {
            return djRecorderEqualizerBandAdd(nRecorder, fFrequency, fBandwidth, fGainDecibel);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerBandRemove(short nRecorder, float fFrequency);
        /// <summary>
        /// Bands are named by fFrequency rather than an index, so the float passed is the key. A
        /// value read back from RecorderEqualizerBandGetFrequency can be passed on unchanged.
        /// </summary>
        public override short RecorderEqualizerBandRemove(short nRecorder, float fFrequency)
        {
            return djRecorderEqualizerBandRemove(nRecorder, fFrequency);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerBandSetGain(short nRecorder, float fFrequency, float fGainDecibel);
        /// <summary>
        /// This sets only the gain. RecorderEqualizerBandSetParams also sets the bandwidth.
        /// </summary>
        public override short RecorderEqualizerBandSetGain(short nRecorder, float fFrequency, float fGainDecibel)
        {
            return djRecorderEqualizerBandSetGain(nRecorder, fFrequency, fGainDecibel);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerBandGetParams(short nRecorder, float fFrequency, ref float fBandWidth, ref float fGain);
        /// <summary>
        /// Bandwidth and gain for the band at fFrequency come back by ref.
        /// </summary>
        public override short RecorderEqualizerBandGetParams(short nRecorder, float fFrequency, ref float fBandWidth, ref float fGain)
        {
            return djRecorderEqualizerBandGetParams(nRecorder, fFrequency, ref fBandWidth, ref fGain);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerBandSetParams(short nRecorder, float fFrequency, float fBandWidth, float fGain);
        public override short RecorderEqualizerBandSetParams(short nRecorder, float fFrequency, float fBandWidth, float fGain)
        {
            return djRecorderEqualizerBandSetParams(nRecorder, fFrequency, fBandWidth, fGain);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerLoadPresets(short nRecorder, short nPreset);
        /// <summary>
        /// nPreset is a short passed without checking it against any list of presets.
        /// </summary>
        public override short RecorderEqualizerLoadPresets(short nRecorder, short nPreset)
        {
            return djRecorderEqualizerLoadPresets(nRecorder, nPreset);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerLoadFromBuffer(short nRecorder, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The byte[] is pinned and read during the call. lenBuffer is passed as given, with no
        /// comparison to pBuffer.Length.
        /// </summary>
        public override short RecorderEqualizerLoadFromBuffer(short nRecorder, Byte[] pBuffer, int lenBuffer)
        {
            return djRecorderEqualizerLoadFromBuffer(nRecorder, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerSaveToBufferGetLength(short nRecorder, ref int nBufferLen);
        /// <summary>
        /// The length written to nBufferLen is what a caller uses to size the byte[] for
        /// RecorderEqualizerSaveToBuffer. The two calls are not linked here.
        /// </summary>
        public override short RecorderEqualizerSaveToBufferGetLength(short nRecorder, ref int nBufferLen)
        {
            return djRecorderEqualizerSaveToBufferGetLength(nRecorder, ref nBufferLen);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderEqualizerSaveToBuffer(short nRecorder, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The pinned array receives native writes directly. lenBuffer is the caller's claim about
        /// its size; for example, allocate new byte[n] and pass n.
        /// </summary>
        public override short RecorderEqualizerSaveToBuffer(short nRecorder, Byte[] pBuffer, int lenBuffer)
        {
            return djRecorderEqualizerSaveToBuffer(nRecorder, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djRecFeedbacksWithDspFx(bool bDspFx);
        /// <summary>
        /// This is a global setting with no index and no return value.
        /// </summary>
        public override void RecFeedbacksWithDspFx(bool bDspFx)
        {
            djRecFeedbacksWithDspFx(bDspFx);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioDeviceInputChannelAmplifyFactorGet(short nDevice, short nChannel, ref float fAmplifyFactor);
        /// <summary>
        /// The amplify factor is a float per device and channel, both given as shorts.
        /// </summary>
        public override short AsioDeviceInputChannelAmplifyFactorGet(short nDevice, short nChannel, ref float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorGet(nDevice, nChannel, ref fAmplifyFactor);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioDeviceInputChannelAmplifyFactorSet(short nDevice, short nChannel, float fAmplifyFactor);
        /// <summary>
        /// The setter matching the getter, taking the factor by value with no clamping here.
        /// </summary>
        public override short AsioDeviceInputChannelAmplifyFactorSet(short nDevice, short nChannel, float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorSet(nDevice, nChannel, fAmplifyFactor);   
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djStreamCloneAdd(short nPlayer, short nOutput);
        /// <summary>
        /// The int result has the same type as the nIdStreamClone taken by the three clone calls
        /// that follow. The caller keeps it to address the clone later.
        /// </summary>
        public override int StreamCloneAdd(short nPlayer, short nOutput)
        {
            return djStreamCloneAdd(nPlayer, nOutput);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamCloneOutputDeviceSet(short nPlayer, int nIdStreamClone, short nOutput);
        /// <summary>
        /// nOutput selects a device, while the clone is named by the int id.
        /// </summary>
        public override short StreamCloneOutputDeviceSet(short nPlayer, int nIdStreamClone, short nOutput)
        {
            return djStreamCloneOutputDeviceSet(nPlayer,  nIdStreamClone,  nOutput);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamCloneOutputSpeakerSet(short nPlayer, int nIdStreamClone, short nSpeaker);
        /// <summary>
        /// nSpeaker is a short passed without interpretation.
        /// </summary>
        public override short StreamCloneOutputSpeakerSet(short nPlayer, int nIdStreamClone, short nSpeaker)
        {
            return djStreamCloneOutputSpeakerSet(nPlayer, nIdStreamClone, nSpeaker);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamCloneRemove(short nPlayer, int nIdStreamClone);
        /// <summary>
        /// Removal uses the same player and clone id pair as the setters.
        /// </summary>
        public override short StreamCloneRemove(short nPlayer, int nIdStreamClone)
        {
            return djStreamCloneRemove(nPlayer, nIdStreamClone);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWasapiIsInputAttachedOnPlayer(short nPlayer, ref bool bAttached);
        /// <summary>
        /// The attachment flag comes back as a ref BOOL.
        /// </summary>
        public override short WasapiIsInputAttachedOnPlayer(short nPlayer, ref bool bAttached)
        {
            return djWasapiIsInputAttachedOnPlayer(nPlayer, ref bAttached);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWasapiInputAttachedOnPlayerIndexGet(short nPlayer, ref short nIndex);
        /// <summary>
        /// Index and type of the attached input come back as shorts through separate calls.
        /// </summary>
        public override short WasapiInputAttachedOnPlayerIndexGet(short nPlayer, ref short nIndex)
        {
            return djWasapiInputAttachedOnPlayerIndexGet(nPlayer, ref nIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWasapiInputAttachedOnPlayerTypeGet(short nPlayer, ref short nType);
        public override short WasapiInputAttachedOnPlayerTypeGet(short nPlayer, ref short nType)
        {
            return djWasapiInputAttachedOnPlayerTypeGet(nPlayer, ref nType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djVideoDisableVMR7(bool bDisable);
        /// <summary>
        /// This is a global switch that returns void, so no status reaches the caller.
        /// </summary>
        public override void VideoDisableVMR7(bool bDisable)
        {
            djVideoDisableVMR7(bDisable);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeSearchSync(IntPtr hWndTarget, string bstrSearchString, short nMaxPages);
        /// <summary>
        /// The search string goes out as UTF-16, and hWndTarget is passed as the raw handle.
        /// nMaxPages is a short.
        /// </summary>
        public override short YoutubeSearchSync(IntPtr hWndTarget, string bstrSearchString, short nMaxPages)
        {
            return djYoutubeSearchSync(hWndTarget, bstrSearchString, nMaxPages);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeVideoListSearchCountGet(ref short nCount);
        /// <summary>
        /// The result count comes back as a short. It is the count that the indexed info getter
        /// below works against.
        /// </summary>
        public override short YoutubeVideoListSearchCountGet(ref short nCount)
        {
            return djYoutubeVideoListSearchCountGet(ref nCount);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// For the text buffer, Unicode makes char a 2-byte blittable type, so pBuffer is pinned
        /// and written in place. lenBuffer is ref, so a length can come back through it.
        /// </summary>
        public override short YoutubeVideoListSearchItemInfoGet(short nIndexItem, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeVideoListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDSync(IntPtr hWndTarget, string bstrID);
        /// <summary>
        /// A search by ID takes the ID string as UTF-16 and a target window handle.
        /// </summary>
        public override short YoutubeVideoSearchByIDSync(IntPtr hWndTarget, string bstrID)
        {
            return djYoutubeVideoSearchByIDSync(hWndTarget, bstrID);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDInfoGet(short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The result for the ID search is read one field at a time, selected by nInfo, into a
        /// caller char buffer.
        /// </summary>
        public override short YoutubeVideoSearchByIDInfoGet(short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeVideoSearchByIDInfoGet(nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeVideoSearchByIDStreamCountGet(short nType, ref short nCount);
        /// <summary>
        /// nType chooses the stream group, and the count comes back as a short.
        /// </summary>
        public override short YoutubeVideoSearchByIDStreamCountGet(short nType, ref short nCount)
        {
            return djYoutubeVideoSearchByIDStreamCountGet(nType, ref nCount);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDStreamInfoGet(short nType, short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// nType and nIndex pick a stream and nInfo picks a field; the text arrives in the pinned
        /// pBuffer.
        /// </summary>
        public override short YoutubeVideoSearchByIDStreamInfoGet(short nType, short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeVideoSearchByIDStreamInfoGet(nType, nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWndTarget, short nType, short nIndex, string strDestinationPath, string strDestinationFilename, ref int nUniqueId);
        /// <summary>
        /// Destination path and file name are separate UTF-16 strings. The int left in nUniqueId
        /// has the type taken by YoutubeVideoSearchByIDDownloadStreamStop and
        /// DownloaderSessionPathnameGet.
        /// </summary>
        public override short YoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWndTarget, short nType, short nIndex, string strDestinationPath, string strDestinationFilename, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToFile(hWndTarget, nType, nIndex, strDestinationPath, strDestinationFilename, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWndTarget, short nPlayer, short nMediaType, short nType, short nIndex, ref int nUniqueId);
        public override short YoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWndTarget, short nPlayer, short nMediaType, short nType, short nIndex, ref Int32 nUniqueId)
        {
            // No strings are passed here, so the extern has no CharSet. nMediaType, nType and
            // nIndex are shorts.
            return djYoutubeVideoSearchByIDDownloadStreamToPlayer(hWndTarget, nPlayer, nMediaType, nType, nIndex, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWndTarget, short nType, short nIndex, byte[] pDestinationBuffer, int nDestinationBufferSize, ref int nUniqueId);
        public override short YoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWndTarget, short nType, short nIndex, Byte[] pDestinationBuffer, int nDestinationBufferSize, ref Int32 nUniqueId)
        {
            // pDestinationBuffer is a pinned byte[], and nDestinationBufferSize is passed as
            // given, not checked against its Length.
            return djYoutubeVideoSearchByIDDownloadStreamToMemory(hWndTarget, nType, nIndex, pDestinationBuffer, nDestinationBufferSize, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeVideoSearchByIDLoadInternetStream(IntPtr hWndTarget, bool bLoadAsAudio, short nType, short nIndex, short nPlayer);
        public override short YoutubeVideoSearchByIDLoadInternetStream(IntPtr hWndTarget, bool bLoadAsAudio, short nType, short nIndex, short nPlayer)
        {
            // bLoadAsAudio is a 4-byte BOOL, and the stream is named by nType and nIndex as in the
            // download calls.
            return djYoutubeVideoSearchByIDLoadInternetStream(hWndTarget, bLoadAsAudio, nType, nIndex, nPlayer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeSearchThumbnailGet(short nIndexItem, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short YoutubeSearchThumbnailGet(short nIndexItem, char[] pBuffer, ref int lenBuffer)
        {
            // The thumbnail text for a search item arrives in the caller's char buffer, with the
            // length passed by ref.
            return djYoutubeSearchThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDThumbnailGet(short nThumbSize, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short YoutubeVideoSearchByIDThumbnailGet(short nThumbSize, char[] pBuffer, ref int lenBuffer)
        {
            // nThumbSize is a short selector, and the output follows the same char-buffer pattern.
            return djYoutubeVideoSearchByIDThumbnailGet(nThumbSize, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamStop(int nUniqueId);
        public override short YoutubeVideoSearchByIDDownloadStreamStop(Int32 nUniqueId)
        {
            // Stops by the int id from one of the download calls; nUniqueId is declared Int32 on
            // the override and int on the extern, which are the same type.
            return djYoutubeVideoSearchByIDDownloadStreamStop(nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelsListSearchSync(IntPtr hWndTarget, string strSearchString, short nMaxPages);
        public override short YoutubeChannelsListSearchSync(IntPtr hWndTarget, string strSearchString, short nMaxPages)
        {
            // Channel search mirrors the video search: a window handle, a UTF-16 search string and
            // a short page limit.
            return djYoutubeChannelsListSearchSync(hWndTarget, strSearchString, nMaxPages);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeChannelsListSearchItemsCountGet(ref short nCount);
        public override short YoutubeChannelsListSearchItemsCountGet(ref short nCount)
        {
            // The channel result count comes back as a short.
            return djYoutubeChannelsListSearchItemsCountGet(ref nCount);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelsListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short YoutubeChannelsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            // Per-item channel info uses the same char-buffer and ref-length pattern as the video
            // list.
            return djYoutubeChannelsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelsListSearchItemThumbnailGet(short nIndexItem, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short YoutubeChannelsListSearchItemThumbnailGet(short nIndexItem, char[] pBuffer, ref int lenBuffer)
        {
            // The thumbnail for a channel list item is read into the caller's char buffer.
            return djYoutubeChannelsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelItemsListSearchSync(IntPtr hWndTarget, string strChannelID, short nMaxItems);
        public override short YoutubeChannelItemsListSearchSync(IntPtr hWndTarget, string strChannelID, short nMaxItems)
        {
            // strChannelID goes out as UTF-16. nMaxItems limits items, where the other searches
            // take a page limit.
            return djYoutubeChannelItemsListSearchSync(hWndTarget, strChannelID, nMaxItems);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djYoutubeChannelItemsListSearchItemsCountGet(ref short nCount);
        public override short YoutubeChannelItemsListSearchItemsCountGet(ref short nCount)
        {
            // The item count for the channel item search comes back as a short.
            return djYoutubeChannelItemsListSearchItemsCountGet(ref nCount);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelItemsListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short YoutubeChannelItemsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            // Info per channel item follows the same buffer pattern, selected by nIndexItem and
            // nInfo.
            return djYoutubeChannelItemsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelItemsListSearchItemThumbnailGet(short nIndexItem, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short YoutubeChannelItemsListSearchItemThumbnailGet(short nIndexItem, char[] pBuffer, ref int lenBuffer)
        {
            // Thumbnail text per channel item comes back in a caller char buffer.
            return djYoutubeChannelItemsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djDownloaderSessionPathnameGet(int nSessionUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The session id is an int, the same type as the nUniqueId the download calls write. The
        /// path comes back as UTF-16 in the pinned char array.
        /// </summary>
        public override short DownloaderSessionPathnameGet(Int32 nSessionUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djDownloaderSessionPathnameGet(nSessionUniqueId, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djEnableInternalEncoders(bool bEnable);
        /// <summary>
        /// This is a global switch with no index and no status back.
        /// </summary>
        public override void EnableInternalEncoders(bool bEnable)
        {
            djEnableInternalEncoders(bEnable);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle);
        /// <summary>
        /// The coordinates are ints, and the hit result comes back as a short through nRectangle.
        /// </summary>
        public override short WaveformAnalyzerMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle)
        {
            return djWaveformAnalyzerMouseActionRectangleGet(nPlayer, xPos, yPos, ref nRectangle);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardCreate(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int nInitialDurationMs, short nInitialTracks);
        /// <summary>
        /// The board is placed by x, y, width and height ints inside hWndParent. Its starting
        /// duration is int milliseconds, at most 2,147,483,647.
        /// </summary>
        public override short TrackBoardCreate(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int nInitialDurationMs, short nInitialTracks)
        {
            return djTrackBoardCreate(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, nInitialDurationMs, nInitialTracks);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardCreateDotNet(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground, int nInitialDurationMs, short nInitialTracks);
        /// <summary>
        /// This is the same as TrackBoardCreate plus colorParentBackground, an int color value
        /// passed without any conversion from a managed color type.
        /// </summary>
        public override short TrackBoardCreateDotNet(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground, int nInitialDurationMs, short nInitialTracks)
        {
            return djTrackBoardCreateDotNet(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground, nInitialDurationMs, nInitialTracks);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardCurrentDurationGet(short nPlayer, ref int nDurationMs);
        /// <summary>
        /// The board's current duration comes back as int milliseconds through nDurationMs.
        /// </summary>
        public override short TrackBoardCurrentDurationGet(short nPlayer, ref int nDurationMs)
        {
            return djTrackBoardCurrentDurationGet(nPlayer, ref nDurationMs);
        }
    }
}
