namespace JalteBex
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.Remoting.Messaging;
  
    partial class DJx86 : JalteBex.djWrapper
    {
        public Int16 ID3V2PrivateFrameAddFromMemoryFile(IntPtr pBuffer, Int32 lenBuffer, String strUrl)
        {
            return djID3V2PrivateFrameAddFromMemoryFile(pBuffer, lenBuffer, strUrl);
        }

        public Int16 ID3V2PrivateFrameRemove(Int16 nIndex)
        {
            return djID3V2PrivateFrameRemove(nIndex);
        }

        public Int16 WaveformScrollerPlaybackOnScrollEnable(IntPtr hWndScroller, bool bEnable, Int16 nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollEnable(hWndScroller, bEnable, nScrollSensitivity);
        }

        public Int16 WaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndScroller, ref bool bEnable, ref Int16 nScrollSensitivity)
        {
            return djWaveformScrollerPlaybackOnScrollInfoGet(hWndScroller, ref bEnable, ref nScrollSensitivity);
        }

        public Int16 SetEditorEncodingParametersAacPlus(Int16 nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
        {
            return djSetEditorEncodingParametersAacPlus(nEditor, descEncoding);
        }

        public Int16 SetRecordingParametersAacPlus(Int16 nRecorder, RECORDING_AACP_DESC descRecording)
        {
            return djSetRecordingParametersAacPlus(nRecorder, descRecording);
        }

        public Int16 RecordedSoundPlaybackRateGet(Int16 nRecorder, ref float fRatePerc)
        {
            return djRecordedSoundPlaybackRateGet(nRecorder, ref fRatePerc);
        }
            
        public Int16 RecordedSoundPlaybackRateSet(Int16 nRecorder, float fRatePerc)
        {
            return djRecordedSoundPlaybackRateSet(nRecorder, fRatePerc);
        }

        public Int16 RecordedSoundPlaybackTempoGet(Int16 nRecorder, ref float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoGet(nRecorder, ref fTempoPerc);
        }
            
        public Int16 RecordedSoundPlaybackTempoSet(Int16 nRecorder, float fTempoPerc)
        {
            return djRecordedSoundPlaybackTempoSet(nRecorder, fTempoPerc);
        }

        public Int16 RecordedSoundPlaybackRateRatioGet(Int16 nRecorder, ref float fRatio)
        {
            return djRecordedSoundPlaybackRateRatioGet(nRecorder, ref fRatio);
        }
            
        public Int16 RecordedSoundDirectionEnable(Int16 nRecorder, bool bEnable)
        {
            return djRecordedSoundDirectionEnable(nRecorder, bEnable);
        }
            
        public Int16 RecordedSoundDirectionIsEnabled(Int16 nRecorder, ref bool bEnabled)
        {
            return djRecordedSoundDirectionIsEnabled(nRecorder, ref bEnabled);
        }

        public Int16 RecordedSoundDirectionGet(Int16 nRecorder, ref Int32 nDirection)
        {
            return djRecordedSoundDirectionGet(nRecorder, ref nDirection);
        }
            
        public Int16 RecordedSoundDirectionSet(Int16 nRecorder, Int16 nDirection)
        {
            return djRecordedSoundDirectionSet(nRecorder, nDirection);
        }

        public Int16 WaveformAnalyzerFormattedTimeSettings(Int16 nPlayer, bool bShowHours, String strHourSeparator, String strMsSeparator, Int16 nNumberOfMsDigits, bool bRemoveZeroes)
        {
            return djWaveformAnalyzerFormattedTimeSettings(nPlayer, bShowHours, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }

        public Int16 WaveformAnalyzerAutoZoomEnable(Int16 nPlayer, bool bAutoVertZoom)
        {
            return djWaveformAnalyzerAutoZoomEnable(nPlayer, bAutoVertZoom);
        }

        public Int16 StreamPeakLevelsGet(Int16 nPlayer, IntPtr pPeakLevels, Int32 nLengthInMs, bool bRms, bool bStereo, Int16 nScaleType)
        {
            return djStreamPeakLevelsGet(nPlayer, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        public Int16 RecorderWasapiMixerStreamPeakLevelsGet(Int16 nRecorder, Int32 nIndex, ref Int32 nDeviceIndex, ref Int32 nDeviceType, IntPtr pPeakLevels, Int32 nLengthInMs, bool bRms, bool bStereo, Int16 nScaleType)
        {
            return djRecorderWasapiMixerStreamPeakLevelsGet(nRecorder, nIndex, ref nDeviceIndex, ref nDeviceType, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        public Int16 EditorTracksDetectionStart(Int16 nEditor, Int16 nSilenceThreshold, Int32 nSilenceMinLength)
        {
            return djEditorTracksDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength);
        }

        public void EditorTracksDetectionCancel(Int16 nEditor)
        {
            djEditorTracksDetectionCancel(nEditor);
        }
        
        public Int16 EditorTracksDetectionRangeNumGet(Int16 nEditor, ref Int32 nRanges)
        {
            return djEditorTracksDetectionRangeNumGet(nEditor, ref nRanges);
        }

        public Int16 EditorTracksDetectionRangeGet(Int16 nEditor, Int32 nRangeIndex, ref Int32 pStartInMs, ref Int32 pEndInMs, ref Int32 pDurationInMs)
        {
            return djEditorTracksDetectionRangeGet(nEditor, nRangeIndex, ref pStartInMs, ref pEndInMs, ref pDurationInMs);
        }

        public Int16 EditorTracksDetectionRangesAttachToNext(Int16 nEditor, Int32 nRangeIndex)
        {
            return djEditorTracksDetectionRangesAttachToNext(nEditor, nRangeIndex);
        }

        public Int16 GetSoundWaveformPeakLevelsForRangeSize(Int16 nPlayer, Int32 nStartPos, Int32 nEndPos, ref Int32 nSize)
        {
            return djGetSoundWaveformPeakLevelsForRangeSize(nPlayer, nStartPos, nEndPos, ref nSize);
        }

        public Int16 GetSoundWaveformPeakLevelsForRange(Int16 nPlayer, Int16 nChannel, Int32 nStartPos, Int32 nEndPos, bool bValueInPerc, Int16[] pPeaksMin, Int16[] pPeaksMax, Int32 nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }
            
        public Int16 GetSoundWaveformPeakLevelsForRange(Int16 nPlayer, Int16 nChannel, Int32 nStartPos, Int32 nEndPos, bool bValueInPerc, IntPtr pPeaksMin, IntPtr pPeaksMax, Int32 nBufferLen)
        {
            return djGetSoundWaveformPeakLevelsForRange(nPlayer, nChannel, nStartPos, nEndPos, bValueInPerc, pPeaksMin, pPeaksMax, nBufferLen);
        }

        public Int16 EditorApplyPlayerEffects(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nPlayerHandle)
        {
            return djEditorApplyPlayerEffects(nEditor, dwStartPosition, dwEndPosition, nPlayerHandle);
        }

        public void SetProxyConfiguration(bool bUseProxy, String szHost, Int32 nPort, String szUser, String szPassword)
        {
            djSetProxyConfiguration(bUseProxy, szHost, nPort, szUser, szPassword);
        }

        public Int16 WaveformAnalyzerSnapshotWindowSaveToFile(Int16 nPlayer, String szPathname, Int16 nFormat, Int32 nFormatParameter)
        {
            return djWaveformAnalyzerSnapshotWindowSaveToFile(nPlayer, szPathname, nFormat, nFormatParameter);
        }
            
        public Int16 PlayerSoundComposerCreate(Int16 nPlayer, Int32 dwRate, Int16 nChannels)
        {
            return djPlayerSoundComposerCreate(nPlayer, dwRate, nChannels);
        }

        public Int16 PlayerSoundComposerAutomaticStopGet(Int16 nPlayer, ref bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopGet(nPlayer, ref bAutomaticStop);
        }

        public Int16 PlayerSoundComposerAutomaticStopSet(Int16 nPlayer, bool bAutomaticStop)
        {
            return djPlayerSoundComposerAutomaticStopSet(nPlayer, bAutomaticStop);
        }

        public Int16 PlayerSoundComposerAddFile(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szPathname, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFile(nPlayer, szFriendlyName, nChannel, szPathname, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public Int16 PlayerSoundComposerAddFileFromMemory(Int16 nPlayer, String szFriendlyName, Int16 nChannel, byte[] pBuffer, Int32 lenBuffer, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }
            
        public Int16 PlayerSoundComposerAddFileFromMemory(Int16 nPlayer, String szFriendlyName, Int16 nChannel, IntPtr pBuffer, Int32 lenBuffer, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFileFromMemory(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public Int16 PlayerSoundComposerAddFileRaw(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szPathname, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddFileRaw(nPlayer, szFriendlyName, nChannel, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }
            
        public Int16 PlayerSoundComposerAddMemoryRaw(Int16 nPlayer, String szFriendlyName, Int16 nChannel, byte[] pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }

        public Int16 PlayerSoundComposerAddMemoryRaw(Int16 nPlayer, String szFriendlyName, Int16 nChannel, IntPtr pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels, bool bDownMixToMono, Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddMemoryRaw(nPlayer, szFriendlyName, nChannel, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
        }
            
        public Int16 PlayerSoundComposerLoadRangeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nStartPosition, ref Int32 nEndPosition)
        {
            return djPlayerSoundComposerLoadRangeGet(nPlayer, nUniqueId, ref nStartPosition, ref nEndPosition);
        }

        public Int16 PlayerSoundComposerAppendNext(Int16 nPlayer, Int32 nUniqueIdAppendTo, Int32 nOffsetFromAppendPosInMs)
        {
            return djPlayerSoundComposerAppendNext(nPlayer, nUniqueIdAppendTo, nOffsetFromAppendPosInMs);
        }

        public Int16 PlayerSoundComposerItemOffsetSet(Int16 nPlayer, Int32 nUniqueId, Int32 nOffsetMs)
        {
            return djPlayerSoundComposerItemOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        public Int16 PlayerSoundComposerItemChannelSet(Int16 nPlayer, Int32 nUniqueId, Int16 nChannel, bool bDownMixToMono)
        {
            return djPlayerSoundComposerItemChannelSet(nPlayer, nUniqueId, nChannel, bDownMixToMono);
        }

        public Int16 PlayerSoundComposerItemVolumeSet(Int16 nPlayer, Int32 nUniqueId, float fVolumeAmplitude)
        {
            return djPlayerSoundComposerItemVolumeSet(nPlayer, nUniqueId, fVolumeAmplitude);
        }
            
        public Int16 PlayerSoundComposerItemInfoGet(Int16 nPlayer, Int32 nUniqueId, ref Int16 nChannel, ref Int32 nOffsetMs, ref bool bDownmixToMono, ref Int32 nDurationMs, ref float fVolumeAmplitude, ref Int16 nChannelsSource)
        {
            return djPlayerSoundComposerItemInfoGet(nPlayer, nUniqueId, ref nChannel, ref nOffsetMs, ref bDownmixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelsSource);
        }

        public Int16 PlayerSoundComposerItemContentGet(Int16 nPlayer, Int16 nStringType, Int32 nUniqueId, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djPlayerSoundComposerItemContentGet(nPlayer, nStringType, nUniqueId, pBuffer, ref lenBuffer);
        }
            
        public Int16 PlayerSoundComposerItemRemove(Int16 nPlayer, Int32 nUniqueId)
        {
            return djPlayerSoundComposerItemRemove(nPlayer, nUniqueId);
        }
            
        public Int16 PlayerSoundComposerItemCountGet(Int16 nPlayer, ref Int32 nCount)
        {
            return djPlayerSoundComposerItemCountGet(nPlayer, ref nCount);
        }
            
        public Int16 PlayerSoundComposerItemUniqueIdGet(Int16 nPlayer, Int32 nIndex, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        public Int16 PlayerSoundComposerItemSmoothingGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nSlideDurationStartMs, ref Int32 nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingGet(nPlayer, nUniqueId, ref nSlideDurationStartMs, ref nSlideDurationEndMs);
        }

        public Int16 PlayerSoundComposerItemSmoothingSet(Int16 nPlayer, Int32 nUniqueId, Int32 nSlideDurationStartMs, Int32 nSlideDurationEndMs)
        {
            return djPlayerSoundComposerItemSmoothingSet(nPlayer, nUniqueId, nSlideDurationStartMs, nSlideDurationEndMs);
        }

        public Int16 PlayerSoundComposerItemDownMixToMonoSet(Int16 nPlayer, Int32 nUniqueId, bool bDownMixToMono)
        {
            return djPlayerSoundComposerItemDownMixToMonoSet(nPlayer, nUniqueId, bDownMixToMono);
        }

        public Int16 PlayerSoundComposerItemIsPlaying(Int16 nPlayer, Int32 nUniqueId, ref bool bIsPlaying)
        {
            return djPlayerSoundComposerItemIsPlaying(nPlayer, nUniqueId, ref bIsPlaying);
        }

        public Int16 PlayerSoundComposerItemFriendlyNameSet(Int16 nPlayer, Int32 nUniqueId, String szFriendlyName)
        {
            return djPlayerSoundComposerItemFriendlyNameSet(nPlayer, nUniqueId, szFriendlyName);
        }
            
        public Int16 PlayerSoundComposerItemPlaybackPosGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nPosInMs)
        {
            return djPlayerSoundComposerItemPlaybackPosGet(nPlayer, nUniqueId, ref nPosInMs);
        }

        public Int16 PlayerSoundComposerAddSpeechFromFile(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szPathname, Int32 nVoice, bool bDownMixToMono, Int32 nOffsetMs, bool bRemoveFinalSilence, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromFile(nPlayer, szFriendlyName, nChannel, szPathname, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        public Int16 PlayerSoundComposerAddSpeechFromString(Int16 nPlayer, String szFriendlyName, Int16 nChannel, String szTextToSpeech, Int32 nVoice, bool bDownMixToMono, Int32 nOffsetMs, bool bRemoveFinalSilence, ref Int32 nUniqueId)
        {
            return djPlayerSoundComposerAddSpeechFromString(nPlayer, szFriendlyName, nChannel, szTextToSpeech, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }
            
        public Int16 PlayerSoundComposerItemSpeechVoiceGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nVoice)
        {
            return djPlayerSoundComposerItemSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }

        public Int16 PlayerSoundComposerItemSpeechVoiceSet(Int16 nPlayer, Int32 nUniqueId, Int32 nVoice)
        {
            return djPlayerSoundComposerItemSpeechVoiceSet(nPlayer, nUniqueId, nVoice);
        }

        public Int16 PlayerSoundComposerItemSpeechTextSet(Int16 nPlayer, Int32 nUniqueId, String szTextToSpeech, bool bFromFile)
        {
            return djPlayerSoundComposerItemSpeechTextSet(nPlayer, nUniqueId, szTextToSpeech, bFromFile);
        }
            
        public Int16 PlayerSoundComposerItemTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return djPlayerSoundComposerItemTypeGet(nPlayer, nUniqueId, ref nType);
        }
            
        public Int16 PlayerSoundComposerItemRawInfoGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nEncodeMode, ref Int32 nFrequency, ref Int32 nChannels, ref bool bBigEndian)
        {
            return djPlayerSoundComposerItemRawInfoGet(nPlayer, nUniqueId, ref nEncodeMode, ref nFrequency, ref nChannels, ref bBigEndian);
        }
            
        public Int16 PlayerSoundComposerSessionSave(Int16 nPlayer, String szPathname)
        {
            return djPlayerSoundComposerSessionSave(nPlayer, szPathname);
        }
            
        public Int16 PlayerSoundComposerSessionLoad(Int16 nPlayer, String szPathname)
        {
            return djPlayerSoundComposerSessionLoad(nPlayer, szPathname);
        }

        public Int16 PlayListCurrIndexGet(Int16 nPlayer, ref Int16 nIndex)
        {
            return djPlayListCurrIndexGet(nPlayer, ref nIndex);
        }
            
        public Int16 PlayListExecOrderTableGet(Int16 nPlayer, Int16[] tableValues, Int16 nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        public Int16 PlayListExecOrderTableGet(Int16 nPlayer, IntPtr tableValues, Int16 nTableLength)
        {
            return djPlayListExecOrderTableGet(nPlayer, tableValues, nTableLength);
        }

        public Int16 PlayListSetNextIndex(Int16 nPlayer, Int16 nNextIndex)
        {
            return djPlayListSetNextIndex(nPlayer, nNextIndex);
        }

        public Int16 WaveformScrollerPlayerGet(IntPtr hWndScroller, ref Int16 nPlayer)
        {
            return djWaveformScrollerPlayerGet(hWndScroller, ref nPlayer);
        }

        public Int16 SoundActivationSystemGet(Int16 nRecorder, ref Int16 nMode, ref Int16 nSilenceThreshold, ref Int32 nSilenceMinLength)
        {
            return djSoundActivationSystemGet(nRecorder, ref nMode, ref nSilenceThreshold, ref nSilenceMinLength);
        }

        public Int16 AnalyseSoundPeakForNormalization(Int16 nPlayer)
        {
            return djAnalyseSoundPeakForNormalization(nPlayer);
        }
            
        public Int16 AnalyseSoundPeakForNormalizationSync(Int16 nPlayer, ref float fPeak)
        {
            return djAnalyseSoundPeakForNormalizationSync(nPlayer, ref fPeak);
        }

        public Int16 AnalyseSoundFilePeakForNormalizationSyncW(String szPathname, ref float fPeak)
        {
            return djAnalyseSoundFilePeakForNormalizationSyncW(szPathname, ref fPeak);
        }

        public Int16 SetPeakForNormalizationOnPlayer(Int16 nPlayer, float fPeak)
        {
            return djSetPeakForNormalizationOnPlayer(nPlayer, fPeak);
        }
            
        public Int16 RecorderEqualizerReset(Int16 nRecorder)
        {
            return djRecorderEqualizerReset(nRecorder);
        }

        public Int16 RecorderEqualizerEnable(Int16 nRecorder, bool bEnable)
        {
            return djRecorderEqualizerEnable(nRecorder, bEnable);
        }
            
        public Int16 RecorderEqualizerIsEnabled(Int16 nRecorder, ref bool bEnable)
        {
            return djRecorderEqualizerIsEnabled(nRecorder, ref bEnable);
        }
            
        public Int16 RecorderEqualizerLoad(Int16 nRecorder, String strPathname)
        {
            return djRecorderEqualizerLoad(nRecorder, strPathname);
        }
            
        public Int16 RecorderEqualizerSave(Int16 nRecorder, String strPathname)
        {
            return djRecorderEqualizerSave(nRecorder , strPathname);
        }
            
        public Int32 RecorderEqualizerBandGetCount(Int16 nRecorder)
        {
            return djRecorderEqualizerBandGetCount(nRecorder);
        }
            
        public float RecorderEqualizerBandGetFrequency(Int16 nRecorder, Int32 nIndex)
        {
            return djRecorderEqualizerBandGetFrequency(nRecorder, nIndex);
        }
            
        public Int16 RecorderEqualizerBandAdd(Int16 nRecorder, float fFrequency, float fBandwidth, float fGainDecibel)
        {
            return djRecorderEqualizerBandAdd(nRecorder, fFrequency, fBandwidth, fGainDecibel);
        }
            
        public Int16 RecorderEqualizerBandRemove(Int16 nRecorder, float fFrequency)
        {
            return djRecorderEqualizerBandRemove(nRecorder, fFrequency);
        }
            
        public Int16 RecorderEqualizerBandSetGain(Int16 nRecorder, float fFrequency, float fGainDecibel)
        {
            return djRecorderEqualizerBandSetGain(nRecorder, fFrequency, fGainDecibel);
        }
            
        public Int16 RecorderEqualizerBandGetParams(Int16 nRecorder, float fFrequency, ref float fBandWidth, ref float fGain)
        {
            return djRecorderEqualizerBandGetParams(nRecorder, fFrequency, ref fBandWidth, ref fGain);
        }
            
        public Int16 RecorderEqualizerBandSetParams(Int16 nRecorder, float fFrequency, float fBandWidth, float fGain)
        {
            return djRecorderEqualizerBandSetParams(nRecorder, fFrequency, fBandWidth, fGain);
        }

        public Int16 RecorderEqualizerLoadPresets(Int16 nRecorder, Int16 nPreset)
        {
            return djRecorderEqualizerLoadPresets(nRecorder, nPreset);
        }

        public Int16 RecorderEqualizerLoadFromBuffer(Int16 nRecorder, byte[] pBuffer, Int32 lenBuffer)
        {
            return djRecorderEqualizerLoadFromBuffer(nRecorder, pBuffer, lenBuffer);
        }

        public Int16 RecorderEqualizerSaveToBufferGetLength(Int16 nRecorder, ref Int32 nBufferLen)
        {
            return djRecorderEqualizerSaveToBufferGetLength(nRecorder, ref nBufferLen);
        }

        public Int16 RecorderEqualizerSaveToBuffer(Int16 nRecorder, byte[] pBuffer, Int32 lenBuffer)
        {
            return djRecorderEqualizerSaveToBuffer(nRecorder, pBuffer, lenBuffer);
        }

        public void RecFeedbacksWithDspFx(bool bDspFx)
        {
            djRecFeedbacksWithDspFx(bDspFx);
        }

        public Int16 AsioDeviceInputChannelAmplifyFactorGet(Int16 nDevice, Int16 nChannel, ref float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorGet(nDevice, nChannel, ref fAmplifyFactor);
        }

        public Int16 AsioDeviceInputChannelAmplifyFactorSet(Int16 nDevice, Int16 nChannel, float fAmplifyFactor)
        {
            return djAsioDeviceInputChannelAmplifyFactorSet(nDevice, nChannel, fAmplifyFactor);
        }
            
        public Int32 StreamCloneAdd(Int16 nPlayer, Int16 nOutput)
        {
            return djStreamCloneAdd(nPlayer, nOutput);
        }
            
        public Int16 StreamCloneOutputDeviceSet(Int16 nPlayer, Int32 nIdStreamClone, Int16 nOutput)
        {
            return djStreamCloneOutputDeviceSet(nPlayer, nIdStreamClone, nOutput);
        }
            
        public Int16 StreamCloneOutputSpeakerSet(Int16 nPlayer, Int32 nIdStreamClone, Int16 nSpeaker)
        {
            return djStreamCloneOutputSpeakerSet(nPlayer, nIdStreamClone, nSpeaker);
        }
            
        public Int16 StreamCloneRemove(Int16 nPlayer, Int32 nIdStreamClone)
        {
            return djStreamCloneRemove(nPlayer, nIdStreamClone);
        }

        public Int16 WasapiIsInputAttachedOnPlayer(Int16 nPlayer, ref bool bAttached)
        {
            return djWasapiIsInputAttachedOnPlayer(nPlayer, ref bAttached);
        }

        public Int16 WasapiInputAttachedOnPlayerIndexGet(Int16 nPlayer, ref Int16 nIndex)
        {
            return djWasapiInputAttachedOnPlayerIndexGet(nPlayer, ref nIndex);
        }

        public Int16 WasapiInputAttachedOnPlayerTypeGet(Int16 nPlayer, ref Int16 nType)
        {
            return djWasapiInputAttachedOnPlayerTypeGet(nPlayer, ref nType);
        }

        public void VideoDisableVMR7(bool bDisable)
        {
            djVideoDisableVMR7(bDisable);
        }

        public Int16 YoutubeSearchSync(IntPtr hWndTarget, String bstrSearchString, Int16 nMaxPages)
        {
            return djYoutubeSearchSync(hWndTarget, bstrSearchString, nMaxPages);
        }

        public Int16 YoutubeVideoListSearchCountGet(ref Int16 nCount)
        {
            return djYoutubeVideoListSearchCountGet(ref nCount);
        }

        public Int16 YoutubeVideoListSearchItemInfoGet(Int16 nIndexItem, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        public Int16 YoutubeVideoSearchByIDSync(IntPtr hWndTarget, String bstrID)
        {
            return djYoutubeVideoSearchByIDSync(hWndTarget, bstrID);
        }

        public Int16 YoutubeVideoSearchByIDInfoGet(Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoSearchByIDInfoGet(nInfo, pBuffer, ref lenBuffer);
        }

        public Int16 YoutubeVideoSearchByIDStreamCountGet(Int16 nType, ref Int16 nCount)
        {
            return djYoutubeVideoSearchByIDStreamCountGet(nType, ref nCount);
        }

        public Int16 YoutubeVideoSearchByIDStreamInfoGet(Int16 nType, Int16 nIndex, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoSearchByIDStreamInfoGet(nType, nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        public Int16 YoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWndTarget, Int16 nType, Int16 nIndex, String strDestinationPath, String strDestinationFilename, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToFile(hWndTarget, nType, nIndex, strDestinationPath, strDestinationFilename, ref nUniqueId);
        }

        public Int16 YoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWndTarget, Int16 nPlayer, Int16 nMediaType, Int16 nType, Int16 nIndex, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToPlayer(hWndTarget, nPlayer, nMediaType, nType, nIndex, ref nUniqueId);
        }

        public Int16 YoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWndTarget, Int16 nType, Int16 nIndex, byte[] pDestinationBuffer, Int32 nDestinationBufferSize, ref Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamToMemory(hWndTarget, nType, nIndex, pDestinationBuffer, nDestinationBufferSize, ref nUniqueId);
        }
            
        public Int16 YoutubeVideoSearchByIDLoadInternetStream(IntPtr hWndTarget, bool bLoadAsAudio, Int16 nType, Int16 nIndex, Int16 nPlayer)
        {
            return djYoutubeVideoSearchByIDLoadInternetStream(hWndTarget, bLoadAsAudio, nType, nIndex, nPlayer);
        }

        public Int16 YoutubeSearchThumbnailGet(Int16 nIndexItem, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeSearchThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        public Int16 YoutubeVideoSearchByIDThumbnailGet(Int16 nThumbSize, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeVideoSearchByIDThumbnailGet(nThumbSize, pBuffer, ref lenBuffer);
        }

        public Int16 YoutubeVideoSearchByIDDownloadStreamStop(Int32 nUniqueId)
        {
            return djYoutubeVideoSearchByIDDownloadStreamStop(nUniqueId);
        }

        public Int16 YoutubeChannelsListSearchSync(IntPtr hWndTarget, String strSearchString, Int16 nMaxPages)
        {
            return djYoutubeChannelsListSearchSync(hWndTarget, strSearchString, nMaxPages);
        }

        public Int16 YoutubeChannelsListSearchItemsCountGet(ref Int16 nCount)
        {
            return djYoutubeChannelsListSearchItemsCountGet(ref nCount);
        }

        public Int16 YoutubeChannelsListSearchItemInfoGet(Int16 nIndexItem, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }

        public Int16 YoutubeChannelsListSearchItemThumbnailGet(Int16 nIndexItem, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        public Int16 YoutubeChannelItemsListSearchSync(IntPtr hWndTarget, String strChannelID, Int16 nMaxItems)
        {
            return djYoutubeChannelItemsListSearchSync(hWndTarget, strChannelID, nMaxItems);
        }

        public Int16 YoutubeChannelItemsListSearchItemsCountGet(ref Int16 nCount)
        {
            return djYoutubeChannelItemsListSearchItemsCountGet(ref nCount);
        }
            
        public Int16 YoutubeChannelItemsListSearchItemInfoGet(Int16 nIndexItem, Int16 nInfo, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelItemsListSearchItemInfoGet(nIndexItem, nInfo, pBuffer, ref lenBuffer);
        }
            
        public Int16 YoutubeChannelItemsListSearchItemThumbnailGet(Int16 nIndexItem, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djYoutubeChannelItemsListSearchItemThumbnailGet(nIndexItem, pBuffer, ref lenBuffer);
        }

        public Int16 DownloaderSessionPathnameGet(Int32 nSessionUniqueId, char[] pBuffer, ref Int32 lenBuffer)
        {
            return djDownloaderSessionPathnameGet(nSessionUniqueId, pBuffer, ref lenBuffer);
        }

        public void EnableInternalEncoders(bool bEnable)
        {
            djEnableInternalEncoders(bEnable);
        }

        public Int16 WaveformAnalyzerMouseActionRectangleGet(Int16 nPlayer, Int32 xPos, Int32 yPos, ref Int16 nRectangle)
        {
            return djWaveformAnalyzerMouseActionRectangleGet(nPlayer, xPos, yPos, ref nRectangle);
        }

        public Int16 TrackBoardCreate(Int16 nPlayer, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight, Int32 nInitialDurationMs, Int16 nInitialTracks)
        {
            return djTrackBoardCreate(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, nInitialDurationMs, nInitialTracks);
        }

        public Int16 TrackBoardCreateDotNet(Int16 nPlayer, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight, Int32 colorParentBackground, Int32 nInitialDurationMs, Int16 nInitialTracks)
        {
            return djTrackBoardCreateDotNet(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground, nInitialDurationMs, nInitialTracks);
        }

        public Int16 TrackBoardCurrentDurationGet(Int16 nPlayer, ref Int32 nDurationMs)
        {
            return djTrackBoardCurrentDurationGet(nPlayer, ref nDurationMs);
        }
    }
}
