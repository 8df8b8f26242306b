/*
 * Exposes the audio, recording, waveform, sound composer, playlist, equalizer, stream clone,
 * WASAPI, ASIO and YouTube operations of the native NorbeLor.dll through the abstract members of
 * djWrapper. Each public override passes its arguments unchanged to a static extern of the same
 * name with a dj prefix, and returns that extern's result. No validation, conversion, caching or
 * shared state lives in this class. Every import that takes a string or char[] declares
 * CharSet.Unicode, so text crosses as UTF-16, and bool arguments use the default four-byte Win32
 * BOOL marshaling. Callers handle any required order of calls, such as sizing a buffer before
 * filling it.
 */
using System.Runtime.InteropServices;

namespace JalteBex
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.Remoting.Messaging;
  
    partial class DJx86 : JalteBex.djWrapper
    {
        /// <summary>
        /// The DLL is loaded on the first call to any of these externs. A missing DLL raises
        /// DllNotFoundException at that call. No EntryPoint is set, so the export is looked up by
        /// the extern's own name: renaming a dj method breaks the binding only at run time, with
        /// EntryPointNotFoundException. With CharSet.Unicode the runtime also tries the name with a
        /// W suffix before the plain one.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PrivateFrameAddFromMemoryFile(IntPtr pBuffer, int lenBuffer, string strUrl);
        /// <summary>
        /// pBuffer is unmanaged memory owned by the caller and must stay allocated for the whole
        /// call. lenBuffer is forwarded without comparing it to the real allocation. strUrl crosses
        /// as a null-terminated UTF-16 string, so a 10-character URL takes 22 bytes on the native
        /// side.
        /// </summary>
        public override Int16 ID3V2PrivateFrameAddFromMemoryFile(IntPtr pBuffer, Int32 lenBuffer, String strUrl)
        {
            return djID3V2PrivateFrameAddFromMemoryFile(pBuffer, lenBuffer, strUrl);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djID3V2PrivateFrameRemove(short nIndex);
        /// <summary>
        /// Int16 and short are the same type, so the index reaches the native side with no widening
        /// or narrowing. The native status code is the only result the caller gets back.
        /// </summary>
        public override Int16 ID3V2PrivateFrameRemove(Int16 nIndex)
        {
            return djID3V2PrivateFrameRemove(nIndex);
        }

        /// <summary>
        /// The window handle is an IntPtr, so it takes the pointer size of the running process.
        /// bEnable crosses as a four-byte BOOL, with true sent as 1 and false as 0.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerPlaybackOnScrollEnable(IntPtr hWndScroller, bool bEnable, short nScrollSensitivity);
        public override Int16 WaveformScrollerPlaybackOnScrollEnable(IntPtr hWndScroller, bool bEnable, Int16 nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollEnable(hWndScroller, bEnable, nScrollSensitivity);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndScroller, ref bool bEnable, ref short nScrollSensitivity);
        /// <summary>
        /// Both ref arguments are passed as pointers to the caller's own variables. The native side
        /// can read their incoming values and overwrite them, and the returned Int16 is handed back
        /// untouched.
        /// </summary>
        public override Int16 WaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndScroller, ref bool bEnable, ref Int16 nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollInfoGet(hWndScroller, ref bEnable, ref nScrollSensitivity);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSetEditorEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding);
        /// <summary>
        /// descEncoding has neither ref nor [Out], so the marshaler's default direction for it is
        /// input. The editor index is forwarded as a 16-bit value.
        /// </summary>
        public override Int16 SetEditorEncodingParametersAacPlus(Int16 nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
        {
            return djSetEditorEncodingParametersAacPlus(nEditor, descEncoding);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecordingParametersAacPlus(short nRecorder, RECORDING_AACP_DESC descRecording);
        /// <summary>
        /// The recording descriptor is marshaled like the editor descriptor above: passed without
        /// ref or [Out], next to a 16-bit recorder index.
        /// </summary>
        public override Int16 SetRecordingParametersAacPlus(Int16 nRecorder, RECORDING_AACP_DESC descRecording)
        {
            return djSetRecordingParametersAacPlus(nRecorder, descRecording);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundPlaybackRateGet(short nRecorder, ref float fRatePerc);
        /// <summary>
        /// fRatePerc is a four-byte float passed by pointer. RecordedSoundPlaybackRateSet takes the
        /// same float type, so a value read here can be written back without any conversion.
        /// </summary>
        public override Int16 RecordedSoundPlaybackRateGet(Int16 nRecorder, ref float fRatePerc)
        {
            return djRecordedSoundPlaybackRateGet(nRecorder, ref fRatePerc);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundPlaybackRateSet(short nRecorder, float fRatePerc);
        /// <summary>
        /// The rate is passed by value as a float. Nothing here clamps it, so negative or extreme
        /// values reach the native side exactly as given.
        /// </summary>
        public override Int16 RecordedSoundPlaybackRateSet(Int16 nRecorder, float fRatePerc)
        {
            return djRecordedSoundPlaybackRateSet(nRecorder, fRatePerc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundPlaybackTempoGet(short nRecorder, ref float fTempoPerc);
        /// <summary>
        /// The tempo pair follows the same pattern as the rate pair: the getter takes a float by
        /// pointer and RecordedSoundPlaybackTempoSet takes a float by value.
        /// </summary>
        public override Int16 RecordedSoundPlaybackTempoGet(Int16 nRecorder, ref float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoGet(nRecorder, ref fTempoPerc);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundPlaybackTempoSet(short nRecorder, float fTempoPerc);
        public override Int16 RecordedSoundPlaybackTempoSet(Int16 nRecorder, float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoSet(nRecorder, fTempoPerc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundPlaybackRateRatioGet(short nRecorder, ref float fRatio);
        /// <summary>
        /// The ratio comes back through a float pointer, while the Int16 return value carries the
        /// status separately.
        /// </summary>
        public override Int16 RecordedSoundPlaybackRateRatioGet(Int16 nRecorder, ref float fRatio)
        {
            return djRecordedSoundPlaybackRateRatioGet(nRecorder, ref fRatio);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundDirectionEnable(short nRecorder, bool bEnable);
        /// <summary>
        /// bEnable crosses as a four-byte BOOL. The recorder index is the same Int16 used by the
        /// other RecordedSound methods.
        /// </summary>
        public override Int16 RecordedSoundDirectionEnable(Int16 nRecorder, bool bEnable)
        {
            return djRecordedSoundDirectionEnable(nRecorder, bEnable);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundDirectionIsEnabled(short nRecorder, ref bool bEnabled);
        /// <summary>
        /// bEnabled is marshaled as a pointer to a four-byte BOOL. The native side writes zero or
        /// nonzero into it, and the marshaler turns that into false or true.
        /// </summary>
        public override Int16 RecordedSoundDirectionIsEnabled(Int16 nRecorder, ref bool bEnabled)
        {
            return djRecordedSoundDirectionIsEnabled(nRecorder, ref bEnabled);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundDirectionGet(short nRecorder, ref int nDirection);
        /// <summary>
        /// The direction is read as an Int32, but RecordedSoundDirectionSet takes an Int16. A value
        /// read here must be cast before it is set again, and anything above 32767 or below -32768
        /// would not survive the cast.
        /// </summary>
        public override Int16 RecordedSoundDirectionGet(Int16 nRecorder, ref Int32 nDirection)
        {
            return djRecordedSoundDirectionGet(nRecorder, ref nDirection);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundDirectionSet(short nRecorder, short nDirection);
        public override Int16 RecordedSoundDirectionSet(Int16 nRecorder, Int16 nDirection)
        {
            return djRecordedSoundDirectionSet(nRecorder, nDirection);
        }

        /// <summary>
        /// Both separator strings cross as null-terminated UTF-16, and a null string arrives as a
        /// null pointer. nNumberOfMsDigits and the two bool flags are forwarded without any range
        /// check.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerFormattedTimeSettings(short nPlayer, bool bShowHours, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes);
        public override Int16 WaveformAnalyzerFormattedTimeSettings(Int16 nPlayer, bool bShowHours, String strHourSeparator, String strMsSeparator, Int16 nNumberOfMsDigits, bool bRemoveZeroes)
        {
            return djWaveformAnalyzerFormattedTimeSettings(nPlayer, bShowHours, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerAutoZoomEnable(short nPlayer, bool bAutoVertZoom);
        /// <summary>
        /// This is a single four-byte BOOL toggle for the given player; only a status comes back.
        /// </summary>
        public override Int16 WaveformAnalyzerAutoZoomEnable(Int16 nPlayer, bool bAutoVertZoom)
        {
            return djWaveformAnalyzerAutoZoomEnable(nPlayer, bAutoVertZoom);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djStreamPeakLevelsGet(short nPlayer, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType);
        /// <summary>
        /// pPeakLevels must point at caller-allocated unmanaged memory big enough for whatever the
        /// native side writes for nLengthInMs. The signature has no buffer length, so nothing here
        /// can check the size. nScaleType is forwarded as a raw 16-bit value.
        /// </summary>
        public override Int16 StreamPeakLevelsGet(Int16 nPlayer, IntPtr pPeakLevels, Int32 nLengthInMs, bool bRms, bool bStereo, Int16 nScaleType)
        {
            return djStreamPeakLevelsGet(nPlayer, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderWasapiMixerStreamPeakLevelsGet(short nRecorder, int nIndex, ref int nDeviceIndex, ref int nDeviceType, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType);
        /// <summary>
        /// This takes the same raw peak buffer, length, RMS, stereo and scale arguments as
        /// StreamPeakLevelsGet. It adds a recorder and an Int32 nIndex in front, plus two Int32
        /// outputs, nDeviceIndex and nDeviceType, which the native side writes through pointers.
        /// </summary>
        public override Int16 RecorderWasapiMixerStreamPeakLevelsGet(Int16 nRecorder, Int32 nIndex, ref Int32 nDeviceIndex, ref Int32 nDeviceType, IntPtr pPeakLevels, Int32 nLengthInMs, bool bRms, bool bStereo, Int16 nScaleType)
        {
            return djRecorderWasapiMixerStreamPeakLevelsGet(nRecorder, nIndex, ref nDeviceIndex, ref nDeviceType, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorTracksDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength);
        /// <summary>
        /// nSilenceThreshold is 16-bit while nSilenceMinLength is 32-bit. The threshold therefore
        /// tops out at 32767, while the minimum length can reach 2,147,483,647.
        /// </summary>
        public override Int16 EditorTracksDetectionStart(Int16 nEditor, Int16 nSilenceThreshold, Int32 nSilenceMinLength)
        {
            return djEditorTracksDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern void djEditorTracksDetectionCancel(short nEditor);
        /// <summary>
        /// The extern returns void, so a cancel request gives the caller no status, and any native
        /// failure here cannot be seen.
        /// </summary>
        public override void EditorTracksDetectionCancel(Int16 nEditor)
        {
            djEditorTracksDetectionCancel(nEditor);
        }
        
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorTracksDetectionRangeNumGet(short nEditor, ref int nRanges);
        /// <summary>
        /// The range count comes back as an Int32 through a pointer. EditorTracksDetectionRangeGet
        /// and EditorTracksDetectionRangesAttachToNext both take an Int32 range index for the same
        /// editor.
        /// </summary>
        public override Int16 EditorTracksDetectionRangeNumGet(Int16 nEditor, ref Int32 nRanges)
        {
            return djEditorTracksDetectionRangeNumGet(nEditor, ref nRanges);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorTracksDetectionRangeGet(short nEditor, int nRangeIndex, ref int pStartInMs, ref int pEndInMs, ref int pDurationInMs);
        /// <summary>
        /// Start, end and duration each come back through their own Int32 pointer in one call.
        /// nRangeIndex is forwarded without a bounds check against the count.
        /// </summary>
        public override Int16 EditorTracksDetectionRangeGet(Int16 nEditor, Int32 nRangeIndex, ref Int32 pStartInMs, ref Int32 pEndInMs, ref Int32 pDurationInMs)
        {
            return djEditorTracksDetectionRangeGet(nEditor, nRangeIndex, ref pStartInMs, ref pEndInMs, ref pDurationInMs);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorTracksDetectionRangesAttachToNext(short nEditor, int nRangeIndex);
        /// <summary>
        /// Only the status returns. Whatever the native side does to the range list is visible only
        /// through later calls to EditorTracksDetectionRangeNumGet and
        /// EditorTracksDetectionRangeGet.
        /// </summary>
        public override Int16 EditorTracksDetectionRangesAttachToNext(Int16 nEditor, Int32 nRangeIndex)
        {
            return djEditorTracksDetectionRangesAttachToNext(nEditor, nRangeIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djGetSoundWaveformPeakLevelsForRangeSize(short nPlayer, int nStartPos, int nEndPos, ref int nSize);
        /// <summary>
        /// nSize is written through a pointer for the given start and end positions. It lets a
        /// caller size pPeaksMin and pPeaksMax before calling GetSoundWaveformPeakLevelsForRange
        /// with the same positions.
        /// </summary>
        public override Int16 GetSoundWaveformPeakLevelsForRangeSize(Int16 nPlayer, Int32 nStartPos, Int32 nEndPos, ref Int32 nSize)
        {
            return djGetSoundWaveformPeakLevelsForRangeSize(nPlayer, nStartPos, nEndPos, ref nSize);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djGetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, Int16[] pPeaksMin, Int16[] pPeaksMax, int nBufferLen);
        /// <summary>
        /// Int16 is blittable, so each Int16[] is pinned for the call and passed as a pointer to
        /// its first element. Native writes land directly in the managed arrays even without [Out].
        /// nBufferLen is forwarded as given and is not compared with either array's Length.
        /// </summary>
        public override Int16 GetSoundWaveformPeakLevelsForRange(Int16 nPlayer, Int16 nChannel, Int32 nStartPos, Int32 nEndPos, bool bValueInPerc, Int16[] pPeaksMin, Int16[] pPeaksMax, Int32 nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pPeaksMin, IntPtr pPeaksMax, int nBufferLen);
        /// <summary>
        /// This IntPtr overload binds to the same export as the array overload. The caller
        /// allocates and frees both buffers, which can therefore live outside the managed heap and
        /// stay unpinned.
        /// </summary>
        public override Int16 GetSoundWaveformPeakLevelsForRange(Int16 nPlayer, Int16 nChannel, Int32 nStartPos, Int32 nEndPos, bool bValueInPerc, IntPtr pPeaksMin, IntPtr pPeaksMax, Int32 nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorApplyPlayerEffects(short nEditor, int dwStartPosition, int dwEndPosition, int nPlayerHandle);
        /// <summary>
        /// The start and end positions are Int32. nPlayerHandle is also an Int32, unlike the Int16
        /// nPlayer taken by most methods in this class, so the two cannot be swapped without a
        /// cast.
        /// </summary>
        public override Int16 EditorApplyPlayerEffects(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nPlayerHandle)
        {
            return djEditorApplyPlayerEffects(nEditor, dwStartPosition, dwEndPosition, nPlayerHandle);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern void djSetProxyConfiguration(bool bUseProxy, string szHost, int nPort, string szUser, string szPassword);
        /// <summary>
        /// Host, user and password cross as UTF-16, and a null string arrives as a null pointer.
        /// The extern returns void, so nothing reports whether the configuration was accepted.
        /// </summary>
        public override void SetProxyConfiguration(bool bUseProxy, String szHost, Int32 nPort, String szUser, String szPassword)
        {
            djSetProxyConfiguration(bUseProxy, szHost, nPort, szUser, szPassword);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerSnapshotWindowSaveToFile(short nPlayer, string szPathname, short nFormat, int nFormatParameter);
        /// <summary>
        /// The pathname crosses as UTF-16. nFormat and nFormatParameter are forwarded as raw
        /// numbers with no mapping or check.
        /// </summary>
        public override Int16 WaveformAnalyzerSnapshotWindowSaveToFile(Int16 nPlayer, String szPathname, Int16 nFormat, Int32 nFormatParameter)
        {
            return djWaveformAnalyzerSnapshotWindowSaveToFile(nPlayer, szPathname, nFormat, nFormatParameter);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerCreate(short nPlayer, int dwRate, short nChannels);
        /// <summary>
        /// dwRate is a 32-bit value and nChannels a 16-bit one. Both are passed by value, and only
        /// a status returns.
        /// </summary>
        public override Int16 PlayerSoundComposerCreate(Int16 nPlayer, Int32 dwRate, Int16 nChannels)
        {
            return djPlayerSoundComposerCreate(nPlayer, dwRate, nChannels);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerAutomaticStopGet(short nPlayer, ref bool bAutomaticStop);
        /// <summary>
        /// The flag is read through a pointer to a four-byte BOOL.
        /// PlayerSoundComposerAutomaticStopSet writes the same flag by value.
        /// </summary>
        public override Int16 PlayerSoundComposerAutomaticStopGet(Int16 nPlayer, ref bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopGet(nPlayer, ref bAutomaticStop);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerAutomaticStopSet(short nPlayer, bool bAutomaticStop);
        public override Int16 PlayerSoundComposerAutomaticStopSet(Int16 nPlayer, bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopSet(nPlayer, bAutomaticStop);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// Both strings cross as UTF-16. The offset, start and end positions are Int32 and may be
        /// negative as far as the types go. nUniqueId is written through a pointer, and its Int32
        /// type matches the nUniqueId taken by the PlayerSoundComposerItem methods below.
        /// </summary>
        public override Int16 PlayerSoundComposerAddFile(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szPathname, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFile(nPlayer, szFriendlyName, nChannel, szPathname, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, byte[] pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// The byte[] is blittable and pinned only while the call runs. lenBuffer is forwarded
        /// separately and never checked against pBuffer.Length, so a larger value would describe
        /// memory past the end of the array.
        /// </summary>
        public override Int16 PlayerSoundComposerAddFileFromMemory(Int16 nPlayer, String szFriendlyName, Int16 nChannel, byte[] pBuffer, Int32 lenBuffer, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }
            
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, IntPtr pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// This IntPtr overload targets the same export as the byte[] form. The memory is
        /// allocated, kept alive and freed by the caller rather than pinned by the marshaler.
        /// </summary>
        public override Int16 PlayerSoundComposerAddFileFromMemory(Int16 nPlayer, String szFriendlyName, Int16 nChannel, IntPtr pBuffer, Int32 lenBuffer, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddFileRaw(short nPlayer, string szFriendlyName, short nChannel, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// This raw-file variant adds a 16-bit nEncodeMode, a four-byte BOOL for bIsBigEndian, and
        /// Int32 nFrequency and nChannels. They come before the same mixing, offset and range
        /// arguments as PlayerSoundComposerAddFile.
        /// </summary>
        public override Int16 PlayerSoundComposerAddFileRaw(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szPathname, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFileRaw(nPlayer, szFriendlyName, nChannel, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }
            
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// This is the raw-format variant with the data in a pinned byte[] instead of a file path.
        /// lenBuffer is forwarded without comparing it to the array's Length.
        /// </summary>
        public override Int16 PlayerSoundComposerAddMemoryRaw(Int16 nPlayer, String szFriendlyName, Int16 nChannel, byte[] pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);
        /// <summary>
        /// This is the raw-memory form for caller-owned unmanaged memory. It binds to the same
        /// export as the byte[] overload above.
        /// </summary>
        public override Int16 PlayerSoundComposerAddMemoryRaw(Int16 nPlayer, String szFriendlyName, Int16 nChannel, IntPtr pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPosition, ref int nEndPosition);
        /// <summary>
        /// Start and end positions for the item are written through two Int32 pointers.
        /// </summary>
        public override Int16 PlayerSoundComposerLoadRangeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nStartPosition, ref Int32 nEndPosition)
        {
            return djPlayerSoundComposerLoadRangeGet(nPlayer, nUniqueId, ref nStartPosition, ref nEndPosition);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerAppendNext(short nPlayer, int nUniqueIdAppendTo, int nOffsetFromAppendPosInMs);
        /// <summary>
        /// nOffsetFromAppendPosInMs is a signed Int32, so the type allows negative offsets. Whether
        /// the native side accepts them is decided there.
        /// </summary>
        public override Int16 PlayerSoundComposerAppendNext(Int16 nPlayer, Int32 nUniqueIdAppendTo, Int32 nOffsetFromAppendPosInMs)
        {
            return djPlayerSoundComposerAppendNext(nPlayer, nUniqueIdAppendTo, nOffsetFromAppendPosInMs);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs);
        /// <summary>
        /// Only the offset of the item named by nUniqueId is sent. The item's channel, volume and
        /// other settings are changed by the separate setters below.
        /// </summary>
        public override Int16 PlayerSoundComposerItemOffsetSet(Int16 nPlayer, Int32 nUniqueId, Int32 nOffsetMs)
        {
            return djPlayerSoundComposerItemOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemChannelSet(short nPlayer, int nUniqueId, short nChannel, bool bDownMixToMono);
        /// <summary>
        /// The channel and the mono down-mix flag are set together in one call.
        /// PlayerSoundComposerItemDownMixToMonoSet changes only the flag.
        /// </summary>
        public override Int16 PlayerSoundComposerItemChannelSet(Int16 nPlayer, Int32 nUniqueId, Int16 nChannel, bool bDownMixToMono)
        {
            return djPlayerSoundComposerItemChannelSet(nPlayer, nUniqueId, nChannel, bDownMixToMono);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemVolumeSet(short nPlayer, int nUniqueId, float fVolumeAmplitude);
        /// <summary>
        /// fVolumeAmplitude is a four-byte float passed by value with no clamping.
        /// </summary>
        public override Int16 PlayerSoundComposerItemVolumeSet(Int16 nPlayer, Int32 nUniqueId, float fVolumeAmplitude)
        {
            return djPlayerSoundComposerItemVolumeSet(nPlayer, nUniqueId, fVolumeAmplitude);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemInfoGet(short nPlayer, int nUniqueId, ref short nChannel, ref int nOffsetMs, ref bool bDownmixToMono, ref int nDurationMs, ref float fVolumeAmplitude, ref short nChannelsSource);
        /// <summary>
        /// Six values come back through pointers in one call. nChannel and nChannelsSource are
        /// Int16, the offset and duration are Int32, bDownmixToMono is a four-byte BOOL, and the
        /// volume is a float.
        /// </summary>
        public override Int16 PlayerSoundComposerItemInfoGet(Int16 nPlayer, Int32 nUniqueId, ref Int16 nChannel, ref Int32 nOffsetMs, ref bool bDownmixToMono, ref Int32 nDurationMs, ref float fVolumeAmplitude, ref Int16 nChannelsSource)
        {
            return djPlayerSoundComposerItemInfoGet(nPlayer, nUniqueId, ref nChannel, ref nOffsetMs, ref bDownmixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelsSource);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerItemContentGet(short nPlayer, short nStringType, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The extern marks pBuffer [In, Out] because char[] is not blittable. Without [Out],
        /// native writes would not be copied back into the array. The override passes the same
        /// array object, so the caller sees those writes. lenBuffer goes by pointer, so the native
        /// side can both read and change it.
        /// </summary>
        public override Int16 PlayerSoundComposerItemContentGet(Int16 nPlayer, Int16 nStringType, Int32 nUniqueId, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djPlayerSoundComposerItemContentGet(nPlayer, nStringType, nUniqueId, pBuffer, ref lenBuffer);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemRemove(short nPlayer, int nUniqueId);
        /// <summary>
        /// The item is addressed by its unique id, not by its position, so removal does not depend
        /// on list order.
        /// </summary>
        public override Int16 PlayerSoundComposerItemRemove(Int16 nPlayer, Int32 nUniqueId)
        {
            return djPlayerSoundComposerItemRemove(nPlayer, nUniqueId);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemCountGet(short nPlayer, ref int nCount);
        /// <summary>
        /// The count is an Int32 written through a pointer. PlayerSoundComposerItemUniqueIdGet
        /// takes an Int32 position that can be paired with it to list every item's id.
        /// </summary>
        public override Int16 PlayerSoundComposerItemCountGet(Int16 nPlayer, ref Int32 nCount)
        {
            return djPlayerSoundComposerItemCountGet(nPlayer, ref nCount);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId);
        /// <summary>
        /// nIndex is a position and nUniqueId the written-back identifier. A caller holding only
        /// positions converts them here before using any id-based method.
        /// </summary>
        public override Int16 PlayerSoundComposerItemUniqueIdGet(Int16 nPlayer, Int32 nIndex, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemSmoothingGet(short nPlayer, int nUniqueId, ref int nSlideDurationStartMs, ref int nSlideDurationEndMs);
        /// <summary>
        /// Start and end slide durations come back through two Int32 pointers.
        /// PlayerSoundComposerItemSmoothingSet takes the same two values by value.
        /// </summary>
        public override Int16 PlayerSoundComposerItemSmoothingGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nSlideDurationStartMs, ref Int32 nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingGet(nPlayer, nUniqueId, ref nSlideDurationStartMs, ref nSlideDurationEndMs);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemSmoothingSet(short nPlayer, int nUniqueId, int nSlideDurationStartMs, int nSlideDurationEndMs);
        public override Int16 PlayerSoundComposerItemSmoothingSet(Int16 nPlayer, Int32 nUniqueId, Int32 nSlideDurationStartMs, Int32 nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingSet(nPlayer, nUniqueId, nSlideDurationStartMs, nSlideDurationEndMs);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemDownMixToMonoSet(short nPlayer, int nUniqueId, bool bDownMixToMono);
        /// <summary>
        /// This changes only the down-mix flag, sent as a four-byte BOOL, and leaves the channel
        /// untouched.
        /// </summary>
        public override Int16 PlayerSoundComposerItemDownMixToMonoSet(Int16 nPlayer, Int32 nUniqueId, bool bDownMixToMono)
        {
            return djPlayerSoundComposerItemDownMixToMonoSet(nPlayer, nUniqueId, bDownMixToMono);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemIsPlaying(short nPlayer, int nUniqueId, ref bool bIsPlaying);
        /// <summary>
        /// bIsPlaying is written through a pointer to a four-byte BOOL.
        /// </summary>
        public override Int16 PlayerSoundComposerItemIsPlaying(Int16 nPlayer, Int32 nUniqueId, ref bool bIsPlaying)
        {
            return djPlayerSoundComposerItemIsPlaying(nPlayer, nUniqueId, ref bIsPlaying);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerItemFriendlyNameSet(short nPlayer, int nUniqueId, string szFriendlyName);
        /// <summary>
        /// The new name crosses as UTF-16, and a null string arrives as a null pointer.
        /// </summary>
        public override Int16 PlayerSoundComposerItemFriendlyNameSet(Int16 nPlayer, Int32 nUniqueId, String szFriendlyName)
        {
            return djPlayerSoundComposerItemFriendlyNameSet(nPlayer, nUniqueId, szFriendlyName);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemPlaybackPosGet(short nPlayer, int nUniqueId, ref int nPosInMs);
        /// <summary>
        /// The position is an Int32 written through a pointer. Its name gives milliseconds, the
        /// same unit named by the other composer position arguments.
        /// </summary>
        public override Int16 PlayerSoundComposerItemPlaybackPosGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nPosInMs)
        {
            return djPlayerSoundComposerItemPlaybackPosGet(nPlayer, nUniqueId, ref nPosInMs);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddSpeechFromFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        /// <summary>
        /// The speech text is read from the file at szPathname. The voice is an Int32, and
        /// bRemoveFinalSilence crosses as a four-byte BOOL. The new item's id is written through
        /// the nUniqueId pointer.
        /// </summary>
        public override Int16 PlayerSoundComposerAddSpeechFromFile(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szPathname, Int32 nVoice, bool bDownMixToMono, Int32 nOffsetMs, bool bRemoveFinalSilence, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromFile(nPlayer, szFriendlyName, nChannel, szPathname, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerAddSpeechFromString(short nPlayer, string szFriendlyName, short nChannel, string szTextToSpeech, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        /// <summary>
        /// This matches the file variant, except the text itself is passed as a UTF-16 string in
        /// szTextToSpeech.
        /// </summary>
        public override Int16 PlayerSoundComposerAddSpeechFromString(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szTextToSpeech, Int32 nVoice, bool bDownMixToMono, Int32 nOffsetMs, bool bRemoveFinalSilence, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromString(nPlayer, szFriendlyName, nChannel, szTextToSpeech, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice);
        /// <summary>
        /// The voice comes back as an Int32. PlayerSoundComposerItemSpeechVoiceSet takes the same
        /// type, so no cast is needed to write it back.
        /// </summary>
        public override Int16 PlayerSoundComposerItemSpeechVoiceGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nVoice)
        {
            return djPlayerSoundComposerItemSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice);
        public override Int16 PlayerSoundComposerItemSpeechVoiceSet(Int16 nPlayer, Int32 nUniqueId, Int32 nVoice)
        {
            return djPlayerSoundComposerItemSpeechVoiceSet(nPlayer, nUniqueId, nVoice);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerItemSpeechTextSet(short nPlayer, int nUniqueId, string szTextToSpeech, bool bFromFile);
        /// <summary>
        /// bFromFile decides how szTextToSpeech is read by the native side: as a path or as text.
        /// The string always crosses as UTF-16 either way.
        /// </summary>
        public override Int16 PlayerSoundComposerItemSpeechTextSet(Int16 nPlayer, Int32 nUniqueId, String szTextToSpeech, bool bFromFile)
        {
            return djPlayerSoundComposerItemSpeechTextSet(nPlayer, nUniqueId, szTextToSpeech, bFromFile);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemTypeGet(short nPlayer, int nUniqueId, ref int nType);
        /// <summary>
        /// The type comes back as a raw Int32 with no mapping to an enum here.
        /// </summary>
        public override Int16 PlayerSoundComposerItemTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return djPlayerSoundComposerItemTypeGet(nPlayer, nUniqueId, ref nType);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerSoundComposerItemRawInfoGet(short nPlayer, int nUniqueId, ref int nEncodeMode, ref int nFrequency, ref int nChannels, ref bool bBigEndian);
        /// <summary>
        /// nEncodeMode comes back as an Int32, but PlayerSoundComposerAddFileRaw and
        /// PlayerSoundComposerAddMemoryRaw take it as Int16, so reusing it there needs a cast.
        /// Frequency and channels are Int32 on both sides.
        /// </summary>
        public override Int16 PlayerSoundComposerItemRawInfoGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nEncodeMode, ref Int32 nFrequency, ref Int32 nChannels, ref bool bBigEndian)
        {
            return djPlayerSoundComposerItemRawInfoGet(nPlayer, nUniqueId, ref nEncodeMode, ref nFrequency, ref nChannels, ref bBigEndian);
        }
            
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerSessionSave(short nPlayer, string szPathname);
        /// <summary>
        /// The session path crosses as UTF-16. PlayerSoundComposerSessionLoad takes a path in the
        /// same form.
        /// </summary>
        public override Int16 PlayerSoundComposerSessionSave(Int16 nPlayer, String szPathname)
        {
            return djPlayerSoundComposerSessionSave(nPlayer, szPathname);
        }
            
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerSoundComposerSessionLoad(short nPlayer, string szPathname);
        public override Int16 PlayerSoundComposerSessionLoad(Int16 nPlayer, String szPathname)
        {
            return djPlayerSoundComposerSessionLoad(nPlayer, szPathname);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListCurrIndexGet(short nPlayer, ref short nIndex);
        /// <summary>
        /// The current index is an Int16 written through a pointer.
        /// </summary>
        public override Int16 PlayListCurrIndexGet(Int16 nPlayer, ref Int16 nIndex)
        {
            return djPlayListCurrIndexGet(nPlayer, ref nIndex);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListExecOrderTableGet(short nPlayer, Int16[] tableValues, short nTableLength);
        /// <summary>
        /// The Int16[] is pinned and passed as a pointer, so native writes appear in the array
        /// directly. nTableLength is a short, so at most 32767 entries can be described; a
        /// 100-entry table is 200 bytes. It is not compared with tableValues.Length.
        /// </summary>
        public override Int16 PlayListExecOrderTableGet(Int16 nPlayer, Int16[] tableValues, Int16 nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListExecOrderTableGet(short nPlayer, IntPtr tableValues, short nTableLength);
        /// <summary>
        /// This is the IntPtr form of the same export, for a table in caller-owned unmanaged memory
        /// sized for nTableLength Int16 values.
        /// </summary>
        public override Int16 PlayListExecOrderTableGet(Int16 nPlayer, IntPtr tableValues, Int16 nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListSetNextIndex(short nPlayer, short nNextIndex);
        /// <summary>
        /// nNextIndex is forwarded as an Int16 with no range check against the playlist.
        /// </summary>
        public override Int16 PlayListSetNextIndex(Int16 nPlayer, Int16 nNextIndex)
        {
            return djPlayListSetNextIndex(nPlayer, nNextIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerPlayerGet(IntPtr hWndScroller, ref short nPlayer);
        /// <summary>
        /// The scroller is identified by its window handle, and the player number bound to it is
        /// written through an Int16 pointer.
        /// </summary>
        public override Int16 WaveformScrollerPlayerGet(IntPtr hWndScroller, ref Int16 nPlayer)
        {
            return djWaveformScrollerPlayerGet(hWndScroller, ref nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundActivationSystemGet(short nRecorder, ref short nMode, ref short nSilenceThreshold, ref int nSilenceMinLength);
        /// <summary>
        /// Three outputs of mixed widths come back in one call: mode and threshold as Int16, and
        /// minimum length as Int32.
        /// </summary>
        public override Int16 SoundActivationSystemGet(Int16 nRecorder, ref Int16 nMode, ref Int16 nSilenceThreshold, ref Int32 nSilenceMinLength)
        {
            return djSoundActivationSystemGet(nRecorder, ref nMode, ref nSilenceThreshold, ref nSilenceMinLength);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djAnalyseSoundPeakForNormalization(short nPlayer);
        /// <summary>
        /// Only a status returns here, with no peak value. The Sync variant below writes the peak
        /// into a float.
        /// </summary>
        public override Int16 AnalyseSoundPeakForNormalization(Int16 nPlayer)
        {
            return djAnalyseSoundPeakForNormalization(nPlayer);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djAnalyseSoundPeakForNormalizationSync(short nPlayer, ref float fPeak);
        /// <summary>
        /// fPeak is written through a float pointer. Its type matches the fPeak taken by
        /// SetPeakForNormalizationOnPlayer.
        /// </summary>
        public override Int16 AnalyseSoundPeakForNormalizationSync(Int16 nPlayer, ref float fPeak)
        {
            return djAnalyseSoundPeakForNormalizationSync(nPlayer, ref fPeak);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAnalyseSoundFilePeakForNormalizationSyncW(string szPathname, ref float fPeak);
        /// <summary>
        /// With CharSet.Unicode and no ExactSpelling, the runtime first looks for an export named
        /// with one more W appended, then falls back to the exact name. The path crosses as UTF-16.
        /// </summary>
        public override Int16 AnalyseSoundFilePeakForNormalizationSyncW(String szPathname, ref float fPeak)
        {
            return djAnalyseSoundFilePeakForNormalizationSyncW(szPathname, ref fPeak);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSetPeakForNormalizationOnPlayer(short nPlayer, float fPeak);
        /// <summary>
        /// fPeak is passed by value as a float. A value from either Sync analysis method can be
        /// forwarded here without conversion.
        /// </summary>
        public override Int16 SetPeakForNormalizationOnPlayer(Int16 nPlayer, float fPeak)
        {
            return djSetPeakForNormalizationOnPlayer(nPlayer, fPeak);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerReset(short nRecorder);
        /// <summary>
        /// This is a single status-returning call with no other inputs besides the recorder.
        /// </summary>
        public override Int16 RecorderEqualizerReset(Int16 nRecorder)
        {
            return djRecorderEqualizerReset(nRecorder);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerEnable(short nRecorder, bool bEnable);
        public override Int16 RecorderEqualizerEnable(Int16 nRecorder, bool bEnable)
        {
            return djRecorderEqualizerEnable(nRecorder, bEnable);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerIsEnabled(short nRecorder, ref bool bEnable);
        public override Int16 RecorderEqualizerIsEnabled(Int16 nRecorder, ref bool bEnable)
        {
            return djRecorderEqualizerIsEnabled(nRecorder, ref bEnable);
        }
            
        /// <summary>
        /// The path crosses as UTF-16. RecorderEqualizerSave writes to a path passed the same way.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderEqualizerLoad(short nRecorder, string strPathname);
        public override Int16 RecorderEqualizerLoad(Int16 nRecorder, String strPathname)
        {
            return djRecorderEqualizerLoad(nRecorder, strPathname);
        }
            
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderEqualizerSave(short nRecorder, string strPathname);
        public override Int16 RecorderEqualizerSave(Int16 nRecorder, String strPathname)
        {
            return djRecorderEqualizerSave(nRecorder , strPathname);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern int djRecorderEqualizerBandGetCount(short nRecorder);
        /// <summary>
        /// This returns the native Int32 as it is. Unlike most members here it has no separate
        /// Int16 status, so the count is the whole result.
        /// </summary>
        public override Int32 RecorderEqualizerBandGetCount(Int16 nRecorder)
        {
            return djRecorderEqualizerBandGetCount(nRecorder);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern float djRecorderEqualizerBandGetFrequency(short nRecorder, int nIndex);
        /// <summary>
        /// This returns the band's frequency directly as a float. Because the other band methods
        /// address a band by frequency, a caller holding only an index converts it here first.
        /// </summary>
        public override float RecorderEqualizerBandGetFrequency(Int16 nRecorder, Int32 nIndex)
        {
            return djRecorderEqualizerBandGetFrequency(nRecorder, nIndex);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerBandAdd(short nRecorder, float fFrequency, float fBandwidth, float fGainDecibel);
        /// <summary>
        /// A band is described by frequency, bandwidth and gain in decibels, all four-byte floats
        /// passed by value.
        /// </summary>
        public override Int16 RecorderEqualizerBandAdd(Int16 nRecorder, float fFrequency, float fBandwidth, float fGainDecibel)
        {
            return djRecorderEqualizerBandAdd(nRecorder, fFrequency, fBandwidth, fGainDecibel);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerBandRemove(short nRecorder, float fFrequency);
        /// <summary>
        /// The band to remove is named by its float frequency, not by an index, so the caller must
        /// pass the frequency value that identifies it.
        /// </summary>
        public override Int16 RecorderEqualizerBandRemove(Int16 nRecorder, float fFrequency)
        {
            return djRecorderEqualizerBandRemove(nRecorder, fFrequency);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerBandSetGain(short nRecorder, float fFrequency, float fGainDecibel);
        /// <summary>
        /// Only the gain changes. Bandwidth is left alone and can be set together with gain through
        /// RecorderEqualizerBandSetParams.
        /// </summary>
        public override Int16 RecorderEqualizerBandSetGain(Int16 nRecorder, float fFrequency, float fGainDecibel)
        {
            return djRecorderEqualizerBandSetGain(nRecorder, fFrequency, fGainDecibel);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerBandGetParams(short nRecorder, float fFrequency, ref float fBandWidth, ref float fGain);
        /// <summary>
        /// Bandwidth and gain come back through two float pointers for the band named by
        /// fFrequency.
        /// </summary>
        public override Int16 RecorderEqualizerBandGetParams(Int16 nRecorder, float fFrequency, ref float fBandWidth, ref float fGain)
        {
            return djRecorderEqualizerBandGetParams(nRecorder, fFrequency, ref fBandWidth, ref fGain);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerBandSetParams(short nRecorder, float fFrequency, float fBandWidth, float fGain);
        public override Int16 RecorderEqualizerBandSetParams(Int16 nRecorder, float fFrequency, float fBandWidth, float fGain)
        {
            return djRecorderEqualizerBandSetParams(nRecorder, fFrequency, fBandWidth, fGain);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerLoadPresets(short nRecorder, short nPreset);
        /// <summary>
        /// nPreset is forwarded as a raw Int16 with no mapping or check.
        /// </summary>
        public override Int16 RecorderEqualizerLoadPresets(Int16 nRecorder, Int16 nPreset)
        {
            return djRecorderEqualizerLoadPresets(nRecorder, nPreset);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerLoadFromBuffer(short nRecorder, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The byte[] is pinned for the call. lenBuffer is sent separately and not checked against
        /// pBuffer.Length.
        /// </summary>
        public override Int16 RecorderEqualizerLoadFromBuffer(Int16 nRecorder, byte[] pBuffer, Int32 lenBuffer)
        {
            return djRecorderEqualizerLoadFromBuffer(nRecorder, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerSaveToBufferGetLength(short nRecorder, ref int nBufferLen);
        /// <summary>
        /// The length is written through an Int32 pointer. It lets a caller allocate the byte[]
        /// passed to RecorderEqualizerSaveToBuffer with the same length.
        /// </summary>
        public override Int16 RecorderEqualizerSaveToBufferGetLength(Int16 nRecorder, ref Int32 nBufferLen)
        {
            return djRecorderEqualizerSaveToBufferGetLength(nRecorder, ref nBufferLen);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderEqualizerSaveToBuffer(short nRecorder, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The pinned byte[] receives the native writes directly. lenBuffer tells the native side
        /// how much room there is.
        /// </summary>
        public override Int16 RecorderEqualizerSaveToBuffer(Int16 nRecorder, byte[] pBuffer, Int32 lenBuffer)
        {
            return djRecorderEqualizerSaveToBuffer(nRecorder, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern void djRecFeedbacksWithDspFx(bool bDspFx);
        /// <summary>
        /// This call takes no recorder index and returns void, so it sets one library-wide flag
        /// with no status.
        /// </summary>
        public override void RecFeedbacksWithDspFx(bool bDspFx)
        {
            djRecFeedbacksWithDspFx(bDspFx);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djAsioDeviceInputChannelAmplifyFactorGet(short nDevice, short nChannel, ref float fAmplifyFactor);
        /// <summary>
        /// The device and channel are both Int16. The factor comes back through a float pointer and
        /// is written by AsioDeviceInputChannelAmplifyFactorSet as a float by value.
        /// </summary>
        public override Int16 AsioDeviceInputChannelAmplifyFactorGet(Int16 nDevice, Int16 nChannel, ref float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorGet(nDevice, nChannel, ref fAmplifyFactor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djAsioDeviceInputChannelAmplifyFactorSet(short nDevice, short nChannel, float fAmplifyFactor);
        public override Int16 AsioDeviceInputChannelAmplifyFactorSet(Int16 nDevice, Int16 nChannel, float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorSet(nDevice, nChannel, fAmplifyFactor);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern int djStreamCloneAdd(short nPlayer, short nOutput);
        /// <summary>
        /// The Int32 result is passed through unchanged. It has the same type as the nIdStreamClone
        /// taken by the StreamCloneOutputDeviceSet, StreamCloneOutputSpeakerSet and
        /// StreamCloneRemove methods below.
        /// </summary>
        public override Int32 StreamCloneAdd(Int16 nPlayer, Int16 nOutput)
        {
            return djStreamCloneAdd(nPlayer, nOutput);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djStreamCloneOutputDeviceSet(short nPlayer, int nIdStreamClone, short nOutput);
        /// <summary>
        /// The clone is named by nIdStreamClone together with its player. nOutput is the same Int16
        /// kind of value passed to StreamCloneAdd.
        /// </summary>
        public override Int16 StreamCloneOutputDeviceSet(Int16 nPlayer, Int32 nIdStreamClone, Int16 nOutput)
        {
            return djStreamCloneOutputDeviceSet(nPlayer, nIdStreamClone, nOutput);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djStreamCloneOutputSpeakerSet(short nPlayer, int nIdStreamClone, short nSpeaker);
        public override Int16 StreamCloneOutputSpeakerSet(Int16 nPlayer, Int32 nIdStreamClone, Int16 nSpeaker)
        {
            return djStreamCloneOutputSpeakerSet(nPlayer, nIdStreamClone, nSpeaker);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djStreamCloneRemove(short nPlayer, int nIdStreamClone);
        /// <summary>
        /// After this call, a caller still holding nIdStreamClone has nothing here that tracks
        /// whether it was removed.
        /// </summary>
        public override Int16 StreamCloneRemove(Int16 nPlayer, Int32 nIdStreamClone)
        {
            return djStreamCloneRemove(nPlayer, nIdStreamClone);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiIsInputAttachedOnPlayer(short nPlayer, ref bool bAttached);
        /// <summary>
        /// bAttached is written through a pointer to a four-byte BOOL.
        /// </summary>
        public override Int16 WasapiIsInputAttachedOnPlayer(Int16 nPlayer, ref bool bAttached)
        {
            return djWasapiIsInputAttachedOnPlayer(nPlayer, ref bAttached);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiInputAttachedOnPlayerIndexGet(short nPlayer, ref short nIndex);
        /// <summary>
        /// The index and type getters each return one Int16 through a pointer.
        /// WasapiIsInputAttachedOnPlayer reports whether any input is attached at all.
        /// </summary>
        public override Int16 WasapiInputAttachedOnPlayerIndexGet(Int16 nPlayer, ref Int16 nIndex)
        {
            return djWasapiInputAttachedOnPlayerIndexGet(nPlayer, ref nIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiInputAttachedOnPlayerTypeGet(short nPlayer, ref short nType);
        public override Int16 WasapiInputAttachedOnPlayerTypeGet(Int16 nPlayer, ref Int16 nType)
        {
            return djWasapiInputAttachedOnPlayerTypeGet(nPlayer, ref nType);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern void djVideoDisableVMR7(bool bDisable);
        /// <summary>
        /// This is a void, library-wide switch with no player argument and no status.
        /// </summary>
        public override void VideoDisableVMR7(bool bDisable)
        {
            djVideoDisableVMR7(bDisable);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeSearchSync(IntPtr hWndTarget, string bstrSearchString, short nMaxPages);
        /// <summary>
        /// The search text crosses as UTF-16, and hWndTarget is passed as a raw window handle.
        /// nMaxPages is an Int16, so at most 32767 pages can be requested.
        /// </summary>
        public override Int16 YoutubeSearchSync(IntPtr hWndTarget, String bstrSearchString, Int16 nMaxPages)
        {
            return djYoutubeSearchSync(hWndTarget, bstrSearchString, nMaxPages);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeVideoListSearchCountGet(ref short nCount);
        /// <summary>
        /// The result count is an Int16 written through a pointer. nIndexItem in
        /// YoutubeVideoListSearchItemInfoGet and YoutubeSearchThumbnailGet has the same width.
        /// </summary>
        public override Int16 YoutubeVideoListSearchCountGet(ref Int16 nCount)
        {
            return djYoutubeVideoListSearchCountGet(ref nCount);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// pBuffer is [In, Out] on the extern, so native writes to this non-blittable char[] are
        /// copied back into the caller's array. lenBuffer goes by pointer so the native side can
        /// read and update it.
        /// </summary>
        public override Int16 YoutubeVideoListSearchItemInfoGet(Int16 nIndexItem, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDSync(IntPtr hWndTarget, string bstrID);
        /// <summary>
        /// The ID crosses as a UTF-16 string, and hWndTarget is passed unchanged.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDSync(IntPtr hWndTarget, String bstrID)
        {
            return djYoutubeVideoSearchByIDSync(hWndTarget, bstrID);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDInfoGet(short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// This reads the result of the ID search into the char[] with the same copy-back and
        /// length-by-pointer marshaling as the list info getters.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDInfoGet(Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoSearchByIDInfoGet(nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeVideoSearchByIDStreamCountGet(short nType, ref short nCount);
        /// <summary>
        /// nType is forwarded as an Int16, and the count of matching streams comes back through an
        /// Int16 pointer.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDStreamCountGet(Int16 nType, ref Int16 nCount)
        {
            return djYoutubeVideoSearchByIDStreamCountGet(nType, ref nCount);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDStreamInfoGet(short nType, short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The stream is chosen by nType and an Int16 nIndex, and the text comes back through a
        /// copied-back char[] with its length by pointer.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDStreamInfoGet(Int16 nType, Int16 nIndex, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoSearchByIDStreamInfoGet(nType, nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWndTarget, short nType, short nIndex, string strDestinationPath, string strDestinationFilename, ref int nUniqueId);
        /// <summary>
        /// The path and filename cross as separate UTF-16 strings. The Int32 written to nUniqueId
        /// has the same type as the id taken by YoutubeVideoSearchByIDDownloadStreamStop and
        /// DownloaderSessionPathnameGet.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWndTarget, Int16 nType, Int16 nIndex, String strDestinationPath, String strDestinationFilename, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToFile(hWndTarget, nType, nIndex, strDestinationPath, strDestinationFilename, ref nUniqueId);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWndTarget, short nPlayer, short nMediaType, short nType, short nIndex, ref int nUniqueId);
        /// <summary>
        /// The player, media type, stream type and index are all Int16. Only the unique id comes
        /// back through a pointer.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWndTarget, Int16 nPlayer, Int16 nMediaType, Int16 nType, Int16 nIndex, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToPlayer(hWndTarget, nPlayer, nMediaType, nType, nIndex, ref nUniqueId);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWndTarget, short nType, short nIndex, byte[] pDestinationBuffer, int nDestinationBufferSize, ref int nUniqueId);
        /// <summary>
        /// The destination byte[] is pinned only for the duration of this call.
        /// nDestinationBufferSize is forwarded without comparing it to the array's Length.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWndTarget, Int16 nType, Int16 nIndex, byte[] pDestinationBuffer, Int32 nDestinationBufferSize, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToMemory(hWndTarget, nType, nIndex, pDestinationBuffer, nDestinationBufferSize, ref nUniqueId);
        }
            
        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeVideoSearchByIDLoadInternetStream(IntPtr hWndTarget, bool bLoadAsAudio, short nType, short nIndex, short nPlayer);
        /// <summary>
        /// bLoadAsAudio crosses as a four-byte BOOL. The player goes last here, after the stream
        /// type and index, unlike YoutubeVideoSearchByIDDownloadStreamToPlayer.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDLoadInternetStream(IntPtr hWndTarget, bool bLoadAsAudio, Int16 nType, Int16 nIndex, Int16 nPlayer)
        {
            return djYoutubeVideoSearchByIDLoadInternetStream(hWndTarget, bLoadAsAudio, nType, nIndex, nPlayer);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeSearchThumbnailGet(short nIndexItem, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override Int16 YoutubeSearchThumbnailGet(Int16 nIndexItem, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeSearchThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// nThumbSize picks the thumbnail, and its text comes back through the copied-back char[]
        /// with the length passed by pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeVideoSearchByIDThumbnailGet(short nThumbSize, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override Int16 YoutubeVideoSearchByIDThumbnailGet(Int16 nThumbSize, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoSearchByIDThumbnailGet(nThumbSize, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeVideoSearchByIDDownloadStreamStop(int nUniqueId);
        /// <summary>
        /// This takes only the Int32 id written by one of the download methods; no window handle or
        /// player is needed.
        /// </summary>
        public override Int16 YoutubeVideoSearchByIDDownloadStreamStop(Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamStop(nUniqueId);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelsListSearchSync(IntPtr hWndTarget, string strSearchString, short nMaxPages);
        /// <summary>
        /// The channel search mirrors the video search: a UTF-16 query, a raw window handle and an
        /// Int16 page limit.
        /// </summary>
        public override Int16 YoutubeChannelsListSearchSync(IntPtr hWndTarget, String strSearchString, Int16 nMaxPages)
        {
            return djYoutubeChannelsListSearchSync(hWndTarget, strSearchString, nMaxPages);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeChannelsListSearchItemsCountGet(ref short nCount);
        public override Int16 YoutubeChannelsListSearchItemsCountGet(ref Int16 nCount)
        {
            return djYoutubeChannelsListSearchItemsCountGet(ref nCount);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelsListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Channel list entries are read one field at a time by nInfo, into a char[] copied back
        /// from native memory.
        /// </summary>
        public override Int16 YoutubeChannelsListSearchItemInfoGet(Int16 nIndexItem, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelsListSearchItemThumbnailGet(short nIndexItem, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override Int16 YoutubeChannelsListSearchItemThumbnailGet(Int16 nIndexItem, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelItemsListSearchSync(IntPtr hWndTarget, string strChannelID, short nMaxItems);
        /// <summary>
        /// nMaxItems is an Int16, so at most 32767 items can be requested, and the channel ID
        /// crosses as UTF-16.
        /// </summary>
        public override Int16 YoutubeChannelItemsListSearchSync(IntPtr hWndTarget, String strChannelID, Int16 nMaxItems)
        {
            return djYoutubeChannelItemsListSearchSync(hWndTarget, strChannelID, nMaxItems);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djYoutubeChannelItemsListSearchItemsCountGet(ref short nCount);
        public override Int16 YoutubeChannelItemsListSearchItemsCountGet(ref Int16 nCount)
        {
            return djYoutubeChannelItemsListSearchItemsCountGet(ref nCount);
        }
            
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelItemsListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// This reads each channel item field by nInfo, with the same copy-back char[] and
        /// length-by-pointer arguments as the other YouTube getters.
        /// </summary>
        public override Int16 YoutubeChannelItemsListSearchItemInfoGet(Int16 nIndexItem, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelItemsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }
            
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djYoutubeChannelItemsListSearchItemThumbnailGet(short nIndexItem, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override Int16 YoutubeChannelItemsListSearchItemThumbnailGet(Int16 nIndexItem, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelItemsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djDownloaderSessionPathnameGet(int nSessionUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// nSessionUniqueId is an Int32, the same type as the nUniqueId written by the YouTube
        /// download methods. The path comes back in a copied-back char[].
        /// </summary>
        public override Int16 DownloaderSessionPathnameGet(Int32 nSessionUniqueId, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djDownloaderSessionPathnameGet(nSessionUniqueId, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern void djEnableInternalEncoders(bool bEnable);
        /// <summary>
        /// This is a void, library-wide switch with no player argument and no status.
        /// </summary>
        public override void EnableInternalEncoders(bool bEnable)
        {
            djEnableInternalEncoders(bEnable);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle);
        /// <summary>
        /// xPos and yPos are passed as Int32 coordinates, and the matching rectangle number comes
        /// back through an Int16 pointer.
        /// </summary>
        public override Int16 WaveformAnalyzerMouseActionRectangleGet(Int16 nPlayer, Int32 xPos, Int32 yPos, ref Int16 nRectangle)
        {
            return djWaveformAnalyzerMouseActionRectangleGet(nPlayer, xPos, yPos, ref nRectangle);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardCreate(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int nInitialDurationMs, short nInitialTracks);
        /// <summary>
        /// hWndParent is an IntPtr, so a Windows Forms Control.Handle can be passed directly.
        /// Position and size are Int32, and the initial track count is Int16.
        /// </summary>
        public override Int16 TrackBoardCreate(Int16 nPlayer, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight, Int32 nInitialDurationMs, Int16 nInitialTracks)
        {
            return djTrackBoardCreate(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, nInitialDurationMs, nInitialTracks);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardCreateDotNet(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground, int nInitialDurationMs, short nInitialTracks);
        /// <summary>
        /// This takes the same arguments in the same order as TrackBoardCreate, plus one Int32
        /// colorParentBackground inserted between the height and the initial duration.
        /// </summary>
        public override Int16 TrackBoardCreateDotNet(Int16 nPlayer, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight, Int32 colorParentBackground, Int32 nInitialDurationMs, Int16 nInitialTracks)
        {
            return djTrackBoardCreateDotNet(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground, nInitialDurationMs, nInitialTracks);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardCurrentDurationGet(short nPlayer, ref int nDurationMs);
        /// <summary>
        /// The current duration is an Int32 written through a pointer. Its name marks it as
        /// milliseconds, like the nInitialDurationMs passed at creation.
        /// </summary>
        public override Int16 TrackBoardCurrentDurationGet(Int16 nPlayer, ref Int32 nDurationMs)
        {
            return djTrackBoardCurrentDurationGet(nPlayer, ref nDurationMs);
        }
    }
}
