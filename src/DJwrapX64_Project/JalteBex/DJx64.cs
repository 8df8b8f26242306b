using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
    partial class DJx64: djWrapper
    {
        public short TrackBoardVerticalLinePositionSet(     short   nPlayer,
                                                            int     nUniqueId,
                                                            int     nPositionMs)
        {
            return djTrackBoardVerticalLinePositionSet(nPlayer, nUniqueId, nPositionMs);
        }
        public short TrackBoardVerticalLineRemove(          short   nPlayer,
                                                            int     nUniqueId)
        {
            return djTrackBoardVerticalLineRemove(nPlayer, nUniqueId);
        }
        public short TrackBoardVerticalLineEnableMouseMove( short   nPlayer,
                                                            bool    bEnable)
        {
            return djTrackBoardVerticalLineEnableMouseMove(nPlayer, bEnable);
        }
        public short TrackBoardVerticalLineCountGet(        short   nPlayer, 
                                                            ref short nCount)
        {
            return djTrackBoardVerticalLineCountGet(nPlayer, ref nCount);
        }
        public short TrackBoardVerticalLineUniqueIdGet(     short   nPlayer,
                                                            short   nIndex, 
                                                            ref int nUniqueId)
        {
            return djTrackBoardVerticalLineUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }
        public short TrackBoardVerticalLinesShow(           short   nPlayer,
                                                            bool    bShow)
        {
            return djTrackBoardVerticalLinesShow(nPlayer, bShow);
        }
        public short TrackBoardVerticalLineGetDescription(  short   nPlayer,
                                                            int     nUniqueId,
                                                            char[]  pBuffer,
                                                            ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetDescription(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        public short TrackBoardVerticalLineSetDescription(  short   nPlayer, 
                                                            int     nUniqueId, 
                                                            string  strDescription)
        {
            return djTrackBoardVerticalLineSetDescription(nPlayer, nUniqueId, strDescription);
        }
        public short TrackBoardVerticalLineGetName(         short   nPlayer,
                                                            int     nUniqueId,
                                                            char[]  pBuffer,
                                                            ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetName(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        public short TrackBoardVerticalLineSetName(         short   nPlayer,
                                                            int     nUniqueId,
                                                            string  strFriedlyName)
        {
            return djTrackBoardVerticalLineSetName(nPlayer, nUniqueId, strFriedlyName);
        }
        public short TrackBoardItemOffsetMove(              short   nPlayer,
                                                            int     nUniqueId,
                                                            int     nOffsetMs)
        {
            return djTrackBoardItemOffsetMove(nPlayer, nUniqueId, nOffsetMs);
        }
        public short TrackBoardItemSelectedGet(             short   nPlayer,
                                                            ref int nUniqueId)
        {
            return djTrackBoardItemSelectedGet(nPlayer, ref nUniqueId);
        }
        public short SetPlayerEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc)
        {
            return djSetPlayerEncodingParameters(nEditor, EncodingDesc);
        }
        public short SetPlayerEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding)
        {
            return djSetPlayerEncodingParametersOpus(nEditor, descEncoding);
        }
        public short SetPlayerEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
        {
            return djSetPlayerEncodingParametersAacPlus(nEditor, descEncoding);
        }
        public int PlayerRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname)
        {
            return djPlayerRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);
        }
        public void CallbackManagerCreate(IntPtr hCtrlHandle)
        {
            djCallbackManagerCreate(hCtrlHandle);
        }
        public void CallbackManagerDestroy(IntPtr hCtrlHandle)
        { 
            djCallbackManagerDestroy(hCtrlHandle);
        }
        public short SetFolderForTempFiles(string strPath)
        {
            return djSetFolderForTempFiles(strPath);
        }
        public short EditorStoreMemoryOnTempFile(string strPathname)
        {
            return djEditorStoreMemoryOnTempFile(strPathname);
        }
        public void RecognizeInitInfo(string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
        {
            djRecognizeInitInfo(strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
        }
        public void RecognizeInitInfoWithHost(string strHost, string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
        {
            djRecognizeInitInfoWithHost(strHost, strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
        }
        public short RecognizeByFileW(IntPtr hWndTarget, string strPathname, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByFileW(hWndTarget, strPathname, bWaitCompletion, ref nUniqueId);
        }
        public short RecognizeByFileInMemory(IntPtr hWndTarget, char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByFileInMemory(hWndTarget, pBuffer, nBufferLength, bWaitCompletion, ref nUniqueId);
        }
        public short RecognizeByPlayer(IntPtr hWndTarget, short nPlayer, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByPlayer(hWndTarget, nPlayer, bWaitCompletion, ref nUniqueId);
        }
        public short RecognizeByWasapiDevice(IntPtr hWndTarget, short nDevice, short nDeviceType, ref int nUniqueId)
        {
            return djRecognizeByWasapiDevice(hWndTarget, nDevice, nDeviceType, ref nUniqueId);
        }
        public short RecognizeByStream(IntPtr hWndTarget, int hStream, int nStreamLengthInBytes, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByStream(hWndTarget, hStream, nStreamLengthInBytes, bWaitCompletion, ref nUniqueId);
        }
        public short RecognizeResultsDelete(int nUniqueId)
        {
            return djRecognizeResultsDelete(nUniqueId);
        }
        public short RecognizeResultsCountGet(int nUniqueId, ref short nCount)
        {
            return djRecognizeResultsCountGet(nUniqueId, ref nCount);
        }
        public short RecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultInfoGet(nUniqueId, nResultIndex, nInfo, pBuffer, ref lenBuffer);
        }
        public short RecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nCount)
        {
            return djRecognizeResultGenresCountGet(nUniqueId, nResultIndex, ref nCount);
        }
        public short RecognizeResultGenreGet(int nUniqueId, short nResultIndex, short nGenreIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultGenreGet(nUniqueId, nResultIndex, nGenreIndex, pBuffer, ref lenBuffer);
        }
        public short RecognizeResultArtistsCountGet(int nUniqueId, short nResultIndex, ref short nCount)
        {
            return djRecognizeResultArtistsCountGet(nUniqueId, nResultIndex, ref nCount);
        }
        public short RecognizeResultArtistInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultArtistInfoGet(nUniqueId, nResultIndex, nArtistIndex, nInfo, pBuffer, ref lenBuffer);
        }
        public short RecognizeResultArtistRolesCountGet(int nUniqueId, short nResultIndex, short nArtistIndex, ref short nCount)
        {
            return djRecognizeResultArtistRolesCountGet(nUniqueId, nResultIndex, nArtistIndex, ref nCount);
        }
        public short RecognizeResultArtistRoleInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nRoleIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultArtistRoleInfoGet(nUniqueId, nResultIndex, nArtistIndex, nRoleIndex, pBuffer, ref lenBuffer);
        }

        public void YoutubeWorksSync(bool bSync)
        {
            djYoutubeWorksSync(bSync);
        }
        public short GetInputDeviceType(short nInputDevice, ref int nDeviceType, ref bool bLoopbackDevice)
        {
            return djGetInputDeviceType(nInputDevice, ref nDeviceType, ref bLoopbackDevice);
        }
        public void GetSessionVolumeAndMuteLast(ref float fLevel, ref bool bMute)
        {
            djvGetSessionVolumeAndMuteLast(ref fLevel, ref bMute);
        }
        public short GetSessionVolume(short nDeviceIndex, ref float pfLevel)
        {
            return djvGetSessionVolume(nDeviceIndex, ref pfLevel);
        }
        public short SetSessionVolume(short nDeviceIndex, float fNewVolume)
        {
            return djvSetSessionVolume(nDeviceIndex, fNewVolume);
        }
        public short GetSessionMute(short nDeviceIndex, ref bool bMute)
        { 
            return djvGetSessionMute(nDeviceIndex, ref bMute);
        }
        public short SetSessionMute(short nDeviceIndex, bool bMute)
        {
            return djvSetSessionMute(nDeviceIndex, bMute);
        }
        public short LoadInternetStreamWithFallback(short nPlayer, string  szURLMain, string szURLFallback1, string szURLFallback2, short nRetries, short nRetryDelay)
        { 
            return LoadInternetStreamWithFallback(nPlayer, szURLMain, szURLFallback1, szURLFallback2, nRetries, nRetryDelay);
        }
        public short VolumeCurveDesignerDisplayCurveTypeGet(int dwUniqueId, ref short nCurveType, ref bool bPointsModified)
        {
            return djVolumeCurveDesignerDisplayCurveTypeGet(dwUniqueId, ref nCurveType, ref bPointsModified);
        }
        public short VolumeCurveDesignerResetBezierPoints(int dwUniqueId)
        {
            return djVolumeCurveDesignerResetBezierPoints(dwUniqueId);
        }
        public short VistaPartsCountGet(short nDataFlow, int nDeviceIndex, ref int nCount)
        { 
            return djvPartsCountGet(nDataFlow, nDeviceIndex, ref nCount);
        }
        public short VistaPartsNameGetDotNet(short nDataFlow, int nDeviceIndex, int nPartIndex, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djvPartsNameGetDotNet(nDataFlow, nDeviceIndex, nPartIndex, pBuffer, lenBuffer);
        }
        public short VistaPartsChannelsCountGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref int nCount)
        {
            return djvPartsChannelsCountGet(nDataFlow, nDeviceIndex, nPartIndex, ref nCount);
        }
        public short VistaPartsVolumeRangeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref float pMinDB, ref float pMaxDB, ref float pStepDB)
        {
            return djvPartsVolumeRangeGet(nDataFlow, nDeviceIndex, nPartIndex, ref pMinDB, ref pMaxDB, ref pStepDB);
        }
        public short VistaPartsVolumeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, ref float fVolume)
        {
            return djvPartsVolumeGet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, ref fVolume);
        }
        public short VistaPartsVolumeSet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, float fVolume)
        {
            return djvPartsVolumeSet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, fVolume);
        }
        public short VistaPartsMuteGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref bool bHasbMute, ref bool bMute)
        {
            return djvPartsMuteGet(nDataFlow, nDeviceIndex, nPartIndex, ref bHasbMute, ref bMute);
        }
        public short VistaPartsMuteSet(short nDataFlow, int nDeviceIndex, int nPartIndex, bool bMute)
        {
            return djvPartsMuteSet(nDataFlow, nDeviceIndex, nPartIndex, bMute);
        }
        public short WaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivitySet(hWndScroller, nMsPerWheelMove, nPixelsPerWheelMove, fSampleRateMultiplier);
        }
        public short WaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivityGet(hWndScroller, ref nMsPerWheelMove, ref nPixelsPerWheelMove, ref fSampleRateMultiplier);
        }
        public short PlaySoundRangeWithRate(short nPlayer, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        { 
            return djPlaySoundRangeWithRate(nPlayer, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }
        public short RecordedSoundPlaySoundRangeWithRate(short nRecorder, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        { 
            return djRecordedSoundPlaySoundRangeWithRate(nRecorder, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }
        public short EditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        {
            return djEditorPlaySoundRangeWithRate(nEditor, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }
        public short EditorPlaybackRateGet(short nEditor, ref float fRatePerc)
        { 
            return djEditorPlaybackRateGet(nEditor, ref fRatePerc);
        }
        public short EditorPlaybackRateSet(short nEditor, float fRatePerc)
        { 
            return djEditorPlaybackRateSet(nEditor, fRatePerc);
        }
        public short EditorPlaybackTempoGet(short nEditor, ref float fTempoPerc)
        { 
            return djEditorPlaybackTempoGet(nEditor, ref fTempoPerc);
        }
        public short EditorPlaybackTempoSet(short nEditor, float fTempoPerc)
        {
            return djEditorPlaybackTempoSet(nEditor, fTempoPerc);
        }
        public short EditorPlaybackRateRatioGet(short nEditor, ref float fRatio)
        { 
            return djEditorPlaybackRateRatioGet(nEditor, ref fRatio);
        }
        public short EditorDirectionEnable(short nEditor, bool bEnable)
        { 
            return djEditorDirectionEnable(nEditor, bEnable);
        }
        public short EditorDirectionIsEnabled(short nEditor, ref bool bEnabled)
        { 
            return djEditorDirectionIsEnabled(nEditor, ref bEnabled);
        }
        public short EditorDirectionGet(short nEditor, ref int nDirection)
        { 
            return djEditorDirectionGet(nEditor, ref nDirection);
        }
        public short EditorDirectionSet(short nEditor, short nDirection)
        { 
            return djEditorDirectionSet(nEditor, nDirection);
        }
        public short RecorderStartFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
        { 
            return djRecorderStartFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
        }
        public short RecorderStartFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
        { 
            return djRecorderStartFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
        }
        public short RecorderStartParamFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname)
        { 
            return djRecorderStartParamFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szOutputPathname);
        }
        public short RecorderStartParamFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szInputPathname)
        { 
            return djRecorderStartParamFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szInputPathname);
        }
        public short CallbackSetLastErrorSet(short nEditor, AudioSoundEditorApi.CallbackSetLastError function)
        {
            return djCallbackSetLastErrorSet(nEditor, function);
        }
        public short CallbackSoundDoneSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackDone function)
        {
            return djCallbackSoundDoneSet(nEditor, function);
        }
        public short CallbackSoundDoneSetPtr(short nEditor, long function)
        {
            return djCallbackSoundDoneSetPtr(nEditor, function);
        }
        public short CallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function)
        {
            return djCallbackSoundStatusChangedSet(nEditor, function);
        }
        public short CallbackSoundStatusChangedSetPtr(short nEditor, long function)
        {
            return djCallbackSoundStatusChangedSetPtr(nEditor, function);
        }
        public short CallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function)
        {
            return djCallbackPercentageSet(nEditor, function);
        }
        public short CallbackPercentageSetPtr(short nEditor, long function)
        {
            return djCallbackPercentageSetPtr(nEditor, function);
        }
        public short CallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function)
        {
            return djCallbackEditPercSet(nEditor, function);
        }
        public short CallbackEditPercSetPtr(short nEditor, long function)
        {
            return djCallbackEditPercSetPtr(nEditor, function);
        }
        public short CallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function)
        {
            return djCallbackAppendAutomationFilePercSet(nEditor, function);
        }
        public short CallbackAppendAutomationFilePercSetPtr(short nEditor, long function)
        {
            return djCallbackAppendAutomationFilePercSetPtr(nEditor, function);
        }
        public short CallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function)
        {
            return djCallbackConvertFilePercSet(nEditor, function);
        }
        public short CallbackConvertFilePercSetPtr(short nEditor, long function)
        {
            return djCallbackConvertFilePercSetPtr(nEditor, function);
        }
        public short CallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function)
        {
            return djCallbackConvertFileDoneSet(nEditor, function);
        }
        public short CallbackConvertFileDoneSetPtr(short nEditor, long function)
        {
            return djCallbackConvertFileDoneSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function)
        {
            return djCallbackWaveformAnalyzerSelectionSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerSelectionSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function)
        {
            return djCallbackWaveformAnalyzerRangeSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerRangeSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function)
        {
            return djCallbackWaveformAnalyzerWidthSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWidthSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function)
        {
            return djCallbackWaveformAnalyzerMouseNotifSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerMouseNotifSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function)
        {
            return djCallbackWaveformAnalyzerLineMovedSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerLineMovedSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function)
        {
            return djCallbackWaveformAnalyzerLineReachedSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerLineReachedSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function)
        {
            return djCallbackWaveformAnalyzerPaintDoneSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerPaintDoneSetPtr(nEditor, function);
        }
        public short CallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function)
        {
            return djCallbackCurveDesignerPointsChangeSet(nEditor, function);
        }
        public short CallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function)
        {
            return djCallbackCurveDesignerPointsChangeSetPtr(nEditor, function);
        }
        public short CallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function)
        {
            return djCallbackWaveformScrollerMouseNotifSet(nEditor, function);
        }
        public short CallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformScrollerMouseNotifSetPtr(nEditor, function);
        }
        public short CallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function)
        {
            return djCallbackWaveformScrollerManualScrollSet(nEditor, function);
        }
        public short CallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformScrollerManualScrollSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function)
        {
            return djCallbackWaveformAnalyzerHorzLineMovedSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineMovedSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function)
        {
            return djCallbackWaveformAnalyzerHorzLineReachedSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineReachedSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function)
        {
            return djCallbackWaveformAnalyzerHorzLineLeavedSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function)
        {
            return djCallbackWaveformAnalyzerWaveRangeReachedSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function)
        {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function)
        {
            return djCallbackWaveformAnalyzerGraphItemClickSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerGraphItemClickSetPtr(nEditor, function);
        }
        public short CallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function)
        {
            return djCallbackWaveformAnalyzerGraphItemDblClickSet(nEditor, function);
        }
        public short CallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(nEditor, function);
        }
        public short CallbackSoundComposerPercSet(short nEditor, AudioSoundEditorApi.CallbackSoundComposerPerc function)
        {
            return djCallbackSoundComposerPercSet(nEditor, function);
        }
        public short CallbackSoundComposerPercSetPtr(short nEditor, long function)
        {
            return djCallbackSoundComposerPercSetPtr(nEditor, function);
        }
        public short CallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function)
        {
            return djCallbackEditorVuMeterValueChangeSet(nEditor, function);
        }
        public short CallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function)
        {
            return djCallbackEditorVuMeterValueChangeSetPtr(nEditor, function);
        }
        public short CallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function)
        {
            return djCallbackForVstParamChangedEventsSet(nEditor, function);
        }
        public short CallbackForVstParamChangedEventsSetPtr(short nEditor, long function)
        {
            return CallbackForVstParamChangedEventsSetPtr(nEditor, function);
        }
        public short CallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function)
        {
            return djCallbackForVstEditorResizedEventsSet(nEditor, function);
        }
        public short CallbackForVstEditorResizedEventsSetPtr(short nEditor, long function)
        {
            return CallbackForVstEditorResizedEventsSetPtr(nEditor, function);
        }
        public short CallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function)
        {
            return djCallbackForWAnalyzerSpectralViewStartEventsSet(nEditor, function);
        }
        public short CallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(nEditor, function);
        }
        public short CallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function)
        {
            return djCallbackForWAnalyzerSpectralViewStopEventsSet(nEditor, function);
        }
        public short CallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(nEditor, function);
        }
        public short CallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function)
        {
            return djCallbackTracksBoardPlayHeadPositionSet(nEditor, function);
        }
        public short CallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardPlayHeadPositionSetPtr(nEditor, function);
        }
        public short CallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function)
        {
            return djCallbackTracksBoardRangeSet(nEditor, function);
        }
        public short CallbackTracksBoardRangeSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardRangeSetPtr(nEditor, function);
        }
        public short CallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function)
        {
            return djCallbackTracksBoardWidthSet(nEditor, function);
        }
        public short CallbackTracksBoardWidthSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardWidthSetPtr(nEditor, function);
        }
        public short CallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function)
        {
            return djCallbackTracksBoardMouseNotifSet(nEditor, function);
        }
        public short CallbackTracksBoardMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardMouseNotifSetPtr(nEditor, function);
        }
        public short CallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function)
        {
            return djCallbackTracksBoardItemMovedSet(nEditor, function);
        }
        public short CallbackTracksBoardItemMovedSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardItemMovedSetPtr(nEditor, function);
        }
        public short CallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function)
        {
            return djCallbackTracksBoardItemSelectedSet(nEditor, function);
        }
        public short CallbackTracksBoardItemSelectedSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardItemSelectedSetPtr(nEditor, function);
        }
        public short CallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function)
        {
            return djCallbackTracksBoardItemVolumeChangedSet(nEditor, function);
        }
    }//end class DJx64
}//end namespace
