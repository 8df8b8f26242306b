using System;
using System.Runtime.InteropServices;


namespace JalteBex
{
    partial class DJx64 : djWrapper
    {

        public Int16 VistaGetDeviceGuidDotNet(Int16 nDataFlow, Int16 nDeviceIndex, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {  return djvGetDeviceGuidDotNet(nDataFlow, nDeviceIndex, pBuffer, lenBuffer);  }
        public Int16 VistaGetDeviceMasterVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nScaleUnit, ref float pfLevel, ref float pfLevelMinIndB, ref float pfLevelMaxIndB, ref float pfVolumeIncrementIndB)
        {  return djvGetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, ref pfLevel, ref pfLevelMinIndB, ref pfLevelMaxIndB, ref pfVolumeIncrementIndB);  }
        public Int16 VistaSetDeviceMasterVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nScaleUnit, float fNewVolume)
        {  return djvSetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, fNewVolume);  }
        public Int16 VistaGetDeviceMute(Int16 nDataFlow, Int16 nDeviceIndex, ref bool bMute)
        {  return djvGetDeviceMute(nDataFlow, nDeviceIndex, ref bMute);  }
        public Int16 VistaSetDeviceMute(Int16 nDataFlow, Int16 nDeviceIndex, bool bMute)
        {  return djvSetDeviceMute(nDataFlow, nDeviceIndex, bMute);  }
        public Int16 VistaGetDeviceChannelCount(Int16 nDataFlow, Int16 nDeviceIndex, ref Int16 nCount)
        {  return djvGetDeviceChannelCount(nDataFlow, nDeviceIndex, ref nCount);  }
        public Int16 VistaGetDeviceChannelVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nChannel, Int16 nScaleUnit, ref float pfLevel)
        {  return djvGetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, ref pfLevel);  }
        public Int16 VistaSetDeviceChannelVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nChannel, Int16 nScaleUnit, float fNewVolume)
        {  return djvSetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, fNewVolume); }
        public Int16 VistaGetDeviceJacksCount(Int16 nDataFlow, Int16 nDeviceIndex, ref Int16 nCount)
        {  return djvGetDeviceJacksCount(nDataFlow, nDeviceIndex, ref nCount);  }
        public Int16 VistaGetDeviceJackDescriptor(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nJackIndex, ref KSJACK_DESCRIPTION_DLL desc)
        {  return djvGetDeviceJackDescriptor(nDataFlow, nDeviceIndex, nJackIndex, ref desc);  }
        public Int16 VistaGetDeviceCapturePartChannelCount(Int16 nDeviceIndex, Int16 nPartId, ref Int16 nCount)
        {  return djvGetDeviceCapturePartChannelCount(nDeviceIndex, nPartId, ref nCount);  }
        public Int16 VistaGetDeviceCapturePartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {  return djvGetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);  }
        public Int16 VistaSetDeviceCapturePartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, float fLevel)
        {  return djvSetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);  }
        public Int16 VistaGetDeviceRenderPartChannelCount(Int16 nDeviceIndex, Int16 nPartId, ref Int16 nCount)
        {  return djvGetDeviceRenderPartChannelCount(nDeviceIndex, nPartId, ref nCount);  }
        public Int16 VistaGetDeviceRenderPartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {  return djvGetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);  }
        public Int16 VistaSetDeviceRenderPartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, float fLevel)
        {  return djvSetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);  }
        public Int16 VistaGetDeviceRenderPartMute(Int16 nDeviceIndex, Int16 nPartId, ref bool bMute)
        {  return djvGetDeviceRenderPartMute(nDeviceIndex, nPartId, ref bMute);  }
        public Int16 VistaSetDeviceRenderPartMute(Int16 nDeviceIndex, Int16 nPartId, bool bMute)
        {  return djvSetDeviceRenderPartMute(nDeviceIndex, nPartId, bMute);  }
        public Int16 VistaGetDeviceStatus(Int16 nDataFlow, Int16 nDeviceIndex, ref Int32 nStatus)
        {  return djvGetDeviceStatus(nDataFlow, nDeviceIndex, ref nStatus);  }
        public Int16 VistaGetDeviceDefault(Int16 nDataFlow, Int16 nRole, ref Int16 nDeviceIndex)
        {  return djvGetDeviceDefault(nDataFlow, nRole, ref nDeviceIndex);  }
        public Int16 VistaSetDeviceDefault(Int16 nDataFlow, Int16 nRole, Int16 nDeviceIndex)
        {  return djvSetDeviceDefault(nDataFlow, nRole, nDeviceIndex);  }
        public Int16 VistaEnableDeviceVuMeters(bool bEnable)
        {  return djvEnableDeviceVuMeters(bEnable);  }
        public Int16 VistaGetVuMeterChannelPeak(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nChannel, ref float fPeakValue)
        {  return djvGetVuMeterChannelPeak(nDataFlow, nDeviceIndex, nChannel, ref fPeakValue);  }
        public Int32 EnableDcOffsetRemovalOnPlayer(System.Int16 nPlayer, bool bEnable)
        {  return djEnableDcOffsetRemovalOnPlayer(nPlayer, bEnable);  }        
        public Int16 GetDirectSoundVersion(System.Int16 nRecorderIndex)
        {  return djGetDirectSoundVersion(nRecorderIndex);  }


        // Sound Editor API wrapper methods
        // --------------------------------
        public bool EditorDotNetInit(string szInitString)
        {  return djEditorDotNetInit(szInitString);  }
        public void RemoveEditor(Int16 nEditor)
        {  djRemoveEditor(nEditor);  }
        public Int16 AddEditor(IntPtr hWndCtrl)
        {  return djAddEditor(hWndCtrl);  }
        public Int16 AddPlayerForEditor(IntPtr hWndCtrl, Int16 nEditorId)
        {  return djAddPlayerForEditor(hWndCtrl, nEditorId);  }
        public Int16 LinkEditorToPlayer(Int16 nRecorder, Int16 nPlayer)
        {  return djLinkEditorToPlayer(nRecorder, nPlayer);  }
        public bool IsSoundAvailableInClipboard()
        {  return djIsSoundAvailableInClipboard();  }
        public void EditorSetStoreSoundInMemory(bool bInMemory)
        {  djEditorSetStoreSoundInMemory(bInMemory);  }
        public Int16 EditorFreeMemory(Int16 nEditor)
        {  return djEditorFreeMemory(nEditor);  }
        public Int16 EditorLoadFileFromDisk(Int16 nEditor, string szPathname)
        {  return djEditorLoadFileFromDisk(nEditor, szPathname);  }
        public Int16 EditorLoadFileFromMemory(Int16 nEditor, byte[] pBuffer, Int32 lenBuffer)
        {  return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);  }
        public Int16 EditorLoadFileFromMemory(Int16 nEditor, IntPtr pBuffer, Int32 lenBuffer)
        {  return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);  }
        public Int16 EditorLoadFileFromClipboard(Int16 nEditor)
        {  return djEditorLoadFileFromClipboard(nEditor);  }
        public Int32 EditorLoadSoundFromRecordingSession(Int16 nEditor, Int32 hWndRecorderCtrl)
        {  return djEditorLoadSoundFromRecordingSession(nEditor, hWndRecorderCtrl);  }
        public Int16 EditorPlaySound(Int16 nEditor)
        {  return djEditorPlaySound(nEditor);  }
        public Int16 EditorPlaySoundFromTo(Int16 nEditor, Int32 nFrom, Int32 nTo)
        {  return djEditorPlaySoundFromTo(nEditor, nFrom, nTo);  }
        public Int16 EditorPauseSound(Int16 nEditor)
        {  return djEditorPauseSound(nEditor);  }
        public Int16 EditorResumeSound(Int16 nEditor)
        {  return djEditorResumeSound(nEditor);  }
        public Int16 EditorStopSound(Int16 nEditor)
        {  return djEditorStopSound(nEditor);  }
        public Int64 EditorGetMemoryPtr(Int16 nEditor)
        {  return djEditorGetMemoryPtr(nEditor);  }
        public Int64 EditorGetMemorySize(Int16 nEditor)
        {  return djEditorGetMemorySize(nEditor);  }
        public Int16 EditorSeekSound(Int16 nEditor, Int32 nPosition, Int16 nScaleUnits)
        {  return djEditorSeekSound(nEditor, nPosition, nScaleUnits);  }
        public bool EditorIsSoundPlaying(Int16 nEditor)
        {  return djEditorIsSoundPlaying(nEditor);  }
        public Int32 EditorGetSoundDuration(Int16 nEditor)
        {  return djEditorGetSoundDuration(nEditor);  }
        public Int16 EditorRequestKeepRange(Int16 nEditor, Int32 nStartPosition, Int32 nEndPosition)
        {  return djEditorRequestKeepRange(nEditor, nStartPosition, nEndPosition);  }
        public Int16 EditorRequestDeleteRange(Int16 nEditor, Int32 nStartPosition, Int32 nEndPosition)
        {  return djEditorRequestDeleteRange(nEditor, nStartPosition, nEndPosition);  }
        public Int16 EditorRequestInsertSilence(Int16 nEditor, Int32 nStartPosition, Int32 nSilenceLength)
        {  return djEditorRequestInsertSilence(nEditor, nStartPosition, nSilenceLength);  }
        public Int16 EditorRemoveSilence(Int16 nEditor, Int32 nStartPosition, Int32 nSilenceLength, Int16 nSilenceThreshold, Int32 nSilenceMinLength)
        {  return djEditorRemoveSilence(nEditor, nStartPosition, nSilenceLength, nSilenceThreshold, nSilenceMinLength);  }
        public Int32 EditorRequestExportToFile(Int16 nEditor, Int32 nFrequency, Int32 nChannels, Int32 nBitsPerSample, Int32 nStartPosition, Int32 nEndPosition, string strPathname)
        {  return djEditorRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);  }
        public Int16 EditorCancelExportToFile(Int16 nEditor)
        {  return djEditorCancelExportToFile(nEditor);  }
        public Int16 EditorCopyRangeToClipboard(Int16 nEditor, Int32 nStartPositionInMs, Int32 nEndPositionInMs)
        {  return djEditorCopyRangeToClipboard(nEditor, nStartPositionInMs, nEndPositionInMs);  }
        public Int16 EditorSetLoadingMode(Int16 nEditor, Int16 nMode)
        {  return djEditorSetLoadingMode(nEditor, nMode);  }
        public Int16 EditorSetInsertPos(Int16 nEditor, Int32 nPosition)
        {  return djEditorSetInsertPos(nEditor, nPosition);  }
        public Int16 EditorSetMixingPos(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSetMixingPos(nEditor, dwStartPosition, dwEndPosition);  }
        public Int16 EditorSetMixingParams(Int16 nEditor, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, Int16 nScaleType)
        {  return djEditorSetMixingParams(nEditor, bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);  }
        public Int16 EditorSetOverwritePos(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSetOverwritePos(nEditor, dwStartPosition, dwEndPosition);  }
        public Int16 EditorSetLoadingRange(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSetLoadingRange(nEditor, dwStartPosition, dwEndPosition);  }
        public UInt32 EditorGetTempFileDotNet(Int16 nEditor, char[] pBuffer, uint lenBuffer)
        {  return djEditorGetTempFileDotNet(nEditor, pBuffer, lenBuffer);  }
        public Int32 EditorGetTempFileSize(Int16 nEditor)
        {  return djEditorGetTempFileSize(nEditor);  }
        public Int64 EditorGetTempFileSize64(Int16 nEditor)
        {  return djEditorGetTempFileSize64(nEditor);  }
        public Int16 EditorGetStoreMode(Int16 nEditor)
        {  return djEditorGetStoreMode(nEditor);  }
        public Int16 EditorSetStoreMode(Int16 nEditor, Int16 nStoreMode)
        {  return djEditorSetStoreMode(nEditor, nStoreMode);  }
        public Int16 WaveformAnalyzerMouseActionGet(Int16 nPlayerIndex, Int32 dwUniqueId, MOUSE_ACTION_DESC MouseActionDesc)
        {  return djWaveformAnalyzerMouseActionGet(nPlayerIndex, dwUniqueId, MouseActionDesc);  }
        public Int16 WaveformAnalyzerMouseActionGet2(Int16 nPlayerIndex, Int32 dwUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc)
        {  return djWaveformAnalyzerMouseActionGet2(nPlayerIndex, dwUniqueId, MouseActionDesc);  }
        public Int16 WaveformAnalyzerMouseActionGet3(Int16 nPlayerIndex, Int32 dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc)
        {  return djWaveformAnalyzerMouseActionGet3(nPlayerIndex, dwUniqueId, MouseActionDesc); }
        public Int32 EditorLoadSoundFromEditingSession(Int16 nEditor, Int32 hWndEditorCtrl)
        {  return djEditorLoadSoundFromEditingSession(nEditor, hWndEditorCtrl);  }
        public Int32 EditorLoadSoundFromApiEditingSession(Int16 nEditor, Int16 nEditorInstanceId)
        {  return djEditorLoadSoundFromApiEditingSession(nEditor, nEditorInstanceId);  }
        public void EditorUndoEnable(bool bEnable)
        {  djEditorUndoEnable(bEnable);  }
        public Int16 EditorUndoIsAvailable(Int16 nEditor)
        {  return djEditorUndoIsAvailable(nEditor);  }
        public Int16 EditorUndoApply(Int16 nEditor)
        {  return djEditorUndoApply(nEditor);  }
        public Int16 SetEditorEncodingParameters(Int16 nEditor, EDITOR_ENCODING_DESC EncodingDesc)
        {  return djSetEditorEncodingParameters(nEditor, EncodingDesc);  }
        public Int16 SetMiscEncodingModes(Int16 nEditor, ENCODING_MODES_DESC descEncodingModes)
        {  return djSetMiscEncodingModes(nEditor, descEncodingModes);  }
        public Int16 SetCodecACM(Int16 nRecorder, Int16 nCodecIndex, Int16 nCodecFormatIndex)
        {  return djSetCodecACM(nRecorder, nCodecIndex, nCodecFormatIndex);  }
        public Int16 EditorLoadFileRawFromDisk(Int16 nEditor, string szPathname, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {  return djEditorLoadFileRawFromDisk(nEditor, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);  }
        public Int16 EditorLoadFileRawFromMemory(Int16 nEditor, byte[] pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {  return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);  }
        public Int16 EditorLoadFileRawFromMemory(Int16 nEditor, IntPtr pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {  return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);  }
        public Int16 EnableOutputDevice(Int16 nOutputIndex, bool bEnable)
        {  return djEnableOutputDevice(nOutputIndex, bEnable);  }
        public Int16 EditorSilenceDetectionStart(Int16 nEditor, Int16 nSilenceThreshold, Int32 nSilenceMinLength, bool bIgnoreInitAndFinal)
        {  return djEditorSilenceDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength, bIgnoreInitAndFinal);  }
        public void EditorSilenceDetectionCancel(Int16 nEditor)
        {  djEditorSilenceDetectionCancel(nEditor);  }
        public Int32 EditorSilenceDetectionGetPortionsNum(Int16 nEditor)
        {  return djEditorSilenceDetectionGetPortionsNum(nEditor);  }
        public Int16 EditorSilenceDetectionGetPortion(Int16 nEditor, Int32 nPortionIndex, ref Int32 nStartInMs, ref Int32 nEndInMs)
        {  return djEditorSilenceDetectionGetPortion(nEditor, nPortionIndex, ref nStartInMs, ref nEndInMs);  }
        public Int16 EditorSetDownmixFilterQuality(Int16 nRecorder, Int16 nQuality)
        {  return djEditorSetDownmixFilterQuality(nRecorder, nQuality);  }
        public void WaveformAnalyzerEnableSettings2()
        {  djWaveformAnalyzerEnableSettings2();  }
        public Int16 EditorLoadFileEncryptedFromDisk(Int16 nEditor, string szPathname, string szDecryptionKey)
        {  return djEditorLoadFileEncryptedFromDisk(nEditor, szPathname, szDecryptionKey);  }
        public Int32 WaveformAnalyzerVerticalLineGetPosition(Int16 nPlayerIndex, Int16 nUniqueId)
        {  return djWaveformAnalyzerVerticalLineGetPosition(nPlayerIndex, nUniqueId);  }


        // automations
        // -----------
        public Int16 AppendAutomationItemAddFromFile(Int16 nEditor, string szPathname, bool bIsRawFile, Int16 nRawEncodeMode, bool bRawIsBigEndian, Int32 nRawFrequency, Int32 nRawChannels, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume)
        {  return djAppendAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume);  }
        public Int32 AppendAutomationItemAddFromEditingSession(Int16 nEditor, Int32 hWndEditorCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume)
        {  return djAppendAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume);  }
        public Int32 AppendAutomationItemAddFromRecordingSession(Int16 nEditor, Int32 hWndRecorderCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume)
        {  return djAppendAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume);  }
        public Int16 AppendAutomationExecute(Int16 nEditor)
        {  return djAppendAutomationExecute(nEditor);  }
        public Int16 AppendAutomationCancel(Int16 nEditor)
        {  return djAppendAutomationCancel(nEditor);  }
        public Int16 MixAutomationItemAddFromFile(Int16 nEditor, string szPathname, bool bIsRawFile, Int16 nRawEncodeMode, bool bRawIsBigEndian, Int32 nRawFrequency, Int32 nRawChannels, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume, Int32 nMixPosInMs)
        {  return djMixAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);  }
        public Int32 MixAutomationItemAddFromEditingSession(Int16 nEditor, Int32 hWndEditorCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume, Int32 nMixPosInMs)
        {  return djMixAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);  }
        public Int32 MixAutomationItemAddFromRecordingSession(Int16 nEditor, Int32 hWndRecorderCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume, Int32 nMixPosInMs)
        {  return djMixAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);  }
        public Int16 MixAutomationExecute(Int16 nEditor)
        {  return djMixAutomationExecute(nEditor);  }
        public Int16 MixAutomationCancel(Int16 nEditor)
        {  return djMixAutomationCancel(nEditor);  }
        public Int16 EditorLoadSoundCancel(Int16 nEditor)
        {  return djEditorLoadSoundCancel(nEditor);  }
        public Int16 EditorEditSoundCancel(Int16 nEditor)
        {  return djEditorEditSoundCancel(nEditor);  }
        public Int16 EditorExportSoundCancel(Int16 nEditor)
        {  return djEditorExportSoundCancel(nEditor);  }

        
        // Sound audio effects
        // -------------------
        public Int16 EditorEffectVolumeFlatApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nAffectedChannel, float fVolume, Int16 nScaleType)
        {  return djEditorEffectVolumeFlatApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolume, nScaleType);  }
        public Int16 EditorEffectVolumeSlidingApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nAffectedChannel, float fVolumeInitial, float fVolumeFinal, Int16 nScaleType)
        {  return djEditorEffectVolumeSlidingApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolumeInitial, fVolumeFinal, nScaleType);  }
        public Int16 EditorEffectVolumeAutomationApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nAffectedChannel)
        {  return djEditorEffectVolumeAutomationApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel);  }
        public Int32 VolumeAutomationRemovePoint(Int16 nPlayer, Int32 nIndexVolumePoint)
        {  return djVolumeAutomationRemovePoint(nPlayer, nIndexVolumePoint);  }
        public Int16 EditorDMOChorusApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsChorus_DLL desc)
        {  return djEditorDMOChorusApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMOCompressorApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsCompressor_DLL desc)
        {  return djEditorDMOCompressorApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMODistortionApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsDistortion_DLL desc)
        {  return djEditorDMODistortionApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMOEchoApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsEcho_DLL desc)
        {  return djEditorDMOEchoApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMOFlangerApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsFlanger_DLL desc)
        {  return djEditorDMOFlangerApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMOGargleApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsGargle_DLL desc)
        {  return djEditorDMOGargleApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMOParamEqApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsParamEq_DLL desc)
        {  return djEditorDMOParamEqApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMOInteractive3DLevel2ReverbApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {  return djEditorDMOInteractive3DLevel2ReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorDMOWavesReverbApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsWavesReverb_DLL desc)
        {  return djEditorDMOWavesReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        public Int16 EditorEqualizerApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorEqualizerApply(nEditor, dwStartPosition, dwEndPosition);  }
        public Int16 EditorEqualizerReset(Int16 nEditor)
        {  return djEditorEqualizerReset(nEditor);  }
        public Int16 EditorEqualizerLoad(Int16 nEditor, string strPathname)
        {  return djEditorEqualizerLoad(nEditor, strPathname);  }
        public Int16 EditorEqualizerSave(Int16 nEditor, string strPathname)
        {  return djEditorEqualizerSave(nEditor, strPathname);  }
        public Int32 EditorEqualizerBandGetCount(Int16 nEditor)
        {  return djEditorEqualizerBandGetCount(nEditor);  }
        public float EditorEqualizerBandGetFrequency(Int16 nEditor, Int32 nIndex)
        {  return djEditorEqualizerBandGetFrequency(nEditor, nIndex);  }
        public Int16 EditorEqualizerBandAdd(Int16 nEditor, float fFrequency, float fBandwidthHz, float fGainDecibel)
        {  return djEditorEqualizerBandAdd(nEditor, fFrequency, fBandwidthHz, fGainDecibel);  }
        public Int16 EditorEqualizerBandRemove(Int16 nEditor, float fFrequency)
        {  return djEditorEqualizerBandRemove(nEditor, fFrequency);  }
        public Int16 EditorEqualizerBandSetGain(Int16 nEditor, float fFrequency, float fGainDecibel)
        {  return djEditorEqualizerBandSetGain(nEditor, fFrequency, fGainDecibel);  }
        public Int16 EditorEqualizerBandGetParams(Int16 nEditor, float fFrequency, ref float fBandwidthHz, ref float fGain)
        {  return djEditorEqualizerBandGetParams(nEditor, fFrequency, ref fBandwidthHz, ref fGain);  }
        public Int16 EditorEqualizerBandSetParams(Int16 nEditor, float fFrequency, float fBandwidthHz, float fGain)
        {  return djEditorEqualizerBandSetParams(nEditor, fFrequency, fBandwidthHz, fGain);  }        
        public Int32 EditorEqualizerLoadPresets(Int16 nEditor, Int16 nPreset)
        {  return djEditorEqualizerLoadPresets(nEditor, nPreset);  }
        public Int16 EditorCustomDspApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nIdDsp, Int32 nUserData)
        {  return djEditorCustomDspApply(nEditor, dwStartPosition, dwEndPosition, nIdDsp, nUserData);  }
        public Int16 EditorVstApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nIdVST)
        {  return djEditorVstApply(nEditor, dwStartPosition, dwEndPosition, nIdVST);  }
        public Int16 EditorChangeTempoApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fTempoPerc)
        {  return djEditorChangeTempoApply(nEditor, dwStartPosition, dwEndPosition, fTempoPerc);  }
        public Int16 EditorChangePlaybackRateApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fPlaybackRatePerc)
        {  return djEditorChangePlaybackRateApply(nEditor, dwStartPosition, dwEndPosition, fPlaybackRatePerc);  }
        public Int16 EditorChangePitchApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fPitch)
        {  return djEditorChangePitchApply(nEditor, dwStartPosition, dwEndPosition, fPitch);  }
        public Int16 EditorSoundReverseApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSoundReverseApply(nEditor, dwStartPosition, dwEndPosition);  }
        public Int16 EditorFilterApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nFilterName, Int16 nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {  return djEditorFilterApply(nEditor, dwStartPosition, dwEndPosition, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);  }
        public Int16 EditorDeNoiseFilterProfileSet(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorDeNoiseFilterProfileSet(nEditor, dwStartPosition, dwEndPosition);  }
        public Int16 EditorDeNoiseFilterApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nWindowType, Int32 nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime)
        {  return djEditorDeNoiseFilterApply(nEditor, dwStartPosition, dwEndPosition, nWindowType, nWindowSize, fNoiseGain, nFrequencySmoothing, fAttackDecayTime);  }
        public Int16 EditorDeClickFilterApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nSensitivity, Int32 nGroupSensitivity, bool bSavePitch)
        {  return djEditorDeClickFilterApply(nEditor, dwStartPosition, dwEndPosition, nSensitivity, nGroupSensitivity, bSavePitch);  }
        public Int16 EditorEffectNormalizeToPeakApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorEffectNormalizeToPeakApply(nEditor, dwStartPosition, dwEndPosition);  }
        public Int16 EditorEffectNormalizeToTargetApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
        {  return djEditorEffectNormalizeToTargetApply(nEditor, dwStartPosition, dwEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);  }
        public Int16 WaveformAnalyzerGetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerGetDefaultSettings(config);  }
        public Int16 WaveformAnalyzerSetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerSetDefaultSettings(config);  }
        public Int16 WaveformAnalyzerGetSettings(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerGetSettings(nPlayerIndex, ref config);  }
        public Int16 WaveformAnalyzerSetSettings(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerSetSettings(nPlayerIndex, ref config);  }
        public Int16 WaveformAnalyzerGetSettings2(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {  return djWaveformAnalyzerGetSettings2(nPlayerIndex, ref config);  }
        public Int16 WaveformAnalyzerSetSettings2(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {  return djWaveformAnalyzerSetSettings2(nPlayerIndex, ref config);  }
        public Int16 WaveformAnalyzerCreate(Int16 nPlayerIndex, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight)
        {  return djWaveformAnalyzerCreate(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight);  }
        public Int16 WaveformAnalyzerCreateDotNet(Int16 nPlayerIndex, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight, Int32 colorParentBackground)
        {  return djWaveformAnalyzerCreateDotNet(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground);  }

    }
}
