using System;

namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        public new bool GetInitInfo(short nVersion, string szProductKey)
        { return djGetInitInfo(nVersion, szProductKey); }
        public new bool GetInitInfoDotNet(short nVersion, string szProductKey, int handle)
        { return djGetInitInfoDotNet(nVersion, szProductKey, handle); }

        public new string GetVersion()
        {
            char[] bufTmp = new char[256];
            djGetVersionDotNet(bufTmp, 256u);
            return new string(bufTmp);
        }

        public new short DotNetGetMaxPlayers() {
            return djDotNetGetMaxPlayers();
        }
        public new bool ResetEngineDotNet(string szInitString) {
            return djResetEngineDotNet(szInitString);
        }
        public new bool DotNetInit(string szInitString) {
            return djDotNetInit(szInitString);
        }
        public new void DotNetExit() {
            djDotNetExit();
        }
        public new void RemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated) {
            djRemoveAllocatedPlayers(nFirstPlayerID, nPlayersCreated);
        }
        public new int GetLastError() {
            return djGetLastError();
        }
        public new short AddPlayer(int hWnd, short nOutput) {
            return djAddPlayer(hWnd, nOutput);
        }
        public new short AddPlayerEx(int hWnd, short nOutput, short nFirstValidPos) {
            return djAddPlayerEx(hWnd, nOutput, nFirstValidPos);
        }
        public new short GetPlayersCount()
        { return djGetPlayersCount(); }

        public new short GetFirstFreePlayerPos(short nMinConsecutiveFreePlayers)
        { return djGetFirstFreePlayerPos(nMinConsecutiveFreePlayers); }

        public new void InitOutputsEx(int hWndParent, int hWndCtrl, short nBufferLength)
        { djInitOutputsEx(hWndParent, hWndCtrl, nBufferLength); }

        public new bool CheckOutput(short nOutput)
        { return djCheckOutput(nOutput); }

        public new void SetSoundsDir(short nPlayerIndex, string szPathName)
        { djSetSoundsDir(nPlayerIndex, szPathName); }

        public new bool SetScaleUnits(short nPlayerIndex, short nScale)
        { return djSetScaleUnits(nPlayerIndex, nScale); }

        public new void SetRwForwGranularity(short nPlayerIndex, short nGranularity)
        { djSetRwForwGranularity(nPlayerIndex, nGranularity); }

        public new void SetRwForwGranularityType(short nPlayerIndex, short nGranulType)
        { djSetRwForwGranularityType(nPlayerIndex, nGranulType); }

        public new void SetRewindOnStop(short nPlayerIndex, bool bRewind)
        { djSetRewindOnStop(nPlayerIndex, bRewind); }
        public new void SetRewindOnEOF(short nPlayerIndex, bool bRewind)
        { djSetRewindOnEOF(nPlayerIndex, bRewind); }
        public new uint SetSmoothingTimeLength(short nPlayerIndex, int nTimeLength) {
            return djSetSmoothingTimeLength(nPlayerIndex, nTimeLength);
        }
        public new uint SetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop) {
            return djSetSmoothingTimeLength2(nPlayerIndex, nTimeLengthOnPlay, nTimeLengthOnStop);
        }
        public new short SetBufferLength(short nNewValue) { return djSetBufferLength(nNewValue); }

        public new void SetControlHwnd(int hWnd) {  djSetControlHwnd(hWnd); }
        public new void SetCheckOutputDevicesLatency(bool bNewValue) { djSetCheckOutputDevicesLatency(bNewValue); }
        public new short GetOutputDeviceLatency(short nOutput) { return djGetOutputDeviceLatency(nOutput); }
        public new short GetOutputDeviceMinBufferLength(short nOutput) { return djGetOutputDeviceMinBufferLength(nOutput); }

        public new short AddFader(short nFaderID, short nFirstPlayerID) { return djAddFader(nFaderID, nFirstPlayerID); }
        public new short GetFadersCount() { return djGetFadersCount(); }
        public new int GetFaderConfigDotNet(short nFaderID, FADER_DESC config) { return djGetFaderConfigDotNet(nFaderID, config); }
        public new uint SetFaderConfig(short nPlayerIndex, FADER_DESC config) { return djSetFaderConfig(nPlayerIndex, config); }

        public new short GetOutputDevice(short nPlayerIndex) {return djGetOutputDevice(nPlayerIndex);}
        public new short ChangeOutputDevice(short nPlayerIndex, short nOutput) { return djChangeOutputDevice(nPlayerIndex, nOutput); }
        
        public new uint GetFileType(short nPlayerIndex) { return djGetFileType(nPlayerIndex); }
        public new uint AnalyzeFile(short nPlayerIndex) { return djAnalyzeFile(nPlayerIndex); }
        public new uint GetFileNumericInfo(short nPlayerIndex, int nInfoCode) { return djGetFileNumericInfo(nPlayerIndex, nInfoCode); }
        public new uint GetFileStringInfoDotNet(short nPlayerIndex, int nInfoCode, char[] pBuffer, uint lenBuffer) {return djGetFileStringInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);}

        public new short LoadSound(short nPlayerIndex, string strPathname) { return djLoadSound(nPlayerIndex, strPathname); }
        public new short LoadSoundFast(short nPlayerIndex, string strPathname) { return djLoadSoundFast(nPlayerIndex, strPathname); }
        public new short LoadSoundForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundForMixing(nPlayerIndex, strPathname); }
        public new short LoadSoundFastForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundFastForMixing(nPlayerIndex, strPathname); }

        public new short LoadSoundInMonoForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundInMonoForMixing(nPlayerIndex, strPathname); }
        public new short LoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundInMonoFastForMixing(nPlayerIndex, strPathname); }

        public new short LoadSoundInMono(short nPlayerIndex, string strPathname) { return djLoadSoundInMono(nPlayerIndex, strPathname); }
        public new short LoadSoundInMonoFast(short nPlayerIndex, string strPathname) { return djLoadSoundInMonoFast(nPlayerIndex, strPathname); }
        public new uint LoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint LoadSoundFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }

        public new uint LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint LoadSoundFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint LoadSoundFastFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        public new short LoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strPassword)
        { return djLoadEncryptedSoundForMixing(nPlayerIndex, strPathname, strPassword); }
        public new short LoadEncryptedSound(short nPlayerIndex, string strPathname, string strPassword)
        {
            return djLoadEncryptedSound(nPlayerIndex, strPathname, strPassword);
        }

        public new short LoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strPassword)
        { return djLoadEncryptedSoundSyncForMixing(nPlayerIndex, strPathname, strPassword); }
        public new short LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strPassword)
        {
            return djLoadEncryptedSoundSync(nPlayerIndex, strPathname, strPassword);
        }

        public new short LoadSoundSyncForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundSyncForMixing(nPlayerIndex, strPathname); }
        public new short LoadSoundSync(short nPlayerIndex, string strPathname) { return djLoadSoundSync(nPlayerIndex, strPathname); }
        public new uint LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bForMixing)
        { return djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing); }
        public new uint LoadSoundFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bForMixing)
        { return djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing); }
        public new short PlaySound(short nPlayerIndex, bool bLoop) { return djPlaySound(nPlayerIndex, bLoop); }
        public new uint PlaySoundFromTo(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount) {
            return djPlaySoundFromTo(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        public new uint EnableLoop(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount) {
            return djEnableLoop(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        public new uint RemoveLoop(short nPlayerIndex) { return djRemoveLoop(nPlayerIndex); }

        public new uint SeekSound(short nPlayerIndex, uint nMilliSec) { return djSeekSound(nPlayerIndex, nMilliSec); }
        public new uint SeekSoundDouble(short nPlayerIndex, double fAmount) { return djSeekSoundDouble(nPlayerIndex, fAmount); }
        public new uint SeekSoundWithFader(short nPlayerIndex, uint nMilliSec) { return djSeekSoundWithFader(nPlayerIndex, nMilliSec); }

        public new uint PauseSound(short nPlayerIndex) { return djPauseSound(nPlayerIndex); }
        public new uint ResumeSound(short nPlayerIndex) { return djResumeSound(nPlayerIndex); }
        public new uint RewindSound(short nPlayerIndex) { return djRewindSound(nPlayerIndex); }
        public new uint RewindSoundWithFader(short nPlayerIndex) { return djRewindSoundWithFader(nPlayerIndex); }
        public new uint ForwardSound(short nPlayerIndex) { return djForwardSound(nPlayerIndex); }
        public new uint ForwardSoundWithFader(short nPlayerIndex) { return djForwardSoundWithFader(nPlayerIndex); }
        public new uint StopSound(short nPlayerIndex) { return djStopSound(nPlayerIndex); }
        public new uint CloseSound(short nPlayerIndex) { return djCloseSound(nPlayerIndex); }

        public new uint GetSoundDuration(short nPlayerIndex) { return djGetSoundDuration(nPlayerIndex); }
        public new uint GetSoundOriginalDuration(short nPlayerIndex) { return djGetSoundOriginalDuration(nPlayerIndex); }
        public new uint GetFormattedSoundDuration(short nPlayerIndex, char[] pBuffer, uint lenBuffer) { return djGetFormattedSoundDuration(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint GetFormattedSoundOriginalDuration(short nPlayerIndex, char[] pBuffer, uint lenBuffer) { return djGetFormattedSoundOriginalDuration(nPlayerIndex, pBuffer, lenBuffer); }

        public new uint GetStatus(short nPlayerIndex) { return djGetStatus(nPlayerIndex); }
        public new uint GetMp3CurrentFrame(short nPlayerIndex) { return djGetMp3CurrentFrame(nPlayerIndex); }
        public new uint GetCurrentPos(short nPlayerIndex) { return djGetCurrentPos(nPlayerIndex); }
        public new uint GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer) { return djGetCurrentPosString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer); }
        public new uint GetCurrentPosRatio(short nPlayerIndex) { return djGetCurrentPosRatio(nPlayerIndex); }
        public new uint GetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer) { return djGetCurrentPosRatioString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer); }
        public new short GetCurrentPosElement(short nPlayerIndex, short nElement) { return djGetCurrentPosElement(nPlayerIndex, nElement); }
        public new float GetCurrentPercentage(short nPlayerIndex) { return djGetCurrentPercentage(nPlayerIndex); }

        public new short GetOutputsCount() { return djGetOutputsCount(); }
        public new uint GetOutputDescDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer) { 
            return djGetOutputDescDotNet(nOutputIndex, pBuffer, lenBuffer); 
        }
        public new uint GetOutputUniqueIDDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer) {
            return djGetOutputUniqueIDDotNet(nOutputIndex, pBuffer, lenBuffer);
        }

        public new short GetMixersCount() { return djGetMixersCount(); }
        public new uint GetMixerDescDotNet(short nMixerIndex, char[] pBuffer, uint lenBuffer) { 
            return  djGetMixerDescDotNet(nMixerIndex, pBuffer, lenBuffer); 
        }
        public new short GetMixerVolume(short nMixerIndex, short nVolumeType) { return djGetMixerVolume(nMixerIndex, nVolumeType); }
        public new short SetMixerVolume(short nMixerIndex, short nVolumeType, short nNewVolume) { return djSetMixerVolume(nMixerIndex, nVolumeType, nNewVolume); }
        public new short GetMixerMute(short nMixerIndex, short nVolumeType) { return djGetMixerMute(nMixerIndex, nVolumeType); }
        public new short SetMixerMute(short nMixerIndex, short nVolumeType, bool bMute) { return djSetMixerMute(nMixerIndex, nVolumeType, bMute); }

        public new float GetPlayerVolume(short nPlayerIndex, short nScaleType) { return djGetPlayerVolume(nPlayerIndex, nScaleType); }
        public new short SetPlayerVolume(short nPlayerIndex, float fNewVolume, short nScaleType) { return djSetPlayerVolume(nPlayerIndex, fNewVolume, nScaleType); }
        public new short GetPlayerBalance(short nPlayerIndex) { return djGetPlayerBalance(nPlayerIndex); }
        public new short SetPlayerBalance(short nPlayerIndex, short nNewBalance) { return djSetPlayerBalance(nPlayerIndex, nNewBalance); }
        public new short GetPlayerBalanceFloat(short nPlayerIndex, ref float fBalance) { return djGetPlayerBalanceFloat(nPlayerIndex, ref fBalance); }
        public new short SetPlayerBalanceFloat(short nPlayer, float fNewBalance) { return djSetPlayerBalanceFloat(nPlayer, fNewBalance); }

        public new bool IsWmaAvailable() { return djIsWmaAvailable(); }
        public new bool IsEaxAvailable(short nPlayerIndex) { return djIsEaxAvailable(nPlayerIndex); }
        public new bool IsEaxAvailableOnOutput(int nOutputIndex) { return djIsEaxAvailableOnOutput(nOutputIndex); }
        public new bool IsDX8Available(short nPlayerIndex) { return djIsDX8Available(nPlayerIndex); }

        public new short SetEAXEffect(short nPlayerIndex, short nEffect) { return djSetEAXEffect(nPlayerIndex, nEffect); }

        public new short GetDirectXEffect(short nPlayerIndex, short nEffect) { return djGetDirectXEffect(nPlayerIndex, nEffect); }
        public new short SetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet) { return djSetDirectXEffect(nPlayerIndex, nEffect, bSet); }

        public new short GetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        { return djGetDMOChorusParameters(nPlayerIndex, ref desc); }
        public new short GetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc) 
        { return djGetDMOCompressorParameters(nPlayerIndex, ref desc); }
        public new short GetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc) 
        { return djGetDMODistortionParameters(nPlayerIndex, ref desc); }
        public new short GetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc) 
        { return djGetDMOEchoParameters(nPlayerIndex, ref desc); }
        public new short GetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc) 
        { return djGetDMOFlangerParameters(nPlayerIndex, ref desc); }
        public new short GetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc) 
        { return djGetDMOGargleParameters(nPlayerIndex, ref desc); }
        public new short GetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc) 
        { return djGetDMOParamEqParameters(nPlayerIndex, ref desc); }
        public new short GetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc) 
        { return djGetDMOI3DL2Parameters(nPlayerIndex, ref desc); }
        public new short GetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc) 
        { return djGetDMOWavesReverbParameters(nPlayerIndex, ref desc); }

        public new short SetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        { return djSetDMOChorusParameters(nPlayerIndex, ref desc); }
        public new short SetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc) 
        { return djSetDMOCompressorParameters(nPlayerIndex, ref desc); }
        public new short SetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc) 
        { return djSetDMODistortionParameters(nPlayerIndex, ref desc); }
        public new short SetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc) 
        { return djSetDMOEchoParameters(nPlayerIndex, ref desc); }
        public new short SetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc) 
        { return djSetDMOFlangerParameters(nPlayerIndex, ref desc); }
        public new short SetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc) 
        { return djSetDMOGargleParameters(nPlayerIndex, ref desc); }
        public new short SetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc) 
        { return djSetDMOParamEqParameters(nPlayerIndex, ref desc); }
        public new short SetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc) 
        { return djSetDMOI3DL2Parameters(nPlayerIndex, ref desc); }
        public new short SetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc) 
        { return djSetDMOWavesReverbParameters(nPlayerIndex, ref desc); }

        public new short SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, bool bSet) { return djSetEqualizerBand(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, bSet); }
        public new short RemoveEqualizerBand(short nPlayerIndex, short nBandIndex) { return djRemoveEqualizerBand(nPlayerIndex, nBandIndex); }
        public new short SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, float fGainDecibel) { return djSetEqualizerBandGain(nPlayerIndex, nBandIndex, fGainDecibel); }
        public new short SetEqualizerBandAndGain(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, float fGainDecibel, bool bSet) { return djSetEqualizerBandAndGain(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, fGainDecibel, bSet); }

        public new uint LoadInternetStream(short nPlayerIndex, string strPathname) { return djLoadInternetStream(nPlayerIndex, strPathname); }
        
        public new uint GetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, char[] pBuffer, uint lenBuffer) {
            return djGetTagStringDotNet(nPlayerIndex, nTagType, nStringIndex, pBuffer, lenBuffer);
        }
        public new uint IsFromInternet(short nPlayerIndex) { return djIsFromInternet(nPlayerIndex); }
        public new uint IsShoutcast(short nPlayerIndex) { return djIsShoutcast(nPlayerIndex); }
        public new uint IsTagAvailable(short nPlayerIndex, short nTagType) {
            return djIsTagAvailable(nPlayerIndex, nTagType);
        }
        public new void AnalizeId3v1Tag(short nPlayerIndex) { djAnalizeId3v1Tag(nPlayerIndex); }

        public new short PlayListSetForMixing(short nPlayerIndex, bool bForMixing) { return djPlayListSetForMixing(nPlayerIndex, bForMixing); }
        public new short PlayListSetMode(short nPlayerIndex, short nMode) { return djPlayListSetMode(nPlayerIndex, nMode); }
        public new short PlayListLoad(short nPlayerIndex, string strPathname, short nMode) { return djPlayListLoad(nPlayerIndex, strPathname, nMode); }
        public new short PlayListLoadSync(short nPlayerIndex, string strPathname, short nMode) { return djPlayListLoadSync(nPlayerIndex, strPathname, nMode); }
        public new short PlayListSave(short nPlayerIndex, string strPathname, short nFormat) { return djPlayListSave(nPlayerIndex, strPathname, nFormat); }
        public new short PlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType) { return djPlayListSaveAutomation(nPlayerIndex, strPathname, nPosUnit, nScaleType); }
        public new short PlayListGetCount(short nPlayerIndex) { return djPlayListGetCount(nPlayerIndex); }
        public new uint PlayListGetItemStringDotNet(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer) {
            return djPlayListGetItemStringDotNet(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        public new short PlayListGetItemStringDotNetW(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer) {
            return djPlayListGetItemStringDotNetW(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        public new short PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex) { return djPlayListAddItem(nPlayerIndex, strPathname, nIndex); }
        public new short PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType) { return djPlayListAddItemEx(nPlayerIndex, strPathname, nIndex, nItemType); }
        public new short PlayListRemoveItem(short nPlayerIndex, short nIndex) { return djPlayListRemoveItem(nPlayerIndex, nIndex); }
        public new short PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex) { return djPlayListMoveItem(nPlayerIndex, nOldIndex, nNewIndex); }
        public new short PlayListExecute(short nPlayerIndex, short bFromBegin) { return djPlayListExecute(nPlayerIndex, bFromBegin); }
        public new short PlayListExecAt(short nPlayerIndex, short nIndex) { return djPlayListExecAt(nPlayerIndex, nIndex); }
        public new short PlayListExecNext(short nPlayerIndex) { return djPlayListExecNext(nPlayerIndex); }
        public new short PlayListExecPrev(short nPlayerIndex) { return djPlayListExecPrev(nPlayerIndex); }
        public new short PlayListStop(short nPlayerIndex, short bStopCurrSound) { return djPlayListStop(nPlayerIndex, bStopCurrSound); }
        public new short PlayListSetLoop(short nPlayerIndex, bool bLoop) { return djPlayListSetLoop(nPlayerIndex, bLoop); }
        public new short PlayListSetShuffle(short nPlayerIndex, bool bShuffle) { return djPlayListSetShuffle(nPlayerIndex, bShuffle); }
        public new int GetMp3Tag2Size(short nPlayerIndex) { return djGetMp3Tag2Size(nPlayerIndex); }
        public new uint GetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer); }
        public new uint GetMp3Tag2DataDotNet(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer); }

        public new float GetTempoPerc(short nPlayerIndex) { return djGetTempoPerc(nPlayerIndex); }
        public new short SetTempoPerc(short nPlayerIndex, float fTempoPerc) { return djSetTempoPerc(nPlayerIndex, fTempoPerc); }
        public new float GetRatePerc(short nPlayerIndex) { return djGetRatePerc(nPlayerIndex); }
        public new short SetRatePerc(short nPlayerIndex, float fRate) { return djSetRatePerc(nPlayerIndex, fRate); }
        public new short GetPitch(short nPlayerIndex) { return djGetPitch(nPlayerIndex); }
        public new short SetPitch(short nPlayerIndex, short nPitch) { return djSetPitch(nPlayerIndex, nPitch); }
        public new float GetPitchFloat(short nPlayerIndex) { return djGetPitchFloat(nPlayerIndex); }
        public new short SetPitchFloat(short nPlayerIndex, float fPitch) { return djSetPitchFloat(nPlayerIndex, fPitch); }
        public new int GetSampleRate(short nPlayerIndex) { return djGetSampleRate(nPlayerIndex); }
        public new short SetSampleRate(short nPlayerIndex, int nSampleRate) { return djSetSampleRate(nPlayerIndex, nSampleRate); }

        public new uint GetSoundDurationForMix(short nPlayerIndex) { return djGetSoundDurationForMix(nPlayerIndex); }
        public new uint GetFormattedSoundDurationForMix(short nPlayerIndex, char[] pBuffer, uint lenBuffer) 
        { return djGetFormattedSoundDurationForMix(nPlayerIndex, pBuffer, lenBuffer); }

        public new uint GetFormattedTime(short nPlayerIndex, uint nTimeInSec, char[] pBuffer, uint lenBuffer, bool bShowHour, bool bShowMs) {
            return djGetFormattedTime(nPlayerIndex, nTimeInSec, pBuffer, lenBuffer, bShowHour, bShowMs);
        }

        public new uint CreateFeedback(short nPlayerIndex, short nFeedbackType, int hWndTarget) {
            return djCreateFeedback(nPlayerIndex, nFeedbackType, hWndTarget);
        }
        public new uint CreateFeedbackEx(short nPlayerIndex, short nFeedbackType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight) {
            return djCreateFeedbackEx(nPlayerIndex, nFeedbackType, hWndParent, nLeft, nTop, nWidth, nHeight);
        }
        public new uint ShowFeedback(short nPlayerIndex, short nFeedbackType, bool bShow) { return djShowFeedback(nPlayerIndex, nFeedbackType, bShow); }
        public new uint ResizeFeedback(short nPlayerIndex, short nFeedbackType, uint nWidth, uint nHeight) {
            return djResizeFeedback(nPlayerIndex, nFeedbackType, nWidth, nHeight);
        }
        public new uint SetFeedbackHwnd(short nPlayerIndex, short nFeedbackType, int hWndTarget) {
            return djSetFeedbackHwnd(nPlayerIndex, nFeedbackType, hWndTarget);
        }

        public new uint GetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config) { return djGetConfigVuMeter(nPlayerIndex, config); }
        public new uint SetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config) { return djSetConfigVuMeter(nPlayerIndex, config); }
        public new uint GetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config) { return djGetConfigSpectrum(nPlayerIndex, config); }
        public new uint SetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config) { return djSetConfigSpectrum(nPlayerIndex, config); }
        public new uint GetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config) { return djGetConfigOscilloscope(nPlayerIndex, config); }
        public new uint SetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config) { return djSetConfigOscilloscope(nPlayerIndex, config); }
        public new uint GetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        { return djGetConfigWaveform(nPlayerIndex, config); }
        public new uint SetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        { return djSetConfigWaveform(nPlayerIndex, config); }
        public new uint GetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config) { return djGetConfigFaderDisplay(nFaderIndex, config); }
        public new uint SetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config) { return djSetConfigFaderDisplay(nFaderIndex, config); }

        public new void SetAutomaticBPM(bool bAutomatic) { djSetAutomaticBPM(bAutomatic); }
        public new uint AnalyseSoundBPM(short nPlayerIndex) { return djAnalyseSoundBPM(nPlayerIndex); }
        public new uint AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos) { return djAddTrigger(nPlayerIndex, nTriggerID, nTriggerPos); }


    }
}
