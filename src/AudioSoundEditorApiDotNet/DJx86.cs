namespace JalteBex
{
    using System.Runtime.InteropServices;
     
    partial class DJx86 : djWrapper
    {
        public short VistaGetDeviceGuidDotNet(short nDataFlow, short nDeviceIndex, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer,uint lenBuffer)
        {
            return djvGetDeviceGuidDotNet(nDataFlow, nDeviceIndex, pBuffer, lenBuffer);
        }

        public short VistaGetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, ref float pfLevel, ref float pfLevelMinIndB, ref float pfLevelMaxIndB, ref float pfVolumeIncrementIndB)
        {
            return djvGetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, ref pfLevel, ref pfLevelMinIndB, ref pfLevelMaxIndB, ref pfVolumeIncrementIndB);
        }

        public short VistaSetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, float fNewVolume)
        {
            return djvSetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, fNewVolume);
        }

        public short VistaGetDeviceMute(short nDataFlow, short nDeviceIndex, ref bool bMute)
        {
            return djvGetDeviceMute(nDataFlow, nDeviceIndex, ref bMute);
        }

        public short VistaSetDeviceMute(short nDataFlow, short nDeviceIndex, bool bMute)
        {
            return djvSetDeviceMute(nDataFlow, nDeviceIndex, bMute);
        }

        public short VistaGetDeviceChannelCount(short nDataFlow, short nDeviceIndex, ref short nCount)
        {
            return djvGetDeviceChannelCount(nDataFlow, nDeviceIndex, ref nCount);
        }

        public short VistaGetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, ref float pfLevel)
        {
            return djvGetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, ref pfLevel);
        }

        public short VistaSetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, float fNewVolume)
        {
            return djvSetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, fNewVolume);
        }

        public short VistaGetDeviceJacksCount(short nDataFlow, short nDeviceIndex, ref short nCount)
        {
            return djvGetDeviceJacksCount(nDataFlow, nDeviceIndex, ref nCount);
        }

        public short VistaGetDeviceJackDescriptor(short nDataFlow, short nDeviceIndex, short nJackIndex, ref KSJACK_DESCRIPTION_DLL desc)
        {
            return djvGetDeviceJackDescriptor(nDataFlow, nDeviceIndex, nJackIndex, ref desc);
        }

        public short VistaGetDeviceCapturePartChannelCount(short nDeviceIndex, short nPartId, ref short nCount)
        {
            return djvGetDeviceCapturePartChannelCount(nDeviceIndex, nPartId, ref nCount);
        }

        public short VistaGetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {
            return djvGetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);
        }

        public short VistaSetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel)
        {
            return djvSetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);
        }

        public short VistaGetDeviceRenderPartChannelCount(short nDeviceIndex, short nPartId, ref short nCount)
        {
            return djvGetDeviceRenderPartChannelCount(nDeviceIndex, nPartId, ref nCount);
        }

        public short VistaGetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {
            return djvGetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);
        }

        public short VistaSetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel)
        {
            return djvSetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);
        }

        public short VistaGetDeviceRenderPartMute(short nDeviceIndex, short nPartId, ref bool bMute)
        {
            return djvGetDeviceRenderPartMute(nDeviceIndex, nPartId, ref bMute);
        }

        public short VistaSetDeviceRenderPartMute(short nDeviceIndex, short nPartId, bool bMute)
        {
            return djvSetDeviceRenderPartMute(nDeviceIndex, nPartId, bMute);
        }

        public short VistaGetDeviceStatus(short nDataFlow, short nDeviceIndex, ref int nStatus)
        {
            return djvGetDeviceStatus(nDataFlow, nDeviceIndex, ref nStatus);
        }

        public short VistaGetDeviceDefault(short nDataFlow, short nRole, ref short nDeviceIndex)
        {
            return djvGetDeviceDefault(nDataFlow, nRole, ref nDeviceIndex);
        }

        public short VistaSetDeviceDefault(short nDataFlow, short nRole, short nDeviceIndex)
        {
            return djvSetDeviceDefault(nDataFlow, nRole, nDeviceIndex);
        }

        public short VistaEnableDeviceVuMeters(bool bEnable)
        {
            return djvEnableDeviceVuMeters(bEnable);
        }

        public short VistaGetVuMeterChannelPeak(short nDataFlow, short nDeviceIndex, short nChannel, ref float fPeakValue)
        {
            return djvGetVuMeterChannelPeak(nDataFlow, nDeviceIndex, nChannel, ref fPeakValue);
        }

        public int EnableDcOffsetRemovalOnPlayer(short nPlayer, bool bEnable)
        {
            return djEnableDcOffsetRemovalOnPlayer(nPlayer, bEnable);
        }

        public short GetDirectSoundVersion(short nRecorderIndex)
        {
            return djGetDirectSoundVersion(nRecorderIndex);
        }

        public bool EditorDotNetInit(string szInitString)
        {
            return djEditorDotNetInit(szInitString);
        }

        public void RemoveEditor(short nEditor)
        {
            djRemoveEditor(nEditor);
        }

        public short AddEditor(System.IntPtr hWndCtrl)
        {
            return djAddEditor(hWndCtrl);
        }

        public short AddPlayerForEditor(System.IntPtr hWndCtrl, short nEditorId)
        {
            return djAddPlayerForEditor(hWndCtrl, nEditorId);
        }

        public short LinkEditorToPlayer(short nRecorder, short nPlayer)
        {
            return djLinkEditorToPlayer(nRecorder, nPlayer);
        }

        public bool IsSoundAvailableInClipboard()
        {
            return djIsSoundAvailableInClipboard();
        }
        
        public void EditorSetStoreSoundInMemory(bool bInMemory)
        {
            djEditorSetStoreSoundInMemory(bInMemory);
        }

        public short EditorFreeMemory(short nEditor)
        {
            return djEditorFreeMemory(nEditor);
        }

        public short EditorLoadFileFromDisk(short nEditor, string szPathname)
        {
            return djEditorLoadFileFromDisk(nEditor, szPathname);
        }

        public short EditorLoadFileFromMemory(short nEditor, System.IntPtr pBuffer, int lenBuffer)
        {
            return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);
        }

        public short EditorLoadFileFromMemory(short nEditor, byte[] pBuffer, int lenBuffer)
        {
            return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);
        }

        public short EditorLoadFileFromClipboard(short nEditor)
        {
            return djEditorLoadFileFromClipboard(nEditor);
        }

        public int EditorLoadSoundFromRecordingSession(short nEditor, int hWndRecorderCtrl)
        {
            return djEditorLoadSoundFromRecordingSession(nEditor, hWndRecorderCtrl);
        }

        public short EditorPlaySound(short nEditor)
        {
            return djEditorPlaySound(nEditor);
        }

        public short EditorPlaySoundFromTo(short nEditor, int nFrom, int nTo)
        {
            return djEditorPlaySoundFromTo(nEditor, nFrom, nTo);
        }

        public short EditorPauseSound(short nEditor)
        {
            return djEditorPauseSound(nEditor);
        }

        public short EditorResumeSound(short nEditor)
        {
            return djEditorResumeSound(nEditor);
        }

        public short EditorStopSound(short nEditor)
        {
            return djEditorStopSound(nEditor);
        }

        public long EditorGetMemoryPtr(short nEditor)
        {
            return djEditorGetMemoryPtr(nEditor);
        }

        public long EditorGetMemorySize(short nEditor)
        {
            return djEditorGetMemorySize(nEditor);
        }

        public short EditorSeekSound(short nEditor, int nPosition, short nScaleUnits)
        {
            return djEditorSeekSound(nEditor, nPosition, nScaleUnits);
        }

        public bool EditorIsSoundPlaying(short nEditor)
        {
            return djEditorIsSoundPlaying(nEditor);
        }

        public int EditorGetSoundDuration(short nEditor)
        {
            return djEditorGetSoundDuration(nEditor);
        }

        public short EditorRequestKeepRange(short nEditor, int nStartPosition, int nEndPosition)
        {
            return djEditorRequestKeepRange(nEditor, nStartPosition, nEndPosition);
        }

        public short EditorRequestDeleteRange(short nEditor, int nStartPosition, int nEndPosition)
        {
            return djEditorRequestDeleteRange(nEditor, nStartPosition, nEndPosition);
        }

        public short EditorRequestInsertSilence(short nEditor, int nStartPosition, int nSilenceLength)
        {
            return djEditorRequestInsertSilence(nEditor, nStartPosition, nSilenceLength);
        }

        public short EditorRemoveSilence(short nEditor, int nStartPosition, int nSilenceLength, short nSilenceThreshold, int nSilenceMinLength)
        {
            return djEditorRemoveSilence(nEditor, nStartPosition, nSilenceLength, nSilenceThreshold, nSilenceMinLength);
        }

        public int EditorRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname)
        {
            return djEditorRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);
        }

        public short EditorCancelExportToFile(short nEditor)
        {
            return djEditorCancelExportToFile(nEditor);
        }

        public short EditorCopyRangeToClipboard(short nEditor, int nStartPositionInMs, int nEndPositionInMs)
        {
            return djEditorCopyRangeToClipboard(nEditor, nStartPositionInMs, nEndPositionInMs);
        }

        public short EditorSetLoadingMode(short nEditor, short nMode)
        {
            return djEditorSetLoadingMode(nEditor, nMode);
        }

        public short EditorSetInsertPos(short nEditor, int nPosition)
        {
            return djEditorSetInsertPos(nEditor, nPosition);
        }

        public short EditorSetMixingPos(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSetMixingPos(nEditor, dwStartPosition, dwEndPosition);
        }

        public short EditorSetMixingParams(short nEditor, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType)
        {
            return djEditorSetMixingParams(nEditor, bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);
        }

        public short EditorSetOverwritePos(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSetOverwritePos(nEditor, dwStartPosition, dwEndPosition);
        }

        public short EditorSetLoadingRange(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSetLoadingRange(nEditor, dwStartPosition, dwEndPosition);
        }

        public uint EditorGetTempFileDotNet(short nEditor, char[] pBuffer, uint lenBuffer)
        {
            return djEditorGetTempFileDotNet(nEditor, pBuffer, lenBuffer);
        }

        public int EditorGetTempFileSize(short nEditor)
        {
            return djEditorGetTempFileSize(nEditor);
        }

        public long EditorGetTempFileSize64(short nEditor)
        {
            return djEditorGetTempFileSize64(nEditor);
        }

        public short EditorGetStoreMode(short nEditor)
        {
            return djEditorGetStoreMode(nEditor);
        }

        public short EditorSetStoreMode(short nEditor, short nStoreMode)
        {
            return djEditorSetStoreMode(nEditor, nStoreMode);
        }

        public short WaveformAnalyzerMouseActionGet(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC MouseActionDesc)
        {
            return djWaveformAnalyzerMouseActionGet(nPlayerIndex, dwUniqueId, MouseActionDesc);
        }

        public short WaveformAnalyzerMouseActionGet2(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc)
        {
            return djWaveformAnalyzerMouseActionGet2(nPlayerIndex, dwUniqueId, MouseActionDesc);
        }

        public short WaveformAnalyzerMouseActionGet3(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc)
        {
            return djWaveformAnalyzerMouseActionGet3(nPlayerIndex, dwUniqueId, MouseActionDesc);
        }

        public int EditorLoadSoundFromEditingSession(short nEditor, int hWndEditorCtrl)
        {
            return djEditorLoadSoundFromEditingSession(nEditor, hWndEditorCtrl);
        }

        public int EditorLoadSoundFromApiEditingSession(short nEditor, short nEditorInstanceId)
        {
            return djEditorLoadSoundFromApiEditingSession(nEditor, nEditorInstanceId);
        }

        public void EditorUndoEnable(bool bEnable)
        {
            djEditorUndoEnable(bEnable);
        }

        public short EditorUndoIsAvailable(short nEditor)
        {
            return djEditorUndoIsAvailable(nEditor);
        }

        public short EditorUndoApply(short nEditor)
        {
            return djEditorUndoApply(nEditor);
        }

        public short SetEditorEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc)
        {
            return djSetEditorEncodingParameters(nEditor, EncodingDesc);
        }

        public short SetMiscEncodingModes(short nEditor, ENCODING_MODES_DESC descEncodingModes)
        {
            return djSetMiscEncodingModes(nEditor, descEncodingModes);
        }

        public short SetCodecACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex)
        {
            return djSetCodecACM(nRecorder, nCodecIndex, nCodecFormatIndex);
        }

        public short EditorLoadFileRawFromDisk(short nEditor, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileRawFromDisk(nEditor, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        public short EditorLoadFileRawFromMemory(short nEditor, byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        public short EditorLoadFileRawFromMemory(short nEditor, System.IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        public short EnableOutputDevice(short nOutputIndex, bool bEnable)
        {
            return djEnableOutputDevice(nOutputIndex, bEnable);
        }

        public short EditorSilenceDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal)
        {
            return djEditorSilenceDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength, bIgnoreInitAndFinal);
        }

        public void EditorSilenceDetectionCancel(short nEditor)
        {
            djEditorSilenceDetectionCancel(nEditor);
        }

        public int EditorSilenceDetectionGetPortionsNum(short nEditor)
        {
            return djEditorSilenceDetectionGetPortionsNum(nEditor);
        }

        public short EditorSilenceDetectionGetPortion(short nEditor, int nPortionIndex, ref int nStartInMs, ref int nEndInMs)
        {
            return djEditorSilenceDetectionGetPortion(nEditor, nPortionIndex, ref nStartInMs, ref nEndInMs);
        }

        public short EditorSetDownmixFilterQuality(short nRecorder, short nQuality)
        {
            return djEditorSetDownmixFilterQuality(nRecorder, nQuality);
        }

        public void WaveformAnalyzerEnableSettings2()
        {
            djWaveformAnalyzerEnableSettings2();
        }

        public short EditorLoadFileEncryptedFromDisk(short nEditor, string szPathname, string szDecryptionKey)
        {
            return djEditorLoadFileEncryptedFromDisk(nEditor, szPathname, szDecryptionKey);
        }

        public int WaveformAnalyzerVerticalLineGetPosition(short nPlayerIndex, short nUniqueId)
        {
            return djWaveformAnalyzerVerticalLineGetPosition(nPlayerIndex, nUniqueId);
        }

        public short AppendAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency,
int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume)
        {
            return djAppendAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency,
nRawChannels, nStartPosInMs, nEndPosInMs, fVolume);
        }

        public int AppendAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume)
        {
            return djAppendAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume);
        }

        public int AppendAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume)
        {
            return djAppendAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume);
        }

        public short AppendAutomationExecute(short nEditor)
        {
            return djAppendAutomationExecute(nEditor);
        }

        public short AppendAutomationCancel(short nEditor)
        {
            return djAppendAutomationCancel(nEditor);
        }

        public short MixAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs)
        {
            return djMixAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);
        }

        public int MixAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs)
        {
            return djMixAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);
        }

        public int MixAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs)
        {
            return djMixAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);
        }

        public short MixAutomationExecute(short nEditor)
        {
            return djMixAutomationExecute(nEditor);
        }

        public short MixAutomationCancel(short nEditor)
        {
            return djMixAutomationCancel(nEditor);
        }

        public short EditorLoadSoundCancel(short nEditor)
        {
            return djEditorLoadSoundCancel(nEditor);
        }

        public short EditorEditSoundCancel(short nEditor)
        {
            return djEditorEditSoundCancel(nEditor);
        }

        public short EditorExportSoundCancel(short nEditor)
        {
            return djEditorExportSoundCancel(nEditor);
        }

        public short EditorEffectVolumeFlatApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolume, short nScaleType)
        {
            return djEditorEffectVolumeFlatApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolume, nScaleType);
        }

        public short EditorEffectVolumeSlidingApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolumeInitial, float fVolumeFinal, short nScaleType)
        {
            return djEditorEffectVolumeSlidingApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolumeInitial, fVolumeFinal, nScaleType);
        }

        public short EditorEffectVolumeAutomationApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel)
        {
            return djEditorEffectVolumeAutomationApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel);
        }

        public int VolumeAutomationRemovePoint(short nPlayer, int nIndexVolumePoint)
        {
            return djVolumeAutomationRemovePoint(nPlayer, nIndexVolumePoint);
        }

        public short EditorDMOChorusApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsChorus_DLL desc)
        {
            return djEditorDMOChorusApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMOCompressorApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsCompressor_DLL desc)
        {
            return djEditorDMOCompressorApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMODistortionApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsDistortion_DLL desc)
        {
            return djEditorDMODistortionApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMOEchoApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsEcho_DLL desc)
        {
            return djEditorDMOEchoApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMOFlangerApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsFlanger_DLL desc)
        {
            return djEditorDMOFlangerApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMOGargleApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsGargle_DLL desc)
        {
            return djEditorDMOGargleApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMOParamEqApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsParamEq_DLL desc)
        {
            return djEditorDMOParamEqApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMOInteractive3DLevel2ReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {
            return djEditorDMOInteractive3DLevel2ReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorDMOWavesReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsWavesReverb_DLL desc)
        {
            return djEditorDMOWavesReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        public short EditorEqualizerApply(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorEqualizerApply(nEditor, dwStartPosition, dwEndPosition);
        }

        public short EditorEqualizerReset(short nEditor)
        {
            return djEditorEqualizerReset(nEditor);
        }

        public short EditorEqualizerLoad(short nEditor, string strPathname)
        {
            return djEditorEqualizerLoad(nEditor, strPathname);
        }

        public short EditorEqualizerSave(short nEditor, string strPathname)
        {
            return djEditorEqualizerSave(nEditor, strPathname);
        }

        public int EditorEqualizerBandGetCount(short nEditor)
        {
            return djEditorEqualizerBandGetCount(nEditor);
        }

        public float EditorEqualizerBandGetFrequency(short nEditor, int nIndex)
        {
            return djEditorEqualizerBandGetFrequency(nEditor, nIndex);
        }

        public short EditorEqualizerBandAdd(short nEditor, float fFrequency, float fBandwidthHz, float fGainDecibel)
        {
            return djEditorEqualizerBandAdd(nEditor, fFrequency, fBandwidthHz, fGainDecibel);
        }

        public short EditorEqualizerBandRemove(short nEditor, float fFrequency)
        {
            return djEditorEqualizerBandRemove(nEditor, fFrequency);
        }

        public short EditorEqualizerBandSetGain(short nEditor, float fFrequency, float fGainDecibel)
        {
            return djEditorEqualizerBandSetGain(nEditor, fFrequency, fGainDecibel);
        }

        public short EditorEqualizerBandGetParams(short nEditor, float fFrequency, ref float fBandwidthHz, ref float fGain)
        {
            return djEditorEqualizerBandGetParams(nEditor, fFrequency, ref fBandwidthHz, ref fGain);
        }

        public short EditorEqualizerBandSetParams(short nEditor, float fFrequency, float fBandwidthHz, float fGain)
        {
            return djEditorEqualizerBandSetParams(nEditor, fFrequency, fBandwidthHz, fGain);
        }

        public int EditorEqualizerLoadPresets(short nEditor, short nPreset)
        {
            return djEditorEqualizerLoadPresets(nEditor, nPreset);
        }

        public short EditorCustomDspApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdDsp, int nUserData)
        {
            return djEditorCustomDspApply(nEditor, dwStartPosition, dwEndPosition, nIdDsp, nUserData);
        }

        public short EditorVstApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdVST)
        {
            return djEditorVstApply(nEditor, dwStartPosition, dwEndPosition, nIdVST);
        }

        public short EditorChangeTempoApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTempoPerc)
        {
            return djEditorChangeTempoApply(nEditor, dwStartPosition, dwEndPosition, fTempoPerc);
        }

        public short EditorChangePlaybackRateApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPlaybackRatePerc)
        {
            return djEditorChangePlaybackRateApply(nEditor, dwStartPosition, dwEndPosition, fPlaybackRatePerc);
        }

        public short EditorChangePitchApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPitch)
        {
            return djEditorChangePitchApply(nEditor, dwStartPosition, dwEndPosition, fPitch);
        }

        public short EditorSoundReverseApply(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSoundReverseApply(nEditor, dwStartPosition, dwEndPosition);
        }

        public short EditorFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djEditorFilterApply(nEditor, dwStartPosition, dwEndPosition, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        public short EditorDeNoiseFilterProfileSet(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorDeNoiseFilterProfileSet(nEditor, dwStartPosition, dwEndPosition);
        }

        public short EditorDeNoiseFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime)
        {
            return djEditorDeNoiseFilterApply(nEditor, dwStartPosition, dwEndPosition, nWindowType, nWindowSize, fNoiseGain, nFrequencySmoothing, fAttackDecayTime);
        }
        
        public short EditorDeClickFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch)
        {
            return djEditorDeClickFilterApply(nEditor, dwStartPosition, dwEndPosition, nSensitivity, nGroupSensitivity, bSavePitch);
        }

        public short EditorEffectNormalizeToPeakApply(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorEffectNormalizeToPeakApply(nEditor, dwStartPosition, dwEndPosition);
        }

        public short EditorEffectNormalizeToTargetApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
        {
            return djEditorEffectNormalizeToTargetApply(nEditor, dwStartPosition, dwEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
        }

        public short WaveformAnalyzerGetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetDefaultSettings(config);
        }

        public short WaveformAnalyzerSetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetDefaultSettings(config);
        }

        public short WaveformAnalyzerGetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetSettings(nPlayerIndex, ref config);
        }

        public short WaveformAnalyzerSetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetSettings(nPlayerIndex, ref config);
        }

        public short WaveformAnalyzerGetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {
            return djWaveformAnalyzerGetSettings2(nPlayerIndex, ref config);
        }

        public short WaveformAnalyzerSetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {
            return djWaveformAnalyzerSetSettings2(nPlayerIndex, ref config);
        }

        public short WaveformAnalyzerCreate(short nPlayerIndex, System.IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformAnalyzerCreate(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight);
        }

        public short WaveformAnalyzerCreateDotNet(short nPlayerIndex, System.IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
        {
            return djWaveformAnalyzerCreateDotNet(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
        }
    }
}
