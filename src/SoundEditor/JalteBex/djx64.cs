using System;
using System.Windows.Forms;

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        public override short ID3V2PrivateFrameAddFromMemoryFile(IntPtr pBuffer, int lenBuffer, string strUrl)
        {
            return djID3V2PrivateFrameAddFromMemoryFile(pBuffer, lenBuffer, strUrl);
        }

        public override short ID3V2PrivateFrameRemove(short nIndex)
        {
            return djID3V2PrivateFrameRemove(nIndex);
        }

        public override short WaveformScrollerPlaybackOnScrollEnable(IntPtr hWndScroller, bool bEnable, short nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollEnable(hWndScroller, bEnable, nScrollSensitivity);
        }

        public override short WaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndScroller, ref bool bEnable, ref short nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollInfoGet(hWndScroller, ref bEnable, ref nScrollSensitivity);
        }

        public override short SetEditorEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
        {
            return djSetEditorEncodingParametersAacPlus(nEditor, descEncoding);
        }

        public override short SetRecordingParametersAacPlus(short nRecorder, RECORDING_AACP_DESC descRecording)
        {
            return djSetRecordingParametersAacPlus(nRecorder, descRecording);
        }

        public override short RecordedSoundPlaybackRateGet(short nRecorder, ref float fRatePerc)
        {
            return djRecordedSoundPlaybackRateGet(nRecorder, ref fRatePerc);
        }

        public override short RecordedSoundPlaybackRateSet(short nRecorder, float fRatePerc)
        {
            return djRecordedSoundPlaybackRateSet(nRecorder, fRatePerc);
        }

        public override short RecordedSoundPlaybackTempoGet(short nRecorder, ref float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoGet(nRecorder, ref fTempoPerc);
        }

        public override short RecordedSoundPlaybackTempoSet(short nRecorder, float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoSet(nRecorder, fTempoPerc);
        }

        public override short RecordedSoundPlaybackRateRatioGet(short nRecorder, ref float fRatio)
        {
            return djRecordedSoundPlaybackRateRatioGet(nRecorder, ref fRatio);
        }

        public override short RecordedSoundDirectionEnable(short nRecorder, bool bEnable)
        {
            return djRecordedSoundDirectionEnable(nRecorder, bEnable);
        }

        public override short RecordedSoundDirectionIsEnabled(short nRecorder, ref bool bEnabled)
        {
            return djRecordedSoundDirectionIsEnabled(nRecorder, ref bEnabled);
        }

        public override short RecordedSoundDirectionGet(short nRecorder, ref int nDirection)
        {
            return djRecordedSoundDirectionGet(nRecorder, ref nDirection);
        }

        public override short RecordedSoundDirectionSet(short nRecorder, short nDirection)
        {
            return djRecordedSoundDirectionSet(nRecorder, nDirection);
        }

        public override short WaveformAnalyzerFormattedTimeSettings(short nPlayer, bool bShowHours, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes)
        {
            return djWaveformAnalyzerFormattedTimeSettings(nPlayer, bShowHours, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }

        public override short WaveformAnalyzerAutoZoomEnable(short nPlayer, bool bAutoVertZoom)
        {
            return djWaveformAnalyzerAutoZoomEnable(nPlayer, bAutoVertZoom);
        }

        public override short StreamPeakLevelsGet(short nPlayer, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType)
        {
            return djStreamPeakLevelsGet(nPlayer, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        public override short RecorderWasapiMixerStreamPeakLevelsGet(short nRecorder, int nIndex, ref int nDeviceIndex, ref int nDeviceType, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType)
        {
            return djRecorderWasapiMixerStreamPeakLevelsGet(nRecorder, nIndex, ref nDeviceIndex, ref nDeviceType, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        public override short EditorTracksDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength)
        {
            return djEditorTracksDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength);
        }

        public override void EditorTracksDetectionCancel(short nEditor)
        {
            djEditorTracksDetectionCancel(nEditor);
        }

        public override short EditorTracksDetectionRangeNumGet(short nEditor, ref int nRanges)
        {
            return djEditorTracksDetectionRangeNumGet(nEditor, ref nRanges);
        }

        public override short EditorTracksDetectionRangeGet(short nEditor, int nRangeIndex, ref int pStartInMs, ref int pEndInMs, ref int pDurationInMs)
        {
            return djEditorTracksDetectionRangeGet(nEditor, nRangeIndex, ref pStartInMs, ref pEndInMs, ref pDurationInMs);
        }

        public override short EditorTracksDetectionRangesAttachToNext(short nEditor, int nRangeIndex)
        {
            return djEditorTracksDetectionRangesAttachToNext(nEditor, nRangeIndex);
        }

        public override short GetSoundWaveformPeakLevelsForRangeSize(short nPlayer, int nStartPos, int nEndPos, ref int nSize)
        {
            return djGetSoundWaveformPeakLevelsForRangeSize(nPlayer, nStartPos, nEndPos, ref nSize);
        }

        public override short GetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, Int16[] pPeaksMin, Int16[] pPeaksMax, int nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }

        public override short GetSoundWaveformPeakLevelsForRange(short nPlayer, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pPeaksMin, IntPtr pPeaksMax, int nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }

        public override short EditorApplyPlayerEffects(short nEditor, int dwStartPosition, int dwEndPosition, int nPlayerHandle)
        {
            return djEditorApplyPlayerEffects(nEditor, dwStartPosition, dwEndPosition, nPlayerHandle);
        }

        public override void SetProxyConfiguration(bool bUseProxy, string szHost, int nPort, string szUser, string szPassword)
        {
            djSetProxyConfiguration(bUseProxy, szHost, nPort, szUser, szPassword);
        }

        public override short WaveformAnalyzerSnapshotWindowSaveToFile(short nPlayer, string szPathname, short nFormat, int nFormatParameter)
        {
            return djWaveformAnalyzerSnapshotWindowSaveToFile(nPlayer, szPathname, nFormat, nFormatParameter);
        }

        public override short PlayerSoundComposerCreate(short nPlayer, int dwRate, short nChannels)
        {
            return djPlayerSoundComposerCreate(nPlayer, dwRate, nChannels);
        }

        public override short PlayerSoundComposerAutomaticStopGet(short nPlayer, ref bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopGet(nPlayer, ref bAutomaticStop);
        }

        public override short PlayerSoundComposerAutomaticStopSet(short nPlayer, bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopSet(nPlayer, bAutomaticStop);
        }

        public override short PlayerSoundComposerAddFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFile(nPlayer, szFriendlyName, nChannel, szPathname, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public override short PlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, Byte[] pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public override short PlayerSoundComposerAddFileFromMemory(short nPlayer, string szFriendlyName, short nChannel, IntPtr pBuffer, int lenBuffer, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public override short PlayerSoundComposerAddFileRaw(short nPlayer, string szFriendlyName, short nChannel, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddFileRaw(nPlayer, szFriendlyName, nChannel, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public override short PlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, Byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public override short PlayerSoundComposerAddMemoryRaw(short nPlayer, string szFriendlyName, short nChannel, System.IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public override short PlayerSoundComposerLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPosition, ref int nEndPosition)
        {
            return djPlayerSoundComposerLoadRangeGet(nPlayer, nUniqueId, ref nStartPosition, ref nEndPosition);
        }

        public override short PlayerSoundComposerAppendNext(short nPlayer, int nUniqueIdAppendTo, int nOffsetFromAppendPosInMs)
        {
            return djPlayerSoundComposerAppendNext(nPlayer, nUniqueIdAppendTo, nOffsetFromAppendPosInMs);
        }

        public override short PlayerSoundComposerItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs)
        {
            return djPlayerSoundComposerItemOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        public override short PlayerSoundComposerItemChannelSet(short nPlayer, int nUniqueId, short nChannel, bool bDownMixToMono)
        {
            return djPlayerSoundComposerItemChannelSet(nPlayer, nUniqueId, nChannel, bDownMixToMono);
        }

        public override short PlayerSoundComposerItemVolumeSet(short nPlayer, int nUniqueId, float fVolumeAmplitude)
        {
            return djPlayerSoundComposerItemVolumeSet(nPlayer, nUniqueId, fVolumeAmplitude);
        }

        public override short PlayerSoundComposerItemInfoGet(short nPlayer, int nUniqueId, ref short nChannel, ref int nOffsetMs, ref bool bDownmixToMono, ref int nDurationMs, ref float fVolumeAmplitude, ref short nChannelsSource)
        {
            return djPlayerSoundComposerItemInfoGet(nPlayer, nUniqueId, ref nChannel, ref nOffsetMs, ref bDownmixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelsSource);
        }

        public override short PlayerSoundComposerItemContentGet(short nPlayer, short nStringType, int nUniqueId, Char[] pBuffer, ref int lenBuffer)
        {
            return djPlayerSoundComposerItemContentGet(nPlayer, nStringType, nUniqueId, pBuffer, ref lenBuffer);
        }

        public override short PlayerSoundComposerItemRemove(short nPlayer, int nUniqueId)
        {
            return djPlayerSoundComposerItemRemove(nPlayer, nUniqueId);
        }

        public override short PlayerSoundComposerItemCountGet(short nPlayer, ref int nCount)
        {
            return djPlayerSoundComposerItemCountGet(nPlayer, ref nCount);
        }

        public override short PlayerSoundComposerItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId)
        {
            return djPlayerSoundComposerItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        public override short PlayerSoundComposerItemSmoothingGet(short nPlayer, int nUniqueId, ref int nSlideDurationStartMs, ref int nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingGet(nPlayer, nUniqueId, ref nSlideDurationStartMs, ref nSlideDurationEndMs);
        }

        public override short PlayerSoundComposerItemSmoothingSet(short nPlayer, int nUniqueId, int nSlideDurationStartMs, int nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingSet(nPlayer, nUniqueId, nSlideDurationStartMs, nSlideDurationEndMs);
        }

        public override short PlayerSoundComposerItemDownMixToMonoSet(short nPlayer, int nUniqueId, bool bDownMixToMono)
        {
            return djPlayerSoundComposerItemDownMixToMonoSet(nPlayer, nUniqueId, bDownMixToMono);
        }

        public override short PlayerSoundComposerItemIsPlaying(short nPlayer, int nUniqueId, ref bool bIsPlaying)
        {
            return djPlayerSoundComposerItemIsPlaying(nPlayer, nUniqueId, ref bIsPlaying);
        }

        public override short PlayerSoundComposerItemFriendlyNameSet(short nPlayer, int nUniqueId, string szFriendlyName)
        {
            return djPlayerSoundComposerItemFriendlyNameSet(nPlayer, nUniqueId, szFriendlyName);
        }

        public override short PlayerSoundComposerItemPlaybackPosGet(short nPlayer, int nUniqueId, ref int nPosInMs)
        {
            return djPlayerSoundComposerItemPlaybackPosGet(nPlayer, nUniqueId, ref nPosInMs);
        }

        public override short PlayerSoundComposerAddSpeechFromFile(short nPlayer, string szFriendlyName, short nChannel, string szPathname, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromFile(nPlayer, szFriendlyName, nChannel, szPathname, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        public override short PlayerSoundComposerAddSpeechFromString(short nPlayer, string szFriendlyName, short nChannel, string szTextToSpeech, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromString(nPlayer, szFriendlyName, nChannel, szTextToSpeech, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        public override short PlayerSoundComposerItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice)
        {
            return djPlayerSoundComposerItemSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }

        public override short PlayerSoundComposerItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice)
        {
            return djPlayerSoundComposerItemSpeechVoiceSet(nPlayer, nUniqueId, nVoice);
        }

        public override short PlayerSoundComposerItemSpeechTextSet(short nPlayer, int nUniqueId, string szTextToSpeech, bool bFromFile)
        {
            return djPlayerSoundComposerItemSpeechTextSet(nPlayer, nUniqueId, szTextToSpeech, bFromFile);
        }

        public override short PlayerSoundComposerItemTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djPlayerSoundComposerItemTypeGet(nPlayer, nUniqueId, ref nType);
        }

        public override short PlayerSoundComposerItemRawInfoGet(short nPlayer, int nUniqueId, ref int nEncodeMode, ref int nFrequency, ref int nChannels, ref bool bBigEndian)
        {
            return djPlayerSoundComposerItemRawInfoGet(nPlayer, nUniqueId, ref nEncodeMode, ref nFrequency, ref nChannels, ref bBigEndian);
        }

        public override short PlayerSoundComposerSessionSave(short nPlayer, string szPathname)
        {
            return djPlayerSoundComposerSessionSave(nPlayer, szPathname);
        }

        public override short PlayerSoundComposerSessionLoad(short nPlayer, string szPathname)
        {
            return djPlayerSoundComposerSessionLoad(nPlayer, szPathname);
        }

        public override short PlayListCurrIndexGet(short nPlayer, ref Int16 nIndex)
        {
            return djPlayListCurrIndexGet(nPlayer, ref nIndex);
        }

        public override short PlayListExecOrderTableGet(short nPlayer, Int16[] tableValues, short nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        public override short PlayListExecOrderTableGet(short nPlayer, IntPtr tableValues, short nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        public override short PlayListSetNextIndex(short nPlayer, short nNextIndex)
        {
            return djPlayListSetNextIndex(nPlayer, nNextIndex);
        }

        public override short WaveformScrollerPlayerGet(IntPtr hWndScroller, ref short nPlayer)
        {
            return djWaveformScrollerPlayerGet(hWndScroller, ref nPlayer);
        }

        public override short SoundActivationSystemGet(short nRecorder, ref short nMode, ref short nSilenceThreshold, ref int nSilenceMinLength)
        {
            return djSoundActivationSystemGet(nRecorder, ref nMode, ref nSilenceThreshold, ref nSilenceMinLength);
        }

        public override short AnalyseSoundPeakForNormalization(short nPlayer)
        {
            return djAnalyseSoundPeakForNormalization(nPlayer);
        }

        public override short AnalyseSoundPeakForNormalizationSync(short nPlayer, ref float fPeak)
        {
            return djAnalyseSoundPeakForNormalizationSync(nPlayer, ref fPeak);
        }

        public override short AnalyseSoundFilePeakForNormalizationSyncW(string szPathname, ref float fPeak)
        {
            return djAnalyseSoundFilePeakForNormalizationSyncW(szPathname, ref fPeak);
        }

        public override short SetPeakForNormalizationOnPlayer(short nPlayer, float fPeak)
        {
            return djSetPeakForNormalizationOnPlayer(nPlayer, fPeak);
        }

        public override short RecorderEqualizerReset(short nRecorder)
        {
            return djRecorderEqualizerReset(nRecorder);
        }

        public override short RecorderEqualizerEnable(short nRecorder, bool bEnable)
        {
            return djRecorderEqualizerEnable(nRecorder, bEnable);
        }

        public override short RecorderEqualizerIsEnabled(short nRecorder, ref bool bEnable)
        {
            return djRecorderEqualizerIsEnabled(nRecorder, ref bEnable);
        }

        public override short RecorderEqualizerLoad(short nRecorder, string strPathname)
        {
            return djRecorderEqualizerLoad(nRecorder, strPathname);
        }

        public override short RecorderEqualizerSave(short nRecorder, string strPathname)
        {
            return djRecorderEqualizerSave(nRecorder, strPathname);
        }

        public override int RecorderEqualizerBandGetCount(short nRecorder)
        {
            return djRecorderEqualizerBandGetCount(nRecorder);
        }

        public override float RecorderEqualizerBandGetFrequency(short nRecorder, int nIndex)
        {
            return djRecorderEqualizerBandGetFrequency(nRecorder, nIndex);
        }

        public override short RecorderEqualizerBandAdd(short nRecorder, float fFrequency, float fBandwidth, float fGainDecibel)
        {
            return djRecorderEqualizerBandAdd(nRecorder, fFrequency, fBandwidth, fGainDecibel);
        }

        public override short RecorderEqualizerBandRemove(short nRecorder, float fFrequency)
        {
            return djRecorderEqualizerBandRemove(nRecorder, fFrequency);
        }

        public override short RecorderEqualizerBandSetGain(short nRecorder, float fFrequency, float fGainDecibel)
        {
            return djRecorderEqualizerBandSetGain(nRecorder, fFrequency, fGainDecibel);
        }

        public override short RecorderEqualizerBandGetParams(short nRecorder, float fFrequency, ref float fBandWidth, ref float fGain)
        {
            return djRecorderEqualizerBandGetParams(nRecorder, fFrequency, ref fBandWidth, ref fGain);
        }

        public override short RecorderEqualizerBandSetParams(short nRecorder, float fFrequency, float fBandWidth, float fGain)
        {
            return djRecorderEqualizerBandSetParams(nRecorder, fFrequency, fBandWidth, fGain);
        }

        public override short RecorderEqualizerLoadPresets(short nRecorder, short nPreset)
        {
            return djRecorderEqualizerLoadPresets(nRecorder, nPreset);
        }

        public override short RecorderEqualizerLoadFromBuffer(short nRecorder, Byte[] pBuffer, int lenBuffer)
        {
            return djRecorderEqualizerLoadFromBuffer(nRecorder, pBuffer, lenBuffer);
        }

        public override short RecorderEqualizerSaveToBufferGetLength(short nRecorder, ref int nBufferLen)
        {
            return djRecorderEqualizerSaveToBufferGetLength(nRecorder, ref nBufferLen);
        }

        public override short RecorderEqualizerSaveToBuffer(short nRecorder, Byte[] pBuffer, int lenBuffer)
        {
            return djRecorderEqualizerSaveToBuffer(nRecorder, pBuffer, lenBuffer);
        }

        public override void RecFeedbacksWithDspFx(bool bDspFx)
        {
            djRecFeedbacksWithDspFx(bDspFx);
        }

        public override short AsioDeviceInputChannelAmplifyFactorGet(short nDevice, short nChannel, ref float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorGet(nDevice, nChannel, ref fAmplifyFactor);
        }

        public override short AsioDeviceInputChannelAmplifyFactorSet(short nDevice, short nChannel, float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorSet(nDevice, nChannel, fAmplifyFactor);   
        }

        public override int StreamCloneAdd(short nPlayer, short nOutput)
        {
            return djStreamCloneAdd(nPlayer, nOutput);
        }

        public override short StreamCloneOutputDeviceSet(short nPlayer, int nIdStreamClone, short nOutput)
        {
            return djStreamCloneOutputDeviceSet(nPlayer,  nIdStreamClone,  nOutput);
        }

        public override short StreamCloneOutputSpeakerSet(short nPlayer, int nIdStreamClone, short nSpeaker)
        {
            return djStreamCloneOutputSpeakerSet(nPlayer, nIdStreamClone, nSpeaker);
        }

        public override short StreamCloneRemove(short nPlayer, int nIdStreamClone)
        {
            return djStreamCloneRemove(nPlayer, nIdStreamClone);
        }

        public override short WasapiIsInputAttachedOnPlayer(short nPlayer, ref bool bAttached)
        {
            return djWasapiIsInputAttachedOnPlayer(nPlayer, ref bAttached);
        }

        public override short WasapiInputAttachedOnPlayerIndexGet(short nPlayer, ref short nIndex)
        {
            return djWasapiInputAttachedOnPlayerIndexGet(nPlayer, ref nIndex);
        }

        public override short WasapiInputAttachedOnPlayerTypeGet(short nPlayer, ref short nType)
        {
            return djWasapiInputAttachedOnPlayerTypeGet(nPlayer, ref nType);
        }

        public override void VideoDisableVMR7(bool bDisable)
        {
            djVideoDisableVMR7(bDisable);
        }

        public override short YoutubeSearchSync(IntPtr hWndTarget, string bstrSearchString, short nMaxPages)
        {
            return djYoutubeSearchSync(hWndTarget, bstrSearchString, nMaxPages);
        }

        public override short YoutubeVideoListSearchCountGet(ref short nCount)
        {
            return djYoutubeVideoListSearchCountGet(ref nCount);
        }

        public override short YoutubeVideoListSearchItemInfoGet(short nIndexItem, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeVideoListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        public override short YoutubeVideoSearchByIDSync(IntPtr hWndTarget, string bstrID)
        {
            return djYoutubeVideoSearchByIDSync(hWndTarget, bstrID);
        }

        public override short YoutubeVideoSearchByIDInfoGet(short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeVideoSearchByIDInfoGet(nInfo, pBuffer, ref lenBuffer);
        }

        public override short YoutubeVideoSearchByIDStreamCountGet(short nType, ref short nCount)
        {
            return djYoutubeVideoSearchByIDStreamCountGet(nType, ref nCount);
        }

        public override short YoutubeVideoSearchByIDStreamInfoGet(short nType, short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeVideoSearchByIDStreamInfoGet(nType, nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        public override short YoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWndTarget, short nType, short nIndex, string strDestinationPath, string strDestinationFilename, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToFile(hWndTarget, nType, nIndex, strDestinationPath, strDestinationFilename, ref nUniqueId);
        }

        public override short YoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWndTarget, short nPlayer, short nMediaType, short nType, short nIndex, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToPlayer(hWndTarget, nPlayer, nMediaType, nType, nIndex, ref nUniqueId);
        }

        public override short YoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWndTarget, short nType, short nIndex, Byte[] pDestinationBuffer, int nDestinationBufferSize, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToMemory(hWndTarget, nType, nIndex, pDestinationBuffer, nDestinationBufferSize, ref nUniqueId);
        }

        public override short YoutubeVideoSearchByIDLoadInternetStream(IntPtr hWndTarget, bool bLoadAsAudio, short nType, short nIndex, short nPlayer)
        {
            return djYoutubeVideoSearchByIDLoadInternetStream(hWndTarget, bLoadAsAudio, nType, nIndex, nPlayer);
        }

        public override short YoutubeSearchThumbnailGet(short nIndexItem, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeSearchThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        public override short YoutubeVideoSearchByIDThumbnailGet(short nThumbSize, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeVideoSearchByIDThumbnailGet(nThumbSize, pBuffer, ref lenBuffer);
        }

        public override short YoutubeVideoSearchByIDDownloadStreamStop(Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamStop(nUniqueId);
        }

        public override short YoutubeChannelsListSearchSync(IntPtr hWndTarget, string strSearchString, short nMaxPages)
        {
            return djYoutubeChannelsListSearchSync(hWndTarget, strSearchString, nMaxPages);
        }

        public override short YoutubeChannelsListSearchItemsCountGet(ref short nCount)
        {
            return djYoutubeChannelsListSearchItemsCountGet(ref nCount);
        }

        public override short YoutubeChannelsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeChannelsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        public override short YoutubeChannelsListSearchItemThumbnailGet(short nIndexItem, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeChannelsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        public override short YoutubeChannelItemsListSearchSync(IntPtr hWndTarget, string strChannelID, short nMaxItems)
        {
            return djYoutubeChannelItemsListSearchSync(hWndTarget, strChannelID, nMaxItems);
        }

        public override short YoutubeChannelItemsListSearchItemsCountGet(ref short nCount)
        {
            return djYoutubeChannelItemsListSearchItemsCountGet(ref nCount);
        }

        public override short YoutubeChannelItemsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeChannelItemsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        public override short YoutubeChannelItemsListSearchItemThumbnailGet(short nIndexItem, char[] pBuffer, ref int lenBuffer)
        {
            return djYoutubeChannelItemsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        public override short DownloaderSessionPathnameGet(Int32 nSessionUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djDownloaderSessionPathnameGet(nSessionUniqueId, pBuffer, ref lenBuffer);
        }

        public override void EnableInternalEncoders(bool bEnable)
        {
            djEnableInternalEncoders(bEnable);
        }

        public override short WaveformAnalyzerMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle)
        {
            return djWaveformAnalyzerMouseActionRectangleGet(nPlayer, xPos, yPos, ref nRectangle);
        }

        public override short TrackBoardCreate(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int nInitialDurationMs, short nInitialTracks)
        {
            return djTrackBoardCreate(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, nInitialDurationMs, nInitialTracks);
        }

        public override short TrackBoardCreateDotNet(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground, int nInitialDurationMs, short nInitialTracks)
        {
            return djTrackBoardCreateDotNet(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground, nInitialDurationMs, nInitialTracks);
        }

        public override short TrackBoardCurrentDurationGet(short nPlayer, ref int nDurationMs)
        {
            return djTrackBoardCurrentDurationGet(nPlayer, ref nDurationMs);
        }
    }
}
