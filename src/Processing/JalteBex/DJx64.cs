using System;

namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        public short SoundComposerEditorItemSoundFileVolumeSlidingAdd(short nEditor, int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingAdd(nEditor, nUniqueId, nSlideStartPosMs, nSlideLengthMs, fVolumeAmpltudeStart, fVolumeAmpltudeEnd, ref nVolumeSlidingUniqueId);
        }

        public short SoundComposerEditorItemSoundFileVolumeSlidingRemove(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingRemove(nEditor, nUniqueId, nVolumeSlidingUniqueId);
        }

        public short SoundComposerEditorItemSoundFileVolumeFadingGet(short nEditor, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY)
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingGet(nEditor, nUniqueId, bFadeIn, ref nFadeLengthMs, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        public short SoundComposerEditorItemSoundFileVolumeSlidingGet(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId, ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingGet(nEditor, nUniqueId, nVolumeSlidingUniqueId, ref nSlideStartPosMs, ref nSlideLengthMs, ref fVolumeAmpltudeStart, ref fVolumeAmpltudeEnd);
        }

        public short SoundComposerEditorItemSoundFileVolumeSlidingNumGet(short nEditor, int nUniqueId, ref int nVolumeSlidingNum)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingNumGet(nEditor, nUniqueId, ref nVolumeSlidingNum);
        }

        public short SoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(short nEditor, int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId)
        {
            return djSoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(nEditor, nUniqueId, nIndex, ref nVolumeSlidingUniqueId);
        }

        public short SoundComposerEditorItemSoundFileOriginalChannelsGet(short nEditor, int nUniqueId, ref short nChannels)
        {
            return djSoundComposerEditorItemSoundFileOriginalChannelsGet(nEditor, nUniqueId, ref nChannels);
        }

        public short SoundComposerEditorItemEnable(short nEditor, int nUniqueId, bool bEnable)
        {
            return djSoundComposerEditorItemEnable(nEditor, nUniqueId, bEnable);
        }

        public short SoundComposerEditorItemIsEnabled(short nEditor, int nUniqueId, ref bool bEnabled)
        {
            return djSoundComposerEditorItemIsEnabled(nEditor, nUniqueId, ref bEnabled);
        }

        public short SoundComposerEditorItemSoundFileLoopSet(short nEditor, int nUniqueId, short nLoops)
        {
            return djSoundComposerEditorItemSoundFileLoopSet(nEditor, nUniqueId, nLoops);
        }

        public short SoundComposerEditorItemSoundFileLoopGet(short nEditor, int nUniqueId, ref short nLoops)
        {
            return djSoundComposerEditorItemSoundFileLoopGet(nEditor, nUniqueId, ref nLoops);
        }

        public short SoundComposerEditorItemSoundFileTempPathGet(short nEditor, int nUniqueId, char[] pBuffer, int lenBuffer)
        {
            return djSoundComposerEditorItemSoundFileTempPathGet(nEditor, nUniqueId, pBuffer, lenBuffer);
        }

        public short SetEditorEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding)
        {
            return djSetEditorEncodingParametersOpus(nEditor, descEncoding);
        }

        public short SetRecordingParametersOpus(short nRecorder, RECORDING_OPUS_DESC descRecording)
        {
            return djSetRecordingParametersOpus(nRecorder, descRecording);
        }

        public short SpectrumEnhGetGeneralSettings(short nPlayer, ref SPECTR_ENH_GENERAL_SETTINGS_DLL config)
        {
            return djSpectrumEnhGetGeneralSettings(nPlayer, ref config);
        }

        public short SpectrumEnhSetGeneralSettings(short nPlayer, ref SPECTR_ENH_GENERAL_SETTINGS_DLL config)
        {
            return djSpectrumEnhSetGeneralSettings(nPlayer, ref config);
        }

        public short SpectrumEnhGetRulersSettings(short nPlayer, ref SPECTR_ENH_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
        {
            return djSpectrumEnhGetRulersSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }

        public short SpectrumEnhSetRulersSettings(short nPlayer, ref SPECTR_ENH_RULERS_SETTINGS_DLL config, int hFont)
        {
            return djSpectrumEnhSetRulersSettings(nPlayer, ref config, hFont);
        }

        public short SpectrumEnhGetWaveSettings(short nPlayer, ref SPECTR_ENH_WAVE_SETTINGS_DLL config)
        {
            return djSpectrumEnhGetWaveSettings(nPlayer, ref config);
        }

        public short SpectrumEnhSetWaveSettings(short nPlayer, ref SPECTR_ENH_WAVE_SETTINGS_DLL config)
        {
            return djSpectrumEnhSetWaveSettings(nPlayer, ref config);
        }

        public short SoundActivationSystemSet(short nRecorder, short nMode, short nSilenceThreshold, int nSilenceMinLength, string strLogFile)
        {
            return djSoundActivationSystemSet(nRecorder, nMode, nSilenceThreshold, nSilenceMinLength, strLogFile);
        }

        public int RecorderWasapiMixerAttachInput(short nRecorder, short nDeviceIndex, short nDeviceType)
        {
            return djRecorderWasapiMixerAttachInput(nRecorder, nDeviceIndex, nDeviceType);
        }

        public int RecorderWasapiMixerDetachInput(short nRecorder, short nDeviceIndex, short nDeviceType)
        {
            return djRecorderWasapiMixerDetachInput(nRecorder, nDeviceIndex, nDeviceType);
        }

        public int RecorderWasapiMixerInputIsAttached(short nRecorder, short nDeviceIndex, short nDeviceType, ref int bIsAttached)
        {
            return djRecorderWasapiMixerInputIsAttached(nRecorder, nDeviceIndex, nDeviceType, ref bIsAttached);
        }

        public int RecorderWasapiMixerAttachedInputCountGet(short nRecorder, ref int nDeviceCount)
        {
            return djRecorderWasapiMixerAttachedInputCountGet(nRecorder, ref nDeviceCount);
        }

        public int RecorderWasapiMixerAttachedInputInfoGet(short nRecorder, int nIndex, ref int nDeviceIndex, ref int nDeviceType)
        {
            return djRecorderWasapiMixerAttachedInputInfoGet(nRecorder, nIndex, ref nDeviceIndex, ref nDeviceType);
        }

        public int RecorderStartParamFromWasapiMixer(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string strOutputPathname)
        {
            return djRecorderStartParamFromWasapiMixer(nRecorder, dwFrequency, dwChannels, dwBits, strOutputPathname);
        }

        public short PositionMarkerSave(short nRecorder, string strPathname)
        {
            return djPositionMarkerSave(nRecorder, strPathname);
        }

        public short PositionMarkerLoad(short nRecorder, string strPathname)
        {
            return djPositionMarkerLoad(nRecorder, strPathname);
        }

        public short PositionMarkerAddOffline(short nRecorder, int nUniqueId, string strDescription, int nPositionInMs)
        {
            return djPositionMarkerAddOffline(nRecorder, nUniqueId, strDescription, nPositionInMs);
        }

        public short PositionMarkerSeekTo(short nRecorder, int nUniqueId)
        {
            return djPositionMarkerSeekTo(nRecorder, nUniqueId);
        }

        public short PositionMarkerPlayFromTo(short nRecorder, int nUniqueIdStart, int nUniqueIdEnd)
        {
            return djPositionMarkerPlayFromTo(nRecorder, nUniqueIdStart, nUniqueIdEnd);
        }

        public short SpectrumUseLogarithmicGet(short nPlayer, ref bool bUse)
        {
            return djSpectrumUseLogarithmicGet(nPlayer, ref bUse);
        }

        public short SpectrumUseLogarithmicSet(short nPlayer, bool bUse)
        {
            return djSpectrumUseLogarithmicSet(nPlayer, bUse);
        }

        public short SpectrumEnhMove(short nPlayer, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return djSpectrumEnhMove(nPlayer, nLeft, nTop, nWidth, nHeight);
        }

        public void ConsoleWait(int nWaitTimeMs)
        {
            djConsoleWait(nWaitTimeMs);
        }

        public short FaderCheckItemsDurationOnStartGet(short nFaderID, ref bool bCheck)
        {
            return djFaderCheckItemsDurationOnStartGet(nFaderID, ref bCheck);
        }

        public short FaderCheckItemsDurationOnStartSet(short nFaderID, bool bCheck)
        {
            return djFaderCheckItemsDurationOnStartSet(nFaderID, bCheck);
        }

        public short PlayListItemVolAutomGetMixPos(short nPlayer, short nIndex, short nPositionUnit, ref float fStartPos, ref float fMixPos, ref float fEndPos)
        {
            return djPlayListItemVolAutomGetMixPos(nPlayer, nIndex, nPositionUnit, ref fStartPos, ref fMixPos, ref fEndPos);
        }

        public short PlayListItemVolAutomPointCountGet(short nPlayer, short nIndex, ref short nCount)
        {
            return djPlayListItemVolAutomPointCountGet(nPlayer, nIndex, ref nCount);
        }

        public short PlayListItemVolAutomPointNameGet(short nPlayer, short nIndex, short nPointIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djPlayListItemVolAutomPointNameGet(nPlayer, nIndex, nPointIndex, pBuffer, ref lenBuffer);
        }

        public short PlayListItemVolAutomPointParamsGet(short nPlayer, short nIndex, string strVolumePointName, short nPositionUnit, ref float fPosition, short nVolumeScaleType, ref float fVolumeLevel, ref short nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
        {
            return djPlayListItemVolAutomPointParamsGet(nPlayer, nIndex, strVolumePointName, nPositionUnit, ref fPosition, nVolumeScaleType, ref fVolumeLevel, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        public short PlayListItemCuePointCountGet(short nPlayer, short nIndex, ref short nCount)
        {
            return djPlayListItemCuePointCountGet(nPlayer, nIndex, ref nCount);
        }

        public short PlayListItemCuePointGet(short nPlayer, short nIndex, short nCuePointIndex, char[] pBuffer, ref int lenBuffer, short nPositionUnit, ref float fPosition)
        {
            return djPlayListItemCuePointGet(nPlayer, nIndex, nCuePointIndex, pBuffer, ref lenBuffer, nPositionUnit, ref fPosition);
        }

        public short VideoAutoLoadEnable(short nPlayer, bool bEnable)
        {
            return djVideoAutoLoadEnable(nPlayer, bEnable);
        }

        public short IsDirectShowLoadedFile(short nPlayer)
        {
            return djIsDirectShowLoadedFile(nPlayer);
        }

        public short WaveformAnalyzerViewModeSet(short nPlayer, short nMode)
        {
            return djWaveformAnalyzerViewModeSet(nPlayer, nMode);
        }

        public short WaveformAnalyzerViewModeGet(short nPlayer, ref short nMode)
        {
            return djWaveformAnalyzerViewModeGet(nPlayer, ref nMode);
        }

        public short CreateWaveSnapshotViewOnSizedBitmap(short nPlayer, short nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nChannel, string szPathname, short nFormat, int nFormatParameter)
        {
            return djCreateWaveSnapshotViewOnSizedBitmap(nPlayer, nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nChannel, szPathname, nFormat, nFormatParameter);
        }

        public short DrawWaveSnapshotViewOnHDC(short nPlayer, short nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nChannel, bool bShowMaskedGraphicItems, int nStartPosInMs, int nEndPosInMs)
        {
            return djDrawWaveSnapshotViewOnHDC(nPlayer, nMode, hDC, nPosLeft, nPosTop, nWidth, nHeight, nChannel, bShowMaskedGraphicItems, nStartPosInMs, nEndPosInMs);
        }

        public short GetSoundFileInfoString(string strPathname, short nInfo, char[] pBuffer, int lenBuffer)
        {
            return djGetSoundFileInfoString(strPathname, nInfo, pBuffer, lenBuffer);
        }

        public short GetLoadedSoundInfoString(short nPlayer, short nInfo, char[] pBuffer, int lenBuffer)
        {
            return djGetLoadedSoundInfoString(nPlayer, nInfo, pBuffer, lenBuffer);
        }

        public short ExternalSoundLoadingStart(short nEditor, short nEncodeModeSrc, bool bIsBigEndianSrc, int nFrequencySrc, int nChannelsSrc)
        {
            return djExternalSoundLoadingStart(nEditor, nEncodeModeSrc, bIsBigEndianSrc, nFrequencySrc, nChannelsSrc);
        }

        public short ExternalSoundLoadingPushData(short nEditor, byte[] pBuffer, int nBufferLength)
        {
            return djExternalSoundLoadingPushData(nEditor, pBuffer, nBufferLength);
        }

        public short ExternalSoundLoadingPushData(short nEditor, IntPtr pBuffer, int nBufferLength)
        {
            return djExternalSoundLoadingPushData(nEditor, pBuffer, nBufferLength);
        }

        public short ExternalSoundLoadingStop(short nEditor, bool bSuccess)
        {
            return djExternalSoundLoadingStop(nEditor, bSuccess);
        }

        public short EditorLoadFileChannelFromDisk(short nEditor, string szPathname, short nChannel)
        {
            return djEditorLoadFileChannelFromDisk(nEditor, szPathname, nChannel);
        }

        public short EditorLoadFileChannelFromMemory(short nEditor, byte[] pBuffer, int lenBuffer, short nChannel)
        {
            return djEditorLoadFileChannelFromMemory(nEditor, pBuffer, lenBuffer, nChannel);
        }

        public short EditorLoadFileChannelFromMemory(short nEditor, IntPtr pBuffer, int lenBuffer, short nChannel)
        {
            return djEditorLoadFileChannelFromMemory(nEditor, pBuffer, lenBuffer, nChannel);
        }

        public short EditorLoadFileChannelRawFromDisk(short nEditor, string szPathname, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileChannelRawFromDisk(nEditor, szPathname, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        public short EditorLoadFileChannelRawFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileChannelRawFromMemory(nEditor, pBuffer, nBufferLength, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        public short EditorLoadFileChannelRawFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileChannelRawFromMemory(nEditor, pBuffer, nBufferLength, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        public short EditorRemapChannels(short nEditor, int[] mapChans, short nChannelsToMap)
        {
            return djEditorRemapChannels(nEditor, mapChans, nChannelsToMap);
        }

        public short EditorRemapChannels(short nEditor, IntPtr mapChans, short nChannelsToMap)
        {
            return djEditorRemapChannels(nEditor, mapChans, nChannelsToMap);
        }

        public short EditorEffectBassBoostApply(short nEditor, int nStartPositionInMs, int nEndPositionInMs, int nFrequencyInHz, float fBoostIndB)
        {
            return djEditorEffectBassBoostApply(nEditor, nStartPositionInMs, nEndPositionInMs, nFrequencyInHz, fBoostIndB);
        }

        public short EditorFxEffectApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, short nEffect, IntPtr EffectDesc)
        {
            return djEditorFxEffectApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, nEffect, EffectDesc);
        }

        public short FilterApplyRecorder(short nRecorder, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djFilterApplyRecorder(nRecorder, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        public short FilterResetRecorder(short nRecorder)
        {
            return djFilterResetRecorder(nRecorder);
        }

        public short FilterSetParametersRecorder(short nRecorder, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djFilterSetParametersRecorder(nRecorder, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        public short FilterGetParametersRecorder(short nRecorder, ref int nFilterName, ref int nFilterType, ref float fFrequency1, ref float fFrequency2, ref float fGain, ref float fTransitionTime)
        {
            return djFilterGetParametersRecorder(nRecorder, ref nFilterName, ref nFilterType, ref fFrequency1, ref fFrequency2, ref fGain, ref fTransitionTime);
        }

        public short RecordedSoundRequestApplyFilter(short nRecorder, int nStartPosition, int nEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djRecordedSoundRequestApplyFilter(nRecorder, nStartPosition, nEndPosition, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        public short ZipOpenFileW(short nElement, string szPathname, string szPassword)
        {
            return djZipOpenFileW(nElement, szPathname, szPassword);
        }

        public short ZipCreateFileW(short nElement, string szPathname, short nEncryptionType, string strPassword, bool bReplaceExisting)
        {
            return djZipCreateFileW(nElement, szPathname, nEncryptionType, strPassword, bReplaceExisting);
        }

        public short ZipSaveFile(short nElement)
        {
            return djZipSaveFile(nElement);
        }

        public short ZipCloseFile(short nElement)
        {
            return djZipCloseFile(nElement);
        }

        public short ZipEntriesNumGet(short nElement, ref int nEntries)
        {
            return djZipEntriesNumGet(nElement, ref nEntries);
        }

        public short ZipEntryGetName(short nElement, int nFileIndex, ref bool bIsDirectory, char[] pBuffer, ref int nBuffLength)
        {
            return djZipEntryGetName(nElement, nFileIndex, ref bIsDirectory, pBuffer, ref nBuffLength);
        }

        public short ZipEntryGetUncompressedSizeW(short nElement, string szEntryName, ref int nLength)
        {
            return djZipEntryGetUncompressedSizeW(nElement, szEntryName, ref nLength);
        }

        public short ZipEntryExtractW(short nElement, string szEntryName, string szPassword, string szDestinationPath, bool bAddRelativePathToDest)
        {
            return djZipEntryExtractW(nElement, szEntryName, szPassword, szDestinationPath, bAddRelativePathToDest);
        }

        public short ZipEntryExtractToMemoryW(short nElement, string szEntryName, string szPassword, byte[] pBuffer, int nBufferLength)
        {
            return djZipEntryExtractToMemoryW(nElement, szEntryName, szPassword, pBuffer, nBufferLength);
        }

        public short ZipEntryExtractToMemoryW(short nElement, string szEntryName, string szPassword, IntPtr pBuffer, int nBufferLength)
        {
            return djZipEntryExtractToMemoryW(nElement, szEntryName, szPassword, pBuffer, nBufferLength);
        }

        public short ZipIsProtected(short nElement, ref bool bHasPassword, ref bool bHasEncryption)
        {
            return djZipIsProtected(nElement, ref bHasPassword, ref bHasEncryption);
        }

        public short ZipEntryAddW(short nElement, string szSourcePath, bool bRecurse, bool bAddExtraPath)
        {
            return djZipEntryAddW(nElement, szSourcePath, bRecurse, bAddExtraPath);
        }

        public short ZipEntryAddFromMemory(short nElement, string szEntryName, byte[] pBuffer, int nBufferLength)
        {
            return djZipEntryAddFromMemory(nElement, szEntryName, pBuffer, nBufferLength);
        }

        public short ZipEntryAddFromMemory(short nElement, string szEntryName, IntPtr pBuffer, int nBufferLength)
        {
            return djZipEntryAddFromMemory(nElement, szEntryName, pBuffer, nBufferLength);
        }

        public short ZipEntryRemoveW(short nElement, string szEntryName)
        {
            return djZipEntryRemoveW(nElement, szEntryName);
        }

        public short RecordedSoundAddToZip(short nRecorder, string strEntryName, bool bAddExtraPath)
        {
            return djRecordedSoundAddToZip(nRecorder, strEntryName, bAddExtraPath);
        }

        public short RecorderStartParamFromZipW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szZipFile, string szPassword, string szEntryName)
        {
            return djRecorderStartParamFromZipW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, szZipFile, szPassword, szEntryName);
        }

        public short LoadSoundFromZipW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory)
        {
            return djLoadSoundFromZipW(nPlayer, strZipPathname, szPassword, szEntryName, bForMixing, bFailOnLowMemory);
        }

        public short LoadSoundFastFromZipW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory)
        {
            return djLoadSoundFastFromZipW(nPlayer, strZipPathname, szPassword, szEntryName, bForMixing, bFailOnLowMemory);
        }

        public short LoadSoundFromZipSyncW(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bForMixing, bool bFailOnLowMemory)
        {
            return djLoadSoundFromZipSyncW(nPlayer, strZipPathname, szPassword, szEntryName, bForMixing, bFailOnLowMemory);
        }

        public short EditorLoadFileFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            return djEditorLoadFileFromZipW(nEditor, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);
        }

        public short EditorLoadFileChannelFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, short nChannel, bool bFailOnLowMemory)
        {
            return djEditorLoadFileChannelFromZipW(nEditor, strZipPathname, szPassword, szEntryName, nChannel, bFailOnLowMemory);
        }

        public short WasapiListenCaptureDeviceStart(short nCaptureDevice, short nRenderDevice)
        {
            return djWasapiListenCaptureDeviceStart(nCaptureDevice, nRenderDevice);
        }

        public short WasapiListenCaptureDeviceStop(short nCaptureDevice)
        {
            return djWasapiListenCaptureDeviceStop(nCaptureDevice);
        }

        public void RequestUniqueIdInPlaceOfHwndCtrl(short nPlayer, ref IntPtr nUniqueId)
        {
            djRequestUniqueIdInPlaceOfHwndCtrl(nPlayer, ref nUniqueId);
        }

        public short MPXIsEnabled(short nPlayer, ref bool bEnabled)
        {
            return djMPXIsEnabled(nPlayer, ref bEnabled);
        }

        public short SoundDirectionIsEnabled(short nPlayer, ref bool bEnabled)
        {
            return djSoundDirectionIsEnabled(nPlayer, ref bEnabled);
        }

        public short PreAmplifierIsEnabled(short nPlayer, ref bool bEnabled)
        {
            return djPreAmplifierIsEnabled(nPlayer, ref bEnabled);
        }

        public short PlayerEqualizerIsEnabled(short nPlayer, ref bool bEnable)
        {
            return djPlayerEqualizerIsEnabled(nPlayer, ref bEnable);
        }

        public short IsNormalizationEnabledOnPlayer(short nPlayer, ref bool bEnabled)
        {
            return djIsNormalizationEnabledOnPlayer(nPlayer, ref bEnabled);
        }

        public short DcOffsetRemovalIsEnabledOnPlayer(short nPlayer, ref bool bEnabled)
        {
            return djDcOffsetRemovalIsEnabledOnPlayer(nPlayer, ref bEnabled);
        }

        public short FilterIsApplied(short nPlayer, ref bool bApplied)
        {
            return djFilterIsApplied(nPlayer, ref bApplied);
        }

        public short FilterVocalRemoverIsApplied(short nPlayer, ref bool bIsApplied)
        {
            return djFilterVocalRemoverIsApplied(nPlayer, ref bIsApplied);
        }

        public short ChannelsRemapApply(short nPlayer, int[] mapChans, short nChannelsToMap)
        {
            return djChannelsRemapApply(nPlayer, mapChans, nChannelsToMap);
        }

        public short ChannelsRemapApply(short nPlayer, IntPtr mapChans, short nChannelsToMap)
        {
            return djChannelsRemapApply(nPlayer, mapChans, nChannelsToMap);
        }

        public short ChannelsRemapIsApplied(short nPlayer, ref bool bApplied)
        {
            return djChannelsRemapIsApplied(nPlayer, ref bApplied);
        }

        public short ChannelsRemapReset(short nPlayer)
        {
            return djChannelsRemapReset(nPlayer);
        }

        public short BassBoostApply(short nPlayer, int nFrequencyInHz, float fBoostIndB, short nPriority)
        {
            return djBassBoostApply(nPlayer, nFrequencyInHz, fBoostIndB, nPriority);
        }

        public short BassBoostIsApplied(short nPlayer, ref bool bApplied)
        {
            return djBassBoostIsApplied(nPlayer, ref bApplied);
        }

        public short BassBoostReset(short nPlayer)
        {
            return djBassBoostReset(nPlayer);
        }

        public short FxEffectApply(short nPlayer, short nAffectedChannel, short nEffect, IntPtr EffectDesc, short nPriority)
        {
            return djFxEffectApply(nPlayer, nAffectedChannel, nEffect, EffectDesc, nPriority);
        }

        public short FxEffectIsApplied(short nPlayer, short nEffect, ref bool bApplied)
        {
            return djFxEffectIsApplied(nPlayer, nEffect, ref bApplied);
        }

        public short FxEffectReset(short nPlayer, short nEffect)
        {
            return djFxEffectReset(nPlayer, nEffect);
        }

        public short VideoGetDurationEx(short nPlayer, bool bKeepCountOfRate, ref double nDuration)
        {
            return djVideoGetDurationEx(nPlayer, bKeepCountOfRate, ref nDuration);
        }

        public short VideoGetPositionEx(short nPlayer, bool bKeepCountOfRate, ref double nPosition)
        {
            return djVideoGetPositionEx(nPlayer, bKeepCountOfRate, ref nPosition);
        }

        public void ContainerIsWinService()
        {
            djContainerIsWinService();
        }

        public int AsioDeviceListenInputStart(short nDevice, short nFirstInputChannel, short nFirstOutputChannel, short nTotalChannels)
        {
            return djAsioDeviceListenInputStart(nDevice, nFirstInputChannel, nFirstOutputChannel, nTotalChannels);
        }

        public int AsioDeviceListenInputPause(short nDevice)
        {
            return djAsioDeviceListenInputPause(nDevice);
        }

        public int AsioDeviceListenInputResume(short nDevice)
        {
            return djAsioDeviceListenInputResume(nDevice);
        }

        public int AsioDeviceListenInputPlayerGet(short nDevice, ref short nPlayer)
        {
            return djAsioDeviceListenInputPlayerGet(nDevice, ref nPlayer);
        }

        public long RecordedSoundGetDuration64(short nRecorder)
        {
            return djRecordedSoundGetDuration64(nRecorder);
        }

        public long RecordedSoundGetDurationRealTime64(short nRecorder)
        {
            return djRecordedSoundGetDurationRealTime64(nRecorder);
        }

        public long RecordedSoundGetPositionRealTime64(short nRecorder)
        {
            return djRecordedSoundGetPositionRealTime64(nRecorder);
        }

        public long RecordedSoundSwitchGetDurationRealTime64(short nRecorder)
        {
            return djRecordedSoundSwitchGetDurationRealTime64(nRecorder);
        }

        public long RecordedSoundGetSizeRealTime64(short nRecorder)
        {
            return djRecordedSoundGetSizeRealTime64(nRecorder);
        }

        public int MidiSoundFontInitFromMemory(byte[] pBuffer, int nBufferLength)
        {
            return djMidiSoundFontInitFromMemory(pBuffer, nBufferLength);
        }

        public int MidiSoundFontInitFromMemory(IntPtr pBuffer, int nBufferLength)
        {
            return djMidiSoundFontInitFromMemory(pBuffer, nBufferLength);
        }

        public int MidiSoundFontInitFromZip(short nPlayer, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            return djMidiSoundFontInitFromZip(nPlayer, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);
        }

        public short LoadInternetStreamWithFormat(short nPlayer, string szURL, short nFormat)
        {
            return djLoadInternetStreamWithFormat(nPlayer, szURL, nFormat);
        }

        public short LoadSoundFromUrl(short nPlayer, string szURL, short nFormat, int nOffsetInSizePerc)
        {
            return djLoadSoundFromUrl(nPlayer, szURL, nFormat, nOffsetInSizePerc);
        }

        public void StopRealTimeClock()
        {
            djStopRealTimeClock();
        }

        public short ID3V2PrivateFrameSizeGet(short nIndex, ref int nSize)
        {
            return djID3V2PrivateFrameSizeGet(nIndex, ref nSize);
        }

        public short ID3V2PrivateFrameUrlGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2PrivateFrameUrlGet(nIndex, pBuffer, ref lenBuffer);
        }

        public short ID3V2PrivateFrameDataGet(short nIndex, string strPathname)
        {
            return djID3V2PrivateFrameDataGet(nIndex, strPathname);
        }

        public short ID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djID3V2PrivateFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public short ID3V2PrivateFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djID3V2PrivateFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public short ID3V2PrivateFrameAddFromFile(string szPathname, string strUrl)
        {
            return djID3V2PrivateFrameAddFromFile(szPathname, strUrl);
        }

        public short ID3V2PrivateFrameAddFromMemoryFile(byte[] pBuffer, int lenBuffer, string strUrl)
        {
            return djID3V2PrivateFrameAddFromMemoryFile(pBuffer, lenBuffer, strUrl);
        }
    }
}
