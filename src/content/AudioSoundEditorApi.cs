using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
    internal class DJx64 : JalteBex.djWrapper
    {
        public UInt32 RemoveTrigger(Int16 nPlayerIndex, Int16 nTriggerID) { return djRemoveTrigger(nPlayerIndex, nTriggerID); }
        public Int16 PlayListLoadFromCd(Int16 nPlayerIndex, Int16 nDrive) { return djPlayListLoadFromCd(nPlayerIndex, nDrive); }
        public void EnableCdMonitor(bool bEnable) { djEnableCdMonitor(bEnable); }
        public Int16 GetCdDrivesCount() { return djGetCdDrivesCount(); }
        public UInt32 GetCdDriveDescDotNet(Int16 nDrive, [Out] Char[] pBuffer, UInt32 lenBuffer) { return djGetCdDriveDescDotNet(nDrive, pBuffer, lenBuffer); }
        public UInt32 GetCdDriveLetterDotNet(Int16 nDrive, [Out] Char[] pBuffer, UInt32 lenBuffer) { return djGetCdDriveLetterDotNet(nDrive, pBuffer, lenBuffer); }
        public Int16 LoadTrackFromCdForMixing(Int16 nPlayerIndex, Int16 nDrive, Int16 nTrack) { return djLoadTrackFromCdForMixing(nPlayerIndex, nDrive, nTrack); }
        public Int16 PerformActionOnCd(Int16 nDrive, Int16 nAction) { return djPerformActionOnCd(nDrive, nAction); }
        public Int16 GetCdStatus(Int16 nDrive) { return djGetCdStatus(nDrive); }
        public UInt32 GetCdIdentificationDotNet(Int16 nDrive, Int16 nIdentType, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djGetCdIdentificationDotNet(nDrive, nIdentType, pBuffer, lenBuffer);
        }
        public Int16 GetCdNumTracks(Int16 nDrive) { return djGetCdNumTracks(nDrive); }
        public Int32 GetCdTrackDuration(Int16 nDrive, Int16 nTrack) { return djGetCdTrackDuration(nDrive, nTrack); }
        public UInt32 GetCdTrackPathnameDotNet(Int16 nDrive, Int16 nTrack, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djGetCdTrackPathnameDotNet(nDrive, nTrack, pBuffer, lenBuffer);
        }
        public Int16 LoadCdTrack(Int16 nPlayerIndex, String strPathname) {
            return djLoadCdTrack(nPlayerIndex, strPathname);
        }
        public UInt32 GetEAXEffectParameters(EAX_PARAMS_DESC descEax) { return djGetEAXEffectParameters(descEax); }
        public UInt32 SetEAXEffectParameters(EAX_PARAMS_DESC descEax) { return djSetEAXEffectParameters(descEax); }
        public UInt32 GetEAXEffectWetDryMix(Int16 nPlayerIndex, ref Single fWetDryMixRatio) { return djGetEAXEffectWetDryMix(nPlayerIndex, ref fWetDryMixRatio); }
        public UInt32 SetEAXEffectWetDryMix(Int16 nPlayerIndex, Single fWetDryMixRatio) { return djSetEAXEffectWetDryMix(nPlayerIndex, fWetDryMixRatio); }
        public UInt32 SetEAXEffectPresets(Int16 nOutputIndex, Int16 nEffect) { return djSetEAXEffectPresets(nOutputIndex, nEffect); }
        public UInt32 GetForwRewGranularity(Int16 nPlayerIndex, ref Single fGranularity) { return djGetForwRewGranularity(nPlayerIndex, ref fGranularity); }
        public UInt32 SetForwRewGranularity(Int16 nPlayerIndex, Single fGranularity) { return djSetForwRewGranularity(nPlayerIndex, fGranularity); }
        public void SetAutomaticSilenceDetection(Int16 bAutomatic, int nThresholdInitial, int nThresholdFinal) { djSetAutomaticSilenceDetection(bAutomatic, nThresholdInitial, nThresholdFinal); }
        public UInt32 AnalyseSoundSilence(Int16 nPlayerIndex, int nThresholdInitial, int nThresholdFinal) { return djAnalyseSoundSilence (nPlayerIndex, nThresholdInitial, nThresholdFinal); }
        public UInt32 AnalyseSoundSilenceSync(Int16 nPlayerIndex, Int32 thresholdInitial, Int32 thresholdFinal, ref Int32 nInitialPos, ref Int32 nFinalPos) { return djAnalyseSoundSilenceSync(nPlayerIndex, thresholdInitial, thresholdFinal, ref nInitialPos, ref nFinalPos); }
        public int GetSoundSilencePos(Int16 nPlayerIndex, bool bFinal) { return djGetSoundSilencePos(nPlayerIndex, bFinal); }
        public void EnableSpeakers(Boolean bEnable) { djEnableSpeakers(bEnable); }
        public Int16 GetOutputSpeaker(Int16 nPlayerIndex) { return djGetOutputSpeaker(nPlayerIndex); }
        public Int16 ChangeOutputSpeaker(Int16 nPlayerIndex, Int16 nSpeaker) { return djChangeOutputSpeaker(nPlayerIndex, nSpeaker); }
        public Int16 SwapOutputSpeakers(Int16 nPlayerIndex1, Int16 nPlayerIndex2) { return djSwapOutputSpeakers(nPlayerIndex1, nPlayerIndex2); }
        public Int16 GetPlayerSpeakersCount(Int16 nPlayerIndex) { return djGetPlayerSpeakersCount(nPlayerIndex); }
        public Int16 GetOutputSpeakersCount(Int16 nOutputIndex) { return djGetOutputSpeakersCount(nOutputIndex); }
        public Int16 GetOutputSpeakersConfig(Int16 nOutputIndex) { return djGetOutputSpeakersConfig(nOutputIndex); }
        public Int16 SetOutputSpeakersConfig(Int16 nOutputIndex, Int16 nConfig) { return djSetOutputSpeakersConfig(nOutputIndex, nConfig); }
        public Int16 ForceSpeakersAssignment(Int16 nOutputIndex) { return djForceSpeakersAssignment(nOutputIndex); }
        public Int16 SwapSpeakersRearAndCenter(Int16 nPlayerIndex) { return djSwapSpeakersRearAndCenter(nPlayerIndex); }
        public Int16 ExportSoundToWav(Int16 nPlayerIndex, String strPathname, Int32 nBeginPosInMs, Int32 nFinalPosInMs) { return djExportSoundToWav(nPlayerIndex, strPathname, nBeginPosInMs, nFinalPosInMs); }
        public Int16 CopyMemoryExportedWav(Int16 nPlayerIndex, [Out] Byte[] pBuffer, Int32 lenBuffer) { return djCopyMemoryExportedWav(nPlayerIndex, pBuffer, lenBuffer); }
        public Int16 CopyMemoryExportedWav(Int16 nPlayerIndex, IntPtr pBuffer, Int32 lenBuffer) { return djCopyMemoryExportedWav(nPlayerIndex, pBuffer, lenBuffer); }
        public Int16 FreeMemoryExportedWav(Int16 nPlayerIndex) { return djFreeMemoryExportedWav(nPlayerIndex); }
        public Int16 PlaySoundFromRecorder(Int16 nPlayerIndex, Int32 hWndRecorderCtrl, Boolean bMono) { return djPlaySoundFromRecorder(nPlayerIndex, hWndRecorderCtrl, bMono); }
        public Int16 PlaySoundFromRecorderEx(Int16 nPlayerIndex, Int32 hWndRecorderCtrl, Boolean bMono, Int16 nInputDevice, Int16 nInputChannel) {
            return djPlaySoundFromRecorderEx(nPlayerIndex, hWndRecorderCtrl, bMono, nInputDevice, nInputChannel);
        }
        public Int16 StopSoundFromRecorder(Int16 nPlayerIndex, Int32 hWndRecorderCtrl) { return djStopSoundFromRecorder(nPlayerIndex, hWndRecorderCtrl); }
        public Int16 LoadSoundFromRecordingSession(Int16 nPlayerIndex, Int32 hWndRecorderCtrl) { return djLoadSoundFromRecordingSession(nPlayerIndex, hWndRecorderCtrl); }
        public void CDDBSetProxyDetails(String strHost, Int32 nPort, String strUsername, String strPassword) { djCDDBSetProxyDetails(strHost, nPort, strUsername, strPassword); }
        public Int16 CDDBRequestServersList(Int32 hWndCtrl) { return djCDDBRequestServersList(hWndCtrl); }
        public UInt32 CDDBGetServerNameDotNet(Int16 nServerIndex, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djCDDBGetServerNameDotNet(nServerIndex, pBuffer, lenBuffer);
        }
        public Int16 CDDBRequestAlbumInfo(Int16 nDrive, Int32 hWndCtrl, Int16 nServerIndex) {
            return djCDDBRequestAlbumInfo(nDrive, hWndCtrl, nServerIndex);
        }
        public UInt32 CDDBGetCdAlbumInfoDotNet(Int16 nDrive, Int16 nInfo, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djCDDBGetCdAlbumInfoDotNet(nDrive, nInfo, pBuffer, lenBuffer);
        }
        public UInt32 CDDBGetCdAlbumInfoUtf8DotNet(Int16 nDrive, Int16 nInfo, [Out] Char[] pBuffer, ref UInt32 lenBuffer) {
            return djCDDBGetCdAlbumInfoUtf8DotNet(nDrive, nInfo, pBuffer, ref lenBuffer);
        }
        public UInt32 CDDBGetCdTrackTitleDotNet(Int16 nDrive, Int16 nTrack, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djCDDBGetCdTrackTitleDotNet(nDrive, nTrack, pBuffer, lenBuffer);
        }
        public UInt32 CDDBGetCdTrackTitleUtf8DotNet(Int16 nDrive, Int16 nTrack, [Out] Char[] pBuffer, ref UInt32 lenBuffer) {
            return djCDDBGetCdTrackTitleUtf8DotNet(nDrive, nTrack, pBuffer, ref lenBuffer);
        }
        public UInt32 GetCdCoverPictureURLDotNet(Int16 nDrive, Int16 nSize, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djGetCdCoverPictureURLDotNet(nDrive, nSize, pBuffer, lenBuffer);
        }
        public UInt32 GetCdCoverPictureFileDotNet(Int16 nDrive, Int16 nSize, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djGetCdCoverPictureFileDotNet(nDrive, nSize, pBuffer, lenBuffer);
        }
        public Int16 CreateSoundFromPCMBuffer(Int16 nPlayerIndex, WAVEFORMATEX_DLL desc, [In] Byte[] pBuffer, Int32 lenBuffer, Boolean bRoundBuffer) {
            return djCreateSoundFromPCMBuffer(nPlayerIndex, desc, pBuffer, lenBuffer, bRoundBuffer);
        }
        public Int16 CreateSoundFromPCMBuffer(Int16 nPlayerIndex, WAVEFORMATEX_DLL desc, IntPtr pBuffer, Int32 lenBuffer, Boolean bRoundBuffer) {
            return djCreateSoundFromPCMBuffer(nPlayerIndex, desc, pBuffer, lenBuffer, bRoundBuffer);
        }
        public Int16 SetTotalPCMSize(Int16 nPlayerIndex, int nTotalSize) { return djSetTotalPCMSize(nPlayerIndex, nTotalSize); }
        public Int16 LoadSoundFromRawFile(Int16 nPlayerIndex, String szFileName, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels) { return djLoadSoundFromRawFile(nPlayerIndex, szFileName, nSubFormat, bIsBigEndian, nFrequency, nChannels); }
        public Int16 LoadSoundFromRawFileForMixing(Int16 nPlayerIndex, String szFileName, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels) { return djLoadSoundFromRawFileForMixing(nPlayerIndex, szFileName, nSubFormat, bIsBigEndian, nFrequency, nChannels); }
        public UInt32 LoadSoundFromRawMemory(Int16 nPlayerIndex, [In] Byte[] pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels) { return djLoadSoundFromRawMemory(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels); }
        public UInt32 LoadSoundFromRawMemory(Int16 nPlayerIndex, IntPtr pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels) { return djLoadSoundFromRawMemory(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels); }
        public UInt32 LoadSoundFromRawMemoryForMixing(Int16 nPlayerIndex, [In] Byte[] pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels) { return djLoadSoundFromRawMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels); }
        public UInt32 LoadSoundFromRawMemoryForMixing(Int16 nPlayerIndex, IntPtr pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels) { return djLoadSoundFromRawMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels); }
        public void EnableCdTracksPrebuff(bool bEnable) { djEnableCdTracksPrebuff(bEnable); }
        public Int32 MPXEnable(Int16 nPlayerIndex, bool bEnable) {return djMPXEnable(nPlayerIndex, bEnable);}
        public Int32 MPXSetVocalAttenuation(Int16 nPlayerIndex, Int16 nAttenuation){ return djMPXSetVocalAttenuation(nPlayerIndex, nAttenuation);}
        public UInt32 GetSpectrumTable(Int16 nPlayerIndex, Int16[] tableValues, UInt32 nTableLength) { return djGetSpectrumTable(nPlayerIndex, tableValues, nTableLength); }
        public UInt32 GetSpectrumTable(Int16 nPlayerIndex, IntPtr tableValues, UInt32 nTableLength) { return djGetSpectrumTable(nPlayerIndex, tableValues, nTableLength); }
        public Int32 SoundDirectionEnable(Int16 nPlayerIndex, Boolean bEnable) { return djSoundDirectionEnable(nPlayerIndex, bEnable); }
        public Int32 SoundDirectionGet(Int16 nPlayerIndex) { return djSoundDirectionGet(nPlayerIndex); }
        public Int32 SoundDirectionSet(Int16 nPlayerIndex, Int16 nDirection) { return djSoundDirectionSet(nPlayerIndex, nDirection); }
        public Int32 EnablePreAmplifier(Int16 nPlayerIndex, bool bEnable) { return djEnablePreAmplifier(nPlayerIndex, bEnable); }
        public Int32 GetPlayerPreAmplifierValue(Int16 nPlayerIndex, ref Single fValue, Int16 nScaleType) { return djGetPlayerPreAmplifierValue(nPlayerIndex, ref fValue, nScaleType); }
        public Int32 SetPlayerPreAmplifierValue(Int16 nPlayerIndex, Single fValue, Int16 nScaleType) { return djSetPlayerPreAmplifierValue(nPlayerIndex, fValue, nScaleType); }
        public Int32 GetSpeakerPreAmplifierValue(Int16 nPlayerIndex, Int16 nSpeaker, ref Single fValue, Int16 nScaleType) { return djGetSpeakerPreAmplifierValue(nPlayerIndex, nSpeaker, ref fValue, nScaleType); }
        public Int32 SetSpeakerPreAmplifierValue(Int16 nPlayerIndex, Int16 nSpeaker, Single fValue, Int16 nScaleType) { return djSetSpeakerPreAmplifierValue(nPlayerIndex, nSpeaker, fValue, nScaleType); }
        public Int16 PlayerEqualizerReset(Int16 nEditor) { return djPlayerEqualizerReset(nEditor); }
        public Int16 PlayerEqualizerEnable(Int16 nEditor, bool bEnable) { return djPlayerEqualizerEnable(nEditor, bEnable); }
        public Int16 PlayerEqualizerLoad(Int16 nEditor, String strPathname) { return djPlayerEqualizerLoad(nEditor, strPathname); }
        public Int16 PlayerEqualizerSave(Int16 nEditor, String strPathname) { return djPlayerEqualizerSave(nEditor, strPathname); }
        public Int32 PlayerEqualizerBandGetCount(Int16 nEditor) { return djPlayerEqualizerBandGetCount(nEditor); }
        public Single PlayerEqualizerBandGetFrequency(Int16 nEditor, Int32 nIndex) { return djPlayerEqualizerBandGetFrequency(nEditor, nIndex); }
        public Int16 PlayerEqualizerBandAdd(Int16 nEditor, Single fFrequency, Single fBandwidth, Single fGainDecibel) { return djPlayerEqualizerBandAdd(nEditor, fFrequency, fBandwidth, fGainDecibel); }
        public Int16 PlayerEqualizerBandRemove(Int16 nEditor, Single fFrequency) { return djPlayerEqualizerBandRemove(nEditor, fFrequency);}
        public Int16 PlayerEqualizerBandSetGain(Int16 nEditor, Single fFrequency, Single fGainDecibel) { return djPlayerEqualizerBandSetGain(nEditor, fFrequency, fGainDecibel); }
        public Int16 PlayerEqualizerBandGetParams(Int16 nEditor, Single fFrequency, ref Single fBandwidth, ref Single fGain) { return djPlayerEqualizerBandGetParams(nEditor, fFrequency, ref fBandwidth, ref fGain); }
        public Int16 PlayerEqualizerBandSetParams(Int16 nEditor, Single fFrequency, Single fBandwidth, Single fGain) { return djPlayerEqualizerBandSetParams(nEditor, fFrequency, fBandwidth, fGain); }
        public Int32 PlayerEqualizerLoadPresets(Int16 nEditor, Int16 nPreset) { return djPlayerEqualizerLoadPresets(nEditor, nPreset); }
        public void EnableAutoEqualiz(bool bEnable) { djEnableAutoEqualiz(bEnable); }
        public Int16 WaveformAnalyzerGetDisplayRange(Int16 nPlayerIndex, ref Int32 nBeginPosInMs, ref Int32 nEndPosInMs) { return djWaveformAnalyzerGetDisplayRange(nPlayerIndex, ref nBeginPosInMs, ref nEndPosInMs); }
        public Int16 WaveformAnalyzerGetSelection(Int16 nPlayerIndex, ref Boolean bSelectionAvailable, ref Int32 nStartSelectionInMs, ref Int32 nEndSelectionInMs) { return djWaveformAnalyzerGetSelection(nPlayerIndex, ref bSelectionAvailable, ref nStartSelectionInMs, ref nEndSelectionInMs); }
        public Int16 WaveformAnalyzerGetDisplayWidth(Int16 nPlayerIndex, ref Int32 nWidthInMs, ref Int32 nWidthInPixels) { return djWaveformAnalyzerGetDisplayWidth(nPlayerIndex, ref nWidthInMs, ref nWidthInPixels); }
        public Int32 CdRequestAlbumInfo(Int32 hWndCtrl, String szArtist, String szAlbumTitle, String szAmazonDeveloperCode) { return djCdRequestAlbumInfo(hWndCtrl, szArtist, szAlbumTitle, szAmazonDeveloperCode); }
        public Int32 GetSoundFileDuration(String szPathname) { return djGetSoundFileDuration(szPathname); }
        public UInt32 GetFormattedSoundFileDuration(String szPathname, [Out] Char[] pBuffer, UInt32 lenBuffer) {
            return djGetFormattedSoundFileDuration(szPathname, pBuffer, lenBuffer);
        }
        public Int16 LoadSoundFromEditingSession(Int16 nPlayerIndex, Int32 hWndEditorCtrl) { return djLoadSoundFromEditingSession(nPlayerIndex, hWndEditorCtrl); }
        public Int32 SetFeedbackBackPictureFromFile(Int16 nPlayerIndex, Int16 nFeedbackType, String strPathname) { return djSetFeedbackBackPictureFromFile(nPlayerIndex, nFeedbackType, strPathname); }
        public Int32 SetFeedbackBackPictureFromHandle(Int16 nPlayerIndex, Int16 nFeedbackType, Int32 hBitmap) { return djSetFeedbackBackPictureFromHandle(nPlayerIndex, nFeedbackType, hBitmap); }
        public Int16 BeatsDetectionGetParams(Int16 nPlayerIndex, ref Single fBandwidth, ref Single fCenterFreq, ref Single fBeatReleaseTime) { return djBeatsDetectionGetParams(nPlayerIndex, ref fBandwidth, ref fCenterFreq, ref fBeatReleaseTime ); }
        public Int16 BeatsDetectionSetParams(Int16 nPlayerIndex, Single fBandwidth, Single fCenterFreq, Single fBeatReleaseTime) { return djBeatsDetectionSetParams(nPlayerIndex, fBandwidth, fCenterFreq, fBeatReleaseTime ); }
        public Int16 BeatsDetectionRealTimeEnable(Int16 nPlayerIndex, Boolean bEnable) { return djBeatsDetectionRealTimeEnable(nPlayerIndex, bEnable); }
        public Int16 BeatsDetectionOfflineRequest(Int16 nPlayerIndex) { return djBeatsDetectionOfflineRequest(nPlayerIndex);}
        public Int16 BeatsDetectionOfflineSetRange(Int16 nPlayerIndex, Int32 nStartPositionInMs, Int32 nEndPositionInMs) { return djBeatsDetectionOfflineSetRange(nPlayerIndex, nStartPositionInMs, nEndPositionInMs); }
        public Int32 BeatsDetectionOfflineGetBeatsCount(Int16 nPlayerIndex) { return djBeatsDetectionOfflineGetBeatsCount(nPlayerIndex); }
        public Int32 BeatsDetectionOfflineGetBeatPosition(Int16 nPlayerIndex, Int32 nBeatIndex) { return djBeatsDetectionOfflineGetBeatPosition(nPlayerIndex, nBeatIndex); }
        public UInt32 GetLoadedSoundFileDotNet(Int16 nPlayerIndex, [Out] Char[] pBuffer, UInt32 lenBuffer) {return djGetLoadedSoundFileDotNet(nPlayerIndex, pBuffer, lenBuffer); }
        public Int16 TriggersAdd(Int16 nPlayerIndex, Int32 nTriggerID, Int32 nTriggerPos) { return djTriggersAdd(nPlayerIndex, nTriggerID, nTriggerPos); }
        public Int16 TriggersAddPerc(Int16 nPlayerIndex, Int32 nTriggerID, float fTriggerPosPerc) { return djTriggersAddPerc(nPlayerIndex, nTriggerID, fTriggerPosPerc); }
        public Int16 TriggersRemove(Int16 nPlayerIndex, Int32 nTriggerID) { return djTriggersRemove(nPlayerIndex, nTriggerID); }
        public Int32 TriggersGetCount(Int16 nPlayerIndex) { return djTriggersGetCount(nPlayerIndex); }
        public Int32 TriggersGetPos(Int16 nPlayerIndex, Int32 nTriggerID) { return djTriggersGetPos(nPlayerIndex, nTriggerID); }
        public float TriggersGetPosPerc(Int16 nPlayerIndex, Int32 nTriggerID) { return djTriggersGetPosPerc(nPlayerIndex, nTriggerID); }
        public Int16 TriggersSetPos(Int16 nPlayerIndex, Int32 nTriggerID, Int32 nTriggerPos) { return djTriggersSetPos(nPlayerIndex, nTriggerID, nTriggerPos); }
        public Int16 TriggersSetPosPerc(Int16 nPlayerIndex, Int32 nTriggerID, float fTriggerPosPerc) { return djTriggersSetPosPerc(nPlayerIndex, nTriggerID, fTriggerPosPerc); }
        public Int16 TriggersEnable(Int16 nPlayerIndex, Int32 nTriggerID, bool bEnable) { return djTriggersEnable(nPlayerIndex, nTriggerID, bEnable); }
        public Int16 TriggersIsEnabled(Int16 nPlayerIndex, Int32 nTriggerID) { return djTriggersIsEnabled(nPlayerIndex, nTriggerID); }
        public Int16 CuePointsAdd(Int16 nPlayerIndex, string strCuePointName, Int32 nCuePointPos) { return djCuePointsAdd(nPlayerIndex, strCuePointName, nCuePointPos); }
        public Int16 CuePointsRemove(Int16 nPlayerIndex, string strCuePointName) { return djCuePointsRemove(nPlayerIndex, strCuePointName); }
        public Int32 CuePointsGetCount(Int16 nPlayerIndex) { return djCuePointsGetCount(nPlayerIndex); }
        public Int32 CuePointsGetPos(Int16 nPlayerIndex, string strCuePointName) { return djCuePointsGetPos(nPlayerIndex, strCuePointName); }
        public Int16 CuePointsSetPos(Int16 nPlayerIndex, string strCuePointName, Int32 nCuePointPos) { return djCuePointsSetPos(nPlayerIndex, strCuePointName, nCuePointPos); }
        public Int16 CuePointsEnable(Int16 nPlayerIndex, string strCuePointName, bool bEnable) { return djCuePointsEnable(nPlayerIndex, strCuePointName, bEnable); }
        public Int16 CuePointsIsEnabled(Int16 nPlayerIndex, string strCuePointName) { return djCuePointsIsEnabled(nPlayerIndex, strCuePointName); }
        public Int16 CuePointsLoadFromFile(Int16 nPlayerIndex, String strPathname) {return djCuePointsLoadFromFile(nPlayerIndex, strPathname);}
        public Int16 CuePointsSaveToFile(Int16 nPlayerIndex, String strPathname) { return djCuePointsSaveToFile(nPlayerIndex, strPathname); }
        public Int16 CuePointsGetNameByPos(Int16 nPlayerIndex, Int32 nPosInList, [Out] Char[] pBuffer, UInt32 lenBuffer) { return djCuePointsGetNameByPos(nPlayerIndex, nPosInList, pBuffer, lenBuffer); }
        public Int32 LrcLoadFile(Int16 nPlayerIndex, String strPathname) { return djLrcLoadFile(nPlayerIndex, strPathname); }
        public Boolean LrcNotificationsEnableGet() { return djLrcNotificationsEnableGet(); }
        public Int32 LrcNotificationsEnableSet(Boolean bEnable) { return djLrcNotificationsEnableSet(bEnable); }
        public void LrcNotificationsTimingsGet(ref int nAdvanceTimeFullLine, ref Int32 nRealTimeCompensation) { djLrcNotificationsTimingsGet(ref nAdvanceTimeFullLine, ref nRealTimeCompensation); }
        public void LrcNotificationsTimingsSet(int nAdvanceTimeFullLine, Int32 nRealTimeCompensation) { djLrcNotificationsTimingsSet(nAdvanceTimeFullLine, nRealTimeCompensation); }
        public Int16 LrcFileIdTagGet(Int16 nPlayerIndex, Int16 nTagType, [Out] Char[] pBuffer, UInt32 lenBuffer) { return djLrcFileIdTagGet(nPlayerIndex, nTagType, pBuffer, lenBuffer); }
        public Int32 LrcFileTimeTagsGetCount(Int16 nPlayerIndex) { return djLrcFileTimeTagsGetCount(nPlayerIndex); }
        public Int32 LrcFileTimeTagsGetAt(Int16 nPlayerIndex, Int32 nIndex, [Out] Char[] pBuffer, UInt32 lenBuffer, ref Int32 nPositionInMs) { return djLrcFileTimeTagsGetAt(nPlayerIndex, nIndex, pBuffer, lenBuffer, ref nPositionInMs); }
        public Int32 LrcFileTimeEnhancedTagsGetCount(Int16 nPlayerIndex) { return djLrcFileTimeEnhancedTagsGetCount(nPlayerIndex); }
        public Int32 LrcFileTimeEnhancedTagsGetAt(Int16 nPlayerIndex, Int32 nIndex, [Out] Char[] pBuffer, UInt32 lenBuffer, ref Int32 nPositionInMs, ref Int32 nDurationInMs) { return djLrcFileTimeEnhancedTagsGetAt(nPlayerIndex, nIndex, pBuffer, lenBuffer, ref nPositionInMs, ref nDurationInMs); }
        public Int16 BPMGetDetectionType() { return djBPMGetDetectionType(); }
        public Int16 BPMSetDetectionType(Int16 nType) { return djBPMSetDetectionType(nType); }
        public Int32 VstIdGetAt(Int16 nIndex) { return djVstIdGetAt(nIndex); }
        public void GraphicBarsDestroyFromCtrl(Int32 hWndControl) { djGraphicBarsDestroyFromCtrl(hWndControl); }
        public void SetNetAgent(String strNetAgent) { djSetNetAgent(strNetAgent); }
        public UInt32 EnableHwMixing(Int16 nPlayerIndex, bool bEnable) { return djEnableHwMixing(nPlayerIndex, bEnable); }
        public Boolean IsHwMixingSupported(Int16 nPlayerIndex) { return djIsHwMixingSupported(nPlayerIndex); }
        public Int32 CastingCreateFromStreamMixer(Int16 nPlayerIndex, Int16 nStreamMixer, 
                   String strServer, String strPassword, String strIcecastMountName, Int16 nEncodeFormat, 
                   String strName, String strURL, String strGenre, String strHeaders, 
                   String strIcecastDescription, Int16 nEncodeMode, Single fEncodeValue, 
                   Int32 nResampleFrequency, Int16 nChannels)
        {
            return djCastingCreateFromStreamMixer(nPlayerIndex, nStreamMixer, 
                 strServer, strPassword, strIcecastMountName, nEncodeFormat, 
                 strName, strURL, strGenre, strHeaders, 
                 strIcecastDescription, nEncodeMode, fEncodeValue, 
                 nResampleFrequency, nChannels);
        }
        public Int32 CastingCreateFromPlayer(Int16 nPlayerIndex, String strServer, String strPassword, String strIcecastMountName, Int16 nEncodeFormat,
            String strName, String strURL, String strGenre, String strHeaders, String strIcecastDescription,
            Int16 nEncodeMode, Single fEncodeValue, Int32 nResampleFrequency, Int16 nChannels)
        {
            return djCastingCreateFromPlayer(nPlayerIndex, strServer, strPassword, strIcecastMountName, nEncodeFormat,
            strName, strURL, strGenre, strHeaders, strIcecastDescription,
            nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
        }
        public Int16 CastingStart(Int32 nCastingUniqueId) { return djCastingStart(nCastingUniqueId); }
        public Int16 CastingStop(Int32 nCastingUniqueId) { return djCastingStop(nCastingUniqueId); }
        public Int16 CastingSetTitle(Int32 nCastingUniqueId, String strTitle, String strURL) { return djCastingSetTitle(nCastingUniqueId, strTitle, strURL); }
        public Int16 CastingShoutcast2SendMeta(Int32 nCastingUniqueId, Int32 nType, Char[] pBuffer, UInt32 lenBuffer) { return djCastingShoutcast2SendMeta(nCastingUniqueId, nType, pBuffer, lenBuffer); }
        public Int16 CastingShoutcast2SendMeta(Int32 nCastingUniqueId, Int32 nType, IntPtr pBuffer, UInt32 lenBuffer) { return djCastingShoutcast2SendMeta(nCastingUniqueId, nType, pBuffer, lenBuffer); }
        public Int16 CastingShoutcast2SendMetaString(Int32 nCastingUniqueId, Int32 nType, string strMetadata) { return djCastingShoutcast2SendMetaString(nCastingUniqueId, nType, strMetadata); }
        public Int32 CastingGetXmlStatisticsLength(Int32 nCastingUniqueId) { return djCastingGetXmlStatisticsLength(nCastingUniqueId); }
        public Int16 CastingGetXmlStatistics(Int32 nCastingUniqueId, [Out] Char[] pBuffer, UInt32 lenBuffer) { return djCastingGetXmlStatistics(nCastingUniqueId, pBuffer, lenBuffer); }
        public Int32 StreamMixerCreate(Int32 hWndCtrl, Int16 nOutput, Int32 nFrequency, Int16 nChannels) { return djStreamMixerCreate(hWndCtrl, nOutput, nFrequency, nChannels); }
        public Int32 StreamMixerCreateWithSurround(Int32 hWndCtrl, Int16 nOutput, Int32 nFrequency, Int16 nChannels) { return djStreamMixerCreateWithSurround(hWndCtrl, nOutput, nFrequency, nChannels); }
        public Int16 StreamMixerPlayerAdd(Int32 nStreamMixer, Int16 nPlayerIndex) { return djStreamMixerPlayerAdd(nStreamMixer, nPlayerIndex); }
        public Int16 StreamMixerPlayerAddToChannel(Int32 nStreamMixer, Int16 nPlayerIndex, Int16 nChannel) { return djStreamMixerPlayerAddToChannel(nStreamMixer, nPlayerIndex, nChannel); }
        public Int16 StreamMixerPlayerRemove(Int32 nStreamMixer, Int16 nPlayerIndex) { return djStreamMixerPlayerRemove(nStreamMixer, nPlayerIndex); }
        public Int16 VolumePointsGetNameByPos(Int16 nPlayerIndex, Int32 nPos, [Out] Char[] pBuffer, UInt32 lenBuffer) { return djVolumePointsGetNameByPos(nPlayerIndex, nPos, pBuffer, lenBuffer); }
        public Int32 VolumeAutomationGetPointParamsEx(Int16 nPlayerIndex, string strVolumePointName, Int16 nPosUnit, ref Single fPosition, ref Single fVolumeLevel, Int16 nScaleType, ref Int16 nCurveType) { return djVolumeAutomationGetPointParamsEx(nPlayerIndex, strVolumePointName, nPosUnit, ref fPosition, ref fVolumeLevel, nScaleType, ref nCurveType); }
    }

}
